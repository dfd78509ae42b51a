using System;
using System.Collections.Generic;

namespace reversi
{
    /// <summary>
    /// Picks a corner first, then the move, among those not next to a corner, that leaves the
    /// opponent the fewest replies.
    /// </summary>
    class Level4 : AI
    {
        public int move(Board board)
        {
            List<int> L = new List<int>();
            List<int> L02 = new List<int>();
            int i;

            // Squares are numbered 12 to 89; the corners checked below are 12, 19, 82 and 89.
            for (i = 12; i < 90; i++)
            {
                if (board.puttable(i) == true)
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
            // Squares next to a corner are dropped, so L02 may be empty if every legal move
            // touches one.
            foreach (int put3 in L)
            {
                switch (put3)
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
                        L02.Add(put3);
                        break;
                }
            }
            
            Board BO001 = null;
            
            List<int> L001 = new List<int>();
            // Indexed by square number; only squares in L02 are scored.
            int[] can = new int[90];

            foreach (int puttableAll in L02)
            {
                BO001 = new Board();
                L001.Clear();

                // Copies all 101 cells so the trial move never touches the real board.
                for (int set = 0; set < 101; set++)
                {
                    BO001.color[set] = board.color[set];
                }

                BO001.comCanPut(puttableAll);

                // The square is set to "white" after comCanPut, so the trial board shows the
                // computer's disc there.
                BO001.color[puttableAll] = "white";

                for (int canPuts = 12; canPuts < 90; canPuts++)
                {
                    if (BO001.youPuttable(canPuts) == true)
                    {
                        L001.Add(canPuts);
                    }
                }

                // For example, if square 34 leaves the opponent 3 replies, then can[34] is 3.
                can[puttableAll] = L001.Count;
            }
            int costMin = 100;
            for (int put6 = 0; put6 < 90; put6++)
            {
                if (L02.Contains(put6) && (costMin >= can[put6]))
                {
                    costMin = can[put6];
                }
            }
            // On a tie, the lowest square number wins.
            for (int min = 0; min < 90; min++)
            {
                if (L02.Contains(min) && can[min] == costMin)
                {
                    return min;
                }
            }

           // If 1000 draws find nothing, 0 is returned.
           Random l3 = new Random();
           int put2 = 0;
           int put = 0;
           for (int i3 = 0; i3 < 1000; i3++)
           {
               put2 = l3.Next(1, 100);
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
