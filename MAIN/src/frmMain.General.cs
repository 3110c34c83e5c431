/*
 * Handles the General menu's checkbox and feed-type combo events on the main form. Most handlers
 * begin by copying the control's state into a Config flag. They then lock or unlock FarPoint grid
 * cells, rewrite the shared Config tables (dtPass, dtArray1/2, dtHybrid1/2, dtArrRec), or redraw
 * the system, pass-1 and pass-2 summary graphs. Handlers that write a dtPass row then call
 * fpPass_OnChar with that row and pass. The Funcdef blend and split tags keep the last applied
 * amounts between toggles, and unchecking blending adds its tag back onto dtPass row 0. The
 * feed-type handler reruns the automatic array design when that option is on.
 */
using FarPoint.Win;
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BRARERIX.EVLAREL.COMMON.Base;
using BRARERIX.EVLAREL.COMMON.Controls;
using BRARERIX.EVLAREL.COMMON.Forms;
using BRARERIX.EVLAREL.RESULT.Forms;
using static System.Windows.Forms.Control;
using static System.Windows.Forms.VisualStyles.VisualStyleElement;
using static BRARERIX.EVLAREL.COMMON.Base.Config;
using static BRARERIX.EVLAREL.COMMON.Base.GDraw;
using static BRARERIX.EVLAREL.COMMON.Base.GGlobalFunc;
using static BRARERIX.EVLAREL.COMMON.Base.GLog4Net;
using static BRARERIX.EVLAREL.COMMON.Base.GUnit;
using static BRARERIX.EVLAREL.COMMON.Base.Util;
using static BRARERIX.EVLAREL.COMMON.Base.GInitializeFunc;
using static BRARERIX.EVLAREL.COMMON.Base.GPrint;
using static BRARERIX.EVLAREL.COMMON.Base.Funcdef;

namespace MAIN
{
    /// <summary>
    /// Menu - General
    /// </summary>
    public partial class frmMain : frmBase
    {
        #region 동일 Vessel길이
        /// <summary>
        /// 동일 Vessel길이 체크박스 체크/체크해제 이벤트 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkSameVessellength_CheckedChanged(object sender, EventArgs e)
        {
            // The flag is stored on every toggle, but unchecking changes no table, so lengths
            // already copied across stay in place.
            Config.bchkSameVessellength = chkSameVessellength.Checked;
            // iVtyp starts as the pass count to pick the branch and is then reused as the pass
            // loop counter. A pass count other than 1 or 2 leaves every table unchanged.
            int iVtyp = Config.iPassQty;
            int j = 0;
            int kl;
            int nelm;
            int i;
            int t;
            int np;
            int iPass = Config.iPassQty;
            //동일 Vessel길이 체크
            if (chkSameVessellength.Checked)
            {
                //Array Design이 Single Stage 계산시
                if (iVtyp == 1)
                {
                    // Example: if row 2, column 1 holds 6, every later column of row 2 becomes 6.
                    // int.TryParse leaves kl at 0 when the cell is empty or not a whole number,
                    // and that 0 is then copied across the row.
                    int.TryParse(Util.GetDtValue(Config.dtArray1, 2, 1), out kl);
                    t = Config.dtArray1.Columns.Count;
                    nelm = 1;
                    for (; nelm < t; nelm++)
                    {
                        Config.dtArray1.Rows[2][nelm] = kl;
                    }
                    iVtyp = 1;
                    // The hybrid value read inside this loop does not depend on the pass, so every
                    // iteration writes the same numbers into dtHybrid1 row 2.
                    for (; iVtyp <= iPass; iVtyp++)
                    {
                        i = (int)Util.String2Double(Util.GetDtValue(Config.dtPass, 9, iVtyp));
                        int.TryParse(Util.GetDtValue(Config.dtHybrid1, 2, 1), out kl);
                        t = Config.dtHybrid1.Columns.Count;
                        j = 1;
                        for (; j < t; j++)
                        {
                            Config.dtHybrid1.Rows[2][j] = kl;
                        }

                    }
                }
                //Array Design이 2Pass 계산시
                else if (iVtyp == 2)
                {
                    // The two-pass case touches only dtArray2 and dtHybrid2, so dtArray1 and
                    // dtHybrid1 keep their row-2 values. Here t holds the copied length and np the
                    // column count.
                    int.TryParse(Util.GetDtValue(Config.dtArray2, 2, 1), out t);
                    np = Config.dtArray2.Columns.Count;
                    j = 1;
                    for (; j < np; j++)
                    {
                        Config.dtArray2.Rows[2][j] = t;
                    }
                    iVtyp = 1;
                    for (; iVtyp <= iPass; iVtyp++)
                    {
                        j = (int)Util.String2Double(Util.GetDtValue(Config.dtPass, 9, iVtyp));
                        int.TryParse(Util.GetDtValue(Config.dtHybrid2, 2, 1), out t);
                        np = Config.dtHybrid2.Columns.Count;
                        nelm = 1;
                        for (; nelm < np; nelm++)
                        {
                            Config.dtHybrid2.Rows[2][nelm] = t;
                        }
                    }
                }
            }
        }
        #endregion

