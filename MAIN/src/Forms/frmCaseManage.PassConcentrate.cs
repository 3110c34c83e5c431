/*
 * Keeps the shared Config.dtArrRec table in step with the pass-concentrate flag and with the page
 * sum and fee held in Config.dtPass. It also releases the form's component container on disposal.
 * Both tables must already hold the rows indexed here.
 */
using System.Windows.Forms;
using FarPoint.Win.Spread;
using BRARERIX.EVLAREL.COMMON.Base;
using BRARERIX.EVLAREL.COMMON.Cabinet;
using BRARERIX.EVLAREL.COMMON.Dbase;
using BRARERIX.EVLAREL.COMMON.Forms;

namespace MAIN.Forms
{
    public partial class frmCaseManage : frmBase
    {
        #region Private Method
        #region Check Change Pass
        private void chk1PassConcentrate_Changed()
        {
            double dFee = 0.00;
            double dUnitPrice = 0.00;
            double dSumPage = 0.00;

            if (Config.bchk1PassConcentrate)
            {
                // Row 8, column 1 of dtPass holds the page sum. Zero means nothing to bill, so the
                // else branch zeroes the same target cells.
                dSumPage = Util.String2Double(Util.GetDtValue(Config.dtPass, 8, 1));
                if (dSumPage != 0)
                {
                    dFee = Util.String2Double(Util.GetDtValue(Config.dtPass, 9, 1));
                    // Rows 0 and 1 take the fee and a quantity of 1, in both column 1 and column
                    // 4.
                    Config.dtArrRec.Rows[0][1] = dFee; Config.dtArrRec.Rows[1][1] = 1;
                    Config.dtArrRec.Rows[0][4] = dFee; Config.dtArrRec.Rows[1][4] = 1;
                    dUnitPrice = GGlobalFunc.MChangeUnit(0, dSumPage, false);
                    Config.dtArrRec.Rows[2][1] = dSumPage; Config.dtArrRec.Rows[2][4] = dUnitPrice;
                }
                else
                {
                    Config.dtArrRec.Rows[0][1] = 0; Config.dtArrRec.Rows[1][1] = 0;
                    Config.dtArrRec.Rows[0][4] = 0; Config.dtArrRec.Rows[1][4] = 0;
                    Config.dtArrRec.Rows[2][1] = 0;
                }
            }
            else
            {
                // Unlike the zero-page case, clearing the flag also resets the page sum in dtPass
                // itself.
                Config.dtPass.Rows[8][1] = 0;
                Config.dtArrRec.Rows[0][1] = 0; Config.dtArrRec.Rows[1][1] = 0;
                Config.dtArrRec.Rows[0][4] = 0; Config.dtArrRec.Rows[1][4] = 0;
                Config.dtArrRec.Rows[2][1] = 0;
            }
        }
        #endregion
        #endregion

        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit Dispose call, not from a finalizer.
            // base.Dispose runs either way.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
