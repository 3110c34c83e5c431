/*
 * Prepares the result form's grids and controls from Config tables; it is one part of a partial
 * form class. MInitializeResult does most of the work. It localizes the headers of the two pass
 * sheets and lays out one sheet per array of each pass, with a column per element followed by a
 * blank column and a Total column. It also shows or hides the matching buttons and writes the
 * selected flow, pressure and flux units into headers, labels and the array tables. SpreadBinding
 * attaches the same Config tables to the sheets, using the mapping that the layout code relies on:
 * sheets 0 and 1 for the passes, 2 to 9 for the first pass's arrays and 10 to 17 for the second's.
 * dsDomain translates a table column in place, and SetComboInit fills the two combo boxes.
 */
namespace BRARERIX.EVLAREL.RESULT.Forms
{
    #region Using
    using System;
    using System.Data;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Windows.Forms;

    using BRARERIX.EVLAREL.COMMON.Base;
    using BRARERIX.EVLAREL.COMMON.Forms;

    using BRARERIX.EVLAREL.COMMON.Controls;

    using static BRARERIX.EVLAREL.COMMON.Base.Util;

    using FarPoint.Win.Spread;
    using FarPoint.Win.Spread.CellType;
    using BRARERIX.EVLAREL.COMMON.Enums;
    using BRARERIX.EVLAREL.PRINT;
    #endregion

    public partial class frmResult : COMMON.Forms.frmBase
    {