        #region High press Pump in
        /// <summary>
        /// High press Pump in 체크박스 체크/체크해제 이벤트
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkNoHPumpin_CheckedChanged(object sender, EventArgs e)
        {
            #region High press Pump in
            Config.bchkNoHPumpin = chkNoHPumpin.Checked;//체크박스가 체크이면 true, 체크안되어 있으면 false

            // The three summary graphs are redrawn straight away after the pump flag changes.
            GDraw.showSummaryGraph(panelpic_System, txtSystemMessage, true, null);
            GDraw.showSummaryGraph(panelpic_Pass1, txtSystemMessage, true, null);
            GDraw.showSummaryGraph(panelpic_Pass2, txtSystemMessage, true, null);
           
            #endregion
        }
        #endregion

        #region Hybrid
        /// <summary>
        /// Hybrid 체크박스 체크/체크해제 이벤트
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkHybrid_CheckedChanged(object sender, EventArgs e)
        {
            #region Hybrid
            Config.bchkHybrid = chkHybrid.Checked;//체크박스가 체크이면 true, 체크안되어 있으면 false
            // Cell (3,1) of both array grids is locked on every toggle. Row 2 gets white normal
            // and grey locked colours, so it turns grey exactly when it is locked below.
            fpArray1.Sheets[0].Cells.Get(3, 1).Locked = true;
            fpArray2.Sheets[0].Cells.Get(3, 1).Locked = true;
            fpArray1.Sheets[0].Rows[2].BackColor = Color.White;
            fpArray1.Sheets[0].Rows[2].LockBackColor = Color.FromArgb(224, 224, 224);
            fpArray2.Sheets[0].Rows[2].BackColor = Color.White;
            fpArray2.Sheets[0].Rows[2].LockBackColor = Color.FromArgb(224, 224, 224);
            //체크이면.
            if (Config.bchkHybrid)
            {
                fpArray1.Sheets[0].Rows[2].Locked = true; //fpArray[여기 1 또는 2는 첫번째 array, 두번째 array] -> sheet 접근 -> row -> 2 이 row가 ELEMENT 부분 row
                fpArray2.Sheets[0].Rows[2].Locked = true;
            }
            //체크가 아니면
            else if (!chkHybrid.Checked)
            {
                // Unchecking unlocks row 2 for typing and then disables chkHybrid itself, so this
                // handler gives no way back into hybrid mode. Auto Array Design becomes available
                // instead.
                fpArray1.Sheets[0].Rows[2].Locked = false;
                fpArray2.Sheets[0].Rows[2].Locked = false;

                chkHybrid.Enabled = false;
                chkAutoArrayDesign.Enabled = true;

                //처음엔 Hybrid인데 Hybrid체크가 풀리면 dtArray1,2에 Hybrid 데이터값을 넣어줌.
                for (int row = 0; row < Config.dtHybrid1.Rows.Count; row++)
                {
                    // Each hybrid row keeps the first column of each three-column group (ARRAY1,
                    // ARRAY4, ARRAY7) as ARRAY1, ARRAY2 and ARRAY3 of dtArray1 at the same row
                    // index. The other two columns of each group are emptied. The loop indexes
                    // dtArray1 by the hybrid row count, so dtArray1 needs at least that many rows.
                    Config.dtArray1.Rows[row]["ARRAY1"] = Util.GetDtValue(Config.dtHybrid1, row, "ARRAY1");   //dtArray에 Hybrid값 대입.
                    Config.dtHybrid1.Rows[row]["ARRAY2"] = "";
                    Config.dtHybrid1.Rows[row]["ARRAY3"] = "";

                    // Column 3 of the first hybrid grid is also blanked directly on screen.
                    fpHybrid1.Sheets[0].Cells[row, 3].Text  = "";
                    Config.dtArray1.Rows[row]["ARRAY2"] = Util.GetDtValue(Config.dtHybrid1, row, "ARRAY4");
                    Config.dtHybrid1.Rows[row]["ARRAY5"] = "";
                    Config.dtHybrid1.Rows[row]["ARRAY6"] = "";
                    Config.dtArray1.Rows[row]["ARRAY3"] = Util.GetDtValue(Config.dtHybrid1, row, "ARRAY7");
                    Config.dtHybrid1.Rows[row]["ARRAY8"] = "";
                    Config.dtHybrid1.Rows[row]["ARRAY9"] = "";
                }
                // These writes must follow the loop: row 2 is overwritten with the three values of
                // Config.elementPV1. Row 1 takes hybrid row 2 at column positions 1, 4 and 7,
                // replacing what the loop just copied into both rows.
                Config.dtArray1.Rows[2]["ARRAY1"] = Config.elementPV1[0];
                Config.dtArray1.Rows[2]["ARRAY2"] = Config.elementPV1[1];
                Config.dtArray1.Rows[2]["ARRAY3"] = Config.elementPV1[2];
                Config.dtArray1.Rows[1]["ARRAY1"] = Util.GetDtValue(Config.dtHybrid1, 2, 1);
                Config.dtArray1.Rows[1]["ARRAY2"] = Util.GetDtValue(Config.dtHybrid1, 2, 4);
                Config.dtArray1.Rows[1]["ARRAY3"] = Util.GetDtValue(Config.dtHybrid1, 2, 7);
                // The same conversion runs for the second array, from dtHybrid2 into dtArray2, and
                // ends with Config.elementPV2 and hybrid row 2.
                for (int row = 0; row < Config.dtHybrid2.Rows.Count; row++)
                {
                    Config.dtArray2.Rows[row]["ARRAY1"] = Util.GetDtValue(Config.dtHybrid2, row, "ARRAY1");
                    Config.dtHybrid2.Rows[row]["ARRAY2"] = "";
                    Config.dtHybrid2.Rows[row]["ARRAY3"] = "";

                    Config.dtArray2.Rows[row]["ARRAY2"] = Util.GetDtValue(Config.dtHybrid2, row, "ARRAY4");
                    Config.dtHybrid2.Rows[row]["ARRAY5"] = "";
                    Config.dtHybrid2.Rows[row]["ARRAY6"] = "";
                    Config.dtArray2.Rows[row]["ARRAY3"] = Util.GetDtValue(Config.dtHybrid2, row, "ARRAY7");
                    Config.dtHybrid2.Rows[row]["ARRAY8"] = "";
                    Config.dtHybrid2.Rows[row]["ARRAY9"] = "";
                }
                Config.dtArray2.Rows[2]["ARRAY1"] = Config.elementPV2[0];
                Config.dtArray2.Rows[2]["ARRAY2"] = Config.elementPV2[1];
                Config.dtArray2.Rows[2]["ARRAY3"] = Config.elementPV2[2];
                Config.dtArray2.Rows[1]["ARRAY1"] = Util.GetDtValue(Config.dtHybrid2, 2, 1);
                Config.dtArray2.Rows[1]["ARRAY2"] = Util.GetDtValue(Config.dtHybrid2, 2, 4);
                Config.dtArray2.Rows[1]["ARRAY3"] = Util.GetDtValue(Config.dtHybrid2, 2, 7);
                // hybridcheck is cleared only on the uncheck path; checking hybrid leaves it as it
                // was.
                hybridcheck = false;
            }
            #endregion
        }
        #endregion

