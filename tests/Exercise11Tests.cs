/*
 * Checks that MultiUpload.aspx posts back with no files chosen: it answers 200 OK and renders its
 * upload button again.
 */
using System.Net;
using Xunit;

namespace Tests
{
    [Collection("Sites")]
    public class Exercise11Tests
    {
        [Fact]
        public void MultiUploadPostsBack()
        {
            var browser = new Browser(2);
            browser.Get("MultiUpload.aspx");
            Assert.Contains("name=\"ButtonUploadFiles\" value=\"Upload Files\"", browser.Html);
            browser.Post("ButtonUploadFiles");
            Assert.Equal(HttpStatusCode.OK, browser.Response.StatusCode);
            Assert.Contains("name=\"ButtonUploadFiles\" value=\"Upload Files\"", browser.Html);
        }
    }
}
