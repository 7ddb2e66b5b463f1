/*
 * Paints a 3-by-3 server table with random colors on each click: all nine colors are drawn into an
 * array first, then copied onto TableGrid's cells.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Exercise2
{
   public partial class Grid : System.Web.UI.Page
   {
      private Random Randomizer = new Random();
      
      protected void Page_Load(object sender, EventArgs e)
      {

      }

      protected void ButtonGetColors_Click(object sender, EventArgs e)
      {

        
         System.Drawing.Color[,] randomColors = new System.Drawing.Color[3, 3];

         for(int Row = 0; Row < 3; Row++)        // populate the array with Color objects
            for (int Column = 0; Column < 3; Column++)
               randomColors[Row, Column] = GetRandomColor();

         // TableGrid needs at least three rows of three cells, or this indexing throws.
         for (int Row = 0; Row < 3; Row++)
            for (int Column = 0; Column < 3; Column++)
               this.TableGrid.Rows[Row].Cells[Column].BackColor = randomColors[Row, Column];

      }

      private System.Drawing.Color GetRandomColor()
      {
         // The upper bound 256 is exclusive, so each channel is 0 to 255, and FromArgb sets alpha
         // to 255.
         int RedNumber = this.Randomizer.Next(0, 256);
         int GreenNumber = this.Randomizer.Next(0, 256);
         int BlueNumber = this.Randomizer.Next(0, 256);
         return System.Drawing.Color.FromArgb(RedNumber, GreenNumber, BlueNumber);
      }


   }
}
