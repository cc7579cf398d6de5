/*
 * A DevExpress report base class that sets up a blank A4 page and holds the shared context that
 * derived reports read: a text provider, a product record, designers, filters, a rebar catalog,
 * images and a session. One of the four parameter-setting methods stores that context and then
 * calls InitReport, which copies it down into every visible subreport of this same type, one level
 * at a time. Derived reports then fill tables through the row helpers, read per-component values
 * through ReadComponentValues and restyle fonts. Parameters must be set before any of those
 * helpers run, because they all read FontProvider, RebarTable or RebarDocument.
 */
namespace RebarScheduleReports {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Printing;
    using DevExpress.XtraPrinting;
    using DevExpress.XtraReports.UI;
    using System.Runtime.CompilerServices;

    public partial class RebarScheduleReport : XtraReport {
        /// <summary>
        /// Only four distinct values, 0 to 3, exist here; every other name is an alias of one of
        /// them, so MaterialDataSheet is ExistingHorizontal (0) and takes the same branch in
        /// ReadComponentValues.
        /// </summary>
        public enum ComponentSource
        {
            ExistingHorizontal = 0,
            NewHorizontal = 1,
            ExistingVertical = 2,
            NewVertical = 3,
            ExistingPrimary = ExistingHorizontal,
            NewPrimary = NewHorizontal,
            ExistingSecondary = ExistingVertical,
            NewSecondary = NewVertical,
            PrimaryRebar = NewHorizontal,
            SecondaryRebar = NewVertical,
            MaterialDataSheet = ExistingHorizontal,
            SabmChecklist = NewHorizontal,
            CammChecklist = ExistingVertical,
            Igp30Costs = NewVertical,
        }

        /// <summary>
        /// The two HTML entity constants are for HTML-formatted text, and the two plain Unicode
        /// constants below are for ordinary text.
        /// </summary>
        public const string DiameterHtmlSymbol = "&Oslash;";

        public const string DeltaHtmlSymbol = "&Delta;";

        public const string SubscriptZeroSymbol = "₀";

        public const string DiameterSymbol = "Ø";

        /// <summary>
        /// These nine context fields are written only by the parameter-setting methods, or by a
        /// parent report's InitReport; the getters below just return them.
        /// </summary>
        private TextLookup.ITextProvider dataSource;

        private Records3.ProductRecord reportModel;

        private AnchorDesigners.AnchorDesigner layout;

        private Reporting.Filtering.FilterCollection theme;

        /// <summary>
        /// Built only by the SetRebarParameters variants from the model; SetParameters leaves it
        /// unchanged, so a report set up that way has no table unless a parent passes one down.
        /// </summary>
        private Calculation.AnchorageDesigner rebarTable;

        private RebarImport.ManufacturerCatalog rebarDocument;

        private Imaging.ImageProvider reportOptions;

        private Sessions.SessionRecord fontProvider;

        private string caption;

        /// <summary>
        /// Holds the template rows that have already been filled once; the next request with the
        /// same template appends a fresh row instead of overwriting it. The list belongs to each
        /// report instance and is not shared with subreports.
        /// </summary>
        private List<XRTableRow> usedRows;

        private IContainer components;

        private TopMarginBand topMarginBand;

        private BottomMarginBand bottomMarginBand;

        protected DetailBand detailSection;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public RebarScheduleReport() {
            // The list is created before InitializeComponent, so it exists for any later row
            // helper call.
            this.usedRows = new List<XRTableRow>();
            this.InitializeComponent();
        }

        /// <summary>
        /// The new modifier is needed because this method hides the inherited DataSource member of
        /// the base report; a call through a base-typed reference reaches the base member instead.
        /// </summary>
        public new TextLookup.ITextProvider DataSource() {
            return this.dataSource;
        }

        public Records3.ProductRecord ReportModel() {
            return this.reportModel;
        }

        protected AnchorDesigners.AnchorDesigner Layout() {
            return this.layout;
        }

