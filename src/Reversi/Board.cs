/*
 * Holds one reversi position as an 8 by 8 area inside a 101-slot array of color strings, where the
 * playable squares sit inside a one-slot "grey" frame. The frame means every step from a playable
 * square hits grey before it could leave the array. A setup method has to run first; until then
 * every slot is null, and every placement check returns false because null is not "green". canPut
 * and comCanPut test a square for black and for white, and they flip the captured stones in the
 * same pass. puttable and youPuttable run the same tests for white and black but change nothing.
 * turnOther writes black onto one square, and the two counters tally stones by scanning slots 12
 * to 89.
 */
namespace reversi
{
	/// <summary>
	/// 盤面
	/// </summary>
	class Board
	{
		/// <summary>
		/// 論理盤面
		/// 101マス
		/// </summary>
		public string [] color;

		/// <summary>
		/// 配列初期化
		/// </summary>
		public Board()
		{
			// Neither setup method writes slot 0, so it stays null. Slots 1 to 100 are read in
			// rows of ten. For interior row r from 1 to 8, the playable squares are 10r+2 to
			// 10r+9, and 10r+1 and 10r+10 are frame slots. One step left, right, up or down is -1,
			// +1, -10 or +10, and the diagonals are -11, -9, +9 and +11.
			this.color = new string [101];
		}

		/// <summary>
		/// 定石1
		/// </summary>
		public void shokika()
		{
			// Paints every slot from 1 to 100 green first, and the stones and frame below then
			// overwrite their own slots. The 36 frame slots turn grey and four hold stones, which
			// leaves 60 green empty squares out of the 64 playable ones.
			for (int a = 1; a < 101; a++)
			{
				this.color [a] = "green";
			}

			// Places the starting 2x2 block in the center of the 8x8 area: 45 and 46 are the
			// fourth and fifth squares of row 4, and 55 and 56 are the same squares of row 5. In
			// this setup white holds the 45-56 diagonal and black the 46-55 diagonal, so each side
			// starts with two stones.
			this.color [45] = "white";
			this.color [46] = "black";
			this.color [55] = "black";
			this.color [56] = "white";

			// Grey marks the frame, 36 slots in all: 1 to 11 across the top, the pairs 20/21
			// through 80/81 down the sides, and 90 to 100 along the bottom. Every ray from a
			// playable square reaches one of these slots before it could leave 1 to 100. Because
			// grey is neither "white" nor "black", each direction walk stops there instead of
			// reading outside the array.
			this.color [1] = "grey";
			this.color [2] = "grey";
			this.color [3] = "grey";
			this.color [4] = "grey";
			this.color [5] = "grey";
			this.color [6] = "grey";
			this.color [7] = "grey";
			this.color [8] = "grey";
			this.color [9] = "grey";
			this.color [10] = "grey";
			this.color [11] = "grey";
			// Each pair such as 20 and 21 is the right edge of one row and the left edge of the
			// next. One grey slot per side is enough because +1 from 19 lands on 20 and -1 from 22
			// lands on 21, and both are grey.
			this.color [20] = "grey";
			this.color [21] = "grey";
			this.color [30] = "grey";
			this.color [31] = "grey";
			this.color [40] = "grey";
			this.color [41] = "grey";
			this.color [50] = "grey";
			this.color [51] = "grey";
			this.color [60] = "grey";
			this.color [61] = "grey";
			this.color [70] = "grey";
			this.color [71] = "grey";
			this.color [80] = "grey";
			this.color [81] = "grey";
			// 90 closes row 8 on the right. 91 to 100 form the bottom edge that +9, +10 and +11
			// steps from row 8 run into; for example, 89 + 11 = 100 and 82 + 9 = 91.
			this.color [90] = "grey";
			this.color [91] = "grey";
			this.color [92] = "grey";
			this.color [93] = "grey";
			this.color [94] = "grey";
			this.color [95] = "grey";
			this.color [96] = "grey";
			this.color [97] = "grey";
			this.color [98] = "grey";
			this.color [99] = "grey";
			this.color [100] = "grey";
		}

		/// <summary>
		/// 定石2
		/// </summary>
		public void shokika2()
		{
			// Same fill and frame as shokika; only the colors of the four center stones are
			// swapped.
			for (int a = 1; a < 101; a++)
			{
				this.color [a] = "green";
			}

			// Here black holds the 45-56 diagonal and white the 46-55 one, so both counters still
			// return 2 right after setup.
			this.color [45] = "black";
			this.color [46] = "white";
			this.color [55] = "white";
			this.color [56] = "black";

			// The frame list matches shokika slot for slot, so the direction checks rely on the
			// same bounds whichever setup was used.
			this.color [1] = "grey";
			this.color [2] = "grey";
			this.color [3] = "grey";
			this.color [4] = "grey";
			this.color [5] = "grey";
			this.color [6] = "grey";
			this.color [7] = "grey";
			this.color [8] = "grey";
			this.color [9] = "grey";
			this.color [10] = "grey";
			this.color [11] = "grey";
			this.color [20] = "grey";
			this.color [21] = "grey";
			this.color [30] = "grey";
			this.color [31] = "grey";
			this.color [40] = "grey";
			this.color [41] = "grey";
			this.color [50] = "grey";
			this.color [51] = "grey";
			this.color [60] = "grey";
			this.color [61] = "grey";
			this.color [70] = "grey";
			this.color [71] = "grey";
			this.color [80] = "grey";
			this.color [81] = "grey";
			this.color [90] = "grey";
			this.color [91] = "grey";
			this.color [92] = "grey";
			this.color [93] = "grey";
			this.color [94] = "grey";
			this.color [95] = "grey";
			this.color [96] = "grey";
			this.color [97] = "grey";
			this.color [98] = "grey";
			this.color [99] = "grey";
			this.color [100] = "grey";
		}

