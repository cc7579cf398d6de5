/*
 * Builds the results section of a printed report for an anchor or dowel calculation: a titled
 * table of governing utilizations with a verdict line beneath it. InitReport fills the labels with
 * localized texts, then picks CreateDesign or CreateCheck from the report model's design method.
 * Both walk tension, shear and combined groups on Layout().TextSource and append one row per value
 * through AddTableRow. The verdict is chosen last from Layout().MaxUtilization().
 * InitializeComponent runs in the constructor because InitReport writes to the controls it
 * creates.
 */
using System;
using System.Drawing;

using AnchorDesignMethods;
using AnchorModels;
using Design2;
using DevExpress.XtraReports.UI;
using DowelAnchorDesign;
using ModelTypes;
using RebarScheduleReports;
using Resources2;
using Units;

namespace ResultReports
{
    /// <summary>
    /// detailSection, DataSource(), Layout(), ReportModel() and AddTableRow are used here but
    /// declared outside this class; only the results panel is defined in it.
    /// </summary>
    public class ResultReport : RebarScheduleReport
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraReports.UI.XRPanel resultPanel;
        private DevExpress.XtraReports.UI.XRLine topLine;
        private DevExpress.XtraReports.UI.XRLabel titleLabel;
        private DevExpress.XtraReports.UI.XRTableCell headerMiddleCell;
        private DevExpress.XtraReports.UI.XRTableCell headerRightCell;
        /// <summary>
        /// Second row of the results table; every AddTableRow call in CreateDesign and CreateCheck
        /// receives it along with the left, middle and right column texts.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableRow resultRow;
        private DevExpress.XtraReports.UI.XRTableCell resultLeftCell;
        private DevExpress.XtraReports.UI.XRTableCell resultMiddleCell;
        private DevExpress.XtraReports.UI.XRTableCell resultRightCell;
        /// <summary>
        /// Its designer text is replaced in InitReport, which also turns it red when the
        /// utilization limit is exceeded.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel verdictLabel;

        public ResultReport()
        {
            InitializeComponent();
        }

        protected override void InitReport()
        {
            base.InitReport();
            // Fonts are applied to the cells and labels that exist at this point, which is before
            // CreateDesign or CreateCheck add any rows.
            ApplyCellFonts(AllControls<XRTableCell>());
            ApplyLabelFonts(AllControls<XRLabel>());
            // The title and the middle and right header cells get localized texts; the left header
            // cell is given no text anywhere.
            titleLabel.Text = DataSource().GetText(21323);
            headerMiddleCell.Text = DataSource().GetText(21322);
            headerRightCell.Text = DataSource().GetText(21321);
            // Design reads calculation entries, while Check and CheckExisting share the check
            // entries; any other value throws ArgumentOutOfRangeException, so a new enum member
            // needs its own case here.
            switch (ReportModel().DesignMethod)
            {
                case DesignMethod2.Design:
                    {
                        CreateDesign();
                        break;
                    }
                case DesignMethod2.Check:
                case DesignMethod2.CheckExisting:
                    {
                        CreateCheck();
                        break;
                    }
                default:
                    throw new ArgumentOutOfRangeException();
            }
            // Utilizations below 1.0005 pass, so 1.0004 still gets the normal verdict while 1.0005
            // is printed in red with the other text.
            if (Layout().MaxUtilization() < 1.0005)
            {
                verdictLabel.Text = DataSource().GetText(21953);
            }
            else
            {
                verdictLabel.ForeColor = Color.Red;
                verdictLabel.Text = DataSource().GetText(21952);
            }
        }

