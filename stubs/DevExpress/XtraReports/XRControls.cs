// Stand-in for DevExpress (commercial, not served): report bands and controls, plain properties the report designer sets.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraReports.UI
{
    public enum SummaryRunning { None, Report }
    public enum ProcessDuplicatesMode { Leave, SuppressAndShrink }
    public enum ReportUnit { TenthsOfAMillimeter }

    public class StylePriority
    {
        public bool UseFont { get; set; } = true;
        public bool UseTextAlignment { get; set; } = true;
        public bool UseBorders { get; set; } = true;
    }

    /// <summary>Binds a control property to a data member "Table.Column"; the report's own DataSource is read.</summary>
    public class XRBinding
    {
        /// <summary>
        /// The dataSource argument is dropped here, unlike DevExpress, where XRBinding keeps it as
        /// its DataSource and reads it in place of the report's.
        /// </summary>
        public XRBinding(string propertyName, object dataSource, string dataMember) : this(propertyName, dataSource, dataMember, "") { }
        public XRBinding(string propertyName, object dataSource, string dataMember, string formatString)
        {
            PropertyName = propertyName;
            DataMember = dataMember;
            FormatString = formatString;
        }
        public string PropertyName { get; }
        public string DataMember { get; }
        public string FormatString { get; }
    }

    /// <summary>With Running other than None the bound column is summed over the rows.</summary>
    public class XRSummary
    {
        public SummaryRunning Running { get; set; }
        public string FormatString { get; set; } = "";
    }

    /// <summary>
    /// These collections are plain lists, so adding an item links it to no parent or owner, unlike
    /// DevExpress, whose control and band collections attach each added item to its container.
    /// </summary>
    public class XRControlCollection : List<XRControl> { }
    public class XRBindingCollection : List<XRBinding> { }
    public class XRTableRowCollection : List<XRTableRow> { }
    public class XRTableCellCollection : List<XRTableCell> { }
    public class BandCollection : List<Band> { }

    public class XRControl
    {
        public string Name { get; set; }
        public string Text { get; set; } = "";
        public float Dpi { get; set; }
        public Font Font { get; set; }
        public TextAlignment TextAlignment { get; set; }
        public BorderSide Borders { get; set; }
        public PointFloat LocationFloat { get; set; }
        public SizeF SizeF { get; set; }
        public StylePriority StylePriority { get; } = new StylePriority();
        public XRControlCollection Controls { get; } = new XRControlCollection();
        public XRBindingCollection DataBindings { get; } = new XRBindingCollection();
    }

    public class XRLabel : XRControl
    {
        public bool CanGrow { get; set; } = true;
        public PaddingInfo Padding { get; set; }
        public XRSummary Summary { get; set; }
        public ProcessDuplicatesMode ProcessDuplicatesMode { get; set; }
    }

    public class XRTableCell : XRLabel
    {
        public double Weight { get; set; }
    }

    public class XRTableRow : XRControl
    {
        public XRTableCellCollection Cells { get; } = new XRTableCellCollection();
        public double Weight { get; set; }
    }

    public class XRTable : XRControl, ISupportInitialize
    {
        public XRTableRowCollection Rows { get; } = new XRTableRowCollection();
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class Band : XRControl
    {
        public float HeightF { get; set; }
    }

    public class TopMarginBand : Band { }
    public class DetailBand : Band { }
    public class ReportFooterBand : Band { }
    public class PageFooterBand : Band { }
    public class BottomMarginBand : Band { }
}
