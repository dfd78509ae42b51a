/*
 * Chooses the computer's move by counting replies: squares 12, 19, 82 and 89 are taken at once.
 * Otherwise each puttable square outside twelve excluded ones is tried on a copied board. The
 * opponent's replies are then counted with youPuttable, and the square leaving the fewest wins.
 * Random draws that comCanPut must accept are the last resort.
 */
using System;
using System.Collections.Generic;

namespace reversi
{
    class Level4 : AI
    {
        public int move(Board board)
        {
            List<int> puttableList = new List<int>();
            List<int> safeList = new List<int>();

            // The scan ascends, and that order makes ties below resolve to the lowest square.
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
            // Squares next to a corner are dropped, so safeList may be empty if every legal move
            // touches one.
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
                        break;
                    default:
                        safeList.Add(i);
                        break;
                }
            }
            
            Board tmpBoard = null;
            
            List<int> opListTmp = new List<int>();
            // Indexed by square number; only squares in safeList are scored.
            int[] afterTmp = new int[90];

            foreach (int i in safeList)
            {
                // Each candidate starts from a new Board with color entries 0 to 100 copied from
                // the real board, so the trial comCanPut call is made on tmpBoard, not on board.
                tmpBoard = new Board();
                opListTmp.Clear();

                for (int j = 0; j < 101; j++)
                {
                    tmpBoard.color[j] = board.color[j];
                }

                tmpBoard.comCanPut(i);

                // The square is set to "white" after comCanPut, so the trial board shows the
                // computer's disc there.
                tmpBoard.color[i] = "white";

                for (int j = 12; j < 90; j++)
                {
                    if (tmpBoard.youPuttable(j) == true)
                    {
                        opListTmp.Add(j);
                    }
                }

                // For example, if square 34 leaves the opponent 3 replies, then afterTmp[34] is 3.
                afterTmp[i] = opListTmp.Count;
            }
            // Starting at 100 works because at most 78 squares (12 to 89) can ever be counted; >=
            // only lets equal counts through again.
            int min = 100;
            for (int i = 0; i < 90; i++)
            {
                if (safeList.Contains(i) && (min >= afterTmp[i]))
                {
                    min = afterTmp[i];
                }
            }
            // The second scan returns the lowest square holding the minimum, so counts of 2 for
            // both 34 and 45 give 34.
            for (int i = 0; i < 90; i++)
            {
                if (safeList.Contains(i) && afterTmp[i] == min)
                {
                    return i;
                }
            }

           // If 1000 draws find nothing, 0 is returned.
           Random random = new Random();
           // Reached only when safeList is empty, since otherwise the second scan always finds the
           // minimum and returns.
           int put2 = 0;
           int put = 0;
           for (int i = 0; i < 1000; i++)
           {
               put2 = random.Next(1, 100);
               if (board.comCanPut(put2))
               {
                   put = put2;
                   break;
               }
           }
           return put;
           
        }
    }
}
