/*
 * Builds the printed design report for a single anchor or rebar fastening on top of
 * RebarScheduleReport. The constructor lays out one detail band with these controls from top to
 * bottom: a top rule, an anchor table, a header panel with a logo and an approval image, a details
 * table and a drawing panel. InitReport then reads the report model, the product groups located
 * through Theme() and the layout results. It writes texts into the designer cells and hides rows
 * that do not apply. When the grade line is empty, it moves the three lower blocks up.
 * GetConcreteClassText supplies the concrete class part of one cell. Many enum values outside the
 * handled cases throw ArgumentOutOfRangeException, while a few switches leave the designer text
 * instead.
 */
using Analysis;
using AnchorCatalogData;
using WbyuoTqa0tKM4YM3Kd4;
using AttachmentSettings;
using CalculationMethods;
using CodeKinds;
using Curves;
using Design2;
using MelvaRa.DesignData;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using Filtering;
using HPVtXxq6ZXWWO0gSW1n;
using Fixings;
using FlagSets;
using Formatting;
using Html;
using Localization3;
using ModelTypes;
using PlateShape;
using ProfileModels;
using RateCurves;
using RebarScheduleReports;
using Resources2;
using RichTextExport;
using Seismic;
using SeismicOption;
using Shared;
using DneiLcqZw0Nj6PDRr1j;
using VXv8vCqlsfRJti9ZMQP;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using Units;
using LoadModel;

namespace AnchorDesignReports {
    /// <summary>
    /// This is the printed design report for one anchor or rebar fastening. All values are filled
    /// in InitReport from the report model, the loaded product data and the layout results.
    /// </summary>
    public class AnchorDesignReport : RebarScheduleReport {
        #region Fields
        /// <summary>
        /// Disposed in Dispose only when it is not null and disposing is true.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// Lower table with 17 rows in print order. With the designer weights and a height of 606,
        /// each of the 13 content rows is 42 units high and each of the 4 separator rows is 15
        /// units high (13 x 42 + 4 x 15 = 606). Its top at 382 moves up together with headerPanel
        /// and drawingPanel when the grade row is hidden.
        /// </summary>
        private XRTable detailsTable;
        /// <summary>
        /// Filled at the end of InitReport from the ReportOptions delegate. The image is zoomed
        /// into a 1720 by 1023.08 box inside drawingPanel.
        /// </summary>
        private XRPictureBox drawingPictureBox;
        /// <summary>
        /// Bottom-anchored under the logo in the header panel. It receives the product's secondary
        /// image, which may be null.
        /// </summary>
        private XRPictureBox approvalPictureBox;
        /// <summary>
        /// Gets the image chosen from the anchor or rebar gallery code in InitReport. It is zoomed
        /// into a 446.26 by 132.42 box at the top right of the header panel.
        /// </summary>
        private XRPictureBox logoPictureBox;
        /// <summary>
        /// Black rule, 3 units wide, across the full 1720-unit width at the very top of the detail
        /// band, above the anchor table at 10.
        /// </summary>
        private XRLine topLine;
        /// <summary>
        /// Six rows: product, quality, rebar, separator, method and approval. With a height of 230,
        /// the weights give 42 units per normal row, 15 for the separator and 47 for the method row
        /// (4 x 42 + 15 + 47 = 230). Its 1263-unit width leaves room for the logo column that
        /// starts at 1273.74.
        /// </summary>
        private XRTable headerTable;
        private XRTableRow productRow;
        /// <summary>
        /// Gets a looked-up text id plus a decoded suffix in InitReport, and so does every label of
        /// the header table.
        /// </summary>
        private XRTableCell productLabelCell;
        /// <summary>
        /// Shows the steel group's caption in a bold font set by the designer. anchorValueCell
        /// receives the same caption.
        /// </summary>
        private XRTableCell productValueCell;
        private XRTableRow qualityRow;
        /// <summary>
        /// Keeps its designer text, because InitReport never assigns this label.
        /// </summary>
        private XRTableCell qualityLabelCell;
        /// <summary>
        /// Filled with the concrete text, a label and the described steel quality flags, in a bold
        /// designer font.
        /// </summary>
        private XRTableCell qualityValueCell;
        /// <summary>
        /// Holds one full-width cell with a silver line starting at 375 units. This matches the
        /// 375-unit label column of the header table (1263.146 x 0.8906 / 3).
        /// </summary>
        private XRTableRow headerSeparatorRow;
        private XRTableRow methodRow;
        /// <summary>
        /// Set from text 21274 followed by a decoded suffix.
        /// </summary>
        private XRTableCell methodLabelCell;
        /// <summary>
        /// May keep its designer text under ETAG when the primary exposure kind is none of ASD4,
        /// LRFD or BOTH.
        /// </summary>
        private XRTableCell methodValueCell;
        private XRTableRow approvalRow;
        private XRTableCell approvalLabelCell;
        /// <summary>
        /// Multiline cell. It shows either the no-approval text or the approval title with dates,
        /// and it may be followed by an approval note on a new line.
        /// </summary>
        private XRTableCell approvalValueCell;
        /// <summary>
        /// Only the value cell of this row is a field. The label cell is a local in
        /// InitializeComponent with no text assigned, so the row prints only its value column.
        /// </summary>
        private XRTableRow reinforcementRow;
        /// <summary>
        /// Receives the spacing text, followed by the edge reinforcement option for noncracked
        /// concrete.
        /// </summary>
        private XRTableCell reinforcementValueCell;
        /// <summary>
        /// Hidden unless supplemental reinforcement is enabled and the concrete is noncracked.
        /// </summary>
        private XRTableRow supplementalRow;
        private XRTableCell supplementalValueCell;
        /// <summary>
        /// Hidden when the primary exposure's Schedule list is empty.
        /// </summary>
        private XRTableRow temperatureRow;
        private XRTableCell temperatureValueCell;
        /// <summary>
        /// One of the 15-unit separator rows of the details table. It stays visible whatever
        /// InitReport hides.
        /// </summary>
        private XRTableRow concreteSeparatorRow;
        private XRTableRow installationRow;
        /// <summary>
        /// Label and value are filled only inside the shared rating case of InitReport. Ratings
        /// that throw never reach them.
        /// </summary>
        private XRTableCell installationLabelCell;
        /// <summary>
        /// Receives the whole threadCut text: fixing type, drilling method, optional cleaning, edge
        /// distance and optional application range.
        /// </summary>
        private XRTableCell installationValueCell;
        /// <summary>
        /// Hidden when bending is not available. Otherwise its value cell hosts a rich text control
        /// built from RTF.
        /// </summary>
        private XRTableRow bendingRow;
        private XRTableCell bendingLabelCell;
        private XRTableCell bendingValueCell;
        /// <summary>
        /// Silver separator row below the bending row. It keeps its 15-unit height even when the
        /// bending row is hidden.
        /// </summary>
        private XRTableRow bendingSeparatorRow;
        private XRTableRow attachmentRow;
        /// <summary>
        /// Its text is set only for the None and ThisInstruction attachment kinds.
        /// </summary>
        private XRTableCell attachmentLabelCell;
        /// <summary>
        /// Receives the plate type text built in InitReport, again only for the None and
        /// ThisInstruction attachment kinds.
        /// </summary>
        private XRTableCell attachmentValueCell;
        private XRTableRow profileRow;
        private XRTableCell profileLabelCell;
        /// <summary>
        /// Shows a fixed text when no profile is set. Otherwise it shows the text for the profile
        /// chain position and the profile's ToString result.
        /// </summary>
        private XRTableCell profileValueCell;
        /// <summary>
        /// The value side of this row is a local cell that holds remarkRichText, so the remark is
        /// written through that control's Html.
        /// </summary>
        private XRTableRow remarkRow;
        private XRTableCell remarkLabelCell;
        private XRTableCell concreteLabelCell;
        /// <summary>
        /// Combines the cracked or noncracked text with the concrete class from
        /// GetConcreteClassText.
        /// </summary>
        private XRTableCell concreteValueCell;
        /// <summary>
        /// Top table of the band at 10 units. Its three 42-unit rows plus a 15-unit separator give
        /// the 141-unit height (3 x 42 + 15 = 141), so gradeRow is normally 42 units high.
        /// </summary>
        private XRTable anchorTable;
        private XRTableRow anchorRow;
        /// <summary>
        /// Its label and value cell weights split the 1720-unit width into 375 and 1345 units, the
        /// same split as in the details table.
        /// </summary>
        private XRTableCell anchorLabelCell;
        /// <summary>
        /// Bold cell with the same steel caption as productValueCell.
        /// </summary>
        private XRTableCell anchorValueCell;
        private XRTableRow anchorDescriptionRow;
        /// <summary>
        /// Shows the text found for steel.FilterCount(), or steel.GetReference() when the count is
        /// -1.
        /// </summary>
        private XRTableCell anchorDescriptionCell;
        private XRTableRow rebarRow;
        /// <summary>
        /// Multiline cell that lists up to FontProvider().GetSize() rebar entries. It may be
        /// followed by the overflow note and by the exposure note.
        /// </summary>
        private XRTableCell rebarValueCell;
        /// <summary>
        /// Silver line placed in the value column of the anchor separator row, 1345 units wide.
        /// </summary>
        private XRLine anchorSeparatorLine;
        private XRTableRow anchorSeparatorRow;
        private XRLine headerSeparatorLine;
        private XRLine concreteSeparatorLine;
        private XRLine bendingSeparatorLine;
        private XRTableRow verificationRow;
        /// <summary>
        /// Its designer text is replaced only inside the shared rating case.
        /// </summary>
        private XRTableCell verificationLabelCell;
        /// <summary>
        /// Lists the force, moment and length units of the current unit set.
        /// </summary>
        private XRTableCell verificationValueCell;
        private XRTableRow remarkSeparatorRow;
        private XRLine remarkSeparatorLine;
        /// <summary>
        /// Its value cell gets no text from InitReport. Instead it receives a child rich text
        /// control with a subscript part.
        /// </summary>
        private XRTableRow embedmentRow;
        private XRTableCell embedmentLabelCell;
        private XRTableCell embedmentValueCell;
        /// <summary>
        /// Hidden for NoSeismic and filled for the C1 and C2 test categories.
        /// </summary>
        private XRTableRow seismicRow;
        private XRTableCell seismicLabelCell;
        private XRTableCell seismicValueCell;
        /// <summary>
        /// Visible only for CategoryC2_Test, where it carries the tension and shear displacement
        /// block.
        /// </summary>
        private XRTableRow seismicC2Row;
        private XRTableCell seismicC2LabelCell;
        /// <summary>
        /// Sits in a local value cell of the C2 row at 1345 by 42 units. InitReport replaces its
        /// designer RTF by assigning Html for category C2 only.
        /// </summary>
        private XRRichText seismicC2RichText;
        /// <summary>
        /// Holds the header table and both images at 151 units. It moves up by the grade row height
        /// when that row is hidden.
        /// </summary>
        private XRPanel headerPanel;
        /// <summary>
        /// Designer RTF placeholder of 1345 by 42 units in the remark value cell. It is replaced by
        /// assigning Html in the shared rating case.
        /// </summary>
        private XRRichText remarkRichText;
        /// <summary>
        /// Its HeightF, read at run time, is the distance by which headerPanel, detailsTable and
        /// drawingPanel move up when no grade text exists.
        /// </summary>
        private XRTableRow gradeRow;
        private XRTableCell gradeLabelCell;
        /// <summary>
        /// Gets the coating and remark text, or an empty string when the row is hidden.
        /// </summary>
        private XRTableCell gradeValueCell;
        /// <summary>
        /// Holds the drawing picture box at 997 units, which is directly below the details table
        /// (382 + 606 = 988) with a small gap.
        /// </summary>
        private XRPanel drawingPanel;
        #endregion

        #region Constructor
        /// <summary>
        /// Every designer field is created here, so the cells and rows exist before any of their
        /// texts are written in InitReport.
        /// </summary>
        public AnchorDesignReport() {
            InitializeComponent();
        }
        #endregion

        #region Methods
        /// <summary>
        /// This returns the concrete class label. Only ETAG, TCR and TCREOTA are supported, and
        /// they share the ETAG concrete classes. Any other method or class throws.
        /// </summary>
        private string GetConcreteClassText() {
            // The outer switch only accepts the three supported methods. The inner switch reads
            // ReportModel() a second time to get the concrete class.
            switch (ReportModel().DesignMethod) {
                case DesignMethod2.ETAG:
                case DesignMethod2.TCR:
                case DesignMethod2.TCREOTA:
                    // ETAG, TCR and TCREOTA all map through the same seven ETAG classes, from
                    // C2025 to C5060. A value added to ConcreteETAG without a case here makes
                    // every report that uses it throw.
                    switch (ReportModel().ConcreteETAG) {
                        case ConcreteETAG.C2025:
                            // Each class returns its own decoded string. Only the string id
                            // differs between the cases.
                            return StringTable.DecodeString(1069266);
                        case ConcreteETAG.C2530:
                            return StringTable.DecodeString(1069282);
                        case ConcreteETAG.C3037:
                            return StringTable.DecodeString(1069298);
                        case ConcreteETAG.C3545:
                            return StringTable.DecodeString(1069314);
                        case ConcreteETAG.C4050:
                            return StringTable.DecodeString(1069330);
                        case ConcreteETAG.C4555:
                            return StringTable.DecodeString(1069346);
                        case ConcreteETAG.C5060:
                            return StringTable.DecodeString(1069362);
                        default:
                            // Thrown for a concrete class outside the seven listed ones.
                            // InitReport calls this method only after the installation text is
                            // built, so the exception stops the report at the concrete row.
                            throw new ArgumentOutOfRangeException();
                    }
                default:
                    // This default is reached only for a design method other than ETAG, TCR or
                    // TCREOTA. InitReport throws earlier for such methods in its own method
                    // switch.
                    throw new ArgumentOutOfRangeException();
            }
        }
        #endregion

