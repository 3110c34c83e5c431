/*
 * Carries one message between callers as two sets of tables. The request side holds named input
 * tables, each kept as a list of column names with a matching list of per-column row values, all
 * stored as strings. The response side holds a list of output table names plus a DataSet attached
 * later through SetDataSet. The constructors build default names and call Initialize. Indexers and
 * SetValue find input tables by name with GetArrayIndex, then columns by name, then rows by index.
 * The response-side reads need SetDataSet to have been called first. The object serializes through
 * GetObjectData and the matching protected constructor.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Specialized;
using System.Runtime.Serialization;

namespace BRARERIX.EVLAREL.COMMON.Base
{
    /// <summary>
    /// The base class already implements ISerializable, so the added fields survive serialization
    /// only through the GetObjectData override and the protected constructor below.
    /// </summary>
    [Serializable]
    public class MultiMessage : NameObjectCollectionBase
    {
        /// <summary>
        /// Input table names in constructor order; position i here is table index i in _itemName
        /// and _itemValue.
        /// </summary>
        private ArrayList _inTableName;
        /// <summary>
        /// One column-name list per input table; entry i names the column whose row list is at
        /// entry i of the same table's _itemValue list.
        /// </summary>
        private ArrayList[] _itemName;
        /// <summary>
        /// One list per input table whose entries are themselves ArrayLists of string row values,
        /// one per column, kept parallel to _itemName.
        /// </summary>
        private ArrayList[] _itemValue;
        /// <summary>
        /// Output table names fixed at construction; they are reported separately from the names of
        /// the tables in _dataSet.
        /// </summary>
        private ArrayList _outTableName;
        /// <summary>
        /// Response data, null until SetDataSet stores a reference.
        /// </summary>
        private DataSet _dataSet;

        private string messageName;
        private string eifID;
        private string clientID;
        private string eqpID;
        private string userID;
        private Int32 errorCode;
        private string errorMessage;
        private bool isConnected;

        /// <summary>
        /// Kept apart from errorCode and errorMessage; setting those does not change this flag.
        /// </summary>
        private bool hasError = false;

        #region Constructors...
        /// <summary>
        /// Initialize is not run here, so the table lists stay null; members that read them need
        /// another constructor or deserialization to have set them.
        /// </summary>
        public MultiMessage() { }

        /// <summary>
        /// Restores the base collection entries first, then reads each field under the same key
        /// GetObjectData wrote, so the two key lists must change together.
        /// </summary>
        protected MultiMessage(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            _inTableName = (ArrayList)info.GetValue("_inTableName", typeof(ArrayList));
            _itemName = (ArrayList[])info.GetValue("_itemName", typeof(ArrayList[]));
            _itemValue = (ArrayList[])info.GetValue("_itemValue", typeof(ArrayList[]));
            _outTableName = (ArrayList)info.GetValue("_outTableName", typeof(ArrayList));
            _dataSet = (DataSet)info.GetValue("_dataSet", typeof(DataSet));
            messageName = info.GetString("messageName");
            eifID = info.GetString("eifID");
            clientID = info.GetString("clientID");
            eqpID = info.GetString("eqpID");
            userID = info.GetString("userID");
            errorCode = info.GetInt32("errorCode");
            errorMessage = info.GetString("errorMessage");
            isConnected = info.GetBoolean("isConnected");
            hasError = info.GetBoolean("hasError");
        }

        /// <summary>
        /// Default input names are "REQUEST_" plus the index, so a count of 2 gives REQUEST_0 and
        /// REQUEST_1. The single "" output name makes GetResponseTableCount return 1.
        /// </summary>
        public MultiMessage(int inTableCount)
        {
            string[] inTableNames = new string[inTableCount];
            for (int i = 0; i < inTableCount; i++) inTableNames[i] = "REQUEST_" + i.ToString();

            Initialize(inTableNames, new string[] { "" });
        }

        public MultiMessage(string[] inTableNames)
        {
            Initialize(inTableNames, new string[] { "" });
        }

        public MultiMessage(string[] inTableNames, string outTableName)
        {
            Initialize(inTableNames, new string[] { outTableName });
        }

        /// <summary>
        /// Default output names are "RESPONSE_" plus the index, so a count of 3 gives RESPONSE_0,
        /// RESPONSE_1 and RESPONSE_2.
        /// </summary>
        public MultiMessage(string[] inTableNames, int outTableCount)
        {
            string[] outTableNames = new string[outTableCount];
            for (int i = 0; i < outTableCount; i++) outTableNames[i] = "RESPONSE_" + i.ToString();

            Initialize(inTableNames, outTableNames);
        }

        public MultiMessage(int inTableCount, int outTableCount)
        {
            string[] inTableNames = new string[inTableCount];
            for (int i = 0; i < inTableCount; i++) inTableNames[i] = "REQUEST_" + i.ToString();

            string[] outTableNames = new string[outTableCount];
            for (int i = 0; i < outTableCount; i++) outTableNames[i] = "RESPONSE_" + i.ToString();

            Initialize(inTableNames, outTableNames);
        }

        public MultiMessage(string[] inTableNames, string[] outTableNames)
        {
            Initialize(inTableNames, outTableNames);
        }

        /// <summary>
        /// A single input table name is wrapped in a one-element array, so the table is reached by
        /// index 0 or by that name.
        /// </summary>
        public MultiMessage(string inTableName, string[] outTableNames)
        {
            Initialize(new string[] { inTableName }, outTableNames);
        }

        public MultiMessage(string inTableName, int outTableCount)
        {
            string[] outTableNames = new string[outTableCount];
            for (int i = 0; i < outTableCount; i++) outTableNames[i] = "RESPONSE_" + i.ToString();

            Initialize(new string[] { inTableName }, outTableNames);
        }

        public MultiMessage(int inTableCount, string[] outTableNames)
        {
            string[] inTableNames = new string[inTableCount];
            for (int i = 0; i < inTableCount; i++) inTableNames[i] = "REQUEST_" + i.ToString();

            Initialize(inTableNames, outTableNames);
        }

        public MultiMessage(int inTableCount, string outTableName)
        {
            string[] inTableNames = new string[inTableCount];
            for (int i = 0; i < inTableCount; i++) inTableNames[i] = "REQUEST_" + i.ToString();

            Initialize(inTableNames, new string[] { outTableName });
        }
        #endregion

        #region Indexer...
        public string Name
        {
            get { return messageName; }
            set { messageName = value; }
        }

        public string EIFID
        {
            get { return eifID; }
            set { eifID = value; }
        }

        public string ClientID
        {
            get { return clientID; }
            set { clientID = value; }
        }

        public string EQPID
        {
            get { return eqpID; }
            set { eqpID = value; }
        }

        public string UserID
        {
            get { return userID; }
            set { userID = value; }
        }

        public bool HasError
        {
            get { return hasError; }
            set { hasError = value; }
        }

        public Int32 ErrorCode
        {
            get { return errorCode; }
            set { errorCode = value; }
        }

        public string ErrorMessage
        {
            get { return errorMessage; }
            set { errorMessage = value; }
        }

        public bool IsConnected
        {
            get { return isConnected; }
            set { isConnected = value; }
        }

        /// <summary>
        /// Returns the input table name, not a value. With no input tables it returns ""; otherwise
        /// an index outside the list throws from ArrayList.
        /// </summary>
        public string this[int tableIndex] //get only
        {
            get
            {
                if (_inTableName != null && _inTableName.Count > 0)
                    return _inTableName[tableIndex].ToString();
                else return "";
            }
        }

        /// <summary>
        /// Shorthand for row 0 of the column.
        /// </summary>
        public string this[int tableIndex, int columnIndex] //get, set
        {
            get { return this[tableIndex, columnIndex, 0]; }
            set { this[tableIndex, columnIndex, 0] = value; }
        }

        public string this[int tableIndex, string name] //get, set
        {
            get { return this[tableIndex, name, 0]; }
            set { this[tableIndex, name, 0] = value; }
        }

        /// <summary>
        /// Finds the first column whose name equals name exactly, then uses the index-based
        /// indexer. An unknown name reads as "" and a write to it is dropped. Indexers only change
        /// columns that exist; new columns come from SetValue.
        /// </summary>
        public string this[int tableIndex, string name, int rowIndex] //get, set
        {
            get
            {
                if (_itemName[tableIndex] == null || _itemName[tableIndex].Count <= 0) return "";

                for (int i = 0; i < _itemName[tableIndex].Count; i++)
                {
                    if ((string)_itemName[tableIndex][i] == name)
                    {
                        return this[tableIndex, i, rowIndex];
                    }
                }

                return "";
            }

            set
            {
                if (_itemName[tableIndex] == null || _itemName[tableIndex].Count <= 0) return;

                for (int i = 0; i < _itemName[tableIndex].Count; i++)
                {
                    if ((string)_itemName[tableIndex][i] == name)
                    {
                        this[tableIndex, i, rowIndex] = value;
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// On read, a table with no columns or no values yields "". Otherwise the column's row list
        /// is indexed directly, so a columnIndex or rowIndex past the stored data throws.
        /// </summary>
        public string this[int tableIndex, int columnIndex, int rowIndex] //get, set
        {
            get
            {
                if (_itemName[tableIndex] == null || _itemName[tableIndex].Count <= 0)
                    return "";

                if (_itemValue[tableIndex] == null || _itemValue[tableIndex].Count <= 0)
                    return "";

                ArrayList rowList = (ArrayList)_itemValue[tableIndex][columnIndex];
                return (string)rowList[rowIndex];
            }

            set
            {
                // On write, a column index outside 0 to the column count minus one is ignored
                // without error.
                if (columnIndex >= _itemName[tableIndex].Count || columnIndex < 0)
                {
                    return;
                }

                ArrayList rowList = (ArrayList)_itemValue[tableIndex][columnIndex];

                if (rowList == null)
                {
                    rowList = new ArrayList();
                    rowList.Add(value);
                }
                else if (rowIndex >= rowList.Count) //다음 row에 담기게
                {
                    rowList.Add(value);
                }
                else
                {
                    rowList[rowIndex] = value;
                    _itemValue[tableIndex][columnIndex] = rowList;
                }
            }
        }

        /// <summary>
        /// Same as the integer-table overloads, but the table is found by name among the input
        /// tables only; output names are never searched.
        /// </summary>
        public string this[string tableName, int columnIndex] //get, set
        {
            get { return this[tableName, columnIndex, 0]; }
            set { this[tableName, columnIndex, 0] = value; }
        }

        public string this[string tableName, string name] //get, set
        {
            get { return this[tableName, name, 0]; }
            set { this[tableName, name, 0] = value; }
        }

        /// <summary>
        /// Resolves the table name first; an unknown table reads as "" and a write to it is
        /// dropped, then the column search works as in the index-based version.
        /// </summary>
        public string this[string tableName, string name, int rowIndex] //get, set
        {
            get
            {
                int tableIndex = GetArrayIndex(tableName);
                if (tableIndex < 0) return "";

                if (_itemName[tableIndex] == null || _itemName[tableIndex].Count <= 0) return "";

                for (int i = 0; i < _itemName[tableIndex].Count; i++)
                {
                    if ((string)_itemName[tableIndex][i] == name)
                    {
                        return this[tableIndex, i, rowIndex];
                    }
                }

                return "";
            }

            set
            {
                int tableIndex = GetArrayIndex(tableName);
                if (tableIndex < 0) return;

                if (_itemName[tableIndex] == null || _itemName[tableIndex].Count <= 0) return;

                for (int i = 0; i < _itemName[tableIndex].Count; i++)
                {
                    if ((string)_itemName[tableIndex][i] == name)
                    {
                        this[tableIndex, i, rowIndex] = value;
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Same read and write rules as the index-based three-argument indexer, after the table
        /// name is turned into an index.
        /// </summary>
        public string this[string tableName, int columnIndex, int rowIndex] //get, set
        {
            get
            {
                int tableIndex = GetArrayIndex(tableName);
                if (tableIndex < 0) return "";

                if (_itemName[tableIndex] == null || _itemName[tableIndex].Count <= 0)
                    return "";

                if (_itemValue[tableIndex] == null || _itemValue[tableIndex].Count <= 0)
                    return "";

                ArrayList rowList = (ArrayList)_itemValue[tableIndex][columnIndex];
                return (string)rowList[rowIndex];
            }

            set
            {
                int tableIndex = GetArrayIndex(tableName);
                if (tableIndex < 0) return;

                if (columnIndex >= _itemName[tableIndex].Count || columnIndex < 0)
                {
                    return;
                }

                ArrayList rowList = (ArrayList)_itemValue[tableIndex][columnIndex];

                if (rowList == null)
                {
                    rowList = new ArrayList();
                    rowList.Add(value);
                }
                else if (rowIndex >= rowList.Count) //다음 row에 담기게
                {
                    rowList.Add(value);
                }
                else
                {
                    rowList[rowIndex] = value;
                    _itemValue[tableIndex][columnIndex] = rowList;
                }
            }
        }
        #endregion

        #region Method...

        //REQUEST CONTROL...
        public int GetRequestTableCount()
        {
            // Equals the number of input table names given at construction, since Initialize sizes
            // this array from that list.
            return _itemName.Length;
        }

        public int GetRequestColumnCount(int tableIndex)
        {
            // An index at or past the table count gives 0 instead of throwing.
            if (tableIndex >= _inTableName.Count) return 0;

            return _itemName[tableIndex].Count;
        }

        public int GetRequestColumnCount(string tableName)
        {
            int tableIndex = GetArrayIndex(tableName);
            if (tableIndex < 0) return 0;

            return _itemName[tableIndex].Count;
        }

        /// <summary>
        /// Columns are not padded to a common length, so the row count is the longest column's row
        /// list. Columns A with 3 rows and B with 1 row give 3, and B has no entry at rows 1 and 2.
        /// </summary>
        public int GetRequestRowCount(int tableIndex)
        {
            if (tableIndex >= _inTableName.Count) return 0;

            ArrayList rowList = new ArrayList();
            int maxRowCount = 0;

            for (int i = 0; i < _itemName[tableIndex].Count; i++)
            {
                rowList = (ArrayList)_itemValue[tableIndex][i];
                if (maxRowCount < rowList.Count) maxRowCount = rowList.Count;
            }

            return maxRowCount;
        }

        /// <summary>
        /// Same longest-column rule as the index overload; an unknown table name gives 0.
        /// </summary>
        public int GetRequestRowCount(string tableName)
        {
            int tableIndex = GetArrayIndex(tableName);
            if (tableIndex < 0) return 0;

            ArrayList rowList = new ArrayList();
            int maxRowCount = 0;

            for (int i = 0; i < _itemName[tableIndex].Count; i++)
            {
                rowList = (ArrayList)_itemValue[tableIndex][i];
                if (maxRowCount < rowList.Count) maxRowCount = rowList.Count;
            }

            return maxRowCount;
        }

        //RESPONSE CONTROL...
        public int GetResponseTableCount()
        {
            // Counts the output names from construction, not the tables in the DataSet, so a
            // single-output-name constructor reports 1 even when that name is "".
            if (_outTableName == null) return 0;

            return _outTableName.Count;
        }

        public string GetResponseTableName(int tableIndex)
        {
            // Returns the constructor-given output name; an index at or past the count gives "".
            if (tableIndex >= _outTableName.Count) return "";

            return _outTableName[tableIndex].ToString();
        }

        public int GetDataColumnCount(int tableIndex)
        {
            // Checks both bounds and a null table so it returns 0 rather than throwing, but
            // _dataSet itself must already be set.
            if (tableIndex < 0) return 0;
            if (tableIndex >= _dataSet.Tables.Count) return 0;
            if (_dataSet.Tables[tableIndex] == null) return 0;

            return _dataSet.Tables[tableIndex].Columns.Count;
        }

        public int GetDataColumnCount(string tableName)
        {
            // The index comes from the DataSet's own table names; a missing name gives -1, which
            // the overload turns into 0.
            int tableIndex = GetTableIndex(tableName);
            return GetDataColumnCount(tableIndex);
        }

        public int GetDataCount(int tableIndex)
        {
            // Same bounds handling as GetDataColumnCount, returning the table's row count.
            if (tableIndex < 0) return 0;
            if (tableIndex >= _dataSet.Tables.Count) return 0;
            if (_dataSet.Tables[tableIndex] == null) return 0;

            return _dataSet.Tables[tableIndex].Rows.Count;
        }

        public int GetDataCount(string tableName)
        {
            int tableIndex = GetTableIndex(tableName);
            return GetDataCount(tableIndex);
        }

        //PUBLIC METHOD...

        public void SetValue(int tableIndex, string name, string value)
        {
            // Appends value as a new row of the named column. Example: SetValue(0,"LOT","A")
            // creates LOT with ["A"], and SetValue(0,"LOT","B") makes it ["A","B"]. Each column
            // keeps its own row count.
            int colum = -1;
            ArrayList rows = new ArrayList();

            for (int i = 0; i < _itemName[tableIndex].Count; i++)
            {
                if (_itemName[tableIndex][i].ToString() == name)
                {
                    colum = i;
                    break;
                }
            }

            if (colum < 0)
            {
                // A new column adds its name and its row list at the same position, which keeps
                // _itemName and _itemValue parallel.
                _itemName[tableIndex].Add(name);
                rows.Add(value);
                _itemValue[tableIndex].Add(rows);
            }
            else
            {
                rows = (ArrayList)_itemValue[tableIndex][colum];
                rows.Add(value);
                _itemValue[tableIndex][colum] = rows;
            }
        }

        /// <summary>
        /// Stores the number as its string form so every cell stays a string, which the (string)
        /// casts in the indexers rely on.
        /// </summary>
        public void SetValue(int tableIndex, string name, int value)
        {
            int colum = -1;
            ArrayList rows = new ArrayList();

            for (int i = 0; i < _itemName[tableIndex].Count; i++)
            {
                if (_itemName[tableIndex][i].ToString() == name)
                {
                    colum = i;
                    break;
                }
            }

            if (colum < 0)
            {
                _itemName[tableIndex].Add(name);
                rows.Add(value.ToString());
                _itemValue[tableIndex].Add(rows);
            }
            else
            {
                rows = (ArrayList)_itemValue[tableIndex][colum];
                rows.Add(value.ToString());
                _itemValue[tableIndex][colum] = rows;
            }
        }

        /// <summary>
        /// An unknown table name is ignored without error.
        /// </summary>
        public void SetValue(string tableName, string name, string value)
        {
            int tableIndex = GetArrayIndex(tableName);
            if (tableIndex < 0) return;

            SetValue(tableIndex, name, value);
        }

        /// <summary>
        /// Same as the string overload after name lookup; an unknown table name is ignored.
        /// </summary>
        public void SetValue(string tableName, string name, int value)
        {
            int tableIndex = GetArrayIndex(tableName);
            if (tableIndex < 0) return;

            SetValue(tableIndex, name, value);
        }

        public void SetDataSet(DataSet ds)
        {
            // Stores the reference; every response-side read below goes through it.
            _dataSet = ds;
        }

        public DataTable GetDataTable(int tableIndex)
        {
            // Goes straight to the DataSet with no range checks, so bad indexes or a missing
            // DataSet throw to the caller, as do the other direct accessors below.
            return _dataSet.Tables[tableIndex];
        }

        public DataTable GetDataTable(string tableName)
        {
            return _dataSet.Tables[tableName];
        }

        public string[] GetDataTableNames()
        {
            // Copies the constructor-given output names, not the names of the tables in the
            // DataSet.
            string[] tableNames = new string[_outTableName.Count];

            for (int i = 0; i < _outTableName.Count; i++)
            {
                tableNames[i] = _outTableName[i].ToString();
            }

            return tableNames;
        }

        public DataColumn GetDataColumn(int tableIndex, string columnName)
        {
            return _dataSet.Tables[tableIndex].Columns[columnName];
        }

        public DataColumn GetDataColumn(string tableName, string columnName)
        {
            return _dataSet.Tables[tableName].Columns[columnName];
        }

        public DataColumn GetDataColumn(int tableIndex, int columnIndex)
        {
            return _dataSet.Tables[tableIndex].Columns[columnIndex];
        }

        public DataColumn GetDataColumn(string tableName, int columnIndex)
        {
            return _dataSet.Tables[tableName].Columns[columnIndex];
        }

        public DataRow GetDataRow(int tableIndex, int rowIndex)
        {
            return _dataSet.Tables[tableIndex].Rows[rowIndex];
        }

        public DataRow GetDataRow(string tableName, int rowIndex)
        {
            return _dataSet.Tables[tableName].Rows[rowIndex];
        }

        public string GetData(int tableIndex, string columnName, int rowIndex)
        {
            // The cell is returned through ToString, so a DBNull cell reads as an empty string.
            return _dataSet.Tables[tableIndex].Rows[rowIndex][columnName].ToString();
        }

        public string GetData(string tableName, string columnName, int rowIndex)
        {
            return _dataSet.Tables[tableName].Rows[rowIndex][columnName].ToString();
        }

        public string GetData(int tableIndex, int columnIndex, int rowIndex)
        {
            return _dataSet.Tables[tableIndex].Rows[rowIndex][columnIndex].ToString();
        }

        public string GetData(string tableName, int columnIndex, int rowIndex)
        {
            return _dataSet.Tables[tableName].Rows[rowIndex][columnIndex].ToString();
        }

        public string GetColumnName(int tableIndex, int columnIndex)
        {
            // Reads request-side column names; a null table entry or a column index at or past the
            // column count yields "".
            if (_itemName[tableIndex] == null  || columnIndex >= _itemName[tableIndex].Count)
                return "";

            return _itemName[tableIndex][columnIndex].ToString();
        }

        public string GetColumnName(string tableName, int columnIndex)
        {
            int tableIndex = -1;

            // Resolves the input table name with the same first-match linear search as
            // GetArrayIndex.
            for (int i = 0; i < _inTableName.Count; i++)
            {
                if (tableName == _inTableName[i].ToString())
                {
                    tableIndex = i;
                    break;
                }
            }

            if (tableIndex < 0) return "";

            return _itemName[tableIndex][columnIndex].ToString();
        }
        #endregion

        /// <summary>
        /// Writes the base entries and then every field under fixed keys that the protected
        /// constructor reads back.
        /// </summary>
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue("_inTableName", _inTableName);
            info.AddValue("_itemName", _itemName);
            info.AddValue("_itemValue", _itemValue);
            info.AddValue("_outTableName", _outTableName);
            info.AddValue("_dataSet", _dataSet);
            info.AddValue("messageName", messageName);
            info.AddValue("eifID", eifID);
            info.AddValue("clientID", clientID);
            info.AddValue("eqpID", eqpID);
            info.AddValue("userID", userID);
            info.AddValue("errorCode", errorCode);
            info.AddValue("errorMessage", errorMessage);
            info.AddValue("isConnected", isConnected);
            info.AddValue("hasError", hasError);
        }

        #region Private Method...
        /// <summary>
        /// Gives every input table its own empty name list and value list, so SetValue can add to
        /// them without null checks. Both arrays take the input name count as their length. Output
        /// names are copied in order.
        /// </summary>
        private void Initialize(string[] inTableNames, string[] outTableNames)
        {
            _itemName = new ArrayList[inTableNames.Length];
            _itemValue = new ArrayList[inTableNames.Length];
            _inTableName = new ArrayList();

            for (int i = 0; i < inTableNames.Length; i++)
            {
                _itemName[i] = new ArrayList();
                _itemValue[i] = new ArrayList();

                _inTableName.Add(inTableNames[i]);
            }

            _outTableName = new ArrayList();

            for (int i = 0; i < outTableNames.Length; i++)
            {
                _outTableName.Add(outTableNames[i]);
            }
        }

        /// <summary>
        /// Linear search over the input names with exact string equality; with duplicate names the
        /// first match wins, and no match gives -1.
        /// </summary>
        private int GetArrayIndex(string tableName)
        {
            int tableIndex = -1;

            for (int i = 0; i < _inTableName.Count; i++)
            {
                if (tableName == _inTableName[i].ToString())
                {
                    tableIndex = i;
                    break;
                }
            }

            if (tableIndex < 0) return -1;

            return tableIndex;
        }

        /// <summary>
        /// Searches the DataSet's tables by TableName with exact equality, returning the first
        /// match or -1; needs _dataSet to be set.
        /// </summary>
        private int GetTableIndex(string tableName)
        {
            int tableIndex = -1;

            for (int i = 0; i < _dataSet.Tables.Count; i++)
            {
                if (tableName == _dataSet.Tables[i].TableName)
                {
                    tableIndex = i;
                    break;
                }
            }

            if (tableIndex < 0) return -1;

            return tableIndex;
        }
        #endregion
    }
}
