using System;
using System.Data;
using System.Windows.Forms;
using BRARERIX.EVLAREL.COMMON.Base;
using FarPoint.Win.Spread;
using System.Diagnostics;
using FarPoint.Win;
using BRARERIX.EVLAREL.COMMON.Forms;

namespace MAIN.Forms
{
    public partial class frmCaseManage : frmBase
    {

        #region -- 온도 입력창 동기화 --
        /// <summary>
        /// 케이스의 온도 입력 값으로 온도 설정 값을 갱신한다.
        /// </summary>
        private void numTemp_Leave(int caseCnt)
        {
            int row, col;
            bool valRet;
            double retVal, minVal, maxVal;

            // Reads the case temperature from row 46 of the case table, in the column named after
            // the case number (caseCnt 2 reads COLUMN_2). Double.Parse throws on an empty or
            // non-numeric cell, so the cell must already hold a number when focus leaves the
            // input.
            Config.dTemp = Double.Parse(Util.GetDtValue(Config.dtCase, 46, "COLUMN_" + caseCnt.ToString()));
            Config.dSystemTemp = Double.Parse(Util.GetDtValue(Config.dtCase, 46 , "COLUMN_" + caseCnt.ToString()));
            String[] value = GGlobalFunc.GValidateCheck(Util.GetDtValue(Config.dtCase, 46, "COLUMN_" + caseCnt.ToString()), 0, 999.99);

            //최근 변동 온도 업데이트가 필요한 시점.
            String unit = Util.GetDtValue(Config.dtCase, 455, "COLUMN_" + caseCnt.ToString());
            // The unit cell in row 455 picks the branch. Only the exact, case-sensitive string "C"
            // counts as Celsius; any other text, including an empty cell, is treated as
            // Fahrenheit.
            if (unit.Equals("C"))
            {
                Config.dTempUserData = Config.dSystemTemp;
                Config.dSystemTempUserData = Config.dSystemTemp;
            }
            else
            {
                // A Fahrenheit entry is converted once, and both user-data fields get the Celsius
                // result. Later code therefore reads Celsius in these two fields whichever unit
                // the case uses.
                Config.dSystemTempUserData = Util.Fahrenheit2Celsius(Config.dTemp);
                Config.dTempUserData = Config.dSystemTempUserData;
            }

            // 급수 pH
            double feedpH = Config.dFeedpH;


            // The TDS is set again from the feed pH only when ion analysis is on. The CO2/CO3 and
            // total alkalinity updates below run in both cases, after the temperature fields above
            // are set.
            if (Config.bchkIonAnalysis)
            {
                GGlobalFunc.GTDSSetValue(0, false, null, feedpH);
            }

            GCalcIon.GCO2nCO3SetValue(0, Config.dtIonsP);
            GGlobalFunc.GTotAKSetValue(0, false, null, 0);
        }

