// Stand-in for the DevExpress export option types (ExportOptions with Text, Csv and Pdf), written from this program's calls.
namespace DevExpress.XtraPrinting
{
    public class ExportOptions
    {
        private readonly TextExportOptions text = new TextExportOptions("\t");
        private readonly TextExportOptions csv = new TextExportOptions(",");
        private readonly PdfExportOptions pdf = new PdfExportOptions();

        public TextExportOptions Text { get { return text; } }
        public TextExportOptions Csv { get { return csv; } }
        public PdfExportOptions Pdf { get { return pdf; } }
    }

    public class TextExportOptions
    {
        public TextExportOptions(string separator)
        {
            Separator = separator;
            TextExportMode = TextExportMode.Text;
        }

        public string Separator { get; set; }
        public TextExportMode TextExportMode { get; set; }
    }

    public class PdfExportOptions
    {
        private readonly PdfDocumentOptions documentOptions = new PdfDocumentOptions();

        public PdfDocumentOptions DocumentOptions { get { return documentOptions; } }
    }

    public class PdfDocumentOptions
    {
        public string Application { get; set; }
        public string Author { get; set; }
        public string Keywords { get; set; }
        public string Subject { get; set; }
        public string Title { get; set; }
    }
}
