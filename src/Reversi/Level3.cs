/*
 * Chooses the computer's move in three tiers: squares 12, 19, 82 and 89 first, then the lowest
 * puttable square outside a fixed set of twelve, and finally random draws that comCanPut must
 * accept.
 */
using System;
using System.Collections.Generic;

namespace reversi
{
    class Level3 : AI
    {
        public int move(Board board)
        {
            List<int> puttableList = new List<int>();
            // Scanning 12 to 89 upward keeps puttableList ascending, and both loops below rely on
            // that to pick the lowest square.
            for (int i = 12; i < 90; i++)
            {
                if (board.puttable(i) == true)
                {
                    puttableList.Add(i);
                }
            }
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

            // The list is in ascending order, so the lowest square not next to a corner is returned.
            foreach (int i in puttableList)
            {
                switch (i)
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
                        // break only leaves the switch, so the foreach moves on; for example, with
                        // 13 and 34 puttable, 13 is skipped and 34 returned.
                        break;
                    default:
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
            // Stays 0 if all 10000 draws are rejected; the draws may land on any square comCanPut
            // accepts, including the twelve skipped ones.
            return put;
        }
    }
}
