/*
 * Static helpers for grid and hybrid-element data, all reading or writing the shared tables and
 * arrays held in Config. A 22-row column copy fills a target column from a source table, and two
 * grid builders create an ITEM column followed by numbered or Feed/Perm/Conc columns. The hybrid
 * routines work on groups of three element columns in row 0 of dtHybrid1 or dtHybrid2, and the
 * groups are chosen by PassCnt 3, 6 or 9. HybridSetValue needs TotElementPV1/TotElementPV2 and the
 * dtHybrid tables filled first, because it reads them to label dtArray1/dtArray2. The validators
 * show a message box and return false on the first failed check.
 */
using FarPoint.Win.Spread;
using System;
using System.Data;
using System.Windows.Forms;
using BRARERIX.EVLAREL.COMMON.Biz;
using BRARERIX.EVLAREL.COMMON.Data;
using static BRARERIX.EVLAREL.COMMON.Base.Config;
using System.Data.SqlClient;

namespace BRARERIX.EVLAREL.COMMON.Base
{
    public static class Comm
    {
        public static int blnFileExist = 0;
        public static string strWaterPath = "";

     

        #region method

        /// <summary>
        /// Copies rows 0 through 21 (22 rows) of the named source column into column aToCol of
        /// aToDs, converting each value with Util.String2Double; aToDs must already have at least
        /// 22 rows because Rows[i] is indexed directly and is never added.
        /// </summary>
        public static void Copy_Na_TotAK(DataTable aFromDs, String aFromCol, DataTable aToDs, int aToCol)
        {
            double dblCalVal = 0;
            for (int i = 0; i <= 21; i++)
            {
                //Na
                dblCalVal = Util.String2Double(Util.GetDtValue(aFromDs, i, aFromCol));

                aToDs.Rows[i][aToCol] = dblCalVal;
            }
        }

        /// <summary>
        /// Same 22-row copy as the overload above, but the source column is addressed by index
        /// instead of by name.
        /// </summary>
        public static void Copy_Na_TotAK(DataTable aFromDs, int aFromCol, DataTable aToDs, int aToCol)
        {
            double dblCalVal = 0;
            for (int i = 0; i <= 21; i++)
            {
                //Na
                dblCalVal = Util.String2Double(Util.GetDtValue(aFromDs, i, aFromCol));

                aToDs.Rows[i][aToCol] = dblCalVal;
            }
        }


        //Pass,Count,ModelSize Check
        public static bool Hybridinchcheck(int PassNum, int PassCnt, string pModelSize)
        {
            // Util.GetMessage("MESSAGE.PMSG037") is shown when the parsed model size differs from
            // the size stored for the selected group; the method returns true when the sizes match
            // or PassCnt is not 3, 6 or 9.
            double dblModelSize = 0;
            // TryParse leaves 0 when the text does not parse, so a blank or malformed size is
            // compared as 0.0; the comparison is exact double equality.
            double.TryParse(pModelSize, out dblModelSize);

            // PassNum 1 checks against arr1ModelSize, and any other PassNum checks against
            // arr2ModelSize.
            if (PassNum == 1)
            {


                // PassCnt picks the slot: 3 uses index 0, 6 uses index 1, 9 uses index 2; for
                // example PassNum 2, PassCnt 6 and "8" compare arr2ModelSize[1] with 8.0.
                if (PassCnt == 3)
                {
                    for (int iEleCnt = 1; iEleCnt <= PassCnt; iEleCnt++)
                    {
                        if (Config.arr1ModelSize[0] != dblModelSize)
                        {
                            MessageBox.Show(Util.GetMessage("MESSAGE.PMSG037"));
                            return false;
                        }

                    }

                }
                else if (PassCnt == 6)
                {
                    for (int iEleCnt = 4; iEleCnt <= PassCnt; iEleCnt++)
                    {
                        if (Config.arr1ModelSize[1] != dblModelSize)
                        {
                            MessageBox.Show(Util.GetMessage("MESSAGE.PMSG037"));
                            return false;
                        }
                    }
                }
                else if (PassCnt == 9)
                {
                    for (int iEleCnt = 7; iEleCnt <= PassCnt; iEleCnt++)
                    {
                        if (Config.arr1ModelSize[2] != dblModelSize)
                        {
                            MessageBox.Show(Util.GetMessage("MESSAGE.PMSG037"));
                            return false;
                        }
                    }
                }
            }
            else
            {
                if (PassCnt == 3)
                {
                    for (int iEleCnt = 1; iEleCnt <= PassCnt; iEleCnt++)
                    {
                        if (Config.arr2ModelSize[0] != dblModelSize)
                        {
                            MessageBox.Show(Util.GetMessage("MESSAGE.PMSG037"));
                            return false;
                        }
                    }
                }
                else if (PassCnt == 6)
                {
                    for (int iEleCnt = 4; iEleCnt <= PassCnt; iEleCnt++)
                    {
                        if (Config.arr2ModelSize[1] != dblModelSize)
                        {
                            MessageBox.Show(Util.GetMessage("MESSAGE.PMSG037"));
                            return false;
                        }
                    }

                }
                else if (PassCnt == 9)
                {
                    for (int iEleCnt = 7; iEleCnt <= PassCnt; iEleCnt++)
                    {
                        if (Config.arr2ModelSize[2] != dblModelSize)
                        {
                            MessageBox.Show(Util.GetMessage("MESSAGE.PMSG037"));
                            return false;
                        }
                    }
                }
            }



            return true;
        }

