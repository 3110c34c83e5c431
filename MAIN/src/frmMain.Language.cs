/*
 * Localizes the main form's grids and saves its case data. MLanSelSubMain goes through a fixed set
 * of FarPoint spreads and turns each tagged column's Tag, used as a message key, into visible text
 * through Util.GetMessage. It also rewrites the first-column text of several Config DataTables
 * from literal message keys. btn_Save_Click first makes sure dtCase has a column named after
 * dtCnt's current row count, then rebinds case data for the count chosen in cboCaseCount. It then
 * writes either a new file or the one named in txtFile, steered by the form fields gUrl and
 * txtFile, and finally clears openfile.
 */
namespace MAIN
{
    #region Using (자원에 대한 참조를 제공하는 System 명명 공간)

    using System;
    using System.Windows.Forms;

    using BRARERIX.EVLAREL.RESULT;

    using BRARERIX.EVLAREL.COMMON.Base;
    using BRARERIX.EVLAREL.COMMON.Forms;
    using FarPoint.Win.Spread;
    using BRARERIX.EVLAREL.COMMON.Controls;

    #endregion

    /// <summary>
    /// 원장 Main Form
    /// </summary>
    public partial class frmMain : frmBase
    {
        /// <summary>
        /// Applies the current language to the form's fixed labels. Each block reads a column's Tag
        /// and writes the lookup result to Label, so the key itself is never overwritten and the
        /// method can run again after a language change to retranslate everything. Row names go
        /// into Config tables by fixed index, so those tables must already hold enough rows:
        /// indexing a DataRowCollection past its end throws IndexOutOfRangeException and skips
        /// every translation after that point. Only sheet 0 of each spread is touched.
        /// </summary>
        private void MLanSelSubMain()
        {
            // fpP1Oper0 translates columns 0 to 5 of its first sheet; a column whose Tag is null
            // keeps the label it already has.
            if (this.fpP1Oper0.Sheets[0].Columns.Get(0).Tag != null)
            {
                /*---------------- Label용 Tag 번역하기 ----------------*/
                this.fpP1Oper0.Sheets[0].Columns.Get(0).Label = Util.GetMessage(this.fpP1Oper0.Sheets[0].Columns.Get(0).Tag.ToString());
            }
            // The null check comes before ToString because an untagged column would otherwise
            // throw NullReferenceException and stop the remaining translations.
            if (this.fpP1Oper0.Sheets[0].Columns.Get(1).Tag != null)
            {
                /*---------------- Label용 Tag 번역하기 ----------------*/
                this.fpP1Oper0.Sheets[0].Columns.Get(1).Label = Util.GetMessage(this.fpP1Oper0.Sheets[0].Columns.Get(1).Tag.ToString());
            }
            if (this.fpP1Oper0.Sheets[0].Columns.Get(2).Tag != null)
            {
                /*---------------- Label용 Tag 번역하기 ----------------*/
                this.fpP1Oper0.Sheets[0].Columns.Get(2).Label = Util.GetMessage(this.fpP1Oper0.Sheets[0].Columns.Get(2).Tag.ToString());
            }
            if (this.fpP1Oper0.Sheets[0].Columns.Get(3).Tag != null)
            {
                /*---------------- Label용 Tag 번역하기 ----------------*/
                this.fpP1Oper0.Sheets[0].Columns.Get(3).Label = Util.GetMessage(this.fpP1Oper0.Sheets[0].Columns.Get(3).Tag.ToString());
            }
            if (this.fpP1Oper0.Sheets[0].Columns.Get(4).Tag != null)
            {
                /*---------------- Label용 Tag 번역하기 ----------------*/
                this.fpP1Oper0.Sheets[0].Columns.Get(4).Label = Util.GetMessage(this.fpP1Oper0.Sheets[0].Columns.Get(4).Tag.ToString());
            }
            if (this.fpP1Oper0.Sheets[0].Columns.Get(5).Tag != null)
            {
                /*---------------- Label용 Tag 번역하기 ----------------*/
                this.fpP1Oper0.Sheets[0].Columns.Get(5).Label = Util.GetMessage(this.fpP1Oper0.Sheets[0].Columns.Get(5).Tag.ToString());
            }

            // fpP2Oper0 uses the same six column indexes, 0 to 5, as fpP1Oper0.
            if (this.fpP2Oper0.Sheets[0].Columns.Get(0).Tag != null)
            {
                /*---------------- Label용 Tag 번역하기 ----------------*/
                this.fpP2Oper0.Sheets[0].Columns.Get(0).Label = Util.GetMessage(this.fpP2Oper0.Sheets[0].Columns.Get(0).Tag.ToString());
            }
            if (this.fpP2Oper0.Sheets[0].Columns.Get(1).Tag != null)
            {
                /*---------------- Label용 Tag 번역하기 ----------------*/
                this.fpP2Oper0.Sheets[0].Columns.Get(1).Label = Util.GetMessage(this.fpP2Oper0.Sheets[0].Columns.Get(1).Tag.ToString());
            }
            if (this.fpP2Oper0.Sheets[0].Columns.Get(2).Tag != null)
            {
                /*---------------- Label용 Tag 번역하기 ----------------*/
                this.fpP2Oper0.Sheets[0].Columns.Get(2).Label = Util.GetMessage(this.fpP2Oper0.Sheets[0].Columns.Get(2).Tag.ToString());
            }
            if (this.fpP2Oper0.Sheets[0].Columns.Get(3).Tag != null)
            {
                /*---------------- Label용 Tag 번역하기 ----------------*/
                this.fpP2Oper0.Sheets[0].Columns.Get(3).Label = Util.GetMessage(this.fpP2Oper0.Sheets[0].Columns.Get(3).Tag.ToString());
            }
            if (this.fpP2Oper0.Sheets[0].Columns.Get(4).Tag != null)
            {
                /*---------------- Label용 Tag 번역하기 ----------------*/
                this.fpP2Oper0.Sheets[0].Columns.Get(4).Label = Util.GetMessage(this.fpP2Oper0.Sheets[0].Columns.Get(4).Tag.ToString());
            }
            if (this.fpP2Oper0.Sheets[0].Columns.Get(5).Tag != null)
            {
                /*---------------- Label용 Tag 번역하기 ----------------*/
                this.fpP2Oper0.Sheets[0].Columns.Get(5).Label = Util.GetMessage(this.fpP2Oper0.Sheets[0].Columns.Get(5).Tag.ToString());
            }

            // fpP1Oper1 translates one more column than the Oper0 and Oper2 spreads, indexes 0 to
            // 6, so its sheet needs at least seven columns.
            if (this.fpP1Oper1.Sheets[0].Columns.Get(0).Tag != null)
            {
                /*---------------- Label용 Tag 번역하기 ----------------*/
                this.fpP1Oper1.Sheets[0].Columns.Get(0).Label = Util.GetMessage(this.fpP1Oper1.Sheets[0].Columns.Get(0).Tag.ToString());
            }
            if (this.fpP1Oper1.Sheets[0].Columns.Get(1).Tag != null)
            {
                /*---------------- Label용 Tag 번역하기 ----------------*/
                this.fpP1Oper1.Sheets[0].Columns.Get(1).Label = Util.GetMessage(this.fpP1Oper1.Sheets[0].Columns.Get(1).Tag.ToString());
            }
            if (this.fpP1Oper1.Sheets[0].Columns.Get(2).Tag != null)
            {
                /*---------------- Label용 Tag 번역하기 ----------------*/
                this.fpP1Oper1.Sheets[0].Columns.Get(2).Label = Util.GetMessage(this.fpP1Oper1.Sheets[0].Columns.Get(2).Tag.ToString());
            }
            if (this.fpP1Oper1.Sheets[0].Columns.Get(3).Tag != null)
            {
                /*---------------- Label용 Tag 번역하기 ----------------*/
                this.fpP1Oper1.Sheets[0].Columns.Get(3).Label = Util.GetMessage(this.fpP1Oper1.Sheets[0].Columns.Get(3).Tag.ToString());
            }
            if (this.fpP1Oper1.Sheets[0].Columns.Get(4).Tag != null)
            {
                /*---------------- Label용 Tag 번역하기 ----------------*/
                this.fpP1Oper1.Sheets[0].Columns.Get(4).Label = Util.GetMessage(this.fpP1Oper1.Sheets[0].Columns.Get(4).Tag.ToString());
            }
            if (this.fpP1Oper1.Sheets[0].Columns.Get(5).Tag != null)
            {
                /*---------------- Label용 Tag 번역하기 ----------------*/
                this.fpP1Oper1.Sheets[0].Columns.Get(5).Label = Util.GetMessage(this.fpP1Oper1.Sheets[0].Columns.Get(5).Tag.ToString());
            }
            // Column 6 is translated only in the Oper1 pair of spreads.
            if (this.fpP1Oper1.Sheets[0].Columns.Get(6).Tag != null)
            {
                /*---------------- Label용 Tag 번역하기 ----------------*/
                this.fpP1Oper1.Sheets[0].Columns.Get(6).Label = Util.GetMessage(this.fpP1Oper1.Sheets[0].Columns.Get(6).Tag.ToString());
            }

            // fpP2Oper1 mirrors fpP1Oper1 with seven translated columns, 0 to 6.
            if (this.fpP2Oper1.Sheets[0].Columns.Get(0).Tag != null)
            {
                /*---------------- Label용 Tag 번역하기 ----------------*/
                this.fpP2Oper1.Sheets[0].Columns.Get(0).Label = Util.GetMessage(this.fpP2Oper1.Sheets[0].Columns.Get(0).Tag.ToString());
            }
            if (this.fpP2Oper1.Sheets[0].Columns.Get(1).Tag != null)
            {
                /*---------------- Label용 Tag 번역하기 ----------------*/
                this.fpP2Oper1.Sheets[0].Columns.Get(1).Label = Util.GetMessage(this.fpP2Oper1.Sheets[0].Columns.Get(1).Tag.ToString());
            }
            if (this.fpP2Oper1.Sheets[0].Columns.Get(2).Tag != null)
            {
                /*---------------- Label용 Tag 번역하기 ----------------*/
                this.fpP2Oper1.Sheets[0].Columns.Get(2).Label = Util.GetMessage(this.fpP2Oper1.Sheets[0].Columns.Get(2).Tag.ToString());
            }
            if (this.fpP2Oper1.Sheets[0].Columns.Get(3).Tag != null)
            {
                /*---------------- Label용 Tag 번역하기 ----------------*/
                this.fpP2Oper1.Sheets[0].Columns.Get(3).Label = Util.GetMessage(this.fpP2Oper1.Sheets[0].Columns.Get(3).Tag.ToString());
            }
            if (this.fpP2Oper1.Sheets[0].Columns.Get(4).Tag != null)
            {
                /*---------------- Label용 Tag 번역하기 ----------------*/
                this.fpP2Oper1.Sheets[0].Columns.Get(4).Label = Util.GetMessage(this.fpP2Oper1.Sheets[0].Columns.Get(4).Tag.ToString());
            }
            if (this.fpP2Oper1.Sheets[0].Columns.Get(5).Tag != null)
            {
                /*---------------- Label용 Tag 번역하기 ----------------*/
                this.fpP2Oper1.Sheets[0].Columns.Get(5).Label = Util.GetMessage(this.fpP2Oper1.Sheets[0].Columns.Get(5).Tag.ToString());
            }
            if (this.fpP2Oper1.Sheets[0].Columns.Get(6).Tag != null)
            {
                /*---------------- Label용 Tag 번역하기 ----------------*/
                this.fpP2Oper1.Sheets[0].Columns.Get(6).Label = Util.GetMessage(this.fpP2Oper1.Sheets[0].Columns.Get(6).Tag.ToString());
            }

            // fpP1Oper2 goes back to six columns, indexes 0 to 5.
            if (this.fpP1Oper2.Sheets[0].Columns.Get(0).Tag != null)
            {
                /*---------------- Label용 Tag 번역하기 ----------------*/
                this.fpP1Oper2.Sheets[0].Columns.Get(0).Label = Util.GetMessage(this.fpP1Oper2.Sheets[0].Columns.Get(0).Tag.ToString());
            }
            if (this.fpP1Oper2.Sheets[0].Columns.Get(1).Tag != null)
            {
                /*---------------- Label용 Tag 번역하기 ----------------*/
                this.fpP1Oper2.Sheets[0].Columns.Get(1).Label = Util.GetMessage(this.fpP1Oper2.Sheets[0].Columns.Get(1).Tag.ToString());
            }
            if (this.fpP1Oper2.Sheets[0].Columns.Get(2).Tag != null)
            {
                /*---------------- Label용 Tag 번역하기 ----------------*/
                this.fpP1Oper2.Sheets[0].Columns.Get(2).Label = Util.GetMessage(this.fpP1Oper2.Sheets[0].Columns.Get(2).Tag.ToString());
            }
            if (this.fpP1Oper2.Sheets[0].Columns.Get(3).Tag != null)
            {
                /*---------------- Label용 Tag 번역하기 ----------------*/
                this.fpP1Oper2.Sheets[0].Columns.Get(3).Label = Util.GetMessage(this.fpP1Oper2.Sheets[0].Columns.Get(3).Tag.ToString());
            }
            if (this.fpP1Oper2.Sheets[0].Columns.Get(4).Tag != null)
            {
                /*---------------- Label용 Tag 번역하기 ----------------*/
                this.fpP1Oper2.Sheets[0].Columns.Get(4).Label = Util.GetMessage(this.fpP1Oper2.Sheets[0].Columns.Get(4).Tag.ToString());
            }
            if (this.fpP1Oper2.Sheets[0].Columns.Get(5).Tag != null)
            {
                /*---------------- Label용 Tag 번역하기 ----------------*/
                this.fpP1Oper2.Sheets[0].Columns.Get(5).Label = Util.GetMessage(this.fpP1Oper2.Sheets[0].Columns.Get(5).Tag.ToString());
            }

            // fpP2Oper2 mirrors fpP1Oper2 with columns 0 to 5.
            if (this.fpP2Oper2.Sheets[0].Columns.Get(0).Tag != null)
            {
                /*---------------- Label용 Tag 번역하기 ----------------*/
                this.fpP2Oper2.Sheets[0].Columns.Get(0).Label = Util.GetMessage(this.fpP2Oper2.Sheets[0].Columns.Get(0).Tag.ToString());
            }
            if (this.fpP2Oper2.Sheets[0].Columns.Get(1).Tag != null)
            {
                /*---------------- Label용 Tag 번역하기 ----------------*/
                this.fpP2Oper2.Sheets[0].Columns.Get(1).Label = Util.GetMessage(this.fpP2Oper2.Sheets[0].Columns.Get(1).Tag.ToString());
            }
            if (this.fpP2Oper2.Sheets[0].Columns.Get(2).Tag != null)
            {
                /*---------------- Label용 Tag 번역하기 ----------------*/
                this.fpP2Oper2.Sheets[0].Columns.Get(2).Label = Util.GetMessage(this.fpP2Oper2.Sheets[0].Columns.Get(2).Tag.ToString());
            }
            if (this.fpP2Oper2.Sheets[0].Columns.Get(3).Tag != null)
            {
                /*---------------- Label용 Tag 번역하기 ----------------*/
                this.fpP2Oper2.Sheets[0].Columns.Get(3).Label = Util.GetMessage(this.fpP2Oper2.Sheets[0].Columns.Get(3).Tag.ToString());
            }
            if (this.fpP2Oper2.Sheets[0].Columns.Get(4).Tag != null)
            {
                /*---------------- Label용 Tag 번역하기 ----------------*/
                this.fpP2Oper2.Sheets[0].Columns.Get(4).Label = Util.GetMessage(this.fpP2Oper2.Sheets[0].Columns.Get(4).Tag.ToString());
            }
            if (this.fpP2Oper2.Sheets[0].Columns.Get(5).Tag != null)
            {
                /*---------------- Label용 Tag 번역하기 ----------------*/
                this.fpP2Oper2.Sheets[0].Columns.Get(5).Label = Util.GetMessage(this.fpP2Oper2.Sheets[0].Columns.Get(5).Tag.ToString());
            }

            // fpCation translates only column 4; its other columns keep whatever label they
            // already have, even if they carry a Tag.
            if (this.fpCation.Sheets[0].Columns.Get(4).Tag != null)
            {
                /*---------------- Label용 Tag 번역하기 ----------------*/
                this.fpCation.Sheets[0].Columns.Get(4).Label = Util.GetMessage(this.fpCation.Sheets[0].Columns.Get(4).Tag.ToString());
            }

            // fpScale starts at column 1, as do fpQuality, fpPass and both fpArray spreads; column
            // 0 of these spreads is not translated here.
            if (this.fpScale.Sheets[0].Columns.Get(1).Tag != null)
            {
                /*---------------- Label용 Tag 번역하기 ----------------*/
                this.fpScale.Sheets[0].Columns.Get(1).Label = Util.GetMessage(this.fpScale.Sheets[0].Columns.Get(1).Tag.ToString());
            }
            if (this.fpScale.Sheets[0].Columns.Get(2).Tag != null)
            {
                /*---------------- Label용 Tag 번역하기 ----------------*/
                this.fpScale.Sheets[0].Columns.Get(2).Label = Util.GetMessage(this.fpScale.Sheets[0].Columns.Get(2).Tag.ToString());
            }

            // fpQuality translates columns 1 and 2 only.
            if (this.fpQuality.Sheets[0].Columns.Get(1).Tag != null)
            {
                /*---------------- Label용 Tag 번역하기 ----------------*/
                this.fpQuality.Sheets[0].Columns.Get(1).Label = Util.GetMessage(this.fpQuality.Sheets[0].Columns.Get(1).Tag.ToString());
            }
            if (this.fpQuality.Sheets[0].Columns.Get(2).Tag != null)
            {
                /*---------------- Label용 Tag 번역하기 ----------------*/
                this.fpQuality.Sheets[0].Columns.Get(2).Label = Util.GetMessage(this.fpQuality.Sheets[0].Columns.Get(2).Tag.ToString());
            }
            // Quality row names go into column 0 of Config.dtQuality rows 0 to 5, so that table
            // needs at least six rows.
            Config.dtQuality.Rows[0][0] = Util.GetMessage("FEED.FS2R01");
            /*---------------- Quality 를 구성하는 Row 번역하기 ----------------*/
            Config.dtQuality.Rows[1][0] = Util.GetMessage("FEED.FS2R02");
            Config.dtQuality.Rows[2][0] = Util.GetMessage("FEED.FS2R03");
            Config.dtQuality.Rows[3][0] = Util.GetMessage("FEED.FS2R04");
            Config.dtQuality.Rows[4][0] = Util.GetMessage("FEED.FS2R05");
            // Each key suffix runs one ahead of the row index: row 0 gets FEED.FS2R01, so the last
            // row set here, row 5, gets FEED.FS2R06.
            Config.dtQuality.Rows[5][0] = Util.GetMessage("FEED.FS2R06");

            // fpPass translates columns 1 to 3.
            if (this.fpPass.Sheets[0].Columns.Get(1).Tag != null)
            {
                /*---------------- Label용 Tag 번역하기 ----------------*/
                this.fpPass.Sheets[0].Columns.Get(1).Label = Util.GetMessage(this.fpPass.Sheets[0].Columns.Get(1).Tag.ToString());
            }
            if (this.fpPass.Sheets[0].Columns.Get(2).Tag != null)
            {
                /*---------------- Label용 Tag 번역하기 ----------------*/
                this.fpPass.Sheets[0].Columns.Get(2).Label = Util.GetMessage(this.fpPass.Sheets[0].Columns.Get(2).Tag.ToString());
            }
            if (this.fpPass.Sheets[0].Columns.Get(3).Tag != null)
            {
                /*---------------- Label용 Tag 번역하기 ----------------*/
                this.fpPass.Sheets[0].Columns.Get(3).Label = Util.GetMessage(this.fpPass.Sheets[0].Columns.Get(3).Tag.ToString());
            }
            // dtPass rows 0 to 7 take keys SYSTEM.SS1R01 to SYSTEM.SS1R08, with the same
            // index-plus-one suffix as the quality rows.
            Config.dtPass.Rows[0][0] = Util.GetMessage("SYSTEM.SS1R01");
            Config.dtPass.Rows[1][0] = Util.GetMessage("SYSTEM.SS1R02");
            Config.dtPass.Rows[2][0] = Util.GetMessage("SYSTEM.SS1R03");
            Config.dtPass.Rows[3][0] = Util.GetMessage("SYSTEM.SS1R04");
            Config.dtPass.Rows[4][0] = Util.GetMessage("SYSTEM.SS1R05");
            Config.dtPass.Rows[5][0] = Util.GetMessage("SYSTEM.SS1R06");
            Config.dtPass.Rows[6][0] = Util.GetMessage("SYSTEM.SS1R07");
            Config.dtPass.Rows[7][0] = Util.GetMessage("SYSTEM.SS1R08");
            // Row 8 is filled from SYSTEM.SC09 and row 9 from SYSTEM.SS1R09, so the key number
            // equals the row index plus one only through row 7.
            Config.dtPass.Rows[8][0] = Util.GetMessage("SYSTEM.SC09");
            // After row 9 the next write is row 16 with SYSTEM.SS1R16; rows 10 to 15 are not
            // written by this method, and dtPass needs at least 17 rows.
            Config.dtPass.Rows[9][0] = Util.GetMessage("SYSTEM.SS1R09");
            /*---------------- fpPass 를 구성하는 Row 번역하기 ----------------*/
            Config.dtPass.Rows[16][0] = Util.GetMessage("SYSTEM.SS1R16");

            // fpArray1 translates columns 1 to 8, so its sheet needs at least nine columns.
            if (this.fpArray1.Sheets[0].Columns.Get(1).Tag != null)
            {
                /*---------------- Label용 Tag 번역하기 ----------------*/
                this.fpArray1.Sheets[0].Columns.Get(1).Label = Util.GetMessage(this.fpArray1.Sheets[0].Columns.Get(1).Tag.ToString());
            }
            if (this.fpArray1.Sheets[0].Columns.Get(2).Tag != null)
            {
                /*---------------- Label용 Tag 번역하기 ----------------*/
                this.fpArray1.Sheets[0].Columns.Get(2).Label = Util.GetMessage(this.fpArray1.Sheets[0].Columns.Get(2).Tag.ToString());
            }
            if (this.fpArray1.Sheets[0].Columns.Get(3).Tag != null)
            {
                /*---------------- Label용 Tag 번역하기 ----------------*/
                this.fpArray1.Sheets[0].Columns.Get(3).Label = Util.GetMessage(this.fpArray1.Sheets[0].Columns.Get(3).Tag.ToString());
            }
            if (this.fpArray1.Sheets[0].Columns.Get(4).Tag != null)
            {
                /*---------------- Label용 Tag 번역하기 ----------------*/
                this.fpArray1.Sheets[0].Columns.Get(4).Label = Util.GetMessage(this.fpArray1.Sheets[0].Columns.Get(4).Tag.ToString());
            }
            if (this.fpArray1.Sheets[0].Columns.Get(5).Tag != null)
            {
                /*---------------- Label용 Tag 번역하기 ----------------*/
                this.fpArray1.Sheets[0].Columns.Get(5).Label = Util.GetMessage(this.fpArray1.Sheets[0].Columns.Get(5).Tag.ToString());
            }
            if (this.fpArray1.Sheets[0].Columns.Get(6).Tag != null)
            {
                /*---------------- Label용 Tag 번역하기 ----------------*/
                this.fpArray1.Sheets[0].Columns.Get(6).Label = Util.GetMessage(this.fpArray1.Sheets[0].Columns.Get(6).Tag.ToString());
            }
            if (this.fpArray1.Sheets[0].Columns.Get(7).Tag != null)
            {
                /*---------------- Label용 Tag 번역하기 ----------------*/
                this.fpArray1.Sheets[0].Columns.Get(7).Label = Util.GetMessage(this.fpArray1.Sheets[0].Columns.Get(7).Tag.ToString());
            }
            if (this.fpArray1.Sheets[0].Columns.Get(8).Tag != null)
            {
                /*---------------- Label용 Tag 번역하기 ----------------*/
                this.fpArray1.Sheets[0].Columns.Get(8).Label = Util.GetMessage(this.fpArray1.Sheets[0].Columns.Get(8).Tag.ToString());
            }

            // fpArray2 uses the same column indexes, 1 to 8, as fpArray1.
            if (this.fpArray2.Sheets[0].Columns.Get(1).Tag != null)
            {
                /*---------------- Label용 Tag 번역하기 ----------------*/
                this.fpArray2.Sheets[0].Columns.Get(1).Label = Util.GetMessage(this.fpArray2.Sheets[0].Columns.Get(1).Tag.ToString());
            }
            if (this.fpArray2.Sheets[0].Columns.Get(2).Tag != null)
            {
                /*---------------- Label용 Tag 번역하기 ----------------*/
                this.fpArray2.Sheets[0].Columns.Get(2).Label = Util.GetMessage(this.fpArray2.Sheets[0].Columns.Get(2).Tag.ToString());
            }
            if (this.fpArray2.Sheets[0].Columns.Get(3).Tag != null)
            {
                /*---------------- Label용 Tag 번역하기 ----------------*/
                this.fpArray2.Sheets[0].Columns.Get(3).Label = Util.GetMessage(this.fpArray2.Sheets[0].Columns.Get(3).Tag.ToString());
            }
            if (this.fpArray2.Sheets[0].Columns.Get(4).Tag != null)
            {
                /*---------------- Label용 Tag 번역하기 ----------------*/
                this.fpArray2.Sheets[0].Columns.Get(4).Label = Util.GetMessage(this.fpArray2.Sheets[0].Columns.Get(4).Tag.ToString());
            }
            if (this.fpArray2.Sheets[0].Columns.Get(5).Tag != null)
            {
                /*---------------- Label용 Tag 번역하기 ----------------*/
                this.fpArray2.Sheets[0].Columns.Get(5).Label = Util.GetMessage(this.fpArray2.Sheets[0].Columns.Get(5).Tag.ToString());
            }
            if (this.fpArray2.Sheets[0].Columns.Get(6).Tag != null)
            {
                /*---------------- Label용 Tag 번역하기 ----------------*/
                this.fpArray2.Sheets[0].Columns.Get(6).Label = Util.GetMessage(this.fpArray2.Sheets[0].Columns.Get(6).Tag.ToString());
            }
            if (this.fpArray2.Sheets[0].Columns.Get(7).Tag != null)
            {
                /*---------------- Label용 Tag 번역하기 ----------------*/
                this.fpArray2.Sheets[0].Columns.Get(7).Label = Util.GetMessage(this.fpArray2.Sheets[0].Columns.Get(7).Tag.ToString());
            }
            if (this.fpArray2.Sheets[0].Columns.Get(8).Tag != null)
            {
                /*---------------- Label용 Tag 번역하기 ----------------*/
                this.fpArray2.Sheets[0].Columns.Get(8).Label = Util.GetMessage(this.fpArray2.Sheets[0].Columns.Get(8).Tag.ToString());
            }

            // dtArray1 rows 0 to 4 take SYSTEM.SS2R01 to SYSTEM.SS2R05, so the table needs at
            // least five rows.
            Config.dtArray1.Rows[0][0] = Util.GetMessage("SYSTEM.SS2R01");
            /*---------------- fpArray를 구성하는 Row 번역하기 ----------------*/
            Config.dtArray1.Rows[1][0] = Util.GetMessage("SYSTEM.SS2R02");
            Config.dtArray1.Rows[2][0] = Util.GetMessage("SYSTEM.SS2R03");
            Config.dtArray1.Rows[3][0] = Util.GetMessage("SYSTEM.SS2R04");
            Config.dtArray1.Rows[4][0] = Util.GetMessage("SYSTEM.SS2R05");

            // dtArray2 receives the same five keys in the same row order as dtArray1, so both
            // tables show the same row names.
            Config.dtArray2.Rows[0][0] = Util.GetMessage("SYSTEM.SS2R01");
            /*---------------- fpArray2를 구성하는 Row 번역하기 ----------------*/
            Config.dtArray2.Rows[1][0] = Util.GetMessage("SYSTEM.SS2R02");
            Config.dtArray2.Rows[2][0] = Util.GetMessage("SYSTEM.SS2R03");
            Config.dtArray2.Rows[3][0] = Util.GetMessage("SYSTEM.SS2R04");
            Config.dtArray2.Rows[4][0] = Util.GetMessage("SYSTEM.SS2R05");

            // In the hybrid spreads the column 0 Tag is used differently: its translation is
            // stored as the Value of the column header cell at row 0, column 0 instead of as the
            // column Label, so only that top-left header cell changes.
            if (this.fpHybrid1.Sheets[0].Columns.Get(0).Tag != null)
            {
                /*---------------- Header Title용 Tag 번역하기 0행 0열 Set ----------------*/
                this.fpHybrid1.Sheets[0].ColumnHeader.Cells.Get(0, 0).Value = Util.GetMessage(this.fpHybrid1.Sheets[0].Columns.Get(0).Tag.ToString());
            }
            // fpHybrid2 follows the same header-cell rule as fpHybrid1.
            if (this.fpHybrid2.Sheets[0].Columns.Get(0).Tag != null)
            {
                /*---------------- Header Title용 Tag 번역하기 0행 0열 Set ----------------*/
                this.fpHybrid2.Sheets[0].ColumnHeader.Cells.Get(0, 0).Value = Util.GetMessage(this.fpHybrid2.Sheets[0].Columns.Get(0).Tag.ToString());
            }

            // dtHybrid1 row 0 reuses SYSTEM.SS2R01, the first row name of the array tables, and
            // row 1 takes SYSTEM.SS2R99, so the table needs at least two rows.
            Config.dtHybrid1.Rows[0][0] = Util.GetMessage("SYSTEM.SS2R01");
            /*---------------- Hybrid1를 구성하는 Row 번역하기 ----------------*/
            Config.dtHybrid1.Rows[1][0] = Util.GetMessage("SYSTEM.SS2R99");

            // dtHybrid2 gets the same two keys as dtHybrid1.
            Config.dtHybrid2.Rows[0][0] = Util.GetMessage("SYSTEM.SS2R01");
            /*---------------- Hybrid2를 구성하는 Row 번역하기 ----------------*/
            Config.dtHybrid2.Rows[1][0] = Util.GetMessage("SYSTEM.SS2R99");
        }

