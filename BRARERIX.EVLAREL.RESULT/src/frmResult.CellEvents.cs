/*
 * Event handlers for the result form, grouped here. They switch sheets of the pass/array result
 * spread, rewrite numeric text boxes with thousands separators, load the Pass2 view, highlight an
 * element or vessel column and redraw its ion data, and keep a single ion-result row selected
 * across two spreads. Shared state lives in the static DataTables on Config. setProfileData fills
 * dtIonsPRes from the selected ion row, and btn_SaveWaterProfile_Click reads that table
 * afterwards, so the two must run in that order. Most drawing and data loading is delegated to
 * GDraw and GGlobalFunc.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;
using BRARERIX.EVLAREL.COMMON.Base;
using BRARERIX.EVLAREL.COMMON.CellType;
using BRARERIX.EVLAREL.COMMON.Controls;
using BRARERIX.EVLAREL.COMMON.Forms;
using BRARERIX.EVLAREL.PRINT;

namespace BRARERIX.EVLAREL.RESULT.Forms
{
    public partial class frmResult : frmBase
    {
        private void button3_Click(object sender, EventArgs e)
        {
            // Only changes this control's position in the keyboard tab order; the visible sheet is
            // left as it is.
            fpPassArrRes.TabIndex = 2;
        }

        private void button1_Click_1(object sender, EventArgs e)
        {
            // Sheet 0 of fpPassArrRes is shown; the sibling handler below shows sheet 1, which
            // btn_Pass2_Click also fills.
            fpPassArrRes.ActiveSheetIndex = 0;
        }

        private void button2_Click_1(object sender, EventArgs e)
        {
            fpPassArrRes.ActiveSheetIndex = 1;
        }

        private void mskPassRes1_TextChanged(object sender, EventArgs e)
        {
            // Every msk*_TextChanged handler in this file follows this pattern, passing its own
            // box to the shared formatter.
            mskTextChanged(mskPassRes1);
        }

        /// <summary>
        /// Reformats a numeric text box in place with the current culture's "N" format, which adds
        /// group separators and the culture's default decimal digits. For example, in en-US
        /// "1234.5" becomes "1,234.50". Text that does not parse as a double is left untouched.
        /// Assigning Text raises TextChanged again, but the reformatted string parses back to the
        /// same value and yields the same text.
        /// </summary>
        private void mskTextChanged(TextBox textBox)
        {
            try
            {
                TextBox tb = new TextBox();


                tb = textBox;

                double value = 0.00;
                if (double.TryParse(tb.Text, out value))
                {
                    tb.Text = string.Format(System.Globalization.CultureInfo.CurrentCulture, "{0:N}", value);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private void mskPassRes4_TextChanged(object sender, EventArgs e)
        {
            mskTextChanged(mskPassRes4);
        }

        private void mskPassRes7_TextChanged(object sender, EventArgs e)
        {
            mskTextChanged(mskPassRes7);
        }

        private void mskPassRes10_TextChanged(object sender, EventArgs e)
        {
            mskTextChanged(mskPassRes10);
        }

        private void mskPassRes13_TextChanged(object sender, EventArgs e)
        {
            mskTextChanged(mskPassRes13);
        }

        private void mskPassRes16_TextChanged(object sender, EventArgs e)
        {
            mskTextChanged(mskPassRes16);
        }

        private void mskPassRes19_TextChanged(object sender, EventArgs e)
        {
            mskTextChanged(mskPassRes19);
        }

        private void mskPassRes0_TextChanged(object sender, EventArgs e)
        {
            mskTextChanged(mskPassRes0);
        }

        private void mskPassRes2_TextChanged(object sender, EventArgs e)
        {
            mskTextChanged(mskPassRes2);
        }

        private void mskPassRes5_TextChanged(object sender, EventArgs e)
        {
            mskTextChanged(mskPassRes5);
        }

        private void mskPassRes8_TextChanged(object sender, EventArgs e)
        {
            mskTextChanged(mskPassRes8);
        }

        private void mskPassRes11_TextChanged(object sender, EventArgs e)
        {
            mskTextChanged(mskPassRes11);
        }

        private void mskPassRes14_TextChanged(object sender, EventArgs e)
        {
            mskTextChanged(mskPassRes14);
        }

        private void mskPassRes17_TextChanged(object sender, EventArgs e)
        {
            mskTextChanged(mskPassRes17);
        }

        private void mskPassRes20_TextChanged(object sender, EventArgs e)
        {
            mskTextChanged(mskPassRes20);
        }

        private void mskPassRes3_TextChanged(object sender, EventArgs e)
        {
            mskTextChanged(mskPassRes3);
        }

        private void mskPassRes6_TextChanged(object sender, EventArgs e)
        {
            mskTextChanged(mskPassRes6);
        }

        private void mskPassRes9_TextChanged(object sender, EventArgs e)
        {
            mskTextChanged(mskPassRes9);
        }

        private void mskPassRes12_TextChanged(object sender, EventArgs e)
        {
            mskTextChanged(mskPassRes12);
        }

        private void mskPassRes15_TextChanged(object sender, EventArgs e)
        {
            mskTextChanged(mskPassRes15);
        }

        private void mskPassRes18_TextChanged(object sender, EventArgs e)
        {
            mskTextChanged(mskPassRes18);
        }

        private void mskPassRes21_TextChanged(object sender, EventArgs e)
        {
            mskTextChanged(mskPassRes21);
        }

        private void mskPassRes22_TextChanged(object sender, EventArgs e)
        {
            mskTextChanged(mskPassRes22);
        }

        private void mskPassRes23_TextChanged(object sender, EventArgs e)
        {
            mskTextChanged(mskPassRes23);
        }

        private void mskPassRes24_TextChanged(object sender, EventArgs e)
        {
            mskTextChanged(mskPassRes24);
        }

        private void mskPassRes25_TextChanged(object sender, EventArgs e)
        {
            mskTextChanged(mskPassRes25);
        }

        private void mskPassRes26_TextChanged(object sender, EventArgs e)
        {
            mskTextChanged(mskPassRes26);
        }

        private void mskPassRes27_TextChanged(object sender, EventArgs e)
        {
            mskTextChanged(mskPassRes27);
        }

        private void mskPassRes28_TextChanged(object sender, EventArgs e)
        {
            mskTextChanged(mskPassRes28);
        }

        private void mskPassRes30_TextChanged(object sender, EventArgs e)
        {
            mskTextChanged(mskPassRes30);
        }

        private void mskSysRes0_TextChanged(object sender, EventArgs e)
        {
            mskTextChanged(mskSysRes0);
        }

        private void mskSysRes1_TextChanged(object sender, EventArgs e)
        {
            mskTextChanged(mskSysRes1);
        }

        private void mskSysRes4_TextChanged(object sender, EventArgs e)
        {
            mskTextChanged(mskSysRes4);
        }

        private void mskSysRes7_TextChanged(object sender, EventArgs e)
        {
            mskTextChanged(mskSysRes7);
        }

        private void mskSysRes2_TextChanged(object sender, EventArgs e)
        {
            mskTextChanged(mskSysRes2);
        }

        private void mskSysRes5_TextChanged(object sender, EventArgs e)
        {
            mskTextChanged(mskSysRes5);
        }

        private void mskSysRes8_TextChanged(object sender, EventArgs e)
        {
            mskTextChanged(mskSysRes8);
        }

        private void mskSysRes3_TextChanged(object sender, EventArgs e)
        {
            mskTextChanged(mskSysRes3);
        }

        private void mskSysRes6_TextChanged(object sender, EventArgs e)
        {
            mskTextChanged(mskSysRes6);
        }

        private void mskSysRes9_TextChanged(object sender, EventArgs e)
        {
            mskTextChanged(mskSysRes9);
        }

        private void mskSysRes10_TextChanged(object sender, EventArgs e)
        {
            mskTextChanged(mskSysRes10);
        }

        /// <summary>
        /// Prepares and draws the Pass2 result view: stage sheet, pass values, one element per
        /// stage, array, LES and ion data, then copies footer values and recolours the scale.
        /// </summary>
        private void btn_Pass2_Click(object sender, EventArgs e)
        {
            // Resetting the scan unit to the first entry raises
            // cboResScanUnit_SelectedValueChanged, which forwards index 0 to
            // GGlobalFunc.GIonUnitSetValue.
            cboResScanUnit.SelectedIndex = 0;

            int iPassStgQty = 0;
            int iPress2Value = 0;

            fpScale.Tag = "Pass2_Value";
            imgSystemData1.Text = "Pass2 Data";

            tabControlResult.SelectedIndex = 0;

            fpPassArrRes.ActiveSheetIndex = 1;
            // Stage count for the pass comes from row 9, column 2 of dtPass; the int cast
            // truncates toward zero, so 3.7 becomes 3.
            iPassStgQty = (int)Util.String2Double(Util.GetDtValue(Config.dtPass, 9, 2));

            // The Pass2 result table is cleared before the GDraw calls below populate the sheet.
            Config.dtPassRes_2.Clear();
            SpreadWidth("PassArrRes".ToUpper());


            imgElementPath.Text = "[Pass2]";


            // The value passed to MResPassSet is read from row 1, column SYSM_VALUE of the main
            // result table.
            iPress2Value = (int)Util.String2Double(Util.GetDtValue(Config.dtpMainRes, 1, "SysM_Value".ToUpper()));

            // The sheet layout is set for the stage count before elements are drawn into it.
            GDraw.MResSheetSet(2, 0, iPassStgQty);
            GDraw.MResPassSet(mskPassRes, iPress2Value, 0, 0, true, 2);


            SetFont();
            // Draws one element per stage, numbered from 1; with a stage count of 0 the loop body
            // never runs.
            for (int hD = 1; hD <= iPassStgQty; hD++)
            {
                GDraw.MResElemSet(2, hD);
            }

            GDraw.MResArrSet(2, iPassStgQty);
            GDraw.MResLESSet(2);

            GDraw.MResIonSet(Config.dtpMain, 11, false);

            // Footer columns 1 through 16 of sheet 1 are copied from row 0 of dtPassRes_0. That
            // table must have at least one row and 17 columns.
            for (int i = 1; i <= 16; i++)
            {
                fpPassArrRes.Sheets[1].ColumnFooter.Cells.Get(0, i).Value = Config.dtPassRes_0.Rows[0][i];
            }

            fpScaleColor();
        }
        /// <summary>
        /// Each btn_Arr handler passes an array code and the group digit. The code's tens digit
        /// equals the group (12–18 with 1, 21–28 with 2), matching the sheet mapping in
        /// fpPassArrRes_CellClick.
        /// </summary>
        private void btn_Arr1_12_Click(object sender, EventArgs e)
        {
            ArrBtnClick(12, 1);
        }

        private void btn_Arr2_22_Click(object sender, EventArgs e)
        {
            ArrBtnClick(22, 2);
        }

        private void btn_Arr2_21_Click(object sender, EventArgs e)
        {
            ArrBtnClick(21, 2);
        }

        private void btn_Arr1_13_Click(object sender, EventArgs e)
        {
            ArrBtnClick(13, 1);
        }

        private void btn_Arr2_23_Click(object sender, EventArgs e)
        {
            ArrBtnClick(23, 2);
        }

        private void btn_Arr1_14_Click(object sender, EventArgs e)
        {
            ArrBtnClick(14, 1);
        }

        private void btn_Arr2_24_Click(object sender, EventArgs e)
        {
            ArrBtnClick(24, 2);
        }

        private void btn_Arr1_15_Click(object sender, EventArgs e)
        {
            ArrBtnClick(15, 1);
        }

        private void btn_Arr2_25_Click(object sender, EventArgs e)
        {
            ArrBtnClick(25, 2);
        }

        private void btn_Arr1_16_Click(object sender, EventArgs e)
        {
            ArrBtnClick(16, 1);
        }

        private void btn_Arr2_26_Click(object sender, EventArgs e)
        {
            ArrBtnClick(26, 2);
        }

        private void btn_Arr1_17_Click(object sender, EventArgs e)
        {
            ArrBtnClick(17, 1);
        }

        private void btn_Arr2_27_Click(object sender, EventArgs e)
        {
            ArrBtnClick(27, 2);
        }

        private void btn_Arr1_18_Click(object sender, EventArgs e)
        {
            ArrBtnClick(18, 1);
        }

        private void btn_Arr2_28_Click(object sender, EventArgs e)
        {
            ArrBtnClick(28, 2);
        }


        private void cboResScanUnit_SelectedValueChanged(object sender, EventArgs e)
        {
            // An empty combo text, as when nothing is selected, skips the unit update.
            if (string.IsNullOrEmpty(cboResScanUnit.Text))
                return;

            GGlobalFunc.GIonUnitSetValue(cboResScanUnit.SelectedIndex);
        }

        private void textBox9_Click(object sender, EventArgs e)
        {
            // Each click flips rTextSw between shown and hidden.
            rTextSw.Visible = !rTextSw.Visible;
        }


        /// <summary>
        /// When an array sheet is clicked, highlights the clicked column and redraws the ion data
        /// for that element's stage, or for the vessel when column 1 is clicked.
        /// </summary>
        private void fpPassArrRes_CellClick(object sender, CellClickEventArgs e)
        {
            cboResScanUnit.SelectedIndex = 0;

            int iSV = 0, iColNum = 0, iCol = 0;
            int iBtnArr = 0, iArrCol = 0;
            int iLastColNo = 0, iStage = 0, iStage_T = 0;
            int iPRP = 0;

            // Sheets 0 and 1 are the pass sheets and are ignored here.
            if (fpPassArrRes.ActiveSheetIndex < 2)
                return;

            DataTable dt = new DataTable();
            int iPassArrKind = 0;

            // Sheets 2–9 map to array kinds 11–18 and sheets 10–17 to kinds 21–28, each with its
            // own Config result table.
            if (fpPassArrRes.ActiveSheetIndex == 2)
            {
                dt = Config.dtArrRes_11;
                iPassArrKind = 11;
            }
            if (fpPassArrRes.ActiveSheetIndex == 3)
            {
                dt = Config.dtArrRes_12;
                iPassArrKind = 12;
            }
            if (fpPassArrRes.ActiveSheetIndex == 4)
            {
                dt = Config.dtArrRes_13;
                iPassArrKind = 13;
            }
            if (fpPassArrRes.ActiveSheetIndex == 5)
            {
                dt = Config.dtArrRes_14;
                iPassArrKind = 14;
            }
            if (fpPassArrRes.ActiveSheetIndex == 6)
            {
                dt = Config.dtArrRes_15;
                iPassArrKind = 15;
            }
            if (fpPassArrRes.ActiveSheetIndex == 7)
            {
                dt = Config.dtArrRes_16;
                iPassArrKind = 16;
            }
            if (fpPassArrRes.ActiveSheetIndex == 8)
            {
                dt = Config.dtArrRes_17;
                iPassArrKind = 17;
            }
            if (fpPassArrRes.ActiveSheetIndex == 9)
            {
                dt = Config.dtArrRes_18;
                iPassArrKind = 18;
            }
            if (fpPassArrRes.ActiveSheetIndex == 10)
            {
                dt = Config.dtArrRes_21;
                iPassArrKind = 21;
            }
            if (fpPassArrRes.ActiveSheetIndex == 11)
            {
                dt = Config.dtArrRes_22;
                iPassArrKind = 22;
            }
            if (fpPassArrRes.ActiveSheetIndex == 12)
            {
                dt = Config.dtArrRes_23;
                iPassArrKind = 23;
            }
            if (fpPassArrRes.ActiveSheetIndex == 13)
            {
                dt = Config.dtArrRes_24;
                iPassArrKind = 24;
            }
            if (fpPassArrRes.ActiveSheetIndex == 14)
            {
                dt = Config.dtArrRes_25;
                iPassArrKind = 25;
            }
            if (fpPassArrRes.ActiveSheetIndex == 15)
            {
                dt = Config.dtArrRes_26;
                iPassArrKind = 26;
            }
            if (fpPassArrRes.ActiveSheetIndex == 16)
            {
                dt = Config.dtArrRes_27;
                iPassArrKind = 27;
            }
            if (fpPassArrRes.ActiveSheetIndex == 17)
            {
                dt = Config.dtArrRes_28;
                iPassArrKind = 28;
            }
            // Sheets below 10 belong to the first array group, whose column counts are kept in
            // dtArray1; the rest use dtArray2.
            if (fpPassArrRes.ActiveSheetIndex < 10)
            {
                iPRP = 1;
            }

            if (iPRP == 1)
            {
                // Example: sheet 4 gives kind 13, so iBtnArr is 3 and row 2 of dtArray1, column
                // ARRAY3, holds the element count. If that count is 6, iArrCol becomes 8, so
                // element columns are 2 through 7.
                iBtnArr = iPassArrKind - 10;
                int.TryParse(Config.dtArray1.Rows[2]["ARRAY" + iBtnArr.ToString()].ToString(), out iArrCol);
                iArrCol = iArrCol + 2;
            }
            else
            {
                iBtnArr = iPassArrKind - 20;
                int.TryParse(Config.dtArray2.Rows[2]["ARRAY" + iBtnArr.ToString()].ToString(), out iArrCol);
                iArrCol = iArrCol + 2;
            }

            // Columns[0, iArrCol] is the column range 0 through iArrCol, so any earlier highlight
            // is cleared before a new one is applied.
            fpPassArrRes.ActiveSheet.Columns[0, iArrCol].BackColor = Color.White;

            // Element columns start at 2, so the element number is the column minus 1; clicking
            // column 3 labels Element2.
            if (e.Column > 1 && e.Column < iArrCol)
            {
                fpPassArrRes.ActiveSheet.Columns[e.Column].BackColor = Color.MediumAquamarine;
                imgElementPath.Text = "[Pass1] - [Stage1] - [Element" + (e.Column - 1).ToString() + "]";

                // Row 9 of the array table holds the element's stage. The index passed on is
                // (stage − 1) × 3 + 1, so stage 2 gives 4. The vessel branch below uses the same
                // calculation with dtpVessel.
                int.TryParse(dt.Rows[9][e.Column].ToString(), out iStage);
                iStage_T = iStage;
                iStage_T = (iStage_T - 1) * 3 + 1;
                GDraw.MResIonSet(Config.dtpElement, iStage_T, false);
            }

            // Column 1 represents the vessel. Column 0 and columns at or beyond iArrCol only get
            // the colour reset above.
            if (e.Column == 1)
            {
                imgElementPath.Text = "[Pass1] - [Stage1]";

                int.TryParse(dt.Rows[9][e.Column].ToString(), out iStage);
                iStage_T = iStage;
                iStage_T = (iStage_T - 1) * 3 + 1;
                GDraw.MResIonSet(Config.dtpVessel, iStage_T, false);
            }
        }
        private void button1_Click_2(object sender, EventArgs e)
        {
            // The Pass2 panels are shown for any pass count other than exactly 1, including 0.
            if (Config.iPassQty != 1)
            {
                panelPass2.Visible = true;
                panelPass2Title.Visible = true;
            }
            else
            {
                panelPass2.Visible = false;
                panelPass2Title.Visible = false;
            }
            // Footer cell 3 of the cost sheet gets the localized COST.RC0R05 message followed by a
            // unit suffix.
            fpCost_0.Sheets[0].ColumnFooter.Cells[0, 3].Text = Util.GetMessage("COST.RC0R05") + "  ($/m3)";
        }
        private void button1_Click_3(object sender, EventArgs e)
        {
            double dTempData = 0, dRedData = 0;

            // Columns 1 to 8 of row 7 on the active sheet are coloured red through
            // fpPassArrResColor. Rows 7 and 13 are parsed along the way.
            for (int i = 1; i < 9; i++)
            {
                double.TryParse(fpPassArrRes.ActiveSheet.Cells[7, i].Value.ToString(), out dTempData);

                double.TryParse(fpPassArrRes.ActiveSheet.Cells[13, i].Value.ToString(), out dRedData);

                fpPassArrResColor(7, i, Color.Red);
            }
        }

        /// <summary>
        /// Builds the water profile from the selected ion row and opens frmResWaterProfile in SAVE
        /// mode with the hardness and total hardness strings.
        /// </summary>
        private void btn_SaveWaterProfile_Click(object sender, EventArgs e)
        {
            cboResScanUnit.SelectedIndex = 0;

            Cursor.Current = Cursors.Arrow;

            double dHardness = 0, dTotalHardness = 0;
            string sTotalHardness = string.Empty, sHardness = string.Empty;
            int iStageNo = 0;

            // The first checked row of fpIonRes0 picks the stage column. Rows 0, 1 and 2 map to
            // columns 5, 6 and 7. With no checked row, or a checked row beyond 2, iStageNo stays
            // 0.
            for (int i = 0; i < fpIonRes0.Sheets[0].Rows.Count; i++)
            {
                if (Convert.ToBoolean(fpIonRes0.Sheets[0].Cells[i, 0].Value) == true)
                {
                    switch (i)
                    {
                        case 0:
                            iStageNo = 5;
                            break;
                        case 1:
                            iStageNo = 6;
                            break;
                        case 2:
                            iStageNo = 7;
                            break;
                    }
                    break;
                }
            }



            // Total hardness is read from row 26 of dtpMain, converted with unit code 3 by
            // MChangeUnit, then formatted.
            dHardness = Util.String2Double(Util.GetDtValue(Config.dtpMain, 26, iStageNo));
            dTotalHardness = GGlobalFunc.MChangeUnit(3, dHardness, true);
            sTotalHardness = GDraw.MDigitFormat(dTotalHardness);

            dHardness = Util.String2Double(Util.GetDtValue(Config.dtpMain, 27, iStageNo));
            sHardness = GDraw.MDigitFormat(dHardness);

            // dtIonsPRes must be refreshed before its hardness cell is read. The value assigned
            // here replaces the one just formatted from row 27 of dtpMain.
            setProfileData();

            sHardness = Config.dtIonsPRes.Rows[0][6].ToString();

            // The dialog is modal and disposed by the using block. It gets this form's shop and
            // privilege value 1.
            using (frmResWaterProfile FrmResWaterProfile = new frmResWaterProfile("SAVE", sHardness, sTotalHardness))
            {
                FrmResWaterProfile.CurrentShop = CurrentShop;
                FrmResWaterProfile.FormPrivilege = 1;
                FrmResWaterProfile.ShowDialog();
            }
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Copies the selected ion row's values into column 1 of dtIonsPRes, then recalculates the
        /// derived CO2/CO3, total hardness and feed totals on that table.
        /// </summary>
        private void setProfileData()
        {
            int iIonNo = 0;
            int icol = 2;
            int icol1 = 2;

            // The first checked row wins; if none is checked, row 0 is used.
            for (int i = 0; i < fpIonRes0.Sheets[0].Rows.Count; i++)
            {
                if (Convert.ToBoolean(fpIonRes0.Sheets[0].Cells[i, 0].Value) == true)
                {
                    iIonNo = i;
                    break;
                }
            }

            // The last row of dtIonsPRes is not written. Rows 0–12 take COLUMN2 onward of
            // dtIonRes_0, so row 12 reads COLUMN14. Rows from 13 restart at COLUMN2 of dtIonRes_1,
            // so row 13 reads COLUMN2 and row 14 reads COLUMN3.
            for (int i = 0; i < Config.dtIonsPRes.Rows.Count - 1; i++)
            {
                if (i < 13)
                {
                    Config.dtIonsPRes.Rows[i][1] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtIonRes_0, iIonNo, "COLUMN" + icol.ToString()));

                    icol = icol + 1;
                }
                else
                {
                    Config.dtIonsPRes.Rows[i][1] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtIonRes_1, iIonNo, "COLUMN" + icol1.ToString()));

                    icol1 = icol1 + 1;
                }
            }


            // Row 0, column 6 is overwritten with COLUMN16 of dtIonRes_1, the cell
            // btn_SaveWaterProfile_Click then reads as hardness.
            Config.dtIonsPRes.Rows[0][6] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtIonRes_1, iIonNo, "COLUMN16"));              // Hardness

            // The recalculations run after all ion values are written because they derive from
            // them. CO2/CO3 comes first, then total hardness, then the anion/cation totals.
            GCalcIon.GCO2nCO3SetValue(0, Config.dtIonsPRes);

            GGlobalFunc.GTotHardnessSetValue(Config.dtIonsPRes);

            GGlobalFunc.GTotFeedSetValue(null, null, Config.dExtraIon, Config.dTotalAnion, Config.dTotalCation, Config.dtIonsPRes);
        }

        /// <summary>
        /// Makes the checkbox in column 0 behave like a single-choice selection. The same row is
        /// checked in both fpIonRes0 and fpIonRes1, so either spread reports the same selection.
        /// </summary>
        private void fpIonRes0_CellClick(object sender, CellClickEventArgs e)
        {
            // Clicks with a negative column index change nothing.
            if (e.Column >= 0)
            {
                // The loop is bounded by fpIonRes0's row count but also indexes fpIonRes1, so
                // fpIonRes1 needs at least as many rows.
                for (int i = 0; i < fpIonRes0.Sheets[0].Rows.Count; i++)
                {
                    fpIonRes0.Sheets[0].Cells[i, 0].Value = false;
                    fpIonRes1.Sheets[0].Cells[i, 0].Value = false;
                }

                fpIonRes0.Sheets[0].Cells[e.Row, 0].Value = true;
                fpIonRes1.Sheets[0].Cells[e.Row, 0].Value = true;
            }
        }

        /// <summary>
        /// Mirror of fpIonRes0_CellClick; here fpIonRes0 needs at least as many rows as fpIonRes1.
        /// </summary>
        private void fpIonRes1_CellClick(object sender, CellClickEventArgs e)
        {
            if (e.Column >= 0)
            {
                for (int i = 0; i < fpIonRes1.Sheets[0].Rows.Count; i++)
                {
                    fpIonRes1.Sheets[0].Cells[i, 0].Value = false;
                    fpIonRes0.Sheets[0].Cells[i, 0].Value = false;
                }

                fpIonRes1.Sheets[0].Cells[e.Row, 0].Value = true;
                fpIonRes0.Sheets[0].Cells[e.Row, 0].Value = true;
            }
        }

        /// <summary>
        /// Releases the designer's component container when disposing explicitly, then lets the
        /// base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
