// Stand-in for DevExpress (commercial, not served): data-layer enums used by grid columns and summaries.
namespace DevExpress.Data
{
    public enum SummaryItemType { Sum }

    public enum UnboundColumnType { Bound, Object, DateTime, Decimal }
}
