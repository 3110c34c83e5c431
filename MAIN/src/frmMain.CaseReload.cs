/*
 * Copies one saved case from the column-per-case table Config.dtCase back into frmMain's controls
 * and into the shared Config tables. ReloadCaseDataBind picks the case column by number and reads
 * each field with Util.GetDtValue. Numeric text goes through Util.CSMCultureDeciSprate and, where
 * a control needs a number, through Util.String2Double. Between groups of writes it calls the
 * form's change handlers and GGlobalFunc.GMakeHybrid at fixed points, so each runs after the
 * tables it depends on are filled. Several groups, such as the unit combos, project text, date and
 * ion analysis flag, are written twice, and the later write is the one that stays.
 */
using System;
using System.Text;
using BRARERIX.EVLAREL.COMMON.Forms;
using BRARERIX.EVLAREL.COMMON.Base;
using BRARERIX.EVLAREL.COMMON.Print;
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.Model;

namespace MAIN
{
    public partial class frmMain : frmBase
    {
        /// <summary>
        /// Loads saved case number CaseCnt into the form by reading column "COLUMN_" + CaseCnt of
        /// Config.dtCase, row by CaseValue index, into controls and the shared Config tables. The
        /// whole body sits in one try. If any step throws, such as a bad date, a missing column or
        /// a control rejecting a value, the load stops with the error shown, and every assignment
        /// made before that point stays in place.
        /// </summary>
        public void ReloadCaseDataBind(int CaseCnt)
        {
            // Every step of the load runs inside this one try, and the matching catch at the end
            // passes any exception to ShowErrMsg without rethrowing it here. The method is void,
            // so a caller gets no signal that a load stopped part way. After such a stop, the form
            // and the Config tables hold a mix of this case's values and whatever they held
            // before, because nothing is rolled back.
            try
            {
                double dSysFlow = 0;
                // sCaseInfo starts as null but is assigned from Split before its first use, so the
                // null value itself is never read.
                string[] sCaseInfo = null;
                // The builder starts empty and receives only the lines after the first. A note
                // with no '\n' at all therefore produces an empty string here, and the text box is
                // cleared rather than showing that single line.
                StringBuilder sbCaseInfo = new StringBuilder();

                // Fewer than three columns, or none for this case (a case just added, which keeps
                // the values shown), means there is no saved case column to read. Returning here
                // leaves the form and the Config tables exactly as they were.
                if (Config.dtCase.Columns.Count < 3 || !Config.dtCase.Columns.Contains("COLUMN_" + CaseCnt.ToString())) return;

                // The separators are cleared and then reloaded from the case before any numeric
                // field below goes through CSMCultureDeciSprate, so every later conversion in this
                // method sees this case's values. Keep these lines ahead of the first numeric
                // read.
                Config.CSMDecimalSeperator = string.Empty;
                Config.CSMGroupSeperator = string.Empty;
                // Both separators are cleared before either is reloaded. If this read or the next
                // one throws, the outer catch ends the load with both separators left empty, not
                // with the previous case's separators restored.
                Config.CSMDecimalSeperator = Util.GetDtValue(Config.dtCase, (int)CaseValue.DecimalSeperator, "COLUMN_" + CaseCnt.ToString());
                Config.CSMGroupSeperator = Util.GetDtValue(Config.dtCase, (int)CaseValue.GroupSeperator, "COLUMN_" + CaseCnt.ToString());
                // This has its own try so that a case without a date pattern entry does not end
                // the whole reload. In that case the pattern stays empty and the project date
                // below falls back to Convert.ToDateTime.
                try
                {
                    // Clearing first matters here. If the read on the next line throws and the
                    // inner catch swallows it, this case does not inherit the previous case's
                    // pattern, which could reject or misread this case's date.
                    Config.ShortDatePattern = string.Empty;
                    // A stored empty string counts the same as no pattern. string.IsNullOrEmpty
                    // sends both to Convert.ToDateTime when the date is parsed below.
                    Config.ShortDatePattern = Util.GetDtValue(Config.dtCase, (int)CaseValue.ShortDatePattern, "COLUMN_" + CaseCnt.ToString());
                }
                catch (System.Exception) { }

                // Numeric fields follow one chain throughout the method: raw text from the case
                // column, then CSMCultureDeciSprate, then String2Double only where a number is
                // needed. Values bound for DataTables or text boxes stop after
                // CSMCultureDeciSprate and are kept as text, so this method does not parse them.
                dSysFlow = Util.String2Double(Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.Flow, "COLUMN_" + CaseCnt.ToString())));

                // The first line of the note is dropped. The remaining lines are trimmed and
                // joined with CRLF, with no trailing break. For example, "Case A\n x \ny" shows as
                // "x\r\ny".
                sCaseInfo = Util.GetDtValue(Config.dtCase, (int)CaseValue.Note, "COLUMN_" + CaseCnt.ToString()).Split('\n');
                if (sCaseInfo.Length != 0)
                {
                    for (int i = 0; i < sCaseInfo.Length; i++)
                    {
                        if (i != 0)
                        {
                            sbCaseInfo.Append(sCaseInfo[i].Trim());
                            if (i + 1 != sCaseInfo.Length)
                            {
                                sbCaseInfo.Append("\r\n");
                            }
                        }
                    }
                    // The text box is set before Config.CaseInfo below because CaseInfo is built
                    // from the text box's contents rather than from the builder.
                    this.txtCaseInfo.Text = sbCaseInfo.ToString();
                }
                else
                {
                    this.txtCaseInfo.Text = Util.GetDtValue(Config.dtCase, (int)CaseValue.Note, "COLUMN_" + CaseCnt.ToString());
                }

                // Config.CaseInfo gets the combo's current item text as a heading only when the
                // note text is non-empty. An empty note leaves CaseInfo empty.
                if (this.txtCaseInfo.Text.Equals(string.Empty))
                {
                    // This branch stores the empty text. A case with a blank note, or with a note
                    // of one line only, therefore clears any heading left in CaseInfo by an
                    // earlier case.
                    Config.CaseInfo = this.txtCaseInfo.Text;
                }
                else
                {
                    // The heading is whatever cboCaseCount currently displays, taken through
                    // GetItemText, and not a value derived from CaseCnt. It names this case only
                    // if the combo already shows it when the method is called. For a combo showing
                    // "Case 2" and note text "x", CaseInfo becomes "Case 2\r\nx".
                    Config.CaseInfo = this.cboCaseCount.GetItemText(this.cboCaseCount.SelectedItem) + "\r\n" + this.txtCaseInfo.Text;
                }

                // strTemp is kept for the second date assignment near the end of the method. That
                // assignment parses this same string again instead of reading the field anew, so
                // both parses see identical text.
                var strTemp = Util.GetDtValue(Config.dtCase, (int)CaseValue.ProjectDate, "COLUMN_" + CaseCnt.ToString());
                // With a stored pattern, the date must match it exactly under the invariant
                // culture. Otherwise ParseExact throws, and the outer catch ends the reload here.
                if (string.IsNullOrEmpty(Config.ShortDatePattern))
                {
                    // Convert.ToDateTime parses with the current thread culture, so without a
                    // stored pattern the date is read according to the machine's regional
                    // settings. Empty text throws FormatException, and the outer catch then ends
                    // the load at this point.
                    this.edtPJTDate.Value = Convert.ToDateTime(strTemp);
                }
                else
                {
                    // The invariant culture fixes the month names and the '/' and ':' separators
                    // used by the pattern. Only the stored pattern decides how the text is read,
                    // whatever the machine's regional settings are.
                    this.edtPJTDate.Value = DateTime.ParseExact(strTemp, Config.ShortDatePattern, System.Globalization.CultureInfo.InvariantCulture);
                }

                // The four unit combos are set from raw text with no separator processing. They
                // are set again with the same fields near the end of the method, after all the
                // tables have been filled and just before the temperature unit check.
                this.cboFlow.SelectedValue = Util.GetDtValue(Config.dtCase, (int)CaseValue.FlowUnit, "COLUMN_" + CaseCnt.ToString());
                this.cboPressure.SelectedValue = Util.GetDtValue(Config.dtCase, (int)CaseValue.PressureUnit, "COLUMN_" + CaseCnt.ToString());
                this.cboFlux.SelectedValue = Util.GetDtValue(Config.dtCase, (int)CaseValue.FluxUnit, "COLUMN_" + CaseCnt.ToString());
                this.cboTemp.SelectedValue = Util.GetDtValue(Config.dtCase, (int)CaseValue.TemperatureUnit, "COLUMN_" + CaseCnt.ToString());

                // The project and contact boxes are plain text copies. Empty text in the case
                // clears a box instead of keeping the previous case's entry. The same six boxes
                // are written again from the same fields later, so their final text is the same as
                // here.
                this.txtProjectName.Text = Util.GetDtValue(Config.dtCase, (int)CaseValue.ProjectNumber, "COLUMN_" + CaseCnt.ToString());
                this.txtProjectNote.Text = Util.GetDtValue(Config.dtCase, (int)CaseValue.ProjectNote, "COLUMN_" + CaseCnt.ToString());
                this.txtProjectedBy.Text = Util.GetDtValue(Config.dtCase, (int)CaseValue.ProjectBy, "COLUMN_" + CaseCnt.ToString());
                this.txtCompany.Text = Util.GetDtValue(Config.dtCase, (int)CaseValue.Company, "COLUMN_" + CaseCnt.ToString());
                this.txtEmail.Text = Util.GetDtValue(Config.dtCase, (int)CaseValue.eMail, "COLUMN_" + CaseCnt.ToString());
                this.txtWebSite.Text = Util.GetDtValue(Config.dtCase, (int)CaseValue.WebSite, "COLUMN_" + CaseCnt.ToString());

