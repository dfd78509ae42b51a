using System;
using System.Collections.Generic;

namespace reversi
{
    class Level3 : AI
    {
        /// <summary>
        /// Takes a corner, then the first legal square not next to a corner, then a random move.
        /// </summary>
        public int move(Board board)
        {
            Board BO001 = null;
            List<int> L = new List<int>();
            for (int i = 12; i < 90; i++)
            {
                BO001 = board;
                if (BO001.puttable(i) == true)
                {
                    L.Add(i);
                }
            }
            foreach (int put4 in L)
            {
                switch (put4)
                {
                    case 12:
                    case 19:
                    case 82:
                    case 89:
                        return put4;
                }
            }

            // L is in ascending order, so the lowest square not next to a corner is returned.
            foreach (int puts in L)
            {
                switch (puts)
                {
                    case 13:
                    case 22:
                    case 23:
                    case 18:
                    case 28:
                    case 29:
                    case 72:
                    case 73:
                    case 83:
                    case 78:
                    case 79:
                    case 88:
                        break;
                    default:
                        return puts;
                }
            }
            // This is reached only when every legal square lies next to a corner or none is found.
            Random L3 = new System.Random();
            int put2 = 0;
            int put = 0;
            for (int i2 = 0; i2 < 10000; i2++)
            {
                put2 = L3.Next(1, 100);
                if (board.comCanPut(put2))
                {
                    put = put2;
                    break;
                }
            }
            // Returns 0 if 10000 random draws find no square the computer can play.
            return put;
        }
    }
}
