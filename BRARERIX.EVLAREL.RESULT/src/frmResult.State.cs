/*
 * Holds one static flag, bInit, shared by every frmResult instance and starting as false.
 */
using System.Windows.Forms;

using BRARERIX.EVLAREL.COMMON.Controls;
using BRARERIX.EVLAREL.COMMON.Base;
using BRARERIX.EVLAREL.COMMON.Forms;

namespace BRARERIX.EVLAREL.RESULT.Forms
{
    public partial class frmResult : frmBase
    {
        public static bool bInit = false;
    }
}