        protected Reporting.Filtering.FilterCollection Theme() {
            return this.theme;
        }

        protected Calculation.AnchorageDesigner RebarTable() {
            return this.rebarTable;
        }

        protected RebarImport.ManufacturerCatalog RebarDocument() {
            return this.rebarDocument;
        }

        public Imaging.ImageProvider ReportOptions() {
            return this.reportOptions;
        }

        public Sessions.SessionRecord FontProvider() {
            return this.fontProvider;
        }

        public string Caption() {
            return this.caption;
        }

        /// <summary>
        /// For each visible subreport, casts its ReportSource to this type and hands over the same
        /// context object references, so parent and children share one model, table and catalog. It
        /// then recurses, so nested subreports are reached too. A visible subreport whose source is
        /// another report type makes the cast throw InvalidCastException. Hidden subreports keep
        /// their fields unset.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected virtual void InitReport() {
            foreach (XRSubreport subreport in this.AllControls<XRSubreport>()) {
                if (((XRControl)subreport).Visible) {
                    RebarScheduleReport childReport = (RebarScheduleReport)((SubreportBase)subreport).ReportSource;
                    childReport.dataSource = this.DataSource();
                    childReport.reportModel = this.ReportModel();
                    childReport.layout = this.Layout();
                    childReport.rebarTable = this.RebarTable();
                    childReport.theme = this.Theme();
                    childReport.rebarDocument = this.RebarDocument();
                    childReport.fontProvider = this.FontProvider();
                    childReport.reportOptions = this.ReportOptions();
                    childReport.caption = this.Caption();
                    childReport.InitReport();
                }
            }
        }

        /// <summary>
        /// Sets the general context but leaves rebarTable, rebarDocument and caption as they were,
        /// then pushes everything to the subreports.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetParameters(TextLookup.ITextProvider textProvider, Records3.ProductRecord model, AnchorDesigners.AnchorDesigner designer, Reporting.Filtering.FilterCollection filters, Sessions.SessionRecord session, Imaging.ImageProvider images) {
            this.reportModel = model;
            this.dataSource = textProvider;
            this.layout = designer;
            this.theme = filters;
            this.reportOptions = images;
            this.fontProvider = session;
            this.InitReport();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetParametersWithCaption(TextLookup.ITextProvider textProvider, Records3.ProductRecord model, AnchorDesigners.AnchorDesigner designer, Reporting.Filtering.FilterCollection filters, Sessions.SessionRecord session, Imaging.ImageProvider images, string reportCaption) {
            this.reportModel = model;
            this.dataSource = textProvider;
            this.layout = designer;
            this.theme = filters;
            this.reportOptions = images;
            this.fontProvider = session;
            // A null, empty or whitespace-only caption becomes the empty string, so Caption()
            // returns non-null after this call.
            this.caption = string.IsNullOrWhiteSpace(reportCaption) ? string.Empty : reportCaption;
            this.InitReport();
        }

