using System.Web;
using System.Web.UI.WebControls;

namespace Sweep4Mines
{
    public static class Utilities
    {
        public static void AddNumbersToGrid(Table TableToAddTo, bool[,] Mines)
        {
            int[,] Difusion = new int[Mines.GetLength(0), Mines.GetLength(1)];
            int Column, Row;

            for (Column = 0; Column < Mines.GetLength(0); Column++)
            {
                for (Row = 0; Row < Mines.GetLength(1); Row++)
                {
                    if (Mines[Column, Row])
                    {
                        // Si hay una mina, bueno pues suma al resto
                        if (Column - 1 >= 0) // Si existe comprobar el de la izquierda
                            Difusion[Column - 1, Row]++;
                        if (Column - 1 >= 0 && Row + 1 < Mines.GetLength(1)) // Si existe comprobar el de la izquierda superior
                            Difusion[Column - 1, Row + 1]++;
                        if (Column - 1 >= 0 && Row - 1 >= 0) // Si existe comprobar el de la izquierda inferior
                            Difusion[Column - 1, Row - 1]++;

                        if (Column + 1 < Mines.GetLength(0)) // Si existe comprobar el de la derecha
                            Difusion[Column + 1, Row]++;
                        if (Column + 1 < Mines.GetLength(0) && Row + 1 < Mines.GetLength(1)) // Si existe comprobar el de la derecha superior
                            Difusion[Column + 1, Row + 1]++;
                        if (Column + 1 < Mines.GetLength(0) && Row - 1 >= 0) // Si existe comprobar el de la derecha inferior
                            Difusion[Column + 1, Row - 1]++;

                        if (Row + 1 < Mines.GetLength(1)) // Si existe comprobar el de arriba
                            Difusion[Column, Row + 1]++;
                        if (Row - 1 >= 0) // Si existe comprobar el de abajo
                            Difusion[Column, Row - 1]++;
                    }
                }
            }
            for (Column = 0; Column < Difusion.GetLength(0); Column++)
            {
                for (Row = 0; Row < Difusion.GetLength(1); Row++)
                {
                    // Pintar la tabla de menas con la difusion
                    TableToAddTo.Rows[Row].Cells[Column].Text = Difusion[Column, Row].ToString();
                }
            }
        }
    }
}
