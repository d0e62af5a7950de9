// Stand-in for the DevExpress report, data-access and rich-edit namespaces that the program only imports, written from this program's calls.
namespace DevExpress.XtraReports
{
    internal class ReportsNamespaceMarker
    {
    }
}

namespace DevExpress.XtraReports.Configuration
{
    internal class ReportsConfigurationNamespaceMarker
    {
    }
}

namespace DevExpress.XtraReports.Parameters
{
    internal class ReportsParametersNamespaceMarker
    {
    }
}

namespace DevExpress.XtraReports.UserDesigner
{
    internal class ReportsUserDesignerNamespaceMarker
    {
    }
}

namespace DevExpress.DataAccess.Sql
{
    internal class DataAccessSqlNamespaceMarker
    {
    }
}

namespace DevExpress.XtraRichEdit
{
    internal class RichEditNamespaceMarker
    {
    }
}

namespace DevExpress.XtraRichEdit.API.Native
{
    internal class RichEditApiNativeNamespaceMarker
    {
    }
}
