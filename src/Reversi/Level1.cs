using System;

namespace reversi
{
    class Level1 : AI
    {
        public int move(Board board)
        {
            Random l1 = new System.Random();
            int put1 = 0;　　//ボード番号
            int put = 0;

            // Draws up to 10000 squares; returns 0 if none is playable.
            for (int i1 = 0; i1 < 10000; i1 ++)
            {
                put1 = l1.Next(1, 100);　//1~99のランダムを返す。
                if (board.comCanPut(put1)) //COMが番号置けるとき
                {
                    put = put1; //ボード番号を置く
                    return put; //戻り値
                }
            }
            return put;
        }
    }
}
