// Stand-in for the DevExpress printing namespaces that the program only imports, written from this program's calls.
namespace DevExpress.XtraPrinting.Drawing
{
    internal class PrintingDrawingNamespaceMarker
    {
    }
}

namespace DevExpress.XtraPrinting.Preview
{
    internal class PrintingPreviewNamespaceMarker
    {
    }
}

namespace DevExpress.XtraPrintingLinks
{
    internal class PrintingLinksNamespaceMarker
    {
    }
}

namespace DevExpress.Printing
{
    internal class PrintingNamespaceMarker
    {
    }
}

namespace DevExpress.Data.Printing
{
    internal class DataPrintingNamespaceMarker
    {
    }
}

namespace DevExpress.BarCodes
{
    internal class BarCodesNamespaceMarker
    {
    }
}
