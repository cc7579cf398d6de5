/*
 * Defines a DevExpress report that carries a set of values (a configuration snapshot, texts, an
 * id, a logo, three data tables and integer layout values) and pushes them down into its nested
 * subreports, plus the WinForms entry point. A caller fills the values through the Set methods,
 * then calls LoadReport, which stores the id and runs InitReport. InitReport copies this report's
 * values into each visible subreport, and each child repeats the step for its own subreports, so
 * one call reaches every nesting level. The constructor fixes the page layout at A4, measured in
 * tenths of a millimetre.
 */
using System;
using System.Linq;
using DevExpress.XtraReports.UI;
using ConfigModel;
using System.Data;
using System.Drawing;
using Resources2;

namespace ReportCore
{
    public class MainReport : XtraReport 
	{
		/// <summary>
		/// The context, the texts, the id, the logo and the tables are settable from any caller,
		/// and InitReport hands them on to subreports.
		/// </summary>
		private ConfigSnapshot context;
		private string title;
        private string subtitle;
        private bool enabled;
        private string footer;
        private long reportId;
		private Bitmap logo;
		/// <summary>
		/// The rich text control has accessors but is not among the values InitReport copies into
		/// subreports.
		/// </summary>
		private XRRichText richText;
        /// <summary>
        /// DataTable is a class, so a subreport receives a reference to the same table, not a copy;
        /// rows changed through one report are seen by all of them.
        /// </summary>
        private DataTable pageTable;
        private DataTable lineTable;
        private DataTable itemTable;
        /// <summary>
        /// These integers have internal setters, so code outside this assembly can only read them,
        /// while InitReport can still write them into child reports.
        /// </summary>
        private int pageCount;
        private int rowCount;
        private int columnCount;
        private int width;
        private int height;
        private int spacing;
        private int offset;
        private int scale;
        private int index;
        private int limit;
        private int step;
        private int mode;
        private int level;

        /// <summary>
        /// These public fields are set only in the constructor and are not passed to subreports, so
        /// each report instance keeps its own values.
        /// </summary>
        public string separator;
        public string suffix;
        public string[] columnNames;

        public ConfigSnapshot GetContext()
        {
            return this.context;
        }

        public void SetContext(ConfigSnapshot value)
        {
            this.context = value;
        }

        public System.String GetTitle()
        {
            return this.title;
        }

        public void SetTitle(System.String value)
        {
            this.title = value;
        }

        public System.String GetSubtitle()
        {
            return this.subtitle;
        }

        public void SetSubtitle(System.String value)
        {
            this.subtitle = value;
        }

        public System.Boolean GetEnabled()
        {
            return this.enabled;
        }

        public void SetEnabled(System.Boolean value)
        {
            this.enabled = value;
        }

        public System.String GetFooter()
        {
            return this.footer;
        }

        public void SetFooter(System.String value)
        {
            this.footer = value;
        }

        public System.Int64 GetReportId()
        {
            return this.reportId;
        }

        public void SetReportId(System.Int64 value)
        {
            this.reportId = value;
        }

        public System.Drawing.Bitmap GetLogo()
        {
            return this.logo;
        }

        public void SetLogo(System.Drawing.Bitmap value)
        {
            this.logo = value;
        }

        public DevExpress.XtraReports.UI.XRRichText GetRichText()
        {
            return this.richText;
        }

        public void SetRichText(DevExpress.XtraReports.UI.XRRichText value)
        {
            this.richText = value;
        }

        public System.Data.DataTable GetPageTable()
        {
            return this.pageTable;
        }

        public void SetPageTable(System.Data.DataTable value)
        {
            this.pageTable = value;
        }

        public System.Data.DataTable GetLineTable()
        {
            return this.lineTable;
        }

        public void SetLineTable(System.Data.DataTable value)
        {
            this.lineTable = value;
        }

        public System.Data.DataTable GetItemTable()
        {
            return this.itemTable;
        }

        public void SetItemTable(System.Data.DataTable value)
        {
            this.itemTable = value;
        }

