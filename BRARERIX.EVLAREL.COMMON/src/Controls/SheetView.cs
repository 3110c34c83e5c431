using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace BRARERIX.EVLAREL.COMMON.Controls
{
    /// <summary>
    /// A sheet bound to one FpSpread control that places itself on that control and lets callers
    /// address columns by their DataField key instead of by index.
    /// </summary>
    public class SheetView : FarPoint.Win.Spread.SheetView
    {
        
        FarPoint.Win.Spread.FpSpread _spread = null;

        /// <summary>
        /// 시트뷰 생성자
        /// </summary>
        /// <param name="sp">Spread 컨트롤</param>        
        /// <param name="SheetName">시트 이름</param>
        /// <param name="operationMode">Normal - 보통, ReadOnly - 읽기전용</param>
        /// <param name="bRowHeaderVisible">행 헤더 표시 여부</param>
        public SheetView(FarPoint.Win.Spread.FpSpread sp, string SheetName, OperationMode operationMode, bool bRowHeaderVisible)
        {
            try
            {
                _spread = sp;

                // Reset runs first so every setting below is applied to a cleared sheet. Anything
                // assigned before this call would be wiped out.
                Reset();

                base.SheetName = SheetName;
                // Columns are not generated from a data source and the sheet starts with no rows
                // or columns. Columns only appear through the AddColumn methods.
                AutoGenerateColumns = false;
                ColumnCount = 0;
                RowCount = 0;
                DataAutoCellTypes = false;                                                // 컬럼 셀 타입 자동 부여 여부 (false)
                ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.A1;            // 셀 위치 참조 유형 (A1)
                OperationMode = operationMode;                                            // Spread 처리 (OperationMode.Normal)                 
                SelectionStyle = FarPoint.Win.Spread.SelectionStyles.SelectionColors;    // 셀 선택 표시 방식 (선택 색상)
                DataAutoCellTypes = false;                                                // 컬럼 셀 타입 자동 부여 여부 (false)
                DataAutoSizeColumns = false;                                                // 컬럼 자동 넓이 조절 여부 (true)
                // Locking only takes effect while the sheet is protected. Without this, the
                // bLocked flag passed to AddColumn would not stop editing.
                Protect = true;                                                            // 셀 잠금 여부 (true)

                // Colors come from static properties on FpSpread, so every sheet built here shares
                // one look. Only the last argument, the row header visibility, changes per sheet.
                SheetSkin skin = new SheetSkin("skin",
                                                FpSpread.SpreadBackColor, FpSpread.CellBackColor, FpSpread.CellForeColor,
                                                FpSpread.GridLineColor,
                                                FarPoint.Win.Spread.GridLines.Both,
                                                FpSpread.HeadBackColor, FpSpread.HeadForeColor,
                                                FpSpread.SelectionBackColor, FpSpread.SelectionForeColor,
                                                FpSpread.EvenRowColor, FpSpread.OddRowColor,
                                                false, false, false, true, bRowHeaderVisible);
                // The skin is applied before the sheet is added to the control, so the sheet is
                // fully styled when it first appears.
                skin.Apply(this);

                // The sheet joins the control's Sheets collection only after it is fully
                // configured.
                _spread.Sheets.Add(this);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 콘테이너(container) 메모리 할당
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// 컬럼 추가
        /// </summary>
        /// <param name="iCell">셀 유형</param>
        /// <param name="sLabel">헤드 제목</param>
        /// <param name="sDataField">컬럼 고유ID</param>
        /// <param name="iColWidth">컬럼 넓이</param>
        /// <param name="hAlignment">정렬 유형</param>
        /// <param name="bLocked">수정 여부</param>
        public void AddColumn(FarPoint.Win.Spread.CellType.ICellType iCell,
                                string sLabel, string sDataField, int iColWidth,
                                FarPoint.Win.Spread.CellHorizontalAlignment hAlignment,
                                bool bLocked, bool bVisible)
        {
            try
            {
                // Each new column is appended at the end. Column indexes therefore follow the
                // order of the AddColumn calls, and a header merge by index depends on that order.
                Columns.Add(Columns.Count, 1);

                FarPoint.Win.Spread.Column col = Columns[Columns.Count - 1];
                col.CellType = iCell;                                        // 셀 데이터 유형
                // The same key is stored in both Tag and DataField. GetColumnIndex, SetItemList
                // and every key-based getter and setter match on DataField.
                col.Tag = sDataField;                                        // Tag
                col.DataField = sDataField;                                    // 컬럼 고유 ID
                col.HorizontalAlignment = hAlignment;                        // 정렬 유형 (FarPoint.Win.Spread.CellHorizontalAlignment.Center)
                col.Label = sLabel;                                            // 해드 제목
                col.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;            // 상하 정렬 (FarPoint.Win.Spread.CellVerticalAlignment.Center)
                col.Visible = bVisible;                                        // 표시 여부 (true)
                col.Width = iColWidth;                                        // 컬럼 넓이
                col.Locked = bLocked;                                        // 수정 가능 여부
                col.ShowSortIndicator = false;                                // 컬럼헤더 정렬 여부
                // Editable columns get a highlight, but only when the sheet is in Normal mode at
                // the moment the column is added. Changing OperationMode later does not recolor
                // columns that already exist.
                if (OperationMode == FarPoint.Win.Spread.OperationMode.Normal && bLocked == false) col.BackColor = Color.BlanchedAlmond;

                // Only header row 0 gets the label. With several header rows, the other rows are
                // filled by AddHeaderMerge or left blank.
                ColumnHeader.Cells[0, Columns.Count - 1].Value = sLabel;    // 헤더 제목 표시

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// 컬럼 (바코드전용) 추가
        /// </summary>
        /// <param name="sLabel">컬럼 표시 문자</param>
        /// <param name="sDataField">컬럼 데이터 문자</param>
        /// <param name="iColWidth">컬럼 너비</param>
        /// <param name="hAlignment">컬럼 정렬 유형</param>
        /// <param name="bLocked">셀 편집 여부</param>
        public void AddColumnBarcode(string sLabel, string sDataField, int iColWidth, FarPoint.Win.Spread.CellHorizontalAlignment hAlignment, bool bLocked, bool bVisible)
        {
            try
            {
                FarPoint.Win.Spread.CellType.BarCodeCellType bc = new FarPoint.Win.Spread.CellType.BarCodeCellType();
                bc.Type = new FarPoint.Win.Spread.CellType.BarCode.Code39("Code39");
                bc.DisplayCheckDigit = false;        // 바코드값에 코드확인 필드값 추가 여부

                AddColumn(bc, sLabel, sDataField, iColWidth, hAlignment, bLocked, bVisible);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// 컬럼 (버튼전용) 추가(금회생성일시:2014-02-24 13:45)
        /// </summary>
        /// <param name="sLabel">컬럼 표시 문자</param>
        /// <param name="sDataField">컬럼 데이터 문자</param>
        /// <param name="iColWidth">컬럼 너비</param>
        /// <param name="hAlignment">컬럼 정렬 유형</param>
        /// <param name="bLocked">셀 편집 여부</param>
        /// <param name="Caption">캡션</param>
        public void AddColumnButton(string sLabel, string sDataField, int iColWidth, FarPoint.Win.Spread.CellHorizontalAlignment hAlignment, bool bLocked, bool bVisible, string sCaption)
        {
            try
            {
                FarPoint.Win.Spread.CellType.ButtonCellType btnct = new FarPoint.Win.Spread.CellType.ButtonCellType();
                btnct.Text = sCaption;        // 버튼 캡션
                AddColumn(btnct, sLabel, sDataField, iColWidth, hAlignment, bLocked, bVisible);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// 컬럼 (체크박스전용) 추가
        /// </summary>
        /// <param name="sLabel">컬럼 표시 문자</param>
        /// <param name="sDataField">컬럼 데이터 문자</param>
        /// <param name="iColWidth">컬럼 너비</param>
        /// <param name="hAlignment">컬럼 정렬 유형</param>
        /// <param name="bLocked">셀 편집 여부</param>
        /// <param name="sCaption">체크시 표시 메시지</param>
        /// <param name="sTextFalse">체크 False 상태시 표시 메시지</param>
        /// <param name="sTextTrue">체크 True 상태시 표시 메시지</param>
        /// <param name="bThreeState">체크 상태값 유형</param>
        public void AddColumnCheckBox(string sLabel, string sDataField, int iColWidth, 
                                        FarPoint.Win.Spread.CellHorizontalAlignment hAlignment, bool bLocked, bool bVisible, string sCaption, 
                                        string sTextFalse, string sTextTrue, bool bThreeState)
        {
            try
            {
                FarPoint.Win.Spread.CellType.CheckBoxCellType cbc = new FarPoint.Win.Spread.CellType.CheckBoxCellType();
                cbc.Caption = sCaption;
                cbc.TextFalse = sTextFalse;
                cbc.TextTrue = sTextTrue;
                cbc.ThreeState = bThreeState;

                AddColumn(cbc, sLabel, sDataField, iColWidth, hAlignment, bLocked, bVisible);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 컬럼 (컬러 피커) 추가
        /// </summary>
        /// <param name="sLabel">컬럼 표시 문자</param>
        /// <param name="sDataField">컬럼 데이터 문자</param>
        /// <param name="iColWidth">컬럼 너비</param>
        /// <param name="hAlignment">컬럼 정렬 유형</param>
        /// <param name="bLocked">셀 편집 여부</param>
        /// <param name="sCaption">버튼 표시 유형</param>
        /// <param name="bFullOpen">Full 표시 여부</param>
        public void AddColumnColorPicker(string sLabel, string sDataField, int iColWidth,
                                            FarPoint.Win.Spread.CellHorizontalAlignment hAlignment, bool bLocked, bool bVisible, string sCaption, bool bFullOpen)
        {
            try
            {
                FarPoint.Win.Spread.CellType.ColorPickerCellType cpc = new FarPoint.Win.Spread.CellType.ColorPickerCellType();
                cpc.Caption = sCaption;
                cpc.FullOpen = bFullOpen;

                AddColumn(cpc, sLabel, sDataField, iColWidth, hAlignment, bLocked, bVisible);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// 컬럼 (닷컴보 상자) 추가
        /// </summary>
        /// <param name="sLabel">컬럼 표시 문자</param>
        /// <param name="sDataField">컬럼 데이터 문자</param>
        /// <param name="iColWidth">컬럼 너비</param>
        /// <param name="hAlignment">컬럼 정렬 유형</param>
        /// <param name="bLocked">셀 편집 여부</param>
        public void AddColumnComboBox(string sLabel, string sDataField,
                                        int iColWidth, FarPoint.Win.Spread.CellHorizontalAlignment hAlignment, bool bLocked, bool bVisible)
        {
            try
            {
                FarPoint.Win.Spread.CellType.ComboBoxCellType cbc = new FarPoint.Win.Spread.CellType.ComboBoxCellType();
                // EditorValue.Value makes the cell store the ItemData entry rather than the shown
                // text. The lists set by SetItemList rely on this to map values to text.
                cbc.EditorValue = FarPoint.Win.Spread.CellType.EditorValue.Value;

                AddColumn(cbc, sLabel, sDataField, iColWidth, hAlignment, bLocked, bVisible);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// 컬럼 (통화 상자) 추가
        /// </summary>
        /// <param name="sLabel">컬럼 표시 문자</param>
        /// <param name="sDataField">컬럼 데이터 문자</param>
        /// <param name="iColWidth">컬럼 너비</param>
        /// <param name="hAlignment">컬럼 정렬 유형</param>
        /// <param name="bLocked">셀 편집 여부</param>
        /// <param name="sCurrencySymbol">통화(₩)</param>
        /// <param name="iDecimalPlaces">소숫점 자리수</param>
        /// <param name="decMaximumValue">최대값</param>
        /// <param name="decMinimumValue">최소값</param>
        /// <param name="bNegativeRed">음수 처리상태</param>
        public void AddColumnCurrency(string sLabel, string sDataField, int iColWidth,
                                        FarPoint.Win.Spread.CellHorizontalAlignment hAlignment, bool bLocked, bool bVisible, string sCurrencySymbol,
                                        int iDecimalPlaces, decimal decMaximumValue, decimal decMinimumValue, bool bNegativeRed)
        {
            try
            {
                FarPoint.Win.Spread.CellType.CurrencyCellType cc = new FarPoint.Win.Spread.CellType.CurrencyCellType();
                cc.CurrencySymbol = sCurrencySymbol;
                cc.DecimalPlaces = iDecimalPlaces;
                // Only the exact culture name "es-ES" switches to a comma decimal separator and a
                // dot thousands separator. Every other culture, including other Spanish ones, gets
                // a dot decimal separator and a comma thousands separator.
                if (CultureInfo.CurrentCulture.Name == "es-ES")
                {
                    cc.DecimalSeparator = ",";            // 소숫점 자리수 구분 문자
                    cc.Separator = ".";                    // 1000단위 구분 문자
                }
                else
                {
                    cc.DecimalSeparator = ".";                                        // 소숫점 자리수 구분 문자
                    cc.Separator = ",";                                               // 1000단위 구분 문자
                }
                cc.DropDownButton = false;                                        // 드롭다운 버튼 사용 여부
                cc.MaximumValue = decMaximumValue;                                // 최대값
                cc.MinimumValue = decMinimumValue;                                // 최소값
                cc.NegativeRed = bNegativeRed;                                    // 음수를 빨간색 표시 여부
                cc.ShowSeparator = true;                                            // 자리수 구분 문자 표시 상태

                AddColumn(cc, sLabel, sDataField, iColWidth, hAlignment, bLocked, bVisible);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>	
        /// 컬럼 (날자시간 드롭다운) 추가	
        /// </summary>
        /// <param name="sLabel">컬럼 표시 문자</param>
        /// <param name="sDataField">컬럼 데이터 문자</param>
        /// <param name="iColWidth">컬럼 너비</param>
        /// <param name="hAlignment">컬럼 정렬 유형</param>
        /// <param name="bLocked">셀 편집 여부</param>
        /// <param name="sDateTimeFormat">날짜 형식 ex) DateTimeFormat.ShortTime 또는 "HH:mm", ex) DateTimeFormat.LongTime(HH:mm:ss)</param>
        public void AddColumnDateTime(string sLabel, string sDataField, int iColWidth, FarPoint.Win.Spread.CellHorizontalAlignment hAlignment, bool bLocked, bool bVisible, string sDateTimeFormat)
        {
            try
            {
                FarPoint.Win.Spread.CellType.DateTimeCellType dtc = new FarPoint.Win.Spread.CellType.DateTimeCellType();

                dtc.DateTimeFormat = string.IsNullOrEmpty(sDateTimeFormat) ? FarPoint.Win.Spread.CellType.DateTimeFormat.ShortTime : FarPoint.Win.Spread.CellType.DateTimeFormat.UserDefined; // 날자형식
                dtc.DropDownButton = false;                                 // 드롭다운 표시 상태
                dtc.TimeDefault = DateTime.Now;
                dtc.UserDefinedFormat = sDateTimeFormat;

                AddColumn(dtc, sLabel, sDataField, iColWidth, hAlignment, bLocked, bVisible);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 컬럼 (하이퍼 컨트롤) 추가
        /// </summary>
        /// <param name="sLabel">컬럼 표시 문자</param>
        /// <param name="sDataField">컬럼 데이터 문자</param>
        /// <param name="iColWidth">컬럼 너비</param>
        /// <param name="hAlignment">컬럼 정렬 유형</param>
        /// <param name="bLocked">셀 편집 여부</param>
        public void AddColumnHyperLink(string sLabel, string sDataField, int iColWidth, FarPoint.Win.Spread.CellHorizontalAlignment hAlignment, bool bLocked, bool bVisible, string sText, string sLink)
        {
            try
            {
                FarPoint.Win.Spread.CellType.HyperLinkCellType hlc = new FarPoint.Win.Spread.CellType.HyperLinkCellType();
                hlc.Link = sLink;
                hlc.Text = sText;

                AddColumn(hlc, sLabel, sDataField, iColWidth, hAlignment, bLocked, bVisible);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
              
        /// <summary>
        /// 컬럼 (이미지) 추가
        /// </summary>
        /// <param name="sLabel">컬럼 표시 문자</param>
        /// <param name="sDataField">컬럼 데이터 문자</param>
        /// <param name="iColWidth">컬럼 너비</param>
        /// <param name="hAlignment">컬럼 정렬 유형</param>
        /// <param name="bLocked">셀 편집 여부</param>
        public void AddColumnImage(string sLabel, string sDataField, int iColWidth, FarPoint.Win.Spread.CellHorizontalAlignment hAlignment, bool bLocked, bool bVisible)
        {
            try
            {
                FarPoint.Win.Spread.CellType.ImageCellType imgc = new FarPoint.Win.Spread.CellType.ImageCellType();

                AddColumn(imgc, sLabel, sDataField, iColWidth, hAlignment, bLocked, bVisible);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// 컬럼 (리스트 박스) 추가
        /// </summary>
        /// <param name="sLabel">컬럼 표시 문자</param>
        /// <param name="sDataField">컬럼 데이터 문자</param>
        /// <param name="iColWidth">컬럼 너비</param>
        /// <param name="hAlignment">컬럼 정렬 유형</param>
        /// <param name="bLocked">셀 편집 여부</param>
        public void AddColumnListBox(string sLabel, string sDataField, int iColWidth, FarPoint.Win.Spread.CellHorizontalAlignment hAlignment, bool bLocked, bool bVisible)
        {
            try
            {
                FarPoint.Win.Spread.CellType.ListBoxCellType listbc = new FarPoint.Win.Spread.CellType.ListBoxCellType();

                AddColumn(listbc, sLabel, sDataField, iColWidth, hAlignment, bLocked, bVisible);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// 컬럼 (마스트 입력) 추가
        /// </summary>
        /// <param name="sLabel">컬럼 표시 문자</param>
        /// <param name="sDataField">컬럼 데이터 문자</param>
        /// <param name="iColWidth">컬럼 너비</param>
        /// <param name="hAlignment">컬럼 정렬 유형</param>
        /// <param name="bLocked">셀 편집 여부</param>
        /// <param name="sMask">
        /// # - 숫자 입력만 가능함
        /// ? - 문자 입력만 가능함
        /// C - 국가 문자 입력(Korean_Re 또는 Japanese)또는(E), 입력 불가(none)
        /// A - 등록된 아스키 문자 입력
        /// unicode - 등록된 유니코드 문자 입력
        /// N - 유니코드 문자 영문만 입력 가능          
        /// </param>
        public void AddColumnMask(string sLabel, string sDataField, int iColWidth, FarPoint.Win.Spread.CellHorizontalAlignment hAlignment, bool bLocked, bool bVisible, string sMask)
        {
            try
            {
                FarPoint.Win.Spread.CellType.MaskCellType mc = new FarPoint.Win.Spread.CellType.MaskCellType();
                mc.DropDownButton = false;
                mc.Mask = sMask;

                AddColumn(mc, sLabel, sDataField, iColWidth, hAlignment, bLocked, bVisible);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// 컬럼 (체크 박스 리스트 선택) 추가
        /// </summary>
        /// <param name="sLabel">컬럼 표시 문자</param>
        /// <param name="sDataField">컬럼 데이터 문자</param>
        /// <param name="iColWidth">컬럼 너비</param>
        /// <param name="hAlignment">컬럼 정렬 유형</param>
        /// <param name="bLocked">셀 편집 여부</param>
        public void AddColumnMultiOption(string sLabel, string sDataField, int iColWidth, FarPoint.Win.Spread.CellHorizontalAlignment hAlignment, bool bLocked, bool bVisible)
        {
            try
            {
                FarPoint.Win.Spread.CellType.MultiOptionCellType moc = new FarPoint.Win.Spread.CellType.MultiOptionCellType();

                AddColumn(moc, sLabel, sDataField, iColWidth, hAlignment, bLocked, bVisible);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// 컬럼 (숫자 입력) 추가
        /// </summary>
        /// <param name="sLabel">컬럼 표시 문자</param>
        /// <param name="sDataField">컬럼 데이터 문자</param>
        /// <param name="iColWidth">컬럼 너비</param>
        /// <param name="hAlignment">컬럼 정렬 유형</param>
        /// <param name="bLocked">셀 편집 여부</param>
        /// <param name="iDecimalPlaces">소숫점 자리수</param>
        /// <param name="decMaximumValue">최대값</param>
        /// <param name="decMinimumValue">최소값</param>
        /// <param name="bNegativeRed">음수 처리상태</param>
        public void AddColumnNumber(string sLabel, string sDataField, int iColWidth,
            FarPoint.Win.Spread.CellHorizontalAlignment hAlignment, bool bLocked, bool bVisible, int iDecimalPlaces, double dblMaximumValue, double dblMinimumValue, bool bNegativeRed)
        {
            try
            {
                FarPoint.Win.Spread.CellType.NumberCellType nc = new FarPoint.Win.Spread.CellType.NumberCellType();
                // The culture check works as in the currency column: only "es-ES" gets a comma
                // decimal separator.
                if (CultureInfo.CurrentCulture.Name == "es-ES")
                {
                    nc.DecimalSeparator = ",";            // 소숫점 자리수 구분 문자
                    nc.Separator = ".";                    // 1000단위 구분 문자
                }
                else
                {
                    nc.DecimalSeparator = ".";                                        // 소숫점 자리수 구분 문자
                    nc.Separator = ",";                                               // 1000단위 구분 문자
                }

                nc.DecimalPlaces = iDecimalPlaces;                                // 소숫점 표시 자리수 (4)
                nc.DropDownButton = false;                                        // 드롭다운 버튼 사용 여부 (false)
                nc.MaximumValue = dblMaximumValue;                                            // 최대값 (∞)
                nc.MinimumValue = dblMinimumValue;                                            // 최소값 (-∞)
                nc.NegativeRed = bNegativeRed;                                    // 음수를 빨간색 표시 여부 (false)
                nc.ShowSeparator = true;                                            // 자리수 구분 문자 표시 상태 (true)

                AddColumn(nc, sLabel, sDataField, iColWidth, hAlignment, bLocked, bVisible);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// 컬럼 (퍼센트) 추가
        /// </summary>
        /// <param name="sLabel">컬럼 표시 문자</param>
        /// <param name="sDataField">컬럼 데이터 문자</param>
        /// <param name="iColWidth">컬럼 너비</param>
        /// <param name="hAlignment">컬럼 정렬 유형</param>
        /// <param name="bLocked">셀 편집 여부</param>
        /// <param name="iDecimalPlaces">소숫점 자리수</param>
        /// <param name="dblMaximumValue">최대값</param>
        /// <param name="dblMinimumValue">최소값</param>
        /// <param name="bNegativeRed">음수 처리상태</param>
        public void AddColumnPercent(string sLabel, string sDataField, int iColWidth,
                                        FarPoint.Win.Spread.CellHorizontalAlignment hAlignment, bool bLocked, bool bVisible,
                                        int iDecimalPlaces, double dblMaximumValue, double dblMinimumValue, bool bNegativeRed)
        {
            try
            {
                FarPoint.Win.Spread.CellType.PercentCellType pc = new FarPoint.Win.Spread.CellType.PercentCellType();
                // The culture check works as in the currency column: only "es-ES" gets a comma
                // decimal separator.
                if (CultureInfo.CurrentCulture.Name == "es-ES")
                {
                    pc.DecimalSeparator = ",";            // 소숫점 자리수 구분 문자
                    pc.Separator = ".";                    // 1000단위 구분 문자
                }
                else
                {
                    pc.DecimalSeparator = ".";                                        // 소숫점 자리수 구분 문자
                    pc.Separator = ",";                                               // 1000단위 구분 문자
                }

                pc.DecimalPlaces = iDecimalPlaces;                                // 소숫점 표시 자리수 (4)
                pc.DropDownButton = false;                                        // 드롭다운 버튼 사용 여부 (false)
                pc.FixedPoint = true;                                             // 소숫점 고정 사용 여부 (false)
                pc.MaximumValue = dblMaximumValue;                                            // 최대값 (∞)
                pc.MinimumValue = dblMinimumValue;                                            // 최소값 (-∞)
                pc.PercentSign = "%";                                                // 퍼센트 표시 문자
                pc.ShowSeparator = true;                                          // 자리수 구분 문자 표시 상태 (true)

                AddColumn(pc, sLabel, sDataField, iColWidth, hAlignment, bLocked, bVisible);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 스프레드시트 셀에 진행률 그래프
        /// </summary>
        /// <param name="sLabel">컬럼 표시 문자</param>
        /// <param name="sDataField">컬럼 데이터 문자</param>
        /// <param name="iColWidth">컬럼 너비</param>
        /// <param name="hAlignment">컬럼 정렬 유형</param>
        /// <param name="bLocked">셀 편집 여부</param>
        /// <param name="iMaximum">최대값</param>
        /// <param name="iMinimum">최소값</param>
        public void AddColumnProgress(string sLabel, string sDataField, int iColWidth, FarPoint.Win.Spread.CellHorizontalAlignment hAlignment, bool bLocked, bool bVisible, int iMaximum, int iMinimum)
        {
            try
            {
                FarPoint.Win.Spread.CellType.ProgressCellType prgc = new FarPoint.Win.Spread.CellType.ProgressCellType();
                prgc.Maximum = iMaximum;
                prgc.Minimum = iMinimum;

                AddColumn(prgc, sLabel, sDataField, iColWidth, hAlignment, bLocked, bVisible);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// 컬럼 (정규식) 추가
        /// </summary>
        /// <param name="sLabel">컬럼 표시 문자</param>
        /// <param name="sDataField">컬럼 데이터 문자</param>
        /// <param name="iColWidth">컬럼 너비</param>
        /// <param name="hAlignment">컬럼 정렬 유형</param>
        /// <param name="bLocked">셀 편집 여부</param>
        /// <param name="sRegularExpression">정규식</param>
        public void AddColumnReqularExpression(string sLabel, string sDataField, int iColWidth, FarPoint.Win.Spread.CellHorizontalAlignment hAlignment, bool bLocked, bool bVisible, string sRegularExpression)
        {
            try
            {
                FarPoint.Win.Spread.CellType.RegularExpressionCellType rccc = new FarPoint.Win.Spread.CellType.RegularExpressionCellType();
                rccc.DropDownButton = false;            // 드롭다운 버튼 사용 여부 (false)
                rccc.RegularExpression = sRegularExpression;        // 입력 정규식 (\w+([-+.]\w+)*@\w+([-.]\w+)*\.\w+([-.]\w+)* - E-Mail 형식)

                AddColumn(rccc, sLabel, sDataField, iColWidth, hAlignment, bLocked, bVisible);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// 컬럼 (문서) 추가
        /// </summary>
        /// <param name="sLabel">컬럼 표시 문자</param>
        /// <param name="sDataField">컬럼 데이터 문자</param>
        /// <param name="iColWidth">컬럼 너비</param>
        /// <param name="hAlignment">컬럼 정렬 유형</param>
        /// <param name="bLocked">셀 편집 여부</param>
        /// <param name="iMaxLength">문자 최대 글자수</param>
        /// <param name="iScrollBars">스크롤바 표시 유형</param>
        public void AddColumnRichText(string sLabel, string sDataField, int iColWidth, FarPoint.Win.Spread.CellHorizontalAlignment hAlignment, bool bLocked, bool bVisible, int iMaxLength, RichTextBoxScrollBars iScrollBars)
        {
            try
            {
                FarPoint.Win.Spread.CellType.RichTextCellType rtct = new FarPoint.Win.Spread.CellType.RichTextCellType();
                rtct.MaxLength = iMaxLength;      // 문자 입력 가능한 최대 글자수 (0)
                rtct.ScrollBars = iScrollBars;        // 스크롤바 표시 스타일 (RichTextBoxScrollBars.Vertical)

                AddColumn(rtct, sLabel, sDataField, iColWidth, hAlignment, bLocked, bVisible);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 컬럼 (슬라이더 조절) 추가
        /// </summary>
        /// <param name="sLabel">컬럼 표시 문자</param>
        /// <param name="sDataField">컬럼 데이터 문자</param>
        /// <param name="iColWidth">컬럼 너비</param>
        /// <param name="hAlignment">컬럼 정렬 유형</param>
        /// <param name="bLocked">셀 편집 여부</param>
        /// <param name="iMaximum">최대값</param>
        /// <param name="iMinimum">최소값</param>
        /// <param name="iTickLength">문자 간격</param>
        public void AddColumnSlider(string sLabel, string sDataField, int iColWidth, FarPoint.Win.Spread.CellHorizontalAlignment hAlignment, bool bLocked, bool bVisible, int iMaximum, int iMinimum, int iTickLength)
        {
            try
            {
                FarPoint.Win.Spread.CellType.SliderCellType slidect = new FarPoint.Win.Spread.CellType.SliderCellType();
                slidect.Maximum = iMaximum;      // 슬라이더 조절을 위한 최대값 (100)
                slidect.Minimum = iMinimum;                        // 슬라이더 조절을 위한 최소값 (0)
                slidect.TickLength = iTickLength;        // 문자 표시간격 (2)

                AddColumn(slidect, sLabel, sDataField, iColWidth, hAlignment, bLocked, bVisible);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 컬럼 (일반문자) 추가
        /// </summary>
        /// <param name="sLabel">컬럼 표시 문자</param>
        /// <param name="sDataField">컬럼 데이터 문자</param>
        /// <param name="iColWidth">컬럼 너비</param>
        /// <param name="hAlignment">컬럼 정렬 유형</param>
        /// <param name="bLocked">셀 편집 여부</param>
        public void AddColumnText(string sLabel, string sDataField, int iColWidth, FarPoint.Win.Spread.CellHorizontalAlignment hAlignment, bool bLocked, bool bVisible, int iMaxLength)
        {
            try
            {
                FarPoint.Win.Spread.CellType.TextCellType tc = new FarPoint.Win.Spread.CellType.TextCellType();
                tc.DropDownButton = false;                                // 드롭다운 버튼 사용 여부 (false)
                tc.MaxLength = iMaxLength;                               // 문자 입력 가능한 최대 글자수 (0 - 무한대)
                tc.Multiline = false;                                         // 문자줄 입력 숫자 가능 여부 (false)

                AddColumn(tc, sLabel, sDataField, iColWidth, hAlignment, bLocked, bVisible);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 컬럼 (일반문자) 추가
        /// </summary>
        /// <param name="sLabel">컬럼 표시 문자</param>
        /// <param name="sDataField">컬럼 데이터 문자</param>
        /// <param name="iColWidth">컬럼 너비</param>
        /// <param name="hAlignment">컬럼 정렬 유형</param>
        /// <param name="bLocked">셀 편집 여부</param>
        public void AddColumnText(string sLabel, string sDataField, int iColWidth, FarPoint.Win.Spread.CellHorizontalAlignment hAlignment, bool bLocked, bool bVisible, int iMaxLength, bool bMultiLine)
        {
            try
            {
                FarPoint.Win.Spread.CellType.TextCellType tc = new FarPoint.Win.Spread.CellType.TextCellType();
                tc.DropDownButton = false;                                // 드롭다운 버튼 사용 여부 (false)
                tc.MaxLength = iMaxLength;                               // 문자 입력 가능한 최대 글자수 (0 - 무한대)
                tc.Multiline = bMultiLine;                                         // 문자줄 입력 숫자 가능 여부 (false)

                AddColumn(tc, sLabel, sDataField, iColWidth, hAlignment, bLocked, bVisible);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// 컬럼 Index 조회
        /// </summary>
        /// <param name="sDataField">컬럼 고유ID</param>
        /// <returns>컬럼 Index값</returns>
        public int GetColumnIndex(string sDataField)
        {
            try
            {
                // Columns are scanned in index order and the first column whose DataField matches
                // wins. If two columns share a key, the later one can never be found by key. A
                // return of -1 means there is no such column.
                foreach (FarPoint.Win.Spread.Column clm in Columns)
                {
                    if (clm.DataField == sDataField)
                        return clm.Index;
                }

                return -1;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// 선택된 행의 컬럼값 구하기
        /// </summary>
        /// <param name="sDataField">컬럼 고유ID</param>
        /// <returns></returns>
        public object GetValue(string sDataField)
        {
            try
            {
                // The checks run in a fixed order: no rows, then no active row, then unknown key.
                // Each failure throws a plain Exception with a Korean message.
                if (Rows.Count <= 0) throw new System.Exception("데이터가 존재하지 않습니다.");

                int iRow = ActiveRowIndex;
                // ActiveRowIndex is -1 when no row is active.
                if (iRow == -1) throw new System.Exception("데이터를 먼저 선택하세요.");

                int iCol = GetColumnIndex(sDataField);
                if (iCol == -1) throw new System.Exception(sDataField + " 컬럼이 존재하지 않습니다.");

                return Cells[iRow, iCol].Value;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// 데이터 값 구하기
        /// </summary>
        /// <param name="iRow">행 Index값</param>
        /// <param name="sDataField">컬럼 고유ID</param>
        /// <returns></returns>
        public object GetValue(int row, string sDataField)
        {
            try
            {
                if (Rows.Count <= 0) throw new System.Exception("데이터가 존재하지 않습니다.");
                // Only -1 is rejected here. Any other out-of-range row is left to the Cells
                // indexer.
                if (row == -1) throw new System.Exception("데이터를 먼저 선택하세요");

                int iCol = GetColumnIndex(sDataField);
                if (iCol == -1) throw new System.Exception(sDataField + " 컬럼이 존재하지 않습니다.");

                return Cells[row, iCol].Value;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// 선택된 행의 컬럼 텍스트 구하기
        /// </summary>
        /// <param name="sDataField">컬럼 고유ID</param>
        /// <returns></returns>
        public string GetText(string sDataField)
        {
            try
            {
                // The checks are the same as in GetValue, but this returns the formatted Text
                // rather than the stored Value.
                if (Rows.Count <= 0) throw new System.Exception("데이터가 존재하지 않습니다.");

                int iRow = ActiveRowIndex;
                if (iRow == -1) throw new System.Exception("데이터를 먼저 선택하세요.");

                int iCol = GetColumnIndex(sDataField);
                if (iCol == -1) throw new System.Exception(sDataField + " 컬럼이 존재하지 않습니다.");

                return Cells[iRow, iCol].Text;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// 데이터값 구하기
        /// </summary>
        /// <param name="row">행 Index값</param>
        /// <param name="sDataField">컬럼 고유ID</param>
        /// <returns></returns>
        public string GetText(int row, string sDataField)
        {
            try
            {
                if (Rows.Count <= 0) throw new System.Exception("데이터가 존재하지 않습니다.");
                // Only -1 is rejected here. Any other out-of-range row is left to the Cells
                // indexer.
                if (row == -1) throw new System.Exception("데이터를 먼저 선택하세요.");

                int iCol = GetColumnIndex(sDataField);
                if (iCol == -1) throw new System.Exception(sDataField + " 컬럼이 존재하지 않습니다.");

                return Cells[row, iCol].Text;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// RowIndex ColIndex 지정시 숫자 return
        /// </summary>
        /// <param name="row"></param>
        /// <param name="col"></param>
        /// <returns></returns>
        public decimal GetNumber(int row, int col)
        {
            try
            {
                // Both indexes are range-checked first. A -1 from a failed key lookup or from no
                // active row lands here and throws.
                if (row < 0 || row >= this.Rows.Count) throw new System.Exception("RowIndex 값이 데이터의 범위를 벋어 납니다.");
                if (col < 0 || col >= this.Columns.Count) throw new System.Exception("ColumnIndex 값이 데이터의 범위를 벋어납니다.");
                // The number is parsed from the displayed text after the thousands separator is
                // stripped (a dot under "es-ES", a comma otherwise), so "1,234.50" becomes 1234.50.
                // An empty cell counts as 0. Any other non-numeric
                // text makes decimal.Parse throw, and decimal.Parse reads the text using the
                // current culture.
                string value = this.Cells[row, col].Text.Replace(CultureInfo.CurrentCulture.Name == "es-ES" ? "." : ",", "");
                if (value == "") value = "0";
                return decimal.Parse(value);
            }
            catch (System.Exception e) { throw e; }
        }

        /// <summary>
        /// RowIndex DataField 지정시 숫자 Retrun
        /// </summary>
        /// <param name="row"></param>
        /// <param name="pDataField"></param>
        /// <returns></returns>
        public decimal GetNumber(int row, string pDataField)
        {
            try
            {
                // If the key is unknown, the column is -1 and the range check in GetNumber(int,
                // int) throws.
                int col = GetColumnIndex(pDataField);
                return GetNumber(row, col);
            }
            catch (System.Exception e) { throw e; }
        }

        /// <summary>
        /// DataField 지정시 숫자 Retrun
        /// </summary>
        /// <param name="pDataField"></param>
        /// <returns></returns>
        public decimal GetNumber(string pDataField)
        {
            try
            {
                // If no row is active, the row is -1 and the range check in GetNumber(int, int)
                // throws.
                int row = this.ActiveRowIndex;
                return GetNumber(row, pDataField);

            }
            catch (System.Exception e) { throw e; }
        }

        /// <summary>
        /// 데이터값 저장
        /// </summary>
        /// <param name="row">행 Index값</param>
        /// <param name="sDataField">열 고유ID</param>
        /// <param name="value">데이터값</param>
        public void SetValue(int row, string sDataField, object value)
        {
            try
            {
                int iCol = GetColumnIndex(sDataField);
                Cells[row, iCol].Value = value;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// 선택된 행의 컬럼값 저장
        /// </summary>
        /// <param name="sDataField">컬럼 고유ID</param>
        /// <param name="value">데이터값</param>
        public void SetValue(string sDataField, object value)
        {
            try
            {
                // This uses the active row as it is, with no check for an empty sheet or for no
                // selection.
                int iRow = ActiveRowIndex;

                SetValue(iRow, sDataField, value);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 선택된 행의 컬럼값 저장
        /// </summary>
        /// <param name="sDataField">컬럼 고유ID</param>
        /// <param name="text">텍스트값</param>
        public void SetText(string sDataField, string text)
        {
            try
            {
                if (Rows.Count <= 0) throw new System.Exception("데이터가 존재하지 않습니다.");

                // The checks are the same as in GetText. Writing Text lets the cell type parse the
                // string the same way it would parse typed input.
                int iRow = ActiveRowIndex;
                if (iRow == -1) throw new System.Exception("데이터를 먼저 선택하세요.");

                int iCol = GetColumnIndex(sDataField);
                if (iCol == -1) throw new System.Exception(sDataField + " 컬럼이 존재하지 않습니다.");

                Cells[iRow, iCol].Text = text;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 선택된 행의 컬럼값 저장
        /// </summary>
        /// <param name="sDataField">컬럼 고유ID</param>
        /// <param name="text">텍스트값</param>
        public void SetText(int row, string sDataField, string text)
        {
            try
            {
                if (Rows.Count <= 0) throw new System.Exception("데이터가 존재하지 않습니다.");
                // Only -1 is rejected here. Any other out-of-range row is left to the Cells
                // indexer.
                if (row == -1) throw new System.Exception("데이터를 먼저 선택하세요.");

                int iCol = GetColumnIndex(sDataField);
                if (iCol == -1) throw new System.Exception(sDataField + " 컬럼이 존재하지 않습니다.");

                Cells[row, iCol].Text = text;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// 숫자값 저장
        /// </summary>
        /// <param name="row">행 Index값</param>
        /// <param name="col">열 Index값</param>
        /// <param name="value">숫자값</param>
        public void SetNumber(int row, int col, decimal value)
        {
            try
            {
                // The decimal is stored as the Value directly. The cell type handles display
                // formatting.
                Cells[row, col].Value = value;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 숫자값 저장
        /// </summary>
        /// <param name="sDataField">열 고유ID</param>
        /// <param name="value">숫자값</param>
        public void SetNumber(int row, string sDataField, decimal value)
        {
            try
            {
                int iCol = GetColumnIndex(sDataField);

                SetNumber(row, iCol, value);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        
        /// <summary>
        /// 숫자값 저장
        /// </summary>
        /// <param name="sDataField">열 고유ID</param>
        /// <param name="value">숫자값</param>
        public void SetNumber(string sDataField, decimal value)
        {
            try
            {
                // This uses the active row as it is, with no check for an empty sheet or for no
                // selection.
                int iRow = ActiveRowIndex;

                SetNumber(iRow, sDataField, value);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 선택된 셀 포커스 이동
        /// </summary>
        /// <param name="sp"></param>
        /// <param name="row"></param>
        /// <param name="col"></param>
        public void SetFocusCell(int row, int col)
        {
            try
            {
                // The active cell and the selection are both set, so the highlighted block matches
                // the focused cell. Each selection is exactly one cell.
                ActiveColumnIndex = col;
                ActiveRowIndex = row;
                
                FarPoint.Win.Spread.Model.ISheetSelectionModel model = Models.Selection;
                model.SetSelection(row, col, 1, 1);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 스프레드의 상단에서부터 으로 표시되는 위치를 설정
        /// </summary>
        /// <param name="sp"></param>
        /// <param name="row"></param>
        /// <param name="col"></param>
        public void SetLeftTopCell(int row, int col)
        {
            try
            {
                // Viewport 0 is the first viewport of the control, so this only scrolls that pane.
                _spread.SetViewportLeftColumn(0, col);
                _spread.SetViewportTopRow(0, row);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 그리드 행선택
        /// </summary>
        /// <param name="S"></param>
        /// <param name="e"></param>
        public void SelectRow(FarPoint.Win.Spread.CellClickEventArgs e)
        {
            try
            {
                // A header click toggles the whole column by scanning rows from the top. Rows
                // reading anything other than "False" are set to "False". At the first "False",
                // every row is set to "True" and the scan stops. Example: True, True, True becomes
                // all False, and True, False, True becomes all True.
                if (e.ColumnHeader)
                {
                    for (int k = 0; k < Rows.Count; k++)
                    {
                        // The comparison is a plain string compare on the displayed text, so the
                        // column must show exactly "True" or "False".
                        if (Cells[k, e.Column].Text == "False")
                        {
                            for (int j = 0; j < Rows.Count; j++)
                            {
                                Cells[j, e.Column].Text = "True";
                            }
                            break;
                        }
                        else
                        {
                            this.Cells[k, e.Column].Text = "False";
                        }
                    }
                }
                else
                {
                    // A body click flips one cell. Any text other than "True", including an empty
                    // cell, becomes "True".
                    Cells[e.Row, e.Column].Text = Cells[e.Row, e.Column].Text == "True" ? "False" : "True";
                }
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        #region SetItemList
       
        /// <summary>
        /// Fills the combo list of the column whose DataField is strDataField, using two named
        /// columns of dataTable for values and display text.
        /// </summary>
        public void SetItemList(string strDataField, DataTable dataTable, string strValueMember,
                                          string strDisplayMember, bool bAllFlag)
        {
            try
            {
                // The blank entry is inserted into the caller's own DataTable at position 0. The
                // table stays changed afterwards, and calling this twice with the same table adds
                // two blank rows.
                if (bAllFlag)
                {
                    DataRow dataRow = dataTable.NewRow();
                    dataRow[strValueMember] = "";
                    dataRow[strDisplayMember] = "";
                    dataTable.Rows.InsertAt(dataRow, 0);                  

                }

                // The two arrays are filled in the same row order. Items[i] is the text shown for
                // ItemData[i], so they must stay the same length and order.
                string[] strText = new string[dataTable.Rows.Count];
                string[] strValue = new string[dataTable.Rows.Count];

                //Text 구하기
                for (int nCnt = 0; nCnt < dataTable.Rows.Count; nCnt++)
                {
                    // ToString turns DBNull into an empty string, so null fields become blank
                    // entries instead of failing.
                    strText[nCnt] = dataTable.Rows[nCnt][strDisplayMember].ToString();
                }

                //Value 구하기
                for (int nCnt = 0; nCnt < dataTable.Rows.Count; nCnt++)
                {
                    strValue[nCnt] = dataTable.Rows[nCnt][strValueMember].ToString();
                }

          
                // Only the first column with a matching key is updated. The cast throws
                // InvalidCastException if that column is not a combo box column. If no column
                // matches, nothing happens.
                foreach (FarPoint.Win.Spread.Column clm in Columns)
                {
                    if (clm.DataField == strDataField)
                    {
                        // The column's own cell type object is changed in place. Every cell that
                        // uses the column type sees the new list.
                        FarPoint.Win.Spread.CellType.ComboBoxCellType _cell = (FarPoint.Win.Spread.CellType.ComboBoxCellType)clm.CellType;
                        _cell.Items = strText;        //Text  값
                        _cell.ItemData = strValue;   //Value 값
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 지정된 셀에 콤보상자 표시
        /// </summary>
        /// <param name="dataTable">콤보상자에 표시하기 위한 데이터테이블</param>
        /// <param name="strValueMember">Value값 컬럼</param>
        /// <param name="strDisplayMember">Text값 컬럼</param>
        /// <param name="intDisplayCol">표시할 셀의 Col 인덱스</param>
        /// <param name="intDisplayRow">표시할 셀의 Row 인덱스</param>
        /// <param name="bAllFlag">전체 표시 유무</param>
        public void SetItemList(DataTable dataTable, string strValueMember, string strDisplayMember, int intDisplayCol, int intDisplayRow, bool bAllFlag)
        {

            try
            {
                // As in the key-based overload, the blank row is inserted into the caller's table
                // itself.
                if (bAllFlag)
                {
                    DataRow dataRow = dataTable.NewRow();
                    dataRow[strValueMember] = "";
                    dataRow[strDisplayMember] = "";
                    dataTable.Rows.InsertAt(dataRow, 0);

                }

                string[] strText = new string[dataTable.Rows.Count];
                string[] strValue = new string[dataTable.Rows.Count];

                //Text 구하기
                for (int nCnt = 0; nCnt < dataTable.Rows.Count; nCnt++)
                {
                    strText[nCnt] = dataTable.Rows[nCnt][strDisplayMember].ToString();
                }

                //Value 구하기
                for (int nCnt = 0; nCnt < dataTable.Rows.Count; nCnt++)
                {
                    strValue[nCnt] = dataTable.Rows[nCnt][strValueMember].ToString();
                }

                // A new combo type is set on one cell only, overriding that cell's column type.
                // The cell belongs to the control's ActiveSheet, which is not necessarily this
                // sheet.
                FarPoint.Win.Spread.CellType.ComboBoxCellType _cell = new FarPoint.Win.Spread.CellType.ComboBoxCellType();
                _cell.Items = strText;        //Text  값
                _cell.ItemData = strValue;   //Value 값
                _cell.EditorValue = FarPoint.Win.Spread.CellType.EditorValue.Value;//Value값 mapping 시 사용.
                _spread.ActiveSheet.Cells[intDisplayRow, intDisplayCol].CellType = _cell;
                
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        public void SetItemList(int intDisplayCol, int intDisplayRow)
        {

            try
            {                
                // A combo with a single blank item, placed on one cell of the control's active
                // sheet.
                string[] strText = new string[] { "" };
                string[] strValue = new string[] { "" };

                FarPoint.Win.Spread.CellType.ComboBoxCellType _cell = new FarPoint.Win.Spread.CellType.ComboBoxCellType();
                _cell.Items = strText;        //Text  값
                _cell.ItemData = strValue;   //Value 값
                _cell.EditorValue = FarPoint.Win.Spread.CellType.EditorValue.Value;//Value값 mapping 시 사용.
                _spread.ActiveSheet.Cells[intDisplayRow, intDisplayCol].CellType = _cell;

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// 콤보박스셀에 Item 리스트 셋팅
        /// </summary>
        /// <param name="strDataField">DataField 명</param>
        /// <param name="dataTable">Item 리스트 DataTable</param>
        public void SetItemList(string strDataField, DataTable dataTable, bool bAllFlag)
        {
            // The first column of the table supplies values and the second supplies display text.
            // The table must have at least two columns.
            SetItemList(strDataField, dataTable, dataTable.Columns[0].ColumnName, dataTable.Columns[1].ColumnName, bAllFlag);

        }


        /// <summary>
        /// 콤보박스셀에 Item 리스트 셋팅
        /// </summary>
        /// <param name="strDataField">DataField 명</param>
        /// <param name="arString">Item 리스트 문자열 배열(row : colmn(text, value)) -로밍시 문제 발생. 이유 모름.</param>
        public void SetItemList(string strDataField, string[][] items)
        {
            try
            {
                // The column count comes from the first inner array, so items must not be empty. A
                // later row with more entries than that makes Rows.Add throw. A shorter row leaves
                // the remaining fields null.
                DataTable _dt = new DataTable();

                //DataTable Column 추가                
                for (int i = 0; i < items[0].Length; i++ )
                    _dt.Columns.Add("COLUMN" + i.ToString());

                //Value 설정
                foreach (string[] row in items)
                {
                    // Each inner array is one item: index 0 is the value and index 1 is the text,
                    // per the overload it calls.
                    _dt.Rows.Add(row);
                }

                SetItemList(strDataField, _dt, false);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// 콤보박스셀에 Item 리스트 셋팅
        /// </summary>
        /// <param name="strDataField">DataField 명</param>
        /// <param name="strServiceName">서비스의 ServiceName 명(PROGRAM + COMMAND)</param>
        /// <param name="strValueMember">DataTable 의 Value 필드 명</param>
        /// <param name="strDisplayMember">DataTable 의 Text 필드 명</param>
        /// <param name="bAllFlag">전체 Flag</param>
        public void SetItemList(string strDataField, string strServiceName, string strValueMember, 
                                string strDisplayMember, bool bAllFlag)
        {
            try
            {
                //INDATA
                using (DataSet inDataSet = new DataSet())
                {
                    DataTable inDataTable = new DataTable("INDATA");
                    inDataTable.Columns.Add("BRARERIX", typeof(string));

                    DataRow inDataRow = inDataTable.NewRow();
                    inDataRow["BRARERIX"] = null;
                    inDataTable.Rows.Add(inDataRow);

                    inDataSet.Tables.Add(inDataTable);

                    DataSet outDataSet = new DataSet();
                    SetItemList(strDataField, outDataSet.Tables["OUTDATA"], strValueMember, strDisplayMember, bAllFlag);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// 콤보박스셀에 Item 리스트 셋팅
        /// </summary>
        /// <param name="strDataField">DataField 명</param>
        /// <param name="strServiceName">서비스의 ServiceName 명(PROGRAM + COMMAND)</param>
        /// <param name="bAllFlag">전체 Flag</param>
        public void SetItemList(string strDataField, string strServiceName, bool bAllFlag)
        {
            try
            {
                //INDATA
                using (DataSet inDataSet = new DataSet())
                {
                    DataTable inDataTable = new DataTable("INDATA");
                    inDataTable.Columns.Add("BRARERIX", typeof(string));

                    DataRow inDataRow = inDataTable.NewRow();
                    inDataRow["BRARERIX"] = null;
                    inDataTable.Rows.Add(inDataRow);

                    inDataSet.Tables.Add(inDataTable);

                    DataSet outDataSet = new DataSet();
                    SetItemList(strDataField, outDataSet.Tables["OUTDATA"], bAllFlag);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// 콤보박스셀에 Item 리스트 셋팅
        /// </summary>
        /// <param name="strDataField">DataField 명</param>
        /// <param name="strServiceName">서비스의 ServiceName 명(PROGRAM + COMMAND)</param>
        /// <param name="param">입력파라미터(Hashtable)</param>
        /// <param name="strValueMember">DataTable 의 Value 필드 명</param>
        /// <param name="strDisplayMember">DataTable 의 Text 필드 명</param>
        /// <param name="bAllFlag">전체 Flag</param>
        public void SetItemList(string strDataField, string strServiceName, Hashtable param, string strValueMember,
                                string strDisplayMember, bool bAllFlag)
        {
            try
            {
                //INDATA
                using (DataSet inDataSet = new DataSet())
                {
                    DataTable inDataTable = new DataTable("INDATA");
                    inDataTable.Columns.Add("BRARERIX", typeof(string));
                    //입력파라미터
                    if (param.Count > 0)
                    {
                        // Each parameter key becomes a string column next to BRARERIX. A key equal
                        // to an existing column name makes Columns.Add throw.
                        foreach (DictionaryEntry de in param)
                            inDataTable.Columns.Add(de.Key.ToString(), typeof(string));
                    }

                    DataRow inDataRow = inDataTable.NewRow();
                    inDataRow["BRARERIX"] = null;
                    //입력파라미터
                    if (param.Count > 0)
                    {
                        // Values are stored with ToString, so a null value in the table throws
                        // NullReferenceException.
                        foreach (DictionaryEntry de in param)
                            inDataRow[de.Key.ToString()] = de.Value.ToString();
                    }
                    inDataTable.Rows.Add(inDataRow);

                    inDataSet.Tables.Add(inDataTable);

                    DataSet outDataSet = new DataSet();
                    SetItemList(strDataField, outDataSet.Tables["OUTDATA"], strValueMember, strDisplayMember, bAllFlag);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        
        /// <summary>
        /// 콤보박스셀에 Item 리스트 셋팅
        /// </summary>
        /// <param name="strDataField">DataField 명</param>
        /// <param name="strServiceName">서비스의 ServiceName 명(PROGRAM + COMMAND)</param>
        /// <param name="param">입력파라미터(Hashtable)</param>
        /// <param name="bAllFlag">전체 Flag</param>
        public void SetItemList(string strDataField, string strServiceName, Hashtable param, bool bAllFlag)
        {
            try
            {
                //INDATA
                using (DataSet inDataSet = new DataSet())
                {
                    DataTable inDataTable = new DataTable("INDATA");
                    inDataTable.Columns.Add("BRARERIX", typeof(string));
                    //입력파라미터
                    if (param.Count > 0)
                    {
                        // Each parameter key becomes a string column next to BRARERIX. A key equal
                        // to an existing column name makes Columns.Add throw.
                        foreach (DictionaryEntry de in param)
                            inDataTable.Columns.Add(de.Key.ToString(), typeof(string));
                    }

                    DataRow inDataRow = inDataTable.NewRow();
                    inDataRow["BRARERIX"] = null;
                    //입력파라미터
                    if (param.Count > 0)
                    {
                        foreach (DictionaryEntry de in param)
                            inDataRow[de.Key.ToString()] = de.Value.ToString();
                    }
                    inDataTable.Rows.Add(inDataRow);

                    inDataSet.Tables.Add(inDataTable);

                    DataSet outDataSet = new DataSet();
                    SetItemList(strDataField, outDataSet.Tables["OUTDATA"], bAllFlag);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// 콤보박스셀에 Item 리스트 셋팅
        /// </summary>
        /// <param name="strDataField">DataField 명</param>
        /// <param name="strServiceName">서비스의 ServiceName 명(PROGRAM + COMMAND)</param>
        /// <param name="param">입력파라미터(string[][])</param>
        /// <param name="strValueMember">DataTable 의 Value 필드 명</param>
        /// <param name="strDisplayMember">DataTable 의 Text 필드 명</param>
        /// <param name="bAllFlag">전체 Flag</param>
        public void SetItemList(string strDataField, string strServiceName, string[][] param, string strValueMember,
                                string strDisplayMember, bool bAllFlag)
        {
            try
            {
                Hashtable hashtable = new Hashtable();
                foreach (string[] arString in param)
                {
                    // Each inner array needs at least two entries: a key and its value. A repeated
                    // key makes Hashtable.Add throw.
                    hashtable.Add(arString[0], arString[1]);
                }

                SetItemList(strDataField, strServiceName, hashtable, strValueMember, strDisplayMember, bAllFlag);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// 콤보박스셀에 Item 리스트 셋팅
        /// </summary>
        /// <param name="strDataField">DataField 명</param>
        /// <param name="strServiceName">서비스의 ServiceName 명(PROGRAM + COMMAND)</param>
        /// <param name="param">입력파라미터(string[][])</param>
        ///  <param name="bAllFlag">전체 Flag</param>
        public void SetItemList(string strDataField, string strServiceName, string[][] param, bool bAllFlag)
        {
            try
            {
                Hashtable hashtable = new Hashtable();
                foreach (string[] arString in param)
                {
                    // Each inner array needs at least two entries: a key and its value. A repeated
                    // key makes Hashtable.Add throw.
                    hashtable.Add(arString[0], arString[1]);
                }

                SetItemList(strDataField, strServiceName, hashtable, bAllFlag);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// 콤보박스셀에 Item 리스트 셋팅
        /// </summary>
        /// <param name="strDataField">DataField 명</param>
        /// <param name="strServiceName">서비스의 ServiceName 명(PROGRAM + COMMAND)</param>
        /// <param name="param">입력파라미터(string[][])</param>
        /// <param name="strValueMember">DataTable 의 Value 필드 명</param>
        /// <param name="strDisplayMember">DataTable 의 Text 필드 명</param>
        /// <param name="bAllFlag">전체 Flag</param>
        public void SetItemList(string strDataField, string strServiceName, string[] param, string strValueMember,
                                string strDisplayMember, bool bAllFlag)
        {
            try
            {
                Hashtable hashtable = new Hashtable();
                // The array is read as flat pairs: key, value, key, value. An odd length throws
                // IndexOutOfRangeException on the last key, and a repeated key throws in
                // Hashtable.Add.
                for (int nCnt = 0; nCnt < param.Length; nCnt += 2)
                {
                    hashtable.Add(param[nCnt], param[nCnt + 1]);
                }

                SetItemList(strDataField, strServiceName, hashtable, strValueMember, strDisplayMember, bAllFlag);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// 콤보박스셀에 Item 리스트 셋팅
        /// </summary>
        /// <param name="strDataField">DataField 명</param>
        /// <param name="strServiceName">서비스의 ServiceName 명(PROGRAM + COMMAND)</param>
        /// <param name="param">입력파라미터(string[][])</param>
        /// <param name="bAllFlag">전체 Flag</param>
        public void SetItemList(string strDataField, string strServiceName, string[] param, bool bAllFlag)
        {
            try
            {
                Hashtable hashtable = new Hashtable();
                // The array is read as flat pairs: key, value, key, value. An odd length throws
                // IndexOutOfRangeException on the last key, and a repeated key throws in
                // Hashtable.Add.
                for (int nCnt = 0; nCnt < param.Length; nCnt += 2)
                {
                    hashtable.Add(param[nCnt], param[nCnt + 1]);
                }

                SetItemList(strDataField, strServiceName, hashtable, bAllFlag);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        /// <summary>
        /// 병합할 셀을 병합
        /// </summary>
        /// <param name="pHeader"></param>
        /// <param name="row"></param>
        /// <param name="spanRow"></param>
        /// <param name="col"></param>
        /// <param name="spanCol"></param>
        public void AddHeaderMerge(String pHeader, int row1, int col1, int row2, int col2)
        {
            try
            {
                // Text and spans go on the top-left header cell, and both corners are inclusive.
                // For example, row1=0, col1=2, row2=1, col2=4 gives ColumnSpan 3 and RowSpan 2.
                // The row indexes must exist among the header rows.
                ColumnHeader.Cells[row1, col1].Text = pHeader;
                ColumnHeader.Cells[row1, col1].ColumnSpan = col2 - col1 + 1;
                ColumnHeader.Cells[row1, col1].RowSpan = row2 - row1 + 1;
            }
            catch (System.Exception e) { throw e; }
        }

        /// <summary>
        /// 병합할 셀을 병합
        /// </summary>
        /// <param name="pHeader"></param>
        /// <param name="row1"></param>
        /// <param name="col1"></param>
        /// <param name="row2"></param>
        /// <param name="col2"></param>
        public void AddHeaderMerge(string pHeader, int row1, string col1, int row2, string col2)
        {
            try
            {
                // Keys are turned into indexes by DataField. An unknown key gives -1 and then
                // fails inside the header cell access.
                int iCol1 = GetColumnIndex(col1);
                int iCol2 = GetColumnIndex(col2);
                AddHeaderMerge(pHeader, row1, iCol1, row2, iCol2);
            }
            catch (System.Exception e) { throw e; }
        }

        /// <summary>
        /// 숫자형 컬럼의 DecimalPlaces를 표시하고 DecimalPlaces를 수정한다
        /// </summary>
        /// <param name="row"></param>
        /// <param name="col"></param>
        /// <param name="pDecimalPlaces"></param>
        public void SetCellTypeNumber(int row, int col, int pDecimalPlaces)
        {
            try
            {
                
                // The column's cell type acts as a template and must be a NumberCellType, or the
                // cast throws. Only the decimal places change. The other number settings are
                // copied across so the cell still matches its column.
                FarPoint.Win.Spread.CellType.NumberCellType cols = (FarPoint.Win.Spread.CellType.NumberCellType)Columns[col].CellType;
                FarPoint.Win.Spread.CellType.NumberCellType ncell = new FarPoint.Win.Spread.CellType.NumberCellType();
                ncell.DecimalPlaces = pDecimalPlaces;                // 소숫점 표시 자리수 (4 - 옵션)
                ncell.DecimalSeparator = cols.DecimalSeparator;     // 소숫점 표시 구분 문자 (.)
                ncell.DropDownButton = cols.DropDownButton;         // 드롭다운 버튼 사용 여부 (false - 사용불가)
                ncell.MaximumValue = cols.MaximumValue;             // 최대값 ( - 무제한)
                ncell.MinimumValue = cols.MinimumValue;             // 최소값 ( - 무제한)
                ncell.NegativeRed = cols.NegativeRed;               // 음수를 빨간색 표시 여부 (false)
                ncell.Separator = cols.Separator;                   // 1000단위 숫자 표시 구분 문자 (,)
                ncell.ShowSeparator = cols.ShowSeparator;           // 자리수 구분자 표시 상태 (true)
                // The new type is set on this single cell only. The column type and the other rows
                // keep their original decimal places.
                Cells[row, col].CellType = ncell;       
            }
            catch (System.Exception e) { throw e; }
        }

        /// <summary>
        /// RowIndex DataField 지정 숫자형 컬럼의 DecimalPlaces를 표시하고 DecimalPlaces를 수정한다
        /// </summary>
        /// <param name="row"></param>
        /// <param name="pDataField"></param>
        /// <param name="pDecimalPlaces"></param>
        public void SetCellTypeNumber(int row, string pDataField, int pDecimalPlaces)
        {
            try
            {
                // An unknown key gives -1, which fails when Columns[-1] is read.
                int col = GetColumnIndex(pDataField);
                SetCellTypeNumber(row, col, pDecimalPlaces);
            }
            catch (System.Exception e) { throw e; }
        }

        /// <summary>
        /// DataField 지정 숫자형 컬럼의 DecimalPlaces를 표시하고 DecimalPlaces를 수정한다
        /// </summary>
        /// <param name="pDataField"></param>
        /// <param name="pDecimalPlaces"></param>
        public void SetCellTypeNumber(string pDataField, int pDecimalPlaces)
        {
            try
            {
                // This uses the active row as it is, with no check for no selection.
                int row = this.ActiveRowIndex;
                SetCellTypeNumber(row, pDataField, pDecimalPlaces);
            }
            catch (System.Exception e) { throw e; }
        }

        /// <summary>
        /// 사용 중인 리소스 정리
        /// </summary>
        /// <param name="disposing">관리되는 리소스 해제 여부</param>
        protected override void Dispose(bool disposing)
        {
            // Only the components container is disposed here. The spread passed to the constructor
            // is not disposed by this sheet.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
        }
    }
}
