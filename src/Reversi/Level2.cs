/*
 * Returns one of squares 12, 19, 82 or 89 when puttable allows it; otherwise it falls back to
 * random draws that comCanPut must accept.
 */
using System;
using System.Collections.Generic;

namespace reversi
{
    class Level2 : AI
    {
        public int move(Board board)
        {
            List<int> puttableList = new List<int>();
            for (int i = 12; i < 90; i++)
            {
                if (board.puttable(i) == true)
                {
                    puttableList.Add(i);
                }
            }
            // The list ascends, so when several such squares are open the lowest is chosen, such
            // as 12 before 89.
            foreach (int i in puttableList)
            {
                switch (i)
                {
                    case 12:
                    case 19:
                    case 82:
                    case 89:
                        return i;
                }
            }

            Random random = new Random();
            int put2 = 0;
            int put = 0;
            for (int i = 0; i < 10000; i++)
            {
                put2 = random.Next(1, 100);
                if (board.comCanPut(put2))
                {
                    put = put2;
                    break;
                }
            }
            // Stays 0 if all 10000 draws are rejected.
            return put;
        }
    }
}
