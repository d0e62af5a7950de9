// Stand-in for the DevExpress.XtraGrid namespaces that this program only imports, written from this program's calls.
namespace DevExpress.XtraGrid.Columns.ColumnCustomization
{
    /// <summary>
    /// These empty classes only make their namespaces exist for imports; DevExpress defines real
    /// grid types in them.
    /// </summary>
    internal class ColumnCustomizationNamespaceMarker
    {
    }
}

namespace DevExpress.XtraGrid.Drawing
{
    internal class GridDrawingNamespaceMarker
    {
    }
}

namespace DevExpress.XtraGrid.Menu
{
    internal class GridMenuNamespaceMarker
    {
    }
}

namespace DevExpress.XtraGrid.Popup
{
    internal class GridPopupNamespaceMarker
    {
    }
}

namespace DevExpress.XtraGrid.Registrator
{
    internal class GridRegistratorNamespaceMarker
    {
    }
}

namespace DevExpress.XtraGrid.Repository
{
    internal class GridRepositoryNamespaceMarker
    {
    }
}

namespace DevExpress.XtraGrid.Views
{
    internal class GridViewsNamespaceMarker
    {
    }
}

namespace DevExpress.XtraGrid.Views.Base.ViewInfo
{
    internal class BaseViewInfoNamespaceMarker
    {
    }
}

namespace DevExpress.XtraGrid.Views.Layout.ViewInfo
{
    internal class LayoutViewInfoNamespaceMarker
    {
    }
}
