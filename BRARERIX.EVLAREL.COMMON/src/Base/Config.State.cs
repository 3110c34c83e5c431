using System;
using System.Configuration;
using System.Data;
using System.Globalization;
using System.IO;
using System.Windows.Forms;

namespace BRARERIX.EVLAREL.COMMON.Base
{
    /// <summary>
    /// Config state: program settings, the current design values shared by the forms, the message
    /// table and the small helpers used by the Setdt builders. The DataTable fields and their
    /// builders live in Config.Tables.cs.
    /// </summary>
    public static partial class Config
    {
        #region Data sets

        /// <summary>
        /// Reference data read from the data file (DataFileLoad.ExcelFileLoad), e.g.
        /// Tables["dtElementProperty"].
        /// </summary>
        public static DataSet dsData = new DataSet();

        /// <summary>
        /// Message table of the current language, filled by GetDomain. Util.GetMessage reads
        /// Tables[0] (columns id, item_id, item_id_0, text).
        /// </summary>
        public static DataSet dsDomain = new DataSet();

        #endregion

        #region Program settings (App.config appSettings, read by GetConfig)

        // The fields read at start-up are also initialised from the settings here, because some
        // form field initialisers (frmMain di_CSM, di_GUIDE, di_MANUAL) use them before the form
        // constructor calls GetConfig.

        /// <summary>"English" or "Spanish".</summary>
        public static string Language = SettingOr("Language", "English");

        /// <summary>Default units; values are the ValueMember codes of the unit combos.</summary>
        public static string Flow = SettingOr("Flow", "M3/HR");
        public static string Flux = SettingOr("Flux", "lmh");
        public static string Pressure = SettingOr("Pressure", "Bar");
        public static string Temp = SettingOr("Temp", "C");

        /// <summary>Program version shown in the title bar, About box and exported files.</summary>
        public static string EVLAREL_Version = SettingOr("EVLAREL_Version", "1.0.0");

        /// <summary>Version of the reference data; DataFileLoad replaces it with the data file's own.</summary>
        public static string EVLAREL_DB_VERSION = SettingOr("EVLAREL_DB_VERSION", "");

        /// <summary>
        /// Folders below Application.StartupPath; each value starts with a separator because the
        /// users append it to StartupPath directly.
        /// </summary>
        public static string Di_CSM = SettingOr("Di_CSM", "\\CSM");
        public static string Di_GUIDE = SettingOr("Di_GUIDE", "\\GUIDE");
        public static string Di_MANUAL = SettingOr("Di_MANUAL", "\\MANUAL");
        public static string Di_REPORT = SettingOr("Di_REPORT", "\\REPORT");

        /// <summary>
        /// Full path of the folder for the report images, ending with a separator (the users append
        /// RdImageName to it and do not prefix StartupPath).
        /// </summary>
        public static string Di_IMAGE = ImageFolder(SettingOr("Di_IMAGE", ""));

        /// <summary>File name of the graph image saved for the report.</summary>
        public static string RdImageName = SettingOr("RdImageName", "RdImage.png");

        /// <summary>Prefix of the per-case PDF files joined by the case manager.</summary>
        public static string MergeFileName = SettingOr("MergeFileName", "EVLAREL_Case");

        /// <summary>Project defaults shown in the project information box.</summary>
        public static string ProjectName = SettingOr("ProjectName", "");
        public static string ProjectedBy = SettingOr("ProjectedBy", "");
        public static string Company = SettingOr("Company", "");
        public static string EMail = SettingOr("EMail", "");
        public static string WebSite = SettingOr("WebSite", "");

        /// <summary>Machine name that may open the data file window without the login dialog.</summary>
        public static string MachingName = SettingOr("MachingName", "");

        /// <summary>
        /// Decimal and group separator of the program; empty settings take the ones of the current
        /// culture.
        /// </summary>
        public static string DecimalSeperator = SettingOr("DecimalSeperator", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator);
        public static string GroupSeperator = SettingOr("GroupSeperator", CultureInfo.CurrentCulture.NumberFormat.NumberGroupSeparator);