        /// <summary>
        /// Writes a label for each of the three groups of both passes into row 0 of dtArray1 and
        /// dtArray2, which must already have that row and the ARRAY1 to ARRAY3 columns.
        /// </summary>
        public static void HybridSetValue()
        {

            // A group with more than one element is labelled "Hybrid"; otherwise it takes the
            // model name from the group's first column in dtHybrid1 (column 1, 4 or 7, matching
            // the ranges Hybriddupcheck scans).
            if(Config.TotElementPV1[0] > 1)
            {
                Config.dtArray1.Rows[0]["ARRAY1"] = "Hybrid";
            }
            else
            {
                Config.dtArray1.Rows[0]["ARRAY1"] = Util.GetDtValue(Config.dtHybrid1, 0, 1);
            }

            if (Config.TotElementPV1[1] > 1)
            {
                Config.dtArray1.Rows[0]["ARRAY2"] = "Hybrid";
            }
            else
            {
                Config.dtArray1.Rows[0]["ARRAY2"] = Util.GetDtValue(Config.dtHybrid1, 0, 4);
            }

            if (Config.TotElementPV1[2] > 1)
            {
                Config.dtArray1.Rows[0]["ARRAY3"] = "Hybrid";
            }
            else
            {
                Config.dtArray1.Rows[0]["ARRAY3"] = Util.GetDtValue(Config.dtHybrid1, 0, 7);
            }




            // The second pass repeats the same rule with TotElementPV2, dtHybrid2 and dtArray2.
            if (Config.TotElementPV2[0] > 1)
            {
                Config.dtArray2.Rows[0]["ARRAY1"] = "Hybrid";
            }
            else
            {
                Config.dtArray2.Rows[0]["ARRAY1"] = Util.GetDtValue(Config.dtHybrid2, 0, 1);
            }

            if (Config.TotElementPV2[1] > 1)
            {
                Config.dtArray2.Rows[0]["ARRAY2"] = "Hybrid";
            }
            else
            {
                Config.dtArray2.Rows[0]["ARRAY2"] = Util.GetDtValue(Config.dtHybrid2, 0, 4);
            }

            if (Config.TotElementPV2[2] > 1)
            {
                Config.dtArray2.Rows[0]["ARRAY3"] = "Hybrid";
            }
            else
            {
                Config.dtArray2.Rows[0]["ARRAY3"] = Util.GetDtValue(Config.dtHybrid2, 0, 7);
            }



        }

