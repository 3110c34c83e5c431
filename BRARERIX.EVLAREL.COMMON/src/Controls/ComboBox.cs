/*
 * Extends the WinForms combo box so its items come from a DataTable, with a drop-down-list style
 * and list-item autocomplete set up in InitializeComponent. Every SetItemList overload ends in the
 * (DataTable, ValueMember, DisplayMember, AllFlag) overload. Jagged arrays become a table with
 * columns COLUMN0, COLUMN1 and so on; Hashtable or array parameters become a one-row INDATA table;
 * the two-argument table overload picks the first two columns. Assigning DataSource clears Text,
 * binds the table and widens DropDownWidth to fit the longest display string. GetSelectedValue and
 * RemoveItem then read that same bound table.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace BRARERIX.EVLAREL.COMMON.Controls
{
    public class ComboBox : System.Windows.Forms.ComboBox
    {

        private System.ComponentModel.IContainer components = null;


        public ComboBox()
        {
            InitializeComponent();
        }

        #region 속성

        /// <summary>
        /// Hides the base property as an internal DataTable, so the getter only works while a
        /// DataTable or nothing is bound. DropDownWidth only ever grows. For example, with a
        /// current width of 121, a longest measured string of 90.4 leaves it at 121, while one of
        /// 150.7 sets it to 150 after truncation. Measuring is skipped while DisplayMember is still
        /// empty.
        /// </summary>
        internal DataTable DataSource
        {
            get { return (System.Data.DataTable)base.DataSource; }
            set
            {
                this.Text = "";
                base.DataSource = value;

                if (this.DisplayMember == "") return;
                
                System.Drawing.Graphics gh = CreateGraphics();               
                foreach (System.Data.DataRow rw in value.Rows)
                {
                    System.Drawing.SizeF sz = gh.MeasureString(rw[this.DisplayMember].ToString(), this.Font);                    
                    if (this.DropDownWidth < sz.Width)
                        this.DropDownWidth = (int)sz.Width;                    
                }
            }
        }

        /// <summary>
        /// Always hands back a string. It is "" when nothing is selected, and otherwise the value's
        /// ToString, so an int value of 5 is read as "5".
        /// </summary>
        public new object SelectedValue
        {
            get { return (base.SelectedValue == null) ? "" : base.SelectedValue.ToString(); }
            set { base.SelectedValue = value; }
        }

        
        #endregion

        #region public 메소드

        /// <summary>
        /// Uses SelectedIndex directly as a row index of the bound table, so any column of the
        /// selected row can be read, not just ValueMember. It returns "" when there is no
        /// selection.
        /// </summary>
        public string GetSelectedValue(string pColumnName)
        {
            try
            {
                if (this.SelectedIndex == -1) return "";
                DataTable dt = (DataTable)this.DataSource;
                return dt.Rows[this.SelectedIndex][pColumnName].ToString();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// DataTable 을 통한 아이템 등록
        /// </summary>
        /// <param name="dataTable"></param>
        /// <param name="ValueMember"></param>
        /// <param name="DisplayMember"></param>
        /// <param name="AllFlag"></param>
        public void SetItemList(DataTable dataTable, string ValueMember, string DisplayMember, bool AllFlag)
        {
            try
            {
                // The ALL row is inserted into the caller's own table at position 0, so it becomes
                // the first item. Its value column must accept an empty string.
                if (AllFlag)
                {
                    System.Data.DataRow dr = dataTable.NewRow();
                    dr[ValueMember] = "";
                    dr[DisplayMember] = "ALL";
                    dataTable.Rows.InsertAt(dr, 0);
                }                
                // On the first call both members are set before binding, so the DataSource setter
                // measures widths with the new display column. On later calls the previous
                // DisplayMember is used for measuring, and both members are assigned again after
                // binding.
                if (this.ValueMember == "")
                {
                    this.ValueMember = ValueMember;
                    this.DisplayMember = DisplayMember;                    
                }
                this.DataSource = dataTable;
                this.ValueMember = ValueMember;
                this.DisplayMember = DisplayMember;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>        
        /// DataTable을 통한 아이템 등록
        /// </summary>
        /// <param name="dataTable"></param>
        public void SetItemList(DataTable dataTable, bool AllFlag)
        {
            // The first column supplies values and the second supplies display text, so the table
            // needs at least two columns. For a table (CODE, NAME), items show NAME and return
            // CODE.
            SetItemList(dataTable, dataTable.Columns[0].ColumnName, dataTable.Columns[1].ColumnName, AllFlag);
        }

        /// <summary>
        /// 배열을 통한 아이템 등록
        /// </summary>
        /// <param name="items"></param>
        public void SetItemList(string[][] items)
        {
            try
            {
                DataTable dt = new DataTable();
                // The column count comes from the first inner array. For
                // {{"A","Apple"},{"B","Banana"}}, COLUMN0 holds A and B as values and COLUMN1 the
                // display text. A later row longer than the first makes Rows.Add throw, and a
                // shorter row leaves its missing cells null.
                for (int i = 0; i < items[0].Length; i++)
                    dt.Columns.Add("COLUMN" + i.ToString());

                foreach (string[] item in items)
                    dt.Rows.Add(item);

                SetItemList(dt, false);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #region Service를 통한 파라메터 없는 경우

        /// <summary>
        /// 서비스 호출을 통한 아이템 등록(파라메터 없는경우)
        /// </summary>
        /// <param name="ServiceName"></param>
        /// <param name="ValueMember"></param>
        /// <param name="DisplayMember"></param>
        /// <param name="AllFlag"></param>
        public void SetItemList(string ServiceName, string ValueMember, string DisplayMember, bool AllFlag)
        {
            try
            {
                // Builds a one-row INDATA table inside ds as the parameter set. The table passed
                // on is looked up by name in rds.
                using (System.Data.DataSet ds = new DataSet())
                {
                    //parameter
                    System.Data.DataTable dt = new DataTable("INDATA");
                    dt.Columns.Add("BRARERIX", System.Type.GetType("System.String"));
                    System.Data.DataRow dr = dt.NewRow();
                    // The single "BRARERIX" parameter column is always present and always null.
                    dr["BRARERIX"] = null;
                    dt.Rows.Add(dr);
                    ds.Tables.Add(dt);

                    System.Data.DataSet rds = new DataSet();         
                    
                    this.SetItemList(rds.Tables["OUTDATA"], ValueMember, DisplayMember, AllFlag);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 서비스 호출을 통한 아이템 등록(파라메터 없는경우)
        /// </summary>
        /// <param name="ServiceName"></param>
        /// <param name="AllFlag"></param>
        public void SetItemList(string ServiceName, bool AllFlag)
        {
            try
            {
                using (System.Data.DataSet ds = new DataSet())
                {
                    //parameter
                    System.Data.DataTable dt = new DataTable("INDATA");
                    dt.Columns.Add("BRARERIX", System.Type.GetType("System.String"));
                    System.Data.DataRow dr = dt.NewRow();
                    dr["BRARERIX"] = null;
                    dt.Rows.Add(dr);
                    ds.Tables.Add(dt);

                    System.Data.DataSet rds = new DataSet();         
                    
                    this.SetItemList(rds.Tables["OUTDATA"], AllFlag);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 서비스 호출을 통한 아이템 등록(파라메터 있는경우)
        /// </summary>
        /// <param name="ServiceName"></param>
        /// <param name="param"></param>
        /// <param name="AllFlag"></param>
        public void SetItemList(string ServiceName, System.Collections.Hashtable param, bool AllFlag)
        {
            try
            {
                using (System.Data.DataSet ds = new DataSet())
                {
                    //parameter
                    System.Data.DataTable dt = new DataTable("INDATA");
                    dt.Columns.Add("BRARERIX", System.Type.GetType("System.String"));
                    // Each Hashtable key becomes an extra string column beside BRARERIX, and its
                    // value is stored with ToString in the single row. Cells are matched by name,
                    // so the unspecified enumeration order does not matter. A null value throws
                    // NullReferenceException, and a key named BRARERIX collides with the fixed
                    // column.
                    if (param.Count > 0)
                    {
                        foreach (System.Collections.DictionaryEntry item in param)
                            dt.Columns.Add(item.Key.ToString(), System.Type.GetType("System.String"));
                    }
                    System.Data.DataRow dr = dt.NewRow();
                    dr["BRARERIX"] = null;
                    if (param.Count > 0)
                    {
                        foreach (System.Collections.DictionaryEntry item in param)
                            dr[item.Key.ToString()] = item.Value.ToString();
                    }
                    dt.Rows.Add(dr);
                    ds.Tables.Add(dt);
                    
                    System.Data.DataSet rds = new DataSet();
           
                    this.SetItemList(rds.Tables["OUTDATA"], AllFlag);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 서비스 호출을 통한 아이템 등록(파라메터 있는경우)
        /// </summary>
        /// <param name="ServiceName"></param>
        /// <param name="param"></param>
        /// <param name="AllFlag"></param>
        public void SetItemList(string ServiceName, string[][] param, bool AllFlag)
        {
            try
            {
                System.Collections.Hashtable ht = new System.Collections.Hashtable();
                // Each inner array is read as a key/value pair, item[0] and item[1]. A repeated
                // key makes Hashtable.Add throw ArgumentException.
                foreach (string[] item in param)
                    ht.Add(item[0], item[1]);

                this.SetItemList(ServiceName, ht, AllFlag);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 서비스 호출을 통한 아이템 등록(파라메터 있는경우)
        /// </summary>
        /// <param name="ServiceName"></param>
        /// <param name="param"></param>
        /// <param name="AllFlag"></param>
        public void SetItemList(string ServiceName, string[] param, bool AllFlag)
        {
            try
            {
                System.Collections.Hashtable ht = new System.Collections.Hashtable();
                // The flat array alternates key and value, so {"CODE","A1","TYPE","X"} gives
                // CODE=A1 and TYPE=X. An odd length makes param[i+1] throw
                // IndexOutOfRangeException.
                for (int i = 0; i < param.Length; i+=2)
                    ht.Add(param[i], param[i+1]);

                this.SetItemList(ServiceName, ht, AllFlag);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        /// <summary>
        /// Removes the first row whose ValueMember text equals key, and does nothing when no row
        /// matches. The break is required because removing a row while enumerating Rows invalidates
        /// the enumerator.
        /// </summary>
        public void RemoveItem(string key)      
        {
            try
            {   
                foreach (System.Data.DataRow dr in this.DataSource.Rows)
                {
                    if (dr[ValueMember].ToString() == key)
                    {
                        DataSource.Rows.Remove(dr);
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion    

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// DropDownList limits Text to list items, and typing completes against those same items.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();

            this.BackColor = System.Drawing.Color.White;
            this.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;

            this.ResumeLayout(false);
        }

    }
}
