// Stand-in for the DevExpress.Data enum types, written from this program's calls.
namespace DevExpress.Data
{
    public enum ColumnSortOrder { None, Ascending, Descending }

    public enum SummaryItemType { Sum, Min, Max, Count, Average, Custom, None }

    public enum UnboundColumnType { Bound, Integer, Decimal, DateTime, String, Boolean, Object }
}

namespace DevExpress.Data.Filtering
{
    internal class DataFilteringNamespaceMarker
    {
    }
}
