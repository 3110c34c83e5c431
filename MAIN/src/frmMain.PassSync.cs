/*
 * Handles edits in the pass grid and in the first-pass operation grid of the main form. An fpPass
 * edit is range-checked, checked for a numeric value and passed to fpPass_OnChar.
 * dtPass_OnColumnChanged then copies the cell into Config.dtPass at the same row and column. When
 * row 9 of the PASS1 or PASS2 column changes, that count decides how many fpArray1/fpArray2
 * columns stay visible and which dtArray1/dtArray2 entries are kept or reset. The array is then
 * rebuilt with GGlobalFunc.GMakeArray and all three summary graphs are redrawn. fpP1Oper0 edits go
 * through dtP1Oper0_OnColumnChanged, and out-of-range values in rows 1–3, columns 3–4 are then
 * reset to 0.
 */
using System;
using System.Windows.Forms;

using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;

using BRARERIX.EVLAREL.COMMON.Base;
using BRARERIX.EVLAREL.COMMON.Controls;
using BRARERIX.EVLAREL.COMMON.Forms;

namespace MAIN
{
	/// <summary>
	/// frmMain에 대한 요약 설명입니다.
	/// </summary>
	public partial class frmMain : frmBase
	{
		#region fpPass_EditChange(object sender, EditorNotifyEventArgs e)
		/// <summary>
		/// Runs after each edit in fpPass: range check, empty check, numeric check, then
		/// fpPass_OnChar and the table copy. A failed check returns early, so Config.dtPass keeps
		/// its previous value for that cell.
		/// </summary>
		private void fpPass_EditChange(object sender, FarPoint.Win.Spread.EditorNotifyEventArgs e)
		{
			try
			{
				// 값범위체크
				if (fpPass_Validation(e.Row, e.Column) == false) return;

				// 빈문자열인 경우
				if (fpPass.Sheets[0].Cells[e.Row, e.Column].Value == null) return;

				// 숫자가 아닌경우
				double test;
				// Non-numeric text stops here, before the table is touched: for example "abc" is
				// dropped, while "12.5" continues.
				if (double.TryParse(fpPass.Sheets[0].Cells[e.Row, e.Column].Value.ToString(), out test) == false) return;

				// fpPass_OnChar gets the event first, and the copy into dtPass runs after it, so
				// the table receives the cell text as it stands once that call returns.
				fpPass_OnChar(sender, e);
				
				dtPass_OnColumnChanged(e.Row, e.Column);
			}
			catch (Exception ex)
			{
				// Any exception from the steps above is shown in full in a message box instead of
				// propagating, and the grid keeps whatever was typed.
				MessageBox.Show(ex.ToString());
			}
		}
		#endregion