        public System.Int32 GetPageCount()
        {
            return this.pageCount;
        }

        internal void SetPageCount(System.Int32 value)
        {
            this.pageCount = value;
        }

        public System.Int32 GetRowCount()
        {
            return this.rowCount;
        }

        internal void SetRowCount(System.Int32 value)
        {
            this.rowCount = value;
        }

        public System.Int32 GetColumnCount()
        {
            return this.columnCount;
        }

        internal void SetColumnCount(System.Int32 value)
        {
            this.columnCount = value;
        }

        public System.Int32 GetWidth()
        {
            return this.width;
        }

        internal void SetWidth(System.Int32 value)
        {
            this.width = value;
        }

        public System.Int32 GetHeight()
        {
            return this.height;
        }

        internal void SetHeight(System.Int32 value)
        {
            this.height = value;
        }

        public System.Int32 GetSpacing()
        {
            return this.spacing;
        }

        internal void SetSpacing(System.Int32 value)
        {
            this.spacing = value;
        }

        public System.Int32 GetOffset()
        {
            return this.offset;
        }

        internal void SetOffset(System.Int32 value)
        {
            this.offset = value;
        }

        public System.Int32 GetScale()
        {
            return this.scale;
        }

        internal void SetScale(System.Int32 value)
        {
            this.scale = value;
        }

        public System.Int32 GetIndex()
        {
            return this.index;
        }

        internal void SetIndex(System.Int32 value)
        {
            this.index = value;
        }

        public System.Int32 GetLimit()
        {
            return this.limit;
        }

        internal void SetLimit(System.Int32 value)
        {
            this.limit = value;
        }

        public System.Int32 GetStep()
        {
            return this.step;
        }

        internal void SetStep(System.Int32 value)
        {
            this.step = value;
        }

        public System.Int32 GetMode()
        {
            return this.mode;
        }

        internal void SetMode(System.Int32 value)
        {
            this.mode = value;
        }

        public System.Int32 GetLevel()
        {
            return this.level;
        }

        internal void SetLevel(System.Int32 value)
        {
            this.level = value;
        }

        public MainReport()
		{
            // These fields are set before InitializeComponent runs, so they already hold values
            // while the layout is being built.
            this.separator = 'ü'.ToString();
            this.suffix = 'β'.ToString();
            this.columnNames = new System.String[]
            {
                StringTable.DecodeString(1197374),
                StringTable.DecodeString(1197392),
            };
            this.InitializeComponent();
        }

        /// <summary>
        /// Virtual so a derived report can add its own setup; an override that should keep the
        /// cascade has to call the base method.
        /// </summary>
        protected virtual void InitReport()
        {
            // AllControls is queried again on every pass, so the loop works on whatever subreport
            // controls exist at that moment; hidden subreports are skipped and get no values.
            for (System.Int32 i = 0; i < this.AllControls<XRSubreport>().Count(); ++i)
            {
                if (this.AllControls<XRSubreport>().ElementAtOrDefault(i).Visible == true) 
                {
                    var xrSubreport = this.AllControls<XRSubreport>().ElementAtOrDefault(i);
                    // The cast requires each visible subreport's source to be a MainReport or a
                    // subclass; any other report type throws an InvalidCastException here.
                    var report = (MainReport) xrSubreport.ReportSource;
                    // Reference values such as the snapshot, logo and tables are shared with the
                    // child rather than duplicated.
                    report.SetContext(this.GetContext());
                    report.SetTitle(this.GetTitle());
                    report.SetSubtitle(this.GetSubtitle());
                    report.SetEnabled(this.GetEnabled());
                    report.SetFooter(this.GetFooter());
                    report.SetReportId(this.GetReportId());
                    report.SetLogo(this.GetLogo());
                    report.SetPageTable(this.GetPageTable());
                    report.SetLineTable(this.GetLineTable());
                    report.SetItemTable(this.GetItemTable());
                    report.SetPageCount(this.GetPageCount());
                    report.SetRowCount(this.GetRowCount());
                    report.SetColumnCount(this.GetColumnCount());
                    report.SetWidth(this.GetWidth());
                    report.SetHeight(this.GetHeight());
                    report.SetSpacing(this.GetSpacing());
                    report.SetOffset(this.GetOffset());
                    report.SetScale(this.GetScale());
                    report.SetIndex(this.GetIndex());
                    report.SetLimit(this.GetLimit());
                    report.SetStep(this.GetStep());
                    report.SetMode(this.GetMode());
                    report.SetLevel(this.GetLevel());
                    // The recursive call makes the child repeat this loop for its own subreports.
                    // With three nested levels, one LoadReport call sets values on all three.
                    report.InitReport();
                }
            }
        }