        /// <summary>
        /// Sets up the result sheets for a run. aintPass selects the pass count, and any value
        /// above 1 enables the second pass. aintArr1 and aintArr2 are the array counts of pass one
        /// and pass two, and only indices 1 to 8 map to a button and a table. The steps run in a
        /// fixed order: warning button text, header localization, pass one layout, pass two layout
        /// or hiding, unit labels, then unit rows in all sixteen array tables. Any exception is
        /// caught and discarded, so a failure leaves every later step undone without a message.
        /// </summary>
        private void MInitializeResult(int aintPass, int aintArr1, int aintArr2)
        {
            #region ValueDefinition
            //
            int aintParam = 0;
            // Shared loop variable: its value after each element-column loop decides where the
            // blank and Total columns are placed, so it must not be reset between those steps.
            int Vindex = 0;
            int Aindex = 0;
            // ColumnNo is the element count of the current array, read from dtpVesselRes.
            // ColumnCount is ColumnNo + 3, so column ColumnCount - 1 is the gray separator and
            // column ColumnCount is the Total column.
            int ColumnNo = 0;
            int ColumnCount = 0;
            // First of the running numbers written into row 9 of an array table, one number per
            // element column.
            int ColumnNo_Start = 0;
            // 단위 문자열 (흐름단위, 압력단위, 온도단위, 플럭스단위)
            string cboEaFlowValue;
            string cboEaPressureValue;
            string cboEaTempValue;
            // Holds Config.cboFluxValue, which fills imgResFluxUnit0, header column 12 of both
            // pass sheets and row 7 of every array table.
            string cboEaFlowValue4;

            //
            int intUnitType = 0;
            //
            string TEXT_RMSG001 = "";
            //
            #endregion

            #region Multi Texts (경고/주의)
            TEXT_RMSG001 = Util.GetMessage("MESSAGE.RMSG001");
            // Both placeholders of the message are filled with 0 before any result is shown, so
            // the error/warning button starts from that text.
            TEXT_RMSG001 = TEXT_RMSG001.Replace("$01$", "0");
            TEXT_RMSG001 = TEXT_RMSG001.Replace("$02$", "0");
            #endregion
            //
            DataTable dt = new DataTable();

            // btn_Pass1 is made visible here and again when aintPass > 1, so it stays visible
            // whatever the pass count.
            this.btn_ErrWarn.Text = TEXT_RMSG001;
            this.btn_Pass1.Visible = true;
            //
            try
            {
                // HEADER TEXT
                string strText = "";
                //
                #region Header
                for (int intColIdx = 1; intColIdx < (int)this.fpPassArrRes.Sheets[0].ColumnHeader.Columns.Count; intColIdx++)
                {
                    // A header cell's Tag holds a message key, and cells without a Tag keep their
                    // existing text. The loop starts at column 1, so the column 0 header is never
                    // localized. Header rows 0 and 1 are checked separately because each can carry
                    // its own key.
                    if (this.fpPassArrRes.Sheets[0].ColumnHeader.Cells.Get(0, intColIdx).Tag != null)
                    {
                        // GetMessage turns the Tag key into display text. The same text is then
                        // written to sheet 0 and to sheet 1.
                        strText = BRARERIX.EVLAREL.COMMON.Base.Util.GetMessage(this.fpPassArrRes.Sheets[0].ColumnHeader.Cells.Get(0, intColIdx).Tag.ToString());
                        this.fpPassArrRes.Sheets[0].ColumnHeader.Cells.Get(0, intColIdx).Value = strText;
                        // Sheet 1 takes its text from sheet 0's keys, which assumes sheet 1 has at
                        // least as many header columns as sheet 0.
                        this.fpPassArrRes.Sheets[1].ColumnHeader.Cells.Get(0, intColIdx).Value = strText;
                    }
                    if (this.fpPassArrRes.Sheets[0].ColumnHeader.Cells.Get(1, intColIdx).Tag != null)
                    {
                        strText = BRARERIX.EVLAREL.COMMON.Base.Util.GetMessage(this.fpPassArrRes.Sheets[0].ColumnHeader.Cells.Get(1, intColIdx).Tag.ToString());
                        this.fpPassArrRes.Sheets[0].ColumnHeader.Cells.Get(1, intColIdx).Value = strText;
                        this.fpPassArrRes.Sheets[1].ColumnHeader.Cells.Get(1, intColIdx).Value = strText;
                    }
                } 
                #endregion
                //
                // 선박 배관부 Element 수만큼 스프레드 유동적 생성
                #region VesselPipe
                for (Aindex = 1; Aindex <= aintArr1; Aindex++)
                {
                    // GetDtValue is called with row then column, as dsDomain also uses it. Row 6
                    // of dtpArrayRes, in column Aindex, gives the dtpVesselRes column that
                    // describes this array. String2Double and the int cast truncate any fraction,
                    // so a stored "3.0" becomes 3.
                    aintParam = (int)Util.String2Double(Util.GetDtValue(Config.dtpArrayRes, 6, Aindex));
                    ColumnNo_Start = (int)Util.String2Double(Util.GetDtValue(Config.dtpVesselRes, 8, aintParam));   // 배관지름 저장된 컬럼 번호 찾기
                    // Row 2 of the same dtpVesselRes column gives the element count, which sets
                    // how many Element columns this array's sheet shows.
                    ColumnNo = (int)Util.String2Double(Util.GetDtValue(Config.dtpVesselRes, 2, aintParam));
                    //
                    if (Aindex == 1)
                    {
                        // Each array index chooses its own button and Config table. The table
                        // chosen here is the one SpreadBinding binds to sheet Aindex + 1, so array
                        // 1 uses sheet 2 and dtArrRes_11.
                        btn_Arr1_11.Visible = true;
                        dt = Config.dtArrRes_11;
                    }
                    else if (Aindex == 2)
                    {
                        btn_Arr1_12.Visible = true;
                        dt = Config.dtArrRes_12;
                    }
                    else if (Aindex == 3)
                    {
                        this.btn_Arr1_13.Visible = true;
                        dt = Config.dtArrRes_13;
                    }
                    else if (Aindex == 4)
                    {
                        this.btn_Arr1_14.Visible = true;
                        dt = Config.dtArrRes_14;
                    }
                    else if (Aindex == 5)
                    {
                        this.btn_Arr1_15.Visible = true;
                        dt = Config.dtArrRes_15;
                    }
                    else if (Aindex == 6)
                    {
                        this.btn_Arr1_16.Visible = true;
                        dt = Config.dtArrRes_16;
                    }
                    else if (Aindex == 7)
                    {
                        this.btn_Arr1_17.Visible = true;
                        dt = Config.dtArrRes_17;
                    }
                    else if (Aindex == 8)
                    {
                        this.btn_Arr1_18.Visible = true;
                        dt = Config.dtArrRes_18;
                    }
                    //
                    ColumnCount = 1 + ColumnNo + 2;
                    // Row 9 of the array table records the dtpVesselRes column in COLUMN1. The
                    // element cells of the same row get the running numbers assigned below.
                    dt.Rows[9]["COLUMN1"] = aintParam;
                    // 스프레드의 잉여 컬럼 숨김 처리
                    for (Vindex = ColumnCount + 1; Vindex < dt.Columns.Count; Vindex++)
                    {
                        // Columns past the Total column are hidden by setting their width to 0,
                        // not removed, up to the table's column count. For example, ColumnNo = 4
                        // gives ColumnCount = 7, so columns 8 onward are hidden.
                        this.fpPassArrRes.Sheets[Aindex + 1].Columns.Get(Vindex).Width = 0;
                    }
                    // 스프레드의 동적 생성 표출될 컬럼 설정
                    for (Vindex = 2; Vindex <= ColumnCount - 2; Vindex++)
                    {
                        // Element columns run from 2 to ColumnCount - 2, that is from 2 to
                        // ColumnNo + 1. With ColumnNo = 4 this is columns 2 to 5, titled Element 1
                        // to Element 4.
                        this.fpPassArrRes.Sheets[Aindex + 1].Columns.Get(Vindex).Width = 80;
                        this.fpPassArrRes.Sheets[Aindex + 1].ColumnHeader.Cells.Get(0, Vindex).Value = "Element " + (Vindex - 1).ToString();
                        // With ColumnNo_Start = 10 and ColumnNo = 4, row 9 gets 10, 11, 12 and 13
                        // in columns 2 to 5. Each element column gets the start number plus its
                        // offset from column 2.
                        dt.Rows[9][Vindex] = ColumnNo_Start + Vindex - 2;
                    }
                    //
                    // 스프레드의 Blank 컬럼 설정
                    this.fpPassArrRes.Sheets[Aindex + 1].Columns.Get(Vindex).Width = 5;
                    // After the loop, Vindex equals ColumnCount - 1. The narrow gray column
                    // therefore follows the last element (column 6 in the example), and Total sits
                    // at ColumnCount (column 7), the last column not hidden. If ColumnNo is 0 the
                    // loop never runs: Vindex stays 2, the blank column is 2 and Total is 3.
                    this.fpPassArrRes.Sheets[Aindex + 1].ColumnHeader.Cells.Get(0, Vindex).Value = "";
                    for (int rowidx = 0; rowidx < this.fpPassArrRes.Sheets[Aindex + 1].RowCount; rowidx++)
                    {
                        this.fpPassArrRes.Sheets[Aindex + 1].Cells.Get(rowidx, Vindex).Value = "";
                    }
                    this.fpPassArrRes.Sheets[Aindex + 1].Columns.Get(Vindex).BackColor = Color.LightGray;
                    // 스프레드의 Total 컬럼 설정
                    this.fpPassArrRes.Sheets[Aindex + 1].Columns.Get(Vindex + 1).Width = 80;
                    // The Total header is set on header row 0 only, the same row that holds the
                    // Element titles.
                    this.fpPassArrRes.Sheets[Aindex + 1].ColumnHeader.Cells.Get(0, Vindex + 1).Value = "Total";
                } 
                #endregion
                // 미실행시 숨겨진 버튼을 제거함.
                #region DeleteVesselPipe
                for (Aindex = aintArr1 + 1; Aindex <= 8; Aindex++)
                {
                    // For arrays not used in pass one, only the buttons change. Their sheets and
                    // tables keep whatever layout and values they already had. aintArr1 = 8 hides
                    // nothing here, and aintArr1 = 0 hides all eight buttons.
                    if (Aindex == 1)
                    {
                        this.btn_Arr1_11.Visible = false;
                        dt = Config.dtArrRes_11;
                    }
                    else if (Aindex == 2)
                    {
                        this.btn_Arr1_12.Visible = false;
                        dt = Config.dtArrRes_12;
                    }
                    else if (Aindex == 3)
                    {
                        this.btn_Arr1_13.Visible = false;
                        dt = Config.dtArrRes_13;
                    }
                    else if (Aindex == 4)
                    {
                        this.btn_Arr1_14.Visible = false;
                        dt = Config.dtArrRes_14;
                    }
                    else if (Aindex == 5)
                    {
                        this.btn_Arr1_15.Visible = false;
                        dt = Config.dtArrRes_15;
                    }
                    else if (Aindex == 6)
                    {
                        this.btn_Arr1_16.Visible = false;
                        dt = Config.dtArrRes_16;
                    }
                    else if (Aindex == 7)
                    {
                        this.btn_Arr1_17.Visible = false;
                        dt = Config.dtArrRes_17;
                    }
                    else if (Aindex == 8)
                    {
                        this.btn_Arr1_18.Visible = false;
                        dt = Config.dtArrRes_18;
                    }
                } 
                #endregion
                //
                if (aintPass > 1)
                {
                    // Pass two follows the same steps as pass one, but it reads array entries
                    // placed after pass one's and uses sheets 10 to 17. btn_Pass2 is only made
                    // visible inside the array loop, so aintArr2 = 0 leaves it as it was.
                    btn_Pass1.Visible = true;
                    //
                    for (Aindex = 1; Aindex <= aintArr2; Aindex++)
                    {
                        // Pass two's arrays follow pass one's in row 6 of dtpArrayRes. With
                        // aintArr1 = 3, pass two's first array reads column 4.
                        aintParam = (int)Util.String2Double(Util.GetDtValue(Config.dtpArrayRes, 6, aintArr1 + Aindex));
                        ColumnNo_Start = (int)Util.String2Double(Util.GetDtValue(Config.dtpVesselRes, 8, aintParam));   // 배관지름 저장된 컬럼 번호 찾기
                        ColumnNo = (int)Util.String2Double(Util.GetDtValue(Config.dtpVesselRes, 2, aintParam));
                        //
                        this.btn_Pass2.Visible = true;
                        //
                        if (Aindex == 1)
                        {
                            btn_Arr2_21.Visible = true;
                            dt = Config.dtArrRes_21;
                        }
                        else if (Aindex == 2)
                        {
                            btn_Arr2_22.Visible = true;
                            dt = Config.dtArrRes_22;
                        }
                        else if (Aindex == 3)
                        {
                            this.btn_Arr2_23.Visible = true;
                            dt = Config.dtArrRes_23;
                        }
                        else if (Aindex == 4)
                        {
                            this.btn_Arr2_24.Visible = true;
                            dt = Config.dtArrRes_24;
                        }
                        else if (Aindex == 5)
                        {
                            this.btn_Arr2_25.Visible = true;
                            dt = Config.dtArrRes_25;
                        }
                        else if (Aindex == 6)
                        {
                            this.btn_Arr2_26.Visible = true;
                            dt = Config.dtArrRes_26;
                        }
                        else if (Aindex == 7)
                        {
                            this.btn_Arr2_27.Visible = true;
                            dt = Config.dtArrRes_27;
                        }
                        else if (Aindex == 8)
                        {
                            this.btn_Arr2_28.Visible = true;
                            dt = Config.dtArrRes_28;
                        }
                        //
                        ColumnCount = 1 + ColumnNo + 2;
                        // Same row 9 bookkeeping as pass one, on sheet Aindex + 9, which
                        // SpreadBinding binds to the matching dtArrRes_2n table. For example,
                        // array 1 of pass two uses sheet 10 and dtArrRes_21.
                        dt.Rows[9]["COLUMN1"] = aintParam;
                        // 스프레드의 잉여 컬럼 숨김 처리
                        for (Vindex = ColumnCount + 1; Vindex < dt.Columns.Count; Vindex++)
                        {
                            // Same hiding rule as pass one: with ColumnNo = 4, columns from 8 up
                            // to the table's column count get width 0.
                            this.fpPassArrRes.Sheets[Aindex + 9].Columns.Get(Vindex).Width = 0;
                        }
                        // 스프레드의 동적 생성 표출될 컬럼 설정
                        for (Vindex = 2; Vindex <= ColumnCount - 2; Vindex++)
                        {
                            // Element columns 2 to ColumnNo + 1 get width 80 and the titles
                            // Element 1 to Element ColumnNo.
                            this.fpPassArrRes.Sheets[Aindex + 9].Columns.Get(Vindex).Width = 80;
                            this.fpPassArrRes.Sheets[Aindex + 9].ColumnHeader.Cells.Get(0, Vindex).Value = "Element " + (Vindex - 1).ToString();
                            dt.Rows[9][Vindex] = ColumnNo_Start + Vindex - 2;
                        }
                        // 스프레드의 Blank 컬럼 설정
                        this.fpPassArrRes.Sheets[Aindex + 9].Columns.Get(Vindex).Width = 5;
                        this.fpPassArrRes.Sheets[Aindex + 9].ColumnHeader.Cells.Get(0, Vindex).Value = "";
                        this.fpPassArrRes.Sheets[Aindex + 9].Columns.Get(Vindex).BackColor = Color.LightGray;
                        // 스프레드의 Total 컬럼 설정
                        this.fpPassArrRes.Sheets[Aindex + 9].Columns.Get(Vindex + 1).Width = 80;
                        this.fpPassArrRes.Sheets[Aindex + 9].ColumnHeader.Cells.Get(0, Vindex + 1).Value = "Total";
                    }
                    // 미실행시 숨겨진 버튼을 제거함.
                    for (Aindex = aintArr2 + 1; Aindex <= 8; Aindex++)
                    {
                        // Hides the pass two buttons from aintArr2 + 1 to 8. The sheets and tables
                        // of those arrays are left unchanged.
                        if (Aindex == 1)
                        {
                            this.btn_Arr2_21.Visible = false;
                            dt = Config.dtArrRes_21;
                        }
                        else if (Aindex == 2)
                        {
                            this.btn_Arr2_22.Visible = false;
                            dt = Config.dtArrRes_22;
                        }
                        else if (Aindex == 3)
                        {
                            this.btn_Arr2_23.Visible = false;
                            dt = Config.dtArrRes_23;
                        }
                        else if (Aindex == 4)
                        {
                            this.btn_Arr2_24.Visible = false;
                            dt = Config.dtArrRes_24;
                        }
                        else if (Aindex == 5)
                        {
                            this.btn_Arr2_25.Visible = false;
                            dt = Config.dtArrRes_25;
                        }
                        else if (Aindex == 6)
                        {
                            this.btn_Arr2_26.Visible = false;
                            dt = Config.dtArrRes_26;
                        }
                        else if (Aindex == 7)
                        {
                            this.btn_Arr2_27.Visible = false;
                            dt = Config.dtArrRes_27;
                        }
                        else if (Aindex == 8)
                        {
                            this.btn_Arr2_28.Visible = false;
                            dt = Config.dtArrRes_28;
                        }
                    }
                }
                else
                {
                    // With a single pass, the pass two button and all eight of its array buttons
                    // are hidden. Sheets 10 to 17 and their tables are left untouched.
                    this.btn_Pass2.Visible = false;
                    //
                    for (Aindex = 1; Aindex <= 8; Aindex++)
                    {
                        if (Aindex == 1)
                        {
                            this.btn_Arr2_21.Visible = false;
                            dt = Config.dtArrRes_21;
                        }
                        else if (Aindex == 2)
                        {
                            this.btn_Arr2_22.Visible = false;
                            dt = Config.dtArrRes_22;
                        }
                        else if (Aindex == 3)
                        {
                            this.btn_Arr2_23.Visible = false;
                            dt = Config.dtArrRes_23;
                        }
                        else if (Aindex == 4)
                        {
                            this.btn_Arr2_24.Visible = false;
                            dt = Config.dtArrRes_24;
                        }
                        else if (Aindex == 5)
                        {
                            this.btn_Arr2_25.Visible = false;
                            dt = Config.dtArrRes_25;
                        }
                        else if (Aindex == 6)
                        {
                            this.btn_Arr2_26.Visible = false;
                            dt = Config.dtArrRes_26;
                        }
                        else if (Aindex == 7)
                        {
                            this.btn_Arr2_27.Visible = false;
                            dt = Config.dtArrRes_27;
                        }
                        else if (Aindex == 8)
                        {
                            this.btn_Arr2_28.Visible = false;
                            dt = Config.dtArrRes_28;
                        }
                    }
                }
                // 단위 세팅 처리

                #region CurrentUnits
                #region Flow 단위 표시
                cboEaFlowValue = Config.cboFlowValue;
                //
                this.fpPassArrRes.Sheets[0].ColumnHeader.Cells.Get(0, 4).Value = Util.GetMessage("RESULTSCAN.SS1C04") + "   (" + cboEaFlowValue + ")";
                // Header column 4 of both pass sheets gets the localized title followed by three
                // spaces and the flow unit in parentheses. This overwrites any text the header
                // loop set for that column.
                this.fpPassArrRes.Sheets[1].ColumnHeader.Cells.Get(0, 4).Value = Util.GetMessage("RESULTSCAN.SS1C04") + "   (" + cboEaFlowValue + ")";
                // btn_Pass1, btn_Pass2, btn_Arr1_11~18, btn_Arr2_21~28 버튼에 단위 표출 
                for (int check = 0; check <= 10; check++)
                {
                    // The loop over 0 to 10, with one test per index, sets all eleven labels
                    // imgResFlowUnit0 to imgResFlowUnit10 to the same unit text.
                    if (check == 0)
                    { this.imgResFlowUnit0.Text = cboEaFlowValue; }
                    if (check == 1)
                    { this.imgResFlowUnit1.Text = cboEaFlowValue; }
                    if (check == 2)
                    { this.imgResFlowUnit2.Text = cboEaFlowValue; }
                    if (check == 3)
                    { this.imgResFlowUnit3.Text = cboEaFlowValue; }
                    if (check == 4)
                    { this.imgResFlowUnit4.Text = cboEaFlowValue; }
                    if (check == 5)
                    { this.imgResFlowUnit5.Text = cboEaFlowValue; }
                    if (check == 6)
                    { this.imgResFlowUnit6.Text = cboEaFlowValue; }
                    if (check == 7)
                    { this.imgResFlowUnit7.Text = cboEaFlowValue; }
                    if (check == 8)
                    { this.imgResFlowUnit8.Text = cboEaFlowValue; }
                    if (check == 9)
                    { this.imgResFlowUnit9.Text = cboEaFlowValue; }
                    if (check == 10)
                    { this.imgResFlowUnit10.Text = cboEaFlowValue; }
                }
                #endregion
                //
                #region Press 단위 표시
                cboEaPressureValue = Config.cboPressureValue;
                //
                this.fpPassArrRes.Sheets[0].ColumnHeader.Cells.Get(0, 9).Value = Util.GetMessage("RESULTSCAN.SS1C09") + "   (" + cboEaPressureValue + ")";
                // The pressure unit goes into header column 9 of both pass sheets. Its loop runs
                // from 0 to 9, setting the ten labels imgResPressUnit0 to imgResPressUnit9.
                this.fpPassArrRes.Sheets[1].ColumnHeader.Cells.Get(0, 9).Value = Util.GetMessage("RESULTSCAN.SS1C09") + "   (" + cboEaPressureValue + ")";
                // btn_Pass1, btn_Pass2, btn_Arr1_11~18, btn_Arr2_21~28 버튼에 단위 표출 
                for (int check = 0; check < 10; check++)
                {
                    if (check == 0)
                    { this.imgResPressUnit0.Text = cboEaPressureValue; }
                    if (check == 1)
                    { this.imgResPressUnit1.Text = cboEaPressureValue; }
                    if (check == 2)
                    { this.imgResPressUnit2.Text = cboEaPressureValue; }
                    if (check == 3)
                    { this.imgResPressUnit3.Text = cboEaPressureValue; }
                    if (check == 4)
                    { this.imgResPressUnit4.Text = cboEaPressureValue; }
                    if (check == 5)
                    { this.imgResPressUnit5.Text = cboEaPressureValue; }
                    if (check == 6)
                    { this.imgResPressUnit6.Text = cboEaPressureValue; }
                    if (check == 7)
                    { this.imgResPressUnit7.Text = cboEaPressureValue; }
                    if (check == 8)
                    { this.imgResPressUnit8.Text = cboEaPressureValue; }
                    if (check == 9)
                    { this.imgResPressUnit9.Text = cboEaPressureValue; }
                }
                #endregion
                //
                #region Temperature 단위 표시
                cboEaTempValue = Config.cboTempValue;
                // btn_Pass1, btn_Pass2 버튼에 단위 표출
                for (int check = 0; check < 2; check++)
                {
                    // The temperature unit only reaches these two labels. It is not written into
                    // any header or table in this method.
                    if (check == 0)
                    { this.imgResTempUnit0.Text = cboEaTempValue; }
                    if (check == 1)
                    { this.imgResTempUnit1.Text = cboEaTempValue; }
                }
                #endregion
                //
                #region Flux 단위 표시
                cboEaFlowValue4 = Config.cboFluxValue;
                // btn_Pass1, btn_Pass2 버튼에 단위 표출
                for (int check = 0; check < 1; check++)
                {
                    // The outer loop runs once with check = 0, so this block sets only
                    // imgResFluxUnit0.
                    if (check < 1)
                    {
                        if (check == 0)
                        { this.imgResFluxUnit0.Text = cboEaFlowValue4; }
                    }
                }
                // The flux header in column 12 puts the unit on a second line with "\r\n", instead
                // of the spaced suffix used for flow and pressure.
                this.fpPassArrRes.Sheets[0].ColumnHeader.Cells.Get(0, 12).Value = Util.GetMessage("RESULTSCAN.SS1C12") + "\r\n(" + cboEaFlowValue4 + ")";
                this.fpPassArrRes.Sheets[1].ColumnHeader.Cells.Get(0, 12).Value = Util.GetMessage("RESULTSCAN.SS1C12") + "\r\n(" + cboEaFlowValue4 + ")";
                #endregion
                #endregion
                //
                intUnitType = 0;
                //
                for (int P = 1; P <= 2; P++)
                {
                    for (int A = 1; A <= 8; A++)
                    {
                        // intUnitType = 10 * P + A names the table by pass and array. For example,
                        // P = 2 and A = 3 give 23, which selects dtArrRes_23. All sixteen tables
                        // are updated, whether or not their array was used in this run.
                        intUnitType = 10 * P + A;
                        //
                        if (intUnitType == 11) { dt = Config.dtArrRes_11; }
                        else if (intUnitType == 12) { dt = Config.dtArrRes_12; }
                        else if (intUnitType == 13) { dt = Config.dtArrRes_13; }
                        else if (intUnitType == 14) { dt = Config.dtArrRes_14; }
                        else if (intUnitType == 15) { dt = Config.dtArrRes_15; }
                        else if (intUnitType == 16) { dt = Config.dtArrRes_16; }
                        else if (intUnitType == 17) { dt = Config.dtArrRes_17; }
                        else if (intUnitType == 18) { dt = Config.dtArrRes_18; }
                        else if (intUnitType == 21) { dt = Config.dtArrRes_21; }
                        else if (intUnitType == 22) { dt = Config.dtArrRes_22; }
                        else if (intUnitType == 23) { dt = Config.dtArrRes_23; }
                        else if (intUnitType == 24) { dt = Config.dtArrRes_24; }
                        else if (intUnitType == 25) { dt = Config.dtArrRes_25; }
                        else if (intUnitType == 26) { dt = Config.dtArrRes_26; }
                        else if (intUnitType == 27) { dt = Config.dtArrRes_27; }
                        else if (intUnitType == 28) { dt = Config.dtArrRes_28; }
                        //
                        dt.Rows[0]["COLUMN1"] = cboEaFlowValue;
                        // In COLUMN1, rows 0 to 2 carry the flow unit, rows 5, 6 and 15 the
                        // pressure unit, and row 7 the flux unit. Every array table needs at least
                        // 16 rows. Otherwise the indexer throws, and the catch ends the method
                        // without notice.
                        dt.Rows[1]["COLUMN1"] = cboEaFlowValue;
                        dt.Rows[2]["COLUMN1"] = cboEaFlowValue;
                        dt.Rows[5]["COLUMN1"] = cboEaPressureValue;
                        dt.Rows[6]["COLUMN1"] = cboEaPressureValue;
                        dt.Rows[15]["COLUMN1"] = cboEaPressureValue;
                        //
                        dt.Rows[7]["COLUMN1"] = cboEaFlowValue4;
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        #region DataSource 값 Domain으로 텍스트 변경
        /// <summary>
        /// Replaces each value in column sColId of objDs, in place, with the text that
        /// Comm.GetDomain returns for it. An empty table is left unchanged. Because the cell is
        /// overwritten, calling this twice on the same column passes already-converted text back to
        /// GetDomain.
        /// </summary>
        private void dsDomain(DataTable objDs, string sColId)
        {
            string _strText = "";

            for (int i = 0; i < objDs.Rows.Count; i++)
            {
                // Each cell is read by row index and column name, and the result is written back
                // to that same cell.
                _strText = Comm.GetDomain(Util.GetDtValue(objDs, i, sColId));
                objDs.Rows[i][sColId] = _strText;
            }
        }
        #endregion
        /// <summary>
        /// 콤보박스 초기값 설정
        /// </summary>
        private void SetComboInit()
        {
            // Both combos are filled inside one try block. An exception while loading the
            // scan-unit list skips the cboUnit setup and is shown through ShowErrMsg. Otherwise
            // cboUnit always receives the two fixed pairs "0"/"SI" and "1"/"US".
            try
            {
                //********************************************************
                //Setting SCAN RESULT ITEM
                //********************************************************
                if (Config.dtResScanUnit.Rows.Count > 0)
                {
                    // The scan-unit combo is bound only when dtResScanUnit has rows, using its
                    // CODE and CODE_NAME columns. The first entry is then preselected. With an
                    // empty table the combo is left as it was.
                    cboResScanUnit.SetItemList(Config.dtResScanUnit, "CODE", "CODE_NAME", false);
                    cboResScanUnit.SelectedIndex = 0;
                }
                //
                cboUnit.SetItemList(new string[][] { 
                    new string[] { "0", "SI" }, 
                    new string[] { "1", "US" } 
                });

            }
            catch (Exception ex)
            {
                ShowErrMsg(ex);
            }
        }
        #region DataSource Binding [Ex. SheetName에 따라 그리드에 대한 DataSource Binding]
        /// <summary>
        /// Binds one named grid to its Config table and sets fixed column widths. SpName is
        /// compared exactly against upper-cased literals, so callers must pass upper-case names
        /// such as "PASSARRRES". An unknown name or a null grid does nothing.
        /// </summary>
        private void SpreadBinding(string SpName)
        {
            #region PassArrResBinding
            if (SpName == "PassArrRes".ToUpper())
            {
                if (this.fpPassArrRes != null)
                {
                    // The sheet order here is the index scheme MInitializeResult uses. Sheets 0
                    // and 1 hold the pass results. Sheets 2 to 9 (Aindex + 1) hold dtArrRes_11 to
                    // dtArrRes_18, and sheets 10 to 17 (Aindex + 9) hold dtArrRes_21 to
                    // dtArrRes_28. fpPassArrRes must have at least 18 sheets.
                    this.fpPassArrRes.Sheets[0].DataSource = Config.dtPassRes_1;
                    this.fpPassArrRes.Sheets[1].DataSource = Config.dtPassRes_2;
                    this.fpPassArrRes.Sheets[2].DataSource = Config.dtArrRes_11;
                    this.fpPassArrRes.Sheets[3].DataSource = Config.dtArrRes_12;
                    this.fpPassArrRes.Sheets[4].DataSource = Config.dtArrRes_13;
                    this.fpPassArrRes.Sheets[5].DataSource = Config.dtArrRes_14;
                    this.fpPassArrRes.Sheets[6].DataSource = Config.dtArrRes_15;
                    this.fpPassArrRes.Sheets[7].DataSource = Config.dtArrRes_16;
                    this.fpPassArrRes.Sheets[8].DataSource = Config.dtArrRes_17;
                    this.fpPassArrRes.Sheets[9].DataSource = Config.dtArrRes_18;
                    this.fpPassArrRes.Sheets[10].DataSource = Config.dtArrRes_21;
                    this.fpPassArrRes.Sheets[11].DataSource = Config.dtArrRes_22;
                    this.fpPassArrRes.Sheets[12].DataSource = Config.dtArrRes_23;
                    this.fpPassArrRes.Sheets[13].DataSource = Config.dtArrRes_24;
                    this.fpPassArrRes.Sheets[14].DataSource = Config.dtArrRes_25;
                    this.fpPassArrRes.Sheets[15].DataSource = Config.dtArrRes_26;
                    this.fpPassArrRes.Sheets[16].DataSource = Config.dtArrRes_27;
                    this.fpPassArrRes.Sheets[17].DataSource = Config.dtArrRes_28;

                    // Columns.Get(a, b) addresses a contiguous range, so Get(4, 6) sets columns 4,
                    // 5 and 6 to width 50. Only the two pass sheets get fixed widths here; the
                    // array sheets' widths come from MInitializeResult.
                    this.fpPassArrRes.Sheets[0].Columns.Get(0).Width = 31;
                    this.fpPassArrRes.Sheets[0].Columns.Get(1).Width = 56;
                    this.fpPassArrRes.Sheets[0].Columns.Get(2).Width = 69;
                    this.fpPassArrRes.Sheets[0].Columns.Get(3).Width = 90;
                    this.fpPassArrRes.Sheets[0].Columns.Get(4, 6).Width = 50;
                    this.fpPassArrRes.Sheets[0].Columns.Get(7).Width = 59;
                    this.fpPassArrRes.Sheets[0].Columns.Get(8).Width = 70;
                    this.fpPassArrRes.Sheets[0].Columns.Get(9, 10).Width = 50;
                    this.fpPassArrRes.Sheets[0].Columns.Get(11).Width = 48;
                    this.fpPassArrRes.Sheets[0].Columns.Get(12).Width = 70;
                    this.fpPassArrRes.Sheets[0].Columns.Get(13, 15).Width = 50;
                    this.fpPassArrRes.Sheets[0].Columns.Get(16).Width = 57;
                    //
                    this.fpPassArrRes.Sheets[1].Columns.Get(0).Width = 31;
                    // Sheet 1 receives the same widths as sheet 0, matching the shared header text
                    // set in MInitializeResult.
                    this.fpPassArrRes.Sheets[1].Columns.Get(1).Width = 56;
                    this.fpPassArrRes.Sheets[1].Columns.Get(2).Width = 69;
                    this.fpPassArrRes.Sheets[1].Columns.Get(3).Width = 90;
                    this.fpPassArrRes.Sheets[1].Columns.Get(4, 6).Width = 50;
                    this.fpPassArrRes.Sheets[1].Columns.Get(7).Width = 59;
                    this.fpPassArrRes.Sheets[1].Columns.Get(8).Width = 70;
                    this.fpPassArrRes.Sheets[1].Columns.Get(9, 10).Width = 50;
                    this.fpPassArrRes.Sheets[1].Columns.Get(11).Width = 48;
                    this.fpPassArrRes.Sheets[1].Columns.Get(12).Width = 70;
                    this.fpPassArrRes.Sheets[1].Columns.Get(13, 15).Width = 50;
                    this.fpPassArrRes.Sheets[1].Columns.Get(16).Width = 57;
                }
            }
            #endregion
            #region IonRes0Binding
            else if (SpName == "IonRes0".ToUpper())
            {
                if (this.fpIonRes0 != null)
                {
                    this.fpIonRes0.Sheets[0].DataSource = Config.dtIonRes_0;
                    //
                    this.fpIonRes0.Sheets[0].Columns.Get(0).Width = 20;
                    this.fpIonRes0.Sheets[0].Columns.Get(1).Width = 53;
                    // Columns 2 to 14 share width 52.
                    this.fpIonRes0.Sheets[0].Columns.Get(2, 14).Width = 52;
                }
            }
            #endregion
            #region IonRes1Binding
            else if (SpName == "IonRes1".ToUpper())
            {
                if (this.fpIonRes1 != null)
                {
                    this.fpIonRes1.Sheets[0].DataSource = Config.dtIonRes_1;
                    //
                    this.fpIonRes1.Sheets[0].Columns.Get(0).Width = 20;
                    this.fpIonRes1.Sheets[0].Columns.Get(1).Width = 53;
                    this.fpIonRes1.Sheets[0].Columns.Get(2, 18).Width = 52;
                    // These zero widths come after the 2 to 18 range, so they override it and hide
                    // columns 11, 12, 13 and 15. Reversing the order would make those columns
                    // visible again.
                    this.fpIonRes1.Sheets[0].Columns.Get(11, 13).Width = 0;
                    this.fpIonRes1.Sheets[0].Columns.Get(15).Width = 0;
                }
            }
            #endregion
            #region ScaleBinding
            else if (SpName == "Scale".ToUpper())
            {
                if (this.fpScale != null)
                {
                    this.fpScale.Sheets[0].DataSource = Config.dtLESRes;
                    //
                    this.fpScale.Sheets[0].Columns.Get(0).Width = 90;
                    this.fpScale.Sheets[0].Columns.Get(1).Width = 97;
                    //
                    if (this.fpScale.Sheets[0].Columns.Get(0).Tag != null)
                    {
                        // The localized title for header cell (0, 0) comes from column 0's Tag,
                        // not from the header cell's own Tag as in MInitializeResult. Without a
                        // Tag, the existing header text is kept.
                        this.fpScale.Sheets[0].ColumnHeader.Cells.Get(0, 0).Value = Util.GetMessage(this.fpScale.Sheets[0].Columns.Get(0).Tag.ToString());
                    }
                }
            }
            #endregion
            #region Cost_0Binding
            else if (SpName == "Cost_0".ToUpper())
            {
                if (this.fpCost_0 != null)
                {
                    // The cost grid has one wide first column and three columns of width 80.
                    this.fpCost_0.Sheets[0].DataSource = Config.dtCost_0;
                    //
                    this.fpCost_0.Sheets[0].Columns.Get(0).Width = 261;
                    this.fpCost_0.Sheets[0].Columns.Get(1, 3).Width = 80;
                }
            }
            #endregion
            #region ResCapital_0Binding
            else if (SpName == "ResCapital_0".ToUpper())
            {
                if (this.fpResCapital_0 != null)
                {
                    // The two capital grids, this one and ResCapital1_0, use the same widths: 120,
                    // then 100 for columns 1 and 2, then 135.
                    this.fpResCapital_0.Sheets[0].DataSource = Config.dtResCapital_0;
                    //
                    this.fpResCapital_0.Sheets[0].Columns.Get(0).Width = 120;
                    this.fpResCapital_0.Sheets[0].Columns.Get(1, 2).Width = 100;
                    this.fpResCapital_0.Sheets[0].Columns.Get(3).Width = 135;
                }
            }
            #endregion
            #region ResOper_0Binding
            else if (SpName == "ResOper_0".ToUpper())
            {
                if (this.fpResOper_0 != null)
                {
                    // The two operating grids, this one and ResOper1_0, use the same widths: 140,
                    // then 105 for columns 1 to 3.
                    this.fpResOper_0.Sheets[0].DataSource = Config.dtResOper_0;
                    //
                    this.fpResOper_0.Sheets[0].Columns.Get(0).Width = 140;
                    this.fpResOper_0.Sheets[0].Columns.Get(1, 3).Width = 105;
                }
            }
            #endregion
            #region ResCapital1_0Binding
            else if (SpName == "ResCapital1_0".ToUpper())
            {
                if (this.fpResCapital1_0 != null)
                {
                    this.fpResCapital1_0.Sheets[0].DataSource = Config.dtResCapital1_0;
                    //
                    this.fpResCapital1_0.Sheets[0].Columns.Get(0).Width = 120;
                    this.fpResCapital1_0.Sheets[0].Columns.Get(1, 2).Width = 100;
                    this.fpResCapital1_0.Sheets[0].Columns.Get(3).Width = 135;
                }
            }
            #endregion
            #region ResOper1_0Binding
            else if (SpName == "ResOper1_0".ToUpper())
            {
                if (this.fpResOper1_0 != null)
                {
                    // Bound in the same way as ResOper_0, but to dtResOper1_0.
                    this.fpResOper1_0.Sheets[0].DataSource = Config.dtResOper1_0;
                    //
                    this.fpResOper1_0.Sheets[0].Columns.Get(0).Width = 140;
                    this.fpResOper1_0.Sheets[0].Columns.Get(1, 3).Width = 105;
                }
            }
            #endregion
        }
        #endregion
    }
}
