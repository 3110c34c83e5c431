// Event types of the report-viewer control's interop assembly that the event provider
// (Interop.RDVIEWER50ULib.cs) attaches: the event interface with its add_/remove_ pairs, one
// handler delegate per event and the sink that the control calls back through the connection point.
namespace RDVIEWER50ULib
{
    /// <summary>
    /// Routes the report-viewer control's event callbacks into managed handlers. Each of the fifty
    /// events here has a void delegate type, a matching add_/remove_ pair on the event interface,
    /// and a field and method on the sink, all named after the event. When the control raises an
    /// event, it calls the sink method of that name. That method invokes the stored delegate only
    /// if it is not null, passing its arguments on unchanged and in order. The provider's cleanup
    /// at the end uses each sink's cookie to unadvise it, then releases the connection point and
    /// clears the provider's state.
    /// </summary>
    public delegate void _DRdviewer50uEvents_DownloadFinishedEventHandler();
    /// <summary>
    /// Like most handlers here, it takes no arguments, so a subscriber learns only that the event
    /// fired; no value comes with the call.
    /// </summary>
    public delegate void _DRdviewer50uEvents_ClickedEventHandler();
    public delegate void _DRdviewer50uEvents_NextPageButtonClickedEventHandler();
    public delegate void _DRdviewer50uEvents_LastPageButtonClickedEventHandler();
    public delegate void _DRdviewer50uEvents_FirstPageButtonClickedEventHandler();
    public delegate void _DRdviewer50uEvents_PrevPageButtonClickedEventHandler();
    /// <summary>
    /// Events often come in pairs, such as FileSaveAs and FileSaveAsFinished below. Each has its
    /// own delegate type, field and sink method, so subscribing to one never delivers the other.
    /// </summary>
    public delegate void _DRdviewer50uEvents_FileSaveAsEventHandler();
    public delegate void _DRdviewer50uEvents_ZoomInEventHandler();
    public delegate void _DRdviewer50uEvents_ZoomOutEventHandler();
    public delegate void _DRdviewer50uEvents_PrintSetupButtonClickedEventHandler();
    public delegate void _DRdviewer50uEvents_PrintButtonClickedEventHandler();
    public delegate void _DRdviewer50uEvents_FirstPageButtonFinishedEventHandler();
    public delegate void _DRdviewer50uEvents_FileSaveAsFinishedEventHandler();
    public delegate void _DRdviewer50uEvents_LastPageButtonFinishedEventHandler();
    public delegate void _DRdviewer50uEvents_NextPageButtonFinishedEventHandler();
    public delegate void _DRdviewer50uEvents_PrevPageButtonFinishedEventHandler();
    /// <summary>
    /// The only argument is an int that the sink passes through as received. Nothing in this file
    /// checks or interprets its value.
    /// </summary>
    public delegate void _DRdviewer50uEvents_PrintButtonFinishedEventHandler(int g_pFinish);
    public delegate void _DRdviewer50uEvents_PrintSetupButtonFinishedEventHandler();
    public delegate void _DRdviewer50uEvents_ZoomInFinishedEventHandler();
    public delegate void _DRdviewer50uEvents_ZoomOutFinishedEventHandler();
    public delegate void _DRdviewer50uEvents_ViewExcelFinishedEventHandler();
    public delegate void _DRdviewer50uEvents_FileOpenFinishedEventHandler();
    /// <summary>
    /// Carries one string from the control. The sink does not test it for null or empty, so a
    /// handler has to cope with either.
    /// </summary>
    public delegate void _DRdviewer50uEvents_HttpDataFileSavedEventHandler(string szFileName);
    /// <summary>
    /// Three strings arrive in this fixed order: target, URL, params. Because all share the type
    /// string, swapping two in a handler signature compiles without error, so this order is all
    /// that keeps each value in its place.
    /// </summary>
    public delegate void _DRdviewer50uEvents_HlinkClickedEventHandler(string szTarget, string szURL, string szParams);
    public delegate void _DRdviewer50uEvents_ZoomDefaultEventHandler();
    public delegate void _DRdviewer50uEvents_ZoomDefaultFinishedEventHandler();
    public delegate void _DRdviewer50uEvents_ZoomPageEventHandler();
    public delegate void _DRdviewer50uEvents_ZoomPageFinishedEventHandler();
    /// <summary>
    /// Like PrintButtonFinished, this hands over one int unchanged. The two are separate delegate
    /// types, so a handler written for one cannot be attached to the other without wrapping it.
    /// </summary>
    public delegate void _DRdviewer50uEvents_ServerPrintFinishedEventHandler(int nPrintFinish);
    public delegate void _DRdviewer50uEvents_NextDocButtonClickedEventHandler();
    public delegate void _DRdviewer50uEvents_PrevDocButtonClickedEventHandler();
    public delegate void _DRdviewer50uEvents_NextDocButtonFinishedEventHandler();
    public delegate void _DRdviewer50uEvents_PrevDocButtonFinishedEventHandler();
    public delegate void _DRdviewer50uEvents_NoDataReturnedFromQueryEventHandler();
    public delegate void _DRdviewer50uEvents_ReportFinishedEventHandler();
    public delegate void _DRdviewer50uEvents_ViewHwpFinishedEventHandler();
    /// <summary>
    /// Pairs a file name with an int, and the sink forwards both as given: for example, ("out.pdf",
    /// 3) reaches the handler as exactly those two values.
    /// </summary>
    public delegate void _DRdviewer50uEvents_SaveFileFinishedEventHandler(string szFileName, int lType);
    public delegate void _DRdviewer50uEvents_PrintFinishedEventHandler();
    /// <summary>
    /// current and total are plain ints passed straight through. Nothing here keeps current at or
    /// below total or total above zero, so a handler that divides by total has to guard against
    /// zero itself.
    /// </summary>
    public delegate void _DRdviewer50uEvents_SaveSubPagesFinishedEventHandler(string szFileName, int current, int total);
    public delegate void _DRdviewer50uEvents_ViewPDFFinishedEventHandler();
    public delegate void _DRdviewer50uEvents_ViewPptFinishedEventHandler();
    public delegate void _DRdviewer50uEvents_ViewWordFinishedEventHandler();
    /// <summary>
    /// PrintResult and PosPrintResult share the shape (int) but are distinct delegate types, each
    /// with its own sink field, so the control's two callbacks stay apart.
    /// </summary>
    public delegate void _DRdviewer50uEvents_PrintResultEventHandler(int lRet);
    /// <summary>
    /// One string per callback, forwarded unchanged by the sink with no null or empty test.
    /// </summary>
    public delegate void _DRdviewer50uEvents_NotMatchPrinterEventHandler(string szPrinterName);
    public delegate void _DRdviewer50uEvents_PosPrintResultEventHandler(int lRet);
    /// <summary>
    /// The two ints arrive in page, line order. Since both are int, the order in this signature is
    /// the only thing that tells them apart.
    /// </summary>
    public delegate void _DRdviewer50uEvents_TFPrintResultEventHandler(int nPage, int nLine);
    /// <summary>
    /// The button id is forwarded as received; which ids exist is not defined anywhere in this
    /// file.
    /// </summary>
    public delegate void _DRdviewer50uEvents_ToolbarButtonClickedEventHandler(int nButtonID);
    public delegate void _DRdviewer50uEvents_RdOnTraceEventHandler(string szRdOnTrace);
    /// <summary>
    /// ChartOnMouseSeries and ChartClickSeries take the same three strings in the same order:
    /// label, legend, value. The value arrives as a string, so a handler has to parse it if it
    /// needs a number.
    /// </summary>
    public delegate void _DRdviewer50uEvents_ChartOnMouseSeriesEventHandler(string szLabel, string szLegend, string szVal);
    public delegate void _DRdviewer50uEvents_ChartClickSeriesEventHandler(string szLabel, string szLegend, string szVal);