		/// <summary>
		/// プレイヤー：指定マスへの着手
		/// </summary>
		/// <param name="x">指定マス番号</param>
		/// <returns>着手判定　true＝置ける　false＝置けない</returns>
		public bool canPut(int x)
		{
			// Starts false and turns true as soon as any of the eight directions captures at least
			// one white stone. Directions after a capture are still examined, so one call can flip
			// stones along several lines at once.
			bool putjudge = false;

			// Only a green square can take a stone. A stone, a grey frame slot or the never-set
			// slot 0 (null) makes the call return false with the board unchanged. An index outside
			// 0 to 100 throws IndexOutOfRangeException before this test can decide.
			if (this.color [x] != "green")
			{
				return putjudge;
			}

			// 右下
			if (this.color [x + 11] == "white")
			{
				// Each direction is an unrolled walk. The first neighbor must be white. Each
				// further step either finds black, which closes the run and turns every white
				// between x and it black, or finds another white and goes one level deeper. Green
				// or grey anywhere in the run ends the walk with nothing changed.
				if (this.color [x + 22] == "black")
				{
					// 一枚取れる
					this.color [x + 11] = "black";
					// Setting the flag does not leave the method; the remaining directions still
					// run and may add more flips.
					putjudge = true;
				}

				else if (this.color [x + 22] == "white")
				{
					// The run is longer than one only when the second cell is also white. The
					// depth at which a black appears decides how many cells are recolored.
					if (this.color [x + 33] == "black")
					{
						// 二枚取れる
						this.color [x + 11] = "black";
						// Only the white cells between x and the closing black change; the black
						// at x+33 stays as the anchor.
						this.color [x + 22] = "black";
						putjudge = true;
					}

					else if (this.color [x + 33] == "white")
					{
						// Each level repeats the same pattern one cell further out. Within an
						// 8-wide area, a run between a placed stone and its closing stone can hold
						// at most six stones, which is why the nesting ends at six.
						if (this.color [x + 44] == "black")
						{
							// 三枚取れる
							this.color [x + 11] = "black";
							this.color [x + 22] = "black";
							this.color [x + 33] = "black";
							putjudge = true;
						}

						else if (this.color [x + 44] == "white")
						{
							// A black at x+55 closes a run of four. Another white keeps the walk
							// going one more cell.
							if (this.color [x + 55] == "black")
							{
								// 四枚取れる
								this.color [x + 11] = "black";
								this.color [x + 22] = "black";
								this.color [x + 33] = "black";
								this.color [x + 44] = "black";
								putjudge = true;
							}

							else if (this.color [x + 55] == "white")
							{
								// At the last level, x+66 and x+77 are tested in one combined
								// condition. A sixth white followed by black at x+77 captures six;
								// a sixth white followed by anything else captures nothing. x+77
								// is read only after six whites in a row, and those lie on
								// playable squares, so the read stays inside the array.
								if (this.color [x + 66] == "black")
								{
									// 五枚取れる
									this.color [x + 11] = "black";
									this.color [x + 22] = "black";
									this.color [x + 33] = "black";
									this.color [x + 44] = "black";
									this.color [x + 55] = "black";
									putjudge = true;
								}
								else if (this.color [x + 66] == "white" && this.color [x + 77] == "black")
								{
									// 六枚取れる
									this.color [x + 11] = "black";
									this.color [x + 22] = "black";
									this.color [x + 33] = "black";
									this.color [x + 44] = "black";
									this.color [x + 55] = "black";
									this.color [x + 66] = "black";
									putjudge = true;
								}
							}
						}
					}
				}
			}

			// 左上
			if (this.color [x - 11] == "white")
			{
				// Mirror of the +11 walk. Each direction follows its own ray from x, so the eight
				// rays touch disjoint cells, and flips made by one direction never change what a
				// later direction reads. Their order therefore does not affect the result.
				if (this.color [x - 22] == "black")
				{
					// 一枚取れる
					this.color [x - 11] = "black";
					putjudge = true;
				}

				else if (this.color [x - 22] == "white")
				{
					if (this.color [x - 33] == "black")
					{
						// 二枚取れる
						this.color [x - 11] = "black";
						this.color [x - 22] = "black";
						putjudge = true;
					}

					else if (this.color [x - 33] == "white")
					{
						if (this.color [x - 44] == "black")
						{
							// 三枚取れる
							this.color [x - 11] = "black";
							this.color [x - 22] = "black";
							this.color [x - 33] = "black";
							putjudge = true;
						}

						else if (this.color [x - 44] == "white")
						{
							if (this.color [x - 55] == "black")
							{
								// 四枚取れる
								this.color [x - 11] = "black";
								this.color [x - 22] = "black";
								this.color [x - 33] = "black";
								this.color [x - 44] = "black";
								putjudge = true;
							}

							else if (this.color [x - 55] == "white")
							{
								if (this.color [x - 66] == "black")
								{
									// 五枚取れる
									this.color [x - 11] = "black";
									this.color [x - 22] = "black";
									this.color [x - 33] = "black";
									this.color [x - 44] = "black";
									this.color [x - 55] = "black";
									putjudge = true;
								}
								else if (this.color [x - 66] == "white" && this.color [x - 77] == "black")
								{
									// 六枚取れる
									this.color [x - 11] = "black";
									this.color [x - 22] = "black";
									this.color [x - 33] = "black";
									this.color [x - 44] = "black";
									this.color [x - 55] = "black";
									this.color [x - 66] = "black";
									putjudge = true;
								}
							}
						}
					}
				}
			}

			//右上
			if (this.color [x - 9] == "white")
			{
				// -9 moves up one row and right one column. From 45 the cells are 36, 27 and 18,
				// and then the top-edge slot 9, where any walk ends.
				if (this.color [x - 18] == "black")
				{
					// 一枚取れる
					this.color [x - 9] = "black";
					putjudge = true;
				}

				else if (this.color [x - 18] == "white")
				{
					if (this.color [x - 27] == "black")
					{
						// 二枚取れる
						this.color [x - 9] = "black";
						this.color [x - 18] = "black";
						putjudge = true;
					}

					else if (this.color [x - 27] == "white")
					{
						if (this.color [x - 36] == "black")
						{
							// 三枚取れる
							this.color [x - 9] = "black";
							this.color [x - 18] = "black";
							this.color [x - 27] = "black";
							putjudge = true;
						}

						else if (this.color [x - 36] == "white")
						{
							if (this.color [x - 45] == "black")
							{
								// 四枚取れる
								this.color [x - 9] = "black";
								this.color [x - 18] = "black";
								this.color [x - 27] = "black";
								this.color [x - 36] = "black";
								putjudge = true;
							}

							else if (this.color [x - 45] == "white")
							{
								if (this.color [x - 54] == "black")
								{
									// 五枚取れる
									this.color [x - 9] = "black";
									this.color [x - 18] = "black";
									this.color [x - 27] = "black";
									this.color [x - 36] = "black";
									this.color [x - 45] = "black";
									putjudge = true;
								}
								else if (this.color [x - 54] == "white" && this.color [x - 63] == "black")
								{
									// 六枚取れる
									this.color [x - 9] = "black";
									this.color [x - 18] = "black";
									this.color [x - 27] = "black";
									this.color [x - 36] = "black";
									this.color [x - 45] = "black";
									this.color [x - 54] = "black";
									putjudge = true;
								}
							}
						}
					}
				}
			}

			//左下
			if (this.color [x + 9] == "white")
			{
				// +9 moves down one row and left one column. A ray that reaches the first column
				// continues into a left-edge frame slot; for example, 72 + 9 = 81, which is grey.
				if (this.color [x + 18] == "black")
				{
					// 一枚取れる
					this.color [x + 9] = "black";
					putjudge = true;
				}

				else if (this.color [x + 18] == "white")
				{
					if (this.color [x + 27] == "black")
					{
						// 二枚取れる
						this.color [x + 9] = "black";
						this.color [x + 18] = "black";
						putjudge = true;
					}

					else if (this.color [x + 27] == "white")
					{
						if (this.color [x + 36] == "black")
						{
							// 三枚取れる
							this.color [x + 9] = "black";
							this.color [x + 18] = "black";
							this.color [x + 27] = "black";
							putjudge = true;
						}

						else if (this.color [x + 36] == "white")
						{
							if (this.color [x + 45] == "black")
							{
								// 四枚取れる
								this.color [x + 9] = "black";
								this.color [x + 18] = "black";
								this.color [x + 27] = "black";
								this.color [x + 36] = "black";
								putjudge = true;
							}

							else if (this.color [x + 45] == "white")
							{
								if (this.color [x + 54] == "black")
								{
									// 五枚取れる
									this.color [x + 9] = "black";
									this.color [x + 18] = "black";
									this.color [x + 27] = "black";
									this.color [x + 36] = "black";
									this.color [x + 45] = "black";
									putjudge = true;
								}
								else if (this.color [x + 54] == "white" && this.color [x + 63] == "black")
								{
									// 六枚取れる
									this.color [x + 9] = "black";
									this.color [x + 18] = "black";
									this.color [x + 27] = "black";
									this.color [x + 36] = "black";
									this.color [x + 45] = "black";
									this.color [x + 54] = "black";
									putjudge = true;
								}
							}
						}
					}
				}
			}

			//下
			if (this.color [x + 10] == "white")
			{
				// +10 walks straight down the same column and ends on the bottom edge, 92 to 99,
				// at the latest.
				if (this.color [x + 20] == "black")
				{
					// 一枚取れる
					this.color [x + 10] = "black";
					putjudge = true;
				}

				else if (this.color [x + 20] == "white")
				{
					if (this.color [x + 30] == "black")
					{
						// 二枚取れる
						this.color [x + 10] = "black";
						this.color [x + 20] = "black";
						putjudge = true;
					}

					else if (this.color [x + 30] == "white")
					{
						if (this.color [x + 40] == "black")
						{
							// 三枚取れる
							this.color [x + 10] = "black";
							this.color [x + 20] = "black";
							this.color [x + 30] = "black";
							putjudge = true;
						}

						else if (this.color [x + 40] == "white")
						{
							if (this.color [x + 50] == "black")
							{
								// 四枚取れる
								this.color [x + 10] = "black";
								this.color [x + 20] = "black";
								this.color [x + 30] = "black";
								this.color [x + 40] = "black";
								putjudge = true;
							}

							else if (this.color [x + 50] == "white")
							{
								if (this.color [x + 60] == "black")
								{
									// 五枚取れる
									this.color [x + 10] = "black";
									this.color [x + 20] = "black";
									this.color [x + 30] = "black";
									this.color [x + 40] = "black";
									this.color [x + 50] = "black";
									putjudge = true;
								}
								else if (this.color [x + 60] == "white" && this.color [x + 70] == "black")
								{
									// 六枚取れる
									this.color [x + 10] = "black";
									this.color [x + 20] = "black";
									this.color [x + 30] = "black";
									this.color [x + 40] = "black";
									this.color [x + 50] = "black";
									this.color [x + 60] = "black";
									putjudge = true;
								}
							}
						}
					}
				}
			}

			//上
			if (this.color [x - 10] == "white")
			{
				// -10 walks straight up and ends on the top edge, 2 to 9, at the latest.
				if (this.color [x - 20] == "black")
				{
					// 一枚取れる
					this.color [x - 10] = "black";
					putjudge = true;
				}

				else if (this.color [x - 20] == "white")
				{
					if (this.color [x - 30] == "black")
					{
						// 二枚取れる
						this.color [x - 10] = "black";
						this.color [x - 20] = "black";
						putjudge = true;
					}

					else if (this.color [x - 30] == "white")
					{
						if (this.color [x - 40] == "black")
						{
							// 三枚取れる
							this.color [x - 10] = "black";
							this.color [x - 20] = "black";
							this.color [x - 30] = "black";
							putjudge = true;
						}

						else if (this.color [x - 40] == "white")
						{
							if (this.color [x - 50] == "black")
							{
								// 四枚取れる
								this.color [x - 10] = "black";
								this.color [x - 20] = "black";
								this.color [x - 30] = "black";
								this.color [x - 40] = "black";
								putjudge = true;
							}

							else if (this.color [x - 50] == "white")
							{
								if (this.color [x - 60] == "black")
								{
									// 五枚取れる
									this.color [x - 10] = "black";
									this.color [x - 20] = "black";
									this.color [x - 30] = "black";
									this.color [x - 40] = "black";
									this.color [x - 50] = "black";
									putjudge = true;
								}
								else if (this.color [x - 60] == "white" && this.color [x - 70] == "black")
								{
									// 六枚取れる
									this.color [x - 10] = "black";
									this.color [x - 20] = "black";
									this.color [x - 30] = "black";
									this.color [x - 40] = "black";
									this.color [x - 50] = "black";
									this.color [x - 60] = "black";
									putjudge = true;
								}
							}
						}
					}
				}
			}

			//左
			if (this.color [x - 1] == "white")
			{
				// -1 walks left along the row. From the first playable square of a row, such as
				// 42, the first step lands on grey 41, so this direction is skipped.
				if (this.color [x - 2] == "black")
				{
					// 一枚取れる
					this.color [x - 1] = "black";
					putjudge = true;
				}

				else if (this.color [x - 2] == "white")
				{
					if (this.color [x - 3] == "black")
					{
						// 二枚取れる
						this.color [x - 1] = "black";
						this.color [x - 2] = "black";
						putjudge = true;
					}

					else if (this.color [x - 3] == "white")
					{
						if (this.color [x - 4] == "black")
						{
							// 三枚取れる
							this.color [x - 1] = "black";
							this.color [x - 2] = "black";
							this.color [x - 3] = "black";
							putjudge = true;
						}

						else if (this.color [x - 4] == "white")
						{
							if (this.color [x - 5] == "black")
							{
								// 四枚取れる
								this.color [x - 1] = "black";
								this.color [x - 2] = "black";
								this.color [x - 3] = "black";
								this.color [x - 4] = "black";
								putjudge = true;
							}

							else if (this.color [x - 5] == "white")
							{
								if (this.color [x - 6] == "black")
								{
									// 五枚取れる
									this.color [x - 1] = "black";
									this.color [x - 2] = "black";
									this.color [x - 3] = "black";
									this.color [x - 4] = "black";
									this.color [x - 5] = "black";
									putjudge = true;
								}
								else if (this.color [x - 6] == "white" && this.color [x - 7] == "black")
								{
									// 六枚取れる
									this.color [x - 1] = "black";
									this.color [x - 2] = "black";
									this.color [x - 3] = "black";
									this.color [x - 4] = "black";
									this.color [x - 5] = "black";
									this.color [x - 6] = "black";
									putjudge = true;
								}
							}
						}
					}
				}
			}

			//右
			if (this.color [x + 1] == "white")
			{
				// Example after shokika: canPut(44) finds 45 white at +1 and 46 black at +2, so 45
				// turns black and the call returns true. The other directions around 44 start on
				// green or, at +11, on the black 55, so they change nothing.
				if (this.color [x + 2] == "black")
				{
					// 一枚取れる
					this.color [x + 1] = "black";
					putjudge = true;
				}

				else if (this.color [x + 2] == "white")
				{
					if (this.color [x + 3] == "black")
					{
						// 二枚取れる
						this.color [x + 1] = "black";
						this.color [x + 2] = "black";
						putjudge = true;
					}

					else if (this.color [x + 3] == "white")
					{
						if (this.color [x + 4] == "black")
						{
							// 三枚取れる
							this.color [x + 1] = "black";
							this.color [x + 2] = "black";
							this.color [x + 3] = "black";
							putjudge = true;
						}

						else if (this.color [x + 4] == "white")
						{
							if (this.color [x + 5] == "black")
							{
								// 四枚取れる
								this.color [x + 1] = "black";
								this.color [x + 2] = "black";
								this.color [x + 3] = "black";
								this.color [x + 4] = "black";
								putjudge = true;
							}

							else if (this.color [x + 5] == "white")
							{
								if (this.color [x + 6] == "black")
								{
									// 五枚取れる
									this.color [x + 1] = "black";
									this.color [x + 2] = "black";
									this.color [x + 3] = "black";
									this.color [x + 4] = "black";
									this.color [x + 5] = "black";
									putjudge = true;
								}
								else if (this.color [x + 6] == "white" && this.color [x + 7] == "black")
								{
									// 六枚取れる
									this.color [x + 1] = "black";
									this.color [x + 2] = "black";
									this.color [x + 3] = "black";
									this.color [x + 4] = "black";
									this.color [x + 5] = "black";
									this.color [x + 6] = "black";
									putjudge = true;
								}
							}
						}
					}
				}
			}

			// The result tells whether at least one stone was flipped. Square x itself keeps its
			// green value. turnOther is the method in this class that writes black onto a chosen
			// square.
			return putjudge;
		}

