/*
 * Handles edits on the form's two array grids, fpArray1 and fpArray2, which Config.dtArray1 and
 * Config.dtArray2 hold as data, and on the Part2 operating grid. A click on row 0 opens the model
 * picker. An edit checks the typed value against a range chosen by row, then stores it with its
 * derived rows. Leaving an emptied cell refills it with a default. The click and leave handlers
 * replay the edit handlers by setting the shared fpArray_Row and fpArray_Column fields and passing
 * null arguments, so those fields must be set before each such call. Most paths end by recomputing
 * average flux through GCalcIon.GCalcAvgFlux or by redrawing the three summary graphs.
 */
using System;
using System.Windows.Forms;

using BRARERIX.EVLAREL.COMMON;
using BRARERIX.EVLAREL.COMMON.Forms;
using BRARERIX.EVLAREL.COMMON.Base;

using MAIN.Forms;

namespace MAIN
{
    public partial class frmMain : frmBase
    {
        /// <summary>
        /// Part2 스프레드 편집 시 입력값 범위 검증
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void fpP2Oper0_EditChange(object sender, FarPoint.Win.Spread.EditorNotifyEventArgs e)
        {
            // Only rows 1 to 3 in columns 3 and 4 are range-checked, each against 0 to 99.9. Any
            // other cell of the grid keeps whatever was typed.
            string strValue = this.fpP2Oper0.Sheets[0].Cells[e.Row, e.Column].Text;
            string strImood = Config.dtP2Oper0.Rows[e.Row][e.Column].ToString();
            string strColumn = this.fpP2Oper0.Sheets[0].Columns[e.Column].DataField;
            // The column-changed handler runs before the range check, so it sees the value as
            // typed. When the check later resets the cell, that handler is not run again here.
            this.dtP2Oper0_OnColumnChanged(e.Row, e.Column);
            string[] strResult;
            double dblValue = 0;
            switch (e.Row)
            {
                case 1:
                    switch (e.Column)
                    {
                        case 3:
                            strResult = GGlobalFunc.GValidateCheck(strValue, 0, 99.9);
                            // A "FALSE" in the second slot of the check result replaces the cell
                            // text with "0". For example, 120 typed in row 2 column 4 ends up
                            // showing 0 if the check rejects it. The reset goes through the spread
                            // cell's Text.
                            if (strResult[1] == "FALSE")
                            {
                                dblValue = 0;
                                this.fpP2Oper0.Sheets[0].Cells[e.Row, e.Column].Text = dblValue.ToString();
                            }
                            break;
                        case 4:
                            strResult = GGlobalFunc.GValidateCheck(strValue, 0, 99.9);
                            if (strResult[1] == "FALSE")
                            {
                                dblValue = 0;
                                this.fpP2Oper0.Sheets[0].Cells[e.Row, e.Column].Text = dblValue.ToString();
                            }
                            break;
                    }
                    break;
                case 2:
                    switch (e.Column)
                    {
                        case 3:
                            strResult = GGlobalFunc.GValidateCheck(strValue, 0, 99.9);
                            if (strResult[1] == "FALSE")
                            {
                                dblValue = 0;
                                this.fpP2Oper0.Sheets[0].Cells[e.Row, e.Column].Text = dblValue.ToString();
                            }
                            break;
                        case 4:
                            strResult = GGlobalFunc.GValidateCheck(strValue, 0, 99.9);
                            if (strResult[1] == "FALSE")
                            {
                                dblValue = 0;
                                this.fpP2Oper0.Sheets[0].Cells[e.Row, e.Column].Text = dblValue.ToString();
                            }
                            break;
                    }
                    break;
                case 3:
                    switch (e.Column)
                    {
                        case 3:
                            strResult = GGlobalFunc.GValidateCheck(strValue, 0, 99.9);
                            if (strResult[1] == "FALSE")
                            {
                                dblValue = 0;
                                this.fpP2Oper0.Sheets[0].Cells[e.Row, e.Column].Text = dblValue.ToString();
                            }
                            break;
                        case 4:
                            strResult = GGlobalFunc.GValidateCheck(strValue, 0, 99.9);
                            if (strResult[1] == "FALSE")
                            {
                                dblValue = 0;
                                this.fpP2Oper0.Sheets[0].Cells[e.Row, e.Column].Text = dblValue.ToString();
                            }
                            break;
                    }
                    break;
            }
        }

