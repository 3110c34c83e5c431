/*
 * Holds the unit conversions and the start-up defaults for the design tables kept on Config. The
 * conversion methods are pure arithmetic on doubles, and GConVertGPM_Else picks one of them from
 * the current flow-unit combo index. InitializeSystem writes default numbers and unit labels into
 * dtPass, rebuilds the element list through InitializeModel, copies the first element's properties
 * into four array tables and then calls GCalcIon.GCalcAvgFlux(1). InitializeFluxSPI,
 * InitializePassValue and MinitializeRDDataset each reset one more group of Config tables and can
 * be called on their own. InitializeFluxSPI overwrites dtPass rows 3 and 4 that InitializeSystem
 * also sets, so whichever runs last decides those cells.
 */
using System;
using System.Windows.Forms;
using System.Data;
using FarPoint.Win.Spread;
namespace BRARERIX.EVLAREL.COMMON.Base
{
    /// <summary>
    /// Static only: every member works on shared static state, mostly tables on Config, so all
    /// callers see and change the same data.
    /// </summary>
    public static class GInitializeFunc
    {
        /// <summary>
        /// Model names collected by InitializeModel, each followed by three spaces. InitializeModel
        /// only appends; InitializeSystem empties it first, so calling InitializeModel on its own
        /// adds to the text already here.
        /// </summary>
        public static string mstrModelName;

        // GPM Converter
        public static double GConVertGPM_Else(double adblGPM)
        {

            // GPM 을 ELSE로 STD
            int intFlowIndex;
            // Converts a gpm value into the unit picked by Config.cboFlowIndex: 1 keeps gpm, 2
            // gives GPD, 0 gives m3/h and 3 gives m3/d. Any other index matches no case and
            // returns 0. Example: 100 gpm with index 0 returns 100 * 0.227 = 22.7.
            double dblGPM = 0;

            intFlowIndex = Config.cboFlowIndex;

            switch (intFlowIndex)
            {
                case 1:
                    dblGPM = adblGPM;
                    break;
                case 2:
                    dblGPM = GInitializeFunc.GConvertGPM_GPD(adblGPM);
                    break;
                case 0:
                    dblGPM = GInitializeFunc.GConvertGPM_M3H(adblGPM);
                    break;
                case 3:
                    dblGPM = GInitializeFunc.GConvertGPM_M3D(adblGPM);
                    break;

            }
            return dblGPM;

        }

        /// <summary>
        /// Inverse of GConvertGPM_M3H: dividing by the same 0.227 makes a round trip return the
        /// input, so 22.7 m3/h gives 100 gpm.
        /// </summary>
        public static double GConvertM3H_GPM(double adblM3H)
        {
            //m3 -> gpm

            double dblM3H = adblM3H / 0.227;
            return dblM3H;
        }

        /// <summary>
        /// Multiplies by 0.227, so 50 gpm gives 11.35. GConvertM3H_GPM, GConvertGPM_M3D and the
        /// GPD/m3/h pair use the same factor, so keep them in step if it changes.
        /// </summary>
        public static double GConvertGPM_M3H(double adblGPM)
        {

            //gpm -> m3
            double dblGPM = adblGPM * 0.227;
            return dblGPM;
        }

        /// <summary>
        /// Scales per-minute flow to per-day flow by 1440, the minutes in a day: 2 gpm gives 2880
        /// GPD.
        /// </summary>
        public static double GConvertGPM_GPD(double adblGPM)
        {
            double dblGPM = adblGPM * 1440.0;
            return dblGPM;

        }

        /// <summary>
        /// Inverse of GConvertGPM_GPD: 2880 GPD gives 2 gpm.
        /// </summary>
        public static double GConvertGPD_GPM(double adblGPD)
        {
            double dblGPD = adblGPD / 1440.0;
            return dblGPD;


        }

        /// <summary>
        /// Uses the 0.227 factor of GConvertGPM_M3H and then multiplies by 24 hours: 100 gpm gives
        /// 22.7 m3/h, then 544.8 m3/d.
        /// </summary>
        public static double GConvertGPM_M3D(double adblGPM)
        {
            //gpm -> m3/D  (M3/hr * 24)

            double dblGPM = adblGPM * 0.227 * 24;
            return dblGPM;
        }

        /// <summary>
        /// 5.448 equals 0.227 * 24, so this undoes GConvertGPM_M3D: 544.8 m3/d gives 100 gpm.
        /// </summary>
        public static double GConvertM3D_GPM(double adblM3D)
        {
            //m3/D -> gpm

            double dblM3D = adblM3D / 5.448;
            return dblM3D;
        }

        /// <summary>
        /// Multiplies by 0.069: 200 psi gives 13.8 bar. GConvertBAR_PSI divides by the same factor.
        /// </summary>
        public static double GConvertPSI_BAR(double adblPSI)
        {
            double dblPSI = adblPSI * 0.069;
            return dblPSI;
        }

        /// <summary>
        /// Undoes GConvertPSI_BAR: 13.8 bar gives 200 psi.
        /// </summary>
        public static double GConvertBAR_PSI(double adblBAR)
        {
            double dblBAR = adblBAR / 0.069;
            return dblBAR;
        }

        /// <summary>
        /// Uses its own factor 0.003785, not 0.227 / 1440. GPD to m3/d here and GConvertGPD_M3H
        /// times 24 can therefore give slightly different results: 10000 GPD gives 37.85 here and
        /// about 37.83 the other way.
        /// </summary>
        public static double GConvertGPD_M3D(double adblGPD)
        {
            double dblGPD = adblGPD * 0.003785;
            return dblGPD;
        }