		/// <summary>
		/// コンピューター：指定マスへの着手
		/// </summary>
		/// <param name="x">指定マス番号</param>
		/// <returns>着手判定　true＝置ける　false＝置けない</returns>
		public bool comCanPut(int x)
		{
			// Same walk as canPut with the colors exchanged. Runs of black closed by white turn
			// white, and the flag records whether any direction captured.
			bool putjudge = false;

			// Same guard as canPut: a null slot 0, a grey frame slot or any stone returns false
			// with the board unchanged.
			if (this.color [x] != "green")
			{
				return putjudge;
			}

			// 右下
			if (this.color [x + 11] == "black")
			{
				// One black followed by a white flips that single stone. Green or grey at x+22
				// leaves this direction untouched; for example, after shokika, comCanPut(44) meets
				// black 55 at +11 but green 66 beyond it.
				if (this.color [x + 22] == "white")
				{
					// 一枚取れる
					this.color [x + 11] = "white";
					// The flag stays true for the rest of the call even if later directions find
					// nothing.
					putjudge = true;
				}

				else if (this.color [x + 22] == "black")
				{
					// Deeper levels accept only an unbroken black run. The first cell that is
					// neither black nor white ends the walk without flipping.
					if (this.color [x + 33] == "white")
					{
						// 二枚取れる
						this.color [x + 11] = "white";
						this.color [x + 22] = "white";
						putjudge = true;
					}

					else if (this.color [x + 33] == "black")
					{
						if (this.color [x + 44] == "white")
						{
							// 三枚取れる
							this.color [x + 11] = "white";
							this.color [x + 22] = "white";
							this.color [x + 33] = "white";
							putjudge = true;
						}

						else if (this.color [x + 44] == "black")
						{
							if (this.color [x + 55] == "white")
							{
								// 四枚取れる
								this.color [x + 11] = "white";
								this.color [x + 22] = "white";
								this.color [x + 33] = "white";
								this.color [x + 44] = "white";
								putjudge = true;
							}

							else if (this.color [x + 55] == "black")
							{
								// The last level captures six blacks when x+66 is black and x+77
								// is white. x+77 is read only after six blacks on playable
								// squares, so the read stays inside the array.
								if (this.color [x + 66] == "white")
								{
									// 五枚取れる
									this.color [x + 11] = "white";
									this.color [x + 22] = "white";
									this.color [x + 33] = "white";
									this.color [x + 44] = "white";
									this.color [x + 55] = "white";
									putjudge = true;
								}
								else if (this.color [x + 66] == "black" && this.color [x + 77] == "white")
								{
									// 六枚取れる
									this.color [x + 11] = "white";
									this.color [x + 22] = "white";
									this.color [x + 33] = "white";
									this.color [x + 44] = "white";
									this.color [x + 55] = "white";
									this.color [x + 66] = "white";
									putjudge = true;
								}
							}
						}
					}
				}
			}

			// 左上
			if (this.color [x - 11] == "black")
			{
				// As in canPut, this ray shares no cells with the others, so stones already turned
				// white elsewhere in this call cannot alter what is inspected here.
				if (this.color [x - 22] == "white")
				{
					// 一枚取れる
					this.color [x - 11] = "white";
					putjudge = true;
				}

				else if (this.color [x - 22] == "black")
				{
					if (this.color [x - 33] == "white")
					{
						// 二枚取れる
						this.color [x - 11] = "white";
						this.color [x - 22] = "white";
						putjudge = true;
					}

					else if (this.color [x - 33] == "black")
					{
						if (this.color [x - 44] == "white")
						{
							// 三枚取れる
							this.color [x - 11] = "white";
							this.color [x - 22] = "white";
							this.color [x - 33] = "white";
							putjudge = true;
						}

						else if (this.color [x - 44] == "black")
						{
							if (this.color [x - 55] == "white")
							{
								// 四枚取れる
								this.color [x - 11] = "white";
								this.color [x - 22] = "white";
								this.color [x - 33] = "white";
								this.color [x - 44] = "white";
								putjudge = true;
							}

							else if (this.color [x - 55] == "black")
							{
								if (this.color [x - 66] == "white")
								{
									// 五枚取れる
									this.color [x - 11] = "white";
									this.color [x - 22] = "white";
									this.color [x - 33] = "white";
									this.color [x - 44] = "white";
									this.color [x - 55] = "white";
									putjudge = true;
								}
								else if (this.color [x - 66] == "black" && this.color [x - 77] == "white")
								{
									// 六枚取れる
									this.color [x - 11] = "white";
									this.color [x - 22] = "white";
									this.color [x - 33] = "white";
									this.color [x - 44] = "white";
									this.color [x - 55] = "white";
									this.color [x - 66] = "white";
									putjudge = true;
								}
							}
						}
					}
				}
			}

			//右上
			if (this.color [x - 9] == "black")
			{
				// -9 goes up and to the right. From a square in row 1 the first step lands on the
				// top edge, so nothing is examined further.
				if (this.color [x - 18] == "white")
				{
					// 一枚取れる
					this.color [x - 9] = "white";
					putjudge = true;
				}

				else if (this.color [x - 18] == "black")
				{
					if (this.color [x - 27] == "white")
					{
						// 二枚取れる
						this.color [x - 9] = "white";
						this.color [x - 18] = "white";
						putjudge = true;
					}

					else if (this.color [x - 27] == "black")
					{
						if (this.color [x - 36] == "white")
						{
							// 三枚取れる
							this.color [x - 9] = "white";
							this.color [x - 18] = "white";
							this.color [x - 27] = "white";
							putjudge = true;
						}

						else if (this.color [x - 36] == "black")
						{
							if (this.color [x - 45] == "white")
							{
								// 四枚取れる
								this.color [x - 9] = "white";
								this.color [x - 18] = "white";
								this.color [x - 27] = "white";
								this.color [x - 36] = "white";
								putjudge = true;
							}

							else if (this.color [x - 45] == "black")
							{
								if (this.color [x - 54] == "white")
								{
									// 五枚取れる
									this.color [x - 9] = "white";
									this.color [x - 18] = "white";
									this.color [x - 27] = "white";
									this.color [x - 36] = "white";
									this.color [x - 45] = "white";
									putjudge = true;
								}
								else if (this.color [x - 54] == "black" && this.color [x - 63] == "white")
								{
									// 六枚取れる
									this.color [x - 9] = "white";
									this.color [x - 18] = "white";
									this.color [x - 27] = "white";
									this.color [x - 36] = "white";
									this.color [x - 45] = "white";
									this.color [x - 54] = "white";
									putjudge = true;
								}
							}
						}
					}
				}
			}

			//左下
			if (this.color [x + 9] == "black")
			{
				// +9 goes down and to the left, and it ends on the left frame column or the bottom
				// edge.
				if (this.color [x + 18] == "white")
				{
					// 一枚取れる
					this.color [x + 9] = "white";
					putjudge = true;
				}

				else if (this.color [x + 18] == "black")
				{
					if (this.color [x + 27] == "white")
					{
						// 二枚取れる
						this.color [x + 9] = "white";
						this.color [x + 18] = "white";
						putjudge = true;
					}

					else if (this.color [x + 27] == "black")
					{
						if (this.color [x + 36] == "white")
						{
							// 三枚取れる
							this.color [x + 9] = "white";
							this.color [x + 18] = "white";
							this.color [x + 27] = "white";
							putjudge = true;
						}

						else if (this.color [x + 36] == "black")
						{
							if (this.color [x + 45] == "white")
							{
								// 四枚取れる
								this.color [x + 9] = "white";
								this.color [x + 18] = "white";
								this.color [x + 27] = "white";
								this.color [x + 36] = "white";
								putjudge = true;
							}

							else if (this.color [x + 45] == "black")
							{
								if (this.color [x + 54] == "white")
								{
									// 五枚取れる
									this.color [x + 9] = "white";
									this.color [x + 18] = "white";
									this.color [x + 27] = "white";
									this.color [x + 36] = "white";
									this.color [x + 45] = "white";
									putjudge = true;
								}
								else if (this.color [x + 54] == "black" && this.color [x + 63] == "white")
								{
									// 六枚取れる
									this.color [x + 9] = "white";
									this.color [x + 18] = "white";
									this.color [x + 27] = "white";
									this.color [x + 36] = "white";
									this.color [x + 45] = "white";
									this.color [x + 54] = "white";
									putjudge = true;
								}
							}
						}
					}
				}
			}

			//下
			if (this.color [x + 10] == "black")
			{
				// +10 follows the column downward until a non-black cell decides the outcome.
				if (this.color [x + 20] == "white")
				{
					// 一枚取れる
					this.color [x + 10] = "white";
					putjudge = true;
				}

				else if (this.color [x + 20] == "black")
				{
					if (this.color [x + 30] == "white")
					{
						// 二枚取れる
						this.color [x + 10] = "white";
						this.color [x + 20] = "white";
						putjudge = true;
					}

					else if (this.color [x + 30] == "black")
					{
						if (this.color [x + 40] == "white")
						{
							// 三枚取れる
							this.color [x + 10] = "white";
							this.color [x + 20] = "white";
							this.color [x + 30] = "white";
							putjudge = true;
						}

						else if (this.color [x + 40] == "black")
						{
							if (this.color [x + 50] == "white")
							{
								// 四枚取れる
								this.color [x + 10] = "white";
								this.color [x + 20] = "white";
								this.color [x + 30] = "white";
								this.color [x + 40] = "white";
								putjudge = true;
							}

							else if (this.color [x + 50] == "black")
							{
								if (this.color [x + 60] == "white")
								{
									// 五枚取れる
									this.color [x + 10] = "white";
									this.color [x + 20] = "white";
									this.color [x + 30] = "white";
									this.color [x + 40] = "white";
									this.color [x + 50] = "white";
									putjudge = true;
								}
								else if (this.color [x + 60] == "black" && this.color [x + 70] == "white")
								{
									// 六枚取れる
									this.color [x + 10] = "white";
									this.color [x + 20] = "white";
									this.color [x + 30] = "white";
									this.color [x + 40] = "white";
									this.color [x + 50] = "white";
									this.color [x + 60] = "white";
									putjudge = true;
								}
							}
						}
					}
				}
			}

			//上
			if (this.color [x - 10] == "black")
			{
				// -10 follows the column upward, and it is bounded by the top edge 2 to 9.
				if (this.color [x - 20] == "white")
				{
					// 一枚取れる
					this.color [x - 10] = "white";
					putjudge = true;
				}

				else if (this.color [x - 20] == "black")
				{
					if (this.color [x - 30] == "white")
					{
						// 二枚取れる
						this.color [x - 10] = "white";
						this.color [x - 20] = "white";
						putjudge = true;
					}

					else if (this.color [x - 30] == "black")
					{
						if (this.color [x - 40] == "white")
						{
							// 三枚取れる
							this.color [x - 10] = "white";
							this.color [x - 20] = "white";
							this.color [x - 30] = "white";
							putjudge = true;
						}

						else if (this.color [x - 40] == "black")
						{
							if (this.color [x - 50] == "white")
							{
								// 四枚取れる
								this.color [x - 10] = "white";
								this.color [x - 20] = "white";
								this.color [x - 30] = "white";
								this.color [x - 40] = "white";
								putjudge = true;
							}

							else if (this.color [x - 50] == "black")
							{
								if (this.color [x - 60] == "white")
								{
									// 五枚取れる
									this.color [x - 10] = "white";
									this.color [x - 20] = "white";
									this.color [x - 30] = "white";
									this.color [x - 40] = "white";
									this.color [x - 50] = "white";
									putjudge = true;
								}
								else if (this.color [x - 60] == "black" && this.color [x - 70] == "white")
								{
									// 六枚取れる
									this.color [x - 10] = "white";
									this.color [x - 20] = "white";
									this.color [x - 30] = "white";
									this.color [x - 40] = "white";
									this.color [x - 50] = "white";
									this.color [x - 60] = "white";
									putjudge = true;
								}
							}
						}
					}
				}
			}

			//左
			if (this.color [x - 1] == "black")
			{
				// Example after shokika: comCanPut(47) finds 46 black and 45 white on the -1 side,
				// so 46 becomes white and the call returns true. Its other neighbors are green or,
				// at +9, the white 56, so nothing else changes.
				if (this.color [x - 2] == "white")
				{
					// 一枚取れる
					this.color [x - 1] = "white";
					putjudge = true;
				}

				else if (this.color [x - 2] == "black")
				{
					if (this.color [x - 3] == "white")
					{
						// 二枚取れる
						this.color [x - 1] = "white";
						this.color [x - 2] = "white";
						putjudge = true;
					}

					else if (this.color [x - 3] == "black")
					{
						if (this.color [x - 4] == "white")
						{
							// 三枚取れる
							this.color [x - 1] = "white";
							this.color [x - 2] = "white";
							this.color [x - 3] = "white";
							putjudge = true;
						}

						else if (this.color [x - 4] == "black")
						{
							if (this.color [x - 5] == "white")
							{
								// 四枚取れる
								this.color [x - 1] = "white";
								this.color [x - 2] = "white";
								this.color [x - 3] = "white";
								this.color [x - 4] = "white";
								putjudge = true;
							}

							else if (this.color [x - 5] == "black")
							{
								if (this.color [x - 6] == "white")
								{
									// 五枚取れる
									this.color [x - 1] = "white";
									this.color [x - 2] = "white";
									this.color [x - 3] = "white";
									this.color [x - 4] = "white";
									this.color [x - 5] = "white";
									putjudge = true;
								}
								else if (this.color [x - 6] == "black" && this.color [x - 7] == "white")
								{
									// 六枚取れる
									this.color [x - 1] = "white";
									this.color [x - 2] = "white";
									this.color [x - 3] = "white";
									this.color [x - 4] = "white";
									this.color [x - 5] = "white";
									this.color [x - 6] = "white";
									putjudge = true;
								}
							}
						}
					}
				}
			}

			//右
			if (this.color [x + 1] == "black")
			{
				// +1 runs to the right-hand frame slot of the row at most; for example, from 49
				// the first step reaches grey 50.
				if (this.color [x + 2] == "white")
				{
					// 一枚取れる
					this.color [x + 1] = "white";
					putjudge = true;
				}

				else if (this.color [x + 2] == "black")
				{
					if (this.color [x + 3] == "white")
					{
						// 二枚取れる
						this.color [x + 1] = "white";
						this.color [x + 2] = "white";
						putjudge = true;
					}

					else if (this.color [x + 3] == "black")
					{
						if (this.color [x + 4] == "white")
						{
							// 三枚取れる
							this.color [x + 1] = "white";
							this.color [x + 2] = "white";
							this.color [x + 3] = "white";
							putjudge = true;
						}

						else if (this.color [x + 4] == "black")
						{
							if (this.color [x + 5] == "white")
							{
								// 四枚取れる
								this.color [x + 1] = "white";
								this.color [x + 2] = "white";
								this.color [x + 3] = "white";
								this.color [x + 4] = "white";
								putjudge = true;
							}

							else if (this.color [x + 5] == "black")
							{
								if (this.color [x + 6] == "white")
								{
									// 五枚取れる
									this.color [x + 1] = "white";
									this.color [x + 2] = "white";
									this.color [x + 3] = "white";
									this.color [x + 4] = "white";
									this.color [x + 5] = "white";
									putjudge = true;
								}
								else if (this.color [x + 6] == "black" && this.color [x + 7] == "white")
								{
									// 六枚取れる
									this.color [x + 1] = "white";
									this.color [x + 2] = "white";
									this.color [x + 3] = "white";
									this.color [x + 4] = "white";
									this.color [x + 5] = "white";
									this.color [x + 6] = "white";
									putjudge = true;
								}
							}
						}
					}
				}
			}

			// True only if some black stone was turned white. Like canPut, the square x keeps its
			// green value, and only the captured stones change.
			return putjudge;
		}

