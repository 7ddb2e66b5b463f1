using System;
using System.Collections.Generic;
using System.Linq;
using System.Numerics;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace MathLand
{
    public partial class Sequences : System.Web.UI.Page
    {
        /// <summary>
        /// All of the sequence types stored in
        /// an ENUM
        /// </summary>
        private enum MathSequenceType
        {
            /// <summary>
            /// The drop-down values "0" to "3" select lists in this same order, but the handler
            /// compares strings, so the list items must carry exactly those values.
            /// </summary>
            Arithmetic,
            Geometric,
            Triangular,
            Square
        }

        /// <summary>
        /// Structure contains all of the number
        /// sequences along with the factor used.
        /// </summary>
        private struct MathematicalSequences
        {
            /// <summary>
            /// The factor drives only the arithmetic and geometric lists; the triangular and square
            /// lists ignore it.
            /// </summary>
            public int Factor;
            /// <summary>
            /// BigInteger holds values such as factor^20 in the geometric list, where 10^20 would
            /// overflow a long.
            /// </summary>
            public List<BigInteger> ArithmeticSequence;
            public List<BigInteger> GeometricSequence;
            public List<BigInteger> TriangularSequence;
            public List<BigInteger> SquareSequence;
        }

        /// <summary>
        /// Fills in the sequences for all four types
        /// the user gets to see.
        /// </summary>
        /// <param name="ObjectToPopulate">MathematicalSequences Structure.</param>
        /// <param name="Factor">Used for generating the sequences.</param>
        private void PopulateSequences(ref MathematicalSequences ObjectToPopulate, int Factor)
        {
            //Velue of the factor.
            ObjectToPopulate.Factor = Factor;
            //Gets the sequence for the specific type by
            //passing the type to the function.
            ObjectToPopulate.ArithmeticSequence = GetSequence(MathSequenceType.Arithmetic, Factor);
            // All four lists are built on every click, though only one is printed.
            ObjectToPopulate.GeometricSequence = GetSequence(MathSequenceType.Geometric, Factor);
            ObjectToPopulate.TriangularSequence = GetSequence(MathSequenceType.Triangular, Factor);
            ObjectToPopulate.SquareSequence = GetSequence(MathSequenceType.Square, Factor);
        }

        /// <summary>
        /// Gets the specific math sequence defined by
        /// the user via the drop-down list.
        /// </summary>
        /// <param name="SequenceType">Defines the sequence to build.</param>
        /// <param name="SequenceFactor">Defines an entry in the secquence.</param>
        /// <returns>A list of numbers are the sequence.</returns>
        private List<BigInteger> GetSequence(MathSequenceType SequenceType, int SequenceFactor)
        {
            //Generic object.
            List<BigInteger> Sequence = new List<BigInteger>();

            // Every list starts from zero.
            BigInteger Number = 0;
            // Counter runs 0 to 19, so each list has exactly 20 entries.
            int Counter = 0;

            //Builds each part of the sequence.
            while (Counter < 20)
            {
                //Builds the arithmetic sequence.
                if (SequenceType == MathSequenceType.Arithmetic)
                    Number += SequenceFactor;
                //Builds the geometric sequence.
                else if (SequenceType == MathSequenceType.Geometric)
                {
                    //Corner case for the zero entry.
                    if (Number == 0) Number++;

                    // The value is reset to 1 before multiplying, so the list is factor, factor^2,
                    // and so on. A factor of 0 keeps it at 0: it resets to 1, then multiplies back
                    // to 0.
                    Number *= SequenceFactor;
                }
                //Builds the triangular sequence.
                else if (SequenceType == MathSequenceType.Triangular)
                    Number = (Counter * (Counter + 1)) / 2;
                //Builds the squared sequence.
                else if (SequenceType == MathSequenceType.Square)
                    Number = ((int)Math.Pow(Counter, 2));

                //Adds the calculated entry to the sequence.
                Sequence.Add(Number);
                // Counter advances after Add, so the triangular list reads 0, 1, 3, 6 and the
                // square list reads 0, 1, 4, 9. Both stay in int range, up to 190 and 361.
                Counter++;
            }

            //Returns the sequence that we built.
            return Sequence;
        }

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
        /// Fills a structure with all four sequences
        /// then prints the one that the user selected.
        /// </summary>
        /// <param name="sender">Button object.</param>
        /// <param name="e">Event object.</param>
        protected void ButtonGetSequence_Click(object sender, EventArgs e)
        {
            //Our strucrture.
            MathematicalSequences Sequences = new MathematicalSequences();

            //Passing the structure and the user's factor into
            //the create sequences function.
            PopulateSequences(ref Sequences, Convert.ToInt32(TextBoxSequenceFactor.Text));

            // Cleared so the output does not build up across clicks; a value outside "0" to "3"
            // leaves it empty.
            LabelSequence.Text = "";

            //Print out the sequence that the user selected from
            //the drop-down list.
            if (DropDownListSequenceType.SelectedValue == "0")
            {
                // For a factor of 3 this prints 3, 6, 9 … 60.
                foreach (BigInteger Number in Sequences.ArithmeticSequence)
                {
                    LabelSequence.Text += Number.ToString() + "<br />";
                }
            }
            else if (DropDownListSequenceType.SelectedValue == "1")
            {
                // For a factor of 2 this prints 2, 4, 8 … 1048576.
                foreach (BigInteger Number in Sequences.GeometricSequence)
                {
                    LabelSequence.Text += Number.ToString() + "<br />";
                }
            }
            else if (DropDownListSequenceType.SelectedValue == "2")
            {
                // The sequence is Counter(Counter + 1) / 2, from 0 up to 190.
                foreach (BigInteger Number in Sequences.TriangularSequence)
                {
                    LabelSequence.Text += Number.ToString() + "<br />";
                }
            }
            else if (DropDownListSequenceType.SelectedValue == "3")
            {
                // The sequence is Counter squared, from 0 up to 361.
                foreach (BigInteger Number in Sequences.SquareSequence)
                {
                    LabelSequence.Text += Number.ToString() + "<br />";
                }
            }
        }

    }
}
