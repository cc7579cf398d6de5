/*
 * Builds a DevExpress report page for two rebar entries, a primary and a secondary one, and fills
 * it from the report model. The constructor lays out the controls. InitReport then writes the name
 * cells, header texts, unit cells and legend in every case. The rest is filled only when the rebar
 * family is found and an AnchorageDesigner accepts it: each entry's diameter, cover, rate, lengths
 * and anchorage length, the optional calculation rows, a remark block and two note blocks. Rows
 * whose values cannot be read are hidden, the detail table is dropped when no calculation row is
 * left, and base initialization and fonts always run last.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using Html;
using Resources2;
using Units;
using Units2;
using Calculation;
using Anchorage.Design;
using KFXuwPqTDFPE3nVpWBB;
using RebarScheduleReports;

namespace RebarReports
{
    /// <summary>
    /// Report page that relies on the base-class accessors ReportModel(), DataSource(),
    /// FontProvider() and RebarDocument() and on the inherited detailSection band, which
    /// InitializeComponent fills with detailTable.
    /// </summary>
    public class RebarDetailReport : RebarScheduleReport
    {
        /// <summary>
        /// Container disposed in Dispose, but only when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Text is replaced only when the anchorage update succeeds. It sits with resultTable
        /// inside headerPanel.
        /// </summary>
        private XRLabel titleLabel;
        /// <summary>
        /// Rows in order: header, symbol, unit, primary, secondary. The header row has six cells,
        /// while the other four rows have seven each.
        /// </summary>
        private XRTable resultTable;
        /// <summary>
        /// Weight 1.714 equals the two 0.857 weights of the diameter and cover cells below it, so
        /// this header spans both of those columns.
        /// </summary>
        private XRTableCell headerCell1;
        private XRTableCell headerCell3;
        private XRTableCell headerCell2;
        private XRTableCell headerCell5;
        /// <summary>
        /// Unit label above the diameter column. Unlike the other unit cells, it takes its unit
        /// from UnitSystem.CreateDefaultUnits().
        /// </summary>
        private XRTableCell unitCell1;
        private XRTableCell unitCell2;
        private XRTableCell unitCell3;
        private XRTableCell unitCell4;
        private XRTableCell unitCell6;
        /// <summary>
        /// Hidden when the primary component values cannot be read or the family has no bar of that
        /// diameter.
        /// </summary>
        private XRTableRow primaryRow;
        private XRTableCell primaryNameCell;
        private XRTableCell primaryDiameterCell;
        private XRTableCell primaryCoverCell;
        private XRTableCell primaryRateCell;
        private XRTableCell primaryLengthCell;
        private XRTableCell primaryAnchorageCell;
        /// <summary>
        /// Hidden under the same conditions as primaryRow, but checked against the secondary
        /// component values.
        /// </summary>
        private XRTableRow secondaryRow;
        private XRTableCell secondaryNameCell;
        private XRTableCell secondaryDiameterCell;
        private XRTableCell secondaryCoverCell;
        private XRTableCell secondaryRateCell;
        private XRTableCell secondaryLengthCell;
        private XRTableCell secondaryAnchorageCell;
        /// <summary>
        /// First notes block. It sits at 420 by default and moves up to 350 when there is no remark
        /// to show.
        /// </summary>
        private XRRichText designNotesText;
        /// <summary>
        /// Symbol cells are filled only inside the successful anchorage branch. Otherwise they keep
        /// their InitializeComponent state.
        /// </summary>
        private XRTableCell symbolCell1;
        private XRTableCell symbolCell2;
        private XRTableCell symbolCell3;
        private XRTableCell symbolCell4;
        private XRTableCell symbolCell6;
        private XRTableCell headerCell4;
        private XRTableCell symbolCell5;
        private XRTableCell unitCell5;
        /// <summary>
        /// Holds a fixed text when the design is an AnchorageDesignBase, or the formatted
        /// Bemessungswert otherwise.
        /// </summary>
        private XRTableCell primaryDesignValueCell;
        private XRTableCell secondaryDesignValueCell;
        /// <summary>
        /// Nine rows: a distance title, then two distance rows, a thickness title, then two
        /// thickness rows, a length title with the legend, then two calculation rows. It is
        /// disposed when both calculation rows end up hidden.
        /// </summary>
        private XRTable detailTable;
        private XRTableCell distanceTitleCell;
        /// <summary>
        /// Each of the primary distance, thickness and calculation rows is hidden together with the
        /// other two, so their visibility always matches.
        /// </summary>
        private XRTableRow primaryDistanceRow;
        private XRTableCell primaryDistanceNameCell;
        private XRTableRow secondaryDistanceRow;
        private XRTableCell secondaryDistanceNameCell;
        private XRTableCell thicknessTitleCell;
        private XRTableRow primaryThicknessRow;
        private XRTableCell primaryThicknessNameCell;
        private XRTableRow secondaryThicknessRow;
        private XRTableCell secondaryThicknessNameCell;
        /// <summary>
        /// Detail band at level 0 that carries detailReportBand.
        /// </summary>
        private DetailReportBand detailReport;
        /// <summary>
        /// Holds remarkText, designNotesText2, headerPanel and designNotesText, with a height of
        /// 530.78 at 254 dpi.
        /// </summary>
        private DetailBand detailReportBand;
        private XRTableCell lengthTitleCell;
        private XRTableRow primaryLengthCalcRow;
        private XRTableCell primaryLengthCalcNameCell;
        private XRTableRow secondaryLengthCalcRow;
        private XRTableCell secondaryLengthCalcNameCell;
        /// <summary>
        /// Rich-text controls placed inside cells of detailTable. Their Html is replaced in
        /// InitReport by markup built with TextReport.
        /// </summary>
        private XRRichText primaryDistanceText;
        private XRRichText secondaryDistanceText;
        private XRRichText primaryThicknessText;
        private XRRichText secondaryThicknessText;
        /// <summary>
        /// Placed in lengthTitleRow beside lengthTitleCell. It is filled on every run, even when
        /// the anchorage update fails.
        /// </summary>
        private XRRichText legendText;
        private XRRichText primaryLengthCalcText;
        private XRRichText secondaryLengthCalcText;
        /// <summary>
        /// Groups titleLabel and resultTable at the top of detailReportBand.
        /// </summary>
        private XRPanel headerPanel;
        /// <summary>
        /// Second notes block. It sits at 490 by default and moves to 420 when there is no remark.
        /// </summary>
        private XRRichText designNotesText2;
        /// <summary>
        /// Sits at 350. It is hidden when the model's Tag is blank, and the two note blocks then
        /// take its place.
        /// </summary>
        private XRRichText remarkText;

        /// <summary>
        /// Only builds the control tree. All data-dependent text is written later by InitReport.
        /// </summary>
        public RebarDetailReport()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fills every control from the report model, then calls base.InitReport and applies fonts.
        /// Most content depends on finding the rebar family and on UpdateAnchorages returning true.
        /// When either fails, the cells keep their InitializeComponent texts, but the name cells,
        /// headers, units and legend set before that check are still filled.
        /// </summary>
        protected override void InitReport()
        {
            // Both name cells take GetNotes() from the new component's primary and secondary
            // units. This is done before any check, so the names appear even when the rows are
            // later hidden.
            primaryNameCell.Text = ReportModel().BauteilNeu.GetPrimaryUnit().GetNotes();
            secondaryNameCell.Text = ReportModel().BauteilNeu.GetSecondaryUnit().GetNotes();

            // Column headers come from DataSource().GetText by numeric id. headerCell5 uses the
            // same id as lengthTitleCell further down.
            headerCell1.Text = DataSource().GetText(26161);
            headerCell2.Text = DataSource().GetText(26081);
            headerCell3.Text = DataSource().GetText(26242);

            headerCell4.Text = DataSource().GetText(26243);
            headerCell5.Text = DataSource().GetText(26244);

            // Legend markup: five pairs of items, each pair ending in a line break, closed by one
            // EndParagraph. ToString on the builder yields the markup that is assigned to Html.
            var htmlbuilder = new TextReport(FontProvider().GetKey());
            htmlbuilder.AddItem(StringTable.DecodeString(1108812));
            htmlbuilder.AddItem(StringTable.DecodeString(1108818))
                .LineBreak();
            htmlbuilder.AddItem(StringTable.DecodeString(1108824));
            htmlbuilder.AddItem(StringTable.DecodeString(1108844) + DataSource().GetText(26293))
                .LineBreak();
            htmlbuilder.AddItem(StringTable.DecodeString(1108854));
            htmlbuilder.AddItem(StringTable.DecodeString(1108864) + DataSource().GetText(26294))
                .LineBreak();
            htmlbuilder.AddItem(StringTable.DecodeString(1108874));
            htmlbuilder.AddItem(StringTable.DecodeString(1108888))
                .LineBreak();
            htmlbuilder.AddItem(StringTable.DecodeString(1108898));
            htmlbuilder.AddItem(DataSource().GetText(26155)).LineBreak();
            htmlbuilder.EndParagraph();
            legendText.Html = htmlbuilder.ToString();

            // This unit cell takes its length unit from the default unit system, matching
            // primaryDiameterCell and secondaryDiameterCell, which are formatted with default-unit
            // precision and not converted.
            unitCell1.Text = StringTable.DecodeString(1108910) +
                       UnitSystem.CreateDefaultUnits().Length + StringTable.DecodeString(1108916);
            // The remaining unit cells show the report model's length unit, which all the
            // converted values below are normalized to.
            unitCell2.Text = StringTable.DecodeString(1108922) + ReportModel().Unit.Length + StringTable.DecodeString(1108928);
            unitCell3.Text = StringTable.DecodeString(1108934) + ReportModel().Unit.Length + StringTable.DecodeString(1108940);
            unitCell4.Text = StringTable.DecodeString(1108946) + ReportModel().Unit.Length + StringTable.DecodeString(1108952);
            unitCell5.Text = StringTable.DecodeString(1108958) + ReportModel().Unit.Length + StringTable.DecodeString(1108964);
            unitCell6.Text = StringTable.DecodeString(1108970) + ReportModel().Unit.Length + StringTable.DecodeString(1108976);


            // One designer instance serves both entries. Its getters are called only after
            // UpdateAnchorages has returned true for the family.
            var splitter = new AnchorageDesigner(ReportModel());

            // A null family short-circuits the condition, so UpdateAnchorages is not called and
            // the whole block is skipped.
            var rFam = RebarDocument().FindFamily(ReportModel().RebarFamId);
            if (rFam != null && splitter.UpdateAnchorages(rFam))
            {
                titleLabel.Text = DataSource().GetText(26238) + StringTable.DecodeString(1108982) + DataSource().GetText(26239);
                symbolCell1.Text = DataSource().GetText(26240) + StringTable.DecodeString(1108990);
                symbolCell2.Text = DataSource().GetText(26241) + StringTable.DecodeString(1108998);
                symbolCell3.Text = StringTable.DecodeString(1109008);
                symbolCell4.Text = StringTable.DecodeString(1109014);
                symbolCell5.Text = StringTable.DecodeString(1109022);
                symbolCell6.Text = StringTable.DecodeString(1109032);

                // ReadComponentValues returns false when the values are unavailable. Because of
                // short-circuiting, TryFindByDiameter runs only with a read refb and looks the bar
                // up by refb's base value.
                if (ReadComponentValues(ComponentSource.PrimaryRebar, out var refb, out _,
                        out _, out var bemessung) &&
                    rFam.TryFindByDiameter(refb.GetBaseValue(), out var bewehrung))
                {
                    // The diameter is printed from the base value without unit conversion, using
                    // the default units' PrecisionLengthHef.
                    primaryDiameterCell.Text = refb.GetBaseValue().ToString(UnitSystem.CreateDefaultUnits().PrecisionLengthHef);

                    // The drilling option picks which cover side is shown: LDHBOHREN uses top,
                    // EINLASSTIEFENBOHREN left, AUSBETONIEREN bottom and AUSSTEMMEN right.
                    switch (ReportModel().DrillingRebar)
                    {
                        case DrillingOptions.DrillingRebarKind.LDHBOHREN:
                            primaryCoverCell.Text = UnitConversions.NormalizeToMetric(bewehrung.GetCoverTop(), ReportModel().Unit)
                                .ToString(ReportModel().Unit.PrecisionLengthHef);
                            break;
                        case DrillingOptions.DrillingRebarKind.EINLASSTIEFENBOHREN:
                            primaryCoverCell.Text = UnitConversions.NormalizeToMetric(bewehrung.GetCoverLeft(), ReportModel().Unit)
                                .ToString(ReportModel().Unit.PrecisionLengthHef);
                            break;
                        case DrillingOptions.DrillingRebarKind.AUSBETONIEREN:
                            primaryCoverCell.Text = UnitConversions.NormalizeToMetric(bewehrung.GetCoverBottom(), ReportModel().Unit)
                                .ToString(ReportModel().Unit.PrecisionLengthHef);
                            break;
                        case DrillingOptions.DrillingRebarKind.AUSSTEMMEN:
                            primaryCoverCell.Text = UnitConversions.NormalizeToMetric(bewehrung.GetCoverRight(), ReportModel().Unit)
                                .ToString(ReportModel().Unit.PrecisionLengthHef);
                            break;
                        default:
                            // Any other option throws and ends InitReport here, so base.InitReport
                            // and the font calls below are not reached.
                            throw new ArgumentOutOfRangeException();
                    }

                    // Rate is converted to the report unit and formatted with PrecisionLength. The
                    // cover cells above use PrecisionLengthHef instead.
                    primaryRateCell.Text = UnitConversions.NormalizeToMetric(refb.GetRate(), ReportModel().Unit)
                        .ToString(ReportModel().Unit.PrecisionLength);

                    // An AnchorageDesignBase shows computed lengths and the three calculation
                    // texts. Any other design shows its Bemessungswert and hides the three detail
                    // rows for this entry.
                    if (bemessung is AnchorageDesignBase)
                    {
                        // Four inputs for the texts below: beuni fills the length cell, beubot the
                        // anchorage value, dicke the adjusted distance, and bebest a value read
                        // from the existing component.
                        var beuni = splitter.GetDesignValueMax(bewehrung);
                        var beubot = splitter.GetPrimaryAnchorageLength(bewehrung);
                        var dicke = splitter.GetAdjustedDistance();
                        // With OverlapJoint, bebest is the existing primary unit's GetWeight().
                        // Any other connection type uses GetThreshold().
                        var bebest = ReportModel().TypeBewehrungsanschluss == ConnectionType.OverlapJoint ?
                            ReportModel().BauteilBestand.GetPrimaryUnit().GetWeight() :
                            ReportModel().BauteilBestand.GetPrimaryUnit().GetThreshold();

                        primaryLengthCell.Text = UnitConversions.NormalizeToMetric(beuni, ReportModel().Unit)
                            .ToString(ReportModel().Unit.PrecisionLength);
                        // In this branch the design value column holds a fixed text instead of a
                        // number.
                        primaryDesignValueCell.Text = StringTable.DecodeString(1109040);

                        // Each rich-text control gets its own fresh TextReport, so markup from the
                        // legend or an earlier block never carries over.
                        htmlbuilder = new TextReport(FontProvider().GetKey());

                        htmlbuilder.AddItem(StringTable.DecodeString(1109046));
                        // One line: the converted ComputeBarDistance value followed by the
                        // report's length unit name.
                        htmlbuilder.AddItem(StringTable.DecodeString(1109052) +
                                              UnitConversions.NormalizeToMetric(splitter.ComputeBarDistance(),
                                                  ReportModel().Unit).ToString(ReportModel().Unit.PrecisionLength) +
                                              StringTable.DecodeString(1109062) + ReportModel().Unit.Length);
                        htmlbuilder.EndParagraph();
                        primaryDistanceText.Html = htmlbuilder.ToString();

                        htmlbuilder = new TextReport(FontProvider().GetKey());
                        htmlbuilder.AddItem(StringTable.DecodeString(1109068));
                        htmlbuilder.AddItem(StringTable.DecodeString(1109074)).LineBreak();
                        // Two items and a line break, then the converted dicke value with the unit
                        // name.
                        htmlbuilder.AddItem(StringTable.DecodeString(1109084) +
                                              UnitConversions.NormalizeToMetric(dicke, ReportModel().Unit).ToString(ReportModel().Unit.PrecisionLength) +
                                              StringTable.DecodeString(1109094) + ReportModel().Unit.Length);
                        htmlbuilder.EndParagraph();
                        primaryThicknessText.Html = htmlbuilder.ToString();

                        htmlbuilder = new TextReport(FontProvider().GetKey());
                        htmlbuilder.AddItem(StringTable.DecodeString(1109100));
                        htmlbuilder.AddItem(StringTable.DecodeString(1109106)).LineBreak();
                        // Joins beuni and dicke, formatted with PrecisionThickness, and bebest and
                        // beubot, formatted with PrecisionLength, with fixed separators between
                        // them. The unit name is appended once, after the last value.
                        htmlbuilder.AddItem(StringTable.DecodeString(1109112) +
                                              UnitConversions.NormalizeToMetric(beuni, ReportModel().Unit)
                                                  .ToString(ReportModel().Unit.PrecisionThickness) +
                                              StringTable.DecodeString(1109122) +
                                              UnitConversions.NormalizeToMetric(dicke, ReportModel().Unit).ToString(ReportModel().Unit.PrecisionThickness) +
                                              StringTable.DecodeString(1109132) +
                                              UnitConversions.NormalizeToMetric(bebest, ReportModel().Unit).ToString(ReportModel().Unit.PrecisionLength) +
                                              StringTable.DecodeString(1109142) +
                                              UnitConversions.NormalizeToMetric(beubot, ReportModel().Unit).ToString(ReportModel().Unit.PrecisionLength) +
                                              StringTable.DecodeString(1109152) +
                                              ReportModel().Unit.Length);
                        htmlbuilder.EndParagraph();
                        primaryLengthCalcText.Html = htmlbuilder.ToString();
                    }
                    else
                    {
                        // Without an AnchorageDesignBase, the length column gets a fixed text and
                        // the design value is shown instead.
                        primaryLengthCell.Text = StringTable.DecodeString(1109158);
                        primaryDesignValueCell.Text = UnitConversions.NormalizeToMetric(bemessung.Bemessungswert, ReportModel().Unit).ToString(
                            ReportModel().Unit.PrecisionLength);
                        primaryDistanceRow.Visible = false;
                        primaryThicknessRow.Visible = false;
                        primaryLengthCalcRow.Visible = false;
                    }

                    // Filled in both branches. In the computed branch this calls
                    // GetPrimaryAnchorageLength a second time, after the call that set beubot.
                    primaryAnchorageCell.Text = UnitConversions.NormalizeToMetric(splitter.GetPrimaryAnchorageLength(bewehrung), ReportModel().Unit).ToString(ReportModel().Unit.PrecisionLength);
                }
                else
                {
                    // Without readable values or a matching bar, the result row and all three of
                    // its detail rows are hidden.
                    primaryRow.Visible = false;
                    primaryDistanceRow.Visible = false;
                    primaryThicknessRow.Visible = false;
                    primaryLengthCalcRow.Visible = false;
                }



                // Same flow as the primary entry, using ComponentSource.SecondaryRebar and the
                // designer's secondary getters.
                if (ReadComponentValues(ComponentSource.SecondaryRebar, out var refb2,
                        out _, out _,
                        out var bemessung2) &&
                    rFam.TryFindByDiameter(refb2.GetBaseValue(), out var bewehrung2))
                {
                    secondaryDiameterCell.Text = refb2.GetBaseValue().ToString(UnitSystem.CreateDefaultUnits().PrecisionLengthHef);
                    switch (ReportModel().DrillingRebar)
                    {
                        case DrillingOptions.DrillingRebarKind.LDHBOHREN:
                            secondaryCoverCell.Text = UnitConversions.NormalizeToMetric(bewehrung2.GetCoverTop(), ReportModel().Unit).ToString(ReportModel().Unit.PrecisionLengthHef);
                            break;
                        case DrillingOptions.DrillingRebarKind.EINLASSTIEFENBOHREN:
                            secondaryCoverCell.Text = UnitConversions.NormalizeToMetric(bewehrung2.GetCoverLeft(), ReportModel().Unit).ToString(ReportModel().Unit.PrecisionLengthHef);
                            break;
                        case DrillingOptions.DrillingRebarKind.AUSBETONIEREN:
                            secondaryCoverCell.Text = UnitConversions.NormalizeToMetric(bewehrung2.GetCoverBottom(), ReportModel().Unit).ToString(ReportModel().Unit.PrecisionLengthHef);
                            break;
                        case DrillingOptions.DrillingRebarKind.AUSSTEMMEN:
                            secondaryCoverCell.Text = UnitConversions.NormalizeToMetric(bewehrung2.GetCoverRight(), ReportModel().Unit).ToString(ReportModel().Unit.PrecisionLengthHef);
                            break;
                        default:
                            throw new ArgumentOutOfRangeException();
                    }

                    secondaryRateCell.Text = UnitConversions.NormalizeToMetric(refb2.GetRate(), ReportModel().Unit)
                        .ToString(ReportModel().Unit.PrecisionLength);

                    if (bemessung2 is AnchorageDesignBase)
                    {
                        // The length comes from GetSecondaryDesignLength, whereas the primary
                        // entry uses GetDesignValueMax.
                        var beuni2 = splitter.GetSecondaryDesignLength(bewehrung2);
                        var beubot2 = splitter.GetSecondaryAnchorageLength(bewehrung2);
                        var dicke2 = splitter.GetSecondaryAdjustedDistance();
                        // With OverlapJoint, bebest2 is the existing secondary unit's
                        // GetTolerance(). Any other connection type uses GetThreshold().
                        var bebest2 = ReportModel().TypeBewehrungsanschluss == ConnectionType.OverlapJoint ?
                            ReportModel().BauteilBestand.GetSecondaryUnit().GetTolerance() :
                            ReportModel().BauteilBestand.GetSecondaryUnit().GetThreshold();

                        // Formatted like the primary length cell: converted to the report unit
                        // with PrecisionLength.
                        secondaryLengthCell.Text = UnitConversions.NormalizeToMetric(beuni2, ReportModel().Unit).ToString(ReportModel().Unit.PrecisionLength);

                        secondaryDesignValueCell.Text = StringTable.DecodeString(1109164);
                        htmlbuilder = new TextReport(FontProvider().GetKey());
                        htmlbuilder.AddItem(StringTable.DecodeString(1109170));
                        htmlbuilder.AddItem(StringTable.DecodeString(1109176) +
                                              UnitConversions.NormalizeToMetric(splitter.ComputeSecondaryBarDistance(), ReportModel().Unit).ToString(ReportModel().Unit.PrecisionLength) +
                                              StringTable.DecodeString(1109186) + ReportModel().Unit.Length);
                        htmlbuilder.EndParagraph();
                        secondaryDistanceText.Html = htmlbuilder.ToString();

                        htmlbuilder = new TextReport(FontProvider().GetKey());
                        htmlbuilder.AddItem(StringTable.DecodeString(1109192));
                        htmlbuilder.AddItem(StringTable.DecodeString(1109198)).LineBreak();
                        htmlbuilder.AddItem(StringTable.DecodeString(1109208) +
                                              UnitConversions.NormalizeToMetric(dicke2, ReportModel().Unit)
                                                  .ToString(ReportModel().Unit.PrecisionLength) +
                                              StringTable.DecodeString(1109218) + ReportModel().Unit.Length);
                        htmlbuilder.EndParagraph();
                        secondaryThicknessText.Html = htmlbuilder.ToString();

                        htmlbuilder = new TextReport(FontProvider().GetKey());
                        htmlbuilder.AddItem(StringTable.DecodeString(1109224));
                        htmlbuilder.AddItem(StringTable.DecodeString(1109230)).LineBreak();
                        htmlbuilder.AddItem(StringTable.DecodeString(1109236) +
                                              UnitConversions.NormalizeToMetric(beuni2, ReportModel().Unit)
                                                  .ToString(ReportModel().Unit.PrecisionThickness) +
                                              StringTable.DecodeString(1109246) +
                                              UnitConversions.NormalizeToMetric(dicke2, ReportModel().Unit).ToString(ReportModel().Unit.PrecisionThickness) +
                                              StringTable.DecodeString(1109256) +
                                              UnitConversions.NormalizeToMetric(bebest2, ReportModel().Unit).ToString(ReportModel().Unit.PrecisionLength) +
                                              StringTable.DecodeString(1109266) +
                                              UnitConversions.NormalizeToMetric(beubot2, ReportModel().Unit).ToString(ReportModel().Unit.PrecisionLength) +
                                              StringTable.DecodeString(1109276) +
                                              ReportModel().Unit.Length);
                        htmlbuilder.EndParagraph();
                        secondaryLengthCalcText.Html = htmlbuilder.ToString();
                    }
                    else
                    {
                        secondaryLengthCell.Text = StringTable.DecodeString(1109282);
                        secondaryDesignValueCell.Text = UnitConversions.NormalizeToMetric(bemessung2.Bemessungswert, ReportModel().Unit).ToString(ReportModel().Unit.PrecisionLength);

                        secondaryDistanceRow.Visible = false;
                        secondaryThicknessRow.Visible = false;
                        secondaryLengthCalcRow.Visible = false;
                    }

                    // Like the primary anchorage cell, this is filled whether or not the design is
                    // an AnchorageDesignBase.
                    secondaryAnchorageCell.Text = UnitConversions.NormalizeToMetric(splitter.GetSecondaryAnchorageLength(bewehrung2),
                        ReportModel().Unit).ToString(ReportModel().Unit.PrecisionLength);
                }
                else
                {
                    // Hides the secondary result row and its three detail rows.
                    secondaryRow.Visible = false;
                    secondaryDistanceRow.Visible = false;
                    secondaryThicknessRow.Visible = false;
                    secondaryLengthCalcRow.Visible = false;
                }

                // This check must follow both entries because it reads the Visible flags they set.
                // Each path that hides a calculation row also hides that entry's distance and
                // thickness rows, so two hidden calculation rows mean no data row is left in
                // detailTable. The section then shrinks from 384.125 to 1.
                if (!primaryLengthCalcRow.Visible &&
                    !secondaryLengthCalcRow.Visible)
                {
                    detailTable.Dispose();
                    detailSection.HeightF = 1F;
                }

                // Titles and entry names for detailTable. The name cells repeat the notes already
                // shown in resultTable.
                distanceTitleCell.Text = DataSource().GetText(26298);
                primaryDistanceNameCell.Text = ReportModel().BauteilNeu.GetPrimaryUnit().GetNotes();
                secondaryDistanceNameCell.Text = ReportModel().BauteilNeu.GetSecondaryUnit().GetNotes();
                thicknessTitleCell.Text = DataSource().GetText(26297);
                primaryThicknessNameCell.Text = ReportModel().BauteilNeu.GetPrimaryUnit().GetNotes();
                secondaryThicknessNameCell.Text = ReportModel().BauteilNeu.GetSecondaryUnit().GetNotes();
                lengthTitleCell.Text = DataSource().GetText(26244);
                primaryLengthCalcNameCell.Text = ReportModel().BauteilNeu.GetPrimaryUnit().GetNotes();
                secondaryLengthCalcNameCell.Text = ReportModel().BauteilNeu.GetSecondaryUnit().GetNotes();
                // A blank or whitespace Tag hides remarkText and shifts both note blocks up by 70,
                // from 420 to 350 and from 490 to 420, closing the gap.
                if (string.IsNullOrWhiteSpace(ReportModel().Tag))
                {
                    remarkText.Visible = false;
                    designNotesText.Top = 350;
                    designNotesText2.Top = 420;
                }
                else
                {
                    // Remark block: a bold heading paragraph, then a fixed item in its own
                    // paragraph, then one paragraph for each piece of the Tag.
                    var bemTexthtmlbuilder = new TextReport(FontProvider().GetKey());
                    bemTexthtmlbuilder.AddItem(DataSource().GetText(21364)).Bold().EndParagraph().RenderWithFooter();

                    bemTexthtmlbuilder.EndParagraph();
                    bemTexthtmlbuilder.AddItem(StringTable.DecodeString(1109288));
                    bemTexthtmlbuilder.EndParagraph();

                    // Environment.NewLine plus three further fixed separators.
                    string[] stringSeparators = new string[] { Environment.NewLine, StringTable.DecodeString(1109294), StringTable.DecodeString(1109300), StringTable.DecodeString(1109308) };

                    // StringSplitOptions.None keeps empty pieces. For example, "a", a newline,
                    // another newline and "b" split into "a", "" and "b", giving three paragraphs
                    // with one empty.
                    string[] Texte = ReportModel().Tag?.Split(stringSeparators, StringSplitOptions.None);
                    foreach (var Text in Texte)
                    {
                        bemTexthtmlbuilder.AddItem(Text).RenderWithFooter();
                        bemTexthtmlbuilder.EndParagraph();
                    }

                    remarkText.Html = bemTexthtmlbuilder.ToString();
                }
                // First notes block: a bold heading, a fixed item, then seven texts with ids 26342
                // down to 26336, each in its own paragraph.
                htmlbuilder = new TextReport(FontProvider().GetKey());
                htmlbuilder.AddItem(DataSource().GetText(26343)).Bold().EndParagraph()
                .RenderWithFooter();
                htmlbuilder.EndParagraph();
                htmlbuilder.AddItem(StringTable.DecodeString(1109316));
                htmlbuilder.EndParagraph();
                htmlbuilder.AddItem(DataSource().GetText(26342)).RenderWithFooter();
                htmlbuilder.EndParagraph();
                htmlbuilder.AddItem(DataSource().GetText(26341)).RenderWithFooter();
                htmlbuilder.EndParagraph();
                htmlbuilder.AddItem(DataSource().GetText(26340)).RenderWithFooter();
                htmlbuilder.EndParagraph();
                htmlbuilder.AddItem(DataSource().GetText(26339)).RenderWithFooter();
                htmlbuilder.EndParagraph();
                htmlbuilder.AddItem(DataSource().GetText(26338)).RenderWithFooter();
                htmlbuilder.EndParagraph();
                htmlbuilder.AddItem(DataSource().GetText(26337)).RenderWithFooter();
                htmlbuilder.EndParagraph();
                htmlbuilder.AddItem(DataSource().GetText(26336)).RenderWithFooter();
                htmlbuilder.EndParagraph();
                designNotesText.Html = htmlbuilder.ToString();

                // Second notes block: a bold heading and a fixed item, each in its own paragraph.
                htmlbuilder = new TextReport(FontProvider().GetKey());
                htmlbuilder.AddItem(DataSource().GetText(26335)).Bold().EndParagraph()
                .RenderWithFooter();
                htmlbuilder.EndParagraph();
                htmlbuilder.AddItem(StringTable.DecodeString(1109322));
                htmlbuilder.EndParagraph();
                // These five texts, each followed by its own fixed suffix, have no EndParagraph
                // between them, so they share one paragraph.
                htmlbuilder.AddItem(DataSource().GetText(26334) + StringTable.DecodeString(1109328)).RenderWithFooter();
                htmlbuilder.AddItem(DataSource().GetText(26333) + StringTable.DecodeString(1109334)).RenderWithFooter();
                htmlbuilder.AddItem(DataSource().GetText(26332) + StringTable.DecodeString(1109340)).RenderWithFooter();
                htmlbuilder.AddItem(DataSource().GetText(26331) + StringTable.DecodeString(1109346)).RenderWithFooter();
                htmlbuilder.AddItem(DataSource().GetText(26330) + StringTable.DecodeString(1109352)).RenderWithFooter();
                htmlbuilder.EndParagraph();
                // A final text forms the last paragraph.
                htmlbuilder.AddItem(DataSource().GetText(26329)).RenderWithFooter();
                htmlbuilder.EndParagraph();
                designNotesText2.Html = htmlbuilder.ToString();
            }

            // Runs after all content is set. It is reached whether or not the anchorage branch
            // ran, as long as no exception was thrown above.
            base.InitReport();

            // Fonts are applied last, to every label and table cell that AllControls returns,
            // including the cells filled above.
            ApplyLabelFonts(AllControls<XRLabel>());
            ApplyCellFonts(AllControls<XRTableCell>());
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Releases the component container only during explicit disposal, then lets the base
            // report dispose its own resources.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            XRTableRow headerRow;
            XRTableCell headerNameCell;
            XRTableRow unitRow;
            XRTableCell unitNameCell;
            XRTableRow symbolRow;
            XRTableCell symbolNameCell;
            XRTableRow distanceTitleRow;
            XRTableCell primaryDistanceCell;
            ComponentResourceManager resources = new ComponentResourceManager(typeof(RebarDetailReport));

            headerCell1 = new XRTableCell();
            headerCell2 = new XRTableCell();
            headerCell3 = new XRTableCell();
            headerCell4 = new XRTableCell();
            headerCell5 = new XRTableCell();
            unitCell1 = new XRTableCell();
            unitCell2 = new XRTableCell();
            unitCell3 = new XRTableCell();
            unitCell4 = new XRTableCell();
            unitCell5 = new XRTableCell();
            unitCell6 = new XRTableCell();
            symbolCell1 = new XRTableCell();
            symbolCell2 = new XRTableCell();
            symbolCell3 = new XRTableCell();
            symbolCell4 = new XRTableCell();
            symbolCell5 = new XRTableCell();
            symbolCell6 = new XRTableCell();
            distanceTitleCell = new XRTableCell();
            primaryDistanceText = new XRRichText();
            secondaryDistanceText = new XRRichText();
            thicknessTitleCell = new XRTableCell();
            primaryThicknessText = new XRRichText();
            secondaryThicknessText = new XRRichText();
            lengthTitleCell = new XRTableCell();
            legendText = new XRRichText();
            primaryLengthCalcText = new XRRichText();
            secondaryLengthCalcText = new XRRichText();
            titleLabel = new XRLabel();
            resultTable = new XRTable();
            primaryRow = new XRTableRow();
            primaryNameCell = new XRTableCell();
            primaryDiameterCell = new XRTableCell();
            primaryCoverCell = new XRTableCell();
            primaryRateCell = new XRTableCell();
            primaryLengthCell = new XRTableCell();
            primaryDesignValueCell = new XRTableCell();
            primaryAnchorageCell = new XRTableCell();
            secondaryRow = new XRTableRow();
            secondaryNameCell = new XRTableCell();
            secondaryDiameterCell = new XRTableCell();
            secondaryCoverCell = new XRTableCell();
            secondaryRateCell = new XRTableCell();
            secondaryLengthCell = new XRTableCell();
            secondaryDesignValueCell = new XRTableCell();
            secondaryAnchorageCell = new XRTableCell();
            designNotesText = new XRRichText();
            detailReport = new DetailReportBand();
            detailReportBand = new DetailBand();
            designNotesText2 = new XRRichText();
            headerPanel = new XRPanel();
            detailTable = new XRTable();
            primaryDistanceRow = new XRTableRow();
            primaryDistanceNameCell = new XRTableCell();
            secondaryDistanceRow = new XRTableRow();
            secondaryDistanceNameCell = new XRTableCell();
            primaryThicknessRow = new XRTableRow();
            primaryThicknessNameCell = new XRTableCell();
            secondaryThicknessRow = new XRTableRow();
            secondaryThicknessNameCell = new XRTableCell();
            primaryLengthCalcRow = new XRTableRow();
            primaryLengthCalcNameCell = new XRTableCell();
            secondaryLengthCalcRow = new XRTableRow();
            secondaryLengthCalcNameCell = new XRTableCell();
            remarkText = new XRRichText();
            headerRow = new XRTableRow();
            headerNameCell = new XRTableCell();
            unitRow = new XRTableRow();
            unitNameCell = new XRTableCell();
            symbolRow = new XRTableRow();
            symbolNameCell = new XRTableCell();
            distanceTitleRow = new XRTableRow();
            primaryDistanceCell = new XRTableCell();
            XRTableCell secondaryDistanceCell = new XRTableCell();
            XRTableRow thicknessTitleRow = new XRTableRow();
            XRTableCell primaryThicknessCell = new XRTableCell();
            XRTableCell secondaryThicknessCell = new XRTableCell();
            XRTableRow lengthTitleRow = new XRTableRow();
            XRTableCell legendCell = new XRTableCell();
            XRTableCell primaryLengthCalcCell = new XRTableCell();
            XRTableCell secondaryLengthCalcCell = new XRTableCell();
            ((ISupportInitialize)(primaryDistanceText)).BeginInit();
            ((ISupportInitialize)(secondaryDistanceText)).BeginInit();
            ((ISupportInitialize)(primaryThicknessText)).BeginInit();
            ((ISupportInitialize)(secondaryThicknessText)).BeginInit();
            ((ISupportInitialize)(legendText)).BeginInit();
            ((ISupportInitialize)(primaryLengthCalcText)).BeginInit();
            ((ISupportInitialize)(secondaryLengthCalcText)).BeginInit();
            ((ISupportInitialize)(resultTable)).BeginInit();
            ((ISupportInitialize)(designNotesText)).BeginInit();
            ((ISupportInitialize)(designNotesText2)).BeginInit();
            ((ISupportInitialize)(detailTable)).BeginInit();
            ((ISupportInitialize)(remarkText)).BeginInit();
            ((ISupportInitialize)(this)).BeginInit();
            // 
            // detailSection
            // 
            detailSection.Controls.AddRange(new XRControl[] {
            detailTable});
            detailSection.HeightF = 384.125F;
            detailSection.KeepTogether = true;
            // 
            // headerRow
            // 
            headerRow.Cells.AddRange(new XRTableCell[] {
            headerNameCell,
            headerCell1,
            headerCell2,
            headerCell3,
            headerCell4,
            headerCell5});
            headerRow.Dpi = 254F;
            headerRow.Name = StringTable.DecodeString(1109358);
            headerRow.Weight = 1.0847244094488189D;
            // 
            // headerNameCell
            // 
            headerNameCell.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            headerNameCell.Dpi = 254F;
            headerNameCell.Name = StringTable.DecodeString(1109384);
            headerNameCell.StylePriority.UseBorders = false;
            headerNameCell.Text = StringTable.DecodeString(1109412);
            headerNameCell.Weight = 1.1571428789411273D;
            // 
            // headerCell1
            // 
            headerCell1.Dpi = 254F;
            headerCell1.Name = StringTable.DecodeString(1109418);
            headerCell1.Text = StringTable.DecodeString(1109466);
            headerCell1.Weight = 1.7142857578822546D;
            // 
            // headerCell2
            // 
            headerCell2.Dpi = 254F;
            headerCell2.Name = StringTable.DecodeString(1109494);
            headerCell2.Text = StringTable.DecodeString(1109542);
            headerCell2.Weight = 1.0285714503696988D;
            // 
            // headerCell3
            // 
            headerCell3.Dpi = 254F;
            headerCell3.Name = StringTable.DecodeString(1109570);
            headerCell3.Text = StringTable.DecodeString(1109636);
            headerCell3.Weight = 1.2428570992606025D;
            // 
            // headerCell4
            // 
            headerCell4.Dpi = 254F;
            headerCell4.Name = StringTable.DecodeString(1109682);
            headerCell4.Text = StringTable.DecodeString(1109744);
            headerCell4.Weight = 1.2428570992606025D;
            // 
            // headerCell5
            // 
            headerCell5.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            headerCell5.Dpi = 254F;
            headerCell5.Name = StringTable.DecodeString(1109788);
            headerCell5.StylePriority.UseBorders = false;
            headerCell5.Text = StringTable.DecodeString(1109840);
            headerCell5.Weight = 0.8571428135463169D;
            // 
            // unitRow
            // 
            unitRow.Cells.AddRange(new XRTableCell[] {
            unitNameCell,
            unitCell1,
            unitCell2,
            unitCell3,
            unitCell4,
            unitCell5,
            unitCell6});
            unitRow.Dpi = 254F;
            unitRow.Name = StringTable.DecodeString(1109872);
            unitRow.Weight = 0.5555905511811023D;
            // 
            // unitNameCell
            // 
            unitNameCell.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            unitNameCell.Dpi = 254F;
            unitNameCell.Name = StringTable.DecodeString(1109898);
            unitNameCell.StylePriority.UseBorders = false;
            unitNameCell.Text = StringTable.DecodeString(1109928);
            unitNameCell.Weight = 1.1571428789411273D;
            // 
            // unitCell1
            // 
            unitCell1.Dpi = 254F;
            unitCell1.Name = StringTable.DecodeString(1109934);
            unitCell1.Text = StringTable.DecodeString(1109970);
            unitCell1.Weight = 0.8571428789411273D;
            // 
            // unitCell2
            // 
            unitCell2.Dpi = 254F;
            unitCell2.Name = StringTable.DecodeString(1109982);
            unitCell2.Text = StringTable.DecodeString(1110018);
            unitCell2.Weight = 0.8571428789411272D;
            // 
            // unitCell3
            // 
            unitCell3.Dpi = 254F;
            unitCell3.Name = StringTable.DecodeString(1110030);
            unitCell3.Text = StringTable.DecodeString(1110066);
            unitCell3.Weight = 1.0285714503696988D;
            // 
            // unitCell4
            // 
            unitCell4.Dpi = 254F;
            unitCell4.Name = StringTable.DecodeString(1110078);
            unitCell4.Text = StringTable.DecodeString(1110114);
            unitCell4.Weight = 1.2428570992606025D;
            // 
            // unitCell5
            // 
            unitCell5.Dpi = 254F;
            unitCell5.Name = StringTable.DecodeString(1110126);
            unitCell5.Text = StringTable.DecodeString(1110162);
            unitCell5.Weight = 1.2428570992606025D;
            // 
            // unitCell6
            // 
            unitCell6.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            unitCell6.Dpi = 254F;
            unitCell6.Name = StringTable.DecodeString(1110174);
            unitCell6.StylePriority.UseBorders = false;
            unitCell6.Text = StringTable.DecodeString(1110210);
            unitCell6.Weight = 0.8571428135463169D;
            // 
            // symbolRow
            // 
            symbolRow.Cells.AddRange(new XRTableCell[] {
            symbolNameCell,
            symbolCell1,
            symbolCell2,
            symbolCell3,
            symbolCell4,
            symbolCell5,
            symbolCell6});
            symbolRow.Dpi = 254F;
            symbolRow.Name = StringTable.DecodeString(1110222);
            symbolRow.Weight = 0.5555905511811023D;
            // 
            // symbolNameCell
            // 
            symbolNameCell.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            symbolNameCell.Dpi = 254F;
            symbolNameCell.Name = StringTable.DecodeString(1110248);
            symbolNameCell.StylePriority.UseBorders = false;
            symbolNameCell.Text = StringTable.DecodeString(1110278);
            symbolNameCell.Weight = 1.1571428789411273D;
            // 
            // symbolCell1
            // 
            symbolCell1.Dpi = 254F;
            symbolCell1.Name = StringTable.DecodeString(1110284);
            symbolCell1.Weight = 0.8571428789411273D;
            // 
            // symbolCell2
            // 
            symbolCell2.Dpi = 254F;
            symbolCell2.Name = StringTable.DecodeString(1110340);
            symbolCell2.Weight = 0.8571428789411272D;
            // 
            // symbolCell3
            // 
            symbolCell3.Dpi = 254F;
            symbolCell3.Name = StringTable.DecodeString(1110400);
            symbolCell3.Weight = 1.0285714503696988D;
            // 
            // symbolCell4
            // 
            symbolCell4.Dpi = 254F;
            symbolCell4.Name = StringTable.DecodeString(1110462);
            symbolCell4.Weight = 1.2428570992606025D;
            // 
            // symbolCell5
            // 
            symbolCell5.Dpi = 254F;
            symbolCell5.Name = StringTable.DecodeString(1110542);
            symbolCell5.Weight = 1.2428570992606025D;
            // 
            // symbolCell6
            // 
            symbolCell6.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            symbolCell6.Dpi = 254F;
            symbolCell6.Name = StringTable.DecodeString(1110618);
            symbolCell6.StylePriority.UseBorders = false;
            symbolCell6.Weight = 0.8571428135463169D;
            // 
            // distanceTitleRow
            // 
            distanceTitleRow.Cells.AddRange(new XRTableCell[] {
            distanceTitleCell});
            distanceTitleRow.Dpi = 254F;
            distanceTitleRow.Name = StringTable.DecodeString(1110684);
            distanceTitleRow.Weight = 0.6299212598425197D;
            // 
            // distanceTitleCell
            // 
            distanceTitleCell.Dpi = 254F;
            distanceTitleCell.Name = StringTable.DecodeString(1110710);
            distanceTitleCell.Text = StringTable.DecodeString(1110764);
            distanceTitleCell.Weight = 6.7716530627153055D;
            // 
            // primaryDistanceCell
            // 
            primaryDistanceCell.Controls.AddRange(new XRControl[] {
            primaryDistanceText});
            primaryDistanceCell.Dpi = 254F;
            primaryDistanceCell.Name = StringTable.DecodeString(1110842);
            primaryDistanceCell.Weight = 3.8188971572034944D;
            // 
            // primaryDistanceText
            // 
            primaryDistanceText.Dpi = 254F;
            primaryDistanceText.Font = new Font(StringTable.DecodeString(1110898), 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            primaryDistanceText.LocationFloat = new DevExpress.Utils.PointFloat(0F, 1.144409E-05F);
            primaryDistanceText.Name = StringTable.DecodeString(1110912);
            primaryDistanceText.SerializableRtfString = resources.GetString(StringTable.DecodeString(1110966));
            primaryDistanceText.SizeF = new SizeF(970.0001F, 39.99998F);
            // 
            // secondaryDistanceCell
            // 
            secondaryDistanceCell.Controls.AddRange(new XRControl[] {
            secondaryDistanceText});
            secondaryDistanceCell.Dpi = 254F;
            secondaryDistanceCell.Name = StringTable.DecodeString(1111064);
            secondaryDistanceCell.Weight = 3.8188971572034944D;
            // 
            // secondaryDistanceText
            // 
            secondaryDistanceText.Dpi = 254F;
            secondaryDistanceText.Font = new Font(StringTable.DecodeString(1111122), 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            secondaryDistanceText.LocationFloat = new DevExpress.Utils.PointFloat(0F, 1.144409E-05F);
            secondaryDistanceText.Name = StringTable.DecodeString(1111136);
            secondaryDistanceText.SerializableRtfString = resources.GetString(StringTable.DecodeString(1111192));
            secondaryDistanceText.SizeF = new SizeF(970.0001F, 39.99998F);
            // 
            // thicknessTitleRow
            // 
            thicknessTitleRow.Cells.AddRange(new XRTableCell[] {
            thicknessTitleCell});
            thicknessTitleRow.Dpi = 254F;
            thicknessTitleRow.Name = StringTable.DecodeString(1111292);
            thicknessTitleRow.Weight = 0.6299212598425197D;
            // 
            // thicknessTitleCell
            // 
            thicknessTitleCell.Dpi = 254F;
            thicknessTitleCell.Name = StringTable.DecodeString(1111336);
            thicknessTitleCell.Text = StringTable.DecodeString(1111396);
            thicknessTitleCell.Weight = 6.7716530627153055D;
            // 
            // primaryThicknessCell
            // 
            primaryThicknessCell.Controls.AddRange(new XRControl[] {
            primaryThicknessText});
            primaryThicknessCell.Dpi = 254F;
            primaryThicknessCell.Name = StringTable.DecodeString(1111454);
            primaryThicknessCell.Weight = 3.8188971572034944D;
            // 
            // primaryThicknessText
            // 
            primaryThicknessText.Dpi = 254F;
            primaryThicknessText.Font = new Font(StringTable.DecodeString(1111524), 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            primaryThicknessText.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            primaryThicknessText.Name = StringTable.DecodeString(1111538);
            primaryThicknessText.SerializableRtfString = resources.GetString(StringTable.DecodeString(1111606));
            primaryThicknessText.SizeF = new SizeF(970.0001F, 39.99998F);
            // 
            // secondaryThicknessCell
            // 
            secondaryThicknessCell.Controls.AddRange(new XRControl[] {
            secondaryThicknessText});
            secondaryThicknessCell.Dpi = 254F;
            secondaryThicknessCell.Name = StringTable.DecodeString(1111718);
            secondaryThicknessCell.Weight = 3.8188971572034944D;
            // 
            // secondaryThicknessText
            // 
            secondaryThicknessText.Dpi = 254F;
            secondaryThicknessText.Font = new Font(StringTable.DecodeString(1111790), 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            secondaryThicknessText.LocationFloat = new DevExpress.Utils.PointFloat(0F, 1.144409E-05F);
            secondaryThicknessText.Name = StringTable.DecodeString(1111804);
            secondaryThicknessText.SerializableRtfString = resources.GetString(StringTable.DecodeString(1111874));
            secondaryThicknessText.SizeF = new SizeF(970.0001F, 39.99998F);
            // 
            // lengthTitleRow
            // 
            lengthTitleRow.Cells.AddRange(new XRTableCell[] {
            lengthTitleCell,
            legendCell});
            lengthTitleRow.Dpi = 254F;
            lengthTitleRow.Name = StringTable.DecodeString(1111988);
            lengthTitleRow.Weight = 0.6299212598425197D;
            // 
            // lengthTitleCell
            // 
            lengthTitleCell.Dpi = 254F;
            lengthTitleCell.Name = StringTable.DecodeString(1112016);
            lengthTitleCell.Text = StringTable.DecodeString(1112074);
            lengthTitleCell.Weight = 2.952755905511811D;
            // 
            // legendCell
            // 
            legendCell.Controls.AddRange(new XRControl[] {
            legendText});
            legendCell.Dpi = 254F;
            legendCell.Name = StringTable.DecodeString(1112106);
            legendCell.Weight = 3.8188971572034944D;
            // 
            // legendText
            // 
            legendText.Dpi = 254F;
            legendText.Font = new Font(StringTable.DecodeString(1112136), 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            legendText.LocationFloat = new DevExpress.Utils.PointFloat(0F, 1.144409E-05F);
            legendText.Name = StringTable.DecodeString(1112150);
            legendText.SerializableRtfString = resources.GetString(StringTable.DecodeString(1112208));
            legendText.SizeF = new SizeF(970.0001F, 39.99998F);
            // 
            // primaryLengthCalcCell
            // 
            primaryLengthCalcCell.Controls.AddRange(new XRControl[] {
            primaryLengthCalcText});
            primaryLengthCalcCell.Dpi = 254F;
            primaryLengthCalcCell.Name = StringTable.DecodeString(1112310);
            primaryLengthCalcCell.Weight = 3.8188971572034944D;
            // 
            // primaryLengthCalcText
            // 
            primaryLengthCalcText.Dpi = 254F;
            primaryLengthCalcText.Font = new Font(StringTable.DecodeString(1112340), 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            primaryLengthCalcText.LocationFloat = new DevExpress.Utils.PointFloat(0F, 1.144409E-05F);
            primaryLengthCalcText.Name = StringTable.DecodeString(1112354);
            primaryLengthCalcText.SerializableRtfString = resources.GetString(StringTable.DecodeString(1112420));
            primaryLengthCalcText.SizeF = new SizeF(970.0001F, 39.99998F);
            // 
            // secondaryLengthCalcCell
            // 
            secondaryLengthCalcCell.Controls.AddRange(new XRControl[] {
            secondaryLengthCalcText});
            secondaryLengthCalcCell.Dpi = 254F;
            secondaryLengthCalcCell.Name = StringTable.DecodeString(1112530);
            secondaryLengthCalcCell.Weight = 3.8188971572034944D;
            // 
            // secondaryLengthCalcText
            // 
            secondaryLengthCalcText.Dpi = 254F;
            secondaryLengthCalcText.Font = new Font(StringTable.DecodeString(1112560), 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            secondaryLengthCalcText.LocationFloat = new DevExpress.Utils.PointFloat(0F, 1.144409E-05F);
            secondaryLengthCalcText.Name = StringTable.DecodeString(1112574);
            secondaryLengthCalcText.SerializableRtfString = resources.GetString(StringTable.DecodeString(1112642));
            secondaryLengthCalcText.SizeF = new SizeF(970.0001F, 39.99998F);
            // 
            // titleLabel
            // 
            titleLabel.Dpi = 254F;
            titleLabel.Font = new Font(StringTable.DecodeString(1112754), 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            titleLabel.LocationFloat = new DevExpress.Utils.PointFloat(0F, 15F);
            titleLabel.Name = StringTable.DecodeString(1112768);
            titleLabel.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            titleLabel.SizeF = new SizeF(1720F, 42F);
            titleLabel.StylePriority.UseFont = false;
            titleLabel.Text = StringTable.DecodeString(1112808);
            // 
            // resultTable
            // 
            resultTable.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
                        | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            resultTable.Dpi = 254F;
            resultTable.LocationFloat = new DevExpress.Utils.PointFloat(0.0002960629F, 76.98952F);
            resultTable.Name = StringTable.DecodeString(1112834);
            resultTable.Rows.AddRange(new XRTableRow[] {
            headerRow,
            symbolRow,
            unitRow,
            primaryRow,
            secondaryRow});
            resultTable.SizeF = new SizeF(1720F, 250F);
            resultTable.StylePriority.UseBorders = false;
            resultTable.StylePriority.UseTextAlignment = false;
            resultTable.TextAlignment = TextAlignment.TopCenter;
            // 
            // primaryRow
            // 
            primaryRow.Cells.AddRange(new XRTableCell[] {
            primaryNameCell,
            primaryDiameterCell,
            primaryCoverCell,
            primaryRateCell,
            primaryLengthCell,
            primaryDesignValueCell,
            primaryAnchorageCell});
            primaryRow.Dpi = 254F;
            primaryRow.Name = StringTable.DecodeString(1112854);
            primaryRow.Weight = 0.5555905511811022D;
            // 
            // primaryNameCell
            // 
            primaryNameCell.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            primaryNameCell.Dpi = 254F;
            primaryNameCell.Name = StringTable.DecodeString(1112894);
            primaryNameCell.StylePriority.UseBorders = false;
            primaryNameCell.Text = StringTable.DecodeString(1112936);
            primaryNameCell.Weight = 1.1571428789411273D;
            // 
            // primaryDiameterCell
            // 
            primaryDiameterCell.Dpi = 254F;
            primaryDiameterCell.Name = StringTable.DecodeString(1112962);
            primaryDiameterCell.Text = StringTable.DecodeString(1113016);
            primaryDiameterCell.Weight = 0.8571428789411273D;
            // 
            // primaryCoverCell
            // 
            primaryCoverCell.Dpi = 254F;
            primaryCoverCell.Name = StringTable.DecodeString(1113024);
            primaryCoverCell.Text = StringTable.DecodeString(1113078);
            primaryCoverCell.Weight = 0.8571428789411272D;
            // 
            // primaryRateCell
            // 
            primaryRateCell.Dpi = 254F;
            primaryRateCell.Name = StringTable.DecodeString(1113086);
            primaryRateCell.Text = StringTable.DecodeString(1113142);
            primaryRateCell.Weight = 1.0285714503696988D;
            // 
            // primaryLengthCell
            // 
            primaryLengthCell.Dpi = 254F;
            primaryLengthCell.Name = StringTable.DecodeString(1113152);
            primaryLengthCell.Text = StringTable.DecodeString(1113212);
            primaryLengthCell.Weight = 1.2428570992606025D;
            // 
            // primaryDesignValueCell
            // 
            primaryDesignValueCell.Dpi = 254F;
            primaryDesignValueCell.Name = StringTable.DecodeString(1113222);
            primaryDesignValueCell.Text = StringTable.DecodeString(1113278);
            primaryDesignValueCell.Weight = 1.2428570992606025D;
            // 
            // primaryAnchorageCell
            // 
            primaryAnchorageCell.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            primaryAnchorageCell.Dpi = 254F;
            primaryAnchorageCell.Name = StringTable.DecodeString(1113284);
            primaryAnchorageCell.StylePriority.UseBorders = false;
            primaryAnchorageCell.Text = StringTable.DecodeString(1113344);
            primaryAnchorageCell.Weight = 0.8571428135463169D;
            // 
            // secondaryRow
            // 
            secondaryRow.Cells.AddRange(new XRTableCell[] {
            secondaryNameCell,
            secondaryDiameterCell,
            secondaryCoverCell,
            secondaryRateCell,
            secondaryLengthCell,
            secondaryDesignValueCell,
            secondaryAnchorageCell});
            secondaryRow.Dpi = 254F;
            secondaryRow.Name = StringTable.DecodeString(1113354);
            secondaryRow.Weight = 0.5555905511811023D;
            // 
            // secondaryNameCell
            // 
            secondaryNameCell.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            secondaryNameCell.Dpi = 254F;
            secondaryNameCell.Name = StringTable.DecodeString(1113396);
            secondaryNameCell.StylePriority.UseBorders = false;
            secondaryNameCell.Text = StringTable.DecodeString(1113440);
            secondaryNameCell.Weight = 1.1571428789411273D;
            // 
            // secondaryDiameterCell
            // 
            secondaryDiameterCell.Dpi = 254F;
            secondaryDiameterCell.Name = StringTable.DecodeString(1113468);
            secondaryDiameterCell.Text = StringTable.DecodeString(1113524);
            secondaryDiameterCell.Weight = 0.8571428789411273D;
            // 
            // secondaryCoverCell
            // 
            secondaryCoverCell.Dpi = 254F;
            secondaryCoverCell.Name = StringTable.DecodeString(1113532);
            secondaryCoverCell.Text = StringTable.DecodeString(1113588);
            secondaryCoverCell.Weight = 0.8571428789411272D;
            // 
            // secondaryRateCell
            // 
            secondaryRateCell.Dpi = 254F;
            secondaryRateCell.Name = StringTable.DecodeString(1113596);
            secondaryRateCell.Text = StringTable.DecodeString(1113654);
            secondaryRateCell.Weight = 1.0285714503696988D;
            // 
            // secondaryLengthCell
            // 
            secondaryLengthCell.Dpi = 254F;
            secondaryLengthCell.Name = StringTable.DecodeString(1113664);
            secondaryLengthCell.Text = StringTable.DecodeString(1113726);
            secondaryLengthCell.Weight = 1.2428570992606025D;
            // 
            // secondaryDesignValueCell
            // 
            secondaryDesignValueCell.Dpi = 254F;
            secondaryDesignValueCell.Name = StringTable.DecodeString(1113736);
            secondaryDesignValueCell.Text = StringTable.DecodeString(1113794);
            secondaryDesignValueCell.Weight = 1.2428570992606025D;
            // 
            // secondaryAnchorageCell
            // 
            secondaryAnchorageCell.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            secondaryAnchorageCell.Dpi = 254F;
            secondaryAnchorageCell.Name = StringTable.DecodeString(1113800);
            secondaryAnchorageCell.StylePriority.UseBorders = false;
            secondaryAnchorageCell.Text = StringTable.DecodeString(1113862);
            secondaryAnchorageCell.Weight = 0.8571428135463169D;
            // 
            // designNotesText
            // 
            designNotesText.Dpi = 254F;
            designNotesText.Font = new Font(StringTable.DecodeString(1113872), 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            designNotesText.KeepTogether = true;
            designNotesText.LocationFloat = new DevExpress.Utils.PointFloat(0F, 420F);
            designNotesText.Name = StringTable.DecodeString(1113886);
            designNotesText.SerializableRtfString = resources.GetString(StringTable.DecodeString(1113934));
            designNotesText.SizeF = new SizeF(1720F, 40.78113F);
            // 
            // detailReport
            // 
            detailReport.Bands.AddRange(new Band[] {
            detailReportBand});
            detailReport.Dpi = 254F;
            detailReport.Level = 0;
            detailReport.Name = StringTable.DecodeString(1114026);
            // 
            // detailReportBand
            // 
            detailReportBand.Controls.AddRange(new XRControl[] {
            remarkText,
            designNotesText2,
            headerPanel,
            designNotesText});
            detailReportBand.Dpi = 254F;
            detailReportBand.HeightF = 530.7811F;
            detailReportBand.Name = StringTable.DecodeString(1114054);
            // 
            // designNotesText2
            // 
            designNotesText2.Dpi = 254F;
            designNotesText2.Font = new Font(StringTable.DecodeString(1114072), 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            designNotesText2.KeepTogether = true;
            designNotesText2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 490F);
            designNotesText2.Name = StringTable.DecodeString(1114086);
            designNotesText2.SerializableRtfString = resources.GetString(StringTable.DecodeString(1114134));
            designNotesText2.SizeF = new SizeF(1720F, 40.78113F);
            // 
            // headerPanel
            // 
            headerPanel.Controls.AddRange(new XRControl[] {
            resultTable,
            titleLabel});
            headerPanel.Dpi = 254F;
            headerPanel.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            headerPanel.Name = StringTable.DecodeString(1114226);
            headerPanel.SizeF = new SizeF(1720F, 330.4931F);
            // 
            // detailTable
            // 
            detailTable.Dpi = 254F;
            detailTable.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            detailTable.Name = StringTable.DecodeString(1114246);
            detailTable.Rows.AddRange(new XRTableRow[] {
            distanceTitleRow,
            primaryDistanceRow,
            secondaryDistanceRow,
            thicknessTitleRow,
            primaryThicknessRow,
            secondaryThicknessRow,
            lengthTitleRow,
            primaryLengthCalcRow,
            secondaryLengthCalcRow});
            detailTable.SizeF = new SizeF(1720F, 360F);
            // 
            // primaryDistanceRow
            // 
            primaryDistanceRow.Cells.AddRange(new XRTableCell[] {
            primaryDistanceNameCell,
            primaryDistanceCell});
            primaryDistanceRow.Dpi = 254F;
            primaryDistanceRow.Name = StringTable.DecodeString(1114292);
            primaryDistanceRow.Weight = 0.6299212598425197D;
            // 
            // primaryDistanceNameCell
            // 
            primaryDistanceNameCell.Dpi = 254F;
            primaryDistanceNameCell.Name = StringTable.DecodeString(1114334);
            primaryDistanceNameCell.Padding = new PaddingInfo(30, 0, 0, 0, 254F);
            primaryDistanceNameCell.StylePriority.UsePadding = false;
            primaryDistanceNameCell.Text = StringTable.DecodeString(1114384);
            primaryDistanceNameCell.Weight = 2.952755905511811D;
            // 
            // secondaryDistanceRow
            // 
            secondaryDistanceRow.Cells.AddRange(new XRTableCell[] {
            secondaryDistanceNameCell,
            secondaryDistanceCell});
            secondaryDistanceRow.Dpi = 254F;
            secondaryDistanceRow.Name = StringTable.DecodeString(1114408);
            secondaryDistanceRow.Weight = 0.6299212598425197D;
            // 
            // secondaryDistanceNameCell
            // 
            secondaryDistanceNameCell.Dpi = 254F;
            secondaryDistanceNameCell.Name = StringTable.DecodeString(1114452);
            secondaryDistanceNameCell.Padding = new PaddingInfo(30, 0, 0, 0, 254F);
            secondaryDistanceNameCell.StylePriority.UsePadding = false;
            secondaryDistanceNameCell.Text = StringTable.DecodeString(1114506);
            secondaryDistanceNameCell.Weight = 2.952755905511811D;
            // 
            // primaryThicknessRow
            // 
            primaryThicknessRow.Cells.AddRange(new XRTableCell[] {
            primaryThicknessNameCell,
            primaryThicknessCell});
            primaryThicknessRow.Dpi = 254F;
            primaryThicknessRow.Name = StringTable.DecodeString(1114532);
            primaryThicknessRow.Weight = 0.6299212598425197D;
            // 
            // primaryThicknessNameCell
            // 
            primaryThicknessNameCell.Dpi = 254F;
            primaryThicknessNameCell.Name = StringTable.DecodeString(1114574);
            primaryThicknessNameCell.Padding = new PaddingInfo(30, 0, 0, 0, 254F);
            primaryThicknessNameCell.StylePriority.UsePadding = false;
            primaryThicknessNameCell.Text = StringTable.DecodeString(1114624);
            primaryThicknessNameCell.Weight = 2.952755905511811D;
            // 
            // secondaryThicknessRow
            // 
            secondaryThicknessRow.Cells.AddRange(new XRTableCell[] {
            secondaryThicknessNameCell,
            secondaryThicknessCell});
            secondaryThicknessRow.Dpi = 254F;
            secondaryThicknessRow.Name = StringTable.DecodeString(1114650);
            secondaryThicknessRow.Weight = 0.6299212598425197D;
            // 
            // secondaryThicknessNameCell
            // 
            secondaryThicknessNameCell.Dpi = 254F;
            secondaryThicknessNameCell.Name = StringTable.DecodeString(1114694);
            secondaryThicknessNameCell.Padding = new PaddingInfo(30, 0, 0, 0, 254F);
            secondaryThicknessNameCell.StylePriority.UsePadding = false;
            secondaryThicknessNameCell.Text = StringTable.DecodeString(1114746);
            secondaryThicknessNameCell.Weight = 2.952755905511811D;
            // 
            // primaryLengthCalcRow
            // 
            primaryLengthCalcRow.Cells.AddRange(new XRTableCell[] {
            primaryLengthCalcNameCell,
            primaryLengthCalcCell});
            primaryLengthCalcRow.Dpi = 254F;
            primaryLengthCalcRow.Name = StringTable.DecodeString(1114774);
            primaryLengthCalcRow.Weight = 0.6299212598425197D;
            // 
            // primaryLengthCalcNameCell
            // 
            primaryLengthCalcNameCell.Dpi = 254F;
            primaryLengthCalcNameCell.Name = StringTable.DecodeString(1114840);
            primaryLengthCalcNameCell.Padding = new PaddingInfo(30, 0, 0, 0, 254F);
            primaryLengthCalcNameCell.StylePriority.UsePadding = false;
            primaryLengthCalcNameCell.Text = StringTable.DecodeString(1114890);
            primaryLengthCalcNameCell.Weight = 2.952755905511811D;
            // 
            // secondaryLengthCalcRow
            // 
            secondaryLengthCalcRow.Cells.AddRange(new XRTableCell[] {
            secondaryLengthCalcNameCell,
            secondaryLengthCalcCell});
            secondaryLengthCalcRow.Dpi = 254F;
            secondaryLengthCalcRow.Name = StringTable.DecodeString(1114916);
            secondaryLengthCalcRow.Weight = 0.6299212598425197D;
            // 
            // secondaryLengthCalcNameCell
            // 
            secondaryLengthCalcNameCell.Dpi = 254F;
            secondaryLengthCalcNameCell.Name = StringTable.DecodeString(1114984);
            secondaryLengthCalcNameCell.Padding = new PaddingInfo(30, 0, 0, 0, 254F);
            secondaryLengthCalcNameCell.StylePriority.UsePadding = false;
            secondaryLengthCalcNameCell.Text = StringTable.DecodeString(1115036);
            secondaryLengthCalcNameCell.Weight = 2.952755905511811D;
            // 
            // remarkText
            // 
            remarkText.Dpi = 254F;
            remarkText.Font = new Font(StringTable.DecodeString(1115064), 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            remarkText.KeepTogether = true;
            remarkText.LocationFloat = new DevExpress.Utils.PointFloat(0F, 350F);
            remarkText.Name = StringTable.DecodeString(1115078);
            remarkText.SerializableRtfString = resources.GetString(StringTable.DecodeString(1115118));
            remarkText.SizeF = new SizeF(1720F, 40.78113F);
            // 
            // RebarDetailReport
            // 
            base.Bands.AddRange(new Band[] {
            detailSection,
            detailReport});
            base.Version = StringTable.DecodeString(1115202);
            Controls.SetChildIndex(detailReport, 0);
            Controls.SetChildIndex(detailSection, 0);
            ((ISupportInitialize)(primaryDistanceText)).EndInit();
            ((ISupportInitialize)(secondaryDistanceText)).EndInit();
            ((ISupportInitialize)(primaryThicknessText)).EndInit();
            ((ISupportInitialize)(secondaryThicknessText)).EndInit();
            ((ISupportInitialize)(legendText)).EndInit();
            ((ISupportInitialize)(primaryLengthCalcText)).EndInit();
            ((ISupportInitialize)(secondaryLengthCalcText)).EndInit();
            ((ISupportInitialize)(resultTable)).EndInit();
            ((ISupportInitialize)(designNotesText)).EndInit();
            ((ISupportInitialize)(designNotesText2)).EndInit();
            ((ISupportInitialize)(detailTable)).EndInit();
            ((ISupportInitialize)(remarkText)).EndInit();
            ((ISupportInitialize)(this)).EndInit();

        }
    }
}