        /// <summary>
        /// The id is stored before InitReport runs, so every subreport receives the new id in the
        /// same pass.
        /// </summary>
        public void LoadReport(System.Int64 id)
        {
            this.SetReportId(id);
            this.InitReport();
        }

        /// <summary>
        /// The component container is released only on an explicit Dispose, when disposing is true.
        /// The base class is always called so that the report's own resources are freed.
        /// </summary>
        protected override void Dispose(System.Boolean disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private System.ComponentModel.IContainer components;

		private TopMarginBand topMarginBand1;

		private BottomMarginBand bottomMarginBand1;

		/// <summary>
		/// The detail band is protected so derived reports can place their controls in it.
		/// </summary>
		protected DetailBand detail;

        /// <summary>
        /// Dpi 254 matches the report unit, since 254 tenths of a millimetre make one inch. The
        /// page is 2100 by 2970 units, that is 210 by 297 mm. The margins are 25 mm on the left and
        /// 20 mm on the other sides, which leaves 2100 - 250 - 200 = 1650 units, or 165 mm, of
        /// printable width. The margin bands are 200 units high, the same as the top and bottom
        /// margins.
        /// </summary>
        private void InitializeComponent()
		{
            this.topMarginBand1 = new DevExpress.XtraReports.UI.TopMarginBand();
            this.bottomMarginBand1 = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.detail = new DevExpress.XtraReports.UI.DetailBand();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // topMarginBand1
            this.topMarginBand1.Dpi = 254F;
            this.topMarginBand1.HeightF = 200F;
            this.topMarginBand1.Name = StringTable.DecodeString(1197410);
            // bottomMarginBand1
            this.bottomMarginBand1.Dpi = 254F;
            this.bottomMarginBand1.HeightF = 200F;
            this.bottomMarginBand1.Name = StringTable.DecodeString(1197432);
            // detail
            this.detail.Dpi = 254F;
            this.detail.HeightF = 254F;
            this.detail.Name = StringTable.DecodeString(1197460);
            // MainReport
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.topMarginBand1,
            this.bottomMarginBand1,
            this.detail});
            this.Dpi = 254F;
            this.Font = new System.Drawing.Font(StringTable.DecodeString(1197476), 9.75F);
            this.Margins = new System.Drawing.Printing.Margins(250, 200, 200, 200);
            this.PageHeight = 2970;
            this.PageWidth = 2100;
            this.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.ReportUnit = DevExpress.XtraReports.UI.ReportUnit.TenthsOfAMillimeter;
            this.SnapGridSize = 25F;
            this.Version = StringTable.DecodeString(1197490);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}
	}
}

namespace Launcher
{
    internal static class Program
    {
        /// <summary>
        /// Windows Forms and the designer controls need a single-threaded apartment on the UI
        /// thread.
        /// </summary>
        [STAThread()]
        private static void Main()
        {
            // Visual styles and the text rendering default must be set before the first window is
            // created, or SetCompatibleTextRenderingDefault throws.
            System.Windows.Forms.Application.EnableVisualStyles();
            System.Windows.Forms.Application.SetCompatibleTextRenderingDefault(false);
            // Registers the bonus skin set so the form can use those skins.
            DevExpress.UserSkins.BonusSkins.Register();
            // Run blocks until the banded grid form closes, and the process ends when it returns.
            System.Windows.Forms.Application.Run(new BandedGridPages.BandedGridForm());
        }
    }
}