        /// <summary>
        /// Opens the model picker only for a click on row 0 outside column 0 while the hybrid box
        /// is unchecked; every other click does nothing. The picked model and its row 6 value go
        /// into Config.dtArray1. Array 1 flux is then recomputed, even on Cancel. With the
        /// same-element-type option on, the row 0 edit is replayed so that every column takes the
        /// same model.
        /// </summary>
        private void fpArray1_CellClick(object sender, FarPoint.Win.Spread.CellClickEventArgs e)
        {
            if (e.ColumnHeader)
                return;

            int row = 0;
            int col = 0;

            if (e != null)
            {
                row = e.Row;
                col = e.Column;
            }
            else
            {
                // Without event arguments, the first sheet's active cell stands in for the clicked
                // cell.
                row = int.Parse(this.fpArray1.Sheets[0].ActiveRow.ToString());
                col = this.fpArray1.Sheets[0].ActiveColumnIndex;
            }

            if (row == 0 && col != 0)
            {
                if (!chkHybrid.Checked)
                {
                    Cursor.Current = System.Windows.Forms.Cursors.Arrow;
                    // The picker is modal and is disposed on return. Its choice is read afterwards
                    // from PopUpModel, not from the dialog object.
                    using (MAIN.Forms.frmPopModel popup = new MAIN.Forms.frmPopModel())
                    {
                        popup.CurrentShop = this.CurrentShop;
                        popup.FormPrivilege = 1;
                        popup.ShowDialog();
                    }
                    Cursor.Current = System.Windows.Forms.Cursors.Default;

                    // The picked model and its element area (row 6) go into the clicked column. An
                    // empty picker result (Cancel) leaves both as they were.
                    if (!string.IsNullOrEmpty(PopUpModel.column00))
                    {
                        Config.dtArray1.Rows[row]["ARRAY" + col.ToString()] = PopUpModel.column00;
                        Config.dtArray1.Rows[6]["ARRAY" + col.ToString()] = PopUpModel.virtual02;
                    }
                    // This runs whether or not a model was picked, so a cancelled pick still
                    // recomputes array 1 flux.
                    GCalcIon.GCalcAvgFlux(1);

                    if (Config.bchkSameElementtype)
                    {
                        // The replayed edit finds the clicked cell through these shared fields.
                        // Its row 0 case copies the cell's current text to every array column
                        // through chkSameModel and recomputes flux a second time.
                        fpArray_Column = col;
                        fpArray_Row = row;
                        fpArray1_EditChange(null, null);
                    }
                }
            }
        }

        /// <summary>
        /// Follows the same flow as fpArray1_CellClick, but against fpArray2 and Config.dtArray2,
        /// with flux recomputed for array 2.
        /// </summary>
        private void fpArray2_CellClick(object sender, FarPoint.Win.Spread.CellClickEventArgs e)
        {
            if (e.ColumnHeader)
                return;

            int row = 0;
            int col = 0;

            if (e != null)
            {
                row = e.Row;
                col = e.Column;
            }
            else
            {
                // Without event arguments, the active cell of fpArray2's first sheet is used
                // instead.
                row = int.Parse(this.fpArray2.Sheets[0].ActiveRow.ToString());
                col = this.fpArray2.Sheets[0].ActiveColumnIndex;
            }

            if (row == 0 && col != 0)
            {
                if (!chkHybrid.Checked)
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Arrow;
                    using (MAIN.Forms.frmPopModel popup = new MAIN.Forms.frmPopModel())
                    {
                        popup.CurrentShop = this.CurrentShop;
                        popup.FormPrivilege = 1;
                        popup.ShowDialog();
                    }
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;

                    // The picked model and its element area (row 6) go into the clicked column. An
                    // empty picker result (Cancel) leaves both as they were.
                    if (!string.IsNullOrEmpty(PopUpModel.column00))
                    {
                        Config.dtArray2.Rows[row]["ARRAY" + col.ToString()] = PopUpModel.column00;
                        // Row 6 of the clicked column takes the picker's second value along with
                        // the model name in row 0.
                        Config.dtArray2.Rows[6]["ARRAY" + col.ToString()] = PopUpModel.virtual02;
                    }
                    // Array 2 flux is recomputed even when the picker was cancelled and nothing
                    // was stored.
                    GCalcIon.GCalcAvgFlux(2);

                    if (Config.bchkSameElementtype)
                    {
                        // These fields must hold the clicked cell before the null-argument call,
                        // or the replay would act on whichever cell was stored last.
                        fpArray_Column = col;
                        fpArray_Row = row;
                        fpArray2_EditChange(null, null);
                    }
                }
            }
        }


