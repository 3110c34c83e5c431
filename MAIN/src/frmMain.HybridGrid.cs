/*
 * Handles events for the ERD panel and the two hybrid grids on the main form, and keeps the shared
 * Config tables in step with the controls. Toggling the pressure-exchanger box fills or clears row
 * 1 of the per-pass ERD tables, then redraws the summary graphs. Closing the ERD panel copies its
 * numeric boxes into the Pass 1 ERD table. Clicking a row-0 cell of a hybrid grid opens a model
 * picker and writes the choice into rows 0 and 20, but only after two checks in Comm pass. Edits
 * to row 1 of either grid are validated, and a rejected value is reset to 1.
 */
using FarPoint.Win.Spread;
using MAIN.Forms;
using System;
using System.Windows.Forms;
using BRARERIX.EVLAREL.COMMON.Base;
using BRARERIX.EVLAREL.COMMON.Controls;
using BRARERIX.EVLAREL.COMMON.Forms;

namespace MAIN
{
	public partial class frmMain : frmBase
	{
		/// <summary>
		/// Stores the pressure-exchanger choice in Config.bchkPX and makes it exclusive with the
		/// turbocharger. Checking it disables the turbocharger box, its panel and 1-pass
		/// concentrate, sets default efficiencies, and marks row 1 of the Pass 1 ERD table as in
		/// use.
		/// </summary>
		private void chkErdPressExchanger_Click(object sender, EventArgs e)
		{
			Config.bchkPX = chkErdPressExchanger.Checked;
			if (chkErdPressExchanger.Checked)
			{
				chkERD.Checked = true;
				chk1PassConcentrate.Enabled = false;
				PanelERDPE_SetEnabled(enabled: true);
				chkErdTurboCharger.Enabled = false;
				panelERDTC.Enabled = false;
				numPXE.Value = 95m;
				numBPE.Value = 80m;
				numBME.Value = 95m;
				numMR.Value = 4m;
				// With one pass, Pass 2 row 1 is blanked. With more passes it gets the same
				// 95/80/90 values as Pass 1. In both cases its COLUMN0 flag stays "False" and
				// fpP2ERD_CheckChanged is called with chk false.
				if (Config.iPassQty == 1)
				{
					Config.dtP1ERD.Rows[1]["COLUMN2"] = "95";
					Config.dtP1ERD.Rows[1]["COLUMN3"] = "80";
					Config.dtP1ERD.Rows[1]["COLUMN4"] = "90";
					Config.dtP1ERD.Rows[1]["COLUMN0"] = "True";
					fpP1ERD_CheckChanged(1, chk: true);
					Config.dtP2ERD.Rows[1]["COLUMN2"] = "";
					Config.dtP2ERD.Rows[1]["COLUMN3"] = "";
					Config.dtP2ERD.Rows[1]["COLUMN4"] = "";
					Config.dtP2ERD.Rows[1]["COLUMN0"] = "False";
					fpP2ERD_CheckChanged(1, chk: false);
				}
				else
				{
					Config.dtP1ERD.Rows[1]["COLUMN2"] = "95";
					Config.dtP1ERD.Rows[1]["COLUMN3"] = "80";
					Config.dtP1ERD.Rows[1]["COLUMN4"] = "90";
					Config.dtP1ERD.Rows[1]["COLUMN0"] = "True";
					fpP1ERD_CheckChanged(1, chk: true);
					Config.dtP2ERD.Rows[1]["COLUMN2"] = "95";
					Config.dtP2ERD.Rows[1]["COLUMN3"] = "80";
					Config.dtP2ERD.Rows[1]["COLUMN4"] = "90";
					Config.dtP2ERD.Rows[1]["COLUMN0"] = "False";
					fpP2ERD_CheckChanged(1, chk: false);
				}
			}
			else
			{
				// Unchecking clears the defaults, and both pass-count branches blank row 1 of both
				// ERD tables and set their flags to "False".
				chkERD.Checked = false;
				chk1PassConcentrate.Enabled = true;
				PanelERDPE_SetEnabled(enabled: false);
				chkErdTurboCharger.Enabled = true;
				numPXE.Value = 0m;
				numBPE.Value = 0m;
				numBME.Value = 0m;
				numMR.Value = 0m;
				if (Config.iPassQty == 1)
				{
					Config.dtP1ERD.Rows[1]["COLUMN2"] = "";
					Config.dtP1ERD.Rows[1]["COLUMN3"] = "";
					Config.dtP1ERD.Rows[1]["COLUMN4"] = "";
					Config.dtP1ERD.Rows[1]["COLUMN0"] = "False";
					fpP1ERD_CheckChanged(1, chk: false);
					Config.dtP2ERD.Rows[1]["COLUMN2"] = "";
					Config.dtP2ERD.Rows[1]["COLUMN3"] = "";
					Config.dtP2ERD.Rows[1]["COLUMN4"] = "";
					Config.dtP2ERD.Rows[1]["COLUMN0"] = "False";
					fpP2ERD_CheckChanged(1, chk: false);
				}
				else
				{
					Config.dtP1ERD.Rows[1]["COLUMN2"] = "";
					Config.dtP1ERD.Rows[1]["COLUMN3"] = "";
					Config.dtP1ERD.Rows[1]["COLUMN4"] = "";
					Config.dtP1ERD.Rows[1]["COLUMN0"] = "False";
					fpP1ERD_CheckChanged(1, chk: false);
					Config.dtP2ERD.Rows[1]["COLUMN2"] = "";
					Config.dtP2ERD.Rows[1]["COLUMN3"] = "";
					Config.dtP2ERD.Rows[1]["COLUMN4"] = "";
					Config.dtP2ERD.Rows[1]["COLUMN0"] = "False";
					fpP2ERD_CheckChanged(1, chk: false);
				}
			}
			// All three graphs are redrawn after the tables change, whichever branch ran.
			GDraw.showSummaryGraph(panelpic_System, txtSystemMessage, true, null, null);
			GDraw.showSummaryGraph(panelpic_Pass1, txtSystemMessage, true, null, null);
			GDraw.showSummaryGraph(panelpic_Pass2, txtSystemMessage, true, null, null);
		}

