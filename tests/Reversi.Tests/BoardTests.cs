using reversi;
using Xunit;

namespace Reversi.Tests
{
    public class BoardTests
    {
        // Builds a board from rows 1 to 8 ('X' black, 'O' white, '.' empty); missing rows are empty.
        internal static Board Make(params string[] rows)
        {
            Board board = new Board();
            board.shokika();
            for (int r = 1; r <= 8; r++)
            {
                for (int c = 2; c <= 9; c++)
                {
                    char d = r <= rows.Length ? rows[r - 1][c - 2] : '.';
                    board.color[r * 10 + c] = d == 'X' ? "black" : d == 'O' ? "white" : "green";
                }
            }
            return board;
        }
    }
}
