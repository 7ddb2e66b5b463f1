using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace MathLand
{
    public partial class MultiCalc : System.Web.UI.Page
    {
        /// <summary>
        /// The list of calculations to do is stored in the ViewState
        /// </summary>
        public List<Calculation> Calculations
        {
            get
            {
                //Getting the property from the ViewState by its string value.
                List<Calculation> CalculationsList = (List<Calculation>)ViewState["Calculations"];
            
                // The first read stores the empty list in ViewState, so later Add calls on the
                // returned list change the stored list and are kept across postbacks.
                if (CalculationsList == null)
                {
                    CalculationsList = new List<Calculation>();
                    ViewState["Calculations"] = CalculationsList;
                }
                
                return CalculationsList;
            }
            set
            {
                // Replaces the stored list as a whole; ViewState serializes it, so Calculation
                // must be serializable.
                ViewState["Calculations"] = value;
            }
        }

        /// <summary>
        /// Loads the page.
        /// </summary>
        /// <param name="sender">Page object.</param>
        /// <param name="e">Event object.</param>
        protected void Page_Load(object sender, EventArgs e)
        {
            // On postbacks the ListBox keeps its items through its own view state, and the add
            // handler rebinds after each change.
            if (!IsPostBack)
                DisplayCalculations();
        }

        /// <summary>
        /// Runs when the "add calculation" button is pressed.
        /// </summary>
        /// <param name="sender">Button object.</param>
        /// <param name="e">Event object.</param>
        protected void ButtonAddCalculation_Click(object sender, EventArgs e)
        {
            //Creates a calculation object to store the symbol and value.
            Calculation Calculation = new Calculation();
            Calculation.Symbol = DropDownListCalculationSymbol.SelectedValue;
            
            Calculation.Value = Convert.ToDouble(TextBoxCalculationValue.Text);
            Calculations.Add(Calculation);
            
            //Calls the function to display all of the calculations the users made.
            DisplayCalculations();
        }

        /// <summary>
        /// Displays all of the calculations in the UI.
        /// </summary>
        private void DisplayCalculations()
        {
            // No DataTextField is set, so each item is shown through Calculation's ToString.
            ListBoxCalculations.DataSource = Calculations;
            ListBoxCalculations.DataBind();
        }

        /// <summary>
        /// Runs when the calculate button is pressed.
        /// </summary>
        /// <param name="sender">Button object.</param>
        /// <param name="e">Event object.</param>
        protected void ButtonCalculate_Click(object sender, EventArgs e)
        {
            //Hides the calculator interface.
            PanelCalculator.Visible = false;

            //Stores the starting number that the user entered.
            double Number = Convert.ToDouble(TextBoxStartingNumber.Text);

            //Passes the starting number and the list of calculations
            //specified by the user into the multi calculator class
            //which returns the result.
            double Result = MultiCalculator.Calculate(Number, Calculations);

            //Displays the results of the calculation in the UI.
            LabelResult.Text = "Result: " + Result.ToString("0.00");
        }
    
    }
}
