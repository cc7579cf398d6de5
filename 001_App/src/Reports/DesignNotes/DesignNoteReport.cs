/*
 * Builds the design-note section of a report. InitReport looks up the filter group, fixing group
 * and element for the model's anchor id, then fills the optional location table. It then builds
 * one TextReport of localized lines and passes its string to the rich-text box as HTML. Which
 * lines appear depends on the slotted-hole kind, the seismic category and option, the design
 * method, the element's primary exposure kind and rate curve, the layout messages and the result
 * entries. The positions of the rich-text box and the picture change at run time, and any enum
 * value not handled raises ArgumentOutOfRangeException.
 */
using System;
using System.Linq;
using Analysis;
using AnchorFamilyKinds;
using Design2;
using DevExpress.XtraReports.UI;
using ErrorRecords;
using Filtering;
using Fixings;
using FlagSets;
using Html;
using ModelTypes;
using RateCurves;
using RebarScheduleReports;
using SeismicOption;
using Units;
using Seismic;

namespace Reports.DesignNotes
{
    /// <summary>
    /// Report whose content is produced entirely in InitReport, using the accessors it calls
    /// (ReportModel, DataSource, Theme, Layout, FontProvider); the fields below are the controls
    /// created in InitializeComponent.
    /// </summary>
    public class DesignNoteReport : RebarScheduleReport
    {
        /// <summary>
        /// Released in Dispose, but InitializeComponent never assigns it, so it stays null after
        /// construction and Dispose skips that branch.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Holds the title, the picture and the rich-text box; it sits just below Panel_01 (10 +
        /// 103.19 ≈ 113.19) and moves up to Top 10 when the location panel is hidden.
        /// </summary>
        private DevExpress.XtraReports.UI.XRPanel Panel_03;
        private DevExpress.XtraReports.UI.XRLine sePanel_031_Line;
        private DevExpress.XtraReports.UI.XRLabel Panel_03_Title;
        /// <summary>
        /// Receives the finished TextReport as HTML; its Top is reset to the picture's Top, or to
        /// 536 when the picture is shown.
        /// </summary>
        private DevExpress.XtraReports.UI.XRRichText GeneralTextBox;
        /// <summary>
        /// Two-row location table (caption, then value); hidden when the model has no location.
        /// </summary>
        private DevExpress.XtraReports.UI.XRPanel Panel_01;
        private DevExpress.XtraReports.UI.XRTable Panel_01_Table;
        private DevExpress.XtraReports.UI.XRTableRow Panel_01_01_Line;
        private DevExpress.XtraReports.UI.XRTableCell Panel_01_Location;
        private DevExpress.XtraReports.UI.XRTableRow Panel_01_02_Line;
        private DevExpress.XtraReports.UI.XRTableCell Panel_01_Location_Value;
        /// <summary>
        /// Hidden by default and made visible only for a failed rate curve under the Simplified or
        /// Advanced method.
        /// </summary>
        private DevExpress.XtraReports.UI.XRPictureBox Image;