        /// <summary>
        /// 동일한 Model 을 Array 에 고정으로 표기함
        /// </summary>
        /// <param name="sModel"></param>
        /// <param name="intCnt"></param>
        private void chkSameModel(string sModel, int intCnt)
        {
            // Writes sModel into row 0 of every column from 1 to the last column of the chosen
            // table: intCnt 1 selects dtArray1 and 2 selects dtArray2. It then rebuilds that array
            // through GGlobalFunc.GMakeArray with the column count minus one. With 5 table
            // columns, columns 1 to 4 get the model and 4 is passed on. Any other intCnt changes
            // nothing.
            int i = 0;
            int intStartColumn = 0;
            int intTemp = 0;
            int intCloum = 0;
            intTemp = Config.iPassQty;

            if (intCnt == 1)
            {
                intCloum = Config.dtArray1.Columns.Count;
                intStartColumn = 1;
                // Column 0 is skipped, in line with the click handlers, which never open the
                // picker for column 0.
                for (i = intStartColumn; i < intCloum; i++) {
                    Config.dtArray1.Rows[0][i] = sModel;
                }
                // GMakeArray receives the number of array columns, excluding column 0, together
                // with which array it is.
                GGlobalFunc.GMakeArray(Config.dtArray1, intCnt, intCloum - 1, true);
            }
            else if (intCnt == 2)
            {
                intCloum = Config.dtArray2.Columns.Count;
                for (i = 1; i < intCloum; i++)
                {
                    Config.dtArray2.Rows[0][i] = sModel;
                }

                GGlobalFunc.GMakeArray(Config.dtArray2, intCnt, intCloum - 1, true);
            }
        }

