using System;
using System.Collections.Generic;

namespace reversi
{
    class Level2 : AI
    {
        /// <summary>
        /// Takes a corner when one is legal, otherwise a random legal square.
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
            // The first corner in ascending order wins: 12, then 19, 82 and 89.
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

            Random L2 = new System.Random();
            int put2 = 0;
            int put = 0;
            for (int i2 = 0; i2 < 10000; i2++)
            {
                put2 = L2.Next(1, 100);
                if (board.comCanPut(put2))
                {
                    put = put2;
                    break;
                }
            }
            // Stays 0 when the 10000 draws all miss, so the caller gets square 0.
            return put;
        }
    }
}
