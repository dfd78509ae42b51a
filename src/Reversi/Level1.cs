/*
 * Chooses the computer's square at random, returning the first number that comCanPut accepts.
 */
using System;

namespace reversi
{
    class Level1 : AI
    {
        public int move(Board board)
        {
            Random random = new Random();
            int put = 0;　　//ボード番号

            for (int i = 0; i < 10000; i ++)
            {
                put = random.Next(1, 100);　//1~99のランダムを返す。
                if (board.comCanPut(put)) //COMが番号置けるとき
                {
                    return put; //戻り値
                }
            }
            // 0 is returned when all 10000 draws are rejected.
            return 0;
        }
    }
}