        /// <summary>
        /// Scans row 0 of dtHybrid1 (PassNum 1) or dtHybrid2 (any other PassNum) over the columns
        /// of the chosen group and returns false with PMSG036 at the first cell equal to ModelName;
        /// for example PassNum 1, PassCnt 6 checks columns 4, 5 and 6. Equality is case-sensitive
        /// and untrimmed, and a PassCnt other than 3, 6 or 9 returns true without checking.
        /// </summary>
        public static bool Hybriddupcheck(int PassNum, int PassCnt, string ModelName)
        {
            if (PassNum == 1)
            {


                if (PassCnt == 3)
                {
                    for (int iEleCnt = 1; iEleCnt <= PassCnt; iEleCnt++)
                    {
                        if (Util.GetDtValue(Config.dtHybrid1, 0, iEleCnt) == ModelName)
                        {
                            MessageBox.Show(Util.GetMessage("MESSAGE.PMSG036"));
                            return false;
                        }
                    }
                }
                else if (PassCnt == 6)
                {
                    for (int iEleCnt = 4; iEleCnt <= PassCnt; iEleCnt++)
                    {
                        if (Util.GetDtValue(Config.dtHybrid1, 0, iEleCnt) == ModelName)
                        {
                            MessageBox.Show(Util.GetMessage("MESSAGE.PMSG036"));
                            return false;
                        }
                    }

                }
                else if (PassCnt == 9)
                {
                    for (int iEleCnt = 7; iEleCnt <= PassCnt; iEleCnt++)
                    {
                        if (Util.GetDtValue(Config.dtHybrid1, 0, iEleCnt) == ModelName)
                        {
                            MessageBox.Show(Util.GetMessage("MESSAGE.PMSG036"));
                            return false;
                        }
                    }
                }
            }
            else
            {
                if (PassCnt == 3)
                {
                    for (int iEleCnt = 1; iEleCnt <= PassCnt; iEleCnt++)
                    {
                        if (Util.GetDtValue(Config.dtHybrid2, 0, iEleCnt) == ModelName)
                        {
                            MessageBox.Show(Util.GetMessage("MESSAGE.PMSG036"));
                            return false;
                        }
                    }
                }
                else if (PassCnt == 6)
                {
                    for (int iEleCnt = 4; iEleCnt <= PassCnt; iEleCnt++)
                    {
                        if (Util.GetDtValue(Config.dtHybrid2, 0, iEleCnt) == ModelName)
                        {
                            MessageBox.Show(Util.GetMessage("MESSAGE.PMSG036"));
                            return false;
                        }
                    }

                }
                else if (PassCnt == 9)
                {
                    for (int iEleCnt = 7; iEleCnt <= PassCnt; iEleCnt++)
                    {
                        if (Util.GetDtValue(Config.dtHybrid2, 0, iEleCnt) == ModelName)
                        {
                            MessageBox.Show(Util.GetMessage("MESSAGE.PMSG036"));
                            return false;
                        }
                    }
                }
            }



            return true;
        }


        /// <summary>
        /// Adds column 0 as ITEM and then aColCnt more string columns to aDs, and copies every row
        /// of aFromDs into it; aDs must not already hold these column names, since Columns.Add
        /// rejects duplicates.
        /// </summary>
        public static void GDsInit(DataTable aDs, int aColCnt, DataTable aFromDs, bool ablnFPC)
        {
            string sHeaderText = "";
            int itmpLoc, itmpVal, itmpDigitCnt;


            // Padding widths: DigitCntAll is the digit count of aColCnt and itmpDigitCnt that of
            // aColCnt / 3; for aColCnt 30 both are 2.
            int DigitCntAll = aColCnt.ToString().Length;
            itmpDigitCnt = (aColCnt / 3).ToString().Length; //Element No. CapionSet.

            for (int i = 0; i <= aColCnt; i++)
            {
                if (i == 0)
                {
                    aDs.Columns.Add("ITEM", typeof(string));
                }
                else
                {
                    if (ablnFPC == true)
                    {
                        // With ablnFPC each block of three columns is one element: remainder 1 is
                        // Feed and 2 is Perm of element i/3 + 1, while remainder 0 is Conc of
                        // element i/3, so for aColCnt 30 the columns run 01_1FEED, 01_2PERM,
                        // 01_3CONC up to 10_3CONC after ToUpper.
                        itmpLoc = i % 3;
                        itmpVal = i / 3;

                        switch (itmpLoc)
                        {
                            case 0:
                                sHeaderText = itmpVal.ToString().PadLeft(itmpDigitCnt, '0') + "_3Conc";

                                break;
                            case 1:
                                itmpVal = itmpVal + 1;
                                sHeaderText = itmpVal.ToString().PadLeft(itmpDigitCnt, '0') + "_1Feed";

                                break;

                            case 2:
                                itmpVal = itmpVal + 1;
                                sHeaderText = itmpVal.ToString().PadLeft(itmpDigitCnt, '0') + "_2Perm";

                                break;



                        }
                        aDs.Columns.Add(sHeaderText.ToUpper(), typeof(string));
                    }
                    else
                    {
                        // Without ablnFPC the column is just the zero-padded index, so i = 5 with
                        // aColCnt 30 gives "05".
                        sHeaderText = i.ToString().PadLeft(DigitCntAll, '0');


                        aDs.Columns.Add(sHeaderText.ToUpper(), typeof(string));

                    }

                }
            }

            // Rows are imported only after every column has been added, so each imported row lands
            // in the full column set.
            for (int i = 0; i < aFromDs.Rows.Count; i++)
            {
                aDs.ImportRow(aFromDs.Rows[i]);
            }
        }


