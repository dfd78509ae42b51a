/*
 * Runs a game of Reversi in a window: 64 buttons mirror the playing squares of the Board, a click
 * plays black there, and the selected level answers with white. Each click goes through
 * squareClick, which asks the board to capture. computerTurn then lets white move, again and again
 * while black is stuck, and paintBoard copies the board's colour strings onto the buttons. The
 * board field holds all game state and is replaced at each new game. The opening box is read only
 * in newGame and the level box only in computerTurn.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using reversi;

namespace Reversi
{
    /// <summary>
    /// Main window: the player is black and moves first, the chosen level plays white.
    /// </summary>
    class Form1 : Form
    {
        internal Board board;
        // Indexed by board square, 12 to 89.
        internal Button[] squares = new Button[90];
        internal ComboBox openingBox = new ComboBox();
        internal ComboBox levelBox = new ComboBox();
        internal Button newGameButton = new Button();
        internal Label countLabel = new Label();
        internal Label resultLabel = new Label();
        /// <summary>
        /// The order matches the "Level n" items added below, so the level box's SelectedIndex
        /// picks its entry directly; index 2 is Level3.
        /// </summary>
        private AI[] levels = { new Level1(), new Level2(), new Level3(), new Level4(), new Level5(), new Level6(), new Level7() };

        public Form1()
        {
            this.Text = "Reversi";
            this.ClientSize = new Size(340, 420);
            this.openingBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.openingBox.Items.AddRange(new object[] { "Opening 1", "Opening 2" });
            this.openingBox.SelectedIndex = 0;
            this.openingBox.SetBounds(10, 8, 100, 24);
            this.levelBox.DropDownStyle = ComboBoxStyle.DropDownList;
            for (int i = 1; i <= this.levels.Length; i++)
            {
                this.levelBox.Items.Add("Level " + i);
            }
            this.levelBox.SelectedIndex = 0;
            this.levelBox.SetBounds(120, 8, 100, 24);
            this.newGameButton.Text = "New game";
            this.newGameButton.SetBounds(230, 8, 100, 24);
            this.newGameButton.Click += this.newGame;
            this.countLabel.SetBounds(10, 372, 320, 20);
            this.resultLabel.SetBounds(10, 394, 320, 20);
            this.Controls.AddRange(new Control[] { this.openingBox, this.levelBox, this.newGameButton, this.countLabel, this.resultLabel });

            // Squares are numbered r*10+c with columns 2 to 9, so 45 (r 4, c 5) sits at left 130,
            // top 160.
            for (int r = 1; r <= 8; r++)
            {
                for (int c = 2; c <= 9; c++)
                {
                    Button square = new Button();
                    square.FlatStyle = FlatStyle.Flat;
                    square.SetBounds(10 + (c - 2) * 40, 40 + (r - 1) * 40, 40, 40);
                    square.Tag = r * 10 + c;
                    square.Click += this.squareClick;
                    this.squares[r * 10 + c] = square;
                    this.Controls.Add(square);
                }
            }
            // newGame never reads its sender or args, so passing null is enough to open the window
            // on a fresh game.
            this.newGame(null, null);
        }

        private void newGame(object sender, EventArgs e)
        {
            this.board = new Board();
            if (this.openingBox.SelectedIndex == 0)
            {
                this.board.shokika();
            }
            else
            {
                this.board.shokika2();
            }
            this.resultLabel.Text = "";
            this.paintBoard();
        }

        private void squareClick(object sender, EventArgs e)
        {
            // The Tag set in the constructor is the square's board index.
            int x = (int)((Button)sender).Tag;
            // canPut flips the captured discs; false leaves the board as it was.
            if (!this.board.canPut(x))
            {
                return;
            }
            this.board.turnOther(x);
            this.computerTurn();
            this.paintBoard();
        }

        /// <summary>
        /// White moves until black has a legal square; ends the game when neither side has one.
        /// </summary>
        private void computerTurn()
        {
            // The level is read at each black move, so changing the box mid-game changes white's
            // play from the next reply on.
            AI ai = this.levels[this.levelBox.SelectedIndex];
            // White keeps moving while black has no legal square. If white is stuck too, neither
            // side can move and the result is shown; either way control returns to wait for
            // black's click.
            do
            {
                // puttable tests a square for white and youPuttable for black, the same pairing
                // the tests use.
                if (!this.anyPuttable(this.board.puttable))
                {
                    if (!this.anyPuttable(this.board.youPuttable))
                    {
                        int black = this.board.countBlackNumber();
                        int white = this.board.countWhiteNumber();
                        this.resultLabel.Text = "Game over: black " + black + ", white " + white + ". "
                            + (black > white ? "Black wins." : black < white ? "White wins." : "Draw.");
                    }
                    return;
                }
                int x = ai.move(this.board);
                // comCanPut rejects an occupied square, so white's disc is written only after the
                // captured run has been flipped.
                this.board.comCanPut(x);
                this.board.color[x] = "white";
            }
            while (!this.anyPuttable(this.board.youPuttable));
        }

        private bool anyPuttable(Func<int, bool> puttable)
        {
            // Squares 12 to 89 span the whole board; the scan stops at the first legal one.
            for (int i = 12; i < 90; i++)
            {
                if (puttable(i))
                {
                    return true;
                }
            }
            return false;
        }

        private void paintBoard()
        {
            foreach (Button square in this.squares)
            {
                // Entries outside the 8x8 grid have no button and stay null.
                if (square != null)
                {
                    // The board holds colour names, which Color.FromName turns into the button
                    // colour.
                    square.BackColor = Color.FromName(this.board.color[(int)square.Tag]);
                }
            }
            this.countLabel.Text = "Black " + this.board.countBlackNumber() + "   White " + this.board.countWhiteNumber();
        }
    }
}
