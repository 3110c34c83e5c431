using Excel = Microsoft.Office.Interop.Excel;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace BRARERIX.EVLAREL.COMMON.Base
{
    /// <summary>
    /// Holds one Excel instance, one workbook and one sheet in static fields, shared by all
    /// callers.
    /// </summary>
    public static class ExcelAutoMation
    {
        //ExcelAutoMation 모듈에서 사용할 Excel 관련 개체들
        private static Excel.Application xlApp;
        private static Excel.Workbook xlBook;
        private static Excel.Worksheet xlSheet;	//excel Sheet옵젝
        private static Excel.AppEvents_WorkbookBeforeCloseEventHandler EventDel_BeforeBookClose;

        /// <summary>
        /// Marks the workbook as saved so Excel closes without prompting, then unhooks this handler
        /// and releases the COM references so the Excel process can exit.
        /// </summary>
        private static void BeforeBookClose(Excel.Workbook Wb, ref bool Cancel)
        {
            Wb.Saved = true;
            //// 이벤트 해제...
            new ComAwareEventInfo(typeof(Excel.AppEvents_Event), "WorkbookBeforeClose").RemoveEventHandler(xlApp, EventDel_BeforeBookClose);

            Marshal.ReleaseComObject(xlSheet);
            Marshal.ReleaseComObject(xlBook);
            Marshal.ReleaseComObject(xlApp);
        }
    }
}