        /// <summary>
        /// Checks an edited array 1 cell by its row and stores the result in Config.dtArray1. Rows
        /// 1 and 2 fall back to 1, and rows 3, 4 and 21 fall back to 0. Row 0 spreads the model
        /// text to every column. Rows 3, 4 and 21 also write a converted copy into rows 16, 17 and
        /// 22. Edits to any other row change nothing.
        /// </summary>
        private void fpArray1_EditChange(object sender, FarPoint.Win.Spread.EditorNotifyEventArgs e)
        {
            int row = 0;
            int column = 0;
            if (e != null)
            {
                column = e.Column;
                row = e.Row;
            }
            else
            {
                // A null-argument call comes from the click and leave handlers, which set
                // fpArray_Row and fpArray_Column first.
                column = fpArray_Column;
                row = fpArray_Row;
            }

            int idx = 0;
            double dValue = 0;
            double dPas = 0;
            double dDZ = 0;
            double dQI = 0;
            double dTI = 0;
            double dQ_W = 0;
            double dTemp = 0;
            double dblBackPressure = 0;
            string str = this.fpArray1.Sheets[0].Cells[row, column].Text;
            string str1 = Config.dtArray1.Rows[row][column].ToString();

            // An empty cell is ignored here. Leaving such a cell is what refills it with a default
            // and calls back in.
            if (string.IsNullOrEmpty(str)) return;

            dPas = Util.String2Double(Util.GetDtValue(Config.dtPass, 0, 4));
            dTemp = Util.String2Double(Util.GetDtValue(Config.dtArray1, 2, 1));

            // Row 2 column 1 is read before this edit is stored, so a change to that cell reaches
            // this test only on a later call. Nothing here sets gblnFirstSystemDesign back to true
            // once it is cleared.
            if (dPas != 22.5 || dTemp != 1)
            {
                gblnFirstSystemDesign = false;
            }

            string[] strResult;

            switch (row)
            {
                case 1:
                    strResult = null;
                    // When parsing fails, dValue is 0. Text such as "abc" is therefore stored as 0
                    // unless the check reports "FALSE", which turns it into 1.
                    if (double.TryParse(str, out dValue))
                    {
                        strResult = GGlobalFunc.GValidateCheck(str.ToString(), 0, 9999);
                    }
                    else
                    {
                        strResult = GGlobalFunc.GValidateCheck(str, 0, 9999);
                    }
                    if (strResult[1] == "FALSE")
                    {
                        dValue = 1;
                    }
                    Config.dtArray1.Rows[1][column] = dValue;

                    // Writing the number back normalises what the grid shows; for example, "007"
                    // becomes 7.
                    this.fpArray1.Sheets[0].Cells[1, column].Value = dValue;
                    GCalcIon.GCalcAvgFlux(1);
                    break;
                case 2:
                    if (double.TryParse(str, out dValue))
                    {
                        strResult = GGlobalFunc.GValidateCheck(str.ToString(), 1, 9);
                    }
                    else
                    {
                        strResult = GGlobalFunc.GValidateCheck(str, 1, 9);
                    }
                    if (strResult[1] == "FALSE")
                    {
                        dValue = 1;
                    }
                    Config.dtArray1.Rows[2][column] = dValue;

                    dblBackPressure = dValue;
                    // With the same-length box ticked, the value is copied to columns 1 through
                    // the count at Config.dtPass row 9 column 1, inclusive. A count of 3 fills
                    // columns 1, 2 and 3, and the bound is re-read on every pass.
                    if (chkSameVessellength.Checked)
                    {
                        idx = 1;
                        for (; idx <= Util.String2Double(Util.GetDtValue(Config.dtPass, 9, 1)); idx++)
                        {
                            Config.dtArray1.Rows[2][idx] = dblBackPressure;
                        }
                    }
                    GCalcIon.GCalcAvgFlux(1);
                    break;
                case 3:
                    if (double.TryParse(str, out dValue))
                    {
                        strResult = GGlobalFunc.GValidateCheck(str.ToString(), 0, 9999.99);
                    }
                    else
                    {
                        strResult = GGlobalFunc.GValidateCheck(str, 0, 9999.99);
                    }
                    if (strResult[1] == "FALSE")
                    {
                        dValue = 0;
                        // The operating grid's check is keyed by column minus one, so array column
                        // 2 drives index 1. It is switched on only for a value that passes the
                        // check and is non-zero.
                        fpP1Oper0_CheckChanged(column - 1, false);
                    }
                    else
                    {
                        if (dValue == 0)
                        {
                            fpP1Oper0_CheckChanged(column - 1, false);
                        }
                        else
                        {
                            fpP1Oper0_CheckChanged(column - 1, true);
                        }
                    }
                    Config.dtArray1.Rows[3][column] = dValue;

                    // Row 16 holds the unit-converted copy. It is written to both the table and
                    // the grid, so the two show the same number.
                    dTI = GGlobalFunc.MChangeUnit(1, dValue, false);
                    Config.dtArray1.Rows[16][column] = dTI;
                    this.fpArray1.Sheets[0].Cells[16, column].Value = dTI;

                    GDraw.showSummaryGraph(panelpic_System, txtSystemMessage, true);
                    GDraw.showSummaryGraph(panelpic_Pass1, txtSystemMessage, true);
                    GDraw.showSummaryGraph(panelpic_Pass2, txtSystemMessage, true);
                    break;
                case 4:
                    if (double.TryParse(str, out dValue))
                    {
                        strResult = GGlobalFunc.GValidateCheck(str.ToString(), 0, 9999.99);
                    }
                    else
                    {
                        strResult = GGlobalFunc.GValidateCheck(str, 0, 9999.99);
                    }
                    if (strResult[1] == "FALSE")
                    {
                        dValue = 0;
                    }
                    Config.dtArray1.Rows[4][column] = dValue;
                    dQ_W = dValue;
                    // With the same-back-pressure box ticked, the value is copied across columns 1
                    // to the dtPass row 9 column 1 count, as in the row 2 case.
                    if (chkSameBackPressure.Checked)
                    {
                        idx = 1;
                        for (; idx <= Util.String2Double(Util.GetDtValue(Config.dtPass, 9, 1)); idx++)
                        {
                            Config.dtArray1.Rows[4][idx] = dQ_W;
                        }
                    }

                    // Re-reading the stored cell yields the value just written. Only the edited
                    // column's row 17 is recomputed, not the columns filled by the copy above.
                    dValue = Util.String2Double(Util.GetDtValue(Config.dtArray1, 4, column));
                    dQI = GGlobalFunc.MChangeUnit(1, dValue, false);
                    Config.dtArray1.Rows[17][column] = dQI;
                    GDraw.showSummaryGraph(panelpic_System, txtSystemMessage, true);
                    GDraw.showSummaryGraph(panelpic_Pass1, txtSystemMessage, true);
                    GDraw.showSummaryGraph(panelpic_Pass2, txtSystemMessage, true);
                    break;
                case 0:
                    // Row 0 holds the model. Every column takes the typed text before array 1 flux
                    // is recomputed.
                    chkSameModel(str, 1);
                    GCalcIon.GCalcAvgFlux(1);
                    break;
                case 21:
                    if (double.TryParse(str, out dValue))
                    {
                        strResult = GGlobalFunc.GValidateCheck(str.ToString(), 0, 1200);
                    }
                    else
                    {
                        strResult = GGlobalFunc.GValidateCheck(str, 0, 1200);
                    }
                    if (strResult[1] == "FALSE")
                    {
                        dValue = 0;
                    }
                    // Row 22 receives the converted form of row 21, read back from the table after
                    // it is stored. Row 22 is written to the table only, not to the grid cell.
                    Config.dtArray1.Rows[21][column] = dValue;
                    dQI = Util.String2Double(Util.GetDtValue(Config.dtArray1, 21, column));
                    dTI = GGlobalFunc.MChangeUnit(1, dQI, false);
                    Config.dtArray1.Rows[22][column] = dTI;
                    break;
            }
        }