        /// <summary>
        /// Only builds the controls; all data-dependent text and layout is set later in InitReport.
        /// </summary>
        public DesignNoteReport()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs the base initialisation first, applies fonts, and only then sets texts and
        /// positions, so later changes are not overwritten by the font pass.
        /// </summary>
        protected override void InitReport()
        {
            base.InitReport();
            // Applies fonts to every table cell and label before any of their texts are assigned
            // below.
            ApplyCellFonts(AllControls<XRTableCell>());
            ApplyLabelFonts(AllControls<XRLabel>());

            FilterGroup filterGroup;
            FixingGroup fixingGroup;
            FireProtectedElement element;
            // All three outputs are used later: fixingGroup for the optional prefix, element for
            // limits, exposure and article data, and filterGroup for its caption.
            Theme().LocateItem(ReportModel().AnchorId, out filterGroup, out fixingGroup, out element);

            // Blank or whitespace-only location: the panel is hidden and Panel_03 takes Panel_01's
            // own offset of 10, closing the gap.
            if (string.IsNullOrWhiteSpace(ReportModel().Location))
            {
                Panel_01.Visible = false;
                Panel_03.Top = 10;
            }
            else
            {
                // Caption and value each get their own table row; the value cell is multiline.
                Panel_01_Location.Text = DataSource().GetText(21364) + ":";
                Panel_01_Location_Value.Text = ReportModel().Location;
            }

            Panel_03_Title.Text = DataSource().GetText(21459) + ":";

            // The prefix stays empty unless the fixing group's BeginFilterUpdate returns a
            // positive number, which is then used as a text id with ":" appended.
            var vt = "";
            if (fixingGroup.BeginFilterUpdate() > 0)
            {
                vt = DataSource().GetText(fixingGroup.BeginFilterUpdate()) + ":";
            }

            // Every following line is added to this one report in order, and nothing reaches the
            // page until its string is assigned at the end.
            var report = new TextReport(FontProvider().GetKey());
            // Heading line: six text ids and vt joined by ":", with ":" passed as the {0} argument
            // of text 21469 and the anchor section's title passed as {0} of text 21468.
            report.AddItem(DataSource().GetText(21473) + ":" + DataSource().GetText(21472) + ":" + DataSource().GetText(21471) + ":" + DataSource().GetText(21470) + ":" + string.Format(DataSource().GetText(21469), ":") + ":" + vt + string.Format(DataSource().GetText(21468), Theme().FindItem(ReportModel().AnchorId).GetSectionData().GetTitle())).ToLocalLabel();
            report.BoldLabel();
            report.AddItem("");
            report.BoldLabel();

            // For a slotted hole the total length is twice the element's minimum limit; a limit of
            // 12.5 gives "25" formatted with the model's length precision, followed by ":" and the
            // length unit.
            if (ReportModel().SlottedHoleType != uxmXGAqnwGj1YNahIkC.SlottedHoleKind.None)
            {
                var slottedHoleTotalLength = 2.0 * element.GetMinimumLimit();
                var slottedHoleTotalLengthStr = slottedHoleTotalLength.ToString(ReportModel().Unit.PrecisionLength) + ":" + ReportModel().Unit.Length;
                report.AddItem(string.Format(DataSource().GetText(25768), slottedHoleTotalLengthStr)).ToLocalLabel();
                report.AddItem("");
                report.BoldLabel();
            }

            // Only seismic models get this block; elastic design adds one joined line, capacity
            // design a line built from a split text.
            if (ReportModel().SeismicCategorie != SeismicCategory.None)
            {
                switch (ReportModel().SeismicDesignOption)
                {
                    case SeismicDesignOption.ElasticDesign:
                        report.AddItem(DataSource().GetText(22508) + ":" + DataSource().GetText(22507)).ToLocalLabel();
                        break;
                    case SeismicDesignOption.CapacityDesign:
                        // Splitting on "|" with empty entries removed: "A|B" gives a first line
                        // "A" and a separate line "B", while "A" alone gives only the first line;
                        // any parts after the second are ignored.
                        var strSplit01 = DataSource().GetText(22509).Split(new[] { "|" }, StringSplitOptions.RemoveEmptyEntries);
                        report.AddItem(DataSource().GetText(22510) + ":" + strSplit01[0]).ToLocalLabel();
                        report.AddItem(":");
                        report.AddItem("").Indent();
                        if (strSplit01.Length > 1)
                        {
                            report.AddItem(strSplit01[1]).ToLocalLabel();
                        }

                        break;
                    default:
                        throw new ArgumentOutOfRangeException();
                }
                report.AddItem("");
                report.BoldLabel();
            }

            // Fixed block of three texts, two of them formatted with ":" as their {0} argument.
            report.AddItem(DataSource().GetText(21467) + ":" + 
                       string.Format(DataSource().GetText(21466), 
                                ":") + 
                       ":" +
                       string.Format(DataSource().GetText(21465), ":")
            ).ToLocalLabel();
            report.BoldLabel();
            report.AddItem("");
            report.BoldLabel();

            // The design method and primary exposure kind pick one text: Standard accepts ASD4,
            // LRFD and BOTH, while Simplified and Advanced accept only ASD4 and LRFD, so BOTH
            // throws there.
            switch (ReportModel().DesignMethod)
            {
                case DesignMethod2.Standard:
                    switch (element.GetPrimaryExposure().GetKind())
                    {
                        case DesignKinds.AnchorKind.ASD4:
                        case DesignKinds.AnchorKind.LRFD:
                            report.AddItem(DataSource().GetText(21464)).ToLocalLabel();
                            break;
                        case DesignKinds.AnchorKind.BOTH:
                            report.AddItem(DataSource().GetText(27100)).ToLocalLabel();
                            break;
                        default:
                            throw new ArgumentOutOfRangeException();
                    }
                    break;
                case DesignMethod2.Simplified:
                case DesignMethod2.Advanced:
                    switch (element.GetPrimaryExposure().GetKind())
                    {
                        case DesignKinds.AnchorKind.ASD4:
                        case DesignKinds.AnchorKind.LRFD:
                            report.AddItem(DataSource().GetText(28203)).ToLocalLabel();
                            break;
                        default:
                            throw new ArgumentOutOfRangeException();
                    }
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }

            report.AddItem("");
            report.BoldLabel();
            report.AddItem("");
            report.BoldLabel();

            // Adds a note when any layout message carries the EdgeDistanceReduced tag.
            if (Layout().Messages.Any(message => message.GetTag() == ErrorFlags.EdgeDistanceReduced))
            {
                report.AddItem(DataSource().GetText(28207)).ToLocalLabel();
                report.BoldLabel();
            }

            // Default layout: the picture is hidden and the text box moves up to the picture's Top
            // (75.4), so no empty space is left.
            Image.Visible = false;
            GeneralTextBox.Top = Image.Top;
            // Failed and NotApplicable add their own lines and then jump with goto to the Passed
            // block, so that block runs for all three curves; any other curve throws before Html
            // is assigned.
            switch (element.GetPrimaryExposure().Curve)
            {
                case RateCurve.Failed:
                    report.AddItem(DataSource().GetText(22424)).ToLocalLabel();
                    switch (ReportModel().DesignMethod)
                    {
                        case DesignMethod2.Standard:
                            break;
                        case DesignMethod2.Simplified:
                        case DesignMethod2.Advanced:
                            report.AddItem("");
                            report.BoldLabel();
                            // Simplified/Advanced failure: fixed formula lines are added and the
                            // picture is shown, occupying 75.4 to 455.4, so the text box is placed
                            // lower at 536.
                            report.AddItem(string.Format(DataSource().GetText(29679), "")).ToLocalLabel().BoldLabel();

                            report.BoldLabel();
                            report.AddItem(string.Format(DataSource().GetText(29680) + ":{0}{1}", "  ", "")).ToLocalLabel();
                            report.AddItem(DataSource().GetText(29681) + ": ").ToLocalLabel();
                            report.AddItem(DataSource().GetText(29682) + ": ").ToLocalLabel();
                            report.AddItem(DataSource().GetText(29683) + ": ").ToLocalLabel();
                            report.AddItem(string.Format(DataSource().GetText(29684) + "{0}" + DataSource().GetText(29685) + "{0}", " ")).ToLocalLabel();
                            report.BoldLabel();
                            report.AddItem(DataSource().GetText(29686) + " ").ToLocalLabel();
                            report.BoldLabel();
                            report.AddItem("     " + DataSource().GetText(29687) + ":").ToLocalLabel();
                            report.AddItem("").Indent();
                            report.AddItem("(M) = (F)").ToLocalLabel();
                            report.AddItem("(V) = (F)").ToLocalLabel().BoldLabel();
                            report.BoldLabel();
                            report.AddItem("     " + DataSource().GetText(29687) + ":").ToLocalLabel();
                            report.AddItem("").Indent();
                            report.AddItem("(M*) = (F*)").ToLocalLabel();
                            report.AddItem("(V*) = (F*)").ToLocalLabel().BoldLabel();
                            report.BoldLabel();

                            GeneralTextBox.Top = 536;

                            Image.Visible = true;
                            break;
                        default:
                            throw new ArgumentOutOfRangeException();
                    }

                    goto case RateCurve.Passed;
                case RateCurve.NotApplicable:
                    report.AddItem(DataSource().GetText(27092)).ToLocalLabel();
                    goto case RateCurve.Passed;
                case RateCurve.Passed:
                    // The filter group's caption line is added only when the element's section
                    // data is not locked.
                    if (!element.GetSectionData().GetLocked())
                    {
                        report.AddItem(string.Format(DataSource().GetText(22212), filterGroup.Caption)).ToLocalLabel();
                    }

                    report.BoldLabel();
                    // Adds a second caption-based note when any layout message carries the
                    // GroupNotCovered tag.
                    if (Layout().Messages.Any(message => message.GetTag() == ErrorFlags.GroupNotCovered))
                    {
                        report.AddItem(string.Format(DataSource().GetText(27171), filterGroup.Caption)).ToLocalLabel();
                        report.BoldLabel();
                    }

                    // Reused for two different split texts below.
                    string[] strSplit02;
                    switch (ReportModel().DesignMethod)
                    {
                        case DesignMethod2.Standard:
                            // Standard only: Ze_max of the maximum tension entry for EdgeDistance
                            // is shown between the two halves of text 21463, converted with
                            // NormalizeToMetric for the model's unit and formatted with its length
                            // precision.
                            var alpha_om = Layout().TextSource.FindMaxTensionEntry(ResultKind.ResultIndex.EdgeDistance).Ze_max;
                            // Text 21463 is formatted with ":" as {0} and "max. 6" as {1}, then
                            // split on "|" into the lines before and after the value.
                            strSplit02 = string.Format(DataSource().GetText(21463), ":", "max. " + 6).Split(new[] { "|" }, StringSplitOptions.RemoveEmptyEntries);
                            report.AddItem(strSplit02[0]).ToLocalLabel();
                            report.AddItem("");
                            report.AddItem("").Indent();
                            report.AddItem(": " + UnitConversions.NormalizeToMetric(alpha_om, ReportModel().Unit).ToString(ReportModel().Unit.PrecisionLength) + ":" + ReportModel().Unit.Length).ToLocalLabel();
                            report.AddItem(strSplit02[1]).ToLocalLabel();
                            break;
                        case DesignMethod2.Simplified:
                        case DesignMethod2.Advanced:
                            break;
                        default:
                            throw new ArgumentOutOfRangeException();
                    }

                    bool anyPara;
                    // True when the governing edge-failure group has anchors closely spaced parallel to
                    // the edge: standard design reads the tension entry, the others the shear entry.
                    switch (ReportModel().DesignMethod)
                    {
                        case DesignMethod2.Standard:
                            anyPara = Layout().TextSource.FindMaxTensionEntry(ResultKind.ResultIndex.Slenderness).GetFactors().FlagA;
                            break;
                        case DesignMethod2.Simplified:
                        case DesignMethod2.Advanced:
                            anyPara = Layout().TextSource.FindMaxShearEntry(ResultKind.ResultIndex.Slenderness).GetGeometry().IsNonlinear;
                            break;
                        default:
                            throw new ArgumentOutOfRangeException();
                    }

                    if (anyPara)
                    {
                        report.BoldLabel();
                        // Splits on both "|" and "#" with empty entries dropped; up to four parts
                        // are emitted in sequence, the third preceded by a highlighted item, and
                        // any parts after the fourth are dropped. "A#B|C" yields three lines.
                        strSplit02 = (DataSource().GetText(27344) + ":" + DataSource().GetText(27343)).Split(new[] { "|", "#" }, StringSplitOptions.RemoveEmptyEntries);
                        report.AddItem(strSplit02[0]).ToLocalLabel();
                        if (strSplit02.Length > 1)
                        {
                            report.AddItem("");
                            report.AddItem("").Indent();
                            report.AddItem("" + strSplit02[1]).ToLocalLabel();

                            if (strSplit02.Length > 2)
                            {
                                report.AddItem("");
                                report.AddItem("").Highlight();
                                report.AddItem("").Indent();
                                report.AddItem("" + strSplit02[2]).ToLocalLabel();

                                if (strSplit02.Length > 3)
                                {
                                    report.AddItem("");
                                    report.AddItem("").Indent();
                                    report.AddItem("" + strSplit02[3]).ToLocalLabel();
                                }
                            }
                        }
                    }

                    // anyPara is reused here: it is true when a maximum Bending entry exists
                    // (non-null) for the call with true, using tension for Standard and shear
                    // otherwise.
                    switch (ReportModel().DesignMethod)
                    {
                        case DesignMethod2.Standard:
                            anyPara =
                                Layout().TextSource.FindMaxTensionEntry(
                                    ResultKind.ResultIndex.Bending, true) != null;
                            break;
                        case DesignMethod2.Simplified:
                        case DesignMethod2.Advanced:
                            anyPara = Layout().TextSource.FindMaxShearEntry(ResultKind.ResultIndex.Bending, true) != null;
                            break;
                        default:
                            throw new ArgumentOutOfRangeException();
                    }

                    // Even with such an entry, the note is added only for Simplified/Advanced when
                    // the model reports bending as available; Standard adds nothing.
                    if (anyPara)
                    {
                        switch (ReportModel().DesignMethod)
                        {
                            case DesignMethod2.Standard:
                                break;
                            case DesignMethod2.Simplified:
                            case DesignMethod2.Advanced:
                                if (ReportModel().BendingAvailable)
                                {
                                    report.AddItem(DataSource().GetText(28926)).ToLocalLabel();
                                    report.BoldLabel();
                                }
                                break;
                            default:
                                throw new ArgumentOutOfRangeException();
                        }
                    }

                    // Segments for the selected embedment, minimum fixture thickness and seismic
                    // category, materialized once so Count and the loop share one result.
                    var lst = element.GetRangeState().FindSegmentsWithFallback(element.HefSelected, ReportModel().TfixMin, ReportModel().SeismicCategorie).ToList();

                    // The article list appears only when the count exceeds
                    // FontProvider().GetSize(); if that returns 1, a single segment produces no
                    // list and two segments do.
                    if (lst.Count > FontProvider().GetSize())
                    {
                        report.BoldLabel();
                        report.AddItem("");
                        report.BoldLabel();
                        report.AddItem("");
                        report.AddItem(DataSource().GetText(22474)).ToLocalLabel().BoldLabel();

                        foreach (var anchorWasherSlenderness in lst)
                        {
                            // Segments flagged HasNoArticle produce no line.
                            if (!anchorWasherSlenderness.HasNoArticle)
                            {
                                report.BoldLabel();

                                // Item numbers are shown only when the HideItemNumbers bit is
                                // clear in SteelQuality and the segment's ItemNo is not blank,
                                // appended as " <label>: <number>".
                                var artWithArtNo = (element.SteelQuality & FlagSet.FlagValue.HideItemNumbers) == 0;
                                 
                                report.AddItem("" + (anchorWasherSlenderness.HasNoArticle ? element.GetName() : anchorWasherSlenderness.Name) +
                                           (artWithArtNo && !string.IsNullOrWhiteSpace(anchorWasherSlenderness.ItemNo)
                                               ? "" + " " + DataSource().GetText(21271) + ":" + " " + anchorWasherSlenderness.ItemNo
                                               : "")
                                       ).ToLocalLabel();
                            }
                        }
                    }

                    // The whole accumulated report becomes the rich-text content in one
                    // assignment, inside the Passed block only.
                    GeneralTextBox.Html = report.ToString();
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }

        /// <summary>
        /// Disposes the container only for explicit disposal, then always lets the base report
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {   
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }


        #region Designer generated code

        /// <summary>
        /// Designer layout at Dpi 254, so positions and sizes are in tenths of a millimetre: a
        /// separator line at 0, Panel_01 at 10, and Panel_03 at 113.19 holding the title at 15, the
        /// hidden picture at 75.4 and the text box at 455.4 inside a detail band 621.76 high. The
        /// text box's initial RTF is loaded from resources.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(DesignNoteReport));
            this.Panel_03 = new DevExpress.XtraReports.UI.XRPanel();
            this.Image = new DevExpress.XtraReports.UI.XRPictureBox();
            this.GeneralTextBox = new DevExpress.XtraReports.UI.XRRichText();
            this.Panel_03_Title = new DevExpress.XtraReports.UI.XRLabel();
            this.sePanel_031_Line = new DevExpress.XtraReports.UI.XRLine();
            this.Panel_01 = new DevExpress.XtraReports.UI.XRPanel();
            this.Panel_01_Table = new DevExpress.XtraReports.UI.XRTable();
            this.Panel_01_01_Line = new DevExpress.XtraReports.UI.XRTableRow();
            this.Panel_01_Location = new DevExpress.XtraReports.UI.XRTableCell();
            this.Panel_01_02_Line = new DevExpress.XtraReports.UI.XRTableRow();
            this.Panel_01_Location_Value = new DevExpress.XtraReports.UI.XRTableCell();
            ((System.ComponentModel.ISupportInitialize)(this.GeneralTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Panel_01_Table)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // detailSection
            // 
            this.detailSection.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.Panel_01,
            this.Panel_03,
            this.sePanel_031_Line});
            this.detailSection.HeightF = 621.7624F;
            // 
            // Panel_03
            // 
            this.Panel_03.Controls.Add(this.Image);
            this.Panel_03.Controls.Add(this.GeneralTextBox);
            this.Panel_03.Controls.Add(this.Panel_03_Title);
            this.Panel_03.Dpi = 254F;
            this.Panel_03.LocationFloat = new DevExpress.Utils.PointFloat(0F, 113.1874F);
            this.Panel_03.Name = "Panel_03";
            this.Panel_03.SizeF = new System.Drawing.SizeF(1720F, 504.7561F);
            // 
            // Image
            // 
            this.Image.BackColor = System.Drawing.Color.Transparent;
            this.Image.Dpi = 254F;
            this.Image.ImageAlignment = DevExpress.XtraPrinting.ImageAlignment.TopCenter;
            this.Image.ImageSource = new DevExpress.XtraPrinting.Drawing.ImageSource(global::MelvaRa.Report.Properties.Resources.RedundantNote02, true);
            this.Image.LocationFloat = new DevExpress.Utils.PointFloat(0.0007599475F, 75.41793F);
            this.Image.Name = "Image";
            this.Image.SizeF = new System.Drawing.SizeF(1720F, 380F);
            this.Image.Sizing = DevExpress.XtraPrinting.ImageSizeMode.Squeeze;
            this.Image.StylePriority.UseBackColor = false;
            this.Image.Visible = false;
            // 
            // GeneralTextBox
            // 
            this.GeneralTextBox.Dpi = 254F;
            this.GeneralTextBox.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GeneralTextBox.LocationFloat = new DevExpress.Utils.PointFloat(0.0007599475F, 455.418F);
            this.GeneralTextBox.Name = "GeneralTextBox";
            this.GeneralTextBox.SerializableRtfString = resources.GetString("GeneralTextBox.SerializableRtfString");
            this.GeneralTextBox.SizeF = new System.Drawing.SizeF(1720F, 42F);
            // 
            // Panel_03_Title
            // 
            this.Panel_03_Title.Dpi = 254F;
            this.Panel_03_Title.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Panel_03_Title.LocationFloat = new DevExpress.Utils.PointFloat(1.970927E-05F, 15F);
            this.Panel_03_Title.Name = "Panel_03_Title";
            this.Panel_03_Title.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 254F);
            this.Panel_03_Title.SizeF = new System.Drawing.SizeF(1720F, 50F);
            this.Panel_03_Title.StylePriority.UseFont = false;
            this.Panel_03_Title.StylePriority.UsePadding = false;
            this.Panel_03_Title.StylePriority.UseTextAlignment = false;
            this.Panel_03_Title.Text = " ";
            this.Panel_03_Title.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // sePanel_031_Line
            // 
            this.sePanel_031_Line.Dpi = 254F;
            this.sePanel_031_Line.ForeColor = System.Drawing.Color.Silver;
            this.sePanel_031_Line.LineWidth = 3;
            this.sePanel_031_Line.LocationFloat = new DevExpress.Utils.PointFloat(8.074442E-05F, 0F);
            this.sePanel_031_Line.Name = "sePanel_031_Line";
            this.sePanel_031_Line.SizeF = new System.Drawing.SizeF(1720F, 7.9375F);
            this.sePanel_031_Line.StylePriority.UseForeColor = false;
            // 
            // Panel_01
            // 
            this.Panel_01.Controls.Add(this.Panel_01_Table);
            this.Panel_01.Dpi = 254F;
            this.Panel_01.LocationFloat = new DevExpress.Utils.PointFloat(8.074442E-05F, 10.00004F);
            this.Panel_01.Name = "Panel_01";
            this.Panel_01.SizeF = new System.Drawing.SizeF(1720F, 103.1875F);
            // 
            // Panel_01_Table
            // 
            this.Panel_01_Table.Dpi = 254F;
            this.Panel_01_Table.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.Panel_01_Table.Name = "Panel_01_Table";
            this.Panel_01_Table.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.Panel_01_01_Line,
            this.Panel_01_02_Line});
            this.Panel_01_Table.SizeF = new System.Drawing.SizeF(1720F, 92F);
            // 
            // Panel_01_01_Line
            // 
            this.Panel_01_01_Line.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.Panel_01_Location});
            this.Panel_01_01_Line.Dpi = 254F;
            this.Panel_01_01_Line.Name = "Panel_01_01_Line";
            this.Panel_01_01_Line.Weight = 0.7874015748031495D;
            // 
            // Panel_01_Location
            // 
            this.Panel_01_Location.Dpi = 254F;
            this.Panel_01_Location.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Panel_01_Location.Name = "Panel_01_Location";
            this.Panel_01_Location.StylePriority.UseFont = false;
            this.Panel_01_Location.Text = " ";
            this.Panel_01_Location.Weight = 1D;
            // 
            // Panel_01_02_Line
            // 
            this.Panel_01_02_Line.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.Panel_01_Location_Value});
            this.Panel_01_02_Line.Dpi = 254F;
            this.Panel_01_02_Line.Name = "Panel_01_02_Line";
            this.Panel_01_02_Line.Weight = 0.6614173228346457D;
            // 
            // Panel_01_Location_Value
            // 
            this.Panel_01_Location_Value.Dpi = 254F;
            this.Panel_01_Location_Value.Multiline = true;
            this.Panel_01_Location_Value.Name = "Panel_01_Location_Value";
            this.Panel_01_Location_Value.Text = " ";
            this.Panel_01_Location_Value.Weight = 1D;
            // 
            // DesignNoteReport
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.detailSection});
            this.Version = "16.2";
            ((System.ComponentModel.ISupportInitialize)(this.GeneralTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Panel_01_Table)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion
    }
}
