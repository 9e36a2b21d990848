// Stand-in for DevExpress.XtraReports (part of the DevExpress WinForms suite, which cannot be had
// here): bands and XRLabel/XRLine/XRTable controls, data bindings, BeforePrint and summaries.
// CreateDocument walks the data rows, applies the bindings (a binding's field is resolved by the
// last part of its path), raises BeforePrint (a cancelled control or band does not print) and
// writes each printed band's text as one line of a page in its PrintingSystem.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using DevExpress.Utils;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraReports.UI
{
    public enum SummaryRunning { None, Group, Report, Page }
    public enum XRColumnSortOrder { None, Ascending, Descending }

    public class StylePriority
    {
        public bool UseTextAlignment { get; set; } = true;
        public bool UseFont { get; set; } = true;
        public bool UseBorders { get; set; } = true;
        public bool UsePadding { get; set; } = true;
    }

    public class StyleUsing
    {
        public bool UseBorders { get; set; } = true;
        public bool UseFont { get; set; } = true;
    }

    public class XRBinding
    {
        public XRBinding(string propertyName, object dataSource, string dataMember) : this(propertyName, dataSource, dataMember, string.Empty) { }
        public XRBinding(string propertyName, object dataSource, string dataMember, string formatString)
        {
            PropertyName = propertyName;
            DataSource = dataSource;
            DataMember = dataMember;
            FormatString = formatString;
        }
        public string PropertyName { get; }
        public object DataSource { get; }
        public string DataMember { get; }
        public string FormatString { get; set; }

        /// <summary>
        /// The field of the row that the binding names: the last part of its path.
        /// </summary>
        internal string FieldName { get { return DataMember.Substring(DataMember.LastIndexOf('.') + 1); } }

        internal string Format(object value)
        {
            if (value == null || value == DBNull.Value) { return string.Empty; }
            return string.IsNullOrEmpty(FormatString) ? Convert.ToString(value) : string.Format(FormatString, value);
        }
    }

    public class XRSummary
    {
        public XRSummary() { }
        public XRSummary(SummaryRunning running) { Running = running; }
        public string FormatString { get; set; } = string.Empty;
        public SummaryRunning Running { get; set; }
    }

    public class GroupField
    {
        public GroupField() { }
        public GroupField(string fieldName) { FieldName = fieldName; }
        public GroupField(string fieldName, XRColumnSortOrder sortOrder) { FieldName = fieldName; SortOrder = sortOrder; }
        public string FieldName { get; set; }
        public XRColumnSortOrder SortOrder { get; set; }
    }

    public class XRControlCollection : List<XRControl> { }
    public class XRBindingCollection : List<XRBinding> { }
    public class BandCollection : List<Band> { }
    public class GroupFieldCollection : List<GroupField> { }

    public class XRControl : Component
    {
        private string text = string.Empty;
        public string Name { get; set; }
        public virtual string Text { get { return text; } set { text = value ?? string.Empty; } }
        public Font Font { get; set; }
        public Color ForeColor { get; set; }
        public Color BackColor { get; set; }
        public bool Visible { get; set; } = true;
        public PaddingInfo Padding { get; set; }
        public BorderSide Borders { get; set; }
        public TextAlignment TextAlignment { get; set; }
        public float Dpi { get; set; }
        public PointFloat LocationFloat { get; set; }
        public SizeF SizeF { get; set; }
        public float HeightF { get { return SizeF.Height; } set { SizeF = new SizeF(SizeF.Width, value); } }
        public float WidthF { get { return SizeF.Width; } set { SizeF = new SizeF(value, SizeF.Height); } }
        public Point Location { get { return new Point((int)LocationFloat.X, (int)LocationFloat.Y); } set { LocationFloat = new PointFloat(value.X, value.Y); } }
        public Size Size { get { return Size.Round(SizeF); } set { SizeF = value; } }
        public int Height { get { return (int)HeightF; } set { HeightF = value; } }
        public int Width { get { return (int)WidthF; } set { WidthF = value; } }
        public XRControlCollection Controls { get; } = new XRControlCollection();
        public XRBindingCollection DataBindings { get; } = new XRBindingCollection();
        public StylePriority StylePriority { get; } = new StylePriority();
        public StyleUsing ParentStyleUsing { get; } = new StyleUsing();
        public event PrintEventHandler BeforePrint;

        internal bool RaiseBeforePrint()
        {
            PrintEventArgs e = new PrintEventArgs();
            BeforePrint?.Invoke(this, e);
            return !e.Cancel;
        }

        internal IEnumerable<XRControl> Descendants()
        {
            foreach (XRControl control in Controls)
            {
                yield return control;
                foreach (XRControl child in control.Descendants()) { yield return child; }
            }
        }
    }

    public class XRLabel : XRControl
    {
        public bool CanGrow { get; set; } = true;
        public bool CanShrink { get; set; }
        public bool Multiline { get; set; }
        public XRSummary Summary { get; set; } = new XRSummary();
    }

    public class XRLine : XRControl
    {
        public float LineWidth { get; set; }
    }

    public class XRTable : XRControl, ISupportInitialize
    {
        public XRTable() { Rows = new XRTableRowCollection(Controls); }
        public XRTableRowCollection Rows { get; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class XRTableRow : XRControl
    {
        public XRTableRow() { Cells = new XRTableCellCollection(Controls); }
        public XRTableCellCollection Cells { get; }
        public double Weight { get; set; }
    }

    public class XRTableCell : XRLabel
    {
        public double Weight { get; set; }
    }

    /// <summary>
    /// A table's rows or a row's cells: kept in the owner's Controls, so they print in order.
    /// </summary>
    public class XRTableRowCollection
    {
        private readonly XRControlCollection controls;
        internal XRTableRowCollection(XRControlCollection controls) { this.controls = controls; }
        public void AddRange(XRTableRow[] rows) { controls.AddRange(rows); }
        public void Add(XRTableRow row) { controls.Add(row); }
        public int Count { get { return controls.Count; } }
    }

    public class XRTableCellCollection
    {
        private readonly XRControlCollection controls;
        internal XRTableCellCollection(XRControlCollection controls) { this.controls = controls; }
        public void AddRange(XRTableCell[] cells) { controls.AddRange(cells); }
        public void Add(XRTableCell cell) { controls.Add(cell); }
        public int Count { get { return controls.Count; } }
    }

    public abstract class Band : XRControl
    {
        public bool KeepTogether { get; set; }
    }

    public class DetailBand : Band { }
    public class PageHeaderBand : Band { }
    public class PageFooterBand : Band { }
    public class ReportHeaderBand : Band { }
    public class ReportFooterBand : Band { }
    public class TopMarginBand : Band { }
    public class BottomMarginBand : Band { }
    public class GroupFooterBand : Band { }

    public class GroupHeaderBand : Band
    {
        public GroupFieldCollection GroupFields { get; } = new GroupFieldCollection();
    }

    public class XtraReport : Band, ISupportInitialize
    {
        private DataRow currentRow;
        private readonly Dictionary<XRLabel, double> groupSums = new Dictionary<XRLabel, double>();
        private readonly Dictionary<XRLabel, double> reportSums = new Dictionary<XRLabel, double>();

        public BandCollection Bands { get; } = new BandCollection();
        public Margins Margins { get; set; } = new Margins(100, 100, 100, 100);
        public string Version { get; set; }
        public int PageHeight { get; set; }
        public int PageWidth { get; set; }
        public PaperKind PaperKind { get; set; }
        public bool Landscape { get; set; }
        public object DataSource { get; set; }
        public string DataMember { get; set; } = string.Empty;
        public PrintingSystem PrintingSystem { get; } = new PrintingSystem();
        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>
        /// The value of a field of the row being printed; null outside a row or for an unknown field.
        /// </summary>
        public object GetCurrentColumnValue(string fieldName)
        {
            return currentRow != null && currentRow.Table.Columns.Contains(fieldName) ? currentRow[fieldName] : null;
        }

        private IEnumerable<DataRow> DataRows()
        {
            object source = DataSource;
            if (source is DataSet set)
            {
                source = set.Tables.Contains(DataMember) ? set.Tables[DataMember] : (set.Tables.Count > 0 ? set.Tables[0] : null);
            }
            if (source is DataTable table) { return table.Rows.Cast<DataRow>().Where(r => r.RowState != DataRowState.Deleted); }
            if (source is DataView view) { return view.Cast<DataRowView>().Select(v => v.Row); }
            return Enumerable.Empty<DataRow>();
        }

        private T BandOf<T>() where T : Band { return Bands.OfType<T>().FirstOrDefault(); }

        /// <summary>
        /// Writes the document: report and page headers, a detail line per row (with group headers
        /// and footers where a group field changes), then the footers.
        /// </summary>
        public void CreateDocument()
        {
            PrintingSystem.ClearContent();
            Page page = new Page();
            PrintingSystem.Pages.Add(page);
            reportSums.Clear();
            groupSums.Clear();
            currentRow = null;
            List<DataRow> rows = DataRows().ToList();
            List<XRLabel> summaryLabels = Bands.SelectMany(b => b.Descendants()).OfType<XRLabel>()
                .Where(label => label.Summary != null && label.Summary.Running != SummaryRunning.None).ToList();
            GroupHeaderBand groupHeader = BandOf<GroupHeaderBand>();
            GroupFooterBand groupFooter = BandOf<GroupFooterBand>();
            currentRow = rows.FirstOrDefault();
            PrintBand(BandOf<ReportHeaderBand>(), page);
            PrintBand(BandOf<PageHeaderBand>(), page);
            string groupKey = null;
            for (int i = 0; i < rows.Count; i++)
            {
                currentRow = rows[i];
                string key = GroupKey(groupHeader, currentRow);
                if (groupHeader != null && (i == 0 || key != groupKey))
                {
                    if (i > 0)
                    {
                        currentRow = rows[i - 1];
                        PrintBand(groupFooter, page);
                        groupSums.Clear();
                        currentRow = rows[i];
                    }
                    PrintBand(groupHeader, page);
                }
                groupKey = key;
                Accumulate(summaryLabels, currentRow);
                PrintBand(BandOf<DetailBand>(), page);
            }
            if (groupHeader != null && rows.Count > 0) { PrintBand(groupFooter, page); }
            PrintBand(BandOf<ReportFooterBand>(), page);
            PrintBand(BandOf<PageFooterBand>(), page);
            currentRow = null;
            PrintingSystem.OnDocumentChanged();
        }

        private static string GroupKey(GroupHeaderBand header, DataRow row)
        {
            if (header == null) { return null; }
            return string.Join("\u0001", header.GroupFields.Select(f => row.Table.Columns.Contains(f.FieldName) ? Convert.ToString(row[f.FieldName]) : string.Empty));
        }

        /// <summary>
        /// Adds the row's values to the running sums of every label with a group or report summary.
        /// </summary>
        private void Accumulate(List<XRLabel> summaryLabels, DataRow row)
        {
            foreach (XRLabel label in summaryLabels)
            {
                XRBinding binding = TextBinding(label);
                if (binding == null || !row.Table.Columns.Contains(binding.FieldName) || row[binding.FieldName] == DBNull.Value) { continue; }
                double value = Convert.ToDouble(row[binding.FieldName]);
                groupSums[label] = (groupSums.TryGetValue(label, out double g) ? g : 0) + value;
                reportSums[label] = (reportSums.TryGetValue(label, out double r) ? r : 0) + value;
            }
        }

        private static XRBinding TextBinding(XRControl control)
        {
            return control.DataBindings.FirstOrDefault(b => b.PropertyName == "Text");
        }

        private void ApplyBindings(XRControl control)
        {
            XRBinding binding = TextBinding(control);
            XRLabel label = control as XRLabel;
            if (label != null && label.Summary != null && label.Summary.Running != SummaryRunning.None && binding != null)
            {
                Dictionary<XRLabel, double> sums = label.Summary.Running == SummaryRunning.Group ? groupSums : reportSums;
                double sum = sums.TryGetValue(label, out double s) ? s : 0;
                control.Text = string.IsNullOrEmpty(label.Summary.FormatString) ? binding.Format(sum) : string.Format(label.Summary.FormatString, sum);
            }
            else if (binding != null)
            {
                control.Text = currentRow != null && currentRow.Table.Columns.Contains(binding.FieldName) ? binding.Format(currentRow[binding.FieldName]) : string.Empty;
            }
        }

        private void PrintBand(Band band, Page page)
        {
            if (band == null) { return; }
            List<XRControl> controls = band.Descendants().ToList();
            foreach (XRControl control in controls) { ApplyBindings(control); }
            if (!band.RaiseBeforePrint() || !band.Visible) { return; }
            List<string> texts = new List<string>();
            foreach (XRControl control in band.Controls.OrderBy(c => c.LocationFloat.Y).ThenBy(c => c.LocationFloat.X))
            {
                CollectText(control, texts);
            }
            if (texts.Count > 0) { page.Lines.Add(string.Join(" | ", texts)); }
        }

        private static void CollectText(XRControl control, List<string> texts)
        {
            if (!control.RaiseBeforePrint() || !control.Visible) { return; }
            if (control.Controls.Count > 0)
            {
                foreach (XRControl child in control.Controls) { CollectText(child, texts); }
            }
            else if (control.Text.Length > 0 && !(control is XRLine))
            {
                texts.Add(control.Text);
            }
        }
    }
}

namespace DevExpress.XtraReports
{
    public class ReportInfo
    {
    }
}

namespace DevExpress.XtraReports.Parameters
{
    public class Parameter
    {
    }
}