        /// <summary>
        /// Inverse of GConvertGPD_M3D: 37.85 m3/d gives 10000 GPD.
        /// </summary>
        public static double GConvertM3D_GPD(double adblM3D)
        {
            double dblM3D = adblM3D / 0.003785;
            return dblM3D;
        }

        /// <summary>
        /// Divides by 227.1: 454.2 L/h gives 2 gpm.
        /// </summary>
        public static double GConvertLH_GPM(double adblLH)
        {
            double dblLH = adblLH / 227.1;
            return dblLH;
        }

        /// <summary>
        /// Multiplies by 227.1, the inverse of GConvertLH_GPM: 2 gpm gives 454.2 L/h.
        /// </summary>
        public static double GConvertGPM_LH(double adblLH)
        {
            double dblLH = adblLH * 227.1;
            return dblLH;
        }

        /// <summary>
        /// Multiplies by 10.76391: 1 m2 gives 10.76391 ft2, and 37.16 m2 gives about 400 ft2.
        /// </summary>
        public static double GConvertM2_FT2(double adblM2)
        {
            double dblM2 = adblM2 * 10.76391;
            return dblM2;
        }

        /// <summary>
        /// Divides by the same 10.76391. InitializeModel uses a slightly different divisor,
        /// 10.763809, for its area display.
        /// </summary>
        public static double GConvertFT2_M2(double adblFT2)
        {
            double dblFT2 = adblFT2 / 10.76391;
            return dblFT2;
        }

        /// <summary>
        /// Subtracts 273.15: 298.15 K gives 25 C.
        /// </summary>
        public static double GConvertK_C(double adblK)
        {
            double dblK = adblK - 273.15;
            return dblK;
        }

        /// <summary>
        /// Adds 273.15: 25 C gives 298.15 K.
        /// </summary>
        public static double GConvertC_K(double adblC)
        {
            double dblC = adblC + 273.15;
            return dblC;
        }


        /// <summary>
        /// Multiplies by 1.697744: 10 GFD gives 16.97744 LMH.
        /// </summary>
        public static double GConvertGFD_LMH(double adblGFD)
        {
            double dblGFD = adblGFD * 1.697744;
            return dblGFD;
        }

        /// <summary>
        /// Divides by the same 1.697744, undoing GConvertGFD_LMH.
        /// </summary>
        public static double GConvertLMH_GFD(double adblLMH)
        {
            double dblLMH = adblLMH / 1.697744;
            return dblLMH;
        }


        /// <summary>
        /// Converts through gpm: 22.7 m3/h / 0.227 = 100 gpm, and 100 * 1440 = 144000 GPD.
        /// </summary>
        public static double GConvertM3H_GPD(double adblM3H)
        {

            //m3 -> GPD

            double dblM3H = (adblM3H / 0.227) * 1440;
            return dblM3H;
        }

        /// <summary>
        /// Reverses GConvertM3H_GPD: 144000 GPD * 0.227 / 1440 = 22.7 m3/h.
        /// </summary>
        public static double GConvertGPD_M3H(double adblGPD)
        {

            //GPD -> m3

            double dblGPD = (adblGPD * 0.227) / 1440;
            return dblGPD;
        }



