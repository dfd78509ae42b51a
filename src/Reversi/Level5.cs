/*
 * Picks a square for the computer by trying rules in a fixed order and returning from the first
 * one that yields a square. The order is: a legal corner, then the legal non-danger square that
 * leaves the opponent the fewest replies, then a square after which the opponent can reach no
 * corner, then a random square. Each lookahead copies the board into a fresh Board, plays the
 * candidate there as white, and queries youPuttable on that copy.
 */
using System;
using System.Collections.Generic;

namespace reversi
{
    class Level5 : AI
    {
        public int move(Board board)
        {
            //置ける手
            List<int> puttableList = new List<int>();

            // Squares 12 to 89 are scanned in ascending order, so puttableList is sorted and every
            // later first-match step favours the lowest index.
            for (int i = 12; i < 90; i++)
            {
                if (board.puttable(i))
                {
                    puttableList.Add(i);
                }
            }

            //隅に置けるなら置く
            {
                foreach (int i in puttableList)
                {
                    // Because the list is ascending, when both 12 and 89 are legal, 12 is
                    // returned.
                    switch (i)
                    {
                        //隅
                        case 12:
                        case 19:
                        case 82:
                        case 89:
                            return i;
                    }
                }
            }

            //危険地帯を避け、相手の手が最小になる手
            {

                //危険地帯以外の置ける手
                List<int> safeList = new List<int>();

                // The excluded squares are the three neighbours of each corner, rows being ten
                // indices apart. For 12 they are 12+1, 12+10 and 12+11 (13, 22, 23), and for 19
                // they are 19-1, 19+9 and 19+10 (18, 28, 29).
                foreach (int i in puttableList)
                {
                    //危険地帯
                    switch (i)
                    {
                        //危険な位置に動く場合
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
                        //安全地帯
                        default:
                            safeList.Add(i);
                            break;
                    }
                }

                //置ける手を置いた後、次の相手の手が最小になる方法
                Board tmpBoard = null;
                List<int> opListTmp = new List<int>();
                int[] afterTmp = new int[90];

                foreach (int i in safeList)
                {
                    opListTmp.Clear();
                    tmpBoard = new Board();
                    // All 101 entries of color are copied one by one into the new Board's array,
                    // so the trial move below changes only the copy.
                    for (int j = 0; j < 101; ++j)
                    {
                        tmpBoard.color[j] = board.color[j];
                    }

                    //仮の盤での手
                    tmpBoard.comCanPut(i);
                    tmpBoard.color[i] = "white";

                    //仮の盤での相手の打てる手
                    for (int j = 12; j < 90; j++)
                    {
                        if (tmpBoard.youPuttable(j))
                        {
                            opListTmp.Add(j);
                        }
                    }

                    //相手の打てる手の数
                    afterTmp[i] = opListTmp.Count;
                }

                // min starts at 100, above any reply count the scan can produce, so after this
                // loop it holds the smallest count among safe squares.
                int min = 100;
                for (int i = 0; i < 90; ++i)
                {
                    // Only the safe squares in safeList are candidates. If there are none, no square
                    // is returned here.
                    if (safeList.Contains(i) && min >= afterTmp[i])
                    {
                        min = afterTmp[i];
                    }
                }

                // The second pass returns the lowest index with that count. With afterTmp[34] = 3,
                // afterTmp[45] = 3 and afterTmp[56] = 5, min is 3 and 34 is returned.
                for (int i = 0; i < 90; ++i)
                {
                    if (safeList.Contains(i) && afterTmp[i] == min)
                    {
                        return i;
                    }
                }

            }

            //隅に置けないようにする
            {
                Board tmpBoard = null;
                // Reached only when safeList is empty. This scans every legal square, dangerous
                // ones included, and returns the first one after which youPuttable is false for
                // all four corners.
                foreach (int i in puttableList)
                {
                    tmpBoard = new Board();
                    for (int j = 0; j < 101; ++j)
                    {
                        tmpBoard.color[j] = board.color[j];
                    }

                    tmpBoard.comCanPut(i);
                    tmpBoard.color[i] = "white";

                    if (!tmpBoard.youPuttable(12) && !tmpBoard.youPuttable(19) && !tmpBoard.youPuttable(82) && !tmpBoard.youPuttable(89))
                    {
                        return i;
                    }
                }
            }


            //どれにも当てはまらない場合
            {
                //ランダム
                Random random = new Random();//インスタンス作成
                int tmp = 0;
                int ret = 0;
                // Next(1, 90) draws from 1 to 89. Up to 1000 draws are tested with
                // board.comCanPut, and if none passes, ret keeps 0 and 0 is returned.
                for (int i = 0; i < 1000; ++i)
                {
                    tmp = random.Next(1, 90);
                    if (board.comCanPut(tmp))
                    {
                        ret = tmp;
                        break;
                    }
                }
                return ret;
            }
        }
    }
}
