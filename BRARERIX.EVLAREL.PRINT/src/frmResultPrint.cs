// Stand-in for the report viewer window. The original hosts an ActiveX report viewer (the RDVIEWER
// interop of parts 001/002) that these machines lack, so this form shows the report tables that
// GPrint.MStartPrint fills (Config.dtRD_*) as plain text, with the diagram snapshot saved by the
// caller (Config.Di_IMAGE + Config.RdImageName) above it. "Save as PDF" writes the same text and
// picture through the small PdfText writer below (plain stand-in, not the designed report layout).
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Text;
using System.Windows.Forms;
using BRARERIX.EVLAREL.COMMON.Base;
using BRARERIX.EVLAREL.COMMON.Forms;

namespace BRARERIX.EVLAREL.PRINT.Forms
{
    public class frmResultPrint : frmBase
    {
        private readonly int _CaseNo;
        private readonly bool _ExportPdf;

        private System.Windows.Forms.PictureBox picDiagram;
        private System.Windows.Forms.TextBox txtReport;
        private BRARERIX.EVLAREL.COMMON.Controls.Button btn_SavePdf;
        private BRARERIX.EVLAREL.COMMON.Controls.Button btn_Close;
        private System.ComponentModel.IContainer components = null;

        /// <summary>Full path of the last PDF written by this form (empty when none).</summary>
        public string PdfFileName = "";

        /// <summary>Preview of the current result (result window, Print button).</summary>
        public frmResultPrint() : this(0, false)
        {
        }

        /// <summary>
        /// With bExportPdf the report of case iCaseNo is written without asking to
        /// &lt;output folder&gt;\&lt;Config.MergeFileName&gt;&lt;iCaseNo&gt;.pdf (the files the case manager merges)
        /// and the form closes itself; the output folder is the registry value Config.sREG_Dir, or C:\.
        /// </summary>
        public frmResultPrint(int iCaseNo, bool bExportPdf)
        {
            // Only the constructor sets these two fields, so a form instance keeps one mode:
            // preview, or a one-time export of one case.
            _CaseNo = iCaseNo;
            _ExportPdf = bExportPdf;
            InitializeComponent();
        }

        private void frmResultPrint_Load(object sender, EventArgs e)
        {
            try
            {
                // The two parts are joined with no separator added, so the folder value must
                // already end with one.
                string sImage = Config.Di_IMAGE + Config.RdImageName;
                // When the snapshot is missing the picture box stays empty, and SavePdf then
                // passes a null image, so the PDF has text only.
                if (File.Exists(sImage))
                {
                    // Loaded through a copy so the file stays free for the next case's snapshot.
                    using (Image img = Image.FromFile(sImage)) picDiagram.Image = new Bitmap(img);
                }
                // BuildReportLines reads the Config tables at this moment; SavePdf calls it again,
                // so a PDF holds the tables as they are when it is saved, not necessarily the text
                // shown here.
                txtReport.Text = string.Join("\r\n", BuildReportLines().ToArray());
                // Puts the caret at the start with nothing selected, so the box opens scrolled to
                // the first line.
                txtReport.Select(0, 0);
            }
            catch (Exception ex)
            {
                ShowErrMsg(ex);
            }
        }