        /// <summary>
        /// Resets the design inputs to defaults, and the order of steps matters. First dtPass is
        /// filled, then mstrModelName is emptied before InitializeModel rebuilds dtPopModel. Next
        /// the four array tables are filled from row 0 of dtElementProperty, and only then is
        /// GCalcIon.GCalcAvgFlux(1) called. Row indexing throws if a table has fewer rows than used
        /// here: 17 for dtPass, 23 for dtArray1 and dtArray2, 21 for the hybrid tables. No try
        /// block here catches that.
        /// </summary>
        public static void InitializeSystem()
        {
            int intIdx;
            int intCnt;
            int intColIdx;
            int intColCnt;
            string strColVal;
            string strValue;

            // PASS
            Config.dtPass.Rows[0][4] = 22.5;
            // Column 4 holds the values InitializePassValue reads as pass 1, and column 5 below
            // holds the pass 2 ones. Rows 8 and 10 to 15 of dtPass are not touched by this method.
            Config.dtPass.Rows[1][4] = 75;
            Config.dtPass.Rows[2][4] = 30;
            Config.dtPass.Rows[3][4] = 7;
            Config.dtPass.Rows[4][4] = 10;
            Config.dtPass.Rows[5][4] = 0;
            Config.dtPass.Rows[6][4] = 81;
            Config.dtPass.Rows[7][4] = 0;
            // The Funcdef blend and split tags are reset together with each column's values, so a
            // reset keeps no blend or split choice from an earlier design.
            Funcdef.Pass_1_Perm_Blend_Tag = 0;
            Config.dtPass.Rows[16][4] = 0;
            Funcdef.Pass_1_Pass_Split_Tag = 0;
            Config.dtPass.Rows[9][4] = 1;

            Config.dtPass.Rows[0][5] = 0;
            Config.dtPass.Rows[1][5] = 0;
            Config.dtPass.Rows[2][5] = 0;
            Config.dtPass.Rows[3][5] = 0;
            Config.dtPass.Rows[4][5] = 0;
            Config.dtPass.Rows[5][5] = 0;
            Config.dtPass.Rows[6][5] = 0;
            Config.dtPass.Rows[7][5] = 0;
            Funcdef.Pass_2_Perm_Blend_Tag = 0;
            Config.dtPass.Rows[16][5] = 0;
            Funcdef.Pass_2_Pass_Split_Tag = 0;
            Config.dtPass.Rows[9][5] = 1;

            // Column 1 repeats the column 4 defaults, with some rows scaled. If Funcdef.gdblm3Hr
            // is 1, row 0 stays 22.5; if it is 2, row 0 becomes 45. Rows 1, 3, 4, 5 and 9 are
            // copied unscaled, and row 6 is scaled by Funcdef.gdblLMH instead.
            Config.dtPass.Rows[0][1] = 22.5 * Funcdef.gdblm3Hr;     //M^3/hr
            Config.dtPass.Rows[1][1] = 75;                          // %
            Config.dtPass.Rows[2][1] = 30 * Funcdef.gdblm3Hr;       //m^3/hr
            Config.dtPass.Rows[3][1] = 7;                           //ppm
            Config.dtPass.Rows[4][1] = 10;                          // %
            Config.dtPass.Rows[5][1] = 0;                           // year
            Config.dtPass.Rows[6][1] = 81d * Funcdef.gdblLMH;       //ave.flux
            Config.dtPass.Rows[7][1] = 0 * Funcdef.gdblm3Hr;        //ave.flux
            Config.dtPass.Rows[9][1] = 1;
            Config.dtPass.Rows[16][1] = 0 * Funcdef.gdblm3Hr;


            // Column 3 holds the unit label for each row. Flow rows take the current flow-unit
            // text from Config.cboFlowValue, and the other rows get fixed strings.
            Config.dtPass.Rows[0][3] = Config.cboFlowValue;         //M^3/hr
            Config.dtPass.Rows[1][3] = "%";                         // %
            Config.dtPass.Rows[2][3] = Config.cboFlowValue;         //m^3/hr
            Config.dtPass.Rows[3][3] = "%";                         //ppm
            Config.dtPass.Rows[4][3] = "%";                         // %
            Config.dtPass.Rows[5][3] = "yr";                        // year
            Config.dtPass.Rows[6][3] = Config.cboFlowValue;         //ave.flux
            Config.dtPass.Rows[7][3] = Config.cboFlowValue;         //ave.flux
            Config.dtPass.Rows[9][3] = "";
            Config.dtPass.Rows[16][3] = Config.cboFlowValue;

            // Must be emptied before InitializeModel, which only appends model names.
            mstrModelName = "";
            InitializeModel();

            //Array1  ---------------------------------
            strValue = Util.GetDtValue(Config.dsData.Tables["dtElementProperty"], 0, 0);
            // Every array table reads row 0 of dtElementProperty, so the first listed element
            // supplies the defaults. Row 0 here gets that element's column 0, the same value
            // InitializeModel appends to mstrModelName.
            Config.dtArray1.Rows[0][1] = strValue; //멤브레인 콤보 선택 번호
            Config.dtArray1.Rows[1][1] = 1;   // 멤브레인 콤보 선택 번호
            Config.dtArray1.Rows[2][1] = 1;   // 멤브레인 콤보 선택 번호
            Config.dtArray1.Rows[3][1] = 0; // 멤브레인 콤보 선택 번호2
            Config.dtArray1.Rows[4][1] = 0; // 멤브레인 콤보 선택 번호2
            Config.dtArray1.Rows[5][1] = 1;   // 멤브레인 콤보 선택 번호

            strValue = Util.GetDtValue(Config.dsData.Tables["dtElementProperty"], 0, 2);
            // The source column indexes (2, 8 to 11, 22, 18, 24, 19, 80) are the same for all four
            // tables. Changing one mapping means changing it in dtArray1, dtHybrid1, dtArray2 and
            // dtHybrid2 alike.
            Config.dtArray1.Rows[6][1] = strValue;  // PASS 1ARRAY PROD
            strValue = Util.GetDtValue(Config.dsData.Tables["dtElementProperty"], 0, 8);
            Config.dtArray1.Rows[7][1] = strValue;  // PASS 1ARRAY1 AREA
            strValue = Util.GetDtValue(Config.dsData.Tables["dtElementProperty"], 0, 9);
            Config.dtArray1.Rows[8][1] = strValue;  // PASS 1ARRAY1 RATIO
            strValue = Util.GetDtValue(Config.dsData.Tables["dtElementProperty"], 0, 10);
            Config.dtArray1.Rows[9][1] = strValue;  // PASS 1ARRAY2 THRU
            strValue = Util.GetDtValue(Config.dsData.Tables["dtElementProperty"], 0, 11);
            Config.dtArray1.Rows[10][1] = strValue;  // PASS 1ARRAY2 RECVOERY
            strValue = Util.GetDtValue(Config.dsData.Tables["dtElementProperty"], 0, 22);
            Config.dtArray1.Rows[11][1] = strValue;  // PASS 1ARRAY2 FEED CL-
            strValue = Util.GetDtValue(Config.dsData.Tables["dtElementProperty"], 0, 18);
            Config.dtArray1.Rows[12][1] = strValue;  // PASS 1ARRAY2 PERM CL-
            strValue = Util.GetDtValue(Config.dsData.Tables["dtElementProperty"], 0, 24);
            Config.dtArray1.Rows[14][1] = strValue;  // PASS 1ARRAY2 FEED F-
            strValue = Util.GetDtValue(Config.dsData.Tables["dtElementProperty"], 0, 19);
            Config.dtArray1.Rows[15][1] = strValue;  // PASS 1ARRAY2 PERM F-
            // Silica rows start at 0 and row 22 at 5, set directly rather than read from element
            // data. The hybrid tables below do not set row 22.
            Config.dtArray1.Rows[16][1] = 0;  // PASS 1ARRAY2 FEED SILICA
            Config.dtArray1.Rows[17][1] = 0;  // PASS 1ARRAY2 PERM SILICA
            Config.dtArray1.Rows[22][1] = 5;  // PASS 1ARRAY2 APP
            strValue = Util.GetDtValue(Config.dsData.Tables["dtElementProperty"], 0, 80);
            Config.dtArray1.Rows[20][1] = strValue;  // PASS 1ARRAY2 MAX

            // The element table offers two columns for row 13: a user temperature below 25 picks
            // column 20, and 25 or higher picks column 21. The reset to 25 at the end of this
            // method comes after all four choices, so a temperature of 20 picks column 20
            // everywhere even though it is reset afterwards.
            if (string.IsNullOrEmpty(Config.dSystemTempUserData.ToString())) Config.dSystemTempUserData = 25;
            if (Config.dSystemTempUserData < 25)
            {
                strValue = Util.GetDtValue(Config.dsData.Tables["dtElementProperty"], 0, 20);
            }
            else
            {
                strValue = Util.GetDtValue(Config.dsData.Tables["dtElementProperty"], 0, 21);
            }
            Config.dtArray1.Rows[13][1] = strValue;  // PASS 1ARRAY2 B.PASS
            // Hybrid1 Array = 1------------------
            Config.dtHybrid1.Rows[1][1] = 1;                                // BLEND NO1
            // Unlike dtArray1, row 0 of this table is not written here.
            Config.dtHybrid1.Rows[2][1] = 1;                                // BLEND NO2
            Config.dtHybrid1.Rows[3][1] = 0;                                // PE MODEL NO1
            Config.dtHybrid1.Rows[4][1] = 0;                                // PE MODEL NO2
            Config.dtHybrid1.Rows[5][1] = 1;                                // FRP MATERIAL TYPE
            // Every hybrid row here is filled from the same element columns as dtArray1 and
            // dtArray2.
            strValue = Util.GetDtValue(Config.dsData.Tables["dtElementProperty"], 0, 2);
            Config.dtHybrid1.Rows[6][1] = strValue;         // PASS1 PRODUCT FLOW
            strValue = Util.GetDtValue(Config.dsData.Tables["dtElementProperty"], 0, 8);
            Config.dtHybrid1.Rows[7][1] = strValue;         // PASS1 ARRAY1 AREA
            strValue = Util.GetDtValue(Config.dsData.Tables["dtElementProperty"], 0, 9);
            Config.dtHybrid1.Rows[8][1] = strValue;         // PASS1 ARRAY1 RATIO
            strValue = Util.GetDtValue(Config.dsData.Tables["dtElementProperty"], 0, 10);
            Config.dtHybrid1.Rows[9][1] = strValue;         // PASS1 ARRAY2 THRU
            strValue = Util.GetDtValue(Config.dsData.Tables["dtElementProperty"], 0, 11);
            Config.dtHybrid1.Rows[10][1] = strValue;         // PASS1 ARRAY2 RECOVERY
            strValue = Util.GetDtValue(Config.dsData.Tables["dtElementProperty"], 0, 22);
            Config.dtHybrid1.Rows[11][1] = strValue;        // PASS1 ARRAY2 FEED CL-
            strValue = Util.GetDtValue(Config.dsData.Tables["dtElementProperty"], 0, 18);
            Config.dtHybrid1.Rows[12][1] = strValue;        // PASS1 ARRAY2 PERM CL-
            strValue = Util.GetDtValue(Config.dsData.Tables["dtElementProperty"], 0, 24);
            Config.dtHybrid1.Rows[14][1] = strValue;        // PASS1 ARRAY2 FEED F-
            strValue = Util.GetDtValue(Config.dsData.Tables["dtElementProperty"], 0, 19);
            Config.dtHybrid1.Rows[15][1] = strValue;        // PASS1 ARRAY2 PERM F-
            Config.dtHybrid1.Rows[16][1] = 0;               // PASS1 ARRAY2 FEED SILICA
            Config.dtHybrid1.Rows[17][1] = 0;               // PASS1 ARRAY2 PERM SILICA
            strValue = Util.GetDtValue(Config.dsData.Tables["dtElementProperty"], 0, 80);
            Config.dtHybrid1.Rows[20][1] = strValue;

            // Config.dSystemTempUserData does not change between these checks, so every table gets
            // the same column that dtArray1 got.
            if (string.IsNullOrEmpty(Config.dSystemTempUserData.ToString())) Config.dSystemTempUserData = 25;
            if (Config.dSystemTempUserData < 25)
            {
                strValue = Util.GetDtValue(Config.dsData.Tables["dtElementProperty"], 0, 20);
            }
            else
            {
                strValue = Util.GetDtValue(Config.dsData.Tables["dtElementProperty"], 0, 21);
            }
            Config.dtHybrid1.Rows[13][1] = strValue;        // PASS1 ARRAY2 B.PASS

            // Array2 = ----------------------------------
            Config.dtArray2.Rows[1][1] = 1;                                 // BLEND NO1
            // dtArray2 follows the dtArray1 layout, except that row 0 is not written.
            Config.dtArray2.Rows[2][1] = 1;                                 // BLEND NO2
            Config.dtArray2.Rows[3][1] = 0;                                 // PE MODEL NO1
            Config.dtArray2.Rows[4][1] = 0;                                 // PE MODEL NO2
            Config.dtArray2.Rows[5][1] = 1;                                 // FRP MATERIAL TYPE
            strValue = Util.GetDtValue(Config.dsData.Tables["dtElementProperty"], 0, 2);
            Config.dtArray2.Rows[6][1] = strValue;          // PASS1 PRODUCT FLOW
            strValue = Util.GetDtValue(Config.dsData.Tables["dtElementProperty"], 0, 8);
            Config.dtArray2.Rows[7][1] = strValue;          // PASS1 ARRAY1 AREA
            strValue = Util.GetDtValue(Config.dsData.Tables["dtElementProperty"], 0, 9);
            Config.dtArray2.Rows[8][1] = strValue;          // PASS1 ARRAY1 RATIO
            strValue = Util.GetDtValue(Config.dsData.Tables["dtElementProperty"], 0, 10);
            Config.dtArray2.Rows[9][1] = strValue;          // PASS1 ARRAY2 THRU
            strValue = Util.GetDtValue(Config.dsData.Tables["dtElementProperty"], 0, 11);
            Config.dtArray2.Rows[10][1] = strValue;         // PASS1 ARRAY2 RECOVERY
            strValue = Util.GetDtValue(Config.dsData.Tables["dtElementProperty"], 0, 22);
            Config.dtArray2.Rows[11][1] = strValue;         // PASS1 ARRAY2 FEED CL-
            strValue = Util.GetDtValue(Config.dsData.Tables["dtElementProperty"], 0, 18);
            Config.dtArray2.Rows[12][1] = strValue;         // PASS1 ARRAY2 PERM CL-
            strValue = Util.GetDtValue(Config.dsData.Tables["dtElementProperty"], 0, 24);
            Config.dtArray2.Rows[14][1] = strValue;         // PASS1 ARRAY2 FEED F-
            strValue = Util.GetDtValue(Config.dsData.Tables["dtElementProperty"], 0, 19);
            Config.dtArray2.Rows[15][1] = strValue;         // PASS1 ARRAY2 PERM F-
            Config.dtArray2.Rows[16][1] = 0;                                 // PASS1 ARRAY2 FEED SILICA
            Config.dtArray2.Rows[17][1] = 0;                                // PASS1 ARRAY2 PERM SILICA
            Config.dtArray2.Rows[22][1] = 5;                                 // PASS1 ARRAY2 APP
            strValue = Util.GetDtValue(Config.dsData.Tables["dtElementProperty"], 0, 80);
            Config.dtArray2.Rows[20][1] = strValue;         // MAX PRESS
            if (string.IsNullOrEmpty(Config.dSystemTempUserData.ToString())) Config.dSystemTempUserData = 25;
            if (Config.dSystemTempUserData < 25)
            {
                strValue = Util.GetDtValue(Config.dsData.Tables["dtElementProperty"], 0, 20);
            }
            else
            {
                strValue = Util.GetDtValue(Config.dsData.Tables["dtElementProperty"], 0, 21);
            }
            Config.dtArray2.Rows[13][1] = strValue;         // PASS1 ARRAY2 B.PASS

            // Hybrid2 Array = 2------------------

            Config.dtHybrid2.Rows[1][1] = 1;                                // BLEND NO1
            // dtHybrid2 mirrors dtHybrid1 row for row, with no row 0 or row 22 value.
            Config.dtHybrid2.Rows[2][1] = 1;                                // BLEND NO2
            Config.dtHybrid2.Rows[3][1] = 0;                                // PE MODEL NO1
            Config.dtHybrid2.Rows[4][1] = 0;                                // PE MODEL NO2
            Config.dtHybrid2.Rows[5][1] = 1;                                // FRP MATERIAL TYPE
            strValue = Util.GetDtValue(Config.dsData.Tables["dtElementProperty"], 0, 2);
            Config.dtHybrid2.Rows[6][1] = strValue;         // PASS1 PRODUCT FLOW
            strValue = Util.GetDtValue(Config.dsData.Tables["dtElementProperty"], 0, 8);
            Config.dtHybrid2.Rows[7][1] = strValue;         // PASS1 ARRAY1 AREA
            strValue = Util.GetDtValue(Config.dsData.Tables["dtElementProperty"], 0, 9);
            Config.dtHybrid2.Rows[8][1] = strValue;         // PASS1 ARRAY1 RATIO
            strValue = Util.GetDtValue(Config.dsData.Tables["dtElementProperty"], 0, 10);
            Config.dtHybrid2.Rows[9][1] = strValue;         // PASS1 ARRAY2 THRU
            strValue = Util.GetDtValue(Config.dsData.Tables["dtElementProperty"], 0, 11);
            Config.dtHybrid2.Rows[10][1] = strValue;        // PASS1 ARRAY2 RECOVERY
            strValue = Util.GetDtValue(Config.dsData.Tables["dtElementProperty"], 0, 22);
            Config.dtHybrid2.Rows[11][1] = strValue;        // PASS1 ARRAY2 FEED CL-
            strValue = Util.GetDtValue(Config.dsData.Tables["dtElementProperty"], 0, 18);
            Config.dtHybrid2.Rows[12][1] = strValue;        // PASS1 ARRAY2 PERM CL-
            strValue = Util.GetDtValue(Config.dsData.Tables["dtElementProperty"], 0, 24);
            Config.dtHybrid2.Rows[14][1] = strValue;        // PASS1 ARRAY2 FEED F-
            strValue = Util.GetDtValue(Config.dsData.Tables["dtElementProperty"], 0, 19);
            Config.dtHybrid2.Rows[15][1] = strValue;        // PASS1 ARRAY2 PERM F-
            Config.dtHybrid2.Rows[16][1] = 0;                               // PASS1 ARRAY2 FEED SILICA
            Config.dtHybrid2.Rows[17][1] = 0;                               // PASS1 ARRAY2 PERM SILICA
            strValue = Util.GetDtValue(Config.dsData.Tables["dtElementProperty"], 0, 80);
            Config.dtHybrid2.Rows[20][1] = strValue;        // MAX PRESS
            if (string.IsNullOrEmpty(Config.dSystemTempUserData.ToString())) Config.dSystemTempUserData = 25;
            if (Config.dSystemTempUserData < 25)
            {
                strValue = Util.GetDtValue(Config.dsData.Tables["dtElementProperty"], 0, 20);
            }
            else
            {
                strValue = Util.GetDtValue(Config.dsData.Tables["dtElementProperty"], 0, 21);
            }
            Config.dtHybrid2.Rows[13][1] = strValue;        // PASS1 ARRAY2 B.PASS

            // Both temperatures go back to 25 only after the four tables are filled, so the column
            // choices above use the earlier user value.
            Config.dSystemTempUserData = 25;
            Config.dSystemTemp = 25;
            // Called after every reset above, with argument 1.
            GCalcIon.GCalcAvgFlux(1);
        }
        /// <summary>
        /// Rebuilds dtPopModel with one row for each element in dtElementProperty, skipping
        /// elements whose column 1 trims to "N". Columns 0 up to Funcdef.gintElePropColEnd are
        /// copied as text, and columns 2, 3 and 4 become "value (converted)" strings. Source
        /// columns 8 to 24 (without 23) are then appended, and MODEL_SIZE goes to column25. An
        /// exception, such as Double.Parse failing on non-numeric text, shows a message box and
        /// ends the loop, leaving rows already added in place.
        /// </summary>
        public static void InitializeModel()
        {
            int intIdx, intCnt, intColIdx, i;
            string strColVal;
            double dblColVal;
            double dblTemp;
            string strColValOld;
            try
            {
                // Cleared first so repeated calls do not pile up duplicate rows.
                Config.dtPopModel.Clear();
                intCnt = 0;

                for (intCnt = 0; intCnt < Config.dsData.Tables["dtElementProperty"].Rows.Count; intCnt++)
                {
                    DataRow dr = Config.dtPopModel.NewRow();

                    string category = Config.dsData.Tables["dtElementProperty"].Rows[intCnt][1].ToString().Trim();

                    // The skip happens before Rows.Add, so an "N" element never reaches
                    // dtPopModel.
                    if (category == "N")
                    {
                        continue;
                    }

                    for (intColIdx = 0; intColIdx < Funcdef.gintElePropColEnd; intColIdx++)
                    {
                        strColVal = Config.dsData.Tables["dtElementProperty"].Rows[intCnt][intColIdx].ToString();

                        // Column 0 text is added to mstrModelName followed by three spaces, so the
                        // string grows across all kept elements.
                        if (intColIdx == 0) mstrModelName = mstrModelName + strColVal + "   ";


                        if (intColIdx == 0)
                        {
                            mstrModelName = mstrModelName + strColVal + "   ";
                        }
                        if (intColIdx == 2)
                        {
                            // virtual02 keeps the source text, and the display adds the value
                            // divided by 10.763809, rounded to 2 places. Example: "400" becomes
                            // "400 (37.16)".
                            dr["virtual02"] = strColVal;

                            dblColVal = Double.Parse(strColVal);
                            dblTemp = dblColVal / 10.763809;
                            strColVal = dblColVal.ToString() + " (" + Math.Round(dblTemp, 2).ToString() + ")";
                        }
                        else if (intColIdx == 3)
                        {
                            // Same pattern as column 2, but the bracketed value comes from
                            // GGlobalFunc.MChangeUnit(1, value, true); virtual03 stores the text
                            // as read.
                            dr["virtual03"] = strColVal;
                            dblColVal = GGlobalFunc.MChangeUnit(1, Double.Parse(strColVal), true);
                            strColVal = strColVal + " (" + Math.Round(dblColVal, 2).ToString() + ")";
                        }
                        else if (intColIdx == 4)
                        {
                            // The display shows the value scaled by Funcdef.gdblGPD and rounded to
                            // a whole number, with MChangeUnit(0, value, true) of the unscaled
                            // value in brackets. Unlike virtual02 and virtual03, virtual04 stores
                            // the scaled number, not the source text.
                            dblTemp = (Double.Parse(strColVal) * Funcdef.gdblGPD / 10 * 10);
                            dblColVal = GGlobalFunc.MChangeUnit(0, Double.Parse(strColVal), true);
                            strColVal = Math.Round(dblTemp).ToString() + " (" + Math.Round(dblColVal, 2).ToString() + ")";
                            dr["virtual04"] = dblTemp.ToString();
                        }
                        // Each column, converted or not, goes to the same index in dtPopModel, so
                        // both tables must share column order up to gintElePropColEnd.
                        dr[intColIdx] = strColVal;

                        

                    }

                    
                    // The extra columns start right after the copied block. Column 23 is skipped
                    // without advancing intColIdx, so source columns 8 to 22 and 24 fill 16
                    // consecutive target columns.
                    intColIdx = Funcdef.gintElePropColEnd;
                    for (int intDBIDX = 8; intDBIDX <= 24; intDBIDX++)
                    {

                        if (intDBIDX == 23 ){

                        } else
                        {
                        strColVal = Config.dsData.Tables["dtElementProperty"].Rows[intCnt][intDBIDX].ToString();
                        dr[intColIdx] = strColVal;
                        intColIdx = intColIdx + 1;
                        }

                    }
                    // MODEL_SIZE is read by column name, not index, so its position in the source
                    // table does not matter.
                    string modelSize = Config.dsData.Tables["dtElementProperty"].Rows[intCnt]["MODEL_SIZE"].ToString();
                    dr["column25"] = modelSize;
                    Config.dtPopModel.Rows.Add(dr);
                }
            }
            catch (Exception e) // 오류가 발생하면 메세지 출력
            {
                // The error is shown and swallowed; InitializeSystem then carries on with whatever
                // rows were added.
                MessageBox.Show("InitializeModel" + e);
            }
        }
        /// <summary>
        /// Loads two defaults for the selected feed-water type. Config.cboFeedIndex picks the
        /// dtWaterType row (0 to 7), and columns 6 and 7 supply the values written to dtPass rows 3
        /// and 4, in both column 4 and column 1. An index outside 0 to 7 matches no case and writes
        /// 0 to all four cells. InitializeSystem also copies these rows unscaled into column 1, so
        /// the two methods agree on that layout.
        /// </summary>
        public static void InitializeFluxSPI()
        {
            double dblCADPSI = 0;
            double dblOpPSI = 0;

            switch (Config.cboFeedIndex)
            {
                case 0:
                    dblCADPSI = Util.String2Double(Util.GetDtValue(Config.dsData.Tables["dtWaterType"], 0, 6));
                    dblOpPSI = Util.String2Double(Util.GetDtValue(Config.dsData.Tables["dtWaterType"], 0, 7));
                    break;
                case 1:
                    dblCADPSI = Util.String2Double(Util.GetDtValue(Config.dsData.Tables["dtWaterType"], 1, 6));
                    dblOpPSI = Util.String2Double(Util.GetDtValue(Config.dsData.Tables["dtWaterType"], 1, 7));
                    break;
                case 2:
                    dblCADPSI = Util.String2Double(Util.GetDtValue(Config.dsData.Tables["dtWaterType"], 2, 6));
                    dblOpPSI = Util.String2Double(Util.GetDtValue(Config.dsData.Tables["dtWaterType"], 2, 7));
                    break;
                case 3:
                    dblCADPSI = Util.String2Double(Util.GetDtValue(Config.dsData.Tables["dtWaterType"], 3, 6));
                    dblOpPSI = Util.String2Double(Util.GetDtValue(Config.dsData.Tables["dtWaterType"], 3, 7));
                    break;
                case 4:
                    dblCADPSI = Util.String2Double(Util.GetDtValue(Config.dsData.Tables["dtWaterType"], 4, 6));
                    dblOpPSI = Util.String2Double(Util.GetDtValue(Config.dsData.Tables["dtWaterType"], 4, 7));
                    break;
                case 5:
                    dblCADPSI = Util.String2Double(Util.GetDtValue(Config.dsData.Tables["dtWaterType"], 5, 6));
                    dblOpPSI = Util.String2Double(Util.GetDtValue(Config.dsData.Tables["dtWaterType"], 5, 7));
                    break;
                case 6:
                    dblCADPSI = Util.String2Double(Util.GetDtValue(Config.dsData.Tables["dtWaterType"], 6, 6));
                    dblOpPSI = Util.String2Double(Util.GetDtValue(Config.dsData.Tables["dtWaterType"], 6, 7));
                    break;
                case 7:
                    dblCADPSI = Util.String2Double(Util.GetDtValue(Config.dsData.Tables["dtWaterType"], 7, 6));
                    dblOpPSI = Util.String2Double(Util.GetDtValue(Config.dsData.Tables["dtWaterType"], 7, 7));
                    break;

            }


            Config.dtPass.Rows[3][4] = dblCADPSI;
            Config.dtPass.Rows[4][4] = dblOpPSI;

            Config.dtPass.Rows[3][1] = dblCADPSI;
            Config.dtPass.Rows[4][1] = dblOpPSI;
        }
        // Reset Calc Mode

