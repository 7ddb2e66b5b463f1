/*
 * Lists the first n Fibonacci numbers, computing each term on its own from its position with
 * Binet's closed-form formula instead of by iteration.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace TextLand
{
    public partial class Fibonacci : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
        }

        protected void ButtonCalculate_Click(object sender, EventArgs e)
        {
            LabelNumbers.Text = "";
            int nCount;
            // If parsing fails, nCount stays 0, so the loop is skipped and only the error text
            // remains.
            if (!int.TryParse(TextBoxNumbersToCalculate.Text, out nCount))
                LabelNumbers.Text = "Invalid number";

            for (int i = 1; i <= nCount; i++)
            {
                long Answer = i;
                GetFibonacci(ref Answer);
                LabelNumbers.Text += Answer.ToString() + "<br />";
            }
        }

        void GetFibonacci(ref long Number)
        {
            double phi, phiMinus1, Position1, Position2, Result;
            phi = (Math.Sqrt(5) + 1) / 2;
            phiMinus1 = phi - 1;
            Position1 = Math.Pow(phi, Number) / Math.Sqrt(5);
            Position2 = Math.Pow(-phiMinus1, Number) / Math.Sqrt(5);
            // For n = 3, phi³/√5 ≈ 1.894 and (−0.618)³/√5 ≈ −0.106, so the difference is 2.0,
            // which rounds to 2.
            Result = Position1 - Position2;
            Number = (long)Math.Round(Result, 0);
        }
    }
}
