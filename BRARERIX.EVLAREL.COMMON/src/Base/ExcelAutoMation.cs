using Excel = Microsoft.Office.Interop.Excel;
using System.Runtime.InteropServices;
using System.Windows.Forms;
// Mono has no working System.Runtime.InteropServices.ComAwareEventInfo; the Excel stand-in brings one.
using ComAwareEventInfo = Microsoft.Office.Interop.Excel.ComAwareEventInfo;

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
        /// Opens the file in a new Excel instance and leaves it to the user. BeforeBookClose releases
        /// the objects when the user closes the workbook.
        /// </summary>
        public static void ExecExcel(string fileName)
        {
            ExecExcel(fileName, null);
        }

        /// <summary>
        /// Same as ExecExcel(fileName), for a workbook protected with a password.
        /// </summary>
        public static void ExecExcel(string fileName, string password)
        {
            xlApp = new Excel.Application();

            if (string.IsNullOrEmpty(password))
                xlBook = xlApp.Workbooks.Open(fileName);
            else
                xlBook = xlApp.Workbooks.Open(fileName, Password: password);

            xlSheet = (Excel.Worksheet)xlBook.ActiveSheet;
            xlApp.Visible = true;

            //// 이벤트 등록...
            EventDel_BeforeBookClose = new Excel.AppEvents_WorkbookBeforeCloseEventHandler(BeforeBookClose);
            new ComAwareEventInfo(typeof(Excel.AppEvents_Event), "WorkbookBeforeClose").AddEventHandler(xlApp, EventDel_BeforeBookClose);
        }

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
