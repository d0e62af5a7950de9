// Stand-in for the DevExpress.XtraEditors sub-namespaces that the program only imports, written from this program's calls.
namespace DevExpress.XtraEditors.Configurator
{
    /// <summary>
    /// Has no members; it exists only so that the namespace is declared and using directives for it
    /// compile.
    /// </summary>
    internal class EditorsConfiguratorNamespaceMarker
    {
    }
}

namespace DevExpress.XtraEditors.DXErrorProvider
{
    internal class EditorsDXErrorProviderNamespaceMarker
    {
    }
}

namespace DevExpress.XtraEditors.Filtering
{
    internal class EditorsFilteringNamespaceMarker
    {
    }
}

namespace DevExpress.XtraEditors.Filtering.Templates
{
    internal class EditorsFilteringTemplatesNamespaceMarker
    {
    }
}

namespace DevExpress.XtraEditors.Popup
{
    internal class EditorsPopupNamespaceMarker
    {
    }
}

namespace DevExpress.XtraEditors.TileItemPainters
{
    internal class EditorsTileItemPaintersNamespaceMarker
    {
    }
}

namespace DevExpress.XtraEditors.Toggle.Native
{
    internal class EditorsToggleNativeNamespaceMarker
    {
    }
}
