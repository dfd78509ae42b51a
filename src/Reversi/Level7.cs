/*
 * Chooses the computer's square: an endgame search when exactly 62 stones are counted, otherwise a
 * legal corner, else the safe square leaving the fewest opponent replies, else a corner-denying
 * square, else a random one. The corner-denial step first gathers every legal square after which
 * youPuttable reports no corner. It then prefers one that is not diagonally next to a corner.
 * Lookaheads all run on fresh Board copies with the candidate placed as white.
 */
using System;
using System.Collections.Generic;

namespace reversi
{
    class Level7 : AI
    {
        public int move(Board board)
        {
            //置ける手
            List<int> puttableList = new List<int>();

            // Ascending scan, so candidates are tried from the lowest square upward.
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
                // Each legal square is simulated on its own copy: the white move, then every
                // opponent square found afterwards, applied one after another. The resulting white
                // count is stored in after.
                foreach (int a in puttableList)
                {
                    opList = new List<int>();
                    tmpBoard = new Board();
                    for (int i = 0; i < 101; ++i)
                    {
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

                    // Replies are applied cumulatively on one copy, so each later reply sees the
                    // stones set by earlier ones.
                    foreach (int b in opList)
                    {
                        tmpBoard.canPut(b);
                        tmpBoard.color[b] = "black";
                    }
                    after[a] = tmpBoard.countWhiteNumber();
                }

                // With <=, ties go to the highest index. With after[25] = 31 and after[64] = 31,
                // 64 is returned.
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

                // Excluded squares are the corner neighbours at offsets 1, 10 and 11 from 12 (13,
                // 22, 23) and the mirrored offsets for 19, 82 and 89.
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
                        // Copy is rebuilt per candidate, so each reply count starts from the real
                        // position.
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

                int min = 100;
                for (int i = 0; i < 90; ++i)
                {
                    // Only the safe squares in safeList are candidates. If there are none, min stays
                    // 100 and no return happens, so control falls through to the corner-denial step.
                    if (safeList.Contains(i) && min >= afterTmp[i])
                    {
                        min = afterTmp[i];
                    }
                }

                // Returns the lowest-index safe square with the minimum count. With afterTmp[35] =
                // 1 and afterTmp[53] = 1, 35 is returned.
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
                // Reached only when safeList is empty. tmp collects, in ascending order, every
                // legal square after which youPuttable is false for all four corners.
                List<int> tmp = new List<int>();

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
                        tmp.Add(i);
                    }
                }

                foreach (int i in tmp)
                {
                    // The skipped squares are the diagonal neighbours of the corners: 12+11, 19+9,
                    // 82-9 and 89-11. So with tmp = {23, 45}, 45 is returned.
                    switch (i)
                    {
                        //隅の斜め隣
                        case 23:
                        case 28:
                        case 73:
                        case 78:
                            break;
                        default:
                            return i;
                    }
                }
                //残りは隅の斜め隣のみ
                foreach (int i in tmp)
                {
                    // Here tmp holds only diagonal neighbours, and the lowest one is returned. If
                    // tmp is empty, control falls through to the random step.
                    return i;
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
                    // Draws range from 1 to 89 and are tested with board.comCanPut. If all 1000
                    // draws fail, 0 is returned.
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