    /// <summary>
    /// Declares subscription as explicit add_/remove_ methods, named like the accessors of a .NET
    /// event, with one pair per delegate above. The implementer decides how each call reaches the
    /// connection point.
    /// </summary>
    public interface _DRdviewer50uEvents_Event
    {
        /// <summary>
        /// Each pair takes the event's own delegate type, so the compiler rejects, for instance,
        /// passing a Clicked handler to add_DownloadFinished.
        /// </summary>
        void add_DownloadFinished(_DRdviewer50uEvents_DownloadFinishedEventHandler handler);
        /// <summary>
        /// The remove_ method of a pair takes the same type as its add_, so a handler can only be
        /// detached through the remove_ of its own event.
        /// </summary>
        void remove_DownloadFinished(_DRdviewer50uEvents_DownloadFinishedEventHandler handler);
        void add_Clicked(_DRdviewer50uEvents_ClickedEventHandler handler);
        void remove_Clicked(_DRdviewer50uEvents_ClickedEventHandler handler);
        void add_NextPageButtonClicked(_DRdviewer50uEvents_NextPageButtonClickedEventHandler handler);
        void remove_NextPageButtonClicked(_DRdviewer50uEvents_NextPageButtonClickedEventHandler handler);
        void add_LastPageButtonClicked(_DRdviewer50uEvents_LastPageButtonClickedEventHandler handler);
        void remove_LastPageButtonClicked(_DRdviewer50uEvents_LastPageButtonClickedEventHandler handler);
        void add_FirstPageButtonClicked(_DRdviewer50uEvents_FirstPageButtonClickedEventHandler handler);
        void remove_FirstPageButtonClicked(_DRdviewer50uEvents_FirstPageButtonClickedEventHandler handler);
        void add_PrevPageButtonClicked(_DRdviewer50uEvents_PrevPageButtonClickedEventHandler handler);
        void remove_PrevPageButtonClicked(_DRdviewer50uEvents_PrevPageButtonClickedEventHandler handler);
        void add_FileSaveAs(_DRdviewer50uEvents_FileSaveAsEventHandler handler);
        void remove_FileSaveAs(_DRdviewer50uEvents_FileSaveAsEventHandler handler);
        void add_ZoomIn(_DRdviewer50uEvents_ZoomInEventHandler handler);
        void remove_ZoomIn(_DRdviewer50uEvents_ZoomInEventHandler handler);
        void add_ZoomOut(_DRdviewer50uEvents_ZoomOutEventHandler handler);
        void remove_ZoomOut(_DRdviewer50uEvents_ZoomOutEventHandler handler);
        void add_PrintSetupButtonClicked(_DRdviewer50uEvents_PrintSetupButtonClickedEventHandler handler);
        void remove_PrintSetupButtonClicked(_DRdviewer50uEvents_PrintSetupButtonClickedEventHandler handler);
        void add_PrintButtonClicked(_DRdviewer50uEvents_PrintButtonClickedEventHandler handler);
        void remove_PrintButtonClicked(_DRdviewer50uEvents_PrintButtonClickedEventHandler handler);
        void add_FirstPageButtonFinished(_DRdviewer50uEvents_FirstPageButtonFinishedEventHandler handler);
        void remove_FirstPageButtonFinished(_DRdviewer50uEvents_FirstPageButtonFinishedEventHandler handler);
        void add_FileSaveAsFinished(_DRdviewer50uEvents_FileSaveAsFinishedEventHandler handler);
        void remove_FileSaveAsFinished(_DRdviewer50uEvents_FileSaveAsFinishedEventHandler handler);
        void add_LastPageButtonFinished(_DRdviewer50uEvents_LastPageButtonFinishedEventHandler handler);
        void remove_LastPageButtonFinished(_DRdviewer50uEvents_LastPageButtonFinishedEventHandler handler);
        void add_NextPageButtonFinished(_DRdviewer50uEvents_NextPageButtonFinishedEventHandler handler);
        void remove_NextPageButtonFinished(_DRdviewer50uEvents_NextPageButtonFinishedEventHandler handler);
        void add_PrevPageButtonFinished(_DRdviewer50uEvents_PrevPageButtonFinishedEventHandler handler);
        void remove_PrevPageButtonFinished(_DRdviewer50uEvents_PrevPageButtonFinishedEventHandler handler);
        /// <summary>
        /// Pairs for events with arguments, such as this one, differ from the others only in their
        /// delegate type; adding and removing work the same way.
        /// </summary>
        void add_PrintButtonFinished(_DRdviewer50uEvents_PrintButtonFinishedEventHandler handler);
        void remove_PrintButtonFinished(_DRdviewer50uEvents_PrintButtonFinishedEventHandler handler);
        void add_PrintSetupButtonFinished(_DRdviewer50uEvents_PrintSetupButtonFinishedEventHandler handler);
        void remove_PrintSetupButtonFinished(_DRdviewer50uEvents_PrintSetupButtonFinishedEventHandler handler);
        void add_ZoomInFinished(_DRdviewer50uEvents_ZoomInFinishedEventHandler handler);
        void remove_ZoomInFinished(_DRdviewer50uEvents_ZoomInFinishedEventHandler handler);
        void add_ZoomOutFinished(_DRdviewer50uEvents_ZoomOutFinishedEventHandler handler);
        void remove_ZoomOutFinished(_DRdviewer50uEvents_ZoomOutFinishedEventHandler handler);
        void add_ViewExcelFinished(_DRdviewer50uEvents_ViewExcelFinishedEventHandler handler);
        void remove_ViewExcelFinished(_DRdviewer50uEvents_ViewExcelFinishedEventHandler handler);
        void add_FileOpenFinished(_DRdviewer50uEvents_FileOpenFinishedEventHandler handler);
        void remove_FileOpenFinished(_DRdviewer50uEvents_FileOpenFinishedEventHandler handler);
        void add_HttpDataFileSaved(_DRdviewer50uEvents_HttpDataFileSavedEventHandler handler);
        void remove_HttpDataFileSaved(_DRdviewer50uEvents_HttpDataFileSavedEventHandler handler);
        void add_HlinkClicked(_DRdviewer50uEvents_HlinkClickedEventHandler handler);
        void remove_HlinkClicked(_DRdviewer50uEvents_HlinkClickedEventHandler handler);
        void add_ZoomDefault(_DRdviewer50uEvents_ZoomDefaultEventHandler handler);
        void remove_ZoomDefault(_DRdviewer50uEvents_ZoomDefaultEventHandler handler);
        void add_ZoomDefaultFinished(_DRdviewer50uEvents_ZoomDefaultFinishedEventHandler handler);
        void remove_ZoomDefaultFinished(_DRdviewer50uEvents_ZoomDefaultFinishedEventHandler handler);
        void add_ZoomPage(_DRdviewer50uEvents_ZoomPageEventHandler handler);
        void remove_ZoomPage(_DRdviewer50uEvents_ZoomPageEventHandler handler);
        void add_ZoomPageFinished(_DRdviewer50uEvents_ZoomPageFinishedEventHandler handler);
        void remove_ZoomPageFinished(_DRdviewer50uEvents_ZoomPageFinishedEventHandler handler);
        void add_ServerPrintFinished(_DRdviewer50uEvents_ServerPrintFinishedEventHandler handler);
        void remove_ServerPrintFinished(_DRdviewer50uEvents_ServerPrintFinishedEventHandler handler);
        void add_NextDocButtonClicked(_DRdviewer50uEvents_NextDocButtonClickedEventHandler handler);
        void remove_NextDocButtonClicked(_DRdviewer50uEvents_NextDocButtonClickedEventHandler handler);
        void add_PrevDocButtonClicked(_DRdviewer50uEvents_PrevDocButtonClickedEventHandler handler);
        void remove_PrevDocButtonClicked(_DRdviewer50uEvents_PrevDocButtonClickedEventHandler handler);
        void add_NextDocButtonFinished(_DRdviewer50uEvents_NextDocButtonFinishedEventHandler handler);
        void remove_NextDocButtonFinished(_DRdviewer50uEvents_NextDocButtonFinishedEventHandler handler);
        void add_PrevDocButtonFinished(_DRdviewer50uEvents_PrevDocButtonFinishedEventHandler handler);
        void remove_PrevDocButtonFinished(_DRdviewer50uEvents_PrevDocButtonFinishedEventHandler handler);
        void add_NoDataReturnedFromQuery(_DRdviewer50uEvents_NoDataReturnedFromQueryEventHandler handler);
        void remove_NoDataReturnedFromQuery(_DRdviewer50uEvents_NoDataReturnedFromQueryEventHandler handler);
        void add_ReportFinished(_DRdviewer50uEvents_ReportFinishedEventHandler handler);
        void remove_ReportFinished(_DRdviewer50uEvents_ReportFinishedEventHandler handler);
        void add_ViewHwpFinished(_DRdviewer50uEvents_ViewHwpFinishedEventHandler handler);
        void remove_ViewHwpFinished(_DRdviewer50uEvents_ViewHwpFinishedEventHandler handler);
        void add_SaveFileFinished(_DRdviewer50uEvents_SaveFileFinishedEventHandler handler);
        void remove_SaveFileFinished(_DRdviewer50uEvents_SaveFileFinishedEventHandler handler);
        void add_PrintFinished(_DRdviewer50uEvents_PrintFinishedEventHandler handler);
        void remove_PrintFinished(_DRdviewer50uEvents_PrintFinishedEventHandler handler);
        void add_SaveSubPagesFinished(_DRdviewer50uEvents_SaveSubPagesFinishedEventHandler handler);
        void remove_SaveSubPagesFinished(_DRdviewer50uEvents_SaveSubPagesFinishedEventHandler handler);
        void add_ViewPDFFinished(_DRdviewer50uEvents_ViewPDFFinishedEventHandler handler);
        void remove_ViewPDFFinished(_DRdviewer50uEvents_ViewPDFFinishedEventHandler handler);
        void add_ViewPptFinished(_DRdviewer50uEvents_ViewPptFinishedEventHandler handler);
        void remove_ViewPptFinished(_DRdviewer50uEvents_ViewPptFinishedEventHandler handler);
        void add_ViewWordFinished(_DRdviewer50uEvents_ViewWordFinishedEventHandler handler);
        void remove_ViewWordFinished(_DRdviewer50uEvents_ViewWordFinishedEventHandler handler);
        void add_PrintResult(_DRdviewer50uEvents_PrintResultEventHandler handler);
        void remove_PrintResult(_DRdviewer50uEvents_PrintResultEventHandler handler);
        void add_NotMatchPrinter(_DRdviewer50uEvents_NotMatchPrinterEventHandler handler);
        void remove_NotMatchPrinter(_DRdviewer50uEvents_NotMatchPrinterEventHandler handler);
        void add_PosPrintResult(_DRdviewer50uEvents_PosPrintResultEventHandler handler);
        void remove_PosPrintResult(_DRdviewer50uEvents_PosPrintResultEventHandler handler);
        void add_TFPrintResult(_DRdviewer50uEvents_TFPrintResultEventHandler handler);
        void remove_TFPrintResult(_DRdviewer50uEvents_TFPrintResultEventHandler handler);
        void add_ToolbarButtonClicked(_DRdviewer50uEvents_ToolbarButtonClickedEventHandler handler);
        void remove_ToolbarButtonClicked(_DRdviewer50uEvents_ToolbarButtonClickedEventHandler handler);
        void add_RdOnTrace(_DRdviewer50uEvents_RdOnTraceEventHandler handler);
        void remove_RdOnTrace(_DRdviewer50uEvents_RdOnTraceEventHandler handler);
        void add_ChartOnMouseSeries(_DRdviewer50uEvents_ChartOnMouseSeriesEventHandler handler);
        void remove_ChartOnMouseSeries(_DRdviewer50uEvents_ChartOnMouseSeriesEventHandler handler);
        /// <summary>
        /// Last pair. A new event needs a delegate, a pair here, a sink field and a sink method,
        /// all under the same name, or one side has no counterpart.
        /// </summary>
        void add_ChartClickSeries(_DRdviewer50uEvents_ChartClickSeriesEventHandler handler);
        void remove_ChartClickSeries(_DRdviewer50uEvents_ChartClickSeriesEventHandler handler);
    }

