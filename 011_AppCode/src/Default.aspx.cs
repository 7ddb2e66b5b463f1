/*
 * Places four mines at fixed spots in a 9 by 9 grid on each load, tags their cells in both tables
 * with CSS classes, then writes each cell's adjacent-mine count into TableMines.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

namespace Sweep4Mines
{
    public partial class _Default : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            bool[,] Mines = new bool[9, 9];
            Mines[3, 5] = true;
            Mines[0, 3] = true;
            Mines[8, 4] = true;
            Mines[5, 7] = true;
            for (int Column = 0; Column < Mines.GetLength(0); Column++)
            {
                for (int Row = 0; Row < Mines.GetLength(1); Row++)
                {
                    if (Mines[Column, Row])
                    {
                        // The array is [column, row] while tables index row then cell, so each
                        // table needs at least 9 rows of 9 cells.
                        TableMask.Rows[Row].Cells[Column].CssClass = "MineHere";
                        TableMines.Rows[Row].Cells[Column].CssClass = "Mine";
                    }
                }
            }
            AddNumbers(Mines);
        }

        private void AddNumbers(bool[,] Mines)
        {
            Utilities.AddNumbersToGrid(TableMines, Mines);
        }
    }
}