        private void frmResultPrint_Shown(object sender, EventArgs e)
        {
            // Shown is raised after Load, so in export mode the text and picture are already in
            // place when the PDF is written.
            if (!_ExportPdf) return;
            try
            {
                string sOutputDir = Util.ReadRegistry(Config.sREG_Dir);
                if (string.IsNullOrEmpty(sOutputDir)) sOutputDir = @"C:\";
                // Example: case 3 gives <dir>\<MergeFileName>3.pdf, an existing file of that name
                // is replaced without a prompt.
                SavePdf(sOutputDir + @"\" + Config.MergeFileName + _CaseNo.ToString() + ".pdf");
            }
            catch (Exception ex)
            {
                ShowErrMsg(ex);
            }
            finally
            {
                // The form closes whether the save worked or failed; on failure the message box
                // has been shown first.
                Close();
            }
        }

        private void btn_SavePdf_Click(object sender, EventArgs e)
        {
            try
            {
                using (SaveFileDialog dlg = new SaveFileDialog())
                {
                    dlg.Filter = "PDF (*.pdf)|*.pdf";
                    dlg.OverwritePrompt = true;
                    dlg.RestoreDirectory = true;
                    // Cancel leaves PdfFileName unchanged; overwriting an existing file is
                    // confirmed by the dialog itself.
                    if (dlg.ShowDialog(this) != DialogResult.OK) return;
                    SavePdf(dlg.FileName);
                }
            }
            catch (Exception ex)
            {
                ShowErrMsg(ex);
            }
        }

        private void btn_Close_Click(object sender, EventArgs e)
        {
            Close();
        }

        public void SavePdf(string sFileName)
        {
            PdfText.Write(sFileName, BuildReportLines(), picDiagram.Image);
            // Set only after Write returns; if Write throws, the old name stays.
            PdfFileName = sFileName;
        }

        /// <summary>The dtRD_* tables in report order, one block per table, cells joined by " | ".</summary>
        public static List<string> BuildReportLines()
        {
            // The two arrays are matched by index, so a table added here needs its name at the
            // same position in names.
            DataTable[] tables = {
                Config.dtRD_Header, Config.dtRD_ETC, Config.dtRD_P1_Flow, Config.dtRD_P1_SysConf,
                Config.dtRD_P2_ProjDetail, Config.dtRD_P2_ArrInfo, Config.dtRD_P2_ArrDetail,
                Config.dtRD_P3_ProjDetail, Config.dtRD_P3_ArrInfo, Config.dtRD_P3_ArrDetail,
                Config.dtRD_P4_Water, Config.dtRD_P5_Water,
                Config.dtRD_P6_SCalc, Config.dtRD_P6_SWarning, Config.dtRD_P6_ChemCons,
                Config.dtRD_P6_CostAnal, Config.dtRD_P6_EWarning, Config.dtRD_Footer };
            string[] names = {
                "Header", "ETC", "P1_Flow", "P1_SysConf", "P2_ProjDetail", "P2_ArrInfo", "P2_ArrDetail",
                "P3_ProjDetail", "P3_ArrInfo", "P3_ArrDetail", "P4_Water", "P5_Water",
                "P6_SCalc", "P6_SWarning", "P6_ChemCons", "P6_CostAnal", "P6_EWarning", "Footer" };

            List<string> lines = new List<string>();
            for (int t = 0; t < tables.Length; t++)
            {
                DataTable dt = tables[t];
                // A null or empty table gets no block at all, not even its header line.
                if (dt == null || dt.Rows.Count == 0) continue;

                // Example: "Header" has 6 characters, so 84 '=' follow and the line is 3+6+1+84 =
                // 94 characters; names longer than 87 characters get 3.
                lines.Add("== " + names[t] + " " + new string('=', Math.Max(3, 90 - names[t].Length)));
                lines.Add(string.Join(" | ", ColumnNames(dt)));
                foreach (DataRow row in dt.Rows)
                {
                    string[] cells = new string[dt.Columns.Count];
                    // Line breaks inside a cell are turned into spaces so each row stays one line
                    // in the text box and in the PDF wrapping.
                    for (int c = 0; c < cells.Length; c++) cells[c] = Convert.ToString(row[c]).Replace("\r", " ").Replace("\n", " ");
                    lines.Add(string.Join(" | ", cells));
                }
                lines.Add("");
            }
            return lines;
        }

        private static string[] ColumnNames(DataTable dt)
        {
            string[] s = new string[dt.Columns.Count];
            for (int c = 0; c < s.Length; c++) s[c] = dt.Columns[c].ColumnName;
            return s;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.picDiagram = new System.Windows.Forms.PictureBox();
            this.txtReport = new System.Windows.Forms.TextBox();
            this.btn_SavePdf = new BRARERIX.EVLAREL.COMMON.Controls.Button();
            this.btn_Close = new BRARERIX.EVLAREL.COMMON.Controls.Button();
            ((System.ComponentModel.ISupportInitialize)(this.picDiagram)).BeginInit();
            this.SuspendLayout();
            // 
            // picDiagram
            // 
            this.picDiagram.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.picDiagram.BackColor = System.Drawing.Color.White;
            this.picDiagram.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picDiagram.Location = new System.Drawing.Point(10, 10);
            this.picDiagram.Name = "picDiagram";
            this.picDiagram.Size = new System.Drawing.Size(970, 326);
            this.picDiagram.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picDiagram.TabStop = false;
            // 
            // txtReport
            // 
            this.txtReport.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtReport.BackColor = System.Drawing.Color.White;
            this.txtReport.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericMonospace, 8.25F);
            this.txtReport.Location = new System.Drawing.Point(10, 342);
            this.txtReport.Multiline = true;
            this.txtReport.Name = "txtReport";
            this.txtReport.ReadOnly = true;
            this.txtReport.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtReport.Size = new System.Drawing.Size(970, 300);
            this.txtReport.TabIndex = 0;
            this.txtReport.WordWrap = false;
            // 
            // btn_SavePdf
            // 
            this.btn_SavePdf.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btn_SavePdf.FormPrivilege = 0;
            this.btn_SavePdf.Location = new System.Drawing.Point(750, 650);
            this.btn_SavePdf.Name = "btn_SavePdf";
            this.btn_SavePdf.Size = new System.Drawing.Size(120, 27);
            this.btn_SavePdf.TabIndex = 1;
            this.btn_SavePdf.Text = "Save as PDF";
            this.btn_SavePdf.Click += new System.EventHandler(this.btn_SavePdf_Click);
            // 
            // btn_Close
            // 
            this.btn_Close.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btn_Close.FormPrivilege = 0;
            this.btn_Close.Location = new System.Drawing.Point(880, 650);
            this.btn_Close.Name = "btn_Close";
            this.btn_Close.Size = new System.Drawing.Size(100, 27);
            this.btn_Close.TabIndex = 2;
            this.btn_Close.Text = "Close";
            this.btn_Close.Click += new System.EventHandler(this.btn_Close_Click);
            // 
            // frmResultPrint
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(990, 687);
            this.Controls.Add(this.btn_Close);
            this.Controls.Add(this.btn_SavePdf);
            this.Controls.Add(this.txtReport);
            this.Controls.Add(this.picDiagram);
            this.MenuId = "PRINT.frmResultPrint";
            this.Name = "frmResultPrint";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Title = "Report";
            this.Text = "Report";
            this.Load += new System.EventHandler(this.frmResultPrint_Load);
            this.Shown += new System.EventHandler(this.frmResultPrint_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.picDiagram)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }

