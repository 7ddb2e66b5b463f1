using System.Collections.Generic;
using System.Web;

namespace MathLand
{
    public class MultiCalculator
    {

        /// <summary>
        /// A delegate to point to functions of type
        /// CalculationFunction.
        /// </summary>
        /// <param name="FirstNumber">The first number for the calculation.</param>
        /// <param name="SecondNumber">The second number for the calculation.</param>
        /// <returns>The calculations result.</returns>
        public delegate double CalculationDelegate(double FirstNumber,
        double SecondNumber);

        /// <summary>
        /// Takes a starting number and a list of calculations to run on it.
        /// </summary>
        /// <param name="StartingNumber">Staring number.</param>
        /// <param name="Calculations">List of calculatiosn to perform.</param>
        /// <returns>The final result</returns>
        public static double Calculate(double StartingNumber, List<Calculation> Calculations)
        {
            //Sets the result to the starting number.
            double Result = StartingNumber;

            CalculationDelegate CalculationToPerform;

            //Works through each calculation object.
            foreach (Calculation Calculation in Calculations)
            {
                //Points to the function that handles
                //the current symbol.
                if (Calculation.Symbol == "+")
                    CalculationToPerform = Add;
                else if (Calculation.Symbol == "-")
                    CalculationToPerform = Subtract;
                else if (Calculation.Symbol == "*")
                    CalculationToPerform = Multiply;
                else
                    CalculationToPerform = Divide;

                //Updates the result.
                Result = CalculationToPerform(Result, Calculation.Value);
            }

            //Returns the overall result of the operation.
            return Result;
        }

        /// <summary>
        /// Adds two numbers.
        /// </summary>
        /// <param name="FirstNumber">First numebr for adding.</param>
        /// <param name="SecondNumber">Second number for adding.</param>
        /// <returns>Result of calculation.</returns>
        private static double Add(double FirstNumber, double SecondNumber)
        {
            return FirstNumber + SecondNumber;
        }

        /// <summary>
        /// Subtracts two numbers.
        /// </summary>
        /// <param name="FirstNumber">First numebr for subtracting.</param>
        /// <param name="SecondNumber">Second number for subtracting.</param>
        /// <returns>Result of calculation.</returns>
        private static double Subtract(double FirstNumber, double SecondNumber)
        {
            return FirstNumber - SecondNumber;
        }

        /// <summary>
        /// Multiplies two numbers.
        /// </summary>
        /// <param name="FirstNumber">First numebr for multiplying.</param>
        /// <param name="SecondNumber">Second number for multiplying.</param>
        /// <returns>Result of calculation.</returns>
        private static double Multiply(double FirstNumber, double SecondNumber)
        {
            return FirstNumber * SecondNumber;
        }

        /// <summary>
        /// Divides two numbers.
        /// </summary>
        /// <param name="FirstNumber">First numebr for dividing.</param>
        /// <param name="SecondNumber">Second number for dividing.</param>
        /// <returns>Result of calculation.</returns>
        private static double Divide(double FirstNumber, double SecondNumber)
        {
            return FirstNumber / SecondNumber;
        }

    }
}