        /// <summary>Separators of the project file being read (taken from its case column).</summary>
        public static string CSMDecimalSeperator = DecimalSeperator;
        public static string CSMGroupSeperator = GroupSeperator;
        public static string ShortDatePattern = CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern;

        /// <summary>Connection strings (App.config connectionStrings "ConnectProd" and "ConnectDev").</summary>
        public static string ConnectProd = ConnectionOr("ConnectProd");
        public static string ConnectDev = ConnectionOr("ConnectDev");

        /// <summary>Cultures of the two program languages.</summary>
        public static CultureInfo enUS = new CultureInfo("en-US");
        public static CultureInfo esES = new CultureInfo("es-ES");
        public static CultureInfo DefaultCultureInfo = enUS;

        #endregion

        #region Registry value names (HKCU\SoftWare\EVLAREL6.0; the names Util.WriteRegistry accepts)

        public static string sREG_RDDll = "RD_VIEWER";
        public static string sREG_Dir = "CURRENT_DIR";
        public static string sREG_File1 = "CSM_FILE1";
        public static string sREG_File2 = "CSM_FILE2";
        public static string sREG_File3 = "CSM_FILE3";
        public static string sREG_File4 = "CSM_FILE4";
        public static string sREG_File5 = "CSM_FILE5";

        #endregion

        #region Session values

        public static string OS = "";
        public static string ComputerName = "";
        public static string UserName = "";
        public static string OpenFileName = "";
        public static string FileName = "";
        public static string CaseInfo = "";
        public static string ProjectNote = "";
        public static string PJTDate = "";
        public static string sCurrDir = "";
        public static string sCSMFile1 = "";
        public static string sCSMFile2 = "";
        public static string sCSMFile3 = "";
        public static string sCSMFile4 = "";
        public static string sCSMFile5 = "";
        public static string GsformName = "";
        public static string GsMenuID = "";
        public static string GsMenuPlant = "";
        public static string fpPassClipBoard = "";
        public static bool bRDDll = false;
        public static bool lv_tab_onchaged = false;

        #endregion

        #region Current design values (combo selections)

        public static string cboCaseValue = "1";
        public static int cboCaseIndex = 0;
        public static string cboFeedText = "";
        public static string cboFeedValue = "";
        public static int cboFeedIndex = 0;
        public static string cboFlowValue = "";
        public static int cboFlowIndex = 0;
        public static string cboFluxValue = "";
        public static int cboFluxIndex = 0;
        public static string cboPressureValue = "";
        public static int cboPressureIndex = 0;
        public static string cboTempValue = "";
        public static int cboTempIndex = 0;
        public static string cboUnitValue = "SI";
        public static int cboDoChemIndex = 0;
        public static int cbo2ndChemicalIndex = 0;
        public static int cboPostChemicalIndex = 0;

        public static string sDosingChemicalCode = "";
        public static string sDosingChemicalName = "";
        public static string s2ndChemicalCode = "";
        public static string s2ndChemicalName = "";
        public static string sPostChemicalCode = "";
        public static string sPostChemicalName = "";

        #endregion

        #region Current design values (numbers)

        public static double dTDS = 0;
        public static double dEcond = 0;
        public static double dFeedpH = 0;
        public static double dTemp = 0;
        public static double dTempUserData = 0;
        public static double dSystemTemp = 0;
        public static double dSystemTempUserData = 0;
        public static double dGPM = 0;
        public static double dGPMUserData = 0;
        public static double dSysRecv = 0;
        public static double dExtraIon = 0;
        public static double dTotalAnion = 0;
        public static double dTotalCation = 0;
        public static double dCaLeakage = 0;
        public static double dMgLeakage = 0;
        public static double dChemicalConcentration = 0;
        public static double dChemicalDosingrate = 0;
        public static double d2ndAdjustedpH = 0;
        public static double d2ndChemDoRate = 0;
        public static double d2ndConcentration = 0;
        public static double dPostAdjustedpH = 0;
        public static double dPostChemDoRate = 0;
        public static double dPostConcentration = 0;
        public static double dPXE = 0;
        public static double dTE = 0;
        public static double dBPE = 0;
        public static double dBME = 0;
        public static double dMR = 0;