        #region ERD
        /// <summary>
        /// ERD 체크박스 체크/체크해제 이벤트
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkERD_CheckedChanged(object sender, EventArgs e)
        {
            #region ERD
            Config.bchkERD = chkERD.Checked; //체크박스가 체크이면 true, 체크안되어 있으면 false

            #endregion
        }
        #endregion

        #region Permeate Blending
        /// <summary>
        /// Permeate Blending 체크박스 체크/체크해제 이벤트
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkPermeateBlending_CheckedChanged(object sender, EventArgs e)
        {
            Config.bchkPermeateBlending = chkPermeateBlending.Checked;  //체크박스가 체크이면 true, 체크안되어 있으면 false

            if (!Config.bchkPermeateBlending) //체크안되있으면
            {
                // The row-7 blend cells in columns 0-2 of the pass grid are editable only while
                // blending is on.
                fpPass.Sheets[0].Cells[7, 0].Locked = true;
                fpPass.Sheets[0].Cells[7, 1].Locked = true;
                fpPass.Sheets[0].Cells[7, 2].Locked = true;
            }
            else
            {
                fpPass.Sheets[0].Cells[7, 0].Locked = false;
                fpPass.Sheets[0].Cells[7, 1].Locked = false;
                fpPass.Sheets[0].Cells[7, 2].Locked = false;
            }
            int isVtyp = 0;
            int iPass = 0;
            double unit;
            double T;

            iPass = Config.iPassQty;

            // Runs once per pass from 1 to Config.iPassQty. The typed blend amount of a pass sits
            // in dtPass row 7 at the pass's column, and its converted copy sits in column 3 + pass
            // (4 for pass 1, 5 for pass 2).
            for (isVtyp = 1; isVtyp <= iPass; isVtyp++)
            {
                T = 0;

                if (chkPermeateBlending.Checked)
                {
                    // With No HP Pump-in also on, pass 1 gets no blend: its tag, row-7 value and
                    // converted copy are all set to 0 before the grid update. Pass 2 still takes
                    // the normal path.
                    if (chkNoHPumpin.Checked && isVtyp == 1)
                    {
                        Funcdef.Pass_1_Perm_Blend_Tag = 0;
                        Config.dtPass.Rows[7][1] = 0;
                        Config.dtPass.Rows[7][4] = 0;
                        fpPass_OnChar(7, isVtyp);
                    }
                    else
                    {
                        // MChangeUnit(0, T) gives the value stored beside the typed amount. The
                        // switch covers passes 1 and 2 only.
                        T = Util.String2Double(Util.GetDtValue(Config.dtPass, 7, isVtyp));
                        unit = GGlobalFunc.MChangeUnit(0, T);
                        switch (isVtyp)
                        {
                            case 1: Config.dtPass.Rows[7][4] = unit; break;
                            case 2: Config.dtPass.Rows[7][5] = unit; break;
                        }
                        // The tag is 0 while fpPass_OnChar runs and is only then set to the
                        // whole-number part of T. For example, T = 12.7 leaves the tag at 12,
                        // because the cast truncates.
                        if (isVtyp == 1)
                        {
                            Funcdef.Pass_1_Perm_Blend_Tag = 0;
                        }
                        else
                        {
                            Funcdef.Pass_2_Perm_Blend_Tag = 0;
                        }
                        fpPass_OnChar(7, isVtyp);
                        if (isVtyp == 1)
                        {
                            Funcdef.Pass_1_Perm_Blend_Tag = (int)T;
                        }
                        else
                        {
                            Funcdef.Pass_2_Perm_Blend_Tag = (int)T;
                        }
                    }
                }
                else
                {
                    // Unchecked: the stored tag is added back onto the pass's row-0 value before
                    // the tag and row-7 value are zeroed. For example, row 0 = 100 with tag 12
                    // becomes 112; zeroing the tag first would add nothing. Any pass other than 1
                    // uses column 2 and the pass-2 tag.
                    if (isVtyp == 1)
                    {
                        Config.dtPass.Rows[0][1] = Util.String2Double(Util.GetDtValue(Config.dtPass, 0, 1)) + Funcdef.Pass_1_Perm_Blend_Tag;
                        Funcdef.Pass_1_Perm_Blend_Tag = 0;
                        Config.dtPass.Rows[7][1] = 0;
                    }
                    else
                    {
                        Config.dtPass.Rows[0][2] = Util.String2Double(Util.GetDtValue(Config.dtPass, 0, 2)) + Funcdef.Pass_2_Perm_Blend_Tag;
                        Funcdef.Pass_2_Perm_Blend_Tag = 0;
                        Config.dtPass.Rows[7][2] = 0;
                    }
                    fpPass_OnChar(7, isVtyp);
                }
            }
        }
        #endregion