        /// <summary>
        /// Appends up to three groups of rows, each only when TextSource reports that failure kind.
        /// The first row of a group carries the group title in the left column; later rows leave it
        /// empty. Lookups without the true argument are dereferenced directly and must find an
        /// entry, while those passing true are null-checked and drop their row when nothing is
        /// found.
        /// </summary>
        private void CreateDesign()
        {
            if (Layout().TextSource.HasTensionFailure())
            {
                DowelDesignCalculation im = Layout().TextSource.FindMaxTensionEntry(ResultKind.ResultIndex.Im);
                AddTableRow(resultRow, new[] { DataSource().GetText(21297), DataSource().GetText(21319), UnitConversions.ToDisplayString(im.UtilizationTensionMax()) });
                im = Layout().TextSource.FindMaxTensionEntry(ResultKind.ResultIndex.ImZ);
                // Here and in the AsO row the entry is read through AnchorDesignBase, unlike the
                // other rows.
                AddTableRow(resultRow, new[] { "", DataSource().GetText(21320), UnitConversions.ToDisplayString(((AnchorDesignBase)im).UtilizationTensionSum()) });
                im = Layout().TextSource.FindMaxTensionEntry(ResultKind.ResultIndex.AsO, true);
                if (im != null)
                {
                    AddTableRow(resultRow, new[] { "", DataSource().GetText(21292), UnitConversions.ToDisplayString(((AnchorDesignBase)im).UtilizationTensionSingle()) });
                }
                im = Layout().TextSource.FindMaxTensionEntry(ResultKind.ResultIndex.SU, true);
                if (im != null)
                {
                    AddTableRow(resultRow, new[] { "", DataSource().GetText(22186), UnitConversions.ToDisplayString(im.UtilizationAdhesiveTension()) });
                }
                im = Layout().TextSource.FindMaxTensionEntry(ResultKind.ResultIndex.AsU, true);
                if (im != null)
                {
                    AddTableRow(resultRow, new[] { "", DataSource().GetText(21295), UnitConversions.ToDisplayString(im.UtilizationTensionSingle()) });
                }
            }
            if (Layout().TextSource.HasShearFailure())
            {
                DowelDesignCalculation im = Layout().TextSource.FindMaxTensionEntry(ResultKind.ResultIndex.SupA);
                AddTableRow(resultRow, new[] { DataSource().GetText(21290), DataSource().GetText(21319), UnitConversions.ToDisplayString(im.UtilizationShearMax()) });
                im = Layout().TextSource.FindMaxTensionEntry(ResultKind.ResultIndex.SupU, true);
                if (im != null)
                {
                    AddTableRow(resultRow, new[] { "", DataSource().GetText(21287), UnitConversions.ToDisplayString(im.UtilizationShearTotal()) });
                }
                im = Layout().TextSource.FindMaxTensionEntry(ResultKind.ResultIndex.FPREd);
                AddTableRow(resultRow, new[] { "", DataSource().GetText(21310), UnitConversions.ToDisplayString(im.UtilizationPryout()) });
            }
            if (Layout().TextSource.HasCombinedFailure())
            {
                DowelDesignCalculation im = Layout().TextSource.FindMaxTensionEntry(ResultKind.ResultIndex.Nv);
                // When element 12 of the most utilized case's Einzelergebnis converts to 1, BetaNV
                // is shown divided by 1.2, so 0.96 prints as 0.8; otherwise it is shown unchanged.
                // The middle column stays empty for this row.
                if (UnitConversions.ToInt32(Layout().TextSource.MostUtilizedCase().Einzelergebnis[12]) == 1)
                {
                    AddTableRow(resultRow, new[] { DataSource().GetText(21228), "", UnitConversions.ToDisplayString(im.BetaNV / 1.2) });
                }
                else
                {
                    AddTableRow(resultRow, new[] { DataSource().GetText(21228), "", UnitConversions.ToDisplayString(im.BetaNV) });
                }
            }
        }