		#region dtPass_OnColumnChanged Method
		/// <summary>
		/// Mirrors one fpPass cell into Config.dtPass and, when row 9 of the PASS1 or PASS2 column
		/// changes, resizes and reinitialises the matching array grid and table, rebuilds the array
		/// and redraws the graphs. Config.dtPass and fpPass share row and column indexes, so
		/// eRow/eColumn address both.
		/// </summary>
		private void dtPass_OnColumnChanged(int eRow, int eColumn)
		{
			int i = 0;
			
			double dCell = 0.0;
			int iOrder = 0;
			int tColCnt = 0;

			string dataField = "";
			try
			{
				// The column's DataField name, not its index, selects the PASS1 or PASS2 branch
				// below.
				dataField = fpPass.Sheets[0].Columns[eColumn].DataField;

				// 데이터 값이 숫자인지 확인
				double.TryParse(fpPass.Sheets[0].Cells[eRow, eColumn].Value.ToString(), out dCell);

				// Config.dtPass, fpPass 은 동일한 형태를 가진다
				Config.dtPass.Rows[eRow][eColumn] = fpPass.Sheets[0].Cells[eRow, eColumn].Text;
			}
			catch (Exception)
			{
				// A failure here, such as a null cell value or a row outside dtPass, ends the
				// method silently: no column widths change and no array is rebuilt.
				return;
			}

			// PASS, 전체 수량 변경
			if (dataField == "PASS1" && eRow == 9)
			{
				// 컬럼 폭 조정
				switch (Util.String2Double(Util.GetDtValue(Config.dtPass, 9, "PASS1")).ToString())
				{
					// The switch compares the count's double formatted as text, so 3 or 3.0 gives
					// "3" and matches, while 2.5 or 9 matches no case and leaves widths and table
					// untouched. The GMakeArray call below still runs. With a count of 1, only
					// column 1 stays visible at width 90, columns 2–8 are hidden with width 0, and
					// every entry 2–8 is reset.
					case "1":
						fpArray1.Sheets[0].Columns.Get(1).Width = 90;
						fpArray1.Sheets[0].Columns.Get(2, 8).Width = 0;

						// 모두 초기값으로 설정
						for (i = 2; i < 9; i++)
						{
							// Table column i lines up with grid column i. Row 0 holds the text,
							// row 1 the quantity and row 2 the order, and a reset gives "", 0 and
							// 0.
							Config.dtArray1.Rows[0][i] = ""; // 내용
							Config.dtArray1.Rows[1][i] = 0;  // 수량
							Config.dtArray1.Rows[2][i] = 0;  // Order
						}

						break;
					// With a count of N from 2 to 7, the pattern is the same in each case: columns
					// 1..N are shown, N+1..8 are hidden, entries 2..N are kept and entries N+1..8
					// are reset. For N = 2, only entry 2 is kept.
					case "2":
						fpArray1.Sheets[0].Columns.Get(1, 2).Width = 90;
						fpArray1.Sheets[0].Columns.Get(3, 8).Width = 0;

						// 이전값들은 유지시키고 추가 된 값들은 초기값으로 설정
						for (i = 2; i < 3; i++)
						{
							Config.dtArray1.Rows[0][i] = Util.GetDtValue(Config.dtArray1, 0, i); // 내용

							// The cast truncates the parsed quantity, so "2.7" becomes 2. A zero
							// quantity becomes 1, so an entry that was hidden and reset starts
							// with a count of 1 once it is shown again.
							iOrder = (int)Util.String2Double(Util.GetDtValue(Config.dtArray1, 1, i));
							if (iOrder == 0)
							{
								iOrder = 1;
							}
							Config.dtArray1.Rows[1][i] = iOrder; // 수량
							// Rows 0 and 2 are written back with their own values, so text and
							// order survive the count change.
							Config.dtArray1.Rows[2][i] = Util.GetDtValue(Config.dtArray1, 2, i); // Order
						}

						// 모두 초기값으로 설정
						for (i = 3; i < 9; i++)
						{
							Config.dtArray1.Rows[0][i] = ""; // 내용
							Config.dtArray1.Rows[1][i] = 0;  // 수량
							Config.dtArray1.Rows[2][i] = 0;  // Order
						}

						break;
					case "3":
						fpArray1.Sheets[0].Columns.Get(1, 3).Width = 90;
						fpArray1.Sheets[0].Columns.Get(4, 8).Width = 0;

						// 이전값들은 유지시키고 추가 된 값들은 초기값으로 설정
						for (i = 2; i < 4; i++)
						{
							Config.dtArray1.Rows[0][i] = Util.GetDtValue(Config.dtArray1, 0, i); // 내용

							iOrder = (int)Util.String2Double(Util.GetDtValue(Config.dtArray1, 1, i));
							if (iOrder == 0)
							{
								iOrder = 1;
							}
							Config.dtArray1.Rows[1][i] = iOrder; // 수량
							Config.dtArray1.Rows[2][i] = Util.GetDtValue(Config.dtArray1, 2, i); // Order
						}

						// 모두 초기값으로 설정
						for (i = 4; i < 9; i++)
						{
							Config.dtArray1.Rows[0][i] = ""; // 내용
							Config.dtArray1.Rows[1][i] = 0;  // 수량
							Config.dtArray1.Rows[2][i] = 0;  // Order
						}

						break;
					case "4":
						fpArray1.Sheets[0].Columns.Get(1, 4).Width = 90;
						fpArray1.Sheets[0].Columns.Get(5, 8).Width = 0;

						// 이전값들은 유지시키고 추가 된 값들은 초기값으로 설정
						for (i = 2; i < 5; i++)
						{
							Config.dtArray1.Rows[0][i] = Util.GetDtValue(Config.dtArray1, 0, i); // 내용

							iOrder = (int)Util.String2Double(Util.GetDtValue(Config.dtArray1, 1, i));
							if (iOrder == 0)
							{
								iOrder = 1;
							}
							Config.dtArray1.Rows[1][i] = iOrder; // 수량
							Config.dtArray1.Rows[2][i] = Util.GetDtValue(Config.dtArray1, 2, i); // Order
						}

						// 모두 초기값으로 설정
						for (i = 5; i < 9; i++)
						{
							Config.dtArray1.Rows[0][i] = ""; // 내용
							Config.dtArray1.Rows[1][i] = 0;  // 수량
							Config.dtArray1.Rows[2][i] = 0;  // Order
						}

						break;
					case "5":
						fpArray1.Sheets[0].Columns.Get(1, 5).Width = 90;
						fpArray1.Sheets[0].Columns.Get(6, 8).Width = 0;

						// 이전값들은 유지시키고 추가 된 값들은 초기값으로 설정
						for (i = 2; i < 6; i++)
						{
							Config.dtArray1.Rows[0][i] = Util.GetDtValue(Config.dtArray1, 0, i); // 내용

							iOrder = (int)Util.String2Double(Util.GetDtValue(Config.dtArray1, 1, i));
							if (iOrder == 0)
							{
								iOrder = 1;
							}
							Config.dtArray1.Rows[1][i] = iOrder; // 수량
							Config.dtArray1.Rows[2][i] = Util.GetDtValue(Config.dtArray1, 2, i); // Order
						}

						// 모두 초기값으로 설정
						for (i = 6; i < 9; i++)
						{
							Config.dtArray1.Rows[0][i] = ""; // 내용
							Config.dtArray1.Rows[1][i] = 0;  // 수량
							Config.dtArray1.Rows[2][i] = 0;  // Order
						}

						break;
					case "6":
						fpArray1.Sheets[0].Columns.Get(1, 6).Width = 90;
						fpArray1.Sheets[0].Columns.Get(7, 8).Width = 0;

						// 이전값들은 유지시키고 추가 된 값들은 초기값으로 설정
						for (i = 2; i < 7; i++)
						{
							Config.dtArray1.Rows[0][i] = Util.GetDtValue(Config.dtArray1, 0, i); // 내용

							iOrder = (int)Util.String2Double(Util.GetDtValue(Config.dtArray1, 1, i));
							if (iOrder == 0)
							{
								iOrder = 1;
							}
							Config.dtArray1.Rows[1][i] = iOrder; // 수량
							Config.dtArray1.Rows[2][i] = Util.GetDtValue(Config.dtArray1, 2, i); // Order
						}

						// 모두 초기값으로 설정
						for (i = 7; i < 9; i++)
						{
							Config.dtArray1.Rows[0][i] = ""; // 내용
							Config.dtArray1.Rows[1][i] = 0;  // 수량
							Config.dtArray1.Rows[2][i] = 0;  // Order
						}

						break;
					// With a count of 7, only column 8 is hidden, via the single-column Get
					// overload.
					case "7":
						fpArray1.Sheets[0].Columns.Get(1, 7).Width = 90;
						fpArray1.Sheets[0].Columns.Get(8).Width = 0;

						// 이전값들은 유지시키고 추가 된 값들은 초기값으로 설정
						for (i = 2; i < 8; i++)
						{
							Config.dtArray1.Rows[0][i] = Util.GetDtValue(Config.dtArray1, 0, i); // 내용

							iOrder = (int)Util.String2Double(Util.GetDtValue(Config.dtArray1, 1, i));
							if (iOrder == 0)
							{
								iOrder = 1;
							}
							Config.dtArray1.Rows[1][i] = iOrder; // 수량
							Config.dtArray1.Rows[2][i] = Util.GetDtValue(Config.dtArray1, 2, i); // Order
						}

						// 모두 초기값으로 설정
						for (i = 8; i < 9; i++)
						{
							Config.dtArray1.Rows[0][i] = ""; // 내용
							Config.dtArray1.Rows[1][i] = 0;  // 수량
							Config.dtArray1.Rows[2][i] = 0;  // Order
						}

						break;
					// With a count of 8, nothing is hidden and there is no reset loop. All entries
					// 2–8 are kept, and zero quantities are raised to 1.
					case "8":
						fpArray1.Sheets[0].Columns.Get(1, 8).Width = 90;

						// 이전값들은 유지시키고 추가 된 값들은 초기값으로 설정
						for (i = 2; i < 9; i++)
						{
							Config.dtArray1.Rows[0][i] = Util.GetDtValue(Config.dtArray1, 0, i); // 내용

							iOrder = (int)Util.String2Double(Util.GetDtValue(Config.dtArray1, 1, i));
							if (iOrder == 0)
							{
								iOrder = 1;
							}
							Config.dtArray1.Rows[1][i] = iOrder; // 수량
							Config.dtArray1.Rows[2][i] = Util.GetDtValue(Config.dtArray1, 2, i); // Order
						}


						break;
						
				}

				// This is always true inside this branch. It runs even when no case matched above.
				if (eRow == 9)
				{
					// The count is read again here by column index 1, while the switch read it by
					// the field name PASS1.
					tColCnt = (int)Util.String2Double(Util.GetDtValue(Config.dtPass, eRow, 1));

					// Changing the count turns automatic array design off in both the checkbox and
					// the Config flag, so the two agree before the array is rebuilt.
					chkAutoArrayDesign.Checked = false;
					Config.bchkAutoArrayDesign = false;
					// Rebuilds pass 1 from the updated dtArray1 using the new column count.
					GGlobalFunc.GMakeArray(Config.dtArray1, 1, tColCnt, true);


						
					// All three summary panels are redrawn, not just the one for the pass that
					// changed.
					GDraw.showSummaryGraph(panelpic_System, txtSystemMessage, true, null, null);
					GDraw.showSummaryGraph(panelpic_Pass1, txtSystemMessage, true, null, null);
					GDraw.showSummaryGraph(panelpic_Pass2, txtSystemMessage, true, null, null);
				}
			}

			// This is the PASS2 counterpart of the branch above and works on fpArray2 and
			// Config.dtArray2 with the same case-by-case rules.
			if (dataField == "PASS2" && eRow == 9)
			{
				// 컬럼 폭 조정
				switch (Util.String2Double(Util.GetDtValue(Config.dtPass, 9, "PASS2")).ToString())
				{
					case "1":
						fpArray2.Sheets[0].Columns.Get(1).Width = 90;
						fpArray2.Sheets[0].Columns.Get(2, 8).Width = 0;

						for (i = 2; i < 9; i++)
						{
							// 모두 초기값으로 설정
							Config.dtArray2.Rows[0][i] = ""; // 내용
							Config.dtArray2.Rows[1][i] = 0;  // 수량
							Config.dtArray2.Rows[2][i] = 0;  // Order
						}

						break;
					case "2":
						fpArray2.Sheets[0].Columns.Get(1, 2).Width = 90;
						fpArray2.Sheets[0].Columns.Get(3, 8).Width = 0;

						for (i = 2; i < 3; i++)
						{
							// 이전값들은 유지시키고 추가 된 값들은 초기값으로 설정
							Config.dtArray2.Rows[0][i] = Util.GetDtValue(Config.dtArray2, 0, i);

							iOrder = (int)Util.String2Double(Util.GetDtValue(Config.dtArray2, 1, i));
							if (iOrder == 0)
							{
								iOrder = 1;
							}
							Config.dtArray2.Rows[1][i] = iOrder; // 수량
							Config.dtArray2.Rows[2][i] = Util.GetDtValue(Config.dtArray2, 2, i); // Order
						}


						for (i = 3; i < 9; i++)
						{
							// 모두 초기값으로 설정
							Config.dtArray2.Rows[0][i] = ""; // 내용
							Config.dtArray2.Rows[1][i] = 0;  // 수량
							Config.dtArray2.Rows[2][i] = 0;  // Order
						}
						break;
					case "3":
						fpArray2.Sheets[0].Columns.Get(1, 3).Width = 90;
						fpArray2.Sheets[0].Columns.Get(4, 8).Width = 0;

						// 이전값들은 유지시키고 추가 된 값들은 초기값으로 설정
						for (i = 2; i < 4; i++)
						{
							Config.dtArray2.Rows[0][i] = Util.GetDtValue(Config.dtArray2, 0, i);

							iOrder = (int)Util.String2Double(Util.GetDtValue(Config.dtArray2, 1, i));
							if (iOrder == 0)
							{
								iOrder = 1;
							}
							Config.dtArray2.Rows[1][i] = iOrder; // 수량
							Config.dtArray2.Rows[2][i] = Util.GetDtValue(Config.dtArray2, 2, i); // Order
						}

						for (i = 4; i < 9; i++)
						{
							// 모두 초기값으로 설정
							Config.dtArray2.Rows[0][i] = ""; // 내용
							Config.dtArray2.Rows[1][i] = 0;  // 수량
							Config.dtArray2.Rows[2][i] = 0;  // Order
						}
						break;
					case "4":
						fpArray2.Sheets[0].Columns.Get(1, 4).Width = 90;
						fpArray2.Sheets[0].Columns.Get(5, 8).Width = 0;

						for (i = 2; i < 5; i++)
						{
							// 이전값들은 유지시키고 추가 된 값들은 초기값으로 설정
							Config.dtArray2.Rows[0][i] = Util.GetDtValue(Config.dtArray2, 0, i);

							iOrder = (int)Util.String2Double(Util.GetDtValue(Config.dtArray2, 1, i));
							if (iOrder == 0)
							{
								iOrder = 1;
							}
							Config.dtArray2.Rows[1][i] = iOrder; // 수량
							Config.dtArray2.Rows[2][i] = Util.GetDtValue(Config.dtArray2, 2, i); // Order
						}

						for (i = 5; i < 9; i++)
						{
							// 모두 초기값으로 설정
							Config.dtArray2.Rows[0][i] = ""; // 내용
							Config.dtArray2.Rows[1][i] = 0;  // 수량
							Config.dtArray2.Rows[2][i] = 0;  // Order
						}
						break;
					case "5":
						fpArray2.Sheets[0].Columns.Get(1, 5).Width = 90;
						fpArray2.Sheets[0].Columns.Get(6, 8).Width = 0;

						for (i = 2; i < 6; i++)
						{
							// 이전값들은 유지시키고 추가 된 값들은 초기값으로 설정
							Config.dtArray2.Rows[0][i] = Util.GetDtValue(Config.dtArray2, 0, i);

							iOrder = (int)Util.String2Double(Util.GetDtValue(Config.dtArray2, 1, i));
							if (iOrder == 0)
							{
								iOrder = 1;
							}
							Config.dtArray2.Rows[1][i] = iOrder; // 수량
							Config.dtArray2.Rows[2][i] = Util.GetDtValue(Config.dtArray2, 2, i); // Order
						}

						for (i = 6; i < 9; i++)
						{
							// 모두 초기값으로 설정
							Config.dtArray2.Rows[0][i] = ""; // 내용
							Config.dtArray2.Rows[1][i] = 0;  // 수량
							Config.dtArray2.Rows[2][i] = 0;  // Order
						}
						break;
					case "6":
						fpArray2.Sheets[0].Columns.Get(1, 6).Width = 90;
						fpArray2.Sheets[0].Columns.Get(7, 8).Width = 0;

						for (i = 2; i < 7; i++)
						{
							// 이전값들은 유지시키고 추가 된 값들은 초기값으로 설정
							Config.dtArray2.Rows[0][i] = Util.GetDtValue(Config.dtArray2, 0, i);

							iOrder = (int)Util.String2Double(Util.GetDtValue(Config.dtArray2, 1, i));
							if (iOrder == 0)
							{
								iOrder = 1;
							}
							Config.dtArray2.Rows[1][i] = iOrder; // 수량
							Config.dtArray2.Rows[2][i] = Util.GetDtValue(Config.dtArray2, 2, i); // Order
						}

						for (i = 7; i < 9; i++)
						{
							// 모두 초기값으로 설정
							Config.dtArray2.Rows[0][i] = ""; // 내용
							Config.dtArray2.Rows[1][i] = 0;  // 수량
							Config.dtArray2.Rows[2][i] = 0;  // Order
						}
						break;
					case "7":
						fpArray2.Sheets[0].Columns.Get(1, 7).Width = 90;
						fpArray2.Sheets[0].Columns.Get(8).Width = 0;

						for (i = 2; i < 8; i++)
						{
							// 이전값들은 유지시키고 추가 된 값들은 초기값으로 설정
							Config.dtArray2.Rows[0][i] = Util.GetDtValue(Config.dtArray2, 0, i);

							iOrder = (int)Util.String2Double(Util.GetDtValue(Config.dtArray2, 1, i));
							if (iOrder == 0)
							{
								iOrder = 1;
							}
							Config.dtArray2.Rows[1][i] = iOrder; // 수량
							Config.dtArray2.Rows[2][i] = Util.GetDtValue(Config.dtArray2, 2, i); // Order
						}

						for (i = 8; i < 9; i++)
						{
							// 모두 초기값으로 설정
							Config.dtArray2.Rows[0][i] = ""; // 내용
							Config.dtArray2.Rows[1][i] = 0;  // 수량
							Config.dtArray2.Rows[2][i] = 0;  // Order
						}
						break;
					// With a count of 8, as for pass 1, every column is shown, entries 2–8 are
					// kept and no entry is reset.
					case "8":
						fpArray2.Sheets[0].Columns.Get(1, 8).Width = 90;

						for (i = 2; i < 9; i++)
						{
							// 이전값들은 유지시키고 추가 된 값들은 초기값으로 설정
							Config.dtArray2.Rows[0][i] = Util.GetDtValue(Config.dtArray2, 0, i); // 내용

							iOrder = (int)Util.String2Double(Util.GetDtValue(Config.dtArray2, 1, i));
							if (iOrder == 0)
							{
								iOrder = 1;
							}
							Config.dtArray2.Rows[1][i] = iOrder;  // 수량
							Config.dtArray2.Rows[2][i] = Util.GetDtValue(Config.dtArray2, 2, i);  // Order
						}
						break;
						
				}

				if (eRow == 9)
				{
					// The pass 2 count is read by column index 2 of row 9.
					tColCnt = (int)Util.String2Double(Util.GetDtValue(Config.dtPass, eRow, 2));

					chkAutoArrayDesign.Checked = false;
					Config.bchkAutoArrayDesign = false;
					// Rebuilds pass 2 from the updated dtArray2 using the new column count.
					GGlobalFunc.GMakeArray(Config.dtArray2, 2, tColCnt, true);


						
					GDraw.showSummaryGraph(panelpic_System, txtSystemMessage, true, null, null);
					GDraw.showSummaryGraph(panelpic_Pass1, txtSystemMessage, true, null, null);
					GDraw.showSummaryGraph(panelpic_Pass2, txtSystemMessage, true, null, null);
				}
			}
		}
		#endregion

