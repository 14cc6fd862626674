// Stand-in for DevExpress (commercial, not served): a report whose preview is the text of its bound cells, no layout or printing.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace DevExpress.XtraReports.UI
{
    public class XtraReport : Component, ISupportInitialize
    {
        static readonly Type[] bandOrder = { typeof(TopMarginBand), typeof(DetailBand), typeof(ReportFooterBand), typeof(PageFooterBand), typeof(BottomMarginBand) };

        public BandCollection Bands { get; } = new BandCollection();
        /// <summary>A DataSet (its table DataMember, or the table the bindings name) or a DataTable.</summary>
        public object DataSource { get; set; }
        public string DataMember { get; set; } = "";
        public string DataSourceSchema { get; set; }
        public string DisplayName { get; set; } = "";
        public float Dpi { get; set; }
        public Margins Margins { get; set; } = new Margins();
        public int PageHeight { get; set; }
        public int PageWidth { get; set; }
        public PaperKind PaperKind { get; set; }
        public string PaperName { get; set; }
        public string PrinterName { get; set; }
        public ReportUnit ReportUnit { get; set; }
        public string Version { get; set; }

        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>
        /// Both fill a window titled with DisplayName with one read-only text box, where DevExpress
        /// opens its print preview of laid-out pages with a toolbar; ShowPreview returns at once
        /// and ShowPreviewDialog waits until the window closes, as in DevExpress.
        /// </summary>
        public void ShowPreview() { ShowPreviewForm(false); }
        public void ShowPreviewDialog() { ShowPreviewForm(true); }

        /// <summary>
        /// The bands in page order (top margin, detail, report footer, page footer, bottom margin), each
        /// control top to bottom, one line per label or table row with the cells joined by " | ". Cells bound
        /// to "Table.Column" show that column of the first row outside the Detail band and of each row in it,
        /// formatted with the binding's format string; a cell with a running summary shows the column's sum
        /// over all rows; other cells show their Text. Lines with no text are left out.
        /// </summary>
        public string GetPreviewText()
        {
            var table = BoundTable();
            var rows = table == null ? new List<DataRowView>() : table.DefaultView.Cast<DataRowView>().ToList();
            var text = new StringBuilder();
            foreach (var band in Bands.OrderBy(b => Array.IndexOf(bandOrder, b.GetType())))
            {
                if (band is DetailBand) foreach (var row in rows) WriteControls(text, band, row, rows);
                else WriteControls(text, band, rows.FirstOrDefault(), rows);
            }
            return text.ToString();
        }

        void ShowPreviewForm(bool modal)
        {
            var form = new Form { Text = DisplayName, Size = new Size(1000, 640), StartPosition = FormStartPosition.CenterScreen };
            var box = new TextBox
            {
                Name = "txtPreview", Multiline = true, ReadOnly = true, WordWrap = false, ScrollBars = ScrollBars.Both,
                Dock = DockStyle.Fill, BackColor = SystemColors.Window, Font = PreviewFont(), Text = GetPreviewText()
            };
            form.Controls.Add(box);
            form.Shown += (s, e) => box.Select(0, 0);
            if (!modal) { form.Show(); return; }
            using (form) form.ShowDialog();
        }

        static Font PreviewFont()
        {
            string[] chinese = { "Microsoft YaHei", "SimSun", "WenQuanYi Micro Hei", "Noto Sans CJK SC", "Droid Sans Fallback" };
            var family = chinese.FirstOrDefault(name => FontFamily.Families.Any(f => f.Name == name));
            return family == null ? new Font(FontFamily.GenericSansSerif, 10f) : new Font(family, 10f);
        }

        DataTable BoundTable()
        {
            if (DataSource is DataTable table) return table;
            if (!(DataSource is DataSet set) || set.Tables.Count == 0) return null;
            string name = !string.IsNullOrEmpty(DataMember) ? DataMember
                : Bands.SelectMany(AllControls).SelectMany(c => c.DataBindings).Select(b => TableName(b.DataMember)).FirstOrDefault(n => n != "");
            return name != null && set.Tables.Contains(name) ? set.Tables[name] : set.Tables[0];
        }

        static IEnumerable<XRControl> AllControls(XRControl control)
        {
            var children = control is XRTable table ? table.Rows.Cast<XRControl>() : control is XRTableRow row ? row.Cells : (IEnumerable<XRControl>)control.Controls;
            return new[] { control }.Concat(children.SelectMany(AllControls));
        }

        static void WriteControls(StringBuilder text, XRControl parent, DataRowView row, List<DataRowView> rows)
        {
            foreach (var control in parent.Controls.OrderBy(c => c.LocationFloat.Y).ThenBy(c => c.LocationFloat.X))
            {
                if (control is XRTable table)
                    foreach (var tableRow in table.Rows) WriteLine(text, tableRow.Cells.Select(c => ControlText(c, row, rows)));
                else if (control.Controls.Count > 0) WriteControls(text, control, row, rows);
                else WriteLine(text, new[] { ControlText(control, row, rows) });
            }
        }

        static void WriteLine(StringBuilder text, IEnumerable<string> parts)
        {
            var list = parts.ToList();
            if (list.Any(p => p.Trim().Length > 0)) text.Append(string.Join(" | ", list.Select(p => p.Trim())).TrimEnd(' ', '|')).Append("\r\n");
        }

        static string ControlText(XRControl control, DataRowView row, List<DataRowView> rows)
        {
            var binding = control.DataBindings.FirstOrDefault(b => b.PropertyName == "Text");
            if (binding == null) return control.Text ?? "";
            string column = ColumnName(binding.DataMember);
            var summary = (control as XRLabel)?.Summary;
            if (summary != null && summary.Running != SummaryRunning.None)
            {
                decimal sum = 0;
                foreach (var r in rows.Where(r => r.Row.Table.Columns.Contains(column)))
                    if (decimal.TryParse(Convert.ToString(r[column], CultureInfo.InvariantCulture), NumberStyles.Any, CultureInfo.InvariantCulture, out decimal value)) sum += value;
                return Format(string.IsNullOrEmpty(summary.FormatString) ? binding.FormatString : summary.FormatString, sum);
            }
            return row == null || !row.Row.Table.Columns.Contains(column) ? "" : Format(binding.FormatString, row[column]);
        }

        static string Format(string format, object value)
        {
            if (value == null || value is DBNull) return "";
            return string.IsNullOrEmpty(format) ? Convert.ToString(value) : string.Format(format, value);
        }

        static string TableName(string dataMember) { int dot = (dataMember ?? "").LastIndexOf('.'); return dot < 0 ? "" : dataMember.Substring(0, dot); }
        static string ColumnName(string dataMember) { return (dataMember ?? "").Substring((dataMember ?? "").LastIndexOf('.') + 1); }
    }
}