        /// <summary>
        /// Mirrors CreateDesign row for row, but takes entries from FindMaxShearEntry as
        /// DowelShearCheck objects; any change to row layout or texts has to be made in both
        /// methods to keep design and check reports alike.
        /// </summary>
        private void CreateCheck()
        {
            if (Layout().TextSource.HasTensionFailure())
            {
                DowelShearCheck im = Layout().TextSource.FindMaxShearEntry(ResultKind.ResultIndex.Im);
                AddTableRow(resultRow, new[] { DataSource().GetText(21297), DataSource().GetText(21319), UnitConversions.ToDisplayString(im.UtilizationTensionMax()) });
                im = Layout().TextSource.FindMaxShearEntry(ResultKind.ResultIndex.ImZ);
                AddTableRow(resultRow, new[] { "", DataSource().GetText(21320), UnitConversions.ToDisplayString(((AnchorDesignBase)im).UtilizationTensionSum()) });
                im = Layout().TextSource.FindMaxShearEntry(ResultKind.ResultIndex.AsO, true);
                if (im != null)
                {
                    AddTableRow(resultRow, new[] { "", DataSource().GetText(21292), UnitConversions.ToDisplayString(((AnchorDesignBase)im).UtilizationTensionSingle()) });
                }
                im = Layout().TextSource.FindMaxShearEntry(ResultKind.ResultIndex.SU, true);
                if (im != null)
                {
                    AddTableRow(resultRow, new[] { "", DataSource().GetText(22186), UnitConversions.ToDisplayString(im.UtilizationAdhesiveTension()) });
                }
                im = Layout().TextSource.FindMaxShearEntry(ResultKind.ResultIndex.AsU, true);
                if (im != null)
                {
                    AddTableRow(resultRow, new[] { "", DataSource().GetText(21295), UnitConversions.ToDisplayString(im.UtilizationTensionSingle()) });
                }
            }
            if (Layout().TextSource.HasShearFailure())
            {
                DowelShearCheck im = Layout().TextSource.FindMaxShearEntry(ResultKind.ResultIndex.SupA);
                AddTableRow(resultRow, new[] { DataSource().GetText(21290), DataSource().GetText(21319), UnitConversions.ToDisplayString(im.UtilizationShearMax()) });
                im = Layout().TextSource.FindMaxShearEntry(ResultKind.ResultIndex.SupU, true);
                if (im != null)
                {
                    AddTableRow(resultRow, new[] { "", DataSource().GetText(21287), UnitConversions.ToDisplayString(im.UtilizationShearTotal()) });
                }
                im = Layout().TextSource.FindMaxShearEntry(ResultKind.ResultIndex.FPREd);
                AddTableRow(resultRow, new[] { "", DataSource().GetText(21310), UnitConversions.ToDisplayString(im.UtilizationPryout()) });
            }
            if (Layout().TextSource.HasCombinedFailure())
            {
                DowelShearCheck im = Layout().TextSource.FindMaxShearEntry(ResultKind.ResultIndex.Nv);
                if (UnitConversions.ToInt32(Layout().TextSource.MostUtilizedCase().Einzelergebnis[12]) == 1)
                {
                    AddTableRow(resultRow, new[] { DataSource().GetText(21228), "", UnitConversions.ToDisplayString(im.BetaNV / 1.2) });
                }
                else
                {
                    AddTableRow(resultRow, new[] { DataSource().GetText(21228), "", UnitConversions.ToDisplayString(im.BetaNV) });
                }
            }
        }

