// Stand-in for DevExpress (commercial, not served): the export formats the grid's Export takes.
namespace DevExpress.XtraPrinting
{
    public enum ExportTarget
    {
        Xls
    }
}
