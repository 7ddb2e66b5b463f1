using System;
using System.Web;

namespace MathLand
{
    [Serializable]
    public class Calculation
    {
        /// <summary>
        /// The symbol used for the calculation,
        /// for example: (+ or * or - or /)
        /// </summary>
        public string Symbol { get; set; }
        /// <summary>
        /// The value to use for the calculation.
        /// The number the user specified.
        /// </summary>
        public double Value { get; set; }
        /// <summary>
        /// Formats the output for the user to read.
        /// </summary>
        public string Display
        {
            get { return Symbol + Value.ToString(); }
        }
    }
}
