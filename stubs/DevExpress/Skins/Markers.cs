// Stand-in for the DevExpress.Skins and DevExpress.UserSkins namespaces, which the program only imports.
namespace DevExpress.Skins
{
    internal class SkinsNamespaceMarker
    {
    }
}

namespace DevExpress.Skins.XtraForm
{
    internal class SkinsXtraFormNamespaceMarker
    {
    }
}

namespace DevExpress.UserSkins
{
    internal class UserSkinsNamespaceMarker
    {
    }
}
