/*
 * Handles the main form's calculation commands: the scale-option checkbox, running the design
 * calculation and opening the result window, and buttons that adjust the Na+ and Cl- values or
 * reset the feed ion table. Prod_Result first checks the ion balance and the element names in each
 * pass's array layout. It then resets the shared Config arrays from their data tables, makes sure
 * ion analysis is on, and hands control to GCost, GResult and GGlobalFunc before showing frmResult
 * modally. The adjust and reset buttons write into Config.dtIonsP and then rerun the same chain of
 * GGlobalFunc/GCalcIon recalculations, so the derived totals and the TDS, conductivity and
 * ion-total boxes follow the table.
 */
#region Using
using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using FarPoint.Win.Spread;
using BRARERIX.EVLAREL.COMMON.Base;
using BRARERIX.EVLAREL.COMMON.Controls;
using BRARERIX.EVLAREL.COMMON.Forms;
#endregion

namespace MAIN
{
    public partial class frmMain : frmBase
    {
        #region EVENT

        #region ScaleInhibitor
        /// <summary>
        /// Keeps Config.bchkScale_1, the dosing controls and cell (0,2) of the first fpScale sheet
        /// in step with the checkbox. Whichever way it is toggled, the feed pH is written back into
        /// the scale table and the grid is left in edit mode.
        /// </summary>
        private void chkScale_1_CheckedChanged(object sender, EventArgs e)
        {
            // A new number cell type is built on every toggle and replaces the cell's previous
            // one, so the 2-decimal format and the 1 to 14 limits are reapplied each time; only
            // ReadOnly differs between the branches.
            FarPoint.Win.Spread.CellType.NumberCellType numberCellType = new FarPoint.Win.Spread.CellType.NumberCellType();
            numberCellType.DecimalPlaces = 2; 
            numberCellType.MaximumValue = 14; 
            numberCellType.MinimumValue = 1;

            if (chkScale_1.Checked)
            {
                Config.bchkScale_1 = true;
                panelPh.BackColor = Color.FromArgb(226, 238, 251);
                cboDosingChemical.Enabled = true; 
                numChemicalConcentration.Enabled = true;                

                numberCellType.ReadOnly = false;
                fpScale.Sheets[0].Cells.Get(0, 2).CellType = numberCellType;
                fpScale.Sheets[0].Cells.Get(0, 2).BackColor = Color.White;
                // Makes the newly editable cell active so that, with EditMode set below, the user
                // can type into it at once.
                fpScale.Sheets[0].SetActiveCell(0, 2);
            }
            else
            {
                Config.bchkScale_1 = false;
                panelPh.BackColor = Color.WhiteSmoke;
                cboDosingChemical.Enabled = false; 
                numChemicalConcentration.Enabled = false;                

                numberCellType.ReadOnly = true;
                fpScale.Sheets[0].Cells.Get(0, 2).CellType = numberCellType;
                fpScale.Sheets[0].Cells.Get(0, 2).BackColor = Color.WhiteSmoke;
            }

            // Runs in both branches, so row 0, column 1 of Config.dtScale always holds the current
            // Config.dFeedpH after a toggle.
            Config.dtScale.Rows[0][1] = Config.dFeedpH;
            fpScale.EditMode = true;
        }
        #endregion