        /// <summary>Number of passes (1 or 2).</summary>
        public static int iPassQty = 1;
        public static int PassArryCnt1 = 0;
        public static int PassArryCnt2 = 0;

        /// <summary>Scratch row index of the last DtFindRow in Hybrid1Value / Hybrid2Value.</summary>
        public static int iFindRow = 0;

        /// <summary>Element model size per array (index 0 to 2) of pass 1 and pass 2.</summary>
        public static double[] arr1ModelSize = new double[3];
        public static double[] arr2ModelSize = new double[3];

        /// <summary>Elements per vessel and total elements per array (index 0 to 2) of pass 1 and pass 2.</summary>
        public static int[] elementPV1 = new int[3];
        public static int[] elementPV2 = new int[3];
        public static int[] TotElementPV1 = new int[3];
        public static int[] TotElementPV2 = new int[3];

        #endregion

        #region Option flags (check boxes and radio buttons)

        public static bool bchkIonAnalysis = false;
        public static bool bchkAutoArrayDesign = false;
        public static bool bchkHybrid = false;
        public static bool bchkERD = false;
        public static bool bchkPX = false;
        public static bool bchkTC = false;
        public static bool bchkSplit = false;
        public static bool bchkNoHPumpin = false;
        public static bool bchkPermeateBlending = false;
        public static bool bchkPostTrement = false;
        public static bool bchk2ndPasspH = false;
        public static bool bchk1PassConcentrate = false;
        public static bool bchk2PassConcentrate = false;
        public static bool bchkSameBackPressure = false;
        public static bool bchkSameElementtype = false;
        public static bool bchkSameVessellength = false;
        public static bool bchkScale_0 = false;
        public static bool bchkScale_1 = false;
        public static bool brdoPass1 = false;
        public static bool brdoPass2 = false;

        #endregion

        #region Work arrays of the calculation (allocated with the size of their tables in Config.Tables.cs)

        public static string[,] gArrMain;
        public static string[,] gArrMainRes;
        public static string[,] gArrLesSCRes;
        public static string[,] gArrIons;
        public static string[,] gArrIonsP;
        public static string[,] gArrArrRec;
        public static string[,] gArrError;

        #endregion

        #region GetConfig / SetConnectionString

        /// <summary>
        /// Reads the program settings from the appSettings of MAIN.exe.config (Util.ReadSetting)
        /// and the connection strings. Keys that are missing or empty keep their defaults. The
        /// same keys are written back with Util.AddUpdateAppSettings.
        /// </summary>
        public static void GetConfig()
        {
            try
            {
                ConfigurationManager.RefreshSection("appSettings");
                ConfigurationManager.RefreshSection("connectionStrings");
            }
            catch (Exception)
            {
            }

            Language = SettingOr("Language", "English");

            Flow = SettingOr("Flow", "M3/HR");
            Flux = SettingOr("Flux", "lmh");
            Pressure = SettingOr("Pressure", "Bar");
            Temp = SettingOr("Temp", "C");

            ProjectName = SettingOr("ProjectName", "");
            ProjectedBy = SettingOr("ProjectedBy", "");
            Company = SettingOr("Company", "");
            EMail = SettingOr("EMail", "");
            WebSite = SettingOr("WebSite", "");

            EVLAREL_Version = SettingOr("EVLAREL_Version", "1.0.0");
            EVLAREL_DB_VERSION = SettingOr("EVLAREL_DB_VERSION", EVLAREL_DB_VERSION);

            Di_CSM = SettingOr("Di_CSM", "\\CSM");
            Di_GUIDE = SettingOr("Di_GUIDE", "\\GUIDE");
            Di_MANUAL = SettingOr("Di_MANUAL", "\\MANUAL");
            Di_REPORT = SettingOr("Di_REPORT", "\\REPORT");
            Di_IMAGE = ImageFolder(SettingOr("Di_IMAGE", ""));
            RdImageName = SettingOr("RdImageName", "RdImage.png");
            MergeFileName = SettingOr("MergeFileName", "EVLAREL_Case");
            MachingName = SettingOr("MachingName", "");

            DecimalSeperator = SettingOr("DecimalSeperator", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator);
            GroupSeperator = SettingOr("GroupSeperator", CultureInfo.CurrentCulture.NumberFormat.NumberGroupSeparator);
            CSMDecimalSeperator = DecimalSeperator;
            CSMGroupSeperator = GroupSeperator;

            ConnectProd = ConnectionOr("ConnectProd");
            ConnectDev = ConnectionOr("ConnectDev");

            DefaultCultureInfo = Language == "Spanish" ? esES : enUS;
        }