		/// <summary>
		/// Commits the ERD panel to the Pass 1 table only. Turbocharger efficiency goes to row 0
		/// column 2, and pressure-exchanger values go to row 1 columns 2–4. An unchecked device
		/// gets 0, then the panel hides. chk1PassConcentrate is disabled when either device is
		/// checked and is not re-enabled here.
		/// </summary>
		private void btn_ErdClose_Click(object sender, EventArgs e)
		{
			if (chkErdTurboCharger.Checked)
			{
				Config.dtP1ERD.Rows[0][2] = numTE.Value;
				chk1PassConcentrate.Enabled = false;
			}
			else
			{
				Config.dtP1ERD.Rows[0][2] = 0;
			}
			if (chkErdPressExchanger.Checked)
			{
				Config.dtP1ERD.Rows[1][2] = numPXE.Value;
				Config.dtP1ERD.Rows[1][3] = numBPE.Value;
				Config.dtP1ERD.Rows[1][4] = numBME.Value;
				chk1PassConcentrate.Enabled = false;
			}
			else
			{
				Config.dtP1ERD.Rows[1][2] = 0;
				Config.dtP1ERD.Rows[1][3] = 0;
				Config.dtP1ERD.Rows[1][4] = 0;
			}
			panelERD.Visible = false;
		}