        #region PASS SPLIT
        /// <summary>
        /// Pass Split 체크박스 체크/체크해제 이벤트
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkSplit_CheckedChanged(object sender, EventArgs e)
        {
            Config.bchkSplit = chkSplit.Checked;//체크박스가 체크이면 true, 체크안되어 있으면 false
            if (!Config.bchkSplit) //체크안되있으면
            {
                // The row-16 split cells in columns 0-1 are editable only while split is on.
                fpPass.Sheets[0].Cells[16, 0].Locked = true;
                fpPass.Sheets[0].Cells[16, 1].Locked = true;
            }
            else
            {
                fpPass.Sheets[0].Cells[16, 0].Locked = false;
                fpPass.Sheets[0].Cells[16, 1].Locked = false;
            }
            double value = 0;
            //체크
            if (chkSplit.Checked == true)
            {
                // Split reads only pass 1's row-16 value and writes the same converted value into
                // both columns 4 and 5. Only the pass-1 tag is set, to the truncated value,
                // although both tags are cleared on uncheck.
                value = Util.String2Double(Util.GetDtValue(Config.dtPass, 16, 1));
                double unit = GGlobalFunc.MChangeUnit(0, value);
                Config.dtPass.Rows[16][4] = unit;
                Config.dtPass.Rows[16][5] = unit;
                fpPass_OnChar(16, 1);
                Funcdef.Pass_1_Pass_Split_Tag = (int)value;
            }
            //체크해제
            else
            {
                // Unchecking resets both tags and refreshes row 16, but leaves the typed row-16
                // value in dtPass as it was.
                Funcdef.Pass_1_Pass_Split_Tag = 0;
                Funcdef.Pass_2_Pass_Split_Tag = 0;
                fpPass_OnChar(16, 1);
            }
        }
        #endregion

