/*
 * Runs SQL text, stored procedures and BLOB writes against Oracle, and logs each request to a
 * daily XML file. The public exec* methods probe the production connection string with GetDBStatus
 * and may reassign it through Config. They then either run the work inside a modal frmProgress
 * dialog or call ExecuteDBQuery, ExecuteNonDBQuery, ExecuteProc or ExecuteBlobDBQuery with the
 * Prod or Dev connection string. Those four store the string in strConnection, open a fresh
 * connection and command through GetCommand, and close everything through DBClose in their finally
 * block. The connection, command, adapter and result fields are static and shared by every method,
 * GetDBStatus included, so each call replaces what the previous one left.
 */
using System;
using System.Data;
using System.Data.OracleClient;
using System.Windows.Forms;
using BRARERIX.EVLAREL.COMMON.Forms;
using System.Net.Sockets;
using System.IO;
using System.Xml;
using Microsoft.Win32;      //for setting registry

namespace BRARERIX.EVLAREL.COMMON.Base
{
    public class DBConn
    {
        /// <summary>
        /// Shared by every method in the class. It is created in GetConnection or GetDBStatus and
        /// set back to null by DBClose, so it holds a live connection only while a call is in
        /// progress.
        /// </summary>
        static OracleConnection connection;
        static OracleCommand command;
        static OracleTransaction myTrans;
        static OracleDataAdapter dataAdapter;

        /// <summary>
        /// Public result of the most recent ExecuteDBQuery. Every query or DML call assigns a new
        /// DataSet here, so a caller holding the earlier reference keeps the old data, but the
        /// field itself no longer points to it.
        /// </summary>
        public static DataSet dataSet;

        /// <summary>
        /// Connection string for the next GetConnection. Each Execute method and GetDBStatus
        /// overwrites it with its own argument before connecting, so its value is whatever the last
        /// of those calls passed in.
        /// </summary>
        public static string strConnection;