        /// <summary>
        /// Points the connection field named pKey ("ConnectProd" or "ConnectDev") at connection
        /// number pNo: 1 = the production entry, 2 = the development (fallback) entry of
        /// connectionStrings. DBConn uses ("ConnectProd", 2) when production does not answer.
        /// </summary>
        public static void SetConnectionString(string pKey, int pNo)
        {
            string sConn = pNo == 2 ? ConnectionOr("ConnectDev") : ConnectionOr("ConnectProd");

            if (pKey == "ConnectProd")
            {
                ConnectProd = sConn;
            }
            else if (pKey == "ConnectDev")
            {
                ConnectDev = sConn;
            }
        }

        /// <summary>The appSettings value of pKey, or pDefault when it is missing or empty.</summary>
        private static string SettingOr(string pKey, string pDefault)
        {
            try
            {
                string sValue = Util.ReadSetting(pKey);
                return string.IsNullOrEmpty(sValue) ? pDefault : sValue;
            }
            catch (Exception)
            {
                return pDefault;
            }
        }

        /// <summary>The connectionStrings entry pName, or "" when there is none.</summary>
        private static string ConnectionOr(string pName)
        {
            try
            {
                ConnectionStringSettings cs = ConfigurationManager.ConnectionStrings[pName];
                return cs == null ? "" : cs.ConnectionString;
            }
            catch (ConfigurationErrorsException)
            {
                return "";
            }
        }

        /// <summary>
        /// Full image folder with a trailing separator: the setting if rooted, below StartupPath if
        /// relative, or a folder in the temp directory when empty. The folder is created if it can be.
        /// </summary>
        private static string ImageFolder(string pSetting)
        {
            string sDir;
            if (string.IsNullOrEmpty(pSetting))
            {
                sDir = Path.Combine(Path.GetTempPath(), "EVLAREL");
            }
            else if (Path.IsPathRooted(pSetting) && !pSetting.StartsWith("\\"))
            {
                sDir = pSetting;
            }
            else
            {
                sDir = Application.StartupPath + (pSetting.StartsWith("\\") || pSetting.StartsWith("/") ? "" : "\\") + pSetting;
            }

            if (!sDir.EndsWith("\\") && !sDir.EndsWith("/"))
            {
                sDir = sDir + Path.DirectorySeparatorChar;
            }

            try
            {
                Directory.CreateDirectory(sDir);
            }
            catch (Exception)
            {
            }

            return sDir;
        }

        #endregion

        #region GetDomain