        #region AutoArrayDesign
        /// <summary>
        /// Auto Array Design 체크박스 체크/체크해제 이벤트
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkAutoArrayDesign_CheckedChanged(object sender, EventArgs e)
        {
            Config.bchkAutoArrayDesign = chkAutoArrayDesign.Checked; //체크박스가 체크이면 true, 체크안되어 있으면 false
        }

        /// <summary>
        /// Runs the automatic array design and shows it as a typed stage count does: the stage
        /// columns and sketches of each pass (dtPass_OnColumnChanged on row 9, which also turns the
        /// option off, so it is checked again) and the average flux of each pass on its new array.
        /// </summary>
        private void AutoArrayDesign()
        {
            GGlobalFunc.GAutoDesign();
            for (int pass = 1; pass <= Config.iPassQty; pass++)
            {
                dtPass_OnColumnChanged(9, pass);
                GCalcIon.GCalcAvgFlux(pass);
            }
            // Setting Checked to true raises chkAutoArrayDesign_CheckedChanged only if the box was
            // cleared in the meantime. That handler then writes true back to
            // Config.bchkAutoArrayDesign.
            chkAutoArrayDesign.Checked = true;
        }
        #endregion
        #region 1Pass 농축
        /// <summary>
        /// 1Pass 농축 체크박스 체크/체크해제 이벤트
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chk1PassConcentrate_CheckedChanged(object sender, EventArgs e)
        {
            Config.bchk1PassConcentrate = chk1PassConcentrate.Checked;  //체크박스가 체크이면 true, 체크안되어 있으면 false

            // A fresh number cell type is built on each toggle: two decimals, a blank shown as
            // 0.00, a range of 0 to 9999999.999 and no sub-editor. Only its ReadOnly differs
            // between the two branches.
            NumberCellType unit = new NumberCellType();
            unit.DecimalPlaces = 2;
            unit.NullDisplay = "0.00";
            unit.MaximumValue = 9999999.999;
            unit.MinimumValue = 0;
            unit.EnableSubEditor = false;

            if (!Config.bchk1PassConcentrate)
            {
                unit.ReadOnly = true;
                // Cells.Get(8, 1, 8, 1) is the one-cell range at row 8, column 1, the value cell.
                // The grey colour below covers both the label and value cells of row 8.
                fpPass.Sheets[0].Cells.Get(8, 1, 8, 1).CellType = unit;
                fpPass.Sheets[0].Cells[8, 1, 8, 1].Locked = true;
                this.fpPass.Focus();
                fpPass.Sheets[0].SetActiveCell(8, 1);

                fpPass.Sheets[0].Cells[8, 0, 8, 1].BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            }
            else
            {
                unit.ReadOnly = false;
                fpPass.Sheets[0].Cells.Get(8, 1, 8, 1).CellType = unit;
                // Checked: both row-8 cells unlock, the value cell turns white and the label cell
                // (8,0) light blue.
                fpPass.Sheets[0].Cells[8, 0, 8, 1].Locked = false;
                fpPass.Sheets[0].Cells[8, 1, 8, 1].BackColor = System.Drawing.Color.White;
                fpPass.Sheets[0].Cells[8, 0, 8, 0].BackColor = System.Drawing.Color.FromArgb(238, 242, 252);
            }
            double value = 0;
            double value2 = 0;
            double value2c;

            //체크일 때
            if (Config.bchk1PassConcentrate)
            {
                // value2 is pass 1's row-8 amount. Zero counts as not set, so the dtArrRec entries
                // are cleared just as when unchecked.
                value2 = Util.String2Double(Util.GetDtValue(Config.dtPass, 8, 1));

                if (value2 != 0)
                {
                    // Example: row 9 = 3 and row 8 = 50 give dtArrRec column 1 rows 0-2 = 3, 1, 50
                    // and column 4 = 3, 1, MChangeUnit(0, 50). Column 1 holds the raw amount and
                    // column 4 the converted one.
                    value = Util.String2Double(Util.GetDtValue(Config.dtPass, 9, 1));

                    Config.dtArrRec.Rows[0][1] = value;
                    Config.dtArrRec.Rows[1][1] = 1;
                    Config.dtArrRec.Rows[0][4] = value;
                    Config.dtArrRec.Rows[1][4] = 1;

                    value2c = MChangeUnit(0, value2);
                    Config.dtArrRec.Rows[2][1] = value2;
                    Config.dtArrRec.Rows[2][4] = value2c;
                }
                else
                {
                    // On this zero path, only column 1 of row 2 is zeroed; row 2, column 4 keeps
                    // its previous value.
                    Config.dtArrRec.Rows[0][1] = 0;
                    Config.dtArrRec.Rows[1][1] = 0;
                    Config.dtArrRec.Rows[0][4] = 0;
                    Config.dtArrRec.Rows[1][4] = 0;

                    Config.dtArrRec.Rows[2][1] = 0;
                }
            }
            //체크가 안되었을 때
            else
            {
                // Unchecking also zeros the typed amount in dtPass row 8. Rechecking therefore
                // takes the zero path until a new value is entered.
                Config.dtPass.Rows[8][1] = 0;

                Config.dtArrRec.Rows[0][1] = 0;
                Config.dtArrRec.Rows[1][1] = 0;
                Config.dtArrRec.Rows[0][4] = 0;
                Config.dtArrRec.Rows[1][4] = 0;

                Config.dtArrRec.Rows[2][1] = 0;

            }

            // The graphs are redrawn last, after every table write in this handler.
            GDraw.showSummaryGraph(panelpic_System, txtSystemMessage, true, null);
            GDraw.showSummaryGraph(panelpic_Pass1, txtSystemMessage, true, null);
            GDraw.showSummaryGraph(panelpic_Pass2, txtSystemMessage, true, null);
        }
        #endregion