    /// <summary>
    /// One sink per attached handler: the provider sets the cookie and the one delegate of its
    /// event; the control calls the method of the event, which hands the call on when set.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class _DRdviewer50uEvents_SinkHelper
    {
        /// <summary>
        /// Holds the number that identifies this sink's connection. The cleanup passes it to
        /// Unadvise, which identifies the connection by this number alone, so it has to keep the
        /// value the provider set.
        /// </summary>
        public int m_dwCookie;
        /// <summary>
        /// Every delegate field starts null. Per the summary, only one is set on a given sink, so
        /// that sink's other methods do nothing when called.
        /// </summary>
        public _DRdviewer50uEvents_DownloadFinishedEventHandler m_DownloadFinishedDelegate;
        public _DRdviewer50uEvents_ClickedEventHandler m_ClickedDelegate;
        public _DRdviewer50uEvents_NextPageButtonClickedEventHandler m_NextPageButtonClickedDelegate;
        public _DRdviewer50uEvents_LastPageButtonClickedEventHandler m_LastPageButtonClickedDelegate;
        public _DRdviewer50uEvents_FirstPageButtonClickedEventHandler m_FirstPageButtonClickedDelegate;
        public _DRdviewer50uEvents_PrevPageButtonClickedEventHandler m_PrevPageButtonClickedDelegate;
        public _DRdviewer50uEvents_FileSaveAsEventHandler m_FileSaveAsDelegate;
        public _DRdviewer50uEvents_ZoomInEventHandler m_ZoomInDelegate;
        public _DRdviewer50uEvents_ZoomOutEventHandler m_ZoomOutDelegate;
        public _DRdviewer50uEvents_PrintSetupButtonClickedEventHandler m_PrintSetupButtonClickedDelegate;
        public _DRdviewer50uEvents_PrintButtonClickedEventHandler m_PrintButtonClickedDelegate;
        public _DRdviewer50uEvents_FirstPageButtonFinishedEventHandler m_FirstPageButtonFinishedDelegate;
        public _DRdviewer50uEvents_FileSaveAsFinishedEventHandler m_FileSaveAsFinishedDelegate;
        public _DRdviewer50uEvents_LastPageButtonFinishedEventHandler m_LastPageButtonFinishedDelegate;
        public _DRdviewer50uEvents_NextPageButtonFinishedEventHandler m_NextPageButtonFinishedDelegate;
        public _DRdviewer50uEvents_PrevPageButtonFinishedEventHandler m_PrevPageButtonFinishedDelegate;
        /// <summary>
        /// The fields are public and read at call time, so assigning a new delegate changes what
        /// the next callback reaches without any reconnection.
        /// </summary>
        public _DRdviewer50uEvents_PrintButtonFinishedEventHandler m_PrintButtonFinishedDelegate;
        public _DRdviewer50uEvents_PrintSetupButtonFinishedEventHandler m_PrintSetupButtonFinishedDelegate;
        public _DRdviewer50uEvents_ZoomInFinishedEventHandler m_ZoomInFinishedDelegate;
        public _DRdviewer50uEvents_ZoomOutFinishedEventHandler m_ZoomOutFinishedDelegate;
        public _DRdviewer50uEvents_ViewExcelFinishedEventHandler m_ViewExcelFinishedDelegate;
        public _DRdviewer50uEvents_FileOpenFinishedEventHandler m_FileOpenFinishedDelegate;
        public _DRdviewer50uEvents_HttpDataFileSavedEventHandler m_HttpDataFileSavedDelegate;
        public _DRdviewer50uEvents_HlinkClickedEventHandler m_HlinkClickedDelegate;
        public _DRdviewer50uEvents_ZoomDefaultEventHandler m_ZoomDefaultDelegate;
        public _DRdviewer50uEvents_ZoomDefaultFinishedEventHandler m_ZoomDefaultFinishedDelegate;
        public _DRdviewer50uEvents_ZoomPageEventHandler m_ZoomPageDelegate;
        public _DRdviewer50uEvents_ZoomPageFinishedEventHandler m_ZoomPageFinishedDelegate;
        public _DRdviewer50uEvents_ServerPrintFinishedEventHandler m_ServerPrintFinishedDelegate;
        public _DRdviewer50uEvents_NextDocButtonClickedEventHandler m_NextDocButtonClickedDelegate;
        public _DRdviewer50uEvents_PrevDocButtonClickedEventHandler m_PrevDocButtonClickedDelegate;
        public _DRdviewer50uEvents_NextDocButtonFinishedEventHandler m_NextDocButtonFinishedDelegate;
        public _DRdviewer50uEvents_PrevDocButtonFinishedEventHandler m_PrevDocButtonFinishedDelegate;
        public _DRdviewer50uEvents_NoDataReturnedFromQueryEventHandler m_NoDataReturnedFromQueryDelegate;
        public _DRdviewer50uEvents_ReportFinishedEventHandler m_ReportFinishedDelegate;
        public _DRdviewer50uEvents_ViewHwpFinishedEventHandler m_ViewHwpFinishedDelegate;
        public _DRdviewer50uEvents_SaveFileFinishedEventHandler m_SaveFileFinishedDelegate;
        public _DRdviewer50uEvents_PrintFinishedEventHandler m_PrintFinishedDelegate;
        public _DRdviewer50uEvents_SaveSubPagesFinishedEventHandler m_SaveSubPagesFinishedDelegate;
        public _DRdviewer50uEvents_ViewPDFFinishedEventHandler m_ViewPDFFinishedDelegate;
        public _DRdviewer50uEvents_ViewPptFinishedEventHandler m_ViewPptFinishedDelegate;
        public _DRdviewer50uEvents_ViewWordFinishedEventHandler m_ViewWordFinishedDelegate;
        public _DRdviewer50uEvents_PrintResultEventHandler m_PrintResultDelegate;
        public _DRdviewer50uEvents_NotMatchPrinterEventHandler m_NotMatchPrinterDelegate;
        public _DRdviewer50uEvents_PosPrintResultEventHandler m_PosPrintResultDelegate;
        public _DRdviewer50uEvents_TFPrintResultEventHandler m_TFPrintResultDelegate;
        public _DRdviewer50uEvents_ToolbarButtonClickedEventHandler m_ToolbarButtonClickedDelegate;
        public _DRdviewer50uEvents_RdOnTraceEventHandler m_RdOnTraceDelegate;
        public _DRdviewer50uEvents_ChartOnMouseSeriesEventHandler m_ChartOnMouseSeriesDelegate;
        public _DRdviewer50uEvents_ChartClickSeriesEventHandler m_ChartClickSeriesDelegate;

        /// <summary>
        /// Example: a sink whose only set field is m_ClickedDelegate receives DownloadFinished. The
        /// field here is null, the test fails, and the call returns with no effect. Without the
        /// test, that call would throw NullReferenceException to the caller.
        /// </summary>
        public void DownloadFinished()
        {
            if (m_DownloadFinishedDelegate != null)
                m_DownloadFinishedDelegate();
        }

        /// <summary>
        /// Same pattern as every method below: test the field, then invoke it with the arguments
        /// received. A multicast delegate stored here runs each of its targets in order.
        /// </summary>
        public void Clicked()
        {
            if (m_ClickedDelegate != null)
                m_ClickedDelegate();
        }

        public void NextPageButtonClicked()
        {
            if (m_NextPageButtonClickedDelegate != null)
                m_NextPageButtonClickedDelegate();
        }

        public void LastPageButtonClicked()
        {
            if (m_LastPageButtonClickedDelegate != null)
                m_LastPageButtonClickedDelegate();
        }

        public void FirstPageButtonClicked()
        {
            if (m_FirstPageButtonClickedDelegate != null)
                m_FirstPageButtonClickedDelegate();
        }

        public void PrevPageButtonClicked()
        {
            if (m_PrevPageButtonClickedDelegate != null)
                m_PrevPageButtonClickedDelegate();
        }

        public void FileSaveAs()
        {
            if (m_FileSaveAsDelegate != null)
                m_FileSaveAsDelegate();
        }

        public void ZoomIn()
        {
            if (m_ZoomInDelegate != null)
                m_ZoomInDelegate();
        }

        public void ZoomOut()
        {
            if (m_ZoomOutDelegate != null)
                m_ZoomOutDelegate();
        }

        public void PrintSetupButtonClicked()
        {
            if (m_PrintSetupButtonClickedDelegate != null)
                m_PrintSetupButtonClickedDelegate();
        }

        public void PrintButtonClicked()
        {
            if (m_PrintButtonClickedDelegate != null)
                m_PrintButtonClickedDelegate();
        }

        public void FirstPageButtonFinished()
        {
            if (m_FirstPageButtonFinishedDelegate != null)
                m_FirstPageButtonFinishedDelegate();
        }

        public void FileSaveAsFinished()
        {
            if (m_FileSaveAsFinishedDelegate != null)
                m_FileSaveAsFinishedDelegate();
        }

        public void LastPageButtonFinished()
        {
            if (m_LastPageButtonFinishedDelegate != null)
                m_LastPageButtonFinishedDelegate();
        }

        public void NextPageButtonFinished()
        {
            if (m_NextPageButtonFinishedDelegate != null)
                m_NextPageButtonFinishedDelegate();
        }

        public void PrevPageButtonFinished()
        {
            if (m_PrevPageButtonFinishedDelegate != null)
                m_PrevPageButtonFinishedDelegate();
        }

        /// <summary>
        /// The int is passed on untouched, and the sink adds no default, so a handler sees exactly
        /// the value the caller supplied.
        /// </summary>
        public void PrintButtonFinished(int g_pFinish)
        {
            if (m_PrintButtonFinishedDelegate != null)
                m_PrintButtonFinishedDelegate(g_pFinish);
        }

        public void PrintSetupButtonFinished()
        {
            if (m_PrintSetupButtonFinishedDelegate != null)
                m_PrintSetupButtonFinishedDelegate();
        }

        public void ZoomInFinished()
        {
            if (m_ZoomInFinishedDelegate != null)
                m_ZoomInFinishedDelegate();
        }

        public void ZoomOutFinished()
        {
            if (m_ZoomOutFinishedDelegate != null)
                m_ZoomOutFinishedDelegate();
        }

        public void ViewExcelFinished()
        {
            if (m_ViewExcelFinishedDelegate != null)
                m_ViewExcelFinishedDelegate();
        }

        public void FileOpenFinished()
        {
            if (m_FileOpenFinishedDelegate != null)
                m_FileOpenFinishedDelegate();
        }

        /// <summary>
        /// The file name goes through as the same string reference, so a null from the caller
        /// reaches the handler as null.
        /// </summary>
        public void HttpDataFileSaved(string szFileName)
        {
            if (m_HttpDataFileSavedDelegate != null)
                m_HttpDataFileSavedDelegate(szFileName);
        }

        /// <summary>
        /// Arguments are forwarded in the order received. Reordering them in this call would
        /// misroute values silently, because all three are strings.
        /// </summary>
        public void HlinkClicked(string szTarget, string szURL, string szParams)
        {
            if (m_HlinkClickedDelegate != null)
                m_HlinkClickedDelegate(szTarget, szURL, szParams);
        }

        public void ZoomDefault()
        {
            if (m_ZoomDefaultDelegate != null)
                m_ZoomDefaultDelegate();
        }

        public void ZoomDefaultFinished()
        {
            if (m_ZoomDefaultFinishedDelegate != null)
                m_ZoomDefaultFinishedDelegate();
        }

        public void ZoomPage()
        {
            if (m_ZoomPageDelegate != null)
                m_ZoomPageDelegate();
        }

        public void ZoomPageFinished()
        {
            if (m_ZoomPageFinishedDelegate != null)
                m_ZoomPageFinishedDelegate();
        }

        public void ServerPrintFinished(int nPrintFinish)
        {
            if (m_ServerPrintFinishedDelegate != null)
                m_ServerPrintFinishedDelegate(nPrintFinish);
        }

        public void NextDocButtonClicked()
        {
            if (m_NextDocButtonClickedDelegate != null)
                m_NextDocButtonClickedDelegate();
        }

        public void PrevDocButtonClicked()
        {
            if (m_PrevDocButtonClickedDelegate != null)
                m_PrevDocButtonClickedDelegate();
        }

        public void NextDocButtonFinished()
        {
            if (m_NextDocButtonFinishedDelegate != null)
                m_NextDocButtonFinishedDelegate();
        }

        public void PrevDocButtonFinished()
        {
            if (m_PrevDocButtonFinishedDelegate != null)
                m_PrevDocButtonFinishedDelegate();
        }

        public void NoDataReturnedFromQuery()
        {
            if (m_NoDataReturnedFromQueryDelegate != null)
                m_NoDataReturnedFromQueryDelegate();
        }

        public void ReportFinished()
        {
            if (m_ReportFinishedDelegate != null)
                m_ReportFinishedDelegate();
        }

        public void ViewHwpFinished()
        {
            if (m_ViewHwpFinishedDelegate != null)
                m_ViewHwpFinishedDelegate();
        }

        /// <summary>
        /// Two arguments, forwarded positionally: szFileName first, then lType.
        /// </summary>
        public void SaveFileFinished(string szFileName, int lType)
        {
            if (m_SaveFileFinishedDelegate != null)
                m_SaveFileFinishedDelegate(szFileName, lType);
        }

        public void PrintFinished()
        {
            if (m_PrintFinishedDelegate != null)
                m_PrintFinishedDelegate();
        }

        /// <summary>
        /// Example: a call with ("a.pdf", 2, 5) reaches the handler as ("a.pdf", 2, 5); no
        /// arithmetic or bounds check happens on the way.
        /// </summary>
        public void SaveSubPagesFinished(string szFileName, int current, int total)
        {
            if (m_SaveSubPagesFinishedDelegate != null)
                m_SaveSubPagesFinishedDelegate(szFileName, current, total);
        }

        public void ViewPDFFinished()
        {
            if (m_ViewPDFFinishedDelegate != null)
                m_ViewPDFFinishedDelegate();
        }

        public void ViewPptFinished()
        {
            if (m_ViewPptFinishedDelegate != null)
                m_ViewPptFinishedDelegate();
        }

        public void ViewWordFinished()
        {
            if (m_ViewWordFinishedDelegate != null)
                m_ViewWordFinishedDelegate();
        }

        /// <summary>
        /// PrintResult and PosPrintResult below have the same body shape but read different fields,
        /// so each reaches only the handler set for its own event.
        /// </summary>
        public void PrintResult(int lRet)
        {
            if (m_PrintResultDelegate != null)
                m_PrintResultDelegate(lRet);
        }

        public void NotMatchPrinter(string szPrinterName)
        {
            if (m_NotMatchPrinterDelegate != null)
                m_NotMatchPrinterDelegate(szPrinterName);
        }

        public void PosPrintResult(int lRet)
        {
            if (m_PosPrintResultDelegate != null)
                m_PosPrintResultDelegate(lRet);
        }

        /// <summary>
        /// nPage and nLine keep their order. Swapping them in this call would still compile, since
        /// both are int, and would hand the page to the line slot.
        /// </summary>
        public void TFPrintResult(int nPage, int nLine)
        {
            if (m_TFPrintResultDelegate != null)
                m_TFPrintResultDelegate(nPage, nLine);
        }

        /// <summary>
        /// The button id is forwarded without any lookup or range test.
        /// </summary>
        public void ToolbarButtonClicked(int nButtonID)
        {
            if (m_ToolbarButtonClickedDelegate != null)
                m_ToolbarButtonClickedDelegate(nButtonID);
        }

        /// <summary>
        /// The trace string is forwarded as is. Any exception a handler throws is not caught here
        /// and leaves through this method to its caller, as in every sink method.
        /// </summary>
        public void RdOnTrace(string szRdOnTrace)
        {
            if (m_RdOnTraceDelegate != null)
                m_RdOnTraceDelegate(szRdOnTrace);
        }

        /// <summary>
        /// Receives the same three strings as ChartClickSeries; the two methods differ only in
        /// which field they read.
        /// </summary>
        public void ChartOnMouseSeries(string szLabel, string szLegend, string szVal)
        {
            if (m_ChartOnMouseSeriesDelegate != null)
                m_ChartOnMouseSeriesDelegate(szLabel, szLegend, szVal);
        }

        /// <summary>
        /// Last sink method. A new event added to this class needs its own field and a method of
        /// this same shape.
        /// </summary>
        public void ChartClickSeries(string szLabel, string szLegend, string szVal)
        {
            if (m_ChartClickSeriesDelegate != null)
                m_ChartClickSeriesDelegate(szLabel, szLegend, szVal);
        }
    }