        /// <summary>
        /// Loads the message table of Config.Language into dsDomain from
        /// Domain\Domain.&lt;Language&gt;.txt (next to the program). Each line is
        /// GROUP&lt;TAB&gt;KEY&lt;TAB&gt;text; '#' lines and blank lines are skipped, "\n" in the
        /// text becomes a line break, and a later line with the same GROUP and KEY replaces the
        /// earlier text. A missing Spanish file falls back to English; with no file at all the
        /// table stays empty and every message reads "". Safe to call again after a language
        /// change.
        /// </summary>
        public static void GetDomain()
        {
            DataTable dt = new DataTable("dtDomain");
            dt.Columns.Add("id", typeof(string));
            dt.Columns.Add("item_id", typeof(int));
            dt.Columns.Add("item_id_0", typeof(int));
            dt.Columns.Add("text", typeof(string));

            try
            {
                string sFile = DomainFile(Language);
                if (sFile == null && Language != "English")
                {
                    sFile = DomainFile("English");
                }

                if (sFile != null)
                {
                    FillDomain(dt, File.ReadAllLines(sFile, System.Text.Encoding.UTF8));
                }
            }
            catch (Exception)
            {
                // An unreadable file leaves whatever was read so far.
            }

            if (dsDomain == null)
            {
                dsDomain = new DataSet();
            }
            dsDomain.Tables.Clear();
            dsDomain.Tables.Add(dt);
        }

        /// <summary>
        /// Parent rows (id = group, item_id = group number, item_id_0 = 0) come first, so that
        /// GetMessage's parent lookup finds them before any key of the same name; the message rows
        /// follow with item_id_0 = their group number.
        /// </summary>
        private static void FillDomain(DataTable dt, string[] pLines)
        {
            var groups = new System.Collections.Generic.Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);
            var items = new System.Collections.Generic.Dictionary<string, DataRow>(StringComparer.OrdinalIgnoreCase);
            var rows = new System.Collections.Generic.List<object[]>();

            foreach (string sLine in pLines)
            {
                if (string.IsNullOrWhiteSpace(sLine) || sLine.TrimStart().StartsWith("#"))
                {
                    continue;
                }

                string[] parts = sLine.Split(new char[] { '\t' }, 3);
                if (parts.Length < 3)
                {
                    continue;
                }

                string sGroup = parts[0].Trim();
                string sKey = parts[1].Trim();
                string sText = parts[2].TrimEnd('\r').Replace("\\n", Environment.NewLine);
                if (sGroup == "" || sKey == "")
                {
                    continue;
                }

                if (!groups.ContainsKey(sGroup))
                {
                    groups.Add(sGroup, groups.Count + 1);
                }

                rows.Add(new object[] { sKey, sGroup, sText });
            }

            foreach (var g in groups)
            {
                dt.Rows.Add(g.Key, g.Value, 0, "");
            }

            int iSeq = groups.Count;
            foreach (object[] r in rows)
            {
                int iGroup = groups[(string)r[1]];
                string sItem = iGroup.ToString() + "." + (string)r[0];
                DataRow row;
                if (items.TryGetValue(sItem, out row))
                {
                    row["text"] = r[2];
                }
                else
                {
                    iSeq++;
                    items.Add(sItem, dt.Rows.Add(r[0], iSeq, iGroup, r[2]));
                }
            }
        }

        /// <summary>Path of Domain\Domain.&lt;pLanguage&gt;.txt beside this assembly or the program, or null.</summary>
        private static string DomainFile(string pLanguage)
        {
            string sName = "Domain." + pLanguage + ".txt";
            string[] dirs = new string[2];

            try
            {
                dirs[0] = Path.GetDirectoryName(typeof(Config).Assembly.Location);
            }
            catch (Exception)
            {
            }

            try
            {
                dirs[1] = Application.StartupPath;
            }
            catch (Exception)
            {
            }

            foreach (string sDir in dirs)
            {
                if (string.IsNullOrEmpty(sDir))
                {
                    continue;
                }

                string sPath = Path.Combine(Path.Combine(sDir, "Domain"), sName);
                if (File.Exists(sPath))
                {
                    return sPath;
                }
            }

            return null;
        }

        #endregion

        #region Hybrid2Value