        #region 2Pass 농축
        /// <summary>
        /// 2Pass 농축 체크박스 체크/체크해제 이벤트
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chk2PassConcentrate_CheckedChanged(object sender, EventArgs e)
        {
            Config.bchk2PassConcentrate = chk2PassConcentrate.Checked;  //체크박스가 체크이면 true, 체크안되어 있으면 false

            GDraw.showSummaryGraph(panelpic_System, txtSystemMessage, true, null);
            GDraw.showSummaryGraph(panelpic_Pass1, txtSystemMessage, true, null);
            GDraw.showSummaryGraph(panelpic_Pass2, txtSystemMessage, true, null);
        }
        #endregion

        #region chk2ndPasspH
        /// <summary>
        /// 2nd Pass pH 체크/체크해제 이벤트
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chk2ndPasspH_CheckedChanged(object sender, EventArgs e)
        {
            Config.bchk2ndPasspH = chk2ndPasspH.Checked;//체크박스가 체크이면 true, 체크안되어 있으면 false
            if (chk2ndPasspH.Checked)
            {
                Panel2PasspH_SetEnabled(true);
            }
            else
            {
                // Unchecking greys the text, clears the chemical and zeroes the concentration
                // before the panel is disabled; this handler does not restore the colour when the
                // box is checked.
                chk2ndPasspH.ForeColor = Color.Gray;
                cbo2ndChemical.SelectedValue = "";
                num2ndConcentration.Value = 0;
                Panel2PasspH_SetEnabled(false);
            }

            GDraw.showSummaryGraph(panelpic_System, txtSystemMessage, true, null);
            GDraw.showSummaryGraph(panelpic_Pass1, txtSystemMessage, true, null);
            GDraw.showSummaryGraph(panelpic_Pass2, txtSystemMessage, true, null);
        }
        #endregion