        /// <summary>
        /// 스프레드 2의 데이터 변경시 다시 계산
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void fpArray2_EditChange(object sender, FarPoint.Win.Spread.EditorNotifyEventArgs e)
        {
            // Mirrors fpArray1_EditChange for array 2, using Config.dtArray2,
            // fpP2Oper0_CheckChanged and array 2 flux. Unlike the array 1 handler, a value that
            // parses is checked in its reformatted form, so " 5 " reaches the check as "5".
            int row = 0;
            int column = 0;
            string strRecord = null;
            if (e != null)
            {
                column = e.Column;
                row = e.Row;
            }
            else
            {
                column = fpArray_Column;
                row = fpArray_Row;
            }

            int i = 0;
            double dValue = 0;
            double dPas = 0;
            double dDZ = 0;
            double dQI = 0;
            double dTI = 0;
            double dQ_W = 0;
            double dTemp = 0;
            double dblBackPressure = 0;
            string strText = this.fpArray2.Sheets[0].Cells[row, column].Text;
            string str2 = Config.dtArray2.Rows[row][column].ToString();

            // Empty text returns before any table write, so the stored value stays as it was.
            if (string.IsNullOrEmpty(strText)) return;

            dPas = Util.String2Double(Util.GetDtValue(Config.dtPass, 0, 4));
            dTemp = Util.String2Double(Util.GetDtValue(Config.dtArray2, 2, 1));

            // As in array 1, row 2 column 1 here is the value from before this edit is stored.
            if (dPas != 22.5 || dTemp != 1)
            {
                gblnFirstSystemDesign = false;
            }

            string[] strResult;

            switch (row)
            {
                case 1:
                    strResult = null;
                    if (double.TryParse(strText, out dValue))
                    {
                        strResult = GGlobalFunc.GValidateCheck(dValue.ToString(), 0, 9999);
                    }
                    else
                    {
                        strResult = GGlobalFunc.GValidateCheck(strText, 0, 9999);
                    }
                    if (strResult[1] == "FALSE")
                    {
                        dValue = 1;
                    }
                    // If parsing fails and the check does not report "FALSE", 0 is stored, because
                    // TryParse leaves dValue at 0.
                    Config.dtArray2.Rows[1][column] = dValue;
                    this.fpArray2.Sheets[0].Cells[1, column].Value = dValue;
                    GCalcIon.GCalcAvgFlux(2);
                    break;
                case 2:
                    if (double.TryParse(strText, out dValue))
                    {
                        strResult = GGlobalFunc.GValidateCheck(dValue.ToString(), 1, 9);
                    }
                    else
                    {
                        strResult = GGlobalFunc.GValidateCheck(strText, 1, 9);
                    }
                    if (strResult[1] == "FALSE")
                    {
                        dValue = 1;
                    }
                    Config.dtArray2.Rows[2][column] = dValue;
                    dblBackPressure = dValue;
                    if (chkSameVessellength.Checked)
                    {
                        i = 1;
                        // The column bound comes from Config.dtPass, which both arrays share, so
                        // both copy across the same number of columns.
                        for (; i <= Util.String2Double(Util.GetDtValue(Config.dtPass, 9, 1)); i++)
                        {
                            Config.dtArray2.Rows[2][i] = dblBackPressure;
                        }
                    }
                    GCalcIon.GCalcAvgFlux(2);
                    break;
                case 3:
                    if (double.TryParse(strText, out dValue))
                    {
                        strResult = GGlobalFunc.GValidateCheck(dValue.ToString(), 0, 9999.99);
                    }
                    else
                    {
                        strResult = GGlobalFunc.GValidateCheck(strText, 0, 9999.99);
                    }
                    if (strResult[1] == "FALSE")
                    {
                        dValue = 0;
                        // Column minus one selects the Part2 operating entry; array column 1 maps
                        // to index 0.
                        fpP2Oper0_CheckChanged(column - 1, false);
                    }
                    else
                    {
                        if (dValue == 0)
                        {
                            fpP2Oper0_CheckChanged(column - 1, false);
                        }
                        else
                        {
                            fpP2Oper0_CheckChanged(column - 1, true);
                        }
                    }
                    Config.dtArray2.Rows[3][column] = dValue;

                    dTI = GGlobalFunc.MChangeUnit(1, dValue, false);
                    Config.dtArray2.Rows[16][column] = dTI;
                    // Row 16 is written to both the table and the grid cell, while row 17 in the
                    // next case goes to the table only.
                    this.fpArray2.Sheets[0].Cells[16, column].Value = dTI;

                    GDraw.showSummaryGraph(panelpic_System, txtSystemMessage, true);
                    GDraw.showSummaryGraph(panelpic_Pass1, txtSystemMessage, true);
                    GDraw.showSummaryGraph(panelpic_Pass2, txtSystemMessage, true);

                    break;
                case 4:
                    if (double.TryParse(strText, out dValue))
                    {
                        strResult = GGlobalFunc.GValidateCheck(dValue.ToString(), 0, 9999.99);
                    }
                    else
                    {
                        strResult = GGlobalFunc.GValidateCheck(strText, 0, 9999.99);
                    }
                    if (strResult[1] == "FALSE")
                    {
                        dValue = 0;
                    }
                    Config.dtArray2.Rows[4][column] = dValue;

                    dblBackPressure = dValue;
                    if (chkSameBackPressure.Checked)
                    {
                        i = 1;
                        for (; i <= Util.String2Double(Util.GetDtValue(Config.dtPass, 9, 1)); i++)
                        {
                            Config.dtArray2.Rows[4][i] = dblBackPressure;
                        }
                    }

                    // Reads back the value just stored. Columns filled by the copy above keep
                    // their previous row 17.
                    dValue = Util.String2Double(Util.GetDtValue(Config.dtArray2, 4, column));
                    dQI = GGlobalFunc.MChangeUnit(1, dValue, false);
                    Config.dtArray2.Rows[17][column] = dQI;
                    GDraw.showSummaryGraph(panelpic_System, txtSystemMessage, true);
                    GDraw.showSummaryGraph(panelpic_Pass1, txtSystemMessage, true);
                    GDraw.showSummaryGraph(panelpic_Pass2, txtSystemMessage, true);
                    break;
                case 0:
                    // The typed model name goes to every column of array 2, then array 2 flux is
                    // recomputed.
                    chkSameModel(strText, 2);
                    GCalcIon.GCalcAvgFlux(2);
                    break;
                case 21:
                    if (double.TryParse(strText, out dValue))
                    {
                        strResult = GGlobalFunc.GValidateCheck(strText.ToString(), 0, 1200);
                    }
                    else
                    {
                        strResult = GGlobalFunc.GValidateCheck(strText, 0, 1200);
                    }
                    if (strResult[1] == "FALSE")
                    {
                        dValue = 0;
                    }
                    Config.dtArray2.Rows[21][column] = dValue;

                    // The stored row 21 value is read back and converted into row 22 for this
                    // column only.
                    dQI = Util.String2Double(Util.GetDtValue(Config.dtArray2, 21, column));
                    dTI = GGlobalFunc.MChangeUnit(1, dQI, false);
                    Config.dtArray2.Rows[22][column] = dTI;
                    break;
            }
        }