		/// <summary>
		/// 場所チェック関数
		/// </summary>
		/// <param name="x">マス番号</param>
		/// <returns>着手可能であればtrue。そうでなければfalse</returns>
		public bool puttable(int x)
		{
			// Read-only version of comCanPut's test. The same black-run-closed-by-white patterns
			// set the flag, but no slot is written, so any square can be probed without disturbing
			// the board.
			bool putjudge = false;

			// Non-green squares, including null slot 0 and the frame, are rejected before any
			// neighbor is read.
			if (this.color [x] != "green")
			{
				return putjudge;
			}

			// 右下
			if (this.color [x + 11] == "black")
			{
				// Reaching a closing white is all that matters here, because nothing is flipped.
				// Checking still continues through all eight directions after a hit, which costs
				// only reads.
				if (this.color [x + 22] == "white")
				{
					// 一枚取れる
					putjudge = true;
				}

				else if (this.color [x + 22] == "black")
				{
					// Two blacks then a white qualify just as one does; only the shape of the run
					// matters, not its length.
					if (this.color [x + 33] == "white")
					{
						// 二枚取れる
						putjudge = true;
					}

					else if (this.color [x + 33] == "black")
					{
						if (this.color [x + 44] == "white")
						{
							// 三枚取れる
							putjudge = true;
						}

						else if (this.color [x + 44] == "black")
						{
							if (this.color [x + 55] == "white")
							{
								// 四枚取れる
								putjudge = true;
							}

							else if (this.color [x + 55] == "black")
							{
								// At the deepest level, a sixth black followed by white at x+77
								// still qualifies. If anything else follows the sixth black, the
								// direction fails.
								if (this.color [x + 66] == "white")
								{
									// 五枚取れる
									putjudge = true;
								}
								else if (this.color [x + 66] == "black" && this.color [x + 77] == "white")
								{
									// 六枚取れる
									putjudge = true;
								}
							}
						}
					}
				}
			}

			// 左上
			if (this.color [x - 11] == "black")
			{
				// The -11 ray, like every ray here, is judged on its own. One qualifying direction
				// is enough, and a failing direction never clears the flag.
				if (this.color [x - 22] == "white")
				{
					// 一枚取れる
					putjudge = true;
				}

				else if (this.color [x - 22] == "black")
				{
					if (this.color [x - 33] == "white")
					{
						// 二枚取れる
						putjudge = true;
					}

					else if (this.color [x - 33] == "black")
					{
						if (this.color [x - 44] == "white")
						{
							// 三枚取れる
							putjudge = true;
						}

						else if (this.color [x - 44] == "black")
						{
							if (this.color [x - 55] == "white")
							{
								// 四枚取れる
								putjudge = true;
							}

							else if (this.color [x - 55] == "black")
							{
								if (this.color [x - 66] == "white")
								{
									// 五枚取れる
									putjudge = true;
								}
								else if (this.color [x - 66] == "black" && this.color [x - 77] == "white")
								{
									// 六枚取れる
									putjudge = true;
								}
							}
						}
					}
				}
			}

			//右上
			if (this.color [x - 9] == "black")
			{
				// A qualifying -9 run makes the square legal even if every other direction fails.
				if (this.color [x - 18] == "white")
				{
					// 一枚取れる
					putjudge = true;
				}

				else if (this.color [x - 18] == "black")
				{
					if (this.color [x - 27] == "white")
					{
						// 二枚取れる
						putjudge = true;
					}

					else if (this.color [x - 27] == "black")
					{
						if (this.color [x - 36] == "white")
						{
							// 三枚取れる
							putjudge = true;
						}

						else if (this.color [x - 36] == "black")
						{
							if (this.color [x - 45] == "white")
							{
								// 四枚取れる
								putjudge = true;
							}

							else if (this.color [x - 45] == "black")
							{
								if (this.color [x - 54] == "white")
								{
									// 五枚取れる
									putjudge = true;
								}
								else if (this.color [x - 54] == "black" && this.color [x - 63] == "white")
								{
									// 六枚取れる
									putjudge = true;
								}
							}
						}
					}
				}
			}

			//左下
			if (this.color [x + 9] == "black")
			{
				// +9 checks stop at the first cell that is neither black nor white.
				if (this.color [x + 18] == "white")
				{
					// 一枚取れる
					putjudge = true;
				}

				else if (this.color [x + 18] == "black")
				{
					if (this.color [x + 27] == "white")
					{
						// 二枚取れる
						putjudge = true;
					}

					else if (this.color [x + 27] == "black")
					{
						if (this.color [x + 36] == "white")
						{
							// 三枚取れる
							putjudge = true;
						}

						else if (this.color [x + 36] == "black")
						{
							if (this.color [x + 45] == "white")
							{
								// 四枚取れる
								putjudge = true;
							}

							else if (this.color [x + 45] == "black")
							{
								if (this.color [x + 54] == "white")
								{
									// 五枚取れる
									putjudge = true;
								}
								else if (this.color [x + 54] == "black" && this.color [x + 63] == "white")
								{
									// 六枚取れる
									putjudge = true;
								}
							}
						}
					}
				}
			}

			//下
			if (this.color [x + 10] == "black")
			{
				// The downward column check is bounded by the bottom edge, 92 to 99.
				if (this.color [x + 20] == "white")
				{
					// 一枚取れる
					putjudge = true;
				}

				else if (this.color [x + 20] == "black")
				{
					if (this.color [x + 30] == "white")
					{
						// 二枚取れる
						putjudge = true;
					}

					else if (this.color [x + 30] == "black")
					{
						if (this.color [x + 40] == "white")
						{
							// 三枚取れる
							putjudge = true;
						}

						else if (this.color [x + 40] == "black")
						{
							if (this.color [x + 50] == "white")
							{
								// 四枚取れる
								putjudge = true;
							}

							else if (this.color [x + 50] == "black")
							{
								if (this.color [x + 60] == "white")
								{
									// 五枚取れる
									putjudge = true;
								}
								else if (this.color [x + 60] == "black" && this.color [x + 70] == "white")
								{
									// 六枚取れる
									putjudge = true;
								}
							}
						}
					}
				}
			}

			//上
			if (this.color [x - 10] == "black")
			{
				// The upward column check is bounded by the top edge, 2 to 9.
				if (this.color [x - 20] == "white")
				{
					// 一枚取れる
					putjudge = true;
				}

				else if (this.color [x - 20] == "black")
				{
					if (this.color [x - 30] == "white")
					{
						// 二枚取れる
						putjudge = true;
					}

					else if (this.color [x - 30] == "black")
					{
						if (this.color [x - 40] == "white")
						{
							// 三枚取れる
							putjudge = true;
						}

						else if (this.color [x - 40] == "black")
						{
							if (this.color [x - 50] == "white")
							{
								// 四枚取れる
								putjudge = true;
							}

							else if (this.color [x - 50] == "black")
							{
								if (this.color [x - 60] == "white")
								{
									// 五枚取れる
									putjudge = true;
								}
								else if (this.color [x - 60] == "black" && this.color [x - 70] == "white")
								{
									// 六枚取れる
									putjudge = true;
								}
							}
						}
					}
				}
			}

			//左
			if (this.color [x - 1] == "black")
			{
				// Example after shokika: puttable(47) is true through this direction, because 46
				// is black and 45 white. puttable(44) is false: its only non-green neighbor with
				// black is 55 at +11, followed by green 66, and the white 45 at +1 does not start
				// a black run.
				if (this.color [x - 2] == "white")
				{
					// 一枚取れる
					putjudge = true;
				}

				else if (this.color [x - 2] == "black")
				{
					if (this.color [x - 3] == "white")
					{
						// 二枚取れる
						putjudge = true;
					}

					else if (this.color [x - 3] == "black")
					{
						if (this.color [x - 4] == "white")
						{
							// 三枚取れる
							putjudge = true;
						}

						else if (this.color [x - 4] == "black")
						{
							if (this.color [x - 5] == "white")
							{
								// 四枚取れる
								putjudge = true;
							}

							else if (this.color [x - 5] == "black")
							{
								if (this.color [x - 6] == "white")
								{
									// 五枚取れる
									putjudge = true;
								}
								else if (this.color [x - 6] == "black" && this.color [x - 7] == "white")
								{
									// 六枚取れる
									putjudge = true;
								}
							}
						}
					}
				}
			}

			//右
			if (this.color [x + 1] == "black")
			{
				// +1 runs toward the right-hand frame slot of the row.
				if (this.color [x + 2] == "white")
				{
					// 一枚取れる
					putjudge = true;
				}

				else if (this.color [x + 2] == "black")
				{
					if (this.color [x + 3] == "white")
					{
						// 二枚取れる
						putjudge = true;
					}

					else if (this.color [x + 3] == "black")
					{
						if (this.color [x + 4] == "white")
						{
							// 三枚取れる
							putjudge = true;
						}

						else if (this.color [x + 4] == "black")
						{
							if (this.color [x + 5] == "white")
							{
								// 四枚取れる
								putjudge = true;
							}

							else if (this.color [x + 5] == "black")
							{
								if (this.color [x + 6] == "white")
								{
									// 五枚取れる
									putjudge = true;
								}
								else if (this.color [x + 6] == "black" && this.color [x + 7] == "white")
								{
									// 六枚取れる
									putjudge = true;
								}
							}
						}
					}
				}
			}

			// Gives the same answer comCanPut would on this board but leaves every slot as it was.
			// Calling it on each square from 12 to 89 can therefore list white's legal moves
			// without side effects.
			return putjudge;
		}