    /// <summary>
    /// Minimal PDF 1.4 writer (stand-in for the report viewer's PDF export): A4 landscape pages of
    /// Courier text, with an optional picture (JPEG) at the top of the first page.
    /// </summary>
    internal static class PdfText
    {
        /// <summary>
        /// Sizes are in PDF points (A4 landscape is 842 x 595). Courier is 0.6 em wide, so at size
        /// 7 a character takes 4.2 points and 185 of them take 777, inside the 782 between the
        /// margins.
        /// </summary>
        private const int PageW = 842, PageH = 595, Margin = 30, FontSize = 7, Leading = 9, MaxChars = 185;

        public static void Write(string sFileName, List<string> lines, Image picture)
        {
            byte[] jpeg = null;
            int imgW = 0, imgH = 0;
            if (picture != null)
            {
                // The picture is re-encoded as JPEG so it can be embedded as-is with the DCTDecode
                // filter; its pixel size becomes the image's Width and Height.
                using (MemoryStream ms = new MemoryStream())
                {
                    picture.Save(ms, ImageFormat.Jpeg);
                    jpeg = ms.ToArray();
                }
                imgW = picture.Width; imgH = picture.Height;
            }

            // Wrap long lines, then cut into pages; the first page starts below the picture.
            List<string> wrapped = new List<string>();
            foreach (string l in lines)
            {
                string s = l ?? "";
                // Example: a 400-character line becomes 185, 185 and 30 characters; the do-while
                // adds an empty line once, so blank lines survive.
                do { wrapped.Add(s.Length > MaxChars ? s.Substring(0, MaxChars) : s); s = s.Length > MaxChars ? s.Substring(MaxChars) : ""; }
                while (s.Length > 0);
            }
            // Height is the full-width height capped at 260 points, then the width is recomputed
            // to keep the aspect ratio. Example: 970 x 326 pixels gives 782*326/970 = 262.8,
            // capped to 260, so drawW = 260*970/326 = 773.6.
            double drawW = PageW - 2 * Margin, drawH = imgW > 0 ? Math.Min(drawW * imgH / imgW, 260) : 0;
            if (imgW > 0) drawW = drawH * imgW / imgH;

            List<List<string>> pages = new List<List<string>>();
            int idx = 0;
            do
            {
                // With the picture the first page starts at 595-30-270 = 295, leaving (295-30)/9 =
                // 29 lines; other pages take 535/9 = 59.
                int top = PageH - Margin - (pages.Count == 0 && jpeg != null ? (int)drawH + 10 : 0);
                // At least one line per page keeps idx growing; an empty list still yields one
                // empty page because of the do-while.
                int n = Math.Max(1, (top - Margin) / Leading);
                pages.Add(wrapped.GetRange(idx, Math.Min(n, wrapped.Count - idx)));
                idx += n;
            } while (idx < wrapped.Count);

            List<long> offsets = new List<long>();
            using (FileStream fs = new FileStream(sFileName, FileMode.Create, FileAccess.Write))
            {
                // ISO-8859-1 turns each character up to 255 into exactly one byte, which is what
                // makes the GetByteCount lengths and fs.Position offsets agree; Escape removes
                // anything above 255 beforehand.
                Encoding enc = Encoding.GetEncoding(28591);
                Action<string> put = s => { byte[] b = enc.GetBytes(s); fs.Write(b, 0, b.Length); };
                // Records the byte position of object n before its header is written; the list
                // index is n-1 and gaps are padded.
                Action<int> obj = n => { while (offsets.Count < n) offsets.Add(0); offsets[n - 1] = fs.Position; put(n + " 0 obj\n"); };

                // Object numbers: 1 catalog, 2 page tree, 3 font, 4 image when present, then a
                // page and its content stream per page. Example with picture and two pages: pages
                // 5 and 7, contents 6 and 8.
                int firstPage = jpeg != null ? 5 : 4;
                put("%PDF-1.4\n%\xE2\xE3\xCF\xD3\n");
                obj(1); put("<< /Type /Catalog /Pages 2 0 R >>\nendobj\n");
                StringBuilder kids = new StringBuilder();
                for (int p = 0; p < pages.Count; p++) kids.Append(firstPage + 2 * p).Append(" 0 R ");
                obj(2); put("<< /Type /Pages /Kids [" + kids + "] /Count " + pages.Count + " >>\nendobj\n");
                obj(3); put("<< /Type /Font /Subtype /Type1 /BaseFont /Courier /Encoding /WinAnsiEncoding >>\nendobj\n");
                if (jpeg != null)
                {
                    obj(4); put("<< /Type /XObject /Subtype /Image /Width " + imgW + " /Height " + imgH +
                                " /ColorSpace /DeviceRGB /BitsPerComponent 8 /Filter /DCTDecode /Length " + jpeg.Length + " >>\nstream\n");
                    fs.Write(jpeg, 0, jpeg.Length);
                    put("\nendstream\nendobj\n");
                }
                for (int p = 0; p < pages.Count; p++)
                {
                    StringBuilder c = new StringBuilder();
                    int top = PageH - Margin;
                    if (p == 0 && jpeg != null)
                    {
                        // The cm matrix scales the image's unit square to drawW x drawH with its
                        // lower-left corner at (Margin, top-drawH); invariant culture keeps a
                        // decimal point instead of a comma, and q/Q keeps the scaling from
                        // reaching the text.
                        c.AppendFormat(System.Globalization.CultureInfo.InvariantCulture, "q {0:0.##} 0 0 {1:0.##} {2} {3:0.##} cm /Im1 Do Q\n", drawW, drawH, Margin, top - drawH);
                        top -= (int)drawH + 10;
                    }
                    // The first baseline is one font size below the top; each T* then moves down
                    // by the TL leading of 9.
                    c.Append("BT /F1 ").Append(FontSize).Append(" Tf ").Append(Leading).Append(" TL ").Append(Margin).Append(' ').Append(top - FontSize).Append(" Td\n");
                    foreach (string l in pages[p]) c.Append('(').Append(Escape(l)).Append(") Tj T*\n");
                    c.Append("ET\n");
                    string content = c.ToString();

                    obj(firstPage + 2 * p);
                    put("<< /Type /Page /Parent 2 0 R /MediaBox [0 0 " + PageW + " " + PageH + "] /Resources << /Font << /F1 3 0 R >>" +
                        (jpeg != null ? " /XObject << /Im1 4 0 R >>" : "") + " >> /Contents " + (firstPage + 2 * p + 1) + " 0 R >>\nendobj\n");
                    obj(firstPage + 2 * p + 1);
                    put("<< /Length " + enc.GetByteCount(content) + " >>\nstream\n" + content + "endstream\nendobj\n");
                }
                long xref = fs.Position;
                // Entry 0 is the required free entry, then one 20-byte entry per object in number
                // order, so every object number from 1 up must have been written.
                put("xref\n0 " + (offsets.Count + 1) + "\n0000000000 65535 f \n");
                foreach (long o in offsets) put(o.ToString("0000000000") + " 00000 n \n");
                put("trailer\n<< /Size " + (offsets.Count + 1) + " /Root 1 0 R >>\nstartxref\n" + xref + "\n%%EOF\n");
            }
        }

        private static string Escape(string s)
        {
            StringBuilder b = new StringBuilder();
            foreach (char ch in s)
            {
                // Parentheses and backslash would end or break a PDF string literal, so they get a
                // backslash. Example: "f(x)" becomes "f\(x\)".
                if (ch == '(' || ch == ')' || ch == '\\') b.Append('\\').Append(ch);
                else if (ch < 32) b.Append(' ');
                else if (ch > 255) b.Append('?');
                else b.Append(ch);
            }
            return b.ToString();
        }
    }
}
