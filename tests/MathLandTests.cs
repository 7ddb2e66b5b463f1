/*
 * Tests MathLand pages by posting form values and reading labels and list options, and checks the
 * PrimesLog and ErrorLog tables through SQL. Counts are read before acting, so the tests still
 * hold on a database that earlier runs have written to.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

namespace Tests
{
    [Collection("Sites")]
    public class MathLandTests
    {
        const string Database = "015_MathLand/src/MathLand/App_Data/MathLand.sdf";
        readonly Browser Browser = new Browser(15);

        static string[] Options(string html)
        {
            // Collects the text of every option element, in page order.
            return Regex.Matches(html, "<option[^>]*>([^<]*)</option>").Cast<Match>().Select(m => m.Groups[1].Value).ToArray();
        }

        [Fact]
        public void MultiCalcAppliesTheListedCalculations()
        {
            Browser.Get("MathLand/MultiCalc.aspx");
            // The next post sends no starting number, so the page must keep 10 across postbacks.
            // Applied in list order, 10 + 5 = 15 and 15 * 2 = 30.
            Browser.Post("ButtonAddCalculation", "TextBoxStartingNumber", "10", "DropDownListCalculationSymbol", "+", "TextBoxCalculationValue", "5");
            Browser.Post("ButtonAddCalculation", "DropDownListCalculationSymbol", "*", "TextBoxCalculationValue", "2");
            Assert.Contains("<option value=\"+5\">+5</option>", Browser.Html);
            Assert.Contains("<option value=\"*2\">*2</option>", Browser.Html);
            Browser.Post("ButtonCalculate");
            Assert.Equal("Result: 30.00", Browser.Text("LabelResult"));
        }

        [Fact]
        public void FibonacciListsTheFirstNumbers()
        {
            Browser.Get("TextLand/Fibonacci.aspx");
            Browser.Post("ButtonCalculate", "TextBoxNumbersToCalculate", "10");
            Assert.Equal("1<br />1<br />2<br />3<br />5<br />8<br />13<br />21<br />34<br />55<br />", Browser.Text("LabelNumbers"));
            Browser.Post("ButtonCalculate", "TextBoxNumbersToCalculate", "50");
            // The 49th and 50th numbers, 7778742049 and 12586269025, are beyond int range, so they
            // must be computed without overflow.
            Assert.EndsWith("<br />7778742049<br />12586269025<br />", Browser.Text("LabelNumbers"));
        }

        [Fact]
        public void PrimesAreFoundAndLogged()
        {
            int tests = int.Parse(SitesFixture.Sql(Database, "SELECT PrimesLogTotalTests FROM PrimesLog"));
            Browser.Get("TextLand/Primes.aspx");
            Browser.Post("ButtonCalculatePrimes", "TextBoxMaximumValue", "30");
            // The options are sorted before comparing, so their order on the page does not matter.
            Assert.Equal(new[] { 2, 3, 5, 7, 11, 13, 17, 19, 23, 29 }, Options(Browser.Html).Select(int.Parse).OrderBy(n => n));
            Assert.Matches(@"^\d+ Minutes, \d+ Seconds\.$", Browser.Text("LabelDuration"));
            // The log may be updated after the response arrives, so WaitFor polls until the total
            // grows.
            Assert.True(SitesFixture.WaitFor(() => int.Parse(SitesFixture.Sql(Database, "SELECT PrimesLogTotalTests FROM PrimesLog")) > tests));
        }

        [Fact]
        public void SequencesListTwentyTermsOfEachType()
        {
            // geometric changes inside a lazy Select, so the powers 3 to 3^20 come out right only
            // because each sequence is enumerated once, in the loop below.
            long geometric = 1;
            var expected = new[]
            {
                Enumerable.Range(1, 20).Select(i => 3L * i),
                Enumerable.Range(1, 20).Select(i => geometric *= 3),
                Enumerable.Range(0, 20).Select(i => (long)i * (i + 1) / 2),
                Enumerable.Range(0, 20).Select(i => (long)i * i),
            };
            Browser.Get("TextLand/Sequences.aspx");
            for (int type = 0; type < 4; type++)
            {
                // Types 0 to 3 give multiples of 3 (3 to 60), powers of 3, triangular numbers from
                // 0, and squares from 0.
                Browser.Post("ButtonGetSequence", "DropDownListSequenceType", type.ToString(), "TextBoxSequenceFactor", "3");
                Assert.Equal(string.Concat(expected[type].Select(n => n + "<br />")), Browser.Text("LabelSequence"));
            }
        }

        [Fact]
        public void PageErrorIsLogged()
        {
            int errors = int.Parse(SitesFixture.Sql(Database, "SELECT count(*) FROM ErrorLog"));
            Browser.Get("MathLand/MultiCalc.aspx");
            // Text as the starting number makes the request fail with 500. It must add exactly one
            // ErrorLog row, with the app name MathLand and a message that mentions
            // HttpUnhandledException.
            Browser.Post("ButtonCalculate", "TextBoxStartingNumber", "not a number");
            Assert.Equal(System.Net.HttpStatusCode.InternalServerError, Browser.Response.StatusCode);
            Assert.Equal((errors + 1) + "|MathLand", SitesFixture.Sql(Database, "SELECT count(*), max(ErrorLogAppName) FROM ErrorLog"));
            Assert.Contains("HttpUnhandledException", SitesFixture.Sql(Database, "SELECT ErrorLogMessage FROM ErrorLog ORDER BY ErrorLogID DESC LIMIT 1"));
        }
    }
}