        /// <summary>
        /// Builds a new AnchorageDesigner from the model, then looks up the stock list for the
        /// model's RebarFamId in the catalog. Anchorages are updated only when a list is found;
        /// otherwise the table keeps whatever its constructor produced. Layout and theme are not
        /// touched. The catalog must be non-null because FindFamily is called on it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetRebarParameters(TextLookup.ITextProvider textProvider, Records3.ProductRecord model, RebarImport.ManufacturerCatalog catalog, Sessions.SessionRecord session, Imaging.ImageProvider images) {
            this.reportModel = model;
            this.dataSource = textProvider;
            // reportModel is assigned above before ReportModel() is read on the next line;
            // swapping the two would read the previous model's family id.
            this.rebarTable = new Calculation.AnchorageDesigner(model);
            Catalog.StockList stockList = catalog.FindFamily(this.ReportModel().RebarFamId);
            if (stockList != null) {
                this.RebarTable().UpdateAnchorages(stockList);
            }
            this.reportOptions = images;
            this.rebarDocument = catalog;
            this.fontProvider = session;
            this.InitReport();
        }

        /// <summary>
        /// Does the same work as SetRebarParameters and also stores the caption, normalized as in
        /// SetParametersWithCaption.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetRebarParametersWithCaption(TextLookup.ITextProvider textProvider, Records3.ProductRecord model, RebarImport.ManufacturerCatalog catalog, Sessions.SessionRecord session, Imaging.ImageProvider images, string reportCaption) {
            this.reportModel = model;
            this.dataSource = textProvider;
            this.rebarTable = new Calculation.AnchorageDesigner(model);
            Catalog.StockList stockList = catalog.FindFamily(this.ReportModel().RebarFamId);
            if (stockList != null) {
                this.RebarTable().UpdateAnchorages(stockList);
            }
            this.reportOptions = images;
            this.rebarDocument = catalog;
            this.fontProvider = session;
            this.caption = string.IsNullOrWhiteSpace(reportCaption) ? string.Empty : reportCaption;
            this.InitReport();
        }

        /// <summary>
        /// The first call with a template fills the template row itself and records it. Later calls
        /// append a new row to the template's table, with one cell per argument. Each new cell
        /// copies width, multiline, padding, alignment and font size, style and unit from the
        /// template cell at the same index, but takes its font family from FontProvider. For
        /// example, three calls with a three-cell template give the template row plus two rows
        /// added at the end of the table.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected XRTableRow AddTableRow(XRTableRow templateRow, params string[] args) {
            XRTableRow xRTableRow;
            if (this.usedRows.Contains(templateRow)) {
                xRTableRow = new XRTableRow();
                // args.Length must not exceed the template's cell count, or indexing Cells[i]
                // fails; with fewer arguments than cells, the new row simply has fewer cells.
                for (int i = 0; i < args.Length; i++) {
                    xRTableRow.Cells.Add(new XRTableCell {
                        Font = new Font(this.FontProvider().GetKey(), ((XRControl)templateRow.Cells[i]).Font.Size, ((XRControl)templateRow.Cells[i]).Font.Style, ((XRControl)templateRow.Cells[i]).Font.Unit),
                        WidthF = ((XRControl)templateRow.Cells[i]).WidthF,
                        Multiline = ((XRLabel)templateRow.Cells[i]).Multiline,
                        Padding = ((XRControl)templateRow.Cells[i]).Padding,
                        TextAlignment = ((XRControl)templateRow.Cells[i]).TextAlignment
                    });
                }

                templateRow.Table.Rows.Add(xRTableRow);
            } else {
                xRTableRow = templateRow;
                this.usedRows.Add(templateRow);
            }

            // The template row keeps its designed fonts and gets only text here; cells past
            // args.Length keep their old text.
            for (int i = 0; i < args.Length; i++) {
                ((XRControl)xRTableRow.Cells[i]).Text = args[i];
            }

            return xRTableRow;
        }

        /// <summary>
        /// Builds a two-cell row: cell 0 gets plain text, and cell 1 hosts a rich-text control
        /// holding the RTF. The template must have at least two cells. Appended rows copy only
        /// width and multiline from the template, not padding, alignment or font.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected XRTableRow AddRichTextRow(XRTableRow templateRow, string text, SerializableString rtf) {
            XRTableRow xRTableRow;
            if (this.usedRows.Contains(templateRow)) {
                xRTableRow = new XRTableRow();
                xRTableRow.Cells.Add(new XRTableCell {
                    WidthF = ((XRControl)templateRow.Cells[0]).WidthF,
                    Multiline = ((XRLabel)templateRow.Cells[0]).Multiline
                });
                xRTableRow.Cells.Add(new XRTableCell {
                    WidthF = ((XRControl)templateRow.Cells[1]).WidthF,
                    Multiline = ((XRLabel)templateRow.Cells[1]).Multiline
                });
                templateRow.Table.Rows.Add(xRTableRow);
            } else {
                xRTableRow = templateRow;
                this.usedRows.Add(templateRow);
            }

            ((XRControl)xRTableRow.Cells[0]).Text = text;
            // The control starts at cell 1's size, then its height is replaced with the template
            // row's height. Its font family comes from FontProvider, with the size, style and unit
            // of cell 1.
            XRRichText xRRichText = new XRRichText { SizeF = ((XRControl)xRTableRow.Cells[1]).SizeF };
            xRRichText.RtfText = rtf;
            ((XRControl)xRRichText).HeightF = ((XRControl)templateRow).HeightF;
            ((XRControl)xRRichText).Font = new Font(this.FontProvider().GetKey(), ((XRControl)xRTableRow.Cells[1]).Font.Size, ((XRControl)xRTableRow.Cells[1]).Font.Style, ((XRControl)xRTableRow.Cells[1]).Font.Unit);
            ((XRControl)xRTableRow.Cells[1]).Controls.Add(xRRichText);
            return xRTableRow;
        }

        /// <summary>
        /// Fills every out value for the four defined sources and returns whether the chosen member
        /// reports ready. Horizontal sources read the primary unit and vertical sources the
        /// secondary unit; existing sources use the A or B values of the existing side, and new
        /// sources those of the new side. RebarTable and RebarDocument must already be set, which
        /// only the SetRebarParameters variants do.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected bool ReadComponentValues(ComponentSource source, out Control.ControlUnit member, out double extent, out double maxLoad, out Anchorage.Calculation.AnchorageCalculation anchorage) {
            RebarDesign.RebarItem rebarItem;
            switch (source) {
                case ComponentSource.ExistingHorizontal:
                    member = this.ReportModel().BauteilBestand.GetPrimaryUnit();
                    extent = this.RebarTable().GetPrimaryExtentA();
                    maxLoad = this.RebarTable().GetMaxPrimaryTopLoad();
                    anchorage = this.RebarTable().CreateBarCheckA();
                    break;
                case ComponentSource.NewHorizontal:
                    member = this.ReportModel().BauteilNeu.GetPrimaryUnit();
                    extent = this.RebarTable().GetSecondaryExtentA();
                    maxLoad = this.RebarTable().GetMaxSecondaryTopLoad();
                    // The bar item is taken from the model's catalog family by the new member's
                    // base value.
                    this.RebarDocument().FindFamily(this.ReportModel().RebarFamId).TryFindByDiameter(member.GetBaseValue(), out rebarItem);
                    // Which anchorage is built depends on whether the existing primary unit is
                    // ready, not the new one.
                    if (this.ReportModel().BauteilBestand.GetPrimaryUnit().GetIsReady()) {
                        anchorage = this.RebarTable().CreatePrimaryAnchorage(rebarItem);
                    } else {
                        anchorage = this.RebarTable().CreateAnchorageCalculation(rebarItem);
                    }

                    break;
                case ComponentSource.ExistingVertical:
                    member = this.ReportModel().BauteilBestand.GetSecondaryUnit();
                    extent = this.RebarTable().GetPrimaryExtentB();
                    maxLoad = this.RebarTable().GetMaxPrimaryBottomLoad();
                    anchorage = this.RebarTable().CreateBarCheckB();
                    break;
                case ComponentSource.NewVertical:
                    member = this.ReportModel().BauteilNeu.GetSecondaryUnit();
                    extent = this.RebarTable().GetSecondaryExtentB();
                    maxLoad = this.RebarTable().GetMaxSecondaryBottomLoad();
                    this.RebarDocument().FindFamily(this.ReportModel().RebarFamId).TryFindByDiameter(member.GetBaseValue(), out rebarItem);
                    // As in the horizontal case, the existing secondary unit decides which
                    // anchorage calculation is used.
                    if (this.ReportModel().BauteilBestand.GetSecondaryUnit().GetIsReady()) {
                        anchorage = this.RebarTable().CreateSecondaryAnchorage(rebarItem);
                    } else {
                        anchorage = this.RebarTable().CreateSecondaryAnchorageCalculation(rebarItem);
                    }

                    break;
                // This branch is reached only by an integer cast to the enum outside 0 to 3,
                // because every named value aliases one of the cases above.
                default:
                    throw new ArgumentOutOfRangeException(Resources2.StringTable.DecodeString(1052020), source, null);
            }

            return member.GetIsReady();
        }

        /// <summary>
        /// Each visible label gets a new Font with FontProvider's family and its own size, style
        /// and unit; hidden labels keep their font.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void ApplyLabelFonts(IEnumerable<XRLabel> labels) {
            foreach (XRLabel label in labels) {
                if (label.Visible) {
                    label.Font = new Font(this.FontProvider().GetKey(), label.Font.Size, label.Font.Style, label.Font.Unit);
                }
            }
        }

        /// <summary>
        /// Works the same way as ApplyLabelFonts, but for table cells.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void ApplyCellFonts(IEnumerable<XRTableCell> cells) {
            foreach (XRTableCell cell in cells) {
                if (cell.Visible) {
                    cell.Font = new Font(this.FontProvider().GetKey(), cell.Font.Size, cell.Font.Style, cell.Font.Unit);
                }
            }
        }

        /// <summary>
        /// Disposes the container of components created at design time before the base report
        /// cleans up.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing) {
            if (disposing && this.components != null) {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// With a dpi of 254 and a ReportUnit of tenths of a millimetre, one unit is 0.1 mm. The
        /// 2100 by 2970 page is therefore 210 by 297 mm (A4). The margins of 250, 130, 200 and 200
        /// give 25 mm left, 13 mm right and 20 mm top and bottom, which match the 200-unit margin
        /// bands. The 254-unit detail band is 25.4 mm high, and the 25-unit snap grid is 2.5 mm.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent() {
            this.detailSection = new DetailBand();
            this.topMarginBand = new TopMarginBand();
            this.bottomMarginBand = new BottomMarginBand();
            ((ISupportInitialize)this).BeginInit();
            ((XRControl)this.detailSection).Dpi = 254f;
            ((XRControl)this.detailSection).HeightF = 254f;
            ((XRControl)this.detailSection).Name = Resources2.StringTable.DecodeString(1052046);
            ((XRControl)this.detailSection).Padding = new PaddingInfo(0, 0, 0, 0, 254f);
            ((XRControl)this.detailSection).TextAlignment = TextAlignment.TopLeft;
            ((XRControl)this.topMarginBand).Dpi = 254f;
            ((XRControl)this.topMarginBand).HeightF = 200f;
            ((XRControl)this.topMarginBand).Name = Resources2.StringTable.DecodeString(1052062);
            ((XRControl)this.topMarginBand).Padding = new PaddingInfo(0, 0, 0, 0, 254f);
            ((XRControl)this.topMarginBand).TextAlignment = TextAlignment.TopLeft;
            ((XRControl)this.bottomMarginBand).Dpi = 254f;
            ((XRControl)this.bottomMarginBand).HeightF = 200f;
            ((XRControl)this.bottomMarginBand).Name = Resources2.StringTable.DecodeString(1052084);
            ((XRControl)this.bottomMarginBand).Padding = new PaddingInfo(0, 0, 0, 0, 254f);
            ((XRControl)this.bottomMarginBand).TextAlignment = TextAlignment.TopLeft;
            this.Bands.AddRange(new Band[] { this.detailSection, this.topMarginBand, this.bottomMarginBand });
            this.Dpi = 254f;
            this.Font = new Font(Resources2.StringTable.DecodeString(1052112), 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.Margins = new Margins(250, 130, 200, 200);
            this.PageHeight = 2970;
            this.PageWidth = 2100;
            this.PaperKind = PaperKind.A4;
            this.ReportUnit = ReportUnit.TenthsOfAMillimeter;
            this.SnapGridSize = 25f;
            this.Version = Resources2.StringTable.DecodeString(1052126);
            ((ISupportInitialize)this).EndInit();
        }
    }
}
