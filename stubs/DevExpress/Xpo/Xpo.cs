// Stand-in for the DevExpress XPO types Session, XPLiteObject and XpoDefault, written from this program's calls.
namespace DevExpress.Xpo
{
    public class Session
    {
    }

    public abstract class XPLiteObject
    {
        protected XPLiteObject(Session session)
        {
            Session = session;
        }

        public Session Session { get; private set; }
    }

    public static class XpoDefault
    {
        public static string ConnectionString { get; set; }
    }
}

namespace DevExpress.Xpo.DB
{
    internal class XpoDBNamespaceMarker
    {
    }
}

namespace DevExpress.Xpo.DB.Helpers
{
    internal class XpoDBHelpersNamespaceMarker
    {
    }
}

namespace DevExpress.Xpo.Metadata
{
    internal class XpoMetadataNamespaceMarker
    {
    }
}
