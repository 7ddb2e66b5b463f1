/*
 * Stores uploaded files in the database, optionally gzip-compressed, and sends them back as
 * downloads from a grid. Uploads set a flag on the row that records whether the bytes are
 * compressed. The download path reads that flag to decide whether to decompress. Each handler uses
 * its own short-lived data context.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Xml.Serialization;
using System.IO;
using System.IO.Compression;

namespace QuaveVan
{
    public partial class Files : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
        }
        protected void ButtonUploadFile_Click(object sender, EventArgs e)
        {
            // Clicking without choosing a file does nothing.
            if (FileUploadNewFile.HasFile)
            {
                using (QuaveVanDataContext vDataContext = new QuaveVanDataContext())
                {
                    UploadedFile vUploadedFile = new UploadedFile();
                    vUploadedFile.UploadedFileName = FileUploadNewFile.FileName;
                    if (CheckBoxCompress.Checked == false)
                    {
                        vUploadedFile.UploadedFileBytes = FileUploadNewFile.FileBytes;
                    }
                    else
                    {
                        // Compresses the whole upload into memory.
                        MemoryStream vMemoryStream = new MemoryStream();
                        GZipStream vGZipStream = new GZipStream(vMemoryStream, CompressionMode.Compress);
                        vGZipStream.Write(FileUploadNewFile.FileBytes, 0, FileUploadNewFile.FileBytes.Length);
                        // Closing the gzip stream writes its final block and footer, so it must
                        // come before ToArray or the stored data would be incomplete.
                        vGZipStream.Close();

                        vUploadedFile.UploadedFileBytes = vMemoryStream.ToArray();
                        // Set only on this branch, so uncompressed uploads keep the default false.
                        vUploadedFile.UploadedFileCompressed = true;
                    }

                    vDataContext.UploadedFiles.InsertOnSubmit(vUploadedFile);
                    // SubmitChanges runs the INSERT and fills in the generated ID; rebinding the
                    // grid afterwards makes the new row appear.
                    vDataContext.SubmitChanges();
                    GridViewUploadedFile.DataBind();
                }
            }
        }
        protected void GridViewUploadedFile_RowCommand(object sender, GridViewCommandEventArgs e)
        {
            // The command argument is the row's index on the current grid page, and it is mapped
            // to the record key through DataKeys.
            int vUploadedFileRowNumber = Convert.ToInt32(e.CommandArgument);
            int vUploadedFileID = Convert.ToInt32(GridViewUploadedFile.DataKeys[vUploadedFileRowNumber].Value);
            using (QuaveVanDataContext vDataContext = new QuaveVanDataContext())
            {
                // Single throws if the row has been deleted since the grid was rendered.
                UploadedFile vUploadedFile = vDataContext.UploadedFiles.Single(UploadedFile => UploadedFile.UploadedFileID == vUploadedFileID);
                // The filename* form carries the name as percent-encoded UTF-8, so names with
                // spaces or non-ASCII characters survive the header.
                Page.Response.AddHeader("content-disposition", "attachment;filename*=UTF-8''" + Uri.EscapeDataString(vUploadedFile.UploadedFileName));

                byte[] vUploadedFileBytes = vUploadedFile.UploadedFileBytes.ToArray();

                if (vUploadedFile.UploadedFileCompressed == false)
                {
                    Response.BinaryWrite(vUploadedFileBytes);
                }
                else
                {
                    GZipStream vGZipStream = new GZipStream(new MemoryStream(vUploadedFileBytes), CompressionMode.Decompress);
                    MemoryStream vMemoryStream = new MemoryStream();
                    byte[] vBuffer = new byte[4096];
                    // Read can return fewer bytes than requested, so each pass writes exactly
                    // vByteCount bytes and the loop stops only when Read returns 0 at the end of
                    // the stream.
                    int vByteCount = vGZipStream.Read(vBuffer, 0, vBuffer.Length);
                    while (vByteCount > 0)
                    {
                        vMemoryStream.Write(vBuffer, 0, vByteCount);
                        vByteCount = vGZipStream.Read(vBuffer, 0, vBuffer.Length);
                    }
                    Response.BinaryWrite(vMemoryStream.ToArray());
                }
                // Ends the response so no page markup is appended after the file bytes.
                Response.End();
            }
        }
    }
}