		private void fpHybrid1_CellClick(object sender, CellClickEventArgs e)
		{
			if (e.ColumnHeader)
			{
				return;
			}
			// Only row 0 opens the picker. Column 0 and columns 1, 4 and 7 are skipped, so the
			// pickable cells are columns 2–3, 5–6 and 8–9.
			if (e.Row == 0 && e.Column != 0)
			{
				if (e.Column == 1 || e.Column == 4 || e.Column == 7)
				{
					return;
				}
				// The current row 0 and row 20 values are captured before the modal dialog opens.
				// The dialog's choice is then read from PopUpModel.column00 and column25 after it
				// closes.
				string dtValue = Util.GetDtValue(Config.dtHybrid1, 0, e.Column);
				string dtValue2 = Util.GetDtValue(Config.dtHybrid1, 20, e.Column);
				using (frmPopModel frmPopModel2 = new frmPopModel())
				{
					frmPopModel2.CurrentShop = base.CurrentShop;
					frmPopModel2.FormPrivilege = 1;
					frmPopModel2.ShowDialog();
				}
				// An empty selection clears rows 0, 1 and 20 of the clicked column.
				if (string.IsNullOrEmpty(PopUpModel.column00))
				{
					if (e.Column == 1 || e.Column == 4 || e.Column == 7)
					{
						Config.dtHybrid1.Rows[0][e.Column] = dtValue;
						Config.dtHybrid1.Rows[20][e.Column] = dtValue2;
					}
					else
					{
						Config.dtHybrid1.Rows[0][e.Column] = "";
						Config.dtHybrid1.Rows[1][e.Column] = "";
						Config.dtHybrid1.Rows[20][e.Column] = "";
					}
				}
				else
				{
					// Maps the clicked column to the last column of its group of three, and that
					// group end is passed to the duplicate check. For example, column 5 gives 6
					// and column 8 gives 9.
					int num = 0;
					switch (e.Column)
					{
					case 1:
					case 2:
					case 3:
						num = 3;
						break;
					case 4:
					case 5:
					case 6:
						num = 6;
						break;
					case 7:
					case 8:
					case 9:
						num = 9;
						break;
					}
					// If Hybriddupcheck fails, row 0 is cleared and the method returns, leaving
					// row 20 unchanged.
					bool flag = Comm.Hybriddupcheck(1, num, PopUpModel.column00);
					if (flag)
					{
						Config.dtHybrid1.Rows[0][e.Column] = PopUpModel.column00;
						Config.dtHybrid1.Rows[20][e.Column] = PopUpModel.column25;
					}
					else
					{
						Config.dtHybrid1.Rows[0][e.Column] = "";
						return;
					}
					// The second check uses pass 1's PassArryCnt1 and the selection's column25. On
					// failure only row 0 is cleared, so row 20 keeps the new column25 value.
					bool flag2 = Comm.Hybridinchcheck(1, Config.PassArryCnt1, PopUpModel.column25);
					if (flag2)
					{
						Config.dtHybrid1.Rows[0][e.Column] = PopUpModel.column00;
						Config.dtHybrid1.Rows[20][e.Column] = PopUpModel.column25;
					}
					else
					{
						Config.dtHybrid1.Rows[0][e.Column] = "";
					}
				}
			}
		}

		/// <summary>
		/// Same flow as fpHybrid1_CellClick for the second grid, using pass number 2,
		/// Config.dtHybrid2 and Config.PassArryCnt2. The header test is folded into the first
		/// condition.
		/// </summary>
		private void fpHybrid2_CellClick(object sender, CellClickEventArgs e)
		{
			if (e.Row == 0 && !e.ColumnHeader && e.Column != 0)
			{
				if (e.Column == 1 || e.Column == 4 || e.Column == 7)
				{
					return;
				}
				string dtValue = Util.GetDtValue(Config.dtHybrid2, 0, e.Column);
				string dtValue2 = Util.GetDtValue(Config.dtHybrid2, 20, e.Column);
				using (frmPopModel frmPopModel2 = new frmPopModel())
				{
					frmPopModel2.CurrentShop = base.CurrentShop;
					frmPopModel2.FormPrivilege = 1;
					frmPopModel2.ShowDialog();
				}
				if (string.IsNullOrEmpty(PopUpModel.column00))
				{
					if (e.Column == 1 || e.Column == 4 || e.Column == 7)
					{
						Config.dtHybrid2.Rows[0][e.Column] = dtValue;
						Config.dtHybrid2.Rows[20][e.Column] = dtValue2;
					}
					else
					{
						Config.dtHybrid2.Rows[0][e.Column] = "";
						Config.dtHybrid2.Rows[1][e.Column] = "";
						Config.dtHybrid2.Rows[20][e.Column] = "";
					}
				}
				else
				{
					int num = 0;
					switch (e.Column)
					{
					case 1:
					case 2:
					case 3:
						num = 3;
						break;
					case 4:
					case 5:
					case 6:
						num = 6;
						break;
					case 7:
					case 8:
					case 9:
						num = 9;
						break;
					}
					bool flag = Comm.Hybriddupcheck(2, num, PopUpModel.column00);
					if (flag)
					{
						Config.dtHybrid2.Rows[0][e.Column] = PopUpModel.column00;
						Config.dtHybrid2.Rows[20][e.Column] = PopUpModel.column25;
					}
					else
					{
						Config.dtHybrid2.Rows[0][e.Column] = "";
						return;
					}
					bool flag2 = Comm.Hybridinchcheck(2, Config.PassArryCnt2, PopUpModel.column25);
					if (flag2)
					{
						Config.dtHybrid2.Rows[0][e.Column] = PopUpModel.column00;
						Config.dtHybrid2.Rows[20][e.Column] = PopUpModel.column25;
					}
					else
					{
						Config.dtHybrid2.Rows[0][e.Column] = "";
					}
				}
			}
		}

