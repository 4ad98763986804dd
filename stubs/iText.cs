// Stand-in for iText 7's PDF writer and its HTML converter (pdfHTML), which no registry here
// serves: only the members BillHelper calls. The conversion itself is handed on to
// iTextSharp.LGPLv2.Core's HTML worker, which writes the PDF (as PDF 1.x).
using System.Text.RegularExpressions;
using iTextSharp.text.html.simpleparser;
using System.util;

namespace iText.Kernel.Geom
{
    public class PageSize
    {
        public static readonly PageSize A3 = new PageSize(842, 1191);

        public PageSize(float width, float height)
        {
            Width = width;
            Height = height;
        }

        internal float Width { get; }

        internal float Height { get; }
    }
}

namespace iText.Kernel.Pdf
{
    using iText.Kernel.Geom;

    public class PdfVersion
    {
        public static readonly PdfVersion PDF_2_0 = new PdfVersion();
    }

    public class WriterProperties
    {
        public WriterProperties SetPdfVersion(PdfVersion version) => this;
    }

    public class PdfWriter : IDisposable
    {
        public PdfWriter(string filename, WriterProperties properties)
        {
            Stream = new FileStream(filename, FileMode.Create);
        }

        internal FileStream Stream { get; }

        internal bool CloseStream { get; private set; } = true;

        public void SetCloseStream(bool closeStream) => CloseStream = closeStream;

        /// <summary>
        /// Flushes the file stream; it is closed only when SetCloseStream left it to the writer.
        /// </summary>
        public void Close()
        {
            if (CloseStream) Stream.Dispose();
            else Stream.Flush();
        }

        public void Dispose() => Close();
    }

    public class PdfDocument
    {
        public PdfDocument(PdfWriter writer)
        {
            Writer = writer;
        }

        internal PdfWriter Writer { get; }

        internal PageSize DefaultPageSize { get; private set; } = PageSize.A3;

        internal bool IsClosed { get; private set; }

        public void SetDefaultPageSize(PageSize pageSize) => DefaultPageSize = pageSize;

        public void Close()
        {
            if (IsClosed) return;
            IsClosed = true;
            if (Writer.CloseStream) Writer.Close();
        }
    }
}

namespace iText.Html2pdf
{
    using iText.Kernel.Pdf;

    public class ConverterProperties
    {
        internal string? BaseUri { get; private set; }

        public ConverterProperties SetBaseUri(string baseUri)
        {
            BaseUri = baseUri;
            return this;
        }
    }

    public static class HtmlConverter
    {
        private const string UnicodeFontPath = "/usr/share/fonts/truetype/dejavu/DejaVuSans.ttf";

        /// <summary>
        /// Writes the HTML's content into the document's pages and closes the document. The head
        /// and style blocks are not content, so they are left out.
        /// </summary>
        public static void ConvertToPdf(Stream htmlStream, PdfDocument pdfDocument, ConverterProperties converterProperties)
        {
            string html = new StreamReader(htmlStream).ReadToEnd();
            html = Regex.Replace(html, @"<head>.*?</head>|<style>.*?</style>|<!--.*?-->", string.Empty, RegexOptions.Singleline | RegexOptions.IgnoreCase);

            var pageSize = new iTextSharp.text.Rectangle(pdfDocument.DefaultPageSize.Width, pdfDocument.DefaultPageSize.Height);
            var document = new iTextSharp.text.Document(pageSize);
            var writer = iTextSharp.text.pdf.PdfWriter.GetInstance(document, pdfDocument.Writer.Stream);
            writer.CloseStream = false;
            document.Open();
            using (var worker = new HtmlWorker(document))
            {
                // The standard PDF fonts lack the rupee sign, so a system font that has it is
                // used where the machine has one.
                var style = new StyleSheet();
                if (File.Exists(UnicodeFontPath))
                {
                    iTextSharp.text.FontFactory.Register(UnicodeFontPath, "unicode");
                    style.LoadTagStyle("body", "face", "unicode");
                    style.LoadTagStyle("body", "encoding", iTextSharp.text.pdf.BaseFont.IDENTITY_H);
                }
                // The worker would take the headings' HTML sizes as points, so they get sizes here.
                string[] headingSizes = ["24pt", "18pt", "14pt", "12pt", "10pt", "8pt"];
                for (int level = 1; level <= headingSizes.Length; level++)
                    style.LoadTagStyle("h" + level, "size", headingSizes[level - 1]);
                worker.Style = style;
                var interfaceProps = new NullValueDictionary<string, object>();
                if (converterProperties.BaseUri != null) interfaceProps["img_baseurl"] = converterProperties.BaseUri;
                worker.InterfaceProps = interfaceProps;
                worker.Parse(new StringReader(html));
            }
            document.Close();
            pdfDocument.Close();
        }
    }
}