        #region Overrides
        /// <summary>
        /// This fills every row of the report. Rows that do not apply are hidden, and rows that
        /// cannot be described throw ArgumentOutOfRangeException instead of printing a wrong value.
        /// </summary>
        protected override void InitReport() {
            // The base setup runs first. Every cell text and visibility set below is written after
            // it.
            base.InitReport();

            // Cell formatting runs first, so the texts assigned below appear with that formatting.
            ApplyCellFonts(AllControls<XRTableCell>());

            // Get data
            Theme().LocateItem(ReportModel().AnchorId, out FilterGroup steel, out FixingGroup concrete, out FireProtectedElement annexA);
            // Rebars are selected for the chosen embedment depth, the minimum fixture thickness
            // and the seismic category.
            var rebars = annexA.GetRangeState().FindSegmentsWithFallback(annexA.HefSelected, ReportModel().TfixMin, ReportModel().SeismicCategorie).ToList();
            // The overflow flag must be taken before the list is cut to the maximum. Otherwise the
            // count could never exceed the limit, and the note at the end would never appear.
            var tooManyRebars = rebars.Count > FontProvider().GetSize();
            // Only the first MaximumRebarCount entries are listed, in the order SelectRebars
            // returns them.
            rebars = rebars.Take(FontProvider().GetSize()).ToList();

            // Steel
            productValueCell.Text = steel.Caption;

            // The logo depends on the module. The anchor module uses GetGeometry and the rebar
            // module uses Manufacturer_ModulRebar. An undefined module, an unknown manufacturer or
            // an unknown module throws, so a new gallery code needs a case in both lists.
            switch (ReportModel().Details) {
                // An undefined kind stops the report with a decoded message before the approval
                // image or any label is set.
                case Catalog3.AnchorKind.Undefined:
                    throw new ArgumentOutOfRangeException(StringTable.DecodeString(1069378));
                case Catalog3.AnchorKind.Anchor:
                    // The anchor branch keys on GetGeometry, while the rebar branch below keys on
                    // Manufacturer_ModulRebar. Both branches list the same gallery codes in the
                    // same order, and each entry has its own string id.
                    switch (ReportModel().GetGeometry()) {
                        case GalleryItemCode.hilti_HAS:
                            // The cases differ only in the id handed to StringTable.DecodeString.
                            // The decoded name goes to AppPaths.LoadImage, and its result replaces
                            // the logo image.
                            logoPictureBox.Image = AppPaths.LoadImage(StringTable.DecodeString(1069414));
                            break;
                        case GalleryItemCode.heco:
                            logoPictureBox.Image = AppPaths.LoadImage(StringTable.DecodeString(1069434));
                            break;
                        case GalleryItemCode.muparf:
                            logoPictureBox.Image = AppPaths.LoadImage(StringTable.DecodeString(1069456));
                            break;
                        case GalleryItemCode.halfen:
                            logoPictureBox.Image = AppPaths.LoadImage(StringTable.DecodeString(1069478));
                            break;
                        case GalleryItemCode.liebig:
                            logoPictureBox.Image = AppPaths.LoadImage(StringTable.DecodeString(1069498));
                            break;
                        case GalleryItemCode.upat:
                            logoPictureBox.Image = AppPaths.LoadImage(StringTable.DecodeString(1069518));
                            break;
                        case GalleryItemCode.colombo:
                            logoPictureBox.Image = AppPaths.LoadImage(StringTable.DecodeString(1069540));
                            break;
                        case GalleryItemCode.iballistic:
                            logoPictureBox.Image = AppPaths.LoadImage(StringTable.DecodeString(1069562));
                            break;
                        case GalleryItemCode.hilti_HIT:
                            logoPictureBox.Image = AppPaths.LoadImage(StringTable.DecodeString(1069584));
                            break;
                        case GalleryItemCode.fischer_FIS:
                            logoPictureBox.Image = AppPaths.LoadImage(StringTable.DecodeString(1069606));
                            break;
                        case GalleryItemCode.fischer_FHB:
                            logoPictureBox.Image = AppPaths.LoadImage(StringTable.DecodeString(1069628));
                            break;
                        case GalleryItemCode.fischer_FAZ:
                            logoPictureBox.Image = AppPaths.LoadImage(StringTable.DecodeString(1069650));
                            break;
                        case GalleryItemCode.dAP:
                            logoPictureBox.Image = AppPaths.LoadImage(StringTable.DecodeString(1069672));
                            break;
                        case GalleryItemCode.spitSKS:
                            logoPictureBox.Image = AppPaths.LoadImage(StringTable.DecodeString(1069694));
                            break;
                        case GalleryItemCode.spitSPH:
                            logoPictureBox.Image = AppPaths.LoadImage(StringTable.DecodeString(1069716));
                            break;
                        case GalleryItemCode.nord:
                            logoPictureBox.Image = AppPaths.LoadImage(StringTable.DecodeString(1069738));
                            break;
                        case GalleryItemCode.rawlSXRL:
                            logoPictureBox.Image = AppPaths.LoadImage(StringTable.DecodeString(1069760));
                            break;
                        case GalleryItemCode.rawlSXPL:
                            logoPictureBox.Image = AppPaths.LoadImage(StringTable.DecodeString(1069782));
                            break;
                        case GalleryItemCode.wkt:
                            logoPictureBox.Image = AppPaths.LoadImage(StringTable.DecodeString(1069804));
                            break;
                        case GalleryItemCode.hilti_HIZ:
                            logoPictureBox.Image = AppPaths.LoadImage(StringTable.DecodeString(1069826));
                            break;
                        case GalleryItemCode.fischer_FBN:
                            logoPictureBox.Image = AppPaths.LoadImage(StringTable.DecodeString(1069848));
                            break;
                        case GalleryItemCode.fischer_FZP:
                            logoPictureBox.Image = AppPaths.LoadImage(StringTable.DecodeString(1069870));
                            break;
                        case GalleryItemCode.upec:
                            logoPictureBox.Image = AppPaths.LoadImage(StringTable.DecodeString(1069892));
                            break;
                        case GalleryItemCode.fischer_FIU:
                            logoPictureBox.Image = AppPaths.LoadImage(StringTable.DecodeString(1069914));
                            break;
                        case GalleryItemCode.visu:
                            logoPictureBox.Image = AppPaths.LoadImage(StringTable.DecodeString(1069936));
                            break;
                        case GalleryItemCode.ezz:
                            logoPictureBox.Image = AppPaths.LoadImage(StringTable.DecodeString(1069958));
                            break;
                        case GalleryItemCode.hilti_3DS:
                            logoPictureBox.Image = AppPaths.LoadImage(StringTable.DecodeString(1069980));
                            break;
                        case GalleryItemCode.hilti_3UH:
                            logoPictureBox.Image = AppPaths.LoadImage(StringTable.DecodeString(1070002));
                            break;
                        case GalleryItemCode.hilti_HIT_HA:
                            logoPictureBox.Image = AppPaths.LoadImage(StringTable.DecodeString(1070024));
                            break;
                        case GalleryItemCode.hilti_HIT_IC:
                            logoPictureBox.Image = AppPaths.LoadImage(StringTable.DecodeString(1070046));
                            break;
                        case GalleryItemCode.hilti_HIT_S_S:
                            logoPictureBox.Image = AppPaths.LoadImage(StringTable.DecodeString(1070068));
                            break;
                        case GalleryItemCode.hilti_HIT_S_M:
                            logoPictureBox.Image = AppPaths.LoadImage(StringTable.DecodeString(1070090));
                            break;
                        case GalleryItemCode.hilti_HIT_HY_M12:
                            logoPictureBox.Image = AppPaths.LoadImage(StringTable.DecodeString(1070112));
                            break;
                        case GalleryItemCode.hilti_HIT_HY_M20:
                            logoPictureBox.Image = AppPaths.LoadImage(StringTable.DecodeString(1070134));
                            break;
                        case GalleryItemCode.hilti_HIT_RE_M20:
                            logoPictureBox.Image = AppPaths.LoadImage(StringTable.DecodeString(1070156));
                            break;
                        case GalleryItemCode.recom:
                            logoPictureBox.Image = AppPaths.LoadImage(StringTable.DecodeString(1070178));
                            break;
                        case GalleryItemCode.hilti_3UW:
                            logoPictureBox.Image = AppPaths.LoadImage(StringTable.DecodeString(1070200));
                            break;
                        case GalleryItemCode.hilti_3SUZ:
                            logoPictureBox.Image = AppPaths.LoadImage(StringTable.DecodeString(1070222));
                            break;
                        default:
                            // A gallery code with no case here throws with a decoded message. None
                            // of the rows after the logo is filled in that case.
                            throw new ArgumentOutOfRangeException(StringTable.DecodeString(1070244));
                    }
                    break;
                case Catalog3.AnchorKind.Rebar:
                    // Rebar products choose the logo from Manufacturer_ModulRebar and ignore
                    // GetGeometry.
                    switch (ReportModel().Manufacturer_ModulRebar) {
                        case GalleryItemCode.hilti_HAS:
                            logoPictureBox.Image = AppPaths.LoadImage(StringTable.DecodeString(1070284));
                            break;
                        case GalleryItemCode.heco:
                            logoPictureBox.Image = AppPaths.LoadImage(StringTable.DecodeString(1070304));
                            break;
                        case GalleryItemCode.muparf:
                            logoPictureBox.Image = AppPaths.LoadImage(StringTable.DecodeString(1070326));
                            break;
                        case GalleryItemCode.halfen:
                            logoPictureBox.Image = AppPaths.LoadImage(StringTable.DecodeString(1070348));
                            break;
                        case GalleryItemCode.liebig:
                            logoPictureBox.Image = AppPaths.LoadImage(StringTable.DecodeString(1070368));
                            break;
                        case GalleryItemCode.upat:
                            logoPictureBox.Image = AppPaths.LoadImage(StringTable.DecodeString(1070388));
                            break;
                        case GalleryItemCode.colombo:
                            logoPictureBox.Image = AppPaths.LoadImage(StringTable.DecodeString(1070410));
                            break;
                        case GalleryItemCode.iballistic:
                            logoPictureBox.Image = AppPaths.LoadImage(StringTable.DecodeString(1070432));
                            break;
                        case GalleryItemCode.hilti_HIT:
                            logoPictureBox.Image = AppPaths.LoadImage(StringTable.DecodeString(1070454));
                            break;
                        case GalleryItemCode.fischer_FIS:
                            logoPictureBox.Image = AppPaths.LoadImage(StringTable.DecodeString(1070476));
                            break;
                        case GalleryItemCode.fischer_FHB:
                            logoPictureBox.Image = AppPaths.LoadImage(StringTable.DecodeString(1070498));
                            break;
                        case GalleryItemCode.fischer_FAZ:
                            logoPictureBox.Image = AppPaths.LoadImage(StringTable.DecodeString(1070520));
                            break;
                        case GalleryItemCode.dAP:
                            logoPictureBox.Image = AppPaths.LoadImage(StringTable.DecodeString(1070542));
                            break;
                        case GalleryItemCode.spitSKS:
                            logoPictureBox.Image = AppPaths.LoadImage(StringTable.DecodeString(1070564));
                            break;
                        case GalleryItemCode.spitSPH:
                            logoPictureBox.Image = AppPaths.LoadImage(StringTable.DecodeString(1070586));
                            break;
                        case GalleryItemCode.nord:
                            logoPictureBox.Image = AppPaths.LoadImage(StringTable.DecodeString(1070608));
                            break;
                        case GalleryItemCode.rawlSXRL:
                            logoPictureBox.Image = AppPaths.LoadImage(StringTable.DecodeString(1070630));
                            break;
                        case GalleryItemCode.rawlSXPL:
                            logoPictureBox.Image = AppPaths.LoadImage(StringTable.DecodeString(1070652));
                            break;
                        case GalleryItemCode.wkt:
                            logoPictureBox.Image = AppPaths.LoadImage(StringTable.DecodeString(1070674));
                            break;
                        case GalleryItemCode.hilti_HIZ:
                            logoPictureBox.Image = AppPaths.LoadImage(StringTable.DecodeString(1070696));
                            break;
                        case GalleryItemCode.fischer_FBN:
                            logoPictureBox.Image = AppPaths.LoadImage(StringTable.DecodeString(1070718));
                            break;
                        case GalleryItemCode.fischer_FZP:
                            logoPictureBox.Image = AppPaths.LoadImage(StringTable.DecodeString(1070740));
                            break;
                        case GalleryItemCode.upec:
                            logoPictureBox.Image = AppPaths.LoadImage(StringTable.DecodeString(1070762));
                            break;
                        case GalleryItemCode.fischer_FIU:
                            logoPictureBox.Image = AppPaths.LoadImage(StringTable.DecodeString(1070784));
                            break;
                        case GalleryItemCode.visu:
                            logoPictureBox.Image = AppPaths.LoadImage(StringTable.DecodeString(1070806));
                            break;
                        case GalleryItemCode.ezz:
                            logoPictureBox.Image = AppPaths.LoadImage(StringTable.DecodeString(1070828));
                            break;
                        case GalleryItemCode.hilti_3DS:
                            logoPictureBox.Image = AppPaths.LoadImage(StringTable.DecodeString(1070850));
                            break;
                        case GalleryItemCode.hilti_3UH:
                            logoPictureBox.Image = AppPaths.LoadImage(StringTable.DecodeString(1070872));
                            break;
                        case GalleryItemCode.hilti_HIT_HA:
                            logoPictureBox.Image = AppPaths.LoadImage(StringTable.DecodeString(1070894));
                            break;
                        case GalleryItemCode.hilti_HIT_IC:
                            logoPictureBox.Image = AppPaths.LoadImage(StringTable.DecodeString(1070916));
                            break;
                        case GalleryItemCode.hilti_HIT_S_S:
                            logoPictureBox.Image = AppPaths.LoadImage(StringTable.DecodeString(1070938));
                            break;
                        case GalleryItemCode.hilti_HIT_S_M:
                            logoPictureBox.Image = AppPaths.LoadImage(StringTable.DecodeString(1070960));
                            break;
                        case GalleryItemCode.hilti_HIT_HY_M12:
                            logoPictureBox.Image = AppPaths.LoadImage(StringTable.DecodeString(1070982));
                            break;
                        case GalleryItemCode.hilti_HIT_HY_M20:
                            logoPictureBox.Image = AppPaths.LoadImage(StringTable.DecodeString(1071004));
                            break;
                        case GalleryItemCode.hilti_HIT_RE_M20:
                            logoPictureBox.Image = AppPaths.LoadImage(StringTable.DecodeString(1071026));
                            break;
                        case GalleryItemCode.recom:
                            logoPictureBox.Image = AppPaths.LoadImage(StringTable.DecodeString(1071048));
                            break;
                        case GalleryItemCode.hilti_3UW:
                            logoPictureBox.Image = AppPaths.LoadImage(StringTable.DecodeString(1071070));
                            break;
                        case GalleryItemCode.hilti_3SUZ:
                            logoPictureBox.Image = AppPaths.LoadImage(StringTable.DecodeString(1071092));
                            break;
                        default:
                            // This has the same role as the anchor default but uses its own
                            // decoded message.
                            throw new ArgumentOutOfRangeException(StringTable.DecodeString(1071114));
                    }
                    break;
                default:
                    // Reached for any AnchorKind value other than Undefined, Anchor and Rebar.
                    throw new ArgumentOutOfRangeException(StringTable.DecodeString(1071154));
            }
            // The approval image comes from the product and may be absent. The picture box then
            // stays empty.
            approvalPictureBox.Image = annexA.GetSecondaryImage();

            // Each label is a looked-up text id followed by a short decoded suffix. Most labels
            // below follow the same pattern.
            methodLabelCell.Text = DataSource().GetText(21274L) + StringTable.DecodeString(1071190);
            productLabelCell.Text = DataSource().GetText(21371L) + StringTable.DecodeString(1071196);
            // This label is set before the approval value, which is built much further down from
            // the section data.
            approvalLabelCell.Text = DataSource().GetText(21264L) + StringTable.DecodeString(1071202);

            // Under ETAG the method text depends on the primary exposure kind and on whether a
            // seismic category is set. Any kind not listed keeps the designer text in the cell.
            switch (ReportModel().DesignMethod) {
                case DesignMethod2.ETAG:
                    switch (annexA.GetPrimaryExposure().GetKind()) {
                        case DesignKinds.AnchorKind.ASD4:
                            // Any category other than NoSeismic selects the seismic wording. For
                            // example, CategoryC1_Test with ASD4 gives text 22502, and NoSeismic
                            // gives text 21273.
                            methodValueCell.Text = ReportModel().SeismicCategorie != SeismicCategory.NoSeismic ? DataSource().GetText(22502L) : DataSource().GetText(21273L);
                            break;

                        case DesignKinds.AnchorKind.LRFD:
                            // LRFD uses two decoded strings instead of looked-up text ids, so this
                            // wording does not come from DataSource.
                            methodValueCell.Text = ReportModel().SeismicCategorie != SeismicCategory.NoSeismic ? StringTable.DecodeString(1071244) : StringTable.DecodeString(1071208);
                            break;

                        case DesignKinds.AnchorKind.BOTH:
                            // BOTH switches between texts 26552 and 26553 by the same seismic
                            // test.
                            methodValueCell.Text = ReportModel().SeismicCategorie != SeismicCategory.NoSeismic ? DataSource().GetText(26552L) : DataSource().GetText(26553L);
                            break;
                    }
                    break;

                case DesignMethod2.TCR:
                    // TCR uses one text whatever the seismic category or the exposure kind.
                    methodValueCell.Text = DataSource().GetText(28202L);
                    break;

                case DesignMethod2.TCREOTA:
                    // TCREOTA adds a decoded suffix to text 30051. It does not depend on the
                    // seismic category either.
                    methodValueCell.Text = DataSource().GetText(30051L) + StringTable.DecodeString(1071298);
                    break;

                default:
                    // An unsupported method throws here, before the anchor, grade and quality
                    // cells are written.
                    throw new ArgumentOutOfRangeException();
            }

            // Anchor
            anchorLabelCell.Text = DataSource().GetText(21455L) + StringTable.DecodeString(1071328);
            // The anchor value repeats the steel caption already shown in the product cell.
            anchorValueCell.Text = steel.Caption;
            // A filter count of -1 means no text id. The steel's reference is then shown instead
            // of a looked-up text.
            var imgText = steel.FilterCount() == -1 ? steel.GetReference() : DataSource().GetText(steel.FilterCount());
            // The description cell is multiline, so a looked-up text that contains line breaks
            // prints on several lines.
            anchorDescriptionCell.Text = imgText;

            // Starts empty. After the two checks below it holds the coating part, the remark part,
            // both, or nothing.
            var gradeText = string.Empty;
            // The grade line combines coating and remark. The separator is inserted only when both
            // are present, so one part alone has no leading separator.
            if (!string.IsNullOrWhiteSpace(steel.GetCoating())) {
                // The coating is substituted into the looked-up format text 21352 plus a decoded
                // suffix through string.Format.
                gradeText += string.Format(DataSource().GetText(21352L) + StringTable.DecodeString(1071334), steel.GetCoating());
            }

            if (!string.IsNullOrWhiteSpace(steel.GetRemark())) {
                if (!string.IsNullOrWhiteSpace(gradeText)) {
                    gradeText += StringTable.DecodeString(1071348);
                }

                // The remark uses text 21240 with its own decoded suffix as the format.
                gradeText += string.Format(DataSource().GetText(21240L) + StringTable.DecodeString(1071356), steel.GetRemark());
            }

            // When both coating and remark are blank or whitespace, the whole grade row is removed
            // from the layout.
            if (string.IsNullOrWhiteSpace(gradeText)) {
                // Read the height before hiding the row. The header panel, details table and
                // drawing panel are then moved up by exactly that height so that no empty band is
                // left where the grade line would be.
                var heightGrade = gradeRow.HeightF;
                // Hiding the row is only half of the work. Without the TopF shifts below, the
                // layout would keep a band the size of the row.
                gradeRow.Visible = false;
                // The text is cleared too, so the designer placeholder is not left in the hidden
                // row.
                gradeValueCell.Text = string.Empty;
                // These three controls sit below the anchor table. All of them must shift
                // together, or they would overlap or leave gaps.
                headerPanel.TopF -= heightGrade;
                // With the designer sizes the grade row is about 42 units high. The details table
                // then moves from 382 to 340, the header panel from 151 to 109 and the drawing
                // panel from 997 to 955.
                detailsTable.TopF -= heightGrade;
                drawingPanel.TopF -= heightGrade;
            } else {
                // When not blank, the combined text is assigned exactly as built, including the
                // separator between coating and remark.
                gradeValueCell.Text = gradeText;
            }

            // This concatenates the concrete group's text, a separator, text 20985, another
            // separator and a FlagSet description of SteelQuality. The description resolves its
            // text ids through a LengthFormatter that wraps DataSource().GetText.
            qualityValueCell.Text = DataSource().GetText(concrete.BeginFilterUpdate()) + StringTable.DecodeString(1071370) + DataSource().GetText(20985L) + StringTable.DecodeString(1071384) + new FlagSet(annexA.SteelQuality).Describe(new LengthFormatter(DataSource().GetText));

            // This is true when the SteelMediumQualityBit flag is not set in SteelQuality. It then
            // controls both the item number suffix and the position detail for each rebar.
            var medQualityAndDerateOn = (annexA.SteelQuality & FlagSet.FlagValue.SteelMediumQualityBit) == 0;

            // Rebars
            var sRebars = string.Empty;
            // A decoded separator goes before every entry except the first. An empty list leaves
            // sRebars empty, so only the overflow or exposure note can appear in the cell.
            foreach (var annexARange in rebars) {
                if (!string.IsNullOrEmpty(sRebars)) {
                    sRebars += StringTable.DecodeString(1071392);
                }

                // Entries without an article are named after the product, and the others after
                // their range. The item number suffix is added only when the medium quality bit is
                // clear and ItemNo is not blank. With the bit set, no entry shows an item number.
                sRebars += (annexARange.HasNoArticle ? annexA.GetName() : annexARange.Name) +
                           (!medQualityAndDerateOn || string.IsNullOrWhiteSpace(annexARange.ItemNo) ? "" : StringTable.DecodeString(1071398) + DataSource().GetText(21271L) + StringTable.DecodeString(1071408) + annexARange.ItemNo);

                // This appends the position detail only for rebars without an article, when the
                // medium quality bit is clear, push-out is available and an anchor plate is
                // present. The single & evaluates both operands, which has no side effects here
                // because both are plain values.
                if (annexARange.HasNoArticle & medQualityAndDerateOn && concrete.IsPushoutAvailable() && ReportModel().AnchorplateAvailable) {
                    // calc position of DA
                    var maxAxisDistance = Math.Max(annexA.GetMaximumWidth().GetValueOrDefault(0) + annexA.GetMaximumHeight().GetValueOrDefault(0) + 5, (annexA.GetPrimaryExposure().Parameter73 < 0 ? annexA.Dnom.Value : annexA.GetPrimaryExposure().Parameter73) * .5);
                    // The total of embedment depth, fixture thickness and axis distance is rounded
                    // up to a whole length unit, and the axis distance absorbs the difference. For
                    // example, hef 80, tfix 10 and an axis distance of 12.3 give a total of 102.3,
                    // which rounds to 103, so the axis distance becomes 13. The divide and
                    // multiply by 1.0 set a step of one unit, and changing that factor changes the
                    // rounding step.
                    maxAxisDistance = Math.Ceiling((annexA.HefSelected + ReportModel().TfixMin + maxAxisDistance) / 1.0) * 1.0 - annexA.HefSelected - ReportModel().TfixMin;

                    // The last displayed length adds the same 5 that is also passed as the final
                    // format argument. The format text and this sum must agree if either changes.
                    sRebars += StringTable.DecodeString(1071414) + string.Format(DataSource().GetText(20954L) + StringTable.DecodeString(1071420),
                        UnitConversions.NormalizeToMetric(annexA.HefSelected, ReportModel().Unit).ToString(ReportModel().Unit.PrecisionLengthHef),
                        UnitConversions.NormalizeToMetric(ReportModel().TfixMin, ReportModel().Unit).ToString(ReportModel().Unit.PrecisionLength),
                        UnitConversions.NormalizeToMetric(maxAxisDistance, ReportModel().Unit).ToString(ReportModel().Unit.PrecisionLength), UnitConversions.NormalizeToMetric(annexA.HefSelected + ReportModel().TfixMin + maxAxisDistance + 5, ReportModel().Unit).ToString(ReportModel().Unit.PrecisionLength) + StringTable.DecodeString(1071490) + ReportModel().Unit.Length,
                        5);
                }
            }

            // The overflow note goes after the truncated list, so the reader sees that entries
            // were left out.
            if (tooManyRebars) {
                // The note comes after a decoded separator. For example, with a limit of 4 and 6
                // rebars found, 4 entries are listed, followed by text 22475.
                sRebars += StringTable.DecodeString(1071496) + DataSource().GetText(22475L);
            }

            // This assignment must come before the exposure note below, because the note is
            // appended to the cell's text and would otherwise be overwritten.
            rebarValueCell.Text = sRebars;
            // A note id of -1 means there is no note. Otherwise the note is added on a new line
            // below the rebar list.
            if (annexA.GetPrimaryExposure().LongParameter01 != -1) rebarValueCell.Text += Environment.NewLine + DataSource().GetText(annexA.GetPrimaryExposure().LongParameter01);

            // Stays empty when the section data has no start date. An empty value then counts as
            // missing in the blank check further down.
            var strProvals = "";
            if (annexA.GetSectionData().GetStartDate().HasValue) {
                // ToShortDateString formats with the current culture's short date pattern.
                strProvals = annexA.GetSectionData().GetStartDate().Value.ToShortDateString();
            }

            // Stays empty without an end date, so nothing follows the start date.
            var prolongation = "";
            if (annexA.GetSectionData().GetEndDate().HasValue) {
                // The extension date gets its own separator only when it exists, so a missing date
                // leaves no stray separator.
                prolongation = StringTable.DecodeString(1071502) + annexA.GetSectionData().GetEndDate().Value.ToShortDateString();
            }

            // An unlocked section ignores the title and both dates built above. Only the locked
            // branch prints them.
            if (!annexA.GetSectionData().GetLocked()) {
                switch (ReportModel().DesignMethod) {
                    case DesignMethod2.ETAG:
                    case DesignMethod2.TCR:
                    case DesignMethod2.TCREOTA:
                        // Without an approval, the "no approval" text is shown, followed by the
                        // approval note when its id is not -1. This is allowed only for ETAG, TCR
                        // and TCREOTA.
                        approvalValueCell.Text = DataSource().GetText(22524L) + (annexA.GetPrimaryExposure().LongParameter02 == -1 ? "" : Environment.NewLine + DataSource().GetText(annexA.GetPrimaryExposure().LongParameter02));
                        // The approval note is read from LongParameter02 of the primary exposure.
                        // The rebar note above used LongParameter01.
                        break;

                    default:
                        // An unlocked section under any other design method throws with a decoded
                        // message.
                        throw new ArgumentOutOfRangeException(StringTable.DecodeString(1071512));
                }
            } else {
                // If the approval number, issue date and extension date are all empty, a fixed
                // text replaces the whole line and no approval note is added.
                if (string.IsNullOrWhiteSpace(annexA.GetSectionData().GetTitle()) && string.IsNullOrWhiteSpace(strProvals + prolongation)) {
                    // Both dates and the title are blank here, so the decoded fixed text is the
                    // whole cell.
                    approvalValueCell.Text = StringTable.DecodeString(1071556);
                } else {
                    // The title, a decoded separator, the start date and the optional extension
                    // part are joined. When the title is blank but a date exists, the line starts
                    // with the separator.
                    approvalValueCell.Text = annexA.GetSectionData().GetTitle() + StringTable.DecodeString(1071562) + strProvals + prolongation;
                    // The note is appended only in this branch. The fixed-text branch above never
                    // gets a note.
                    if (annexA.GetPrimaryExposure().LongParameter02 != -1) approvalValueCell.Text += Environment.NewLine + DataSource().GetText(annexA.GetPrimaryExposure().LongParameter02);
                }
            }

            // Definitely assigned by both handled options. The default throws, so the compiler
            // accepts its use in the category switch.
            string seismicOptionText;
            // The option text is built before the category is checked, so an unknown option throws
            // even when the category has no seismic rows.
            switch (ReportModel().SeismicDesignOption) {
                case SeismicDesignOption.C1:
                    // For C1 the format text 22461 receives text 22460 as its argument. C2 below
                    // uses 22462 with 22459.
                    seismicOptionText = string.Format(DataSource().GetText(22461L), DataSource().GetText(22460L));
                    break;

                case SeismicDesignOption.C2:
                    seismicOptionText = string.Format(DataSource().GetText(22462L), DataSource().GetText(22459L));
                    break;

                default:
                    // Thrown for any option other than C1 or C2, even when the category is
                    // NoSeismic.
                    throw new ArgumentOutOfRangeException();
            }

            // No seismic category hides both seismic rows. C1 hides only the C2 detail row. C2
            // fills both rows. Any other category throws.
            switch (ReportModel().SeismicCategorie) {
                // Both rows are only hidden, so their designer texts remain in the hidden cells.
                case SeismicCategory.NoSeismic:
                    seismicRow.Visible = false;
                    seismicC2Row.Visible = false;
                    break;

                // C1 keeps the plain seismic row and hides the C2 detail row.
                case SeismicCategory.CategoryC1_Test:
                    seismicC2Row.Visible = false;
                    // The label and the value prefixes for C1 use their own decoded strings,
                    // separate from the C2 strings below.
                    seismicLabelCell.Text = DataSource().GetText(22463L) + StringTable.DecodeString(1071576);
                    seismicValueCell.Text = StringTable.DecodeString(1071582) + seismicOptionText;
                    break;

                case SeismicCategory.CategoryC2_Test:
                    // C2 fills the seismic row in the same way as C1, with separate decoded
                    // strings, and also labels the C2 row with text 22465.
                    seismicLabelCell.Text = DataSource().GetText(22463L) + StringTable.DecodeString(1071594);
                    seismicValueCell.Text = StringTable.DecodeString(1071600) + seismicOptionText;
                    seismicC2LabelCell.Text = DataSource().GetText(22465L) + StringTable.DecodeString(1071610);

                    // The TextReport is created with the font name from the font provider. It
                    // collects items, rows and line breaks until ToString produces the HTML
                    // assigned below.
                    var seismicText = new TextReport(FontProvider().GetKey());
                    // The first item and row open the tension part of the block. The same pattern
                    // opens the shear part further down.
                    seismicText.AddItem(StringTable.DecodeString(1071616));
                    seismicText.AddRow(string.Empty, StringTable.DecodeString(1071634));

                    // For C2 the displacements come from the B3 result for tension and the B6 result
                    // for shear, read from the ETAG or the TCR results according to the design
                    // method.
                    double thickB, thickN;
                    // The design method picks the source of both displacements. An unsupported
                    // method throws before the rich text is assigned.
                    switch (ReportModel().DesignMethod) {
                        case DesignMethod2.ETAG:
                            // ETAG reads RealValue37 and RealValue45 from the factors of the
                            // maximum tension entries. The TCR pair below reads the geometry of
                            // the maximum shear entries. Every call passes false as the second
                            // argument.
                            thickN = Layout().TextSource.FindMaxTensionEntry(ResultKind.ResultIndex.B3, false).GetFactors().RealValue37;
                            thickB = Layout().TextSource.FindMaxTensionEntry(ResultKind.ResultIndex.B6, false).GetFactors().RealValue45;
                            break;

                        case DesignMethod2.TCR:
                        case DesignMethod2.TCREOTA:
                            // TCR and TCREOTA take ModalLimitHigh for result B3 and ModalSlope for
                            // result B6.
                            thickN = Layout().TextSource.FindMaxShearEntry(ResultKind.ResultIndex.B3, false).GetGeometry().ModalLimitHigh;
                            thickB = Layout().TextSource.FindMaxShearEntry(ResultKind.ResultIndex.B6, false).GetGeometry().ModalSlope;
                            break;

                        default:
                            // Only reached for methods other than ETAG, TCR and TCREOTA, after the
                            // seismic labels are already set.
                            throw new ArgumentOutOfRangeException();
                    }

                    // Both displacements go through NormalizeToMetric and are printed with the
                    // thickness precision, not the length precision that most other dimensions
                    // use.
                    seismicText.AddItem(StringTable.DecodeString(1071658) + UnitConversions.NormalizeToMetric(thickN, ReportModel().Unit).ToString(ReportModel().Unit.PrecisionThickness))
                        .AddLineBreak();
                    // The unit follows on its own item and line, after a decoded prefix.
                    seismicText.AddItem(StringTable.DecodeString(1071668) + ReportModel().Unit.Length)
                        .AddLineBreak();
                    // Opens the shear part, which mirrors the tension part with its own decoded
                    // strings.
                    seismicText.AddItem(StringTable.DecodeString(1071674));
                    seismicText.AddRow(string.Empty, StringTable.DecodeString(1071696));
                    // The shear displacement uses the same conversion and thickness precision as
                    // the tension value.
                    seismicText.AddItem(StringTable.DecodeString(1071720) + UnitConversions.NormalizeToMetric(thickB, ReportModel().Unit).ToString(ReportModel().Unit.PrecisionThickness))
                        .AddLineBreak();
                    seismicText.AddItem(StringTable.DecodeString(1071730) + ReportModel().Unit.Length)
                        .AddLineBreak();

                    // The C2 detail is assigned as HTML to the rich text control that the designer
                    // placed in the C2 value cell.
                    seismicC2RichText.Html = seismicText.ToString();

                    // Leaves the category switch with both seismic rows visible and filled.
                    break;

                default:
                    // Thrown for any seismic category outside the three handled ones.
                    throw new ArgumentOutOfRangeException();
            }

            // Anchor plate type
            var typ = "";
            // Every plate shape prints its dimensions in the user's units. The L shape prints only
            // a fixed text, and any other shape throws.
            switch (ReportModel().AnchorplateShape) {
                case AnchorplateShape.L:
                    typ = DataSource().GetText(20591L);
                    break;

                case AnchorplateShape.I:
                    typ = string.Format(DataSource().GetText(20594L) + StringTable.DecodeString(1071736),
                        UnitConversions.NormalizeToMetric(ReportModel().Anchorplate.X(), ReportModel().Unit).ToString(ReportModel().Unit.PrecisionLength),
                        UnitConversions.NormalizeToMetric(ReportModel().Anchorplate.Y(), ReportModel().Unit).ToString(ReportModel().Unit.PrecisionLength),
                        UnitConversions.NormalizeToMetric(ReportModel().AnchorplateThickness, ReportModel().Unit).ToString(ReportModel().Unit.PrecisionLength));
                    break;

                case AnchorplateShape.T:
                    // T prints only Y and the thickness. Plate X is not shown for this shape.
                    typ = string.Format(DataSource().GetText(20593L) + StringTable.DecodeString(1071772),
                        UnitConversions.NormalizeToMetric(ReportModel().Anchorplate.Y(), ReportModel().Unit).ToString(ReportModel().Unit.PrecisionLength),
                        UnitConversions.NormalizeToMetric(ReportModel().AnchorplateThickness, ReportModel().Unit).ToString(ReportModel().Unit.PrecisionLength));
                    break;

                case AnchorplateShape.Flat:
                    // Flat takes the same two values as T but uses text 20592 as its format.
                    typ = string.Format(DataSource().GetText(20592L) + StringTable.DecodeString(1071798),
                        UnitConversions.NormalizeToMetric(ReportModel().Anchorplate.Y(), ReportModel().Unit).ToString(ReportModel().Unit.PrecisionLength),
                        UnitConversions.NormalizeToMetric(ReportModel().AnchorplateThickness, ReportModel().Unit).ToString(ReportModel().Unit.PrecisionLength));
                    break;

                default:
                    // An unknown plate shape stops the report before the installation text is
                    // built.
                    throw new ArgumentOutOfRangeException();
            }

            // The plate steel grade and yield strength are shown only when a computed thickness
            // exists, meaning it is above 0, and it does not exceed the chosen plate thickness.
            if ((ReportModel().AnchorplateThicknessCalced > 0) && (ReportModel().AnchorplateThicknessCalced <= ReportModel().AnchorplateThickness)) {
                // The appended text ends with a label, and the grade name follows in the switch
                // below. For example, a calculated thickness of 12 with a chosen thickness of 15
                // adds this block, while 0 or 20 skips it.
                typ += StringTable.DecodeString(1071822) + DataSource().GetText(21847L) + StringTable.DecodeString(1071830) + DataSource().GetText(21252L) + StringTable.DecodeString(1071842);
                switch (ReportModel().AnchorplateSteel) {
                    case SteelGrade.St235:
                        // Only St235 takes its name from DataSource. The other grades use decoded
                        // strings.
                        typ += DataSource().GetText(22027L);
                        break;

                    case SteelGrade.St355:
                        typ += StringTable.DecodeString(1071848);
                        break;

                    case SteelGrade.St42:
                        typ += StringTable.DecodeString(1071860);
                        break;

                    case SteelGrade.St52:
                        typ += StringTable.DecodeString(1071872);
                        break;

                    case SteelGrade.SS295:
                        typ += StringTable.DecodeString(1071884);
                        break;

                    case SteelGrade.SS400:
                        typ += StringTable.DecodeString(1071896);
                        break;

                    default:
                        // A steel grade without a case throws only when the thickness test above
                        // passed.
                        throw new ArgumentOutOfRangeException();
                }

                // The yield strength is converted with ToDensityUnit and printed with the length
                // precision, followed by the pressure unit.
                typ += StringTable.DecodeString(1071908) + UnitConversions.ToDensityUnit(ReportModel().AnchorplateFyk, ReportModel().Unit).ToString(ReportModel().Unit.PrecisionLength) + StringTable.DecodeString(1071926) + ReportModel().Unit.Pressure;
            }

            // Fix data
            string threadCut;
            // The fixing type count decides whether the model's choice matters at all.
            var threadCutCount = annexA.FixingTypes.Length;
            switch (threadCutCount) {
                case 0:
                    // No fixing types means no prefix. The drilling method text below is still
                    // added.
                    threadCut = string.Empty;
                    // The case 1 and default texts below end with their own decoded separators
                    // before the drilling text.
                    break;

                case 1:
                    // With exactly one fixing type, that type decides the text. The choice in the
                    // model is ignored.
                    threadCut = (annexA.FixingTypes.First() == FixingType.DrillBit ? DataSource().GetText(22148L) : DataSource().GetText(22149L)) + StringTable.DecodeString(1071932);
                    // Only DrillBit selects text 22148. Any other single type selects 22149.
                    break;

                default:
                    // With several fixing types, the type chosen in the model wins. When none is
                    // chosen, the first listed type is used. A drill bit selects one text and
                    // every other type selects the other.
                    threadCut = ((ReportModel().FixingType ?? annexA.FixingTypes.First()) == FixingType.DrillBit ? DataSource().GetText(22148L) : DataSource().GetText(22149L)) + StringTable.DecodeString(1071946);
                    // For example, with DrillBit and another type listed and no choice in the
                    // model, DrillBit is the first type and text 22148 is used.
                    break;
            }

            // Hammer drilling selects one text and every other drilling method selects the other.
            threadCut += ReportModel().DrillingMethod == DrillingMethod.Hammer ? DataSource().GetText(21269L) : DataSource().GetText(21268L);

            // Cleaning is reported only when the product has an exposure curve. The cleaning
            // result is picked by design method, then a seismic load, then the concrete state.
            if (annexA.HasExposureCurve()) {
                // Every branch below either assigns this value or throws, so the switch after the
                // if block always has a value.
                CleaningPreference cleaning;
                // The design method is tested first. A seismic load then overrides the concrete
                // state in both method branches.
                if (ReportModel().DesignMethod == DesignMethod2.ETAG) {
                    if (ReportModel().LoadIsSeismic) {
                        // A seismic ETAG load uses GetBandC whatever the concrete state.
                        cleaning = Layout().TextSource.TensionResults().GetBandC();
                    } else {
                        switch (ReportModel().ConcreteState) {
                            case ConcreteStateKind.noncracked_concrete:
                                // Noncracked concrete under ETAG uses GetBandA.
                                cleaning = Layout().TextSource.TensionResults().GetBandA();
                                break;

                            default:
                                // Every concrete state other than noncracked uses the cracked
                                // cleaning result.
                                cleaning = Layout().TextSource.TensionResults().GetBandB();
                                break;
                        }
                    }
                } else if (ReportModel().DesignMethod == DesignMethod2.TCR || ReportModel().DesignMethod == DesignMethod2.TCREOTA) {
                    // TCR and TCREOTA read the shear results instead. A seismic load selects the
                    // upper curve.
                    if (ReportModel().LoadIsSeismic) {
                        cleaning = Layout().TextSource.ShearResults().GetUpperCurve();
                    } else {
                        switch (ReportModel().ConcreteState) {
                            case ConcreteStateKind.noncracked_concrete:
                                // Noncracked concrete selects the lower curve, and every other
                                // state selects the base curve.
                                cleaning = Layout().TextSource.ShearResults().GetLowerCurve();
                                break;

                            default:
                                cleaning = Layout().TextSource.ShearResults().GetBaseCurve();
                                break;
                        }
                    }
                } else {
                    // Any design method other than ETAG, TCR or TCREOTA cannot be reported here.
                    throw new ArgumentOutOfRangeException();
                }

                // A decoded separator goes before the cleaning text, so the text only appears when
                // there is an exposure curve.
                threadCut += StringTable.DecodeString(1071960);
                switch (cleaning) {
                    case CleaningPreference.Drilled70Percent:
                        // Each cleaning preference maps to one fixed text id.
                        threadCut += DataSource().GetText(22146L);
                        break;

                    case CleaningPreference.Drilled100Percent:
                        threadCut += DataSource().GetText(22147L);
                        break;

                    case CleaningPreference.Drilled100PercentWithCleaning:
                        threadCut += DataSource().GetText(25714L);
                        break;

                    case CleaningPreference.Drilled100PercentWithCore:
                        threadCut += DataSource().GetText(25713L);
                        break;

                    case CleaningPreference.Drilled100PercentRestrainedPlace:
                        threadCut += DataSource().GetText(28132L);
                        break;

                    case CleaningPreference.Drilled100PercenCoreAgain:
                        threadCut += DataSource().GetText(28302L);
                        break;

                    default:
                        // A cleaning preference without a case here throws, so a new preference
                        // needs its own text id here.
                        throw new ArgumentOutOfRangeException();
                }
            }

            // The edge distance text depends on whether placing close to the edge is allowed.
            threadCut = threadCut + StringTable.DecodeString(1071974) + (ReportModel().AllowCloseToEdge ? DataSource().GetText(21445L) : DataSource().GetText(21444L));

            // The application range is added only when there is an exposure curve. This is the
            // same condition as the cleaning text, so both parts appear or neither does.
            if (annexA.HasExposureCurve()) {
                // A decoded separator goes before the range text, in the same way as for the
                // cleaning part.
                threadCut += StringTable.DecodeString(1071988);
                switch (ReportModel().RangeOfApplication) {
                    case ApplicationRange.R1:
                        // R1 and R1a, and likewise R2 and R2a, use neighbouring but different text
                        // ids.
                        threadCut += DataSource().GetText(20858L);
                        break;

                    case ApplicationRange.R1a:
                        threadCut += DataSource().GetText(20857L);
                        break;

                    case ApplicationRange.R2:
                        threadCut += DataSource().GetText(20878L);
                        break;

                    case ApplicationRange.R2a:
                        threadCut += DataSource().GetText(20877L);
                        break;

                    default:
                        // Any other application range throws, but only when the product has an
                        // exposure curve.
                        throw new ArgumentOutOfRangeException();
                }
            }

            // This label has no decoded suffix, unlike most labels in this report.
            concreteLabelCell.Text = DataSource().GetText(21263L);
            // Any state other than noncracked is labelled cracked.
            concreteValueCell.Text = (ReportModel().ConcreteState == ConcreteStateKind.noncracked_concrete ? DataSource().GetText(21261L) : DataSource().GetText(21260L)) + StringTable.DecodeString(1072002) + GetConcreteClassText();

            // The spacing text is assigned first. The noncracked edge option below is appended to
            // it.
            switch (ReportModel().ReinforcmentSpacingETAG) {
                case ReinforcementSpacing.FivehRebars:
                    reinforcementValueCell.Text = DataSource().GetText(21259L);
                    break;

                case ReinforcementSpacing.TehRebars:
                    reinforcementValueCell.Text = DataSource().GetText(22445L);
                    break;

                default:
                    // Any spacing other than FivehRebars or TehRebars throws, whatever the
                    // concrete state.
                    throw new ArgumentOutOfRangeException();
            }

            // The edge reinforcement option is printed only for noncracked concrete, and it is
            // appended to the spacing text.
            if (ReportModel().ConcreteState == ConcreteStateKind.noncracked_concrete) {
                // Each option adds its own decoded separator before its text id.
                switch (ReportModel().ReinforcmentEdge) {
                    case ReinforcementEdge.DoNotUse:
                        reinforcementValueCell.Text += StringTable.DecodeString(1072008) + DataSource().GetText(22444L);
                        break;

                    case ReinforcementEdge.CEqualsHef:
                        reinforcementValueCell.Text += StringTable.DecodeString(1072018) + DataSource().GetText(22442L);
                        break;

                    case ReinforcementEdge.CEquals100mm:
                        reinforcementValueCell.Text += StringTable.DecodeString(1072028) + DataSource().GetText(22443L);
                        break;

                    default:
                        // Only checked for noncracked concrete. Cracked concrete never reads
                        // ReinforcmentEdge.
                        throw new ArgumentOutOfRangeException();
                }
            }

            // The supplemental reinforcement row appears only when it is enabled and the concrete
            // is noncracked. Under TCR and TCREOTA only the ASD4 and LRFD kinds are accepted, so
            // BOTH throws.
            if (ReportModel().ReinforcementSupplemental && ReportModel().ConcreteState == ConcreteStateKind.noncracked_concrete) {
                // The text depends on both the design method and the primary exposure kind.
                switch (ReportModel().DesignMethod) {
                    case DesignMethod2.ETAG:
                        switch (annexA.GetPrimaryExposure().GetKind()) {
                            case DesignKinds.AnchorKind.ASD4:
                            case DesignKinds.AnchorKind.LRFD:
                                // Under ETAG, ASD4 and LRFD share text 21258. BOTH below uses
                                // 27101.
                                supplementalValueCell.Text = DataSource().GetText(21258L);
                                break;

                            case DesignKinds.AnchorKind.BOTH:
                                supplementalValueCell.Text = DataSource().GetText(27101L);
                                break;

                            default:
                                throw new ArgumentOutOfRangeException();
                        }
                        break;

                    case DesignMethod2.TCR:
                    case DesignMethod2.TCREOTA:
                        switch (annexA.GetPrimaryExposure().GetKind()) {
                            case DesignKinds.AnchorKind.ASD4:
                            case DesignKinds.AnchorKind.LRFD:
                                // TCR and TCREOTA use text 28956 for both accepted kinds.
                                supplementalValueCell.Text = DataSource().GetText(28956L);
                                break;

                            default:
                                throw new ArgumentOutOfRangeException();
                        }
                        break;

                    default:
                        throw new ArgumentOutOfRangeException();
                }
            } else {
                // The row is hidden whenever the feature is off or the concrete is cracked, and
                // then no design method or kind is checked.
                supplementalRow.Visible = false;
            }

            switch (ReportModel().DesignMethod) {
                case DesignMethod2.ETAG:
                    // The temperature row is hidden when the primary exposure lists no temperature
                    // ranges. TCR and TCREOTA read their ranges from GetTemperatureRangeAux
                    // instead of TemperatureRange.
                    if (annexA.GetPrimaryExposure().Schedule.Count > 0) {
                        // ETAG reads TemperatureRange directly. The text joins three label ids
                        // with the short time and long time values, and a decoded separator goes
                        // before each part.
                        temperatureValueCell.Text = DataSource().GetText(21476L) + StringTable.DecodeString(1072038) + DataSource().GetText(21475L) + StringTable.DecodeString(1072046) + ReportModel().TemperatureRange.ShortTime + StringTable.DecodeString(1072056) + DataSource().GetText(21474L) + StringTable.DecodeString(1072070) + ReportModel().TemperatureRange.LongTime;
                    } else {
                        // This is the same Schedule check as in the TCR branch. An empty list
                        // hides the row without reading any temperature range.
                        temperatureRow.Visible = false;
                    }

                    break;

                case DesignMethod2.TCR:
                case DesignMethod2.TCREOTA:
                    if (annexA.GetPrimaryExposure().Schedule.Count > 0) {
                        // Same layout as the ETAG text, with its own decoded separators and the
                        // values from GetTemperatureRangeAux.
                        temperatureValueCell.Text = DataSource().GetText(21476L) + StringTable.DecodeString(1072080) + DataSource().GetText(21475L) + StringTable.DecodeString(1072088) + ReportModel().GetTemperatureRangeAux().ShortTime + StringTable.DecodeString(1072098) + DataSource().GetText(21474L) + StringTable.DecodeString(1072112) + ReportModel().GetTemperatureRangeAux().LongTime;
                    } else {
                        temperatureRow.Visible = false;
                    }

                    break;

                default:
                    // Any other design method throws here, after the reinforcement rows are
                    // already filled.
                    throw new ArgumentOutOfRangeException();
            }

            // Only the two "except agreement on reduced VRd" ratings and AllSafetyFactorsMet reach
            // the shared case that fills the rest of the report. Any other rating throws.
            // Everything from the installation row to the drawing is set inside that shared case.
            switch (annexA.GetPrimaryExposure().Curve) {
                // AllSafetyFactorsMet is the only rating that depends on the design method before
                // reaching the shared case.
                case RateCurve.AllSafetyFactorsMet:
                    if (ReportModel().DesignMethod == DesignMethod2.ETAG) {
                        // For ETAG nothing is added, and it goes straight to the shared case.
                        goto case RateCurve.AllSafetyFactorsMetExceptAgreementOnReducedVRd;
                    }

                    // TCR and TCREOTA need the extra installation text, text 29678.
                    if (ReportModel().DesignMethod == DesignMethod2.TCR || ReportModel().DesignMethod == DesignMethod2.TCREOTA) {
                        // For TCR and TCREOTA the extra text must be appended to threadCut before
                        // jumping to the shared case. That case copies threadCut into the
                        // installation cell.
                        threadCut += StringTable.DecodeString(1072122) + DataSource().GetText(29678L);
                        goto case RateCurve.AllSafetyFactorsMetExceptAgreementOnReducedVRd;
                    }

                    // This is reached only when the design method is none of ETAG, TCR or TCREOTA.
                    throw new ArgumentOutOfRangeException();

                // The default comes before the shared case in source order. C# matches case labels
                // regardless of their order, so only the two labels below and the gotos above
                // reach the shared code.
                default:
                    throw new ArgumentOutOfRangeException();

                // Every row from installation to the drawing is filled only here. A rating that
                // throws above leaves them with their designer texts.
                case RateCurve.AllSafetyFactorsMetExceptAgreementOnReducedVRd:
                case RateCurve.AllSafetyFactorsMetExceptAgreementOnReducedVRdb:
                    installationLabelCell.Text = DataSource().GetText(21446L) + StringTable.DecodeString(1072134);
                    // The designer enables markup text on this cell, so the concatenated threadCut
                    // is rendered with that markup handling.
                    installationValueCell.Text = threadCut;

                    // The value side of this row is filled through a rich text control, not
                    // through the cell text.
                    embedmentLabelCell.Text = DataSource().GetText(21447L) + StringTable.DecodeString(1072140);

                    var richTextConcreteInfo = new RtfDocumentBuilder();
                    // The run sequence is a decoded text, a subscript part, another decoded text,
                    // then the selected embedment depth with its unit and the hef precision.
                    richTextConcreteInfo.AddRun(StringTable.DecodeString(1072146));
                    richTextConcreteInfo.AddSubscriptRun(StringTable.DecodeString(1072152));
                    richTextConcreteInfo.AddRun(StringTable.DecodeString(1072160));
                    richTextConcreteInfo.AddRun(UnitConversions.NormalizeToMetric(annexA.HefSelected, ReportModel().Unit).ToString(ReportModel().Unit.PrecisionLengthHef) + StringTable.DecodeString(1072170) + ReportModel().Unit.Length);
                    // This text introduces the distance that the branch below computes.
                    richTextConcreteInfo.AddRun(StringTable.DecodeString(1072176) + DataSource().GetText(29688L) + StringTable.DecodeString(1072186));
                    if (annexA.HasExposureCurve()) {
                        // With an exposure curve the distance is measured from the selected
                        // embedment depth. Without one, the primary exposure's own embedment depth
                        // is used. Both add the same offset.
                        var distToED = annexA.HefSelected + annexA.GetPrimaryExposure().Parameter74;

                        // For example, with HefSelected 80 and Parameter74 of 20, the printed
                        // distance is 100, converted to the user's unit.
                        richTextConcreteInfo.AddRun(UnitConversions.NormalizeToMetric(distToED, ReportModel().Unit).ToString(ReportModel().Unit.PrecisionLength) + StringTable.DecodeString(1072196) + ReportModel().Unit.Length);
                    } else {
                        // Without an exposure curve, Parameter72 takes the place of HefSelected.
                        // Parameter74 is added in both branches.
                        var distToED = annexA.GetPrimaryExposure().Parameter72 + annexA.GetPrimaryExposure().Parameter74;

                        richTextConcreteInfo.AddRun(UnitConversions.NormalizeToMetric(distToED, ReportModel().Unit).ToString(ReportModel().Unit.PrecisionLength) + StringTable.DecodeString(1072202) + ReportModel().Unit.Length);
                    }

                    // The embedment text is built as RTF so it can hold a subscript. A rich text
                    // control is placed inside the cell because a plain cell text cannot show
                    // subscripts.
                    var concreteInfoText = new XRRichText();
                    // BuildRtf turns the collected runs, including the subscript part, into the
                    // RTF text of the control.
                    concreteInfoText.RtfText = richTextConcreteInfo.BuildRtf();
                    // This keeps the report's own size and style but uses the regular font name
                    // from the font provider, so the embedded control matches the surrounding
                    // cells.
                    concreteInfoText.Font = new Font(FontProvider().GetKey(), Font.Size, Font.Style);
                    var rtfConcreteInfo = concreteInfoText;
                    // The rich text control becomes a child of the value cell. The cell's own Text
                    // is not changed here.
                    embedmentValueCell.Controls.Add(rtfConcreteInfo);
                    // The size is in report units. At Dpi 254 one unit is 0.1 mm, so 1300 by 42 is
                    // 130 mm by 4.2 mm.
                    rtfConcreteInfo.Width = 1300;
                    // This height equals the 42-unit height of a details row, and the width of
                    // 1300 fits within the 1345-unit value column.
                    rtfConcreteInfo.Height = 42;

                    // When bending is not available, the row is hidden rather than removed. The
                    // separator row below stays.
                    if (ReportModel().BendingAvailable) {
                        bendingLabelCell.Text = DataSource().GetText(22446L) + StringTable.DecodeString(1072208);
                        // The cell text is emptied, so only the rich text control added below
                        // provides the bending value.
                        bendingValueCell.Text = "";

                        // Built like the embedment text: text runs and a subscript run collected
                        // into one RTF document.
                        var richTextBendingInfo = new RtfDocumentBuilder();
                        // Bending conditions other than C2, Classic and C3 add no leading text,
                        // and the run that follows still appears.
                        switch (ReportModel().BendingCondition) {
                            case BendingCondition.BendingCondition.C2:
                                richTextBendingInfo.AddRun(DataSource().GetText(22487L));
                                break;

                            case BendingCondition.BendingCondition.Classic:
                                richTextBendingInfo.AddRun(DataSource().GetText(21959L));
                                break;

                            case BendingCondition.BendingCondition.C3:
                                richTextBendingInfo.AddRun(DataSource().GetText(21958L));
                                break;
                        }

                        // The distance between anchor plate and concrete follows, converted to the
                        // user's unit and printed with the length precision.
                        richTextBendingInfo.AddRun(StringTable.DecodeString(1072214) + DataSource().GetText(22447L) + StringTable.DecodeString(1072224) + UnitConversions.NormalizeToMetric(ReportModel().DistanceConcreteAnchorplate, ReportModel().Unit).ToString(ReportModel().Unit.PrecisionLength) + StringTable.DecodeString(1072238) + ReportModel().Unit.Length);

                        // Assigned in both handled cases. The default throws, so the value is
                        // always defined below.
                        double depthWithConcretSurface;
                        switch (ReportModel().DesignMethod) {
                            case DesignMethod2.ETAG:
                                // ETAG takes RealValue10 from the tension utilization of the
                                // maximum tension entry of result A.
                                depthWithConcretSurface = Layout().TextSource.FindMaxTensionEntry(ResultKind.ResultIndex.A, false).UtilizationTensionSum().RealValue10;
                                break;

                            case DesignMethod2.TCR:
                            case DesignMethod2.TCREOTA:
                                // TCR and TCREOTA take the value named SectionIsSymmetric from the
                                // maximum shear entry of result A.
                                depthWithConcretSurface = Layout().TextSource.FindMaxShearEntry(ResultKind.ResultIndex.A, false).UtilizationTensionSum().SectionIsSymmetric;
                                break;

                            default:
                                throw new ArgumentOutOfRangeException();
                        }

                        // Environment.NewLine starts a new line before the depth text inside the
                        // same RTF document.
                        richTextBendingInfo.AddRun(Environment.NewLine + DataSource().GetText(21255L) + StringTable.DecodeString(1072244) + UnitConversions.NormalizeToMetric(depthWithConcretSurface, ReportModel().Unit).ToString(ReportModel().Unit.PrecisionLength) + StringTable.DecodeString(1072258) + ReportModel().Unit.Length);

                        richTextBendingInfo.AddRun(StringTable.DecodeString(1072264) + DataSource().GetText(22441L) + StringTable.DecodeString(1072274));
                        // The subscript run sits between the label text and the formatted
                        // BendingAlphaM value.
                        richTextBendingInfo.AddSubscriptRun(StringTable.DecodeString(1072282));
                        // BendingAlphaM is formatted with a decoded format string, not with a unit
                        // precision.
                        richTextBendingInfo.AddRun(StringTable.DecodeString(1072288) + ReportModel().BendingAlphaM.ToString(StringTable.DecodeString(1072298)));

                        var bendingInfoText = new XRRichText();
                        bendingInfoText.RtfText = richTextBendingInfo.BuildRtf();
                        // Gets the same font name, size and style as the embedment control.
                        bendingInfoText.Font = new Font(FontProvider().GetKey(), Font.Size, Font.Style);
                        var rtfBendingInfo = bendingInfoText;
                        // The bending text is built like the embedment text: RTF in a rich text
                        // control, with the same fixed size.
                        bendingValueCell.Controls.Add(rtfBendingInfo);
                        rtfBendingInfo.Width = 1300;
                        rtfBendingInfo.Height = 42;
                    } else {
                        // Only the row is hidden. No rich text control is created for bending.
                        bendingRow.Visible = false;
                    }

                    // Attachment kinds other than None and ThisInstruction leave the designer
                    // texts in both cells.
                    switch (ReportModel().Attachment) {
                        case AttachmentKind.None:
                            // None and ThisInstruction differ only in the label text. Both show
                            // the plate type text built earlier.
                            attachmentLabelCell.Text = DataSource().GetText(20776L) + StringTable.DecodeString(1072306);
                            attachmentValueCell.Text = typ;
                            break;

                        case AttachmentKind.ThisInstruction:
                            attachmentLabelCell.Text = DataSource().GetText(22407L) + StringTable.DecodeString(1072312);
                            attachmentValueCell.Text = typ;
                            break;
                    }

                    // The profile label uses text 21249 with a decoded suffix, like the other
                    // detail labels.
                    profileLabelCell.Text = DataSource().GetText(21249L) + StringTable.DecodeString(1072318);
                    // A missing profile prints a fixed text. Otherwise the text for the profile
                    // chain position is shown, followed by the profile itself.
                    profileValueCell.Text = ReportModel().Profil == null ? DataSource().GetText(21972L) : DataSource().GetText(((ProfileChain)ReportModel().Profil.Material).Position()) +
                                                                                                         StringTable.DecodeString(1072324) + DataSource().GetText(22423L) + StringTable.DecodeString(1072334) + ReportModel().Profil?.ToString();

                    // The value of the remark row comes only from the HTML assigned to
                    // remarkRichText below.
                    remarkLabelCell.Text = DataSource().GetText(21248L) + StringTable.DecodeString(1072342);

                    // This TextReport uses the provider's font name, like the C2 seismic block.
                    var richTextRemark = new TextReport(FontProvider().GetKey());
                    // The remark wording changes as soon as any seismic category is set.
                    richTextRemark.AddItem(ReportModel().SeismicCategorie == SeismicCategory.NoSeismic ? DataSource().GetText(21247L) : DataSource().GetText(22501L)).AddLineBreak();
                    // The safety factor lines are added only for TCR. TCREOTA gets the general
                    // remark alone.
                    if (ReportModel().DesignMethod == DesignMethod2.TCR) {
                        // Two lines are added: one with ElementCost and one with
                        // Layout().Flags.RealValue18. Each line is a label, a tab and a value
                        // formatted with a decoded format string, followed by a line break.
                        richTextRemark.AddItem(StringTable.DecodeString(1072348));
                        richTextRemark.AddItem(StringTable.DecodeString(1072372)).AddTab();
                        richTextRemark.AddItem(StringTable.DecodeString(1072382) + ReportModel().ElementCost.ToString(StringTable.DecodeString(1072392)))
                            .AddLineBreak();
                        richTextRemark.AddItem(StringTable.DecodeString(1072400));
                        richTextRemark.AddItem(StringTable.DecodeString(1072420)).AddTab();
                        richTextRemark.AddItem(StringTable.DecodeString(1072430) + Layout().Flags.RealValue18.ToString(StringTable.DecodeString(1072440)))
                            .AddLineBreak();
                    }

                    // The HTML replaces the designer RTF of the remark control. It is the only
                    // remark content that reaches the page.
                    remarkRichText.Html = richTextRemark.ToString();

                    // The verification label follows the same id and suffix pattern as the other
                    // labels.
                    verificationLabelCell.Text = DataSource().GetText(21448L) + StringTable.DecodeString(1072448);
                    // Lists the force, moment and length units of the current unit set between
                    // decoded separators, after text 21245 and before text 21372.
                    verificationValueCell.Text = DataSource().GetText(21245L) + StringTable.DecodeString(1072454) + ReportModel().Unit.Force + StringTable.DecodeString(1072462) + ReportModel().Unit.Moment + StringTable.DecodeString(1072470) + DataSource().GetText(21458L) + StringTable.DecodeString(1072486) + ReportModel().Unit.Length + StringTable.DecodeString(1072494) + DataSource().GetText(21372L);

                    // The drawing comes from the delegate returned by ReportOptions, and it is
                    // invoked here once per report build.
                    drawingPictureBox.Image = ReportOptions().Invoke();
                    // Ends the shared case. This is the last write of InitReport.
                    break;
            }
        }