        /// <summary>
        /// Designer components are disposed only on explicit disposal; the base class is always
        /// called afterwards.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// Lays out the panel at Dpi 254, that is in tenths of a millimetre: 1720 wide and 254
        /// high, with the line at the top, the title at 15, the two-row table at 82 and the verdict
        /// at 182, ending at 232. Texts set here are overwritten in InitReport. BeginInit and
        /// EndInit bracket the setup so the table and report apply their settings together.
        /// </summary>
        private void InitializeComponent()
        {
            this.headerMiddleCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.headerRightCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.resultRow = new DevExpress.XtraReports.UI.XRTableRow();
            this.resultLeftCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.resultMiddleCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.resultRightCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.resultPanel = new DevExpress.XtraReports.UI.XRPanel();
            this.verdictLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.topLine = new DevExpress.XtraReports.UI.XRLine();
            this.titleLabel = new DevExpress.XtraReports.UI.XRLabel();
            DevExpress.XtraReports.UI.XRTable resultTable = new DevExpress.XtraReports.UI.XRTable();
            DevExpress.XtraReports.UI.XRTableRow headerRow = new DevExpress.XtraReports.UI.XRTableRow();
            DevExpress.XtraReports.UI.XRTableCell headerLeftCell = new DevExpress.XtraReports.UI.XRTableCell();
            ((System.ComponentModel.ISupportInitialize)(resultTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.detailSection.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.resultPanel});
            resultTable.Dpi = 254F;
            resultTable.LocationFloat = new DevExpress.Utils.PointFloat(0F, 82F);
            resultTable.Name = StringTable.DecodeString(1089240);
            resultTable.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            headerRow,
            this.resultRow});
            resultTable.SizeF = new System.Drawing.SizeF(1720F, 90F);
            headerRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            headerLeftCell,
            this.headerMiddleCell,
            this.headerRightCell});
            headerRow.Dpi = 254F;
            headerRow.Name = StringTable.DecodeString(1089268);
            headerRow.Weight = 1D;
            headerLeftCell.BorderColor = System.Drawing.Color.Silver;
            headerLeftCell.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            headerLeftCell.Dpi = 254F;
            headerLeftCell.Name = StringTable.DecodeString(1089294);
            headerLeftCell.StylePriority.UseBorderColor = false;
            headerLeftCell.StylePriority.UseBorders = false;
            headerLeftCell.Weight = 1D;
            this.headerMiddleCell.BorderColor = System.Drawing.Color.Silver;
            this.headerMiddleCell.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.headerMiddleCell.Dpi = 254F;
            this.headerMiddleCell.Name = StringTable.DecodeString(1089322);
            this.headerMiddleCell.StylePriority.UseBorderColor = false;
            this.headerMiddleCell.StylePriority.UseBorders = false;
            this.headerMiddleCell.Text = StringTable.DecodeString(1089364);
            this.headerMiddleCell.Weight = 1D;
            this.headerRightCell.BorderColor = System.Drawing.Color.Silver;
            this.headerRightCell.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.headerRightCell.Dpi = 254F;
            this.headerRightCell.Name = StringTable.DecodeString(1089406);
            this.headerRightCell.StylePriority.UseBorderColor = false;
            this.headerRightCell.StylePriority.UseBorders = false;
            this.headerRightCell.Text = StringTable.DecodeString(1089450);
            this.headerRightCell.Weight = 1D;
            this.resultRow.BorderColor = System.Drawing.Color.Black;
            this.resultRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.resultLeftCell,
            this.resultMiddleCell,
            this.resultRightCell});
            this.resultRow.Dpi = 254F;
            this.resultRow.Name = StringTable.DecodeString(1089492);
            this.resultRow.StylePriority.UseBorderColor = false;
            this.resultRow.Weight = 1D;
            this.resultLeftCell.BorderColor = System.Drawing.Color.Black;
            this.resultLeftCell.Dpi = 254F;
            this.resultLeftCell.Name = StringTable.DecodeString(1089526);
            this.resultLeftCell.StylePriority.UseBorderColor = false;
            this.resultLeftCell.Text = StringTable.DecodeString(1089554);
            this.resultLeftCell.Weight = 1D;
            this.resultMiddleCell.Dpi = 254F;
            this.resultMiddleCell.Name = StringTable.DecodeString(1089582);
            this.resultMiddleCell.Text = StringTable.DecodeString(1089610);
            this.resultMiddleCell.Weight = 1D;
            this.resultRightCell.Dpi = 254F;
            this.resultRightCell.Name = StringTable.DecodeString(1089638);
            this.resultRightCell.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 300, 0, 0, 254F);
            this.resultRightCell.StylePriority.UsePadding = false;
            this.resultRightCell.StylePriority.UseTextAlignment = false;
            this.resultRightCell.Text = StringTable.DecodeString(1089666);
            this.resultRightCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.resultRightCell.Weight = 1D;
            this.resultPanel.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.verdictLabel,
            resultTable,
            this.topLine,
            this.titleLabel});
            this.resultPanel.Dpi = 254F;
            this.resultPanel.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.resultPanel.Name = StringTable.DecodeString(1089694);
            this.resultPanel.SizeF = new System.Drawing.SizeF(1720F, 254F);
            this.verdictLabel.BorderColor = System.Drawing.Color.Silver;
            this.verdictLabel.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.verdictLabel.Dpi = 254F;
            this.verdictLabel.Font = new System.Drawing.Font(StringTable.DecodeString(1089714), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.verdictLabel.LocationFloat = new DevExpress.Utils.PointFloat(0F, 182F);
            this.verdictLabel.Name = StringTable.DecodeString(1089728);
            this.verdictLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.verdictLabel.SizeF = new System.Drawing.SizeF(1720F, 50F);
            this.verdictLabel.StylePriority.UseBorderColor = false;
            this.verdictLabel.StylePriority.UseBorders = false;
            this.verdictLabel.StylePriority.UseFont = false;
            this.verdictLabel.StylePriority.UseTextAlignment = false;
            this.verdictLabel.Text = StringTable.DecodeString(1089750);
            this.verdictLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.topLine.Dpi = 254F;
            this.topLine.ForeColor = System.Drawing.Color.Black;
            this.topLine.LineWidth = 3F;
            this.topLine.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.topLine.Name = StringTable.DecodeString(1089778);
            this.topLine.SizeF = new System.Drawing.SizeF(1720F, 5F);
            this.topLine.StylePriority.UseForeColor = false;
            this.titleLabel.Dpi = 254F;
            this.titleLabel.Font = new System.Drawing.Font(StringTable.DecodeString(1089796), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.titleLabel.LocationFloat = new DevExpress.Utils.PointFloat(1.970927E-05F, 15F);
            this.titleLabel.Name = StringTable.DecodeString(1089810);
            this.titleLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.titleLabel.SizeF = new System.Drawing.SizeF(1720F, 50F);
            this.titleLabel.StylePriority.UseFont = false;
            this.titleLabel.StylePriority.UseTextAlignment = false;
            this.titleLabel.Text = StringTable.DecodeString(1089836);
            this.titleLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.detailSection});
            this.Version = StringTable.DecodeString(1089856);
            ((System.ComponentModel.ISupportInitialize)(resultTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
        #endregion
    }
}
