using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BRARERIX.EVLAREL.COMMON.Base;
using FarPoint.Win.Spread;
using Xunit;

namespace EVLAREL.Tests
{
    /// <summary>
    /// The Result job from the main window: a design entered through the window's own grid
    /// handlers, Prod_Result (what the Result button runs) and the result window it opens.
    /// </summary>
    public class ResultJobTests : ProgramTest
    {
        static double M(int row, int col) { return Util.String2Double(Util.GetDtValue(Config.dtpMain, row, col)); }

        [Fact]
        public void ResultOnTheMainWindowMeetsTheDesignWithThePermeateCleanerThanTheFeed()
        {
            using (var form = OpenMain())
            {
                EnterSaltWater(form);
                // System design: the default pass 1 (22.5 gpm permeate at 75 %, one stage of
                // EV-BW8040-400) on 2 vessels of 6 elements, so the tail elements run at high recovery.
                Type(form, "fpArray1", 1, 1, "2");
                Type(form, "fpArray1", 2, 1, "6");
                // The installation rate the cost check would otherwise ask for.
                Config.dtP1CapitalCost.Rows[3][1] = "1";

                // The run opens the result window and nothing else (a message box would be noted).
                Assert.Equal(new[] { "frmResult" }, While(() => Call(form, "Prod_Result")));
            }

            Assert.Equal(2540, M(GResult.R_TDS, GResult.S_RAW), 0);
            Assert.Equal(30, M(GResult.R_Q, GResult.S_P1FEED), 6);
            Assert.Equal(22.5, M(GResult.R_Q, GResult.S_PRODUCT), 4);
            Assert.InRange(M(GResult.R_TDS, GResult.S_PRODUCT), 1, 0.1 * M(GResult.R_TDS, GResult.S_P1FEED));
        }
    }
}
