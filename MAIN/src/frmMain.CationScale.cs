/*
 * Keeps frmMain's feed-water ion tables and scaling results in step with user input, and also
 * handles the main window's lifecycle, hotkeys and plug-in forms. A cation cell edit writes a
 * cleaned value into Config.dtIonsP and converts units. If the boron row changed, it derives
 * boron. It then reruns the TDS, CO2/CO3, alkalinity, ion-total and hardness steps, copies Na and
 * total alkalinity into Config.dtIons, and ends with GCalcIon.GCalcFeed and btn_ScaleCal_Click.
 * The scale calculation reads temperature, recovery and feed pH, can compute an acid dose, then
 * runs GCalcFeedAdj or GCalcFeedRej for the chosen option. All steps share state through the
 * static Config tables and fields, so each one sees what the earlier steps wrote.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Reflection;

using BRARERIX.EVLAREL.COMMON.Forms;
using BRARERIX.EVLAREL.COMMON.Controls;
using BRARERIX.EVLAREL.COMMON.Base;

using FarPoint.Win.Spread;

namespace MAIN
{
    public partial class frmMain : frmBase
    {
        #region ○ Spread Event
        /// <summary>
        /// Spread edit handler for the cation sheet. It takes the edited row and column from the
        /// event args and runs the full feed recalculation and scale calculation for that cell.
        /// </summary>
        private void fpCation_EditChange(object sender, EditorNotifyEventArgs e)
        {
            // Any exception ends the recalculation and is shown through ShowErrMsg. Steps already
            // applied stay in the tables.
            try
            {
                double dValue = 0, dValue1 = 0, dValue2 = 0, dValue3 = 0, dValue4 = 0, dValue5 = 0;
                double dbTemp, dbFeedpH, dbCaLeakage, dbMgLeakage, dbR1, dbR2, dbC;
                double[] dValueArray;
                string strPreValue;

                // A null event argument falls back to row 1, column 1, so the handler can be
                // called directly to recalculate from that cell.
                int inRow = 1, inCol = 1;

                if (e != null)
                {
                    inRow = e.Row;
                    inCol = e.Column;
                }

                //cocncetration값 변경여부 판단 위해 변경전값 임시 저장
                strPreValue = Config.dtIonsP.Rows[inRow][inCol].ToString();
                // The raw cell text goes into the table before any parsing, so
                // dtIonsP_OnColumnChanged can compare it with the saved previous value.
                Config.dtIonsP.Rows[inRow][inCol] = fpCation.Sheets[0].Cells[inRow, inCol].Text;

                // 초기화 체크후 값 변경 시 진행/ true:진행 , false:중단.
                if (!dtIonsP_OnColumnChanged(inRow, inCol, strPreValue)) return;

                //DataSource-> Text 로 변경되었기 때문에 Text를 Value변수로 형변환 작업.
                double.TryParse(fpCation.Sheets[0].Cells[inRow, inCol].Value.ToString(), out dValue1);

                // 농도 값 체크♥
                string[] valChk = GGlobalFunc.GValidateCheck(dValue1.ToString(), 0, 999999.99);
                // double.TryParse leaves 0 in dValue1 for non-numeric text. A value the
                // 0–999999.99 check flags (second element "FALSE") is replaced by 0 in both the
                // table and the cell. For example, 1000000 ends up as 0.
                if (valChk[1] == "FALSE")
                {
                    Config.dtIonsP.Rows[inRow][inCol] = 0d;
                    fpCation.Sheets[0].Cells[inRow, inCol].Value = 0d;
                }
                else
                {
                    // Writing the parsed double back replaces the raw text stored earlier, so
                    // later steps read a number from this cell.
                    Config.dtIonsP.Rows[inRow][inCol] = dValue1;
                    fpCation.Sheets[0].Cells[inRow, inCol].Value = dValue1;
                }

                // mg/L, ppm, mmol/L 관련 setting.
                GGlobalFunc.GUnitSetValue(inCol, inRow, "FRMMAIN");

                // 붕소는 Feed pH와 nonSiO2값이 없으면 붕소 계산이 불가하므로 연동시킨다.
                if (inRow.Equals((16 - 1)))
                {
                    // Row 15 is the boron input row. Its column 1 is read after the unit
                    // conversion above, so it already reflects the edited unit column.
                    dValue1 = Util.String2Double(Util.GetDtValue(Config.dtIonsP, inRow, 1));
                    // dValue is set only in this branch, so for every other row GTDSSetValue below
                    // receives 0 as its pH argument.
                    dValue = Config.dFeedpH;

                    // GCalcBoron takes the feed pH and the boron value. Only element 1 of its
                    // result is used, as the derived boron concentration.
                    double[] arrResult = GCalcIon.GCalcBoron(dValue, dValue1);

                    // dbR1 holds the ppm factor only here. It is reassigned to the Kelvin
                    // temperature further down.
                    dbR1 = Util.String2Double(Util.GetDtValue(Config.dsData.Tables["dtIonInfo"], 16, 3));
                    dbR2 = Util.String2Double(Util.GetDtValue(Config.dsData.Tables["dtIonInfo"], 16, 4));

                    // Derived boron goes to row 17. Columns 2 and 3 are scaled by the ppm and meq
                    // factors of dtIonInfo row 16 (columns 3 and 4, as in GGlobalFunc.GUnitSetValue).
                    Config.dtIonsP.Rows[17][1] = arrResult[1];
                    Config.dtIonsP.Rows[17][2] = (arrResult[1] * dbR1);
                    Config.dtIonsP.Rows[17][3] = (arrResult[1] * dbR2);
                }

                // ♥Feed
                GGlobalFunc.GTDSSetValue(0, false, null, dValue);
                // After TDS, the steps run in a fixed sequence: CO2/CO3, alkalinity, ion totals,
                // feed totals and hardness, each working on Config.dtIonsP as the earlier step
                // left it.
                GCalcIon.GCO2nCO3SetValue(0, Config.dtIonsP);

                GGlobalFunc.GTotAKSetValue(1, false, null, 0);
                GGlobalFunc.GTotIonCASetValue(txtExtraIon, txtTotalAnion, txtTotalCation);
                GGlobalFunc.GTotFeedSetValue(numTDS, numEcond, txtExtraIon, txtTotalAnion, txtTotalCation, Config.dtIonsP);
                GGlobalFunc.GTotHardnessSetValue(Config.dtIonsP);

                // alkalinity가 0 일때 자동으로 0.01값을 입력한다.
                dValue1 = Util.String2Double(Util.GetDtValue(Config.dtIonsP, 18, 1));
                // When row 18, column 1 comes out as exactly 0, it is set to 0.01 and CO2/CO3 is
                // recomputed so it reflects that minimum.
                if (dValue1 == 0)
                {
                    Config.dtIonsP.Rows[18][1] = 0.010000;
                    GCalcIon.GCO2nCO3SetValue(0, Config.dtIonsP);
                }

                dbTemp = Config.dTempUserData;
                // Celsius to Kelvin, e.g. 25 becomes 298.15.
                dbR1 = dbTemp + 273.15;
                // Recovery is stored as a percentage and used as a fraction, e.g. 75 becomes 0.75.
                dbC = (((double)Config.dSysRecv) / 100);
                dbFeedpH = Config.dFeedpH;

                // Row 0, column 1 of dtScale carries the feed pH for the scale calculation.
                Config.dtScale.Rows[0][1] = dbFeedpH;

                // LSI함수 기능 위한 Na_CO3setting(Na, Tot.AK, CO3)
                // Config.dtIonsP: CO3, Ts.AK(농도, Feed), ♥Config.dtIons
                Comm.Copy_Na_TotAK(Config.dtIonsP, 1, Config.dtIons, 1);

                // ↑↑↑↑↑↑↑↑↑↑↑↑Feed값 기준 재계산 끝↑↑↑↑↑↑↑↑↑↑↑↑↑↑↑↑↑↑↑“

                // Scaling계산
                GCalcIon.GCalcFeed(dbTemp, dbR1, dbC, dbFeedpH);

                // The scale calculation runs with null arguments, just as a button click would run
                // it.
                btn_ScaleCal_Click(null, null);
            }
            catch (Exception ex)
            {
                ShowErrMsg(ex);
            }
        }
        /// <summary>
        /// Recalculates after a change to a given cation cell, with the same flow as the event
        /// handler. Differences: locked cells are skipped, zero and invalid input share one write
        /// path, and hardness is recomputed before the CO2/CO3 step.
        /// </summary>
        private void fpCation_EditChange(int eRow, int eColumn)
        {
            try
            {
                double dbTemp, dbTK, dbFeedpH = 0, dbCaLeakage, dbMgLeakage, dbCaConc, dbMgConc, dbCaAdd, dbMgAdd, dbResult1, dbResult2, dbResult3, dbC;

                // A locked cell leaves both the table and the results untouched.
                if (fpCation.Sheets[0].Cells[eRow, eColumn].Locked)
                {
                    return;
                }

                Config.dtIonsP.Rows[eRow][eColumn] = fpCation.Sheets[0].Cells[eRow, eColumn].Text;

                //DataSource-> Text로 변경됨에따라 Text를 Value변수로 형변환 작업.
                double.TryParse(fpCation.Sheets[0].Cells[eRow, eColumn].Value.ToString(), out dbResult1);

                // 농도 값 체크♥
                string[] valChk = GGlobalFunc.GValidateCheck(dbResult1.ToString(), 0, 999999.99);
                // An input the range check rejects is treated as 0, so one branch below writes 0d
                // for both rejected and zero entries.
                if (valChk[1] == "FALSE")
                {
                    dbResult1 = 0;
                }

                if (dbResult1 == 0)
                {
                    Config.dtIonsP.Rows[eRow][eColumn] = 0d;
                    fpCation.Sheets[0].Cells[eRow, eColumn].Value = 0d;
                }
                else
                {
                    Config.dtIonsP.Rows[eRow][eColumn] = dbResult1;
                    fpCation.Sheets[0].Cells[eRow, eColumn].Value = dbResult1;
                }

                // mg/L, ppm, mmol/L 관련 setting.
                GGlobalFunc.GUnitSetValue(eColumn, eRow, "FRMMAIN");

                // 붕소는 Feed pH와 nonSiO2값이 없으면 붕소 계산이 불가하므로 연동시킨다.
                if (eRow.Equals((16 - 1)))
                {
                    // dbFeedpH starts at 0 and is set only here, so GTDSSetValue gets pH 0 unless
                    // the boron row was edited.
                    dbResult2 = Util.String2Double(Util.GetDtValue(Config.dtIonsP, eRow, 1));
                    dbFeedpH = Config.dFeedpH;

                    double[] arrResult = GCalcIon.GCalcBoron(dbFeedpH, dbResult2);

                    dbResult3 = Util.String2Double(Util.GetDtValue(Config.dsData.Tables["dtIonInfo"], 16, 3));
                    // dbTemp briefly holds the meq factor from dtIonInfo row 16, column 4. It is
                    // overwritten with the user temperature before the scale step.
                    dbTemp = Util.String2Double(Util.GetDtValue(Config.dsData.Tables["dtIonInfo"], 16, 4));

                    Config.dtIonsP.Rows[17][1] = arrResult[1];
                    Config.dtIonsP.Rows[17][2] = (arrResult[1] * dbResult3);
                    Config.dtIonsP.Rows[17][3] = (arrResult[1] * dbTemp);
                }

                // ♥Feed
                GGlobalFunc.GTDSSetValue(0, false, null, dbFeedpH);
                // Here hardness runs before the CO2/CO3 and alkalinity steps, while the event-args
                // handler runs it after the feed totals.
                GGlobalFunc.GTotHardnessSetValue(Config.dtIonsP);

                GCalcIon.GCO2nCO3SetValue(0, Config.dtIonsP);
                GGlobalFunc.GTotAKSetValue(1, false, null, 0);
                GGlobalFunc.GTotIonCASetValue(txtExtraIon, txtTotalAnion, txtTotalCation);

                GGlobalFunc.GTotFeedSetValue(numTDS, numEcond, txtExtraIon, txtTotalAnion, txtTotalCation, Config.dtIonsP);

                // 회면에 출력 된 Data를 변뇐함으로 alkalinity가 0 일때 자동으로 입력되는 0.01값을 입력한다.
                dbResult1 = Util.String2Double(Util.GetDtValue(Config.dtIonsP, 18, 1));
                // Same minimum as in the event handler: a zero in row 18, column 1 becomes 0.01,
                // followed by a fresh CO2/CO3 pass.
                if (dbResult1 == 0)
                {
                    Config.dtIonsP.Rows[18][1] = 0.010000;
                    GCalcIon.GCO2nCO3SetValue(0, Config.dtIonsP);
                }

                // ↑↑↑↑↑↑↑↑↑↑↑↑↑↑↑변경 Cation값 재계산 끝↑↑↑↑↑↑↑↑↑↑↑↑↑↑↑↑↑↑↑↑

                // Scaling계산
                dbTemp = Config.dTempUserData;
                // Kelvin temperature for GCalcFeed, e.g. 30 °C gives 303.15.
                dbTK = dbTemp + 273.15;

                // Percentage recovery to fraction, e.g. 80 gives 0.8.
                dbC = (((double)Config.dSysRecv) / 100);
                dbFeedpH = Config.dFeedpH;

                Config.dtScale.Rows[0][1] = dbFeedpH;

                // LSI함수 기능 위한 Na_CO3setting(Na, Tot.AK, CO3)
                // Config.dtIonsP: CO3, Ts.AK(농도, Feed), ♥Config.dtIons
                Comm.Copy_Na_TotAK(Config.dtIonsP, 1, Config.dtIons, 1);

                // ↑↑↑↑↑↑↑↑↑↑↑↑Feed값 기준 재계산 끝↑↑↑↑↑↑↑↑↑↑↑↑↑↑↑↑↑↑↑“

                // Scaling계산
                GCalcIon.GCalcFeed(dbTemp, dbTK, dbC, dbFeedpH);

                btn_ScaleCal_Click(null, null);
            }
            catch (Exception ex)
            {
                ShowErrMsg(ex);
            }
        }
        #endregion

        #region ○ btn Event
        /// <summary>
        /// Runs the scaling calculation. It reads temperature, recovery and feed pH, optionally
        /// derives an acid dose, then dispatches to the GCalcIon adjustment and rejection routines.
        /// dbCaAdj, dbMgAdj and dbSiO2Adj stay 0 throughout, so every call below receives zero
        /// adjustments.
        /// </summary>
        private void btn_ScaleCal_Click(object sender, EventArgs e)
        {
            double dbLSItolerance = 0, dbCacolerance = 0, dbResult1 = 0, dbResult2 = 0, dbResult3 = 0, dbResult4 = 0, dbResult5 = 0;
            double dbSiO2Sol = 0;
            bool bBoronCal;
            double dbTemp = 0, dbC = 0, dbFeedpH = 0, dbCaLeakage = 0, dbMgLeakage = 0, dbMgConc = 0, dbCaConc = 0, dbAcidConc = 0, dbAcidResult = 0;
            bool? blnIsLsiPositive = null;
            double dbCaAdj = 0, dbMgAdj = 0, dbSiO2Adj = 0;
            double dbValue = 0, dbR1 = 0, dbR2 = 0;

            double dbChemicalDosing = 0, dbAdjustedPH = 0, dbNewFeedpH = 0, dbNewTotalCation = 0, dbOriginLSI = 0, dbLSIAdj = 0, dbCa = 0, dbMg = 0, dbNa = 0, dbAk = 0, dbCO3 = 0, dbK = 0, dbTDS = 0;
            int inAcidType = 0;
            double[] dbArrayX = new double[3];
            double[] dbArrayY = new double[3];

            double dbAdeqRejForMaxRR = 0;
            double dbFinalCalcLsi = 0;

            double dbTempCelcius = 0;

            // UserData of numSystemTemp holds the Celsius value set in numTemp_Leave. If it does
            // not parse, 0 °C is used, giving 273.15 K.
            double.TryParse(numSystemTemp.UserData.ToString(), out dbTempCelcius);

            dbTemp = dbTempCelcius + 273.15;
            dbC = (((double)Config.dSysRecv) / 100);
            dbFeedpH = Config.dFeedpH;

            // CaCO3 기본값으로 설정: C.Ca Leak, ♥LSI사용자값
            if (Config.bchkScale_0)
            {
                // bchkScale_0 drives the bBoronCal flag that is passed to every later GCalcIon
                // call in this method.
                bBoronCal = true;
                dbCaLeakage = Config.dCaLeakage;
                dbMgLeakage = Config.dMgLeakage;

                double[] arrResult = GCalcIon.GCalcCaMgToNa(dbCaLeakage, dbMgLeakage);
            }
            else
            {
                bBoronCal = false;
            }

            // ScaleRejection chkBox  1
            if (Config.bchkScale_1)
            {
                // Rows 19 and 18, column 1 of dtIonsP feed the dose calculation as Mg and Ca.
                // dtScale row 3, column 1 and row 0, column 2 supply the two pH inputs.
                dbMgConc = Util.String2Double(Util.GetDtValue(Config.dtIonsP, 19, 1));
                dbCaConc = Util.String2Double(Util.GetDtValue(Config.dtIonsP, 18, 1));
                dbNewFeedpH = Util.String2Double(Util.GetDtValue(Config.dtScale, 3, 1));
                dbResult4 = Util.String2Double(Util.GetDtValue(Config.dtScale, 0, 2));

                // A zero Ca value is replaced by 0.001, so GCalcAcidDose never gets a zero there.
                if (dbCaConc == 0)
                {
                    dbCaConc = 0.001;
                }

                // Chemical concentration in percent becomes a fraction, e.g. 98 gives 0.98. The
                // acid type is the combo box index.
                dbAcidConc = ((double)Config.dChemicalConcentration / 100);
                inAcidType = cboDosingChemical.SelectedIndex;

                double[] arrResult = GCalcIon.GCalcAcidDose(dbNewFeedpH, dbFeedpH, dbResult4, dbTemp, dbCaConc, dbMgConc, dbAcidConc, inAcidType);

                // Elements 0, 1, 2, 4 and 5 of the dose result are read. Element 3 is not used
                // here.
                dbAdjustedPH = arrResult[0];
                dbAcidResult = arrResult[1];
                dbChemicalDosing = arrResult[2];
                dbOriginLSI = arrResult[4];
                dbFinalCalcLsi = arrResult[5];

                // From here on the feed pH passed to GCalcFeedAdj is the dtScale row 0, column 2
                // value rather than Config.dFeedpH.
                dbFeedpH = dbResult4;
            }
            else
            {
                // Without the dose option, the adjusted pH and acid result are both 0.
                dbAdjustedPH = 0;
                dbAcidResult = 0;
            }

            // Scaling계산
            cboCalOpt.SelectedIndex = 0;
            // 실행옵션
            if (cboCalOpt.SelectedIndex == 0) // pH 
            {
                //pH를 높여서 배합
                if (Config.bchkScale_1)
                {
                    // The dosing chemical picks what is passed and shown. Index 0 passes the
                    // adjusted pH with mode 10 and displays it. Indexes 1 and 2 pass the acid
                    // result with mode 8 and display the acid result or the original LSI
                    // respectively, rounded to two decimals (e.g. 3.14159 shows "3.14").
                    switch (cboDosingChemical.SelectedIndex)
                    {
                        case 0:
                            GCalcIon.GCalcFeedAdj(dbTempCelcius, dbTemp, dbC, dbFeedpH, dbCaAdj, dbMgAdj, dbSiO2Adj,
                                                  bBoronCal, dbAdjustedPH, 10);
                            txtChemicalDosingrate.Text = Math.Round((decimal)dbAdjustedPH, 2).ToString();
                            break;
                        case 1:
                            GCalcIon.GCalcFeedAdj(dbTempCelcius, dbTemp, dbC, dbFeedpH, dbCaAdj, dbMgAdj, dbSiO2Adj,
                                                  bBoronCal, dbAcidResult, 8);
                            txtChemicalDosingrate.Text = Math.Round((decimal)dbAcidResult, 2).ToString();
                            break;

                        case 2:
                            GCalcIon.GCalcFeedAdj(dbTempCelcius, dbTemp, dbC, dbFeedpH, dbCaAdj, dbMgAdj, dbSiO2Adj,
                                                  bBoronCal, dbAcidResult, 8);
                            txtChemicalDosingrate.Text = Math.Round((decimal)dbOriginLSI, 2).ToString();
                            break;
                    }
                }
                else
                {
                    // With no acid dosing, the rejection step uses the recovery fraction dbC. Feed
                    // adjustment then runs with value 0 and mode 0.
                    GCalcIon.GCalcFeedRej(dbTempCelcius, dbTemp, dbC, dbCaAdj, dbMgAdj, dbSiO2Adj, bBoronCal);
                    GCalcIon.GCalcFeedAdj(dbTempCelcius, dbTemp, dbC, dbFeedpH, dbCaAdj, dbMgAdj, dbSiO2Adj,
                                          bBoronCal, 0, 0);
                }
            }
            else if (cboCalOpt.SelectedIndex == 1) //CO2 탈기 ♥Reaction울 흡수
            {
                // Same dispatch as the pH option, except that index 0 uses mode 14.
                switch (cboDosingChemical.SelectedIndex)
                {
                    case 0:
                        GCalcIon.GCalcFeedAdj(dbTempCelcius, dbTemp, dbC, dbFeedpH, dbCaAdj, dbMgAdj, dbSiO2Adj,
                                              bBoronCal, dbAdjustedPH, 14);
                        break;
                    case 1:
                        GCalcIon.GCalcFeedAdj(dbTempCelcius, dbTemp, dbC, dbFeedpH, dbCaAdj, dbMgAdj, dbSiO2Adj,
                                                bBoronCal, dbAcidResult, 8);
                        break;
                    case 2:
                        GCalcIon.GCalcFeedAdj(dbTempCelcius, dbTemp, dbC, dbFeedpH, dbCaAdj, dbMgAdj, dbSiO2Adj,
                                              bBoronCal, dbAcidResult, 8);
                        break;
                }

                // dtScale row 1, column 3 is the target the LSI result is compared against. The
                // search starts at 15 percent with a step of 10.
                dbResult2 = Util.String2Double(Util.GetDtValue(Config.dtScale, 1, 3));

                dbCacolerance = dbResult2;
                dbLSItolerance = 10;
                dbSiO2Sol = 15;

                // The percentage goes in as a fraction (15 becomes 0.15). Element 0 of the result
                // is the value compared to the target.
                double[] arrResult = GCalcIon.GCalcRejLSI(dbTempCelcius, dbTemp, dbSiO2Sol / 100, dbCaAdj, dbMgAdj, dbSiO2Adj, bBoronCal);
                dbResult2 = arrResult[0];

                if (dbResult2 > dbCacolerance)
                {
                    blnIsLsiPositive = true;        //양수
                }
                else
                {
                    blnIsLsiPositive = false;       //음수
                }

                dbResult3 = dbResult2;

                // A single adjustment pass runs when the result is 0.1 or more away from the
                // target. Above the target the percentage drops by the step, with a floor of 0.
                // Below it rises, capped at 100. From 15 that gives 5 or 25. The step is halved
                // when the direction differs from the previous flag.
                if (Math.Abs(dbResult2 - dbCacolerance) >= 0.1 || Math.Abs(dbResult2 - dbCacolerance) <= -0.1)
                {
                    if (dbResult2 > dbCacolerance)
                    {
                        if (blnIsLsiPositive == false)
                        {
                            dbLSItolerance = dbLSItolerance / 2;
                        }

                        dbSiO2Sol = dbSiO2Sol - dbLSItolerance;
                        if (dbSiO2Sol <= 0)
                        {
                            dbSiO2Sol = 0;
                        }

                        blnIsLsiPositive = true;
                    }
                    else
                    {
                        if (blnIsLsiPositive == true)
                        {
                            dbLSItolerance = dbLSItolerance / 2;
                        }

                        dbSiO2Sol = dbSiO2Sol + dbLSItolerance;
                        if (dbSiO2Sol >= 100)
                        {
                            dbSiO2Sol = 100;
                        }

                        blnIsLsiPositive = false;
                    }

                    arrResult = GCalcIon.GCalcRejLSI(dbTempCelcius, dbTemp, dbSiO2Sol / 100, dbCaAdj, dbMgAdj, dbSiO2Adj, bBoronCal);

                    dbResult2 = arrResult[0];
                    // If the result did not change and the percentage is already at 0 or 100, the
                    // method returns without applying the rejection or updating recovery.
                    if (dbResult3 == dbResult2 && (dbSiO2Sol == 0 || dbSiO2Sol == 100))
                    {
                        return;
                    }

                    dbResult3 = dbResult2;
                }

                // The chosen percentage is applied and stored in Config.dSysRecv, which the edit
                // handlers later divide by 100 as recovery.
                GCalcIon.GCalcFeedRej(dbTempCelcius, dbTemp, dbSiO2Sol / 100, dbCaAdj, dbMgAdj, dbSiO2Adj, bBoronCal);

                Config.dSysRecv = dbSiO2Sol;
            }
            else if (cboCalOpt.SelectedIndex == 2) // MIX : Ion Balance Test
            {
                // Same chemical dispatch as the CO2 option, with mode 14 for index 0 and mode 8
                // for the others.
                switch (cboDosingChemical.SelectedIndex)
                {
                    case 0:
                        GCalcIon.GCalcFeedAdj(dbTempCelcius, dbTemp, dbC, dbFeedpH, dbCaAdj, dbMgAdj, dbSiO2Adj,
                                                bBoronCal, dbAdjustedPH, 14);
                        break;
                    case 1:
                        GCalcIon.GCalcFeedAdj(dbTempCelcius, dbTemp, dbC, dbFeedpH, dbCaAdj, dbMgAdj, dbSiO2Adj,
                                                bBoronCal, dbAcidResult, 8);
                        break;
                    case 2:
                        GCalcIon.GCalcFeedAdj(dbTempCelcius, dbTemp, dbC, dbFeedpH, dbCaAdj, dbMgAdj, dbSiO2Adj,
                                              bBoronCal, dbAcidResult, 8);
                        break;
                }

                // From the GCalcIS result, element 0 is used as the new total cation and element 3
                // as the new feed pH.
                double[] arrResult = GCalcIon.GCalcIS(0, dbTempCelcius, 1, true, false, null);   // Type:B, UserAlk, NoGap
                dbNewFeedpH = arrResult[3];
                dbNewTotalCation = arrResult[0];

                // Mg and CO3 come from the "MG" column of dtIonsP rows 3 and 10.
                dbValue = Util.String2Double(Util.GetDtValue(Config.dtIonsP, 3, "MG"));
                dbMg = dbValue;

                dbValue = Util.String2Double(Util.GetDtValue(Config.dtIonsP, 10, "MG"));
                dbCO3 = dbValue;

                dbValue = Util.String2Double(Util.GetDtValue(Config.dsData.Tables["dtIoninfo"], 3, 2)); // Equivalent weight of Mg
                dbR1 = dbValue;

                dbValue = Util.String2Double(Util.GetDtValue(Config.dsData.Tables["dtIoninfo"], 10, 2)); // Equivalent weight of CO3
                dbR2 = dbValue;

                // Ion Balance Test을 위해 3차방정식을 풀어서 값을 찾아낸다. (변경된 CO3 농도구하기)
                dbResult1 = 0.000094416 * Math.Pow(dbNewTotalCation, 3);
                dbResult2 = -0.000529192 * Math.Pow(dbNewTotalCation, 2);
                dbResult3 = 0.0017730400000000002 * dbNewTotalCation;
                dbResult4 = 0.00005584800000000001;

                dbResult5 = (dbMgAdj * dbCO3 / dbR1 / dbR2 / 1000000);

                // GCalc3rdEquation returns six values: three X values followed by three matching Y
                // values.
                arrResult = GCalcIon.GCalc3rdEquation((dbResult1), (dbResult2 - dbResult5), (dbResult3), (dbResult4));

                dbArrayX[0] = arrResult[0]; //dbX1
                dbArrayX[1] = arrResult[1]; //dbX2
                dbArrayX[2] = arrResult[2]; //dbX3

                dbArrayY[0] = arrResult[3]; //dbY1
                dbArrayY[1] = arrResult[4]; //dbY2
                dbArrayY[2] = arrResult[5]; //dbY3

                // A root counts only where its Y is exactly 0 and X lies between 1 and 100. The
                // largest such X is kept.
                for (int i = 0; i <= 2; i++)
                {
                    if (dbArrayY[i] == 0)
                    {
                        if ((dbArrayX[i] > dbAdeqRejForMaxRR) && (dbArrayX[i] <= 100) && (dbArrayX[i] >= 1))
                            dbAdeqRejForMaxRR = dbArrayX[i];
                    }
                }

                // If no root qualifies, 100 is used.
                if (dbAdeqRejForMaxRR == 0)
                    dbAdeqRejForMaxRR = 100;

                // Percentage from the root: x = 4 gives 75, x = 100 gives 99, x = 1 gives 0.
                dbSiO2Sol = (1 - (1 / dbAdeqRejForMaxRR)) * 100;

                // The result is applied through GCalcFeedRej. Unlike the CO2 option,
                // Config.dSysRecv is not changed here.
                GCalcIon.GCalcFeedRej(dbTempCelcius, dbTemp, dbSiO2Sol / 100, dbCaAdj, dbMgAdj, dbSiO2Adj, bBoronCal);
            }
        }
        #endregion

        /// <summary>
        /// Commits the temperature field when it loses focus. It stores the entered value, mirrors
        /// it into numSystemTemp and refreshes the ion totals. It does not rerun the scale
        /// calculation.
        /// </summary>
        private void numTemp_Leave(object sender, EventArgs e)
        {
            int intPurityTemp = 0;
            bool isSystemTemp = false;
            double dbTemp = 0, dbFeedpH = 0, dbTK = 0;

            if (string.IsNullOrEmpty(numTemp.Text))
            {
                // An empty field is reset to zero, with the text "0.00". Only Config.dTemp is
                // cleared; the Celsius fields keep their previous values.
                numTemp.Value = new decimal(new int[] { 0, 0, 0, 131072 });
                numTemp.Text = "0.00";

                //View Temp
                Config.dTemp = 0;

            }
            else
            {
                // Set C Unit
                Config.dTemp = (double)numTemp.Value;
                // dTemp and dSystemTemp both take the value as entered, in whichever unit is
                // selected.
                Config.dSystemTemp = (double)numTemp.Value;

                // check min/max
                string[] valChk = GGlobalFunc.GValidateCheck(numTemp.Value.ToString(), 0, 999.99);

                // Index 0 is Celsius and 1 is Fahrenheit; before the unit list is filled (-1, while
                // the designer sets the value) the default Celsius applies. dTemp and dSystemTemp
                // keep the entered unit, while the UserData fields always hold Celsius.
                if (cboTemp.SelectedIndex <= 0)
                {
                    Config.dTempUserData = Config.dSystemTemp;
                    Config.dSystemTempUserData = Config.dSystemTemp;

                    // The Celsius value is kept in UserData, which is where btn_ScaleCal_Click
                    // reads its temperature.
                    numTemp.UserData = (decimal)Config.dSystemTempUserData;
                }
                else
                {
                    //Temp : F
                    Config.dSystemTempUserData = Util.Fahrenheit2Celsius(Config.dTemp);
                    Config.dTempUserData = Config.dSystemTempUserData;

                    numTemp.UserData = (decimal)Config.dTempUserData;
                }
                // numSystemTemp shows the entered value and carries the Celsius value in UserData.
                numSystemTemp.Value = (decimal)Config.dTemp;
                numSystemTemp.UserData = (decimal)Config.dTempUserData;

                dbFeedpH = Config.dFeedpH;

                // TDS is recomputed only when the ion-analysis flag is set. CO2/CO3, alkalinity
                // (mode 0) and ion totals are refreshed in every non-empty case.
                if (Config.bchkIonAnalysis)
                {
                    GGlobalFunc.GTDSSetValue(0, false, null, dbFeedpH);
                }

                GCalcIon.GCO2nCO3SetValue(0, Config.dtIonsP);
                GGlobalFunc.GTotAKSetValue(0, false, null, 0);
                GGlobalFunc.GTotIonCASetValue(txtExtraIon, txtTotalAnion, txtTotalCation);
            }
        }

        /// <summary>
        /// Runs the parameterless constructor first, then records the server type and menu group.
        /// </summary>
        public frmMain(string strMenuGroup, string sFactory, CServerInfo.ServerType Server) : this()
        {
            try
            {
                base.CurrentShop = Server;

                string strIpBand = Net.GetIpAddress();
                // Keeps the address text up to its last dot. Text with no dot makes Substring
                // throw, the error is shown, and _menuGroup is then left unset.
                strIpBand = strIpBand.Substring(0, strIpBand.LastIndexOf('.'));

                _menuGroup = strMenuGroup;
            }
            catch (Exception ex)
            {
                ShowErrMsg(ex);
            }
        }

        private void Menu_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The status strip shows the active child form's name only on the Dev server type. It is
        /// cleared when no child form is active.
        /// </summary>
        private void frmMain_MdiChildActivate(object sender, EventArgs e)
        {
            try
            {
                if (this.ActiveMdiChild == null)
                {
                    tssForm.Text = "";
                }
                else
                {
                    if (base.CurrentShop == CServerInfo.ServerType.Dev) tssForm.Text = this.ActiveMdiChild.Name;
                }
            }
            catch (Exception ex)
            {
                ShowErrMsg(ex);
            }
        }

        private void frmMain_Resize(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Before closing, checks for unsaved data and saves if needed. Closing is never cancelled
        /// here.
        /// </summary>
        private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                bool bChanged = false;

                if (txtFile.Text.Length == 0)
                {
                    // With no file name loaded, only the existence check of the TDS data decides
                    // whether to save.
                    bChanged = GGlobalFunc.MTdsExistCheck();
                }
                else
                {
                    // The selected case number names the case column, e.g. "3" gives "COLUMN_3". A
                    // non-numeric value throws and is shown as an error.
                    string strColumn = "COLUMN_" + int.Parse(cboCaseCount.SelectedValue.ToString()).ToString();
                    if (!Config.dtCase.Columns.Contains(strColumn))
                    {
                        Config.dtCase.Columns.Add(strColumn, typeof(string));
                    }

                    // The current case is bound into dtCase before MChangedData runs, so the
                    // comparison sees the latest screen values.
                    SetCaseDataBind(int.Parse(cboCaseCount.SelectedValue.ToString()));
                    bChanged = GGlobalFunc.MChangedData();
                }

                if (!bChanged)
                {
                    return;
                }

                btn_Save_Click(null, null);
            }
            catch (Exception ex)
            {
                ShowErrMsg(ex);
            }
        }

        /// <summary>
        /// Alt+F11 opens the monitoring form. Alt+F12 opens the data-file form, after a login
        /// dialog except on one configured machine name.
        /// </summary>
        private void frmMain_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.Alt && e.KeyCode == Keys.F11)
                {
                    try
                    {
                        Cursor.Current = Cursors.Arrow;

                        MAIN.Forms.frmMonitoring frmMonitor = new MAIN.Forms.frmMonitoring();
                        frmMonitor.CurrentShop = base.CurrentShop;
                        frmMonitor.FormPrivilege = 1;

                        Point ptLocation = this.Location;
                        frmMonitor.StartPosition = FormStartPosition.Manual;
                        // The monitoring window opens 100 pixels right of and below the main
                        // window. Any error while opening is ignored, and the cursor is restored
                        // in finally.
                        frmMonitor.Location = new Point(ptLocation.X + 100, ptLocation.Y + 100);
                        frmMonitor.Show();
                    }
                    catch
                    {
                    }
                    finally
                    {
                        Cursor.Current = Cursors.Default;
                    }
                }
                else if (e.Alt && e.KeyCode == Keys.F12)
                {
                    try
                    {
                        if (Config.MachingName == "devpc01.example")
                        {
                            DataFileMenu(null, null);
                        }
                        else
                        {
                            using (MAIN.Forms.frmLogin frmLogin = new MAIN.Forms.frmLogin())
                            {
                                // The data-file form opens only when the login dialog returns OK.
                                if (frmLogin.ShowDialog() == DialogResult.OK)
                                {
                                    DataFileMenu(null, null);
                                }
                            }
                        }
                    }
                    catch
                    {
                    }
                }
            }
            catch (Exception ex)
            {
                ShowErrMsg(ex);
            }
        }

        /// <summary>
        /// Loads BRARERIX.EVLAREL.DATAFILE.dll from the startup directory by reflection, creates
        /// the type named frmDataFile as a frmBase and shows it inside panelMain. Before that, it
        /// records the form name, menu id and plant in Config.
        /// </summary>
        private void DataFileMenu(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            try
            {
                string strFormName = "frmDataFile";
                string strMenuID = "frmDataFile";
                string strPlant = "PROD";
                int intPrivilege = 1;

                Config.GsformName = strFormName;
                Config.GsMenuID = strMenuID;
                Config.GsMenuPlant = strPlant;

                string strDllPath = Application.StartupPath;
                // Appends a backslash when the startup path lacks one, so the file name joins as a
                // separate path segment.
                if (strDllPath.Substring(strDllPath.Length - 1, 1) != "\\") strDllPath += "\\";
                strDllPath += "BRARERIX.EVLAREL.DATAFILE.dll";

                // A missing DLL raises an exception with a message, and the catch below shows it.
                if (!File.Exists(strDllPath)) throw new Exception(strDllPath + " 파일이 존재하지 않습니다.");

                Assembly asmDataFile = Assembly.LoadFrom(strDllPath);

                // Types are matched by simple name, and the first match is created and shown. If
                // none matches, the exception after the loop is raised.
                foreach (Type type in asmDataFile.GetTypes())
                {
                    if (type.Name == strFormName)
                    {
                        // CreateInstance uses the type's parameterless constructor. A type that is
                        // not a frmBase makes the cast throw, which the catch below shows.
                        frmBase frmChild = (frmBase)asmDataFile.CreateInstance(type.FullName);
                        if (frmChild == null) throw new Exception(strFormName + "화면을 실행할 수 없습니다.");

                        // panelBase, privilege and help id are set before Show so the child form
                        // has them when it opens.
                        frmChild.panelBase = panelMain;
                        frmChild.FormPrivilege = intPrivilege;
                        frmChild.WindowState = FormWindowState.Normal;
                        frmChild.HelpId = strMenuID;
                        frmChild.Show();
                        return;
                    }
                }

                throw new Exception(strFormName + "화면은 프로젝트에 포함되어 있지않습니다.");
            }
            catch (Exception ex)
            {
                ShowErrMsg(ex);
            }

            Cursor.Current = Cursors.Default;
        }
    }
}