        /// <summary>
        /// 場所チェック関数
        /// </summary>
        /// <param name="x">マス番号</param>
        /// <returns>着手可能であればtrue。そうでなければfalse</returns>
        public bool youPuttable(int x)
        {
            // Read-only counterpart of canPut. White runs closed by black set the flag, mirroring
            // puttable with the colors swapped.
            bool putjudge = false;

            // The same guard as the other three checks. It rejects null slot 0, the grey frame and
            // occupied squares before any neighbor is read.
            if (this.color[x] != "green")
            {
                return putjudge;
            }

            // 右下
            if (this.color[x + 11] == "white")
            {
                // One white followed by black qualifies. Green or grey after the white ends this
                // direction without a result.
                if (this.color[x + 22] == "black")
                {
                    // 一枚取れる
                    putjudge = true;
                }

                else if (this.color[x + 22] == "white")
                {
                    // Longer runs qualify in the same way, as long as every cell before the
                    // closing black is white.
                    if (this.color[x + 33] == "black")
                    {
                        // 二枚取れる
                        putjudge = true;
                    }

                    else if (this.color[x + 33] == "white")
                    {
                        if (this.color[x + 44] == "black")
                        {
                            // 三枚取れる
                            putjudge = true;
                        }

                        else if (this.color[x + 44] == "white")
                        {
                            if (this.color[x + 55] == "black")
                            {
                                // 四枚取れる
                                putjudge = true;
                            }

                            else if (this.color[x + 55] == "white")
                            {
                                // The sixth level needs white at x+66 and black at x+77. x+77 is
                                // reached only through six whites on playable squares, so it lies
                                // inside the array.
                                if (this.color[x + 66] == "black")
                                {
                                    // 五枚取れる
                                    putjudge = true;
                                }
                                else if (this.color[x + 66] == "white" && this.color[x + 77] == "black")
                                {
                                    // 六枚取れる
                                    putjudge = true;
                                }
                            }
                        }
                    }
                }
            }

            // 左上
            if (this.color[x - 11] == "white")
            {
                // This ray is evaluated independently of the others. A hit here keeps the flag
                // true regardless of what later directions find.
                if (this.color[x - 22] == "black")
                {
                    // 一枚取れる
                    putjudge = true;
                }

                else if (this.color[x - 22] == "white")
                {
                    if (this.color[x - 33] == "black")
                    {
                        // 二枚取れる
                        putjudge = true;
                    }

                    else if (this.color[x - 33] == "white")
                    {
                        if (this.color[x - 44] == "black")
                        {
                            // 三枚取れる
                            putjudge = true;
                        }

                        else if (this.color[x - 44] == "white")
                        {
                            if (this.color[x - 55] == "black")
                            {
                                // 四枚取れる
                                putjudge = true;
                            }

                            else if (this.color[x - 55] == "white")
                            {
                                if (this.color[x - 66] == "black")
                                {
                                    // 五枚取れる
                                    putjudge = true;
                                }
                                else if (this.color[x - 66] == "white" && this.color[x - 77] == "black")
                                {
                                    // 六枚取れる
                                    putjudge = true;
                                }
                            }
                        }
                    }
                }
            }

            //右上
            if (this.color[x - 9] == "white")
            {
                // -9 runs up and to the right, to the top edge or the right frame column.
                if (this.color[x - 18] == "black")
                {
                    // 一枚取れる
                    putjudge = true;
                }

                else if (this.color[x - 18] == "white")
                {
                    if (this.color[x - 27] == "black")
                    {
                        // 二枚取れる
                        putjudge = true;
                    }

                    else if (this.color[x - 27] == "white")
                    {
                        if (this.color[x - 36] == "black")
                        {
                            // 三枚取れる
                            putjudge = true;
                        }

                        else if (this.color[x - 36] == "white")
                        {
                            if (this.color[x - 45] == "black")
                            {
                                // 四枚取れる
                                putjudge = true;
                            }

                            else if (this.color[x - 45] == "white")
                            {
                                if (this.color[x - 54] == "black")
                                {
                                    // 五枚取れる
                                    putjudge = true;
                                }
                                else if (this.color[x - 54] == "white" && this.color[x - 63] == "black")
                                {
                                    // 六枚取れる
                                    putjudge = true;
                                }
                            }
                        }
                    }
                }
            }

            //左下
            if (this.color[x + 9] == "white")
            {
                // +9 runs down and to the left, to the bottom edge or the left frame column.
                if (this.color[x + 18] == "black")
                {
                    // 一枚取れる
                    putjudge = true;
                }

                else if (this.color[x + 18] == "white")
                {
                    if (this.color[x + 27] == "black")
                    {
                        // 二枚取れる
                        putjudge = true;
                    }

                    else if (this.color[x + 27] == "white")
                    {
                        if (this.color[x + 36] == "black")
                        {
                            // 三枚取れる
                            putjudge = true;
                        }

                        else if (this.color[x + 36] == "white")
                        {
                            if (this.color[x + 45] == "black")
                            {
                                // 四枚取れる
                                putjudge = true;
                            }

                            else if (this.color[x + 45] == "white")
                            {
                                if (this.color[x + 54] == "black")
                                {
                                    // 五枚取れる
                                    putjudge = true;
                                }
                                else if (this.color[x + 54] == "white" && this.color[x + 63] == "black")
                                {
                                    // 六枚取れる
                                    putjudge = true;
                                }
                            }
                        }
                    }
                }
            }

            //下
            if (this.color[x + 10] == "white")
            {
                // The downward column ends at the bottom edge at the latest.
                if (this.color[x + 20] == "black")
                {
                    // 一枚取れる
                    putjudge = true;
                }

                else if (this.color[x + 20] == "white")
                {
                    if (this.color[x + 30] == "black")
                    {
                        // 二枚取れる
                        putjudge = true;
                    }

                    else if (this.color[x + 30] == "white")
                    {
                        if (this.color[x + 40] == "black")
                        {
                            // 三枚取れる
                            putjudge = true;
                        }

                        else if (this.color[x + 40] == "white")
                        {
                            if (this.color[x + 50] == "black")
                            {
                                // 四枚取れる
                                putjudge = true;
                            }

                            else if (this.color[x + 50] == "white")
                            {
                                if (this.color[x + 60] == "black")
                                {
                                    // 五枚取れる
                                    putjudge = true;
                                }
                                else if (this.color[x + 60] == "white" && this.color[x + 70] == "black")
                                {
                                    // 六枚取れる
                                    putjudge = true;
                                }
                            }
                        }
                    }
                }
            }

            //上
            if (this.color[x - 10] == "white")
            {
                // The upward column ends at the top edge at the latest.
                if (this.color[x - 20] == "black")
                {
                    // 一枚取れる
                    putjudge = true;
                }

                else if (this.color[x - 20] == "white")
                {
                    if (this.color[x - 30] == "black")
                    {
                        // 二枚取れる
                        putjudge = true;
                    }

                    else if (this.color[x - 30] == "white")
                    {
                        if (this.color[x - 40] == "black")
                        {
                            // 三枚取れる
                            putjudge = true;
                        }

                        else if (this.color[x - 40] == "white")
                        {
                            if (this.color[x - 50] == "black")
                            {
                                // 四枚取れる
                                putjudge = true;
                            }

                            else if (this.color[x - 50] == "white")
                            {
                                if (this.color[x - 60] == "black")
                                {
                                    // 五枚取れる
                                    putjudge = true;
                                }
                                else if (this.color[x - 60] == "white" && this.color[x - 70] == "black")
                                {
                                    // 六枚取れる
                                    putjudge = true;
                                }
                            }
                        }
                    }
                }
            }

            //左
            if (this.color[x - 1] == "white")
            {
                // -1 runs left along the row, to the left-hand frame slot such as 41 for row 4.
                if (this.color[x - 2] == "black")
                {
                    // 一枚取れる
                    putjudge = true;
                }

                else if (this.color[x - 2] == "white")
                {
                    if (this.color[x - 3] == "black")
                    {
                        // 二枚取れる
                        putjudge = true;
                    }

                    else if (this.color[x - 3] == "white")
                    {
                        if (this.color[x - 4] == "black")
                        {
                            // 三枚取れる
                            putjudge = true;
                        }

                        else if (this.color[x - 4] == "white")
                        {
                            if (this.color[x - 5] == "black")
                            {
                                // 四枚取れる
                                putjudge = true;
                            }

                            else if (this.color[x - 5] == "white")
                            {
                                if (this.color[x - 6] == "black")
                                {
                                    // 五枚取れる
                                    putjudge = true;
                                }
                                else if (this.color[x - 6] == "white" && this.color[x - 7] == "black")
                                {
                                    // 六枚取れる
                                    putjudge = true;
                                }
                            }
                        }
                    }
                }
            }

            //右
            if (this.color[x + 1] == "white")
            {
                // Example after shokika: youPuttable(44) becomes true here, with 45 white and 46
                // black. This is the same capture canPut(44) would make, but here 45 stays white.
                if (this.color[x + 2] == "black")
                {
                    // 一枚取れる
                    putjudge = true;
                }

                else if (this.color[x + 2] == "white")
                {
                    if (this.color[x + 3] == "black")
                    {
                        // 二枚取れる
                        putjudge = true;
                    }

                    else if (this.color[x + 3] == "white")
                    {
                        if (this.color[x + 4] == "black")
                        {
                            // 三枚取れる
                            putjudge = true;
                        }

                        else if (this.color[x + 4] == "white")
                        {
                            if (this.color[x + 5] == "black")
                            {
                                // 四枚取れる
                                putjudge = true;
                            }

                            else if (this.color[x + 5] == "white")
                            {
                                if (this.color[x + 6] == "black")
                                {
                                    // 五枚取れる
                                    putjudge = true;
                                }
                                else if (this.color[x + 6] == "white" && this.color[x + 7] == "black")
                                {
                                    // 六枚取れる
                                    putjudge = true;
                                }
                            }
                        }
                    }
                }
            }

            // A true result means canPut on the same square and the same board would flip at least
            // one stone.
            return putjudge;
        }