        /// <summary>
        /// Disposes the designer components first and then lets the base report release its own
        /// resources.
        /// </summary>
        protected override void Dispose(bool disposing) {
            // Components created by the designer are disposed only on an explicit dispose, before
            // the base report releases its own resources.
            if (disposing && components != null) components.Dispose();
            // The base dispose runs for both values of disposing, after the components are
            // handled.
            base.Dispose(disposing);
        }
        #endregion

        #region Designer
        /// <summary>
        /// All sizes and positions are in report units, where Dpi 254 means 0.1 mm per unit. The
        /// row order in each table sets the print order, and row weights set the relative row
        /// heights.
        /// </summary>
        private void InitializeComponent() {
            var resources = new ComponentResourceManager(typeof(AnchorDesignReport));
            concreteLabelCell = new XRTableCell();
            concreteValueCell = new XRTableCell();
            headerSeparatorLine = new XRLine();
            concreteSeparatorLine = new XRLine();
            bendingSeparatorLine = new XRLine();
            anchorSeparatorLine = new XRLine();
            remarkSeparatorLine = new XRLine();
            seismicC2RichText = new XRRichText();
            remarkRichText = new XRRichText();
            drawingPanel = new XRPanel();
            drawingPictureBox = new XRPictureBox();
            detailsTable = new XRTable();
            seismicRow = new XRTableRow();
            seismicLabelCell = new XRTableCell();
            seismicValueCell = new XRTableCell();
            seismicC2Row = new XRTableRow();
            seismicC2LabelCell = new XRTableCell();
            reinforcementRow = new XRTableRow();
            reinforcementValueCell = new XRTableCell();
            supplementalRow = new XRTableRow();
            supplementalValueCell = new XRTableCell();
            temperatureRow = new XRTableRow();
            temperatureValueCell = new XRTableCell();
            concreteSeparatorRow = new XRTableRow();
            installationRow = new XRTableRow();
            installationLabelCell = new XRTableCell();
            installationValueCell = new XRTableCell();
            embedmentRow = new XRTableRow();
            embedmentLabelCell = new XRTableCell();
            embedmentValueCell = new XRTableCell();
            bendingRow = new XRTableRow();
            bendingLabelCell = new XRTableCell();
            bendingValueCell = new XRTableCell();
            bendingSeparatorRow = new XRTableRow();
            attachmentRow = new XRTableRow();
            attachmentLabelCell = new XRTableCell();
            attachmentValueCell = new XRTableCell();
            profileRow = new XRTableRow();
            profileLabelCell = new XRTableCell();
            profileValueCell = new XRTableCell();
            remarkSeparatorRow = new XRTableRow();
            remarkRow = new XRTableRow();
            remarkLabelCell = new XRTableCell();
            verificationRow = new XRTableRow();
            verificationLabelCell = new XRTableCell();
            verificationValueCell = new XRTableCell();
            logoPictureBox = new XRPictureBox();
            approvalPictureBox = new XRPictureBox();
            topLine = new XRLine();
            headerTable = new XRTable();
            productRow = new XRTableRow();
            productLabelCell = new XRTableCell();
            productValueCell = new XRTableCell();
            qualityRow = new XRTableRow();
            qualityLabelCell = new XRTableCell();
            qualityValueCell = new XRTableCell();
            rebarRow = new XRTableRow();
            rebarValueCell = new XRTableCell();
            headerSeparatorRow = new XRTableRow();
            methodRow = new XRTableRow();
            methodLabelCell = new XRTableCell();
            methodValueCell = new XRTableCell();
            approvalRow = new XRTableRow();
            approvalLabelCell = new XRTableCell();
            approvalValueCell = new XRTableCell();
            anchorTable = new XRTable();
            anchorRow = new XRTableRow();
            anchorLabelCell = new XRTableCell();
            anchorValueCell = new XRTableCell();
            anchorDescriptionRow = new XRTableRow();
            anchorDescriptionCell = new XRTableCell();
            gradeRow = new XRTableRow();
            gradeLabelCell = new XRTableCell();
            gradeValueCell = new XRTableCell();
            anchorSeparatorRow = new XRTableRow();
            headerPanel = new XRPanel();
            var concreteRow = new XRTableRow();
            var headerSeparatorCell = new XRTableCell();
            var reinforcementLabelCell = new XRTableCell();
            var supplementalLabelCell = new XRTableCell();
            var temperatureLabelCell = new XRTableCell();
            var concreteSeparatorCell = new XRTableCell();
            var bendingSeparatorCell = new XRTableCell();
            var anchorDescriptionLabelCell = new XRTableCell();
            var rebarLabelCell = new XRTableCell();
            var anchorSeparatorLabelCell = new XRTableCell();
            var anchorSeparatorCell = new XRTableCell();
            var seismicSeparatorCell = new XRTableCell();
            var seismicSeparatorLine = new XRLine();
            var remarkSeparatorLabelCell = new XRTableCell();
            var remarkSeparatorCell = new XRTableCell();
            var seismicC2ValueCell = new XRTableCell();
            var seismicSeparatorRow = new XRTableRow();
            var remarkValueCell = new XRTableCell();
            ((ISupportInitialize)seismicC2RichText).BeginInit();
            ((ISupportInitialize)remarkRichText).BeginInit();
            ((ISupportInitialize)detailsTable).BeginInit();
            ((ISupportInitialize)headerTable).BeginInit();
            ((ISupportInitialize)anchorTable).BeginInit();
            ((ISupportInitialize)this).BeginInit();

            detailSection.Controls.AddRange(new XRControl[] { headerPanel, anchorTable, topLine, drawingPanel, detailsTable });
            detailSection.HeightF = 2067.723F;

            concreteRow.Cells.AddRange(new XRTableCell[] { concreteLabelCell, concreteValueCell });
            concreteRow.Dpi = 254F;
            concreteRow.Name = StringTable.DecodeString(1072508);
            concreteRow.Weight = 0.2781428359299747D;

            concreteLabelCell.BorderColor = Color.Black;
            concreteLabelCell.Borders = BorderSide.None;
            concreteLabelCell.Dpi = 254F;
            concreteLabelCell.Name = StringTable.DecodeString(1072566);
            concreteLabelCell.StylePriority.UseBorderColor = false;
            concreteLabelCell.StylePriority.UseBorders = false;
            concreteLabelCell.Text = StringTable.DecodeString(1072632);
            concreteLabelCell.Weight = 0.6540698029274165D;

            concreteValueCell.BorderColor = Color.Black;
            concreteValueCell.Borders = BorderSide.None;
            concreteValueCell.Dpi = 254F;
            concreteValueCell.Multiline = true;
            concreteValueCell.Name = StringTable.DecodeString(1072672);
            concreteValueCell.StylePriority.UseBorderColor = false;
            concreteValueCell.StylePriority.UseBorders = false;
            concreteValueCell.Text = StringTable.DecodeString(1072738);
            concreteValueCell.Weight = 2.3459301970725837D;

            headerSeparatorCell.Controls.AddRange(new XRControl[] { headerSeparatorLine });
            headerSeparatorCell.Dpi = 254F;
            headerSeparatorCell.Name = StringTable.DecodeString(1072804);
            headerSeparatorCell.Weight = 3D;

            headerSeparatorLine.Dpi = 254F;
            headerSeparatorLine.ForeColor = Color.Silver;
            headerSeparatorLine.LineWidth = 3F;
            headerSeparatorLine.LocationFloat = new PointFloat(375.0004F, 5F);
            headerSeparatorLine.Name = StringTable.DecodeString(1072832);
            headerSeparatorLine.SizeF = new SizeF(888.1455F, 7.9375F);
            headerSeparatorLine.StylePriority.UseForeColor = false;

            reinforcementLabelCell.Dpi = 254F;
            reinforcementLabelCell.Name = StringTable.DecodeString(1072850);
            reinforcementLabelCell.Weight = 0.6540698029274165D;

            supplementalLabelCell.Dpi = 254F;
            supplementalLabelCell.Name = StringTable.DecodeString(1072878);
            supplementalLabelCell.Weight = 0.6540698029274165D;

            temperatureLabelCell.Dpi = 254F;
            temperatureLabelCell.Name = StringTable.DecodeString(1072906);
            temperatureLabelCell.Weight = 0.6540698029274165D;

            concreteSeparatorCell.Controls.AddRange(new XRControl[] { concreteSeparatorLine });
            concreteSeparatorCell.Dpi = 254F;
            concreteSeparatorCell.Name = StringTable.DecodeString(1072934);
            concreteSeparatorCell.Weight = 3D;

            concreteSeparatorLine.Dpi = 254F;
            concreteSeparatorLine.ForeColor = Color.Silver;
            concreteSeparatorLine.LineWidth = 3F;
            concreteSeparatorLine.LocationFloat = new PointFloat(375.0001F, 5F);
            concreteSeparatorLine.Name = StringTable.DecodeString(1072964);
            concreteSeparatorLine.SizeF = new SizeF(1345F, 7.9375F);
            concreteSeparatorLine.StylePriority.UseForeColor = false;

            bendingSeparatorCell.Controls.AddRange(new XRControl[] { bendingSeparatorLine });
            bendingSeparatorCell.Dpi = 254F;
            bendingSeparatorCell.Name = StringTable.DecodeString(1072982);
            bendingSeparatorCell.Weight = 3D;

            bendingSeparatorLine.Dpi = 254F;
            bendingSeparatorLine.ForeColor = Color.Silver;
            bendingSeparatorLine.LineWidth = 3F;
            bendingSeparatorLine.LocationFloat = new PointFloat(375.0002F, 5F);
            bendingSeparatorLine.Name = StringTable.DecodeString(1073012);
            bendingSeparatorLine.SizeF = new SizeF(1345F, 7.9375F);
            bendingSeparatorLine.StylePriority.UseForeColor = false;

            anchorDescriptionLabelCell.BorderColor = Color.Silver;
            anchorDescriptionLabelCell.Borders = BorderSide.None;
            anchorDescriptionLabelCell.Dpi = 254F;
            anchorDescriptionLabelCell.Name = StringTable.DecodeString(1073030);
            anchorDescriptionLabelCell.StylePriority.UseBorderColor = false;
            anchorDescriptionLabelCell.StylePriority.UseBorders = false;
            anchorDescriptionLabelCell.Weight = 1.4763779527559056D;

            rebarLabelCell.Dpi = 254F;
            rebarLabelCell.Name = StringTable.DecodeString(1073058);
            rebarLabelCell.Weight = 0.8906334953378532D;

            anchorSeparatorLabelCell.Dpi = 254F;
            anchorSeparatorLabelCell.Name = StringTable.DecodeString(1073086);
            anchorSeparatorLabelCell.Weight = 1.4763779527559056D;

            anchorSeparatorCell.Controls.AddRange(new XRControl[] { anchorSeparatorLine });
            anchorSeparatorCell.Dpi = 254F;
            anchorSeparatorCell.Name = StringTable.DecodeString(1073114);
            anchorSeparatorCell.Weight = 5.2952755905511815D;

            anchorSeparatorLine.BorderColor = Color.Black;
            anchorSeparatorLine.Dpi = 254F;
            anchorSeparatorLine.ForeColor = Color.Silver;
            anchorSeparatorLine.LineWidth = 3F;
            anchorSeparatorLine.LocationFloat = new PointFloat(0.0002746582F, 5F);
            anchorSeparatorLine.Name = StringTable.DecodeString(1073142);
            anchorSeparatorLine.SizeF = new SizeF(1345F, 7.9375F);
            anchorSeparatorLine.StylePriority.UseBorderColor = false;
            anchorSeparatorLine.StylePriority.UseForeColor = false;

            seismicSeparatorCell.Controls.AddRange(new XRControl[] { seismicSeparatorLine });
            seismicSeparatorCell.Dpi = 254F;
            seismicSeparatorCell.Name = StringTable.DecodeString(1073160);
            seismicSeparatorCell.Weight = 3D;

            seismicSeparatorLine.Dpi = 254F;
            seismicSeparatorLine.ForeColor = Color.Silver;
            seismicSeparatorLine.LineWidth = 3F;
            seismicSeparatorLine.LocationFloat = new PointFloat(0F, 5F);
            seismicSeparatorLine.Name = StringTable.DecodeString(1073190);
            seismicSeparatorLine.SizeF = new SizeF(1720F, 7.9375F);
            seismicSeparatorLine.StylePriority.UseForeColor = false;

            remarkSeparatorLabelCell.Dpi = 254F;
            remarkSeparatorLabelCell.Name = StringTable.DecodeString(1073208);
            remarkSeparatorLabelCell.Weight = 0.6540698029274165D;

            remarkSeparatorCell.Controls.AddRange(new XRControl[] { remarkSeparatorLine });
            remarkSeparatorCell.Dpi = 254F;
            remarkSeparatorCell.Name = StringTable.DecodeString(1073238);
            remarkSeparatorCell.Weight = 2.3459301970725837D;

            remarkSeparatorLine.Dpi = 254F;
            remarkSeparatorLine.ForeColor = Color.Silver;
            remarkSeparatorLine.LineWidth = 3F;
            remarkSeparatorLine.LocationFloat = new PointFloat(0.0001309369F, 5F);
            remarkSeparatorLine.Name = StringTable.DecodeString(1073268);
            remarkSeparatorLine.SizeF = new SizeF(1345F, 7.9375F);
            remarkSeparatorLine.StylePriority.UseForeColor = false;

            seismicC2ValueCell.BorderColor = Color.Black;
            seismicC2ValueCell.Borders = BorderSide.None;
            seismicC2ValueCell.Controls.AddRange(new XRControl[] { seismicC2RichText });
            seismicC2ValueCell.Dpi = 254F;
            seismicC2ValueCell.Name = StringTable.DecodeString(1073286);
            seismicC2ValueCell.StylePriority.UseBorderColor = false;
            seismicC2ValueCell.StylePriority.UseBorders = false;
            seismicC2ValueCell.Weight = 2.3459301970725837D;

            seismicC2RichText.Dpi = 254F;
            seismicC2RichText.Font = new Font(StringTable.DecodeString(1073356), 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            seismicC2RichText.LocationFloat = new PointFloat(0F, 0F);
            seismicC2RichText.Name = StringTable.DecodeString(1073370);
            seismicC2RichText.SerializableRtfString = resources.GetString(StringTable.DecodeString(1073432));
            seismicC2RichText.SizeF = new SizeF(1345F, 42F);

            seismicSeparatorRow.Cells.AddRange(new XRTableCell[] { seismicSeparatorCell });
            seismicSeparatorRow.Dpi = 254F;
            seismicSeparatorRow.Name = StringTable.DecodeString(1073538);
            seismicSeparatorRow.Weight = 0.09933672711784813D;

            remarkValueCell.Controls.AddRange(new XRControl[] { remarkRichText });
            remarkValueCell.Dpi = 254F;
            remarkValueCell.Name = StringTable.DecodeString(1073566);
            remarkValueCell.Weight = 2.3459301970725837D;

            remarkRichText.Dpi = 254F;
            remarkRichText.Font = new Font(StringTable.DecodeString(1073606), 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            remarkRichText.LocationFloat = new PointFloat(0F, 0F);
            remarkRichText.Name = StringTable.DecodeString(1073620);
            remarkRichText.SerializableRtfString = resources.GetString(StringTable.DecodeString(1073658));
            remarkRichText.SizeF = new SizeF(1345F, 42F);

            drawingPanel.Controls.AddRange(new XRControl[] { drawingPictureBox });
            drawingPanel.Dpi = 254F;
            drawingPanel.LocationFloat = new PointFloat(0F, 997F);
            drawingPanel.Name = StringTable.DecodeString(1073740);
            drawingPanel.SizeF = new SizeF(1720F, 1028.72F);

            drawingPictureBox.Dpi = 254F;
            drawingPictureBox.LocationFloat = new PointFloat(0F, 0F);
            drawingPictureBox.Name = StringTable.DecodeString(1073762);
            drawingPictureBox.SizeF = new SizeF(1720F, 1023.08F);
            drawingPictureBox.Sizing = ImageSizeMode.ZoomImage;

            detailsTable.Dpi = 254F;
            detailsTable.KeepTogether = true;
            detailsTable.LocationFloat = new PointFloat(0F, 382F);
            detailsTable.Name = StringTable.DecodeString(1073806);
            detailsTable.Rows.AddRange(new XRTableRow[] { seismicSeparatorRow, seismicRow, seismicC2Row, concreteRow, reinforcementRow, supplementalRow, temperatureRow, concreteSeparatorRow, installationRow, embedmentRow, bendingRow, bendingSeparatorRow, attachmentRow, profileRow, remarkSeparatorRow, remarkRow, verificationRow });
            detailsTable.SizeF = new SizeF(1720F, 606F);

            seismicRow.Cells.AddRange(new XRTableCell[] { seismicLabelCell, seismicValueCell });
            seismicRow.Dpi = 254F;
            seismicRow.Name = StringTable.DecodeString(1073834);
            seismicRow.Weight = 0.2781428359299747D;

            seismicLabelCell.BorderColor = Color.Black;
            seismicLabelCell.Borders = BorderSide.None;
            seismicLabelCell.Dpi = 254F;
            seismicLabelCell.Name = StringTable.DecodeString(1073888);
            seismicLabelCell.StylePriority.UseBorderColor = false;
            seismicLabelCell.StylePriority.UseBorders = false;
            seismicLabelCell.Text = StringTable.DecodeString(1073950);
            seismicLabelCell.Weight = 0.6540698029274165D;

            seismicValueCell.BorderColor = Color.Black;
            seismicValueCell.Borders = BorderSide.None;
            seismicValueCell.Dpi = 254F;
            seismicValueCell.Name = StringTable.DecodeString(1073970);
            seismicValueCell.StylePriority.UseBorderColor = false;
            seismicValueCell.StylePriority.UseBorders = false;
            seismicValueCell.Text = StringTable.DecodeString(1074032);
            seismicValueCell.Weight = 2.3459301970725837D;

            seismicC2Row.Cells.AddRange(new XRTableCell[] { seismicC2LabelCell, seismicC2ValueCell });
            seismicC2Row.Dpi = 254F;
            seismicC2Row.Name = StringTable.DecodeString(1074094);
            seismicC2Row.Weight = 0.2781428359299747D;

            seismicC2LabelCell.BorderColor = Color.Black;
            seismicC2LabelCell.Borders = BorderSide.None;
            seismicC2LabelCell.Dpi = 254F;
            seismicC2LabelCell.Name = StringTable.DecodeString(1074156);
            seismicC2LabelCell.StylePriority.UseBorderColor = false;
            seismicC2LabelCell.StylePriority.UseBorders = false;
            seismicC2LabelCell.StylePriority.UseTextAlignment = false;
            seismicC2LabelCell.Text = StringTable.DecodeString(1074226);
            seismicC2LabelCell.TextAlignment = TextAlignment.MiddleLeft;
            seismicC2LabelCell.Weight = 0.6540698029274165D;

            reinforcementRow.Cells.AddRange(new XRTableCell[] { reinforcementLabelCell, reinforcementValueCell });
            reinforcementRow.Dpi = 254F;
            reinforcementRow.Name = StringTable.DecodeString(1074262);
            reinforcementRow.Weight = 0.2781428359299747D;

            reinforcementValueCell.Dpi = 254F;
            reinforcementValueCell.Name = StringTable.DecodeString(1074304);
            reinforcementValueCell.Text = StringTable.DecodeString(1074354);
            reinforcementValueCell.Weight = 2.3459301970725837D;

            supplementalRow.Cells.AddRange(new XRTableCell[] { supplementalLabelCell, supplementalValueCell });
            supplementalRow.Dpi = 254F;
            supplementalRow.Name = StringTable.DecodeString(1074404);
            supplementalRow.Weight = 0.2781428359299747D;

            supplementalValueCell.Dpi = 254F;
            supplementalValueCell.Name = StringTable.DecodeString(1074456);
            supplementalValueCell.Text = StringTable.DecodeString(1074516);
            supplementalValueCell.Weight = 2.3459301970725837D;

            temperatureRow.Cells.AddRange(new XRTableCell[] { temperatureLabelCell, temperatureValueCell });
            temperatureRow.Dpi = 254F;
            temperatureRow.Name = StringTable.DecodeString(1074576);
            temperatureRow.Weight = 0.2781428359299747D;

            temperatureValueCell.BorderColor = Color.Black;
            temperatureValueCell.Borders = BorderSide.None;
            temperatureValueCell.Dpi = 254F;
            temperatureValueCell.Name = StringTable.DecodeString(1074620);
            temperatureValueCell.StylePriority.UseBorderColor = false;
            temperatureValueCell.StylePriority.UseBorders = false;
            temperatureValueCell.Text = StringTable.DecodeString(1074672);
            temperatureValueCell.Weight = 2.3459301970725837D;

            concreteSeparatorRow.Cells.AddRange(new XRTableCell[] { concreteSeparatorCell });
            concreteSeparatorRow.Dpi = 254F;
            concreteSeparatorRow.Name = StringTable.DecodeString(1074724);
            concreteSeparatorRow.Weight = 0.09933672711784805D;

            installationRow.Cells.AddRange(new XRTableCell[] { installationLabelCell, installationValueCell });
            installationRow.Dpi = 254F;
            installationRow.Name = StringTable.DecodeString(1074750);
            installationRow.Weight = 0.2781428359299746D;

            installationLabelCell.Dpi = 254F;
            installationLabelCell.Name = StringTable.DecodeString(1074776);
            installationLabelCell.Text = StringTable.DecodeString(1074822);
            installationLabelCell.Weight = 0.6540698029274165D;

            installationValueCell.AllowMarkupText = true;
            installationValueCell.Dpi = 254F;
            installationValueCell.Name = StringTable.DecodeString(1074842);
            installationValueCell.Text = StringTable.DecodeString(1074888);
            installationValueCell.Weight = 2.3459301970725837D;

            embedmentRow.Cells.AddRange(new XRTableCell[] { embedmentLabelCell, embedmentValueCell });
            embedmentRow.Dpi = 254F;
            embedmentRow.Name = StringTable.DecodeString(1074934);
            embedmentRow.Weight = 0.2781428359299747D;

            embedmentLabelCell.Dpi = 254F;
            embedmentLabelCell.Name = StringTable.DecodeString(1074966);
            embedmentLabelCell.Text = StringTable.DecodeString(1075006);
            embedmentLabelCell.Weight = 0.6540698029274165D;

            embedmentValueCell.Dpi = 254F;
            embedmentValueCell.Name = StringTable.DecodeString(1075046);
            embedmentValueCell.Text = StringTable.DecodeString(1075086);
            embedmentValueCell.Weight = 2.3459301970725837D;

            bendingRow.Cells.AddRange(new XRTableCell[] { bendingLabelCell, bendingValueCell });
            bendingRow.Dpi = 254F;
            bendingRow.Name = StringTable.DecodeString(1075112);
            bendingRow.Weight = 0.2781428359299747D;

            bendingLabelCell.Dpi = 254F;
            bendingLabelCell.Name = StringTable.DecodeString(1075152);
            bendingLabelCell.Text = StringTable.DecodeString(1075200);
            bendingLabelCell.Weight = 0.6540698029274165D;

            bendingValueCell.BorderColor = Color.Black;
            bendingValueCell.Borders = BorderSide.None;
            bendingValueCell.Dpi = 254F;
            bendingValueCell.Name = StringTable.DecodeString(1075222);
            bendingValueCell.StylePriority.UseBorderColor = false;
            bendingValueCell.StylePriority.UseBorders = false;
            bendingValueCell.Text = StringTable.DecodeString(1075270);
            bendingValueCell.Weight = 2.3459301970725837D;

            bendingSeparatorRow.Cells.AddRange(new XRTableCell[] { bendingSeparatorCell });
            bendingSeparatorRow.Dpi = 254F;
            bendingSeparatorRow.Name = StringTable.DecodeString(1075318);
            bendingSeparatorRow.Weight = 0.09933672711784813D;

            attachmentRow.Cells.AddRange(new XRTableCell[] { attachmentLabelCell, attachmentValueCell });
            attachmentRow.Dpi = 254F;
            attachmentRow.Name = StringTable.DecodeString(1075344);
            attachmentRow.Weight = 0.2781428359299748D;

            attachmentLabelCell.Dpi = 254F;
            attachmentLabelCell.Name = StringTable.DecodeString(1075372);
            attachmentLabelCell.Text = StringTable.DecodeString(1075426);
            attachmentLabelCell.Weight = 0.6540698029274165D;

            attachmentValueCell.BorderColor = Color.Black;
            attachmentValueCell.Borders = BorderSide.None;
            attachmentValueCell.Dpi = 254F;
            attachmentValueCell.Name = StringTable.DecodeString(1075454);
            attachmentValueCell.StylePriority.UseBorderColor = false;
            attachmentValueCell.StylePriority.UseBorders = false;
            attachmentValueCell.Text = StringTable.DecodeString(1075508);
            attachmentValueCell.Weight = 2.3459301970725837D;

            profileRow.Cells.AddRange(new XRTableCell[] { profileLabelCell, profileValueCell });
            profileRow.Dpi = 254F;
            profileRow.Name = StringTable.DecodeString(1075562);
            profileRow.Weight = 0.27814283592997463D;

            profileLabelCell.Dpi = 254F;
            profileLabelCell.Name = StringTable.DecodeString(1075590);
            profileLabelCell.Text = StringTable.DecodeString(1075634);
            profileLabelCell.Weight = 0.6540698029274165D;

            profileValueCell.BorderColor = Color.Black;
            profileValueCell.Borders = BorderSide.None;
            profileValueCell.Dpi = 254F;
            profileValueCell.Name = StringTable.DecodeString(1075652);
            profileValueCell.StylePriority.UseBorderColor = false;
            profileValueCell.StylePriority.UseBorders = false;
            profileValueCell.Text = StringTable.DecodeString(1075696);
            profileValueCell.Weight = 2.3459301970725837D;

            remarkSeparatorRow.Cells.AddRange(new XRTableCell[] { remarkSeparatorLabelCell, remarkSeparatorCell });
            remarkSeparatorRow.Dpi = 254F;
            remarkSeparatorRow.Name = StringTable.DecodeString(1075740);
            remarkSeparatorRow.Weight = 0.09933672711784808D;

            remarkRow.Cells.AddRange(new XRTableCell[] { remarkLabelCell, remarkValueCell });
            remarkRow.Dpi = 254F;
            remarkRow.Name = StringTable.DecodeString(1075768);
            remarkRow.Weight = 0.2781428359299746D;

            remarkLabelCell.Dpi = 254F;
            remarkLabelCell.Name = StringTable.DecodeString(1075796);
            remarkLabelCell.Text = StringTable.DecodeString(1075836);
            remarkLabelCell.Weight = 0.6540698029274165D;

            verificationRow.Cells.AddRange(new XRTableCell[] { verificationLabelCell, verificationValueCell });
            verificationRow.Dpi = 254F;
            verificationRow.Name = StringTable.DecodeString(1075850);
            verificationRow.Weight = 0.27814283592997463D;

            verificationLabelCell.Dpi = 254F;
            verificationLabelCell.Name = StringTable.DecodeString(1075878);
            verificationLabelCell.Text = StringTable.DecodeString(1075924);
            verificationLabelCell.Weight = 0.6540698029274165D;

            verificationValueCell.Dpi = 254F;
            verificationValueCell.Name = StringTable.DecodeString(1075948);
            verificationValueCell.Text = StringTable.DecodeString(1075994);
            verificationValueCell.Weight = 2.3459301970725837D;

            logoPictureBox.BackColor = Color.Transparent;
            logoPictureBox.Dpi = 254F;
            logoPictureBox.ImageAlignment = ImageAlignment.TopLeft;
            logoPictureBox.LocationFloat = new PointFloat(1273.74F, 0F);
            logoPictureBox.Name = StringTable.DecodeString(1076040);
            logoPictureBox.SizeF = new SizeF(446.26F, 132.42F);
            logoPictureBox.Sizing = ImageSizeMode.ZoomImage;
            logoPictureBox.StylePriority.UseBackColor = false;

            approvalPictureBox.AnchorVertical = VerticalAnchorStyles.Bottom;
            approvalPictureBox.BackColor = Color.Transparent;
            approvalPictureBox.BorderWidth = 0F;
            approvalPictureBox.Dpi = 254F;
            approvalPictureBox.ImageAlignment = ImageAlignment.MiddleLeft;
            approvalPictureBox.LocationFloat = new PointFloat(1273.74F, 132.42F);
            approvalPictureBox.Name = StringTable.DecodeString(1076076);
            approvalPictureBox.SizeF = new SizeF(446.2598F, 97.58F);
            approvalPictureBox.Sizing = ImageSizeMode.ZoomImage;
            approvalPictureBox.StylePriority.UseBackColor = false;
            approvalPictureBox.StylePriority.UseBorderWidth = false;

            topLine.Dpi = 254F;
            topLine.ForeColor = Color.Black;
            topLine.LineWidth = 3F;
            topLine.LocationFloat = new PointFloat(0F, 0F);
            topLine.Name = StringTable.DecodeString(1076118);
            topLine.SizeF = new SizeF(1720F, 7.9375F);
            topLine.StylePriority.UseForeColor = false;

            headerTable.Dpi = 254F;
            headerTable.LocationFloat = new PointFloat(0F, 0F);
            headerTable.Name = StringTable.DecodeString(1076136);
            headerTable.Rows.AddRange(new XRTableRow[] { productRow, qualityRow, rebarRow, headerSeparatorRow, methodRow, approvalRow });
            headerTable.SizeF = new SizeF(1263.146F, 230F);

            productRow.Cells.AddRange(new XRTableCell[] { productLabelCell, productValueCell });
            productRow.Dpi = 254F;
            productRow.Name = StringTable.DecodeString(1076156);
            productRow.Weight = 0.6614172831006819D;

            productLabelCell.Dpi = 254F;
            productLabelCell.Name = StringTable.DecodeString(1076182);
            productLabelCell.Text = StringTable.DecodeString(1076228);
            productLabelCell.Weight = 0.8906334953378532D;

            productValueCell.Dpi = 254F;
            productValueCell.Font = new Font(StringTable.DecodeString(1076250), 9F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            productValueCell.Name = StringTable.DecodeString(1076264);
            productValueCell.StylePriority.UseFont = false;
            productValueCell.Text = StringTable.DecodeString(1076328);
            productValueCell.Weight = 2.109366504662147D;

            qualityRow.Cells.AddRange(new XRTableCell[] { qualityLabelCell, qualityValueCell });
            qualityRow.Dpi = 254F;
            qualityRow.Name = StringTable.DecodeString(1076374);
            qualityRow.Weight = 0.6614172831006819D;

            qualityLabelCell.Dpi = 254F;
            qualityLabelCell.Name = StringTable.DecodeString(1076402);
            qualityLabelCell.Text = StringTable.DecodeString(1076430);
            qualityLabelCell.Weight = 0.8906334953378532D;

            qualityValueCell.Dpi = 254F;
            qualityValueCell.Font = new Font(StringTable.DecodeString(1076436), 9F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            qualityValueCell.Name = StringTable.DecodeString(1076450);
            qualityValueCell.StylePriority.UseFont = false;
            qualityValueCell.Text = StringTable.DecodeString(1076512);
            qualityValueCell.Weight = 2.109366504662147D;

            rebarRow.Cells.AddRange(new XRTableCell[] { rebarLabelCell, rebarValueCell });
            rebarRow.Dpi = 254F;
            rebarRow.Name = StringTable.DecodeString(1076542);
            rebarRow.Weight = 0.6614172831006819D;

            rebarValueCell.Dpi = 254F;
            rebarValueCell.Multiline = true;
            rebarValueCell.Name = StringTable.DecodeString(1076570);
            rebarValueCell.StylePriority.UseFont = false;
            rebarValueCell.Text = StringTable.DecodeString(1076632);
            rebarValueCell.Weight = 2.109366504662147D;

            headerSeparatorRow.Cells.AddRange(new XRTableCell[] { headerSeparatorCell });
            headerSeparatorRow.Dpi = 254F;
            headerSeparatorRow.Name = StringTable.DecodeString(1076664);
            headerSeparatorRow.Weight = 0.23622045825024357D;

            methodRow.Cells.AddRange(new XRTableCell[] { methodLabelCell, methodValueCell });
            methodRow.Dpi = 254F;
            methodRow.Name = StringTable.DecodeString(1076692);
            methodRow.Weight = 0.7401574358507631D;

            methodLabelCell.Dpi = 254F;
            methodLabelCell.Name = StringTable.DecodeString(1076720);
            methodLabelCell.Text = StringTable.DecodeString(1076790);
            methodLabelCell.Weight = 0.8906334953378532D;

            methodValueCell.BorderColor = Color.Black;
            methodValueCell.Borders = BorderSide.None;
            methodValueCell.Dpi = 254F;
            methodValueCell.Font = new Font(StringTable.DecodeString(1076836), 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            methodValueCell.Name = StringTable.DecodeString(1076850);
            methodValueCell.StylePriority.UseBorderColor = false;
            methodValueCell.StylePriority.UseBorders = false;
            methodValueCell.StylePriority.UseFont = false;
            methodValueCell.Text = StringTable.DecodeString(1076920);
            methodValueCell.Weight = 2.109366504662147D;

            approvalRow.Cells.AddRange(new XRTableCell[] { approvalLabelCell, approvalValueCell });
            approvalRow.Dpi = 254F;
            approvalRow.Name = StringTable.DecodeString(1076988);
            approvalRow.Weight = 0.6614172831006819D;

            approvalLabelCell.Dpi = 254F;
            approvalLabelCell.Name = StringTable.DecodeString(1077016);
            approvalLabelCell.Text = StringTable.DecodeString(1077066);
            approvalLabelCell.Weight = 0.8906334953378532D;

            approvalValueCell.Dpi = 254F;
            approvalValueCell.Font = new Font(StringTable.DecodeString(1077092), 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            approvalValueCell.Multiline = true;
            approvalValueCell.Name = StringTable.DecodeString(1077106);
            approvalValueCell.StylePriority.UseFont = false;
            approvalValueCell.Text = StringTable.DecodeString(1077158);
            approvalValueCell.Weight = 2.109366504662147D;

            anchorTable.Dpi = 254F;
            anchorTable.LocationFloat = new PointFloat(0F, 10F);
            anchorTable.Name = StringTable.DecodeString(1077186);
            anchorTable.Rows.AddRange(new XRTableRow[] { anchorRow, anchorDescriptionRow, gradeRow, anchorSeparatorRow });
            anchorTable.SizeF = new SizeF(1720F, 141F);

            anchorRow.Cells.AddRange(new XRTableCell[] { anchorLabelCell, anchorValueCell });
            anchorRow.Dpi = 254F;
            anchorRow.Name = StringTable.DecodeString(1077206);
            anchorRow.Weight = 0.6614173228346456D;

            anchorLabelCell.Dpi = 254F;
            anchorLabelCell.Name = StringTable.DecodeString(1077234);
            anchorLabelCell.Text = StringTable.DecodeString(1077282);
            anchorLabelCell.Weight = 1.4763779527559056D;

            anchorValueCell.Dpi = 254F;
            anchorValueCell.Font = new Font(StringTable.DecodeString(1077308), 9F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            anchorValueCell.Name = StringTable.DecodeString(1077322);
            anchorValueCell.StylePriority.UseFont = false;
            anchorValueCell.Text = StringTable.DecodeString(1077370);
            anchorValueCell.Weight = 5.2952755905511815D;

            anchorDescriptionRow.Cells.AddRange(new XRTableCell[] { anchorDescriptionLabelCell, anchorDescriptionCell });
            anchorDescriptionRow.Dpi = 254F;
            anchorDescriptionRow.Name = StringTable.DecodeString(1077418);
            anchorDescriptionRow.Weight = 0.6614173228346456D;

            anchorDescriptionCell.BorderColor = Color.Black;
            anchorDescriptionCell.Borders = BorderSide.None;
            anchorDescriptionCell.Dpi = 254F;
            anchorDescriptionCell.Multiline = true;
            anchorDescriptionCell.Name = StringTable.DecodeString(1077446);
            anchorDescriptionCell.StylePriority.UseBorderColor = false;
            anchorDescriptionCell.StylePriority.UseBorders = false;
            anchorDescriptionCell.Text = StringTable.DecodeString(1077508);
            anchorDescriptionCell.Weight = 5.2952755905511815D;

            gradeRow.Cells.AddRange(new XRTableCell[] { gradeLabelCell, gradeValueCell });
            gradeRow.Dpi = 254F;
            gradeRow.Name = StringTable.DecodeString(1077570);
            gradeRow.Weight = 0.6614173228346456D;

            gradeLabelCell.BorderColor = Color.Silver;
            gradeLabelCell.Borders = BorderSide.None;
            gradeLabelCell.Dpi = 254F;
            gradeLabelCell.Multiline = true;
            gradeLabelCell.Name = StringTable.DecodeString(1077614);
            gradeLabelCell.StylePriority.UseBorderColor = false;
            gradeLabelCell.StylePriority.UseBorders = false;
            gradeLabelCell.Weight = 1.4763779527559056D;

            gradeValueCell.BorderColor = Color.Black;
            gradeValueCell.Borders = BorderSide.None;
            gradeValueCell.Dpi = 254F;
            gradeValueCell.Multiline = true;
            gradeValueCell.Name = StringTable.DecodeString(1077644);
            gradeValueCell.StylePriority.UseBorderColor = false;
            gradeValueCell.StylePriority.UseBorders = false;
            gradeValueCell.Text = StringTable.DecodeString(1077690);
            gradeValueCell.Weight = 5.2952755905511815D;

            anchorSeparatorRow.Cells.AddRange(new XRTableCell[] { anchorSeparatorLabelCell, anchorSeparatorCell });
            anchorSeparatorRow.Dpi = 254F;
            anchorSeparatorRow.Name = StringTable.DecodeString(1077736);
            anchorSeparatorRow.Weight = 0.2362204724409449D;

            headerPanel.Controls.AddRange(new XRControl[] { logoPictureBox, approvalPictureBox, headerTable });
            headerPanel.Dpi = 254F;
            headerPanel.LocationFloat = new PointFloat(0F, 151F);
            headerPanel.Name = StringTable.DecodeString(1077764);
            headerPanel.SizeF = new SizeF(1720F, 230F);
            headerPanel.StylePriority.UseBackColor = false;

            Bands.AddRange(new Band[] { detailSection });
            Version = StringTable.DecodeString(1077804);
            ((ISupportInitialize)seismicC2RichText).EndInit();
            ((ISupportInitialize)remarkRichText).EndInit();
            ((ISupportInitialize)detailsTable).EndInit();
            ((ISupportInitialize)headerTable).EndInit();
            ((ISupportInitialize)anchorTable).EndInit();
            ((ISupportInitialize)this).EndInit();
        }
        #endregion
    }
}