        #region chkPostTrement
        /// <summary>
        /// Post-Treatment 체크박스 체크/체크해제 이벤트
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkPostTrement_CheckedChanged(object sender, EventArgs e)
        {
            Config.bchkPostTrement = chkPostTrement.Checked;//체크박스가 체크이면 true, 체크안되어 있으면 false
            if (chkPostTrement.Checked)
            {
                PanelPT_SetEnabled(true);
            }
            else
            {
                // As with the 2nd-pass pH option, the chemical and concentration are cleared
                // before the panel is disabled.
                cboPostChemical.SelectedValue = "";
                numPostConcentration.Value = 0;
                PanelPT_SetEnabled(false);
            }

            GDraw.showSummaryGraph(panelpic_System, txtSystemMessage, true, null);
            GDraw.showSummaryGraph(panelpic_Pass1, txtSystemMessage, true, null);
            GDraw.showSummaryGraph(panelpic_Pass2, txtSystemMessage, true, null);
        }
        #endregion

        /// <summary>
        /// Runs on a feed-type selection and can also be called directly. A null sender skips the
        /// flux/SPI reset, so a direct call with null keeps the current values.
        /// </summary>
        private void cboFeed_SelectedValueChanged(object sender, EventArgs e)
        {

            // Empty text returns before any Config write, so clearing the combo keeps the previous
            // feed settings.
            if (String.IsNullOrEmpty(cboFeed.Text)) return;

            // Value, text and index are stored first. An empty value then returns before the TDS
            // check.
            Config.cboFeedValue = cboFeed.SelectedValue.ToString();
            Config.cboFeedText = cboFeed.Text;
            Config.cboFeedIndex = cboFeed.SelectedIndex;

            //선택된 Feed Water Type 값이 없으면 Sub Commponent 값도 없다.
            if (String.IsNullOrEmpty(Config.cboFeedValue)) return;

            //Feed Water Type의 TDS Check
            GGlobalFunc.GTDSCheck();

            if (sender != null)
            {
                GInitializeFunc.InitializeFluxSPI();   //Feed Water Type Flux/SPI 값 초기화
            }

            // Auto Array Design 체크되어 있으면 실행.
            if (chkAutoArrayDesign.Checked)
            {
                //Auto Array Design (계산), Pass 평균 Flux 계산 included
                AutoArrayDesign();

                // gblnPassLogic is read after AutoArrayDesign has run. A false value only shows
                // FMSG005; nothing here reverts the new design.
                if (!gblnPassLogic)
                {
                    MessageBox.Show(Util.GetMessage("MESSAGE.FMSG005"));
                }
            }
        }

