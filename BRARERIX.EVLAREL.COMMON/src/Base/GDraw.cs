/*
 * Builds a flow diagram of a one- or two-pass array process out of WinForms controls on a screen
 * panel and an optional print panel, and fills result grids and text boxes from stream data held
 * in Config tables. showSummaryGraph passes a PanelOnly parent to MResultTabSet. That method
 * clears both panels through initializeDraw, draws lines and position labels with MMakeLine and
 * pumps and arrays with MMakeArray, and, for the full diagram, sets tooltips and recovery labels
 * with MDiagramTag and MDiagramArrTag. Shapes are found again only by prefix-plus-index names in
 * the static images and positions lists, so the order of calls fixes every name. The MRes methods
 * convert values with GGlobalFunc.MChangeUnit and round them through MDigitFormat.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using BRARERIX.EVLAREL.COMMON.Controls;
using System.Linq;

namespace BRARERIX.EVLAREL.COMMON.Base
{
    #region 클래스 - GDraw

    /// <summary>
    /// Static drawing and result-filling helpers. All state lives in static fields and the two
    /// lists, so only one diagram can be built at a time.
    /// </summary>
    public static class GDraw
    {

        #region 변수 선언

        /// <summary>
        /// Full-size shape dimensions in pixels. When the full diagram is drawn, initializeDraw
        /// copies the arrow width, array width and height, and pump width from this set into the
        /// active gint fields. Layout code reads only those active copies, never these constants.
        /// </summary>
        public static double ARROW_RIGHT_WIDTH = 5;        // (right)arrow의 width
        public static double ARRAY_WIDTH = 40;	        // array의 width
        public static double ARRAY_HEIGHT = 22;	        // array의 height
        public static double PUMP_WIDTH = 27;	        // pump의 width
        public static double PUMP_HEIGHT = 25;	        // pump의 height
        /// <summary>
        /// Reduced sizes for the summary diagram, selected by initializeDraw when bSummaryGraph is
        /// true. The array shape shrinks from 40 × 22 to 16 × 10. The arrow and pump widths stay
        /// the same as in the full set.
        /// </summary>
        public static double S_ARROW_RIGHT_WIDTH = 5;      // (right)arrow의 width
        public static double S_ARRAY_WIDTH = 16;	        // array의 width
        public static double S_ARRAY_HEIGHT = 10;	        // array의 height
        public static double S_PUMP_WIDTH = 27;	        // pump의 width
        public static double S_PUMP_HEIGHT = 20;	        // pump의 height

        /// <summary>
        /// Active shape sizes chosen by initializeDraw. MMakeLine, MMakeArray and the line helpers
        /// compute every coordinate from these values, so initializeDraw must run before any of
        /// them, or the sizes of the previous drawing mode are used.
        /// </summary>
        public static double gintWidthArrow;      // (right)arrow의 width
        public static double gintWidthArray;	      // array의 width
        public static double gintWidthPump;	      // pump의 width
        public static double gintHeightArray;	      // array의 height

        /// <summary>
        /// Reference layout values for the full diagram. InitTPointValue copies them unchanged into
        /// the active fields below, or scales several of them down for the summary diagram. The
        /// shown code only reads them.
        /// </summary>
        public static double gintRWidthLine = 45;     // line의 width
        public static double gintRHeightArrow = 2;    // arrow의 height
        public static double gintRTextPosXX = 30;
        public static double gintRTextPosXY = 7;
        public static double gintRTextPosYX = 8;
        public static double gintRTextPosYY = 70;
        public static double gintRBaseX = 15;
        public static double gintRBaseY = 100;
        public static double gintRAddY = 30;
        public static double gintRAddP = 60;
        public static double gintRTipX = 100;
        public static double gintRTipY = 100;
        public static double gintRTipSL = 2;
        /// <summary>
        /// Active layout values set by InitTPointValue. gintBaseX and gintBaseY are the origin,
        /// gintAddY is the downward step from one array to the next, and gintAddP is the vertical
        /// gap between the pass rows. The TextPos values offset position labels from their lines,
        /// and gintTipSL insets the text boxes of the position table from their cell borders.
        /// </summary>
        public static double gintWidthLine;           // line의 width
        public static double gintHeightArrow;	      // arrow의 height
        public static double gintTextPosXX;
        public static double gintTextPosXY;
        public static double gintTextPosYX;
        public static double gintTextPosYY;
        public static double gintBaseX;
        public static double gintBaseY;
        public static double gintAddY;
        public static double gintAddP;
        public static double gintTipX;
        public static double gintTipY;
        public static double gintTipSL;

        /// <summary>
        /// Highest position number created by MDrawPosition since MMakeLine last reset this to 0.
        /// MDiagramTag builds one table column for each number from 1 up to this value.
        /// </summary>
        public static int gintMaxPos;   //position 번호의 최대값
        /// <summary>
        /// Number of flow lines drawn without a position label. Each position number is the running
        /// line index minus this count, so every helper that draws an unlabeled line must add to it
        /// before the next label is made. initializeDraw resets it to 0 for each drawing.
        /// </summary>
        public static double gintNoTagCnt;

        public static double oDs;
        public static double oDs1;

        /// <summary>
        /// Shared scratch value that many methods overwrite. It carries no meaning between calls.
        /// </summary>
        public static double retDigit = 0;

        //tag 지정한 이미지/라벨을 저장하는 리스트
        public static List<CustomImageList> images = new List<CustomImageList>();
        //tag 지정한 Position 라벨 리스트
        public static List<PositionList> positions = new List<PositionList>();

        #endregion

        #region 함수/보턴 이벤트

        /// <summary>
        /// Clears and redraws the diagram. When a message box is given and the feed TDS is 0, it
        /// shows a message, clears the panels and draws nothing. The graph is drawn only when the
        /// parent is a PanelOnly and Funcdef.gblnInitGraph is set.
        /// </summary>
        public static void showSummaryGraph(Object pParentObj, TextBox pBox, bool bSummaryGraph = true, Object pResultObj = null, Object pPrintObj = null)
        {
            #region 변수 선언

            string aResType = "";
            string aArrNo = "";

            #endregion

            //--------------------------------- image 결과물만들기

            if (pBox != null)
            {
                // The box is emptied before the TDS check, so a message from an earlier call
                // disappears once the feed TDS is nonzero again. When no box is passed, the TDS
                // check is skipped entirely and the graph is drawn whatever the feed TDS is.
                pBox.Text = "";

                if (Config.dTDS == 0)
                {
                    // Only the clearing part of initializeDraw matters here. It empties the screen
                    // and print panels and both name lists, so no old diagram is left beside the
                    // message. It clears nothing when the parent is not a Panel.
                    pBox.Text = Util.GetMessage("MESSAGE.PMSG013");
                    initializeDraw(pParentObj, bSummaryGraph, pPrintObj);
                    return;
                }
            }

            // A parent that is not a PanelOnly draws nothing and clears nothing, so any earlier
            // drawing on it stays as it was.
            PanelOnly objPanel = pParentObj as PanelOnly;
            if (objPanel != null)
            {
                // When Funcdef.gblnInitGraph is false, the method returns without clearing, and
                // the previous diagram remains on the panel unchanged.
                if (Funcdef.gblnInitGraph)
                {
                    MResultTabSet(objPanel, bSummaryGraph, pResultObj, pPrintObj);
                }
            }

            return;
        }

        //------------------------------------------------------- 그래프 전체 그리기
        public static void MResultTabSet(Object parentObj, bool bSummaryGraph, Object resultObj, Object printObj)
        {
            // intPass comes from Config.iPassQty and decides whether the pass-2 section is drawn.
            // The two array counts set the number of loop rounds for the pass-1 and pass-2 arrays
            // in every method called below.
            int intPass = 0;
            int intArr1 = 0;
            int intArr2 = 0;
            double dblZoomRate = 0;

            intPass = Config.iPassQty;
            // Row 9 of dtPass holds the array counts in its PASS1 and PASS2 columns.
            // Util.String2Double parses the text and the int cast truncates the result, so a
            // stored 2.9 would count as 2 arrays.
            intArr1 = (int)Util.String2Double(Util.GetDtValue(Config.dtPass, 9, "PASS1"));
            intArr2 = (int)Util.String2Double(Util.GetDtValue(Config.dtPass, 9, "PASS2"));
            // The array counts are copied into the P1_GPM and P2_GPM columns of row 9 because the
            // TC, PX and split code read the counts from those columns.
            Config.dtPass.Rows[9]["P1_GPM"] = intArr1;
            Config.dtPass.Rows[9]["P2_GPM"] = intArr2;

            // initializeDraw must run first. It clears both panels and empties images and
            // positions. Every lookup in the layout methods takes the first entry with a matching
            // name, so entries left over from an earlier drawing would be found in place of the
            // new ones.
            initializeDraw(parentObj, bSummaryGraph, printObj);
            // MMakeLine runs before MMakeArray and before the tag passes. It resets gintMaxPos,
            // builds the position labels that MDiagramTag walks through, and advances gintNoTagCnt
            // while it numbers them.
            MMakeLine(parentObj, dblZoomRate, intPass, intArr1, intArr2, bSummaryGraph, printObj);
            // MMakeArray adds the pumps, the array images and the lblArrRec labels. MDiagramArrTag
            // finds those labels and images by name, so it can only run after this call.
            MMakeArray(parentObj, dblZoomRate, intPass, intArr1, intArr2, bSummaryGraph, printObj);

            // The summary graph has no position labels or recovery labels, so both tag passes are
            // skipped.
            if (!bSummaryGraph)
            {
                // The position table is drawn on resultObj, not on the diagram panel. The tooltips
                // it sets belong to the labels that MMakeLine placed on the diagram.
                MDiagramTag(parentObj, intPass, intArr1, intArr2, resultObj);
                MDiagramArrTag(parentObj, intPass, intArr1, intArr2, printObj);
            }
        }

        //------------------------------------------------------- 포지션별 태그달기
        //각 포지션의 Flow, TDS, Press 정보를 툴팁과 표에 설정한다
        public static void MDiagramTag(Object parentObj, int aintPass, int aintArr1, int aintArr2, Object targetObj)
        {
            #region 변수 선언

            int i = 0;
            int intVessel = 0;
            string strSubKey = "";
            string strMainKey = "";

            string strFlow = "";
            string strPress = "";
            string strTDS = "";
            string strToolTip = "";

            double dblTagFeedFlow = 0;
            double dblTagFeedTDS = 0;
            double dblTagFeedPress = 0;
            double dblWork = 0;

            int intTagLeft = 0;
            int intTagTop = 0;

            int intFeedLeft = 0;
            int intFeedTop = 0;

            int intNextStartX = 0;
            int intRegHeightM = 0;
            int intIndexCnt = 0;
            int intBlockHeight = 0;
            int intArrCnt = 0;
            int intRowCnt = 0;

            string lstrLabelPos = "";
            #endregion

            intIndexCnt = 0;
            // Table geometry in pixels. Columns start at x = 20 and step 72, rows inside a block
            // step 22, and each new block of positions starts 100 px below the previous block.
            // Each cell is a 70 × 20 rectangle with a 67 × 20 text box inset over it.
            intRegHeightM = 22;
            intNextStartX = 72;
            intArrCnt = 0;
            intRowCnt = 0;
            intBlockHeight = 100;
            intFeedLeft = 20;
            intFeedTop = 20;
            int intStringWidth = 70;
            int intStringHeight = 20;
            int intRegWidth = 67;
            int intRegHeight = 20;

            //------------------------------------ 제목 칸
            intTagLeft = intFeedLeft;
            intTagTop = intFeedTop;
            // The first column holds the row titles: a blank index cell, then Flow, TDS and Press.
            // Each cell is a white bordered rectangle with a borderless text box drawn on top of
            // it. The rectangles are registered in images under names built from intIndexCnt,
            // which is 0 here; the text boxes are not registered.
            MDrawRect(targetObj, intTagLeft, intTagTop, intStringWidth, intStringHeight, "saptipindex", intIndexCnt);

            intTagLeft = intFeedLeft;
            intTagTop = intFeedTop + intRegHeightM;
            MDrawRect(targetObj, intTagLeft, intTagTop, intStringWidth, intStringHeight, "sapTipGPM", intIndexCnt);

            intTagLeft = intFeedLeft;
            intTagTop = intFeedTop + intRegHeightM * 2;
            MDrawRect(targetObj, intTagLeft, intTagTop, intStringWidth, intStringHeight, "sapTipTDS", intIndexCnt);

            intTagLeft = intFeedLeft;
            intTagTop = intFeedTop + intRegHeightM * 3;
            MDrawRect(targetObj, intTagLeft, intTagTop, intStringWidth, intStringHeight, "sapTipPress", intIndexCnt);

            // The text boxes are inset by gintTipSL, which InitTPointValue set to 2 during
            // MMakeLine, so the rectangle border stays visible. This relies on MMakeLine having
            // run before this method.
            intTagLeft = (int)(intFeedLeft + gintTipSL);
            intTagTop = (int)(intFeedTop + gintTipSL + intRegHeightM);
            MDrawString(targetObj, "Flow", intTagLeft, intTagTop, intRegWidth, intRegHeight, "center");

            // Rows are 22 px apart while the cells are 20 px high, which leaves a 2 px gap between
            // the Flow, TDS and Press cells of one column.
            intTagTop = (int)(intFeedTop + gintTipSL + intRegHeightM * 2);
            MDrawString(targetObj, "TDS", intTagLeft, intTagTop, intRegWidth, intRegHeight, "center");

            intTagTop = (int)(intFeedTop + gintTipSL + intRegHeightM * 3);
            MDrawString(targetObj, "Press", intTagLeft, intTagTop, intRegWidth, intRegHeight, "center");

            intIndexCnt++;

            //------------------------------------ 단위 칸
            intTagLeft = intFeedLeft + intNextStartX;
            // The second column holds the units. Flow and pressure show the unit texts
            // Config.cboFlowValue and Config.cboPressureValue hold at drawing time, and TDS always
            // shows "mg/l". A later change of unit does not update a table that is already drawn.
            intTagTop = intFeedTop;
            MDrawRect(targetObj, intTagLeft, intTagTop, intStringWidth, intStringHeight, "saptipindex", intIndexCnt);

            intTagTop = intFeedTop + intRegHeightM;
            MDrawRect(targetObj, intTagLeft, intTagTop, intStringWidth, intStringHeight, "sapTipGPM", intIndexCnt);

            intTagTop = intFeedTop + intRegHeightM * 2;
            MDrawRect(targetObj, intTagLeft, intTagTop, intStringWidth, intStringHeight, "sapTipTDS", intIndexCnt);

            intTagTop = intFeedTop + intRegHeightM * 3;
            MDrawRect(targetObj, intTagLeft, intTagTop, intStringWidth, intStringHeight, "sapTipPress", intIndexCnt);

            intTagLeft = (int)(intFeedLeft + gintTipSL + intNextStartX);
            intTagTop = (int)(intFeedTop + gintTipSL + intRegHeightM);
            MDrawString(targetObj, Config.cboFlowValue, intTagLeft, intTagTop, intRegWidth, intRegHeight, "center");

            intTagTop = (int)(intFeedTop + gintTipSL + intRegHeightM * 2);
            MDrawString(targetObj, "mg/l", intTagLeft, intTagTop, intRegWidth, intRegHeight, "center");

            intTagTop = (int)(intFeedTop + gintTipSL + intRegHeightM * 3);
            MDrawString(targetObj, Config.cboPressureValue, intTagLeft, intTagTop, intRegWidth, intRegHeight, "center");

            // After the title and unit columns, intArrCnt is 1 and intIndexCnt is 2. Position 1
            // therefore lands in column 2, at x = 20 + 72 × 2 = 164, and its rectangles take the
            // index 1 + 2 = 3.
            intArrCnt++;
            intIndexCnt++;

            // One table column is drawn for each position number from 1 to gintMaxPos. When
            // MMakeLine created no position labels, gintMaxPos is 0 and only the two header
            // columns appear.
            for (i = 1; i <= gintMaxPos; i++)
            {
                // MDrawPosition names each label "lblPos" plus the number shown on the diagram, so
                // this search follows the displayed numbering rather than the raw line index.
                lstrLabelPos = "lblPos" + i.ToString();
                foreach (PositionList item in positions)
                {
                    // Positions are found by their label name "lblPos"+n. If no label has this
                    // number, strMainKey keeps the previous position's tag, so the values of that
                    // earlier position are shown again.
                    if (item.PositonName == lstrLabelPos)
                    {
                        strMainKey = item.Tag;
                        break;
                    }
                }

                //------------------------------ Pass별 정보 셋팅-----------------------------

                switch (Convert.ToInt32(strMainKey.Substring(0, 1)))
                {
                    //---------------------------------------- 1 Pass
                    case 1:
                        // strFlow, strTDS and strPress are not reset for each position. A letter
                        // that has no case in this switch therefore keeps the three strings of the
                        // previous position.
                        switch (strMainKey.Substring(1, 1))
                        {
                            // Feed positions 1, 2 and 3 read dtpMain columns 4, 36 and 8. The
                            // middle feed position always shows the pressure "0" and does not read
                            // row 23.
                            case "F":			// FEED
                                switch (Convert.ToInt32(strMainKey.Substring(2, 1)))
                                {
                                    case 1:
                                        strFlow = Util.GetDtValue(Config.dtpMain, 24, 4);
                                        strTDS = Util.GetDtValue(Config.dtpMain, 25, 4);
                                        strPress = Util.GetDtValue(Config.dtpMain, 23, 4);
                                        break;
                                    case 2:
                                        strFlow = Util.GetDtValue(Config.dtpMain, 24, 36);
                                        strTDS = Util.GetDtValue(Config.dtpMain, 25, 36);
                                        strPress = "0";
                                        break;
                                    case 3:
                                        strFlow = Util.GetDtValue(Config.dtpMain, 24, 8);
                                        strTDS = Util.GetDtValue(Config.dtpMain, 25, 8);
                                        strPress = Util.GetDtValue(Config.dtpMain, 23, 8);
                                        break;
                                }
                                break;

                            case "P":			// Permeate
                                intVessel = Convert.ToInt32(strMainKey.Substring(2, 1));
                                // dtpArray holds three columns per array: feed, permeate and
                                // concentrate, at 3(k-1)+1, +2 and +3. Rows 23, 24 and 25 are
                                // pressure, flow and TDS. For example, array 2 uses columns 4, 5
                                // and 6, so its permeate is column 5.
                                strFlow = Util.GetDtValue(Config.dtpArray, 24, 2 + (intVessel - 1) * 3);
                                strTDS = Util.GetDtValue(Config.dtpArray, 25, 2 + (intVessel - 1) * 3);
                                strPress = Util.GetDtValue(Config.dtpArray, 23, 2 + (intVessel - 1) * 3);
                                break;

                            // Concentrate columns lie one to the right of the permeate columns, at
                            // 3(k − 1) + 3. Array 2's concentrate is therefore column 6, and array
                            // 3's is column 9.
                            case "C":			// Concentrate
                                intVessel = Convert.ToInt32(strMainKey.Substring(2, 1));
                                strFlow = Util.GetDtValue(Config.dtpArray, 24, 3 + (intVessel - 1) * 3);
                                strTDS = Util.GetDtValue(Config.dtpArray, 25, 3 + (intVessel - 1) * 3);
                                strPress = Util.GetDtValue(Config.dtpArray, 23, 3 + (intVessel - 1) * 3);

                                // When the following array has a nonzero value in dtArray1 row 3
                                // (the booster value that MMakeLine also uses), the concentrate
                                // pressure is taken from that array's feed column (1 + k*3). This
                                // shows the pressure after the booster.
                                if (intVessel < aintArr1)
                                {
                                    // dtArray1 is indexed by array number as its column, so the
                                    // booster value of array k + 1 is in column k + 1. For
                                    // example, the concentrate of array 1, when array 2 has a
                                    // booster, shows the pressure from dtpArray column 4, which is
                                    // array 2's feed. A blank or zero value keeps the array's own
                                    // concentrate pressure.
                                    strSubKey = Util.GetDtValue(Config.dtArray1, 3, intVessel + 1);
                                    if (strSubKey.Trim() != "" && !(Convert.ToDouble(strSubKey) == 0))
                                    {
                                        strPress = Util.GetDtValue(Config.dtpArray, 23, 1 + intVessel * 3);
                                    }
                                }
                                break;

                            // For pass 1, the letters I, L, B and R map to the fixed dtpMain
                            // columns 9, 14, 19 and 17. MMakeLine creates the "1IP" and "1LP"
                            // tags. The B and R tags come from MMakeLinePermBlend ("1B1…") and
                            // MMakeLineReCycle ("1R1…").
                            case "I":			// Booster (1Pass)
                                strFlow = Util.GetDtValue(Config.dtpMain, 24, 9);
                                strTDS = Util.GetDtValue(Config.dtpMain, 25, 9);
                                strPress = Util.GetDtValue(Config.dtpMain, 23, 9);
                                break;

                            case "L":			// LP Primary
                                strFlow = Util.GetDtValue(Config.dtpMain, 24, 14);
                                strTDS = Util.GetDtValue(Config.dtpMain, 25, 14);
                                strPress = Util.GetDtValue(Config.dtpMain, 23, 14);
                                break;

                            case "B":			// Blending
                                strFlow = Util.GetDtValue(Config.dtpMain, 24, 19);
                                strTDS = Util.GetDtValue(Config.dtpMain, 25, 19);
                                strPress = Util.GetDtValue(Config.dtpMain, 23, 19);
                                break;

                            case "R":			// Product
                                strFlow = Util.GetDtValue(Config.dtpMain, 24, 17);
                                strTDS = Util.GetDtValue(Config.dtpMain, 25, 17);
                                strPress = Util.GetDtValue(Config.dtpMain, 23, 17);
                                break;
                        }
                        break;

                    //---------------------------------------- 2 Pass
                    case 2:
                        // The pass-2 letters use their own dtpMain columns: F is 11, L1 is 12, L2
                        // is 15, B is 20, R is 18 and S is 35. The S case is reached only by the
                        // split tag that MMakeLine creates for two-pass designs.
                        switch (strMainKey.Substring(1, 1))
                        {
                            case "F":			// FEED
                                strFlow = Util.GetDtValue(Config.dtpMain, 24, 11);
                                strTDS = Util.GetDtValue(Config.dtpMain, 25, 11);
                                strPress = Util.GetDtValue(Config.dtpMain, 23, 11);
                                break;

                            case "P":			// Permeate
                                // Pass-2 arrays follow the pass-1 arrays in dtpArray, so their
                                // index is shifted by the pass-1 array count. For example, with 3
                                // pass-1 arrays, pass-2 array 1 uses columns 10 to 12.
                                intVessel = Convert.ToInt32(strMainKey.Substring(2, 1)) + aintArr1;
                                strFlow = Util.GetDtValue(Config.dtpArray, 24, 2 + (intVessel - 1) * 3);
                                strTDS = Util.GetDtValue(Config.dtpArray, 25, 2 + (intVessel - 1) * 3);
                                strPress = Util.GetDtValue(Config.dtpArray, 23, 2 + (intVessel - 1) * 3);
                                break;

                            case "C":			// Concentrate
                                intVessel = Convert.ToInt32(strMainKey.Substring(2, 1)) + aintArr1;
                                strFlow = Util.GetDtValue(Config.dtpArray, 24, 3 + (intVessel - 1) * 3);
                                strTDS = Util.GetDtValue(Config.dtpArray, 25, 3 + (intVessel - 1) * 3);
                                strPress = Util.GetDtValue(Config.dtpArray, 23, 3 + (intVessel - 1) * 3);

                                // This follows the same booster rule as pass 1, but with dtArray2
                                // and the local array number. intVessel − aintArr1 is the pass-2
                                // array k, and column k + 1 of dtArray2 row 3 is checked. The
                                // pressure column 1 + intVessel × 3 is the feed of the next pass-2
                                // array in the combined numbering.
                                if ((intVessel - aintArr1) < aintArr2)
                                {
                                    strSubKey = Util.GetDtValue(Config.dtArray2, 3, intVessel - aintArr1 + 1);
                                    if (strSubKey.Trim() != "" && !(Convert.ToDouble(strSubKey) == 0))
                                    {
                                        strPress = Util.GetDtValue(Config.dtpArray, 23, 1 + intVessel * 3);
                                    }
                                }
                                break;

                            case "L":			//LP
                                switch (Convert.ToInt32(strMainKey.Substring(2, 1)))
                                {
                                    case 1:
                                        strFlow = Util.GetDtValue(Config.dtpMain, 24, 12);
                                        strTDS = Util.GetDtValue(Config.dtpMain, 25, 12);
                                        strPress = Util.GetDtValue(Config.dtpMain, 23, 12);
                                        break;
                                    case 2:
                                        strFlow = Util.GetDtValue(Config.dtpMain, 24, 15);
                                        strTDS = Util.GetDtValue(Config.dtpMain, 25, 15);
                                        strPress = Util.GetDtValue(Config.dtpMain, 23, 15);
                                        break;
                                }
                                break;

                            case "B":			//Blending
                                strFlow = Util.GetDtValue(Config.dtpMain, 24, 20);
                                strTDS = Util.GetDtValue(Config.dtpMain, 25, 20);
                                strPress = Util.GetDtValue(Config.dtpMain, 23, 20);
                                break;

                            case "R":			// Product
                                strFlow = Util.GetDtValue(Config.dtpMain, 24, 18);
                                strTDS = Util.GetDtValue(Config.dtpMain, 25, 18);
                                strPress = Util.GetDtValue(Config.dtpMain, 23, 18);
                                break;

                            case "S":			// Split Blender
                                strFlow = Util.GetDtValue(Config.dtpMain, 24, 35);
                                strTDS = Util.GetDtValue(Config.dtpMain, 25, 35);
                                strPress = Util.GetDtValue(Config.dtpMain, 23, 35);
                                break;
                        }
                        break;
                }

                if (strFlow.Trim() != "" && Convert.ToDouble(strFlow) > 0)
                {
                    dblWork = GGlobalFunc.MChangeUnit(0, double.Parse(strFlow), true);
                    dblTagFeedFlow = Convert.ToDouble(MDigitFormat(dblWork));
                    strToolTip = "Flow : " + (string.Format("{0,10:N2}", dblTagFeedFlow)).Trim() + " / ";
                }
                else
                {
                    dblTagFeedFlow = 0;
                    strToolTip = "Flow : " + (string.Format("{0,10:N2}", dblTagFeedFlow)).Trim() + " / ";
                }

                // TDS is shown without unit conversion, which matches the fixed "mg/l" heading in
                // the unit column.
                if (strTDS.Trim() != "" && Convert.ToDouble(strTDS) > 0)
                {
                    dblWork = Convert.ToDouble(strTDS);
                    dblTagFeedTDS = Convert.ToDouble(MDigitFormat(dblWork));
                    strToolTip = strToolTip + "TDS : " + (string.Format("{0,10:N2}", dblTagFeedTDS)).Trim() + " / ";
                }
                else
                {
                    dblTagFeedTDS = 0;
                    strToolTip = strToolTip + "TDS : " + (string.Format("{0,10:N2}", dblTagFeedTDS)).Trim() + " / ";
                }

                //------------------ 압력값 소수점 자리수 까지 툴팁에 표시------------------------------------------

                if (strPress.Trim() != "" && Convert.ToDouble(strPress) > 0)
                {
                    // Pressure uses unit code 1, the code applied to every pressure in this file,
                    // which matches the pressure unit named in the unit column.
                    dblWork = GGlobalFunc.MChangeUnit(1, double.Parse(strPress), true);
                    dblTagFeedPress = Convert.ToDouble(MDigitFormat(dblWork));
                    strToolTip = strToolTip + "Press : " + string.Format("{0,10:N2}", dblTagFeedPress).Trim();
                }
                else
                {
                    dblTagFeedPress = 0;
                    strToolTip = strToolTip + "Press : " + (string.Format("{0,10:N2}", dblTagFeedPress)).Trim();
                }

                //-------------------------------------포지션 tooltip설정

                lstrLabelPos = "lblPos" + i.ToString();

                // This second lookup finds the same label again and replaces its tooltip, which
                // MDrawPosition set to "Position [n]", with the flow, TDS and pressure summary.
                // SetToolTip is called on the ToolTip stored with the label, so no new ToolTip is
                // created here.
                foreach (PositionList item in positions)
                {
                    if (item.PositonName == lstrLabelPos)
                    {
                        Label mLbl = (Label)item.LabelObj;
                        ToolTip mToo = (ToolTip)item.ToolTipObj;
                        mToo.SetToolTip(mLbl, strToolTip);
                        break;
                    }
                }

                //-------------------------------------11개마다 다음 줄에 제목/단위 칸 그리기
                if (i % 11 == 0)
                {
                    // Every eleventh position starts a new block 100 px lower and repeats the
                    // title and unit columns. Because those two header columns take slots, the
                    // first block shows positions 1 to 10 and each later block shows 11. Position
                    // 11 opens the second block at y = 20 + 100 = 120. The blank string leaves the
                    // index cell of the repeated title column empty.
                    intRowCnt++;
                    intArrCnt = 0;

                    intTagLeft = intFeedLeft + intNextStartX * intArrCnt;
                    intTagTop = intFeedTop + intRowCnt * intBlockHeight;
                    // i + intIndexCnt keeps each rectangle's name unique, because every title or
                    // unit column adds one to intIndexCnt.
                    MDrawRect(targetObj, intTagLeft, intTagTop, intStringWidth, intStringHeight, "sapTipIndex", i + intIndexCnt);

                    intTagTop = intFeedTop + intRegHeightM + intRowCnt * intBlockHeight;
                    MDrawRect(targetObj, intTagLeft, intTagTop, intStringWidth, intStringHeight, "sapTipGPM", i + intIndexCnt);

                    intTagTop = intFeedTop + intRegHeightM * 2 + intRowCnt * intBlockHeight;
                    MDrawRect(targetObj, intTagLeft, intTagTop, intStringWidth, intStringHeight, "sapTipTDS", i + intIndexCnt);

                    intTagTop = intFeedTop + intRegHeightM * 3 + intRowCnt * intBlockHeight;
                    MDrawRect(targetObj, intTagLeft, intTagTop, intStringWidth, intStringHeight, "sapTipPress", i + intIndexCnt);

                    intTagLeft = (int)(intFeedLeft + intNextStartX * intArrCnt + gintTipSL);
                    intTagTop = (int)(intFeedTop + gintTipSL + intRowCnt * intBlockHeight);
                    MDrawString(targetObj, "", intTagLeft, intTagTop, intRegWidth, intRegHeight, "center");

                    intTagTop = (int)(intFeedTop + gintTipSL + intRegHeightM + intRowCnt * intBlockHeight);
                    MDrawString(targetObj, "Flow", intTagLeft, intTagTop, intRegWidth, intRegHeight, "center");

                    intTagTop = (int)(intFeedTop + gintTipSL + intRegHeightM * 2 + intRowCnt * intBlockHeight);
                    MDrawString(targetObj, "TDS", intTagLeft, intTagTop, intRegWidth, intRegHeight, "center");

                    intTagTop = (int)(intFeedTop + gintTipSL + intRegHeightM * 3 + intRowCnt * intBlockHeight);
                    MDrawString(targetObj, "Press", intTagLeft, intTagTop, intRegWidth, intRegHeight, "center");

                    intIndexCnt++;
                    intArrCnt++;

                    intTagLeft = intFeedLeft + intNextStartX * intArrCnt;
                    intTagTop = intFeedTop + intRowCnt * intBlockHeight;
                    MDrawRect(targetObj, intTagLeft, intTagTop, intStringWidth, intStringHeight, "sapTipIndex", i + intIndexCnt);

                    intTagTop = intFeedTop + intRegHeightM + intRowCnt * intBlockHeight;
                    MDrawRect(targetObj, intTagLeft, intTagTop, intStringWidth, intStringHeight, "sapTipGPM", i + intIndexCnt);

                    intTagTop = intFeedTop + intRegHeightM * 2 + intRowCnt * intBlockHeight;
                    MDrawRect(targetObj, intTagLeft, intTagTop, intStringWidth, intStringHeight, "sapTipTDS", i + intIndexCnt);

                    intTagTop = intFeedTop + intRegHeightM * 3 + intRowCnt * intBlockHeight;
                    MDrawRect(targetObj, intTagLeft, intTagTop, intStringWidth, intStringHeight, "sapTipPress", i + intIndexCnt);

                    intTagLeft = (int)(intFeedLeft + intNextStartX * intArrCnt + gintTipSL);
                    intTagTop = (int)(intFeedTop + gintTipSL + intRowCnt * intBlockHeight);
                    MDrawString(targetObj, "", intTagLeft, intTagTop, intRegWidth, intRegHeight, "center");

                    intTagTop = (int)(intFeedTop + gintTipSL + intRegHeightM + intRowCnt * intBlockHeight);
                    MDrawString(targetObj, Config.cboFlowValue, intTagLeft, intTagTop, intRegWidth, intRegHeight, "center");

                    intTagTop = (int)(intFeedTop + gintTipSL + intRegHeightM * 2 + intRowCnt * intBlockHeight);
                    MDrawString(targetObj, "mg/l", intTagLeft, intTagTop, intRegWidth, intRegHeight, "center");

                    intTagTop = (int)(intFeedTop + gintTipSL + intRegHeightM * 3 + intRowCnt * intBlockHeight);
                    MDrawString(targetObj, Config.cboPressureValue, intTagLeft, intTagTop, intRegWidth, intRegHeight, "center");

                    intIndexCnt++;
                }

                //------------------------------------- 포지션 값 칸
                intArrCnt++;

                // Each position takes the next column, at x = 20 + 72 × intArrCnt. For example,
                // position 3 in the first block has intArrCnt 4 and sits at x = 308.
                intTagLeft = intFeedLeft + intNextStartX * intArrCnt;
                intTagTop = intFeedTop + intRowCnt * intBlockHeight;
                MDrawRect(targetObj, intTagLeft, intTagTop, intStringWidth, intStringHeight, "sapTipIndex", i + intIndexCnt);

                intTagTop = intFeedTop + intRegHeightM + intRowCnt * intBlockHeight;
                MDrawRect(targetObj, intTagLeft, intTagTop, intStringWidth, intStringHeight, "sapTipGPM", i + intIndexCnt);

                intTagTop = intFeedTop + intRegHeightM * 2 + intRowCnt * intBlockHeight;
                MDrawRect(targetObj, intTagLeft, intTagTop, intStringWidth, intStringHeight, "sapTipTDS", i + intIndexCnt);

                intTagTop = intFeedTop + intRegHeightM * 3 + intRowCnt * intBlockHeight;
                MDrawRect(targetObj, intTagLeft, intTagTop, intStringWidth, intStringHeight, "sapTipPress", i + intIndexCnt);

                intTagLeft = (int)(intFeedLeft + intNextStartX * intArrCnt + gintTipSL);
                intTagTop = (int)(intFeedTop + gintTipSL + intRowCnt * intBlockHeight);
                // The index cell shows the loop number. It equals the number on the diagram label
                // whose tooltip was just set.
                MDrawString(targetObj, i.ToString(), intTagLeft, intTagTop, intRegWidth, intRegHeight, "center");

                intTagTop = (int)(intFeedTop + gintTipSL + intRegHeightM + intRowCnt * intBlockHeight);
                // The values use "{0,10:N2}" without Trim, so each text is padded to ten
                // characters before it is right-aligned in the 67 px box.
                MDrawString(targetObj, string.Format("{0,10:N2}", dblTagFeedFlow), intTagLeft, intTagTop, intRegWidth, intRegHeight, "right");

                intTagTop = (int)(intFeedTop + gintTipSL + intRegHeightM * 2 + intRowCnt * intBlockHeight);
                MDrawString(targetObj, string.Format("{0,10:N2}", dblTagFeedTDS), intTagLeft, intTagTop, intRegWidth, intRegHeight, "right");

                intTagTop = (int)(intFeedTop + gintTipSL + intRegHeightM * 3 + intRowCnt * intBlockHeight);
                MDrawString(targetObj, string.Format("{0,10:N2}", dblTagFeedPress), intTagLeft, intTagTop, intRegWidth, intRegHeight, "right");
            }

        }


        //######################################### Array 회수율 및 툴팁 설정

        public static void MDiagramArrTag(Object parentObj, int aintPass, int aintArr1, int aintArr2, object printObj)
        {
            #region 변수 선언

            int i = 0;
            double dblData = 0;
            string strArrMskReco = "";
            double dblArrMskStart = 0;
            double dblArrMskReco = 0;
            string strMainKey = "";

            #endregion

            // Any exception ends the method without a message, so arrays after the one that failed
            // keep their previous recovery text and tooltips.
            try
            {
                // In control names, pass-1 arrays are numbered 11, 12 and so on, matching the
                // vessel index that MMakeArray passes to the drawing helpers. Pass-2 arrays use
                // 21, 22 and so on.
                for (i = 1; i <= aintArr1; i++)
                {
                    strArrMskReco = "";
                    // Row 24 of dtpArray is flow. Column 1 + 3(i − 1) is array i's feed and column
                    // 2 + 3(i − 1) is its permeate, as MDiagramTag also reads them.
                    dblArrMskStart = Util.String2Double(Util.GetDtValue(Config.dtpArray, 24, (1 + ((i - 1) * 3))));
                    if (i == 1)
                    {
                        dblArrMskReco = Util.String2Double(Util.GetDtValue(Config.dtpArray, 24, (2 + ((i - 1) * 3))));
                        dblArrMskReco = dblArrMskReco + Util.String2Double(Util.GetDtValue(Config.dtpMain, 24, 35));
                    }
                    else
                    {
                        dblArrMskReco = Util.String2Double(Util.GetDtValue(Config.dtpArray, 24, (2 + ((i - 1) * 3))));
                    }

                    // Array recovery = permeate / feed × 100, rounded to one decimal. For the
                    // first pass-1 array, the split flow (dtpMain column 35) is added to the
                    // permeate. For example, feed 100, permeate 40 and split 5 give "45". A zero
                    // feed flow gives "∞" or "NaN" text.
                    strArrMskReco = Math.Round(dblArrMskReco / dblArrMskStart * 100, 1).ToString();

                    strMainKey = "lblArrRec" + (10 + i).ToString();
                    // The same label name exists on the screen panel and on the print panel, so
                    // each one is matched by its owner. The print copy also gets a fixed width of
                    // 55.
                    foreach (CustomImageList item in images)
                    {
                        if (item.ParentObj == parentObj && item.ImageName == strMainKey)
                        {
                            Label lblCon = (Label)item.UserObj;
                            // The text is the rounded percentage followed by "%". The screen label
                            // keeps the default Label size it was created with.
                            lblCon.Text = strArrMskReco + "%";
                            break;
                        }
                    }

                    foreach (CustomImageList item in images)
                    {
                        if (item.ParentObj == printObj && item.ImageName == strMainKey)
                        {
                            Label lblCon = (Label)item.UserObj;
                            lblCon.Text = strArrMskReco + "%";
                            lblCon.Width = 55;
                            break;
                        }
                    }

                    //--------------------------------------- vessel/element 개수 툴팁
                    strArrMskReco = "";
                    // Row 1 of dtArray1 holds the vessel count and row 2 the elements per vessel
                    // of array i, the same rows that MResSheetSet multiplies. A whole-valued
                    // double prints without decimals, so 4 shows as "Vessel : 4".
                    dblData = Util.String2Double(Util.GetDtValue(Config.dtArray1, 1, i));
                    strArrMskReco = strArrMskReco + "Vessel : " + dblData.ToString() + ";  ";
                    dblData = Util.String2Double(Util.GetDtValue(Config.dtArray1, 2, i));
                    strArrMskReco = strArrMskReco + "Element : " + dblData.ToString();

                    // This search checks only the name and not the owner. MDrawImage registers
                    // only the screen copy of each image, so the picture found is always the one
                    // on the screen panel.
                    strMainKey = "imgArray" + (10 + i).ToString();
                    foreach (CustomImageList item in images)
                    {
                        if (item.ImageName == strMainKey)
                        {
                            PictureBox picArray = (PictureBox)item.UserObj;
                            // A new ToolTip component is created on every call.
                            ToolTip toolTipArray = new ToolTip();
                            toolTipArray.SetToolTip(picArray, strArrMskReco);
                            break;
                        }
                    }
                }

                // A single-pass design has no pass-2 arrays to label.
                if (aintPass == 1) return;

                for (i = 1; i <= aintArr2; i++)
                {
                    strArrMskReco = "";
                    // Pass-2 arrays follow the pass-1 arrays in dtpArray. With 3 pass-1 arrays,
                    // pass-2 array 1 reads its feed from column 10 and its permeate from column
                    // 11. Unlike the first pass-1 array, no split flow is added here.
                    dblArrMskStart = Util.String2Double(Util.GetDtValue(Config.dtpArray, 24, 1 + (aintArr1 + i - 1) * 3));
                    dblArrMskReco = Util.String2Double(Util.GetDtValue(Config.dtpArray, 24, 2 + (aintArr1 + i - 1) * 3));

                    strArrMskReco = Math.Round(dblArrMskReco / dblArrMskStart * 100, 1).ToString();

                    strMainKey = "lblArrRec" + (20 + i).ToString();
                    foreach (CustomImageList item in images)
                    {
                        if (item.ParentObj == parentObj && item.ImageName == strMainKey)
                        {
                            Label lblCon = (Label)item.UserObj;
                            lblCon.Text = strArrMskReco + "%";
                            break;
                        }
                    }

                    foreach (CustomImageList item in images)
                    {
                        if (item.ParentObj == printObj && item.ImageName == strMainKey)
                        {
                            Label lblCon = (Label)item.UserObj;
                            lblCon.Text = strArrMskReco + "%";
                            lblCon.Width = 55;
                            break;
                        }
                    }

                    strArrMskReco = "";
                    dblData = Util.String2Double(Util.GetDtValue(Config.dtArray2, 1, i));
                    strArrMskReco = strArrMskReco + "Vessel : " + dblData.ToString() + ";  ";
                    dblData = Util.String2Double(Util.GetDtValue(Config.dtArray2, 2, i));
                    strArrMskReco = strArrMskReco + "Element : " + dblData.ToString();

                    strMainKey = "imgArray" + (20 + i).ToString();
                    foreach (CustomImageList item in images)
                    {
                        if (item.ImageName == strMainKey)
                        {
                            PictureBox picArray = (PictureBox)item.UserObj;
                            ToolTip toolTipArray = new ToolTip();
                            toolTipArray.SetToolTip(picArray, strArrMskReco);
                            break;
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }
        #endregion


        #region result 프로 세스에 데이터 자동 셋팅

        //------------------------------------------------------- resSheet에 값 셋팅

        //intPass 1인지 2인지
        //intArr1 Arr1개수
        //intArr2 Arr2개수
        public static void MResSheetSet(int aintPass, int aintArr1, int aintArr2)
        {
            int i = 0;
            double dblMemb = 0;
            int intVessel = 0;
            int intSubTotalVessel = 0;
            int intSubTotalMemb = 0;
            string strComt = "";

            dblMemb = Util.String2Double(Util.GetDtValue(Config.dtPass, 2, 1));

            //intArr1을 setting
            for (i = 1; i <= aintArr1; i++)
            {

                // Row 1 of dtArray1 is the vessel count of array i. The parsed value is truncated,
                // so any fractional part is dropped before it is shown or multiplied.
                intVessel = (int)Util.String2Double(Util.GetDtValue(Config.dtArray1, 1, i));
                intSubTotalVessel = intVessel;

                // Row 2 is the number of elements per vessel. dblMemb keeps the value before
                // truncation for the per-vessel part of the text, while the product below uses its
                // truncated int value.
                dblMemb = Util.String2Double(Util.GetDtValue(Config.dtArray1, 2, i));
                // Total elements = vessels × elements per vessel. For example, 4 vessels × 6
                // elements gives "24/6" in the third column. Fractional element counts are
                // truncated by the int cast.
                intVessel *= (int)dblMemb;

                intSubTotalMemb = intVessel;
                // Row 0 is the text that MResEWMsgSet looks up in the element property table. Each
                // call appends one row per array to dtPassRes_1: the number, the vessel count,
                // "total/per-vessel", this text and 13 blank cells. MResArrSet later writes row i
                // − 1 for array i, so these rows must be the only rows in the grid and must be in
                // array order.
                strComt = Util.GetDtValue(Config.dtArray1, 0, i);

                //결과창에 보여주는 그리드 item 설정
                Config.dtPassRes_1.Rows.Add(new object[] { i.ToString(), intSubTotalVessel.ToString(), intSubTotalMemb.ToString() + "/" + dblMemb.ToString(), strComt, "", "", "", "", "", "", "", "", "", "", "", "", "" });
            }


            dblMemb = Util.String2Double(Util.GetDtValue(Config.dtPass, 2, 2));

            // The pass-2 table is filled the same way from dtArray2. When aintArr2 is 0, no rows
            // are added and MResArrSet finds nothing to fill for pass 2.
            for (i = 1; i <= aintArr2; i++)
            {

                intVessel = (int)(Util.String2Double(Util.GetDtValue(Config.dtArray2, 1, i)));
                intSubTotalVessel = intVessel;

                dblMemb = Util.String2Double(Util.GetDtValue(Config.dtArray2, 2, i));
                intVessel *= (int)dblMemb;

                intSubTotalMemb = intVessel;
                strComt = Util.GetDtValue(Config.dtArray2, 0, i);

                Config.dtPassRes_2.Rows.Add(new object[] { i.ToString(), intSubTotalVessel.ToString(), intSubTotalMemb.ToString() + "/" + dblMemb.ToString(), strComt, "", "", "", "", "", "", "", "", "", "", "", "", "" });
            }

        }

        //------------------------------------------------------- ResPassset
        public static void MResPassSet(TextBox[] mskPassRes, int aintPass, int aintArr1, int aintArr2, bool ablnSetPass, int aintPassIdx)
        {
            double dblMskMainRes = 0;
            int intIdx = 0;
            int intPassNo = 0;
            double dblMskChem5 = 0;
            double dblMskChem2 = 0;
            double dblMskSplit = 0;
            double dblChemSplitFlux = 0;

            // ablnSetPass decides whether aintPassIdx selects the pass. Any index other than 1
            // goes down the pass-2 branches below, because every later test only compares
            // intPassNo with 1.
            if (ablnSetPass == true)
            {
                // With ablnSetPass false the pass-1 results are always shown, whatever aintPassIdx
                // is.
                intPassNo = aintPassIdx;
            }
            else
            {
                intPassNo = 1;
            }
            // mskPassRes must hold at least 34 boxes, because indexes up to 33 are written. Only
            // boxes 0 to 28 are cleared here. Boxes 29 to 32 are always overwritten below, and box
            // 33 is cleared only when dtpMainRes holds no value for the pass.
            for (intIdx = 0; intIdx <= 28; intIdx++)
            {
                mskPassRes[intIdx].Text = "";
            }
            if (intPassNo == 1)      //1pass States
            {

                // dtpMain columns are stream positions. For pass 1, column 4 matches the first
                // "1F" position in MDiagramTag.
                intIdx = 4;

                // Fields 1 and 2 show the flow of column 4, converted with code 0, and its
                // unconverted TDS, each rounded to two decimals through Math.Round.
                dblMskMainRes = Util.String2Double(Util.GetDtValue(Config.dtpMain, 24, intIdx));
                dblMskChem5 = GGlobalFunc.MChangeUnit(0, dblMskMainRes, true);
                retDigit = Math.Round(dblMskChem5, 2);
                mskPassRes[1].Text = retDigit.ToString();
                dblMskMainRes = Util.String2Double(Util.GetDtValue(Config.dtpMain, 25, intIdx));
                retDigit = Math.Round(dblMskMainRes, 2);
                mskPassRes[2].Text = retDigit.ToString();
            }
            else
            {           //2pass States


                // For pass 2, field 1 is built from column 9, while the TDS below and the pressure
                // after the branch come from column 14, so the three fields do not share one
                // column as they do for pass 1.
                intIdx = 9;

                dblMskMainRes = Util.String2Double(Util.GetDtValue(Config.dtpMain, 24, intIdx));
                dblMskChem5 = GGlobalFunc.MChangeUnit(0, dblMskMainRes, true);

                dblMskMainRes = Util.String2Double(Util.GetDtValue(Config.dtpMain, 24, 19));
                dblMskChem2 = GGlobalFunc.MChangeUnit(0, dblMskMainRes, true);
                // The pass-2 value in field 1 is the sum of column 9 and the pass-2 blending
                // stream (column 19), both unit-converted.
                dblMskChem5 = dblMskChem5 + dblMskChem2;

                retDigit = Math.Round(dblMskChem5, 2);
                mskPassRes[1].Text = retDigit.ToString();

                //------------------------------------------------- 2Pass의 Conc TDS

                intIdx = 14;
                dblMskMainRes = Util.String2Double(Util.GetDtValue(Config.dtpMain, 25, 14));
                retDigit = Math.Round(dblMskMainRes, 2);
                mskPassRes[2].Text = retDigit.ToString();
            }
            // intIdx is still 4 for pass 1 or 14 for pass 2 here, so the pressure is read from the
            // same stream as the value above.
            dblMskMainRes = Util.String2Double(Util.GetDtValue(Config.dtpMain, 23, intIdx));
            dblMskChem5 = GGlobalFunc.MChangeUnit(1, dblMskMainRes, true);
            retDigit = Math.Round(dblMskChem5, 2);
            mskPassRes[3].Text = retDigit.ToString();

            // Fields 4 to 6 are filled only on pass 1 when the pass-2 concentrate option is on.
            // They show the flow, TDS and pressure of column 16. In every other case they stay
            // blank from the clearing loop.
            if (intPassNo == 1 && Config.bchk2PassConcentrate == true)
            {
                intIdx = 16;
                dblMskMainRes = Util.String2Double(Util.GetDtValue(Config.dtpMain, 24, intIdx));
                dblMskChem5 = GGlobalFunc.MChangeUnit(0, dblMskMainRes, true);
                retDigit = Math.Round(dblMskChem5, 2);
                mskPassRes[4].Text = retDigit.ToString();
                dblMskMainRes = Util.String2Double(Util.GetDtValue(Config.dtpMain, 25, intIdx));
                retDigit = Math.Round(dblMskMainRes, 2);
                mskPassRes[5].Text = retDigit.ToString();
                dblMskMainRes = Util.String2Double(Util.GetDtValue(Config.dtpMain, 23, intIdx));
                dblMskChem5 = GGlobalFunc.MChangeUnit(1, dblMskMainRes, true);
                retDigit = Math.Round(dblMskChem5, 2);
                mskPassRes[6].Text = retDigit.ToString();
            }
            //------- 유량이 0 이하일때는 출력시키지 않음
            if (intPassNo == 1)
            {

                // The blending stream is column 19 for pass 1 and column 20 for pass 2, the same
                // columns MDiagramTag reads for "B" tags.
                intIdx = 19;
            }
            else
            {
                intIdx = 20;
            }
            dblMskMainRes = Util.String2Double(Util.GetDtValue(Config.dtpMain, 24, intIdx));
            // The blending stream fields 7 to 9 are filled only when its flow is positive.
            // Otherwise they stay blank from the clear above.
            if (dblMskMainRes > 0)
            {
                dblMskChem5 = GGlobalFunc.MChangeUnit(0, dblMskMainRes, true);
                retDigit = Math.Round(dblMskChem5, 2);
                mskPassRes[7].Text = retDigit.ToString();
                dblMskMainRes = Util.String2Double(Util.GetDtValue(Config.dtpMain, 25, intIdx));
                retDigit = Math.Round(dblMskMainRes, 2);
                mskPassRes[8].Text = retDigit.ToString();
                dblMskMainRes = Util.String2Double(Util.GetDtValue(Config.dtpMain, 23, intIdx));
                dblMskChem5 = GGlobalFunc.MChangeUnit(1, dblMskMainRes, true);
                retDigit = Math.Round(dblMskChem5, 2);
                mskPassRes[9].Text = retDigit.ToString();
            }

            //----피드 값

            if (intPassNo == 1)
            {
                // Fields 10 to 12 show the feed of the pass. Pass 1 uses column 8, the third feed
                // position "1F33", and pass 2 uses column 11, the "2F" tag.
                intIdx = 8;
            }
            else
            {
                intIdx = 11;

            }

            dblMskMainRes = Util.String2Double(Util.GetDtValue(Config.dtpMain, 24, intIdx));

            dblMskChem5 = GGlobalFunc.MChangeUnit(0, dblMskMainRes, true);
            retDigit = Math.Round(dblMskChem5, 2);

            mskPassRes[10].Text = retDigit.ToString();
            // The converted feed flow is kept as the denominator for recovery below.
            dblChemSplitFlux = dblMskChem5;

            dblMskMainRes = Util.String2Double(Util.GetDtValue(Config.dtpMain, 25, intIdx));
            retDigit = Math.Round(dblMskMainRes, 2);
            mskPassRes[11].Text = retDigit.ToString();

            dblMskMainRes = Util.String2Double(Util.GetDtValue(Config.dtpMain, 23, intIdx));

            dblMskChem5 = GGlobalFunc.MChangeUnit(1, dblMskMainRes, true);
            retDigit = Math.Round(dblMskChem5, 2);
            mskPassRes[12].Text = retDigit.ToString();

            if (intPassNo == 1)
            {
                // Fields 13 to 15 show column 9 for pass 1, the "I" tag, or column 12 for pass 2,
                // the first "L" tag. Its converted flow is kept in dblMskSplit as the numerator of
                // the recovery below.
                intIdx = 9;
            }
            else
            {
                intIdx = 12;


            }

            dblMskMainRes = Util.String2Double(Util.GetDtValue(Config.dtpMain, 24, intIdx));

            dblMskChem5 = GGlobalFunc.MChangeUnit(0, dblMskMainRes, true);
            retDigit = Math.Round(dblMskChem5, 2);
            mskPassRes[13].Text = retDigit.ToString();
            dblMskSplit = dblMskChem5;

            // With split active on pass 1, field 14 shows GEnum.gdSplitFlux instead of the
            // column-9 TDS.
            if (Config.bchkSplit == true && intPassNo == 1)
            {
                retDigit = Math.Round(GEnum.gdSplitFlux, 2);
                mskPassRes[14].Text = retDigit.ToString();
            }
            else
            {

                dblMskMainRes = Util.String2Double(Util.GetDtValue(Config.dtpMain, 25, intIdx));

                retDigit = Math.Round(dblMskMainRes, 2);
                mskPassRes[14].Text = retDigit.ToString();

            }
            dblMskMainRes = Util.String2Double(Util.GetDtValue(Config.dtpMain, 23, intIdx));

            dblMskChem5 = GGlobalFunc.MChangeUnit(1, dblMskMainRes, true);
            retDigit = Math.Round(dblMskChem5, 2);
            mskPassRes[15].Text = retDigit.ToString();

            //-------------------------------------------------- recovery

            double dbl1Pass = 0;

            // Row 16 of dtPass, column 1, is the same split value that MResArrSet subtracts, and
            // it is added only on pass 1. A zero converted feed in field 10 makes the division
            // give Infinity or NaN, which prints as text that depends on the culture.
            dbl1Pass = 0;
            dbl1Pass = Util.String2Double(Util.GetDtValue(Config.dtPass, 16, 1));
            if (intPassNo == 1 && dbl1Pass != 0)
            {
                // Recovery is rounded to a whole percent. With a split flow in dtPass row 16, it
                // is (permeate + split) / feed × 100. For example, feed 100, permeate 45 and split
                // 5 give 50. The split value is added as stored, without unit conversion.
                retDigit = Math.Round(((dblMskSplit + dbl1Pass) / dblChemSplitFlux) * 100);
                mskPassRes[0].Text = retDigit.ToString();

            }
            else
            {
                // Without split, for example, 45 over a feed of 100 gives 45. Math.Round without a
                // mode rounds midpoints to even, so 44.5 becomes 44.
                retDigit = Math.Round((dblMskSplit / dblChemSplitFlux) * 100);
                mskPassRes[0].Text = retDigit.ToString();
            }

            if (intPassNo == 1)
            {

                // For fields 16 to 18 on pass 1, the flow is column 14 plus column 20, both
                // converted, while TDS and pressure come from column 14 alone. On pass 2 all three
                // come from column 15.
                intIdx = 14;
                dblMskMainRes = Util.String2Double(Util.GetDtValue(Config.dtpMain, 24, intIdx));

                dblMskChem5 = GGlobalFunc.MChangeUnit(0, dblMskMainRes, true);
                dblMskMainRes = Util.String2Double(Util.GetDtValue(Config.dtpMain, 24, 20));
                dblMskChem2 = GGlobalFunc.MChangeUnit(0, dblMskMainRes, true);
                dblMskChem5 = dblMskChem5 + dblMskChem2;
                retDigit = Math.Round(dblMskChem5, 2);
                mskPassRes[16].Text = retDigit.ToString();
            }
            else
            {

                intIdx = 15;
                dblMskMainRes = Util.String2Double(Util.GetDtValue(Config.dtpMain, 24, intIdx));
                dblMskChem5 = GGlobalFunc.MChangeUnit(0, dblMskMainRes, true);
                retDigit = Math.Round(dblMskChem5, 2);
                mskPassRes[16].Text = retDigit.ToString();
            }

            dblMskMainRes = Util.String2Double(Util.GetDtValue(Config.dtpMain, 25, intIdx));

            retDigit = Math.Round(dblMskMainRes, 2);
            mskPassRes[17].Text = retDigit.ToString();


            dblMskMainRes = Util.String2Double(Util.GetDtValue(Config.dtpMain, 23, intIdx));

            dblMskChem5 = GGlobalFunc.MChangeUnit(1, dblMskMainRes, true);
            retDigit = Math.Round(dblMskChem5, 2);
            mskPassRes[18].Text = retDigit.ToString();

            if (intPassNo == 1)
            {

                // Fields 19 to 21 use column 10 on pass 1 and column 13 on pass 2, the same
                // columns from which MResLESSet reads its row-26 value.
                intIdx = 10;
            }
            else
            {

                intIdx = 13;
            }

            dblMskMainRes = Util.String2Double(Util.GetDtValue(Config.dtpMain, 24, intIdx));
            dblMskChem5 = GGlobalFunc.MChangeUnit(0, dblMskMainRes, true);
            retDigit = Math.Round(dblMskChem5, 2);
            mskPassRes[19].Text = retDigit.ToString();
            dblMskMainRes = Util.String2Double(Util.GetDtValue(Config.dtpMain, 25, intIdx));

            retDigit = Math.Round(dblMskMainRes, 2);
            mskPassRes[20].Text = retDigit.ToString();

            dblMskMainRes = Util.String2Double(Util.GetDtValue(Config.dtpMain, 23, intIdx));
            dblMskChem5 = GGlobalFunc.MChangeUnit(1, dblMskMainRes, true);
            retDigit = Math.Round(dblMskChem5, 2);
            mskPassRes[21].Text = retDigit.ToString();

            // Rejection is computed from the rounded text of fields 2 and 14, so those fields must
            // be filled first. For example, 2000 and 20 give (1 − 0.01) × 100 = 99.
            double.TryParse(mskPassRes[2].Text, out dblMskChem2);
            double.TryParse(mskPassRes[14].Text, out dblMskChem5);

            retDigit = Math.Round((1 - (dblMskChem5 / dblMskChem2)) * 100, 2);
            mskPassRes[22].Text = retDigit.ToString();


            // Fields 23 to 26 copy rows 3 to 6 of dtPass, column 1 for pass 1 or column 2 for pass
            // 2, rounded to two decimals and not unit-converted.
            if (intPassNo == 1)
            {
                intIdx = 1;
            }
            else
            {
                intIdx = 2;
            }

            dblMskMainRes = Util.String2Double(Util.GetDtValue(Config.dtPass, 3, intIdx));
            retDigit = Math.Round(dblMskMainRes, 2);
            mskPassRes[23].Text = retDigit.ToString();

            dblMskMainRes = Util.String2Double(Util.GetDtValue(Config.dtPass, 4, intIdx));
            retDigit = Math.Round(dblMskMainRes, 2);
            mskPassRes[24].Text = retDigit.ToString();

            dblMskMainRes = Util.String2Double(Util.GetDtValue(Config.dtPass, 5, intIdx));
            retDigit = Math.Round(dblMskMainRes, 2);
            mskPassRes[25].Text = retDigit.ToString();

            dblMskMainRes = Util.String2Double(Util.GetDtValue(Config.dtPass, 6, intIdx));
            retDigit = Math.Round(dblMskMainRes, 2);
            // retDigit must still hold the value of field 26 when it is copied to the summary
            // table next, so nothing that reassigns retDigit may be placed in between.
            mskPassRes[26].Text = retDigit.ToString();

            // Field 26 is also copied into the pass summary table, column 12.
            Config.dtPassRes_0.Rows[0][12] = retDigit;


            if (intPassNo == 1)
            {

                // When the pass-1 dosing option is set, field 32 gets the chemical text and field
                // 27 its rate; otherwise it gets the fixed RESULTSCAN.RL18 message and "0". Pass 2
                // uses the second-pass pH settings in the same way.
                if (Config.bchkScale_1 == true)
                {
                    // The text is built as name, then the concentration in parentheses, then the
                    // RESULTSCAN.RL22 message. For example, a chemical "X" at 98 gives "X(98)"
                    // followed by that message.
                    mskPassRes[32].Text = Config.sDosingChemicalName + "(" + Config.dChemicalConcentration + ")" + Util.GetMessage("RESULTSCAN.RL22");
                    mskPassRes[27].Text = Config.dChemicalDosingrate.ToString();
                }
                else
                {
                    mskPassRes[32].Text = Util.GetMessage("RESULTSCAN.RL18");
                    mskPassRes[27].Text = "0";
                }


            }
            else
            {
                if (Config.bchk2ndPasspH == true)
                {
                    mskPassRes[32].Text = Config.s2ndChemicalCode + "(" + Config.d2ndConcentration + ")" + Util.GetMessage("RESULTSCAN.RL22");
                    mskPassRes[27].Text = Config.d2ndChemDoRate.ToString();
                }
                else
                {

                    mskPassRes[32].Text = Util.GetMessage("RESULTSCAN.RL18");
                    mskPassRes[27].Text = "0";

                }

            }



            // Field 31 shows "Yes" or "No" from Config.bchkScale_0 alone, so both passes show the
            // same answer.
            if (Config.bchkScale_0 == true)
            {

                mskPassRes[31].Text = "Yes";

            }
            else
            {
                mskPassRes[31].Text = "No";
            }

            // dtpMainRes column 7 holds pass 1 and column 8 holds pass 2. Row 7 positive means the
            // value is shown, with rows 3 and 4 joined as "a >> b, " in field 29.
            dblMskMainRes = Util.String2Double(Util.GetDtValue(Config.dtpMainRes, 7, 7 + (intPassNo - 1)));

            if (dblMskMainRes > 0)
            {
                // Only the row-7 value is unit-converted, with code 0 as for flows, before it goes
                // into field 30. Rows 3 and 4 go into field 29 as stored.
                dblMskChem5 = GGlobalFunc.MChangeUnit(0, dblMskMainRes, true);
                retDigit = Math.Round(dblMskChem5, 2);

                mskPassRes[30].Text = retDigit.ToString();

                dblMskMainRes = Util.String2Double(Util.GetDtValue(Config.dtpMainRes, 3, 7 + (intPassNo - 1)));

                mskPassRes[29].Text = dblMskMainRes.ToString() + " >> ";

                dblMskMainRes = Util.String2Double(Util.GetDtValue(Config.dtpMainRes, 4, 7 + (intPassNo - 1)));

                mskPassRes[29].Text = mskPassRes[29].Text + dblMskMainRes.ToString() + ", ";


            }
            else
            {

                // Field 33 is cleared only here. When a value exists, it keeps whatever text it
                // had before this call.
                mskPassRes[29].Text = "No";

                mskPassRes[30].Text = "";
                mskPassRes[33].Text = "";

            }

            dblMskMainRes = Util.String2Double(Util.GetDtValue(Config.dtpMain, 26, 4));


            // Unit conversion 3 is used only here, for the dtpMain row 26 value of column 4.
            dblMskChem5 = GGlobalFunc.MChangeUnit(3, dblMskMainRes, true);
            retDigit = Math.Round(dblMskChem5, 2);
            mskPassRes[28].Text = retDigit.ToString();

        }


        //r------------------------------------------------------  resArrset
        public static void MResArrSet(int aintPass, int aintArr)
        {
            int i = 0;
            int j = 0;
            int intIdx = 0;
            int intRow = 0;
            int intIndex = 0;
            int aintRow = 0;
            int intElement = 0;
            int intSubTotalElement = 0;
            double dblTmp = 0;
            double dblWork = 0;
            double dblMskMainRes = 0;
            double dblMskChem5 = 0;
            double dblAveLMH = 0;
            double dblAveLMH1 = 0;
            double dblAveKD = 0;
            double dblAveTMP = 0;
            double dblPressIn = 0;
            double dblPressOut = 0;
            double dblTdsIn = 0;
            double dblTdsOut = 0;
            double dblSubTotalKD = 0;
            double dblSubTotalKD1 = 0;
            string strMembCom = "";
            int intVessel = 0;
            DataTable ctl = new DataTable();
            DataTable objMembrane = new DataTable();
            //-------------------------------------------------------- all recorde initializing
            if (aintPass == 0)
            {

                // aintPass 0, 1 or 2 selects the target grid. Any other value leaves ctl as a new
                // empty table, and the first row write below then throws.
                ctl = Config.dtPassRes_0;
            }
            else if (aintPass == 1)
            {
                ctl = Config.dtPassRes_1;
            }
            else if (aintPass == 2)
            {
                ctl = Config.dtPassRes_2;
            }



            if (aintPass == 2)
            {
                // For pass 2, dtpArray columns start after the pass-1 arrays, so the row offset is
                // the pass-1 array count from dtPass row 9.
                aintRow = (int)Util.String2Double(Util.GetDtValue(Config.dtPass, 9, 1));
            }
            else
            {

                aintRow = 0;
            }
            //======================================================== 결과 보여주는 부분 입력하기
            for (intIdx = 1; intIdx <= 3; intIdx++)
            {
                // The outer loop makes three sweeps over the arrays: flow (row 24, base column 1),
                // pressure (row 23, base 6) and TDS (row 25, base 10). For each array and each of
                // feed, permeate and concentrate (j = 1 to 3), a value normally goes to column
                // intIndex + j + 2, so the TDS values land in columns 13 to 15.
                switch (intIdx)
                {
                    case 1:
                        intRow = 24;
                        intIndex = 1;
                        break;

                    case 2:
                        intRow = 23;
                        intIndex = 6;
                        break;

                    case 3:
                        intRow = 25;
                        intIndex = 10;
                        break;
                    default:
                        break;
                }

                //*************************************************** 1차 확인
                for (i = 1; i <= aintArr; i++)
                {

                    for (j = 1; j <= 3; j++)
                    {
                        // With aintRow set to the pass-1 array count, pass-2 array i reads
                        // dtpArray columns 3(aintRow + i − 1) + j. With 3 pass-1 arrays, for
                        // example, pass-2 array 1 reads columns 10 to 12.
                        dblMskChem5 = Util.String2Double(Util.GetDtValue(Config.dtpArray, intRow, (aintRow + i - 1) * 3 + j));
                        // Flow is converted with code 0 and pressure with code 1. TDS is kept as
                        // stored.
                        switch (intIdx)
                        {
                            case 1:
                                dblMskMainRes = GGlobalFunc.MChangeUnit(0, dblMskChem5, true);
                                break;

                            case 2:
                                dblMskMainRes = GGlobalFunc.MChangeUnit(1, dblMskChem5, true);
                                break;

                            case 3:
                                dblMskMainRes = dblMskChem5;
                                break;

                        }

                        // The concentrate pressure (intIdx 2, j 3) goes to column 10, the same
                        // column the permeate pressure (j 2) was just written to. Column 9
                        // therefore ends up with the inlet pressure and column 10 with the outlet
                        // pressure, which the third stage subtracts.
                        if (intIdx == 2 && j == 3)
                        {

                            double.TryParse(MDigitFormat(dblMskMainRes), out retDigit);

                            ctl.Rows[i - 1][intIndex + j + 2 - 1] = retDigit;
                        }
                        else
                        {
                            // For flow, intIndex is shifted for j=2 and j=3 and reset to 1
                            // afterwards, so permeate and concentrate land in different columns
                            // than pressure and TDS use.
                            if (intIdx == 1)
                            {
                                switch (j)
                                {
                                    // Traced with base 1: the feed (j = 1) goes to column 4, the
                                    // permeate (j = 2, index 2) to column 6, and the concentrate
                                    // branch (index 0) reads columns 4 and 6 and writes column 5.
                                    case 2:
                                        intIndex = intIndex + 1;
                                        break;

                                    case 3:
                                        intIndex = intIndex - 1;
                                        break;
                                }
                            }

                            // The concentrate column is reduced by the value in the column two to
                            // the right, and on pass 1 with split also by the split flow from
                            // dtPass row 16. For the first array, that split is added back into
                            // the neighbouring column.
                            if (intIdx == 1 && j == 3)                    //conct = conc + bc
                            {

                                dblTmp = Util.String2Double(Util.GetDtValue(ctl, i - 1, intIndex + j + 2 - 1));

                                // For example, a feed of 100 and a permeate of 40 give 60 in
                                // column 5. On the first pass-1 array with split, a split of 5
                                // gives 55 in column 5 and raises column 6 to 45.
                                double dblbc = Util.String2Double(Util.GetDtValue(ctl, i - 1, intIndex + j + 4 - 1));

                                dblWork = Util.String2Double(Util.GetDtValue(Config.dtPass, 16, 1));
                                if (Config.bchkSplit)
                                {
                                    if (aintPass == 1)
                                    {
                                        if (i == 1)
                                        {
                                            double.TryParse(MDigitFormat(dblTmp - dblbc - dblWork), out retDigit);

                                            ctl.Rows[i - 1][intIndex + j + 3 - 1] = retDigit;
                                            double.TryParse(MDigitFormat(dblbc + dblWork), out retDigit);

                                            ctl.Rows[i - 1][intIndex + j + 4 - 1] = retDigit;
                                        }
                                        else
                                        {
                                            double.TryParse(MDigitFormat(dblTmp - dblbc), out retDigit);

                                            ctl.Rows[i - 1][intIndex + j + 3 - 1] = retDigit;
                                        }
                                    }
                                    else if (aintPass == 2)
                                    {
                                        double.TryParse(MDigitFormat(dblTmp - dblbc), out retDigit);

                                        ctl.Rows[i - 1][intIndex + j + 3 - 1] = retDigit;
                                    }
                                }
                                else
                                {

                                    double.TryParse(MDigitFormat(dblTmp - dblbc), out retDigit);
                                    ctl.Rows[i - 1][intIndex + j + 3 - 1] = retDigit;

                                }


                            }
                            else
                            {

                                // With split on pass 1, the permeate TDS cell (column 14) shows
                                // GEnum.gdSplitFlux instead of the dtpArray value. MResPassSet
                                // makes the same substitution for field 14.
                                if (Config.bchkSplit && aintPass == 1 && intIdx == 3 && j == 2)
                                {
                                    double.TryParse(MDigitFormat(GEnum.gdSplitFlux), out retDigit);

                                    ctl.Rows[i - 1][intIndex + j + 3 - 1] = retDigit;
                                }
                                else
                                {
                                    double.TryParse(MDigitFormat(dblMskMainRes), out retDigit);

                                    ctl.Rows[i - 1][intIndex + j + 3 - 1] = retDigit;
                                }
                            }

                            // intIndex is reset to 1 after each flow write, so the shifts for j =
                            // 2 and j = 3 start from the same base for every array.
                            if (intIdx == 1) intIndex = 1;
                        }
                    }
                }
            }



            //************************************************ 2차 설정
            for (i = 1; i <= aintArr; i++)
            {

                // The second stage reads each array's element table. intRow is pass × 10 + array,
                // for example 12 for pass-1 array 2, the same numbering MResElemSet and
                // MResEWMsgSet use.
                intRow = aintPass * 10 + i;


                // The table is chosen by pass × 10 + array. For more than eight arrays, the
                // previous table stays selected.
                if (intRow == 11)
                {
                    objMembrane = Config.dtArrRes_11;
                }
                if (intRow == 12)
                {
                    objMembrane = Config.dtArrRes_12;
                }
                if (intRow == 13)
                {
                    objMembrane = Config.dtArrRes_13;
                }
                if (intRow == 14)
                {
                    objMembrane = Config.dtArrRes_14;
                }
                if (intRow == 15)
                {
                    objMembrane = Config.dtArrRes_15;
                }
                if (intRow == 16)
                {
                    objMembrane = Config.dtArrRes_16;
                }
                if (intRow == 17)
                {
                    objMembrane = Config.dtArrRes_17;
                }
                if (intRow == 18)
                {
                    objMembrane = Config.dtArrRes_18;
                }

                if (intRow == 21)
                {
                    objMembrane = Config.dtArrRes_21;
                }
                if (intRow == 22)
                {
                    objMembrane = Config.dtArrRes_22;
                }
                if (intRow == 23)
                {
                    objMembrane = Config.dtArrRes_23;
                }
                if (intRow == 24)
                {
                    objMembrane = Config.dtArrRes_24;
                }
                if (intRow == 25)
                {
                    objMembrane = Config.dtArrRes_25;
                }
                if (intRow == 26)
                {
                    objMembrane = Config.dtArrRes_26;
                }
                if (intRow == 27)
                {
                    objMembrane = Config.dtArrRes_27;
                }
                if (intRow == 28)
                {
                    objMembrane = Config.dtArrRes_28;
                }

                // dtpArrayRes row 6 gives the vessel row of the array, and dtpVesselRes row 2 at
                // that row gives its element count, which locates the summary column.
                intVessel = (int)Util.String2Double(Util.GetDtValue(Config.dtpArrayRes, 6, aintRow + i));
                intElement = (int)Util.String2Double(Util.GetDtValue(Config.dtpVesselRes, 2, intVessel));
                // The summary column comes after the per-element columns, which start at column 2.
                // For example, 6 elements put it at 1 + 6 + 2 = 9, the same column MResElemSet
                // writes.
                intSubTotalElement = 1 + intElement + 2;

                dblTmp = Util.String2Double(Util.GetDtValue(objMembrane, 4, intSubTotalElement));

                double.TryParse(MDigitFormat(dblTmp), out retDigit);

                // Column 8 receives row 4 of the element table at its summary column, which
                // MResElemSet fills with its largest row-4 factor. MResElemSet must therefore have
                // run for this array first, or the old or empty value is copied.
                ctl.Rows[i - 1]["COLUMN" + 8] = retDigit;

                // Column 12 gets dtpArrayRes row 5, converted with code 2, the code this file uses
                // for flux.
                dblTmp = Util.String2Double(Util.GetDtValue(Config.dtpArrayRes, 5, aintRow + i));
                dblWork = GGlobalFunc.MChangeUnit(2, dblTmp, true);
                double.TryParse(MDigitFormat(dblWork), out retDigit);

                ctl.Rows[i - 1]["COLUMN" + 12] = retDigit;

            }



            //************************************************* 3차 설정
            dblSubTotalKD = 0;
            dblSubTotalKD1 = 0;

            // objMembrane switches here to dtArray1 or dtArray2, from which the summary reads the
            // elements per vessel of the first array.
            if (aintPass == 1)
            {
                objMembrane = Config.dtArray1;
            }
            else if (aintPass == 2)
            {
                objMembrane = Config.dtArray2;
            }


            // The third stage walks every row of ctl rather than aintArr rows, so the grid must
            // contain exactly one row per array, as MResSheetSet builds it.
            for (i = 1; i <= ctl.Rows.Count; i++)
            {

                // Column 1 holds the vessel count, column 4 the feed flow and column 6 the
                // permeate flow written above. dblAveLMH1 sums the vessel counts, dblSubTotalKD
                // the permeates and dblSubTotalKD1 the pressure drops, for the pass summary.
                dblAveLMH = Util.String2Double(Util.GetDtValue(ctl, i - 1, 1));
                dblAveKD = Util.String2Double(Util.GetDtValue(ctl, i - 1, 4));
                dblAveTMP = Util.String2Double(Util.GetDtValue(ctl, i - 1, 6));

                // Column 7 = column 6 / column 4 × 100. A zero in column 4 gives Infinity, which
                // MDigitFormat turns into text that parses back.
                double.TryParse(MDigitFormat((dblAveTMP / dblAveKD) * 100), out retDigit);

                ctl.Rows[i - 1]["COLUMN" + 7] = retDigit;

                dblSubTotalKD = dblSubTotalKD + dblAveTMP;

                dblAveLMH1 = dblAveLMH1 + dblAveLMH;
                // Column 11 is the pressure drop, inlet column 9 minus outlet column 10. For
                // example, 15.2 in and 13.7 out give 1.5 after rounding.
                dblPressIn = Util.String2Double(Util.GetDtValue(ctl, i - 1, 9));
                dblPressOut = Util.String2Double(Util.GetDtValue(ctl, i - 1, 10));

                double.TryParse(MDigitFormat((dblPressIn - dblPressOut)), out retDigit);
                ctl.Rows[i - 1]["COLUMN" + 11] = retDigit;


                dblSubTotalKD1 = dblSubTotalKD1 + (dblPressIn - dblPressOut);

                //Rejection
                dblTdsIn = Util.String2Double(Util.GetDtValue(ctl, i - 1, 13));
                dblTdsOut = Util.String2Double(Util.GetDtValue(ctl, i - 1, 14));
                // Rejection % = (1 − out TDS / in TDS) × 100. For example, 1000 in and 10 out give
                // 99.
                double.TryParse(MDigitFormat((1 - (dblTdsOut / dblTdsIn)) * 100), out retDigit);

                ctl.Rows[i - 1]["COLUMN" + 16] = retDigit;

                // The summary row takes its inlet values from the first array and its outlet
                // values and totals from the last. A single-array pass does both in this branch,
                // because the else-if below is never reached then.
                if (i == 1)
                {
                    strMembCom = Util.GetDtValue(ctl, i - 1, 3);
                    // Row 0 of dtPassRes_0 is the pass summary. Its columns 3, 4, 9 and 13 take
                    // the first array's name text, feed flow, inlet pressure and inlet TDS.
                    Config.dtPassRes_0.Rows[0][3] = strMembCom;
                    double.TryParse(MDigitFormat(dblAveKD), out retDigit);
                    Config.dtPassRes_0.Rows[0][4] = retDigit;

                    double.TryParse(MDigitFormat(dblPressIn), out retDigit);
                    Config.dtPassRes_0.Rows[0][9] = retDigit;

                    double.TryParse(MDigitFormat(dblTdsIn), out retDigit);
                    Config.dtPassRes_0.Rows[0][13] = retDigit;


                    if (ctl.Rows.Count == 1)
                    {
                        dblAveLMH = Util.String2Double(Util.GetDtValue(objMembrane, 2, 1));
                        Config.dtPassRes_0.Rows[0][1] = dblAveLMH1;
                        // Total elements = summed value from column 1 × dtArray row 2 element
                        // count of the first array, written as "total/per-vessel".
                        Config.dtPassRes_0.Rows[0][2] = (dblAveLMH1 * dblAveLMH).ToString() + "/" + dblAveLMH.ToString();

                        // Column 6 is the total permeate, and column 7 is that total over the
                        // first array's feed. A two-array pass with a feed of 100 and permeates of
                        // 45 and 25 shows 70.
                        Config.dtPassRes_0.Rows[0][6] = dblSubTotalKD;
                        dblAveKD = Util.String2Double(Util.GetDtValue(Config.dtPassRes_0, 0, 4));
                        double.TryParse(MDigitFormat((dblSubTotalKD / dblAveKD) * 100), out retDigit);

                        Config.dtPassRes_0.Rows[0][7] = retDigit;

                        // Columns 8, 5, 10 and 15 come from the last array: its column-8 value,
                        // its concentrate flow, its outlet pressure and its concentrate TDS.
                        // Column 11 holds the sum of all pressure drops.
                        dblAveLMH = Util.String2Double(Util.GetDtValue(ctl, i - 1, 8));
                        Config.dtPassRes_0.Rows[0][8] = dblAveLMH;

                        dblAveLMH = Util.String2Double(Util.GetDtValue(ctl, i - 1, 5));

                        double.TryParse(MDigitFormat(dblAveLMH), out retDigit);
                        Config.dtPassRes_0.Rows[0][5] = retDigit;

                        double.TryParse(MDigitFormat(dblPressOut), out retDigit);
                        Config.dtPassRes_0.Rows[0][10] = retDigit;

                        double.TryParse(MDigitFormat(dblSubTotalKD1), out retDigit);
                        Config.dtPassRes_0.Rows[0][11] = retDigit;


                        dblTdsOut = Util.String2Double(Util.GetDtValue(ctl, i - 1, 15));
                        double.TryParse(MDigitFormat(dblTdsOut), out retDigit);
                        Config.dtPassRes_0.Rows[0][15] = retDigit;
                    }
                }
                else if (i == ctl.Rows.Count)
                {
                    // This is the same summary as the single-array case above, reached on the last
                    // row when the pass has two or more arrays.
                    dblAveLMH = Util.String2Double(Util.GetDtValue(objMembrane, 2, 1));
                    Config.dtPassRes_0.Rows[0][1] = dblAveLMH1;
                    Config.dtPassRes_0.Rows[0][2] = (dblAveLMH1 * dblAveLMH).ToString() + "/" + dblAveLMH.ToString();

                    Config.dtPassRes_0.Rows[0][6] = dblSubTotalKD;
                    dblAveKD = Util.String2Double(Util.GetDtValue(Config.dtPassRes_0, 0, 4));

                    double.TryParse(MDigitFormat((dblSubTotalKD / dblAveKD) * 100), out retDigit);

                    Config.dtPassRes_0.Rows[0][7] = retDigit;

                    dblAveLMH = Util.String2Double(Util.GetDtValue(ctl, i - 1, 8));
                    Config.dtPassRes_0.Rows[0][8] = dblAveLMH;

                    dblAveLMH = Util.String2Double(Util.GetDtValue(ctl, i - 1, 5));

                    double.TryParse(MDigitFormat(dblAveLMH), out retDigit);

                    Config.dtPassRes_0.Rows[0][5] = retDigit;
                    double.TryParse(MDigitFormat(dblPressOut), out retDigit);
                    Config.dtPassRes_0.Rows[0][10] = retDigit;

                    double.TryParse(MDigitFormat(dblSubTotalKD1), out retDigit);
                    Config.dtPassRes_0.Rows[0][11] = retDigit;


                    dblTdsOut = Util.String2Double(Util.GetDtValue(ctl, i - 1, 15));
                    double.TryParse(MDigitFormat(dblTdsOut), out retDigit);
                    Config.dtPassRes_0.Rows[0][15] = retDigit;
                }

            }


            switch (aintPass)
            {
                case 1:
                    i = 9;
                    break;
                case 2:
                    i = 12;
                    break;
                default:
                    break;
            }

            // The summary permeate TDS comes from dtpMain row 25, column 14 for pass 1 or 15 for
            // pass 2. Its rejection uses the inlet TDS stored above.
            if (aintPass == 1)
            {
                dblAveLMH = Util.String2Double(Util.GetDtValue(Config.dtpMain, 25, 14));
            }
            else if (aintPass == 2)
            {
                dblAveLMH = Util.String2Double(Util.GetDtValue(Config.dtpMain, 25, 15));
            }

            Config.dtPassRes_0.Rows[0][14] = dblAveLMH;

            // Column 16 is the pass rejection from column 13, the first array's inlet TDS, and
            // column 14. For example, 2000 and 30 give (1 − 0.015) × 100 = 98.5.
            dblTdsIn = Util.String2Double(Util.GetDtValue(Config.dtPassRes_0, 0, 13));
            double.TryParse(MDigitFormat((1 - (dblAveLMH / dblTdsIn)) * 100), out retDigit);
            Config.dtPassRes_0.Rows[0][16] = retDigit;

        }

        //--------------------------------------------------------   resles 
        public static void MResLESSet(int aintPass)
        {
            int intI = 0;
            int intIndex = 0;
            int intPass = 0;
            double dblFeedPress = 0;
            double dblTmp = 0;
            double[] argpHss = null;

            // COLUMN1 of every row is set to 0 first, so any row that the code below does not
            // write shows 0 rather than an old value.
            for (int i = 0; i < Config.dtLESRes.Rows.Count; i++)
            {
                Config.dtLESRes.Rows[i]["COLUMN1"] = 0;
            }

            // Rows 0 to 6 copy dtpMainRes rows 13 to 19, from column 7 for pass 1 or column 8 for
            // pass 2. Together with row 7 below, dtLESRes needs at least eight rows.
            for (intI = 0; intI <= 6; intI++)
            {
                dblFeedPress = Util.String2Double(Util.GetDtValue(Config.dtpMainRes, (intI) + 13, 7 + (aintPass - 1)));
                Config.dtLESRes.Rows[intI]["COLUMN1"] = dblFeedPress;

            }


            // intPass here is a dtpMain column: 10 for pass 1 and 13 for pass 2, the columns that
            // MResPassSet shows in fields 19 to 21.
            switch (aintPass)
            {                //for calc pH and input pH cell
                case 1:
                    intPass = 10;
                    break;
                case 2:
                    intPass = 13;
                    break;

            }
            dblTmp = Util.String2Double(Util.GetDtValue(Config.dtpMain, 26, intPass));          //Temperature

            // GCalcIon.GCalcIS receives the column, the row-26 value read above and dtpMain. Only
            // the first element of the returned array is used, and it goes to row 7.
            argpHss = GCalcIon.GCalcIS(intPass, dblTmp, 1, true, true, Config.dtpMain);

            Config.dtLESRes.Rows[7]["COLUMN1"] = argpHss[0];

            intIndex = 0;
            switch (aintPass)
            {
                case 1:
                    intIndex = 0;
                    break;
                case 2:
                    intIndex = 7;
                    break;

            }


        }

        //-------------------------------------------------------  경고 메시지 설정
        public static string MResEWMsgSet(int aintPass)
        {
            int intRow = 0;
            int intI = 0;
            int intPass = 0;
            int intArr = 0;
            int intElem = 0;
            int intProp = 0;
            string strMembName = "";
            int intFeedIndex = 0;
            int intPropRow = 0;
            int intArrOffset = 0;
            int intArrCnt = 0;
            int intElemNo = 0;
            int intVesselRow = 0;
            int intVessNo = 0;

            double dblStdFlux = 0;
            double dblFeedFlow = 0;
            double dblPermFlow = 0;
            double dblConcFlow = 0;
            double dblFeedPress = 0;
            double dblArea = 0;
            double dblMaxRecovery = 0;
            double dblMaxFlux = 0;
            double dblMinConcFlow = 0;
            double dblMaxFeedFlow = 0;
            double dblMaxPress = 0;

            bool bRecoveryW = false;
            bool bFluxW = false;
            bool bConcFlowW = false;
            bool bFeedFlowW = false;
            bool bPressW = false;

            string strFlowUnit;
            string strPressUnit;
            string strFluxUnit;
            string strPercentUnit;
            string strPropName = "";
            double dblData = 0;
            string strMessage;
            string strData;
            int intCheckCnt = 0;
            int intAllCheckCnt = 0;
            DataTable dtArray = new DataTable();
            DataTable dtArrRes = new DataTable();
            DataTable dtHybrid = new DataTable();
            string strHybridName = "";

            // cboFeedIndex is zero-based. Adding one gives the column offset for the pass-1
            // limits, so feed index 0 reads the maximum recovery from property column 46.
            intFeedIndex = Config.cboFeedIndex + 1;
            // Each unit text ends with "), " and is stored in column 2 of a dtEWMsg row, next to
            // the limit in column 1.
            strPercentUnit = " %), ";
            strFlowUnit = " " + Config.cboFlowValue + "), ";
            strFluxUnit = " " + Config.cboFluxValue + "), ";
            strPressUnit = " " + Config.cboPressureValue + "), ";

            intArrCnt = 0;
            for (intPass = 1; intPass <= aintPass; intPass++)
            {
                // dtpArrayRes lists the arrays of both passes in sequence, so pass-2 array k is
                // found at k + the pass-1 count.
                intArrOffset = intArrCnt;
                intArrCnt = (int)Util.String2Double(Util.GetDtValue(Config.dtPass, 9, intPass));

                // The five flags are reset for each pass, so each pass reports at most one
                // violation of each kind. The first element found over a limit fills the message
                // row, and later elements of that kind are skipped.
                bRecoveryW = false;
                bFluxW = false;
                bConcFlowW = false;
                bFeedFlowW = false;
                bPressW = false;

                for (intArr = 1; intArr <= intArrCnt; intArr++)
                {
                    if (intPass == 1)
                    {
                        // The array table is copied again for every array. The copy is only read,
                        // for its row-0 name text.
                        dtArray = Config.dtArray1.Copy();
                    }
                    if (intPass == 2)
                    {
                        dtArray = Config.dtArray2.Copy();
                    }

                    // Row 0 holds the text matched against column 0 of dtElementProperty. Only the
                    // property side is trimmed before the comparison.
                    strMembName = Util.GetDtValue(dtArray, 0, intArr);

                    //-------------------------------- 막 물성 행 찾기
                    if (strMembName.Trim() == "Hybrid")
                    {
                        if (intPass == 1)
                        {
                            dtHybrid = Config.dtHybrid1.Copy();
                        }
                        if (intPass == 2)
                        {
                            dtHybrid = Config.dtHybrid2.Copy();
                        }

                        // For a "Hybrid" array, the membrane name comes from the hybrid table at
                        // row 1 + (array − 1) × 3.
                        strHybridName = Util.GetDtValue(dtHybrid, 0, 1 + (intArr - 1) * 3);

                        for (intProp = 0; intProp < Config.dsData.Tables["dtElementProperty"].Rows.Count; intProp++)
                        {
                            strPropName = Util.GetDtValue(Config.dsData.Tables["dtElementProperty"], intProp, 0);
                            if (strHybridName == strPropName.Trim())
                            {
                                // If no property row matches, intPropRow keeps its last value (0
                                // at first) and that row's limits are used.
                                intPropRow = intProp;
                                break;
                            }
                        }
                    }
                    else
                    {
                        for (intProp = 0; intProp < Config.dsData.Tables["dtElementProperty"].Rows.Count; intProp++)
                        {
                            strPropName = Util.GetDtValue(Config.dsData.Tables["dtElementProperty"], intProp, 0);
                            if (strMembName == strPropName.Trim())
                            {
                                intPropRow = intProp;
                                break;
                            }
                        }
                    }

                    dblArea = Util.String2Double(Util.GetDtValue(Config.dsData.Tables["dtElementProperty"], intPropRow, 2));

                    switch (intPass)
                    {
                        case 1:
                            // The pass-1 limits depend on the feed-water type: column 45, 53, 61
                            // or 69 + cboFeedIndex + 1. Pass 2 always uses the columns 53, 61, 69
                            // and 77. Area is column 2 and maximum pressure column 78.
                            dblMaxRecovery = Util.String2Double(Util.GetDtValue(Config.dsData.Tables["dtElementProperty"], intPropRow, 45 + intFeedIndex));
                            dblMaxFlux = Util.String2Double(Util.GetDtValue(Config.dsData.Tables["dtElementProperty"], intPropRow, 53 + intFeedIndex));
                            dblMinConcFlow = Util.String2Double(Util.GetDtValue(Config.dsData.Tables["dtElementProperty"], intPropRow, 61 + intFeedIndex));
                            dblMaxFeedFlow = Util.String2Double(Util.GetDtValue(Config.dsData.Tables["dtElementProperty"], intPropRow, 69 + intFeedIndex));
                            break;
                        case 2:
                            dblMaxRecovery = Util.String2Double(Util.GetDtValue(Config.dsData.Tables["dtElementProperty"], intPropRow, 53));
                            dblMaxFlux = Util.String2Double(Util.GetDtValue(Config.dsData.Tables["dtElementProperty"], intPropRow, 61));
                            dblMinConcFlow = Util.String2Double(Util.GetDtValue(Config.dsData.Tables["dtElementProperty"], intPropRow, 69));
                            dblMaxFeedFlow = Util.String2Double(Util.GetDtValue(Config.dsData.Tables["dtElementProperty"], intPropRow, 77));
                            break;
                    }

                    dblMaxPress = Util.String2Double(Util.GetDtValue(Config.dsData.Tables["dtElementProperty"], intPropRow, 78));

                    // dtpArrayRes row 6 gives the vessel row of the array. At that row,
                    // dtpVesselRes row 8 is the number of the vessel's first element and row 2 its
                    // element count.
                    intVesselRow = (int)Util.String2Double(Util.GetDtValue(Config.dtpArrayRes, 6, intArr + intArrOffset));
                    intVessNo = (int)Util.String2Double(Util.GetDtValue(Config.dtpVesselRes, 8, intVesselRow));
                    intElemNo = (int)Util.String2Double(Util.GetDtValue(Config.dtpVesselRes, 2, intVesselRow));

                    for (intElem = 1; intElem <= intElemNo; intElem++)
                    {
                        // dtpElement has three columns per element, numbered from the vessel's
                        // first element. Vessel number 1, element 2 uses columns 4, 5 and 6.
                        dblFeedFlow = Util.String2Double(Util.GetDtValue(Config.dtpElement, 24, (intVessNo + intElem - 2) * 3 + 1));
                        dblPermFlow = Util.String2Double(Util.GetDtValue(Config.dtpElement, 24, (intVessNo + intElem - 2) * 3 + 2));
                        dblConcFlow = Util.String2Double(Util.GetDtValue(Config.dtpElement, 24, (intVessNo + intElem - 2) * 3 + 3));
                        dblFeedPress = Util.String2Double(Util.GetDtValue(Config.dtpElement, 23, (intVessNo + intElem - 2) * 3 + 1));

                        // The feed-flow limit is compared in stored units, but it is written to
                        // the element table and the message converted with code 0.
                        dblData = GGlobalFunc.MChangeUnit(0, dblMaxFeedFlow, true);

                        // intRow is recomputed for every element, because the warning blocks below
                        // reuse it as the dtEWMsg row number.
                        intRow = intPass * 10 + intArr;
                        if (intRow == 11)
                        {
                            dtArrRes = Config.dtArrRes_11;
                        }
                        if (intRow == 12)
                        {
                            dtArrRes = Config.dtArrRes_12;
                        }
                        if (intRow == 13)
                        {
                            dtArrRes = Config.dtArrRes_13;
                        }
                        if (intRow == 14)
                        {
                            dtArrRes = Config.dtArrRes_14;
                        }
                        if (intRow == 15)
                        {
                            dtArrRes = Config.dtArrRes_15;
                        }
                        if (intRow == 16)
                        {
                            dtArrRes = Config.dtArrRes_16;
                        }
                        if (intRow == 17)
                        {
                            dtArrRes = Config.dtArrRes_17;
                        }
                        if (intRow == 18)
                        {
                            dtArrRes = Config.dtArrRes_18;
                        }
                        if (intRow == 21)
                        {
                            dtArrRes = Config.dtArrRes_21;
                        }
                        if (intRow == 22)
                        {
                            dtArrRes = Config.dtArrRes_22;
                        }
                        if (intRow == 23)
                        {
                            dtArrRes = Config.dtArrRes_23;
                        }
                        if (intRow == 24)
                        {
                            dtArrRes = Config.dtArrRes_24;
                        }
                        if (intRow == 25)
                        {
                            dtArrRes = Config.dtArrRes_25;
                        }
                        if (intRow == 26)
                        {
                            dtArrRes = Config.dtArrRes_26;
                        }
                        if (intRow == 27)
                        {
                            dtArrRes = Config.dtArrRes_27;
                        }
                        if (intRow == 28)
                        {
                            dtArrRes = Config.dtArrRes_28;
                        }

                        //-------------------------------- 최대 Feed 유량
                        dtArrRes.Rows[10][intElem + 1] = dblData;
                        // Rows 10 to 14 of the element table receive the limits in each element's
                        // column (element 1 in column 2) whether or not a limit is exceeded.
                        // MResElemSet fills the other rows of the same tables.
                        if (!bFeedFlowW && dblMaxFeedFlow < dblFeedFlow)
                        {
                            switch (intPass)
                            {
                                case 1:
                                    intRow = 2;
                                    break;
                                case 2:
                                    intRow = 7;
                                    break;
                            }
                            double.TryParse(MDigitFormat(dblData), out retDigit);
                            // The message row gets the converted limit in column 1, the unit text
                            // in column 2, the array's name text in column 3 and the flag 1 in
                            // column 5. Pass 1 uses rows 2 to 6 and pass 2 uses rows 7 to 11.
                            Config.dtEWMsg.Rows[intRow][1] = retDigit;
                            Config.dtEWMsg.Rows[intRow][2] = strFlowUnit;
                            Config.dtEWMsg.Rows[intRow][3] = strMembName;
                            Config.dtEWMsg.Rows[intRow][5] = 1;
                            bFeedFlowW = true;
                        }

                        //-------------------------------- 최대 회수율
                        dtArrRes.Rows[11][intElem + 1] = dblMaxRecovery;
                        // Element recovery = permeate / feed × 100. A zero feed gives Infinity and
                        // always exceeds the limit.
                        if (!bRecoveryW && dblMaxRecovery < dblPermFlow / dblFeedFlow * 100)
                        {
                            switch (intPass)
                            {
                                case 1:
                                    intRow = 3;
                                    break;
                                case 2:
                                    intRow = 8;
                                    break;
                            }
                            double.TryParse(MDigitFormat(dblMaxRecovery), out retDigit);
                            Config.dtEWMsg.Rows[intRow][1] = retDigit;
                            Config.dtEWMsg.Rows[intRow][2] = strPercentUnit;
                            Config.dtEWMsg.Rows[intRow][3] = strMembName;
                            Config.dtEWMsg.Rows[intRow][5] = 1;
                            bRecoveryW = true;
                        }

                        //-------------------------------- 최대 압력
                        dblData = GGlobalFunc.MChangeUnit(1, dblMaxPress, true);
                        dtArrRes.Rows[12][intElem + 1] = dblData;
                        // The raw pressure limit from column 78 is compared with the element's
                        // feed pressure before either is converted.
                        if (!bPressW && dblMaxPress < dblFeedPress)
                        {
                            switch (intPass)
                            {
                                case 1:
                                    intRow = 4;
                                    break;
                                case 2:
                                    intRow = 9;
                                    break;
                            }
                            double.TryParse(MDigitFormat(dblData), out retDigit);
                            Config.dtEWMsg.Rows[intRow][1] = retDigit;
                            Config.dtEWMsg.Rows[intRow][2] = strPressUnit;
                            Config.dtEWMsg.Rows[intRow][3] = strMembName;
                            Config.dtEWMsg.Rows[intRow][5] = 1;
                            bPressW = true;
                        }

                        //-------------------------------- 최대 Flux
                        dblStdFlux = dblPermFlow / dblArea * 60 * 24;
                        // Flux is the permeate flow over the area times 1440, then converted with
                        // code 2. Both the flux and the limit are converted before they are
                        // compared. For example, a permeate of 2 over an area of 400 gives 7.2
                        // before conversion. A zero area gives Infinity, which exceeds any limit.
                        dblStdFlux = GGlobalFunc.MChangeUnit(2, dblStdFlux, true);
                        dblData = GGlobalFunc.MChangeUnit(2, dblMaxFlux, true);
                        dtArrRes.Rows[13][intElem + 1] = dblData;
                        if (!bFluxW && dblData < dblStdFlux)
                        {
                            switch (intPass)
                            {
                                case 1:
                                    intRow = 5;
                                    break;
                                case 2:
                                    intRow = 10;
                                    break;
                            }
                            double.TryParse(MDigitFormat(dblData), out retDigit);
                            Config.dtEWMsg.Rows[intRow][1] = retDigit;
                            Config.dtEWMsg.Rows[intRow][2] = strFluxUnit;
                            Config.dtEWMsg.Rows[intRow][3] = strMembName;
                            Config.dtEWMsg.Rows[intRow][5] = 1;
                            bFluxW = true;
                        }

                        //-------------------------------- 최소 농축수 유량
                        dblData = GGlobalFunc.MChangeUnit(0, dblMinConcFlow, true);
                        dtArrRes.Rows[14][intElem + 1] = dblData;
                        // The concentrate check is the only minimum check. It fires when the
                        // element's concentrate flow is below the limit, with both values in
                        // stored units.
                        if (!bConcFlowW && dblMinConcFlow > dblConcFlow)
                        {
                            switch (intPass)
                            {
                                case 1:
                                    intRow = 6;
                                    break;
                                case 2:
                                    intRow = 11;
                                    break;
                            }
                            double.TryParse(MDigitFormat(dblData), out retDigit);
                            Config.dtEWMsg.Rows[intRow][1] = retDigit;
                            Config.dtEWMsg.Rows[intRow][2] = strFlowUnit;
                            Config.dtEWMsg.Rows[intRow][3] = strMembName;
                            Config.dtEWMsg.Rows[intRow][5] = 1;
                            bConcFlowW = true;
                        }
                    }
                }
            }

            // The scale checks run only with ion analysis. Either way, the message counts flags,
            // and "TRUE", "YES" and "1" count as set.
            if (Config.bchkIonAnalysis == false)
            {
                // Rows 0 and 1 are counted separately from rows 2 to 25, and the two counts
                // replace $01$ and $02$ in the RMSG001 message. Nothing here clears column 5, so
                // flags set by earlier calls are counted as well.
                intCheckCnt = 0;
                for (intI = 0; intI <= 1; intI++)
                {
                    // GetDtValue returns text, and ToUpper makes "true" and "True" match as well.
                    strData = Util.GetDtValue(Config.dtEWMsg, intI, 5).ToUpper();

                    if (strData == "TRUE" || strData == "YES" || strData == "1")
                    {
                        intCheckCnt = intCheckCnt + 1;
                    }
                }

                intAllCheckCnt = 0;
                for (intI = 2; intI <= 25; intI++)
                {
                    strData = Util.GetDtValue(Config.dtEWMsg, intI, 5).ToUpper();

                    if (strData == "TRUE" || strData == "YES" || strData == "1")
                    {
                        intAllCheckCnt = intAllCheckCnt + 1;
                    }
                }

                strMessage = Util.GetMessage("MESSAGE.RMSG001");
                strMessage = strMessage.Replace("$01$", intCheckCnt.ToString());
                strMessage = strMessage.Replace("$02$", intAllCheckCnt.ToString());
                return strMessage;
            }
            else
            {
                //-------------------------------- 1 Pass 스케일 지수
                for (intI = 15; intI <= 19; intI++)
                {
                    // Column 7 of dtpMainRes holds the pass-1 results and column 8 the pass-2
                    // results, as in MResPassSet.
                    dblData = Util.String2Double(Util.GetDtValue(Config.dtpMainRes, intI, 7));
                    // Saturation rows 15 to 19 at 100 or above flag dtEWMsg rows 12 to 16 (pass 2:
                    // rows 19 to 23). Row 13 above −0.2 and row 14 above 0 flag rows 17/18
                    // (24/25).
                    if (dblData >= 100)
                    {
                        intRow = intI - 15;
                        Config.dtEWMsg.Rows[12 + intRow][5] = 1;
                    }
                }

                dblData = Util.String2Double(Util.GetDtValue(Config.dtpMainRes, 13, 7));
                if (dblData > -0.2)
                {
                    Config.dtEWMsg.Rows[17][5] = 1;
                }

                dblData = Util.String2Double(Util.GetDtValue(Config.dtpMainRes, 14, 7));
                if (dblData > 0)
                {
                    Config.dtEWMsg.Rows[18][5] = 1;
                }

                //-------------------------------- 2 Pass 스케일 지수
                if (aintPass == 2)
                {
                    for (intI = 15; intI <= 19; intI++)
                    {
                        dblData = Util.String2Double(Util.GetDtValue(Config.dtpMainRes, intI, 8));
                        if (dblData >= 100)
                        {
                            intRow = intI - 15;
                            Config.dtEWMsg.Rows[19 + intRow][5] = 1;
                        }
                    }

                    dblData = Util.String2Double(Util.GetDtValue(Config.dtpMainRes, 13, 8));
                    if (dblData > -0.2)
                    {
                        Config.dtEWMsg.Rows[24][5] = 1;
                    }

                    dblData = Util.String2Double(Util.GetDtValue(Config.dtpMainRes, 14, 8));
                    if (dblData > 0)
                    {
                        Config.dtEWMsg.Rows[25][5] = 1;
                    }
                }

                // The counting is repeated here so that the ion-analysis flags set above are
                // included in both totals.
                intCheckCnt = 0;
                for (intI = 0; intI <= 1; intI++)
                {
                    strData = Util.GetDtValue(Config.dtEWMsg, intI, 5).ToUpper();

                    if (strData == "TRUE" || strData == "YES" || strData == "1")
                    {
                        intCheckCnt = intCheckCnt + 1;
                    }
                }

                intAllCheckCnt = 0;
                for (intI = 2; intI <= 25; intI++)
                {
                    strData = Util.GetDtValue(Config.dtEWMsg, intI, 5).ToUpper();

                    if (strData == "TRUE" || strData == "YES" || strData == "1")
                    {
                        intAllCheckCnt = intAllCheckCnt + 1;
                    }
                }

                strMessage = Util.GetMessage("MESSAGE.RMSG001");
                strMessage = strMessage.Replace("$01$", intCheckCnt.ToString());
                strMessage = strMessage.Replace("$02$", intAllCheckCnt.ToString());
                return strMessage;
            }
        }

        //-------------------------------------------------------  resElem셋팅 
        public static void MResElemSet(int aintPass, int aintArr)
        {
            double dblTmp = 0;
            double dblTmp1 = 0;
            int intTmp1 = 0;
            int intRow = 0;
            int intTmp = 0;
            int intIdx = 0;
            int intElemNo = 0;
            int intVessNo = 0;
            int intColIndex = 0;
            double dblData = 0;
            double dblData1 = 0;
            string strStandFlow = "";
            double dblFlowT = 0;
            double dblFlowP = 0;
            double dblFlowC = 0;

            double dblKdT = 0;
            double dblKfT = 0;
            double dblKfC = 0;

            string strFeedComponent = "";

            int intPressureC = 0;

            double dblTotalKD = 0;
            double dblMaxKdC = 0;
            double dblMaxKfC = 0;
            int intWork = 0;
            double dblStandFlux = 0;

            DataTable ctl = new DataTable();
            DataTable objMembrane = new DataTable();

            if (aintPass == 2)
            {
                // For pass 2, the array index into dtpArrayRes is shifted by the pass-1 array
                // count from dtPass row 9, column 1.
                intWork = (int)Util.String2Double(Util.GetDtValue(Config.dtPass, 9, 1));
            }
            else
            {
                intWork = 0;
            }


            // dtpArrayRes row 6 gives the vessel row. From that row, dtpVesselRes row 8 is the
            // number of the first element and row 2 the element count that bounds the loop.
            intRow = (int)Util.String2Double(Util.GetDtValue(Config.dtpArrayRes, 6, intWork + aintArr));
            intVessNo = (int)Util.String2Double(Util.GetDtValue(Config.dtpVesselRes, 8, intRow));
            intElemNo = (int)Util.String2Double(Util.GetDtValue(Config.dtpVesselRes, 2, intRow));


            dblTmp1 = 0;
            dblMaxKfC = 0;
            dblMaxKdC = 0;
            dblTotalKD = 0;

            for (intTmp = 1; intTmp <= intElemNo; intTmp++)
            {
                // Element n of the vessel uses dtpElement columns 3(first + n − 2) + 1 to + 3 for
                // feed, permeate and concentrate. For example, first element 5 and n = 2 give
                // columns 16, 17 and 18.
                dblTmp = Util.String2Double(Util.GetDtValue(Config.dtpElement, 24, (intTmp + intVessNo - 2) * 3 + 1));
                dblFlowT = GGlobalFunc.MChangeUnit(0, dblTmp, true);


                // retDigit is parsed from the rounded text here. It is written to row 0 only after
                // the target table has been selected below.
                double.TryParse(MDigitFormat(dblFlowT), out retDigit);

                intIdx = aintPass * 10 + aintArr;

                // The target table is selected inside the loop. With zero elements it stays an
                // empty table, and the summary writes below throw.
                if (intIdx == 11)
                {
                    ctl = Config.dtArrRes_11;
                }
                if (intIdx == 12)
                {
                    ctl = Config.dtArrRes_12;
                }
                if (intIdx == 13)
                {
                    ctl = Config.dtArrRes_13;
                }
                if (intIdx == 14)
                {
                    ctl = Config.dtArrRes_14;
                }
                if (intIdx == 15)
                {
                    ctl = Config.dtArrRes_15;
                }
                if (intIdx == 16)
                {
                    ctl = Config.dtArrRes_16;
                }
                if (intIdx == 17)
                {
                    ctl = Config.dtArrRes_17;
                }
                if (intIdx == 18)
                {
                    ctl = Config.dtArrRes_18;
                }

                if (intIdx == 21)
                {
                    ctl = Config.dtArrRes_21;
                }
                if (intIdx == 22)
                {
                    ctl = Config.dtArrRes_22;
                }
                if (intIdx == 23)
                {
                    ctl = Config.dtArrRes_23;
                }
                if (intIdx == 24)
                {
                    ctl = Config.dtArrRes_24;
                }
                if (intIdx == 25)
                {
                    ctl = Config.dtArrRes_25;
                }
                if (intIdx == 26)
                {
                    ctl = Config.dtArrRes_26;
                }
                if (intIdx == 27)
                {
                    ctl = Config.dtArrRes_27;
                }
                if (intIdx == 28)
                {
                    ctl = Config.dtArrRes_28;
                }

                // Rows 0, 1 and 2 take the converted feed, permeate and concentrate flows, each in
                // the element's column (element 1 in column 2).
                ctl.Rows[0][intTmp + 1] = retDigit;

                dblTmp = Util.String2Double(Util.GetDtValue(Config.dtpElement, 24, (intTmp + intVessNo - 2) * 3 + 2));

                dblFlowP = GGlobalFunc.MChangeUnit(0, dblTmp, true);
                double.TryParse(MDigitFormat(dblFlowP), out retDigit);

                ctl.Rows[1][intTmp + 1] = retDigit;
                // dblTmp1 totals the converted permeate flows for the summary column. Row 3 is
                // permeate over feed in percent, so 1.5 over 10 gives 15.
                dblTmp1 = dblTmp1 + dblFlowP;


                double.TryParse(MDigitFormat((dblFlowP / dblFlowT) * 100), out retDigit);

                ctl.Rows[3][intTmp + 1] = retDigit;

                dblTmp = Util.String2Double(Util.GetDtValue(Config.dtpElement, 24, (intTmp + intVessNo - 2) * 3 + 3));

                dblFlowC = GGlobalFunc.MChangeUnit(0, dblTmp, true);
                double.TryParse(MDigitFormat(dblFlowC), out retDigit);

                ctl.Rows[2][intTmp + 1] = retDigit;

                //---- Feed 압력, 압력 강하

                dblTmp = Util.String2Double(Util.GetDtValue(Config.dtpElement, 23, (intTmp + intVessNo - 2) * 3 + 1));

                // Row 5 is the converted feed pressure, and row 6 is the drop from feed to
                // concentrate pressure, both with code 1. dblTotalKD sums the drops for the
                // summary.
                dblKdT = GGlobalFunc.MChangeUnit(1, dblTmp, true);
                double.TryParse(MDigitFormat(dblKdT), out retDigit);

                ctl.Rows[5][intTmp + 1] = retDigit;

                dblTmp = Util.String2Double(Util.GetDtValue(Config.dtpElement, 23, (intTmp + intVessNo - 2) * 3 + 1));

                dblKfT = GGlobalFunc.MChangeUnit(1, dblTmp, true);
                dblTmp = Util.String2Double(Util.GetDtValue(Config.dtpElement, 23, (intTmp + intVessNo - 2) * 3 + 3));

                dblKfC = GGlobalFunc.MChangeUnit(1, dblTmp, true);


                double.TryParse(MDigitFormat(dblKfT - dblKfC), out retDigit);

                ctl.Rows[6][intTmp + 1] = retDigit;
                dblTotalKD = dblTotalKD + (dblKfT - dblKfC);


                //---- 막 물성 찾기

                switch (aintPass)
                {
                    // The name text of the array comes from row 0 of dtArray1 or dtArray2. The
                    // property row is the first whose column 0 equals that text exactly, without
                    // trimming.
                    case 1:
                        objMembrane = Config.dtArray1;
                        break;
                    case 2:
                        objMembrane = Config.dtArray2;
                        break;
                }

                strFeedComponent = Util.GetDtValue(objMembrane, 0, aintArr);

                for (intTmp1 = 0; intTmp1 < Config.dsData.Tables["dtElementProperty"].Rows.Count; intTmp1++)
                {

                    if (Util.GetDtValue(Config.dsData.Tables["dtElementProperty"], intTmp1, 0).ToString() == strFeedComponent)
                    {

                        // When nothing matches, intPressureC keeps the row found for an earlier
                        // element, or 0 on the first element.
                        intPressureC = intTmp1;

                        break;
                    }
                }

                dblTmp = Util.String2Double(Util.GetDtValue(Config.dsData.Tables["dtElementProperty"], intPressureC, 23));
                dblData = Util.String2Double(Util.GetDtValue(ctl, 3, intTmp + 1));
                dblData1 = dblData / 100;

                // Factor = e^(coefficient × recovery), with the coefficient from property column
                // 23 and recovery as a fraction. Row 4 uses 0.7 instead. For example, 15 % gives
                // e^(0.105) ≈ 1.11. The summary keeps the maximum of each.
                double.TryParse(MDigitFormat(Math.Exp((dblTmp) * dblData1)), out retDigit);

                ctl.Rows[8][intTmp + 1] = retDigit;

                if (dblMaxKdC < Math.Exp((dblTmp * dblData1)))
                {
                    dblMaxKdC = Math.Exp((dblTmp) * dblData1);

                }

                double.TryParse(MDigitFormat(Math.Exp(0.7 * dblData1)), out retDigit);

                ctl.Rows[4][intTmp + 1] = retDigit;

                if (dblMaxKfC < Math.Exp(0.7 * dblData1))
                {
                    dblMaxKfC = Math.Exp(0.7 * dblData1);

                }


                //표준 flux를 구한다.
                strStandFlow = Util.GetDtValue(Config.dsData.Tables["dtElementProperty"], intPressureC, 2);
                // Column 2 of the property row is the element area, used as the flux divisor here
                // and in the summary.
                dblTmp = Util.String2Double(strStandFlow);
                dblData = Util.String2Double(Util.GetDtValue(ctl, 1, intTmp + 1));
                // Flux is computed from the rounded table value converted back to stored units
                // (false), then divided by the element area. The summary divides the total by the
                // element count to give the average.
                dblData = GGlobalFunc.MChangeUnit(0, dblData, false);
                // For example, a permeate that converts back to 1.5, over an area of 400, gives
                // 1.5 / 400 × 1440 = 5.4 before conversion with code 2.
                dblData1 = GGlobalFunc.MChangeUnit(2, dblData / dblTmp * 60 * 24, true);



                double.TryParse(MDigitFormat(dblData1), out retDigit);

                ctl.Rows[7][intTmp + 1] = retDigit;

                // Row 15 takes dtpElement row 50 at the element's feed column, converted with the
                // pressure code 1.
                dblTmp = Util.String2Double(Util.GetDtValue(Config.dtpElement, 50, (intTmp + intVessNo - 2) * 3 + 1));

                dblData = GGlobalFunc.MChangeUnit(1, dblTmp, true);

                double.TryParse(MDigitFormat(dblData), out retDigit);

                ctl.Rows[15][intTmp + 1] = retDigit;

            }



            // The elements fill columns 2 to n + 1 and the summary sits at n + 3. With 6 elements,
            // for example, the elements fill columns 2 to 7 and the summary goes to column 9, the
            // column MResArrSet reads.
            intColIndex = 1 + intElemNo + 2;

            // The summary feed is the first element's feed (column 2). The summary recovery is the
            // total permeate over that feed, so permeates of 1.5, 1.2 and 1.0 over a feed of 10
            // give 37.
            dblTmp = Util.String2Double(Util.GetDtValue(ctl, 0, 2));
            double.TryParse(MDigitFormat(dblTmp), out retDigit);
            ctl.Rows[0][intColIndex] = retDigit;

            double.TryParse(MDigitFormat(dblTmp1), out retDigit);
            ctl.Rows[1][intColIndex] = retDigit;

            double.TryParse(MDigitFormat(dblTmp1 / dblTmp * 100), out retDigit);
            ctl.Rows[3][intColIndex] = retDigit;

            // Column intColIndex − 2 is the last element's column, so the summary concentrate is
            // that of the last element. Feed and pressure come from the first element (column 2).
            dblTmp = Util.String2Double(Util.GetDtValue(ctl, 2, intColIndex - 2));           //concentrate
            double.TryParse(MDigitFormat(dblTmp), out retDigit);
            ctl.Rows[2][intColIndex] = retDigit;

            dblTmp = Util.String2Double(Util.GetDtValue(ctl, 5, 2));
            double.TryParse(MDigitFormat(dblTmp), out retDigit);
            ctl.Rows[5][intColIndex] = retDigit;

            double.TryParse(MDigitFormat(dblTotalKD), out retDigit);
            ctl.Rows[6][intColIndex] = retDigit;

            double.TryParse(MDigitFormat(dblMaxKfC), out retDigit);
            ctl.Rows[4][intColIndex] = retDigit;

            double.TryParse(MDigitFormat(dblMaxKdC), out retDigit);
            ctl.Rows[8][intColIndex] = retDigit;

            // The average flux divides the total permeate, converted back to stored units, by the
            // area and by the element count. For example, 3.7 over an area of 400 and 3 elements
            // gives about 4.44 before conversion with code 2.
            dblTmp = Util.String2Double(Util.GetDtValue(Config.dsData.Tables["dtElementProperty"], intPressureC, 2));
            dblTmp1 = GGlobalFunc.MChangeUnit(0, dblTmp1, false);
            dblStandFlux = GGlobalFunc.MChangeUnit(2, dblTmp1 / dblTmp / intElemNo * 60 * 24, true);

            double.TryParse(MDigitFormat(dblStandFlux), out retDigit);
            ctl.Rows[7][intColIndex] = retDigit;
        }

        //-------------------------------------------------------   resIONset 
        public static void MResIonSet(DataTable aobjSS, int aintCol, bool ablnSplit)
        {
            int intI = 0;
            int intJ = 0;
            double dblData = 0;
            // retDigit is reset first. Each value below is parsed back from its two-decimal text.
            retDigit = 0;
            // The source has 29 rows and three columns starting at aintCol. Source column j
            // becomes result row j − 1, and each source row becomes a result column.
            for (intI = 0; intI <= 28; intI++)
            {
                for (intJ = 1; intJ <= 3; intJ++)
                {

                    dblData = Util.String2Double(Util.GetDtValue(aobjSS, intI, aintCol + intJ - 1));

                    // Rows 0 to 12 go to dtIonRes_0 at column row + 2 (columns 2 to 14). Rows 13
                    // to 28 go to dtIonRes_1 at column row − 11 (columns 2 to 17). Each value is
                    // also written to the matching Tag table.
                    if (intI < 13)
                    {

                        double.TryParse(MDigitFormat(dblData), out retDigit);

                        Config.dtIonRes_0.Rows[intJ - 1][intI + 2] = retDigit;
                        Config.dtIonResTag_0.Rows[intJ - 1][intI + 2] = retDigit;
                    }
                    else
                    {
                        double.TryParse(MDigitFormat(dblData), out retDigit);

                        Config.dtIonRes_1.Rows[intJ - 1][intI - 11] = retDigit;
                        Config.dtIonResTag_1.Rows[intJ - 1][intI - 11] = retDigit;


                    }
                }

            }

            // With split, row 1 of dtIonRes_1 is overwritten from source rows 25 to 39 of column
            // 9, and COLUMN11 gets the split flux. Each source row goes to column intI + 2.
            if (ablnSplit)
            {

                for (intI = 0; intI <= 14; intI++)
                {
                    intJ = 2;

                    dblData = Util.String2Double(Util.GetDtValue(aobjSS, intI + 25, 9));

                    double.TryParse(MDigitFormat(dblData), out retDigit);
                    Config.dtIonRes_1.Rows[intJ - 1][intI + 2] = retDigit;
                    Config.dtIonResTag_1.Rows[intJ - 1][intI + 2] = retDigit;
                }

                intJ = 2;

                double.TryParse(MDigitFormat(GEnum.gdSplitFlux), out retDigit);
                Config.dtIonRes_1.Rows[intJ - 1]["COLUMN11"] = retDigit;
                Config.dtIonResTag_1.Rows[intJ - 1]["COLUMN11"] = retDigit;

            }
        }



        #endregion
        #region

        //--------------------------------------tag그리기 초기 설정 부분
        public static void InitTPointValue(bool bSummaryGraph)
        {

            // Both modes set the same thirteen fields, so the active layout never keeps a value
            // from the other mode.
            if (!bSummaryGraph)
            {
                // 일반

                gintWidthLine = gintRWidthLine;      // line의 width
                gintHeightArrow = gintRHeightArrow;    // arrow의 height
                gintTextPosXX = gintRTextPosXX;
                gintTextPosXY = gintRTextPosXY;
                gintTextPosYX = gintRTextPosYX;
                gintTextPosYY = gintRTextPosYY;
                gintBaseX = gintRBaseX;
                gintBaseY = gintRBaseY;
                gintAddY = gintRAddY;
                gintAddP = gintRAddP;
                gintTipX = gintRTipX;
                gintTipY = gintRTipY;
                gintTipSL = gintRTipSL;
            }
            else
            {
                // 요약

                gintWidthLine = gintRWidthLine / 2; // line의 width
                // The summary values are: line width 45 / 2 = 22.5, text offsets 30 / 3.5 = 8.57
                // and 7 / 3.5 = 2, base Y 100 / 1.2 = 83.33, array step 30 / 2 = 15 and pass gap
                // 60 / 3.5 = 17.14. Base X, the vertical text offsets, the arrow height and the
                // tip values stay as in the full diagram.
                gintHeightArrow = gintRHeightArrow; // arrow의 height
                gintTextPosXX = Math.Round(gintRTextPosXX / 3.5, 2);
                gintTextPosXY = Math.Round(gintRTextPosXY / 3.5, 2);
                gintTextPosYX = gintRTextPosYX;
                gintTextPosYY = gintRTextPosYY;
                gintBaseX = gintRBaseX;
                gintBaseY = Math.Round(gintRBaseY / 1.2, 2);
                gintAddY = gintRAddY / 2;
                gintAddP = Math.Round(gintRAddP / 3.5, 2);
                gintTipX = gintRTipX;
                gintTipY = gintRTipY;
                gintTipSL = gintRTipSL;

            }
        }

        //--------------------------------------------------initializeDraw=그래픽 크기 설정 및 화면 초기화

        public static void initializeDraw(object oParentObj, bool bSummaryGraph, object oPrintObj)
        {

            // gintNoTagCnt is reset even when the parent is not a Panel, so position numbering
            // restarts with every call.
            gintNoTagCnt = 0;
            try
            {
                // This picks the shape sizes that MMakeLine and MMakeArray read. The arrow height
                // and the layout offsets are set separately by InitTPointValue.
                if (bSummaryGraph)
                {
                    // 요약
                    gintWidthArrow = S_ARROW_RIGHT_WIDTH;      // (right)arrow의 width
                    gintWidthArray = S_ARRAY_WIDTH;          // array의 width
                    gintHeightArray = S_ARRAY_HEIGHT;          // array의 height
                    gintWidthPump = S_PUMP_WIDTH;         // pump의 width
                }
                else
                {
                    // 일반
                    gintWidthArrow = ARROW_RIGHT_WIDTH;      // (right)arrow의 width
                    gintWidthArray = ARRAY_WIDTH;          // array의 width
                    gintHeightArray = ARRAY_HEIGHT;          // array의 height
                    gintWidthPump = PUMP_WIDTH;         // pump의 width

                }

                // If the parent is not a Panel, nothing is cleared, not even the images and
                // positions lists.
                Panel myPanelParent = oParentObj as Panel;
                if (myPanelParent == null)
                {
                    return;
                }

                // Both lists must be emptied with the controls, because all name lookups search
                // them. Stale entries would be matched first.
                myPanelParent.Controls.Clear();
                images.Clear();
                positions.Clear();

                // The print panel is optional. Its controls are cleared only when a Panel is
                // passed, and none of its shapes are registered in the lists.
                Panel myPanelPrint = oPrintObj as Panel;
                if (myPanelPrint == null)
                {
                    return;
                }
                myPanelPrint.Controls.Clear();
            }
            catch (Exception exep)
            {

                throw exep;
            }

        }



        #endregion
        #region tag그리기

        #region
        //-----------------------------펌프, 베셀 그림설정
        public static void MMakeArray(Object parentObj, double adblZoomRate, int aintPass, int aintArr1, int aintArr2, bool bSummaryGraph, object printObj)
        {
            int i = 0;
            int intWork1 = 0;
            int intWork2 = 0;
            int intPermeateBackX = 0;
            int intPermeateBackY = 0;
            string lstrTag = "";
            int intVessel = 0;

            // Refreshes the layout fields for this mode. The array, pump and arrow sizes must
            // already have been set by initializeDraw.
            InitTPointValue(bSummaryGraph);


            // In the full diagram, the first array starts at 15×2 + 3×45 + 27 = 192. Each array is
            // placed 85 px right and 30 px lower. The pump sits at 15×2 + 2×45 + 2 = 122.
            intWork1 = (int)(gintBaseX * 2 + 3 * gintWidthLine + gintWidthPump);
            // With two passes, pass 1 is drawn one gap (gintAddP) lower, leaving room for pass 2
            // above it.
            intWork2 = (int)(gintBaseY + gintAddP * (aintPass - 1));
            intPermeateBackX = (int)(gintBaseX * 2 + gintWidthLine * 2 + 2);
            intPermeateBackY = (int)(intWork2 - 1);


            if (bSummaryGraph)
            {
                // The pump is registered as "imgPump1" in the full diagram or "simgPump1" in the
                // summary. The pass-2 pump uses index 2.
                MDrawImage(parentObj, Properties.Resources.simgPump, intPermeateBackX, intPermeateBackY, "simgPump", 1, true, printObj);
            }
            else
            {
                MDrawImage(parentObj, Properties.Resources.imgPump, intPermeateBackX, intPermeateBackY, "imgPump", 1, true, printObj);
            }


            for (i = 1; i <= aintArr1; i++)
            {
                // Index 11, 12 and so on names the image "imgArray11" and the label "lblArrRec11",
                // which MDiagramArrTag looks up. Pass-2 arrays use 21 and up.
                intVessel = i + 10;
                // For example, in the full one-pass diagram array 2 is at x = 192 + 85 = 277 and y
                // = 100 + 30 = 130.
                intPermeateBackX = (int)(intWork1 + (gintWidthLine + gintWidthArray) * (i - 1));
                intPermeateBackY = (int)(intWork2 + gintAddY * (i - 1));

                if (bSummaryGraph)
                {

                    MDrawImage(parentObj, Properties.Resources.simgArray, intPermeateBackX, intPermeateBackY, "simgArray", intVessel, true, printObj);

                }
                else
                {

                    MDrawImage(parentObj, Properties.Resources.imgArray, intPermeateBackX, intPermeateBackY, "imgArray", intVessel, true, printObj);

                }


                if (bSummaryGraph == false)
                {
                    // The recovery label sits 2 px right of the array image and 3 px lower. One
                    // label goes on each panel, and each is registered under its own owner.
                    intPermeateBackX = intPermeateBackX + Properties.Resources.imgArray.Width + 2;
                    intPermeateBackY = intPermeateBackY + 3;

                    MDrawString(parentObj, "", intPermeateBackX, intPermeateBackY, "lblArrRec", intVessel);
                    // When printObj is not a Panel, this call does nothing, and MDiagramArrTag
                    // finds no print label to fill.
                    MDrawString(printObj, "", intPermeateBackX, intPermeateBackY, "lblArrRec", intVessel);
                }

            }

            if (Config.bchkERD)
            {
                // intVessel still holds the last pass-1 array, so the TC or PX symbol is placed
                // under the last array.
                if (Config.bchkTC)
                {
                    if (bSummaryGraph)
                    {
                        lstrTag = "simgArray" + intVessel.ToString();
                    }

                    else
                    {
                        lstrTag = "imgArray" + intVessel.ToString();

                    }
                    foreach (CustomImageList item in images)
                    {
                        if (item.ImageName == lstrTag)
                        {
                            if (bSummaryGraph)
                            {
                                intPermeateBackX = item.Left + 1;

                            }
                            else
                            {
                                intPermeateBackX = item.Left + 8;
                            }

                            break;
                        }
                    }
                    // The TC symbol goes one array step below the last array. With one pass and
                    // three arrays, y = 100 + 30 × 3 = 190 in the full diagram.
                    intPermeateBackY = (int)(intWork2 + gintAddY * aintArr1);

                    if (bSummaryGraph)
                    {
                        MDrawImage(parentObj, Properties.Resources.simgTC, intPermeateBackX, intPermeateBackY, "imgTC", 1, true, printObj);

                    }
                    else
                    {
                        MDrawImage(parentObj, Properties.Resources.imgTC, intPermeateBackX, intPermeateBackY, "imgTC", 1, true, printObj);

                    }


                }

                else if (Config.bchkPX)
                {

                    if (bSummaryGraph)
                    {
                        lstrTag = "simgArray" + intVessel.ToString();
                    }

                    else
                    {
                        lstrTag = "imgArray" + intVessel.ToString();

                    }

                    foreach (CustomImageList item in images)
                    {
                        if (item.ImageName == lstrTag)
                        {
                            if (bSummaryGraph)
                            {

                                intPermeateBackX = item.Left + 13;
                                intPermeateBackY = (int)(intWork2 + gintAddY * aintArr1);

                            }
                            else
                            {
                                intPermeateBackX = item.Left + 25;
                                // The PX symbol is placed further right than TC, 25 px instead of
                                // 8 px from the array's left edge in the full diagram, and 3 px
                                // lower.
                                intPermeateBackY = (int)(intWork2 + gintAddY * aintArr1 + 3);


                            }

                            break;

                        }
                    }

                    if (bSummaryGraph)
                    {
                        MDrawImage(parentObj, Properties.Resources.simgPX, intPermeateBackX, intPermeateBackY, "imgPX", 1, true, printObj);

                    }
                    else
                    {
                        MDrawImage(parentObj, Properties.Resources.imgPX, intPermeateBackX, intPermeateBackY, "imgPX", 1, true, printObj);
                    }


                }
            }


            // Everything after this point is drawn only for two passes.
            if ((aintPass) < 2) return;

            // For example, with three pass-1 arrays the pass-2 pump sits at x = (30 + 180 + 27) +
            // 85 × 3 + 2 = 494 and y = 160 − 60 − 1 = 99.
            intWork1 = (int)(gintBaseX * 2 + 4 * gintWidthLine + gintWidthPump); //2Pass 펌프 X
            intPermeateBackX = (int)(intWork1 + (gintWidthLine + gintWidthArray) * aintArr1 + 2);
            intPermeateBackY = (int)(intWork2 - gintAddP - 1);

            // With this flag, the pass-2 pump is created hidden. It keeps its place in the images
            // list.
            if (Config.bchkNoHPumpin)
            {
                if (bSummaryGraph)
                {
                    MDrawImage(parentObj, Properties.Resources.simgPump, intPermeateBackX, intPermeateBackY, "simgPump", 2, false, printObj);
                }
                else
                {
                    MDrawImage(parentObj, Properties.Resources.imgPump, intPermeateBackX, intPermeateBackY, "imgPump", 2, false, printObj);
                }

            }
            else
            {
                if (bSummaryGraph)
                {
                    MDrawImage(parentObj, Properties.Resources.simgPump, intPermeateBackX, intPermeateBackY, "simgPump", 2, true, printObj);
                }
                else
                {
                    MDrawImage(parentObj, Properties.Resources.imgPump, intPermeateBackX, intPermeateBackY, "imgPump", 2, true, printObj);

                }

            }


            // Pass-2 array i is placed at intWork1 + 85i + 13.5 before truncation. With three
            // pass-1 arrays, intWork1 is 487, and array 1 lands at x = 585, y = 100.
            intWork1 = (int)(intWork1 + (gintWidthLine + gintWidthArray) * aintArr1 - gintWidthArrow);
            intWork2 = (int)(intWork2 - gintAddP);

            for (i = 1; i <= aintArr2; i++)  //Arr Image
            {
                intVessel = i + 20;
                intPermeateBackX = (int)(intWork1 + (gintWidthLine + gintWidthArray) * i + gintWidthPump / 2);
                intPermeateBackY = (int)(intWork2 + gintAddY * (i - 1));



                if (bSummaryGraph)
                {
                    MDrawImage(parentObj, Properties.Resources.simgArray, intPermeateBackX, intPermeateBackY, "simgArray", intVessel, true, printObj);
                }
                else
                {
                    MDrawImage(parentObj, Properties.Resources.imgArray, intPermeateBackX, intPermeateBackY, "imgArray", intVessel, true, printObj);
                }

                if (bSummaryGraph == false)
                {
                    intPermeateBackX = intPermeateBackX + Properties.Resources.imgArray.Width + 2;
                    intPermeateBackY = intPermeateBackY + 3;
                    MDrawString(parentObj, "", intPermeateBackX, intPermeateBackY, "lblArrRec", intVessel);
                    MDrawString(printObj, "", intPermeateBackX, intPermeateBackY, "lblArrRec", intVessel);

                }

            }

        }

        #endregion
        #region

        //----------------------------------------------------------MMakeLine 흐름선 그림설정
        public static void MMakeLine(Object parentObj, double adblZoomRate, int aintPass, int aintArr1, int aintArr2, bool bSummaryGraph, object printObj)
        {
            string[] arrReturn = new string[2];

            double dblWork1 = 0;
            double dblWork2 = 0;
            int intImageXx = 0;
            int intImageXx1 = 0;
            int intImageYy = 0;
            int intImageYy1 = 0;
            int intLineX = 0;
            int intLineX1 = 0;
            int intLineY = 0;
            int intLineY1 = 0;

            int i = 0;
            int intArr = 0;
            int intRecycleX = 0;
            int intArr2StartX = 0;
            int intPostOffset = 0;
            double dblData = 0;
            double dblBoost = 0;
            double dblBlend = 0;
            double dblSplit = 0;
            int intArr2Cnt = 0;

            string strLblPos = "";
            string strTag = "";
            string lstrTag = "";

            bool bLastLineDraw = false;

            // gintMaxPos is reset here, so it reflects only the labels of this drawing.
            gintMaxPos = 0;


            bLastLineDraw = false;
            // From here on, i is one running index shared by line names ("linFlow"+i), arrow names
            // ("imgArrowRight"+i) and position labels. Later lookups such as "imgArrowRight"+(i-2)
            // rely on the exact order of every increment in this method and in the helpers. Moving
            // or adding an increment makes those lookups find the wrong element, or none.
            i = 1;


            InitTPointValue(bSummaryGraph);
            // In the full one-pass diagram, for example, dblWork1 = 15 × 2 + 45 = 75 and dblWork2
            // = 100 + 11 = 111, half an array height below the array row's top.
            dblWork1 = gintBaseX * 2 + gintWidthLine;
            dblWork2 = gintBaseY + gintAddP * (aintPass - 1) + gintHeightArray / 2;


            // Feed 흐름선
            for (i = 1; i <= 3; i++)
            {

                // The three feed lines run from 30 to 75, from 75 to 120 and, after the pump gap,
                // from 147 to 192. Each ends in a right arrow whose left edge lies one arrow width
                // (5 px) before the line's end.
                intImageXx = (int)(dblWork1 - gintWidthLine + gintWidthLine * (i - 1));
                intImageXx1 = (int)(dblWork1 - gintWidthLine + gintWidthLine * i);
                intImageYy = (int)(dblWork2);
                intImageYy1 = (int)(dblWork2 + 1);

                MDrawLine(parentObj, intImageXx, intImageYy, intImageXx1, intImageYy, "linFlow", i, true, printObj);
                intImageXx = (int)(intImageXx1 - gintWidthArrow);
                intImageXx1 = 0;
                // Arrow images are lifted by gintHeightArrow, which is 2 px, relative to the
                // line's y.
                intImageYy = (int)(intImageYy - gintHeightArrow);
                intImageYy1 = 0;
                MDrawImage(parentObj, Properties.Resources.imgArrowRight, intImageXx, intImageYy, "imgArrowRight", i, true, printObj);

                //--------------------------- 포지션 라벨

                if (bSummaryGraph == false)
                {
                    lstrTag = "linFlow" + i;
                    // The images list can hold several entries with the same name, because every
                    // MDrawLine or MDrawImage call appends one. The first match wins, and if
                    // nothing matches the coordinates keep their previous values.
                    foreach (CustomImageList item in images)
                    {
                        if (item.ImageName == lstrTag)
                        {
                            // Position labels sit gintTextPosXX left of the line's right end and
                            // gintTextPosXY above its top, which is 30 and 7 px with the full
                            // values.
                            intImageXx = (int)(item.Right - gintTextPosXX);
                            intImageYy = (int)(item.Top - gintTextPosXY);
                            break;
                        }
                    }

                    strLblPos = "Position [" + i + "]";
                    // Feed tags are "1F11", "1F22" and "1F33". MDiagramTag reads the pass from the
                    // first character, the stream type from the second and the sub-number from the
                    // third, so each of these must stay a single character.
                    strTag = "1F" + i + i;

                    MDrawPosition(parentObj, "lblPos", i, intImageXx, intImageYy, strLblPos, strTag, printObj);

                }

                //----------------------------Stream

                if (i == 1)
                {
                    if (bSummaryGraph == false)
                    {
                        // The "Feed" caption sits 60 px left of and 30 px above the start of the
                        // feed row, while the summary writes only "F". Neither caption is
                        // registered in images.
                        intImageXx = (int)(dblWork1 - 60);
                        intImageXx1 = 0;
                        intImageYy = (int)(dblWork2 - 30);
                        intImageYy1 = 0;
                        MDrawString(parentObj, "Feed", intImageXx, intImageYy, printObj);

                    }
                    else
                    {
                        intImageXx = (int)(dblWork1 - 50);
                        intImageXx1 = 0;
                        intImageYy = (int)(dblWork2 - 5);
                        intImageYy1 = 0;
                        MDrawString(parentObj, "F", intImageXx, intImageYy);
                    }
                }

                if (i == 2)
                {
                    // After the second feed line, the start moves right by the pump width. This
                    // leaves a 27 px gap where MMakeArray draws the pump at x = 122.
                    dblWork1 = dblWork1 + gintWidthPump;
                }
            }

            // 약품 주입
            if (Config.bchkScale_1)
            {

                // When the feed loop ends, i is 4, so "imgArrowRight"+(i − 2) is the second feed
                // arrow, just before the pump. The chemical shapes take index 4.
                Bitmap bTmpImage = Properties.Resources.imgCham;

                lstrTag = "imgArrowRight" + (i - 2);
                foreach (CustomImageList item in images)
                {
                    if (item.ImageName == lstrTag)
                    {
                        if (bSummaryGraph)
                        {
                            // The chemical image is centred over that arrow and raised by its own
                            // height plus the array height and the arrow height.
                            intImageXx = (int)(item.Left + gintWidthArrow - bTmpImage.Width / 2);

                        }
                        else
                        {
                            intImageXx = (int)((item.Left + gintWidthArrow / 1.5) - bTmpImage.Width / 2);
                        }
                        intImageYy = (int)(item.Top - bTmpImage.Height - gintHeightArray - gintHeightArrow);

                        break;
                    }
                }

                intImageXx1 = 0;

                MDrawImage(parentObj, Properties.Resources.imgCham, intImageXx, intImageYy, "imgCham", i, true, printObj);

                intImageXx1 = intImageXx + bTmpImage.Width / 2;
                intImageXx = intImageXx + bTmpImage.Width / 2;
                if (bSummaryGraph)
                {
                    intImageYy = intImageYy + 2;

                }
                else
                {
                    intImageYy = intImageYy - 2;
                }
                lstrTag = "imgArrowRight" + (i - 2);
                foreach (CustomImageList item in images)
                {
                    if (item.ImageName == lstrTag)
                    {
                        if (bSummaryGraph)
                        {

                            intImageYy1 = (int)(item.Top - bTmpImage.Height + gintHeightArrow * 1.5);
                        }
                        else
                        {
                            intImageYy1 = (int)(item.Top - bTmpImage.Height - gintHeightArrow * 3);
                        }

                        break;
                    }
                }

                intLineX = intImageXx;
                intLineX1 = intImageXx1;
                intLineY = Math.Min(intImageYy1, intImageYy);
                intLineY1 = Math.Max(intImageYy1, intImageYy);

                MDrawLine(parentObj, intLineX, intLineY1, intLineX1, intLineY, "linCham", i, true, printObj);
                intImageXx = intLineX;
                intImageXx1 = intLineX1;
                intImageYy1 = intLineY1;
                intImageYy = intLineY;

                intImageXx = (int)(intImageXx1 - gintHeightArrow);
                intImageXx1 = 0;
                if (bSummaryGraph)
                {
                    intImageYy = intImageYy1 + 8;
                }
                else
                {
                    intImageYy = intImageYy1 + 15;
                }
                intImageYy1 = 0;
                // The down arrow is placed below the line's lower end, 15 px in the full diagram
                // and 8 px in the summary.
                MDrawImage(parentObj, Properties.Resources.imgArrowDown, intImageXx, intImageYy, "imgArrowDown", i, true, printObj);

            }

            // Adding half the array width puts dblWork1 at 122 in the full one-pass example, and
            // each array's permeate x is computed from it.
            dblWork1 = dblWork1 + gintWidthArray / 2;

            //=========================================== 1 Pass Array
            for (intArr = 1; intArr <= aintArr1; intArr++)
            {
                // The permeate of array k rises at x = 122 + 45(k + 1) + 40(k − 1): 212 for array
                // 1 and 297 for array 2, the centre of each array image. It runs from the array
                // row up to dblWork2 − gintAddP.
                intImageXx = (int)(dblWork1 + gintWidthLine * (intArr + 1) + gintWidthArray * (intArr - 1));
                intImageXx1 = (int)(dblWork1 + gintWidthLine * (intArr + 1) + gintWidthArray * (intArr - 1));
                intImageYy = (int)(dblWork2 + gintAddY * intArr);
                intImageYy1 = (int)(dblWork2 - gintAddP);

                // The line is passed with its top end first, so the 1 px box starts at the upper y
                // and extends down to the array row.
                MDrawLine(parentObj, intImageXx, intImageYy1, intImageXx, intImageYy, "linFlow", i, true, printObj);
                intImageXx = (int)(intImageXx1 - gintHeightArrow);
                MDrawImage(parentObj, Properties.Resources.imgArrowUp, intImageXx, intImageYy1, "imgArrowUp", i, true, printObj);


                //----------------------------- Permeate 포지션
                if (bSummaryGraph == false)
                {
                    intImageXx = (int)(dblWork1 + gintWidthLine * (intArr + 1) + gintWidthArray * (intArr - 1) - gintTextPosYX);
                    intImageYy = (int)(dblWork2 + gintAddY * intArr - gintTextPosYY);

                    strLblPos = "Position [" + i + "]";
                    // The position number is the running line index minus gintNoTagCnt.
                    // gintNoTagCnt counts lines drawn without a label, so the numbers on the
                    // diagram stay continuous while line names keep using the raw index.
                    strTag = "1P" + intArr.ToString() + (i - gintNoTagCnt).ToString();

                    MDrawPosition(parentObj, "lblPos", ((int)(i - gintNoTagCnt)), intImageXx, intImageYy, strLblPos, strTag, printObj);
                }


                //---------------------------------------------------Permeate back pressure

                dblData = Util.String2Double(Util.GetDtValue(Config.dtArray1, 4, intArr));

                // A positive value in dtArray1 row 4 adds the back-pressure symbol below the
                // permeate line, centred on it, with the same index as the line.
                if (dblData > 0)
                {
                    lstrTag = "linFlow" + i;
                    foreach (CustomImageList item in images)
                    {
                        if (item.ImageName == lstrTag)
                        {
                            if (bSummaryGraph)
                            {
                                intImageXx = item.Left - Properties.Resources.simgPermBackP.Width / 2;
                                intImageYy = (int)(item.Bottom + gintWidthArray / 2 - 2);
                            }
                            else
                            {
                                intImageXx = item.Left - Properties.Resources.imgPermBackP.Width / 2;
                                intImageYy = (int)(item.Bottom + gintWidthArray / 2 - 10);
                            }

                            break;
                        }
                    }
                    intImageXx1 = 0;
                    intImageYy1 = 0;
                    if (bSummaryGraph)
                    {
                        MDrawImage(parentObj, Properties.Resources.simgPermBackP, intImageXx, intImageYy, "imgPermBackP", i, true, printObj);

                    }
                    else
                    {
                        MDrawImage(parentObj, Properties.Resources.imgPermBackP, intImageXx, intImageYy, "imgPermBackP", i, true, printObj);
                    }


                }
                // The permeate line took index i, and the concentrate line below takes the next
                // index.
                i = i + 1;

                //---------------------------------------------------Concentrate
                intImageXx = (int)(dblWork1 + gintWidthLine * (intArr + 1) + gintWidthArray * (intArr - 1));
                // The concentrate runs from the permeate x for 45 + 20 px: from 212 to 277 for
                // array 1, the x where array 2's image starts.
                intImageXx1 = (int)(intImageXx + gintWidthLine + gintWidthArray / 2);
                intImageYy = (int)(dblWork2 + gintAddY * intArr);
                intImageYy1 = (int)(dblWork2 + gintAddY * intArr + 1);

                MDrawLine(parentObj, intImageXx, intImageYy, intImageXx1, intImageYy, "linFlow", i, true, printObj);
                intImageXx = (int)(intImageXx1 - gintWidthArrow);
                intImageXx1 = 0;
                intImageYy = (int)(intImageYy - gintHeightArrow);
                intImageYy1 = 0;
                MDrawImage(parentObj, Properties.Resources.imgArrowRight, intImageXx, intImageYy, "imgArrowRight", i, true, printObj);

                if (bSummaryGraph == false)
                {
                    lstrTag = "linFlow" + i;

                    foreach (CustomImageList item in images)
                    {
                        if (item.ImageName == lstrTag)
                        {
                            intImageXx = (int)(item.Right - gintTextPosXX);
                            intImageYy = (int)(item.Top - gintTextPosXY);
                            break;
                        }
                    }

                    strLblPos = "Position [" + i + "]";
                    // Concentrate tag: pass, "C", then the array number as one digit. MDiagramTag
                    // reads only one character for the array, so this layout assumes no more than
                    // nine arrays per pass.
                    strTag = "1C" + intArr.ToString() + (i - gintNoTagCnt).ToString();
                    MDrawPosition(parentObj, "lblPos", ((int)(i - gintNoTagCnt)), intImageXx, intImageYy, strLblPos, strTag, printObj);

                }

                //booster Pump
                dblBoost = Util.String2Double(Util.GetDtValue(Config.dtArray1, 3, intArr));
                // A positive booster value in dtArray1 row 3 puts the booster pump symbol left of
                // where the concentrate line starts, half a pass gap higher.
                if (dblBoost > 0)
                {
                    lstrTag = "linFlow" + i;
                    foreach (CustomImageList item in images)
                    {
                        if (item.ImageName == lstrTag)
                        {

                            intImageXx = (int)(item.Left - gintWidthLine - gintWidthArray / 2 - gintWidthArrow);

                            if (bSummaryGraph)
                            {

                                intImageYy = (int)(item.Top - Properties.Resources.simgBoostPump.Height / 2 - gintAddP / 2.0 - 6);

                            }
                            else
                            {
                                intImageYy = (int)(item.Top - Properties.Resources.imgBoostPump.Height / 2 - gintAddP / 2.0);
                            }

                            break;

                        }
                    }
                    intImageXx1 = 0;
                    intImageYy1 = 0;

                    if (bSummaryGraph)
                    {
                        MDrawImage(parentObj, Properties.Resources.simgBoostPump, intImageXx, intImageYy, "imgBoostPump", i, true, printObj);

                    }
                    else
                    {
                        MDrawImage(parentObj, Properties.Resources.imgBoostPump, intImageXx, intImageYy, "imgBoostPump", i, true, printObj);

                    }

                }

                // Between arrays, a "linTemp" segment joins this permeate to the next one, from x
                // 212 to 212 + 45 + 40 = 297 for array 1. It reuses the concentrate's index, and
                // only one increment follows, so each array before the last consumes two indexes.
                if (intArr != aintArr1)
                {
                    //===========다음 Array로 가는 연결선

                    intImageXx = (int)(dblWork1 + gintWidthLine * (intArr + 1) + gintWidthArray * (intArr - 1));

                    lstrTag = "linFlow" + i;

                    foreach (CustomImageList item in images)
                    {
                        if (item.ImageName == lstrTag)
                        {
                            intImageXx1 = (int)(item.Left + gintWidthLine + gintWidthArray);
                            break;
                        }
                    }

                    intImageYy = (int)(dblWork2 - gintAddP);
                    intImageYy1 = (int)(dblWork2 - gintAddP + 1);

                    MDrawLine(parentObj, intImageXx, intImageYy, intImageXx1, intImageYy, "linTemp", i, true, printObj);
                    intImageXx = (int)(intImageXx1 - gintWidthArrow);
                    intImageXx1 = 0;
                    intImageYy = (int)(intImageYy - gintHeightArrow);

                    intImageYy1 = 0;
                    MDrawImage(parentObj, Properties.Resources.imgArrowRightTemp, intImageXx, intImageYy, "imgArrowRightTemp", i, true, printObj);

                    i = i + 1;
                }
                else
                {
                    // After the last array, two more header lines follow, tagged "1IP" and "1LP",
                    // each with its own index.
                    i = i + 1;


                    intImageXx = (int)(dblWork1 + gintWidthLine * (intArr + 1) + gintWidthArray * (intArr - 1));
                    intImageXx1 = (int)(intImageXx + gintWidthLine + gintWidthArray / 2);
                    intImageYy = (int)(dblWork2 - gintAddP);
                    intImageYy1 = (int)(dblWork2 - gintAddP + 1);

                    MDrawLine(parentObj, intImageXx, intImageYy, intImageXx1, intImageYy, "linFlow", i, true, printObj);
                    intImageXx = (int)(intImageXx1 - gintWidthArrow);
                    intImageXx1 = 0;
                    intImageYy = (int)(intImageYy - gintHeightArrow);

                    intImageYy1 = 0;
                    MDrawImage(parentObj, Properties.Resources.imgArrowRight, intImageXx, intImageYy, "imgArrowRight", i, true, printObj);

                    if (bSummaryGraph == false)
                    {
                        lstrTag = "linFlow" + i;

                        foreach (CustomImageList item in images)
                        {
                            if (item.ImageName == lstrTag)
                            {
                                intImageXx = (int)(item.Right - gintTextPosXX);
                                intImageYy = (int)(item.Top - gintTextPosXY);
                                break;
                            }
                        }

                        strLblPos = "Position [" + i + "]";
                        // "1IP…" and "1LP…" tags are matched in MDiagramTag by their second letter
                        // only ("I" or "L"), so the rest of the tag is not read there.
                        strTag = "1IP" + (i - gintNoTagCnt).ToString();

                        MDrawPosition(parentObj, "lblPos", ((int)(i - gintNoTagCnt)), intImageXx, intImageYy, strLblPos, strTag, printObj);
                    }


                    i = i + 1;

                    // The second header line starts where the previous arrow ends, one arrow width
                    // right of that arrow's left edge.
                    lstrTag = "imgArrowRight" + (i - 1);
                    foreach (CustomImageList item in images)
                    {
                        if (item.ImageName == lstrTag)
                        {
                            intImageXx = (int)(item.Left + gintWidthArrow);
                            break;
                        }
                    }

                    intImageXx1 = (int)(intImageXx + gintWidthLine);
                    intImageYy = (int)(dblWork2 - gintAddP);
                    intImageYy1 = (int)(dblWork2 - gintAddP + 1);

                    MDrawLine(parentObj, intImageXx, intImageYy, intImageXx1, intImageYy, "linFlow", i, true, printObj);

                    intImageXx = (int)(intImageXx1 - gintWidthArrow);
                    intImageXx1 = 0;
                    intImageYy = (int)(intImageYy - gintHeightArrow);
                    intImageYy1 = 0;
                    MDrawImage(parentObj, Properties.Resources.imgArrowRight, intImageXx, intImageYy, "imgArrowRight", i, true, printObj);
                    if (bSummaryGraph == false)
                    {
                        lstrTag = "linFlow" + i;
                        foreach (CustomImageList item in images)
                        {
                            if (item.ImageName == lstrTag)
                            {
                                intImageXx = (int)(item.Right - gintTextPosXX);
                                intImageYy = (int)(item.Top - gintTextPosXY);
                                break;
                            }
                        }

                        strLblPos = "Position [" + i + "]";
                        strTag = "1LP" + (i - gintNoTagCnt).ToString();
                        MDrawPosition(parentObj, "lblPos", ((int)(i - gintNoTagCnt)), intImageXx, intImageYy, strLblPos, strTag, printObj);

                    }

                    //===========Concentrate 표시하기===============

                    lstrTag = "imgArrowRight" + (i - 2);
                    // imgArrowRight(i − 2) is the last concentrate arrow, because the two header
                    // lines used the two indexes after it.
                    foreach (CustomImageList item in images)
                    {
                        if (item.ImageName == lstrTag)
                        {
                            intImageXx = item.Left + 11;
                            intImageYy = item.Top - 5;
                            break;
                        }
                    }

                    if (bSummaryGraph)
                    {
                        MDrawString(parentObj, "C", intImageXx, intImageYy);
                    }
                    else
                    {
                        MDrawString(parentObj, "Concentrate", intImageXx, intImageYy, printObj);
                    }


                    //--------------------------
                    if (aintPass == 1)
                    {
                        // imgArrowRight(i) is the arrow of the second header line, and the
                        // "Product" caption goes above it.
                        lstrTag = "imgArrowRight" + i;
                        foreach (CustomImageList item in images)
                        {
                            if (item.ImageName == lstrTag)
                            {
                                intImageXx = item.Left + 11;
                                intImageYy = item.Top - 5;
                                break;
                            }
                        }

                        if (bSummaryGraph)
                        {
                            MDrawString(parentObj, "P", intImageXx, intImageYy);
                        }
                        else
                        {
                            MDrawString(parentObj, "Product", intImageXx, intImageYy, printObj);
                        }


                        i = i + 1;
                        if (Config.bchkERD)
                        {
                            if (Config.bchkTC)
                            {
                                // For one pass, the energy-recovery and recycle helpers start at
                                // the next free index and take the left edge of the second feed
                                // line as their start x (75 in the full diagram).
                                lstrTag = "linFlow2";

                                foreach (CustomImageList item in images)
                                {
                                    if (item.ImageName == lstrTag)
                                    {
                                        arrReturn = MMakeLineTC(parentObj, item.Left, (int)dblWork2, i, aintPass, bLastLineDraw, bSummaryGraph, printObj);
                                        break;
                                    }
                                }
                                // The helper returns the next free line index and whether it drew
                                // anything, both as strings. The flag decides the post-treatment
                                // offset further down.
                                i = int.Parse(arrReturn[0]);

                                bLastLineDraw = Convert.ToBoolean(arrReturn[1]);
                            }
                            else if (Config.bchkPX)
                            {
                                lstrTag = "linFlow2";

                                foreach (CustomImageList item in images)
                                {
                                    if (item.ImageName == lstrTag)
                                    {
                                        arrReturn = MMakeLinePX(parentObj, item.Left, (int)dblWork2, i, aintPass, bLastLineDraw, bSummaryGraph, printObj);
                                        break;
                                    }
                                }
                                i = int.Parse(arrReturn[0]);

                                bLastLineDraw = Convert.ToBoolean(arrReturn[1]);
                            }


                        }
                        else
                        {
                            lstrTag = "linFlow2";
                            foreach (CustomImageList item in images)
                            {
                                if (item.ImageName == lstrTag)
                                {
                                    arrReturn = MMakeLineReCycle(parentObj, item.Left, (int)dblWork2, i, aintPass, bLastLineDraw, bSummaryGraph, printObj);
                                    break;
                                }
                            }

                            i = int.Parse(arrReturn[0]);
                            bLastLineDraw = Convert.ToBoolean(arrReturn[1]);

                        }

                    }

                    i = i + 1;
                }
            }

            // Recycle 시작 X

            lstrTag = "linFlow2";

            foreach (CustomImageList item in images)
            {
                if (item.ImageName == lstrTag)
                {
                    intRecycleX = item.Left;
                    break;
                }
            }

            if (aintPass < 2)
            {
                aintArr2 = 0;
                // With one pass, the trailing i+1 at the end of the array loop is undone. This
                // keeps i pointing at the last index used, and the post-treatment lookups below
                // count back from it.
                i = i - 1;

            }

            // After the pass-1 arrays, dblWork1 moves to the end of the header. With two pass-1
            // arrays that is 122 + 45 + 135 + 40 − 5 = 337.
            dblWork1 = dblWork1 + gintWidthLine + gintWidthLine * (aintArr1 + 1) + gintWidthArray * (aintArr1 - 1) - gintWidthArrow;


            if (aintPass == 2)
            {
                // Without a visible pass-2 pump, the pass-2 feed line starts one pump width
                // earlier and is one pump width longer, crossing the place where the hidden pump
                // sits.
                if (Config.bchkNoHPumpin)
                {
                    intImageXx = (int)(dblWork1 + gintWidthLine + gintWidthArray + gintWidthPump / 2 - gintWidthPump);
                    intImageXx1 = (int)(intImageXx + gintWidthLine + gintWidthArray / 2 + gintWidthPump);
                }
                else
                {
                    // For example, with two pass-1 arrays the pass-2 feed line runs from 435 to
                    // 500. MMakeArray puts the 27 px pass-2 pump at 409, so the line starts at
                    // about the pump's right edge.
                    intImageXx = (int)(dblWork1 + gintWidthLine + gintWidthArray + gintWidthPump / 2);
                    intImageXx1 = (int)(intImageXx + gintWidthLine + gintWidthArray / 2);
                }
                // Pass 2 is drawn at gintBaseY, one pass gap above the pass-1 row.
                intImageYy = (int)(gintBaseY + gintHeightArray / 2);
                intImageYy1 = (int)(gintBaseY + gintHeightArray / 2 + 1);

                MDrawLine(parentObj, intImageXx, intImageYy, intImageXx1, intImageYy, "linFlow", i, true, printObj);
                intImageXx = (int)(intImageXx1 - gintWidthArrow);
                intImageXx1 = 0;
                intImageYy = (int)(intImageYy - gintHeightArrow);

                intImageYy1 = 0;
                MDrawImage(parentObj, Properties.Resources.imgArrowRight, intImageXx, intImageYy, "imgArrowRight", i, true, printObj);

                if (bSummaryGraph == false)
                {
                    lstrTag = "linFlow" + i;
                    foreach (CustomImageList item in images)
                    {
                        if (item.ImageName == lstrTag)
                        {
                            intImageXx = (int)(item.Right - gintTextPosXX);
                            intImageYy = (int)(item.Top - gintTextPosXY);
                            break;
                        }
                    }

                    strLblPos = "Position [" + i + "]";
                    // The "2F1" tag makes MDiagramTag read dtpMain column 11 for this position.
                    strTag = "2F1" + (i - gintNoTagCnt).ToString();
                    MDrawPosition(parentObj, "lblPos", ((int)(i - gintNoTagCnt)), intImageXx, intImageYy, strLblPos, strTag, printObj);

                }

                i = i + 1;

                //2nd Pass pH 조정

                if (Config.bchk2ndPasspH)
                {
                    // After the increment above, imgArrowRight(i − 2) is the arrow of the last
                    // pass-1 header line, the "1LP" line.
                    lstrTag = "imgArrowRight" + (i - 2);
                    foreach (CustomImageList item in images)
                    {
                        if (item.ImageName == lstrTag)
                        {
                            intImageXx = (int)(item.Left + gintWidthArrow - Properties.Resources.imgCham.Width / 2);
                            intImageYy = (int)(item.Top - Properties.Resources.imgCham.Height - gintHeightArray - gintHeightArrow);
                            break;
                        }
                    }

                    MDrawImage(parentObj, Properties.Resources.imgCham, intImageXx, intImageYy, "imgCham", i, true, printObj);

                    intImageXx1 = intImageXx + Properties.Resources.imgCham.Width / 2;
                    intImageXx = intImageXx + Properties.Resources.imgCham.Width / 2;
                    intImageYy = intImageYy + Properties.Resources.imgCham.Height;
                    lstrTag = "imgArrowRight" + (i - 2);
                    foreach (CustomImageList item in images)
                    {
                        if (item.ImageName == lstrTag)
                        {
                            intImageYy1 = (int)(item.Top - gintHeightArrow * 2);
                            break;
                        }
                    }

                    MDrawLine(parentObj, intImageXx, intImageYy, intImageXx1, intImageYy1, "linCham", i, true, printObj);
                    intImageXx = (int)(intImageXx1 - gintHeightArrow);
                    intImageXx1 = 0;
                    intImageYy = intImageYy1;
                    intImageYy1 = 0;
                    MDrawImage(parentObj, Properties.Resources.imgArrowDown, intImageXx, intImageYy, "imgArrowDown", i, true, printObj);

                }


            }
            else
            {
                //---------------후처리 설정
                if (Config.bchkPostTrement)
                {
                    if (bLastLineDraw)
                    {
                        // The post-treatment chemical must sit over the product arrow. How far
                        // back that arrow lies depends on what was drawn after it: one extra line
                        // for recycle, four for PX, and none otherwise, which is where the -1
                        // comes from.
                        intPostOffset = 1;
                        if (Config.bchkPX) intPostOffset = 4;
                    }
                    else
                    {
                        intPostOffset = -1;
                    }

                    if (!bSummaryGraph)
                    {
                        // For one pass with two arrays, for example, this resolves to
                        // imgArrowRight9, the "1LP" arrow, whether a recycle, TC, PX or nothing
                        // was drawn after it.
                        lstrTag = "imgArrowRight" + (i - 2 - intPostOffset);
                        foreach (CustomImageList item in images)
                        {
                            if (item.ImageName == lstrTag)
                            {
                                intImageXx = (int)(item.Left + gintWidthArrow - Properties.Resources.imgCham.Width - 25);
                                intImageYy = (int)(item.Top - Properties.Resources.imgCham.Height - gintHeightArray - gintHeightArrow + 15);
                                break;
                            }
                        }
                    }
                    else
                    {
                        lstrTag = "imgArrowRight" + (i - 2 - intPostOffset);
                        foreach (CustomImageList item in images)
                        {
                            if (item.ImageName == lstrTag)
                            {
                                // The summary uses smaller offsets (8 px) than the full diagram
                                // (25 px to the left, 15 px down), to fit the scaled-down shapes.
                                intImageXx = (int)(item.Left + gintWidthArrow - Properties.Resources.imgCham.Width - 8);
                                intImageYy = (int)(item.Top - Properties.Resources.imgCham.Height - gintHeightArray - gintHeightArrow + 8);
                                break;
                            }
                        }
                    }


                    MDrawImage(parentObj, Properties.Resources.imgCham, intImageXx, intImageYy, "imgCham", i, true, printObj);

                    intImageXx1 = intImageXx + Properties.Resources.imgCham.Width / 2;
                    intImageXx = intImageXx + Properties.Resources.imgCham.Width / 2;
                    intImageYy = intImageYy + Properties.Resources.imgCham.Height;
                    lstrTag = "imgArrowRight" + (i - 2 - intPostOffset);

                    foreach (CustomImageList item in images)
                    {
                        if (item.ImageName == lstrTag)
                        {
                            intImageYy1 = (int)(item.Top - gintHeightArrow);
                            break;
                        }
                    }

                    MDrawLine(parentObj, intImageXx, intImageYy, intImageXx1, intImageYy1, "linCham", i, true, printObj);
                    intImageXx = (int)(intImageXx1 - gintHeightArrow);
                    intImageXx1 = 0;
                    intImageYy = intImageYy1;
                    intImageYy1 = 0;
                    MDrawImage(parentObj, Properties.Resources.imgArrowDown, intImageXx, intImageYy, "imgArrowDown", i, true, printObj);

                }
            }

            //=========================================== 2 Pass Array
            dblWork1 = dblWork1 + gintWidthLine + gintWidthArray + gintWidthPump / 2;

            for (intArr = 1; intArr <= aintArr2; intArr++)
            {
                intImageXx = (int)(dblWork1 + gintWidthLine * intArr + gintWidthArray * intArr);
                intImageXx1 = (int)(dblWork1 + gintWidthLine * intArr + gintWidthArray * intArr);
                intImageYy = (int)(gintBaseY + gintAddY * intArr + gintHeightArray / 2);
                // Pass-2 permeates rise to gintBaseY − gintAddP, one pass gap above the pass-2
                // row.
                intImageYy1 = (int)(gintBaseY - gintAddP);

                MDrawLine(parentObj, intImageXx, intImageYy1, intImageXx1, intImageYy, "linFlow", i, true, printObj);
                intImageXx = (int)(intImageXx1 - gintHeightArrow);
                intImageXx1 = 0;
                intImageYy = intImageYy1;
                intImageYy1 = 0;
                MDrawImage(parentObj, Properties.Resources.imgArrowUp, intImageXx, intImageYy, "imgArrowUp", i, true, printObj);

                if (bSummaryGraph == false)
                {
                    intImageXx = (int)(dblWork1 + gintWidthLine * intArr + gintWidthArray * intArr - gintTextPosYX);
                    intImageYy = (int)(gintBaseY + gintAddY * intArr + gintHeightArray / 2 - gintTextPosYY);

                    strLblPos = "Position [" + i + "]";
                    // "2P" tags carry the local array number. MDiagramTag adds the pass-1 array
                    // count to reach the dtpArray columns.
                    strTag = "2P" + intArr.ToString() + (i - gintNoTagCnt).ToString();
                    MDrawPosition(parentObj, "lblPos", ((int)(i - gintNoTagCnt)), intImageXx, intImageYy, strLblPos, strTag, printObj);
                }

                //---------------------------------------------------Permeate back pressure
                dblData = Util.String2Double(Util.GetDtValue(Config.dtArray2, 4, intArr));

                if (dblData > 0)
                {
                    lstrTag = "linFlow" + i;
                    foreach (CustomImageList item in images)
                    {
                        if (item.ImageName == lstrTag)
                        {
                            if (bSummaryGraph)
                            {
                                intImageXx = item.Left - Properties.Resources.simgPermBackP.Width / 2;
                                intImageYy = (int)(item.Bottom + gintWidthArray / 2);
                            }
                            else
                            {
                                intImageXx = item.Left - Properties.Resources.imgPermBackP.Width / 2;
                                intImageYy = (int)(item.Bottom + gintWidthArray / 2 - 10);
                            }
                            break;
                        }
                    }
                    intImageXx1 = 0;
                    intImageYy1 = 0;
                    if (bSummaryGraph)
                    {
                        MDrawImage(parentObj, Properties.Resources.simgPermBackP, intImageXx, intImageYy, "imgPermBackP", i, true, printObj);
                    }
                    else
                    {
                        MDrawImage(parentObj, Properties.Resources.imgPermBackP, intImageXx, intImageYy, "imgPermBackP", i, true, printObj);
                    }
                }

                i = i + 1;

                //---------------------------------------------------Concentrate
                intImageXx = (int)(dblWork1 + gintWidthLine * intArr + gintWidthArray * intArr);
                intImageXx1 = (int)(intImageXx + gintWidthLine + gintWidthArray / 2);
                intImageYy = (int)(gintBaseY + gintAddY * intArr + gintHeightArray / 2);
                intImageYy1 = (int)(gintBaseY + gintAddY * intArr + gintHeightArray / 2 + 1);

                MDrawLine(parentObj, intImageXx, intImageYy, intImageXx1, intImageYy, "linFlow", i, true, printObj);
                intImageXx = (int)(intImageXx1 - gintWidthArrow);
                intImageXx1 = 0;
                intImageYy = (int)(intImageYy - gintHeightArrow);
                intImageYy1 = 0;
                MDrawImage(parentObj, Properties.Resources.imgArrowRight, intImageXx, intImageYy, "imgArrowRight", i, true, printObj);

                if (bSummaryGraph == false)
                {
                    lstrTag = "linFlow" + i;
                    foreach (CustomImageList item in images)
                    {
                        if (item.ImageName == lstrTag)
                        {
                            intImageXx = (int)(item.Right - gintTextPosXX);
                            intImageYy = (int)(item.Top - gintTextPosXY);
                            break;
                        }
                    }

                    strLblPos = "Position [" + i + "]";
                    strTag = "2C" + intArr.ToString() + (i - gintNoTagCnt).ToString();
                    MDrawPosition(parentObj, "lblPos", ((int)(i - gintNoTagCnt)), intImageXx, intImageYy, strLblPos, strTag, printObj);
                }

                //booster Pump
                dblBoost = Util.String2Double(Util.GetDtValue(Config.dtArray2, 3, intArr));
                if (dblBoost > 0)
                {
                    lstrTag = "linFlow" + i;
                    foreach (CustomImageList item in images)
                    {
                        if (item.ImageName == lstrTag)
                        {
                            intImageXx = (int)(item.Left - gintWidthLine - gintWidthArray / 2 - gintWidthArrow);

                            if (bSummaryGraph)
                            {
                                intImageYy = (int)(item.Top - Properties.Resources.simgBoostPump.Height / 2 - gintAddP / 2.0 - 6);
                            }
                            else
                            {
                                intImageYy = (int)(item.Top - Properties.Resources.imgBoostPump.Height / 2 - gintAddP / 2.0);
                            }
                            break;
                        }
                    }
                    intImageXx1 = 0;
                    intImageYy1 = 0;

                    if (bSummaryGraph)
                    {
                        MDrawImage(parentObj, Properties.Resources.simgBoostPump, intImageXx, intImageYy, "imgBoostPump", i, true, printObj);
                    }
                    else
                    {
                        MDrawImage(parentObj, Properties.Resources.imgBoostPump, intImageXx, intImageYy, "imgBoostPump", i, true, printObj);
                    }
                }

                // The same header and index rules as for pass 1 apply here, with "2L1" and "2L2"
                // for the two lines after the last array.
                if (intArr != aintArr2)
                {
                    intImageXx = (int)(dblWork1 + gintWidthLine * intArr + gintWidthArray * intArr);

                    lstrTag = "linFlow" + i;
                    foreach (CustomImageList item in images)
                    {
                        if (item.ImageName == lstrTag)
                        {
                            intImageXx1 = (int)(item.Left + gintWidthLine + gintWidthArray);
                            break;
                        }
                    }

                    intImageYy = (int)(gintBaseY - gintAddP);
                    intImageYy1 = (int)(gintBaseY - gintAddP + 1);

                    MDrawLine(parentObj, intImageXx, intImageYy, intImageXx1, intImageYy, "linTemp", i, true, printObj);
                    intImageXx = (int)(intImageXx1 - gintWidthArrow);
                    intImageXx1 = 0;
                    intImageYy = (int)(intImageYy - gintHeightArrow);
                    intImageYy1 = 0;
                    MDrawImage(parentObj, Properties.Resources.imgArrowRightTemp, intImageXx, intImageYy, "imgArrowRightTemp", i, true, printObj);
                }
                else
                {
                    i = i + 1;

                    intImageXx = (int)(dblWork1 + gintWidthLine * intArr + gintWidthArray * intArr);
                    intImageXx1 = (int)(intImageXx + gintWidthLine + gintWidthArray / 2);
                    intImageYy = (int)(gintBaseY - gintAddP);
                    intImageYy1 = (int)(gintBaseY - gintAddP + 1);

                    MDrawLine(parentObj, intImageXx, intImageYy, intImageXx1, intImageYy, "linFlow", i, true, printObj);
                    intImageXx = (int)(intImageXx1 - gintWidthArrow);
                    intImageXx1 = 0;
                    intImageYy = (int)(intImageYy - gintHeightArrow);
                    intImageYy1 = 0;
                    MDrawImage(parentObj, Properties.Resources.imgArrowRight, intImageXx, intImageYy, "imgArrowRight", i, true, printObj);

                    if (bSummaryGraph == false)
                    {
                        lstrTag = "linFlow" + i;
                        foreach (CustomImageList item in images)
                        {
                            if (item.ImageName == lstrTag)
                            {
                                intImageXx = (int)(item.Right - gintTextPosXX);
                                intImageYy = (int)(item.Top - gintTextPosXY);
                                break;
                            }
                        }

                        strLblPos = "Position [" + i + "]";
                        strTag = "2L1" + (i - gintNoTagCnt).ToString();
                        MDrawPosition(parentObj, "lblPos", ((int)(i - gintNoTagCnt)), intImageXx, intImageYy, strLblPos, strTag, printObj);
                    }

                    i = i + 1;

                    lstrTag = "imgArrowRight" + (i - 1);
                    foreach (CustomImageList item in images)
                    {
                        if (item.ImageName == lstrTag)
                        {
                            intImageXx = (int)(item.Left + gintWidthArrow);
                            break;
                        }
                    }

                    intImageXx1 = (int)(intImageXx + gintWidthLine);
                    intImageYy = (int)(gintBaseY - gintAddP);
                    intImageYy1 = (int)(gintBaseY - gintAddP + 1);

                    MDrawLine(parentObj, intImageXx, intImageYy, intImageXx1, intImageYy, "linFlow", i, true, printObj);
                    intImageXx = (int)(intImageXx1 - gintWidthArrow);
                    intImageXx1 = 0;
                    intImageYy = (int)(intImageYy - gintHeightArrow);
                    intImageYy1 = 0;
                    MDrawImage(parentObj, Properties.Resources.imgArrowRight, intImageXx, intImageYy, "imgArrowRight", i, true, printObj);

                    if (bSummaryGraph == false)
                    {
                        lstrTag = "linFlow" + i;
                        foreach (CustomImageList item in images)
                        {
                            if (item.ImageName == lstrTag)
                            {
                                intImageXx = (int)(item.Right - gintTextPosXX);
                                intImageYy = (int)(item.Top - gintTextPosXY);
                                break;
                            }
                        }

                        strLblPos = "Position [" + i + "]";
                        strTag = "2L2" + (i - gintNoTagCnt).ToString();
                        MDrawPosition(parentObj, "lblPos", ((int)(i - gintNoTagCnt)), intImageXx, intImageYy, strLblPos, strTag, printObj);
                    }

                    // The return path uses two "A" markers: imgA1 above the last pass-2
                    // concentrate arrow and imgA2 left of the first feed arrow, with a line
                    // dropping into the feed.
                    if (Config.bchk2PassConcentrate)
                    {
                        //------------------ 2 Pass 농축수를 1 Pass Feed로 반송
                        lstrTag = "imgArrowRight" + (i - 2);
                        foreach (CustomImageList item in images)
                        {
                            if (item.ImageName == lstrTag)
                            {
                                intImageXx = item.Left + 10;
                                intImageYy = item.Top - 10;
                                break;
                            }
                        }

                        if (!bSummaryGraph)
                        {
                            // The summary places the smaller simgA bitmap under the same "imgA"
                            // name, so the name lookups work in both modes.
                            MDrawImage(parentObj, Properties.Resources.imgA, intImageXx, intImageYy, "imgA", 1, true, printObj);
                        }
                        else
                        {
                            MDrawImage(parentObj, Properties.Resources.simgA, intImageXx, intImageYy, "imgA", 1, true, printObj);
                        }

                        lstrTag = "imgArrowRight1";
                        foreach (CustomImageList item in images)
                        {
                            if (item.ImageName == lstrTag)
                            {
                                intImageXx = (int)(item.Left - Properties.Resources.imgA.Width / 2 - gintWidthArrow);
                                intImageYy = (int)gintBaseY;
                                break;
                            }
                        }

                        if (!bSummaryGraph)
                        {
                            MDrawImage(parentObj, Properties.Resources.imgA, intImageXx, intImageYy, "imgA", 2, true, printObj);
                        }
                        else
                        {
                            MDrawImage(parentObj, Properties.Resources.simgA, intImageXx, intImageYy, "imgA", 2, true, printObj);
                        }

                        i = i + 1;

                        if (!bSummaryGraph)
                        {
                            intImageXx1 = intImageXx + Properties.Resources.imgA.Width / 2;
                            intImageXx = intImageXx + Properties.Resources.imgA.Width / 2;
                            intImageYy = intImageYy + Properties.Resources.imgA.Height;
                        }
                        else
                        {
                            intImageXx1 = intImageXx + Properties.Resources.simgA.Width / 2;
                            intImageXx = intImageXx + Properties.Resources.simgA.Width / 2;
                            intImageYy = intImageYy + Properties.Resources.simgA.Height;
                        }

                        lstrTag = "imgArrowRight1";
                        foreach (CustomImageList item in images)
                        {
                            if (item.ImageName == lstrTag)
                            {
                                intImageYy1 = (int)(item.Top - gintHeightArrow * 2);
                                break;
                            }
                        }

                        intLineX = intImageXx;
                        intLineX1 = intImageXx1;
                        intLineY = Math.Min(intImageYy1, intImageYy);
                        intLineY1 = Math.Max(intImageYy1, intImageYy);
                        MDrawLine(parentObj, intLineX, intLineY, intLineX1, intLineY1, "linFlow", i, true, printObj);
                        intImageXx = intLineX;
                        intImageXx1 = intLineX1;
                        intImageYy1 = intLineY;
                        intImageYy = intLineY1;

                        intImageXx = (int)(intImageXx - gintHeightArrow);
                        MDrawImage(parentObj, Properties.Resources.imgArrowDown, intImageXx, intImageYy, "imgArrowDown", i, true, printObj);

                        lstrTag = "imgA1";
                        foreach (CustomImageList item in images)
                        {
                            if (item.ImageName == lstrTag)
                            {
                                intImageXx = (int)(item.Left + Properties.Resources.imgA.Width + gintWidthArrow);
                                break;
                            }
                        }

                        // After the increment, imgArrowRight(i − 3) is the last pass-2 concentrate
                        // arrow, and the "Concentrate" caption is placed 10 px above it.
                        // imgArrowRight(i − 1) is the "2L2" arrow, which gets "Product".
                        lstrTag = "imgArrowRight" + (i - 3);
                        foreach (CustomImageList item in images)
                        {
                            if (item.ImageName == lstrTag)
                            {
                                intImageYy = item.Top - 10;
                                break;
                            }
                        }

                        if (bSummaryGraph)
                        {
                            MDrawString(parentObj, "C", intImageXx, intImageYy);
                        }
                        else
                        {
                            MDrawString(parentObj, "Concentrate", intImageXx, intImageYy, printObj);
                        }

                        lstrTag = "imgArrowRight" + (i - 1);
                        foreach (CustomImageList item in images)
                        {
                            if (item.ImageName == lstrTag)
                            {
                                intImageXx = item.Left + 11;
                                intImageYy = item.Top - 5;
                                break;
                            }
                        }

                        if (bSummaryGraph)
                        {
                            MDrawString(parentObj, "P", intImageXx, intImageYy);
                        }
                        else
                        {
                            MDrawString(parentObj, "Product", intImageXx, intImageYy, printObj);
                        }
                    }
                    else
                    {
                        //------------------ 반송 없음 (숨김)
                        lstrTag = "imgArrowRight" + (i - 2);
                        foreach (CustomImageList item in images)
                        {
                            if (item.ImageName == lstrTag)
                            {
                                intImageXx = item.Left + 11;
                                intImageYy = item.Top - 10;
                                break;
                            }
                        }

                        // Without concentrate return, the same shapes are still created but
                        // hidden. Their names stay in the images list, and the line numbering is
                        // identical in both cases.
                        MDrawImage(parentObj, Properties.Resources.imgA, intImageXx, intImageYy, "imgA", 1, false, printObj);

                        lstrTag = "imgArrowRight1";
                        foreach (CustomImageList item in images)
                        {
                            if (item.ImageName == lstrTag)
                            {
                                intImageXx = (int)(item.Left - Properties.Resources.imgA.Width / 2 - gintWidthArrow);
                                intImageYy = (int)gintBaseY;
                                break;
                            }
                        }

                        MDrawImage(parentObj, Properties.Resources.imgA, intImageXx, intImageYy, "imgA", 2, false, printObj);

                        i = i + 1;

                        intImageXx1 = intImageXx + Properties.Resources.imgA.Width / 2;
                        intImageXx = intImageXx + Properties.Resources.imgA.Width / 2;
                        intImageYy = intImageYy + Properties.Resources.imgA.Height;

                        lstrTag = "imgArrowRight1";
                        foreach (CustomImageList item in images)
                        {
                            if (item.ImageName == lstrTag)
                            {
                                intImageYy1 = (int)(item.Top - gintHeightArrow * 2);
                                break;
                            }
                        }

                        MDrawLine(parentObj, intImageXx, intImageYy1, intImageXx1, intImageYy, "linFlow", i, false, printObj);
                        intImageXx = (int)(intImageXx - gintHeightArrow);
                        intImageYy = intImageYy1;
                        MDrawImage(parentObj, Properties.Resources.imgArrowDown, intImageXx, intImageYy, "imgArrowDown", i, false, printObj);

                        lstrTag = "imgA1";
                        foreach (CustomImageList item in images)
                        {
                            if (item.ImageName == lstrTag)
                            {
                                // In this case the caption is placed 25 px further left than when
                                // the return is shown.
                                intImageXx = (int)(item.Left - 25 + Properties.Resources.imgA.Width + gintWidthArrow);
                                break;
                            }
                        }

                        lstrTag = "imgArrowRight" + (i - 3);
                        foreach (CustomImageList item in images)
                        {
                            if (item.ImageName == lstrTag)
                            {
                                intImageYy = item.Top - 10;
                                break;
                            }
                        }

                        if (bSummaryGraph)
                        {
                            MDrawString(parentObj, "C", intImageXx, intImageYy);
                        }
                        else
                        {
                            MDrawString(parentObj, "Concentrate", intImageXx, intImageYy, printObj);
                        }

                        lstrTag = "imgArrowRight" + (i - 1);
                        foreach (CustomImageList item in images)
                        {
                            if (item.ImageName == lstrTag)
                            {
                                intImageXx = item.Left + 11;
                                intImageYy = item.Top - 5;
                                break;
                            }
                        }

                        if (bSummaryGraph)
                        {
                            MDrawString(parentObj, "P", intImageXx, intImageYy);
                        }
                        else
                        {
                            MDrawString(parentObj, "Product", intImageXx, intImageYy, printObj);
                        }
                    }

                    // The concentrate return line to the pass-1 feed has no position label,
                    // whether it is shown or hidden, so it is counted as untagged.
                    gintNoTagCnt++;
                }

                // This final increment after pass 2 makes the helpers below start on an unused
                // index.
                i = i + 1;
            }

            //---------------------------- 2 Pass 후처리 설정
            if (aintPass == 2 && Config.bchkPostTrement)
            {
                // Here imgArrowRight(i − 3) is the "2L1" arrow of the pass-2 header, and the
                // post-treatment chemical is centred over it, 10 px to the right.
                lstrTag = "imgArrowRight" + (i - 3);
                foreach (CustomImageList item in images)
                {
                    if (item.ImageName == lstrTag)
                    {
                        intImageXx = (int)(item.Left + gintWidthArrow - Properties.Resources.imgCham.Width / 2 + 10);
                        if (bSummaryGraph)
                        {
                            intImageYy = (int)(item.Top - Properties.Resources.imgCham.Height - gintHeightArray - gintHeightArrow + 8);
                        }
                        else
                        {
                            intImageYy = (int)(item.Top - Properties.Resources.imgCham.Height - gintHeightArray - gintHeightArrow + 20);
                        }
                        break;
                    }
                }

                MDrawImage(parentObj, Properties.Resources.imgCham, intImageXx, intImageYy, "imgCham", i, true, printObj);

                intImageXx1 = intImageXx + Properties.Resources.imgCham.Width / 2;
                intImageXx = intImageXx + Properties.Resources.imgCham.Width / 2;
                intImageYy = intImageYy + Properties.Resources.imgCham.Height;

                lstrTag = "imgArrowRight" + (i - 3);
                foreach (CustomImageList item in images)
                {
                    if (item.ImageName == lstrTag)
                    {
                        intImageYy1 = (int)(item.Top - gintHeightArrow);
                        break;
                    }
                }

                MDrawLine(parentObj, intImageXx, intImageYy, intImageXx1, intImageYy1, "linCham", i, true, printObj);
                intImageXx = (int)(intImageXx1 - gintHeightArrow);
                intImageYy = intImageYy1;
                MDrawImage(parentObj, Properties.Resources.imgArrowDown, intImageXx, intImageYy, "imgArrowDown", i, true, printObj);
            }

            // intArr2StartX is the base x for the pass-2 recycle and the pass-2 blending. It adds
            // one arrow height per pass-1 array, plus one more.
            intArr2StartX = (int)(dblWork1 + gintHeightArrow * (aintArr1 + 1));

            //--------------------------------1 Pass 에너지 회수/재순환 설정

            if (aintPass == 2)
            {

                // For two passes, the pass-1 energy recovery or recycle is drawn only now, after
                // all the pass-2 lines. It starts from intRecycleX, the left edge of the second
                // feed line, at the pass-1 row.
                if (Config.bchkERD)
                {
                    if (Config.bchkTC)
                    {

                        arrReturn = MMakeLineTC(parentObj, intRecycleX, (int)dblWork2, i, 1, true, bSummaryGraph, printObj);
                        i = int.Parse(arrReturn[0]);
                        bLastLineDraw = Convert.ToBoolean(arrReturn[1]);

                    }
                    else if (Config.bchkPX)
                    {
                        arrReturn = MMakeLinePX(parentObj, intRecycleX, (int)dblWork2, i, 1, true, bSummaryGraph, printObj);
                        i = int.Parse(arrReturn[0]);
                        bLastLineDraw = Convert.ToBoolean(arrReturn[1]);
                    }
                }
                else
                {
                    arrReturn = MMakeLineReCycle(parentObj, intRecycleX, (int)dblWork2, i, 1, true, bSummaryGraph, printObj);
                    i = int.Parse(arrReturn[0]);
                    bLastLineDraw = Convert.ToBoolean(arrReturn[1]);
                }

            }

            //--------------------------------2 Pass 재순환 설정
            if (aintPass == 2)
            {
                // The pass-2 recycle starts from intArr2StartX at the pass-2 row, one pass gap
                // higher, and reads the dtArrRec column for pass 2.
                arrReturn = MMakeLineReCycle(parentObj, intArr2StartX, (int)(dblWork2 - gintAddP), i, 2, true, bSummaryGraph, printObj);
                i = int.Parse(arrReturn[0]);
                bLastLineDraw = Convert.ToBoolean(arrReturn[1]);
            }

            //--------------------------------Permeate Blending
            dblBlend = Util.String2Double(Util.GetDtValue(Config.dtPass, 7, "P1_GPM"));
            // The /20 terms shift the start by about one to two pixels. For example, 27/20 + 5/20
            // = 1.6, which truncates to 1 after the int cast.
            intRecycleX = (int)(intRecycleX - gintWidthPump / 20 - gintWidthArrow / 20);
            // Blending is drawn only when the option is set and dtPass row 7 is positive. The
            // helper returns the next free index, so i continues from it.
            if (Config.bchkPermeateBlending && dblBlend > 0)
            {
                i = MMakeLinePermBlend(parentObj, intRecycleX, dblWork2, i, dblBlend, 1, aintArr1, bSummaryGraph, printObj);
            }

            dblBlend = Util.String2Double(Util.GetDtValue(Config.dtPass, 7, "P2_GPM"));
            // The pass-2 blending start is pulled 90 px, plus the small pump term, left of
            // intArr2StartX and is drawn at the pass-2 row.
            intArr2StartX = (int)(intArr2StartX - gintWidthPump / 20 - 90);
            dblWork2 = dblWork2 - gintAddP;
            if (Config.bchkPermeateBlending && dblBlend > 0 && aintPass == 2)
            {
                if (bSummaryGraph)
                {
                    i = MMakeLinePermBlend(parentObj, intArr2StartX + 11, dblWork2, i, dblBlend, 2, aintArr2, bSummaryGraph, printObj);
                }
                else
                {
                    i = MMakeLinePermBlend(parentObj, intArr2StartX + 15, dblWork2, i, dblBlend, 2, aintArr2, bSummaryGraph, printObj);
                }
            }

            //--------------------------------Split
            intArr2Cnt = 0;
            dblSplit = Util.String2Double(Util.GetDtValue(Config.dtPass, 16, "P1_GPM"));
            intArr2Cnt = (int)Util.String2Double(Util.GetDtValue(Config.dtPass, 9, "P2_GPM"));

            // Split requires two passes, the split option and a positive value in dtPass row 16,
            // column P1_GPM.
            if (aintPass == 2 && Config.bchkSplit && dblSplit > 0)
            {
                if (bSummaryGraph)
                {
                    // In the summary there are no position labels. Splitter imgS1 sits right of
                    // the pass-2 arrays, and imgS2 sits over the third feed arrow.
                    intImageXx = (int)(intArr2StartX + 68 + (gintWidthLine + gintWidthArray) * (aintArr2 + 1));
                    intImageYy = (int)(dblWork2 - 47);
                    MDrawImage(parentObj, Properties.Resources.simgS, intImageXx, intImageYy, "imgS", 1, true, printObj);

                    // The split splitter is placed over the third feed arrow and drops into the
                    // second. These fixed names depend on the feed loop always producing arrows 1
                    // to 3 first.
                    lstrTag = "imgArrowRight3";
                    foreach (CustomImageList item in images)
                    {
                        if (item.ImageName == lstrTag)
                        {
                            intImageXx = item.Left - Properties.Resources.imgS.Width / 2;
                            intImageYy = item.Top - 27;
                            break;
                        }
                    }

                    MDrawImage(parentObj, Properties.Resources.simgS, intImageXx, intImageYy, "imgS", 2, true, printObj);

                    i = i + 1;

                    lstrTag = "imgS1";
                    foreach (CustomImageList item in images)
                    {
                        if (item.ImageName == lstrTag)
                        {
                            intImageXx = item.Left + Properties.Resources.simgS.Width / 2;
                            intImageXx1 = item.Left + Properties.Resources.simgS.Width / 2;
                            intImageYy = item.Top + Properties.Resources.simgS.Height;
                            intImageYy1 = item.Top + Properties.Resources.simgS.Height + 10;
                            break;
                        }
                    }

                    intLineX = intImageXx;
                    intLineX1 = intImageXx1;
                    intLineY = Math.Min(intImageYy1, intImageYy);
                    intLineY1 = Math.Max(intImageYy1, intImageYy);
                    // Each split line takes a new index. None gets a label and gintNoTagCnt does
                    // not grow for them, which is harmless because no labelled line is drawn after
                    // them.
                    MDrawLine(parentObj, intLineX, intLineY, intLineX1, intLineY1, "linFlow", i, true, printObj);
                    intImageXx = intLineX;
                    intImageXx1 = intLineX1;
                    intImageYy1 = intLineY;
                    intImageYy = intLineY1;

                    intImageXx = (int)(intImageXx1 - gintHeightArrow);
                    MDrawImage(parentObj, Properties.Resources.imgArrowDown, intImageXx, intImageYy, "imgArrowDown", i, true, printObj);

                    i = i + 1;

                    lstrTag = "imgS2";
                    foreach (CustomImageList item in images)
                    {
                        if (item.ImageName == lstrTag)
                        {
                            intImageXx = item.Left + Properties.Resources.simgS.Width / 2;
                            intImageXx1 = item.Left + Properties.Resources.simgS.Width / 2;
                            intImageYy = item.Top + Properties.Resources.simgS.Height;
                            break;
                        }
                    }

                    lstrTag = "imgArrowRight2";
                    foreach (CustomImageList item in images)
                    {
                        if (item.ImageName == lstrTag)
                        {
                            intImageYy1 = (int)(item.Top - gintHeightArrow);
                            break;
                        }
                    }

                    intLineX = intImageXx;
                    intLineX1 = intImageXx1;
                    intLineY = Math.Min(intImageYy1, intImageYy);
                    intLineY1 = Math.Max(intImageYy1, intImageYy);
                    MDrawLine(parentObj, intLineX, intLineY, intLineX1, intLineY1, "linFlow", i, true, printObj);
                    intImageXx = intLineX;
                    intImageXx1 = intLineX1;
                    intImageYy1 = intLineY;
                    intImageYy = intLineY1;

                    intImageXx = (int)(intImageXx1 - gintHeightArrow);
                    intImageYy = intImageYy1;
                    MDrawImage(parentObj, Properties.Resources.imgArrowUp, intImageXx, intImageYy, "imgArrowUp", i, true, printObj);

                    i = i + 1;

                    lstrTag = "imgS2";
                    foreach (CustomImageList item in images)
                    {
                        if (item.ImageName == lstrTag)
                        {
                            intImageXx = item.Left + Properties.Resources.simgS.Width / 2;
                            intImageXx1 = (int)(item.Left + Properties.Resources.simgS.Width / 2 + gintHeightArrow * 4);
                            break;
                        }
                    }

                    lstrTag = "imgArrowRight2";
                    foreach (CustomImageList item in images)
                    {
                        if (item.ImageName == lstrTag)
                        {
                            intImageYy = (int)(item.Top - gintHeightArrow);
                            intImageYy1 = (int)(item.Top - gintHeightArrow);
                            break;
                        }
                    }

                    // The last split segment is horizontal and runs 4 × gintHeightArrow, which is
                    // 8 px, to the right at the height just above the second feed arrow.
                    MDrawLine(parentObj, intImageXx, intImageYy1, intImageXx1, intImageYy, "linFlow", i, true, printObj);
                }
                else
                {
                    intImageXx = (int)(intArr2StartX + 60 + (gintWidthLine + gintWidthArray) * (aintArr2 + 1));
                    intImageYy = (int)(dblWork2 - 110);
                    MDrawImage(parentObj, Properties.Resources.imgS, intImageXx, intImageYy, "imgS", 1, true, printObj);

                    lstrTag = "imgS1";
                    foreach (CustomImageList item in images)
                    {
                        if (item.ImageName == lstrTag)
                        {
                            intImageXx = item.Left + 24;
                            intImageYy = item.Top;
                            break;
                        }
                    }

                    strLblPos = "Position [" + i + "]";
                    // This is the only label in the split section. Its tag is "2S1…", which
                    // MDiagramTag maps to dtpMain column 35.
                    strTag = aintPass.ToString() + "S1" + (i - gintNoTagCnt).ToString();
                    MDrawPosition(parentObj, "lblPos", ((int)(i - gintNoTagCnt)), intImageXx, intImageYy, strLblPos, strTag, printObj);

                    lstrTag = "imgArrowRight3";
                    foreach (CustomImageList item in images)
                    {
                        if (item.ImageName == lstrTag)
                        {
                            intImageXx = item.Left - Properties.Resources.imgS.Width / 2;
                            intImageYy = item.Top - 60;
                            break;
                        }
                    }

                    MDrawImage(parentObj, Properties.Resources.imgS, intImageXx, intImageYy, "imgS", 2, true, printObj);

                    i = i + 1;

                    lstrTag = "imgS1";
                    foreach (CustomImageList item in images)
                    {
                        if (item.ImageName == lstrTag)
                        {
                            intImageXx = item.Left + Properties.Resources.imgS.Width / 2;
                            intImageXx1 = item.Left + Properties.Resources.imgS.Width / 2;
                            intImageYy = item.Top + Properties.Resources.imgS.Height;
                            intImageYy1 = item.Top + Properties.Resources.imgS.Height + 14;
                            break;
                        }
                    }

                    intLineX = intImageXx;
                    intLineX1 = intImageXx1;
                    intLineY = Math.Min(intImageYy1, intImageYy);
                    intLineY1 = Math.Max(intImageYy1, intImageYy);
                    MDrawLine(parentObj, intLineX, intLineY, intLineX1, intLineY1, "linFlow", i, true, printObj);
                    intImageXx = intLineX;
                    intImageXx1 = intLineX1;
                    intImageYy1 = intLineY;
                    intImageYy = intLineY1;

                    intImageXx = (int)(intImageXx1 - gintHeightArrow);
                    MDrawImage(parentObj, Properties.Resources.imgArrowDown, intImageXx, intImageYy, "imgArrowDown", i, true, printObj);

                    i = i + 1;

                    lstrTag = "imgS2";
                    foreach (CustomImageList item in images)
                    {
                        if (item.ImageName == lstrTag)
                        {
                            intImageXx = item.Left + Properties.Resources.imgS.Width / 2;
                            intImageXx1 = item.Left + Properties.Resources.imgS.Width / 2;
                            intImageYy = item.Top + Properties.Resources.imgS.Height;
                            break;
                        }
                    }

                    lstrTag = "imgArrowRight2";
                    foreach (CustomImageList item in images)
                    {
                        if (item.ImageName == lstrTag)
                        {
                            intImageYy1 = (int)(item.Top - gintHeightArrow);
                            break;
                        }
                    }

                    intLineX = intImageXx;
                    intLineX1 = intImageXx1;
                    intLineY = Math.Min(intImageYy1, intImageYy);
                    intLineY1 = Math.Max(intImageYy1, intImageYy);
                    MDrawLine(parentObj, intLineX, intLineY, intLineX1, intLineY1, "linFlow", i, true, printObj);
                    intImageXx = intLineX;
                    intImageXx1 = intLineX1;
                    intImageYy1 = intLineY;
                    intImageYy = intLineY1;

                    intImageXx = (int)(intImageXx1 - gintHeightArrow);
                    intImageYy = intImageYy1;
                    MDrawImage(parentObj, Properties.Resources.imgArrowUp, intImageXx, intImageYy, "imgArrowUp", i, true, printObj);

                    i = i + 1;

                    lstrTag = "imgS2";
                    foreach (CustomImageList item in images)
                    {
                        if (item.ImageName == lstrTag)
                        {
                            intImageXx = item.Left + Properties.Resources.imgS.Width / 2;
                            intImageXx1 = (int)(item.Left + Properties.Resources.imgS.Width / 2 + gintHeightArrow * 2);
                            break;
                        }
                    }

                    lstrTag = "imgArrowRight2";
                    foreach (CustomImageList item in images)
                    {
                        if (item.ImageName == lstrTag)
                        {
                            intImageYy = (int)(item.Top - gintHeightArrow);
                            intImageYy1 = (int)(item.Top - gintHeightArrow);
                            break;
                        }
                    }

                    // In the full diagram this final segment is 2 × gintHeightArrow, which is 4 px
                    // long.
                    MDrawLine(parentObj, intImageXx, intImageYy1, intImageXx1, intImageYy, "linFlow", i, true, printObj);
                }
            }

        }

        //----------------------------------------------------------Permeate Blending 선 그리기
        public static int MMakeLinePermBlend(object parentObj, int aintStartX, double aintStartY, int aintLineIndex, double adblBlend, int aintPass, int aintArray, bool abSummaryGraph, object printObj)
        {
            int intImageXx = 0;
            int intImageXx1 = 0;
            int intImageYy = 0;
            int intImageYy1 = 0;
            string lstrTag = "";
            string strLblPos = "";
            string strTag = "";
            double dblSpan = 0;

            // The layout fields are recomputed for the mode, so this helper gets correct values
            // even when called on its own.
            InitTPointValue(abSummaryGraph);

            // For the start x, pass 2 in the summary adds the line width plus 9. Every other case
            // adds only gintWidthLine / 30 (1.5 or 0.75 px), plus 5 for pass 2 in the full
            // diagram.
            if (abSummaryGraph && aintPass == 2)
            {
                intImageXx = (int)(aintStartX + gintWidthLine + 9);
                intImageXx1 = (int)(aintStartX + gintWidthLine + 9);
            }
            else if (!abSummaryGraph && aintPass == 2)
            {
                intImageXx = (int)(aintStartX + gintWidthLine / 30 + 5);
                intImageXx1 = (int)(aintStartX + gintWidthLine / 30 + 5);
            }
            else
            {
                intImageXx = (int)(aintStartX + gintWidthLine / 30);
                intImageXx1 = (int)(aintStartX + gintWidthLine / 30);
            }

            // For example, for pass 1 in the full diagram the riser goes from aintStartY up to
            // aintStartY − 60 − 44 + 11, which is 93 px above the start.
            intImageYy = (int)aintStartY;
            // aintPass % 2 is 1 only for pass 1, so the pass-1 riser ends half an array height
            // lower than the pass-2 one.
            intImageYy1 = (int)(aintStartY - gintAddP - gintHeightArray * 2 + gintHeightArray / 2 * (aintPass % 2));

            MDrawLine(parentObj, intImageXx, intImageYy1, intImageXx1, intImageYy, "linFlow", aintLineIndex, true, printObj);
            intImageXx = (int)(intImageXx1 - gintHeightArrow);
            intImageYy = intImageYy1;
            MDrawImage(parentObj, Properties.Resources.imgArrowUp, intImageXx, intImageYy, "imgArrowUp", aintLineIndex, true, printObj);

            // The riser has no label, so it is counted as untagged before the horizontal line's
            // label is numbered.
            gintNoTagCnt++;
            aintLineIndex++;

            // aintPass / 2 is integer division: 0 for pass 1 and 1 for pass 2. Only pass 2 gets
            // the extra arrow-width shift.
            dblSpan = intImageXx + gintWidthPump / 20 + gintWidthLine + gintWidthArrow * (aintPass / 2) + gintWidthLine + gintWidthArray - gintWidthArrow - gintHeightArrow + (gintWidthArray + gintWidthLine) * (aintArray - 1);
            // For example, for pass 1 with two arrays in the full diagram, dblSpan = x + 1.35 + 45
            // + 0 + 45 + 40 − 5 − 2 + 85 = x + 209.35, measured from the riser arrow's x. A
            // further 85 is added for the line's end.
            if (abSummaryGraph && aintPass == 2)
            {
                intImageXx1 = (int)(dblSpan + 45);
            }
            else if (abSummaryGraph && aintPass == 1)
            {
                intImageXx1 = (int)(dblSpan + 50);
            }
            else if (!abSummaryGraph && aintPass == 2)
            {
                intImageXx1 = (int)(dblSpan + 80);
            }
            else
            {
                intImageXx1 = (int)(dblSpan + 85);
            }

            // The horizontal line starts 5 px right of the riser arrow and ends at the computed
            // span, with a right arrow at its end.
            intImageXx = intImageXx + 5;
            intImageYy1 = intImageYy;

            MDrawLine(parentObj, intImageXx, intImageYy, intImageXx1, intImageYy, "linFlow", aintLineIndex, true, printObj);
            intImageXx = (int)(intImageXx1 - gintWidthArrow);
            intImageYy = (int)(intImageYy - gintHeightArrow);
            MDrawImage(parentObj, Properties.Resources.imgArrowRight, intImageXx, intImageYy, "imgArrowRight", aintLineIndex, true, printObj);

            if (!abSummaryGraph)
            {
                lstrTag = "linFlow" + (aintLineIndex - 1);
                foreach (CustomImageList item in images)
                {
                    if (item.ImageName == lstrTag)
                    {
                        // Unlike the other labels, this one is positioned from the line's Bottom,
                        // which places it below the line.
                        intImageXx = (int)(item.Left + gintTextPosXX - gintWidthArray / 2);
                        intImageYy = (int)(item.Bottom - gintTextPosXY);
                        break;
                    }
                }

                strLblPos = "Position [" + aintLineIndex + "]";
                // The tag is the pass number, then "B1", then the position number. MDiagramTag
                // maps "B" to dtpMain column 19 for pass 1 and column 20 for pass 2.
                strTag = aintPass.ToString() + "B1" + (aintLineIndex - gintNoTagCnt).ToString();
                MDrawPosition(parentObj, "lblPos", ((int)(aintLineIndex - gintNoTagCnt)), intImageXx, intImageYy, strLblPos, strTag, printObj);
            }

            aintLineIndex++;

            lstrTag = "linFlow" + (aintLineIndex - 1);
            foreach (CustomImageList item in images)
            {
                if (item.ImageName == lstrTag)
                {
                    intImageXx = item.Right;
                    intImageXx1 = item.Right;
                    break;
                }
            }

            // The drop line starts just below the horizontal arrow and ends one arrow width above
            // aintStartY − gintAddP. For pass 2 it ends half an array height higher.
            lstrTag = "imgArrowRight" + (aintLineIndex - 1);
            foreach (CustomImageList item in images)
            {
                if (item.ImageName == lstrTag)
                {
                    intImageYy = (int)(item.Top + gintHeightArrow);
                    intImageYy1 = (int)(aintStartY - gintAddP - gintHeightArray / 2 * (aintPass / 2) - gintWidthArrow);
                    break;
                }
            }

            MDrawLine(parentObj, intImageXx, intImageYy, intImageXx1, intImageYy1, "linFlow", aintLineIndex, true, printObj);
            intImageXx = (int)(intImageXx - gintWidthArrow / 2 + gintHeightArrow / 2);
            intImageYy = intImageYy1;
            MDrawImage(parentObj, Properties.Resources.imgArrowDown, intImageXx, intImageYy, "imgArrowDown", aintLineIndex, true, printObj);

            // This helper draws three lines but only the horizontal one has a position label. Both
            // vertical lines are added to gintNoTagCnt: once before the label and once here. That
            // keeps later position numbers continuous.
            gintNoTagCnt++;
            aintLineIndex++;

            // Returns the next free line index. Callers must continue numbering from it.
            return aintLineIndex;
        }

        //----------------------------------------------------------재순환(Recycle) 선 그리기
        public static string[] MMakeLineReCycle(object parentObj, int aintStartX, int aintStartY, int aintLineIndex, int aintPass, bool ablnRecYN, bool abSummaryGraph, object printObj)
        {
            double dblRecycle = 0;
            int intArrEnd = 0;
            int intArrStart = 0;
            int intArrSpan = 0;
            int intFirst = 0;
            int intPassShift = 0;
            int intImageXx = 0;
            int intImageXx1 = 0;
            int intImageYy = 0;
            int intImageYy1 = 0;
            int intLineX = 0;
            int intLineX1 = 0;
            int intLineY = 0;
            int intLineY1 = 0;
            string lstrTag = "";
            string strLblPos = "";
            string strTag = "";
            string[] arrReturn = new string[2];

            // The incoming flag is ignored. The returned flag only says whether a recycle line was
            // drawn on this call.
            ablnRecYN = true;

            // For pass 2 the lines are shifted right by half an arrow width. Pass 1 gets the same
            // shift when the recycle starts at array 1.
            if (aintPass == 2)
            {
                intPassShift = 1;
            }
            else
            {
                intPassShift = 0;
            }

            dblRecycle = Util.String2Double(Util.GetDtValue(Config.dtArrRec, 2, aintPass));
            intArrEnd = (int)Util.String2Double(Util.GetDtValue(Config.dtArrRec, 0, aintPass));
            intArrStart = (int)Util.String2Double(Util.GetDtValue(Config.dtArrRec, 1, aintPass));

            // A recycle is drawn only with a positive recycle flow and array numbers 1 <= start <=
            // end. dtArrRec rows 0, 1 and 2 hold end array, start array and flow for the pass
            // column. Otherwise nothing is drawn and the index is returned unchanged.
            if (dblRecycle > 0 && intArrEnd >= intArrStart && intArrStart > 0)
            {
                if (intArrStart == 1)
                {
                    intFirst = 1;
                    if (aintPass == 1) intPassShift = 1;
                }
                else
                {
                    intFirst = 0;
                }

                intArrSpan = intArrEnd - intArrStart + 1;

                // The horizontal return line runs at the end array's concentrate height, from
                // right of the end array to left of the start array. A start at array 1 is pulled
                // one pump width further left.
                intImageXx = (int)(aintStartX + gintWidthLine + gintWidthArray / 2 + intPassShift * gintWidthArrow / 2 + (gintWidthLine + gintWidthArray) * (intArrEnd - 1) + gintWidthLine * 2.5);
                intImageXx1 = (int)(aintStartX + gintWidthLine + gintWidthArray / 2 + intPassShift * gintWidthArrow / 2 + (gintWidthLine + gintWidthArray) * (intArrStart - 2) - intFirst * gintWidthPump + gintWidthLine * 2);
                intImageYy = (int)(aintStartY + gintAddY * intArrEnd);
                intImageYy1 = (int)(aintStartY + gintAddY * intArrEnd + 1);

                // Math.Min and Math.Max make the line run left to right whichever end came out
                // larger. The left arrow is placed at the line's left end.
                intLineX = Math.Min(intImageXx, intImageXx1);
                intLineX1 = Math.Max(intImageXx, intImageXx1);
                intLineY = intImageYy;
                intLineY1 = intImageYy;

                MDrawLine(parentObj, intLineX, intLineY, intLineX1, intLineY, "linFlow", aintLineIndex, true, printObj);
                intImageXx = intLineX;
                intImageXx1 = intLineX1;
                intImageYy = intLineY;
                intImageYy1 = intLineY1;

                intImageXx1 = 0;
                intImageYy = (int)(intImageYy - gintHeightArrow);
                intImageYy1 = 0;
                MDrawImage(parentObj, Properties.Resources.imgArrowLeft, intImageXx, intImageYy, "imgArrowLeft", aintLineIndex, true, printObj);

                if (!abSummaryGraph)
                {
                    lstrTag = "linFlow" + aintLineIndex;
                    foreach (CustomImageList item in images)
                    {
                        if (item.ImageName == lstrTag)
                        {
                            intImageXx = (int)(item.Left + gintTextPosXX);
                            intImageYy = (int)(item.Top - gintTextPosXY);
                            break;
                        }
                    }

                    // Unlike the other labels, the tooltip text here shows the adjusted position
                    // number, not the raw index.
                    strLblPos = "Position [" + (aintLineIndex - gintNoTagCnt).ToString() + "]";
                    strTag = aintPass.ToString() + "R1" + (aintLineIndex - gintNoTagCnt).ToString();
                    // MDiagramTag maps the "R" letter to dtpMain column 17 for pass 1 and column
                    // 18 for pass 2.
                    MDrawPosition(parentObj, "lblPos", ((int)(aintLineIndex - gintNoTagCnt)), intImageXx, intImageYy, strLblPos, strTag, printObj);
                }

                aintLineIndex++;

                lstrTag = "linFlow" + (aintLineIndex - 1);
                foreach (CustomImageList item in images)
                {
                    if (item.ImageName == lstrTag)
                    {
                        intImageXx = item.Left;
                        intImageXx1 = item.Left;
                        intImageYy = item.Top;
                        // The vertical return line climbs one gintAddY per array in the span. For
                        // example, start 1 and end 3 give 3 × 30 = 90 px in the normal diagram.
                        intImageYy1 = (int)(item.Top - gintAddY * intArrSpan);
                        break;
                    }
                }

                // The vertical line rises from the horizontal line's left end and ends in an up
                // arrow. It is the unlabeled line counted next.
                MDrawLine(parentObj, intImageXx, intImageYy1, intImageXx1, intImageYy, "linFlow", aintLineIndex, true, printObj);
                intImageXx = (int)(intImageXx1 - gintHeightArrow);
                intImageXx1 = 0;
                intImageYy = intImageYy1;
                intImageYy1 = 0;
                MDrawImage(parentObj, Properties.Resources.imgArrowUp, intImageXx, intImageYy, "imgArrowUp", aintLineIndex, true, printObj);

                gintNoTagCnt++;
                aintLineIndex++;
            }
            else
            {
                ablnRecYN = false;
            }

            // The results are returned as strings: the next free index and "True" or "False" from
            // bool.ToString. The callers turn them back with int.Parse and Convert.ToBoolean.
            arrReturn[0] = aintLineIndex.ToString();
            arrReturn[1] = ablnRecYN.ToString();
            return arrReturn;
        }

        //----------------------------------------------------------그래프 이미지 목록 추가
        public static void addDsGraph(object parentObj, Image resType, int index)
        {
            // Only PanelOnly parents add a row to Config.dtGraph. The row holds the index, the
            // image, the generated name and the panel's Name.
            PanelOnly objPanel = parentObj as PanelOnly;
            if (objPanel != null)
            {
                // Image.ToString returns the type name, so rows are named like
                // "System.Drawing.Bitmap3".
                string strName = resType.ToString() + index.ToString();
                Config.dtGraph.Rows.Add(new object[] { index, resType, strName, objPanel.Name });
            }
        }

        //----------------------------------------------------------소수점 2자리 문자열
        public static string MDigitFormat(double avntData)
        {
            string strData = "";
            if (avntData.ToString().Trim().Length > 0)
            {
                // Rounds to two decimals with Math.Round, which sends midpoints to even, so 2.125
                // becomes 2.12. The text uses the current culture, and the callers parse it back
                // with double.TryParse in the same culture, so the value survives the round trip.
                strData = Math.Round(avntData, 2).ToString();
            }
            else
            {
                strData = string.Format("{0,10:N2}", 0).Trim();
            }
            return strData;
        }

        //----------------------------------------------------------TC(Turbo Charger) 선 그리기
        public static string[] MMakeLineTC(object parentObj, int aintStartX, int aintStartY, int aintLineIndex, int aintPass, bool ablnRecYN, bool abSummaryGraph, object printObj)
        {
            int intArrEnd = 0;
            int intArrStart = 0;
            int intArrSpan = 0;
            int intFirst = 0;
            int intPassShift = 0;
            int intImageXx = 0;
            int intImageXx1 = 0;
            int intImageYy = 0;
            int intImageYy1 = 0;
            string lstrTag = "";
            string[] arrReturn = new string[2];

            // The incoming flag is overwritten. The result is "True" whenever at least one pass-1
            // array exists.
            ablnRecYN = true;

            if (aintPass == 2)
            {
                intPassShift = 1;
            }
            else
            {
                intPassShift = 0;
            }

            // TC and PX always span every pass-1 array. The array count comes from dtPass row 9 in
            // the P1_GPM column, which MResultTabSet writes before drawing.
            intArrEnd = (int)Util.String2Double(Util.GetDtValue(Config.dtPass, 9, "P1_GPM"));
            intArrStart = 1;

            if (intArrEnd >= intArrStart && intArrStart > 0)
            {
                if (intArrStart == 1)
                {
                    intFirst = 1;
                    if (aintPass == 1) intPassShift = 1;
                }
                else
                {
                    intFirst = 0;
                }

                intArrSpan = intArrEnd - intArrStart + 1;

                // The horizontal geometry is the same as a recycle line from array 1 to the last
                // pass-1 array, except that the start is one line width further right (× 3 instead
                // of × 2).
                intImageXx = (int)(aintStartX + gintWidthLine + gintWidthArray / 2 + intPassShift * gintWidthArrow / 2 + (gintWidthLine + gintWidthArray) * (intArrEnd - 1) + gintWidthLine * 2.5);
                intImageXx1 = (int)(aintStartX + gintWidthLine + gintWidthArray / 2 + intPassShift * gintWidthArrow / 2 + (gintWidthLine + gintWidthArray) * (intArrStart - 2) - intFirst * gintWidthPump + gintWidthLine * 3);
                intImageYy = (int)(aintStartY + gintAddY * intArrEnd);
                intImageYy1 = (int)(aintStartY + gintAddY * intArrEnd + 1);

                // In the full diagram, the start is pulled 30 px further left to clear the larger
                // pump image.
                if (!abSummaryGraph) intImageXx1 = intImageXx1 - 30;

                // The line is passed from its start to its end. Its arrow image is created hidden,
                // so only the line shows.
                MDrawLine(parentObj, intImageXx1, intImageYy, intImageXx, intImageYy, "linFlow", aintLineIndex, true, printObj);
                intImageXx1 = 0;
                intImageYy = (int)(intImageYy - gintHeightArrow);
                intImageYy1 = 0;
                MDrawImage(parentObj, Properties.Resources.imgArrowLeft, intImageXx, intImageYy, "imgArrowLeft", aintLineIndex, false, printObj);

                aintLineIndex++;

                lstrTag = "linFlow" + (aintLineIndex - 1);
                foreach (CustomImageList item in images)
                {
                    if (item.ImageName == lstrTag)
                    {
                        intImageXx = item.Left;
                        intImageXx1 = item.Left;
                        intImageYy = item.Top;
                        // The vertical line climbs one array step per pass-1 array from the
                        // horizontal line's left end. Its up arrow is also created hidden.
                        intImageYy1 = (int)(item.Top - gintAddY * intArrSpan);
                        break;
                    }
                }

                MDrawLine(parentObj, intImageXx, intImageYy1, intImageXx1, intImageYy, "linFlow", aintLineIndex, true, printObj);
                intImageXx = (int)(intImageXx1 - gintHeightArrow);
                intImageXx1 = 0;
                intImageYy1 = 0;
                MDrawImage(parentObj, Properties.Resources.imgArrowUp, intImageXx, intImageYy, "imgArrowUp", aintLineIndex, false, printObj);

                // Both TC lines are drawn without position labels, so two are added to the
                // untagged count.
                gintNoTagCnt += 2;
                aintLineIndex++;
            }
            else
            {
                ablnRecYN = false;
            }

            arrReturn[0] = aintLineIndex.ToString();
            arrReturn[1] = ablnRecYN.ToString();
            return arrReturn;
        }

        //----------------------------------------------------------PX(Pressure Exchanger) 선 그리기
        public static string[] MMakeLinePX(object parentObj, int aintStartX, int aintStartY, int aintLineIndex, int aintPass, bool ablnRecYN, bool abSummaryGraph, object printObj)
        {
            int intArrEnd = 0;
            int intArrStart = 0;
            int intArrSpan = 0;
            int intFirst = 0;
            int intPassShift = 0;
            int intImageXx = 0;
            int intImageXx1 = 0;
            int intImageYy = 0;
            int intImageYy1 = 0;
            int intLineX = 0;
            int intLineX1 = 0;
            int intLineY = 0;
            int intLineY1 = 0;
            string lstrTag = "";
            string[] arrReturn = new string[2];

            ablnRecYN = true;

            if (aintPass == 2)
            {
                intPassShift = 1;
            }
            else
            {
                intPassShift = 0;
            }

            intArrEnd = (int)Util.String2Double(Util.GetDtValue(Config.dtPass, 9, "P1_GPM"));
            intArrStart = 1;

            if (intArrEnd >= intArrStart && intArrStart > 0)
            {
                if (intArrStart == 1)
                {
                    intFirst = 1;
                    if (aintPass == 1) intPassShift = 1;
                }
                else
                {
                    intFirst = 0;
                }

                intArrSpan = intArrEnd - intArrStart + 1;

                //-------------------------- 고압 농축수 → PX
                if (abSummaryGraph)
                {
                    // The high-pressure line runs 5 px (summary) or 10 px (full) below the last
                    // array's concentrate row, from right of the last array toward the feed side.
                    intImageXx = (int)(aintStartX + gintWidthLine + gintWidthArray / 2 + intPassShift * gintWidthArrow / 2 + (gintWidthLine + gintWidthArray) * (intArrEnd - 1) + gintWidthLine * 3.2);
                    intImageXx1 = (int)(aintStartX + gintWidthLine + gintWidthArray / 2 + intPassShift * gintWidthArrow / 2 + (gintWidthLine + gintWidthArray) * (intArrStart - 2) - intFirst * gintWidthPump + gintWidthLine * 3);
                    intImageYy = (int)(aintStartY + gintAddY * intArrEnd + 5);
                    intImageYy1 = (int)(aintStartY + gintAddY * intArrEnd + 5 + 1);
                }
                else
                {
                    intImageXx = (int)(aintStartX + gintWidthLine + gintWidthArray / 2 + intPassShift * gintWidthArrow / 2 + (gintWidthLine + gintWidthArray) * (intArrEnd - 1) + gintWidthLine * 2.8);
                    intImageXx1 = (int)(aintStartX + gintWidthLine + gintWidthArray / 2 + intPassShift * gintWidthArrow / 2 + (gintWidthLine + gintWidthArray) * (intArrStart - 2) - intFirst * gintWidthPump + gintWidthLine * 3);
                    intImageYy = (int)(aintStartY + gintAddY * intArrEnd + 10);
                    intImageYy1 = (int)(aintStartY + gintAddY * intArrEnd + 10 + 1);
                }

                if (abSummaryGraph)
                {
                    // The left end is moved right by 25 px in the summary and 3 px in the full
                    // diagram before the line is drawn.
                    intLineX = Math.Min(intImageXx, intImageXx1) + 25;
                }
                else
                {
                    intLineX = Math.Min(intImageXx, intImageXx1) + 3;
                }
                intLineX1 = Math.Max(intImageXx, intImageXx1);
                intLineY = intImageYy;
                intLineY1 = intImageYy;

                MDrawLine(parentObj, intLineX, intLineY, intLineX1, intLineY, "linFlow", aintLineIndex, true, printObj);
                intImageXx = intLineX;
                intImageXx1 = intLineX1;
                intImageYy = intLineY;
                intImageYy1 = intLineY1;

                intImageXx = (int)(intImageXx + gintWidthArrow);
                intImageXx1 = 0;
                if (abSummaryGraph)
                {
                    intImageYy = (int)(intImageYy - gintHeightArrow - 3);
                }
                else
                {
                    intImageYy = (int)(intImageYy - gintHeightArrow - 5);
                }
                intImageYy1 = 0;

                if (abSummaryGraph)
                {
                    // The PX booster image, "imgPXBoost1", is placed one arrow width right of the
                    // line's left end and raised above the line.
                    MDrawImage(parentObj, Properties.Resources.simgPXBoost, intImageXx, intImageYy, "imgPXBoost", 1, true, printObj);
                }
                else
                {
                    MDrawImage(parentObj, Properties.Resources.imgPXBoost, intImageXx, intImageYy, "imgPXBoost", 1, true, printObj);
                }

                aintLineIndex++;

                lstrTag = "linFlow" + (aintLineIndex - 1);
                foreach (CustomImageList item in images)
                {
                    if (item.ImageName == lstrTag)
                    {
                        intImageXx = item.Left;
                        intImageXx1 = item.Left;
                        intImageYy = item.Top;
                        if (abSummaryGraph)
                        {
                            // The rise climbs the array span plus 4 px (summary) or 1 px (full)
                            // from the left end of the high-pressure line.
                            intImageYy1 = (int)(item.Top - gintAddY * intArrSpan - 4);
                        }
                        else
                        {
                            intImageYy1 = (int)(item.Top - gintAddY * intArrSpan - 1);
                        }
                        break;
                    }
                }

                MDrawLine(parentObj, intImageXx, intImageYy1, intImageXx1, intImageYy, "linFlow", aintLineIndex, true, printObj);
                intImageXx = (int)(intImageXx1 - gintHeightArrow);
                intImageXx1 = 0;
                intImageYy = intImageYy1;
                intImageYy1 = 0;
                MDrawImage(parentObj, Properties.Resources.imgArrowUp, intImageXx, intImageYy, "imgArrowUp", aintLineIndex, true, printObj);

                aintLineIndex++;

                //-------------------------- 저압 배출선
                if (abSummaryGraph)
                {
                    // The low-pressure line runs lower, 12 or 20 px below the concentrate row, and
                    // starts one line width further left than the high-pressure line (× 2 instead
                    // of × 3). Its left arrow is hidden.
                    intImageXx = (int)(aintStartX + gintWidthLine + gintWidthArray / 2 + intPassShift * gintWidthArrow / 2 + (gintWidthLine + gintWidthArray) * (intArrEnd - 1) + gintWidthLine * 3.2);
                    intImageXx1 = (int)(aintStartX + gintWidthLine + gintWidthArray / 2 + intPassShift * gintWidthArrow / 2 + (gintWidthLine + gintWidthArray) * (intArrStart - 2) - intFirst * gintWidthPump + gintWidthLine * 2);
                    intImageYy = (int)(aintStartY + gintAddY * intArrEnd + 12);
                    intImageYy1 = (int)(aintStartY + gintAddY * intArrEnd + 12 + 1);
                }
                else
                {
                    intImageXx = (int)(aintStartX + gintWidthLine + gintWidthArray / 2 + intPassShift * gintWidthArrow / 2 + (gintWidthLine + gintWidthArray) * (intArrEnd - 1) + gintWidthLine * 2.8);
                    intImageXx1 = (int)(aintStartX + gintWidthLine + gintWidthArray / 2 + intPassShift * gintWidthArrow / 2 + (gintWidthLine + gintWidthArray) * (intArrStart - 2) - intFirst * gintWidthPump + gintWidthLine * 2);
                    intImageYy = (int)(aintStartY + gintAddY * intArrEnd + 20);
                    intImageYy1 = (int)(aintStartY + gintAddY * intArrEnd + 20 + 1);
                }

                intLineX = Math.Min(intImageXx, intImageXx1);
                intLineX1 = Math.Max(intImageXx, intImageXx1);
                intLineY = intImageYy;
                intLineY1 = intImageYy;

                MDrawLine(parentObj, intLineX, intLineY, intLineX1, intLineY, "linFlow", aintLineIndex, true, printObj);
                intImageXx = intLineX;
                intImageXx1 = intLineX1;
                intImageYy = intLineY;
                intImageYy1 = intLineY1;

                intImageXx1 = 0;
                intImageYy = (int)(intImageYy - gintHeightArrow);
                intImageYy1 = 0;
                MDrawImage(parentObj, Properties.Resources.imgArrowLeft, intImageXx, intImageYy, "imgArrowLeft", aintLineIndex, false, printObj);

                aintLineIndex++;

                lstrTag = "linFlow" + (aintLineIndex - 1);
                foreach (CustomImageList item in images)
                {
                    if (item.ImageName == lstrTag)
                    {
                        intImageXx = item.Left;
                        intImageXx1 = item.Left;
                        intImageYy = item.Top;
                        if (abSummaryGraph)
                        {
                            // This vertical line rises from the low-pressure line's left end past
                            // the array span, 12 or 20 px further, with a down arrow at its foot.
                            intImageYy1 = (int)(item.Top - gintAddY * intArrSpan - 12);
                        }
                        else
                        {
                            intImageYy1 = (int)(item.Top - gintAddY * intArrSpan - 20);
                        }
                        break;
                    }
                }

                MDrawLine(parentObj, intImageXx, intImageYy1, intImageXx1, intImageYy, "linFlow", aintLineIndex, true, printObj);
                intImageXx = (int)(intImageXx1 - gintHeightArrow);
                intImageXx1 = 0;
                intImageYy = (int)(intImageYy - gintHeightArrow);
                intImageYy1 = 0;
                MDrawImage(parentObj, Properties.Resources.imgArrowDown, intImageXx, intImageYy, "imgArrowDown", aintLineIndex, true, printObj);

                aintLineIndex++;

                // After the two increments, index − 2 is again the low-pressure line. The
                // connector hangs from its right end and rises about half an array step.
                lstrTag = "linFlow" + (aintLineIndex - 2);
                foreach (CustomImageList item in images)
                {
                    if (item.ImageName == lstrTag)
                    {
                        intImageXx = item.Right;
                        intImageXx1 = item.Right;
                        intImageYy = item.Top + 1;
                        if (abSummaryGraph)
                        {
                            intImageYy1 = (int)(item.Top - gintAddY / 2 + 1);
                        }
                        else
                        {
                            intImageYy1 = (int)(item.Top - gintAddY / 2 + 5);
                        }
                        break;
                    }
                }

                MDrawLine(parentObj, intImageXx, intImageYy1, intImageXx1, intImageYy, "linFlow", aintLineIndex, true, printObj);

                // PX draws five unlabeled lines: high-pressure concentrate in, the rise,
                // low-pressure discharge, the drop and a connector. All five are added to the
                // untagged count, and the returned index is five higher.
                gintNoTagCnt += 5;
                aintLineIndex++;
            }
            else
            {
                ablnRecYN = false;
            }

            arrReturn[0] = aintLineIndex.ToString();
            arrReturn[1] = ablnRecYN.ToString();
            return arrReturn;
        }
        #endregion
        #endregion

        #region 드로잉 메소드

        //----------------------선그리기
        public static void MDrawLine(object pPanelObj, int pX1, int pY1, int pX2, int pY2, string pImageName, int pIndex, bool pVisible, object pPrintObj)
        {

            // A non-Panel owner skips the screen copy entirely, including its entry in images.
            Panel myPanel = pPanelObj as Panel;
            if (myPanel != null)
            {
                // Lines are 1 px black PictureBoxes placed at the first point and sized by the
                // distance to the second. Callers must pass the top or left end first for the box
                // to cover the segment.
                PictureBox pictureBox1 = new PictureBox();
                pictureBox1.Location = new System.Drawing.Point(pX1, pY1);
                // Only horizontal or vertical lines get a size. A line with both ends differing
                // keeps the default PictureBox size.
                if (pY1 - pY2 == 0)
                    pictureBox1.Size = new System.Drawing.Size(Math.Abs(pX2 - pX1), 1);
                else if (pX1 - pX2 == 0)
                    pictureBox1.Size = new System.Drawing.Size(1, Math.Abs(pY2 - pY1));
                pictureBox1.BackColor = Color.Black;
                pictureBox1.Visible = pVisible;
                myPanel.Controls.Add(pictureBox1);
                // BringToFront keeps each screen line above earlier shapes. The print copy below
                // goes to the back instead, so on the print panel the shapes drawn first end up in
                // front.
                pictureBox1.BringToFront();

                // Only the screen copy is registered in images. The print copy is drawn and sent
                // to the back, but cannot be looked up.
                CustomImageList aImage = new CustomImageList(pPanelObj, pImageName + pIndex.ToString(), pX1, pY1, pX2, pY2);
                // The entry name is the prefix plus the index, for example "linFlow12", and the
                // lookups take the first entry with that name.
                images.Add(aImage);

            }

            Panel pPanelPrint = pPrintObj as Panel;
            if (pPanelPrint != null)
            {
                PictureBox pictureBox2 = new PictureBox();
                pictureBox2.Location = new System.Drawing.Point(pX1, pY1);
                if (pY1 - pY2 == 0)
                    pictureBox2.Size = new System.Drawing.Size(Math.Abs(pX2 - pX1), 1);
                else if (pX1 - pX2 == 0)
                    pictureBox2.Size = new System.Drawing.Size(1, Math.Abs(pY2 - pY1));
                pictureBox2.BackColor = Color.Black;
                pictureBox2.Visible = pVisible;

                pPanelPrint.Controls.Add(pictureBox2);
                pictureBox2.SendToBack();

            }

        }

        //----------------------사각형 그리기
        public static void MDrawRect(object pPanelObj, int pX1, int pY1, int pWidth, int pHeight, string pImageName, int pIndex)
        {
            Panel myPanel = pPanelObj as Panel;
            if (myPanel != null)
            {
                PictureBox pictureBox = new PictureBox();
                pictureBox.Location = new System.Drawing.Point(pX1, pY1);
                pictureBox.Size = new System.Drawing.Size(pWidth, pHeight);
                // A white fill with a single border gives the look of a table cell. MDiagramTag
                // draws a borderless TextBox over each rectangle afterwards.
                pictureBox.BackColor = Color.White;
                pictureBox.BorderStyle = BorderStyle.FixedSingle;


                myPanel.Controls.Add(pictureBox);
                pictureBox.BringToFront();

                // Rectangles exist only on the screen panel and have no print copy.
                CustomImageList aImage = new CustomImageList(pPanelObj, pImageName + pIndex.ToString(), pX1, pY1, 0, 0);
                images.Add(aImage);
            }

        }

        //----------------------이미지 그리기
        public static void MDrawImage(object pPanelObj, Bitmap image, int pX, int pY, string pImageName, int pIndex, bool pVisible, object pPrintObj)
        {

            Panel myPanelParentObj = pPanelObj as Panel;
            if (myPanelParentObj != null)
            {
                PictureBox picShamI = new PictureBox();
                // The same Bitmap object is assigned to both copies, and each control is sized to
                // the bitmap.
                picShamI.Image = image;

                picShamI.Location = new Point(pX, pY);
                picShamI.Size = new Size(image.Width, image.Height);
                picShamI.BackColor = Color.Transparent;
                // Hidden images still take part in lookups, because the list entry is added
                // whatever the visibility.
                picShamI.Visible = pVisible;

                myPanelParentObj.Controls.Add(picShamI);
                picShamI.BringToFront();

                CustomImageList aImage = new CustomImageList(pPanelObj, picShamI, pImageName + pIndex.ToString(), pX, 0, 0, pY);
                images.Add(aImage);

            }

            Panel myPanelPrintObj = pPrintObj as Panel;
            if (myPanelPrintObj != null)
            {
                PictureBox picShamI = new PictureBox();
                picShamI.Image = image;

                picShamI.Location = new Point(pX, pY);
                picShamI.Size = new Size(image.Width, image.Height);
                picShamI.BackColor = Color.Transparent;
                picShamI.Visible = pVisible;


                myPanelPrintObj.Controls.Add(picShamI);
                picShamI.SendToBack();
            }
        }

        //----------------------문자열 그리기
        public static void MDrawString(object pPanelObj, string pStr, float pX, float pY, string pImageName, int pIndex)
        {
            Panel myPanelParent = pPanelObj as Panel;
            if (myPanelParent != null)
            {
                // The Label keeps its default size. Its text can be changed later through the
                // stored entry, as MDiagramArrTag does.
                Label lblMBoxI = new Label();
                lblMBoxI.Text = pStr;

                lblMBoxI.Font = new Font("Tahoma", 9f, FontStyle.Regular);
                lblMBoxI.Location = new Point((int)pX, (int)pY);

                myPanelParent.Controls.Add(lblMBoxI);

                // The entry records this panel as its owner, so a label of the same name on the
                // print panel can be told apart from it.
                CustomImageList aImage = new CustomImageList(pPanelObj, lblMBoxI, pImageName + pIndex.ToString(), (int)pX, 0, 0, (int)pY);
                images.Add(aImage);
            }

        }

        public static void MDrawString(object pPanelObj, string pStr, float pX, float pY)
        {
            Panel myPanel = pPanelObj as Panel;
            if (myPanel != null)
            {
                // This overload writes to the screen panel only and does not register the label,
                // so the label cannot be looked up later.
                Label lblMBoxI = new Label();
                lblMBoxI.Text = pStr;

                lblMBoxI.Font = new Font("Tahoma", 9f, FontStyle.Regular);
                lblMBoxI.Location = new Point((int)pX, (int)pY);

                myPanel.Controls.Add(lblMBoxI);


            }
        }

        public static void MDrawString(object pPanelObj, string pStr, float pX, float pY, object pPrintObj)
        {
            Panel myPanelParentObj = pPanelObj as Panel;
            if (myPanelParentObj != null)
            {
                // Both copies are plain labels, and neither is registered in images.
                Label lblMBoxI = new Label();
                lblMBoxI.Text = pStr;

                lblMBoxI.Font = new Font("Tahoma", 9f, FontStyle.Regular);
                lblMBoxI.Location = new Point((int)pX, (int)pY);

                myPanelParentObj.Controls.Add(lblMBoxI);


            }

            Panel myPanelPrintObj = pPrintObj as Panel;
            if (myPanelPrintObj != null)
            {
                Label lblMBoxI = new Label();
                lblMBoxI.Text = pStr;

                lblMBoxI.Font = new Font("Tahoma", 9f, FontStyle.Regular);
                lblMBoxI.Location = new Point((int)pX, (int)pY);

                myPanelPrintObj.Controls.Add(lblMBoxI);


            }
        }

        /// <summary>
        /// A borderless TextBox is used for the table cells. Alignment is "center" or "right", and
        /// any other value leaves the default.
        /// </summary>
        public static void MDrawString(object pPanelObj, string pStr, float pX, float pY, int pWidth, int pHeight, string pTextAlign)
        {
            Panel myPanel = pPanelObj as Panel;
            if (myPanel != null)
            {
                TextBox txtToolTip = new TextBox();
                txtToolTip.Text = pStr;

                txtToolTip.Font = new Font("Tahoma", 9f, FontStyle.Regular);

                // Unlike the labels, the box gets an explicit size, so the alignment applies
                // across the full cell width.
                txtToolTip.Size = new Size(pWidth, pHeight);
                txtToolTip.BorderStyle = BorderStyle.None;
                if (pTextAlign == "center")
                    txtToolTip.TextAlign = HorizontalAlignment.Center;
                else if (pTextAlign == "right")
                    txtToolTip.TextAlign = HorizontalAlignment.Right;

                txtToolTip.Location = new Point((int)pX, (int)pY);

                myPanel.Controls.Add(txtToolTip);
                txtToolTip.BringToFront();


            }

        }

        //----------------------포지션 라벨 그리기
        public static void MDrawPosition(object pPanelObj, string pPositionName, int pPosition, float pX, float pY, string pToolTip, string pTag, object pPrintObj)
        {
            Panel pParentObj = pPanelObj as Panel;
            if (pParentObj != null)
            {
                Label labelPosition = new System.Windows.Forms.Label();
                // The label shows only the position number, in a bordered 18 × 16 box with 7-point
                // text.
                labelPosition.Text = pPosition.ToString();
                labelPosition.Font = new Font("Tahoma", 7f, FontStyle.Regular);
                labelPosition.Size = new Size(18, 16);
                labelPosition.BorderStyle = BorderStyle.FixedSingle;
                labelPosition.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                labelPosition.Location = new Point((int)pX, (int)pY);
                // Each label gets its own ToolTip. The ToolTip's Tag carries the stream tag that
                // MDiagramTag parses, and the list entry keeps both the ToolTip and the label.
                ToolTip toolTipPosition = new ToolTip();
                toolTipPosition.Tag = pTag;
                toolTipPosition.SetToolTip(labelPosition, pToolTip);

                pParentObj.Controls.Add(labelPosition);
                labelPosition.BringToFront();

                //Position 라벨과 툴팁을 list에 추가하기
                PositionList aImage = new PositionList(pPanelObj, labelPosition, toolTipPosition, pPositionName + pPosition.ToString(), pToolTip, pTag);
                // The list entry name is pPositionName plus the number, for example "lblPos7",
                // which is the key MDiagramTag searches for.
                positions.Add(aImage);

                // gintMaxPos bounds the loop in MDiagramTag. It is reset at the start of
                // MMakeLine.
                if (pPosition > gintMaxPos)
                {
                    gintMaxPos = pPosition;
                }
            }

            Panel myPanelPrintObj = pPrintObj as Panel;
            if (myPanelPrintObj != null)
            {
                // The print copy looks the same but has no tooltip and no list entry.
                Label labelPosition = new System.Windows.Forms.Label();
                labelPosition.Text = (pPosition).ToString();
                labelPosition.Font = new Font("Tahoma", 7f, FontStyle.Regular);
                labelPosition.Size = new Size(18, 16);
                labelPosition.BorderStyle = BorderStyle.FixedSingle;
                labelPosition.TextAlign = ContentAlignment.MiddleCenter;

                labelPosition.Location = new Point((int)pX, (int)pY);


                myPanelPrintObj.Controls.Add(labelPosition);
                labelPosition.SendToBack();


            }

        }




        #endregion
    }
    #endregion
}