        /// <summary>
        /// 反転させる関数
        /// </summary>
        /// <param name="x">マス番号</param>
        public void turnOther(int x)
		{
			// Writes black on x whatever the slot held before. It checks nothing and flips no
			// neighbors. canPut leaves x green, and this is the method in this class that writes
			// black onto a chosen square.
			this.color [x] = "black";
		}

		/// <summary>
		/// 黒石を数える関数
		/// </summary>
		/// <returns>黒石の数</returns>
		public int countBlackNumber()
		{
			// Recounts by scanning instead of keeping a running total, so the result reflects the
			// array as it is at the time of the call.
			int count = 0;

			// 12 to 89 spans the first to the last playable square. The frame slots inside that
			// range are grey and never match, and slots 0 to 11 and 90 to 100 are not visited.
			for (int a = 12; a < 90; a++)
			{
				// Right after setup this matches 46 and 55 for shokika, or 45 and 56 for shokika2.
				if (this.color [a] == "black")
				{
					count++;
				}
			}

			// Before any setup every slot is null, so the count is 0. Right after either setup it
			// is 2.
			return count;
		}

		/// <summary>
		/// 白石を数える関数
		/// </summary>
		/// <returns>白石の数</returns>
		public int countWhiteNumber()
		{
			// Same scan as countBlackNumber but matching white. Right after a setup, 2 black plus
			// 2 white plus 60 green make up the 64 playable squares.
			int count = 0;

			for (int a = 12; a < 90; a++)
			{
				if (this.color [a] == "white")
				{
					count++;
				}
			}

			// Like the black count, this returns 2 right after either setup and 0 before one.
			return count;
		}
	}
}