        /// <summary>
        /// Leaving a cell in rows 0 to 2 turns automatic array design off, in both the check box
        /// and Config. An emptied cell in row 1 or 2 is refilled with 1, and one in row 3, 4 or 21
        /// with 0. The edit handler is then replayed so the table and derived rows follow. An empty
        /// row 0 cell stays empty.
        /// </summary>
        private void fpArray1_LeaveCell(object sender, FarPoint.Win.Spread.LeaveCellEventArgs e)
        {
            if (e.Row == 1 || e.Row == 2 || e.Row == 0)
            {
                chkAutoArrayDesign.Checked = false;
                Config.bchkAutoArrayDesign = false;
            }

            if (e.Row == 1 || e.Row == 2)
            {
                string strValue = this.fpArray1.Sheets[0].Cells[e.Row, e.Column].Text;

                if (string.IsNullOrEmpty(strValue))
                {
                    // The value is set before the replay so that the edit handler gets non-empty
                    // text, which it needs to get past its empty-cell return.
                    this.fpArray1.Sheets[0].Cells[e.Row, e.Column].Value = 1;
                    fpArray_Row = e.Row;
                    fpArray_Column = e.Column;
                    fpArray1_EditChange(null, null);
                }
            }
            else if (e.Row == 3 || e.Row == 4 || e.Row == 21)
            {
                string strValue = this.fpArray1.Sheets[0].Cells[e.Row, e.Column].Text;

                if (string.IsNullOrEmpty(strValue))
                {
                    // A 0 here passes the range check and, for row 3, switches the matching Part1
                    // operating check off.
                    this.fpArray1.Sheets[0].Cells[e.Row, e.Column].Value = 0;
                    fpArray_Row = e.Row;
                    fpArray_Column = e.Column;
                    fpArray1_EditChange(null, null);
                }
            }
        }

