// Stand-in for the DevExpress.Accessibility and DevExpress.XtraSplashScreen namespaces, which the program only imports.
namespace DevExpress.Accessibility
{
    internal class AccessibilityNamespaceMarker
    {
    }
}

namespace DevExpress.XtraSplashScreen
{
    internal class SplashScreenNamespaceMarker
    {
    }
}
