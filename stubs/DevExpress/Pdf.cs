// Stand-in for DevExpress.Pdf.PdfDocumentProcessor, written from this project's callers; not the
// vendor's code. The merge is handed on to PDFsharp.
using System;
using PdfSharp.Pdf;
using PdfSharp.Pdf.IO;

namespace DevExpress.Pdf
{
    public class PdfDocumentProcessor : IDisposable
    {
        private PdfDocument _documento;

        /// <summary>Starts an empty document for the given path.</summary>
        public void CreateEmptyDocument(string path)
        {
            _documento = new PdfDocument();
        }

        /// <summary>Appends every page of the PDF file, in order.</summary>
        public void AppendDocument(string path)
        {
            using (var origen = PdfReader.Open(path, PdfDocumentOpenMode.Import))
                foreach (PdfPage pagina in origen.Pages) _documento.AddPage(pagina);
        }

        public void SaveDocument(string path)
        {
            _documento.Save(path);
        }

        public void Dispose()
        {
            _documento?.Dispose();
            _documento = null;
        }
    }
}