        /// <summary>
        /// Returns strConnection unchanged. It is null until one of the Execute methods or
        /// GetDBStatus has assigned the field.
        /// </summary>
        private static string GetConnectionString()
        {
            string sConn = null;
            try
            {
                sConn = strConnection;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally { }

            return sConn;
        }

        /// <summary>
        /// Opens a new connection from strConnection and stores it in the static field, replacing
        /// any earlier reference. If Open fails, the exception propagates, and the caller's finally
        /// block still runs DBClose on the unopened object.
        /// </summary>
        private static void GetConnection()
        {
            try
            {
                connection = new OracleConnection(GetConnectionString());
                connection.Open();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally { }
        }

        /// <summary>
        /// Opens the connection and creates the command bound to it. Both end up in static fields
        /// that the calling Execute method then configures.
        /// </summary>
        private static void GetCommand()
        {
            try
            {
                GetConnection();
                command = connection.CreateCommand();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally { }
        }

        /// <summary>
        /// Releases connection, command and adapter in that order and nulls each field, so the next
        /// GetConnection starts from a clean state. Each block checks for null first, because it
        /// runs in finally even when GetConnection failed before anything was created.
        /// </summary>
        private static void DBClose()
        {
            try
            {
                if (connection != null)
                {
                    connection.Close();
                    connection.Dispose();
                    connection = null;
                }

                if (command != null)
                {
                    command.Dispose();
                    command = null;
                }

                if (dataAdapter != null)
                {
                    dataAdapter.Dispose();
                    dataAdapter = null;
                }
            }
            catch (Exception ex)
            {
                // A failure during cleanup is shown to the user and not thrown. Because DBClose
                // runs in finally, this leaves the caller with the query's own result or
                // exception.
                MessageBox.Show(ex.Message);
            }
            finally { }
        }

        #region DB Executor
        //------------------------------------------------------
        public static DataSet ExecuteDBQuery(string sConnectString, string sSql)
        {
            try
            {
                // The connection string from the argument becomes the shared strConnection that
                // GetCommand reads next.
                strConnection = sConnectString;

                GetCommand();
                // A CommandTimeout of zero lets the statement run without a time limit, so long
                // queries are not cut off by the provider.
                command.CommandTimeout = 0;
                command.CommandType = CommandType.Text;
                command.CommandText = sSql;

                dataAdapter = new OracleDataAdapter();
                dataSet = new DataSet();

                dataAdapter.SelectCommand = command;

                // Fill opens no connection of its own here, because the command's connection is
                // already open. The DataSet gets one table per result set, and that same object is
                // returned and also left in the static dataSet field.
                dataAdapter.Fill(dataSet);
                return dataSet;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                DBClose();
            }
        }

        /// <summary>
        /// Runs an INSERT, UPDATE, DELETE or other statement that returns no rows. It returns the
        /// affected-row count from ExecuteNonQuery, which is typically -1 for statements such as
        /// DDL that report no count.
        /// </summary>
        public static int ExecuteNonDBQuery(string sConnectString, string sSql)
        {
            try
            {
                int iCnt = 0;


                strConnection = sConnectString;

                GetCommand();
                command.CommandTimeout = 0;
                command.CommandType = CommandType.Text;
                command.CommandText = sSql;

                dataAdapter = new OracleDataAdapter();
                dataSet = new DataSet();

                dataAdapter.SelectCommand = command;

                // The count is taken before the finally block's DBClose disposes the command and
                // closes the connection.
                iCnt = command.ExecuteNonQuery();
                return iCnt;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                DBClose();
            }
        }

        /// <summary>
        /// Calls the stored procedure named ProcName. All inputs are passed as strings, and the
        /// procedure's single output parameter is returned as a string. The names and values come
        /// from row 0 of table INDATA in DsPara. Column 0 holds the output parameter's name, and
        /// each input takes a name column and a value column after it.
        /// </summary>
        public static string ExecuteProc(string sConnectString, string ProcName, DataSet DsPara, int iParaCount)
        {
            try
            {
                string sRet = string.Empty;

                strConnection = sConnectString;

                GetCommand();

                command.CommandTimeout = 0;

                command.CommandText = ProcName;

                command.CommandType = CommandType.StoredProcedure;

                // With iParaCount = 2, i = 0 reads columns 1 and 2 and i = 1 reads columns 3 and
                // 4, so the row needs at least 2 * iParaCount + 1 columns. A shorter row throws
                // before the procedure runs. With iParaCount = 0 only the output parameter is
                // added.
                for (int i = 0; i < iParaCount; i++)
                {
                    command.Parameters.Add(new OracleParameter(DsPara.Tables["INDATA"].Rows[0][(i + 1) * 2 - 1].ToString(), DsPara.Tables["INDATA"].Rows[0][(i + 1) * 2].ToString()));
                }

                // The output parameter is always added after the inputs and sized to 200
                // characters.
                command.Parameters.Add(new OracleParameter(DsPara.Tables["INDATA"].Rows[0][0].ToString(), OracleType.VarChar, 200));
                command.Parameters[DsPara.Tables["INDATA"].Rows[0][0].ToString()].Direction = ParameterDirection.Output;

                command.ExecuteNonQuery();

                // The output is looked up by the same name as in column 0. If the procedure leaves
                // it as DBNull, ToString yields an empty string.
                sRet = command.Parameters[DsPara.Tables["INDATA"].Rows[0][0].ToString()].Value.ToString();

                return sRet;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                DBClose();
            }
        }

        /// <summary>
        /// Runs a statement that takes one BLOB value. The SQL must refer to the bind variable by
        /// the name BlobParameter.
        /// </summary>
        public static int ExecuteBlobDBQuery(string sConnectString, string sSql, byte[] bTemp)
        {
            try
            {
                int iCnt = 0;

                strConnection = sConnectString;

                GetCommand();

                command.CommandTimeout = 0;
                command.CommandType = CommandType.Text;
                command.CommandText = sSql;

                dataAdapter = new OracleDataAdapter();
                dataSet = new DataSet();

                dataAdapter.SelectCommand = command;
                
                // An empty array adds no parameter, so the statement runs unbound. A statement
                // that still names :BlobParameter then fails at ExecuteNonQuery. A null array
                // throws on Length.
                if (bTemp.Length != 0)
                {
                    OracleParameter p1 = new OracleParameter();
                    p1.OracleType = OracleType.Blob;
                    // The provider binds by name, so this name must match the placeholder in sSql.
                    p1.ParameterName = "BlobParameter";
                    p1.Value = bTemp;

                    command.Parameters.Add(p1);
                }

                iCnt = command.ExecuteNonQuery();
                return iCnt;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                DBClose();
            }
        }

        /// <summary>
        /// Three-BLOB form of the method above, with parameters BlobParameter1, BlobParameter2 and
        /// BlobParameter3.
        /// </summary>
        public static int ExecuteBlobDBQuery(string sConnectString, string sSql, byte[] bTemp1, byte[] bTemp2, byte[] bTemp3)
        {
            try
            {
                int iCnt = 0;

                strConnection = sConnectString;

                GetCommand();

                command.CommandTimeout = 0;
                command.CommandType = CommandType.Text;
                command.CommandText = sSql;

                dataAdapter = new OracleDataAdapter();
                dataSet = new DataSet();

                dataAdapter.SelectCommand = command;

                // Each array is checked on its own, so an empty one only drops its own parameter.
                // For example, with bTemp2 empty, only BlobParameter1 and BlobParameter3 are
                // bound.
                if (bTemp1.Length != 0)
                {
                    OracleParameter p1 = new OracleParameter();
                    p1.OracleType = OracleType.Blob;
                    p1.ParameterName = "BlobParameter1";
                    p1.Value = bTemp1;

                    command.Parameters.Add(p1);
                }

                if (bTemp2.Length != 0)
                {
                    OracleParameter p1 = new OracleParameter();
                    p1.OracleType = OracleType.Blob;
                    p1.ParameterName = "BlobParameter2";
                    p1.Value = bTemp2;

                    command.Parameters.Add(p1);
                }

                if (bTemp3.Length != 0)
                {
                    OracleParameter p1 = new OracleParameter();
                    p1.OracleType = OracleType.Blob;
                    p1.ParameterName = "BlobParameter3";
                    p1.Value = bTemp3;

                    command.Parameters.Add(p1);
                }

                iCnt = command.ExecuteNonQuery();
                return iCnt;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                DBClose();
            }
        }

        public static void ExecuteNonDBQuery_ORI(string sConnectString, string sSql)
        {
            DataSet DS = null;

            strConnection = sConnectString;
            OracleConnection connection = new OracleConnection(strConnection);

            try
            {
                connection.Open();
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.ToString());
                return;
            }

            try
            {
                OracleCommand command = connection.CreateCommand();
                command.CommandTimeout = 0;
                command.CommandText = sSql;

                OracleDataAdapter DataAdapter = new OracleDataAdapter();
                DS = new DataSet();

                DataAdapter.SelectCommand = command;
                connection.Close();

                OracleCommand cmdPara = new OracleCommand();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Ensures that HKLM\SOFTWARE\ORACLE holds the fixed NLS_LANG value, creating the key if it
        /// is absent. Both keys are opened writable, so this needs write access to the local
        /// machine hive. Otherwise the registry exception is rethrown to the caller.
        /// </summary>
        public static void SetOraNLS_LANG()
        {
            try
            {
                Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.LocalMachine;
                key = key.OpenSubKey("SOFTWARE", true);
                key = key.OpenSubKey("ORACLE", true);

                if (key == null)
                {
                    RegistryKey rkey = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\ORACLE");
                    rkey.SetValue("NLS_LANG", "KOREAN_KOREA.KO16MSWIN949");
                }
                else
                {
                    string sNLS_LANG = (string)key.GetValue("NLS_LANG");

                    // Returns without writing when the value already matches, so the registry is
                    // written only when the value is missing or different.
                    if (sNLS_LANG == "KOREAN_KOREA.KO16MSWIN949") { return; };

                    key.SetValue("NLS_LANG", "KOREAN_KOREA.KO16MSWIN949");
                }

            }
            catch (SystemException se)
            {
                throw se;
            }
        }

        /// <summary>
        /// When production cannot be reached, ConnectProd is reassigned before the target is
        /// chosen, so a request for Prod can end up running on the fallback connection. Every
        /// exception is passed on to the caller, and the statement is still logged.
        /// </summary>
        public static DataSet execSql(CServerInfo.ServerType Server, string sBIZName, string sSQL, bool progressFlag)
        {
            // Starts as an empty DataSet, so the fields a successful run assigns are the only way
            // data reaches the caller.
            DataSet dsResult = new DataSet();

            try
            {
                // ProdServer 연결상태가 좋지 않을때, DevServer로 DB Connection 설정
                if (!GetDBStatus(Config.ConnectProd))
                {
                    // This probe opens and closes a real connection to the production string on
                    // every call, even when Server is Dev.
                    Config.SetConnectionString("ConnectProd", 2);
                }

                if (Server == CServerInfo.ServerType.Prod)
                {
                        if (progressFlag)
                        {
                            using (frmProgress f = new frmProgress(Server, true))
                            {
                                
                                f.sSql = sSQL;
                                f.Server = CServerInfo.ServerType.Prod;
                                f.ShowDialog();

                                // The dialog runs the statement itself and saves any exception in
                                // Err, which is rethrown here to the caller.
                                if (f.Err != null) throw f.Err;

                                dsResult = f.dsResult;
                            }
                        }
                        else
                        {
                            // The production string is read after the probe above may have
                            // reassigned it, so this uses whatever Config.ConnectProd holds at
                            // this point.
                            dsResult = ExecuteDBQuery(Config.ConnectProd, sSQL);
                        }
                }
                else
                {
                    if (progressFlag)
                    {
                        using (frmProgress f = new frmProgress(Server, true))
                        {
                            f.sSql = sSQL;
                            f.Server = CServerInfo.ServerType.Dev;
                            f.ShowDialog();

                            if (f.Err != null) throw f.Err;

                            dsResult = f.dsResult;
                        }
                    }
                    else
                    {
                        dsResult = ExecuteDBQuery(Config.ConnectDev, sSQL);
                    }
                }
            }
            catch
            {
                throw;
            }
            finally
            {
                // Logs under the business name passed in, including when the statement threw,
                // since this runs in finally before the exception leaves.
                logsql(sBIZName, sSQL);
            }

            return dsResult;
        }

        /// <summary>
        /// DML Proc
        /// </summary>
        public static string execNonDBProc(CServerInfo.ServerType Server, string sProcName, DataSet DtPara, int iParaCnt, bool progressFlag)
        {
            // Starts empty, so if the procedure throws, logsql in finally records an empty string
            // as the statement text.
            string sRet = string.Empty;

            try
            {
                // ProdServer 연결상태가 좋지 않을때, DevServer로 DB Connection 설정
                if (!GetDBStatus(Config.ConnectProd))
                {
                    Config.SetConnectionString("ConnectProd", 2);
                }

                if (Server == CServerInfo.ServerType.Prod)
                {
                        if (progressFlag)
                        {
                            using (frmProgress f = new frmProgress(Server, false))
                            {
                                f.sProcName = sProcName;
                                f.DtPara = DtPara;
                                f.iParaCnt = iParaCnt;
                                f.Server = CServerInfo.ServerType.Prod;
                                f.ShowDialog();

                                if (f.Err != null) throw f.Err;

                                sRet = f.sRet;
                            }
                        }
                        else
                        {
                            // ExecuteProc reads parameter names and values from DtPara's INDATA
                            // table, with iParaCnt pairs after the output name.
                            sRet = ExecuteProc(Config.ConnectProd, sProcName, DtPara, iParaCnt);
                        }
                }
                else
                {
                    if (progressFlag)
                    {
                        using (frmProgress f = new frmProgress(Server))
                        {
                            f.sProcName = sProcName;
                            f.DtPara = DtPara;
                            f.iParaCnt = iParaCnt;
                            f.Server = CServerInfo.ServerType.Dev;
                            f.ShowDialog();

                            if (f.Err != null) throw f.Err;

                            sRet = f.sRet;
                        }
                    }
                    else
                    {
                        sRet = ExecuteProc(Config.ConnectDev, sProcName, DtPara, iParaCnt);
                    }
                }
            }
            catch
            {
                throw;
            }
            finally
            {
                // Logs the procedure name together with the value the procedure returned, not the
                // SQL or the parameters.
                logsql(sProcName, sRet);
            }

            return sRet;
        }

        /// <summary>
        /// DML SQL
        /// </summary>
        public static int execNonDBSql(CServerInfo.ServerType Server, string sBizName, string sSQL, bool progressFlag)
        {
            // Stays zero when the statement throws, since nothing assigns it before the exception
            // propagates.
            int iCnt = 0;

            try
            {
                // ProdServer 연결상태가 좋지 않을때, DevServer로 DB Connection 설정
                if (!GetDBStatus(Config.ConnectProd))
                {
                    Config.SetConnectionString("ConnectProd", 2);
                }

                if (Server == CServerInfo.ServerType.Prod)
                {
                        if (progressFlag)
                        {
                            using (frmProgress f = new frmProgress(Server, false))
                            {
                                f.sSql = sSQL;
                                f.Server = CServerInfo.ServerType.Prod;
                                f.ShowDialog();

                                if (f.Err != null) throw f.Err;

                                // Row count produced by the dialog's own run of the statement.
                                iCnt = f.iCnt;
                            }
                        }
                        else
                        {
                            iCnt = ExecuteNonDBQuery(Config.ConnectProd, sSQL);
                        }
                }
                else
                {
                    if (progressFlag)
                    {
                        using (frmProgress f = new frmProgress(Server))
                        {
                            f.strIndata = sSQL;
                            f.Server = CServerInfo.ServerType.Dev;
                            f.ShowDialog();

                            if (f.Err != null) throw f.Err;

                            iCnt = f.iCnt;
                        }
                    }
                    else
                    {
                        iCnt = ExecuteNonDBQuery(Config.ConnectDev, sSQL);
                    }
                }
            }
            catch
            {
                throw;
            }
            finally
            {
                logsql(sBizName, sSQL);
            }

            return iCnt;
        }

        /// <summary>
        /// One-BLOB form. The BLOB is passed to the dialog or to ExecuteBlobDBQuery, and the SQL
        /// must bind it as :BlobParameter.
        /// </summary>
        public static int execNonDBSql(CServerInfo.ServerType Server, string sBizName, string sSQL, byte[] bTemp, bool progressFlag)
        {
            int iCnt = 0;

            try
            {
                // ProdServer 연결상태가 좋지 않을때, DevServer로 DB Connection 설정
                if (!GetDBStatus(Config.ConnectProd))
                {
                    Config.SetConnectionString("ConnectProd", 2);
                }

                if (Server == CServerInfo.ServerType.Prod)
                {
                        if (progressFlag)
                        {
                            using (frmProgress f = new frmProgress(Server, false))
                            {
                                f.sSql = sSQL;
                                // The single BLOB is wrapped in a one-element array, the form in
                                // which frmProgress receives BLOBs.
                                f.bBlobs = new byte[][] { bTemp };
                                f.Server = CServerInfo.ServerType.Prod;
                                f.ShowDialog();

                                if (f.Err != null) throw f.Err;

                                iCnt = f.iCnt;
                            }
                        }
                        else
                        {
                            iCnt = ExecuteBlobDBQuery(Config.ConnectProd, sSQL, bTemp);
                        }
                }
                else
                {
                    if (progressFlag)
                    {
                        using (frmProgress f = new frmProgress(Server))
                        {
                            f.strIndata = sSQL;
                            f.bBlobs = new byte[][] { bTemp };
                            f.Server = CServerInfo.ServerType.Dev;
                            f.ShowDialog();

                            if (f.Err != null) throw f.Err;

                            iCnt = f.iCnt;
                        }
                    }
                    else
                    {
                        iCnt = ExecuteBlobDBQuery(Config.ConnectDev, sSQL, bTemp);
                    }
                }
            }
            catch
            {
                throw;
            }
            finally
            {
                logsql(sBizName, sSQL);
            }

            return iCnt;
        }

        /// <summary>
        /// Three-BLOB form. The arrays keep their order, so bTemp1 binds to BlobParameter1, bTemp2
        /// to BlobParameter2 and bTemp3 to BlobParameter3.
        /// </summary>
        public static int execNonDBSql(CServerInfo.ServerType Server, string sBizName, string sSQL, byte[] bTemp1, byte[] bTemp2, byte[] bTemp3, bool progressFlag)
        {
            int iCnt = 0;

            try
            {
                // ProdServer 연결상태가 좋지 않을때, DevServer로 DB Connection 설정
                if (!GetDBStatus(Config.ConnectProd))
                {
                    Config.SetConnectionString("ConnectProd", 2);
                }

                if (Server == CServerInfo.ServerType.Prod)
                {
                        if (progressFlag)
                        {
                            using (frmProgress f = new frmProgress(Server, false))
                            {
                                f.sSql = sSQL;
                                // Order in this array matches the order of the BLOB arguments,
                                // which the dialog receives as given.
                                f.bBlobs = new byte[][] { bTemp1, bTemp2, bTemp3 };
                                f.Server = CServerInfo.ServerType.Prod;
                                f.ShowDialog();

                                if (f.Err != null) throw f.Err;

                                iCnt = f.iCnt;
                            }
                        }
                        else
                        {
                            iCnt = ExecuteBlobDBQuery(Config.ConnectProd, sSQL, bTemp1, bTemp2, bTemp3);
                        }
                }
                else
                {
                    if (progressFlag)
                    {
                        using (frmProgress f = new frmProgress(Server))
                        {
                            f.strIndata = sSQL;
                            f.bBlobs = new byte[][] { bTemp1, bTemp2, bTemp3 };
                            f.Server = CServerInfo.ServerType.Dev;
                            f.ShowDialog();

                            if (f.Err != null) throw f.Err;

                            iCnt = f.iCnt;
                        }
                    }
                    else
                    {
                        iCnt = ExecuteBlobDBQuery(Config.ConnectDev, sSQL, bTemp1, bTemp2, bTemp3);
                    }
                }
            }
            catch
            {
                throw;
            }
            finally
            {
                logsql(sBizName, sSQL);
            }

            return iCnt;
        }

        #endregion
        #region public void logsql(string sBizName, string sSql)
        /// <summary>
        /// Appends a record of business name, statement and call time to a per-day XML file under
        /// the application's BizRule folder. The catch is empty, so no logging failure ever reaches
        /// the exec* caller.
        /// </summary>
        public static void logsql(string sBizName, string sSql)
        {
            try
            {
                // The folder is created on first use, so the first call on a new machine succeeds
                // without setup.
                DirectoryInfo sDir = new DirectoryInfo(System.Windows.Forms.Application.StartupPath + "\\BizRule");

                if (sDir.Exists == false) sDir.Create();

                // The timestamp uses a fixed-width pattern, so the Substring offsets below always
                // fall on the same fields: 0-4 year, 4-6 month, 6-8 day, 8-10 hour, 10-12 minute,
                // 12-14 second.
                string sTime = DateTime.Now.ToString("yyyyMMddHHmmssfff");
                // Only the first eight characters (yyyyMMdd) go into the name, so all calls on the
                // same day share one file and a new file starts each day.
                string sPath = sDir.FullName + @"\SQL_LOG_" + sTime.Substring(0, 8) + ".xml";

                FileInfo sinclient = new FileInfo(sPath);

                // The first call of the day creates the file through a DataTable. Later calls load
                // that file and append a new DTSQL element under its root, so both branches
                // produce the same record shape.
                if (sinclient.Exists)
                {
                    XmlDocument doc = new XmlDocument();
                    doc.Load(sPath);

                    XmlElement el = doc.CreateElement("DTSQL");

                    XmlElement ele = doc.CreateElement("BIZNAME");
                    ele.InnerText = sBizName;
                    el.AppendChild(ele);

                    XmlElement el2 = doc.CreateElement("SQL");
                    // In this branch the statement is trimmed before it is stored.
                    el2.InnerText = sSql.Trim();
                    el.AppendChild(el2);

                    XmlElement el3 = doc.CreateElement("CALLTIME");
                    // Produces yyyy.MM.dd HH:mm:ss; the milliseconds at offsets 14 to 16 are
                    // dropped.
                    el3.InnerText = sTime.Substring(0, 4) + "." + sTime.Substring(4, 2) + "." + sTime.Substring(6, 2) + " " + sTime.Substring(8, 2) + ":" + sTime.Substring(10, 2) + ":" + sTime.Substring(12, 2);
                    el.AppendChild(el3);

                    // New records are appended after the existing ones under the root element, so
                    // the file stays in call order.
                    doc.DocumentElement.AppendChild(el);

                    // The whole document is rewritten each time, so the cost of a call grows with
                    // the number of entries already logged that day.
                    XmlTextWriter writer = new XmlTextWriter(sPath, null);
                    writer.Formatting = Formatting.Indented;

                    doc.WriteContentTo(writer);
                    writer.Close();
                }
                else
                {
                    // A DataTable named DTSQL makes WriteXml emit one DTSQL element with BIZNAME,
                    // SQL and CALLTIME children. That is the layout the append branch extends.
                    DataTable dt1 = new DataTable("DTSQL");

                    DataColumn BIZNAME = new DataColumn("BIZNAME");
                    DataColumn SQL = new DataColumn("SQL");
                    DataColumn CALLTIME = new DataColumn("CALLTIME");

                    dt1.Columns.Add(BIZNAME);
                    dt1.Columns.Add(SQL);
                    dt1.Columns.Add(CALLTIME);

                    DataRow dr = dt1.NewRow();
                    dt1.Rows.Add(dr);

                    // The row is added before it is filled, so it is addressed as the last row of
                    // the table, here its only row.
                    dt1.Rows[dt1.Rows.Count - 1][0] = sBizName;
                    dt1.Rows[dt1.Rows.Count - 1][1] = sSql;
                    dt1.Rows[dt1.Rows.Count - 1][2] = sTime.Substring(0, 4) + "." + sTime.Substring(4, 2) + "." + sTime.Substring(6, 2) + " " + sTime.Substring(8, 2) + ":" + sTime.Substring(10, 2) + ":" + sTime.Substring(12, 2);

                    dt1.WriteXml(sPath);
                }
            }
            catch
            { }
        }
        #endregion

        /// <summary>
        /// Reports whether a connection with the given string can be opened. The probe opens and
        /// then closes a connection and maps any exception to false.
        /// </summary>
        private static bool GetDBStatus(string sConnectString)
        {
            bool isConnect = false;

            // This overwrites the shared strConnection and, below, the shared connection field, so
            // calling it while another method is using those fields would replace them.
            strConnection = sConnectString;

            try
            {
                connection = new OracleConnection(GetConnectionString());
                connection.Open();
                // The connection is closed but left in the static field. The next GetConnection
                // replaces it, and DBClose disposes whatever it holds.
                connection.Close();

                isConnect = true;
            }
            catch (Exception)
            {
                isConnect = false;
            }
            finally { }

            return isConnect;
        }
    }
}