        /// <summary>
        /// Pass-2 twin of Hybrid1Value: the same steps on dtHybrid2 / dtHybrid2_Init, dtArray2,
        /// arr2ModelSize, the pass-2 array count (dtPass row 9, "PASS2"; a design that has not had two
        /// passes leaves it empty, and its pass-2 array is then the one default stage, so that unchecking
        /// Hybrid gives the pass-2 array its values back)
        /// and the pass-2 hybrid rows of dtCase (250, 265, 280).
        /// </summary>
        public static void Hybrid2Value(BRARERIX.EVLAREL.COMMON.Controls.FpSpread fpHybrid2)
        {
            bool bChk = bchkHybrid;

            if (bChk == false)
            {
                dtHybrid2 = dtHybrid2_Init.Copy();
            }

            int iRow;
            string sArrCnt = Util.GetDtValue(dtPass, 9, "PASS2");
            switch (sArrCnt != "" ? sArrCnt : "1")
            {
                case "1":

                    fpHybrid2.Sheets[0].Columns.Get(1, 3).Width = 95;
                    fpHybrid2.Sheets[0].Columns.Get(4, 9).Width = 0;

                    if (bChk == false)
                    {
                        for (int i = 0; i <= dtArray2.Rows.Count - 1; i++)
                        {
                            dtHybrid2.Rows[i]["ARRAY1"] = Util.GetDtValue(dtArray2, i, "ARRAY1");

                            if (i == 1)
                            {
                                dtHybrid2.Rows[i + 1]["ARRAY1"] = Util.GetDtValue(dtArray2, i, "ARRAY1");
                            }
                            if (i == 2)
                            {
                                dtHybrid2.Rows[i - 1]["ARRAY1"] = Util.GetDtValue(dtArray2, i, "ARRAY1");
                            }
                            if (i == 0 && bchkHybrid)
                            {
                                dtHybrid2.Rows[i]["ARRAY1"] = Util.GetDtValue(dtCase, 250, "COLUMN_" + cboCaseIndex.ToString());
                            }
                        }

                        dtHybrid2.Rows[1]["ARRAY1"] = 1;

                        iRow = DtFindRow(dsData.Tables["dtElementProperty"], 0, Util.GetDtValue(dtArray2, 0, "ARRAY1"));

                        dtHybrid2.Rows[20]["ARRAY1"] = ElementSize(iRow);

                        arr2ModelSize[0] = Util.String2Double(
                            ElementSize(iRow));
                    }
                    else
                    {
                        iRow = DtFindRow(dsData.Tables["dtElementProperty"], 0, Util.GetDtValue(dtHybrid2, 0, "ARRAY1"));

                        dtHybrid2.Rows[20]["ARRAY1"] = ElementSize(iRow);

                        arr2ModelSize[0] = Util.String2Double(
                            ElementSize(iRow));
                    }

                    break;

                case "2":

                    fpHybrid2.Sheets[0].Columns.Get(1, 6).Width = 95;
                    fpHybrid2.Sheets[0].Columns.Get(7, 9).Width = 0;

                    if (bChk == false)
                    {
                        for (int i =0; i<= dtArray2.Rows.Count - 1; i++)
                        {
                            dtHybrid2.Rows[i]["ARRAY1"] = Util.GetDtValue(dtArray2, i, "ARRAY1");
                            dtHybrid2.Rows[i]["ARRAY4"] = Util.GetDtValue(dtArray2, i, "ARRAY2");

                            if(i == 1)
                            {
                                dtHybrid2.Rows[i + 1]["ARRAY1"] = Util.GetDtValue(dtArray2, i, "ARRAY1");
                                dtHybrid2.Rows[i + 1]["ARRAY4"] = Util.GetDtValue(dtArray2, i, "ARRAY2");
                            }

                            if (i == 2)
                            {
                                dtHybrid2.Rows[i - 1]["ARRAY1"] = Util.GetDtValue(dtArray2, i, "ARRAY1");
                                dtHybrid2.Rows[i - 1]["ARRAY4"] = Util.GetDtValue(dtArray2, i, "ARRAY2");
                            }
                            if (i == 0 && bchkHybrid)
                            {
                                dtHybrid2.Rows[i]["ARRAY1"] = Util.GetDtValue(dtCase, 250, "COLUMN_" + cboCaseIndex.ToString());
                                dtHybrid2.Rows[i]["ARRAY4"] = Util.GetDtValue(dtCase, 265, "COLUMN_" + cboCaseIndex.ToString());
                            }

                        }

                        dtHybrid2.Rows[1]["ARRAY1"] = 1;

                        iFindRow = DtFindRow(dsData.Tables["dtElementProperty"], 0, Util.GetDtValue(dtArray2, 0, "ARRAY1"));
                        dtHybrid2.Rows[20]["ARRAY1"] = ElementSize(iFindRow);

                        arr2ModelSize[0] = Util.String2Double(
                            ElementSize(iFindRow));

                        dtHybrid2.Rows[1]["ARRAY4"] = 1;

                        iFindRow = DtFindRow(dsData.Tables["dtElementProperty"], 0, Util.GetDtValue(dtArray2, 0, "ARRAY2"));
                        dtHybrid2.Rows[20]["ARRAY4"] = ElementSize(iFindRow);

                        arr2ModelSize[1] = (int)Util.String2Double(
                                                ElementSize(iFindRow));
                    }
                    else
                    {
                        iFindRow = DtFindRow(dsData.Tables["dtElementProperty"], 0, Util.GetDtValue(dtHybrid2, 0, "ARRAY1"));
                        dtHybrid2.Rows[20]["ARRAY1"] = ElementSize(iFindRow);

                        arr2ModelSize[0] = Util.String2Double(
                            ElementSize(iFindRow));

                        iFindRow = DtFindRow(dsData.Tables["dtElementProperty"], 0, Util.GetDtValue(dtHybrid2, 0, "ARRAY4"));
                        dtHybrid2.Rows[20]["ARRAY4"] = ElementSize(iFindRow);

                        arr2ModelSize[1] = (int)Util.String2Double(
                                                ElementSize(iFindRow));
                    }

                    break;

                case "3":

                    fpHybrid2.Sheets[0].Columns.Get(1, 9).Width = 95;

                    if (bChk == false)
                    {
                        for (int i = 0; i <= dtArray2.Rows.Count - 1; i++)
                        {
                            dtHybrid2.Rows[i]["ARRAY1"] = Util.GetDtValue(dtArray2, i, "ARRAY1");
                            dtHybrid2.Rows[i]["ARRAY4"] = Util.GetDtValue(dtArray2, i, "ARRAY2");
                            dtHybrid2.Rows[i]["ARRAY7"] = Util.GetDtValue(dtArray2, i, "ARRAY3");

                            if (i == 1)
                            {
                                dtHybrid2.Rows[i + 1]["ARRAY1"] = Util.GetDtValue(dtArray2, i, "ARRAY1");
                                dtHybrid2.Rows[i + 1]["ARRAY4"] = Util.GetDtValue(dtArray2, i, "ARRAY2");
                                dtHybrid2.Rows[i + 1]["ARRAY7"] = Util.GetDtValue(dtArray2, i, "ARRAY3");
                            }

                            if (i == 2)
                            {
                                dtHybrid2.Rows[i - 1]["ARRAY1"] = Util.GetDtValue(dtArray2, i, "ARRAY1");
                                dtHybrid2.Rows[i - 1]["ARRAY4"] = Util.GetDtValue(dtArray2, i, "ARRAY2");
                                dtHybrid2.Rows[i - 1]["ARRAY7"] = Util.GetDtValue(dtArray2, i, "ARRAY3");
                            }

                            if (i == 0 && bchkHybrid)
                            {
                                dtHybrid2.Rows[i+1]["ARRAY1"] = Util.GetDtValue(dtCase, 250, "COLUMN_" + cboCaseIndex.ToString());
                                dtHybrid2.Rows[i+1]["ARRAY4"] = Util.GetDtValue(dtCase, 265, "COLUMN_" + cboCaseIndex.ToString());
                                dtHybrid2.Rows[i+1]["ARRAY7"] = Util.GetDtValue(dtCase, 280, "COLUMN_" + cboCaseIndex.ToString());
                            }
                        }

                        dtHybrid2.Rows[1]["ARRAY1"] = 1;

                        iFindRow = DtFindRow(dsData.Tables["dtElementProperty"], 0, Util.GetDtValue(dtArray2, 0, "ARRAY1"));
                        dtHybrid2.Rows[20]["ARRAY1"] = ElementSize(iFindRow);
                        arr2ModelSize[0] = Util.String2Double(
                                            ElementSize(iFindRow)
                                            );

                        dtHybrid2.Rows[1]["ARRAY4"] = 1;

                        iFindRow = DtFindRow(dsData.Tables["dtElementProperty"], 0, Util.GetDtValue(dtArray2, 0, "ARRAY2"));
                        dtHybrid2.Rows[20]["ARRAY4"] = ElementSize(iFindRow);

                        arr2ModelSize[1] = Util.String2Double(
                                            ElementSize(iFindRow)
                                            );

                        dtHybrid2.Rows[1]["ARRAY7"] = 1;

                        iFindRow = DtFindRow(dsData.Tables["dtElementProperty"], 0, Util.GetDtValue(dtArray2, 0, "ARRAY3"));
                        dtHybrid2.Rows[20]["ARRAY7"] = ElementSize(iFindRow);

                        arr2ModelSize[2] = Util.String2Double(
                                            ElementSize(iFindRow)
                                            );
                    }
                    else
                    {
                        iFindRow = DtFindRow(dsData.Tables["dtElementProperty"], 0, Util.GetDtValue(dtHybrid2, 0, "ARRAY1"));
                        dtHybrid2.Rows[20]["ARRAY1"] = ElementSize(iFindRow);
                        arr2ModelSize[0] = Util.String2Double(
                                            ElementSize(iFindRow)
                                            );

                        iFindRow = DtFindRow(dsData.Tables["dtElementProperty"], 0, Util.GetDtValue(dtHybrid2, 0, "ARRAY4"));
                        dtHybrid2.Rows[20]["ARRAY4"] = ElementSize(iFindRow);

                        arr2ModelSize[1] = (int)Util.String2Double(
                                            ElementSize(iFindRow)
                                            );

                        iFindRow = DtFindRow(dsData.Tables["dtElementProperty"], 0, Util.GetDtValue(dtHybrid2, 0, "ARRAY7"));
                        dtHybrid2.Rows[20]["ARRAY7"] = ElementSize(iFindRow);

                        arr2ModelSize[2] = (int)Util.String2Double(
                                            ElementSize(iFindRow)
                                            );
                    }

                    break;

                default:

                    break;
            }

        }

        
        /// <summary>
        /// Column 80 (model size) of the element row DtFindRow found; "" when the model is not in
        /// the reference data (row -1), so a pass-2 model missing there leaves the size empty.
        /// </summary>
        private static string ElementSize(int iRow)
        {
            return iRow < 0 ? "" : Util.GetDtValue(dsData.Tables["dtElementProperty"], iRow, 80);
        }

        #endregion

        #region DtFindRow

        /// <summary>
        /// Index of the first row of pDt whose column pCol, as text, equals pValue; -1 when there is
        /// none (or pDt is null).
        /// </summary>
        public static int DtFindRow(DataTable pDt, int pCol, string pValue)
        {
            if (pDt == null || pCol < 0 || pCol >= pDt.Columns.Count)
            {
                return -1;
            }

            for (int i = 0; i < pDt.Rows.Count; i++)
            {
                if (pDt.Rows[i][pCol].ToString() == (pValue ?? ""))
                {
                    return i;
                }
            }

            return -1;
        }

        #endregion
    }
}
