/*
 * Loads the minefield page of the site on port 8011 and cuts the table whose id ends in TableMines
 * into a 9 by 9 grid of raw <td> markup. It then checks which cells draw a mine and the neighbour
 * counts that some cells show.
 */
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

namespace Tests
{
    [Collection("Sites")]
    public class Sweep4MinesTests
    {
        [Fact]
        public void MinefieldShowsItsMinesAndCounts()
        {
            var browser = new Browser(11);
            browser.Get("Default.aspx");
            string mines = Regex.Match(browser.Html, "id=\"\\w*TableMines\".*?</table>", RegexOptions.Singleline).Value;
            string[][] cells = Regex.Matches(mines, "<tr>(.*?)</tr>", RegexOptions.Singleline).Cast<Match>()
                .Select(row => Regex.Matches(row.Value, "<td[^>]*>([^<]*)</td>").Cast<Match>().Select(cell => cell.Value).ToArray()).ToArray();
            // Cell index i among the 81 is column i % 9, row i / 9, so i = 48 is the mine at
            // column 3, row 5.
            Assert.Equal(9, cells.Length);
            Assert.All(cells, row => Assert.Equal(9, row.Length));
            // cells[row][column]: the mines are at (column 3, row 5), (0, 3), (8, 4) and (5, 7)
            Assert.Equal(new[] { "3,5", "0,3", "8,4", "5,7" }.OrderBy(s => s),
                Enumerable.Range(0, 81).Where(i => cells[i / 9][i % 9].Contains("class=\"Mine\"")).Select(i => i % 9 + "," + i / 9).OrderBy(s => s));
            Assert.Equal(4, Regex.Matches(browser.Html, "class=\"MineHere\"").Count);
            Assert.Contains(">1<", cells[5][2]);
            Assert.Contains(">1<", cells[4][3]);
            // Row 6, column 4 touches the mines at column 3, row 5 and column 5, row 7, hence 2.
            Assert.Contains(">2<", cells[6][4]);
            Assert.Contains(">0<", cells[0][0]);
        }
    }
}