        public static void InitializePassValue(int aintIdx)
        {
            // Resets values that depend on the pass, chosen by aintIdx. Case 1 clears the three
            // array recovery cells of both passes in dtArrRec. Case 2 writes pass 2 defaults into
            // dtPass column 5, copies them into column 2 and clears the pass 1 array recoveries.
            // Any other value does nothing.
            int intIdx;
            double dblValue = 0;

            switch (aintIdx)
            {
                case 1:
                    Config.dtArrRec.Rows[0][2] = 0;     //Pass 1 Recovery Array 1
                    Config.dtArrRec.Rows[1][2] = 0;     //Pass 1 Recovery Array 2
                    Config.dtArrRec.Rows[2][2] = 0;     //Pass 1 Recovery Array 3
                    Config.dtArrRec.Rows[0][5] = 0;     //Pass 2 Recovery Array 1
                    Config.dtArrRec.Rows[1][5] = 0;     //Pass 2 Recovery Array 2
                    Config.dtArrRec.Rows[2][5] = 0;     //Pass 2 Recovery Array 3
                    break;
                case 2:
                    Config.dtPass.Rows[1][5] = 85;      // Pass 2 Recovery
                    Config.dtPass.Rows[3][5] = 5;       // Pass 2 CADPs
                    Config.dtPass.Rows[4][5] = 5;       // Pass 2 OPPs
                    Config.dtPass.Rows[5][5] = 0;       // Pass 2 Warranty
                    // Both flows come from column 4 row 0. With 22.5, row 0 gets 22.5 * 0.85 =
                    // 19.125, and row 2 gets 19.125 * 100 / 85 = 22.5, so row 2 ends equal to the
                    // source value.
                    dblValue = Util.String2Double(Util.GetDtValue(Config.dtPass, 0, 4));    // Pass 1 Feed Flow
                    double dblTemp1 = dblValue * 0.85;
                    double dblTemp2 = dblTemp1 * 100 / 85;
                    Config.dtPass.Rows[0][5] = dblTemp1;    // Pass 2 Stage 1 Flow
                    Config.dtPass.Rows[2][5] = dblTemp2;    // Pass 2 Feed Flow
                    Config.dtPass.Rows[7][5] = 0;           // Pass 2 Stage 2 Flow
                    Config.dtPass.Rows[16][5] = 0;          // Pass 2 Avg Permeate Flux
                    Config.dtPass.Rows[6][5] = 81;          // Pass 2 Min Avg Flux

                    // Column 5 is written above before these reads, so column 2 gets the new
                    // defaults: row 1 gets 85, rows 3 and 4 get 5, and row 5 gets 0.
                    dblValue = Util.String2Double(Util.GetDtValue(Config.dtPass, 1, 5));    // Pass 2 Recovery
                    dblTemp1 = dblValue;
                    Config.dtPass.Rows[1][2] = dblTemp1;    // Pass 1 Recovery

                    dblValue = Util.String2Double(Util.GetDtValue(Config.dtPass, 3, 5));    // Pass 2 CADPs
                    dblTemp1 = dblValue;
                    Config.dtPass.Rows[3][2] = dblTemp1;    // Pass 1 CADPs
                    dblValue = Util.String2Double(Util.GetDtValue(Config.dtPass, 4, 5));// Pass 2 OPPs
                    dblTemp1 = dblValue;
                    Config.dtPass.Rows[4][2] = dblTemp1;    // Pass 1 OPPs
                    dblValue = Util.String2Double(Util.GetDtValue(Config.dtPass, 5, 5));    // Pass 2 Warranty
                    dblTemp1 = dblValue;
                    Config.dtPass.Rows[5][2] = dblTemp1;    // Pass 1 Warranty

                    dblValue = Util.String2Double(Util.GetDtValue(Config.dtPass, 0, 5));    // Pass 2 Stage 1 Flow
                    // Flow rows go through MChangeUnit(0, ..., true) and row 6 through
                    // MChangeUnit(2, ..., true). Recovery, rows 3 to 5 and row 9 are copied or set
                    // without conversion.
                    dblTemp1 = GGlobalFunc.MChangeUnit(0, dblValue, true);
                    Config.dtPass.Rows[0][2] = dblTemp1;    // Pass 1 Stage 1 Flow

                    dblValue = Util.String2Double(Util.GetDtValue(Config.dtPass, 2, 5));    // Pass 2 Feed Flow
                    dblTemp1 = GGlobalFunc.MChangeUnit(0, dblValue, true);
                    Config.dtPass.Rows[2][2] = dblTemp1;    // Pass 1 Feed Flow

                    dblValue = Util.String2Double(Util.GetDtValue(Config.dtPass, 7, 5));    // Pass 2 Stage 2 Flow
                    dblTemp1 = GGlobalFunc.MChangeUnit(0, dblValue, true);
                    Config.dtPass.Rows[7][2] = dblTemp1;    // Pass 1 Stage 2 Flow

                    dblValue = Util.String2Double(Util.GetDtValue(Config.dtPass, 6, 5));    // Pass 2 Min Avg Flux
                    dblTemp1 = GGlobalFunc.MChangeUnit(2, dblValue, true);
                    Config.dtPass.Rows[6][2] = dblTemp1;    // Pass 1 Min Avg Flux

                    // Set directly rather than copied; column 5 row 9 is not written in this case.
                    Config.dtPass.Rows[9][2] = 1;           // No of Pass = 2

                    dblValue = Util.String2Double(Util.GetDtValue(Config.dtPass, 16, 5));   // Pass 2 Avg Permeate Flux
                    dblTemp1 = GGlobalFunc.MChangeUnit(0, dblValue, true);
                    Config.dtPass.Rows[16][2] = dblTemp1;   // Pass 1 Avg Permeate Flux

                    // Only the pass 1 array recoveries are cleared here, while case 1 also clears
                    // pass 2 column 5.
                    Config.dtArrRec.Rows[0][2] = 0;     //Pass 1 Recovery Array 1
                    Config.dtArrRec.Rows[1][2] = 0;     //Pass 1 Recovery Array 2
                    Config.dtArrRec.Rows[2][2] = 0;     //Pass 1 Recovery Array 3
                    break;



            }
        }



        /// <summary>
        /// Empties every report table listed here. DataTable.Clear removes the rows but keeps the
        /// columns, so the tables can be refilled without rebuilding their schema.
        /// </summary>
        public static void MinitializeRDDataset()
        {
            Config.dtRD_Header.Clear();
            Config.dtRD_Footer.Clear();
            Config.dtRD_ETC.Clear();

            Config.dtRD_P1_Flow.Clear();
            Config.dtRD_P1_SysConf.Clear();

            Config.dtRD_P2_ProjDetail.Clear();
            Config.dtRD_P2_ArrInfo.Clear();
            Config.dtRD_P2_ArrDetail.Clear();

            Config.dtRD_P3_ProjDetail.Clear();
            Config.dtRD_P3_ArrInfo.Clear();
            Config.dtRD_P3_ArrDetail.Clear();

            Config.dtRD_P4_Water.Clear();
            Config.dtRD_P5_Water.Clear();

            Config.dtRD_P6_SCalc.Clear();
            Config.dtRD_P6_SWarning.Clear();
            Config.dtRD_P6_ChemCons.Clear();
            Config.dtRD_P6_CostAnal.Clear();
            Config.dtRD_P6_EWarning.Clear();
        }
    }
}
