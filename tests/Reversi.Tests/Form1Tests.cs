/*
 * Drives the real window through its buttons and drop-downs and checks both the board and the
 * colours shown. Each test opens a Form1 and sets up a position, either by choosing an opening or
 * by replacing form.board with a BoardTests.Make layout. It then clicks squares with PerformClick
 * and reads back button colours, the count label and the result label. Replacing the board does
 * not repaint; the paintBoard at the end of the next legal click brings the buttons up to date.
 */
using System.Drawing;
using Reversi;
using reversi;
using Xunit;

// The forms share Mono's one WinForms driver, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Reversi.Tests
{
    public class Form1Tests
    {
        // Opens the window as Program does and shows it, so its controls take clicks.
        private static Form1 open()
        {
            Form1 form = new Form1();
            form.Show();
            return form;
        }

        private static string shown(Form1 form, int x)
        {
            // Lower-cased so it compares with the board's colour strings whatever case the colour
            // name comes back in.
            return form.squares[x].BackColor.Name.ToLower();
        }

        [Fact]
        public void StartShowsTheBoardInItsColours()
        {
            using (Form1 form = open())
            {
                for (int r = 1; r <= 8; r++)
                {
                    for (int c = 2; c <= 9; c++)
                    {
                        // Only the 64 playing squares have buttons; the grey ring is never shown.
                        Assert.Equal(form.board.color[r * 10 + c], shown(form, r * 10 + c));
                    }
                }
                Assert.Equal("white", shown(form, 45));
                Assert.Equal("black", shown(form, 46));
                Assert.Equal("green", shown(form, 12));
            }
        }

        [Fact]
        public void NewGameStartsFromTheChosenOpening()
        {
            using (Form1 form = open())
            {
                // Changing the opening box alone does nothing; the New game click is what reads
                // it.
                form.openingBox.SelectedIndex = 1;
                form.newGameButton.PerformClick();
                Assert.Equal("black", shown(form, 45));
                Assert.Equal("white", shown(form, 46));
                Assert.Equal("white", shown(form, 55));
                Assert.Equal("black", shown(form, 56));
            }
        }

        [Fact]
        public void ComputerPlaysTheChosenLevel()
        {
            using (Form1 form = open())
            {
                // After black 57, Level3 takes the lowest safe square 47; Level5 the one leaving
                // black fewest replies, 67.
                form.levelBox.SelectedIndex = 2;
                form.squares[57].PerformClick();
                Assert.Equal("white", shown(form, 47));
                Assert.Equal("green", shown(form, 67));

                // Index 4 is Level5. New game resets the board, so both levels answer the same
                // opening move.
                form.levelBox.SelectedIndex = 4;
                form.newGameButton.PerformClick();
                form.squares[57].PerformClick();
                Assert.Equal("green", shown(form, 47));
                Assert.Equal("white", shown(form, 67));
            }
        }

        [Fact]
        public void PlayerClickPutsBlackOnlyWhereItCaptures()
        {
            using (Form1 form = open())
            {
                string[] before = (string[])form.board.color.Clone();
                // 12 captures nothing and 46 is taken, so squareClick returns early and white does
                // not move either.
                form.squares[12].PerformClick();
                form.squares[46].PerformClick();
                Assert.Equal(before, form.board.color);

                form.squares[44].PerformClick();
                Assert.Equal("black", shown(form, 44));
                // Black took 45; white's answer flipped one disc back.
                Assert.Equal(3, form.board.countBlackNumber());
            }
        }

        [Fact]
        public void ComputerAnswersWithWhite()
        {
            using (Form1 form = open())
            {
                // Level5 answers black 44 with 34, which takes 45 back.
                form.levelBox.SelectedIndex = 4;
                form.squares[44].PerformClick();
                Assert.Equal("white", shown(form, 34));
                Assert.Equal("white", shown(form, 45));
            }
        }

        [Fact]
        public void CountsFollowTheBoard()
        {
            using (Form1 form = open())
            {
                Assert.Equal("Black 2   White 2", form.countLabel.Text);
                form.squares[44].PerformClick();
                // Black's 44 takes 45, making 4 to 1; white's reply adds one disc and flips one,
                // giving 3 each.
                Assert.Equal("Black 3   White 3", form.countLabel.Text);
            }
        }

        [Fact]
        public void BlackPassesThenGameEnds()
        {
            using (Form1 form = open())
            {
                // Black sits on 13, 33 and 52, white on 12, 32 and 53; playing 54 lets black
                // capture 53.
                form.board = BoardTests.Make("OX......", "........", "OX......", "........", "XO......");
                // After black 54 only white can move: it takes 14 and 34, then neither side can.
                form.squares[54].PerformClick();
                Assert.Equal(new[] { "white", "white", "white" }, new[] { shown(form, 12), shown(form, 13), shown(form, 14) });
                Assert.Equal(new[] { "white", "white", "white" }, new[] { shown(form, 32), shown(form, 33), shown(form, 34) });
                // Black keeps 52, 53 and 54; white holds 12 to 14 and 32 to 34.
                Assert.Equal("Game over: black 3, white 6. White wins.", form.resultLabel.Text);
            }
        }

        [Fact]
        public void WhitePassesAndBlackMovesAgain()
        {
            using (Form1 form = open())
            {
                // After black 14, white's only disc, 33, has no black run to cap, so white passes.
                // Black can still take 33 from 34, so no result appears.
                form.board = BoardTests.Make("XO......", "........", "XO......");
                form.squares[14].PerformClick();
                Assert.Equal("black", shown(form, 13));
                Assert.Equal("white", shown(form, 33));
                Assert.Equal("", form.resultLabel.Text);

                // Black moving twice in a row shows that white's pass handed the turn back.
                form.squares[34].PerformClick();
                Assert.Equal("black", shown(form, 33));
            }
        }

        [Theory]
        [InlineData("........", "Game over: black 3, white 0. Black wins.")]
        [InlineData("OOOO....", "Game over: black 3, white 4. White wins.")]
        [InlineData("OOO.....", "Game over: black 3, white 3. Draw.")]
        public void GameOverSaysWhoWon(string row3, string result)
        {
            using (Form1 form = open())
            {
                // Black's 14 flips 13, giving black 3, and the third row sets white's count.
                // Neither side then has a run to cap, so the game ends right after black's move.
                form.board = BoardTests.Make("XO......", "........", row3);
                form.squares[14].PerformClick();
                Assert.Equal(result, form.resultLabel.Text);
            }
        }
    }
}