    internal sealed partial class _DRdviewer50uEvents_EventProvider
    {
        /// <summary>
        /// The finalization cleanup that Dispose runs: ends every sink's connection and releases
        /// the connection point, so the next add opens a new one.
        /// </summary>
        private void Finalize()
        {
            // Locks on the provider instance itself, so this cleanup cannot interleave with other
            // code that locks the same object.
            lock (this)
            {
                // A null connection point means nothing is connected or cleanup has already run. A
                // second call therefore returns here at once and does no further work.
                if (m_ConnectionPoint == null)
                {
                    return;
                }
                // Any exception from Unadvise or from the release is caught and dropped. The
                // fields below are still cleared, so the provider ends unconnected either way.
                try
                {
                    // Every recorded sink is disconnected by its own cookie, in list order.
                    // Example: cookies 4, 7 and 9 lead to Unadvise(4), Unadvise(7), Unadvise(9).
                    // If Unadvise(7) throws, Unadvise(9) and the release are skipped and the
                    // exception is discarded.
                    foreach (_DRdviewer50uEvents_SinkHelper helper in m_aEventSinkHelpers)
                    {
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    }
                    // Runs only after every Unadvise has returned. ReleaseComObject decrements the
                    // runtime wrapper's reference count on the connection point.
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                }
                catch (System.Exception)
                {
                }
                // Clearing after the try block, not inside it, means this reset happens even when
                // a call above threw.
                m_ConnectionPoint = null;
                // The sink list is dropped along with the connection point, so the old cookies are
                // no longer reachable from the provider.
                m_aEventSinkHelpers = null;
            }
        }
    }
}
