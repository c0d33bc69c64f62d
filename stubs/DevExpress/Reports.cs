// Stand-in for DevExpress.XtraReports.UI: report classes hold their layout and data only;
// rendering is the host's preview (PluginInterface.FormPlugin.ShowPrint) work.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using DevExpress.Utils;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraReports.UI
{
    public enum SummaryRunning { None, Group, Page, Report }
    public enum SummaryFunc { Sum, Count, Avg, Min, Max }

    public class XRSummary
    {
        public string FormatString { get; set; }
        public SummaryRunning Running { get; set; }
        public SummaryFunc Func { get; set; }
        public bool IgnoreNullValues { get; set; }
    }

    public class XRBinding
    {
        public string PropertyName { get; }
        public object DataSource { get; }
        public string DataMember { get; }
        public string FormatString { get; }
        public XRBinding(string propertyName, object dataSource, string dataMember, string formatString = null)
        { PropertyName = propertyName; DataSource = dataSource; DataMember = dataMember; FormatString = formatString; }
    }
    public class XRBindingCollection : List<XRBinding> { }

    public class StylePriority
    {
        public bool UseBorderColor { get; set; } = true;
        public bool UseBorders { get; set; } = true;
        public bool UseFont { get; set; } = true;
        public bool UseForeColor { get; set; } = true;
        public bool UseBackColor { get; set; } = true;
        public bool UsePadding { get; set; } = true;
        public bool UseTextAlignment { get; set; } = true;
    }

    public class XRControlCollection : List<XRControl> { }

    public class XRControl : Component, ISupportInitialize
    {
        public string Name { get; set; }
        public virtual string Text { get; set; } = "";
        public Font Font { get; set; }
        public Color ForeColor { get; set; }
        public Color BackColor { get; set; }
        public Color BorderColor { get; set; }
        public BorderSide Borders { get; set; }
        public float BorderWidth { get; set; }
        public PaddingInfo Padding { get; set; }
        public TextAlignment TextAlignment { get; set; }
        public PointFloat LocationFloat { get; set; }
        public SizeF SizeF { get; set; }
        public float HeightF { get; set; }
        public float WidthF { get; set; }
        public bool Visible { get; set; } = true;
        public bool CanGrow { get; set; } = true;
        public bool Multiline { get; set; }
        public float Dpi { get; set; }
        public XRControlCollection Controls { get; } = new XRControlCollection();
        public XRBindingCollection DataBindings { get; } = new XRBindingCollection();
        public StylePriority StylePriority { get; } = new StylePriority();
        public XRSummary Summary { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class XRLabel : XRControl { }
    public class XRPageInfo : XRControl
    {
        public PageInfo PageInfo { get; set; }
        public string Format { get; set; }
    }
    public class XRTableCell : XRControl { public double Weight { get; set; } }
    public class XRTableCellCollection : List<XRTableCell> { }
    public class XRTableRow : XRControl
    {
        public XRTableCellCollection Cells { get; } = new XRTableCellCollection();
        public double Weight { get; set; }
    }
    public class XRTableRowCollection : List<XRTableRow> { }
    public class XRTable : XRControl
    {
        public XRTableRowCollection Rows { get; } = new XRTableRowCollection();
    }

    public class BandCollection : List<Band> { }

    public class Band : XRControl
    {
        public BandCollection Bands { get; } = new BandCollection();
    }
    public class DetailBand : Band { }
    public class TopMarginBand : Band { }
    public class BottomMarginBand : Band { }
    public class ReportHeaderBand : Band { }
    public class ReportFooterBand : Band { }
    public class PageHeaderBand : Band { }
    public class PageFooterBand : Band { }
    public class GroupHeaderBand : Band { }
    public class GroupFooterBand : Band { }

    public class DetailReportBand : Band
    {
        public object DataSource { get; set; }
        public string DataMember { get; set; } = "";
        public int Level { get; set; }
    }

    public class XtraReport : Band
    {
        public object DataSource { get; set; }
        public string DataMember { get; set; } = "";
        public bool Landscape { get; set; }
        public Margins Margins { get; set; }
        public int PageHeight { get; set; }
        public int PageWidth { get; set; }
        public PaperKind PaperKind { get; set; }
        public bool ShowPrintMarginsWarning { get; set; }
        public bool ShowPrintStatusDialog { get; set; }
        public string Version { get; set; }
        public event PrintEventHandler BeforePrint;

        // Runs BeforePrint, as building the document does.
        public void CreateDocument() { BeforePrint?.Invoke(this, new PrintEventArgs()); }
    }
}