        private void chkIonAnalysis_CheckedChanged(object sender, EventArgs e)  //수질해석 Check
        {
            // Ion analysis swaps which input is editable: the fpCation grid and feed pH are
            // enabled, and the TDS box is disabled. It also enables both scale options with blue
            // text.
            if (chkIonAnalysis.Checked)
            {
                fpCation.Enabled = true;
                numTDS.Enabled = false;

                numFeedpH.Enabled = true;
                chkScale_0.Enabled = true;
                chkScale_1.Enabled = true;

                chkScale_0.ForeColor = Color.FromArgb(31, 88, 178);
                chkScale_1.ForeColor = Color.FromArgb(31, 88, 178);

                Config.bchkIonAnalysis = true;

                // fpCation_EditChange is called with nulls, so its handling runs once on the
                // current grid contents without a user edit.
                fpCation_EditChange(null, null);
            }
            else
            {
                fpCation.Enabled = false;
                numTDS.Enabled = true;
                numFeedpH.Enabled = false;
                chkScale_0.Enabled = false;
                Config.bchkIonAnalysis = false;
                // chkScale_0 is unchecked only when Config.bchkScale_0 is set. Setting Checked on
                // the now-disabled box still raises chkScale_0_CheckedChanged, which clears the
                // flag and disables the Ca/Mg leakage inputs. chkScale_1 is always unchecked.
                if (Config.bchkScale_0) { chkScale_0.Checked = false; }
                chkScale_1.Enabled = false;
                chkScale_1.Checked = false;
            }
            // Focus and edit mode are applied in both branches, including right after fpCation is
            // disabled.
            fpCation.Focus();
            fpCation.EditMode = true;
        }

        private void chkScale_0_CheckedChanged(object sender, EventArgs e)
        {
            // The flag follows the box in both branches. The panel is pale blue with the Ca and Mg
            // leakage inputs enabled when on, and WhiteSmoke with both disabled when off.
            if (chkScale_0.Checked)
            {
                Config.bchkScale_0 = true;
                panelIE.BackColor = Color.FromArgb(226, 238, 251);
                numCaLeakage.Enabled = true;
                numMgLeakage.Enabled = true;
            }
            else
            {
                Config.bchkScale_0 = false;
                panelIE.BackColor = Color.WhiteSmoke;
                numCaLeakage.Enabled = false;
                numMgLeakage.Enabled = false;
            }
        }
    }
}