        /// <summary>
        /// 입력 탭의 ImageList 설정
        /// </summary>
        private void initializeInputTab()
        {
            // Builds an image list and registers one embedded resource image in it under the
            // string key "0001", so that image can be found by key rather than by position.
            System.Windows.Forms.ImageList inputTabList = new System.Windows.Forms.ImageList();

            // ImageList Transparant 배경 이미지 등록
            inputTabList.Images.Add("0001", global::MAIN.Properties.Resources.arrow_circle_16_01);
        }

        /// <summary>
        /// Order matters here: the dtCase column is ensured first, then SetCaseDataBind refreshes
        /// the case data for the selected count, and only then is a file written, so the saved file
        /// reflects the combo box selection at click time. A pending Save As or an empty txtFile
        /// leads to SaveCSMFile; otherwise Save_Exist_EvlaRelFile handles the save.
        /// </summary>
        private void btn_Save_Click(object sender, System.EventArgs e)
        {
            // The new column's suffix is dtCnt's row count; with 3 rows the name becomes COLUMN_3.
            int rCnt = Config.dtCnt.Rows.Count;
            // DataColumnCollection.Add throws DuplicateNameException when that name already
            // exists, for example on a second save while dtCnt is unchanged. The empty catch
            // ignores this and any other failure, so the column is created once and later clicks
            // go on without it being added again.
            try
            {
                Config.dtCase.Columns.Add("COLUMN_" + rCnt.ToString(), typeof(string));
            }
            catch (Exception) { }

            // gUrl equal to "SAVEAS" forces the new-file path even when txtFile already holds a
            // file name.
            if (gUrl == "SAVEAS")
            {
                // int.Parse throws if SelectedValue is null or is not an integer string; the
                // exception leaves the handler before anything is saved or openfile is reset.
                SetCaseDataBind(int.Parse(cboCaseCount.SelectedValue.ToString()));
                SaveCSMFile();
                // Clearing gUrl makes the Save As request apply to one click only; the next click
                // falls back to the txtFile check.
                gUrl = "";
            }
            else
            {
                // With no text in txtFile there is no existing file name to write to, so a new
                // file is saved the same way as in the Save As branch.
                if (txtFile.Text.Length == 0)
                {
                    SetCaseDataBind(int.Parse(cboCaseCount.SelectedValue.ToString()));
                    SaveCSMFile();
                }
                else
                {
                    // SetCaseDataBind runs with the same argument in all three branches; only the
                    // writer that follows differs.
                    SetCaseDataBind(int.Parse(cboCaseCount.SelectedValue.ToString()));
                    // With a file name present in txtFile, the data is written through
                    // Save_Exist_EvlaRelFile instead of SaveCSMFile.
                    Save_Exist_EvlaRelFile();
                }
            }

            // openfile is cleared after whichever branch completes; if a save call throws, this
            // line is skipped and the flag keeps its previous value.
            openfile = false;
        }
    }
}
