/*
 * Chooses the computer's square through ordered rules: corner, fewest opponent replies among
 * non-danger squares, corner denial, then random. Before these, it checks whether the two colour
 * counts sum to exactly 62. In that case it simulates each legal move followed by every opponent
 * reply found on the copy, and it returns the move leaving the most white stones. Every simulation
 * runs on a fresh Board whose color entries are copied from the passed board, with the candidate
 * placed as white.
 */
using System;
using System.Collections.Generic;

namespace reversi
{
    class Level6 : AI
    {
        public int move(Board board)
        {
            //置ける手
            List<int> puttableList = new List<int>();

            // Ascending scan, so puttableList is sorted and first-match steps below prefer the
            // lowest square.
            for (int i = 12; i < 90; i++)
            {
                if (board.puttable(i))
                {
                    puttableList.Add(i);
                }
            }

            //作業用の変数
            List<int> opList = null;//児手list
            Board tmpBoard = null;//仮のboardクラス
            int[] after = new int[90];//後手

            //ゲーム終盤ならば
            if (board.countBlackNumber() + board.countWhiteNumber() == 62)
            {
                foreach (int a in puttableList)
                {
                    opList = new List<int>();
                    tmpBoard = new Board();
                    for (int i = 0; i < 101; ++i)
                    {
                        // Element-by-element copy of all 101 entries, so the simulated moves are
                        // made only on tmpBoard.
                        tmpBoard.color[i] = board.color[i];
                    }

                    //仮の盤での手
                    tmpBoard.comCanPut(a);
                    tmpBoard.color[a] = "white";

                    //仮の盤での相手の打てる手
                    for (int i = 12; i < 90; i++)
                    {
                        if (tmpBoard.youPuttable(i))
                        {
                            opList.Add(i);
                        }
                    }

                    // Every opponent square found above is applied in turn on the same copy, so
                    // later replies act on the board as changed by earlier ones. after[a] then
                    // holds the white count at the end of that sequence.
                    foreach (int b in opList)
                    {
                        tmpBoard.canPut(b);
                        tmpBoard.color[b] = "black";
                    }
                    after[a] = tmpBoard.countWhiteNumber();
                }

                // Using <= lets a later index with an equal count replace an earlier one, so ties
                // go to the highest square. With after[40] = 30 and after[77] = 30, 77 is
                // returned.
                int max = -1;
                int maxI = -1;
                for (int i = 0; i < 90; ++i)
                {
                    if (max <= after[i])
                    {
                        max = after[i];
                        maxI = i;
                    }
                }
                return maxI;
            }

            //隅に置けるなら置く
            {
                foreach (int i in puttableList)
                {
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

                // Excluded squares are the three neighbours of each corner. For 12 these are 13,
                // 22 and 23, and for 89 they are 78, 79 and 88.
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
                List<int> opListTmp = new List<int>();
                int[] afterTmp = new int[90];

                foreach (int i in safeList)
                {
                    opListTmp.Clear();
                    tmpBoard = new Board();
                    for (int j = 0; j < 101; ++j)
                    {
                        // Fresh copy per candidate, so each reply count is measured from the same
                        // starting position.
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

                // min starts above any possible count and ends as the smallest reply count among
                // safe squares.
                int min = 100;
                for (int i = 0; i < 90; ++i)
                {
                    // Only the safe squares in safeList are candidates. If there are none, min stays
                    // 100 and the code moves on to the next step.
                    if (safeList.Contains(i) && min >= afterTmp[i])
                    {
                        min = afterTmp[i];
                    }
                }

                // Returns the lowest-index safe square with the minimum count. With afterTmp[33] =
                // 2 and afterTmp[66] = 2, 33 is chosen.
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
                // Reached only when safeList is empty. Returns the first legal square after which
                // youPuttable is false for all four corners.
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
                for (int i = 0; i < 1000; ++i)
                {
                    // Draws range from 1 to 89. After 1000 failed tests with board.comCanPut, ret
                    // stays 0 and 0 is returned.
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
