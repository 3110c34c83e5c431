// Stand-in for the PDF merger of Apache PDFBox (used through IKVM by the batch report): only the
// members that frmCaseManage calls. The merging itself is handed on to PDFsharp.
using System.Collections.Generic;
using PdfSharp.Pdf;
using PdfSharp.Pdf.IO;

namespace org.apache.pdfbox.util
{
    public class PDFMergerUtility
    {
        private readonly List<string> sources = new List<string>();
        private string destination;

        public void setDestinationFileName(string fileName)
        {
            destination = fileName;
        }

        public void addSource(string fileName)
        {
            sources.Add(fileName);
        }

        /// <summary>Writes the pages of every source, in the order added, into the destination.</summary>
        public void mergeDocuments()
        {
            using (PdfDocument output = new PdfDocument())
            {
                foreach (string source in sources)
                {
                    using (PdfDocument input = PdfReader.Open(source, PdfDocumentOpenMode.Import))
                    {
                        foreach (PdfPage page in input.Pages)
                        {
                            output.AddPage(page);
                        }
                    }
                }
                output.Save(destination);
            }
        }
    }
}