        /// <summary>
        /// Builds the same ITEM plus numbered or Feed/Perm/Conc column layout as GDsInit, but
        /// leaves aDs without rows.
        /// </summary>
        public static void Prod_GDsInit(DataTable aDs, int aColCnt, bool ablnFPC)
        {
            string sHeaderText = "";
            int itmpLoc, itmpVal, itmpDigitCnt;


            int DigitCntAll = aColCnt.ToString().Length;
            itmpDigitCnt = (aColCnt / 3).ToString().Length; //Element No. CapionSet.

            for (int i = 0; i <= aColCnt; i++)
            {
                if (i == 0)
                {
                    aDs.Columns.Add("ITEM", typeof(string));
                }
                else
                {
                    if (ablnFPC == true)
                    {
                        itmpLoc = i % 3;
                        itmpVal = i / 3;

                        switch (itmpLoc)
                        {
                            case 0:
                                sHeaderText = itmpVal.ToString().PadLeft(itmpDigitCnt, '0') + "_3Conc";

                                break;
                            case 1:
                                itmpVal = itmpVal + 1;
                                sHeaderText = itmpVal.ToString().PadLeft(itmpDigitCnt, '0') + "_1Feed";

                                break;

                            case 2:
                                itmpVal = itmpVal + 1;
                                sHeaderText = itmpVal.ToString().PadLeft(itmpDigitCnt, '0') + "_2Perm";

                                break;



                        }
                        aDs.Columns.Add(sHeaderText.ToUpper(), typeof(string));
                    }
                    else
                    {
                        sHeaderText = i.ToString().PadLeft(DigitCntAll, '0');


                        aDs.Columns.Add(sHeaderText.ToUpper(), typeof(string));

                    }

                }
            }
        }

        //aModelName에 대한 Model정보의 Index 
        public static int GetModelIndex(String astrMName)
        {
            // Linear scan over dtElementProperty comparing column 0 with astrMName, both trimmed;
            // the first matching row index wins.
            int i;
            // With no match the result stays 0, which cannot be told apart from a match in row 0;
            // a null astrMName fails at Trim.
            int intRtnVal = 0;

            for (i = 0; i < Config.dsData.Tables["dtElementProperty"].Rows.Count; i++)
            {
                string sMName = Util.GetDtValue(Config.dsData.Tables["dtElementProperty"], i, 0).ToString();
                if (astrMName.Trim() == sMName.Trim())
                {
                    intRtnVal = i;
                    break;
                }
            }

            return intRtnVal;
        }

        /// <summary>
        /// Returns "" for a null or empty id and otherwise hands back the id unchanged.
        /// </summary>
        public static string GetDomain(string sDomainId)
        {
            if (String.IsNullOrEmpty(sDomainId))
            {
                return "";
            }

            string sDomain = sDomainId;


            return sDomain;
        }


        #endregion
    }
}
