/*
 * Static helpers that turn ion concentrations into ion totals, TDS, conductivity and charge
 * balance, convert display units, and fill array and hybrid design tables, almost all by reading
 * and writing the shared tables and fields on Config. GTotFeedAllSetValue drives the ion path: it
 * fills the derived columns of the ion table, then calls GTDSSetValue (which ends in GTDSCheck),
 * GCalcIon.GCO2nCO3SetValue, GTotAKSetValue and GTotIonCASetValue in that order, each reading what
 * earlier steps stored in Config. GAutoDesign drives the design path: it sizes arrays from dtPass
 * and calls GMakeArrayValue before GMakeArray for each pass. Several methods take a flag that
 * switches between a per-case source, whose result is returned, and a Config-backed mode, which
 * writes results into Config tables and onto the numTDS and numEcond controls, so those controls
 * must be assigned before such calls. The Prod_ variants repeat the calculations on string[,]
 * arrays instead of DataTables.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using FarPoint.Win.Spread;

using BRARERIX.EVLAREL.COMMON.Controls;
using BRARERIX.EVLAREL.COMMON.FilesIO;

namespace BRARERIX.EVLAREL.COMMON.Base
{
    /// <summary>
    /// Holds no instance state. Everything it reads and writes lives on Config's static members or
    /// on the two controls below, so each call depends on what earlier calls left there.
    /// </summary>
    public static class GGlobalFunc
    {
        /// <summary>
        /// Receives the rounded TDS whenever GTDSSetValue or Prod_GTDSSetValue runs with ablnObj
        /// false and a sum that doesn't round to zero. It is dereferenced directly, so it must be
        /// assigned before such a call.
        /// </summary>
        public static NumericUpDownWitoutButtons numTDS;  // TDS_value control
        /// <summary>
        /// Receives the rounded conductivity on every ablnObj-false call of GTDSSetValue or
        /// Prod_GTDSSetValue, including when it is reset to zero. Like numTDS, it must be set
        /// first.
        /// </summary>
        public static NumericUpDownWitoutButtons numEcond;  // Electric Conductivity control

        /// <summary>
        /// Boron, Silica 구하기
        /// </summary>
        /// <param name="anIdx">anIdx가 1이면 Astm Case의 Data</param>
        /// <returns></returns>
        public static double[] GTotAKSetValue(int anIdx, bool ablnObj, DataTable aDs, double adpH)
        {
            // ablnObj picks the source throughout. True reads the temperature from row 26 of aDs
            // in column anIdx and uses adpH; false uses Config's user temperature and feed pH and
            // writes the result into Config tables instead of the returned array.
            double dTempUserData = 0;
            double dpH = 0;
            double dTDS = 0;
            double dTDSChk_NH4OH = 0, dTDSChk_H3BO3 = 0;

            double dKNH4OH = 0, dKNH4 = 0, dKHSiO3 = 0;
            double dKNH4OHtemp = 0, dKNH4tmep = 0, dKBtemp = 0, dKHSiO3temp = 0;
            double dTotB1 = 0, dTotSiO2 = 0;
            // Replaced by the array GCalcIon.GCalcIS returns; its first five slots feed dTDS,
            // dKNH4OH, dKNH4, dTotB1 and dTotSiO2 in that order.
            double[] arrReturn = new double[5];

            if (ablnObj == true) dTempUserData = Util.String2Double(Util.GetDtValue(aDs, 26, anIdx));
            else dTempUserData = Config.dTempUserData;

            // The third and fourth arguments (1 and true) are the same in both branches; only the
            // fifth flag and the table differ, so GCalcIS gets the same source choice as this
            // method.
            if (ablnObj == true) arrReturn = GCalcIon.GCalcIS(anIdx, dTempUserData, 1, true, true, aDs);
            else arrReturn = GCalcIon.GCalcIS(anIdx, dTempUserData, 1, true, false, null);

            dTDS = arrReturn[0];
            dKNH4OH = arrReturn[1];
            dKNH4 = arrReturn[2];
            dTotB1 = arrReturn[3];
            dTotSiO2 = arrReturn[4];

            // dtScale row 3 column 1 takes the TDS only in Config mode, so a per-case call leaves
            // the shared scale table untouched.
            if (ablnObj == false) Config.dtScale.Rows[3][1] = dTDS;

            if (ablnObj == true) dpH = adpH;
            else dpH = Config.dFeedpH;

            // With h = 10^-pH this is 1 / (h²/(dKNH4·dKNH4OH) + 1 + h/dKNH4). Both fractions here
            // use the same h, so they share one pH.
            dTDSChk_NH4OH = 1 / ((Math.Pow(10, -dpH * 1) * Math.Pow(10, -dpH * 1)) / (dKNH4 * dKNH4OH) + 1 + (Math.Pow(10, -dpH * 1) / dKNH4));
            // This is 1 / (h/dKNH4OH + 1 + dKNH4/h). The ratio of the two fractions then scales
            // dTotB1 into dKHSiO3.
            dTDSChk_H3BO3 = 1 / ((Math.Pow(10, -dpH * 1) / dKNH4OH) + 1 + (dKNH4 / Math.Pow(10, -dpH * 1)));

            dKHSiO3 = (dTDSChk_NH4OH / dTDSChk_H3BO3) * dTotB1;

            dKNH4OHtemp = 0.5 * Math.Sqrt(dTDS) / (1 + Math.Sqrt(dTDS)) - 0.3 * dTDS;
            dKNH4tmep = 2.0 * Math.Sqrt(dTDS) / (1.0 + Math.Sqrt(dTDS)) - 0.3 * dTDS;
            // dKBtemp is 10^-pH and dKHSiO3temp is 10^(pH−14). At pH 7 both equal 1e-7 and cancel
            // in the sum below.
            dKBtemp = Math.Pow(10, -dpH * 1);
            dKHSiO3temp = Math.Pow(10, (dpH * 1 - 14));

            // dTotB1 is reused: from here on it holds the earlier value divided by dTotSiO2 and by
            // 1000, so a zero dTotSiO2 makes it non-finite.
            dTotB1 = (dTotB1 / dTotSiO2 / 1000);
            // dKHSiO3 is divided by 60 and by 1000 before it enters the sum.
            dKHSiO3 = (dKHSiO3 / 60) / 1000;

            // dKNH4 is overwritten with dTotB1·10^-dKNH4OHtemp + 2·dKHSiO3·10^-dKNH4tmep +
            // 10^(pH−14) − 10^-pH. Its role as an input constant ends with the two fractions
            // above.
            dKNH4 = dTotB1 * Math.Pow(10, -1 * dKNH4OHtemp) + 2 * dKHSiO3 * Math.Pow(10, -1 * dKNH4tmep) + dKHSiO3temp - dKBtemp;

            // The sum is scaled by 100.1 · 0.6 · 1000. For example, 1e-5 × 60.06 × 1000 ≈ 0.6006.
            dKNH4 = ((dKNH4) * 100.1 * 0.6) * 1000;

            // In per-case mode the result replaces slot 0 (the TDS) of the returned array. In
            // Config mode it goes to dtIonsP row 21 column 1, and the returned array still holds
            // the GCalcIS values unchanged.
            if (ablnObj == true) arrReturn[0] = dKNH4;
            else Config.dtIonsP.Rows[21][1] = dKNH4;
            return arrReturn;
        }

        public static double[] Prod_GTotAKSetValue(int anIdx, bool ablnObj, string[,] aDs, double adpH)
        {
            double dTempUserData = 0;
            double dpH = 0;
            double dTDS = 0;
            double dTDSChk_NH4OH = 0, dTDSChk_H3BO3 = 0;

            double dKNH4OH = 0, dKNH4 = 0, dKHSiO3 = 0;
            double dKNH4OHtemp = 0, dKNH4tmep = 0, dKBtemp = 0, dKHSiO3temp = 0;
            double dTotB1 = 0, dTotSiO2 = 0;
            double[] arrReturn = new double[5];

            if (ablnObj == true) dTempUserData = Convert.ToDouble(aDs[26, anIdx]);
            else dTempUserData = Config.dTempUserData;

            if (ablnObj == true) arrReturn = GCalcIon.Prod_GCalcIS(anIdx, dTempUserData, 1, true, true, aDs);
            else arrReturn = GCalcIon.Prod_GCalcIS(anIdx, dTempUserData, 1, true, false, null);

            dTDS = arrReturn[0];
            dKNH4OH = arrReturn[1];
            dKNH4 = arrReturn[2];
            dTotB1 = arrReturn[3];
            dTotSiO2 = arrReturn[4];
            // As in the DataTable variant, only the Config-backed mode writes the TDS into
            // dtScale.
            if (ablnObj == false) Config.dtScale.Rows[3][1] = dTDS;

            if (ablnObj == true) dpH = adpH;
            else dpH = Config.dFeedpH;

            dTDSChk_NH4OH = 1 / ((Math.Pow(10, -dpH * 1) * Math.Pow(10, -dpH * 1)) / (dKNH4 * dKNH4OH) + 1 + (Math.Pow(10, -dpH * 1) / dKNH4));
            dTDSChk_H3BO3 = 1 / (Math.Pow(10, -dpH * 1) / dKNH4OH + 1 + (dKNH4 / Math.Pow(10, -dpH * 1)));

            dKHSiO3 = (dTDSChk_NH4OH / dTDSChk_H3BO3) * dTotB1;

            dKNH4OHtemp = 0.5 * Math.Sqrt(dTDS) / (1 + Math.Sqrt(dTDS)) - 0.3 * dTDS;
            dKNH4tmep = 2.0 * Math.Sqrt(dTDS) / (1.0 + Math.Sqrt(dTDS)) - 0.3 * dTDS;
            dKBtemp = Math.Pow(10, -dpH * 1);
            dKHSiO3temp = Math.Pow(10, (dpH * 1 - 14));

            dTotB1 = (dTotB1 / dTotSiO2 / 1000);
            dKHSiO3 = (dKHSiO3 / 60) / 1000;

            dKNH4 = dTotB1 * Math.Pow(10, -1 * dKNH4OHtemp) + 2 * dKHSiO3 * Math.Pow(10, -1 * dKNH4tmep) + dKHSiO3temp - dKBtemp;

            dKNH4 = ((dKNH4) * 100.1 * 0.6) * 1000;

            // Config mode writes the same dtIonsP cell as the DataTable variant, so both variants
            // feed one shared value.
            if (ablnObj == true) arrReturn[0] = dKNH4;
            else Config.dtIonsP.Rows[21][1] = dKNH4;
            return arrReturn;
        }


        /// <summary>
        /// Cation, Anion 구함.
        /// </summary>
        public static void GTotIonCASetValue(object pNumExtraIon, object pNumTotalAnion, object pNumTotalCation)
        {
            // Each ion adds (MG / DMW) · DCHARGE to its side. For example, MG 40 with DMW 20 and
            // DCHARGE 1 adds 2.0.
            double dTotalCation = 0, dTotalAnion = 0, dMG = 0, dMW = 0, dCharge = 0;

            // Ion rows 0 to 7 count as cations and rows 8 to 13 as anions. Rows 14 to 17 and rows
            // above 19 are left out, and rows 18 and 19 are added to the anion side after the
            // loop.
            for (int j = 0; j <= 13; j++)
            {
                dMG = Util.String2Double(Util.GetDtValue(Config.dtIonsP, j, "MG"));
                // Weight and charge come from dtIonInfo at the same row index, so dtIonsP and
                // dtIonInfo must list the ions in the same order. A DMW of zero makes the term
                // non-finite.
                dMW = Util.String2Double(Util.GetDtValue(Config.dsData.Tables["dtIonInfo"], j, "DMW"));
                dCharge = Util.String2Double(Util.GetDtValue(Config.dsData.Tables["dtIonInfo"], j, "DCHARGE"));
                if (j <= 7) dTotalCation += ((dMG / dMW) * dCharge);
                else dTotalAnion += ((dMG / dMW) * dCharge);
            }

            // Row 18, then row 19, join only the anion total.
            dMG = Util.String2Double(Util.GetDtValue(Config.dtIonsP, 18, "MG"));
            dMW = Util.String2Double(Util.GetDtValue(Config.dsData.Tables["dtIonInfo"], 18, "DMW"));
            dCharge = Util.String2Double(Util.GetDtValue(Config.dsData.Tables["dtIonInfo"], 18, "DCHARGE"));
            dTotalAnion += ((dMG / dMW) * dCharge);

            dMG = Util.String2Double(Util.GetDtValue(Config.dtIonsP, 19, "MG"));
            dMW = Util.String2Double(Util.GetDtValue(Config.dsData.Tables["dtIonInfo"], 19, "DMW"));
            dCharge = Util.String2Double(Util.GetDtValue(Config.dsData.Tables["dtIonInfo"], 19, "DCHARGE"));
            dTotalAnion += ((dMG / dMW) * dCharge);

            // Both totals are rounded to three places before the difference is taken, so dExtraIon
            // matches the displayed totals. For example, 5.12345 and 4.1 give 5.123 − 4.1 = 1.023.
            dTotalCation = Math.Round(dTotalCation, 3);
            dTotalAnion = Math.Round(dTotalAnion, 3);
            Config.dTotalCation = dTotalCation;
            Config.dTotalAnion = dTotalAnion;
            Config.dExtraIon = Math.Round(dTotalCation - dTotalAnion, 3);



            // Each target is cast with as, so a null or differently typed argument leaves that
            // display unchanged while Config is still updated.
            TextBox txtTotalAnion = pNumTotalAnion as TextBox;

            if (txtTotalAnion != null)
            {
                string val = "";
                // A value whose text is exactly "0" is shown as 0.00. Any other value uses default
                // ToString formatting, so 2.5 shows as 2.5, not 2.50.
                if (Config.dTotalAnion.ToString() == "0")
                {
                    val = "0.00";
                }
                else
                {
                    val = Config.dTotalAnion.ToString();
                }
                txtTotalAnion.Text = val;

            }



            TextBox txtTotalCation = pNumTotalCation as TextBox;

            if (txtTotalCation != null)
            {
                string val = "";
                if (Config.dTotalCation.ToString() == "0")
                {
                    val = "0.00";
                }
                else
                {
                    val = Config.dTotalCation.ToString();
                }
                txtTotalCation.Text = val;
            }


            // The extra-ion target must be a NumTextBox because UserData is set on it below.
            NumTextBox txtExtraIon = pNumExtraIon as NumTextBox;

            if (txtExtraIon != null)
            {
                string val = "";
                if (Config.dExtraIon.ToString() == "0")
                {
                    val = "0.00";
                }
                else
                {
                    val = Config.dExtraIon.ToString();

                }
                txtExtraIon.Text = val;



                // The sign of cation minus anion, taken from the rounded Config totals, picks the
                // colour and the UserData mark: LightPink with + for a cation excess, one fixed
                // RGB colour with - for an anion excess, and another with = when the totals match.
                if ((Config.dTotalCation - Config.dTotalAnion) > 0)
                {
                    txtExtraIon.BackColor = Color.LightPink;
                    txtExtraIon.UserData = "+";
                }
                else if ((Config.dTotalCation - Config.dTotalAnion) < 0)
                {
                    txtExtraIon.BackColor = Color.FromArgb(126, 172, 230);
                    txtExtraIon.UserData = "-";
                }
                else
                {
                    txtExtraIon.BackColor = Color.FromArgb(143, 188, 139);
                    txtExtraIon.UserData = "=";
                }
            }
        }

        /// <summary>
        /// 단위 조정
        /// </summary>
        public static double MChangeUnit(int anUnitGbn, double adVal, bool ablnReverse = false)
        {
            // anUnitGbn selects the quantity by its inline labels: 0 flow, 1 pressure, 2 flux, 3
            // temperature. Any other value returns 0.
            double dReturn = 0;
            double dblUnConverVal = 0;

            if (anUnitGbn == 0) //FlowRate
            {
                // Forward divides by the factor picked from cboFlowIndex and reverse multiplies,
                // so the two directions undo each other. For example, index 0 turns 10 into 10 /
                // 0.2271 ≈ 44.03, and reverse turns that back into 10.
                switch (Config.cboFlowIndex)
                {
                    case 0: dblUnConverVal = 0.2271; break;
                    // Cases are listed out of numeric order: index 2 uses 1440 and index 1 is the
                    // identity. An unknown index falls back to the index 0 factor.
                    case 2: dblUnConverVal = 1440; break;
                    case 1: dblUnConverVal = 1; break;
                    case 3: dblUnConverVal = 5.4504; break;
                    default: dblUnConverVal = 0.2271; break;
                }

                if (ablnReverse == false) dReturn = adVal / dblUnConverVal;
                else dReturn = adVal * dblUnConverVal;
            }
            else if (anUnitGbn == 1) //Pressure
            {
                // Pressure always goes through 14.22335: forward divides by the factor and then
                // multiplies by it, and reverse does the opposite. Index 3 uses that same number,
                // so both directions return the input unchanged.
                switch (Config.cboPressureIndex)
                {
                    case 0: dblUnConverVal = 1; break;  //kgf/cm²
                    case 3: dblUnConverVal = 14.22335; break;
                    // Index 1 is also the fallback for unknown indices. With index 0 the factor is
                    // 1, so forward turns 1 into 14.22335.
                    case 1: dblUnConverVal = 0.980665; break;
                    case 2: dblUnConverVal = 0.967842; break;
                    case 4: dblUnConverVal = Funcdef.gdblkPa; break;
                    default: dblUnConverVal = 0.980665; break;
                }

                if (ablnReverse == false) dReturn = (adVal / dblUnConverVal) * 14.22335;
                else dReturn = (adVal * dblUnConverVal) / 14.22335;
            }
            else if (anUnitGbn == 2) //Flux
            {
                // Flux is a plain divide forward and multiply in reverse. Index 1 is the identity,
                // and unknown indices match index 0.
                switch (Config.cboFluxIndex)
                {
                    case 0: dblUnConverVal = 1.697674; break;  //lmh
                    case 1: dblUnConverVal = 1; break; //gfd

                    default: dblUnConverVal = 1.697674; break;
                }

                if (ablnReverse == false) dReturn = (adVal / dblUnConverVal);
                else dReturn = (adVal * dblUnConverVal);
            }
            else if (anUnitGbn == 3) //feed water temperature
            {
                // Temperature has an offset, so it uses separate forward and reverse formulas
                // instead of one shared factor. An index of 0 or an unknown index returns the
                // value unchanged in both directions.
                if (ablnReverse == false)
                {
                    switch (Config.cboTempIndex)
                    {
                        case 0: dReturn = adVal; break; //°C
                        // The forward °F branch is the inverse of the reverse branch 32 + 1.8·adVal,
                        // e.g. 77 °F gives 25 °C.
                        case 1: dReturn = (adVal - 32) / 1.8; break; //F
                        default: dReturn = adVal; break;
                    }
                }
                else
                {
                    switch (Config.cboTempIndex)
                    {
                        case 0: dReturn = adVal; break; //°C
                        case 1: dReturn = 32 + 1.8 * adVal; break; //F
                        default: dReturn = adVal; break;
                    }
                }
            }
            return dReturn;
        }

        /// <summary>
        /// Picks the array count and elements per vessel from the pass-1 recovery (dtPass row 1),
        /// the model and vessels per array from the permeate (row 0), then builds the arrays with
        /// those models. Pass 2 is handled only when iPassQty is 2.
        /// </summary>
        public static void GAutoDesign()
        {
            #region Design Data

            int intPassNo = 0;
            int intVesselQty = 0;
            double dblPermeateFlow1 = 0;
            double dblPermeateFlow = 0;
            string strModelType = "";
            #endregion


            #region Standard: Array Design 

            double dblMinFlux1 = 0;
            double dblMaxFlux1 = 0;
            int intArrCnt1 = 0;
            #endregion

            #region Check_FlushWaterFlow
            double dblExc_FlushFlow = 0;
            double dblFlushFlow = 0;
            double dblTemp = 0;
            #endregion


            // Row 7 of the same column is read as a flush flow. It is converted and subtracted
            // from the row-0 value further down.
            dblPermeateFlow1 = Util.String2Double(Util.GetDtValue(Config.dtPass, 0, "P1_GPM"));
            dblPermeateFlow = Util.String2Double(Util.GetDtValue(Config.dtPass, 1, "P1_GPM"));
            dblExc_FlushFlow = Util.String2Double(Util.GetDtValue(Config.dtPass, 7, "P1_GPM"));
            // Recovery bands (%): below 55 gives 1 array of 6, below 60 gives 1 of 7, below 80
            // gives 2 of 6, below 82 gives 2 of 7, and anything above gives 3 of 6.
            if (dblPermeateFlow < 55)
            {
                intArrCnt1 = 1;
                intVesselQty = 6;
            }
            else if (dblPermeateFlow < 60)
            {
                intArrCnt1 = 1;
                intVesselQty = 7;
            }
            else if (dblPermeateFlow < 80)
            {
                intArrCnt1 = 2;
                intVesselQty = 6;
            }
            else if (dblPermeateFlow < 82)
            {
                intArrCnt1 = 2;
                intVesselQty = 7;
            }
            else
            {
                intArrCnt1 = 3;
                intVesselQty = 6;
            }

            // The array count is written to both PASS1 and P1_GPM of row 9, then read back from
            // PASS1 to bound the loop, so the loop always matches the stored count.
            Config.dtPass.Rows[9]["PASS1"] = intArrCnt1;  // Array Qty
            Config.dtPass.Rows[9]["P1_GPM"] = intArrCnt1;

            intPassNo = int.Parse(Util.GetDtValue(Config.dtPass, 9, "PASS1"));
            // Vessel quantities go into row 2 of dtArray1 for columns 1 to the array count; column
            // 0 is left alone.
            for (int j = 0; j < intPassNo; j++) Config.dtArray1.Rows[2][j + 1] = intVesselQty;

            // The band edges are MChangeUnit flow conversions of 0 and 10, so they depend on
            // cboFlowIndex. With index 0 they are 0 and about 44.03.
            dblMinFlux1 = MChangeUnit(0, 0, false);
            dblMaxFlux1 = MChangeUnit(0, 10, false);

            strModelType = "column03";

            // The flush flow is converted with the same flow factor and subtracted only when the
            // raw value is nonzero and the difference stays positive. For example, 50 minus a
            // converted 8 gives 42, but 5 minus 8 keeps 5.
            dblFlushFlow = MChangeUnit(0, dblExc_FlushFlow, false);
            if (dblExc_FlushFlow != 0)
            {
                dblTemp = dblPermeateFlow1 - dblFlushFlow;
                if (dblTemp > 0) dblPermeateFlow1 = dblTemp;
            }
            #region Check_FlushWater
            // A flow strictly between the edges uses the gintwater04MRow model column, and a flow
            // at or above the upper edge uses gintwaterDFMRow. A flow at or below the lower edge
            // skips GMakeArrayValue, leaving rows 0 and 1 of dtArray1 as they were. The single &
            // evaluates both sides, but neither side has side effects.
            if ((dblPermeateFlow1 > dblMinFlux1) & (dblPermeateFlow1 < dblMaxFlux1))
            {
                GMakeArrayValue(1, intArrCnt1, intVesselQty, strModelType, dblPermeateFlow1, Funcdef.gintwater04MRow);
            }
            else if (dblPermeateFlow1 >= dblMaxFlux1)
            {
                GMakeArrayValue(1, intArrCnt1, intVesselQty, strModelType, dblPermeateFlow1, Funcdef.gintwaterDFMRow);
            }
            #endregion Check_FlushWater
            // GMakeArray runs in every case, so the row-0 models it reads may have been set by
            // GMakeArrayValue just above or left over from earlier.
            GMakeArray(Config.dtArray1, 1, intArrCnt1, true);

            // Pass 2 reuses intVesselQty from the pass-1 band, because its own bands set only the
            // array count.
            if (Config.iPassQty == 2)
            {
                #region Pass 2
                dblPermeateFlow1 = Util.String2Double(Util.GetDtValue(Config.dtPass, 0, "P2_GPM"));
                dblPermeateFlow = Util.String2Double(Util.GetDtValue(Config.dtPass, 1, "P2_GPM"));
                // Pass 2 bands: below 60 gives one array, below 80 gives two, and anything else
                // gives three.
                if (dblPermeateFlow < 60) intArrCnt1 = 1;
                else if (dblPermeateFlow < 80) intArrCnt1 = 2;
                else intArrCnt1 = 3; // 나머지는 3Array (if Ara dblPermeateFlow >=80)

                Config.dtPass.Rows[9]["PASS2"] = intArrCnt1;  // Array Qty
                Config.dtPass.Rows[9]["P2_GPM"] = intArrCnt1;

                intPassNo = int.Parse(Util.GetDtValue(Config.dtPass, 9, "PASS2"));
                for (int j = 0; j < intPassNo; j++) Config.dtArray2.Rows[2][j + 1] = intVesselQty;

                intPassNo = int.Parse(Util.GetDtValue(Config.dtPass, 9, "PASS2"));
                for (int j = 0; j < intPassNo; j++) Config.dtArray2.Rows[2][j + 1] = intVesselQty;

                // The pass-2 model column text is built by joining gintWaterCntCol and the
                // dtWaterType row count as strings; for example, 3 and 12 give "312".
                strModelType = Funcdef.gintWaterCntCol.ToString() + Config.dsData.Tables["dtWaterType"].Rows.Count.ToString();

                // Pass 2 recalculates row-1 values only when its row-0 flow exceeds 40. That raw
                // P2_GPM value is compared directly, without unit conversion.
                if (dblPermeateFlow1 > 40)
                    GMakeArrayValue(2, intArrCnt1, intVesselQty, strModelType, dblPermeateFlow1, Funcdef.gintwaterDFMRow);
                GMakeArray(Config.dtArray2, 2, intArrCnt1, true);
                #endregion
            }
        }


        /// <summary>
        /// TDS, ECond
        /// </summary>
        public static double[] GTDSSetValue(int aintIdx, bool ablnObj, DataTable aDs, double adpH)
        {
            // Only slot 0 of the two-slot result is ever filled, and only in per-case mode. Config
            // mode returns zeros and reports through Config and the two controls instead.
            double[] arrReturn = new double[2];
            double dConValue = 0, dIonTot = 0, dIonTotSub = 0, dEcond = 0, dConValueSub = 0, dTDSFactor = 0;
            double dTDSCa = 0, dTDSCaB = 0;

            // Sums rows 0 to 19 except 15 and 17. In per-case mode the column is aintIdx of aDs;
            // otherwise it is column 1 of dtIonsP.
            for (int j = 0; j <= 20; j++)
            {
                if (j == 20 || j == 15 || j == 17) continue;
                if (ablnObj == true) dConValue = Util.String2Double(Util.GetDtValue(aDs, j, aintIdx));
                else dConValue = Util.String2Double(Util.GetDtValue(Config.dtIonsP, j, 1));
                dIonTot = dIonTot + dConValue;
            }

            // A pH of exactly 0 means no pH term is added. Any other pH adds 10^-(14−pH)·17·1000
            // plus 10^-pH·1000; for example, pH 7 adds 0.0017 + 0.0001 = 0.0018.
            if (adpH == 0) { }
            else dIonTot = dIonTot + (Math.Pow(10, -(14 - adpH)) * 17 * 1000) + ((Math.Pow(10, -adpH)) * 1000);

            if (ablnObj == true) arrReturn[0] = dIonTot;
            else
            {
                // Config.dTDS and numTDS change only when the sum rounds to a nonzero value. A
                // zero sum leaves the previous TDS in place while conductivity below is still
                // recalculated.
                if (Math.Round(dIonTot, 2) != 0)
                {
                    Config.dTDS = Math.Round(dIonTot, 2);
                    numTDS.Value = Convert.ToDecimal(Config.dTDS);
                }

                // The threshold 4090 picks one of two coefficient sets, and the same threshold
                // picks the scaling inside the formula below.
                if (dIonTot >= 4090)
                {
                    dTDSFactor = 8.02; dTDSCa = -50.645805; dTDSCaB = 112.48395;
                }
                else
                {
                    dTDSFactor = 7.7; dTDSCa = -90.475562; dTDSCaB = 188.884422;
                }

                // Conductivity uses the sum minus the dtIonsP column-1 values of rows 14 and 16,
                // even though those rows stay in the TDS itself.
                if (dIonTot > 0)
                {
                    dIonTotSub = dIonTot;
                    //HCO3- High Range TDS 관련으로 수정
                    dConValueSub = Util.String2Double(Util.GetDtValue(Config.dtIonsP, 14, 1));
                    dIonTotSub = dIonTotSub - dConValueSub;

                    dConValueSub = Util.String2Double(Util.GetDtValue(Config.dtIonsP, 16, 1));
                    dIonTotSub = dIonTotSub - dConValueSub;

                    // Form: exp(√(B·ln(X / (F·10^-k))) + C), where X is the reduced sum times 10^6
                    // with k = 5 at or above the threshold, or times 10^10 with k = 10 below it.
                    // Whenever B·ln(...) is negative or the reduced sum is not positive, the
                    // result is NaN, and Convert.ToDecimal then throws.
                    if (dIonTot >= 4090) dEcond = Math.Exp(Math.Sqrt(dTDSCaB * Math.Log((dIonTotSub * Math.Pow(10, 6)) / (dTDSFactor * (1 / Math.Pow(10, 5))))) + dTDSCa);
                    else dEcond = Math.Exp(Math.Sqrt(dTDSCaB * Math.Log((dIonTotSub * Math.Pow(10, 10)) / (dTDSFactor * (1 / Math.Pow(10, 10))))) + dTDSCa);
                }
                else
                {
                    dEcond = 0;
                }

                Config.dEcond = Math.Round(dEcond, 2);
                numEcond.Value = Convert.ToDecimal(Config.dEcond);

            }

            // Config mode always records the unrounded sum in dtScale row 4, then runs GTDSCheck,
            // which reads the Config.dTDS set above.
            if (ablnObj == false) Config.dtScale.Rows[4][1] = dIonTot;
            if (ablnObj == false) GTDSCheck();

            return arrReturn;
        }

        public static double[] Prod_GTDSSetValue(int aintIdx, bool ablnObj, string[,] aDs, double adpH)
        {
            double[] arrReturn = new double[2];
            double dConValue = 0, dIonTot = 0, dIonTotSub = 0, dEcond = 0, dConValueSub = 0, dTDSFactor = 0;
            double dTDSCa = 0, dTDSCaB = 0;

            for (int j = 0; j <= 20; j++)
            {
                if (j == 20 || j == 15 || j == 17) continue;
                if (ablnObj == true) dConValue = Convert.ToDouble(aDs[j, aintIdx]);
                else dConValue = Util.String2Double(Util.GetDtValue(Config.dtIonsP, j, 1));
                dIonTot = dIonTot + dConValue;
            }

            if (adpH == 0) { }
            else dIonTot = dIonTot + (Math.Pow(10, -(14 - adpH)) * 17 * 1000) + ((Math.Pow(10, -adpH)) * 1000);

            if (ablnObj == true) arrReturn[0] = dIonTot;
            else
            {
                if (Math.Round(dIonTot, 2) != 0)
                {
                    Config.dTDS = Math.Round(dIonTot, 2);
                    numTDS.Value = Convert.ToDecimal(Config.dTDS);
                }

                if (dIonTot >= 4090)
                {
                    dTDSFactor = 8.02; dTDSCa = -50.645805; dTDSCaB = 112.48395;
                }
                else
                {
                    dTDSFactor = 7.7; dTDSCa = -90.475562; dTDSCaB = 188.884422;
                }

                if (dIonTot > 0)
                {
                    dIonTotSub = dIonTot;
                    //HCO3- High Range TDS 관련으로 수정
                    dConValueSub = Convert.ToDouble(Config.gArrIonsP[14, 1]);
                    dIonTotSub = dIonTotSub - dConValueSub;

                    dConValueSub = Convert.ToDouble(Config.gArrIonsP[16, 1]);
                    dIonTotSub = dIonTotSub - dConValueSub;

                    if (dIonTot >= 4090) dEcond = Math.Exp(Math.Sqrt(dTDSCaB * Math.Log((dIonTotSub * Math.Pow(10, 6)) / (dTDSFactor * (1 / Math.Pow(10, 5))))) + dTDSCa);
                    else dEcond = Math.Exp(Math.Sqrt(dTDSCaB * Math.Log((dIonTotSub * Math.Pow(10, 10)) / (dTDSFactor * (1 / Math.Pow(10, 10))))) + dTDSCa);
                }
                else
                {
                    dEcond = 0;
                }

                Config.dEcond = Math.Round(dEcond, 2);
                numEcond.Value = Convert.ToDecimal(Config.dEcond);

            }

            if (ablnObj == false) Config.dtScale.Rows[4][1] = dIonTot;
            if (ablnObj == false) GTDSCheck();

            return arrReturn;
        }

        /// <summary>
        /// TDS, Feed RO spec을 비교하여 Auto로 Element를 선정한다.
        /// </summary>
        public static void GTDSCheck()
        {
            double dblTDS = 0;
            double dblFeedFlow = 0;
            double dblFluxLimitMax = 0;
            double dblFluxLimitMin = 0;

            int intFeedCbo = 0;

            dblTDS = Config.dTDS;

            // Does nothing unless bchkAutoArrayDesign is set. cboFeedIndex must then be a valid
            // row of dtWaterType.
            if (Config.bchkAutoArrayDesign == true)
            {
                // The flow window is the same pair of MChangeUnit results that GAutoDesign uses,
                // so both methods agree on which flows fall inside it.
                dblFeedFlow = Util.String2Double(Util.GetDtValue(Config.dtPass, 0, "P1_GPM"));
                dblFluxLimitMin = MChangeUnit(0, 0, false); // Min DesignFlux 값을 GFD 또는 LMH 값으로 계산함. Feed 수량을 가상으로 계산하기 위한 값. 
                dblFluxLimitMax = MChangeUnit(0, 10, false);    // Max DesignFlux 값을 GFD 또는 LMH 값으로 계산함. Feed 수량을 가상으로 계산하기 위한 값. 
                intFeedCbo = Config.cboFeedIndex;    // Feed Water 종류를 나타내는 Index

                // Inside the window the pass-1 model comes from dtWaterType column08 of the
                // selected feed row; at or above the upper edge, and at or below the lower edge,
                // it comes from column05. Rows 3 and 4 of PASS1 are filled from column06 and
                // column07 in all three branches.
                if (dblFeedFlow > dblFluxLimitMin && dblFeedFlow < dblFluxLimitMax)
                {
                    Config.dtArray1.Rows[0]["ARRAY1"] = Util.GetDtValue(Config.dsData.Tables["dtWaterType"], intFeedCbo, "column08");
                    Config.dtPass.Rows[3]["PASS1"] = Util.GetDtValue(Config.dsData.Tables["dtWaterType"], intFeedCbo, "column06");  // 원수 Orifice Control Valve %
                    Config.dtPass.Rows[4]["PASS1"] = Util.GetDtValue(Config.dsData.Tables["dtWaterType"], intFeedCbo, "column07");  // 원수 Feed Flow Meter %
                }
                else if (dblFeedFlow >= dblFluxLimitMax)
                {
                    Config.dtArray1.Rows[0]["ARRAY1"] = Util.GetDtValue(Config.dsData.Tables["dtWaterType"], intFeedCbo, "column05");
                    Config.dtPass.Rows[3]["PASS1"] = Util.GetDtValue(Config.dsData.Tables["dtWaterType"], intFeedCbo, "column06");  // 원수 Orifice Control Valve %
                    Config.dtPass.Rows[4]["PASS1"] = Util.GetDtValue(Config.dsData.Tables["dtWaterType"], intFeedCbo, "column07");  // 원수 Feed Flow Meter %
                }
                else
                {
                    Config.dtArray1.Rows[0]["ARRAY1"] = Util.GetDtValue(Config.dsData.Tables["dtWaterType"], intFeedCbo, "column05");
                    Config.dtPass.Rows[3]["PASS1"] = Util.GetDtValue(Config.dsData.Tables["dtWaterType"], intFeedCbo, "column06");  // 원수 Orifice Control Valve %
                    Config.dtPass.Rows[4]["PASS1"] = Util.GetDtValue(Config.dsData.Tables["dtWaterType"], intFeedCbo, "column07");  // 원수 Feed Flow Meter %
                }
            }
        }

        public static void GTotFeedSetValue(object pTDS, object pEcond, object pExtraIon, object pTotAnion, object pTotCation, DataTable dtable)
        {
            // Only index 18 matches in the loop, so the effect is to copy row 18's MG value into
            // dtScale row 5 RAWFEED once. Everything else is done by GTotFeedAllSetValue.
            double dG = 0;

            for (int j = 0; j <= 20; j++)
            {
                if (j == 18)
                {
                    dG = Util.String2Double(Util.GetDtValue(Config.dtIonsP, j, "MG"));
                    Config.dtScale.Rows[5]["RAWFEED"] = dG;
                }
            }

            GTotFeedAllSetValue(pTDS, pEcond, pExtraIon, pTotAnion, pTotCation, dtable);
        }


        /// <summary>
        /// Sums the MG values of rows 3, 4, 6 and 7 of dtable, each converted with GConvertIon unit
        /// 2 (times dtIonInfo column 3, rounded to two places before adding), and stores the total
        /// in row 22 MG. dtable must have at least 23 rows.
        /// </summary>
        public static void GTotHardnessSetValue(DataTable dtable)
        {
            double dG = 0;
            double dTotalHardness = 0;

            for (int j = 0; j <= 20; j++)
            {
                if (j == 3 || j == 4 || j == 6 || j == 7)
                {
                    dG = Util.String2Double(Util.GetDtValue(dtable, j, "MG"));
                    double convertedValue = GConvertIon(dG, 2, j);
                    dTotalHardness += convertedValue;
                }
            }
            dtable.Rows[22]["MG"] = dTotalHardness;
        }
        /// <summary>
        /// Calculate Anion, Cation, ExtraIon, of Feed and TDS and conductivity
        /// </summary>
        public static void GTotFeedAllSetValue(object pTDS, object pEcond, object pExtraIon, object pTotAnion, object pTotCation, DataTable dtable)
        {
            #region Variables
            int j = 0;
            double dTotalAnion = 0, dMG = 0;

            double dblTemp_TDS = 0;
            double dblCNT = 0;
            double dMGValue = 0;
            double dValue = 0;
            double dMGCharge = 0;
            double dKh3Factor = 0;
            double dKh3Ca = 0, dKh3B = 0;
            #endregion

            // TDS Calc 체크되지 않았을 경우 TDS 값 계산
            if (Config.bchkIonAnalysis == false)
            {
                #region TDS만 계산
                // Without ion analysis, the TDS already in Config.dTDS is taken as given, and only
                // conductivity is derived from it. The two-band formula is the same one
                // GTDSSetValue uses, but without subtracting rows 14 and 16.
                dTotalAnion = 0;
                dblTemp_TDS = Config.dTDS;
                dTotalAnion += dblTemp_TDS;

                if (dblTemp_TDS >= 4090)
                {
                    dKh3Factor = 8.02; dKh3Ca = -50.645805; dKh3B = 112.48395;
                }
                else
                {
                    dKh3Factor = 7.7; dKh3Ca = -90.475562; dKh3B = 188.884422;
                }

                if (dblTemp_TDS > 0)
                {
                    if (dblTemp_TDS >= 4090) dblCNT = Math.Exp(Math.Sqrt(dKh3B * Math.Log((dblTemp_TDS * Math.Pow(10, 6)) / (dKh3Factor * (1 / Math.Pow(10, 5))))) + dKh3Ca);
                    else dblCNT = Math.Exp(Math.Sqrt(dKh3B * Math.Log((dblTemp_TDS * Math.Pow(10, 10)) / (dKh3Factor * (1 / Math.Pow(10, 10))))) + dKh3Ca);
                }
                else
                {
                    dblCNT = 0;
                }

                // On this path only the conductivity value and pEcond change; the cation, anion
                // and extra-ion totals are not recalculated.
                Config.dEcond = Math.Round(dblCNT, 2);
                NumericUpDownWitoutButtons txtEcond = pEcond as NumericUpDownWitoutButtons;

                if (txtEcond != null)
                {
                    txtEcond.Value = Convert.ToDecimal(Config.dEcond);
                }

                #endregion
            }
            else
            {
                #region Calc TDS, Cation, Anion, ExtraIon
                // For rows 0 to 20 of dtable, column 1 is written back as a parsed number, and
                // columns 2 and 3 become column 1 times dtIonInfo columns 3 and 4. For example, 10
                // with factors 2.5 and 0.05 gives 25 and 0.5.
                for (j = 0; j <= 20; j++)
                {
                    dMGValue = Util.String2Double(Util.GetDtValue(Config.dsData.Tables["dtIonInfo"], j, 3));
                    dMGCharge = Util.String2Double(Util.GetDtValue(Config.dsData.Tables["dtIonInfo"], j, 4));

                    dValue = Util.String2Double(Util.GetDtValue(dtable, j, 1));
                    dtable.Rows[j][1] = dValue;
                    dMG = dValue * dMGValue;
                    dtable.Rows[j][2] = dMG;
                    dMG = dValue * dMGCharge;
                    dtable.Rows[j][3] = dMG;
                }


                // GTDSSetValue runs in Config mode, so it reads dtIonsP column 1 rather than
                // dtable. The two hold the same data only when the caller passes Config.dtIonsP.
                GTDSSetValue(0, false, null, Config.dFeedpH);

                // HCO3- High Range TDS 관련으로 수정
                if (Util.GetDtValue(dtable, 18, 1) == "0")
                {
                    // Row 18 is raised to 0.01 only when its text is exactly "0". This happens
                    // after the TDS was computed with the zero and before
                    // GCalcIon.GCO2nCO3SetValue runs.
                    dtable.Rows[18][1] = 0.01;
                }
                GCalcIon.GCO2nCO3SetValue(0, dtable);

                // In Config mode GTotAKSetValue stores its result in dtIonsP row 21, which
                // GTotIonCASetValue does not read because it sums rows 0 to 13, 18 and 19.
                GTotAKSetValue(0, false, null, 0);

                GTotIonCASetValue(pExtraIon, pTotAnion, pTotCation);
                #endregion
            }
        }

        /// <summary>
        /// Fills spec rows of pDt for array columns 1 to pIntArrCnt from the matching
        /// dtElementProperty row, and writes defaults into input rows 1, 3, 4 and 21 when their
        /// text doesn't parse as a number.
        /// </summary>
        public static void GMakeArray(DataTable pDt, int pIntPass, int pIntArrCnt, bool blnNew)
        {
            #region Variables
            int j = 0;
            int i = 0;
            string strValue = "";
            string strModelName = "";
            double dblVesselL1 = 0;
            string strDRC_PF_PV = "";
            string strPVName = "";
            int iMW = 0;
            int intArrayCnt = pIntArrCnt;
            string strPF = "";

            double dblValue = 0;
            #endregion

            // The ARRAY1 model in row 0 and the ARRAY1 value in row 2 are captured here as
            // defaults for the same-model and same-length options.
            strModelName = Util.GetDtValue(pDt, 0, "ARRAY1");
            dblVesselL1 = Util.String2Double(Util.GetDtValue(pDt, 2, "ARRAY1"));

            if (pIntPass == 1) strPF = "P1_GPM";
            else if (pIntPass == 2) strPF = "P2_GPM";
            #region Model Name
            // If the model isn't found, iMW stays 0 and the first dtElementProperty row supplies
            // the specs.
            for (j = 0; j < Config.dsData.Tables["dtElementProperty"].Rows.Count; j++)
            {
                strDRC_PF_PV = Util.GetDtValue(Config.dsData.Tables["dtElementProperty"], j, 0);

                if (strModelName == strDRC_PF_PV)
                {
                    iMW = j;
                    break;
                }
            }

            for (i = 1; i <= intArrayCnt; i++)
            {
                // With bchkSameElementtype set, each array copies the ARRAY1 model. Otherwise each
                // array keeps its own row-0 model, an empty cell gets a fixed fallback name, and
                // the lookup is repeated for that array.
                if (Config.bchkSameElementtype == true)
                {
                    pDt.Rows[0][i] = strModelName;
                }
                else
                {
                    strValue = Util.GetDtValue(pDt, 0, i);

                    if (string.IsNullOrEmpty(strValue) == false)
                    {
                        strModelName = strValue;
                    }
                    else
                    {
                        strModelName = "RE8040-BE";
                    }

                    // An unmatched name leaves iMW at the previous array's match, or at 0, so the
                    // specs are copied from that row.
                    for (j = 0; j < Config.dsData.Tables["dtElementProperty"].Rows.Count; j++)
                    {
                        strDRC_PF_PV = Convert.ToString(Config.dsData.Tables["dtElementProperty"].Rows[j][0]);

                        if (strModelName == strDRC_PF_PV)
                        {
                            iMW = j;
                            break;
                        }
                    }

                    pDt.Rows[0][i] = strModelName;
                }

                // Row 5 stores the index of the matched dtElementProperty row.
                pDt.Rows[5][i] = iMW;  // Bigcount

                #region Model별 Spec
                // dtElementProperty columns map to pDt rows as follows: 2→6, 8→7, 9→8, 10→9,
                // 11→10, 22→11, 18→12, 24→14, 19→15, 80→20. Row 13 depends on temperature below.
                strPVName = Config.dsData.Tables["dtElementProperty"].Rows[iMW][2].ToString();
                pDt.Rows[6][i] = strPVName;

                strPVName = Config.dsData.Tables["dtElementProperty"].Rows[iMW][8].ToString();
                pDt.Rows[7][i] = strPVName;

                strPVName = Config.dsData.Tables["dtElementProperty"].Rows[iMW][9].ToString();
                pDt.Rows[8][i] = strPVName;

                strPVName = Config.dsData.Tables["dtElementProperty"].Rows[iMW][10].ToString();
                pDt.Rows[9][i] = strPVName;

                strPVName = Config.dsData.Tables["dtElementProperty"].Rows[iMW][11].ToString();
                pDt.Rows[10][i] = strPVName;

                strPVName = Config.dsData.Tables["dtElementProperty"].Rows[iMW][22].ToString();
                pDt.Rows[11][i] = strPVName;

                strPVName = Config.dsData.Tables["dtElementProperty"].Rows[iMW][18].ToString();
                pDt.Rows[12][i] = strPVName;

                strPVName = Config.dsData.Tables["dtElementProperty"].Rows[iMW][24].ToString();
                pDt.Rows[14][i] = strPVName;

                strPVName = Config.dsData.Tables["dtElementProperty"].Rows[iMW][19].ToString();
                pDt.Rows[15][i] = strPVName;

                strPVName = Config.dsData.Tables["dtElementProperty"].Rows[iMW][80].ToString();
                pDt.Rows[20][i] = strPVName;

                // The integer cast makes any user temperature strictly between −1 and 1 count as
                // zero, so 0.5 is replaced by 25 in Config itself, which every later caller sees.
                // Below 25, row 13 takes column 20; from 25 up, it takes column 21.
                if ((int)Config.dTempUserData == 0) Config.dTempUserData = 25;
                if (Config.dTempUserData < 25) strPVName = Config.dsData.Tables["dtElementProperty"].Rows[iMW][20].ToString();
                else strPVName = Config.dsData.Tables["dtElementProperty"].Rows[iMW][21].ToString();

                pDt.Rows[13][i] = strPVName;
                #endregion

                #region Check Preparametor
                // Row 1 must parse as a number or it is reset to 1. Rows 3 and 4 are reset to 0
                // together with their partner rows 16 and 17.
                strValue = pDt.Rows[1][i].ToString();
                double res = 0;
                bool result = Double.TryParse(strValue, out res);
                if ((result == true) && (string.IsNullOrEmpty(strValue) == false)) { }
                else pDt.Rows[1][i] = 1;

                strValue = pDt.Rows[3][i].ToString();
                result = Double.TryParse(strValue, out res);
                if ((result == true) && (string.IsNullOrEmpty(strValue) == false)) { }
                else
                {
                    pDt.Rows[3][i] = 0; pDt.Rows[16][i] = 0;
                }

                strValue = pDt.Rows[4][i].ToString();
                result = Double.TryParse(strValue, out res);
                if ((result == true) && (string.IsNullOrEmpty(strValue) == false)) { }
                else
                {
                    pDt.Rows[4][i] = 0; pDt.Rows[17][i] = 0;
                }

                // With bchkSameVessellength set, row 2 of every array takes the ARRAY1 row-2 value
                // captured before the loop.
                if (Config.bchkSameVessellength == true) pDt.Rows[2][i] = dblVesselL1;
                #endregion

                #region Vessel 1 FlushFlow
                // When row 21 doesn't parse, row 22 is set to 5 and row 21 becomes the reverse
                // pressure conversion of 5, which is (5 · factor) / 14.22335; with pressure index
                // 0 that is about 0.3515.
                strValue = pDt.Rows[21][i].ToString();
                result = Double.TryParse(strValue, out res);
                if ((result == true) && (string.IsNullOrEmpty(strValue) == false)) { }
                else
                {
                    pDt.Rows[21][i] = 0; pDt.Rows[22][i] = 5;

                    strValue = Util.GetDtValue(pDt, 22, i);
                    dblValue = MChangeUnit(1, Convert.ToDouble(strValue), true);
                    pDt.Rows[21][i] = dblValue;
                }
                #endregion
            }
            #endregion Model Name
        }

        /// <summary>
        /// Does the same spec copying as GMakeArray for columns 1 to 9 of dtHybrid1 and dtHybrid2.
        /// Empty model cells are skipped, and both tables are processed regardless of iPassQty.
        /// </summary>
        public static void GMakeHybrid()
        {
            #region Variables
            int i = 0, j = 0;
            string strValue = "";
            string strDRC_PF_PV = "";
            string strPVName = "";
            int iMW = 0;
            #endregion

            int iPos = 0;
            int i1 = 9;
            int i2 = 1;
            // i2 selects the pair: 1 for dtHybrid1 with dtArray1, and 2 for dtHybrid2 with
            // dtArray2.
            for (i1 = 9, i2 = 1; i2 <= 2; i2++)
            {
                for (i = 1; i < 10; i++)
                {
                    if (i2 == 1) strValue = Util.GetDtValue(Config.dtHybrid1, 0, i);
                    else if (i2 == 2) strValue = Util.GetDtValue(Config.dtHybrid2, 0, i);

                    if (string.IsNullOrEmpty(strValue) == true) continue;
                    #region Model별 Spec
                    // iMW is not reset per column, so an unmatched model reuses the previous
                    // match, or row 0.
                    for (j = 0; j < Config.dsData.Tables["dtElementProperty"].Rows.Count; j++)
                    {
                        strDRC_PF_PV = Util.GetDtValue(Config.dsData.Tables["dtElementProperty"], j, 0);

                        if (strValue == strDRC_PF_PV)
                        {
                            iMW = j;
                            break;
                        }
                    }


                    if (i2 == 1) Config.dtHybrid1.Rows[5][i] = iMW;  // Bigcount
                    else if (i2 == 2) Config.dtHybrid2.Rows[5][i] = iMW;  // Bigcount

                    strPVName = Util.GetDtValue(Config.dsData.Tables["dtElementProperty"], iMW, 2);
                    if (i2 == 1) Config.dtHybrid1.Rows[6][i] = strPVName;
                    else if (i2 == 2) Config.dtHybrid2.Rows[6][i] = strPVName;

                    strPVName = Util.GetDtValue(Config.dsData.Tables["dtElementProperty"], iMW, 8);
                    if (i2 == 1) Config.dtHybrid1.Rows[7][i] = strPVName;
                    else if (i2 == 2) Config.dtHybrid2.Rows[7][i] = strPVName;

                    strPVName = Util.GetDtValue(Config.dsData.Tables["dtElementProperty"], iMW, 9);
                    if (i2 == 1) Config.dtHybrid1.Rows[8][i] = strPVName;
                    else if (i2 == 2) Config.dtHybrid2.Rows[8][i] = strPVName;

                    strPVName = Util.GetDtValue(Config.dsData.Tables["dtElementProperty"], iMW, 10);
                    if (i2 == 1) Config.dtHybrid1.Rows[9][i] = strPVName;
                    else if (i2 == 2) Config.dtHybrid2.Rows[9][i] = strPVName;

                    strPVName = Util.GetDtValue(Config.dsData.Tables["dtElementProperty"], iMW, 11);
                    if (i2 == 1) Config.dtHybrid1.Rows[10][i] = strPVName;
                    else if (i2 == 2) Config.dtHybrid2.Rows[10][i] = strPVName;

                    strPVName = Util.GetDtValue(Config.dsData.Tables["dtElementProperty"], iMW, 22);
                    if (i2 == 1) Config.dtHybrid1.Rows[11][i] = strPVName;
                    else if (i2 == 2) Config.dtHybrid2.Rows[11][i] = strPVName;

                    strPVName = Util.GetDtValue(Config.dsData.Tables["dtElementProperty"], iMW, 18);
                    if (i2 == 1) Config.dtHybrid1.Rows[12][i] = strPVName;
                    else if (i2 == 2) Config.dtHybrid2.Rows[12][i] = strPVName;

                    strPVName = Util.GetDtValue(Config.dsData.Tables["dtElementProperty"], iMW, 24);
                    if (i2 == 1) Config.dtHybrid1.Rows[14][i] = strPVName;
                    else if (i2 == 2) Config.dtHybrid2.Rows[14][i] = strPVName;

                    strPVName = Util.GetDtValue(Config.dsData.Tables["dtElementProperty"], iMW, 19);
                    if (i2 == 1) Config.dtHybrid1.Rows[15][i] = strPVName;
                    else if (i2 == 2) Config.dtHybrid2.Rows[15][i] = strPVName;

                    strPVName = Util.GetDtValue(Config.dsData.Tables["dtElementProperty"], iMW, 80);
                    if (i2 == 1) Config.dtHybrid1.Rows[20][i] = strPVName;
                    else if (i2 == 2) Config.dtHybrid2.Rows[20][i] = strPVName;


                    // Here dSystemTempUserData is tested exactly against 0, unlike GMakeArray's
                    // integer cast of dTempUserData. A zero is also replaced by 25 in Config.
                    if (Config.dSystemTempUserData == 0) Config.dSystemTempUserData = 25;
                    if (Config.dSystemTempUserData < 25) strPVName = Util.GetDtValue(Config.dsData.Tables["dtElementProperty"], iMW, 20);
                    else strPVName = Util.GetDtValue(Config.dsData.Tables["dtElementProperty"], iMW, 21);

                    if (i2 == 1) Config.dtHybrid1.Rows[13][i] = strPVName;
                    else if (i2 == 2) Config.dtHybrid2.Rows[13][i] = strPVName;
                    #endregion Model별 Spec

                    #region Check Preparametor
                    // Row 2 is checked with int.TryParse, so decimal text such as 2.5 counts as
                    // invalid and becomes 1. Rows 3 and 4 likewise reset to 0 together with rows
                    // 16 and 17.
                    if (i2 == 1) strValue = Util.GetDtValue(Config.dtHybrid1, 2, i);
                    else if (i2 == 2) strValue = Util.GetDtValue(Config.dtHybrid2, 2, i);

                    iPos = 0;
                    if (int.TryParse(strValue, out iPos) == false)
                    {
                        if (i2 == 1) Config.dtHybrid1.Rows[2][i] = 1;
                        else if (i2 == 2) Config.dtHybrid2.Rows[2][i] = 1;
                    }

                    if (i2 == 1) strValue = Util.GetDtValue(Config.dtHybrid1, 3, i);
                    else if (i2 == 2) strValue = Util.GetDtValue(Config.dtHybrid2, 3, i);

                    iPos = 0;
                    if (int.TryParse(strValue, out iPos) == false)
                    {
                        if (i2 == 1)
                        {
                            Config.dtHybrid1.Rows[3][i] = 0; Config.dtHybrid1.Rows[16][i] = 0;
                        }
                        else if (i2 == 2)
                        {
                            Config.dtHybrid2.Rows[3][i] = 0; Config.dtHybrid2.Rows[16][i] = 0;
                        }
                    }

                    if (i2 == 1) strValue = Util.GetDtValue(Config.dtHybrid1, 4, i);
                    else if (i2 == 2) strValue = Util.GetDtValue(Config.dtHybrid2, 4, i);

                    iPos = 0;
                    if (int.TryParse(strValue, out iPos) == false)
                    {
                        if (i2 == 1)
                        {
                            Config.dtHybrid1.Rows[4][i] = 0; Config.dtHybrid1.Rows[17][i] = 0;
                        }
                        else if (i2 == 2)
                        {
                            Config.dtHybrid2.Rows[4][i] = 0; Config.dtHybrid2.Rows[17][i] = 0;
                        }
                    }
                    #endregion
                    #region Vessel 1행 선정
                    // Row 2 is then overwritten whatever the check found. Columns 1 to 3 take row
                    // 1 column 1 of the pass's array table, 4 to 6 take column 2, and 7 to 9 take
                    // column 3, so each group of three hybrid columns follows one array.
                    switch (i)
                    {
                        case 1:
                        case 2:
                        case 3:
                            if (i2 == 1) Config.dtHybrid1.Rows[2][i] = Util.GetDtValue(Config.dtArray1, 1, 1);
                            else if (i2 == 2) Config.dtHybrid2.Rows[2][i] = Util.GetDtValue(Config.dtArray2, 1, 1);
                            break;
                        case 4:
                        case 5:
                        case 6:
                            if (i2 == 1) Config.dtHybrid1.Rows[2][i] = Util.GetDtValue(Config.dtArray1, 1, 2);
                            else if (i2 == 2) Config.dtHybrid2.Rows[2][i] = Util.GetDtValue(Config.dtArray2, 1, 2);
                            break;
                        case 7:
                        case 8:
                        case 9:
                            if (i2 == 1) Config.dtHybrid1.Rows[2][i] = Util.GetDtValue(Config.dtArray1, 1, 3);
                            else if (i2 == 2) Config.dtHybrid2.Rows[2][i] = Util.GetDtValue(Config.dtArray2, 1, 3);
                            break;
                    }
                    #endregion
                }
            }
        }
        /// <summary>
        /// Writes the pass's model name into row 0 of every array counted in dtPass row 9. It also
        /// writes a row-1 value per array, derived from the permeate flow, the selected dtWaterType
        /// feed row and the model's EP_SE value.
        /// </summary>
        public static void GMakeArrayValue(int aintPass, int aintArrCnt, int aintEleVCnt, string aintModelCol, double adblPermeate, int aintDFModelRow)
        {
            int i = 0;
            string strColumn = "";
            double dblArea = 0;
            int intCnt = 0;
            double dblWaterflux = 0;
            double dblWaterLoss = 0;

            string intWaterCompCostVal = "";

            double dblWaterFluxShrniage = 0;
            double dblWaterLossShrinkage = 0;
            double dblWaterFluxShrinkage = 0;
            double dblAvrageSystemFluxLess97 = 0;

            // Columns 03 and 04 of the selected feed row are the two divisors below; zero in
            // either makes that term infinite.
            dblWaterflux = Util.String2Double(Config.dsData.Tables["dtWaterType"].Rows[Config.cboFeedIndex]["column03"].ToString());
            dblWaterLoss = Util.String2Double(Config.dsData.Tables["dtWaterType"].Rows[Config.cboFeedIndex]["column04"].ToString());

            // Pass 1 takes the model from the feed row at column index aintDFModelRow, and pass 2
            // uses a fixed model name. Any other pass number leaves the name empty.
            switch (aintPass)
            {
                case 1:
                    intWaterCompCostVal = Config.dsData.Tables["dtWaterType"].Rows[Config.cboFeedIndex][aintDFModelRow].ToString();
                    break;
                case 2:
                    intWaterCompCostVal = "RE8040-BLN";
                    break;
            }

            #region Model Name 기준 Count 계산
            if (aintPass == 1)
            {
                // The array count comes from column 1 (pass 1) or column 2 (pass 2) of dtPass row
                // 9, which GAutoDesign writes before the call.
                for (int j = (int.Parse(Config.dtPass.Rows[9][1].ToString())), k = 1; k <= j; k++)
                {
                    string columns = "Array" + k.ToString();
                    Config.dtArray1.Rows[0][columns] = intWaterCompCostVal;
                }
            }
            else
            {
                for (int j = (int.Parse(Config.dtPass.Rows[9][2].ToString())), k = 1; k <= j; k++)
                {
                    string columns = "Array" + k.ToString();
                    Config.dtArray2.Rows[0][columns] =  intWaterCompCostVal;
                }
            }


            // This lookup has no break, so the last matching row wins. No match leaves intCnt at
            // 0.
            for (i = 0; i < Config.dsData.Tables["dtElementProperty"].Rows.Count; i++)
            {
                strColumn = Util.GetDtValue(Config.dsData.Tables["dtElementProperty"], i, 0);

                if (intWaterCompCostVal == strColumn)
                {
                    intCnt = i;
                }
            }
            // EP_SE of that row is the area divisor.
            dblArea = Util.String2Double(Util.GetDtValue(Config.dsData.Tables["dtElementProperty"], intCnt, "EP_SE"));
            #endregion

            // Each value is permeate · 1440 / feed divisor / area / elements per vessel, and the
            // two values are averaged. For example, permeate 100, divisors 20 and 10, area 400 and
            // 6 elements give 18 and 36, then 3 and 6, averaging 4.5.
            dblWaterFluxShrniage = (adblPermeate * 60 * 24 / dblWaterflux) / dblArea;
            dblWaterLossShrinkage = (adblPermeate * 60 * 24 / dblWaterLoss) / dblArea;

            dblWaterFluxShrinkage = (dblWaterFluxShrniage / aintEleVCnt);
            dblWaterLossShrinkage = (dblWaterLossShrinkage / aintEleVCnt);

            dblAvrageSystemFluxLess97 = (dblWaterFluxShrinkage + dblWaterLossShrinkage) / 2;

            // The average is split across arrays as 1, as 2:1 in thirds, or as 4:2:1 in sevenths,
            // each rounded to a whole number. For example, 21 gives 12, 6 and 3 for three arrays.
            // Any other array count writes nothing.
            if (aintPass == 1)
            {
                switch (aintArrCnt)
                {
                    case 1:
                        Config.dtArray1.Rows[1]["ARRAY1"] = Math.Round(dblAvrageSystemFluxLess97, 0);
                        break;
                    case 2:
                        Config.dtArray1.Rows[1]["ARRAY1"] = Math.Round(dblAvrageSystemFluxLess97 * 2 / 3, 0);
                        Config.dtArray1.Rows[1]["ARRAY2"] = Math.Round(dblAvrageSystemFluxLess97 * 1 / 3, 0);
                        break;
                    case 3:
                        Config.dtArray1.Rows[1]["ARRAY1"] = Math.Round(dblAvrageSystemFluxLess97 * 4 / 7, 0);
                        Config.dtArray1.Rows[1]["ARRAY2"] = Math.Round(dblAvrageSystemFluxLess97 * 2 / 7, 0);
                        Config.dtArray1.Rows[1]["ARRAY3"] = Math.Round(dblAvrageSystemFluxLess97 * 1 / 7, 0);
                        break;
                }
            }
            else
            {
                switch (aintArrCnt)
                {
                    case 1:
                        Config.dtArray2.Rows[1]["ARRAY1"] = Math.Round(dblAvrageSystemFluxLess97, 0);
                        break;
                    case 2:
                        Config.dtArray2.Rows[1]["ARRAY1"] = Math.Round(dblAvrageSystemFluxLess97 * 2 / 3, 0);
                        Config.dtArray2.Rows[1]["ARRAY2"] = Math.Round(dblAvrageSystemFluxLess97 * 1 / 3, 0);
                        break;
                    case 3:
                        Config.dtArray2.Rows[1]["ARRAY1"] = Math.Round(dblAvrageSystemFluxLess97 * 4 / 7, 0);
                        Config.dtArray2.Rows[1]["ARRAY2"] = Math.Round(dblAvrageSystemFluxLess97 * 2 / 7, 0);
                        Config.dtArray2.Rows[1]["ARRAY3"] = Math.Round(dblAvrageSystemFluxLess97 * 1 / 7, 0);
                        break;
                }


            }
        }
        /// <summary>
        /// CleanIn Place GFD, LMH Convert 값을 정상적은 숫값이 입력되었는 지 체크하는 함수
        /// 정수와 소수점이 입력이 한자리 이상 입력되지 않을 경우  error msg
        /// </summary>
        /// <param name="aobjCtrl"></param>
        /// <param name="adblMin"></param>
        /// <param name="adblMax"></param>
        /// <returns></returns>
        public static string[] GValidateCheck(string aobjCtrl, double adblMin, double adblMax)
        {

            // Slot 0 is the text to keep, either the input when valid or adblMin as text. Slot 1
            // is "TRUE" or "FALSE".
            string[] arrReturn = new string[2];
            double dVacel = 0;

            // Double.TryParse uses the current culture, so a decimal separator that differs from
            // the culture's own fails here.
            if (Double.TryParse(aobjCtrl, out dVacel) == true)
            {
                // Both bounds are inclusive. An out-of-range value shows the GMSG002 alert with
                // both bounds and falls back to adblMin.
                if (dVacel > adblMax || dVacel < adblMin)
                {
                    arrReturn[0] = adblMin.ToString();
                    arrReturn[1] = false.ToString().ToUpper(); ;
                    Util.Alert("MESSAGE.GMSG002", adblMin.ToString(), adblMax.ToString());
                }
                else
                {
                    arrReturn[0] = aobjCtrl;
                    arrReturn[1] = true.ToString().ToUpper(); ;
                }
            }
            else
            {
                //정수와 소수점이 입력이 한자리 이상 입력되지 않을 경우  error msg
                arrReturn[0] = adblMin.ToString();
                arrReturn[1] = false.ToString().ToUpper(); ;
                // Unparsable input shows the GMSG001 message in a MessageBox instead of going
                // through Util.Alert.
                MessageBox.Show(Util.GetMessage("MESSAGE.GMSG001"));
            }
            return arrReturn;
        }

        /// <summary>
        /// frmMainRO.ViewGrid
        /// </summary>
        public static void MViewGridSet()
        {
            // The calculation works on the gArr* working arrays; their values are copied into the
            // tables the result window reads (column 0 keeps the table's own labels).
            GResult.MCopyArrays();
        }

        /// <summary>
        /// Recalculates the other two unit columns of dtIonsP row aintRow after column aintCol
        /// changed, using conversion factors from dtIonInfo. Only the form names FRMMAIN and
        /// FRMWATERPROFILE do anything.
        /// </summary>
        public static void GUnitSetValue(int aintCol, int aintRow, string astrFormName)
        {
            double dValue = 0;
            double dfValue = 0;
            double drValue = 0;
            double dValue2 = 0;

            if (astrFormName == "FRMMAIN")
            {
                // Only columns 1, 2 and 3 are read; any other column leaves dValue at 0 and is
                // ignored by the switch below.
                if (aintCol < 5)
                {
                    if (aintCol == 1) dValue = Util.String2Double(Util.GetDtValue(Config.dtIonsP, aintRow, 1));
                    else if (aintCol == 2) dValue = Util.String2Double(Util.GetDtValue(Config.dtIonsP, aintRow, 2));
                    else if (aintCol == 3) dValue = Util.String2Double(Util.GetDtValue(Config.dtIonsP, aintRow, 3));
                }

                // Factors are read only for rows below 21; a higher row keeps them at 0.
                if (aintRow < 21)
                {
                    dfValue = Util.String2Double(Util.GetDtValue(Config.dsData.Tables["dtIonInfo"], aintRow, 3));
                    drValue = Util.String2Double(Util.GetDtValue(Config.dsData.Tables["dtIonInfo"], aintRow, 4));
                }

                switch (aintCol)
                {
                    case 1:
                        switch (aintRow)
                        {
                            // Rows 14 and 16 keep only column 1, and their derived columns are set
                            // to empty text.
                            case 16:
                            case 14:
                                Config.dtIonsP.Rows[aintRow][2] = ""; Config.dtIonsP.Rows[aintRow][3] = "";
                                break;
                            default:
                                // When column 1 changes, columns 2 and 3 become column 1 times the
                                // two factors, rounded to two places. For example, 10 with 2.5 and
                                // 0.05 gives 25 and 0.5.
                                dValue2 = Math.Round((dValue * dfValue), 2); Config.dtIonsP.Rows[aintRow][2] = dValue2;
                                dValue2 = Math.Round((dValue * drValue), 2); Config.dtIonsP.Rows[aintRow][3] = dValue2;
                                break;
                        }
                        break;
                    case 2:
                        // When column 2 changes, column 1 is recovered by division and column 3 is
                        // derived from that rounded column 1, so the rounding carries through: 25
                        // / 2.5 = 10, then 10 × 0.05 = 0.5. A zero factor gives a non-finite
                        // value.
                        dValue2 = Math.Round((dValue / dfValue), 2); Config.dtIonsP.Rows[aintRow][1] = dValue2;
                        dValue2 = Math.Round((dValue2 * drValue), 2); Config.dtIonsP.Rows[aintRow][3] = dValue2;
                        break;
                    case 3:
                        dValue2 = Math.Round((dValue / drValue), 2); Config.dtIonsP.Rows[aintRow][1] = dValue2;
                        dValue2 = Math.Round((dValue2 * dfValue), 2); Config.dtIonsP.Rows[aintRow][2] = dValue2;
                        break;
                }
            }

            else if (astrFormName == "FRMWATERPROFILE")
            {
                if (aintCol < 5)
                {
                    if (aintCol == 1) dValue = Util.String2Double(Util.GetDtValue(Config.dtIonsP, aintRow, 1));
                    else if (aintCol == 2) dValue = Util.String2Double(Util.GetDtValue(Config.dtIonsP, aintRow, 2));
                    else if (aintCol == 3) dValue = Util.String2Double(Util.GetDtValue(Config.dtIonsP, aintRow, 3));
                }

                if (aintRow < 21)
                {
                    // This form uses row 18 of dtIonInfo, columns 2 and 3, for every ion row,
                    // while FRMMAIN uses each row's own columns 3 and 4.
                    dfValue = Util.String2Double(Util.GetDtValue(Config.dsData.Tables["dtIonInfo"], 18, 2));
                    drValue = Util.String2Double(Util.GetDtValue(Config.dsData.Tables["dtIonInfo"], 18, 3));
                }

                switch (aintCol)
                {
                    case 1:
                        switch (aintRow)
                        {
                            case 16:
                            case 14:
                                Config.dtIonsP.Rows[aintRow][2] = ""; Config.dtIonsP.Rows[aintRow][3] = "";
                                break;
                            default:
                                // On this form the column-1 products are stored without rounding.
                                dValue2 = dValue * dfValue; Config.dtIonsP.Rows[aintRow][2] = dValue2;
                                dValue2 = dValue * drValue; Config.dtIonsP.Rows[aintRow][3] = dValue2;
                                break;
                        }
                        break;
                    case 2:
                        dValue2 = Math.Round((dValue / dfValue), 2); Config.dtIonsP.Rows[aintRow][1] = dValue2;
                        dValue2 = Math.Round((dValue2 * drValue), 2); Config.dtIonsP.Rows[aintRow][3] = dValue2;
                        break;
                    case 3:
                        dValue2 = Math.Round((dValue / drValue), 2); Config.dtIonsP.Rows[aintRow][1] = dValue2;
                        dValue2 = Math.Round((dValue2 * dfValue), 2); Config.dtIonsP.Rows[aintRow][2] = dValue2;
                        break;
                }
            }
        }

        /// <summary>
        /// ppm , CaCo3, mg/l -> converting
        /// </summary>
        public static double GConvertIon(double adblVal, int aintUnit, int aintIdx)
        {
            // Unit 1 only rounds, unit 2 multiplies by dtIonInfo column 3 of row aintIdx, and unit
            // 3 multiplies by column 4; any other unit returns 0. Math.Round rounds halves to
            // even, so 0.125 gives 0.12.
            double dValue = 0;
            double dfValue = 0;
            double drValue = 0;
            double dReturn = 0;
            dValue = adblVal;

            switch (aintUnit)
            {
                case 1: //ppm
                    dReturn = Math.Round(dValue, 2); break;
                case 2: //CaCo3
                    dfValue = Util.String2Double(Util.GetDtValue(Config.dsData.Tables["dtIonInfo"], aintIdx, 3));
                    drValue = dfValue;
                    dReturn = Math.Round((dValue * drValue), 2); break;
                case 3: //mg/l표기
                    dfValue = Util.String2Double(Util.GetDtValue(Config.dsData.Tables["dtIonInfo"], aintIdx, 4));
                    drValue = dfValue;
                    dReturn = Math.Round((dValue * drValue), 2); break;
            }

            return dReturn;
        }

        /// <summary>
        /// 리포트에서 ppm, CaCo3, mg/l변환시 사용
        /// </summary>
        public static double GConvertIon_Rpt(double adblVal, int aintUnit, int aintIdx)
        {
            // Uses the same unit mapping as GConvertIon but without rounding, so report values
            // keep full precision; for example, 1.234 with factor 2 stays 2.468.
            double dValue = 0;
            double dfValue = 0;
            double drValue = 0;
            double dReturn = 0;

            dValue = adblVal;
            switch (aintUnit)
            {
                case 1: //ppm
                    dReturn = dValue; break;
                case 2: //CaCo3
                    dfValue = Util.String2Double(Util.GetDtValue(Config.dsData.Tables["dtIonInfo"], aintIdx, 3));
                    drValue = dfValue;
                    dReturn = dValue * drValue; break;
                case 3: //mg/l표기
                    dfValue = Util.String2Double(Util.GetDtValue(Config.dsData.Tables["dtIonInfo"], aintIdx, 4));
                    drValue = dfValue;
                    dReturn = dValue * drValue; break;
            }

            return dReturn;
        }

        /// <summary>
        /// Rebuilds rows 0 to 2 of dtIonRes_0 and dtIonRes_1 from the matching rows of
        /// dtIonResTag_0 and dtIonResTag_1. Here unit 0 copies the value, 1 multiplies by dtIonInfo
        /// column 3 and 2 by column 4, which is one below GConvertIon's numbering; any other unit
        /// writes nothing.
        /// </summary>
        public static void GIonUnitSetValue(int aintUnit)
        {
            int iRow1 = 14;
            int iRow2 = 8;
            #region Variables
            int iRow = 0;
            int iRow0 = 0;
            int iCol = 0;
            int j = 0, i = 0;
            DataTable dt = null;
            DataTable dtValue = null;

            double dblVal = 0;
            double dValue0 = 0;
            double dfValue = 0;
            double drValue = 0;

            #endregion
            for (j = 0; j <= 1; j++)
            {
                // The new tables are replaced at once by the Config tables, so the results are
                // written into Config.dtIonRes_0 and dtIonRes_1 themselves.
                dt = new DataTable();
                dtValue = new DataTable();
                #region Anion or Cation
                // Table 0 holds 13 ion columns (2 to 14) mapped to ion rows 0 to 12, and table 1
                // holds 7, mapped from ion row iRow0 = 13 on (PO4 to CO3).
                if (j == 0) { dt = Config.dtIonResTag_0; dtValue = Config.dtIonRes_0; } //mg/l표시
                else if (j == 1) { dt = Config.dtIonResTag_1; dtValue = Config.dtIonRes_1; }
                #endregion
                // i covers rows 0, 1 and 2 of each table. The last column and row start are set
                // again for every i, though they depend only on j.
                for (i = 1; i <= 3; i++)
                {
                    switch (j)
                    {
                        case 0:
                            iRow = iRow1;

                            // Row 시작 번호
                            iRow0 = 0;
                            break;
                        case 1:
                            iRow = iRow2;
                            // Row 시작 번호
                            iRow0 = iRow1 - 1;
                            break;
                    }

                    // Column iCol maps to ion row iCol − 2 + iRow0; for example, column 5 of table
                    // 1 reads dtIonInfo row 5 − 2 + 13 = 16.
                    for (iCol = 2; iCol <= iRow; iCol++)
                    {
                        dblVal = Util.String2Double(Util.GetDtValue(dt, i - 1, iCol));
                        dValue0 = dblVal;
                        dblVal = Util.String2Double(Util.GetDtValue(Config.dsData.Tables["dtIonInfo"], iCol - 2 + iRow0, 3));
                        dfValue = dblVal;
                        dblVal = Util.String2Double(Util.GetDtValue(Config.dsData.Tables["dtIonInfo"], iCol - 2 + iRow0, 4));
                        drValue = dblVal;

                        switch (aintUnit)
                        {
                            case 0: //ppm
                                dtValue.Rows[i - 1][iCol] = Math.Round(dValue0, 2); break;
                            case 1: //CaCo3
                                dtValue.Rows[i - 1][iCol] = Math.Round((dValue0 * dfValue), 2); break;
                            case 2: //mg/l표기
                                dtValue.Rows[i - 1][iCol] = Math.Round((dValue0 * drValue), 2); break;
                        }
                    }
                }
            }
        }

        public static string GSelectModelType()
        {
            // Returns NF as soon as a checked model passes GCorrectNFModel; otherwise it returns
            // RO.
            string strModelType = "RO";
            #region Variables
            bool blnBreak = true;
            int i = 0, j = 0;
            string strModelName = "";
            #endregion

            int intPass = Config.iPassQty;
            int intArray1Qty = (int)Util.String2Double(Util.GetDtValue(Config.dtPass, 9, 1));
            int intArray2Qty = (int)Util.String2Double(Util.GetDtValue(Config.dtPass, 9, 2));

            // Hybrid tables hold three columns per array, so the column count is tripled. Pass 2
            // uses the pass-2 array count times three.
            if (Config.bchkHybrid == true)
            {
                intArray1Qty = intArray1Qty * 3; //평면 Hybrid일 때 * 3
                for (i = 1; i <= intPass; i++)
                {
                    for (j = 1; j <= intArray1Qty; j++)
                    {
                        if (i == 1) strModelName = Util.GetDtValue(Config.dtHybrid1, 0, j);
                        else strModelName = Util.GetDtValue(Config.dtHybrid2, 0, j);

                        // Empty hybrid cells are skipped without a check.
                        if (string.IsNullOrEmpty(strModelName) == false) { }
                        else continue;

                        blnBreak = GCorrectNFModel(strModelName);
                        if (blnBreak == true)
                        {
                            strModelType = "NF"; blnBreak = false;
                            break;
                        }
                    }
                    if (blnBreak == false) break;
                    intArray1Qty = intArray2Qty * 3; //평면 Hybrid일 때 * 3
                }
            }
            else
            {
                for (i = 1; i <= intPass; i++)
                {
                    for (j = 1; j <= intArray1Qty; j++)
                    {
                        if (i == 1) strModelName = Util.GetDtValue(Config.dtArray1, 0, j);
                        else strModelName = Util.GetDtValue(Config.dtArray2, 0, j);

                        blnBreak = GCorrectNFModel(strModelName);
                        if (blnBreak == true)
                        {
                            strModelType = "NF"; blnBreak = false;
                            break;
                        }
                    }

                    if (blnBreak == false) break;
                    // Pass 2 of the plain arrays uses dtPass row 9 column 2 as its column count.
                    intArray1Qty = intArray2Qty;
                }
            }

            return strModelType;
        }

        public static bool GCorrectNFModel(string astrModel)
        {
            // When Config.dTDS is at least 15000, a fixed two-letter prefix combined with a fixed
            // text after the first hyphen counts as NF at once. With no hyphen, IndexOf gives −1,
            // so the compared text is the whole trimmed name.
            bool blnReturn = false;

            if (Config.dTDS >= 15000)
            {
                // A trimmed name shorter than two characters makes Substring throw
                // ArgumentOutOfRangeException here.
                string strPreStr = astrModel.Trim().Substring(0, 2);
                string strPostStr = astrModel.Trim().Substring(astrModel.Trim().IndexOf("-") + 1);

                if (strPreStr.ToUpper() == "NE" && strPostStr == "90")
                {
                    blnReturn = true;
                    return blnReturn;
                }

            }

            // Otherwise the first dtElementProperty row whose trimmed name matches decides the
            // result: a blank column 81 means false, and any other text goes through
            // Convert.ToBoolean, which throws unless it reads true or false in any letter case.
            for (int i = 0; i < Config.dsData.Tables["dtElementProperty"].Rows.Count; i++)
            {
                string strModel = Util.GetDtValue(Config.dsData.Tables["dtElementProperty"], i, 0);
                if (astrModel.Trim() == strModel.Trim())
                {
                    string strValue = Util.GetDtValue(Config.dsData.Tables["dtElementProperty"], i, 81);
                    if (strValue.Trim() != ("")) blnReturn = System.Convert.ToBoolean(Util.GetDtValue(Config.dsData.Tables["dtElementProperty"], i, 81));
                    break;
                }
            }
            return blnReturn;

        }
        public static bool MTdsExistCheck()
        {
            // Scans dtCase row 3 from column 2 on for any nonzero value, then also counts a
            // nonzero Config.dTDS.
            bool bTDSExistYN = false;
            for (int j = 2; j < Config.dtCase.Columns.Count; j++)
            {
                // double.Parse throws FormatException on a blank or non-numeric cell.
                double dblTDS = double.Parse(Config.dtCase.Rows[3][j].ToString());
                if (dblTDS != 0)
                {
                    bTDSExistYN = true;
                    break;
                }
            }
            if (Config.dTDS != 0)
                bTDSExistYN = true;
            return bTDSExistYN;
        }
        public static bool MChangedData()
        {
            // A different column count counts as a change at once. Otherwise cells from column 2
            // on are compared row by row, skipping a fixed set of row indices.
            bool bDataChangedYN = false;
            if (Config.dtCase.Columns.Count != Config.dtCase_copy.Columns.Count)
            {
                bDataChangedYN = true;
                return bDataChangedYN;
            }
            for (int j = 2; j < Config.dtCase.Columns.Count; j++)
            {
                for (int i = 0; i < Config.dtCase.Rows.Count; i++)
                {
                    if (i != 26 && i != 27 && i != 29 && i != 30 && i != 44 && i != 468)
                    {
                        string val1 = Config.dtCase.Rows[i][j].ToString();
                        val1 = val1.Trim();
                        string val2 = Config.dtCase_copy.Rows[i][j].ToString();
                        val2 = val2.Trim();
                        decimal decVal1, decVal2;
                        // When both cells parse as decimal they are compared numerically, so 1.0
                        // and 1 count as equal; otherwise the trimmed texts are compared.
                        bool isVal1 = decimal.TryParse(val1, out decVal1);
                        bool isVal2 = decimal.TryParse(val2, out decVal2);
                        if (isVal1 && isVal2)
                        {
                            if (decVal1 != decVal2)
                            {
                                bDataChangedYN = true;
                                // break leaves only the row loop. The column loop goes on, but the
                                // flag stays true, so the result is the same.
                                break;
                            }
                        }
                        else
                        {
                            // Row 450 accepts new text that still begins with Case, checked over
                            // at most four characters, and is no longer than five characters. For
                            // example, Case2 counts as unchanged and Case12 counts as a change.
                            if (val1 != val2)
                            {
                                //casename 변동은 예외로 처리
                                if (i != 450)
                                {
                                    bDataChangedYN = true;
                                    break;
                                }
                                else if (i == 450 && ((val1.Substring(0, Math.Min(4, Math.Max(val1.Length - 1, 1))) != "Case") || val1.Length > 5))
                                {
                                    bDataChangedYN = true;
                                    break;
                                }
                            }
                        }
                    }
                }
            }
            return bDataChangedYN;
        }
    }
}
