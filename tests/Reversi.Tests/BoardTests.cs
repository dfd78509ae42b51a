/*
 * Checks the Board's capture rules, counts and openings directly, without a window. Make lays out
 * any position over a started board. The tests compare the whole color array before and after a
 * move, so any stray change to a square fails them. Black's moves go through youPuttable and
 * canPut, white's through puttable and comCanPut.
 */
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
            // shokika fills the grey border ring, which the loop below leaves untouched.
            board.shokika();
            for (int r = 1; r <= 8; r++)
            {
                for (int c = 2; c <= 9; c++)
                {
                    // Column c maps to character c-2 of the row string.
                    char d = r <= rows.Length ? rows[r - 1][c - 2] : '.';
                    board.color[r * 10 + c] = d == 'X' ? "black" : d == 'O' ? "white" : "green";
                }
            }
            return board;
        }

        /// <summary>
        /// Steps to the eight neighbours: ±11 and ±9 are diagonals, ±10 is vertical, ±1 is
        /// horizontal.
        /// </summary>
        private static readonly int[] directions = { 11, -11, 9, -9, 10, -10, 1, -1 };
        // For each direction, a square from which a run of six and the disc that caps it fit.
        private static readonly int[] starts = { 12, 89, 19, 82, 12, 82, 12, 19 };

        [Fact]
        public void EachDirectionCapturesRunsOfOneToSix()
        {
            for (int k = 0; k < directions.Length; k++)
            {
                for (int n = 1; n <= 6; n++)
                {
                    foreach (bool player in new[] { true, false })
                    {
                        string mine = player ? "black" : "white";
                        string theirs = player ? "white" : "black";
                        // With k 0, n 2 and black playing, x is 12, white sits on 23 and 34, and
                        // black caps the run at 45.
                        int x = starts[k], d = directions[k];
                        Board board = Make();
                        for (int i = 1; i <= n; i++)
                        {
                            board.color[x + i * d] = theirs;
                        }
                        board.color[x + (n + 1) * d] = mine;
                        // x is not set in expected: canPut and comCanPut flip the run but leave
                        // the played square to the caller.
                        string[] expected = (string[])board.color.Clone();
                        for (int i = 1; i <= n; i++)
                        {
                            expected[x + i * d] = mine;
                        }

                        Assert.True(player ? board.youPuttable(x) : board.puttable(x), x + " by " + d + " x" + n);
                        Assert.True(player ? board.canPut(x) : board.comCanPut(x), x + " by " + d + " x" + n);
                        Assert.Equal(expected, board.color);
                    }
                }
            }
        }

        [Fact]
        public void NoCaptureLeavesTheBoardAsItWas()
        {
            // 13: six discs run into the grey border; 32: two run into an empty square;
            // 33 and 36 are occupied; 89 has nothing beside it.
            string[] rows = { "X.OOOOOO", "........", ".OO.X..." };
            foreach (bool player in new[] { true, false })
            {
                // For white, X and O trade places through the temporary 'x', so each side faces
                // the same position.
                Board board = Make(player ? rows : System.Array.ConvertAll(rows, r => r.Replace('X', 'x').Replace('O', 'X').Replace('x', 'O')));
                string[] before = (string[])board.color.Clone();
                foreach (int x in new[] { 13, 32, 33, 36, 89 })
                {
                    Assert.False(player ? board.youPuttable(x) : board.puttable(x), x.ToString());
                    Assert.False(player ? board.canPut(x) : board.comCanPut(x), x.ToString());
                    // Checked after every square, so a rejected move that still changed the board
                    // fails at once.
                    Assert.Equal(before, board.color);
                }
            }
        }

        [Fact]
        public void CountsTakeEverySquareOfTheBoard()
        {
            Board board = Make("X......O", "...O....", "....X...", "........", "........", "........", "........", "O......X");
            // The four corners 12, 19, 82 and 89 are among the counted discs.
            Assert.Equal(3, board.countBlackNumber());
            Assert.Equal(3, board.countWhiteNumber());
        }

        [Fact]
        public void OpeningsRingTheBoardInGreyAndSwapTheCentre()
        {
            Board one = new Board();
            one.shokika();
            Board two = new Board();
            two.shokika2();
            // Indexes 1 to 100 take in the ring: 1 to 11, 90 and up, and every index ending in 0
            // or 1.
            for (int i = 1; i <= 100; i++)
            {
                bool ring = i <= 11 || i >= 90 || i % 10 == 0 || i % 10 == 1;
                string centre = i == 45 || i == 56 ? "white" : i == 46 || i == 55 ? "black" : null;
                Assert.Equal(ring ? "grey" : centre ?? "green", one.color[i]);
                // The second opening swaps black and white on the four centre squares and matches
                // the first everywhere else.
                Assert.Equal(ring ? "grey" : centre == null ? "green" : centre == "white" ? "black" : "white", two.color[i]);
            }
        }
    }
}