        #region Result
        /// <summary>
        /// 버튼 결과보기 클릭 이벤트
        /// 수정 내역 : 2012-04-19
        /// Title     : ASTRO V4.0.0.0
        /// </summary>      
        private void btn_Result_Click(object sender, System.EventArgs e)
        {
            // Prod_Result catches and reports its own errors; this wrapper makes sure the wait
            // cursor is cleared even if something escapes or the calculation returns early.
            try
            {
                Prod_Result();
            }
            catch(Exception)
            {
            }
            finally
            {
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
        }

        /// <summary>
        /// 프로그램 계산 
        /// 수정 내역 : 2012-04-19
        /// Title     : ASTRO V4.0.0.0
        /// </summary>    
        private void Prod_Result()
        {
            int i = -1;
            int j = -1;
            int iCols = -1;
            int iRows = -1;
            try
            {
                // The shared stopwatch times the calculation and then, after a restart, the result
                // dialog; each duration is logged as a row in Config.dtStopWatch.
                sw.Reset();
                sw.Start();
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

                int iPassCount = 0;
                int iPass1ArrayCount = 0;
                int iPass2ArrayCount = 0;
                int iArrayCount = 0;
                int iMaxArrayCount = 0;
                string sSelectedvalue;
                string sArrayItem;
                bool bFindItem = false;

                // The selected case number picks the COLUMN_n column of Config.dtCase; a missing
                // selection or non-numeric value throws and is reported through ShowErrMsg by the
                // outer catch.
                int iCaseNum = System.Convert.ToInt32(cboCaseCount.SelectedValue.ToString());                
                // Row 468 of the case column holds a per-case flag; once it is "True", the
                // ion-balance prompt below is skipped for that case.
                string sTDSFlag = Config.dtCase.Rows[468]["COLUMN_" + iCaseNum.ToString()].ToString();
                double dTotAnion = System.Convert.ToDouble(txtTotalAnion.Text);
                double dTotCation = System.Convert.ToDouble(txtTotalCation.Text);
                // Ratio of the larger to the smaller ion total, so it is never below 1 for
                // positive totals. For example, cation 10.6 and anion 10 give 1.06, which is more
                // than 1.05 and triggers the prompt. One zero total gives infinity and also
                // triggers it; two zero totals give NaN, which fails the comparison.
                double dRat = Math.Max(dTotCation, dTotAnion) / Math.Min(dTotCation, dTotAnion);
                double dTDS = (double)numTDS.Value;
                if(sTDSFlag != "True" && dRat > 1.05)
                {
                    string str = Util.GetMessage("MESSAGE.PMSG058");
                    // Yes sends the user to tab 1 and the cation grid and stops without
                    // calculating. No sets the case flag to "True" and continues, so the same case
                    // is not asked again.
                    if (MessageBox.Show(str, this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        tabMain.SelectedIndex = 1;
                        fpCation.Focus();
                        return;
                    }
                    else
                        Config.dtCase.Rows[468]["COLUMN_" + iCaseNum.ToString()] = "True";
                }

                // Row 9 of Config.dtPass holds the array counts, with column 1 for pass 1 and
                // column 2 for pass 2; they are parsed as doubles and truncated to int, so "4.0"
                // becomes 4.
                iPassCount = Config.iPassQty;
                iPass1ArrayCount = (int)Util.String2Double(Util.GetDtValue(Config.dtPass, 9, 1));
                iPass2ArrayCount = (int)Util.String2Double(Util.GetDtValue(Config.dtPass, 9, 2));
                //하이브리드이면
                if (Config.bchkHybrid)
                {
                    // In hybrid mode each array position has three entries, so pass 1 checks three
                    // times its array count in row 0 of Config.dtHybrid1, starting at column 1.
                    iArrayCount = iPass1ArrayCount * 3;
                    for (int i1 = 1; i1 <= iPassCount; i1++)
                    {
                        for (int i2 = 1; i2 <= iArrayCount; i2++)
                        {
                            bFindItem = false;
                            if (i1 == 1)
                            {
                                sArrayItem = Util.GetDtValue(Config.dtHybrid1, 0, i2);
                            }
                            else
                            {
                                sArrayItem = Util.GetDtValue(Config.dtHybrid2, 0, i2);
                            }

                            // Blank hybrid slots are allowed and skipped; only filled slots must
                            // match a known element.
                            if (string.IsNullOrEmpty(sArrayItem))
                            { }
                            else
                            {
                                // Linear search of column 0 of dtElementProperty, comparing
                                // trimmed text; the first match ends the search.
                                for(int i3 = 0; i3 < Config.dsData.Tables["dtElementProperty"].Rows.Count; i3++)
                                {
                                    sSelectedvalue = Util.GetDtValue(Config.dsData.Tables["dtElementProperty"], i3, 0);
                                    if (sArrayItem.Trim() == sSelectedvalue.Trim())
                                    {
                                        bFindItem = true;
                                        break;
                                    }
                                }
                                // The first unknown element name shows the message and aborts the
                                // whole calculation before any shared state is reset.
                                if(!bFindItem)
                                {
                                    MessageBox.Show(Util.GetMessage("MESSAGE.PMSG057"));
                                    return;
                                }
                            }
                        }
                        // Set after each pass, so pass 2 and every later pass use Config.dtHybrid2
                        // and three times the pass-2 count.
                        iArrayCount = iPass2ArrayCount * 3;
                    }
                }
                else
                {
                    for (int i1 = 1; i1 <= iPassCount; i1++)
                    {
                        // Without hybrid mode, pass 1 uses its own count and Config.dtArray1;
                        // every later pass uses the pass-2 count and Config.dtArray2.
                        if (i1 == 1)
                            iArrayCount = iPass1ArrayCount;
                        else
                            iArrayCount = iPass2ArrayCount;
                        for (int i2 = 1; i2 <= iArrayCount; i2++)
                        {
                            bFindItem = false;
                            if (i1 == 1)
                            {
                                sArrayItem = Util.GetDtValue(Config.dtArray1, 0, i2);
                            }
                            else
                            {
                                sArrayItem = Util.GetDtValue(Config.dtArray2, 0, i2);
                            }

                            // Unlike the hybrid branch, there is no blank-slot skip here, so every
                            // position up to the count is compared against the element list.
                            for (int i3 = 0; i3 < Config.dsData.Tables["dtElementProperty"].Rows.Count; i3++)
                            {
                                sSelectedvalue = Util.GetDtValue(Config.dsData.Tables["dtElementProperty"], i3, 0);
                                if (sArrayItem.Trim() == sSelectedvalue.Trim())
                                {
                                    bFindItem = true;
                                    break;
                                }
                            }
                            if (!bFindItem)
                            {
                                MessageBox.Show(Util.GetMessage("MESSAGE.PMSG057"));
                                return;
                            }
                        }
                    }
                }
                
                // From here on, the shared result state is rebuilt. This happens before the TDS
                // and ion-analysis checks, so an early return below still leaves the previous
                // results cleared.
                Config.dtError.Clear();
                Config.gArrError.Initialize();
                Config.dtStopWatch.Clear();

                // The array's own dimensions drive the loop: column 0 is copied from the matching
                // row of Config.dtLesSCRes and every other column is set to "0". The table needs
                // at least as many rows as the array.
                iMaxArrayCount = Config.gArrLesSCRes.GetLength(0);
                iCols = Config.gArrLesSCRes.GetLength(1);
                for (i = 0; i < iMaxArrayCount; i++)
                {
                    for (j = 0; j < iCols; j++)
                    {
                        if (j == 0)
                            Config.gArrLesSCRes[i, j] = Util.GetDtValue(Config.dtLesSCRes, i, j);
                        else
                            Config.gArrLesSCRes[i, j] = "0";
                    }
                }

                // Same pattern for Config.gArrMain: labels in column 0 come from Config.dtpMain,
                // and all other columns start at "0".
                iMaxArrayCount = Config.gArrMain.GetLength(0);
                iCols = Config.gArrMain.GetLength(1);
                for (i = 0; i < iMaxArrayCount; i++)
                {
                    for (j = 0; j < iCols; j++)
                    {
                        if (j == 0)
                            Config.gArrMain[i, j] = Util.GetDtValue(Config.dtpMain, i, j);
                        else
                            Config.gArrMain[i, j] = "0";
                    }
                }

                iMaxArrayCount = Config.gArrMainRes.GetLength(0);
                iCols = Config.gArrMainRes.GetLength(1);
                for (i = 0; i < iMaxArrayCount; i++)
                {
                    for (j = 0; j < iCols; j++)
                    {
                        // Columns 1, 3, 5, 7 and 8 are zeroed; every other column, including 0, is
                        // reloaded from Config.dtpMainRes.
                        switch (j)
                        {
                            case 1:
                            case 3:
                            case 5:
                            case 7:
                            case 8:
                                Config.gArrMainRes[i, j] = "0";
                                break;
                            default:
                                Config.gArrMainRes[i, j] = Util.GetDtValue(Config.dtpMainRes, i, j);
                                break;
                        }
                    }                    
                }

                // The message table is emptied and then refilled by Config.SetdtEWMsg before any
                // calculation writes to it.
                Config.dtEWMsg.Clear();
                Config.SetdtEWMsg();

                iMaxArrayCount = Config.dtIonsP.Rows.Count;                
                iCols = Config.dtIonsP.Columns.Count;

                // Copies from column 1 onward, leaving column 0 of Config.gArrIonsP as it was. The
                // loop bounds come from the table, so the array must be at least as large as
                // Config.dtIonsP.
                for (i = 0; i < iMaxArrayCount; i++)
                {
                    for (j = 1; j < iCols; j++)
                        Config.gArrIonsP[i, j] = Util.GetDtValue(Config.dtIonsP, i, j);
                }

                iMaxArrayCount = Config.dtArrRec.Rows.Count;                
                iCols = Config.dtArrRec.Columns.Count;

                for (i = 0; i < iMaxArrayCount; i++)
                {
                    for (j = 1; j < iCols; j++)
                        Config.gArrArrRec[i, j] = Util.GetDtValue(Config.dtArrRec, i, j);
                }

                // A zero TDS stops the run here, after the shared arrays have already been reset.
                if (numTDS.Value == 0m)
                {
                    MessageBox.Show(Util.GetMessage("MESSAGE.PMSG004"));
                    numTDS.Focus();
                    return;
                }

                if (chkIonAnalysis.Checked)
                {
                    double[] arrB = new double[2];
                    double dB;
                    double dB1;
                    double dB2;

                    // GCalcBoron takes the feed pH and the value in row 15 and returns two values,
                    // which are stored as text in rows 16 and 17.
                    dB = System.Convert.ToDouble(Config.gArrIonsP[15, 1]);
                    arrB = GCalcIon.GCalcBoron((double)numFeedpH.Value, dB);
                    dB1 = arrB[0];
                    dB2 = arrB[1];
                    Config.gArrIonsP[16, 1] = dB1.ToString();
                    Config.gArrIonsP[17, 1] = dB2.ToString();
                    // Rows 0 to 21 (22 rows) of column 1 are copied into Config.gArrIons, the
                    // array the calculation reads.
                    for (i = 0; i <= 21; i++)
                    {
                        Config.gArrIons[i, 1] = Config.gArrIonsP[i, 1];
                    }
                }
                else
                {
                    // Without ion analysis the user is asked to enable it. No ends the run; Yes
                    // fills in default ions and restarts the whole calculation.
                    if (MessageBox.Show(Util.GetMessage("MESSAGE.PMSG059"), this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        chkIonAnalysis.Checked = true;
                        // The change handler is called directly with null arguments so its side
                        // effects are applied before the restart, and the Config flag is set to
                        // match.
                        chkIonAnalysis_CheckedChanged(null, null);                        
                        Config.bchkIonAnalysis = true;

                        //Na
                        Config.dtIonsP.Rows[0][1] = (dTDS * 23 / 58.5).ToString(); // 현재 Na+는 NaCl 100% 사용
                        // The whole TDS is split between Na+ and Cl- by their share of NaCl mass
                        // (23 and 35.5 of 58.5). For example, TDS 585 gives Na+ 230 and Cl- 355.
                        Config.dtIonsP.Rows[8][1] = (dTDS * 35.5 / 58.5).ToString(); // 현재 Cl는 NaCl 100% 사용

                        // Fe 일 때 SDI 원수 측정값이 없으면 안되므로 일단 기본값은 0.013로 함
                        Config.dtIonsP.Rows[3][1] = 0.013;
                        
                        //앞서게산
                        double[] arrB = new double[2];
                        double dB;
                        double dB1;
                        double dB2;                       

                        // This boron step reads Config.gArrIonsP, which was filled from
                        // Config.dtIonsP before the edits above. The recursive run below copies
                        // the table again.
                        dB = System.Convert.ToDouble(Config.gArrIonsP[15, 1]);
                        arrB = GCalcIon.GCalcBoron((double)numFeedpH.Value, dB);
                        dB1 = arrB[0];
                        dB2 = arrB[1];
                        Config.gArrIonsP[16, 1] = dB1.ToString();
                        Config.gArrIonsP[17, 1] = dB2.ToString();

                        for (i = 0; i <= 21; i++)
                        {
                            Config.gArrIons[i, 1] = Config.gArrIonsP[i, 1];
                        }

                        //Calc
                        EvlaRel_grdCation_Load();
                        // Reruns the full check-and-calculate path with ion analysis now checked,
                        // so this branch is not reached again. The outer call returns straight
                        // after.
                        Prod_Result();
                        return;
                    }
                    else
                        return;
                }

                bool bQc;

                // The result steps run only when GCost accepts the cost inputs for the configured
                // pass count; focus moves to the capital-cost grid in either case.
                bQc = GCost.MCostInputDataCheck(Config.iPassQty);
                fpP1CapitalCost.Focus();
                if (bQc)
                {
                    /// <summary>
                    /// 수정 내역 : 20011-06-12
                    /// Title     : ASTRO V3.0.0.0
                    /// </summary>  
                    /// <remarks>인수값으로 입력된 인수가 어떤 값이든 0으로 바꾼다.</remarks>
                    GResult.Prod_MFeedIonReSet(1, 1);

                    /// <summary>
                    /// 수정 내역 : 20011-06-12
                    /// Title     : ASTRO V3.0.0.0
                    /// </summary> 
                    /// <remarks>계산 로직 시작</remarks>
                    string[] sArrList = GResult.Prod_MResult();                    

                    // Runs after the GResult calculation so the view grids are set from the
                    // freshly computed results.
                    GGlobalFunc.MViewGridSet();

                    // Logs the calculation time under a "MAIN" row and restarts the stopwatch to
                    // time how long the result window stays open.
                    sw.Stop();
                    Config.dtStopWatch.Rows.Add(new object[] { "MAIN", "계산완료 ", sw.ElapsedMilliseconds.ToString(), DateTime.Now.ToString(), "" });
                    sw.Reset();
                    sw.Start();
                    if (bQc)
                    {
                        // The result form is shown modally and disposed by the using block when
                        // closed; the code continues only after the user closes it.
                        using (BRARERIX.EVLAREL.RESULT.Forms.frmResult frm = new BRARERIX.EVLAREL.RESULT.Forms.frmResult())
                        {
                            frm.CurrentShop = this.CurrentShop;
                            frm.FormPrivilege = 1; //권한체크
                            frm.ShowDialog();                            
                        }
                        sw.Stop();
                        Config.dtStopWatch.Rows.Add(new object[] { "MAIN", "결과창", sw.ElapsedMilliseconds.ToString(), DateTime.Now.ToString(), "" });
                        sw.Reset();
                    }
                }
            }
            catch(Exception ex)
            {
                // Any exception in the checks or the calculation is reported once here; the
                // finally block then restores the normal cursor.
                ShowErrMsg(ex);
            }
            finally
            {
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
        }

        /// <summary>
        /// Another calculation path that sets a debug title and works on the Config data tables
        /// directly instead of the gArr arrays. It skips the ion-balance and element checks, does
        /// no timing, and drops any exception without a message.
        /// </summary>
        private void Debug_Result()
        {
            //Debug 모드는 타이틀 타이틀 수정
            this.Text = "EVLAREL V6 [Debug 모드]";

            int i = -1;
            int j = -1;
            try
            {
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

                Config.dtError.Clear();
                Config.dtStopWatch.Clear();

                // Zeroes every column except column 0 in Config.dtLesSCRes and Config.dtpMain, so
                // the first column keeps its labels.
                for (j = 1; j < Config.dtLesSCRes.Columns.Count; j++)
                {
                    for (i = 0; i < Config.dtLesSCRes.Rows.Count; i++)
                        Config.dtLesSCRes.Rows[i][j] = 0;
                }

                for (j = 1; j < Config.dtpMain.Columns.Count; j++)
                {
                    for (i = 0; i < Config.dtpMain.Rows.Count; i++)
                        Config.dtpMain.Rows[i][j] = 0;
                }

                // The same columns 1, 3, 5, 7 and 8 that Prod_Result zeroes in Config.gArrMainRes
                // are zeroed here in Config.dtpMainRes.
                for (i = 0; i < Config.dtpMainRes.Rows.Count; i++)
                    Config.dtpMainRes.Rows[i][1] = 0;
                for (i = 0; i < Config.dtpMainRes.Rows.Count; i++)
                    Config.dtpMainRes.Rows[i][3] = 0;
                for (i = 0; i < Config.dtpMainRes.Rows.Count; i++)
                    Config.dtpMainRes.Rows[i][5] = 0;
                for (i = 0; i < Config.dtpMainRes.Rows.Count; i++)
                    Config.dtpMainRes.Rows[i][7] = 0;
                for (i = 0; i < Config.dtpMainRes.Rows.Count; i++)
                    Config.dtpMainRes.Rows[i][8] = 0;

                Config.SetdtEWMsg();

                if (numTDS.Value == 0m)
                {
                    MessageBox.Show(Util.GetMessage("MESSAGE.PMSG004"));
                    numTDS.Focus();
                    return;
                }

                if (chkIonAnalysis.Checked)
                {
                    double[] arrB = new double[2];
                    double dB;
                    double dB1;
                    double dB2;

                    // Boron is read from and written to Config.dtIonsP as numbers. The Na value is
                    // then copied into column 1 of Config.dtIons through Comm.Copy_Na_TotAK.
                    dB = Util.String2Double(Util.GetDtValue(Config.dtIonsP, 15, 1));
                    arrB = GCalcIon.GCalcBoron((double)numFeedpH.Value, dB);
                    dB1 = arrB[0];
                    dB2 = arrB[1];
                    Config.dtIonsP.Rows[16][1] = dB1;
                    Config.dtIonsP.Rows[17][1] = dB2;

                    //설계용 자동 Na 보간
                    Comm.Copy_Na_TotAK(Config.dtIonsP, 1, Config.dtIons, 1);
                }

                bool bQc;
                // Same gate as Prod_Result, but it calls GResult.MFeedIonReSet and MResult rather
                // than their Prod_ variants.
                bQc = GCost.MCostInputDataCheck(Config.iPassQty);
                fpP1CapitalCost.Focus();
                if (bQc)
                {
                    /// <summary>
                    /// 수정 내역 : 20011-06-12
                    /// Title     : ASTRO V3.0.0.0
                    /// </summary>  
                    /// <remarks>인수값으로 입력된 인수가 어떤 값이든 0으로 바꾼다.</remarks>
                    GResult.MFeedIonReSet(1, 1);

                    /// <summary>
                    /// 수정 내역 : 20011-06-12
                    /// Title     : ASTRO V3.0.0.0
                    /// </summary> 
                    /// <remarks>계산 로직 시작</remarks>
                    string[] sArrList = GResult.MResult();                    

                    GGlobalFunc.MViewGridSet();

                    if (bQc)
                    {
                        using (BRARERIX.EVLAREL.RESULT.Forms.frmResult frm = new BRARERIX.EVLAREL.RESULT.Forms.frmResult())
                        {
                            frm.CurrentShop = this.CurrentShop;
                            frm.FormPrivilege = 1; //권한체크
                            
                            frm.ShowDialog();                            
                        }
                    }
                }
            }
            catch(Exception)
            {
            }
            finally
            {
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
        }
        #endregion Result
        #region Anion

        /// <summary>
        /// TDS를 보정한다.
        /// 수정이력   : 2012-11-29
        /// </summary>           
        public void SetnumTDS(double pValue)
        {
            // The explicit double-to-decimal cast throws OverflowException for NaN, infinity or
            // values outside the decimal range.
            numTDS.Value = (decimal)pValue;
        }

        /// <summary>
        /// Ec를 보정한다.
        /// 수정이력   : 2012-11-29
        /// </summary>  
        public void SetnumEcond(double pValue)
        {
            // Same conversion as SetnumTDS; the caller must pass a finite value within the decimal
            // range.
            numEcond.Value = (decimal)pValue;
        }
        #endregion
        #region AdjustNa
        /// <summary>
        ///  Na+를 보정한다.
        /// 수정이력   : 2012-11-29
        /// </summary>        
        private void btn_AdjustNa_Click(object sender, System.EventArgs e)
        {
            // Removes the Na+ share of Config.dExtraIon from the feed Na+ value in row 0 of
            // Config.dtIonsP. It does nothing unless Config.bchkIonAnalysis is set.
            double douNa;
            double douAdjNa;
            double douExtraIon;

            //2014-04-24 이온분석값이 아니라면 보정하면 안된다
            if (Config.bchkIonAnalysis)
            {
                //Na+ 양이온 분석값
                douNa = Util.String2Double(Util.GetDtValue(Config.dsData.Tables["dtIonInfo"], 0, 1));//NaCl분사량 Na+
                douAdjNa = Util.String2Double(Util.GetDtValue(Config.dtIonsP, 0, 1)); //조정식 Na+

                //추가
                douExtraIon = Config.dExtraIon;
                // The extra amount is divided by the Na+ reference value from dtIonInfo and
                // multiplied by 23. For example, extra 50 with reference 25 gives 46 mg/l; a feed
                // Na+ of 100 then becomes 54.
                douExtraIon = (douExtraIon / douNa) * 23; // mg/ℓ Na+구하기
                douAdjNa = douAdjNa - douExtraIon;
                // A result below zero is rejected with a message and the table is left unchanged.
                if (douAdjNa < 0)
                {
                    MessageBox.Show(Util.GetMessage("MESSAGE.FMSG001"));
                    return;
                }
                else
                {
                    Config.dtIonsP.Rows[0][1] = douAdjNa;
                    // After the table write, the derived values are recalculated in this order and
                    // pushed to the TDS, conductivity and total-ion boxes; the other adjust
                    // buttons and Initialization use the same chain.
                    GGlobalFunc.GTDSSetValue(0, false, null, 0); 
                    GGlobalFunc.GTotHardnessSetValue(Config.dtIonsP);
                    GCalcIon.GCO2nCO3SetValue(0, Config.dtIonsP);
                    GGlobalFunc.GTotAKSetValue(0, false, null, 0);
                    GGlobalFunc.GTotIonCASetValue(txtExtraIon, txtTotalAnion, txtTotalCation);
                    GGlobalFunc.GTotFeedSetValue(numTDS, numEcond, txtExtraIon, txtTotalAnion, txtTotalCation, Config.dtIonsP);
                }
            }
        }
        #endregion
        #region AdjustCl
        /// <summary>
        /// Cl-를 보정한다.
        /// 수정이력   : 2012-11-29
        /// </summary>
        private void btn_AdjustCl_Click(object sender, System.EventArgs e)
        {
            // Adds the Cl- share of Config.dExtraIon to the feed Cl- value in row 8 of
            // Config.dtIonsP, only when ion analysis is on.
            double douCl;
            double douAdjCl;
            double douExtraIon;

            //2014-04-24 이온분석값이 아니라면 보정하면 안된다
            if (Config.bchkIonAnalysis)
            {
                //Cl- 음이온 분석값
                douCl = Util.String2Double(Util.GetDtValue(Config.dsData.Tables["dtIonInfo"], 8, 1));//NaCl분사량 Cl-
                douAdjCl = Util.String2Double(Util.GetDtValue(Config.dtIonsP, 8, 1)); //조정식 Cl-

                //추가
                douExtraIon = Config.dExtraIon;
                // For example, extra 71 with a Cl- reference of 71 adds 35.5 mg/l.
                douExtraIon = (douExtraIon / douCl) * 35.5; // mg/ℓ Cl-구하기
                douAdjCl = douAdjCl + douExtraIon;
                // Since the amount is added, the result goes negative only if the extra ion or the
                // reference value is negative; the table then stays unchanged.
                if (douAdjCl < 0)
                {
                    MessageBox.Show(Util.GetMessage("MESSAGE.FMSG002"));
                    return;
                }
                else
                {
                    Config.dtIonsP.Rows[8][1] = douAdjCl;
                    GGlobalFunc.GTDSSetValue(0, false, null, 0); 
                    GGlobalFunc.GTotHardnessSetValue(Config.dtIonsP);
                    GCalcIon.GCO2nCO3SetValue(0, Config.dtIonsP);
                    GGlobalFunc.GTotAKSetValue(0, false, null, 0);
                    GGlobalFunc.GTotIonCASetValue(txtExtraIon, txtTotalAnion, txtTotalCation);
                    GGlobalFunc.GTotFeedSetValue(numTDS, numEcond, txtExtraIon, txtTotalAnion, txtTotalCation, Config.dtIonsP);
                }
            }
        }
        #endregion AdjustCl
        #region AdjustNaCl
        /// <summary>
        /// NaCl+을 보정한다.
        /// 수정이력   : 2012-11-29
        /// </summary>
        private void btn_AdjustNaCl_Click(object sender, System.EventArgs e)
        {

            // Applies both corrections at once: Na+ is lowered and Cl- is raised, each using its
            // own mass share of Config.dExtraIon. It runs only when ion analysis is on.
            double douNa;
            double douCl;
            double dou;//양이온
            double dou1;//음이온
            double d;
            double d1;
            double douExtraIon;
            double douEqNa;
            double douEqCl;

            //2014-04-24 이온분석값이 아니라면 보정하면 안된다
            if (Config.bchkIonAnalysis)
            {
                //Na+ 양이온 분석값
                douNa = Util.String2Double(Util.GetDtValue(Config.dsData.Tables["dtIonInfo"], 0, 1));//NaCl분사량 Na+
                dou = Util.String2Double(Util.GetDtValue(Config.dtIonsP, 0, 1)); //조정식 Na+

                //추가
                douExtraIon = Config.dExtraIon * 35.5 / 58.5;

                // Uses the 35.5/58.5 share of the extra ion, scaled by 23 over the Na+ reference.
                // For example, extra 58.5 with reference 23 gives 35.5/23*23 = 35.5, rounded to
                // two decimals.
                douEqNa = (douExtraIon / douNa) * 23; // mg/ℓ Na+ 구하기
                douEqNa = System.Math.Round(douEqNa, 2);

                //양이온 NaCl+ 보정식(이론치보다 낮을 경우)
                d = dou - douEqNa;
                if (d < 0)
                {
                    MessageBox.Show(Util.GetMessage("MESSAGE.FMSG001"));
                    return;
                }

                //Cl- 음이온 분석값
                douCl = Util.String2Double(Util.GetDtValue(Config.dsData.Tables["dtIonInfo"], 8, 1));//NaCl분사량 Cl-
                dou1 = Util.String2Double(Util.GetDtValue(Config.dtIonsP, 8, 1)); //조정식 Cl-

                douExtraIon = Config.dExtraIon * 23 / 58.5;

                // Uses the 23/58.5 share, scaled by 35.5 over the Cl- reference. For example,
                // extra 58.5 with reference 35.5 gives 23/35.5*35.5 = 23.
                douEqCl = (douExtraIon / douCl) * 35.5; // mg/ℓ Cl- 구하기
                douEqCl = System.Math.Round(douEqCl, 2);

                //음이온 NaCl+ 보정식(이론치보다 높을 경우)
                d1 = dou1 + douEqCl;
                // Both checks finish before anything is written, so failing either one leaves Na+
                // and Cl- both unchanged.
                if (d1 < 0)
                {
                    MessageBox.Show(Util.GetMessage("MESSAGE.FMSG002"));
                    return;
                }

                //지금까지의 검토결과 가이건 보정을 통과하였다면
                Config.dtIonsP.Rows[0][1] = d;
                Config.dtIonsP.Rows[8][1] = d1;
                // Runs only after both new values are stored, so every derived total is computed
                // from the corrected Na+ and Cl-.
                GGlobalFunc.GTDSSetValue(0, false, null, 0);
                GGlobalFunc.GTotHardnessSetValue(Config.dtIonsP);
                GCalcIon.GCO2nCO3SetValue(0, Config.dtIonsP);
                GGlobalFunc.GTotAKSetValue(0, false, null, 0);
                GGlobalFunc.GTotIonCASetValue(txtExtraIon, txtTotalAnion, txtTotalCation);
                GGlobalFunc.GTotFeedSetValue(numTDS, numEcond, txtExtraIon, txtTotalAnion, txtTotalCation, Config.dtIonsP);
            }
        }
        #endregion

        #region Initialization
        /// <summary>
        /// 초기화 클릭시
        /// 수정이력   : 2012-11-29
        /// </summary>
        private void btn_Initialization_Click(object sender, System.EventArgs e)
        {
            //2014-04-24dtIonsp 2열초기화 함께 X Not, Eq 모두 초기화            
            for (int i = 0; i < Config.dtIonsP.Rows.Count; i++)
            {
                // Clears columns 1 to 3 of every ion row (the value and its derived columns)
                // together, so no stale derived figure survives.
                Config.dtIonsP.Rows[i][1] = 0d;
                Config.dtIonsP.Rows[i][2] = 0d;
                Config.dtIonsP.Rows[i][3] = 0d;
            }
            // TDS is set to zero and the cation grid is redrawn before the totals are recalculated
            // from the cleared table.
            numTDS.Value = 0.00m;
            fpCation.Refresh();            

            // The same recalculation chain as the adjust buttons updates the totals and boxes from
            // the now-zero table.
            GGlobalFunc.GTDSSetValue(0, false, null, 0);
            GGlobalFunc.GTotHardnessSetValue(Config.dtIonsP);
            GCalcIon.GCO2nCO3SetValue(0, Config.dtIonsP);
            GGlobalFunc.GTotAKSetValue(0, false, null, 0);
            GGlobalFunc.GTotIonCASetValue(txtExtraIon, txtTotalAnion, txtTotalCation);
            GGlobalFunc.GTotFeedSetValue(numTDS, numEcond, txtExtraIon, txtTotalAnion, txtTotalCation, Config.dtIonsP);
        }
        #endregion

        #endregion EVENT
    }
}
