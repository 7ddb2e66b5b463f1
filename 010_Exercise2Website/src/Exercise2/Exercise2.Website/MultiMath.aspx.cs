/*
 * Parses two numbers from text boxes and computes their sum, difference, product and quotient as
 * one tuple. It shows the results in labels inside a panel, and the panel stays hidden when either
 * input fails to parse.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Exercise2
{
   public partial class MultiMath : System.Web.UI.Page
   {
      protected void Page_Load(object sender, EventArgs e)
      {

      }

      protected void ButtonDoMath_Click(object sender, EventArgs e)
      {
         this.PanelResults.Visible = true;

         double Number1, Number2;
         // The || short-circuits, so if the first text fails to parse, the second is never parsed.
         if (!double.TryParse(this.TextBoxFirstNumber.Text, out Number1) || !double.TryParse(this.TextBoxSecondNumber.Text, out Number2))
         {
            this.PanelResults.Visible = false;
            return;
         }

         var TupleOfResults = this.DoAddSubtractMultiplyDivide(Number1, Number2);

         this.LabelAdd.Text = TupleOfResults.Item1.ToString();
         this.LabelSubtract.Text = TupleOfResults.Item2.ToString();
         this.LabelMultiply.Text = TupleOfResults.Item3.ToString();
         this.LabelDivide.Text = TupleOfResults.Item4.ToString();
      }

      private Tuple<double, double, double, double> DoAddSubtractMultiplyDivide(double Number1, double Number2)
      {
         double AddNumbers = Number1 + Number2;
         double SubtractNumbers = Number1 - Number2;
         double MultiplyNumbers = Number1 * Number2;
         // Double division does not throw: 7 / 0 gives Infinity and 0 / 0 gives NaN, and the
         // labels show these as text.
         double DivideNumbers = Number1 / Number2;

         return Tuple.Create(AddNumbers, SubtractNumbers, MultiplyNumbers, DivideNumbers);
      }


   }
}
