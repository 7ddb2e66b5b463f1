using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace TextLand
{
    public partial class Fibonacci : System.Web.UI.Page
    {
        /// <summary>
        /// Loads the page.
        /// </summary>
        /// <param name="sender">Page object.</param>
        /// <param name="e">Event object.</param>
        protected void Page_Load(object sender, EventArgs e)
        {
            //Executes once the page is loaded.
        }

        /// <summary>
        /// Calculates the Fibonacci sequence.
        /// </summary>
        /// <param name="sender">Button object.</param>
        /// <param name="e">Event object.</param>
        protected void ButtonCalculate_Click(object sender, EventArgs e)
        {
            // Cleared first so results from an earlier click are not kept; a count of zero or less
            // leaves it empty.
            LabelNumbers.Text = "";
            //Loops to calculate each number Fibonacci.
            for (int LoopCount = Convert.ToInt32(TextBoxNumbersToCalculate.Text), Counter = 1; Counter <= LoopCount; Counter++)
            {
                // Copied because GetFibonacci overwrites its ref argument, which leaves Counter
                // free to drive the loop.
                long NewCount = Counter;
                //Gets the Fibonacci value.
                GetFibonacci(ref NewCount);
                //Displays the Fibonacci calculation.
                LabelNumbers.Text += NewCount.ToString() + "<br />";
            }
       }

        /// <summary>
        /// Calculates the fibonacci number of the provided number.
        /// </summary>
        /// <param name="Number">Number to calculate.</param>
        private void GetFibonacci(ref long Number)
        {
            //Calculates Phi.
            double PhiGoldenRatio = (Math.Sqrt(5) + 1) / 2;
            //Calculates Phi's oposite.
            double OppositePhi = PhiGoldenRatio - 1;
            //Calculates PhiGoldenRatio by Number.
            double FormulaPart1 = Math.Pow(PhiGoldenRatio, Number) / Math.Sqrt(5);
            //Calculates the opposite Phi by Number.
            double FormulaPart2 = Math.Pow(-OppositePhi, Number) / Math.Sqrt(5);
            // This is Binet's formula. For n = 1: 0.7236 - (-0.2764) = 1.0. The second term
            // shrinks toward zero, so rounding gives the whole number.
            double FormulaCalculation = FormulaPart1 - FormulaPart2;
            //Round to remove decimals.
            Number = (long)Math.Round(FormulaCalculation, 0);
        }

    }
}
