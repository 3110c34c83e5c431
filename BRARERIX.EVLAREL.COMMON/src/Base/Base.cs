/*
 * Static helpers shared by the forms. Util finds a control's owning form, reads DataTable cells,
 * converts numbers and temperatures, rewrites decimal and group separators between cultures, reads
 * and writes HKCU registry values and appSettings, and fills message templates. Several Util
 * methods read static state on Config. GetMessage looks texts up in Config.dsDomain, so that data
 * must be loaded before Alert or MLanSelRes runs, and MLanSelRes writes those texts into result
 * tables that also live on Config. Reg keeps GUI values under HKLM, myColumnHeaderRenderer paints
 * spread column headers, and SpreadUtil sizes spread columns, exports sheets to Excel and adds
 * check-box columns.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.OracleClient;
using System.Windows.Forms;
using FarPoint.Win.Spread;
using System.Configuration;
using System.Linq.Expressions;
using System.Collections.Specialized;
using System.Drawing;
using BRARERIX.EVLAREL.COMMON.Forms;
using BRARERIX.EVLAREL.COMMON.Controls;

namespace BRARERIX.EVLAREL.COMMON.Base
{
    /// <summary>
    /// Stateless static helpers; the culture, message and localisation methods depend on values
    /// already loaded into Config.
    /// </summary>
    public static class Util
    {
        #region < 공통 >
        /// <summary>
        /// 현재 Control이 속해 있는 Server를 읽을 수 있다.
        /// </summary>
        /// <param name="Control"></param>
        /// <returns></returns>
        [System.Runtime.InteropServices.ComVisible(true)]
        public static CServerInfo.ServerType GetCurrentServer(Control control)
        {
            // The nearest Form ancestor is cast with "as", so if that form is not a frmBase the
            // cast yields null and reading CurrentShop throws NullReferenceException.
            return (GetParent(control) as frmBase).CurrentShop;
        }

        /// <summary>
        /// 현재 Control이 속해 있는 App을 읽을 수 있다.
        /// </summary>
        /// <param name="control"></param>
        /// <returns></returns>
        public static Control GetParent(Control control)
        {
            // The test looks at the parent, not at the control itself, so a Form passed in is not
            // returned. The walk goes up one Parent per call; a control with no Form above it
            // reaches a null Parent and throws NullReferenceException.
            if (control.Parent is System.Windows.Forms.Form) return control.Parent;
            else return GetParent(control.Parent);
        }

        /// <summary>
        /// DataTable에서 원하는 Data를 가져 온다.
        /// </summary>
        /// <param name="pDt">DataTable</param>
        /// <param name="pRow">row</param>
        /// <param name="pColumn">column</param>
        /// <returns>DataTable에서 Data를 가져옴</returns>
        public static string GetDtValue(DataTable pDt, int pRow, string pColumn)
        {
            // The result is always trimmed and comes from DataRow's ToString, so a DBNull cell
            // gives "" rather than null.
            string sValue = "";
            int iValue = 0;
            try
            {
                // A column argument that parses as an integer is used as an ordinal, not a name.
                // For example, "3" reads the fourth column even if a column is literally named
                // "3". A bad row or column surfaces as an exception to the caller.
                if (int.TryParse(pColumn, out iValue))
                {
                    sValue = pDt.Rows[pRow][iValue].ToString().Trim();
                }
                else
                {
                    sValue = pDt.Rows[pRow][pColumn].ToString().Trim();
                }
                return sValue;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// DataTable에서 원하는 Data를 가져 온다.
        /// </summary>
        /// <param name="pDt">DataTable</param>
        /// <param name="pRow">row</param>
        /// <param name="pColumn">column</param>
        /// <returns>DataTable에서 Data를 가져옴</returns>
        public static string GetDtValue(DataTable pDt, int pRow, int pColumn)
        {
            string sValue = "";

            try
            {
                // Unlike the string-column overload, this one does not trim, so padding stored in
                // the cell is kept.
                sValue = pDt.Rows[pRow][pColumn].ToString();
                return sValue;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 문자 -> 실수 형변환
        /// </summary>
        /// <param name="pString"></param>
        /// <returns></returns>
        public static double String2Double(string pString)
        {
            double dReturn = 0;

            try
            {
                // Null or "" gives 0. TryParse also leaves 0 when parsing fails, and it uses the
                // current culture: "1,234.5" gives 1234.5 under en-US but not under a culture
                // whose decimal mark is a comma.
                if (String.IsNullOrEmpty(pString)) dReturn = 0;
                else double.TryParse(pString, out dReturn);

                return dReturn;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Local File을 복사하는 기능
        /// </summary> 
        public static void CopyFile(string sFileName, string sSourcePath, string sTargetPath)
        {
            //Source File Path
            string sPath = sSourcePath + "\\" + sFileName;
            //Target File Path
            string sPath1 = System.IO.Path.Combine(sTargetPath, sFileName);
            // The source path is joined with a literal backslash and the target with Path.Combine.
            // The overwrite flag replaces an existing target file instead of throwing IOException.
            System.IO.File.Copy(sPath, sPath1, true);

            DataTable dt = new DataTable();
        }
        public static void RegDLL(string sDllfile)
        {
            try
            {
                // The DLL is always looked for under CurrentDirectory\REPORT\, so the result
                // depends on the process's working directory. Quotes are stripped from the name so
                // that the whole path stays one quoted argument, and /s keeps regsvr32 from
                // showing its dialog. A null name registers the folder path itself.
                string current_path = System.Environment.CurrentDirectory + "\\REPORT\\";
                string exe_str = "/s \"" + current_path + (sDllfile ?? "").Replace("\"", "") + "\"";
                System.Diagnostics.Process regr = new System.Diagnostics.Process();
                regr.StartInfo.FileName = "regsvr32.exe";
                regr.StartInfo.Arguments = exe_str;
                regr.StartInfo.UseShellExecute = false;
                regr.StartInfo.CreateNoWindow = true;
                regr.StartInfo.RedirectStandardOutput = true;
                regr.Start();
                // This waits on the calling thread until regsvr32 ends. The exit code is not read,
                // so a failed registration is only noticed if Start itself throws, which is then
                // shown in a message box.
                regr.WaitForExit();
                regr.Close();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// 금액형/숫자형 TextBox 값에 Data 설정시
        /// Culture 별로 값(천원단위 구분자/10진수 점)을
        /// 조정하고자 할 때 사용함
        /// Culture 별 Decimal Seperator와 Group Seperator가
        /// 다를 경우 ex).(천원단위구분).(10진수점)->,(천원단위구분),(10진수점)
        /// ex) 1,000,000.00"(KOREAN) -> 1,000,000,00(GERMANY)
        /// </summary>
        /// <param name="sValue">Panel 변수 값</param>
        /// <param name="sDecimalSeparator">현재 Culture의 Decimal 구분자</param>
        /// <param name="SGroupSeparator">현재 Culture의 Group 구분자</param>
        /// <returns>
        /// EVLAREL DB에 저장되어 있는 Culture 구분자와
        /// Parameter로 들어온 Culture 구분자를 비교하여
        /// EVLAREL DB구분자와 다를 경우 구분자 처리하여 Return 함
        /// </returns>
        public static string CultureDeciSprate(string sValue, string sDecimalSeparator, string SGroupSeparator)
        {
            // An input is changed only when the caller's decimal separator differs from
            // Config.DecimalSeperator. Any exception, such as a null sValue or an empty group
            // separator passed to Replace, returns "".
            string sDeciSpraValue = "";

            try
            {
                // EVLAREL DB에 정의되어 있는 Culture와
                // 현재 Culture가 다를 경우만 구분자를 변경해줌
                if (Config.DecimalSeperator != sDecimalSeparator)
                {
                    // 1. 구분자 Culture (-,-) -> 구분 Culture (.,.)
                    // Ex) 1,234,567.00 (-,-) -> 1234567.00 (.,.)
                    // 변경을 위해 사용자에게 입력 받은 Value의
                    // Group 구분자가 다 쌓여 있어 Group 구분자를 모두 지움
                    sValue = sValue.Replace(SGroupSeparator, "");

                    // 2. 구분 Culture (-,-) -> 구분 Culture (.,.)
                    // Ex) 1,234,567.00 (-,-) -> 1234567.00 (.,.)
                    // EVLAREL DB의 Culture에 정해진 권고 Decimal 구분자를 읽어 Decimal구분자를 변경함
                    sDeciSpraValue = sValue.Replace(sDecimalSeparator, Config.DecimalSeperator);
                }
                else
                {
                    sDeciSpraValue = sValue;
                }

                return sDeciSpraValue;
            }
            catch (Exception ex)
            {
                // sDeciSpraValue is still "" when an exception occurs, so callers see an empty
                // string rather than the original value.
                return sDeciSpraValue;
            }
        }
        /// <summary>
        /// Normalises a number string that uses Config.CSMDecimalSeperator into one that uses
        /// Config.DecimalSeperator. Spaces, U+2009 and U+202F are removed, along with every one of
        /// ' , . · ˙ except the configured CSM decimal mark. Any exception returns "".
        /// </summary>
        public static string CSMCultureDeciSprate(string sValue)
        {
            string sDeciSpraValue = "";

            try
            {
                sValue = sValue.Replace(" ", "");
                sValue = sValue.Replace("\u2009", "");
                sValue = sValue.Replace("\u202F", "");
                if (Config.CSMDecimalSeperator != "'") sValue = sValue.Replace("'", "");
                if (Config.CSMDecimalSeperator != ",") sValue = sValue.Replace(",", "");
                if (Config.CSMDecimalSeperator != ".") sValue = sValue.Replace(".", "");
                if (Config.CSMDecimalSeperator != "·") sValue = sValue.Replace("·", "");
                if (Config.CSMDecimalSeperator != "˙") sValue = sValue.Replace("˙", "");

                // IndexOf differs from LastIndexOf only when the mark occurs twice or more. A
                // missing mark gives -1 for both and takes the else branch.
                if (!(sValue.IndexOf(Config.CSMDecimalSeperator) == sValue.LastIndexOf(Config.CSMDecimalSeperator)))
                {
                    // Only the last occurrence is kept as the decimal point. With CSM ",",
                    // "1,234,56" splits into "1,234", which loses its commas to become "1234",
                    // plus ",56", giving "1234,56"; the next line then maps that to "1234.56" when
                    // Config uses ".".
                    sDeciSpraValue = sValue.Substring(0, sValue.LastIndexOf(Config.CSMDecimalSeperator));
                    sDeciSpraValue = sDeciSpraValue.Replace(Config.CSMDecimalSeperator, "");
                    sValue = sDeciSpraValue + sValue.Substring(sValue.LastIndexOf(Config.CSMDecimalSeperator));
                    sDeciSpraValue = sValue.Replace(Config.CSMDecimalSeperator, Config.DecimalSeperator);
                }
                else
                {
                    sDeciSpraValue = sValue.Replace(Config.CSMDecimalSeperator, Config.DecimalSeperator);
                }

                // EVLAREL DB에 정의되어 있는 Culture와
                // 현재 Culture가 다를 경우만 구분자를 변경해줌
                if (Config.DecimalSeperator != Config.CSMDecimalSeperator)
                {
                    // 1. 구분자 Culture (-,-) -> 구분 Culture (.,.)
                    // Ex) 1,234,567.00 (-,-) -> 1234567.00 (.,.)
                    // 변경을 위해 사용자에게 입력 받은 Value의
                    // Group 구분자가 다 쌓여 있어 Group 구분자를 모두 지움
                    if (Config.CSMGroupSeperator != "") sValue = sValue.Replace(Config.CSMGroupSeperator, "");

                    // 2. 구분 Culture (-,-) -> 구분 Culture (.,.)
                    // Ex) 1,234,567.00 (-,-) -> 1234567.00 (.,.)
                    // EVLAREL DB의 Culture에 정해진 권고 Decimal 구분자를 읽어 Decimal구분자를 변경함
                    sDeciSpraValue = sValue.Replace(Config.CSMDecimalSeperator, Config.DecimalSeperator);
                }
                else
                {
                    // When both decimal marks are equal, sValue already uses the target mark and
                    // has its separators stripped, so it is returned as is.
                    sDeciSpraValue = sValue;
                }

                return sDeciSpraValue;
            }
            catch (Exception ex)
            {
                return sDeciSpraValue;
            }
        }
        public static string ReadRegistry(string sKey)
        {
            string sValue = string.Empty;
            try
            {
                // Values are read from HKCU\SoftWare\EVLAREL6.0. If SoftWare is missing, the first
                // OpenSubKey gives null and the chained call throws, which the catch turns into
                // "".
                using (Microsoft.Win32.RegistryKey reg = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("SoftWare").OpenSubKey("EVLAREL6.0"))
                {
                    if (null != reg)
                    {
                        // A value name that is not present makes GetValue return null, and
                        // ToString then throws, so the catch below returns "".
                        sValue = reg.GetValue(sKey).ToString();
                        reg.Close();
                    }
                }

                return sValue;
            }
            catch (Exception ex)
            {
                return sValue;
            }

        }
        public static void WriteRegistry(string sKey, string sValue)
        {
            try
            {
                // CreateSubKey opens or creates both levels, so this write path also creates
                // HKCU\SoftWare\EVLAREL6.0 on first use.
                using (Microsoft.Win32.RegistryKey reg = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("SoftWare").CreateSubKey("EVLAREL6.0"))
                {
                    // Only the eight names tested here are stored. Any other key opens the subkey
                    // but writes nothing, and every exception is swallowed, so callers get no sign
                    // of failure.
                    if (sKey == "RD_VIEWER")
                    {
                        reg.SetValue(sKey, sValue);
                    }
                    if (sKey == "CURRENT_DIR")
                    {
                        reg.SetValue(sKey, sValue);
                    }
                    if (sKey == "CSM_FILE1")
                    {
                        reg.SetValue(sKey, sValue);
                    }
                    if (sKey == "CSM_FILE2")
                    {
                        reg.SetValue(sKey, sValue);
                    }
                    if (sKey == "CSM_FILE3")
                    {
                        reg.SetValue(sKey, sValue);
                    }
                    if (sKey == "CSM_FILE4")
                    {
                        reg.SetValue(sKey, sValue);
                    }
                    if (sKey == "CSM_FILE5")
                    {
                        reg.SetValue(sKey, sValue);
                    }
                    if (sKey == "CSM_EDIT")
                    {
                        reg.SetValue(sKey, sValue);
                    }
                    reg.Close();
                }
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// 섭씨(Celsius)를 화씨(Fahrenheit)로 변환
        /// (섭씨×1.8)+32=화씨
        /// </summary>
        /// <param name="pCelsius"></param>
        /// <returns></returns>
        public static Double Celsius2Fahrenheit(double pCelsius)
        {
            Double dReturn = 0;

            try
            {
                // Uses F = C × 1.8 + 32, rounded to 2 places with Math.Round's default
                // midpoint-to-even rule; 36.6 gives 65.88 + 32 = 97.88.
                dReturn = Math.Round((pCelsius * 1.8) + 32, 2);
                return dReturn;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 화씨(Fahrenheit)를 섭씨(Celsius)로 변환
        /// (화씨-32)/1.8=섭씨
        /// </summary>
        /// <param name="pCelsius"></param>
        /// <returns></returns>
        public static Double Fahrenheit2Celsius(double pCelsius)
        {
            Double dReturn = 0;

            try
            {
                // The parameter carries the Fahrenheit value despite its name. For example, 100
                // gives 68 / 1.8 = 37.777…, which rounds to 37.78.
                dReturn = Math.Round((pCelsius - 32) / 1.8, 2);
                return dReturn;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 화씨(Fahrenheit)를 섭씨(Celsius)로 변환
        /// (화씨-32)/1.8=섭씨
        /// </summary>
        /// <param name="pCelsius"></param>
        /// <returns></returns>
        public static decimal Fahrenheit2Celsius(decimal pCelsius)
        {
            decimal dReturn = Convert.ToDecimal(0.00);

            try
            {
                // The decimal arithmetic avoids binary rounding noise in the intermediate values.
                // 212 gives 180 / 1.8 = 100.00, and Math.Round on decimal also rounds midpoints to
                // even.
                dReturn = Math.Round((pCelsius - Convert.ToDecimal(32.00)) / Convert.ToDecimal(1.8), 2);
                return dReturn;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// DataTable에서 Filtering
        /// </summary>
        /// <param name="pDt">DaraTable</param>
        /// <param name="pFilter">해당 DataTable에서 조회할 조건</param>
        /// <returns></returns>
        public static string FindDtSelect(ref DataTable pDt, string pFilter)
        {
            try
            {
                // pFilter uses DataTable.Select expression syntax, for example "id = 'A01'". A
                // malformed expression throws, and the exception reaches the caller.
                DataRow[] rows = pDt.Select(pFilter);

                string sReturn = "";
                if (rows == null || rows.Length == 0) { }
                else
                {
                    // Only the first matching row is read, and always from the column named
                    // "column01"; a table without that column throws. No match returns "".
                    sReturn = rows[0]["column01"].ToString();
                }

                return sReturn;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 합하기 
        /// </summary>
        /// <param name="pDt"></param>
        /// <param name="iCol"></param>
        /// <returns></returns>
        public static double SumOfColumn(ref DataTable pDt, int iCol)
        {
            try
            {
                double dResult = 0;

                foreach (DataRow row in pDt.Rows)
                {
                    double sum = 0;
                    // Field<string> requires the column to hold strings, and any other column type
                    // throws InvalidCastException. Null or unparsable cells add 0: for example,
                    // "1.5", "abc" and null sum to 1.5.
                    double.TryParse(row.Field<string>(iCol), out sum);
                    dResult += sum;
                }

                return dResult;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public static void Alert(string astrDomain, string astrMsg1, string astrMsg2)
        {
            // The template is looked up by a "PARENT.CHILD" id. A failed lookup yields "", which
            // shows an empty dialog.
            string sMsg = GetMessage(astrDomain);
            // $01$ and $02$ are placeholders in the stored text. For example, "$01$ missing in
            // $02$" with "Lot" and "Sheet1" shows "Lot missing in Sheet1".
            sMsg = sMsg.Replace("$01$", astrMsg1);
            sMsg = sMsg.Replace("$02$", astrMsg2);
            MessageBox.Show(sMsg, null, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        /// <summary>
        /// A two-step lookup within Config.dsDomain.Tables[0]. The row whose id matches the part
        /// before the first dot, ignoring case, supplies item_id; then the row whose id matches the
        /// second part and whose item_id_0 equals that number supplies "text". Any failure returns
        /// "", including an id without a dot, no matching row (First throws), a null id met before
        /// the match, or an item_id_0 column that is not Int32. Parts after a second dot are
        /// ignored.
        /// </summary>
        public static string GetMessage(string pID)
        {
            string sParentID = "";
            string sID = "";
            int iItemID = 0;
            string sMessage = "";

            try
            {
                sParentID = pID.Split('.')[0].ToString().Trim();
                sID = pID.Split('.')[1].ToString().Trim();

                var tmpDict =
                                    from dsDomainP in Config.dsDomain.Tables[0].AsEnumerable()
                                    where dsDomainP.Field<string>("id").ToUpper() == sParentID.ToUpper() 
                                    select new
                                    {
                                        item_id = dsDomainP.Field<object>("item_id"),
                                        id = dsDomainP.Field<object>("id")
                                    };
                var dict = tmpDict.First();
                // item_id is read as object and parsed through its string form, so it can be
                // stored as any type whose text is an integer. item_id_0, by contrast, must be
                // Int32.
                iItemID = int.Parse(dict.item_id.ToString());
                
                var tmpMsg = from dt in Config.dsDomain.Tables[0].AsEnumerable()
                               where dt.Field<string>("id").ToUpper() == sID.ToUpper()
                               where dt.Field<Int32>("item_id_0") == iItemID
                               select new
                               {
                                   Message = dt.Field<Object>("text"),
                               };

                var sMsg = tmpMsg.First();
                sMessage = sMsg.Message.ToString();

                return sMessage;
            }
            catch (Exception ex)
            {
                return "";
            }
            finally
            {
            }
        }

        /// <summary>
        /// Reads all key/value pairs from the <appSettings> section of 
        /// an applications .config file.
        /// </summary>
        public static void ReadAllSettings()
        {
            try
            {
                // Get the AppSettings section.
                NameValueCollection appSettings = ConfigurationManager.AppSettings;

                if (appSettings.Count == 0)
                {
                }
                else
                {
                    foreach (string key in appSettings.AllKeys)
                    {
                    }
                }
            }
            catch (ConfigurationErrorsException)
            {
            }
        }


        /// <summary>
        /// Read App Config File
        /// </summary>
        /// <param name="key">appSetting - key</param>
        /// <returns>Config에 기술되어 있는 Key에 대한 Value 값을 Read 하여 Return함</returns>
        public static string ReadSetting(string key)
        {
            try
            {
                // appSetting - Read var 지정
                NameValueCollection appSettings = ConfigurationManager.AppSettings;

                // Key에 대한 value를 Setting 해당 key에 대한 value가 없을 경우 Empty로 Setting
                string result = appSettings[key] ?? "";

                // Configuration Key로 읽은 Value를 반환함
                return result;
            }
            catch (ConfigurationErrorsException)
            {
                return "";
            }
        }

        /// <summary>
        /// Config File에 Key/Value Setting
        /// </summary>
        /// <param name="key">App.config - key</param>
        /// <param name="value">App.config - value</param>
        public static void AddUpdateAppSettings(string key, string value)
        {
            try
            {
                // Config File Open
                var configFile = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
                // settings section
                var settings = configFile.AppSettings.Settings;
                // 해당 key가 없을경우(keyvalue 내부 search)
                if (settings[key] == null)
                {
                    // Key(key) & Value(value) ADD
                    settings.Add(key, value);
                }
                else
                {
                    // Key의 Value(value) 교체
                    settings[key].Value = value;
                }
                // config file(ConfigurationSaveMode.Modified) SAVE
                configFile.Save(ConfigurationSaveMode.Modified);
                // config file의 App.Settings.SectionInformation의 Name을 Search하여 refresh
                ConfigurationManager.RefreshSection(configFile.AppSettings.SectionInformation.Name);
            }
            catch (ConfigurationErrorsException)
            {
            }
        }

        /// <summary>
        /// Numeric TextBox에 Data가 들어올 경우 Text를 SelectAllText함
        /// 그 이유는 숫자형 컨트롤에 Click 이벤트 발생시
        /// 모든 Text가 선택되지 않기 때문에 선택상태로 만드는 작업을 진행함
        /// </summary>
        /// <param name="nudControl">SelectAllText 하고자 하는 Control</param>
        public static void SelectAllText(NumericUpDown nudControl)
        {
            UpDownBase upDown = nudControl;
            // Selects from position 0 over the full text length, so the next keystroke replaces
            // the whole number instead of inserting into it.
            upDown.Select(0, upDown.Text.Length);
        }

        /// <summary>
        /// Control에 들어가 있는 모든 Control을 Array클래스로 반환
        /// 운영 하면서 Control Object의 지정으로 Spread Event가 Fire 되지 않을때가 발생
        /// 이 경우 Panel에 Spread를 넣어서 해결하는 방안과 Control을 array로 반환하여
        /// Type에 따른 Event 지정으로 해결
        /// </summary>
        /// <param name="containerControl"></param>
        /// <returns></returns>
        public static Control[] GetAllControlsUsingRecursive(Control containerControl)
        {
            // Depth-first, pre-order, and excluding the container itself. A form holding panel P
            // (with children A and B) and then button C gives [P, A, B, C].
            List<Control> controlList = new List<Control>();

            foreach (Control childControl in containerControl.Controls)
            {
                controlList.Add(childControl as Control);

                if (childControl.Controls.Count > 0)
                    controlList.AddRange(GetAllControlsUsingRecursive(childControl));
            }
            return controlList.ToArray();
        }

        /// <summary>
        /// 클립보드에 저장되어 있는 단어를 Spread에 붙여넣기 하는 기능(다중셀)
        /// 블록 설정 후 ctrl+v키보드
        /// </summary>
        /// <param name="pFp">Event가 발생되는 Spread Object</param>
        public static void SpreadClipboardPasting(FarPoint.Win.Spread.FpSpread pFp)
        {
            FarPoint.Win.Spread.Model.CellRange cr = null;
            string inputString=null;
            string[] lineString=null;
            string[] tabString=null;
            int lines = 0;
            int tabs = 0;

            // Only the first selection range of the first sheet is used, whichever sheet is
            // active.
            cr = pFp.Sheets[0].GetSelection(0);

            // The block is pasted when either the row count or the column count is positive.
            if (cr.RowCount > 0 | cr.ColumnCount > 0)
            {
                if (System.Windows.Forms.Clipboard.GetDataObject().GetDataPresent(System.Windows.Forms.DataFormats.Text))
                {
                    inputString = (string)System.Windows.Forms.Clipboard.GetDataObject().GetData(System.Windows.Forms.DataFormats.Text);


                    // The text is split on '\r' only, so each later line keeps a leading '\n',
                    // which the Trim below removes. A trailing line break leaves an empty last
                    // entry, which is why the line count is one less than the number of pieces,
                    // with a minimum of 1.
                    lineString = inputString.Split('\r');

                    lines = lineString.Length - 1;
                    if (lines < 1) lines = 1;
                    tabString = lineString[0].Split('\t');
                    // The block width is taken from the first line. Every later line must have at
                    // least that many tab fields, or tabString[k] throws.
                    tabs = tabString.Length;

                    // The clipboard block is tiled across the selection, stepping by its height
                    // and width. Example: "a\tb\r\nc\td\r\n" gives 2 lines and 2 tabs; over a 4×4
                    // selection at (0,0) it is written at (0,0), (0,2), (2,0) and (2,2). Each tile
                    // is written whole, so a selection that is not a multiple of the block size
                    // receives cells past its edge.
                    for (int i = cr.Row; i <= (cr.Row + cr.RowCount - 1); i += lines)
                    {
                        for (int j = 0; j <= lines - 1; j++)
                        {

                            tabString = lineString[j].Split('\t');
                            for (int l = cr.Column; l <= (cr.Column + cr.ColumnCount - 1); l += tabs)
                            {
                                for (int k = 0; k <= tabs - 1; k++)
                                {
                                    string temp = tabString[k];
                                    pFp.Sheets[0].SetValue(i + j, l + k, temp.Trim(new char[] { '\n', '\x1e' }));
                                }
                            }
                        }
                    }

                }
            }
        }

        /// <summary>
        /// 측정결과 Language 변경
        /// </summary>
        public static void MLanSelRes()
        {
            // Rewrites the label cells (COLUMN0, and for dtEWMsg also COLUMN4) of the result
            // tables held on Config with texts from GetMessage. It must run after Config.dsDomain
            // and those tables are loaded, and it only changes the DataTables, so any bound grid
            // reflects the new texts through the tables.
            int iRow;

            string sValue = "";

            DataTable dtTmp = new DataTable();
            DataTable dtTmp1 = new DataTable();

            int iRowArray;

            for (iRow = 0; iRow < Config.dtLESRes.Rows.Count; iRow++)
            {
                // Only rows 0 to 7 have a key. Because sValue is not reset, any later row of
                // dtLESRes receives the text last assigned, the SS4R08 message.
                switch (iRow)
                {
                    case 0:
                        sValue = GetMessage("RESULTSCAN.SS4R01");
                        break;
                    case 1:
                        sValue = GetMessage("RESULTSCAN.SS4R02");
                        break;
                    case 2:
                        sValue = GetMessage("RESULTSCAN.SS4R03");
                        break;
                    case 3:
                        sValue = GetMessage("RESULTSCAN.SS4R04");
                        break;
                    case 4:
                        sValue = GetMessage("RESULTSCAN.SS4R05");
                        break;
                    case 5:
                        sValue = GetMessage("RESULTSCAN.SS4R06");
                        break;
                    case 6:
                        sValue = GetMessage("RESULTSCAN.SS4R07");
                        break;
                    case 7:
                        sValue = GetMessage("RESULTSCAN.SS4R08");
                        break;
                }
                Config.dtLESRes.Rows[iRow]["COLUMN0"] = sValue;
            }

            // Handles eight pairs, dtArrRes_1n and dtArrRes_2n for n = 1 to 8, and gives both
            // tables of a pair the same texts. Each table needs at least 16 rows because row 15 is
            // written; rows 9 to 14 are left unchanged.
            for (iRowArray = 11; iRowArray <= 18; iRowArray++)
            {
                if (iRowArray == 11)
                {
                    dtTmp = Config.dtArrRes_11;
                    dtTmp1 = Config.dtArrRes_21;
                }

                if (iRowArray == 12)
                {
                    dtTmp = Config.dtArrRes_12;
                    dtTmp1 = Config.dtArrRes_22;
                }
                if (iRowArray == 13)
                {
                    dtTmp = Config.dtArrRes_13;
                    dtTmp1 = Config.dtArrRes_23;
                }

                if (iRowArray == 14)
                {
                    dtTmp = Config.dtArrRes_14;
                    dtTmp1 = Config.dtArrRes_24;
                }
                if (iRowArray == 15)
                {
                    dtTmp = Config.dtArrRes_15;
                    dtTmp1 = Config.dtArrRes_25;
                }
                if (iRowArray == 16)
                {
                    dtTmp = Config.dtArrRes_16;
                    dtTmp1 = Config.dtArrRes_26;
                }
                if (iRowArray == 17)
                {
                    dtTmp = Config.dtArrRes_17;
                    dtTmp1 = Config.dtArrRes_27;
                }
                if (iRowArray == 18)
                {
                    dtTmp = Config.dtArrRes_18;
                    dtTmp1 = Config.dtArrRes_28;
                }

                dtTmp.Rows[0]["COLUMN0"] = GetMessage("RESULTSCAN.SS5R01");
                dtTmp.Rows[1]["COLUMN0"] = GetMessage("RESULTSCAN.SS5R02");
                dtTmp.Rows[2]["COLUMN0"] = GetMessage("RESULTSCAN.SS5R03");
                dtTmp.Rows[3]["COLUMN0"] = GetMessage("RESULTSCAN.SS5R04");
                dtTmp.Rows[4]["COLUMN0"] = GetMessage("RESULTSCAN.SS5R05");
                dtTmp.Rows[5]["COLUMN0"] = GetMessage("RESULTSCAN.SS5R06");
                dtTmp.Rows[6]["COLUMN0"] = GetMessage("RESULTSCAN.SS5R07");
                dtTmp.Rows[7]["COLUMN0"] = GetMessage("RESULTSCAN.SS5R08");
                dtTmp.Rows[8]["COLUMN0"] = GetMessage("RESULTSCAN.SS5R09");
                dtTmp.Rows[15]["COLUMN0"] = GetMessage("RESULTSCAN.SS5R10");

                dtTmp1.Rows[0]["COLUMN0"] = GetMessage("RESULTSCAN.SS5R01");
                dtTmp1.Rows[1]["COLUMN0"] = GetMessage("RESULTSCAN.SS5R02");
                dtTmp1.Rows[2]["COLUMN0"] = GetMessage("RESULTSCAN.SS5R03");
                dtTmp1.Rows[3]["COLUMN0"] = GetMessage("RESULTSCAN.SS5R04");
                dtTmp1.Rows[4]["COLUMN0"] = GetMessage("RESULTSCAN.SS5R05");
                dtTmp1.Rows[5]["COLUMN0"] = GetMessage("RESULTSCAN.SS5R06");
                dtTmp1.Rows[6]["COLUMN0"] = GetMessage("RESULTSCAN.SS5R07");
                dtTmp1.Rows[7]["COLUMN0"] = GetMessage("RESULTSCAN.SS5R08");
                dtTmp1.Rows[8]["COLUMN0"] = GetMessage("RESULTSCAN.SS5R09");
                dtTmp1.Rows[15]["COLUMN0"] = GetMessage("RESULTSCAN.SS5R10");
            }


            // dtEWMsg must have at least 26 rows. Row i receives key SS6R followed by i + 1 as two
            // digits, so row 0 gets SS6R01 and row 25 gets SS6R26.
            for (iRow = 0; iRow <= 25; iRow++)
            {
                switch (iRow)
                {
                    case 0:
                        Config.dtEWMsg.Rows[iRow]["COLUMN0"] = GetMessage("RESULTSCAN.SS6R01");
                        break;
                    case 1:
                        Config.dtEWMsg.Rows[iRow]["COLUMN0"] = GetMessage("RESULTSCAN.SS6R02");
                        break;
                    case 2:
                        Config.dtEWMsg.Rows[iRow]["COLUMN0"] = GetMessage("RESULTSCAN.SS6R03");
                        break;
                    case 3:
                        Config.dtEWMsg.Rows[iRow]["COLUMN0"] = GetMessage("RESULTSCAN.SS6R04");
                        break;
                    case 4:
                        Config.dtEWMsg.Rows[iRow]["COLUMN0"] = GetMessage("RESULTSCAN.SS6R05");
                        break;
                    case 5:
                        Config.dtEWMsg.Rows[iRow]["COLUMN0"] = GetMessage("RESULTSCAN.SS6R06");
                        break;
                    case 6:
                        Config.dtEWMsg.Rows[iRow]["COLUMN0"] = GetMessage("RESULTSCAN.SS6R07");
                        break;
                    case 7:
                        Config.dtEWMsg.Rows[iRow]["COLUMN0"] = GetMessage("RESULTSCAN.SS6R08");
                        break;
                    case 8:
                        Config.dtEWMsg.Rows[iRow]["COLUMN0"] = GetMessage("RESULTSCAN.SS6R09");
                        break;
                    case 9:
                        Config.dtEWMsg.Rows[iRow]["COLUMN0"] = GetMessage("RESULTSCAN.SS6R10");
                        break;
                    case 10:
                        Config.dtEWMsg.Rows[iRow]["COLUMN0"] = GetMessage("RESULTSCAN.SS6R11");
                        break;
                    case 11:
                        Config.dtEWMsg.Rows[iRow]["COLUMN0"] = GetMessage("RESULTSCAN.SS6R12");
                        break;
                    case 12:
                        Config.dtEWMsg.Rows[iRow]["COLUMN0"] = GetMessage("RESULTSCAN.SS6R13");
                        break;
                    case 13:
                        Config.dtEWMsg.Rows[iRow]["COLUMN0"] = GetMessage("RESULTSCAN.SS6R14");
                        break;
                    case 14:
                        Config.dtEWMsg.Rows[iRow]["COLUMN0"] = GetMessage("RESULTSCAN.SS6R15");
                        break;
                    case 15:
                        Config.dtEWMsg.Rows[iRow]["COLUMN0"] = GetMessage("RESULTSCAN.SS6R16");
                        break;
                    case 16:
                        Config.dtEWMsg.Rows[iRow]["COLUMN0"] = GetMessage("RESULTSCAN.SS6R17");
                        break;
                    case 17:
                        Config.dtEWMsg.Rows[iRow]["COLUMN0"] = GetMessage("RESULTSCAN.SS6R18");
                        break;
                    case 18:
                        Config.dtEWMsg.Rows[iRow]["COLUMN0"] = GetMessage("RESULTSCAN.SS6R19");
                        break;
                    case 19:
                        Config.dtEWMsg.Rows[iRow]["COLUMN0"] = GetMessage("RESULTSCAN.SS6R20");
                        break;
                    case 20:
                        Config.dtEWMsg.Rows[iRow]["COLUMN0"] = GetMessage("RESULTSCAN.SS6R21");
                        break;
                    case 21:
                        Config.dtEWMsg.Rows[iRow]["COLUMN0"] = GetMessage("RESULTSCAN.SS6R22");
                        break;
                    case 22:
                        Config.dtEWMsg.Rows[iRow]["COLUMN0"] = GetMessage("RESULTSCAN.SS6R23");
                        break;
                    case 23:
                        Config.dtEWMsg.Rows[iRow]["COLUMN0"] = GetMessage("RESULTSCAN.SS6R24");
                        break;
                    case 24:
                        Config.dtEWMsg.Rows[iRow]["COLUMN0"] = GetMessage("RESULTSCAN.SS6R25");
                        break;
                    case 25:
                        Config.dtEWMsg.Rows[iRow]["COLUMN0"] = GetMessage("RESULTSCAN.SS6R26");
                        break;
                }

            }

            // COLUMN4 is filled by groups: row 0 gets SS6C02, row 1 gets SS6C03, rows 2 to 6 get
            // SS6C04 and rows 7 to 11 get SS6C05. Each group's text is fetched once before its
            // loop, and rows 12 onward keep their COLUMN4 value.
            Config.dtEWMsg.Rows[0]["COLUMN4"] = GetMessage("RESULTSCAN.SS6C02");
            Config.dtEWMsg.Rows[1]["COLUMN4"] = GetMessage("RESULTSCAN.SS6C03");
            sValue = GetMessage("RESULTSCAN.SS6C04");
            for (iRow = 2; iRow <= 6; iRow++)
            {
                Config.dtEWMsg.Rows[iRow]["COLUMN4"] = sValue;
            }

            sValue = GetMessage("RESULTSCAN.SS6C05");
            for (iRow = 7; iRow <= 11; iRow++)
            {
                Config.dtEWMsg.Rows[iRow]["COLUMN4"] = sValue;
            }
        }
        #endregion

    }

    #region < Spread Control >
    /// <summary>
    /// Spread Column Header Renderer
    /// </summary>
    public class myColumnHeaderRenderer : FarPoint.Win.Spread.CellType.ColumnHeaderRenderer
    {
        /// <summary>
        /// Header text is always painted black, and isLocked is passed as false, so headers of
        /// locked columns are drawn like unlocked ones.
        /// </summary>
        public override void PaintCell(Graphics g, Rectangle r, FarPoint.Win.Spread.Appearance appearance, object value, bool isSelected, bool isLocked, float zoomFactor)
        {
            appearance.ForeColor = Color.Black;
            base.PaintCell(g, r, appearance, value, isSelected, false, zoomFactor);
        }
    }

    /// <summary>
    /// Register 저장 Read
    /// </summary>
    internal static class Reg
    {
        /// <summary>
        /// The base path under HKEY_LOCAL_MACHINE. Every Reg method opens or creates keys there
        /// with read/write access, which Windows typically grants only to elevated processes; a
        /// denial is passed on to the caller.
        /// </summary>
        private static string _key = "SOFTWARE\\BRARERIX\\EVLAREL\\GUI";

        #region < 서브키가 존재시 존재하는 서브키에 쓰기 >

        /// <summary>
        /// Read to Registry
        /// </summary>
        /// <param name="sub_key">sub_key</param>
        /// <param name="name">sub_key.name</param>
        /// <returns>name(sub_key.name</returns>
        internal static string ReadReg(string sub_key, string name)
        {
            Microsoft.Win32.RegistryKey key = null;
            string rtn = string.Empty;

            string strSubKey = _key + "\\" + sub_key;

            try
            {
                // The key is opened once to test whether it exists and then opened or created
                // again for use. As a result, even a read creates the subkey when it is missing.
                if (Microsoft.Win32.Registry.LocalMachine.OpenSubKey(strSubKey, Microsoft.Win32.RegistryKeyPermissionCheck.ReadWriteSubTree) == null)
                    key = Microsoft.Win32.Registry.LocalMachine.CreateSubKey(strSubKey, Microsoft.Win32.RegistryKeyPermissionCheck.ReadWriteSubTree);
                else
                    key = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(strSubKey, Microsoft.Win32.RegistryKeyPermissionCheck.ReadWriteSubTree);

                // The "" default means a missing value name returns an empty string instead of
                // throwing.
                rtn = key.GetValue(name, "").ToString();
                key.Close();

                return rtn;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Read to Registry
        /// </summary>
        /// <param name="name"></param>
        /// <returns>name</returns>
        internal static string ReadReg(string name)
        {
            Microsoft.Win32.RegistryKey key = null;
            string rtn = string.Empty;

            try
            {
                // Same open-or-create sequence as the overload above, applied to the base key
                // itself rather than a subkey.
                if (Microsoft.Win32.Registry.LocalMachine.OpenSubKey(_key, Microsoft.Win32.RegistryKeyPermissionCheck.ReadWriteSubTree) == null)
                    key = Microsoft.Win32.Registry.LocalMachine.CreateSubKey(_key, Microsoft.Win32.RegistryKeyPermissionCheck.ReadWriteSubTree);
                else
                    key = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(_key, Microsoft.Win32.RegistryKeyPermissionCheck.ReadWriteSubTree);

                rtn = key.GetValue(name, "").ToString();
                key.Close();

                return rtn;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Write to Registry
        /// </summary>
        /// <param name="sub_key"></param>
        /// <param name="name"></param>
        /// <param name="data"></param>
        internal static void WriteReg(string sub_key, string name, string data)
        {
            Microsoft.Win32.RegistryKey key = null;

            string strSubKey = _key + "\\" + sub_key;

            try
            {
                if (Microsoft.Win32.Registry.LocalMachine.OpenSubKey(strSubKey, Microsoft.Win32.RegistryKeyPermissionCheck.ReadWriteSubTree) == null)
                    key = Microsoft.Win32.Registry.LocalMachine.CreateSubKey(strSubKey, Microsoft.Win32.RegistryKeyPermissionCheck.ReadWriteSubTree);
                else
                    key = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(strSubKey, Microsoft.Win32.RegistryKeyPermissionCheck.ReadWriteSubTree);

                // The string is stored as a registry string value, replacing any earlier value
                // with that name.
                key.SetValue(name, data);
                key.Close();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Write to Registry
        /// </summary>
        /// <param name="name"></param>
        /// <param name="data"></param>
        internal static void WriteReg(string name, string data)
        {
            Microsoft.Win32.RegistryKey key = null;

            try
            {
                if (Microsoft.Win32.Registry.LocalMachine.OpenSubKey(_key, Microsoft.Win32.RegistryKeyPermissionCheck.ReadWriteSubTree) == null)
                    key = Microsoft.Win32.Registry.LocalMachine.CreateSubKey(_key, Microsoft.Win32.RegistryKeyPermissionCheck.ReadWriteSubTree);
                else
                    key = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(_key, Microsoft.Win32.RegistryKeyPermissionCheck.ReadWriteSubTree);

                // Writes directly under the base key, creating it first if needed, and replaces an
                // existing value.
                key.SetValue(name, data);
                key.Close();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion
    }
    #endregion

    public class SpreadUtil
    {
        #region < Spread >
        /// <summary>
        /// Fp Column AutoSize
        /// 외부 Event 작업을 통해서 Visible "FALSE"일 경우는 
        /// 폭이 0로 사이징되지만 인위적으로 SetHeaderCellText를 실행할 경우
        /// 폭이 "100"으로 변경됨
        /// Visible == False (fpWidth = 0;)
        /// </summary>
        /// <param name="FP_LIST">Event가 발생되는 FP Object</param>
        /// <param name="fFormWidth">Form의 Width</param>
        public static void FpAutoSize(EVLAREL.COMMON.Controls.FpSpread FP_LIST, float fFormWidth)
        {
            // Holds one width per column, with hidden columns counted as 0, so index i still
            // matches column i when the widths are reapplied.
            System.Collections.ArrayList arrNormalWidth = new System.Collections.ArrayList();
            float fwidth_x = 0;

            float fsumwidth = 0;
            float fpWidth = 0;

            try
            {
                if (FP_LIST.ActiveSheet == null) return;

                for (int i = 0; i < FP_LIST.ActiveSheet.Columns.Count; i++)
                {
                    if (FP_LIST.ActiveSheet.Columns[i].Visible)
                    {
                        fpWidth = FP_LIST.ActiveSheet.Columns[i].Width;
                    }
                    else
                    {
                        fpWidth = 0;
                    }

                    //Spread 컨트롤이 보이면 Add 폭이 0이면 Add
                    arrNormalWidth.Add(fpWidth);
                    fsumwidth = fsumwidth + fpWidth;
                }

                //1280X1024와 동일하다면
                if (fFormWidth < 1276) return;

                // Size가 Form Size보다 클 경우
                if (fsumwidth > fFormWidth - 100) return;

                // Visible columns are scaled so that together they fill the form width minus 100.
                // For example, form 1400 with widths 300 and 500 (sum 800) gives 1300 / 800 =
                // 1.625, so the new widths are 487.5 and 812.5.
                fwidth_x = (fFormWidth - 100) / fsumwidth;

                //Resize the column width
                for (int i = 0; i < FP_LIST.ActiveSheet.Columns.Count; i++)
                {
                    if (FP_LIST.ActiveSheet.Columns[i].Visible)
                        FP_LIST.ActiveSheet.Columns[i].Width = (float)arrNormalWidth[i] * fwidth_x;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Spread -> Excel 변환
        /// </summary>
        /// <param name="obj1"></param>
        /// <param name="strTitle"></param>
        public static void convertExcelOpen(FarPoint.Win.Spread.FpSpread obj1, string strTitle)
        {

            // A separate spread holds the sheets for export. Each SheetView object from obj1 is
            // added to it, with protection turned off and row and column headers enabled in print
            // settings.
            FarPoint.Win.Spread.FpSpread obj2 = new FarPoint.Win.Spread.FpSpread();

            obj2.Visible = true;


            int per2 = obj1.Sheets.Count;

            const int per1 = 0;

            for (int i = per1; per2 > i; i++)
            {

                obj2.Sheets.Add(obj1.Sheets[i]);

                obj2.Sheets[i].Protect = false;

                obj2.Sheets[i].PrintInfo.ShowRowHeader = FarPoint.Win.Spread.PrintHeader.Show;

                obj2.Sheets[i].PrintInfo.ShowColumnHeader = FarPoint.Win.Spread.PrintHeader.Show;

            }



            try
            {

                // The file name is the title plus a 14-digit timestamp and ".XLS", with "/"
                // replaced by "_"; for example, "Report/A" becomes "Report_A" followed by the
                // digits. The path is relative, so the file lands in the current working
                // directory.
                string stPath = strTitle + DateTime.Now.ToString("yyyyMMddHHmmss") + ".XLS";
                string executablepath;

                executablepath = System.Windows.Forms.Application.StartupPath;

                //파일명 변환
                stPath = stPath.Replace("/", "_");


                obj2.Sheets[0].Protect = false;

                obj2.SaveExcel(stPath);

                System.Diagnostics.Process prc;

                prc = new System.Diagnostics.Process();

                prc.StartInfo.FileName = stPath;

                prc.StartInfo.Verb = "";

                prc.StartInfo.CreateNoWindow = true;

                // Starting the file itself asks the shell to open it with the program associated
                // with .XLS files. Any error is shown as a message box instead of being thrown.
                prc.Start();

            }

            catch (Exception ex)
            {

                MessageBox.Show(ex.ToString());

                return;

            }

            finally
            {

                // Runs whether the export succeeded or failed, protecting the first sheet of the
                // export spread again.
                obj2.Sheets[0].Protect = true;

            }

        }

        /// <summary>
        /// Check Box
        /// </summary>
        /// <param name="sv"></param>
        /// <param name="sLabel"></param>
        /// <param name="sDataField"></param>
        /// <param name="iColWidth"></param>
        /// <param name="hAlignment"></param>
        /// <param name="bLocked"></param>
        /// <param name="bVisible"></param>
        /// <param name="sCaption"></param>
        /// <param name="sTextFalse"></param>
        /// <param name="sTextTrue"></param>
        /// <param name="bThreeState"></param>
        public void AddColumnCheckBox(BRARERIX.EVLAREL.COMMON.Controls.SheetView sv, string sLabel, string sDataField, int iColWidth, CellHorizontalAlignment hAlignment,
            bool bLocked, bool bVisible, string sCaption, string sTextFalse, string sTextTrue, bool bThreeState)
        {
            try
            {
                // Builds the check-box cell type from the arguments. TextFalse and TextTrue set
                // the text shown for each state, and ThreeState allows a third state.
                FarPoint.Win.Spread.CellType.CheckBoxCellType objCheck = new FarPoint.Win.Spread.CellType.CheckBoxCellType();
                objCheck.Caption = sCaption;
                objCheck.TextFalse = sTextFalse;
                objCheck.TextTrue = sTextTrue;
                objCheck.ThreeState = bThreeState;

                // The column itself is added by the SheetView's AddColumn with the label, data
                // field, width, alignment, lock and visibility given by the caller; any error is
                // passed on.
                sv.AddColumn(objCheck, sLabel, sDataField, iColWidth, hAlignment, bLocked, bVisible);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
    }
}
