/*
 * Computes water-chemistry results for a multi-ion sample: ionic strength with
 * temperature-corrected carbonate constants, osmotic-pressure sums, saturation ratios for several
 * salts and silica, LSI and Stiff values, carbonate speciation after a pH shift, acid and base
 * doses, and average flux per pass. Ion amounts come from rows 0 to 20 of one column in
 * Config.dtIonsP, Config.dtIons, a caller DataTable or a string[,] grid, and each row is paired by
 * index with DMW, DCHARGE and MEQ_I in Config.dsData.Tables["dtIonInfo"], so every ion table must
 * keep that same row order. Most formulas exist three times: a string-column overload, an
 * int-column overload and a Prod_ overload over string[,]. The driver methods GCalcFeed,
 * GCalcFeedAdj, GCalcFeedRej, GCalcRejLSI and GCalcAvgFlux chain the smaller calculations and
 * write into Config.dtScale, Config.dtIonsP and Config.dtPass, so a table cell filled by one step
 * is read by a later one.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace BRARERIX.EVLAREL.COMMON.Base
{
    /// <summary>
    /// Ion Calculation Part
    /// </summary>
    public static class GCalcIon
    {
        /// <summary>
        /// Static, so one stopwatch is shared by every caller; the int-column GCalcIS restarts it
        /// on each call.
        /// </summary>
        private static System.Diagnostics.Stopwatch swION = new System.Diagnostics.Stopwatch();
        private static int iRowCount = 0;

        ///<summary>   
        ///GCalcBoron
        ///</summary>
        ///<returns>BOH4/B(oh)3(ppm)</returns>
        /// <param name="apH">pH</param>
        /// <param name="aB">총B(ppm)</param>
        public static double[] GCalcBoron(double apH, double aB)
        {
            // Splits total boron aB into a borate part and the rest, using the fixed constant 9.15
            // as the exponent of the dissociation constant: BOH4 = aB·10^-9.15 / (10^-pH +
            // 10^-9.15). Slot 0 gets that part and slot 1 the remainder, each rounded to four
            // decimals. Example: at apH 9.15 and aB 10 the two denominator terms are equal, so
            // both slots are 5.
            double[] db = new double[2];
            double dTot = 0;
            double dBOH4 = 0;
            double dBOH3 = 0;
            double dKa = 0;

            //'Ka값에 의한 BOH4/BOH3 비 계산
            dKa = aB * (1 / Math.Pow(10, 9.15));
            // dBOH3 is reused as the denominator 10^-pH + 10^-9.15; as pH rises 10^-pH shrinks and
            // the borate part tends to aB, as pH falls it tends to 0.
            dBOH3 = 1 / Math.Pow(10, apH) + 1 / Math.Pow(10, 9.15);
            dBOH4 = dKa / dBOH3;
            // The remainder is aB minus the borate part, so slots 0 and 1 add up to aB before
            // rounding.
            dTot = aB - dBOH4;
            db[0] = Math.Round(dBOH4, 4);
            db[1] = Math.Round(dTot, 4);

            return db;
        }
        /// <summary>
        /// GCalcIS DataTable 경우
        /// </summary>
        /// <param name="anColIdx"></param>
        /// <param name="adTempC"></param>
        /// <param name="anCol"></param>
        /// <param name="ablnCO3"></param>
        /// <param name="ablnRes"></param>
        /// <param name="aDs"></param>
        /// <returns></returns>
        public static double[] GCalcIS(int anColIdx, double adTempC, string anCol, bool ablnCO3, bool ablnRes, DataTable aDs)
        {
            // Sums c/Mw/1000·z² over rows 0 to 20, halves it to get ionic strength, then shifts
            // the two carbonate constants for temperature and that ionic strength. ablnRes false
            // reads column anCol (by name) of Config.dtIonsP, true reads column anColIdx of aDs.
            // Returns [0] ionic strength, [1] and [5] the first constant 10^-pK1, [2] and [6] the
            // second 10^-pK2, [3] the row 18 amount and [4] row 18's DMW.
            double dIon = 0;
            double dMSum = 0;
            double dMw = 0;
            double dCharge = 0;
            double dCO3 = 0;
            double dCO3_Mw = 0;
            double dK1 = 0;
            double dK2 = 0;
            double dA = 0;
            double dB = 0;
            double dA2 = 0;
            int i = 0;
            double[] dRet = new double[7];

            dMSum = 0;

            // 21 rows, 0 through 20 inclusive; the ion table and dtIonInfo must both have at least
            // that many rows in the same order.
            for (i = 0; i <= 20; i++)
            {
                if (ablnRes == false)
                    dIon = Util.String2Double(Util.GetDtValue(Config.dtIonsP, i, anCol));
                else
                    dIon = Util.String2Double(Util.GetDtValue(aDs, i, anColIdx));
                dMw = Util.String2Double(Util.GetDtValue(Config.dsData.Tables["dtIonInfo"], i, "DMW"));
                dCharge = Util.String2Double(Util.GetDtValue(Config.dsData.Tables["dtIonInfo"], i, "DCHARGE"));

                // Row 18 is both remembered for slots 3 and 4 and added to the sum; row 20 is
                // always left out; row 19 is left out unless ablnCO3 is true.
                switch (i)
                {
                    case 18:
                        dCO3 = dIon;
                        dCO3_Mw = dMw;
                        break;
                    case 20:
                        // continue here belongs to the for loop, not the switch, so the sum line
                        // below is skipped for this row.
                        continue;
                    case 19:
                        if (ablnCO3 == false)
                            continue;
                        break;
                }
                // Example: an amount of 100 in a row with DMW 40 and DCHARGE 2 adds 100/40/1000·4
                // = 0.01, which the halving turns into 0.005. A DMW of 0 makes the term Infinity
                // (or NaN for a zero amount), and that flows into every slot.
                dMSum = dMSum + (dIon / dMw / 1000 * dCharge * dCharge);
            }

            dMSum = dMSum / 2;

            // The clamp keeps Math.Sqrt below from returning NaN when negative amounts made the
            // sum negative.
            if (dMSum < 0) dMSum = 0;

            // The Celsius input is turned into kelvin by adding 273.15 before each linear fit. At
            // 25 °C, pK1 is -0.007·298.15 + 8.4454 ≈ 6.358 and pK2 is -0.0101·298.15 + 13.368 ≈
            // 10.357.
            dK1 = -0.007 * (adTempC + 273.15) + 8.4454;
            dK2 = -0.0101 * (adTempC + 273.15) + 13.368;

            // Both pK values are lowered by an ionic-strength term that is four times larger for
            // the second. Example: ionic strength 0.01 gives √I = 0.1 and a denominator of 1.14,
            // so pK1 drops by 0.0439 and pK2 by 0.1754, to about 6.314 and 10.181 at 25 °C.
            dK1 = dK1 - 0.5 * Math.Sqrt(dMSum) / (1 + 1.4 * Math.Sqrt(dMSum));
            dK2 = dK2 - 2 * Math.Sqrt(dMSum) / (1 + 1.4 * Math.Sqrt(dMSum));

            // The constants themselves (10^-pK) are returned, the form that GCalcCO3_CO2 and the
            // pH methods multiply and divide by.
            dA = 1 / Math.Pow(10, dK1);
            dA2 = 1 / Math.Pow(10, dK2);

            dRet[0] = dMSum;
            dRet[1] = dA;
            dRet[2] = dA2;
            dRet[3] = dCO3;
            dRet[4] = dCO3_Mw;

            // Slots 5 and 6 copy slots 1 and 2; GCO2nCO3SetValue reads 5 and 6 while GCalcRejLSI,
            // GCalcFeedRej and the pH methods read 1 and 2, so both pairs must stay equal.
            dRet[5] = dA;
            dRet[6] = dA2;

            return dRet;
        }


        /// <summary>
        /// GCalcIS 열 번호 경우
        /// </summary>
        /// <param name="anColIdx"></param>
        /// <param name="adTempC"></param>
        /// <param name="anCol"></param>
        /// <param name="ablnCO3"></param>
        /// <param name="ablnRes"></param>
        /// <param name="aDs"></param>
        /// <returns></returns>
        public static double[] GCalcIS(int anColIdx, double adTempC, int anCol, bool ablnCO3, bool ablnRes, DataTable aDs)
        {
            // Same computation as the string overload, except that the Config.dtIonsP column is
            // chosen by index anCol. Callers in this class either pass ablnRes false with a null
            // aDs, or, as GCalcpH does, ablnRes true with a real table, so aDs is only touched in
            // the second case.
            swION.Restart();
            
            double dIon = 0;
            double dMSum = 0;
            double dMw = 0;
            double dCharge = 0;
            double dCO3 = 0;
            double dCO3_Mw = 0;
            double dK1 = 0;
            double dK2 = 0;
            double dA = 0;
            double dB = 0;
            double dA2 = 0;
            int i = 0;
            double[] dRet = new double[7];

            dMSum = 0;

            for (i = 0; i <= 20; i++)
            {
                if (ablnRes == false)
                    dIon = Util.String2Double(Util.GetDtValue(Config.dtIonsP, i, anCol));
                else
                {
                    dIon = Util.String2Double(Util.GetDtValue(aDs, i, anColIdx));
                }
                dMw = Util.String2Double(Util.GetDtValue(Config.dsData.Tables["dtIonInfo"], i, "DMW"));
                dCharge = Util.String2Double(Util.GetDtValue(Config.dsData.Tables["dtIonInfo"], i, "DCHARGE"));

                // Every caller in this class passes ablnCO3 true, so row 19 always adds to the
                // ionic strength in those calls.
                switch (i)
                {
                    case 18:
                        dCO3 = dIon;
                        dCO3_Mw = dMw;
                        break;
                    case 20:
                        continue;
                    case 19:
                        if (ablnCO3 == false)
                            continue;
                        break;
                }
                // Example: a row holding 35 with DMW 35 and DCHARGE 1 adds 35/35/1000·1 = 0.001 to
                // the sum.
                dMSum = dMSum + (dIon / dMw / 1000 * dCharge * dCharge);
            }

            // Halving gives the ½·Σc·z² form; without it every pK shift below would be computed
            // from twice the ionic strength.
            dMSum = dMSum / 2;

            if (dMSum < 0) dMSum = 0;

            dK1 = -0.007 * (adTempC + 273.15) + 8.4454;
            dK2 = -0.0101 * (adTempC + 273.15) + 13.368;

            dK1 = dK1 - 0.5 * Math.Sqrt(dMSum) / (1 + 1.4 * Math.Sqrt(dMSum));
            dK2 = dK2 - 2 * Math.Sqrt(dMSum) / (1 + 1.4 * Math.Sqrt(dMSum));

            dA = 1 / Math.Pow(10, dK1);
            dA2 = 1 / Math.Pow(10, dK2);

            dRet[0] = dMSum;
            dRet[1] = dA;
            dRet[2] = dA2;
            dRet[3] = dCO3;
            dRet[4] = dCO3_Mw;

            dRet[5] = dA;
            dRet[6] = dA2;

            return dRet;
        }

        /// <summary>
        /// Produce
        /// </summary>
        /// <param name="anColIdx"></param>
        /// <param name="adTempC"></param>
        /// <param name="anCol"></param>
        /// <param name="ablnCO3"></param>
        /// <param name="ablnRes"></param>
        /// <param name="aDs"></param>
        /// <returns></returns>
        public static double[] Prod_GCalcIS(int anColIdx, double adTempC, int anCol, bool ablnCO3, bool ablnRes, string[,] aDs)
        {
            double dIon = 0;
            double dMSum = 0;
            double dMw = 0;
            double dCharge = 0;
            double dCO3 = 0;
            double dCO3_Mw = 0;
            double dK1 = 0;
            double dK2 = 0;
            double dA = 0;
            double dB = 0;
            double dA2 = 0;
            int i = 0;
            double[] dRet = new double[7];

            dMSum = 0;

            for (i = 0; i <= 20; i++)
            {
                if (ablnRes == false)
                    dIon = Util.String2Double(Util.GetDtValue(Config.dtIonsP, i, anCol));
                else
                {
                    try
                    {
                        dIon = Convert.ToDouble(aDs[i, anColIdx]);
                    }
                    catch (Exception)
                    {
                        MessageBox.Show("i, anColIdx " + i.ToString() + "," + anColIdx.ToString());
                    }
                }
                dMw = Util.String2Double(Util.GetDtValue(Config.dsData.Tables["dtIonInfo"], i, "DMW"));
                dCharge = Util.String2Double(Util.GetDtValue(Config.dsData.Tables["dtIonInfo"], i, "DCHARGE"));

                switch (i)
                {
                    case 18:
                        dCO3 = dIon;
                        dCO3_Mw = dMw;
                        break;
                    case 20:
                        continue;
                    case 19:
                        if (ablnCO3 == false)
                            continue;
                        break;
                }
                dMSum = dMSum + (dIon / dMw / 1000 * dCharge * dCharge);
            }

            dMSum = dMSum / 2;

            if (dMSum < 0) dMSum = 0;

            dK1 = -0.007 * (adTempC + 273.15) + 8.4454;
            dK2 = -0.0101 * (adTempC + 273.15) + 13.368;

            dK1 = dK1 - 0.5 * Math.Sqrt(dMSum) / (1 + 1.4 * Math.Sqrt(dMSum));
            dK2 = dK2 - 2 * Math.Sqrt(dMSum) / (1 + 1.4 * Math.Sqrt(dMSum));

            dA = 1 / Math.Pow(10, dK1);
            dA2 = 1 / Math.Pow(10, dK2);

            dRet[0] = dMSum;
            dRet[1] = dA;
            dRet[2] = dA2;
            dRet[3] = dCO3;
            dRet[4] = dCO3_Mw;

            dRet[5] = dA;
            dRet[6] = dA2;

            return dRet;
        }

        /// <summary>
        /// GCalcMSum
        /// </summary>
        /// <param name="anColIdx"></param>
        /// <param name="adIS"></param>
        /// <param name="anCol"></param>
        /// <param name="ablnObj"></param>
        /// <param name="aDs"></param>
        /// <returns></returns>
        public static double GCalcMSum(int anColIdx, double adIS, string anCol, bool ablnObj, DataTable aDs)
        {
            // Sums each row's molar amount c/Mw/1000 weighted by the factor
            // (10^(-0.5·z²·√I/(1+√I)))^0.14, with rows 19 and 20 always skipped. ablnObj false
            // reads Config.dtIons (not dtIonsP) by column name anCol; true reads aDs column
            // anColIdx. adIS is the ionic strength supplied by the caller.
            double dIon = 0;
            double dMw = 0;
            double dCharge = 0;
            double dMod = 0;
            double dPot = 0;
            double dPow = 0;
            double dMSum = 0;
            int i = 0;

            for (i = 0; i <= 20; i++)
            {
                if (ablnObj == false)
                    dIon = Util.String2Double(Util.GetDtValue(Config.dtIons, i, anCol));
                else
                {
                    dIon = Util.String2Double(Util.GetDtValue(aDs, i, anColIdx));
                }
                dMw = Util.String2Double(Util.GetDtValue(Config.dsData.Tables["dtIonInfo"], i, "DMW"));
                dCharge = Util.String2Double(Util.GetDtValue(Config.dsData.Tables["dtIonInfo"], i, "DCHARGE"));

                // Unlike GCalcIS, row 19 is never included here, whatever the flags.
                switch (i)
                { 
                    case 20:
                    case 19:
                        // CO3와 HCO3는 다음 단계에서 계산
                        continue;
                }

                // Example: adIS 0.01 and z = 1 give dMod = -0.5·0.1/1.1 ≈ -0.0455, dPot ≈ 0.901
                // and dPow ≈ 0.985, so a row of 100 with DMW 40 adds 0.0025·0.985 ≈ 0.00246. A z
                // of 2 makes dMod four times as large.
                dMod = -0.5 * dCharge * dCharge * Math.Pow(adIS, 0.5) / (1 + Math.Pow(adIS, 0.5));
                dPot = Math.Pow(10, dMod);
                dPow = Math.Pow(dPot, 0.14);
                dMSum = dMSum + (dIon / dMw / 1000 * dPow);
            }

            return dMSum;
        }

        public static double GCalcMSum(int anColIdx, double adIS, int anCol, bool ablnObj, DataTable aDs)
        {
            // Index-column twin of the overload above. With adIS 0 every factor is exactly 1, so
            // the result is the plain sum of c/Mw/1000 over rows 0 to 18.
            double dIon = 0;
            double dMw = 0;
            double dCharge = 0;
            double dMod = 0;
            double dPot = 0;
            double dPow = 0;
            double dMSum = 0;
            int i = 0;

            for (i = 0; i <= 20; i++)
            {
                if (ablnObj == false)
                    dIon = Util.String2Double(Util.GetDtValue(Config.dtIons, i, anCol));
                else
                {
                    dIon = Util.String2Double(Util.GetDtValue(aDs, i, anColIdx));
                }
                dMw = Util.String2Double(Util.GetDtValue(Config.dsData.Tables["dtIonInfo"], i, "DMW"));
                dCharge = Util.String2Double(Util.GetDtValue(Config.dsData.Tables["dtIonInfo"], i, "DCHARGE"));

                switch (i)
                { 
                    case 20:
                    case 19:
                        // CO3와 HCO3는 다음 단계에서 계산
                        continue;
                }

                // Math.Pow(adIS, 0.5) returns NaN for a negative adIS, which makes the whole sum
                // NaN; values taken from GCalcIS slot 0 are clamped at 0 and never negative.
                dMod = -0.5 * dCharge * dCharge * Math.Pow(adIS, 0.5) / (1 + Math.Pow(adIS, 0.5));
                dPot = Math.Pow(10, dMod);
                dPow = Math.Pow(dPot, 0.14);
                dMSum = dMSum + (dIon / dMw / 1000 * dPow);
            }

            return dMSum;
        }

        public static double Prod_GCalcMSum(int anColIdx, double adIS, int anCol, bool ablnObj, string[,] aDs, string strModelType)
        {
            // Adds a per-row factor to the same sum. The two factors come from the VALUE column of
            // dtPressureValue: rows 6 and 7 when strModelType is "NF", rows 9 and 10 for any other
            // string. Rows 3, 4, 10 and 13 take the second factor (dDivalentValue), every other
            // counted row the first.
            double dIon = 0;
            double dMw = 0;
            double dCharge = 0;
            double dMod = 0;
            double dPot = 0;
            double dPow = 0;
            double dMSum = 0;
            double dValue = 0;
            double dMonoValue = 0;
            double dDivalentValue = 0;

            // The string comparison is exact and case-sensitive, so "nf" or "NF " take the non-NF
            // rows.
            if (strModelType == "NF")
            {
                dMonoValue = Util.String2Double(Util.GetDtValue(Config.dsData.Tables["dtPressureValue"], 6, "VALUE"));
                dDivalentValue = Util.String2Double(Util.GetDtValue(Config.dsData.Tables["dtPressureValue"], 7, "VALUE"));
            }
            else
            {
                dMonoValue = Util.String2Double(Util.GetDtValue(Config.dsData.Tables["dtPressureValue"], 9, "VALUE"));
                dDivalentValue = Util.String2Double(Util.GetDtValue(Config.dsData.Tables["dtPressureValue"], 10, "VALUE"));
            }

            for (int i = 0; i <= 20; i++)
            {
                if (ablnObj == false)
                    dIon = Util.String2Double(Util.GetDtValue(Config.dtIons, i, anCol));
                else
                {
                    // There is no handler around this conversion, so a non-numeric cell throws out
                    // of the method, unlike Prod_GCalcIS, which catches and continues.
                    dIon = Convert.ToDouble(aDs[i, anColIdx]);
                }
                dMw = Util.String2Double(Util.GetDtValue(Config.dsData.Tables["dtIonInfo"], i, "DMW"));
                dCharge = Util.String2Double(Util.GetDtValue(Config.dsData.Tables["dtIonInfo"], i, "DCHARGE"));

                switch (i)
                {
                    case 20:
                    case 19:
                        // CO3와 HCO3는 다음 단계에서 계산
                        continue;
                }

                dMod = -0.5 * dCharge * dCharge * Math.Pow(adIS, 0.5) / (1 + Math.Pow(adIS, 0.5));
                dPot = Math.Pow(10, dMod);
                dPow = Math.Pow(dPot, 0.14);

                // Example: with factors 0.9 (mono) and 1.0 (divalent), a row 3 molar amount of
                // 0.002 contributes 0.002·dPow and a row 0 molar amount of 0.002 contributes
                // 0.0018·dPow.
                switch (i)
                {
                    case 3:
                    case 4:
                    case 10:
                    case 13:
                        dValue = dDivalentValue;
                        break;
                    default:
                        dValue = dMonoValue;
                        break;
                }

                dMSum = dMSum + (dIon / dMw / 1000 * dPow * dValue);
            }

            return dMSum;
        }
        public static double Prod_GCalcpH(int anCol, string[,] aDs, double adTemp)
        {
            // Estimates a pH from column anCol of the grid: Prod_GCalcIS on that same column
            // supplies the two carbonate constants, one of two ratio formulas is chosen, and the
            // result is -log10 of that ratio.
            double dCa, dMg, dHCO3, dAH20s, dBH20s, dpH, dProb;
            double[] vValue = new double[3];
            // anCol is passed as anColIdx with ablnRes true, so the constants come from the grid's
            // own column; the literal 1 is not used for reading in that case.
            vValue = Prod_GCalcIS(anCol, adTemp, 1, true, true, aDs); // '**adj.Conc**
            // dBH20s takes slot 1, the first constant, and dAH20s slot 2, the second.
            dBH20s = vValue[1];
            dAH20s= vValue[2];
            dCa = Convert.ToDouble(aDs[20, anCol]);
            dMg = Convert.ToDouble(aDs[19, anCol]);
            dHCO3 = Convert.ToDouble(aDs[18, anCol]);

            // When half the row 19 amount exceeds the row 18 amount, the ratio is the second
            // constant times (row18/61)/(row19/120); otherwise it is the first constant times
            // (row20/44)/(row18/61). Example for the second form: row 20 = 44 and row 18 = 61 make
            // the amount ratio 1, so pH equals the adjusted pK1, about 6.36 at 25 °C and zero
            // ionic strength.
            if (dMg / 2 > dHCO3)
                dProb = dAH20s * (dHCO3 / 61) / (dMg / 60 / 2);
            else
                dProb = dBH20s * (dCa / 44) / (dHCO3 / 61);

            dpH = -Math.Log10(dProb);
            return dpH;
        }

        /// <summary>
        /// GCalcpH
        /// </summary>
        /// <param name="anCol"></param>
        /// <param name="aDs"></param>
        /// <param name="adTemp"></param>
        /// <returns></returns>
        public static double GCalcpH(int anCol, DataTable aDs, double adTemp)
        {
            double dCa, dMg, dHCO3, dAH20s, dBH20s, dpH, dProb;
            double[] vValue = new double[3];
            vValue = GCalcIS(anCol, adTemp, 1, true, true, aDs); // '**adj.Conc**
            dBH20s = vValue[1];
            dAH20s = vValue[2];
            dCa = Util.String2Double(Util.GetDtValue(aDs, 20, anCol));
            dMg = Util.String2Double(Util.GetDtValue(aDs, 19, anCol));
            dHCO3 = Util.String2Double(Util.GetDtValue(aDs, 18, anCol));

            if (dMg / 2 > dHCO3)
                dProb = dAH20s * (dHCO3 / 61) / (dMg / 60 / 2);
            else
                dProb = dBH20s * (dCa / 44) / (dHCO3 / 61);

            dpH = -Math.Log10(dProb);
            return dpH;
        }

        ///<summary>   
        ///GCalcPi
        ///</summary>
        ///<returns></returns>
        public static double GCalcPi(DataTable aDs, int anKind, double adTDS, double adIS, double adT)
        {
            // Returns 1.20537326·adT·Σ. With anKind nonzero, anKind is the column of aDs and every
            // row 0 to 20 is summed with the same activity factor as GCalcMSum, rows 19 and 20
            // included. With anKind 0 no table is read and Σ = adTDS·2/58.5/1000 times the factor
            // for z = 1.
            double dIon = 0;
            double dMW = 0;
            double dCharge = 0;
            double dMod, dPot, dPow;
            double dPi = 0;
            double dValue = 0;

            if (anKind != 0)
            {
                for (int i = 0; i <= 20; i++)
                {
                    dIon = Util.String2Double(Util.GetDtValue(aDs, i, anKind));
                    // dtIonInfo is read here by column position, 2 for the DMW value and 1 for
                    // DCHARGE, so reordering that table's columns affects this method but not the
                    // name-based ones.
                    dMW = Util.String2Double(Util.GetDtValue(Config.dsData.Tables["dtIonInfo"], i, 2));
                    dCharge = Util.String2Double(Util.GetDtValue(Config.dsData.Tables["dtIonInfo"], i, 1));

                    dMod = -0.5 * dCharge * dCharge * Math.Pow(adIS, 0.5) / (1 + Math.Pow(adIS, 0.5));
                    dPot = Math.Pow(10, dMod);
                    dPow = Math.Pow(dPot, 0.14);
                    dPi = dPi + (dIon / dMW / 1000 * dPow);
                }
            }
            else
            {
                //'Osmotic Pressure of TDS( atm )
                dMod = -0.5 * Math.Pow(adIS, 0.5) / (1 + Math.Pow(adIS, 0.5));
                dPot = Math.Pow(10, dMod);
                dPow = Math.Pow(dPot, 0.14);
                // Example: adTDS 1000, adIS 0 and adT 298.15 give dPow 1, dPi ≈ 0.03419 and a
                // result of about 12.29.
                dPi = adTDS * 2 / 58.5 / 1000 * dPow;
            }

            dValue = 1.20537326 * adT * dPi;

            return dValue;
        }

        public static double Prod_GCalcPi(string[,] aDs, int anKind, double adTDS, double adIS, double adT)
        {
            double dIon = 0;
            double dMW = 0;
            double dCharge = 0;
            double dMod, dPot, dPow;
            double dPi = 0;
            double dValue = 0;

            if (anKind != 0)
            {
                for (int i = 0; i <= 20; i++)
                {
                    dIon = Convert.ToDouble(aDs[i, anKind]);
                    dMW = Util.String2Double(Util.GetDtValue(Config.dsData.Tables["dtIonInfo"], i, 2));
                    dCharge = Util.String2Double(Util.GetDtValue(Config.dsData.Tables["dtIonInfo"], i, 1));

                    dMod = -0.5 * dCharge * dCharge * Math.Pow(adIS, 0.5) / (1 + Math.Pow(adIS, 0.5));
                    dPot = Math.Pow(10, dMod);
                    dPow = Math.Pow(dPot, 0.14);
                    dPi = dPi + (dIon / dMW / 1000 * dPow);
                }
            }
            else
            {
                //'Osmotic Pressure of TDS( atm )
                dMod = -0.5 * Math.Pow(adIS, 0.5) / (1 + Math.Pow(adIS, 0.5));
                dPot = Math.Pow(10, dMod);
                dPow = Math.Pow(dPot, 0.14);
                // Example: adIS 0.04 gives √I = 0.2, dMod = -0.1/1.2 ≈ -0.0833, dPot ≈ 0.825 and
                // dPow ≈ 0.9735, so a TDS of 1000 yields dPi ≈ 0.03328.
                dPi = adTDS * 2 / 58.5 / 1000 * dPow;
            }

            dValue = 1.20537326 * adT * dPi;

            return dValue;
        }

        /// <summary>
        /// Prod_GCalcPi_Element
        /// </summary>
        /// <param name="aDs"></param>
        /// <param name="anKind"></param>
        /// <param name="adTDS"></param>
        /// <param name="adIS"></param>
        /// <param name="adT"></param>
        /// <param name="astrModel"></param>
        /// <returns></returns>
        public static double Prod_GCalcPi_Element(string[,] aDs, int anKind, double adTDS, double adIS, double adT, string astrModel)
        {
            // Combines the per-row weighting of Prod_GCalcMSum with the osmotic total of GCalcPi:
            // the ion sum skips rows 19 and 20 and multiplies each row by the mono or divalent
            // factor, and the TDS branch multiplies by the mono factor.
            // GGlobalFunc.GCorrectNFModel(astrModel) decides the source rows in dtPressureValue:
            // true selects rows 6 and 7, false rows 9 and 10.
            double dIon = 0;
            double dMW = 0;
            double dCharge = 0;
            double dMod, dPot, dPow;
            double dPi = 0;
            double dValue = 0;
            double dPhi = 0;
            double dMonoValue = 0;
            double dDivalentValue = 0;
            double dSelectValue = 0;
            // Computed once before the branch, so the ion-sum and TDS paths use the same model
            // choice.
            bool bRet = GGlobalFunc.GCorrectNFModel(astrModel);

            //'**Calc Phi**
            if (anKind != 0)
            {
                if (bRet)
                {
                    dMonoValue = Util.String2Double(Util.GetDtValue(Config.dsData.Tables["dtPressureValue"], 6, "VALUE"));
                    // Substring(Length - 2) takes the last two characters, so a model string
                    // shorter than two characters throws ArgumentOutOfRangeException here. The 0.9
                    // override applies only in this ion-sum branch; the TDS branch below reads row
                    // 6 without it.
                    if (astrModel.Substring(astrModel.Length - 2) == "90")
                        dMonoValue = 0.9;
                    dDivalentValue = Util.String2Double(Util.GetDtValue(Config.dsData.Tables["dtPressureValue"], 7, "VALUE"));
                }
                else
                {
                    dMonoValue = Util.String2Double(Util.GetDtValue(Config.dsData.Tables["dtPressureValue"], 9, "VALUE"));
                    dDivalentValue = Util.String2Double(Util.GetDtValue(Config.dsData.Tables["dtPressureValue"], 10, "VALUE"));
                }
                for (int i = 0; i <= 20; i++)
                {
                    dIon = Convert.ToDouble(aDs[i, anKind]);
                    dMW = Util.String2Double(Util.GetDtValue(Config.dsData.Tables["dtIonInfo"], i, 2));
                    dCharge = Util.String2Double(Util.GetDtValue(Config.dsData.Tables["dtIonInfo"], i, 1));

                    switch (i)
                    {
                        case 20:
                        case 19:
                            // CO3와 HCO3는 다음 단계에서 계산
                            continue;
                    }

                    dMod = -0.5 * dCharge * dCharge * Math.Pow(adIS, 0.5) / (1 + Math.Pow(adIS, 0.5));
                    dPot = Math.Pow(10, dMod);
                    dPow = Math.Pow(dPot, 0.14);

                    // The same four rows (3, 4, 10, 13) as in Prod_GCalcMSum take the divalent
                    // factor; both lists have to change together when ions are added.
                    switch (i)
                    {
                        case 3:
                        case 4:
                        case 10:
                        case 13:
                            dSelectValue = dDivalentValue;
                            break;
                        default:
                            dSelectValue = dMonoValue;
                            break;
                    }

                    dPi = dPi + (dIon / dMW / 1000 * dPow * dSelectValue);
                }

            }
            else
            {
                //'Osmotic Pressure of TDS( atm )
                if (bRet)
                    dMonoValue = Util.String2Double(Util.GetDtValue(Config.dsData.Tables["dtPressureValue"], 6, "VALUE"));
                else
                    dMonoValue = Util.String2Double(Util.GetDtValue(Config.dsData.Tables["dtPressureValue"], 9, "VALUE"));

                dMod = -0.5 * Math.Pow(adIS, 0.5) / (1 + Math.Pow(adIS, 0.5));
                dPot = Math.Pow(10, dMod);
                dPow = Math.Pow(dPot, 0.14);
                // Example: TDS 1000, adIS 0 and a mono factor of 0.9 give dPi = 0.03419·0.9 ≈
                // 0.03077.
                dPi = adTDS * 2 / 58.5 / 1000 * dPow * dMonoValue;
            }

            dValue = 1.20537326 * adT * dPi;

            return dValue;
        }

        /// <summary>
        /// GCalc3rdEquation
        /// </summary>
        /// <param name="adblA"></param>
        /// <param name="adblB"></param>
        /// <param name="adblC"></param>
        /// <param name="adblD"></param>
        /// <returns></returns>
        public static double[] GCalc3rdEquation(double adblA, double adblB, double adblC, double adblD)
        {
            // Solves a·x³ + b·x² + c·x + d = 0 in closed form. Slots 0 to 2 hold the real parts of
            // the three roots and slots 3 to 5 their imaginary parts, in the same order; a = 0
            // returns six zeros. Example: a = 1, b = -6, c = 11, d = -6 gives F = -2, R = -1/3, S
            // = 0 and Q ≈ -0.148, so the trigonometric branch returns 3, 1 and 2 with zero
            // imaginary parts.
            int i = 0;
            double adblF = 0;
            double adblG = 0;
            double adblH = 0;
            double adblR = 0;
            double adblQ = 0;
            double adblS = 0;
            double adblT = 0;
            double adblP = 0;
            double adblAC = 0;
            double adblBC = 0;
            double adblAN1 = 0;
            double adblAN2 = 0;
            double adblAN3 = 0;
            double[] x = new double[6];
            double[] Xn = new double[3];
            double[] Xi = new double[3];

            if (adblA == 0)
            {
                return x;
            }

            // After dividing by a, the substitution y = x + F removes the square term and leaves
            // y³ + 3R·y - S = 0, which is what R and S hold.
            adblF = adblB / adblA / 3;
            adblG = adblC / adblA;
            adblH = adblD / adblA;
            adblR = (adblG / 3) - (adblF * adblF);
            adblS = -1 * (adblF * (2 * adblF * adblF - adblG) + adblH);
            // Q equals 4·((S/2)² + R³): Q ≥ 0 gives one real root and a complex pair (a repeated
            // real root when Q = 0), Q < 0 gives three distinct real roots.
            adblQ = adblS * adblS + (4 * Math.Pow(adblR, 3));
            // adblP holds √|Q| here and is reused twice below for other values.
            adblP = Math.Sqrt(Math.Abs(adblQ));
            if (adblQ >= 0)
            {
                adblAC = 0.5 * (adblS + adblP);
                adblBC = 0.5 * (adblS - adblP);
                // Cube roots are taken as exp(ln|v|/3) with the sign put back, because Math.Pow
                // returns NaN for a negative base with exponent 1/3. For v = 0 Math.Log gives
                // -Infinity and Math.Exp turns it into 0, so a zero term yields a zero part.
                adblAN1 = Math.Exp((Math.Log(Math.Abs(adblAC)) / 3));
                if (adblAC < 0)
                {
                    adblAN1 = -1 * adblAN1;
                }
                adblAN2 = Math.Exp(Math.Log(Math.Abs(adblBC)) / 3);
                if (adblBC < 0)
                {
                    adblAN2 = -adblAN2;
                }
                // The real root is the sum of the two cube roots minus F; the complex pair shares
                // the real part -(AN1+AN2)/2 - F and has imaginary parts ±(AN1-AN2)·√3/2, which
                // vanish when the two cube roots are equal.
                Xn[0] = adblAN1 + adblAN2 - adblF;
                Xi[0] = 0;
                adblP = -0.5 * (adblAN1 + adblAN2) - adblF;
                Xn[1] = adblP;
                Xn[2] = adblP;
                adblP = (adblAN1 - adblAN2) * Math.Sqrt(3) / 2;
                Xi[1] = adblP;
                Xi[2] = -1 * adblP;
            }
            else
            {
                // Default angle π/2 (1.5707963) is the limit of Atan2 when S is 0.
                adblAN3 = 1.5707963;
                if (adblS != 0)
                {
                    // The angle must lie in 0..pi; Atan alone gives the wrong roots when adblS < 0.
                    adblAN3 = Math.Atan2(adblP, adblS);
                }
                // In this branch Q < 0 forces R < 0, so √(-R) is real; each root is 2√(-R) times a
                // cosine of one third of an angle, shifted back by -F.
                adblP = 2 * Math.Sqrt(-1 * adblR);
                Xn[0] = adblP * Math.Cos(adblAN3 / 3) - adblF;
                // The sign flips with (π - θ)/3 and (π + θ)/3, using 3.1415926 for π, are the same
                // as cos((θ + 2π)/3) and cos((θ + 4π)/3).
                Xn[1] = -1 * (adblP * Math.Cos((3.1415926 - adblAN3) / 3)) - adblF;
                Xn[2] = -1 * (adblP * Math.Cos((3.1415926 + adblAN3) / 3)) - adblF;
                for (i = 0; i <= 2; i++)
                {
                    Xi[i] = 0;
                }
            }

            x[0] = Xn[0];
            x[1] = Xn[1];
            x[2] = Xn[2];
            x[3] = Xi[0];
            x[4] = Xi[1];
            x[5] = Xi[2];
            return x;
        }

        /// <summary>
        /// GCalcLSI_Stiff
        /// </summary>
        /// <param name="adIS"></param>
        /// <param name="adpH"></param>
        /// <param name="adT"></param>
        /// <param name="adCO3Conc"></param>
        /// <param name="anCol"></param>
        /// <param name="ablnAdj"></param>
        /// <param name="ablnObj"></param>
        /// <param name="aDs"></param>
        /// <returns></returns>
        public static double[] GCalcLSI_Stiff(double adIS, double adpH, double adT, double adCO3Conc, string anCol, bool ablnAdj, bool ablnObj, DataTable aDs)
        {
            // Returns [0] an LSI value and [1] a Stiff-style value, each as adpH minus a computed
            // saturation pH. adT is in kelvin, since Celsius is derived as adT - 273.15, and
            // adCO3Conc enters with divisor 60 and factor 2. The row 18 amount (held in dCa) and
            // row 3 amount (held in dMg) come from aDs when ablnObj is true, else from
            // Config.dtIons, except that ablnAdj true takes the row 18 amount from Config.dtScale
            // row 5, column 2.
            double dCa = 0;
            double dMg = 0;
            double dCaMw = 0;
            double dMgMw = 0;
            double dMCa = 0;
            double dMMg = 0;
            double dCO3Mw = 0;
            double dpCa = 0;
            double dpMg = 0;
            double dB = 0;
            double dC = 0;
            double dH = 0;
            double dOH = 0;
            double dCO3 = 0;
            double dCO3mod = 0;
            double pCO3 = 0;
            double dTotal = 0;
            double dLSI = 0;
            double dLSI_Stiff = 0;

            double dCaM = 0;
            double dpCaM = 0;

            double[] dLSI_Stiff_Value = new double[2];

            // '**check**'
            if (ablnObj == true)
            {
                dCa = Util.String2Double(Util.GetDtValue(aDs, 18, anCol));
                dMg = Util.String2Double(Util.GetDtValue(aDs, 3, anCol));
            }
            else
            {
                if (ablnAdj == false)
                {
                    dCa = Util.String2Double(Util.GetDtValue(Config.dtIons, 18, anCol));
                    dMg = Util.String2Double(Util.GetDtValue(Config.dtIons, 3, anCol));
                }
                else
                {
                    dCa = Util.String2Double(Util.GetDtValue(Config.dtScale, 5, 2));
                    dMg = Util.String2Double(Util.GetDtValue(Config.dtIons, 3, anCol));
                }
            }

            // DMW of rows 3 and 18 turn the two amounts into molar figures through /Mw/1000.
            dMgMw = Util.String2Double(Util.GetDtValue(Config.dsData.Tables["dtIonInfo"], 3, "DMW"));
            dCaMw = Util.String2Double(Util.GetDtValue(Config.dsData.Tables["dtIonInfo"], 18, "DMW"));
            dCO3Mw = Util.String2Double(Util.GetDtValue(Config.dsData.Tables["dtIonInfo"], 19, "DMW"));

            dC = adT - 273.15;

            // Example: adIS 0.01 gives √I = 0.1, so dMCa = 0.5·0.1/1.1 - 0.003 ≈ 0.0425 and dMMg =
            // 2·0.1/1.1 - 0.003 ≈ 0.1788.
            dMCa = 0.5 * Math.Sqrt(adIS) / (1 + Math.Sqrt(adIS)) - 0.3 * adIS;
            dMMg = 2 * Math.Sqrt(adIS) / (1 + Math.Sqrt(adIS)) - 0.3 * adIS;

            // Both are negated temperature fits in kelvin written with log10 as
            // Math.Log(x)/Math.Log(10); only their difference enters dTotal.
            dpCa = -(-107.8871 - 0.03252849 * adT + 5151.79 / adT + 38.92561 * Math.Log(adT) / Math.Log(10) - 563713.9 / (adT * adT));
            dpCaM = -(-171.9065 - 0.077993 * adT + 2839.319 / adT + 71.595 * Math.Log(adT) / Math.Log(10));

            // The row 3 molar figure is divided by 10^dMMg and floored at 1e-7 before the log, so
            // a zero amount gives a finite 7 instead of Infinity.
            dpMg = dMg / dMgMw / 1000 / (Math.Pow(10, dMMg));
            if (dpMg < 0.0000001) dpMg = 0.0000001;
            // dCaM is the same molar figure without the activity divisor; it is the row 3 term the
            // Stiff path uses.
            dCaM = dMg / dMgMw / 1000;
            if (dCaM < 0.0000001) dCaM = 0.0000001;

            dpMg = -(Math.Log(dpMg) / Math.Log(10));
            dCaM = -(Math.Log(dCaM) / Math.Log(10));

            dH = Math.Pow(10, -1 * adpH);
            dOH = Math.Pow(10, (adpH - 14));
            // dCO3 adds the row 18 molar figure scaled by 10^-dMCa, twice the adCO3Conc molar
            // figure scaled by 10^-dMMg, and 10^(pH-14) - 10^-pH; at pH 7 those last two terms
            // cancel.
            dCO3 = (dCa) / dCaMw / 1000 * (Math.Pow(10, -1 * dMCa)) + 2 * adCO3Conc / 60 / 1000 * (Math.Pow(10, -1 * dMMg)) + dOH - dH;

            // A value at or below 1e-7 takes the p-value 7 instead of a log that would be
            // undefined for zero or negative input.
            if (dCO3 > 0.0000001)
                dCO3mod = -(Math.Log(dCO3) / Math.Log(10));
            else
                dCO3mod = 7;

            // dTotal is the computed saturation pH; dLSI is positive when adpH is above it.
            dTotal = dpCa - dpCaM + dpMg + dCO3mod;

            dLSI = adpH - dTotal;

            // dLSI_1 is a cubic in Celsius plus a quartic in ionic strength. Example at 25 °C and
            // adIS 0: 0.0239 - 0.1031 - 0.365 + 2.8797 ≈ 2.4355.
            double dLSI_1 = 0.00000153 * Math.Pow(dC, 3) - 0.000165 * Math.Pow(dC, 2) - 0.0146 * dC + (-0.3971 * Math.Pow(adIS, 4) + 1.6579 * Math.Pow(adIS, 3) - 2.8408 * Math.Pow(adIS, 2) + 2.458 * adIS + 2.8797);
            // dLSI_4 swaps the fixed exponent 14 used in dCO3 for a temperature fit; at 298.15 K
            // the fitted value is -0.0333·298.15 + 23.955 ≈ 14.027.
            double dLSI_4 = Math.Pow(10, (adpH - (-0.0333 * adT + 23.955)));
            double dLSI_5 = dCa / dCaMw / 1000 * (Math.Pow(10, -1 * dMCa)) + 2 * adCO3Conc / 60 / 1000 * (Math.Pow(10, -1 * dMMg)) + dLSI_4 - dH;
            double dLSI_6 = 0;
            if (dLSI_5 > 0.0000001)
                dLSI_6 = -(Math.Log(dLSI_5) / Math.Log(10));
            else
                dLSI_6 = 7;
            double dLSI_Stiff_0 = dLSI_1 + dCaM + dLSI_6;
            
            // The cap at 14 means dLSI_Stiff is never lower than adpH - 14.
            if (dLSI_Stiff_0 > 14) dLSI_Stiff_0 = 14;
            dLSI_Stiff = adpH - dLSI_Stiff_0;

            dLSI_Stiff_Value[0] = dLSI;
            dLSI_Stiff_Value[1] = dLSI_Stiff;
            
            return dLSI_Stiff_Value;
        }

        public static double[] GCalcLSI_Stiff(double adIS, double adpH, double adT, double adCO3Conc, int anCol, bool ablnAdj, bool ablnObj, DataTable aDs)
        {
            //'Calc LSI SI'
            double dCa = 0;
            // Index-column twin of the overload above with the same formulas. GCalcRejLSI,
            // GCalcFeedAdj, GCalcFeed and GCalcFeedRej all call it with ablnAdj and ablnObj false
            // and a null aDs, so in those calls both amounts come from Config.dtIons column anCol.
            double dMg = 0;
            double dCaMw = 0;
            double dMgMw = 0;
            double dMCa = 0;
            double dMMg = 0;
            double dCO3Mw = 0;
            double dpCa = 0;
            double dpMg = 0;
            double dB = 0;
            double dC = 0;
            double dH = 0;
            double dOH = 0;
            double dCO3 = 0;
            double dCO3mod = 0;
            double pCO3 = 0;
            double dTotal = 0;
            double dLSI = 0;
            double dLSI_Stiff = 0;

            double dCaM = 0;
            double dpCaM = 0;

            double[] dLSI_Stiff_Value = new double[2];

            // '**check**'
            if (ablnObj == true)
            {
                dCa = Util.String2Double(Util.GetDtValue(aDs, 18, anCol));
                dMg = Util.String2Double(Util.GetDtValue(aDs, 3, anCol));
            }
            else
            {
                if (ablnAdj == false)
                {
                    dCa = Util.String2Double(Util.GetDtValue(Config.dtIons, 18, anCol));
                    dMg = Util.String2Double(Util.GetDtValue(Config.dtIons, 3, anCol));
                }
                else
                {
                    dCa = Util.String2Double(Util.GetDtValue(Config.dtScale, 5, 2));
                    dMg = Util.String2Double(Util.GetDtValue(Config.dtIons, 3, anCol));
                }
            }

            dMgMw = Util.String2Double(Util.GetDtValue(Config.dsData.Tables["dtIonInfo"], 3, "DMW"));
            dCaMw = Util.String2Double(Util.GetDtValue(Config.dsData.Tables["dtIonInfo"], 18, "DMW"));
            dCO3Mw = Util.String2Double(Util.GetDtValue(Config.dsData.Tables["dtIonInfo"], 19, "DMW"));

            dC = adT - 273.15;

            dMCa = 0.5 * Math.Sqrt(adIS) / (1 + Math.Sqrt(adIS)) - 0.3 * adIS;
            dMMg = 2 * Math.Sqrt(adIS) / (1 + Math.Sqrt(adIS)) - 0.3 * adIS;

            dpCa = -(-107.8871 - 0.03252849 * adT + 5151.79 / adT + 38.92561 * Math.Log(adT) / Math.Log(10) - 563713.9 / (adT * adT));
            dpCaM = -(-171.9065 - 0.077993 * adT + 2839.319 / adT + 71.595 * Math.Log(adT) / Math.Log(10));

            dpMg = dMg / dMgMw / 1000 / (Math.Pow(10, dMMg));

            // Worked floor: if row 3 holds 0, dpMg becomes 1e-7 and its -log10 below is exactly 7;
            // dCaM behaves the same way.
            if (dpMg < 0.0000001)
                dpMg = 0.0000001;
            
            dCaM = dMg / dMgMw / 1000;
            
            if (dCaM < 0.0000001)
                dCaM = 0.0000001;

            dpMg = -(Math.Log(dpMg) / Math.Log(10));
            dCaM = -(Math.Log(dCaM) / Math.Log(10));

            dH = Math.Pow(10, -1 * adpH);
            dOH = Math.Pow(10, (adpH - 14));
            // Example: a row 18 amount of 100 with DMW 100 and dMCa 0 contributes 0.001, whose
            // -log10 is 3 when the other terms are small.
            dCO3 = (dCa) / dCaMw / 1000 * (Math.Pow(10, -1 * dMCa)) + 2 * adCO3Conc / 60 / 1000 * (Math.Pow(10, -1 * dMMg)) + dOH - dH;

            if (dCO3 > 0.0000001)
                dCO3mod = -(Math.Log(dCO3) / Math.Log(10));
            else
                dCO3mod = 7;

            dTotal = dpCa - dpCaM + dpMg + dCO3mod;

            dLSI = adpH - dTotal;

            double dLSI_1 = 0.00000153 * Math.Pow(dC, 3) - 0.000165 * Math.Pow(dC, 2) - 0.0146 * dC + (-0.3971 * Math.Pow(adIS, 4) + 1.6579 * Math.Pow(adIS, 3) - 2.8408 * Math.Pow(adIS, 2) + 2.458 * adIS + 2.8797);
            double dLSI_4 = Math.Pow(10, (adpH - (-0.0333 * adT + 23.955)));
            double dLSI_5 = dCa / dCaMw / 1000 * (Math.Pow(10, -1 * dMCa)) + 2 * adCO3Conc / 60 / 1000 * (Math.Pow(10, -1 * dMMg)) + dLSI_4 - dH;
            double dLSI_6 = 0;
            if (dLSI_5 > 0.0000001)
                dLSI_6 = -(Math.Log(dLSI_5) / Math.Log(10));
            else
                dLSI_6 = 7;
            double dLSI_Stiff_0 = dLSI_1 + dCaM + dLSI_6;

            // Example: dLSI_1 2.4355, dCaM 3 and dLSI_6 3 give 8.4355, below the cap, so at pH 8
            // dLSI_Stiff ≈ -0.44.
            if (dLSI_Stiff_0 > 14) dLSI_Stiff_0 = 14;
            dLSI_Stiff = adpH - dLSI_Stiff_0;

            dLSI_Stiff_Value[0] = dLSI;
            dLSI_Stiff_Value[1] = dLSI_Stiff;

            return dLSI_Stiff_Value;
        }

        public static double[] Prod_GCalcLSI_Stiff(double adIS, double adpH, double adT, double adCO3Conc, int anCol, bool ablnAdj, bool ablnObj, string[,] aDs)
        {
            //'Calc LSI SI'
            double dCa = 0;
            double dMg = 0;
            double dCaMw = 0;
            double dMgMw = 0;
            double dMCa = 0;
            double dMMg = 0;
            double dCO3Mw = 0;
            double dpCa = 0;
            double dpMg = 0;
            double dB = 0;
            double dC = 0;
            double dH = 0;
            double dOH = 0;
            double dCO3 = 0;
            double dCO3mod = 0;
            double pCO3 = 0;
            double dTotal = 0;
            double dLSI = 0;
            double dLSI_Stiff = 0;

            double dCaM = 0;
            double dpCaM = 0;

            double[] dLSI_Stiff_Value = new double[2];

            // '**check**'
            if (ablnObj == true)
            {
                dCa = Convert.ToDouble(aDs[18, anCol]);
                dMg = Convert.ToDouble(aDs[3, anCol]);
            }
            else
            {
                if (ablnAdj == false)
                {
                    dCa = Util.String2Double(Util.GetDtValue(Config.dtIons, 18, anCol));
                    dMg = Util.String2Double(Util.GetDtValue(Config.dtIons, 3, anCol));
                }
                else
                {
                    dCa = Util.String2Double(Util.GetDtValue(Config.dtScale, 5, 2));
                    dMg = Util.String2Double(Util.GetDtValue(Config.dtIons, 3, anCol));
                }
            }

            dMgMw = Util.String2Double(Util.GetDtValue(Config.dsData.Tables["dtIonInfo"], 3, "DMW"));
            dCaMw = Util.String2Double(Util.GetDtValue(Config.dsData.Tables["dtIonInfo"], 18, "DMW"));
            dCO3Mw = Util.String2Double(Util.GetDtValue(Config.dsData.Tables["dtIonInfo"], 19, "DMW"));

            dC = adT - 273.15;

            dMCa = 0.5 * Math.Sqrt(adIS) / (1 + Math.Sqrt(adIS)) - 0.3 * adIS;
            dMMg = 2 * Math.Sqrt(adIS) / (1 + Math.Sqrt(adIS)) - 0.3 * adIS;

            dpCa = -(-107.8871 - 0.03252849 * adT + 5151.79 / adT + 38.92561 * Math.Log(adT) / Math.Log(10) - 563713.9 / (adT * adT));
            dpCaM = -(-171.9065 - 0.077993 * adT + 2839.319 / adT + 71.595 * Math.Log(adT) / Math.Log(10));

            dpMg = dMg / dMgMw / 1000 / (Math.Pow(10, dMMg));

            if (dpMg < 0.0000001)
                dpMg = 0.0000001;

            dCaM = dMg / dMgMw / 1000;
            if (dCaM < 0.0000001)
                dCaM = 0.0000001;

            dpMg = -(Math.Log(dpMg) / Math.Log(10));
            dCaM = -(Math.Log(dCaM) / Math.Log(10));

            dH = Math.Pow(10, -1 * adpH);
            dOH = Math.Pow(10, (adpH - 14));
            dCO3 = (dCa) / dCaMw / 1000 * (Math.Pow(10, -1 * dMCa)) + 2 * adCO3Conc / 60 / 1000 * (Math.Pow(10, -1 * dMMg)) + dOH - dH;

            if (dCO3 > 0.0000001)
                dCO3mod = -(Math.Log(dCO3) / Math.Log(10));
            else
                dCO3mod = 7;

            dTotal = dpCa - dpCaM + dpMg + dCO3mod;

            dLSI = adpH - dTotal;

            double dLSI_1 = 0.00000153 * Math.Pow(dC, 3) - 0.000165 * Math.Pow(dC, 2) - 0.0146 * dC + (-0.3971 * Math.Pow(adIS, 4) + 1.6579 * Math.Pow(adIS, 3) - 2.8408 * Math.Pow(adIS, 2) + 2.458 * adIS + 2.8797);
            double dLSI_4 = Math.Pow(10, (adpH - (-0.0333 * adT + 23.955)));
            double dLSI_5 = dCa / dCaMw / 1000 * (Math.Pow(10, -1 * dMCa)) + 2 * adCO3Conc / 60 / 1000 * (Math.Pow(10, -1 * dMMg)) + dLSI_4 - dH;
            double dLSI_6 = 0;
            if (dLSI_5 > 0.0000001)
                dLSI_6 = -(Math.Log(dLSI_5) / Math.Log(10));
            else
                dLSI_6 = 7;
            double dLSI_Stiff_0 = dLSI_1 + dCaM + dLSI_6;

            if (dLSI_Stiff_0 > 14) dLSI_Stiff_0 = 14;
            dLSI_Stiff = adpH - dLSI_Stiff_0;

            dLSI_Stiff_Value[0] = dLSI;
            dLSI_Stiff_Value[1] = dLSI_Stiff;

            return dLSI_Stiff_Value;
        }
        /// <summary>
        /// GCalcCaSO4
        /// </summary>
        /// <param name="adIS"></param>
        /// <param name="anCol"></param>
        /// <param name="adAddSO4"></param>
        /// <param name="ablnObj"></param>
        /// <param name="aDs"></param>
        /// <returns></returns>
        public static double GCalcCaSO4(double adIS, string anCol, double adAddSO4, bool ablnObj, DataTable aDs)
        {
            // Saturation ratio of the row 3 × row 10 molar product over a Ksp that rises with
            // ionic strength and is scaled by a temperature factor taken from
            // Config.dTempUserData, not from an argument. adAddSO4 is added to the row 10 amount
            // first. A result of 1 means the product equals dKsp; the feed methods store it ×100.
            double dCa = 0;
            double dSO4 = 0;
            double dCaMw = 0;
            double dSO4Mw = 0;
            double dT = 0;
            double dKsp = 0;
            double dVar = 0;
            double dCaSO4 = 0;
            double dPSat = 0;

            if (ablnObj == false)
            {
                dCa = Util.String2Double(Util.GetDtValue(Config.dtIons, 3, anCol));
                dSO4 = adAddSO4 + Util.String2Double(Util.GetDtValue(Config.dtIons, 10, anCol));
            }
            else
            {
                dCa = Util.String2Double(Util.GetDtValue(aDs, 3, anCol));
                dSO4 = adAddSO4 + Util.String2Double(Util.GetDtValue(aDs, 10, anCol));
            }
            dCaMw = Util.String2Double(Util.GetDtValue(Config.dsData.Tables["dtIonInfo"], 3, "DMW"));
            dSO4Mw = Util.String2Double(Util.GetDtValue(Config.dsData.Tables["dtIonInfo"], 10, "DMW"));

            dT = Config.dTempUserData;
            
            // Example at 25: dVar = -0.04375 + 0.15425 + 0.87 = 0.9805, and with adIS 0 dKsp =
            // 0.6981·1e-4·0.9805 ≈ 6.845e-5.
            dVar = -7 * (1 / Math.Pow(10, 5)) * Math.Pow(dT,2) + 6.17 * (1 / Math.Pow(10, 3)) * dT + 8.7 * (1 / Math.Pow(10, 1));
            dKsp = (1.1802 * Math.Pow(adIS,3) - 6.6149 * Math.Pow(adIS,2) + 22.163 * adIS + 0.6981) * 0.0001 * dVar;
            // Dividing by 1e6 once is the same as dividing each amount by its DMW and by 1000, so
            // this is the product of the two molar figures.
            dCaSO4 = dCa / dCaMw * dSO4 / dSO4Mw / 1000000;
            // Example: 400 with DMW 40 and 1000 with DMW 100 give 0.01·0.01 = 1e-4, about 1.46
            // times the 25 °C, zero-ionic-strength dKsp above.
            dPSat = dCaSO4 / dKsp;

            return dPSat;
        }

        public static double GCalcCaSO4(double adIS, int anCol, double adAddSO4, bool ablnObj, DataTable aDs)
        {
            // Index-column twin; GCalcFeedAdj passes its acid dose as adAddSO4 only when aintKind
            // is 10, and the other feed methods pass 0.
            double dCa = 0;
            double dSO4 = 0;
            double dCaMw = 0;
            double dSO4Mw = 0;
            double dT = 0;
            double dKsp = 0;
            double dVar = 0;
            double dCaSO4 = 0;
            double dPSat = 0;

            if (ablnObj == false)
            {
                dCa = Util.String2Double(Util.GetDtValue(Config.dtIons, 3, anCol));
                dSO4 = adAddSO4 + Util.String2Double(Util.GetDtValue(Config.dtIons, 10, anCol));
            }
            else
            {
                dCa = Util.String2Double(Util.GetDtValue(aDs, 3, anCol));
                dSO4 = adAddSO4 + Util.String2Double(Util.GetDtValue(aDs, 10, anCol));
            }
            dCaMw = Util.String2Double(Util.GetDtValue(Config.dsData.Tables["dtIonInfo"], 3, "DMW"));
            dSO4Mw = Util.String2Double(Util.GetDtValue(Config.dsData.Tables["dtIonInfo"], 10, "DMW"));

            dT = Config.dTempUserData;

            dVar = -7 * (1 / Math.Pow(10, 5)) * Math.Pow(dT, 2) + 6.17 * (1 / Math.Pow(10, 3)) * dT + 8.7 * (1 / Math.Pow(10, 1));
            dKsp = (1.1802 * Math.Pow(adIS, 3) - 6.6149 * Math.Pow(adIS, 2) + 22.163 * adIS + 0.6981) * 0.0001 * dVar;
            dCaSO4 = dCa / dCaMw * dSO4 / dSO4Mw / 1000000;
            dPSat = dCaSO4 / dKsp;

            return dPSat;
        }
        public static double Prod_GCalcCaSO4(double adIS, int anCol, double adAddSO4, bool ablnObj, string[,] aDs)
        {
            double dCa = 0;
            double dSO4 = 0;
            double dCaMw = 0;
            double dSO4Mw = 0;
            double dT = 0;
            double dKsp = 0;
            double dVar = 0;
            double dCaSO4 = 0;
            double dPSat = 0;

            if (ablnObj == false)
            {
                dCa = Util.String2Double(Util.GetDtValue(Config.dtIons, 3, anCol));
                dSO4 = adAddSO4 + Util.String2Double(Util.GetDtValue(Config.dtIons, 10, anCol));
            }
            else
            {
                dCa = Convert.ToDouble(aDs[3, anCol]);
                dSO4 = adAddSO4 + Convert.ToDouble(aDs[10, anCol]);
            }
            dCaMw = Util.String2Double(Util.GetDtValue(Config.dsData.Tables["dtIonInfo"], 3, "DMW"));
            dSO4Mw = Util.String2Double(Util.GetDtValue(Config.dsData.Tables["dtIonInfo"], 10, "DMW"));

            dT = Config.dTempUserData;

            dVar = -7 * (1 / Math.Pow(10, 5)) * Math.Pow(dT, 2) + 6.17 * (1 / Math.Pow(10, 3)) * dT + 8.7 * (1 / Math.Pow(10, 1));
            dKsp = (1.1802 * Math.Pow(adIS, 3) - 6.6149 * Math.Pow(adIS, 2) + 22.163 * adIS + 0.6981) * 0.0001 * dVar;
            dCaSO4 = dCa / dCaMw * dSO4 / dSO4Mw / 1000000;
            dPSat = dCaSO4 / dKsp;

            return dPSat;
        }
        /// <summary>
        /// GCalcSiO2
        /// </summary>
        /// <param name="adpH"></param>
        /// <param name="adTemp"></param>
        /// <param name="anCol"></param>
        /// <param name="ablnSiO2In"></param>
        /// <param name="adSiO2"></param>
        /// <param name="ablnObj"></param>
        /// <param name="aDs"></param>
        /// <returns></returns>
        public static double GCalcSiO2(double adpH, double adTemp, string anCol, bool ablnSiO2In, double adSiO2, bool ablnObj, DataTable aDs)
        {
            // Ratio of the row 14 amount to a limit that depends on temperature and pH. The amount
            // comes from aDs when ablnObj is true, otherwise from Config.dtIons, or directly from
            // adSiO2 when ablnSiO2In is true. adTemp is used as given; the feed methods pass
            // Celsius.
            double dSiO2 = 0;
            double dNum = 0;
            double dSF = 0;
            double dPSat = 0;
            //'Polymeric Silica(asSiO2 ppm)
            if (ablnObj == true)
            {
                dSiO2 = Util.String2Double(Util.GetDtValue(aDs, 14, anCol));
            }
            else
            {
                if (ablnSiO2In == false)
                    dSiO2 = Util.String2Double(Util.GetDtValue(Config.dtIons, 14, anCol));
                else
                    dSiO2 = adSiO2;
            }

            // The base limit is 2·T + 75, so 125 at 25.
            dNum = 2 * adTemp + 75;
            dSF = dNum;

            // Three pH ranges: below 7 a linear factor, from 7 to 7.75 inclusive the base limit
            // unchanged, above 7.75 a cubic factor. Example at pH 6 and 25: factor 0.92, limit
            // 115, so an amount of 23 gives 0.2; exactly pH 7 takes the middle range with factor
            // 1.
            if (adpH < 7)
                dSF = dNum * (-0.12 * adpH + 1.64);
            else
            {
                if (adpH > 7.75)
                    dSF = dNum * (0.3102 * Math.Pow(adpH, 3) - 7.7173 * Math.Pow(adpH, 2) + 64.611 * adpH - 180.63);
            }
            // Callers in this class store this ratio ×100.
            dPSat = dSiO2 / dSF;
            return dPSat;
        }

        public static double GCalcSiO2(double adpH, double adTemp, int anCol, bool ablnSiO2In, double adSiO2, bool ablnObj, DataTable aDs)
        {
            // Index-column twin. Example above pH 7.75: at pH 8 the cubic gives about 1.173, so at
            // 25 the limit is about 146.7.
            double dSiO2 = 0;
            double dNum = 0;
            double dSF = 0;
            double dPSat = 0;
            //'Polymeric Silica(asSiO2 ppm)
            if (ablnObj == true)
            {
                dSiO2 = Util.String2Double(Util.GetDtValue(aDs, 14, anCol));
            }
            else
            {
                if (ablnSiO2In == false)
                    dSiO2 = Util.String2Double(Util.GetDtValue(Config.dtIons, 14, anCol));
                else
                    dSiO2 = adSiO2;
            }

            dNum = 2 * adTemp + 75;
            dSF = dNum;

            if (adpH < 7)
                dSF = dNum * (-0.12 * adpH + 1.64);
            else 
            {
                if (adpH > 7.75)
                    dSF = dNum * (0.3102 * Math.Pow(adpH, 3) - 7.7173 * Math.Pow(adpH, 2) + 64.611 * adpH - 180.63);
            }
            dPSat = dSiO2 / dSF;
            return dPSat;
        }

        public static double Prod_GCalcSiO2(double adpH, double adTemp, int anCol, bool ablnSiO2In, double adSiO2, bool ablnObj, string[,] aDs)
        {
            double dSiO2 = 0;
            double dNum = 0;
            double dSF = 0;
            double dPSat = 0;
            //'Polymeric Silica(asSiO2 ppm)
            if (ablnObj == true)
            {
                dSiO2 = Convert.ToDouble(aDs[14, anCol]);
            }
            else
            {
                if (ablnSiO2In == false)
                    dSiO2 = Util.String2Double(Util.GetDtValue(Config.dtIons, 14, anCol));
                else
                    dSiO2 = adSiO2;
            }

            dNum = 2 * adTemp + 75;
            dSF = dNum;

            if (adpH < 7)
                dSF = dNum * (-0.12 * adpH + 1.64);
            else
            {
                if (adpH > 7.75)
                    dSF = dNum * (0.3102 * Math.Pow(adpH, 3) - 7.7173 * Math.Pow(adpH, 2) + 64.611 * adpH - 180.63);
            }
            dPSat = dSiO2 / dSF;
            return dPSat;
        }

        /// <summary>
        /// GCalcCaMgToNa
        /// </summary>
        /// <param name="adblCaRate"></param>
        /// <param name="adblMgRate"></param>
        /// <returns></returns>
        public static double[] GCalcCaMgToNa(double adblCaRate, double adblMgRate)
        {
            // Moves what remains of the row 3 and row 4 values into the row 0 total, all in the
            // MEQ column of Config.dtIonsP. Each rate is multiplied by that row's MEQ_I from
            // dtIonInfo and subtracted from the feed value, the leftovers are added to the row 0
            // value, and the sum is divided by row 0's MEQ_I. Slot 0 holds that result; slots 1
            // and 2 echo the two rates.
            double[] x = new double[3];

            double adblCaConc = 0;
            double adblMgConc = 0;
            double adblNaConc = 0;
            double adblCaConc_Feed = 0;
            double adblMgConc_Feed = 0;
            double adblNaMw = 0;
            double adblCaCharge = 0;
            double adblMgCharge = 0;

            //'**check**'
            adblNaConc = Util.String2Double(Util.GetDtValue(Config.dtIonsP, 0, "MEQ"));
            adblCaConc_Feed = Util.String2Double(Util.GetDtValue(Config.dtIonsP, 3, "MEQ"));
            adblMgConc_Feed = Util.String2Double(Util.GetDtValue(Config.dtIonsP, 4, "MEQ"));

            adblCaCharge = Util.String2Double(Util.GetDtValue(Config.dsData.Tables["dtIonInfo"], 3, "MEQ_I"));
            adblMgCharge = Util.String2Double(Util.GetDtValue(Config.dsData.Tables["dtIonInfo"], 4, "MEQ_I"));
            adblNaMw = Util.String2Double(Util.GetDtValue(Config.dsData.Tables["dtIonInfo"], 0, "MEQ_I"));

            // Example: feed 5, MEQ_I 0.05 and rate 60 leave 5 - 3 = 2 to add. A rate above
            // feed/MEQ_I makes the leftover negative and lowers the total.
            adblCaConc = adblCaConc_Feed - adblCaCharge * adblCaRate;
            adblMgConc = adblMgConc_Feed - adblMgCharge * adblMgRate;

            adblNaConc = adblNaConc + adblCaConc + adblMgConc;

            // Division by row 0's MEQ_I scales the total back; a zero there gives Infinity or NaN.
            x[0] = adblNaConc / adblNaMw;
            x[1] = adblCaRate;
            x[2] = adblMgRate;

            return x;
        }
        public static double[] Prod_GCalcCaMgToNa(double adblCaRate, double adblMgRate)
        {
            double[] x = new double[3];

            double adblCaConc = 0;
            double adblMgConc = 0;
            double adblNaConc = 0;
            double adblCaConc_Feed = 0;
            double adblMgConc_Feed = 0;
            double adblNaMw = 0;
            double adblCaCharge = 0;
            double adblMgCharge = 0;

            //'**check**'
            adblNaConc = Convert.ToDouble(Config.gArrIonsP[0,3]);
            adblCaConc_Feed = Convert.ToDouble(Config.gArrIonsP[3, 3]);
            adblMgConc_Feed = Convert.ToDouble(Config.gArrIonsP[4, 3]);

            adblCaCharge = Util.String2Double(Util.GetDtValue(Config.dsData.Tables["dtIonInfo"], 3, "MEQ_I"));
            adblMgCharge = Util.String2Double(Util.GetDtValue(Config.dsData.Tables["dtIonInfo"], 4, "MEQ_I"));
            adblNaMw = Util.String2Double(Util.GetDtValue(Config.dsData.Tables["dtIonInfo"], 0, "MEQ_I"));

            adblCaConc = adblCaConc_Feed - adblCaCharge * adblCaRate;
            adblMgConc = adblMgConc_Feed - adblMgCharge * adblMgRate;

            adblNaConc = adblNaConc + adblCaConc + adblMgConc;

            x[0] = adblNaConc / adblNaMw;
            x[1] = adblCaRate;
            x[2] = adblMgRate;

            return x;
        }

        /// <summary>
        /// GCalcAcidDose
        /// </summary>
        /// <param name="adblIS"></param>
        /// <param name="adblpH"></param>
        /// <param name="adblNewpH"></param>
        /// <param name="adblT"></param>
        /// <param name="adblHCO3"></param>
        /// <param name="adblCO3"></param>
        /// <param name="adblIonPer"></param>
        /// <param name="aintIonKind"></param>
        /// <returns></returns>
        public static double[] GCalcAcidDose(double adblIS, double adblpH, double adblNewpH, double adblT, double adblHCO3, double adblCO3, double adblIonPer, int aintIonKind)
        {
            // Shifts the carbonate system from adblpH to adblNewpH at constant total carbonate.
            // Slots 0 and 1 hold two acid amounts, slots 2, 3 and 5 the new HCO3, CO3 and CO2
            // amounts, and slot 4 a base amount of opposite sign. adblT enters the pK fits as
            // given, whereas GCalcAcidHCO3_CO3_CO2 adds 273.15 to its Celsius input.
            double[] x = new double[6];

            // The caller's value is overwritten, so every dose below is divided by 1.25.
            adblIonPer = 1.25; //'Acid Density'

            double adblOH = 0;
            double adblK1 = 0;
            double adblK2 = 0;
            double adblC = 0;
            double adblD = 0;
            double adblE = 0;
            int intLoop = 0;
            double adblMw = 0;
            double adblCharge = 0;
            double adblCOH = 0;
            double adblBOH = 0;
            double adblA0 = 0;
            double adblA1 = 0;
            double adblA2 = 0;
            double adblAx = 0;
            double adblHCO3_Ax = 0;
            double adblCO3_Ax = 0;
            double adblCO2_Ax = 0;
            double adblHCO3_Conc = 0;
            double adblCO3_Conc = 0;
            double adblCO2_Conc = 0;
            double adblpH1 = 0;

            // adblOH holds 10^-adblNewpH and adblpH1 holds 10^-adblpH.
            adblOH = 1 / Math.Pow(10, adblNewpH);
            adblpH1 = 1 / Math.Pow(10, adblpH);

            //'**Calc SO4, HCO3, CO3, CO2**
            adblK1 = -0.007 * adblT + 8.4454;
            adblK2 = -0.0101 * adblT + 13.368;

            adblK1 = adblK1 - 0.5 * Math.Sqrt(adblIS) / (1 + 1.4 * Math.Sqrt(adblIS));
            adblK2 = adblK2 - 2 * Math.Sqrt(adblIS) / (1 + 1.4 * Math.Sqrt(adblIS));

            adblA1 = 1 / Math.Pow(10, adblK1);
            adblA2 = 1 / Math.Pow(10, adblK2);

            // adblC, adblD and adblE are the shares of the three carbonate forms at the new pH:
            // with h = adblOH they are A1·A2, h² and A1·h over h² + A1·h + A1·A2, so they always
            // add up to 1.
            adblC = (adblOH * adblOH) / (adblA1 * adblA2) + 1 + adblOH / adblA2;
            adblC = 1 / adblC;
            adblD = adblA1 / adblOH + 1 + adblA1 * adblA2 / (adblOH * adblOH);
            adblD = 1 / adblD;
            adblE = adblOH / adblA1 + 1 + adblA2 / adblOH;
            adblE = 1 / adblE;

            // adblAx is total carbonate: the HCO3 input /61/1000 divided by its own share at the
            // old pH, since (h0/A1 + 1 + A2/h0) is the reciprocal of that share. The new-pH shares
            // then split this total.
            adblAx = adblHCO3 / 61 / 1000 * (adblpH1 / adblA1 + 1 + adblA2 / adblpH1);
            adblHCO3_Ax = adblAx * adblE;
            adblCO3_Ax = adblAx * adblC;
            adblCO2_Ax = adblAx * adblD;

            // Example: when adblNewpH equals adblpH, the HCO3 share is unchanged and adblHCO3_Conc
            // comes back equal to the input adblHCO3.
            adblHCO3_Conc = adblHCO3_Ax * 61 * 1000;
            adblCO3_Conc = adblCO3_Ax * 60 * 1000;
            adblCO2_Conc = adblCO2_Ax * 44 * 1000;

            double adblADJFeed_HCO3 = 0;
            double adblADJFeed_CO3 = 0;
            double adblADJFeed_OH = 0;


            // Both branches leave adblADJFeed_OH equal to adblpH, so the old-pH alkalinity below
            // always uses the old pH.
            if (adblpH != 0)
            {
                adblADJFeed_OH = adblpH;
            }
            else
                adblADJFeed_OH = 0;
            //'**Calc Acid comp.**
            adblADJFeed_HCO3 = adblHCO3 / 61 / 1000 + 2 * adblCO3 / 60 / 1000 + 1 / Math.Pow(10, 14 - adblADJFeed_OH) - 1 / Math.Pow(10, adblADJFeed_OH);

            // adblADJFeed_HCO3 is the alkalinity at the old pH from the HCO3 and CO3 inputs plus
            // 10^(pH-14) - 10^-pH; adblCOH is the same sum for the new-pH amounts, and their
            // difference drives every dose.
            adblCOH = adblHCO3_Ax + 2 * adblCO3_Ax + 1 / Math.Pow(10, 14 - adblNewpH) - 1 / Math.Pow(10, adblNewpH);
            // The difference is scaled by 98000/2 for adblBOH and by 36500 for adblX1, both
            // divided by 1.25. Lowering the pH makes the difference positive; raising it makes the
            // acid amounts negative and adblDosing_NaOH positive.
            adblBOH = (adblADJFeed_HCO3 - adblCOH) * 98000 / 2 / adblIonPer;
            double adblX1 = (adblADJFeed_HCO3 - adblCOH) * 36500 / adblIonPer;
            double adblDosing_H2SO4 = adblX1;
            // adblX1 is rescaled by 40/36.5, divided by 1.25 a second time and negated.
            double adblDosing_NaOH = -(adblX1 / 36.5 * 40 / adblIonPer);
            x[0] = adblBOH;
            x[1] = adblDosing_H2SO4;
            x[2] = adblHCO3_Conc;
            x[3] = adblCO3_Conc;
            x[4] = adblDosing_NaOH;
            x[5] = adblCO2_Conc;

            return x;
        }

        /// <summary>
        /// GCalcRejLSI
        /// </summary>
        /// <param name="adblTempC"></param>
        /// <param name="adblT"></param>
        /// <param name="adblY"></param>
        /// <param name="adblNa_MGL"></param>
        /// <param name="adblCa_MGL"></param>
        /// <param name="adblMg_MGL"></param>
        /// <param name="ablnChkIE"></param>
        /// <returns></returns>
        public static double[] GCalcRejLSI(double adblTempC, double adblT, double adblY, double adblNa_MGL, double adblCa_MGL, double adblMg_MGL, bool ablnChkIE)
        {
            // Builds a concentrate from the feed and returns its LSI pair. Each row 0 to 20 of the
            // MG column of Config.dtIonsP, with rows 0, 3 and 4 replaced by the three arguments
            // when ablnChkIE is true, is divided by (1 - adblY) and written to column 5 of the
            // same table. GCalcIS then reads that column, a pH is derived from the first constant
            // and the CO2 and HCO3 amounts, and GCalcLSI_Stiff produces the returned pair.
            int intLoop = 0;

            double dMg = 0;
            double dConc = 0;
            double dCal = 0;
            double adblCO2_Conc = 0;
            double adblpH = 0;
            double adblMSum = 0;
            double adblK1 = 0;
            double adblK2 = 0;
            double adblHCO3_Conc = 0;
            double adblCO3_Conc = 0;
            double adblOH_Conc = 0;
            double adblLSI = 0;
            double dBaSO4 = 0;
            double dCaF2 = 0;
            double dCaSO4 = 0;
            double dSrSO4 = 0;
            double dSiO2 = 0;

            double[] dISValue = new double[7];
            double[] x = new double[2];

            for (intLoop = 0; intLoop <= 20; intLoop++)
            {
                dMg = Util.String2Double(Util.GetDtValue(Config.dtIonsP, intLoop, "MG"));

                dConc = dMg;

                if (ablnChkIE == true)
                {
                    switch (intLoop)
                    {
                        case 0:
                            dConc = adblNa_MGL;
                            break;
                        case 3:
                            dConc = adblCa_MGL;
                            break;
                        case 4:
                            dConc = adblMg_MGL;
                            break;
                    }
                }

                dCal = 0;

                // adblY of 1 would divide by zero, so 0.99 is used instead, a factor of 100.
                // Example: adblY 0.75 gives a factor of 4, so 100 becomes 400.
                if (adblY == 1)
                {
                    dCal = dConc / (1 - 0.99);
                }
                else
                {
                    dCal = dConc / (1 - adblY);
                }

                // The CO2 amount is the row 20 MG value before concentration; 0 becomes the small
                // constant 0.0001514 so the pH log below stays finite.
                if (intLoop == 20)
                {
                    adblCO2_Conc = dMg;
                    if (adblCO2_Conc == 0) adblCO2_Conc = 0.0001514;
                }
                // Column 5 must be written before the GCalcIS call, because GCalcIS with anCol 5
                // and ablnRes false reads these new values.
                Config.dtIonsP.Rows[intLoop][5] = dCal;
            }

            dISValue = GCalcIS(0, adblTempC, 5, true, false, null);

            adblMSum = dISValue[0];
            adblK1 = dISValue[1];
            adblK2 = dISValue[2];
            // Slot 3, the concentrated row 18 amount, serves as HCO3; a zero is replaced by 0.004
            // to keep the division below finite.
            adblHCO3_Conc = dISValue[3];

            if (adblHCO3_Conc == 0)
                adblHCO3_Conc = 0.004;

            // pH = -log10(K1·(CO2/44)/(HCO3/61)). Example: equal values of CO2/44 and HCO3/61 give
            // pH = pK1, about 6.31 at 25 °C with ionic strength 0.01.
            adblOH_Conc = adblK1 * adblCO2_Conc / 44 / (adblHCO3_Conc / 61);
            adblpH = -1 * (Math.Log10(adblOH_Conc));

            dBaSO4 = GCalcBaSO4(adblMSum, 5, 0, false, null);
            dCaF2 = GCalcCaF2(adblMSum, 5, false, null);
            dCaSO4 = GCalcCaSO4(adblMSum, 5, 0, false, null);
            dSrSO4 = GCalcSrSO4(adblMSum, 5, 0, false, null);
            dSiO2 = GCalcSiO2(adblpH, adblTempC, 5, false, 0, false, null);
            // The concentrated row 19 amount from column 5 becomes the CO3 part of the carbonate
            // total below.
            dMg = Util.String2Double(Util.GetDtValue(Config.dtIonsP, 19, 5));
            adblCO3_Conc = dMg;

            // dT3 is total carbonate in molar terms and dT4 the CO3 share at this pH, the same
            // form as adblC in GCalcAcidDose, so adblLSI ends up holding the CO3 amount that
            // GCalcLSI_Stiff takes as adCO3Conc.
            double dT3 = adblCO2_Conc / 44 / 1000 + adblHCO3_Conc / 61 / 1000 + adblCO3_Conc / 60 / 1000;
            // adblOH_Conc is the hydrogen-ion concentration whose log gave adblpH.
            double dT4 = 1 / (adblOH_Conc * adblOH_Conc / (adblK1 * adblK2) + 1 + adblOH_Conc / adblK2);
            adblLSI = dT4 * dT3 * 60 * 1000;
            // The LSI call uses column 5 with ablnObj false, so its two amounts come from
            // Config.dtIons column 5, and adblT is passed as kelvin.
            x = GCalcLSI_Stiff(adblMSum, adblpH, adblT, adblLSI, 5, false, false, null);

            return x;
        }

        /// <summary>
        /// GCalcCaF2
        /// </summary>
        /// <param name="adIS"></param>
        /// <param name="anCol"></param>
        /// <param name="ablnObj"></param>
        /// <param name="aDs"></param>
        /// <returns></returns>
        public static double GCalcCaF2(double adIS, string anCol, bool ablnObj, DataTable aDs)
        {
            // Saturation ratio for rows 3 and 11: the row 3 molar figure times the square of the
            // row 11 molar figure, over a Ksp of 10^-10.398 divided by an ionic-strength term. No
            // temperature enters, unlike the sulfate ratios.
            double dCa = 0;
            double dCaMw = 0;
            double dF = 0;
            double dFMw = 0;
            double dCaM = 0;
            double dFM = 0;
            double dKsp = 0;
            double dProd = 0;
            double dCaF2 = 0;

            if (ablnObj == false)
            {
                dCa = Util.String2Double(Util.GetDtValue(Config.dtIons, 3, anCol));
                dF = Util.String2Double(Util.GetDtValue(Config.dtIons, 11, anCol));
            }
            else
            {
                dCa = Util.String2Double(Util.GetDtValue(aDs, 3, anCol));
                dF = Util.String2Double(Util.GetDtValue(aDs, 11, anCol));
            }
            dCaMw = Util.String2Double(Util.GetDtValue(Config.dsData.Tables["dtIonInfo"], 3, "DMW"));
            dFMw = Util.String2Double(Util.GetDtValue(Config.dsData.Tables["dtIonInfo"], 11, "DMW"));
            dCaM = dCa / dCaMw / 1000;
            dFM = dF / dFMw / 1000;
            // The ionic-strength term 2.5·√I/(1 + 1.4·√I - 0.2·I) is 0 at I = 0, which makes dKsp
            // Infinity and the ratio 0 for any amounts.
            dKsp = 2.5 * Math.Sqrt(adIS) / (1 + 1.4 * Math.Sqrt(adIS) - 0.2 * adIS); //'*** Bromley Model ***'Ksp = 1 / 10 ^ 10.398（Duniway) / Gamaion'
            dKsp = 1 / Math.Pow(10, 10.398) / dKsp;
            // Example: 40 with DMW 40 and 19 with DMW 19 give 0.001·0.001² = 1e-9.
            dProd = dCaM * dFM * dFM;
            dCaF2 = dProd / dKsp;
            return dCaF2;
        }

        public static double GCalcCaF2(double adIS, int anCol, bool ablnObj, DataTable aDs)
        {
            // Index-column twin. Example at I = 0.01: the term is 0.25/1.138 ≈ 0.2197, so dKsp ≈
            // 4.0e-11/0.2197 ≈ 1.82e-10.
            double dCa = 0;
            double dCaMw = 0;
            double dF = 0;
            double dFMw = 0;
            double dCaM = 0;
            double dFM = 0;
            double dKsp = 0;
            double dProd = 0;
            double dCaF2 = 0;

            if (ablnObj == false)
            {
                dCa = Util.String2Double(Util.GetDtValue(Config.dtIons, 3, anCol));
                dF = Util.String2Double(Util.GetDtValue(Config.dtIons, 11, anCol));
            }
            else
            {
                dCa = Util.String2Double(Util.GetDtValue(aDs, 3, anCol));
                dF = Util.String2Double(Util.GetDtValue(aDs, 11, anCol));
            }
            dCaMw = Util.String2Double(Util.GetDtValue(Config.dsData.Tables["dtIonInfo"], 3, "DMW"));
            dFMw = Util.String2Double(Util.GetDtValue(Config.dsData.Tables["dtIonInfo"], 11, "DMW"));
            dCaM = dCa / dCaMw / 1000;
            dFM = dF / dFMw / 1000;
            dKsp = 2.5 * Math.Sqrt(adIS) / (1 + 1.4 * Math.Sqrt(adIS) - 0.2 * adIS); //'*** Bromley Model ***'Ksp = 1 / 10 ^ 10.398（Duniway) / Gamaion'
            dKsp = 1 / Math.Pow(10, 10.398) / dKsp;
            dProd = dCaM * dFM * dFM;
            dCaF2 = dProd / dKsp;
            return dCaF2;
        }
        public static double Prod_GCalcCaF2(double adIS, int anCol, bool ablnObj, string[,] aDs)
        {
            double dCa = 0;
            double dCaMw = 0;
            double dF = 0;
            double dFMw = 0;
            double dCaM = 0;
            double dFM = 0;
            double dKsp = 0;
            double dProd = 0;
            double dCaF2 = 0;

            if (ablnObj == false)
            {
                dCa = Util.String2Double(Util.GetDtValue(Config.dtIons, 3, anCol));
                dF = Util.String2Double(Util.GetDtValue(Config.dtIons, 11, anCol));
            }
            else
            {
                dCa = Convert.ToDouble(aDs[3, anCol]);
                dF = Convert.ToDouble(aDs[11, anCol]);
            }
            dCaMw = Util.String2Double(Util.GetDtValue(Config.dsData.Tables["dtIonInfo"], 3, "DMW"));
            dFMw = Util.String2Double(Util.GetDtValue(Config.dsData.Tables["dtIonInfo"], 11, "DMW"));
            dCaM = dCa / dCaMw / 1000;
            dFM = dF / dFMw / 1000;
            dKsp = 2.5 * Math.Sqrt(adIS) / (1 + 1.4 * Math.Sqrt(adIS) - 0.2 * adIS); //'*** Bromley Model ***'Ksp = 1 / 10 ^ 10.398（Duniway) / Gamaion'
            dKsp = 1 / Math.Pow(10, 10.398) / dKsp;
            dProd = dCaM * dFM * dFM;
            dCaF2 = dProd / dKsp;
            return dCaF2;
        }

        /// <summary>
        /// GCalcAvgFlux
        /// </summary>
        /// <param name="aintPass"></param>
        public static void GCalcAvgFlux(int aintPass)
        {
            // Computes the average flux of pass 1 (aintPass 1) or pass 2 (any other value) and
            // writes it to row 6 of Config.dtPass. The denominator sums row 6 × row 1 × row 2 per
            // stage of Config.dtArray1 or dtArray2, or, when Config.bchkHybrid is set, grouped
            // hybrid products times array counts. The numerator is the pass flow from row 0 of
            // Config.dtPass, adjusted for split and blending, and the ratio is converted by
            // Config.cboFlowIndex. Each block has its own try/catch that shows a message box and
            // lets the method continue with the values reached so far.
            int i = 0;
            int j = 0;

            string strValue = "";
            double dbl3rdRate = 0;
            double dFlux = 0;
            double dblAvgFlux = 0;
            int intSV = 0;
            double dbl3RdRate = 0;

            int intArray = 0;
            int intStage = 0;
            int intVessels = 0;

            double[] Hybrid1 = new double[14];
            double[] Hybrid2 = new double[14];

            //'Initialize Variable
            dFlux = 0;
            intArray = 0;
            dbl3rdRate = 0;

            try
            {
                if (aintPass == 1)
                {
                    //' Original =================================================================='
                    if (Config.bchkHybrid == false)
                    {
                        // int.Parse throws on a non-numeric stage count; the outer handler reports
                        // it as Try5.
                        intStage = int.Parse(Util.GetDtValue(Config.dtPass, 9, 1));
                        try
                        {
                            // Stages are columns 1 to intStage of Config.dtArray1, read by index;
                            // int.TryParse leaves 0 for a blank cell, so such a stage adds
                            // nothing. Example: two stages of 10 × 6 with row 6 values 1.2 and 1.0
                            // sum to 72 + 60 = 132.
                            for (i = 1; i <= intStage; i++)
                            {
                                //' Calc Pass1 NetFlow
                                int.TryParse(Util.GetDtValue(Config.dtArray1, 1, i), out intArray);
                                int.TryParse(Util.GetDtValue(Config.dtArray1, 2, i), out intVessels);

                                dbl3RdRate = Util.String2Double(Util.GetDtValue(Config.dtArray1, 6, i));

                                dFlux = dFlux + (dbl3RdRate * intArray * intVessels);
                            }
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show("Try1 " + ex.ToString() + " : For Count = " + i.ToString());
                        }
                    }
                    else
                    {
                        // Each hybrid column gives row 6 × row 1 (row 1 read by the column name
                        // ARRAYi). The group totals in slots 11, 12 and 13 are rewritten on every
                        // iteration, so after the last column they hold the sums of columns 1–3,
                        // 4–6 and 7–9; groups with no columns stay 0.
                        for (i = 1; i < Config.dtHybrid1.Columns.Count; i++)
                        {
                            double.TryParse(Util.GetDtValue(Config.dtHybrid1, 6, i), out dbl3RdRate);
                            int.TryParse(Util.GetDtValue(Config.dtHybrid1, 1, "ARRAY" + i.ToString()), out intSV);

                            Hybrid1[i] = Convert.ToDouble(dbl3RdRate * intSV);

                            if (i <= 3)
                            {
                                Hybrid1[11] = Hybrid1[1] + Hybrid1[2] + Hybrid1[3];
                            }
                            else if (i >= 4 && i <= 6)
                            {
                                Hybrid1[12] = Hybrid1[4] + Hybrid1[5] + Hybrid1[6];
                            }
                            else if (i >= 7)
                            {
                                Hybrid1[13] = Hybrid1[7] + Hybrid1[8] + Hybrid1[9];
                            }
                        }
                        try
                        {
                            // Each group total is multiplied by row 1 of Config.dtArray1 for
                            // ARRAY1 to ARRAY3 and added to the denominator.
                            for (j = 1; j <= 3; j++)
                            {
                                int.TryParse(Util.GetDtValue(Config.dtArray1, 1, "ARRAY" + j.ToString()), out intSV);
                                switch (j)
                                {
                                    case 1:
                                        dFlux += Hybrid1[11] * intSV;
                                        break;
                                    case 2:
                                        dFlux += Hybrid1[12] * intSV;
                                        break;
                                    case 3:
                                        dFlux += Hybrid1[13] * intSV;
                                        break;
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show("Try2 " + ex.ToString() + " : For Count = " + i.ToString());
                        }
                    }
                }
                else
                {
                    //' Original =================================================================='
                    if (Config.bchkHybrid == false)
                    {
                        // Pass 2 reads its stage count from column 2 of row 9 and the stage values
                        // from Config.dtArray2 by column name ARRAYi; the (int) casts truncate
                        // fractional counts toward zero.
                        intStage = int.Parse(Util.GetDtValue(Config.dtPass, 9, 2));
                        try
                        {
                            for (i = 1; i <= intStage; i++)
                            {
                                //Calc Pass2 NetFlow
                                intArray = (int)Util.String2Double(Util.GetDtValue(Config.dtArray2, 1, "ARRAY" + i.ToString()));
                                intVessels = (int)Util.String2Double(Util.GetDtValue(Config.dtArray2, 2, "ARRAY" + i.ToString()));
                                dbl3RdRate = Util.String2Double(Util.GetDtValue(Config.dtArray2, 6, "ARRAY" + i.ToString()));
                                dFlux = dFlux + (dbl3RdRate * intArray * intVessels);
                            }
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show("Try3" + ex.ToString() + " : For Count = " + i.ToString());
                        }
                    }
                    else
                    {
                        try
                        {
                            // Same hybrid grouping over Config.dtHybrid2; here the grouping loop
                            // has the inner handler (Try4) and the array-count step below runs
                            // without one.
                            for (i = 1; i < Config.dtHybrid2.Columns.Count; i++)
                            {
                                double.TryParse(Util.GetDtValue(Config.dtHybrid2, 6, i), out dbl3RdRate);
                                int.TryParse(Util.GetDtValue(Config.dtHybrid2, 1, "ARRAY" + i.ToString()), out intSV);

                                Hybrid2[i] = Convert.ToDouble(dbl3RdRate * intSV);
                                if (i <= 3)
                                {
                                    Hybrid2[11] = Hybrid2[1] + Hybrid2[2] + Hybrid2[3];
                                }
                                else if (i >= 4 && i <= 6)
                                {
                                    Hybrid2[12] = Hybrid2[4] + Hybrid2[5] + Hybrid2[6];
                                }
                                else if (i >= 7)
                                {
                                    Hybrid2[13] = Hybrid2[7] + Hybrid2[8] + Hybrid2[9];
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show("Try4 " + ex.ToString() + " : For Count = " + i.ToString());
                        }
                        //' Calc Pass2 NetFlow
                        for (j = 1; j <= 3; j++)
                        {
                            int.TryParse(Util.GetDtValue(Config.dtArray2, 1, "ARRAY" + j.ToString()), out intSV);
                            switch (j)
                            {
                                case 1:
                                    dFlux += Hybrid2[11] * intSV;
                                    break;
                                case 2:
                                    dFlux += Hybrid2[12] * intSV;
                                    break;
                                case 3:
                                    dFlux += Hybrid2[13] * intSV;
                                    break;
                            }
                        }
                    }
                }

                //'Calc NetFlux'
                double dbl3rdPermeateRate_PASS1 = 0;
                // Row 16 of PASS1 drives the split adjustment for both passes.
                dbl3rdPermeateRate_PASS1 = Util.String2Double(Util.GetDtValue(Config.dtPass, 16, "PASS1"));

                if (aintPass == 1)
                {
                    strValue = "PASS1";
                }
                else
                {
                    strValue = "PASS2";
                }

                // When Config.bchkSplit is set and row 16 is nonzero, pass 1 gains that value and
                // pass 2 loses it. Example: PASS1 row 0 = 100, PASS2 row 0 = 80 and row 16 = 10
                // give 110 and 70.
                if (Config.bchkSplit == true && dbl3rdPermeateRate_PASS1 != 0)
                {
                    if (aintPass == 1)
                    {
                        dbl3rdRate = Util.String2Double(Util.GetDtValue(Config.dtPass, 0, "PASS1"));
                        dbl3rdRate = dbl3rdRate + dbl3rdPermeateRate_PASS1;
                    }
                    else
                    {
                        dbl3rdRate = Util.String2Double(Util.GetDtValue(Config.dtPass, 0, "PASS2"));
                        dbl3rdRate = dbl3rdRate - dbl3rdPermeateRate_PASS1;
                    }
                }
                else
                {
                    dbl3rdRate = Util.String2Double(Util.GetDtValue(Config.dtPass, 0, strValue));
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Try5 " + ex.ToString() + " : aintPass = " + aintPass.ToString());
            }
            double dbl3rdPermeate = 0;
            try
            {                    
                // With Config.bchkPermeateBlending set and a nonzero row 7 for this pass, that
                // value is subtracted from the flow before dividing.
                dbl3rdPermeate = Util.String2Double(Util.GetDtValue(Config.dtPass, 7, strValue));
                if (Config.bchkPermeateBlending == true && dbl3rdPermeate != 0)
                {
                    //'PASS2 Feed = Concentrate - Permeate
                    dbl3rdRate = dbl3rdRate - dbl3rdPermeate;
                }

                // These are doubles, so a zero denominator gives Infinity or NaN rather than an
                // exception.
                dFlux = dbl3rdRate / dFlux;
                
                // Config.cboFlowIndex 2 keeps the ratio, 1 multiplies by 1440, 0 multiplies by
                // 24/0.003785 and 3 divides by 0.003785; any other index leaves dblAvgFlux at 0,
                // which is still stored below.
                switch (Config.cboFlowIndex)
                {
                    case 2: //'m3/d
                        dblAvgFlux = dFlux;
                        break;
                    case 1: //'m3/hr'
                        dblAvgFlux = 1440 * dFlux;
                        break;
                    case 0: //'mgd'
                        dblAvgFlux = dFlux * 24 / 0.003785;
                        break;
                    case 3: //'gpm'
                        dblAvgFlux = dFlux / 0.003785;
                        break;
                }

                // Config.cboFluxIndex 1 stores the same value in PASSn and Pn_GPM; 0 stores the
                // unconverted value in Pn_GPM and the GInitializeFunc.GConvertGFD_LMH result in
                // PASSn; any other index writes nothing.
                if (Config.cboFluxIndex == 1)
                {
                    if (aintPass == 1)
                    {
                        //'Save P1_GPM'
                        Config.dtPass.Rows[6]["PASS1"] = dblAvgFlux;
                        Config.dtPass.Rows[6]["P1_GPM"] = dblAvgFlux;
                    }
                    else
                    {
                        Config.dtPass.Rows[6]["PASS2"] = dblAvgFlux;
                        Config.dtPass.Rows[6]["P2_GPM"] = dblAvgFlux;
                    }
                }
                else if (Config.cboFluxIndex == 0)
                {
                    //'Save P1_GPM or P1_GFD
                    if (aintPass == 1)
                    {
                        //'Save P1_GPM'
                        Config.dtPass.Rows[6]["P1_GPM"] = dblAvgFlux;
                        dblAvgFlux = GInitializeFunc.GConvertGFD_LMH(dblAvgFlux);
                        Config.dtPass.Rows[6]["PASS1"] = dblAvgFlux;
                    }
                    else
                    {
                        Config.dtPass.Rows[6]["P2_GPM"] = dblAvgFlux;
                        dblAvgFlux = GInitializeFunc.GConvertGFD_LMH(dblAvgFlux);
                        Config.dtPass.Rows[6]["PASS2"] = dblAvgFlux;
                    }
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show("Try6 " + ex.ToString() + " : aintPass  = " + aintPass.ToString());
            }
        }

        /// <summary>
        /// GCalcBaSO4
        /// </summary>
        /// <param name="adIS"></param>
        /// <param name="anCol"></param>
        /// <param name="adAddSO4"></param>
        /// <param name="ablnObj"></param>
        /// <param name="aDs"></param>
        /// <returns></returns>
        public static double GCalcBaSO4(double adIS, string anCol, double adAddSO4, bool ablnObj, DataTable aDs)
        {
            // Saturation ratio of the row 6 × row 10 molar product over a Ksp that is a quartic in
            // ionic strength, scaled by a temperature factor from Config.dTempUserData and by
            // 1e-9. ablnObj chooses aDs or Config.dtIons.
            double dBa = 0;
            double dBaMw = 0;
            double dSO4 = 0;
            double dSO4Mw = 0;
            double dT = 0;
            double dKsp = 0;
            double dVar = 0;
            double dBaSO4 = 0;
            double dBaSO4_SI = 0;

            if (ablnObj == false)
            {
                dBa = Util.String2Double(Util.GetDtValue(Config.dtIons, 6, anCol));
                dSO4 = Util.String2Double(Util.GetDtValue(Config.dtIons, 10, anCol));
            }
            else
            {
                dBa = Util.String2Double(Util.GetDtValue(aDs, 6, anCol));
                dSO4 = Util.String2Double(Util.GetDtValue(aDs, 10, anCol));
            }

            dBaMw = Util.String2Double(Util.GetDtValue(Config.dsData.Tables["dtIonInfo"], 6, "DMW"));
            dSO4Mw = Util.String2Double(Util.GetDtValue(Config.dsData.Tables["dtIonInfo"], 10, "DMW"));

            dT = Config.dTempUserData;
            // Example at 25: dVar = -0.125 + 0.26 + 0.8245 = 0.9595, and with adIS 0 dKsp =
            // 0.1374·0.9595·1e-9 ≈ 1.318e-10.
            dVar = -2 * (1 / Math.Pow(10, 4)) * Math.Pow(dT, 2) + 0.0104 * dT + 0.8245;
            dKsp = 3.872 * Math.Pow(adIS, 4) - 5.4453 * Math.Pow(adIS, 3) + 0.6729 * Math.Pow(adIS, 2) + 8.263 * adIS + 0.1374;
            dKsp = dKsp * dVar / 1000000000;

            dBaSO4 = dBa / dBaMw * dSO4 / dSO4Mw / 1000000;
            dBaSO4_SI = dBaSO4 / dKsp;

            return dBaSO4_SI;
        }

        public static double GCalcBaSO4(double adIS, int anCol, double adAddSO4, bool ablnObj, DataTable aDs)
        {
            // Index-column twin that adds adAddSO4 to the row 10 amount, so doubling the row 10
            // total doubles the ratio.
            double dBa = 0;
            double dBaMw = 0;
            double dSO4 = 0;
            double dSO4Mw = 0;
            double dT = 0;
            double dKsp = 0;
            double dVar = 0;
            double dBaSO4 = 0;
            double dBaSO4_SI = 0;

            if (ablnObj == false)
            {
                dBa = Util.String2Double(Util.GetDtValue(Config.dtIons, 6, anCol));
                dSO4 = adAddSO4 + Util.String2Double(Util.GetDtValue(Config.dtIons, 10, anCol));
            }
            else
            {
                dBa = Util.String2Double(Util.GetDtValue(aDs, 6, anCol));
                dSO4 = adAddSO4 + Util.String2Double(Util.GetDtValue(aDs, 10, anCol));
            }

            dBaMw = Util.String2Double(Util.GetDtValue(Config.dsData.Tables["dtIonInfo"], 6, "DMW"));
            dSO4Mw = Util.String2Double(Util.GetDtValue(Config.dsData.Tables["dtIonInfo"], 10, "DMW"));

            dT = Config.dTempUserData;
            dVar = -2 * (1 / Math.Pow(10, 4)) * Math.Pow(dT, 2) + 0.0104 * dT + 0.8245;
            dKsp = 3.872 * Math.Pow(adIS, 4) - 5.4453 * Math.Pow(adIS, 3) + 0.6729 * Math.Pow(adIS, 2) + 8.263 * adIS + 0.1374;
            dKsp = dKsp * dVar / 1000000000;

            dBaSO4 = dBa / dBaMw * dSO4 / dSO4Mw / 1000000;
            dBaSO4_SI = dBaSO4 / dKsp;

            return dBaSO4_SI;
        }
        public static double Prod_GCalcBaSO4(double adIS, int anCol, double adAddSO4, bool ablnObj, string[,] aDs)
        {
            double dBa = 0;
            double dBaMw = 0;
            double dSO4 = 0;
            double dSO4Mw = 0;
            double dT = 0;
            double dKsp = 0;
            double dVar = 0;
            double dBaSO4 = 0;
            double dBaSO4_SI = 0;

            if (ablnObj == false)
            {
                dBa = Util.String2Double(Util.GetDtValue(Config.dtIons, 6, anCol));
                dSO4 = adAddSO4 + Util.String2Double(Util.GetDtValue(Config.dtIons, 10, anCol));
            }
            else
            {
                dBa = Convert.ToDouble(aDs[6, anCol]);
                dSO4 = adAddSO4 + Convert.ToDouble(aDs[10, anCol]);
            }

            dBaMw = Util.String2Double(Util.GetDtValue(Config.dsData.Tables["dtIonInfo"], 6, "DMW"));
            dSO4Mw = Util.String2Double(Util.GetDtValue(Config.dsData.Tables["dtIonInfo"], 10, "DMW"));

            dT = Config.dTempUserData;
            dVar = -2 * (1 / Math.Pow(10, 4)) * Math.Pow(dT, 2) + 0.0104 * dT + 0.8245;
            dKsp = 3.872 * Math.Pow(adIS, 4) - 5.4453 * Math.Pow(adIS, 3) + 0.6729 * Math.Pow(adIS, 2) + 8.263 * adIS + 0.1374;
            dKsp = dKsp * dVar / 1000000000;

            dBaSO4 = dBa / dBaMw * dSO4 / dSO4Mw / 1000000;
            dBaSO4_SI = dBaSO4 / dKsp;

            return dBaSO4_SI;
        }
        /// <summary>
        /// GCalcSrSO4
        /// </summary>
        /// <param name="adIS"></param>
        /// <param name="anCol"></param>
        /// <param name="adAddSO4"></param>
        /// <param name="ablnObj"></param>
        /// <param name="aDs"></param>
        /// <returns></returns>
        public static double GCalcSrSO4(double adIS, string anCol, double adAddSO4, bool ablnObj, DataTable aDs)
        {
            // Saturation ratio for rows 7 and 10 with a Ksp that is piecewise in ionic strength, a
            // quartic up to 0.3 and a cubic above, both ×1e-8 and scaled by a temperature factor
            // from Config.dTempUserData.
            double dSr = 0;
            double dSO4 = 0;
            double dT = 0;
            double dKsp = 0;
            double dVar = 0;
            double dSrSO4 = 0;
            double dSrSO4_SI = 0;

            if (ablnObj == false)
            {
                dSr = Util.String2Double(Util.GetDtValue(Config.dtIons, 7, anCol));
                dSO4 = Util.String2Double(Util.GetDtValue(Config.dtIons, 10, anCol));
            }
            else
            {
                dSr = Util.String2Double(Util.GetDtValue(aDs, 7, anCol));
                dSO4 = Util.String2Double(Util.GetDtValue(aDs, 10, anCol));
            }

            double dSrMw = Util.String2Double(Util.GetDtValue(Config.dsData.Tables["dtIonInfo"], 7, "DMW"));
            double dSO4Mw = Util.String2Double(Util.GetDtValue(Config.dsData.Tables["dtIonInfo"], 10, "DMW"));
            dT = Config.dTempUserData;
            // Example at 25: dVar = -0.0625 + 0.245 + 0.8461 = 1.0286.
            dVar = -1 * (1 / Math.Pow(10, 4)) * Math.Pow(dT, 2) + 0.0098 * dT + 0.8461;

            // An ionic strength of exactly 0.3 uses the quartic. At adIS 0 and 25 the quartic
            // gives 25.318e-8·1.0286 ≈ 2.604e-7.
            if (adIS <= 0.3)
                dKsp = (152941 * Math.Pow(adIS, 4) - 51018 * Math.Pow(adIS, 3) + 3871.8 * Math.Pow(adIS, 2) + 2216.3 * adIS + 25.318) * 0.00000001 * dVar;
            else
                dKsp = (507.35 * Math.Pow(adIS, 3) - 2516.8 * Math.Pow(adIS, 2) + 4396.6 * adIS - 177.1) * 0.00000001 * dVar;

            dSrSO4 = dSr / dSrMw * dSO4 / dSO4Mw / 1000000;
            dSrSO4_SI = dSrSO4 / dKsp;

            return dSrSO4_SI;
        }

        public static double GCalcSrSO4(double adIS, int anCol, double adAddSO4, bool ablnObj, DataTable aDs)
        {
            // Index-column twin that adds adAddSO4 to the row 10 amount.
            double dSr = 0;
            double dSO4 = 0;
            double dT = 0;
            double dKsp = 0;
            double dVar = 0;
            double dSrSO4 = 0;
            double dSrSO4_SI = 0;

            if (ablnObj == false)
            {
                dSr = Util.String2Double(Util.GetDtValue(Config.dtIons, 7, anCol));
                dSO4 = adAddSO4 + Util.String2Double(Util.GetDtValue(Config.dtIons, 10, anCol));
            }
            else
            {
                dSr = Util.String2Double(Util.GetDtValue(aDs, 7, anCol));
                dSO4 = adAddSO4 + Util.String2Double(Util.GetDtValue(aDs, 10, anCol));
            }

            double dSrMw = Util.String2Double(Util.GetDtValue(Config.dsData.Tables["dtIonInfo"], 7, "DMW"));
            double dSO4Mw = Util.String2Double(Util.GetDtValue(Config.dsData.Tables["dtIonInfo"], 10, "DMW"));
            dT = Config.dTempUserData;
            dVar = -1 * (1 / Math.Pow(10, 4)) * Math.Pow(dT, 2) + 0.0098 * dT + 0.8461;

            if (adIS <= 0.3)
                dKsp = (152941 * Math.Pow(adIS, 4) - 51018 * Math.Pow(adIS, 3) + 3871.8 * Math.Pow(adIS, 2) + 2216.3 * adIS + 25.318) * 0.00000001 * dVar;
            else
                dKsp = (507.35 * Math.Pow(adIS, 3) - 2516.8 * Math.Pow(adIS, 2) + 4396.6 * adIS - 177.1) * 0.00000001 * dVar;

            dSrSO4 = dSr / dSrMw * dSO4 / dSO4Mw / 1000000;
            dSrSO4_SI = dSrSO4 / dKsp;

            return dSrSO4_SI;
        }
        public static double Prod_GCalcSrSO4(double adIS, int anCol, double adAddSO4, bool ablnObj, string[,] aDs)
        {
            double dSr = 0;
            double dSO4 = 0;
            double dT = 0;
            double dKsp = 0;
            double dVar = 0;
            double dSrSO4 = 0;
            double dSrSO4_SI = 0;

            if (ablnObj == false)
            {
                dSr = Util.String2Double(Util.GetDtValue(Config.dtIons, 7, anCol));
                dSO4 = adAddSO4 + Util.String2Double(Util.GetDtValue(Config.dtIons, 10, anCol));
            }
            else
            {
                dSr = Convert.ToDouble(aDs[7, anCol]);
                dSO4 = adAddSO4 + Convert.ToDouble(aDs[10, anCol]);
            }

            double dSrMw = Util.String2Double(Util.GetDtValue(Config.dsData.Tables["dtIonInfo"], 7, "DMW"));
            double dSO4Mw = Util.String2Double(Util.GetDtValue(Config.dsData.Tables["dtIonInfo"], 10, "DMW"));
            dT = Config.dTempUserData;
            dVar = -1 * (1 / Math.Pow(10, 4)) * Math.Pow(dT, 2) + 0.0098 * dT + 0.8461;

            if (adIS <= 0.3)
                dKsp = (152941 * Math.Pow(adIS, 4) - 51018 * Math.Pow(adIS, 3) + 3871.8 * Math.Pow(adIS, 2) + 2216.3 * adIS + 25.318) * 0.00000001 * dVar;
            else
                dKsp = (507.35 * Math.Pow(adIS, 3) - 2516.8 * Math.Pow(adIS, 2) + 4396.6 * adIS - 177.1) * 0.00000001 * dVar;

            dSrSO4 = dSr / dSrMw * dSO4 / dSO4Mw / 1000000;
            dSrSO4_SI = dSrSO4 / dKsp;

            return dSrSO4_SI;
        }

        /// <summary>
        /// GCO2nCO3SetValue
        /// </summary>
        /// <param name="aintIdx"></param>
        /// <param name="dtable"></param>
        public static void GCO2nCO3SetValue(int aintIdx, DataTable dtable)
        {
            // Derives the row 19 and row 20 amounts from the row 18 amount at Config.dFeedpH and
            // writes them into dtable rows 19 and 20 (MG, PPM, MEQ) and into column 1 of
            // Config.dtScale rows 0, 6 and 7. GCalcIS gets anCol 1 and ablnRes false, so its
            // amounts come from Config.dtIonsP column 1 whatever aintIdx is. Because GCalcIS
            // counts row 19 in the ionic strength, the constants here reflect the row 19 value
            // present before this call.
            double dMW = 0;
            double dEqu = 0;
            double dTemp = 0;
            double dpH = 0;
            double dHCO3 = 0;
            double dK1 = 0;
            double dK2 = 0;
            double[] dRet = new double[2];
            double[] dValue = new double[7];

            dTemp = Config.dTempUserData;
            dValue = GCalcIS(aintIdx, dTemp, 1, true, false, null);

            dpH = Config.dFeedpH;
            // Slots 5 and 6 carry the same two constants as slots 1 and 2.
            dHCO3 = dValue[3];
            dK1 = dValue[5];
            dK2 = dValue[6];
            dRet = GCalcCO3_CO2(dpH, dK1, dK2, dHCO3);

            // The PPM column of the same dtIonInfo row multiplies MG for the PPM cell, and MEQ_I
            // for the MEQ cell.
            dMW = Util.String2Double(Util.GetDtValue(Config.dsData.Tables["dtIonInfo"], 19, "PPM"));
            dEqu = Util.String2Double(Util.GetDtValue(Config.dsData.Tables["dtIonInfo"], 19, "MEQ_I"));

            dtable.Rows[19]["MG"] = dRet[0];
            dtable.Rows[19]["PPM"] = dRet[0] * dMW;
            dtable.Rows[19]["MEQ"] = dRet[0] * dEqu;

            dMW = Util.String2Double(Util.GetDtValue(Config.dsData.Tables["dtIonInfo"], 20, "PPM"));
            dEqu = Util.String2Double(Util.GetDtValue(Config.dsData.Tables["dtIonInfo"], 20, "MEQ_I"));
            dtable.Rows[20]["MG"] = dRet[1];
            dtable.Rows[20]["PPM"] = dRet[1] * dMW;
            dtable.Rows[20]["MEQ"] = dRet[1] * dEqu;

            // GCalcFeed reads rows 6 and 7 of this column as its CO3 and CO2 inputs.
            Config.dtScale.Rows[0][1] = dpH;
            Config.dtScale.Rows[6][1] = dRet[0];
            Config.dtScale.Rows[7][1] = dRet[1];
        }

        /// <summary>
        /// GCalcCO3_CO2
        /// </summary>
        /// <param name="adblpH"></param>
        /// <param name="astrK1"></param>
        /// <param name="astrK2"></param>
        /// <param name="adblHCO3"></param>
        /// <returns></returns>
        public static double[] GCalcCO3_CO2(double adblpH, double astrK1, double astrK2, double adblHCO3)
        {
            // Converts an HCO3 amount into the CO3 and CO2 amounts in balance with it at adblpH.
            // The three shares are the same fractions as in GCalcAcidDose; dividing by the HCO3
            // share leaves ratios K2/h for CO3 and h/K1 for CO2, rescaled by 60/61 and 44/61.
            // Example: when 10^-pH equals astrK1, the CO2 ratio is 1, so 61 of HCO3 gives 44 of
            // CO2.
            double[] x = new double[2];
            double adblCO3 = 0;
            double adblCO2 = 0;
            double adblA = 0;
            //'*** Carbonate species ***'

            double dpH1 = 1 / Math.Pow(10, adblpH);

            adblCO3 = 1 / (dpH1 * dpH1 / (astrK1 * astrK2) + (1 + dpH1 / astrK2));
            adblCO2 = 1 / (astrK1 / dpH1 + 1 + astrK1 * astrK2 / (dpH1 * dpH1));
            adblA = 1 / (dpH1 / astrK1 + 1 + astrK2 / dpH1);
            x[0] = adblCO3 / adblA * adblHCO3 / 61 * 60;  //'**CO3**'
            x[1] = adblCO2 / adblA * adblHCO3 / 61 * 44;  //'**CO2**'

            return x;

        }

        /// <summary>
        /// GCalcFeedAdj
        /// </summary>
        /// <param name="adblTempC"></param>
        /// <param name="adblT"></param>
        /// <param name="adblY"></param>
        /// <param name="adblAdjpH"></param>
        /// <param name="adblNa_MGL"></param>
        /// <param name="adblCa_MGL"></param>
        /// <param name="adblMg_MGL"></param>
        /// <param name="ablnChkIE"></param>
        /// <param name="adblAcid"></param>
        /// <param name="aintKind"></param>
        public static void GCalcFeedAdj(double adblTempC, double adblT, double adblY, double adblAdjpH, double adblNa_MGL, double adblCa_MGL, double adblMg_MGL, bool ablnChkIE, double adblAcid, int aintKind)
        {
            // Recomputes the feed scaling figures for a pH change to adblAdjpH plus an acid dose
            // and writes them to the ADJFEED column of Config.dtScale. With ablnChkIE true it
            // first writes concentrated values into IONCONC and takes ionic strength from GCalcIS;
            // otherwise it reuses RAWFEED row 3. The carbonate amounts are shifted to the new pH,
            // ionic strength is rebuilt from MG with those amounts and the dose, and the salt
            // ratios, silica ratio, LSI pair and a total come from that.
            int intLoop = 0;

            double[] x = new double[3];
            double[] dLSI = new double[2];

            double dMg = 0;
            double dConc = 0;
            double adblIS = 0;
            double adblpH = 0;
            double adblHCO3_Conc = 0;
            double dMw = 0;
            double dCharge = 0;
            double adblAdjCO3_Conc = 0;
            double adblAdjCO2_Conc = 0;
            double adblBaSO4 = 0;
            double adblCaSO4 = 0;
            double adblSrSO4 = 0;
            double adblCaF2 = 0;
            double adblSiO2 = 0;
            double adblLSI = 0;
            double adblLSI_Stiff = 0;
            double adblADJpH9 = 0;
            double adblADJpH10 = 0;

            //'**Calc Adjusted Conc.**'

            if (ablnChkIE == true)
            {
                for (intLoop = 0; intLoop <= 20; intLoop++)
                {
                    dMg = Util.String2Double(Util.GetDtValue(Config.dtIonsP, intLoop, "MG"));

                    dConc = dMg;

                    switch (intLoop)
                    {
                        case 0:
                            dConc = adblNa_MGL;
                            break;
                        case 3:
                            dConc = adblCa_MGL;
                            break;
                        case 4:
                            dConc = adblMg_MGL;
                            break;
                    }

                    dMg = 0;

                    // adblY of 1 is replaced by 0.99, so the divisor is 0.01 rather than zero.
                    if (adblY == 1)
                    {
                        dMg = dConc / (1 - 0.99);
                    }
                    else
                    {
                        dMg = dConc / (1 - adblY);
                    }
                    Config.dtIonsP.Rows[intLoop]["IONCONC"] = dMg;
                }
                // GCalcIS reads column 1 of Config.dtIonsP; only slot 0 is kept.
                adblIS = GCalcIS(0, adblTempC, 1, true, false, null)[0];
            }
            else
            {
                adblIS = Util.String2Double(Util.GetDtValue(Config.dtScale, 3, "RAWFEED"));
            }

            adblHCO3_Conc = Util.String2Double(Util.GetDtValue(Config.dtScale, 5, "RAWFEED"));
            adblpH = Config.dFeedpH;

            // The shift uses the ionic strength just obtained and the Celsius temperature;
            // GCalcAcidHCO3_CO3_CO2 adds 273.15 itself.
            x = GCalcAcidHCO3_CO3_CO2(adblIS, adblpH, adblAdjpH, adblTempC, adblHCO3_Conc);
            adblHCO3_Conc = x[0];
            adblAdjCO3_Conc = x[1];
            adblAdjCO2_Conc = x[2];

            Config.dtScale.Rows[5]["ADJFEED"] = adblHCO3_Conc;
            Config.dtScale.Rows[6]["ADJFEED"] = adblAdjCO3_Conc;
            Config.dtScale.Rows[7]["ADJFEED"] = adblAdjCO2_Conc;

            // Ionic strength is reset and rebuilt below, so the value above only affects the
            // carbonate shift.
            adblIS = 0;

            // Unlike GCalcIS, this sum includes row 20, and rows 18 and 19 take the shifted
            // amounts.
            for (intLoop = 0; intLoop <= 20; intLoop++)
            {
                dMg = Util.String2Double(Util.GetDtValue(Config.dtIonsP, intLoop, "MG"));
                dMw = Util.String2Double(Util.GetDtValue(Config.dsData.Tables["dtIonInfo"], intLoop, "DMW"));
                dCharge = Util.String2Double(Util.GetDtValue(Config.dsData.Tables["dtIonInfo"], intLoop, "DCHARGE"));

                if (intLoop == 18)
                {
                    dMg = adblHCO3_Conc;   // 'HCO3'
                }
                else if (intLoop == 19)
                {
                    dMg = adblAdjCO3_Conc;   //'CO3'
                }

                if (ablnChkIE == true)
                {
                    switch (intLoop)
                    {
                        case 0:
                            dMg = adblNa_MGL;
                            break;
                        case 3:
                            dMg = adblCa_MGL;
                            break;
                        case 4:
                            dMg = adblMg_MGL;
                            break;
                    }
                }

                adblIS = adblIS + dMg / dMw / 1000 * dCharge * dCharge;
            }

            // The dose adds c/Mw/1000·z² for dtIonInfo row aintKind; aintKind -1 or a zero dose
            // skips it. Example: 50 with DMW 50 and DCHARGE 2 adds 0.004 before halving.
            if (adblAcid != 0 && aintKind != -1)
            {
                dMw = Util.String2Double(Util.GetDtValue(Config.dsData.Tables["dtIonInfo"], aintKind, "DMW"));
                dCharge = Util.String2Double(Util.GetDtValue(Config.dsData.Tables["dtIonInfo"], aintKind, "DCHARGE"));
                adblIS = adblIS + adblAcid / dMw / 1000 * dCharge * dCharge;
            }
            adblIS = adblIS / 2;

            if (adblIS < 0)
            {
                adblIS = 0;
            }

            // Only aintKind 10 passes the dose to the sulfate ratios as extra row 10 amount; other
            // kinds pass 0.
            if (aintKind == 10)
            {
                adblBaSO4 = GCalcBaSO4(adblIS, 1, adblAcid, false, null);
                adblCaSO4 = GCalcCaSO4(adblIS, 1, adblAcid, false, null);
                adblSrSO4 = GCalcSrSO4(adblIS, 1, adblAcid, false, null);
            }
            else
            {
                adblBaSO4 = GCalcBaSO4(adblIS, 1, 0, false, null);
                adblCaSO4 = GCalcCaSO4(adblIS, 1, 0, false, null);
                adblSrSO4 = GCalcSrSO4(adblIS, 1, 0, false, null);
            }
            adblCaF2 = GCalcCaF2(adblIS, 1, false, null);

            // Silica and LSI use the adjusted pH; the LSI call gets adblT as kelvin and the
            // shifted CO3 amount.
            adblSiO2 = GCalcSiO2(adblAdjpH, adblTempC, 1, false, 0, false, null);
            dLSI = GCalcLSI_Stiff(adblIS, adblAdjpH, adblT, adblAdjCO3_Conc, 1, false, false, null);

            adblLSI = dLSI[0];
            adblLSI_Stiff = dLSI[1];

            //'**Calc NaOH'
            dConc = 0;

            // Rows 16, 17 and 20 are left out, row 18 uses the shifted amount, row 15 is weighted
            // by 5.7, and every other row, row 19 included, adds its MG value as read.
            for (intLoop = 0; intLoop <= 20; intLoop++)
            {
                dMg = Util.String2Double(Util.GetDtValue(Config.dtIonsP, intLoop, "MG"));
                switch (intLoop)
                {
                    case 20:
                        break;
                    case 16:
                        break;
                    case 17:
                        break;
                    case 18:
                        dConc = dConc + adblHCO3_Conc;
                        break;
                    case 15:
                        dConc = dConc + 5.7 * dMg;
                        break;
                    default:
                        dConc = dConc + dMg;
                        break;
                }
            }

            adblADJpH9 = Config.dChemicalConcentration;   //  ' Acid [%]'
            adblADJpH10 = Config.dChemicalDosingrate;
            // With a nonzero Config.dChemicalConcentration the dose counts as adblAcid times that
            // percentage; otherwise Config.dChemicalDosingrate is added as given.
            if (adblADJpH9 != 0)
            {
                dConc = dConc + adblAcid * adblADJpH9 / 100;
            }
            else
            {
                dConc = dConc + adblADJpH10;
            }
            // The added terms are 10^(pH-14)·17·1000 and 10^-pH·1000; at pH 7 that is 0.0017 +
            // 0.0001 = 0.0018.
            dConc = dConc + 1 / Math.Pow(10, 14 - adblAdjpH) * 17 * 1000 + 1 / Math.Pow(10, adblAdjpH) * 1000; // '**Add OH-**'

            // Saturation ratios are stored ×100; rows 5 to 7 were already written from the
            // carbonate shift.
            Config.dtScale.Rows[0]["ADJFEED"] = adblAdjpH;                //  '[pH]'
            Config.dtScale.Rows[1]["ADJFEED"] = adblLSI;                  //  '[LSI]'
            Config.dtScale.Rows[2]["ADJFEED"] = adblLSI_Stiff;            //  '[LSI-STIFF]'
            Config.dtScale.Rows[3]["ADJFEED"] = adblIS;                   //  '[IS]'
            Config.dtScale.Rows[4]["ADJFEED"] = dConc;                    //  '[Total Anion]'
            Config.dtScale.Rows[8]["ADJFEED"] = adblCaSO4 * 100;          //  '[CaSO4]'
            Config.dtScale.Rows[9]["ADJFEED"] = adblBaSO4 * 100;          //  '[BaSO4]'
            Config.dtScale.Rows[10]["ADJFEED"] = adblSrSO4 * 100;         //  '[SrSO4]'
            Config.dtScale.Rows[11]["ADJFEED"] = adblCaF2 * 100;          //  '[CaF2]'
            Config.dtScale.Rows[12]["ADJFEED"] = adblSiO2 * 100;          //  '[SiO2]'
        }

        /// <summary>
        /// GCalcAcidHCO3_CO3_CO2
        /// </summary>
        /// <param name="adblIS"></param>
        /// <param name="adblpH"></param>
        /// <param name="adblNewpH"></param>
        /// <param name="adblTempC"></param>
        /// <param name="adblHCO3"></param>
        /// <returns></returns>
        public static double[] GCalcAcidHCO3_CO3_CO2(double adblIS, double adblpH, double adblNewpH, double adblTempC, double adblHCO3)
        {
            // Same carbonate re-split as GCalcAcidDose, returning only [0] HCO3, [1] CO3 and [2]
            // CO2 amounts at adblNewpH; adblTempC is Celsius and gets 273.15 added before the pK
            // fits.
            double[] x = new double[3];

            double adblOH = 0;
            double adblK1 = 0;
            double adblK2 = 0;
            double adblC = 0;
            double adblD = 0;
            double adblE = 0;
            double adblA1 = 0;
            double adblA2 = 0;
            double adblAx = 0;
            double adblHCO3_Ax = 0;
            double adblCO3_Ax = 0;
            double adblCO2_Ax = 0;
            double adblHCO3_Conc = 0;
            double adblCO3_Conc = 0;
            double adblCO2_Conc = 0;
            double adblpH1 = 0;

            //'**Calc Base 2nd Calc**'

            adblOH = 1 / Math.Pow(10, adblNewpH);
            adblpH1 = 1 / Math.Pow(10, adblpH);

            //'**Calc SO4, HCO3, CO3, CO2'
            adblK1 = -0.007 * (adblTempC + 273.15) + 8.4454;
            adblK2 = -0.0101 * (adblTempC + 273.15) + 13.368;

            adblK1 = adblK1 - 0.5 * Math.Sqrt(adblIS) / (1 + 1.4 * Math.Sqrt(adblIS));
            adblK2 = adblK2 - 2 * Math.Sqrt(adblIS) / (1 + 1.4 * Math.Sqrt(adblIS));

            adblA1 = 1 / Math.Pow(10, adblK1);
            adblA2 = 1 / Math.Pow(10, adblK2);

            adblC = (adblOH * adblOH) / (adblA1 * adblA2) + 1 + adblOH / adblA2;
            adblC = 1 / adblC;

            adblD = adblA1 / adblOH + 1 + adblA1 * adblA2 / (adblOH * adblOH);
            adblD = 1 / adblD;

            adblE = adblOH / adblA1 + 1 + adblA2 / adblOH;
            adblE = 1 / adblE;

            // Example: when 10^-adblNewpH equals A2, the HCO3 and CO3 shares are equal, so slot 1
            // is slot 0 times 60/61.
            adblAx = adblHCO3 / 61 / 1000 * (adblpH1 / adblA1 + 1 + adblA2 / adblpH1);

            adblHCO3_Ax = adblAx * adblE;
            adblCO3_Ax = adblAx * adblC;
            adblCO2_Ax = adblAx * adblD;

            adblHCO3_Conc = adblHCO3_Ax * 61 * 1000;
            adblCO3_Conc = adblCO3_Ax * 60 * 1000;
            adblCO2_Conc = adblCO2_Ax * 44 * 1000;

            x[0] = adblHCO3_Conc;
            x[1] = adblCO3_Conc;
            x[2] = adblCO2_Conc;

            return x;
        }

        /// <summary>
        /// GCalcFeed
        /// </summary>
        /// <param name="adblTempC"></param>
        /// <param name="adblT"></param>
        /// <param name="adblY"></param>
        /// <param name="adblpH"></param>
        public static void GCalcFeed(double adblTempC, double adblT, double adblY, double adblpH)
        {
            // Fills column 1 of Config.dtScale (rows 1, 2 and 8 to 12) from its own stored ionic
            // strength (row 3) and CO3 (row 6) and the caller's pH. The salt and silica ratios
            // read column 1 of Config.dtIons. GCO2nCO3SetValue is one writer of rows 6 and 7 of
            // that column.
            double adblIS = 0;
            double adblHCO3_Conc = 0;
            double adblCO3_Conc = 0;
            double adblCO2_Conc = 0;
            double adblBaSO4 = 0;
            double adblCaF2 = 0;
            double adblCaSO4 = 0;
            double adblSrSO4 = 0;
            double adblSiO2 = 0;
            double adblLSI = 0;
            double adblLSI_Stiff = 0;

            double[] a = new double[2];

            adblIS = Util.String2Double(Util.GetDtValue(Config.dtScale, 3, 1));
            adblHCO3_Conc = Util.String2Double(Util.GetDtValue(Config.dtScale, 5, 1));
            adblCO3_Conc = Util.String2Double(Util.GetDtValue(Config.dtScale, 6, 1));
            adblCO2_Conc = Util.String2Double(Util.GetDtValue(Config.dtScale, 7, 1));

            if (adblHCO3_Conc == 0)
                adblHCO3_Conc = 0.001;

            //{*BaSO4, CaSO4, SrSO4, CaF2, SiO2, SI 계산*}
            adblBaSO4 = GCalcBaSO4(adblIS, 1, 0, false, null);
            adblCaF2 = GCalcCaF2(adblIS, 1, false, null);
            adblCaSO4 = GCalcCaSO4(adblIS, 1, 0, false, null);
            adblSrSO4 = GCalcSrSO4(adblIS, 1, 0, false, null);
            adblSiO2 = GCalcSiO2(adblpH, adblTempC, 1, false, 0, false, null);

            a = GCalcLSI_Stiff(adblIS, adblpH, adblT, adblCO3_Conc, 1, false, false, null);  //'LSI & LSI-STIFF 계산'
            // adblT goes in as kelvin, and the row 6 CO3 amount is the adCO3Conc term.
            adblLSI = a[0];
            adblLSI_Stiff = a[1];

            Config.dtScale.Rows[1][1] = adblLSI;
            Config.dtScale.Rows[2][1] = adblLSI_Stiff;
            Config.dtScale.Rows[8][1] = adblCaSO4 * 100;       //'[CaSO4]'
            Config.dtScale.Rows[9][1] = adblBaSO4 * 100;       //'[BaSO4]'
            Config.dtScale.Rows[10][1] = adblSrSO4 * 100;      //'[SrSO4]'
            Config.dtScale.Rows[11][1] = adblCaF2 * 100;       //'[CaF2]' 
            Config.dtScale.Rows[12][1] = adblSiO2 * 100;       //'[SiO2]'
        }

        /// <summary>
        /// GCalcFeedRej
        /// </summary>
        /// <param name="adblTempC"></param>
        /// <param name="adblT"></param>
        /// <param name="adblY"></param>
        /// <param name="adblNa_MGL"></param>
        /// <param name="adblCa_MGL"></param>
        /// <param name="adblMg_MGL"></param>
        /// <param name="ablnChkIE"></param>
        public static void GCalcFeedRej(double adblTempC, double adblT, double adblY, double adblNa_MGL, double adblCa_MGL, double adblMg_MGL, bool ablnChkIE)
        {
            // Concentrate counterpart of GCalcFeed: each MG row is divided by (1 - adblY) into
            // IONCONC, with rows 0, 3 and 4 replaced when ablnChkIE is true. A concentrate pH is
            // derived from CO2 and HCO3, then the ratios, the LSI pair and a total are computed
            // and written to the CONCENTRATE column of Config.dtScale.
            int intLoop = 0;

            double dMg = 0;
            double dConc = 0;
            double dCal = 0;
            double adblpH = 0;
            double adblMSum = 0;
            double adblK1 = 0;
            double adblK2 = 0;
            double adblHCO3_Conc = 0;
            double adblCO3_Conc = 0;
            double adblCO2_Conc = 0;
            double adblOH_Conc = 0;
            double adblLSI = 0;
            double adblpHa = 0;
            double dBaSO4 = 0;
            double dCaF2 = 0;
            double dCaSO4 = 0;
            double dSrSO4 = 0;
            double dSiO2 = 0;

            double[] dISValue = new double[7];
            double[] a = new double[2];

            for (intLoop = 0; intLoop <= 20; intLoop++)
            {
                dMg = Util.String2Double(Util.GetDtValue(Config.dtIonsP, intLoop, "MG"));

                dConc = dMg;

                if (ablnChkIE == true)
                {
                    switch (intLoop)
                    {
                        case 0:
                            dConc = adblNa_MGL;
                            break;
                        case 3:
                            dConc = adblCa_MGL;
                            break;
                        case 4:
                            dConc = adblMg_MGL;
                            break;
                    }
                }

                dCal = 0;

                if (adblY == 1)
                {
                    dCal = dConc / (1 - 0.99);
                }
                else
                {
                    dCal = dConc / (1 - adblY);
                }

                // The CO2 amount is the row 20 MG value before concentration; 0 becomes 0.0001514
                // to keep the log finite.
                if (intLoop == 20)
                {
                    adblCO2_Conc = dConc;
                    if (adblCO2_Conc == 0) adblCO2_Conc = 0.0001514;
                }
                Config.dtIonsP.Rows[intLoop]["IONCONC"] = dCal;
            }

            // GCalcIS reads column 1 of Config.dtIonsP with row 19 counted; slot 3, the row 18
            // amount, serves as HCO3, and 0 becomes 0.004.
            dISValue = GCalcIS(0, adblTempC, 1, true, false, null);
            adblMSum = dISValue[0];
            adblK1 = dISValue[1];
            adblK2 = dISValue[2];
            adblHCO3_Conc = dISValue[3];

            if (adblHCO3_Conc == 0)
                adblHCO3_Conc = 0.004;

            //'**Calc OH-Conc**'
            adblOH_Conc = adblK1 * adblCO2_Conc / 44 / (adblHCO3_Conc / 61);
            adblpH = -1 * (Math.Log10(adblOH_Conc));
            // adblpHa turns the pH back into 10^-pH for the CO3 share below, the same value as
            // adblOH_Conc up to rounding.
            adblpHa = 1 / Math.Pow(10, adblpH);

            // The ratios use column 5 of Config.dtIons and the concentrate ionic strength.
            dBaSO4 = GCalcBaSO4(adblMSum, 5, 0, false, null);
            dCaF2 = GCalcCaF2(adblMSum, 5, false, null);
            dCaSO4 = GCalcCaSO4(adblMSum, 5, 0, false, null);
            dSrSO4 = GCalcSrSO4(adblMSum, 5, 0, false, null);
            dSiO2 = GCalcSiO2(adblpH, adblTempC, 5, false, 0, false, null);      //'Concentrate Col'

            adblCO3_Conc = Util.String2Double(Util.GetDtValue(Config.dtIonsP, 19, "IONCONC"));

            // dT3 is total carbonate and dT4 the CO3 share at the concentrate pH, so adblLSI holds
            // the concentrate CO3 amount; it feeds GCalcLSI_Stiff and is also stored in
            // CONCENTRATE row 6.
            double dT3 = adblCO2_Conc / 44 / 1000 + adblHCO3_Conc / 61 / 1000 + adblCO3_Conc / 60 / 1000;
            double dT4 = 1 / (adblpHa * adblpHa / (adblK1 * adblK2) + 1 + adblpHa / adblK2);

            adblLSI = dT4 * dT3 * 60 * 1000;

            //'**LSI&LSI-STIFF계산**'
            a = GCalcLSI_Stiff(adblMSum, adblpH, adblT, adblLSI, 5, false, false, null);

            //'**Calc Total anion**'
            double Region_result_1 = 0;

            // The loop stops at Rows.Count - 3, so with 21 rows it covers rows 0 to 18 and the 19
            // and 20 cases apply only to a longer table; each counted row adds its IONCONC amount.
            for (intLoop = 0; intLoop <= Config.dtIonsP.Rows.Count - 3; intLoop++)
            {
                switch (intLoop)
                {
                    case 20 :
                        dMg = 0; // 'HCO3(Nat'l Anlysis) -> HCO3(Calculate)
                        break;
                    case 19 :
                        dMg = 0; // 'CO3(Nat'l Anlysis) -> CO3(Calculate)
                        break;
                     default :
                        dMg = Util.String2Double(Util.GetDtValue(Config.dtIonsP, intLoop, "IONCONC"));
                        break;
                }
                Region_result_1 = Region_result_1 + dMg;
            }

            // Adds the same 10^(pH-14)·17·1000 + 10^-pH·1000 term as GCalcFeedAdj, here at the
            // concentrate pH.
            Region_result_1 = Region_result_1 + 1 / Math.Pow(10, 14 - adblpH) * 17 * 1000 + 1 / Math.Pow(10, adblpH) * 1000; //'Add OH-'

            Config.dtScale.Rows[0]["CONCENTRATE"] = adblpH;    //'pH'
            Config.dtScale.Rows[1]["CONCENTRATE"] = a[0];      //'LSI'
            Config.dtScale.Rows[2]["CONCENTRATE"] = a[1];      //'LSI-STIFF'
            Config.dtScale.Rows[3]["CONCENTRATE"] = adblMSum;  //'IS'
            Config.dtScale.Rows[4]["CONCENTRATE"] = Region_result_1;
            Config.dtScale.Rows[5]["CONCENTRATE"] = adblHCO3_Conc;
            Config.dtScale.Rows[6]["CONCENTRATE"] = adblLSI;
            Config.dtScale.Rows[7]["CONCENTRATE"] = adblCO2_Conc;
            Config.dtScale.Rows[8]["CONCENTRATE"] = dCaSO4 * 100;      //'CaSO4 SI'
            Config.dtScale.Rows[9]["CONCENTRATE"] = dBaSO4 * 100;      //'BaSO4 SI'
            Config.dtScale.Rows[10]["CONCENTRATE"] = dSrSO4 * 100;     //'SrSO4 SI'
            Config.dtScale.Rows[11]["CONCENTRATE"] = dCaF2 * 100;      //'CaF2 SI'
            Config.dtScale.Rows[12]["CONCENTRATE"] = dSiO2 * 100;      //'SiO2 SI'
        }
    }
}
