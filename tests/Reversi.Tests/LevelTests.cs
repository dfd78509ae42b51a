using reversi;
using Xunit;

namespace Reversi.Tests
{
    public class LevelTests
    {
        [Fact]
        public void Level1ReturnsALegalSquare()
        {
            Board board = BoardTests.Make("........", "........", "........", "..XXX...", "...XO...");
            Board before = BoardTests.Make("........", "........", "........", "..XXX...", "...XO...");
            Assert.True(before.puttable(new Level1().move(board)));
        }

        [Fact]
        public void Level2TakesTheFirstLegalCorner()
        {
            Board board = BoardTests.Make(".....OX.", "........", "........", "...OX...", "...XO...", "........", "........", ".....OX.");
            Assert.Equal(19, new Level2().move(board));
        }

        [Fact]
        public void Level3PassesOverSquaresNextToACorner()
        {
            // 13 is legal and lowest, but beside corner 12.
            Board board = BoardTests.Make("..XO....", "........", "........", "...OX...", "...XO...");
            Assert.Equal(36, new Level3().move(board));
        }

        [Fact]
        public void Level4To7LeaveBlackTheFewestReplies()
        {
            // The lowest safe square is 34; after white 54 black has the fewest replies.
            foreach (AI level in new AI[] { new Level4(), new Level5(), new Level6(), new Level7() })
            {
                Board board = BoardTests.Make("........", "........", "....O...", "..XXXX..", "...XO...");
                Assert.Equal(54, level.move(board));
                // 47 takes every black disc, leaving black no reply; 54 and 56 leave black some.
                Assert.Equal(47, level.move(BoardTests.Make("........", "........", "....O...", "..OXX...")));
            }
        }

        [Fact]
        public void Level5To7DenyBlackTheCorners()
        {
            // Every legal square (72, 73, 78, 83) is next to a corner; only 83 leaves black none.
            foreach (AI level in new AI[] { new Level5(), new Level6(), new Level7() })
            {
                Board board = BoardTests.Make("........", "........", "...O.O..", "X.OOO.O.", "XXXXXXXO", "XXXXOXO.", "..XOXX..", "..XXXXO.");
                Assert.Equal(83, level.move(board));
            }
        }

        [Fact]
        public void Level7PrefersASquareNotDiagonalToACorner()
        {
            // 23 and 88 both leave black no corner; 23 comes first but is diagonal to 12.
            string[] rows = { "..X.O...", "X.X.OOO.", "XXXOOOO.", "XXXXOXO.", "XXOOXXXO", "XXOXOXOX", "XOOOXXOO", "..O.XX.O" };
            Assert.Equal(88, new Level7().move(BoardTests.Make(rows)));
            Assert.Equal(23, new Level6().move(BoardTests.Make(rows)));
        }

        [Fact]
        public void Level6And7CountTheEndGame()
        {
            // 62 discs: white keeps more after 13 than after the corner 12, which Level5 takes.
            string[] rows = { "..XXXXXO", "XXXXOOOO", "XXOXXOOO", "XXXXXXOO", "XXXOXXOO", "XXXOOOXO", "XXXOOXXX", "XOOOOOOX" };
            Assert.Equal(12, new Level5().move(BoardTests.Make(rows)));
            Assert.Equal(13, new Level6().move(BoardTests.Make(rows)));
            Assert.Equal(13, new Level7().move(BoardTests.Make(rows)));
        }
    }
}