                // cboFeed takes the raw water type text and is not passed through
                // CSMCultureDeciSprate, unlike the numeric feed values that follow.
                this.cboFeed.SelectedValue = Util.GetDtValue(Config.dtCase, (int)CaseValue.WaterType, "COLUMN_" + CaseCnt.ToString());
                // Each num control receives the parsed double cast to decimal. A NaN, an infinity
                // or a magnitude beyond decimal's range makes that cast throw OverflowException,
                // and the outer catch then ends the load with every earlier assignment kept.
                this.numTDS.Value = (decimal)Util.String2Double(Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.Flow, "COLUMN_" + CaseCnt.ToString())));
                // The stored temperature is parsed twice, once for the shown Value and once for
                // UserData. Both therefore start from the same number before the unit check near
                // the end of the method decides which of them is kept.
                this.numTemp.Value = (decimal)Util.String2Double(Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.Temperature, "COLUMN_" + CaseCnt.ToString())));
                this.numTemp.UserData = (decimal)Util.String2Double(Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.Temperature, "COLUMN_" + CaseCnt.ToString())));
                this.numEcond.Value = (decimal)Util.String2Double(Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.Econd, "COLUMN_" + CaseCnt.ToString())));
                this.numFeedpH.Value = (decimal)Util.String2Double(Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.FeedpH, "COLUMN_" + CaseCnt.ToString())));
                // The ion totals and the extra ion are shown as processed text rather than parsed,
                // so no numeric conversion can fail on them at this point.
                txtTotalCation.Text = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.TotalCation, "COLUMN_" + CaseCnt.ToString()));
                txtTotalAnion.Text = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.TotalAnion, "COLUMN_" + CaseCnt.ToString()));
                txtExtraIon.Text = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.ExtraIon, "COLUMN_" + CaseCnt.ToString()));

                // temp is reused near the end of the method for a second read of the same ion
                // analysis field, just before the handler call for that check box.
                string temp = Util.GetDtValue(Config.dtCase, (int)CaseValue.IonAnalysis, "COLUMN_" + CaseCnt.ToString()).ToUpper();
                // Flags in this block accept "TRUE" or "1" in any letter case, because the value
                // is upper-cased first. Anything else, including an empty string, unchecks the
                // box.
                if ((temp == "TRUE") || (temp == "1"))
                {
                    this.chkIonAnalysis.Checked = true;
                }
                else
                {
                    this.chkIonAnalysis.Checked = false;
                }

                // Only column 1 of dtIonsP is written, one row per ion across 21 rows, from FeedCa
                // at row 0 to FeedPO4 at row 20. The row order is fixed by these assignments, so
                // adding or reordering an ion means keeping this order in step with the table's
                // rows.
                Config.dtIonsP.Rows[0][1] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.FeedCa, "COLUMN_" + CaseCnt.ToString()));
                // The ion change handler runs only once, after row 0 (Ca) is set. Rows 1 to 20 are
                // written without that call.
                this.dtIonsP_OnColumnChanged(0, 1, "0");
                Config.dtIonsP.Rows[1][1] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.FeedMg, "COLUMN_" + CaseCnt.ToString()));
                // Each ion row is stored as processed text and not as a parsed number. This method
                // never parses these ion values itself.
                Config.dtIonsP.Rows[2][1] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.FeedNa, "COLUMN_" + CaseCnt.ToString()));
                Config.dtIonsP.Rows[3][1] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.FeedK, "COLUMN_" + CaseCnt.ToString()));
                Config.dtIonsP.Rows[4][1] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.FeedNH4, "COLUMN_" + CaseCnt.ToString()));
                Config.dtIonsP.Rows[5][1] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.FeedBa, "COLUMN_" + CaseCnt.ToString()));
                Config.dtIonsP.Rows[6][1] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.FeedSr, "COLUMN_" + CaseCnt.ToString()));
                Config.dtIonsP.Rows[7][1] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.FeedFe2, "COLUMN_" + CaseCnt.ToString()));
                Config.dtIonsP.Rows[8][1] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.FeedMn2, "COLUMN_" + CaseCnt.ToString()));
                Config.dtIonsP.Rows[9][1] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.FeedAl, "COLUMN_" + CaseCnt.ToString()));
                Config.dtIonsP.Rows[10][1] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.FeedCl, "COLUMN_" + CaseCnt.ToString()));
                Config.dtIonsP.Rows[11][1] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.FeedSO4, "COLUMN_" + CaseCnt.ToString()));
                Config.dtIonsP.Rows[12][1] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.FeedHCO3, "COLUMN_" + CaseCnt.ToString()));
                Config.dtIonsP.Rows[13][1] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.FeedCO3, "COLUMN_" + CaseCnt.ToString()));
                Config.dtIonsP.Rows[14][1] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.FeedNO3, "COLUMN_" + CaseCnt.ToString()));
                Config.dtIonsP.Rows[15][1] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.FeedF, "COLUMN_" + CaseCnt.ToString()));
                Config.dtIonsP.Rows[16][1] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.FeedBr, "COLUMN_" + CaseCnt.ToString()));
                Config.dtIonsP.Rows[17][1] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.FeedHSiO3, "COLUMN_" + CaseCnt.ToString()));
                Config.dtIonsP.Rows[18][1] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.FeedB, "COLUMN_" + CaseCnt.ToString()));
                Config.dtIonsP.Rows[19][1] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.FeedCO2, "COLUMN_" + CaseCnt.ToString()));
                Config.dtIonsP.Rows[20][1] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.FeedPO4, "COLUMN_" + CaseCnt.ToString()));

                // UserQuality goes into column 1 of row 0 as raw text. The six measured values go
                // into column 2 of rows 0 to 5 after separator processing, in the order SDI, TOC,
                // SiO2, hardness, alkalinity, turbidity. The same row 0, column 1 write is
                // repeated just before the ion analysis handler is called.
                Config.dtQuality.Rows[0][1] = Util.GetDtValue(Config.dtCase, (int)CaseValue.UserQuality, "COLUMN_" + CaseCnt.ToString());
                Config.dtQuality.Rows[0][2] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.UserSDI, "COLUMN_" + CaseCnt.ToString()));
                Config.dtQuality.Rows[1][2] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.UserTOC, "COLUMN_" + CaseCnt.ToString()));
                Config.dtQuality.Rows[2][2] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.UserSiO2, "COLUMN_" + CaseCnt.ToString()));
                Config.dtQuality.Rows[3][2] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.HardnessAsCaCO3, "COLUMN_" + CaseCnt.ToString()));
                Config.dtQuality.Rows[4][2] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.Alkalinity, "COLUMN_" + CaseCnt.ToString()));
                Config.dtQuality.Rows[5][2] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.TurBidity, "COLUMN_" + CaseCnt.ToString()));

                // Among the scale settings, only the ionic strength check level goes into dtScale,
                // at row 0, column 2. The two scale flags that follow set check boxes and are not
                // stored in the table.
                Config.dtScale.Rows[0][2] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.IonstrengthCheckLevel, "COLUMN_" + CaseCnt.ToString()));
                var strScale_0 = Util.GetDtValue(Config.dtCase, (int)CaseValue.Ionstrength, "COLUMN_" + CaseCnt.ToString()).ToUpper();
                var strScale_1 = Util.GetDtValue(Config.dtCase, (int)CaseValue.LangevierIndex, "COLUMN_" + CaseCnt.ToString()).ToUpper();
                if ((strScale_0 == "TRUE") || (strScale_0 == "1"))
                {
                    this.chkScale_0.Checked = true;
                }
                else
                {
                    this.chkScale_0.Checked = false;
                }
                if ((strScale_1 == "TRUE") || (strScale_1 == "1"))
                {
                    this.chkScale_1.Checked = true;
                }
                else
                {
                    this.chkScale_1.Checked = false;
                }

                // The two leakage values and the chemical concentration go through the
                // parse-and-cast chain for their num controls. The dosing rate below is kept as
                // processed text in a text box, so it cannot fail a numeric conversion here.
                this.numCaLeakage.Value = (decimal)Util.String2Double(Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.CaLeakage, "COLUMN_" + CaseCnt.ToString())));
                this.numMgLeakage.Value = (decimal)Util.String2Double(Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.MgLeakage, "COLUMN_" + CaseCnt.ToString())));
                this.cboDosingChemical.SelectedValue = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.DosingChemical, "COLUMN_" + CaseCnt.ToString()));
                this.numChemicalConcentration.Value = (decimal)Util.String2Double(Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.ChemicalConcentration, "COLUMN_" + CaseCnt.ToString())));
                this.txtChemicalDosingrate.Text = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.ChemicalDoRate, "COLUMN_" + CaseCnt.ToString()));
                // The pass count is parsed as a double and then cast to int, which drops the
                // fraction toward zero. A stored "1.9" becomes 1 and selects one pass, while "0.9"
                // becomes 0 and selects the second radio button.
                Config.iPassQty = (int)Util.String2Double(Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.PassQty, "COLUMN_" + CaseCnt.ToString())));
                // Only a stored value of exactly 1 selects one pass. Zero, 2, or text that parses
                // to anything else all select the second radio button.
                if (Config.iPassQty == 1)
                {
                    this.rdoPass1.Checked = true;
                }
                else
                {
                    this.rdoPass2.Checked = true;
                }
                // This runs after the radio choice and before dtPass is filled, so the pass layout
                // matches the loaded pass count when the values arrive.
                this.PassQty_OnChanged();

                // System temperature is parsed twice, for Value and UserData, in the same way as
                // numTemp. Both temperature pairs therefore reach the unit check in the same
                // state.
                this.numSystemTemp.Value = (decimal)Util.String2Double(Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.SystemTemp, "COLUMN_" + CaseCnt.ToString())));
                this.numSystemTemp.UserData = (decimal)Util.String2Double(Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.SystemTemp, "COLUMN_" + CaseCnt.ToString())));
                // dtPass is addressed by column name. PASS1 and PASS2 hold ten fields each in rows
                // 0 to 9, UNIT, P1_GPM and P2_GPM cover the same ten rows, and row 16 gets one
                // field per column at the end of the method.
                Config.dtPass.Rows[0]["PASS1"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.OperPressure, "COLUMN_" + CaseCnt.ToString()));
                Config.dtPass.Rows[1]["PASS1"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.Recovery, "COLUMN_" + CaseCnt.ToString()));
                // Recovery goes into the table as text and into Config.dSysRecv as a double. Both
                // must come from the same field.
                Config.dSysRecv = Util.String2Double(Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.Recovery, "COLUMN_" + CaseCnt.ToString())));
                Config.dtPass.Rows[2]["PASS1"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.NormalPermeateFlow, "COLUMN_" + CaseCnt.ToString()));
                Config.dtPass.Rows[3]["PASS1"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.AvgFeedFlow, "COLUMN_" + CaseCnt.ToString()));
                Config.dtPass.Rows[4]["PASS1"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.AvgFlux, "COLUMN_" + CaseCnt.ToString()));
                Config.dtPass.Rows[5]["PASS1"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.FeedPressure, "COLUMN_" + CaseCnt.ToString()));
                Config.dtPass.Rows[6]["PASS1"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.Perm1, "COLUMN_" + CaseCnt.ToString()));
                Config.dtPass.Rows[7]["PASS1"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.Perm2, "COLUMN_" + CaseCnt.ToString()));
                Config.dtPass.Rows[8]["PASS1"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.Perm3, "COLUMN_" + CaseCnt.ToString()));
                Config.dtPass.Rows[9]["PASS1"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.Perm4, "COLUMN_" + CaseCnt.ToString()));
                // The pass handler runs after the last row (9) of each pass column is written,
                // once for PASS1 and once for PASS2.
                this.dtPass_OnColumnChanged(9, 1);
                // The second pass takes the fields ending in 2 (OperPressure2, Recovery2 and so
                // on) in the same row order as PASS1. Only the first pass's recovery is also
                // copied into Config.dSysRecv.
                Config.dtPass.Rows[0]["PASS2"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.OperPressure2, "COLUMN_" + CaseCnt.ToString()));
                Config.dtPass.Rows[1]["PASS2"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.Recovery2, "COLUMN_" + CaseCnt.ToString()));
                Config.dtPass.Rows[2]["PASS2"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.NormalPermeateFlow2, "COLUMN_" + CaseCnt.ToString()));
                Config.dtPass.Rows[3]["PASS2"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.AvgFeedFlow2, "COLUMN_" + CaseCnt.ToString()));
                Config.dtPass.Rows[4]["PASS2"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.AvgFlux2, "COLUMN_" + CaseCnt.ToString()));
                Config.dtPass.Rows[5]["PASS2"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.FeedPressure2, "COLUMN_" + CaseCnt.ToString()));
                Config.dtPass.Rows[6]["PASS2"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.Perm12, "COLUMN_" + CaseCnt.ToString()));
                Config.dtPass.Rows[7]["PASS2"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.Perm22, "COLUMN_" + CaseCnt.ToString()));
                Config.dtPass.Rows[8]["PASS2"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.Perm32, "COLUMN_" + CaseCnt.ToString()));
                Config.dtPass.Rows[9]["PASS2"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.Perm42, "COLUMN_" + CaseCnt.ToString()));
                // This call differs from the PASS1 call only in its second argument, 2 instead of
                // 1. It comes after all ten PASS2 rows, and its first argument is again 9, the
                // last row written.
                this.dtPass_OnColumnChanged(9, 2);

                // The UNIT column is stored as raw text without CSMCultureDeciSprate, one field
                // per row, from Unit1 at row 0 to Unit10 at row 9.
                Config.dtPass.Rows[0]["UNIT"] = Util.GetDtValue(Config.dtCase, (int)CaseValue.Unit1, "COLUMN_" + CaseCnt.ToString());
                Config.dtPass.Rows[1]["UNIT"] = Util.GetDtValue(Config.dtCase, (int)CaseValue.Unit2, "COLUMN_" + CaseCnt.ToString());
                Config.dtPass.Rows[2]["UNIT"] = Util.GetDtValue(Config.dtCase, (int)CaseValue.Unit3, "COLUMN_" + CaseCnt.ToString());
                Config.dtPass.Rows[3]["UNIT"] = Util.GetDtValue(Config.dtCase, (int)CaseValue.Unit4, "COLUMN_" + CaseCnt.ToString());
                Config.dtPass.Rows[4]["UNIT"] = Util.GetDtValue(Config.dtCase, (int)CaseValue.Unit5, "COLUMN_" + CaseCnt.ToString());
                Config.dtPass.Rows[5]["UNIT"] = Util.GetDtValue(Config.dtCase, (int)CaseValue.Unit6, "COLUMN_" + CaseCnt.ToString());
                Config.dtPass.Rows[6]["UNIT"] = Util.GetDtValue(Config.dtCase, (int)CaseValue.Unit7, "COLUMN_" + CaseCnt.ToString());
                Config.dtPass.Rows[7]["UNIT"] = Util.GetDtValue(Config.dtCase, (int)CaseValue.Unit8, "COLUMN_" + CaseCnt.ToString());
                Config.dtPass.Rows[8]["UNIT"] = Util.GetDtValue(Config.dtCase, (int)CaseValue.Unit9, "COLUMN_" + CaseCnt.ToString());
                Config.dtPass.Rows[9]["UNIT"] = Util.GetDtValue(Config.dtCase, (int)CaseValue.Unit10, "COLUMN_" + CaseCnt.ToString());

                // P1_GPM rows 0 to 9 take Unit1GPM to Unit10GPM. P2_GPM takes the same rows from
                // the fields ending in GPM2. These writes come after both dtPass_OnColumnChanged
                // calls.
                Config.dtPass.Rows[0]["P1_GPM"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.Unit1GPM, "COLUMN_" + CaseCnt.ToString()));
                Config.dtPass.Rows[1]["P1_GPM"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.Unit2GPM, "COLUMN_" + CaseCnt.ToString()));
                Config.dtPass.Rows[2]["P1_GPM"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.Unit3GPM, "COLUMN_" + CaseCnt.ToString()));
                Config.dtPass.Rows[3]["P1_GPM"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.Unit4GPM, "COLUMN_" + CaseCnt.ToString()));
                Config.dtPass.Rows[4]["P1_GPM"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.Unit5GPM, "COLUMN_" + CaseCnt.ToString()));
                Config.dtPass.Rows[5]["P1_GPM"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.Unit6GPM, "COLUMN_" + CaseCnt.ToString()));
                Config.dtPass.Rows[6]["P1_GPM"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.Unit7GPM, "COLUMN_" + CaseCnt.ToString()));
                Config.dtPass.Rows[7]["P1_GPM"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.Unit8GPM, "COLUMN_" + CaseCnt.ToString()));
                Config.dtPass.Rows[8]["P1_GPM"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.Unit9GPM, "COLUMN_" + CaseCnt.ToString()));
                Config.dtPass.Rows[9]["P1_GPM"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.Unit10GPM, "COLUMN_" + CaseCnt.ToString()));
                Config.dtPass.Rows[0]["P2_GPM"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.Unit1GPM2, "COLUMN_" + CaseCnt.ToString()));
                Config.dtPass.Rows[1]["P2_GPM"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.Unit2GPM2, "COLUMN_" + CaseCnt.ToString()));
                Config.dtPass.Rows[2]["P2_GPM"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.Unit3GPM2, "COLUMN_" + CaseCnt.ToString()));
                Config.dtPass.Rows[3]["P2_GPM"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.Unit4GPM2, "COLUMN_" + CaseCnt.ToString()));
                Config.dtPass.Rows[4]["P2_GPM"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.Unit5GPM2, "COLUMN_" + CaseCnt.ToString()));
                Config.dtPass.Rows[5]["P2_GPM"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.Unit6GPM2, "COLUMN_" + CaseCnt.ToString()));
                Config.dtPass.Rows[6]["P2_GPM"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.Unit7GPM2, "COLUMN_" + CaseCnt.ToString()));
                Config.dtPass.Rows[7]["P2_GPM"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.Unit8GPM2, "COLUMN_" + CaseCnt.ToString()));
                Config.dtPass.Rows[8]["P2_GPM"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.Unit9GPM2, "COLUMN_" + CaseCnt.ToString()));
                Config.dtPass.Rows[9]["P2_GPM"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.Unit10GPM2, "COLUMN_" + CaseCnt.ToString()));

                var strCheckBox_0 = Util.GetDtValue(Config.dtCase, (int)CaseValue.AutoArrayDesign, "COLUMN_" + CaseCnt.ToString()).ToUpper();
                var strCheckBox_1 = Util.GetDtValue(Config.dtCase, (int)CaseValue.SameBackPressure, "COLUMN_" + CaseCnt.ToString()).ToUpper();
                var strCheckBox_2 = Util.GetDtValue(Config.dtCase, (int)CaseValue.SameElementType, "COLUMN_" + CaseCnt.ToString()).ToUpper();
                var strCheckBox_3 = Util.GetDtValue(Config.dtCase, (int)CaseValue.SameVesselLength, "COLUMN_" + CaseCnt.ToString()).ToUpper();
                var strCheckBox_4 = Util.GetDtValue(Config.dtCase, (int)CaseValue.NoH2PumpIn, "COLUMN_" + CaseCnt.ToString()).ToUpper();
                var strCheckBox_5 = Util.GetDtValue(Config.dtCase, (int)CaseValue.Hybrid, "COLUMN_" + CaseCnt.ToString()).ToUpper();
                // Each box in this group is set in both branches. A box therefore never keeps the
                // state left by an earlier case, whatever the stored text is.
                if ((strCheckBox_0 == "TRUE") || (strCheckBox_0 == "1"))
                {
                    this.chkAutoArrayDesign.Checked = true;
                }
                else
                {
                    this.chkAutoArrayDesign.Checked = false;
                }
                if ((strCheckBox_1 == "TRUE") || (strCheckBox_1 == "1"))
                {
                    this.chkSameBackPressure.Checked = true;
                }
                else
                {
                    this.chkSameBackPressure.Checked = false;
                }
                if ((strCheckBox_2 == "TRUE") || (strCheckBox_2 == "1"))
                {
                    this.chkSameElementtype.Checked = true;
                }
                else
                {
                    this.chkSameElementtype.Checked = false;
                }
                if ((strCheckBox_3 == "TRUE") || (strCheckBox_3 == "1"))
                {
                    this.chkSameVessellength.Checked = true;
                }
                else
                {
                    this.chkSameVessellength.Checked = false;
                }
                if ((strCheckBox_4 == "TRUE") || (strCheckBox_4 == "1"))
                {
                    this.chkNoHPumpin.Checked = true;
                }
                else
                {
                    this.chkNoHPumpin.Checked = false;
                }
                if ((strCheckBox_5 == "TRUE") || (strCheckBox_5 == "1"))
                {
                    this.chkHybrid.Checked = true;
                }
                else
                {
                    this.chkHybrid.Checked = false;
                }
                // This only ever turns Enabled on. An unchecked hybrid box keeps whatever Enabled
                // state it already had.
                if (this.chkHybrid.Checked)
                {
                    this.chkHybrid.Enabled = true;
                }

                // strCheckBox_0 now holds the ERD flag. The auto array value it held before is not
                // needed again, because chkAutoArrayDesign has already been set from it.
                strCheckBox_0 = Util.GetDtValue(Config.dtCase, (int)CaseValue.UsingERD, "COLUMN_" + CaseCnt.ToString()).ToUpper();
                // Unlike the flags above, only "TRUE" in any letter case checks this box. A stored
                // "1" leaves it unchecked.
                if (strCheckBox_0 == "TRUE")
                {
                    this.chkERD.Checked = true;
                }
                else
                {
                    this.chkERD.Checked = false;
                }

                // In this group as well, only "TRUE" in any letter case sets a box, and "1" counts
                // as false.
                var strCheckBox_q0 = Util.GetDtValue(Config.dtCase, (int)CaseValue.PermeateBlending, "COLUMN_" + CaseCnt.ToString()).ToUpper();
                // All eight flags are read into locals before any box is set. A CheckedChanged
                // handler on one of these boxes therefore cannot change what the later boxes are
                // set from.
                var strCheckBox_q1 = Util.GetDtValue(Config.dtCase, (int)CaseValue.PermeateSplit, "COLUMN_" + CaseCnt.ToString()).ToUpper();
                var strCheckBox_q2 = Util.GetDtValue(Config.dtCase, (int)CaseValue.Concentrate1, "COLUMN_" + CaseCnt.ToString()).ToUpper();
                var strCheckBox_q3 = Util.GetDtValue(Config.dtCase, (int)CaseValue.Concentrate2, "COLUMN_" + CaseCnt.ToString()).ToUpper();
                var strCheckBox_q4 = Util.GetDtValue(Config.dtCase, (int)CaseValue.Concentrate3, "COLUMN_" + CaseCnt.ToString()).ToUpper();
                var strCheckBox_q5 = Util.GetDtValue(Config.dtCase, (int)CaseValue.PostTreatment, "COLUMN_" + CaseCnt.ToString()).ToUpper();
                var strCheckBox_q6 = Util.GetDtValue(Config.dtCase, (int)CaseValue.ERDTurbo, "COLUMN_" + CaseCnt.ToString()).ToUpper();
                var strCheckBox_q7 = Util.GetDtValue(Config.dtCase, (int)CaseValue.ERDPressExchanger, "COLUMN_" + CaseCnt.ToString()).ToUpper();
                if (strCheckBox_q0 == "TRUE")
                {
                    this.chkPermeateBlending.Checked = true;
                }
                else
                {
                    this.chkPermeateBlending.Checked = false;
                }
                if (strCheckBox_q1 == "TRUE")
                {
                    this.chkSplit.Checked = true;
                }
                else
                {
                    this.chkSplit.Checked = false;
                }
                if (strCheckBox_q2 == "TRUE")
                {
                    this.chk1PassConcentrate.Checked = true;
                }
                else
                {
                    this.chk1PassConcentrate.Checked = false;
                }
                if (strCheckBox_q3 == "TRUE")
                {
                    this.chk2PassConcentrate.Checked = true;
                }
                else
                {
                    this.chk2PassConcentrate.Checked = false;
                }
                if (strCheckBox_q4 == "TRUE")
                {
                    this.chk2ndPasspH.Checked = true;
                }
                else
                {
                    this.chk2ndPasspH.Checked = false;
                }
                if (strCheckBox_q5 == "TRUE")
                {
                    this.chkPostTrement.Checked = true;
                }
                else
                {
                    this.chkPostTrement.Checked = false;
                }
                if (strCheckBox_q6 == "TRUE")
                {
                    this.chkErdTurboCharger.Checked = true;
                }
                else
                {
                    this.chkErdTurboCharger.Checked = false;
                }
                if (strCheckBox_q7 == "TRUE")
                {
                    this.chkErdPressExchanger.Checked = true;
                }
                else
                {
                    this.chkErdPressExchanger.Checked = false;
                }

                // From here to the end of the post-treatment block, each num control uses the
                // parse-and-cast chain and each combo takes the stored text. Only cboPostChemical
                // upper-cases its value first.
                this.numTE.Value = (decimal)Util.String2Double(Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.ERDTurboEfficiency, "COLUMN_" + CaseCnt.ToString())));
                this.numPXE.Value = (decimal)Util.String2Double(Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.ERDPressExchangerEfficiency, "COLUMN_" + CaseCnt.ToString())));
                this.numBPE.Value = (decimal)Util.String2Double(Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.BoosterPumpEfficiency, "COLUMN_" + CaseCnt.ToString())));
                this.numBME.Value = (decimal)Util.String2Double(Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.BoosterMotorEfficiency, "COLUMN_" + CaseCnt.ToString())));
                this.numMR.Value = (decimal)Util.String2Double(Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.MinRecirculation, "COLUMN_" + CaseCnt.ToString())));
                this.cbo2ndChemical.SelectedValue = Util.GetDtValue(Config.dtCase, (int)CaseValue.CHDP2nd, "COLUMN_" + CaseCnt.ToString());
                // The second-pass chemical group sets the combo first and then its concentration,
                // adjusted pH and dose rate. The post-treatment group below follows the same
                // order.
                this.num2ndConcentration.Value = (decimal)Util.String2Double(Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.CHDP2ndConc, "COLUMN_" + CaseCnt.ToString())));
                this.num2ndAdjustedpH.Value = (decimal)Util.String2Double(Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.Adjustedph2nd, "COLUMN_" + CaseCnt.ToString())));
                this.num2ndChemDoRate.Value = (decimal)Util.String2Double(Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.CHDP2ndDORate, "COLUMN_" + CaseCnt.ToString())));
                // cboPostChemical is selected by the upper-cased stored value, so a match needs
                // the combo's values stored in upper case. cbo2ndChemical above takes its value
                // unchanged.
                this.cboPostChemical.SelectedValue = Util.GetDtValue(Config.dtCase, (int)CaseValue.ChemicalPost, "COLUMN_" + CaseCnt.ToString()).ToUpper();
                this.numPostConcentration.Value = (decimal)Util.String2Double(Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.ConcentrationPost, "COLUMN_" + CaseCnt.ToString())));
                this.numPostAdjustedpH.Value = (decimal)Util.String2Double(Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.AdjustedpHPost, "COLUMN_" + CaseCnt.ToString())));
                this.numPostChemDoRate.Value = (decimal)Util.String2Double(Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.ChemicalDORatePost, "COLUMN_" + CaseCnt.ToString())));

                // dtArray1 holds one column per array, ARRAY1 to ARRAY8. Row 0 of each column
                // takes the Numbers0 field as raw text, and rows 1 to 4 take Stage0 to Stage3
                // after separator processing. Rows 16 and 17 of the same columns are filled near
                // the end of the method.
                Config.dtArray1.Rows[0]["ARRAY1"] = Util.GetDtValue(Config.dtCase, (int)CaseValue.Array1Numbers0, "COLUMN_" + CaseCnt.ToString());
                // Row 2 of each array column holds Stage1. For hybrid cases it is read back from
                // dtArray1 to fill Config.elementPV1, so it must be written before that step.
                Config.dtArray1.Rows[1]["ARRAY1"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.Array1Stage0, "COLUMN_" + CaseCnt.ToString()));
                Config.dtArray1.Rows[2]["ARRAY1"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.Array1Stage1, "COLUMN_" + CaseCnt.ToString()));
                // elementPV1 keeps the stage-1 value as text for arrays 1 to 3 only. Arrays 4 to 8
                // have no entry.
                elementPV1[0] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.Array1Stage1, "COLUMN_" + CaseCnt.ToString()));
                Config.dtArray1.Rows[3]["ARRAY1"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.Array1Stage2, "COLUMN_" + CaseCnt.ToString()));
                Config.dtArray1.Rows[4]["ARRAY1"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.Array1Stage3, "COLUMN_" + CaseCnt.ToString()));
                // ARRAY2 and ARRAY3 repeat the ARRAY1 pattern exactly, including the elementPV1
                // copy of their Stage1 value.
                Config.dtArray1.Rows[0]["ARRAY2"] = Util.GetDtValue(Config.dtCase, (int)CaseValue.Array2Numbers0, "COLUMN_" + CaseCnt.ToString());
                Config.dtArray1.Rows[1]["ARRAY2"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.Array2Stage0, "COLUMN_" + CaseCnt.ToString()));
                Config.dtArray1.Rows[2]["ARRAY2"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.Array2Stage1, "COLUMN_" + CaseCnt.ToString()));
                elementPV1[1] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.Array2Stage1, "COLUMN_" + CaseCnt.ToString()));
                Config.dtArray1.Rows[3]["ARRAY2"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.Array2Stage2, "COLUMN_" + CaseCnt.ToString()));
                Config.dtArray1.Rows[4]["ARRAY2"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.Array2Stage3, "COLUMN_" + CaseCnt.ToString()));
                Config.dtArray1.Rows[0]["ARRAY3"] = Util.GetDtValue(Config.dtCase, (int)CaseValue.Array3Numbers0, "COLUMN_" + CaseCnt.ToString());
                Config.dtArray1.Rows[1]["ARRAY3"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.Array3Stage0, "COLUMN_" + CaseCnt.ToString()));
                Config.dtArray1.Rows[2]["ARRAY3"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.Array3Stage1, "COLUMN_" + CaseCnt.ToString()));
                elementPV1[2] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.Array3Stage1, "COLUMN_" + CaseCnt.ToString()));
                Config.dtArray1.Rows[3]["ARRAY3"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.Array3Stage2, "COLUMN_" + CaseCnt.ToString()));
                Config.dtArray1.Rows[4]["ARRAY3"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.Array3Stage3, "COLUMN_" + CaseCnt.ToString()));
                // The column names here are written "Array4" and "Array5", and "ARRAY5" a few rows
                // on. DataColumnCollection falls back to a case-insensitive match when there is no
                // exact name, so both spellings reach one column, provided the table has no two
                // names that differ only in case.
                Config.dtArray1.Rows[0]["Array4"] = Util.GetDtValue(Config.dtCase, (int)CaseValue.Array4Numbers0, "COLUMN_" + CaseCnt.ToString());
                Config.dtArray1.Rows[1]["Array4"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.Array4Stage0, "COLUMN_" + CaseCnt.ToString()));
                Config.dtArray1.Rows[2]["Array4"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.Array4Stage1, "COLUMN_" + CaseCnt.ToString()));
                Config.dtArray1.Rows[3]["Array4"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.Array4Stage2, "COLUMN_" + CaseCnt.ToString()));
                Config.dtArray1.Rows[4]["Array4"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.Array4Stage3, "COLUMN_" + CaseCnt.ToString()));
                Config.dtArray1.Rows[0]["Array5"] = Util.GetDtValue(Config.dtCase, (int)CaseValue.Array5Numbers0, "COLUMN_" + CaseCnt.ToString());
                Config.dtArray1.Rows[1]["Array5"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.Array5Stage0, "COLUMN_" + CaseCnt.ToString()));
                Config.dtArray1.Rows[2]["Array5"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.Array5Stage1, "COLUMN_" + CaseCnt.ToString()));
                Config.dtArray1.Rows[3]["ARRAY5"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.Array5Stage2, "COLUMN_" + CaseCnt.ToString()));
                Config.dtArray1.Rows[4]["ARRAY5"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.Array5Stage3, "COLUMN_" + CaseCnt.ToString()));
                Config.dtArray1.Rows[0]["ARRAY6"] = Util.GetDtValue(Config.dtCase, (int)CaseValue.Array6Numbers0, "COLUMN_" + CaseCnt.ToString());
                Config.dtArray1.Rows[1]["ARRAY6"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.Array6Stage0, "COLUMN_" + CaseCnt.ToString()));
                Config.dtArray1.Rows[2]["ARRAY6"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.Array6Stage1, "COLUMN_" + CaseCnt.ToString()));
                Config.dtArray1.Rows[3]["ARRAY6"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.Array6Stage2, "COLUMN_" + CaseCnt.ToString()));
                Config.dtArray1.Rows[4]["ARRAY6"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.Array6Stage3, "COLUMN_" + CaseCnt.ToString()));
                Config.dtArray1.Rows[0]["ARRAY7"] = Util.GetDtValue(Config.dtCase, (int)CaseValue.Array7Numbers0, "COLUMN_" + CaseCnt.ToString());
                Config.dtArray1.Rows[1]["ARRAY7"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.Array7Stage0, "COLUMN_" + CaseCnt.ToString()));
                Config.dtArray1.Rows[2]["ARRAY7"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.Array7Stage1, "COLUMN_" + CaseCnt.ToString()));
                Config.dtArray1.Rows[3]["ARRAY7"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.Array7Stage2, "COLUMN_" + CaseCnt.ToString()));
                Config.dtArray1.Rows[4]["ARRAY7"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.Array7Stage3, "COLUMN_" + CaseCnt.ToString()));
                Config.dtArray1.Rows[0]["ARRAY8"] = Util.GetDtValue(Config.dtCase, (int)CaseValue.Array8Numbers0, "COLUMN_" + CaseCnt.ToString());
                Config.dtArray1.Rows[1]["ARRAY8"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.Array8Stage0, "COLUMN_" + CaseCnt.ToString()));
                Config.dtArray1.Rows[2]["ARRAY8"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.Array8Stage1, "COLUMN_" + CaseCnt.ToString()));
                Config.dtArray1.Rows[3]["ARRAY8"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.Array8Stage2, "COLUMN_" + CaseCnt.ToString()));
                Config.dtArray1.Rows[4]["ARRAY8"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.Array8Stage3, "COLUMN_" + CaseCnt.ToString()));

                // dtArray2 uses the same layout from the H2-prefixed fields: row 0 raw, rows 1 to
                // 4 processed, columns ARRAY1 to ARRAY8.
                Config.dtArray2.Rows[0]["ARRAY1"] = Util.GetDtValue(Config.dtCase, (int)CaseValue.H2Array1Numbers0, "COLUMN_" + CaseCnt.ToString());
                Config.dtArray2.Rows[1]["ARRAY1"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.H2Array1Stage0, "COLUMN_" + CaseCnt.ToString()));
                Config.dtArray2.Rows[2]["ARRAY1"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.H2Array1Stage1, "COLUMN_" + CaseCnt.ToString()));
                // elementPV2 mirrors elementPV1 for the second array table, again for arrays 1 to
                // 3 only.
                elementPV2[0] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.H2Array1Stage1, "COLUMN_" + CaseCnt.ToString()));
                Config.dtArray2.Rows[3]["ARRAY1"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.H2Array1Stage2, "COLUMN_" + CaseCnt.ToString()));
                Config.dtArray2.Rows[4]["ARRAY1"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.H2Array1Stage3, "COLUMN_" + CaseCnt.ToString()));
                Config.dtArray2.Rows[0]["ARRAY2"] = Util.GetDtValue(Config.dtCase, (int)CaseValue.H2Array2Numbers0, "COLUMN_" + CaseCnt.ToString());
                Config.dtArray2.Rows[1]["ARRAY2"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.H2Array2Stage0, "COLUMN_" + CaseCnt.ToString()));
                Config.dtArray2.Rows[2]["ARRAY2"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.H2Array2Stage1, "COLUMN_" + CaseCnt.ToString()));
                elementPV2[1] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.H2Array2Stage1, "COLUMN_" + CaseCnt.ToString()));
                Config.dtArray2.Rows[3]["ARRAY2"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.H2Array2Stage2, "COLUMN_" + CaseCnt.ToString()));
                Config.dtArray2.Rows[4]["ARRAY2"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.H2Array2Stage3, "COLUMN_" + CaseCnt.ToString()));
                Config.dtArray2.Rows[0]["ARRAY3"] = Util.GetDtValue(Config.dtCase, (int)CaseValue.H2Array3Numbers0, "COLUMN_" + CaseCnt.ToString());
                Config.dtArray2.Rows[1]["ARRAY3"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.H2Array3Stage0, "COLUMN_" + CaseCnt.ToString()));
                Config.dtArray2.Rows[2]["ARRAY3"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.H2Array3Stage1, "COLUMN_" + CaseCnt.ToString()));
                elementPV2[2] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.H2Array3Stage1, "COLUMN_" + CaseCnt.ToString()));
                Config.dtArray2.Rows[3]["ARRAY3"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.H2Array3Stage2, "COLUMN_" + CaseCnt.ToString()));
                Config.dtArray2.Rows[4]["ARRAY3"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.H2Array3Stage3, "COLUMN_" + CaseCnt.ToString()));
                Config.dtArray2.Rows[0]["Array4"] = Util.GetDtValue(Config.dtCase, (int)CaseValue.H2Array4Numbers0, "COLUMN_" + CaseCnt.ToString());
                Config.dtArray2.Rows[1]["Array4"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.H2Array4Stage0, "COLUMN_" + CaseCnt.ToString()));
                Config.dtArray2.Rows[2]["Array4"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.H2Array4Stage1, "COLUMN_" + CaseCnt.ToString()));
                Config.dtArray2.Rows[3]["Array4"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.H2Array4Stage2, "COLUMN_" + CaseCnt.ToString()));
                Config.dtArray2.Rows[4]["Array4"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.H2Array4Stage3, "COLUMN_" + CaseCnt.ToString()));
                // As in dtArray1, "Array4" and "Array5" here reach their columns through the
                // case-insensitive name lookup.
                Config.dtArray2.Rows[0]["Array5"] = Util.GetDtValue(Config.dtCase, (int)CaseValue.H2Array5Numbers0, "COLUMN_" + CaseCnt.ToString());
                Config.dtArray2.Rows[1]["Array5"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.H2Array5Stage0, "COLUMN_" + CaseCnt.ToString()));
                Config.dtArray2.Rows[2]["Array5"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.H2Array5Stage1, "COLUMN_" + CaseCnt.ToString()));
                Config.dtArray2.Rows[3]["ARRAY5"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.H2Array5Stage2, "COLUMN_" + CaseCnt.ToString()));
                Config.dtArray2.Rows[4]["ARRAY5"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.H2Array5Stage3, "COLUMN_" + CaseCnt.ToString()));
                Config.dtArray2.Rows[0]["ARRAY6"] = Util.GetDtValue(Config.dtCase, (int)CaseValue.H2Array6Numbers0, "COLUMN_" + CaseCnt.ToString());
                Config.dtArray2.Rows[1]["ARRAY6"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.H2Array6Stage0, "COLUMN_" + CaseCnt.ToString()));
                Config.dtArray2.Rows[2]["ARRAY6"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.H2Array6Stage1, "COLUMN_" + CaseCnt.ToString()));
                Config.dtArray2.Rows[3]["ARRAY6"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.H2Array6Stage2, "COLUMN_" + CaseCnt.ToString()));
                Config.dtArray2.Rows[4]["ARRAY6"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.H2Array6Stage3, "COLUMN_" + CaseCnt.ToString()));
                Config.dtArray2.Rows[0]["ARRAY7"] = Util.GetDtValue(Config.dtCase, (int)CaseValue.H2Array7Numbers0, "COLUMN_" + CaseCnt.ToString());
                Config.dtArray2.Rows[1]["ARRAY7"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.H2Array7Stage0, "COLUMN_" + CaseCnt.ToString()));
                Config.dtArray2.Rows[2]["ARRAY7"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.H2Array7Stage1, "COLUMN_" + CaseCnt.ToString()));
                Config.dtArray2.Rows[3]["ARRAY7"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.H2Array7Stage2, "COLUMN_" + CaseCnt.ToString()));
                Config.dtArray2.Rows[4]["ARRAY7"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.H2Array7Stage3, "COLUMN_" + CaseCnt.ToString()));
                Config.dtArray2.Rows[0]["ARRAY8"] = Util.GetDtValue(Config.dtCase, (int)CaseValue.H2Array8Numbers0, "COLUMN_" + CaseCnt.ToString());
                Config.dtArray2.Rows[1]["ARRAY8"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.H2Array8Stage0, "COLUMN_" + CaseCnt.ToString()));
                Config.dtArray2.Rows[2]["ARRAY8"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.H2Array8Stage1, "COLUMN_" + CaseCnt.ToString()));
                Config.dtArray2.Rows[3]["ARRAY8"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.H2Array8Stage2, "COLUMN_" + CaseCnt.ToString()));
                Config.dtArray2.Rows[4]["ARRAY8"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.H2Array8Stage3, "COLUMN_" + CaseCnt.ToString()));

                // dtHybrid1 takes the H1-prefixed fields with the same split, row 0 raw and rows 1
                // to 4 processed. It has a ninth column, ARRAY9, and keeps no elementPV copy. Its
                // column names are all upper case.
                Config.dtHybrid1.Rows[0]["ARRAY1"] = Util.GetDtValue(Config.dtCase, (int)CaseValue.H1Array1Numbers0, "COLUMN_" + CaseCnt.ToString());
                Config.dtHybrid1.Rows[1]["ARRAY1"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.H1Array1Stage0, "COLUMN_" + CaseCnt.ToString()));
                Config.dtHybrid1.Rows[2]["ARRAY1"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.H1Array1Stage1, "COLUMN_" + CaseCnt.ToString()));
                Config.dtHybrid1.Rows[3]["ARRAY1"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.H1Array1Stage2, "COLUMN_" + CaseCnt.ToString()));
                Config.dtHybrid1.Rows[4]["ARRAY1"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.H1Array1Stage3, "COLUMN_" + CaseCnt.ToString()));
                Config.dtHybrid1.Rows[0]["ARRAY2"] = Util.GetDtValue(Config.dtCase, (int)CaseValue.H1Array2Numbers0, "COLUMN_" + CaseCnt.ToString());
                Config.dtHybrid1.Rows[1]["ARRAY2"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.H1Array2Stage0, "COLUMN_" + CaseCnt.ToString()));
                Config.dtHybrid1.Rows[2]["ARRAY2"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.H1Array2Stage1, "COLUMN_" + CaseCnt.ToString()));
                Config.dtHybrid1.Rows[3]["ARRAY2"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.H1Array2Stage2, "COLUMN_" + CaseCnt.ToString()));
                Config.dtHybrid1.Rows[4]["ARRAY2"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.H1Array2Stage3, "COLUMN_" + CaseCnt.ToString()));
                Config.dtHybrid1.Rows[0]["ARRAY3"] = Util.GetDtValue(Config.dtCase, (int)CaseValue.H1Array3Numbers0, "COLUMN_" + CaseCnt.ToString());
                Config.dtHybrid1.Rows[1]["ARRAY3"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.H1Array3Stage0, "COLUMN_" + CaseCnt.ToString()));
                Config.dtHybrid1.Rows[2]["ARRAY3"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.H1Array3Stage1, "COLUMN_" + CaseCnt.ToString()));
                Config.dtHybrid1.Rows[3]["ARRAY3"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.H1Array3Stage2, "COLUMN_" + CaseCnt.ToString()));
                Config.dtHybrid1.Rows[4]["ARRAY3"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.H1Array3Stage3, "COLUMN_" + CaseCnt.ToString()));
                Config.dtHybrid1.Rows[0]["ARRAY4"] = Util.GetDtValue(Config.dtCase, (int)CaseValue.H1Array4Numbers0, "COLUMN_" + CaseCnt.ToString());
                Config.dtHybrid1.Rows[1]["ARRAY4"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.H1Array4Stage0, "COLUMN_" + CaseCnt.ToString()));
                Config.dtHybrid1.Rows[2]["ARRAY4"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.H1Array4Stage1, "COLUMN_" + CaseCnt.ToString()));
                Config.dtHybrid1.Rows[3]["ARRAY4"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.H1Array4Stage2, "COLUMN_" + CaseCnt.ToString()));
                Config.dtHybrid1.Rows[4]["ARRAY4"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.H1Array4Stage3, "COLUMN_" + CaseCnt.ToString()));
                Config.dtHybrid1.Rows[0]["ARRAY5"] = Util.GetDtValue(Config.dtCase, (int)CaseValue.H1Array5Numbers0, "COLUMN_" + CaseCnt.ToString());
                Config.dtHybrid1.Rows[1]["ARRAY5"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.H1Array5Stage0, "COLUMN_" + CaseCnt.ToString()));
                Config.dtHybrid1.Rows[2]["ARRAY5"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.H1Array5Stage1, "COLUMN_" + CaseCnt.ToString()));
                Config.dtHybrid1.Rows[3]["ARRAY5"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.H1Array5Stage2, "COLUMN_" + CaseCnt.ToString()));
                Config.dtHybrid1.Rows[4]["ARRAY5"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.H1Array5Stage3, "COLUMN_" + CaseCnt.ToString()));
                Config.dtHybrid1.Rows[0]["ARRAY6"] = Util.GetDtValue(Config.dtCase, (int)CaseValue.H1Array6Numbers0, "COLUMN_" + CaseCnt.ToString());
                Config.dtHybrid1.Rows[1]["ARRAY6"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.H1Array6Stage0, "COLUMN_" + CaseCnt.ToString()));
                Config.dtHybrid1.Rows[2]["ARRAY6"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.H1Array6Stage1, "COLUMN_" + CaseCnt.ToString()));
                Config.dtHybrid1.Rows[3]["ARRAY6"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.H1Array6Stage2, "COLUMN_" + CaseCnt.ToString()));
                Config.dtHybrid1.Rows[4]["ARRAY6"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.H1Array6Stage3, "COLUMN_" + CaseCnt.ToString()));
                Config.dtHybrid1.Rows[0]["ARRAY7"] = Util.GetDtValue(Config.dtCase, (int)CaseValue.H1Array7Numbers0, "COLUMN_" + CaseCnt.ToString());
                Config.dtHybrid1.Rows[1]["ARRAY7"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.H1Array7Stage0, "COLUMN_" + CaseCnt.ToString()));
                Config.dtHybrid1.Rows[2]["ARRAY7"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.H1Array7Stage1, "COLUMN_" + CaseCnt.ToString()));
                Config.dtHybrid1.Rows[3]["ARRAY7"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.H1Array7Stage2, "COLUMN_" + CaseCnt.ToString()));
                Config.dtHybrid1.Rows[4]["ARRAY7"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.H1Array7Stage3, "COLUMN_" + CaseCnt.ToString()));
                Config.dtHybrid1.Rows[0]["ARRAY8"] = Util.GetDtValue(Config.dtCase, (int)CaseValue.H1Array8Numbers0, "COLUMN_" + CaseCnt.ToString());
                Config.dtHybrid1.Rows[1]["ARRAY8"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.H1Array8Stage0, "COLUMN_" + CaseCnt.ToString()));
                Config.dtHybrid1.Rows[2]["ARRAY8"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.H1Array8Stage1, "COLUMN_" + CaseCnt.ToString()));
                Config.dtHybrid1.Rows[3]["ARRAY8"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.H1Array8Stage2, "COLUMN_" + CaseCnt.ToString()));
                Config.dtHybrid1.Rows[4]["ARRAY8"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.H1Array8Stage3, "COLUMN_" + CaseCnt.ToString()));
                // ARRAY9 is written only for the two hybrid tables. In this method, dtArray1 and
                // dtArray2 stop at ARRAY8.
                Config.dtHybrid1.Rows[0]["ARRAY9"] = Util.GetDtValue(Config.dtCase, (int)CaseValue.H1Array9Numbers0, "COLUMN_" + CaseCnt.ToString());
                Config.dtHybrid1.Rows[1]["ARRAY9"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.H1Array9Stage0, "COLUMN_" + CaseCnt.ToString()));
                Config.dtHybrid1.Rows[2]["ARRAY9"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.H1Array9Stage1, "COLUMN_" + CaseCnt.ToString()));
                Config.dtHybrid1.Rows[3]["ARRAY9"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.H1Array9Stage2, "COLUMN_" + CaseCnt.ToString()));
                Config.dtHybrid1.Rows[4]["ARRAY9"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.H1Array9Stage3, "COLUMN_" + CaseCnt.ToString()));

                // dtHybrid2 takes the Hybrid2-prefixed fields into ARRAY1 to ARRAY9, with the same
                // raw row 0 and processed rows 1 to 4 as dtHybrid1.
                Config.dtHybrid2.Rows[0]["ARRAY1"] = Util.GetDtValue(Config.dtCase, (int)CaseValue.Hybrid2Array1Numbers0, "COLUMN_" + CaseCnt.ToString());
                Config.dtHybrid2.Rows[1]["ARRAY1"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.Hybrid2Array1Stage0, "COLUMN_" + CaseCnt.ToString()));
                Config.dtHybrid2.Rows[2]["ARRAY1"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.Hybrid2Array1Stage1, "COLUMN_" + CaseCnt.ToString()));
                Config.dtHybrid2.Rows[3]["ARRAY1"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.Hybrid2Array1Stage2, "COLUMN_" + CaseCnt.ToString()));
                Config.dtHybrid2.Rows[4]["ARRAY1"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.Hybrid2Array1Stage3, "COLUMN_" + CaseCnt.ToString()));
                Config.dtHybrid2.Rows[0]["ARRAY2"] = Util.GetDtValue(Config.dtCase, (int)CaseValue.Hybrid2Array2Numbers0, "COLUMN_" + CaseCnt.ToString());
                Config.dtHybrid2.Rows[1]["ARRAY2"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.Hybrid2Array2Stage0, "COLUMN_" + CaseCnt.ToString()));
                Config.dtHybrid2.Rows[2]["ARRAY2"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.Hybrid2Array2Stage1, "COLUMN_" + CaseCnt.ToString()));
                Config.dtHybrid2.Rows[3]["ARRAY2"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.Hybrid2Array2Stage2, "COLUMN_" + CaseCnt.ToString()));
                Config.dtHybrid2.Rows[4]["ARRAY2"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.Hybrid2Array2Stage3, "COLUMN_" + CaseCnt.ToString()));
                Config.dtHybrid2.Rows[0]["ARRAY3"] = Util.GetDtValue(Config.dtCase, (int)CaseValue.Hybrid2Array3Numbers0, "COLUMN_" + CaseCnt.ToString());
                Config.dtHybrid2.Rows[1]["ARRAY3"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.Hybrid2Array3Stage0, "COLUMN_" + CaseCnt.ToString()));
                Config.dtHybrid2.Rows[2]["ARRAY3"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.Hybrid2Array3Stage1, "COLUMN_" + CaseCnt.ToString()));
                Config.dtHybrid2.Rows[3]["ARRAY3"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.Hybrid2Array3Stage2, "COLUMN_" + CaseCnt.ToString()));
                Config.dtHybrid2.Rows[4]["ARRAY3"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.Hybrid2Array3Stage3, "COLUMN_" + CaseCnt.ToString()));
                Config.dtHybrid2.Rows[0]["ARRAY4"] = Util.GetDtValue(Config.dtCase, (int)CaseValue.Hybrid2Array4Numbers0, "COLUMN_" + CaseCnt.ToString());
                Config.dtHybrid2.Rows[1]["ARRAY4"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.Hybrid2Array4Stage0, "COLUMN_" + CaseCnt.ToString()));
                Config.dtHybrid2.Rows[2]["ARRAY4"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.Hybrid2Array4Stage1, "COLUMN_" + CaseCnt.ToString()));
                Config.dtHybrid2.Rows[3]["ARRAY4"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.Hybrid2Array4Stage2, "COLUMN_" + CaseCnt.ToString()));
                Config.dtHybrid2.Rows[4]["ARRAY4"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.Hybrid2Array4Stage3, "COLUMN_" + CaseCnt.ToString()));
                Config.dtHybrid2.Rows[0]["ARRAY5"] = Util.GetDtValue(Config.dtCase, (int)CaseValue.Hybrid2Array5Numbers0, "COLUMN_" + CaseCnt.ToString());
                Config.dtHybrid2.Rows[1]["ARRAY5"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.Hybrid2Array5Stage0, "COLUMN_" + CaseCnt.ToString()));
                Config.dtHybrid2.Rows[2]["ARRAY5"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.Hybrid2Array5Stage1, "COLUMN_" + CaseCnt.ToString()));
                Config.dtHybrid2.Rows[3]["ARRAY5"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.Hybrid2Array5Stage2, "COLUMN_" + CaseCnt.ToString()));
                Config.dtHybrid2.Rows[4]["ARRAY5"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.Hybrid2Array5Stage3, "COLUMN_" + CaseCnt.ToString()));
                Config.dtHybrid2.Rows[0]["ARRAY6"] = Util.GetDtValue(Config.dtCase, (int)CaseValue.Hybrid2Array6Numbers0, "COLUMN_" + CaseCnt.ToString());
                Config.dtHybrid2.Rows[1]["ARRAY6"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.Hybrid2Array6Stage0, "COLUMN_" + CaseCnt.ToString()));
                Config.dtHybrid2.Rows[2]["ARRAY6"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.Hybrid2Array6Stage1, "COLUMN_" + CaseCnt.ToString()));
                Config.dtHybrid2.Rows[3]["ARRAY6"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.Hybrid2Array6Stage2, "COLUMN_" + CaseCnt.ToString()));
                Config.dtHybrid2.Rows[4]["ARRAY6"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.Hybrid2Array6Stage3, "COLUMN_" + CaseCnt.ToString()));
                Config.dtHybrid2.Rows[0]["ARRAY7"] = Util.GetDtValue(Config.dtCase, (int)CaseValue.Hybrid2Array7Numbers0, "COLUMN_" + CaseCnt.ToString());
                Config.dtHybrid2.Rows[1]["ARRAY7"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.Hybrid2Array7Stage0, "COLUMN_" + CaseCnt.ToString()));
                Config.dtHybrid2.Rows[2]["ARRAY7"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.Hybrid2Array7Stage1, "COLUMN_" + CaseCnt.ToString()));
                Config.dtHybrid2.Rows[3]["ARRAY7"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.Hybrid2Array7Stage2, "COLUMN_" + CaseCnt.ToString()));
                Config.dtHybrid2.Rows[4]["ARRAY7"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.Hybrid2Array7Stage3, "COLUMN_" + CaseCnt.ToString()));
                Config.dtHybrid2.Rows[0]["ARRAY8"] = Util.GetDtValue(Config.dtCase, (int)CaseValue.Hybrid2Array8Numbers0, "COLUMN_" + CaseCnt.ToString());
                Config.dtHybrid2.Rows[1]["ARRAY8"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.Hybrid2Array8Stage0, "COLUMN_" + CaseCnt.ToString()));
                Config.dtHybrid2.Rows[2]["ARRAY8"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.Hybrid2Array8Stage1, "COLUMN_" + CaseCnt.ToString()));
                Config.dtHybrid2.Rows[3]["ARRAY8"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.Hybrid2Array8Stage2, "COLUMN_" + CaseCnt.ToString()));
                Config.dtHybrid2.Rows[4]["ARRAY8"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.Hybrid2Array8Stage3, "COLUMN_" + CaseCnt.ToString()));
                Config.dtHybrid2.Rows[0]["ARRAY9"] = Util.GetDtValue(Config.dtCase, (int)CaseValue.Hybrid2Array9Numbers0, "COLUMN_" + CaseCnt.ToString());
                Config.dtHybrid2.Rows[1]["ARRAY9"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.Hybrid2Array9Stage0, "COLUMN_" + CaseCnt.ToString()));
                Config.dtHybrid2.Rows[2]["ARRAY9"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.Hybrid2Array9Stage1, "COLUMN_" + CaseCnt.ToString()));
                Config.dtHybrid2.Rows[3]["ARRAY9"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.Hybrid2Array9Stage2, "COLUMN_" + CaseCnt.ToString()));
                Config.dtHybrid2.Rows[4]["ARRAY9"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.Hybrid2Array9Stage3, "COLUMN_" + CaseCnt.ToString()));

                // For hybrid cases, GMakeHybrid runs only after all four array and hybrid tables
                // are filled. Config.elementPV1 and Config.elementPV2 are then re-read from row 2
                // of dtArray1 and dtArray2 and cast to int, which truncates the value, so 3.9
                // becomes 3.
                if (this.chkHybrid.Checked)
                {
                    // GMakeHybrid takes no arguments, so it can work only from shared state such
                    // as the tables filled above. Calling it earlier would let it see the previous
                    // case's values in any table not yet written.
                    GGlobalFunc.GMakeHybrid();
                    // These int copies go into Config.elementPV1. That array is separate from the
                    // form's own elementPV1, which was filled earlier with text. For a case that
                    // is not hybrid, both Config arrays keep whatever they held before this load.
                    Config.elementPV1[0] = (int)Util.String2Double(Util.GetDtValue(Config.dtArray1, 2, "ARRAY1"));
                    Config.elementPV1[1] = (int)Util.String2Double(Util.GetDtValue(Config.dtArray1, 2, "ARRAY2"));
                    Config.elementPV1[2] = (int)Util.String2Double(Util.GetDtValue(Config.dtArray1, 2, "ARRAY3"));
                    Config.elementPV2[0] = (int)Util.String2Double(Util.GetDtValue(Config.dtArray2, 2, "ARRAY1"));
                    Config.elementPV2[1] = (int)Util.String2Double(Util.GetDtValue(Config.dtArray2, 2, "ARRAY2"));
                    Config.elementPV2[2] = (int)Util.String2Double(Util.GetDtValue(Config.dtArray2, 2, "ARRAY3"));
                }

                // The tables named with P1 or dtBase_ take the unsuffixed or 1-suffixed fields,
                // and the P2 and dtBase1_ tables that follow take the 2-suffixed ones. dtBase_0
                // and dtBase_1 are addressed by column position, row 0 column 2 and row 0 column
                // 1, not by name.
                Config.dtBase_0.Rows[0][2] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.PowerRate, "COLUMN_" + CaseCnt.ToString()));
                Config.dtBase_1.Rows[0][1] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.PowerCost, "COLUMN_" + CaseCnt.ToString()));
                // In each dtP1Oper0 row, COLUMN0 and COLUMN1 are stored as raw text and COLUMN2 to
                // COLUMN5 as processed text. Rows 0, 1 and 2 take the fields ending in 1, 2 and 3,
                // so row 1 gets ProcedurePermFlow12 and ProcedurePump12 to ProcedurePump42.
                Config.dtP1Oper0.Rows[0]["COLUMN0"] = Util.GetDtValue(Config.dtCase, (int)CaseValue.ProcedurePermFlow11, "COLUMN_" + CaseCnt.ToString());
                // The operation handler runs right after COLUMN0 of each row and before that row's
                // other columns are written. It is repeated for rows 1 and 2.
                dtP1Oper0_OnColumnChanged(0, 0);
                Config.dtP1Oper0.Rows[0]["COLUMN1"] = Util.GetDtValue(Config.dtCase, (int)CaseValue.ProcedurePermSalt11, "COLUMN_" + CaseCnt.ToString());
                Config.dtP1Oper0.Rows[0]["COLUMN2"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.ProcedurePump11, "COLUMN_" + CaseCnt.ToString()));
                Config.dtP1Oper0.Rows[0]["COLUMN3"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.ProcedurePump21, "COLUMN_" + CaseCnt.ToString()));
                Config.dtP1Oper0.Rows[0]["COLUMN4"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.ProcedurePump31, "COLUMN_" + CaseCnt.ToString()));
                Config.dtP1Oper0.Rows[0]["COLUMN5"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.ProcedurePump41, "COLUMN_" + CaseCnt.ToString()));
                Config.dtP1Oper0.Rows[1]["COLUMN0"] = Util.GetDtValue(Config.dtCase, (int)CaseValue.ProcedurePermFlow12, "COLUMN_" + CaseCnt.ToString());
                dtP1Oper0_OnColumnChanged(1, 0);
                Config.dtP1Oper0.Rows[1]["COLUMN1"] = Util.GetDtValue(Config.dtCase, (int)CaseValue.ProcedurePermSalt12, "COLUMN_" + CaseCnt.ToString());
                Config.dtP1Oper0.Rows[1]["COLUMN2"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.ProcedurePump12, "COLUMN_" + CaseCnt.ToString()));
                Config.dtP1Oper0.Rows[1]["COLUMN3"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.ProcedurePump22, "COLUMN_" + CaseCnt.ToString()));
                Config.dtP1Oper0.Rows[1]["COLUMN4"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.ProcedurePump32, "COLUMN_" + CaseCnt.ToString()));
                Config.dtP1Oper0.Rows[1]["COLUMN5"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.ProcedurePump42, "COLUMN_" + CaseCnt.ToString()));
                Config.dtP1Oper0.Rows[2]["COLUMN0"] = Util.GetDtValue(Config.dtCase, (int)CaseValue.ProcedurePermFlow13, "COLUMN_" + CaseCnt.ToString());
                dtP1Oper0_OnColumnChanged(2, 0);
                Config.dtP1Oper0.Rows[2]["COLUMN1"] = Util.GetDtValue(Config.dtCase, (int)CaseValue.ProcedurePermSalt13, "COLUMN_" + CaseCnt.ToString());
                Config.dtP1Oper0.Rows[2]["COLUMN2"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.ProcedurePump13, "COLUMN_" + CaseCnt.ToString()));
                Config.dtP1Oper0.Rows[2]["COLUMN3"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.ProcedurePump23, "COLUMN_" + CaseCnt.ToString()));
                Config.dtP1Oper0.Rows[2]["COLUMN4"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.ProcedurePump33, "COLUMN_" + CaseCnt.ToString()));
                Config.dtP1Oper0.Rows[2]["COLUMN5"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.ProcedurePump43, "COLUMN_" + CaseCnt.ToString()));
                // dtP1Oper1 keeps COLUMN0 and COLUMN1 as raw text in all three rows and processes
                // COLUMN2 to COLUMN6. No handler is called while this table is filled.
                Config.dtP1Oper1.Rows[0]["COLUMN0"] = Util.GetDtValue(Config.dtCase, (int)CaseValue.ProcedureTank, "COLUMN_" + CaseCnt.ToString());
                Config.dtP1Oper1.Rows[0]["COLUMN1"] = Util.GetDtValue(Config.dtCase, (int)CaseValue.ProcedurePH, "COLUMN_" + CaseCnt.ToString());
                Config.dtP1Oper1.Rows[0]["COLUMN2"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.ProcedureActivetiveCartWeight, "COLUMN_" + CaseCnt.ToString()));
                Config.dtP1Oper1.Rows[0]["COLUMN3"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.ProcedureSuppoortCartExchangeRatio, "COLUMN_" + CaseCnt.ToString()));
                Config.dtP1Oper1.Rows[0]["COLUMN4"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.ProcedureAdsorbentExchangeRatio, "COLUMN_" + CaseCnt.ToString()));
                Config.dtP1Oper1.Rows[0]["COLUMN5"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.ProcedureAntifoulantCharge, "COLUMN_" + CaseCnt.ToString()));
                Config.dtP1Oper1.Rows[0]["COLUMN6"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.ProcedureBisulfateSultionCharge, "COLUMN_" + CaseCnt.ToString()));
                Config.dtP1Oper1.Rows[1]["COLUMN0"] = Util.GetDtValue(Config.dtCase, (int)CaseValue.ProcedureActivtiveCart2Weight, "COLUMN_" + CaseCnt.ToString());
                Config.dtP1Oper1.Rows[1]["COLUMN1"] = Util.GetDtValue(Config.dtCase, (int)CaseValue.ProcedurePHValue2, "COLUMN_" + CaseCnt.ToString());
                Config.dtP1Oper1.Rows[1]["COLUMN2"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.ProcedureSuppoortCartExchangeRatio2, "COLUMN_" + CaseCnt.ToString()));
                Config.dtP1Oper1.Rows[1]["COLUMN3"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.ProcedureAdsorbentExchangeRatio2, "COLUMN_" + CaseCnt.ToString()));
                Config.dtP1Oper1.Rows[1]["COLUMN4"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.ProcedureBisulfateSultionCharge2, "COLUMN_" + CaseCnt.ToString()));
                Config.dtP1Oper1.Rows[1]["COLUMN5"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.ProcedureAntifoulantCharge2, "COLUMN_" + CaseCnt.ToString()));
                Config.dtP1Oper1.Rows[1]["COLUMN6"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.ProcedurePHValue23, "COLUMN_" + CaseCnt.ToString()));
                Config.dtP1Oper1.Rows[2]["COLUMN0"] = Util.GetDtValue(Config.dtCase, (int)CaseValue.ProcedureActivtiveCart3, "COLUMN_" + CaseCnt.ToString());
                Config.dtP1Oper1.Rows[2]["COLUMN1"] = Util.GetDtValue(Config.dtCase, (int)CaseValue.ProcedurePHValue3, "COLUMN_" + CaseCnt.ToString());
                Config.dtP1Oper1.Rows[2]["COLUMN2"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.ProcedureSuppoortCartExchangeRatio3, "COLUMN_" + CaseCnt.ToString()));
                Config.dtP1Oper1.Rows[2]["COLUMN3"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.ProcedureAdsorbentExchangeRatio3, "COLUMN_" + CaseCnt.ToString()));
                Config.dtP1Oper1.Rows[2]["COLUMN4"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.ProcedureBisulfateSultionCharge3, "COLUMN_" + CaseCnt.ToString()));
                Config.dtP1Oper1.Rows[2]["COLUMN5"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.ProcedureAntifoulantCharge3, "COLUMN_" + CaseCnt.ToString()));
                Config.dtP1Oper1.Rows[2]["COLUMN6"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.ProcedurePHValue33, "COLUMN_" + CaseCnt.ToString()));
                // dtP1Oper2 stores COLUMN0, COLUMN1 and COLUMN5 as raw text and processes COLUMN2
                // to COLUMN4, for rows 0 to 2.
                Config.dtP1Oper2.Rows[0]["COLUMN0"] = Util.GetDtValue(Config.dtCase, (int)CaseValue.ProcedureNaOHTank, "COLUMN_" + CaseCnt.ToString());
                Config.dtP1Oper2.Rows[0]["COLUMN1"] = Util.GetDtValue(Config.dtCase, (int)CaseValue.ProcedureMembraneAq, "COLUMN_" + CaseCnt.ToString());
                Config.dtP1Oper2.Rows[0]["COLUMN2"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.ProcedureAqFlow, "COLUMN_" + CaseCnt.ToString()));
                Config.dtP1Oper2.Rows[0]["COLUMN3"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.ProcedureAqVlume, "COLUMN_" + CaseCnt.ToString()));
                Config.dtP1Oper2.Rows[0]["COLUMN4"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.ProcedureAqSolutionCharge, "COLUMN_" + CaseCnt.ToString()));
                Config.dtP1Oper2.Rows[0]["COLUMN5"] = Util.GetDtValue(Config.dtCase, (int)CaseValue.ProcedureLSA, "COLUMN_" + CaseCnt.ToString());
                Config.dtP1Oper2.Rows[1]["COLUMN0"] = Util.GetDtValue(Config.dtCase, (int)CaseValue.ProcedureTank2, "COLUMN_" + CaseCnt.ToString());
                Config.dtP1Oper2.Rows[1]["COLUMN1"] = Util.GetDtValue(Config.dtCase, (int)CaseValue.ProcedureMembraneAq2, "COLUMN_" + CaseCnt.ToString());
                Config.dtP1Oper2.Rows[1]["COLUMN2"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.ProcedureAqFlow2, "COLUMN_" + CaseCnt.ToString()));
                Config.dtP1Oper2.Rows[1]["COLUMN3"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.ProcedureAqVlume2, "COLUMN_" + CaseCnt.ToString()));
                Config.dtP1Oper2.Rows[1]["COLUMN4"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.ProcedureAqSolutionCharge2, "COLUMN_" + CaseCnt.ToString()));
                Config.dtP1Oper2.Rows[1]["COLUMN5"] = Util.GetDtValue(Config.dtCase, (int)CaseValue.ProcedureLSA2, "COLUMN_" + CaseCnt.ToString());
                Config.dtP1Oper2.Rows[2]["COLUMN0"] = Util.GetDtValue(Config.dtCase, (int)CaseValue.ProcedureTank3, "COLUMN_" + CaseCnt.ToString());
                Config.dtP1Oper2.Rows[2]["COLUMN1"] = Util.GetDtValue(Config.dtCase, (int)CaseValue.ProcedureMembraneAq3, "COLUMN_" + CaseCnt.ToString());
                Config.dtP1Oper2.Rows[2]["COLUMN2"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.ProcedureAqFlow3, "COLUMN_" + CaseCnt.ToString()));
                Config.dtP1Oper2.Rows[2]["COLUMN3"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.ProcedureAqVlume3, "COLUMN_" + CaseCnt.ToString()));
                Config.dtP1Oper2.Rows[2]["COLUMN4"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.ProcedureAqSolutionCharge3, "COLUMN_" + CaseCnt.ToString()));
                Config.dtP1Oper2.Rows[2]["COLUMN5"] = Util.GetDtValue(Config.dtCase, (int)CaseValue.ProcedureLSA3, "COLUMN_" + CaseCnt.ToString());

                // Only COLUMN1 of rows 0 and 1 in dtP1Oper3 is loaded. Any other cell of that
                // table keeps the content it had before this call.
                Config.dtP1Oper3.Rows[0]["COLUMN1"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.ProcedureMembraneInspectionCount, "COLUMN_" + CaseCnt.ToString()));
                Config.dtP1Oper3.Rows[1]["COLUMN1"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.ProcedureAlterMembraneCount, "COLUMN_" + CaseCnt.ToString()));

                // dtP1CapitalCost takes four fields into COLUMN1 of rows 0 to 3, all stored as
                // processed text.
                Config.dtP1CapitalCost.Rows[0]["COLUMN1"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.CapitalRecoveryFactor, "COLUMN_" + CaseCnt.ToString()));
                Config.dtP1CapitalCost.Rows[1]["COLUMN1"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.SystemLife, "COLUMN_" + CaseCnt.ToString()));
                Config.dtP1CapitalCost.Rows[2]["COLUMN1"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.TimeOfOperDay, "COLUMN_" + CaseCnt.ToString()));
                Config.dtP1CapitalCost.Rows[3]["COLUMN1"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.HP, "COLUMN_" + CaseCnt.ToString()));

                // dtP1ERD has two rows. COLUMN0 and COLUMN1 take raw text, and COLUMN2 to COLUMN4
                // take processed values.
                Config.dtP1ERD.Rows[0]["COLUMN0"] = Util.GetDtValue(Config.dtCase, (int)CaseValue.ERDBrand1, "COLUMN_" + CaseCnt.ToString());
                Config.dtP1ERD.Rows[0]["COLUMN1"] = Util.GetDtValue(Config.dtCase, (int)CaseValue.ERDType1, "COLUMN_" + CaseCnt.ToString());
                Config.dtP1ERD.Rows[0]["COLUMN2"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.ERDPermFlow1, "COLUMN_" + CaseCnt.ToString()));
                Config.dtP1ERD.Rows[0]["COLUMN3"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.ERDFeedFlow1, "COLUMN_" + CaseCnt.ToString()));
                Config.dtP1ERD.Rows[0]["COLUMN4"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.ERDPressure1, "COLUMN_" + CaseCnt.ToString()));
                Config.dtP1ERD.Rows[1]["COLUMN0"] = Util.GetDtValue(Config.dtCase, (int)CaseValue.ERDBrand2, "COLUMN_" + CaseCnt.ToString());
                Config.dtP1ERD.Rows[1]["COLUMN1"] = Util.GetDtValue(Config.dtCase, (int)CaseValue.ERDType2, "COLUMN_" + CaseCnt.ToString());
                Config.dtP1ERD.Rows[1]["COLUMN2"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.ERDPermFlow2, "COLUMN_" + CaseCnt.ToString()));
                Config.dtP1ERD.Rows[1]["COLUMN3"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.ERDFeedFlow2, "COLUMN_" + CaseCnt.ToString()));
                Config.dtP1ERD.Rows[1]["COLUMN4"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.ERDPressure2, "COLUMN_" + CaseCnt.ToString()));

                // The second-pass base tables use the same positions as dtBase_0 and dtBase_1, row
                // 0 column 2 and row 0 column 1, filled from PowerRate2 and PowerCost2.
                Config.dtBase1_0.Rows[0][2] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.PowerRate2, "COLUMN_" + CaseCnt.ToString()));
                Config.dtBase1_1.Rows[0][1] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.PowerCost2, "COLUMN_" + CaseCnt.ToString()));
                // The second-pass field names put the pass number before the row number. Rows 0 to
                // 2 use ProcedurePermFlow21, 22 and 23, and row 0's pumps are ProcedurePump121 to
                // ProcedurePump421.
                Config.dtP2Oper0.Rows[0]["COLUMN0"] = Util.GetDtValue(Config.dtCase, (int)CaseValue.ProcedurePermFlow21, "COLUMN_" + CaseCnt.ToString());
                // This follows the same order as the first pass: the handler runs after COLUMN0 of
                // each row, before the rest of that row.
                dtP2Oper0_OnColumnChanged(0, 0);
                Config.dtP2Oper0.Rows[0]["COLUMN1"] = Util.GetDtValue(Config.dtCase, (int)CaseValue.ProcedurePermSalt21, "COLUMN_" + CaseCnt.ToString());
                Config.dtP2Oper0.Rows[0]["COLUMN2"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.ProcedurePump121, "COLUMN_" + CaseCnt.ToString()));
                Config.dtP2Oper0.Rows[0]["COLUMN3"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.ProcedurePump221, "COLUMN_" + CaseCnt.ToString()));
                Config.dtP2Oper0.Rows[0]["COLUMN4"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.ProcedurePump321, "COLUMN_" + CaseCnt.ToString()));
                Config.dtP2Oper0.Rows[0]["COLUMN5"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.ProcedurePump421, "COLUMN_" + CaseCnt.ToString()));
                Config.dtP2Oper0.Rows[1]["COLUMN0"] = Util.GetDtValue(Config.dtCase, (int)CaseValue.ProcedurePermFlow22, "COLUMN_" + CaseCnt.ToString());
                dtP2Oper0_OnColumnChanged(1, 0);
                Config.dtP2Oper0.Rows[1]["COLUMN1"] = Util.GetDtValue(Config.dtCase, (int)CaseValue.ProcedurePermSalt22, "COLUMN_" + CaseCnt.ToString());
                Config.dtP2Oper0.Rows[1]["COLUMN2"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.ProcedurePump122, "COLUMN_" + CaseCnt.ToString()));
                Config.dtP2Oper0.Rows[1]["COLUMN3"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.ProcedurePump222, "COLUMN_" + CaseCnt.ToString()));
                Config.dtP2Oper0.Rows[1]["COLUMN4"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.ProcedurePump322, "COLUMN_" + CaseCnt.ToString()));
                Config.dtP2Oper0.Rows[1]["COLUMN5"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.ProcedurePump422, "COLUMN_" + CaseCnt.ToString()));
                Config.dtP2Oper0.Rows[2]["COLUMN0"] = Util.GetDtValue(Config.dtCase, (int)CaseValue.ProcedurePermFlow23, "COLUMN_" + CaseCnt.ToString());
                dtP2Oper0_OnColumnChanged(2, 0);
                Config.dtP2Oper0.Rows[2]["COLUMN1"] = Util.GetDtValue(Config.dtCase, (int)CaseValue.ProcedurePermSalt23, "COLUMN_" + CaseCnt.ToString());
                Config.dtP2Oper0.Rows[2]["COLUMN2"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.ProcedurePump123, "COLUMN_" + CaseCnt.ToString()));
                Config.dtP2Oper0.Rows[2]["COLUMN3"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.ProcedurePump223, "COLUMN_" + CaseCnt.ToString()));
                Config.dtP2Oper0.Rows[2]["COLUMN4"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.ProcedurePump323, "COLUMN_" + CaseCnt.ToString()));
                Config.dtP2Oper0.Rows[2]["COLUMN5"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.ProcedurePump423, "COLUMN_" + CaseCnt.ToString()));
                // dtP2Oper1 and dtP2Oper2 keep the same split between raw and processed columns as
                // their first-pass counterparts, row for row.
                Config.dtP2Oper1.Rows[0]["COLUMN0"] = Util.GetDtValue(Config.dtCase, (int)CaseValue.ProcedureTank21, "COLUMN_" + CaseCnt.ToString());
                Config.dtP2Oper1.Rows[0]["COLUMN1"] = Util.GetDtValue(Config.dtCase, (int)CaseValue.ProcedurePH21, "COLUMN_" + CaseCnt.ToString());
                Config.dtP2Oper1.Rows[0]["COLUMN2"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.ProcedureActivtiveCart21, "COLUMN_" + CaseCnt.ToString()));
                Config.dtP2Oper1.Rows[0]["COLUMN3"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.ProcedureSuppoortCartExchangeRatio21, "COLUMN_" + CaseCnt.ToString()));
                Config.dtP2Oper1.Rows[0]["COLUMN4"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.ProcedureAdsorbentExchangeRatio21, "COLUMN_" + CaseCnt.ToString()));
                Config.dtP2Oper1.Rows[0]["COLUMN5"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.ProcedureAntifoulantCharge21, "COLUMN_" + CaseCnt.ToString()));
                Config.dtP2Oper1.Rows[0]["COLUMN6"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.ProcedureBisulfateSultionCharge21, "COLUMN_" + CaseCnt.ToString()));
                Config.dtP2Oper1.Rows[1]["COLUMN0"] = Util.GetDtValue(Config.dtCase, (int)CaseValue.ProcedureActivtiveCart22, "COLUMN_" + CaseCnt.ToString());
                Config.dtP2Oper1.Rows[1]["COLUMN1"] = Util.GetDtValue(Config.dtCase, (int)CaseValue.ProcedurePH22, "COLUMN_" + CaseCnt.ToString());
                Config.dtP2Oper1.Rows[1]["COLUMN2"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.ProcedureSuppoortCartExchangeRatio22, "COLUMN_" + CaseCnt.ToString()));
                Config.dtP2Oper1.Rows[1]["COLUMN3"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.ProcedureAdsorbentExchangeRatio22, "COLUMN_" + CaseCnt.ToString()));
                Config.dtP2Oper1.Rows[1]["COLUMN4"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.ProcedureBisulfateSultionCharge22, "COLUMN_" + CaseCnt.ToString()));
                Config.dtP2Oper1.Rows[1]["COLUMN5"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.ProcedureAntifoulantCharge22, "COLUMN_" + CaseCnt.ToString()));
                Config.dtP2Oper1.Rows[1]["COLUMN6"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.ProcedurePHValue223, "COLUMN_" + CaseCnt.ToString()));
                Config.dtP2Oper1.Rows[2]["COLUMN0"] = Util.GetDtValue(Config.dtCase, (int)CaseValue.ProcedureActivtiveCart23, "COLUMN_" + CaseCnt.ToString());
                Config.dtP2Oper1.Rows[2]["COLUMN1"] = Util.GetDtValue(Config.dtCase, (int)CaseValue.ProcedurePH23, "COLUMN_" + CaseCnt.ToString());
                Config.dtP2Oper1.Rows[2]["COLUMN2"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.ProcedureSuppoortCartExchangeRatio23, "COLUMN_" + CaseCnt.ToString()));
                Config.dtP2Oper1.Rows[2]["COLUMN3"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.ProcedureAdsorbentExchangeRatio23, "COLUMN_" + CaseCnt.ToString()));
                Config.dtP2Oper1.Rows[2]["COLUMN4"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.ProcedureBisulfateSultionCharge23, "COLUMN_" + CaseCnt.ToString()));
                Config.dtP2Oper1.Rows[2]["COLUMN5"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.ProcedureAntifoulantCharge23, "COLUMN_" + CaseCnt.ToString()));
                Config.dtP2Oper1.Rows[2]["COLUMN6"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.ProcedurePHValue233, "COLUMN_" + CaseCnt.ToString()));
                Config.dtP2Oper2.Rows[0]["COLUMN0"] = Util.GetDtValue(Config.dtCase, (int)CaseValue.ProcedureNaOHTank21, "COLUMN_" + CaseCnt.ToString());
                Config.dtP2Oper2.Rows[0]["COLUMN1"] = Util.GetDtValue(Config.dtCase, (int)CaseValue.ProcedureMembraneAq21, "COLUMN_" + CaseCnt.ToString());
                Config.dtP2Oper2.Rows[0]["COLUMN2"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.ProcedureAqFlow21, "COLUMN_" + CaseCnt.ToString()));
                Config.dtP2Oper2.Rows[0]["COLUMN3"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.ProcedureAqVlume21, "COLUMN_" + CaseCnt.ToString()));
                Config.dtP2Oper2.Rows[0]["COLUMN4"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.ProcedureAqSolutionCharge21, "COLUMN_" + CaseCnt.ToString()));
                Config.dtP2Oper2.Rows[0]["COLUMN5"] = Util.GetDtValue(Config.dtCase, (int)CaseValue.ProcedureLSA21, "COLUMN_" + CaseCnt.ToString());
                Config.dtP2Oper2.Rows[1]["COLUMN0"] = Util.GetDtValue(Config.dtCase, (int)CaseValue.ProcedureTank22, "COLUMN_" + CaseCnt.ToString());
                Config.dtP2Oper2.Rows[1]["COLUMN1"] = Util.GetDtValue(Config.dtCase, (int)CaseValue.ProcedureMembraneAq22, "COLUMN_" + CaseCnt.ToString());
                Config.dtP2Oper2.Rows[1]["COLUMN2"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.ProcedureAqFlow22, "COLUMN_" + CaseCnt.ToString()));
                Config.dtP2Oper2.Rows[1]["COLUMN3"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.ProcedureAqVlume22, "COLUMN_" + CaseCnt.ToString()));
                Config.dtP2Oper2.Rows[1]["COLUMN4"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.ProcedureAqSolutionCharge22, "COLUMN_" + CaseCnt.ToString()));
                Config.dtP2Oper2.Rows[1]["COLUMN5"] = Util.GetDtValue(Config.dtCase, (int)CaseValue.ProcedureLSA22, "COLUMN_" + CaseCnt.ToString());
                Config.dtP2Oper2.Rows[2]["COLUMN0"] = Util.GetDtValue(Config.dtCase, (int)CaseValue.ProcedureTank23, "COLUMN_" + CaseCnt.ToString());
                Config.dtP2Oper2.Rows[2]["COLUMN1"] = Util.GetDtValue(Config.dtCase, (int)CaseValue.ProcedureMembraneAq23, "COLUMN_" + CaseCnt.ToString());
                Config.dtP2Oper2.Rows[2]["COLUMN2"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.ProcedureAqFlow23, "COLUMN_" + CaseCnt.ToString()));
                Config.dtP2Oper2.Rows[2]["COLUMN3"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.ProcedureAqVlume23, "COLUMN_" + CaseCnt.ToString()));
                Config.dtP2Oper2.Rows[2]["COLUMN4"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.ProcedureAqSolutionCharge23, "COLUMN_" + CaseCnt.ToString()));
                Config.dtP2Oper2.Rows[2]["COLUMN5"] = Util.GetDtValue(Config.dtCase, (int)CaseValue.ProcedureLSA23, "COLUMN_" + CaseCnt.ToString());

                // As in the first pass, only COLUMN1 of rows 0 and 1 is loaded for dtP2Oper3, and
                // dtP2CapitalCost takes COLUMN1 of rows 0 to 3.
                Config.dtP2Oper3.Rows[0]["COLUMN1"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.ProcedureMembraneInspectionCount2, "COLUMN_" + CaseCnt.ToString()));
                Config.dtP2Oper3.Rows[1]["COLUMN1"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.ProcedureAlterMembraneCount2, "COLUMN_" + CaseCnt.ToString()));
                Config.dtP2CapitalCost.Rows[0]["COLUMN1"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.CapitalRecoveryFactor2, "COLUMN_" + CaseCnt.ToString()));
                Config.dtP2CapitalCost.Rows[1]["COLUMN1"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.SystemLife2, "COLUMN_" + CaseCnt.ToString()));
                Config.dtP2CapitalCost.Rows[2]["COLUMN1"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.TimeOfOperDay2, "COLUMN_" + CaseCnt.ToString()));
                Config.dtP2CapitalCost.Rows[3]["COLUMN1"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.HP2, "COLUMN_" + CaseCnt.ToString()));
                // dtP2ERD uses the same two-row layout as dtP1ERD, filled from the fields ending
                // in 21 and 22.
                Config.dtP2ERD.Rows[0]["COLUMN0"] = Util.GetDtValue(Config.dtCase, (int)CaseValue.ERDBrand21, "COLUMN_" + CaseCnt.ToString());
                Config.dtP2ERD.Rows[0]["COLUMN1"] = Util.GetDtValue(Config.dtCase, (int)CaseValue.ERDType21, "COLUMN_" + CaseCnt.ToString());
                Config.dtP2ERD.Rows[0]["COLUMN2"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.ERDPermFlow21, "COLUMN_" + CaseCnt.ToString()));
                Config.dtP2ERD.Rows[0]["COLUMN3"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.ERDFeedFlow21, "COLUMN_" + CaseCnt.ToString()));
                Config.dtP2ERD.Rows[0]["COLUMN4"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.ERDPressure21, "COLUMN_" + CaseCnt.ToString()));
                Config.dtP2ERD.Rows[1]["COLUMN0"] = Util.GetDtValue(Config.dtCase, (int)CaseValue.ERDBrand22, "COLUMN_" + CaseCnt.ToString());
                Config.dtP2ERD.Rows[1]["COLUMN1"] = Util.GetDtValue(Config.dtCase, (int)CaseValue.ERDType22, "COLUMN_" + CaseCnt.ToString());
                Config.dtP2ERD.Rows[1]["COLUMN2"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.ERDPermFlow22, "COLUMN_" + CaseCnt.ToString()));
                Config.dtP2ERD.Rows[1]["COLUMN3"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.ERDFeedFlow22, "COLUMN_" + CaseCnt.ToString()));
                Config.dtP2ERD.Rows[1]["COLUMN4"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.ERDPressure22, "COLUMN_" + CaseCnt.ToString()));
                // Row 16 of dtPass is written last, after the hybrid and cost tables.
                Config.dtPass.Rows[16]["PASS1"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.UnusedPower1, "COLUMN_" + CaseCnt.ToString()));
                // Row 16 gets one field for each dtPass column. PASS1, PASS2 and both GPM columns
                // get processed text, while UNIT gets raw text.
                Config.dtPass.Rows[16]["PASS2"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.UnusedPower2, "COLUMN_" + CaseCnt.ToString()));
                Config.dtPass.Rows[16]["UNIT"] = Util.GetDtValue(Config.dtCase, (int)CaseValue.UnusedUnit, "COLUMN_" + CaseCnt.ToString());
                Config.dtPass.Rows[16]["P1_GPM"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.UnusedGpm1, "COLUMN_" + CaseCnt.ToString()));
                Config.dtPass.Rows[16]["P2_GPM"] = Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.UnusedGpm2, "COLUMN_" + CaseCnt.ToString()));

                //Date
                this.edtPJTDate.Text = Util.GetDtValue(Config.dtCase, (int)CaseValue.ProjectDate, "COLUMN_" + CaseCnt.ToString());
                // This second read of the project date follows the same rule as the first one: the
                // stored pattern when present, otherwise Convert.ToDateTime. It replaces the value
                // set earlier.
                this.edtPJTDate.Value = string.IsNullOrEmpty(Config.ShortDatePattern) ? Convert.ToDateTime(strTemp) : DateTime.ParseExact(strTemp, Config.ShortDatePattern, System.Globalization.CultureInfo.InvariantCulture);

                //Flow
                this.cboFlow.SelectedValue = Util.GetDtValue(Config.dtCase, (int)CaseValue.FlowUnit, "COLUMN_" + CaseCnt.ToString());

                //Pressure
                this.cboPressure.SelectedValue = Util.GetDtValue(Config.dtCase, (int)CaseValue.PressureUnit, "COLUMN_" + CaseCnt.ToString());

                //Flux
                this.cboFlux.SelectedValue = Util.GetDtValue(Config.dtCase, (int)CaseValue.FluxUnit, "COLUMN_" + CaseCnt.ToString());

                //Temperature
                this.cboTemp.SelectedValue = Util.GetDtValue(Config.dtCase, (int)CaseValue.TemperatureUnit, "COLUMN_" + CaseCnt.ToString());
                // numTemp.UserData and numSystemTemp.UserData were set above from the stored
                // values. In Celsius mode those values are copied back into the controls. In any
                // other mode, the shown values are treated as Fahrenheit, and UserData is replaced
                // with their Celsius equivalent.
                if (Config.cboTempValue == "C")
                {
                    // Value is set back from UserData here. The control therefore shows the stored
                    // number even if Value changed after it was first set earlier in the load.
                    this.numTemp.Value = numTemp.UserData;
                    this.numSystemTemp.Value = numSystemTemp.UserData;
                    // Both unit labels are set in each branch, so they always match the branch
                    // that was taken.
                    lblStsTempUnit.Text = "C";
                    lblTempUnit.Text = "C";
                }
                else
                {
                    // Value is left as shown and only UserData changes. With a stored 77, Value
                    // stays 77 and UserData becomes Fahrenheit2Celsius(77), which is 25 if that
                    // helper applies (F - 32) × 5/9.
                    this.numTemp.UserData = Util.Fahrenheit2Celsius(this.numTemp.Value);
                    this.numSystemTemp.UserData = Util.Fahrenheit2Celsius(this.numSystemTemp.Value);
                    lblStsTempUnit.Text = "F";
                    lblTempUnit.Text = "F";
                }
                // Validation runs after both temperature controls and their UserData match the
                // chosen unit.
                this.numTemp_Validate();

                //Project Information
                txtProjectName.Text = Util.GetDtValue(Config.dtCase, (int)CaseValue.ProjectNumber, "COLUMN_" + CaseCnt.ToString());
                // These boxes are written a second time from the same fields used earlier, so
                // their final text matches the first write.
                txtProjectNote.Text = Util.GetDtValue(Config.dtCase, (int)CaseValue.ProjectNote, "COLUMN_" + CaseCnt.ToString());
                txtProjectedBy.Text = Util.GetDtValue(Config.dtCase, (int)CaseValue.ProjectBy, "COLUMN_" + CaseCnt.ToString());
                txtCompany.Text = Util.GetDtValue(Config.dtCase, (int)CaseValue.Company, "COLUMN_" + CaseCnt.ToString());
                txtEmail.Text = Util.GetDtValue(Config.dtCase, (int)CaseValue.eMail, "COLUMN_" + CaseCnt.ToString());
                txtWebSite.Text = Util.GetDtValue(Config.dtCase, (int)CaseValue.WebSite, "COLUMN_" + CaseCnt.ToString());

                //Feed_Water
                temp = Util.GetDtValue(Config.dtCase, (int)CaseValue.IonAnalysis, "COLUMN_" + CaseCnt.ToString()).ToUpper();
                // The compound unit is upper-cased before selection, so the combo's values must be
                // stored in upper case to match.
                cboUnit.SelectedValue = Util.GetDtValue(Config.dtCase, (int)CaseValue.ChkCompound, "COLUMN_" + CaseCnt.ToString()).ToUpper();
                // The box is set again from the field reread just above. With the same stored
                // text, this gives the same result as the first read.
                if ((temp == "TRUE") || (temp == "1"))
                {
                    this.chkIonAnalysis.Checked = true;
                }
                else
                {
                    this.chkIonAnalysis.Checked = false;
                }
                // This repeats the UserQuality write made with the quality table earlier, so
                // dtQuality holds this case's value when the ion analysis handler and the cation
                // grid load run.
                Config.dtQuality.Rows[0][1] = Util.GetDtValue(Config.dtCase, (int)CaseValue.UserQuality, "COLUMN_" + CaseCnt.ToString());

                // Setting Checked to the value it already has does not raise CheckedChanged. The
                // handler is called directly so that its logic runs on every load.
                this.chkIonAnalysis_CheckedChanged(null, null);

                // The cation grid reloads after dtIonsP, dtQuality and the ion analysis flag are
                // all set for this case.
                this.EvlaRel_grdCation_Load();

                #region Array1

                // Rows 16 and 17 hold the stage 2 and stage 3 values passed through MChangeUnit(1,
                // ..., false). The unconverted text of the same fields is already in rows 3 and 4
                // of the same column.
                Config.dtArray1.Rows[16]["ARRAY1"] = GGlobalFunc.MChangeUnit(1, Util.String2Double(Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.Array1Stage2, "COLUMN_" + CaseCnt.ToString()))), false);
                // Row 17 takes stage 3 in the same way that row 16 takes stage 2. The value
                // MChangeUnit returns is stored as is, with no separator processing after the
                // conversion.
                Config.dtArray1.Rows[17]["ARRAY1"] = GGlobalFunc.MChangeUnit(1, Util.String2Double(Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.Array1Stage3, "COLUMN_" + CaseCnt.ToString()))), false);

                // Each array column from ARRAY2 to ARRAY8 gets the same pair of conversions,
                // always with 1 as the first argument and false as the last.
                Config.dtArray1.Rows[16]["ARRAY2"] = GGlobalFunc.MChangeUnit(1, Util.String2Double(Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.Array2Stage2, "COLUMN_" + CaseCnt.ToString()))), false);
                Config.dtArray1.Rows[17]["ARRAY2"] = GGlobalFunc.MChangeUnit(1, Util.String2Double(Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.Array2Stage3, "COLUMN_" + CaseCnt.ToString()))), false);

                Config.dtArray1.Rows[16]["ARRAY3"] = GGlobalFunc.MChangeUnit(1, Util.String2Double(Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.Array3Stage2, "COLUMN_" + CaseCnt.ToString()))), false);
                Config.dtArray1.Rows[17]["ARRAY3"] = GGlobalFunc.MChangeUnit(1, Util.String2Double(Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.Array3Stage3, "COLUMN_" + CaseCnt.ToString()))), false);

                // The column is spelled "ARRAY4" here, while the stage rows earlier used "Array4".
                // Both spellings reach the same column through the case-insensitive name lookup.
                Config.dtArray1.Rows[16]["ARRAY4"] = GGlobalFunc.MChangeUnit(1, Util.String2Double(Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.Array4Stage2, "COLUMN_" + CaseCnt.ToString()))), false);
                Config.dtArray1.Rows[17]["ARRAY4"] = GGlobalFunc.MChangeUnit(1, Util.String2Double(Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.Array4Stage3, "COLUMN_" + CaseCnt.ToString()))), false);

                Config.dtArray1.Rows[16]["ARRAY5"] = GGlobalFunc.MChangeUnit(1, Util.String2Double(Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.Array5Stage2, "COLUMN_" + CaseCnt.ToString()))), false);
                Config.dtArray1.Rows[17]["ARRAY5"] = GGlobalFunc.MChangeUnit(1, Util.String2Double(Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.Array5Stage3, "COLUMN_" + CaseCnt.ToString()))), false);

                Config.dtArray1.Rows[16]["ARRAY6"] = GGlobalFunc.MChangeUnit(1, Util.String2Double(Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.Array6Stage2, "COLUMN_" + CaseCnt.ToString()))), false);
                Config.dtArray1.Rows[17]["ARRAY6"] = GGlobalFunc.MChangeUnit(1, Util.String2Double(Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.Array6Stage3, "COLUMN_" + CaseCnt.ToString()))), false);

                Config.dtArray1.Rows[16]["ARRAY7"] = GGlobalFunc.MChangeUnit(1, Util.String2Double(Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.Array7Stage2, "COLUMN_" + CaseCnt.ToString()))), false);
                Config.dtArray1.Rows[17]["ARRAY7"] = GGlobalFunc.MChangeUnit(1, Util.String2Double(Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.Array7Stage3, "COLUMN_" + CaseCnt.ToString()))), false);

                Config.dtArray1.Rows[16]["ARRAY8"] = GGlobalFunc.MChangeUnit(1, Util.String2Double(Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.Array8Stage2, "COLUMN_" + CaseCnt.ToString()))), false);
                // ARRAY8 ends the dtArray1 block. The hybrid tables get no rows 16 and 17 in this
                // method.
                Config.dtArray1.Rows[17]["ARRAY8"] = GGlobalFunc.MChangeUnit(1, Util.String2Double(Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.Array8Stage3, "COLUMN_" + CaseCnt.ToString()))), false);

                #endregion

                #region Array2

                // This fills rows 16 and 17 of dtArray2 from the H2 stage 2 and stage 3 fields, in
                // the same way as dtArray1 above.
                Config.dtArray2.Rows[16]["ARRAY1"] = GGlobalFunc.MChangeUnit(1, Util.String2Double(Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.H2Array1Stage2, "COLUMN_" + CaseCnt.ToString()))), false);
                // Row 17 of each dtArray2 column mirrors row 17 of dtArray1, taking the H2 stage 3
                // field through MChangeUnit.
                Config.dtArray2.Rows[17]["ARRAY1"] = GGlobalFunc.MChangeUnit(1, Util.String2Double(Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.H2Array1Stage3, "COLUMN_" + CaseCnt.ToString()))), false);

                Config.dtArray2.Rows[16]["ARRAY2"] = GGlobalFunc.MChangeUnit(1, Util.String2Double(Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.H2Array2Stage2, "COLUMN_" + CaseCnt.ToString()))), false);
                Config.dtArray2.Rows[17]["ARRAY2"] = GGlobalFunc.MChangeUnit(1, Util.String2Double(Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.H2Array2Stage3, "COLUMN_" + CaseCnt.ToString()))), false);

                Config.dtArray2.Rows[16]["ARRAY3"] = GGlobalFunc.MChangeUnit(1, Util.String2Double(Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.H2Array3Stage2, "COLUMN_" + CaseCnt.ToString()))), false);
                Config.dtArray2.Rows[17]["ARRAY3"] = GGlobalFunc.MChangeUnit(1, Util.String2Double(Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.H2Array3Stage3, "COLUMN_" + CaseCnt.ToString()))), false);

                Config.dtArray2.Rows[16]["ARRAY4"] = GGlobalFunc.MChangeUnit(1, Util.String2Double(Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.H2Array4Stage2, "COLUMN_" + CaseCnt.ToString()))), false);
                Config.dtArray2.Rows[17]["ARRAY4"] = GGlobalFunc.MChangeUnit(1, Util.String2Double(Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.H2Array4Stage3, "COLUMN_" + CaseCnt.ToString()))), false);

                Config.dtArray2.Rows[16]["ARRAY5"] = GGlobalFunc.MChangeUnit(1, Util.String2Double(Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.H2Array5Stage2, "COLUMN_" + CaseCnt.ToString()))), false);
                Config.dtArray2.Rows[17]["ARRAY5"] = GGlobalFunc.MChangeUnit(1, Util.String2Double(Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.H2Array5Stage3, "COLUMN_" + CaseCnt.ToString()))), false);

                Config.dtArray2.Rows[16]["ARRAY6"] = GGlobalFunc.MChangeUnit(1, Util.String2Double(Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.H2Array6Stage2, "COLUMN_" + CaseCnt.ToString()))), false);
                Config.dtArray2.Rows[17]["ARRAY6"] = GGlobalFunc.MChangeUnit(1, Util.String2Double(Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.H2Array6Stage3, "COLUMN_" + CaseCnt.ToString()))), false);

                Config.dtArray2.Rows[16]["ARRAY7"] = GGlobalFunc.MChangeUnit(1, Util.String2Double(Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.H2Array7Stage2, "COLUMN_" + CaseCnt.ToString()))), false);
                Config.dtArray2.Rows[17]["ARRAY7"] = GGlobalFunc.MChangeUnit(1, Util.String2Double(Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.H2Array7Stage3, "COLUMN_" + CaseCnt.ToString()))), false);

                Config.dtArray2.Rows[16]["ARRAY8"] = GGlobalFunc.MChangeUnit(1, Util.String2Double(Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.H2Array8Stage2, "COLUMN_" + CaseCnt.ToString()))), false);
                // This is the final write inside the try, so reaching it means every field above
                // loaded without an exception.
                Config.dtArray2.Rows[17]["ARRAY8"] = GGlobalFunc.MChangeUnit(1, Util.String2Double(Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, (int)CaseValue.H2Array8Stage3, "COLUMN_" + CaseCnt.ToString()))), false);

                #endregion
            }
            catch (System.Exception ex) { ShowErrMsg(ex); }
        }
    }
}