        /// <summary>
        /// Applies the same rules as fpArray1_LeaveCell to array 2, replaying fpArray2_EditChange
        /// on the refilled cell.
        /// </summary>
        private void fpArray2_LeaveCell(object sender, FarPoint.Win.Spread.LeaveCellEventArgs e)
        {
            if (e.Row == 1 || e.Row == 2 || e.Row == 0)
            {
                chkAutoArrayDesign.Checked = false;
                Config.bchkAutoArrayDesign = false;
            }

            if (e.Row == 1 || e.Row == 2)
            {
                string strValue = this.fpArray2.Sheets[0].Cells[e.Row, e.Column].Text;

                if (string.IsNullOrEmpty(strValue))
                {
                    // Refilling with 1 makes the row 1 or 2 value in Config.dtArray2 follow
                    // through the replayed edit.
                    this.fpArray2.Sheets[0].Cells[e.Row, e.Column].Value = 1;
                    fpArray_Row = e.Row;
                    fpArray_Column = e.Column;
                    fpArray2_EditChange(null, null);
                }
            }
            else if (e.Row == 3 || e.Row == 4 || e.Row == 21)
            {
                string strValue = this.fpArray2.Sheets[0].Cells[e.Row, e.Column].Text;

                if (string.IsNullOrEmpty(strValue))
                {
                    // For row 3, the refilled 0 switches the matching Part2 operating check off
                    // during the replay.
                    this.fpArray2.Sheets[0].Cells[e.Row, e.Column].Value = 0;
                    fpArray_Row = e.Row;
                    fpArray_Column = e.Column;
                    fpArray2_EditChange(null, null);
                }
            }
        }

    }
}