		/// <summary>
		/// Validates edits in row 1 only, with bounds 1.0 and 9.0. A result whose second element is
		/// "FALSE" resets the cell to 1 in both Config.dtHybrid1 and the sheet, so the two stay in
		/// step. Column 1 is always checked; other columns are checked only when non-empty and may
		/// be left blank.
		/// </summary>
		private void fpHybrid1_EditChange(object sender, EditorNotifyEventArgs e)
		{
			string value = "";
			switch (e.Row)
			{
			case 1:
				if (e.Column == 1)
				{
					value = fpHybrid1.Sheets[0].Cells[e.Row, e.Column].Text;
					string[] array4 = GGlobalFunc.GValidateCheck(value, 1.0, 9.0);
					if (array4[1] == "FALSE")
					{
						Config.dtHybrid1.Rows[e.Row][e.Column] = 1;
						fpHybrid1.Sheets[0].Cells[e.Row, e.Column].Value = 1;
					}
				}
				else
				{
					value = fpHybrid1.Sheets[0].Cells[e.Row, e.Column].Text;
					if (!string.IsNullOrEmpty(value))
					{
						string[] array5 = GGlobalFunc.GValidateCheck(value, 1.0, 9.0);
						if (array5[1] == "FALSE")
						{
							Config.dtHybrid1.Rows[e.Row][e.Column] = 1;
							fpHybrid1.Sheets[0].Cells[e.Row, e.Column].Value = 1;
						}
					}
				}
				break;
			}
		}

		/// <summary>
		/// Overload taking row and column directly, so code can rerun the row 1 check. Unlike the
		/// event handler, it checks every column, blank text included.
		/// </summary>
		private void fpHybrid1_EditChange(int eRow, int eColumn)
		{
			string value = "";
			switch (eRow)
			{
			case 1:
				value = fpHybrid1.Sheets[0].Cells[eRow, eColumn].Text;
				string[] array = GGlobalFunc.GValidateCheck(value, 1.0, 9.0);
				if (array[1] == "FALSE")
				{
					Config.dtHybrid1.Rows[eRow][eColumn] = 1;
					fpHybrid1.Sheets[0].Cells[eRow, eColumn].Value = 1;
				}
				break;
			}
		}

		/// <summary>
		/// Second-grid edit check: row 1 is validated in every column, blank text included. A
		/// rejected value is reset to 1 in Config.dtHybrid2 and the sheet.
		/// </summary>
		private void fpHybrid2_EditChange(object sender, EditorNotifyEventArgs e)
		{
			string value = "";
			if (e.Row == 1)
			{
				value = fpHybrid2.Sheets[0].Cells[e.Row, e.Column].Text;
				string[] array = GGlobalFunc.GValidateCheck(value, 1.0, 9.0);
				if (array[1] == "FALSE")
				{
					Config.dtHybrid2.Rows[e.Row][e.Column] = 1;
					fpHybrid2.Sheets[0].Cells[e.Row, e.Column].Value = 1;
				}
			}
		}

		/// <summary>
		/// Direct-call form of the second-grid check, applying the same row 1 rule to any column
		/// passed in.
		/// </summary>
		private void fpHybrid2_EditChange(int eRow, int eColumn)
		{
			string value = "";
			switch (eRow)
			{
			case 1:
				value = fpHybrid2.Sheets[0].Cells[eRow, eColumn].Text;
				string[] array = GGlobalFunc.GValidateCheck(value, 1.0, 9.0);
				if (array[1] == "FALSE")
				{
					Config.dtHybrid2.Rows[eRow][eColumn] = 1;
					fpHybrid2.Sheets[0].Cells[eRow, eColumn].Value = 1;
				}
				break;
			}
		}
	}
}
