// Stand-in for the DevExpress.XtraCharts and DevExpress.Charts.Native namespaces, which the program only imports.
namespace DevExpress.XtraCharts
{
    internal class ChartsNamespaceMarker
    {
    }
}

namespace DevExpress.XtraCharts.Designer
{
    internal class ChartsDesignerNamespaceMarker
    {
    }
}

namespace DevExpress.XtraCharts.Native
{
    internal class XtraChartsNativeNamespaceMarker
    {
    }
}

namespace DevExpress.Charts.Native
{
    internal class ChartsNativeNamespaceMarker
    {
    }
}