        /// <summary>
        /// Builds gErrMsg and gWarnMsg from dtEWMsg. A row is shown only when its column 5 is 1.
        /// Rows 0–1 make up the error text, and rows 2–11 and 12–25 make up two separate warning
        /// groups. Flagged rows outside 0–25 are not placed in any text.
        /// </summary>
        private void MsgShow()
        {
            String szErrMsg = "";
            int msgWarn = 0;
            String msgWarn1 = "";
            String msgWarn2 = "";
            String msgWarn3 = "";
            String szArrow = " · ";
            String szLine = "\r\n\r\n";
            String NewsLine = Environment.NewLine;
            for (int i = 0; i < Config.dtEWMsg.Rows.Count; i++)
            {
                // The flag is read as a double and cast to int, which truncates it. Values from 1
                // up to, but not including, 2 therefore count as set.
                msgWarn = (int)Util.String2Double(Util.GetDtValue(Config.dtEWMsg, i, 5));
                if (msgWarn == 1)
                {
                    // Error rows join column 0 directly to column 4. Each entry starts with the
                    // bullet and ends with a blank line.
                    if (i >= 0 && i <= 1)
                    {
                        szErrMsg = "";
                        szErrMsg = Util.GetDtValue(Config.dtEWMsg, i, 0);
                        szErrMsg += Util.GetDtValue(Config.dtEWMsg, i, 4);
                        msgWarn1 += szArrow + szErrMsg + szLine;
                    }
                    // Warning rows join columns 0 to 3 with no separator, then add a space and
                    // column 4.
                    if (i >= 2 && i <= 11)
                    {
                        szErrMsg = "";
                        szErrMsg += Util.GetDtValue(Config.dtEWMsg, i, 0);
                        szErrMsg += Util.GetDtValue(Config.dtEWMsg, i, 1);
                        szErrMsg += Util.GetDtValue(Config.dtEWMsg, i, 2);
                        szErrMsg += Util.GetDtValue(Config.dtEWMsg, i, 3);
                        szErrMsg += " " + Util.GetDtValue(Config.dtEWMsg, i, 4);
                        msgWarn2 += szArrow + szErrMsg + szLine;
                    }
                    // Same layout as the first warning group, but collected into the second group.
                    if (i >= 12 && i <= 25)
                    {
                        szErrMsg = "";
                        szErrMsg += Util.GetDtValue(Config.dtEWMsg, i, 0);
                        szErrMsg += Util.GetDtValue(Config.dtEWMsg, i, 1);
                        szErrMsg += Util.GetDtValue(Config.dtEWMsg, i, 2);
                        szErrMsg += Util.GetDtValue(Config.dtEWMsg, i, 3);
                        szErrMsg += " " + Util.GetDtValue(Config.dtEWMsg, i, 4);
                        msgWarn3 += szArrow + szErrMsg + szLine;
                    }
                }
            }
            // A group with no flagged rows gets a placeholder message, so no part of the outputs
            // is empty. Both warning groups use message RD014, while the error group uses RD016.
            if (String.IsNullOrEmpty(msgWarn1))
            {
                msgWarn1 = szArrow + Util.GetMessage("REPORT.RD016");
            }
            if (String.IsNullOrEmpty(msgWarn2))
            {
                msgWarn2 = szArrow + Util.GetMessage("REPORT.RD014");
            }
            if (String.IsNullOrEmpty(msgWarn3))
            {
                msgWarn3 = szArrow + Util.GetMessage("REPORT.RD014");
            }
            // Each output starts with a line break, and the warning text has another line break
            // between its two groups.
            gErrMsg = NewsLine + msgWarn1;

            gWarnMsg = NewsLine + msgWarn2 + NewsLine + msgWarn3;
        }

        /// <summary>
        /// The combo index is zero-based and the case number one-based: index 0 becomes case "1".
        /// Any exception from the reload goes on to the caller.
        /// </summary>
        private void setCaseDate(int caseIndex)
        {
            Config.cboCaseIndex = caseIndex;
            Config.cboCaseValue = (caseIndex + 1).ToString();
            // Both Config fields are set before the reload, so anything the reload reads from them
            // already holds the new selection.
            ReloadCaseDataBind(Int32.Parse(Config.cboCaseValue));
        }