		#region fpP1Oper0_EditChange(object sender, FarPoint.Win.Spread.EditorNotifyEventArgs e)
		/// <summary>
		/// Handles edits in the first-pass operation grid. The edit goes first to
		/// dtP1Oper0_OnColumnChanged. Then, for rows 1–3 and columns 3–4, a value outside 0.0–99.9
		/// is replaced by 0 in the grid. Other cells are left as typed.
		/// </summary>
		private void fpP1Oper0_EditChange(object sender, FarPoint.Win.Spread.EditorNotifyEventArgs e)
		{			
			// The text is captured before dtP1Oper0_OnColumnChanged runs, so the range check below
			// tests what was typed.
			string text1 = fpP1Oper0.Sheets[0].Cells[e.Row, e.Column].Text;
			string dtText1 = Config.dtP1Oper0.Rows[e.Row][e.Column].ToString();

			string dataField2 = fpP2Oper0.Sheets[0].Columns[e.Column].DataField;

			// 값의 범위 체크
			dtP1Oper0_OnColumnChanged(e.Row, e.Column);

			double val = 0;

			// Each row and column pair runs the same check: GGlobalFunc.GValidateCheck returns a
			// string array whose element 1 is "FALSE" on failure. For example, 150 is rejected and
			// becomes "0", while 42.5 is kept.
			switch (e.Row)
			{
				#region [ 공차 ]
				case 1: // 하한
					switch (e.Column)
					{
						case 3: // 최대
							string[] check1 = GGlobalFunc.GValidateCheck(text1, 0.0, 99.9);
				
							if (check1[1] == "FALSE")
							{
								val = 0.0;
								// 0.0 formats as "0". This writes only to the grid, after
								// dtP1Oper0_OnColumnChanged has already been called with the
								// original edit.
								fpP1Oper0.Sheets[0].Cells[e.Row, e.Column].Text = val.ToString();
							}

							break;

						case 4: // 최소
							string[] check2 = GGlobalFunc.GValidateCheck(text1, 0.0, 99.9);
				
							if (check2[1] == "FALSE")
							{
								val = 0.0;
								fpP1Oper0.Sheets[0].Cells[e.Row, e.Column].Text = val.ToString();
							}

							break;
					}
					break;
				#endregion
				#region [ High ]
				// The High row uses the same 0.0–99.9 limits and the same reset as the row above.
				case 2:  // High
					switch (e.Column)
					{
						case 3: // 최대
							string[] check1 = GGlobalFunc.GValidateCheck(text1, 0.0, 99.9);
				
							if (check1[1] == "FALSE")
							{
								val = 0.0;
								fpP1Oper0.Sheets[0].Cells[e.Row, e.Column].Text = val.ToString();
							}

							break;

						case 4: // 최소
							string[] check2 = GGlobalFunc.GValidateCheck(text1, 0.0, 99.9);
				
							if (check2[1] == "FALSE")
							{
								val = 0.0;
								fpP1Oper0.Sheets[0].Cells[e.Row, e.Column].Text = val.ToString();
							}

							break;
					}
					break;
				#endregion 
				#region [ Low ]
				// The Low row uses the same limits again. Any row other than 1, 2 or 3 falls
				// through the switch without a check.
				case 3:  // Low
					switch (e.Column)
					{
						case 3: // 최대
							string[] check1 = GGlobalFunc.GValidateCheck(text1, 0.0, 99.9);
				
							if (check1[1] == "FALSE")
							{
								val = 0.0;
								fpP1Oper0.Sheets[0].Cells[e.Row, e.Column].Text = val.ToString();
							}

							break;

						case 4: // 최소
							string[] check2 = GGlobalFunc.GValidateCheck(text1, 0.0, 99.9);
				
							if (check2[1] == "FALSE")
							{
								val = 0.0;
								// As in the other cases, only columns 3 and 4 are checked, and any
								// other column in this row keeps its typed value.
								fpP1Oper0.Sheets[0].Cells[e.Row, e.Column].Text = val.ToString();
							}

							break;
					}
					break;
				#endregion
			}
		}
		#endregion
	}
}
