// Stand-in for the DevExpress.XtraTabbedMdi namespace, which the program only imports.
namespace DevExpress.XtraTabbedMdi
{
    internal class TabbedMdiNamespaceMarker
    {
    }
}