        /// <summary>
        /// Checks the element names in each pass against dtElementProperty, then resets the working
        /// arrays from their tables and copies the feed-ion values. The calculation runs only if
        /// the input check passes. Any exception shows its message in a box, and the finally block
        /// always puts the cursor back.
        /// </summary>
        private void setResultData()
        {

            int i = -1;
            int j = -1;
            int rowCount = -1;
            int colCount = -1;
            try
            {
                sw.Reset();        // 0값으로 초기화 한다.
                sw.Restart();      // 0값으로 초기화 한 후, 시작

                this.Cursor = Cursors.WaitCursor;

                int PassQty = 0;           // 1차, 2차 패스의 갯수
                int P1_GPM = 0;            // 1차패스 잔수 갯수
                int P2_GPM = 0;            // 2차패스 잔수 갯수
                int passCount1, passCount2;

                string text = "";
                string text1 = "";
                bool bCheckArray = false;

                PassQty = Config.iPassQty;
                // Row 9 of dtPass, columns 1 and 2, gives the number of positions in each pass.
                // The cast to int truncates any fraction.
                P1_GPM = (int)Util.String2Double(Util.GetDtValue(Config.dtPass, 9, 1));
                P2_GPM = (int)Util.String2Double(Util.GetDtValue(Config.dtPass, 9, 2));

                // Hybrid layouts hold three cells per position, so with P1_GPM 4, pass 1 checks
                // columns 1 to 12 of dtHybrid1. passCount1 changes to P2_GPM × 3 only at the end
                // of the first pass, so pass 2 is checked with its own count.
                if (Config.bchkHybrid)
                {
                    passCount1 = P1_GPM * 3;
                    for (int s = 1; s <= PassQty; s++)
                    {
                        for (int k = 1; k <= passCount1; k++)
                        {
                            bCheckArray = false;
                            if (s == 1)
                            {
                                text = Util.GetDtValue(Config.dtHybrid1, 0, k);
                            }
                            else
                            {
                                text = Util.GetDtValue(Config.dtHybrid2, 0, k);
                            }
                            // Empty hybrid cells are skipped. A non-empty name with no trimmed
                            // match in column 0 of dtElementProperty stops the method with
                            // PMSG057, before any table or array is cleared.
                            if (!String.IsNullOrEmpty(text))
                            {
                                for (int m = 0; m < Config.dsData.Tables["dtElementProperty"].Rows.Count; m++)
                                {
                                    string Resintext = Util.GetDtValue(Config.dsData.Tables["dtElementProperty"], m, 0);
                                    if (text.Trim() == Resintext.Trim())
                                    {
                                        bCheckArray = true;
                                        break;
                                    }
                                }
                                if (!bCheckArray)
                                {
                                    MessageBox.Show(Util.GetMessage("MESSAGE.PMSG057"));
                                    return;
                                }
                            }
                        }
                        passCount1 = P2_GPM * 3;
                    }
                }
                else
                {
                    // In a standard layout every cell from 1 to the pass count is checked, with no
                    // skip for empty cells. A blank cell passes only if some element row also
                    // trims to an empty name.
                    for (int s = 1; s <= PassQty; s++)
                    {
                        if (s == 1)
                            passCount2 = P1_GPM;
                        else
                            passCount2 = P2_GPM;
                        for (int k = 1; k <= passCount2; k++)
                        {
                            bCheckArray = false;
                            if (s == 1)
                            {
                                text = Util.GetDtValue(Config.dtArray1, 0, k);
                            }
                            else
                            {
                                text = Util.GetDtValue(Config.dtArray2, 0, k);
                            }


                            for (int m = 0; m < Config.dsData.Tables["dtElementProperty"].Rows.Count; m++)
                            {
                                string Resintext = Util.GetDtValue(Config.dsData.Tables["dtElementProperty"], m, 0);
                                if (text.Trim() == Resintext.Trim())
                                {
                                    bCheckArray = true;
                                    break;
                                }
                            }
                            if (!bCheckArray)
                            {
                                MessageBox.Show(Util.GetMessage("MESSAGE.PMSG057"));
                                return;
                            }

                        }
                    }
                }

                // Error and timing data are cleared only after the name check passes, so a failed
                // check leaves the previous run's results in place.
                Config.dtError.Clear();
                Config.gArrError.Initialize();

                Config.dtStopWatch.Clear();

                rowCount = Config.gArrLesSCRes.GetLength(0);
                colCount = Config.gArrLesSCRes.GetLength(1);

                // Only the first column keeps its label from dtLesSCRes; every other cell is set
                // to "0". The array's own bounds drive the loop.
                for (i = 0; i < rowCount; i++)      //LES/SeaBrane Sheet (dtLesSCRes)
                {
                    for (j = 0; j < colCount; j++)
                    {
                        if (j == 0)
                            Config.gArrLesSCRes[i, j] = Util.GetDtValue(Config.dtLesSCRes, i, j);
                        else
                            Config.gArrLesSCRes[i, j] = "0";  //잘못된 데이타가 들어가 있다. 0으로  세팅한다.
                    }
                }

                rowCount = Config.gArrMain.GetLength(0);
                colCount = Config.gArrMain.GetLength(1);

                // Same reset for the process array: column 0 is copied from dtpMain and the rest
                // is zeroed.
                for (i = 0; i < rowCount; i++)      //Process Data Sheet (dtpMain)
                {
                    for (j = 0; j < colCount; j++)
                    {
                        if (j == 0)
                            Config.gArrMain[i, j] = Util.GetDtValue(Config.dtpMain, i, j);
                        else
                            Config.gArrMain[i, j] = "0";
                    }
                }


                rowCount = Config.gArrMainRes.GetLength(0);
                colCount = Config.gArrMainRes.GetLength(1);

                // Here the pattern is reversed: columns 1, 3, 5, 7 and 8 are zeroed, and every
                // other column is copied from dtpMainRes.
                for (i = 0; i < rowCount; i++)      //Performance Sheet (dtpMainRes)
                {
                    for (j = 0; j < colCount; j++)
                    {
                        if (j == 1 || j == 3 || j == 5 || j == 7 || j == 8)
                            Config.gArrMainRes[i, j] = "0";
                        else
                            Config.gArrMainRes[i, j] = Util.GetDtValue(Config.dtpMainRes, i, j);
                    }
                }

                Config.dtEWMsg.Clear();
                // The message table is cleared and built again, so MsgShow reads only messages
                // from this run; the texts that start each message go into column 0 again.
                Config.SetdtEWMsg();
                Util.MLanSelRes();

                // Feed Water Sheet 의 edit Control 의 유효성 을 체크하는 루틴
                rowCount = Config.dtIonsP.Rows.Count;
                colCount = Config.dtIonsP.Columns.Count;
                i = 0;

                while (i < rowCount)
                {
                    for (j = 1; j < colCount; j++)
                        Config.gArrIonsP[i, j] = Util.GetDtValue(Config.dtIonsP, i, j);
                    i++;
                }

                rowCount = Config.dtArrRec.Rows.Count;
                colCount = Config.dtArrRec.Columns.Count;
                i = 0;

                while (i < rowCount)
                {
                    for (j = 1; j < colCount; j++)
                        Config.gArrArrRec[i, j] = Util.GetDtValue(Config.dtArrRec, i, j);
                    i++;
                }

                // A zero dTDS stops the run before any calculation, but after the arrays above
                // have already been reset.
                if (dTDS == 0)
                {
                    MessageBox.Show(Util.GetMessage("MESSAGE.PMSG004"));
                    return;
                }

                // For boron, cell [15,1] and the feed pH go to GCalcBoron. Its two results are
                // written to rows 16 and 17, and then column 1 of rows 0 to 21 is copied into
                // gArrIons.
                if (bAnalysis)
                {
                    double[] dblValue = new double[2];
                    double mol, fmol;
                    mol = 0;
                    fmol = 0;

                    mol = Convert.ToDouble(Config.gArrIonsP[15, 1]);

                    dblValue = GCalcIon.GCalcBoron((double)dFeedpH, mol);

                    mol = dblValue[0];
                    fmol = dblValue[1];

                    Config.gArrIonsP[16, 1] = mol.ToString(); // 화면에 있는게 아니라서 이런식으로 했다.
                    Config.gArrIonsP[17, 1] = fmol.ToString();
                    for (i = 0; i <= 21; i++)   //Config.gArrIonsP values are Reset To Config.gArrIons
                    {
                        Config.gArrIons[i, 1] = Config.gArrIonsP[i, 1];
                    }
                }


                // The calculation runs only if MCostInputDataCheck accepts the pass count.
                // Otherwise the method ends with the arrays reset, and no message is shown here.
                bool isCheck = GCost.MCostInputDataCheck(Config.iPassQty);
                if (isCheck)
                {
                    // Order matters: the feed ions are set first, then Prod_MResult computes the
                    // results, and then the view grid is filled.
                    GResult.Prod_MFeedIonReSet(1,1);


                    string[] result_comment = GResult.Prod_MResult();
                    GGlobalFunc.MViewGridSet();

                    //Switch 분석을 위한 시간 기록
                    sw.Stop();
                    // The logged time runs from the restart at the top of the method to here, so
                    // it covers the checks, resets and calculation. The watch is then restarted to
                    // time the result stage on its own.
                    Config.dtStopWatch.Rows.Add("MAIN", "계산완료 ", sw.ElapsedMilliseconds.ToString(), DateTime.Now.ToString(), "");
                    sw.Reset();        // 0값으로 초기화 한다.
                    sw.Restart();      // 0값으로 초기화 한 후, 시작


                    if (isCheck)
                    {
                        //Switch 분석을 위한 시간 기록
                        sw.Stop();
                        // This entry covers only the time since the restart after the calculation
                        // entry.
                        Config.dtStopWatch.Rows.Add("MAIN", "결과창", sw.ElapsedMilliseconds.ToString(), DateTime.Now.ToString(), "");
                        sw.Reset();        // 0값으로 초기화 한다.
                    }
                }
            }
            catch (Exception ex) { MessageBox.Show(ex.Message); }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Reads the stage counts for each pass from row 9 of dtPass and draws the diagram's lines
        /// and arrays. Tags and result sheets are filled only for the full diagram, not for the
        /// summary graph.
        /// </summary>
        private void setDiagramData(object parentObj, bool bSummaryGraph, object resultObj, object printObj)
        {
            int nPass, nP1DR, nP2DR;
            double dpZero = 0;

            nPass = Config.iPassQty;

            nP1DR = (int)Util.String2Double(Util.GetDtValue(Config.dtPass, 9, "PASS1"));
            nP2DR = (int)Util.String2Double(Util.GetDtValue(Config.dtPass, 9, "PASS2"));

            // The truncated whole-number counts are written back into the same row, under P1_GPM
            // and P2_GPM.
            Config.dtPass.Rows[9]["P1_GPM"] = nP1DR;
            Config.dtPass.Rows[9]["P2_GPM"] = nP2DR;


            // Drawing starts with initializeDraw, then the lines, then the arrays, all using the
            // same pass and stage counts.
            GDraw.initializeDraw(parentObj, bSummaryGraph, printObj);
            GDraw.MMakeLine(parentObj, dpZero, nPass, nP1DR, nP2DR, bSummaryGraph, printObj);
            GDraw.MMakeArray(parentObj, dpZero, nPass, nP1DR, nP2DR, bSummaryGraph, printObj);

            if (bSummaryGraph == false)
            {
                GDraw.MDiagramTag(parentObj, nPass, nP1DR, nP2DR, resultObj);
                GDraw.MDiagramArrTag(parentObj, nPass, nP1DR, nP2DR, printObj);
                // The stage tables hold this case alone: the pass sheets are emptied before their
                // rows are added, and every element sheet is set back to its zeros before this
                // case's stages fill theirs.
                Config.dtPassRes_1.Clear();
                Config.dtPassRes_2.Clear();
                GDraw.MResSheetSet(nPass, nP1DR, nP2DR);
                GDraw.MResArrSet(1, nP1DR);
                // The second pass is filled only when nPass is exactly 2; any other count fills
                // pass 1 alone.
                if (nPass == 2) GDraw.MResArrSet(2, nP2DR);
                GDraw.MResLESSet(1);
                foreach (DataTable dtArrRes in new[] { Config.dtArrRes_11, Config.dtArrRes_12, Config.dtArrRes_13, Config.dtArrRes_14, Config.dtArrRes_15, Config.dtArrRes_16, Config.dtArrRes_17, Config.dtArrRes_18,
                    Config.dtArrRes_21, Config.dtArrRes_22, Config.dtArrRes_23, Config.dtArrRes_24, Config.dtArrRes_25, Config.dtArrRes_26, Config.dtArrRes_27, Config.dtArrRes_28 })
                    foreach (DataRow row in dtArrRes.Rows) for (int col = 1; col < dtArrRes.Columns.Count; col++) row[col] = "0";
                // Stages are numbered from 1, so a count of 0 fills nothing. The pass-2 loop
                // condition also tests nPass == 2, so a one-pass case runs no pass-2 stages.
                for (int stage = 1; stage <= nP1DR; stage++) GDraw.MResElemSet(1, stage);
                for (int stage = 1; nPass == 2 && stage <= nP2DR; stage++) GDraw.MResElemSet(2, stage);
                GDraw.MResIonSet(Config.dtpMain, 8, false);
            }
        }
    }
    #endregion

}
