/*
 * Serves a captcha image and records its answer in session. Each request draws eight random
 * letters of random case with a cryptographic generator, then stores the text under "Captcha". It
 * renders the text in black on a white 120×25 bitmap, crosses it with two random lines and streams
 * the bitmap as JPEG. IRequiresSessionState gives the handler write access to session, which the
 * Captcha page reads later.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Security.Cryptography;
using System.Web;
using System.Web.SessionState;

namespace QuaveVan
{
    public class CaptchaHandler : IHttpHandler, IRequiresSessionState
    {
        /// <summary>
        /// A single static generator serves every request, because IsReusable lets one handler
        /// instance handle many requests.
        /// </summary>
        static RandomNumberGenerator SecureRandomizer = RandomNumberGenerator.Create();
        public bool IsReusable
        {
            get
            {
                return true;
            }
        }

        public void ProcessRequest(HttpContext context)
        {
            String vCaptchaText = GetCaptchaText(8);
            // The answer is stored before the image is drawn, so it always matches the picture
            // that is sent.
            context.Session["Captcha"] = vCaptchaText;
            Bitmap vBitmap = new Bitmap(120, 25);
            Graphics vGraphics = Graphics.FromImage(vBitmap);
            vGraphics.FillRectangle(Brushes.White, new Rectangle(0, 0, vBitmap.Width, vBitmap.Height));
            Font vFont = new Font("Arial", 16.0f);
            vGraphics.DrawString(vCaptchaText, vFont, Brushes.Black, new PointF(0.0f, 0.0f));
            Pen vPen = new Pen(Brushes.Black, 2.0f);
            // Each line runs from the left edge to the right edge at independently chosen heights
            // from 0 to 24, so the lines slant by random amounts.
            vGraphics.DrawLine(vPen, 0, NextSecure(0, vBitmap.Height), vBitmap.Width, NextSecure(0, vBitmap.Height));
            vGraphics.DrawLine(vPen, 0, NextSecure(0, vBitmap.Height), vBitmap.Width, NextSecure(0, vBitmap.Height));
            vBitmap.Save(context.Response.OutputStream, ImageFormat.Jpeg);
            vPen.Dispose(); vFont.Dispose(); vGraphics.Dispose(); vBitmap.Dispose();
            // Ending the response stops any further output from following the JPEG bytes.
            context.Response.End();
        }

        /// <summary>
        /// Returns a value from MinValue inclusive to MaxValue exclusive by reducing four random
        /// bytes modulo the range width; for (0, 25), a raw value of 60 gives 60 % 25 = 10.
        /// </summary>
        static int NextSecure(int MinValue, int MaxValue)
        {
            byte[] vBytes = new byte[4];
            SecureRandomizer.GetBytes(vBytes);
            uint vValue = BitConverter.ToUInt32(vBytes, 0);
            return MinValue + (int)(vValue % (uint)(MaxValue - MinValue));
        }

        String GetCaptchaText(int Length)
        {
            String vCaptchaText = "";
            for (int vIndex = 0; vIndex < Length; vIndex++)
            {
                // The range 97 to 122 covers the ASCII codes of the lowercase letters a to z.
                char vCharacter = (char)NextSecure(97, 123);
                // A coin flip that uppercases the letter about half of the time.
                if (NextSecure(0, 2) == 0)
                {
                    vCharacter = Char.ToUpper(vCharacter);
                }
                vCaptchaText += vCharacter;
            }
            return vCaptchaText;
        }
    }
}
