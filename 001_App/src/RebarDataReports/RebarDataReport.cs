using System;
using MelvaRa.DesignData;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Catalog;
using CodeKinds;
using Resources2;
using Localization3;
using Units;
using System.Runtime.CompilerServices;
using RebarDesign;
using DrillingOptions;
using KFXuwPqTDFPE3nVpWBB;
using RebarScheduleReports;
using DevExpress.XtraReports.UI;
using Design2;

namespace RebarDataReports
{
    /// <summary>
    /// One detail band made of a product table, a manufacturer panel with two pictures, a design
    /// table and a drawing panel. All positions and sizes are in 254 dpi units.
    /// </summary>
    public class RebarDataReport : RebarScheduleReport
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraReports.UI.XRTable tableDesign;
        private DevExpress.XtraReports.UI.XRPictureBox pictureDrawing;
        private DevExpress.XtraReports.UI.XRPictureBox pictureThumbnail;
        private DevExpress.XtraReports.UI.XRPictureBox pictureRebar;
        private DevExpress.XtraReports.UI.XRLine lineTop;
        private DevExpress.XtraReports.UI.XRTable tableManufacturer;
        private DevExpress.XtraReports.UI.XRTableRow rowManufacturer;
        private DevExpress.XtraReports.UI.XRTableCell cellManufacturerLabel;
        private DevExpress.XtraReports.UI.XRTableCell cellManufacturer;
        private DevExpress.XtraReports.UI.XRTableRow rowReference;
        private DevExpress.XtraReports.UI.XRTableCell cellReferenceLabel;
        private DevExpress.XtraReports.UI.XRTableCell cellReference;
        private DevExpress.XtraReports.UI.XRTableRow rowUsage;
        private DevExpress.XtraReports.UI.XRTableCell cellUsage;
        private DevExpress.XtraReports.UI.XRTableRow rowSeparator1;
        private DevExpress.XtraReports.UI.XRTableRow rowLoadDirection;
        private DevExpress.XtraReports.UI.XRTableCell cellLoadDirectionLabel;
        private DevExpress.XtraReports.UI.XRTableCell cellLoadDirection;
        private DevExpress.XtraReports.UI.XRTableRow rowConnectionType;
        private DevExpress.XtraReports.UI.XRTableCell cellConnectionTypeLabel;
        private DevExpress.XtraReports.UI.XRTableCell cellConnectionType;
        private DevExpress.XtraReports.UI.XRTableCell cellConcreteConditionLabel;
        private DevExpress.XtraReports.UI.XRTableCell cellTemperature;
        private DevExpress.XtraReports.UI.XRTable tableProduct;
        private DevExpress.XtraReports.UI.XRTableRow rowProduct;
        private DevExpress.XtraReports.UI.XRTableCell cellProductLabel;
        private DevExpress.XtraReports.UI.XRTableCell cellProduct;
        private DevExpress.XtraReports.UI.XRTableRow rowAddress;
        private DevExpress.XtraReports.UI.XRTableCell cellAddress;
        private DevExpress.XtraReports.UI.XRTableRow rowDescription;
        private DevExpress.XtraReports.UI.XRTableCell cellDescription;
        private DevExpress.XtraReports.UI.XRLine lineProduct;
        private DevExpress.XtraReports.UI.XRTableRow rowProductLine;
        private DevExpress.XtraReports.UI.XRLine lineSeparator1;
        private DevExpress.XtraReports.UI.XRTableRow rowDrillingMethod;
        private DevExpress.XtraReports.UI.XRTableCell cellDrillingMethodLabel;
        private DevExpress.XtraReports.UI.XRTableCell cellDrillingMethod;
        private DevExpress.XtraReports.UI.XRTableRow rowSeparator2;
        private DevExpress.XtraReports.UI.XRLine lineSeparator2;
        private DevExpress.XtraReports.UI.XRTableRow rowDrilling;
        private DevExpress.XtraReports.UI.XRTableCell cellDrillingLabel;
        private DevExpress.XtraReports.UI.XRTableCell cellDrilling;
        private DevExpress.XtraReports.UI.XRTableRow rowConcreteClass;
        private DevExpress.XtraReports.UI.XRTableCell cellConcreteClassLabel;
        private DevExpress.XtraReports.UI.XRPanel panelManufacturer;
        private DevExpress.XtraReports.UI.XRTableCell cellUsageLabel;
        private DevExpress.XtraReports.UI.XRLine lineBottom;
        private DevExpress.XtraReports.UI.XRTableRow rowTransversePressure;
        private DevExpress.XtraReports.UI.XRTableCell cellTransversePressureLabel;
        private DevExpress.XtraReports.UI.XRTableCell cellTransversePressure;
        private DevExpress.XtraReports.UI.XRTableRow rowFire;
        private DevExpress.XtraReports.UI.XRTableCell cellFireLabel;
        private DevExpress.XtraReports.UI.XRTableCell cellFire;
        private DevExpress.XtraReports.UI.XRTableRow rowApproval;
        private DevExpress.XtraReports.UI.XRTableCell cellApprovalLabel;
        private DevExpress.XtraReports.UI.XRTableCell cellApproval;
        private DevExpress.XtraReports.UI.XRTableRow rowBottomLine;
        private DevExpress.XtraReports.UI.XRTableCell cellBottomLine;
        private DevExpress.XtraReports.UI.XRTableCell cellConcreteClass;

        #region Windows Designer Funktions

        [MethodImpl(MethodImplOptions.NoInlining)]
        public RebarDataReport()
        {
            //
            // Required for Designer support
            //
            InitializeComponent();
        }

        #endregion

        #region Overrides

        /// <summary>
        /// Maps the model's concrete strength class to the label printed in the concrete class row.
        /// A class without a case throws, so adding an enum member means adding its label here too.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string GetConcreteClassText()
        {
            switch (ReportModel().Betonfestigkeitsklasse)
            {
                case ConcreteETAG.C1215:
                    return "C12/15";
                case ConcreteETAG.C1620:
                    return "C16/20";
                case ConcreteETAG.C2025:
                    return "C20/25";
                case ConcreteETAG.C2530:
                    return "C25/30";
                case ConcreteETAG.C3037:
                    return "C30/37";
                case ConcreteETAG.C3545:
                    return "C35/45";
                case ConcreteETAG.C4050:
                    return "C40/50";
                case ConcreteETAG.C4555:
                    return "C45/55";
                case ConcreteETAG.C5060:
                    return "C50/60";
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }

        /// <summary>
        /// Fills every cell, picture and conditional row of the page from the report model and from
        /// the rebar family it references. Any enum value that has no case in the switches throws,
        /// so the page is never printed with a blank or stale value.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void InitReport()
        {
            // !!! MUST BE CALLED !!!
            base.InitReport();
            // ---------------------

            // Alle Zellen korrigieren, dass Sie die Länge des Textes übernehmen können
            ApplyCellFonts(AllControls<XRTableCell>());

            #region Rebar Data

            // Every product, manufacturer, picture and approval value below comes from this one
            // family object, looked up by the model's RebarFamId.
            StockList _RebarData = RebarDocument().FindFamily(ReportModel().RebarFamId);

            // The trailing spaces pad the label so the value does not sit right against it.
            cellProductLabel.Text = DataSource().GetText(21455L /* Product:*/) + "             ";
            cellProduct.Text = _RebarData.Finish.Category();
            // All five address lines are always joined with ", ", so empty lines leave consecutive
            // separators in the output.
            cellAddress.Text = string.Format("    {0}, {1}, {2}, {3}, {4}", _RebarData.Finish.Description(), _RebarData.Finish.Source(), _RebarData.Finish.Tag(), _RebarData.Finish.Comment(), _RebarData.Finish.Path());

            cellManufacturerLabel.Text = DataSource().GetText(21371L /* Manufacturer:*/) + "    ";
            cellManufacturer.Text = _RebarData.Finish.Owner();
            // Quantity and UnitCost are passed to GetText as text ids here; the values are not
            // printed directly.
            cellReference.Text = DataSource().GetText(_RebarData.Quantity);
            cellDescription.Text = DataSource().GetText(_RebarData.UnitCost);

            // Each maker code (the Finish's Id) has its own bar image. A new code needs a case here, otherwise
            // the report throws.
            switch ((GalleryItemCode)_RebarData.Finish.Id())
            {
                case GalleryItemCode.d8:
                    pictureRebar.Image = AppPaths.LoadImage(StringTable.DecodeString(1063524));
                    break;
                case GalleryItemCode.d10:
                    pictureRebar.Image = AppPaths.LoadImage(StringTable.DecodeString(1063544));
                    break;
                case GalleryItemCode.d14:
                    pictureRebar.Image = AppPaths.LoadImage(StringTable.DecodeString(1063566));
                    break;
                case GalleryItemCode.d7b:
                    pictureRebar.Image = AppPaths.LoadImage(StringTable.DecodeString(1063588));
                    break;
                case GalleryItemCode.d9:
                    pictureRebar.Image = AppPaths.LoadImage(StringTable.DecodeString(1063608));
                    break;
                case GalleryItemCode.d12:
                    pictureRebar.Image = AppPaths.LoadImage(StringTable.DecodeString(1063628));
                    break;
                case GalleryItemCode.d16:
                    pictureRebar.Image = AppPaths.LoadImage(StringTable.DecodeString(1063650));
                    break;
                case GalleryItemCode.d20:
                    pictureRebar.Image = AppPaths.LoadImage(StringTable.DecodeString(1063672));
                    break;
                case GalleryItemCode.d25:
                    pictureRebar.Image = AppPaths.LoadImage(StringTable.DecodeString(1063694));
                    break;
                case GalleryItemCode.d28:
                    pictureRebar.Image = AppPaths.LoadImage(StringTable.DecodeString(1063716));
                    break;
                case GalleryItemCode.d32:
                    pictureRebar.Image = AppPaths.LoadImage(StringTable.DecodeString(1063738));
                    break;
                case GalleryItemCode.d30:
                    pictureRebar.Image = AppPaths.LoadImage(StringTable.DecodeString(1063760));
                    break;
                case GalleryItemCode.d36:
                    pictureRebar.Image = AppPaths.LoadImage(StringTable.DecodeString(1063782));
                    break;
                case GalleryItemCode.d40:
                    pictureRebar.Image = AppPaths.LoadImage(StringTable.DecodeString(1063804));
                    break;
                case GalleryItemCode.d45:
                    pictureRebar.Image = AppPaths.LoadImage(StringTable.DecodeString(1063826));
                    break;
                case GalleryItemCode.d22:
                    pictureRebar.Image = AppPaths.LoadImage(StringTable.DecodeString(1063848));
                    break;
                case GalleryItemCode.d24:
                    pictureRebar.Image = AppPaths.LoadImage(StringTable.DecodeString(1063870));
                    break;
                case GalleryItemCode.d26:
                    pictureRebar.Image = AppPaths.LoadImage(StringTable.DecodeString(1063892));
                    break;
                case GalleryItemCode.d38:
                    pictureRebar.Image = AppPaths.LoadImage(StringTable.DecodeString(1063914));
                    break;
                case GalleryItemCode.d18:
                    pictureRebar.Image = AppPaths.LoadImage(StringTable.DecodeString(1063936));
                    break;
                case GalleryItemCode.d8_5kS:
                    pictureRebar.Image = AppPaths.LoadImage(StringTable.DecodeString(1063958));
                    break;
                case GalleryItemCode.d12_5kS:
                    pictureRebar.Image = AppPaths.LoadImage(StringTable.DecodeString(1063980));
                    break;
                case GalleryItemCode.d17_5kS:
                    pictureRebar.Image = AppPaths.LoadImage(StringTable.DecodeString(1064002));
                    break;
                case GalleryItemCode.d11_5kS:
                    pictureRebar.Image = AppPaths.LoadImage(StringTable.DecodeString(1064024));
                    break;
                case GalleryItemCode.d16_5kS:
                    pictureRebar.Image = AppPaths.LoadImage(StringTable.DecodeString(1064046));
                    break;
                case GalleryItemCode.d21:
                    pictureRebar.Image = AppPaths.LoadImage(StringTable.DecodeString(1064068));
                    break;
                case GalleryItemCode.d58:
                    pictureRebar.Image = AppPaths.LoadImage(StringTable.DecodeString(1064090));
                    break;
                case GalleryItemCode.d50:
                    pictureRebar.Image = AppPaths.LoadImage(StringTable.DecodeString(1064112));
                    break;
                case GalleryItemCode.d56:
                    pictureRebar.Image = AppPaths.LoadImage(StringTable.DecodeString(1064134));
                    break;
                case GalleryItemCode.d6:
                    pictureRebar.Image = AppPaths.LoadImage(StringTable.DecodeString(1064156));
                    break;
                case GalleryItemCode.d11:
                    pictureRebar.Image = AppPaths.LoadImage(StringTable.DecodeString(1064178));
                    break;
                case GalleryItemCode.d13:
                    pictureRebar.Image = AppPaths.LoadImage(StringTable.DecodeString(1064200));
                    break;
                case GalleryItemCode.d15:
                    pictureRebar.Image = AppPaths.LoadImage(StringTable.DecodeString(1064222));
                    break;
                case GalleryItemCode.d19:
                    pictureRebar.Image = AppPaths.LoadImage(StringTable.DecodeString(1064244));
                    break;
                case GalleryItemCode.d23:
                    pictureRebar.Image = AppPaths.LoadImage(StringTable.DecodeString(1064266));
                    break;
                case GalleryItemCode.d27:
                    pictureRebar.Image = AppPaths.LoadImage(StringTable.DecodeString(1064288));
                    break;
                case GalleryItemCode.d34:
                    pictureRebar.Image = AppPaths.LoadImage(StringTable.DecodeString(1064310));
                    break;
                case GalleryItemCode.d60:
                    pictureRebar.Image = AppPaths.LoadImage(StringTable.DecodeString(1064332));
                    break;
                default:
                    throw new ArgumentOutOfRangeException(StringTable.DecodeString(1064354));
            }

            pictureThumbnail.Image = _RebarData.Thumbnail;

            #endregion

            #region Rebar Mountiing Data

            // Bohrart
            cellDrillingLabel.Text = DataSource().GetText(26150L /* Drilling Rebar:*/) + 
                StringTable.DecodeString(1064394);
            switch (ReportModel().DrillingRebar)
            {
                case DrillingRebarKind.WithoutImpactDrilling:
                    cellDrilling.Text = DataSource().GetText(26060L /* without impact drilling*/);
                    break;
                case DrillingRebarKind.WithImpactDrilling:
                    cellDrilling.Text = DataSource().GetText(26058L /* with impact drilling*/);
                    break;
                case DrillingRebarKind.WithRotaryDrilling:
                    cellDrilling.Text = DataSource().GetText(26059L /* with rotary drilling*/);
                    break;
                case DrillingRebarKind.WithHammering:
                    cellDrilling.Text = DataSource().GetText(28826L /* with impact drilling and hammering*/);
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }

            // The drilling-guide wording is always appended to the drilling method in the same
            // cell, so every case above has to set cellDrilling.Text before this line runs.
            cellDrilling.Text += StringTable.DecodeString(1064400) + (ReportModel().DrillingGuide ? DataSource().GetText(26178L /* using a drilling guide*/) : DataSource().GetText(26177L /* without a drilling guide*/));

            // Klimaklasse
            cellConcreteClassLabel.Text = DataSource().GetText(26148L /* Climatic Range: */) +
                StringTable.DecodeString(1064406);

            // Betonfestigkeitsklasse
            cellConcreteClass.Text = GetConcreteClassText();

            // Betonzustand
            cellConcreteConditionLabel.Text = DataSource().GetText(26147L /* Concrete Condition:*/) + StringTable.DecodeString(1064412);
            
            //Temperaturbereiche
            cellTemperature.Text = DataSource().GetText(26146L /* in temperature range  */) +
                StringTable.DecodeString(1064418) + ReportModel().TemperatureRangeRebar.ShortTime +
                StringTable.DecodeString(1064424) + DataSource().GetText(26145L /* and */) +
                StringTable.DecodeString(1064434) + ReportModel().TemperatureRangeRebar.LongTime;

            // Bemessungsbeatsungsbeiwert
            cellUsageLabel.Text = DataSource().GetText(26144L /* Design Resistance Coefficient of Modification*/) + 
                StringTable.DecodeString(1064440);

            List<string> useBau = new List<string>();

            // The existing-concrete line appears only when one of its bounds is set. The
            // new-concrete line further down is always added, so cellUsage holds one or two lines
            // joined by Environment.NewLine.
            if (ReportModel().BauteilBestand.GetSecondaryUnit().GetArmed() || ReportModel().BauteilBestand.GetPrimaryUnit().GetArmed())
            {
                // The usage line can print only one strength per concrete state. Differing lower
                // and upper strengths therefore stop the report rather than print one of them. The
                // comparison uses AlmostEquals, so a difference within that tolerance still counts
                // as equal.
                if (!UnitConversions.AlmostEquals(ReportModel().BauteilBestand.GetSecondaryUnit().GetLimit(), ReportModel().BauteilBestand.GetPrimaryUnit().GetLimit()))
                {
                    throw new NotImplementedException(StringTable.DecodeString(1064446));
                }

                useBau.Add(string.Format(DataSource().GetText(26143L /* Existing concrete using at the installation of the anchor ({0} {1})*/)
                    + StringTable.DecodeString(1064614),
                    UnitConversions.ToDensityUnit(ReportModel().BauteilBestand.GetSecondaryUnit().GetLimit(), ReportModel().Unit).ToString(ReportModel().Unit.PrecisionPressure),
                    ReportModel().Unit.Pressure));
            }

            // Unlike the existing concrete above, the new concrete is checked and printed without
            // an IsSet test, so its bounds are expected to carry a strength.
            if (!UnitConversions.AlmostEquals(ReportModel().BauteilNeu.GetSecondaryUnit().GetLimit(), ReportModel().BauteilNeu.GetPrimaryUnit().GetLimit()))
            {
                throw new NotImplementedException(StringTable.DecodeString(1064646));
            }

            useBau.Add(string.Format(DataSource().GetText(26142L /*Newly placed concrete using during usage of the anchor ({0} {1})*/)
                + StringTable.DecodeString(1064802),
                UnitConversions.ToDensityUnit(ReportModel().BauteilNeu.GetSecondaryUnit().GetLimit(), ReportModel().Unit).ToString(ReportModel().Unit.PrecisionPressure),
                ReportModel().Unit.Pressure));

            cellUsage.Text = string.Join(Environment.NewLine, useBau);

            #endregion

            #region Fire Prevention

            // The sum is compared with IsNearZero, not exact zero, so tiny leftover fire loads
            // still hide the row.
            if (UnitConversions.IsNearZero(ReportModel().LoadsRebar.FireLoads().Sum()))
            {
                // When the fire loads add up to about zero, the fire row is disposed instead of
                // filled, so it drops out of tableDesign and the rows below move up. Anything that
                // touches cellFireLabel or cellFire later in this method must stay inside the else
                // branch.
                rowFire.Dispose();
            }
            else
            {
                cellFireLabel.Text = DataSource().GetText(26481L /* Fire Protection */);
                cellFire.Text = StringTable.DecodeString(1064834) + ReportModel().Theta.ToString(StringTable.DecodeString(1064846)) + StringTable.DecodeString(1064854);
            }

            #endregion

            #region Various Load Data

            cellTransversePressureLabel.Text = DataSource().GetText(26348L /* Binding pressure */);
            // The transverse pressure uses the same conversion and precision as the strengths in
            // the usage row, so both rows show the same unit.
            cellTransversePressure.Text = UnitConversions.ToDensityUnit(ReportModel().Querdruck, ReportModel().Unit).ToString(ReportModel().Unit.PrecisionPressure) + 
                StringTable.DecodeString(1064860) + ReportModel().Unit.Pressure;
            cellLoadDirectionLabel.Text = DataSource().GetText(26141L /* Load direction of the anchor: */) + StringTable.DecodeString(1064866);
            // The load direction and the drilling method further down are fixed texts that do not
            // depend on the model.
            cellLoadDirection.Text = DataSource().GetText(26140L /* any direction (oblique) */);

            #endregion

            #region Design of Rebar Connections

            // Berechnung der Spannungen bei Verankerungen in Zugzonen --> 
            cellConnectionTypeLabel.Text = DataSource().GetText(26139L /* It must result in the following anchor rebar with the theta action: */) + 
                StringTable.DecodeString(1064872);
            // A ConnectionType without a case throws instead of leaving the placeholder text in
            // the cell.
            switch (ReportModel().TypeBewehrungsanschluss)
            {
                case ConnectionType.TensionOnly:
                    cellConnectionType.Text = DataSource().GetText(26169L /* Tension Only*/);
                    break;
                case ConnectionType.ShearOnly:
                    cellConnectionType.Text = DataSource().GetText(26168L /* Shear Only*/);
                    break;
                case ConnectionType.TensionAndShear:
                    cellConnectionType.Text = DataSource().GetText(26167L /* Tension and Shear*/);
                    break;
                case ConnectionType.TensionCombined:
                    cellConnectionType.Text = DataSource().GetText(26166L /* Tension Oblique*/);
                    break;
                case ConnectionType.ShearCombined:
                    cellConnectionType.Text = DataSource().GetText(26165L /* Shear Oblique*/);
                    break;
                case ConnectionType.TensionAndShearCombined:
                    cellConnectionType.Text = DataSource().GetText(26164L /* Tension and Shear Oblique*/);
                    break;
                case ConnectionType.RandomSingle:
                    cellConnectionType.Text = DataSource().GetText(26163L /* Rebar area events have multiple rebars*/);
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }

            cellDrillingMethodLabel.Text = DataSource().GetText(26138L /* Method of Drilling: */) + StringTable.DecodeString(1064878);
            cellDrillingMethod.Text = DataSource().GetText(26137L /* Hammer Drilling*/);

            #endregion

            #region Other Data

            cellApprovalLabel.Text = DataSource().GetText(21264L /* Date: */) + StringTable.DecodeString(1064884);

            //hole mir die Einbau und Entlastungsdaten aus Rebar
            string _einbau = "";
            // Each date is optional. A missing value leaves an empty string, so the concatenation
            // further down still works.
            if (_RebarData.ExpiresOn.HasValue)
            {
                _einbau = _RebarData.ExpiresOn.Value.ToShortDateString();
            }

            //wenn es Entlastungsdaten gibt, hole sie...
            string _enlastung = "";
            if (_RebarData.CreatedOn.HasValue)
            {
                // The leading dash joins this date to the one before it as a range. If only this
                // date exists, the result starts with the dash.
                _enlastung = "-" + _RebarData.CreatedOn.Value.ToShortDateString();
            }

            RebarItem oldMat = null;
            RebarItem newMat = null;

            // The lookups use TryFindByDiameter with the keys of the current model's bounds. A
            // bound that is not set leaves its variable null.
            if (RebarTable().GetInput().BauteilNeu.GetSecondaryUnit().GetArmed())
                _RebarData.TryFindByDiameter(RebarTable().GetInput().BauteilNeu.GetSecondaryUnit().GetBaseValue(), out oldMat);
            if (RebarTable().GetInput().BauteilNeu.GetPrimaryUnit().GetArmed())
                _RebarData.TryFindByDiameter(RebarTable().GetInput().BauteilNeu.GetPrimaryUnit().GetBaseValue(), out newMat);

            // The first item found wins. oldMat is taken from the lower key of BauteilNeu and
            // newMat from the upper key, so the lower key decides whenever both lookups succeed.
            // An inactive item is accepted only under the CEB_TR045 design method, which prints a
            // fixed label instead of dates; every other design method throws here.
            if ((oldMat ?? newMat) != null && !(oldMat ?? newMat).GetIsActive())
            {
                // Wenn es keine ETA gibt... aber auch kein Zulassungszeitraum
                if (ReportModel().DesignMethod == DesignMethod2.CEB_TR045)
                    cellApproval.Text = DataSource().GetText(22524L /* CEB TR 045 */);
                else
                {
                    throw new ArgumentOutOfRangeException(StringTable.DecodeString(1064900));
                }
            }
            else if (string.IsNullOrWhiteSpace(_RebarData.Summary) && string.IsNullOrWhiteSpace(_einbau + _enlastung))
            {
                cellApproval.Text = StringTable.DecodeString(1064944);
            }
            else
            {
                cellApproval.Text = _RebarData.Summary + StringTable.DecodeString(1064950) + _einbau + _enlastung;
            }

            // The drawing comes from the delegate returned by ReportOptions. The picture box zooms
            // it to fit the top panel.
            pictureDrawing.Image = ReportOptions().Invoke();

            #endregion
        }

        #endregion

        #region Component Designer generated code

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is released here. The base class disposes the rest.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            this.cellConcreteConditionLabel = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellTemperature = new DevExpress.XtraReports.UI.XRTableCell();
            this.pictureDrawing = new DevExpress.XtraReports.UI.XRPictureBox();
            this.lineSeparator1 = new DevExpress.XtraReports.UI.XRLine();
            this.lineProduct = new DevExpress.XtraReports.UI.XRLine();
            this.lineSeparator2 = new DevExpress.XtraReports.UI.XRLine();
            this.cellConcreteClass = new DevExpress.XtraReports.UI.XRTableCell();
            this.tableDesign = new DevExpress.XtraReports.UI.XRTable();
            this.rowDrilling = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellDrillingLabel = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellDrilling = new DevExpress.XtraReports.UI.XRTableCell();
            this.rowConcreteClass = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellConcreteClassLabel = new DevExpress.XtraReports.UI.XRTableCell();
            this.rowUsage = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellUsageLabel = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellUsage = new DevExpress.XtraReports.UI.XRTableCell();
            this.rowSeparator1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.rowLoadDirection = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellLoadDirectionLabel = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellLoadDirection = new DevExpress.XtraReports.UI.XRTableCell();
            this.rowConnectionType = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellConnectionTypeLabel = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellConnectionType = new DevExpress.XtraReports.UI.XRTableCell();
            this.rowFire = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellFireLabel = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellFire = new DevExpress.XtraReports.UI.XRTableCell();
            this.rowTransversePressure = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellTransversePressureLabel = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellTransversePressure = new DevExpress.XtraReports.UI.XRTableCell();
            this.rowSeparator2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.rowDrillingMethod = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellDrillingMethodLabel = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellDrillingMethod = new DevExpress.XtraReports.UI.XRTableCell();
            this.rowApproval = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellApprovalLabel = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellApproval = new DevExpress.XtraReports.UI.XRTableCell();
            this.rowBottomLine = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellBottomLine = new DevExpress.XtraReports.UI.XRTableCell();
            this.lineBottom = new DevExpress.XtraReports.UI.XRLine();
            this.pictureRebar = new DevExpress.XtraReports.UI.XRPictureBox();
            this.pictureThumbnail = new DevExpress.XtraReports.UI.XRPictureBox();
            this.lineTop = new DevExpress.XtraReports.UI.XRLine();
            this.tableManufacturer = new DevExpress.XtraReports.UI.XRTable();
            this.rowManufacturer = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellManufacturerLabel = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellManufacturer = new DevExpress.XtraReports.UI.XRTableCell();
            this.rowReference = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellReferenceLabel = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellReference = new DevExpress.XtraReports.UI.XRTableCell();
            this.rowDescription = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellDescription = new DevExpress.XtraReports.UI.XRTableCell();
            this.tableProduct = new DevExpress.XtraReports.UI.XRTable();
            this.rowProduct = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellProductLabel = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellProduct = new DevExpress.XtraReports.UI.XRTableCell();
            this.rowAddress = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellAddress = new DevExpress.XtraReports.UI.XRTableCell();
            this.rowProductLine = new DevExpress.XtraReports.UI.XRTableRow();
            this.panelManufacturer = new DevExpress.XtraReports.UI.XRPanel();
            var rowWelche = new DevExpress.XtraReports.UI.XRTableRow();
            var panelTop = new DevExpress.XtraReports.UI.XRPanel();
            var xrTableCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            var xrTableCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            var xrTableCell3 = new DevExpress.XtraReports.UI.XRTableCell();
            var xrTableCell4 = new DevExpress.XtraReports.UI.XRTableCell();
            var xrTableCell5 = new DevExpress.XtraReports.UI.XRTableCell();
            var cell1 = new DevExpress.XtraReports.UI.XRTableCell();
            var line1 = new DevExpress.XtraReports.UI.XRLine();
            var cell3 = new DevExpress.XtraReports.UI.XRTableCell();
            var xrTableCell6 = new DevExpress.XtraReports.UI.XRTableCell();
            var rowBauBem = new DevExpress.XtraReports.UI.XRTableRow();
            ((System.ComponentModel.ISupportInitialize)(this.tableDesign)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableManufacturer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableProduct)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.detailSection.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.panelManufacturer,
            this.tableProduct,
            this.lineTop,
            panelTop,
            this.tableDesign});
            this.detailSection.HeightF = 2031.141F;
            rowBauBem.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellConcreteConditionLabel,
            this.cellTemperature});
            rowBauBem.Dpi = 254F;
            rowBauBem.Name = "rowBauBem";
            rowBauBem.Weight = 0.27814283592997469D;
            // 
            // cellConcreteConditionLabel
            // 
            this.cellConcreteConditionLabel.BorderColor = System.Drawing.Color.Black;
            this.cellConcreteConditionLabel.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.cellConcreteConditionLabel.Dpi = 254F;
            this.cellConcreteConditionLabel.Name = "cellConcreteConditionLabel";
            this.cellConcreteConditionLabel.StylePriority.UseBorderColor = false;
            this.cellConcreteConditionLabel.StylePriority.UseBorders = false;
            this.cellConcreteConditionLabel.Text = "cellConcreteConditionLabel";
            this.cellConcreteConditionLabel.Weight = 0.6540698029274165D;
            // 
            // cellTemperature
            // 
            this.cellTemperature.BorderColor = System.Drawing.Color.Black;
            this.cellTemperature.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.cellTemperature.Dpi = 254F;
            this.cellTemperature.Multiline = true;
            this.cellTemperature.Name = "cellTemperature";
            this.cellTemperature.StylePriority.UseBorderColor = false;
            this.cellTemperature.StylePriority.UseBorders = false;
            this.cellTemperature.Text = "cellTemperature";
            this.cellTemperature.Weight = 2.3459301970725837D;
            // 
            // panelTop
            // 
            panelTop.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.pictureDrawing});
            panelTop.Dpi = 254F;
            panelTop.LocationFloat = new DevExpress.Utils.PointFloat(0F, 829.9999F);
            panelTop.Name = "panelTop";
            panelTop.SizeF = new System.Drawing.SizeF(1720F, 1201.14F);
            // 
            // pictureDrawing
            // 
            this.pictureDrawing.Dpi = 254F;
            this.pictureDrawing.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.pictureDrawing.Name = "pictureDrawing";
            this.pictureDrawing.SizeF = new System.Drawing.SizeF(1720F, 1249.19F);
            this.pictureDrawing.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // xrTableCell1
            // 
            xrTableCell1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lineSeparator1});
            xrTableCell1.Dpi = 254F;
            xrTableCell1.Name = "xrTableCell1";
            xrTableCell1.Weight = 3D;
            // 
            // lineSeparator1
            // 
            this.lineSeparator1.Dpi = 254F;
            this.lineSeparator1.ForeColor = System.Drawing.Color.Silver;
            this.lineSeparator1.LineWidth = 3F;
            this.lineSeparator1.LocationFloat = new DevExpress.Utils.PointFloat(375.0001F, 5F);
            this.lineSeparator1.Name = "lineSeparator1";
            this.lineSeparator1.SizeF = new System.Drawing.SizeF(1345F, 7.9375F);
            this.lineSeparator1.StylePriority.UseForeColor = false;
            // 
            // xrTableCell2
            // 
            xrTableCell2.BorderColor = System.Drawing.Color.Silver;
            xrTableCell2.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrTableCell2.Dpi = 254F;
            xrTableCell2.Name = "xrTableCell2";
            xrTableCell2.StylePriority.UseBorderColor = false;
            xrTableCell2.StylePriority.UseBorders = false;
            xrTableCell2.Weight = 1.4763779527559056D;
            // 
            // xrTableCell3
            // 
            xrTableCell3.Dpi = 254F;
            xrTableCell3.Name = "xrTableCell3";
            xrTableCell3.Weight = 0.89063349533785322D;
            // 
            // xrTableCell4
            // 
            xrTableCell4.Dpi = 254F;
            xrTableCell4.Name = "xrTableCell4";
            xrTableCell4.Weight = 1.4763779527559056D;
            // 
            // xrTableCell5
            // 
            xrTableCell5.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lineProduct});
            xrTableCell5.Dpi = 254F;
            xrTableCell5.Name = "xrTableCell5";
            xrTableCell5.Weight = 5.2952755905511815D;
            // 
            // lineProduct
            // 
            this.lineProduct.BorderColor = System.Drawing.Color.Black;
            this.lineProduct.Dpi = 254F;
            this.lineProduct.ForeColor = System.Drawing.Color.Silver;
            this.lineProduct.LineWidth = 3F;
            this.lineProduct.LocationFloat = new DevExpress.Utils.PointFloat(0.0002746582F, 5F);
            this.lineProduct.Name = "lineProduct";
            this.lineProduct.SizeF = new System.Drawing.SizeF(1345F, 7.9375F);
            this.lineProduct.StylePriority.UseBorderColor = false;
            this.lineProduct.StylePriority.UseForeColor = false;
            // 
            // cell1
            // 
            cell1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            line1});
            cell1.Dpi = 254F;
            cell1.Name = "cell1";
            cell1.Weight = 3D;
            // 
            // line1
            // 
            line1.Dpi = 254F;
            line1.ForeColor = System.Drawing.Color.Silver;
            line1.LineWidth = 3F;
            line1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 5F);
            line1.Name = "line1";
            line1.SizeF = new System.Drawing.SizeF(1720F, 7.9375F);
            line1.StylePriority.UseForeColor = false;
            // 
            // xrTableCell6
            // 
            xrTableCell6.Dpi = 254F;
            xrTableCell6.Name = "xrTableCell6";
            xrTableCell6.Weight = 0.6540698029274165D;
            // 
            // cell3
            // 
            cell3.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lineSeparator2});
            cell3.Dpi = 254F;
            cell3.Name = "cell3";
            cell3.Weight = 2.3459301970725837D;
            // 
            // lineSeparator2
            // 
            this.lineSeparator2.Dpi = 254F;
            this.lineSeparator2.ForeColor = System.Drawing.Color.Silver;
            this.lineSeparator2.LineWidth = 3F;
            this.lineSeparator2.LocationFloat = new DevExpress.Utils.PointFloat(0.0001309369F, 5F);
            this.lineSeparator2.Name = "lineSeparator2";
            this.lineSeparator2.SizeF = new System.Drawing.SizeF(1345F, 7.9375F);
            this.lineSeparator2.StylePriority.UseForeColor = false;
            // 
            // cellConcreteClass
            // 
            this.cellConcreteClass.BorderColor = System.Drawing.Color.Black;
            this.cellConcreteClass.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.cellConcreteClass.Dpi = 254F;
            this.cellConcreteClass.Name = "cellConcreteClass";
            this.cellConcreteClass.StylePriority.UseBorderColor = false;
            this.cellConcreteClass.StylePriority.UseBorders = false;
            this.cellConcreteClass.Text = "Test";
            this.cellConcreteClass.Weight = 2.3459301970725837D;
            // 
            // tableDesign
            // 
            this.tableDesign.Dpi = 254F;
            this.tableDesign.KeepTogether = true;
            this.tableDesign.LocationFloat = new DevExpress.Utils.PointFloat(0F, 340F);
            this.tableDesign.Name = "tableDesign";
            this.tableDesign.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            rowWelche,
            this.rowDrilling,
            this.rowConcreteClass,
            rowBauBem,
            this.rowUsage,
            this.rowSeparator1,
            this.rowLoadDirection,
            this.rowFire,
            this.rowTransversePressure,
            this.rowSeparator2,
            this.rowConnectionType,
            this.rowDrillingMethod,
            this.rowApproval,
            this.rowBottomLine});
            this.tableDesign.SizeF = new System.Drawing.SizeF(1720F, 480F);
            // 
            // rowDrilling
            // 
            this.rowDrilling.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellDrillingLabel,
            this.cellDrilling});
            this.rowDrilling.Dpi = 254F;
            this.rowDrilling.Name = "rowDrilling";
            this.rowDrilling.Weight = 0.27814283592997469D;
            // 
            // cellDrillingLabel
            // 
            this.cellDrillingLabel.BorderColor = System.Drawing.Color.Black;
            this.cellDrillingLabel.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.cellDrillingLabel.Dpi = 254F;
            this.cellDrillingLabel.Name = "cellDrillingLabel";
            this.cellDrillingLabel.StylePriority.UseBorderColor = false;
            this.cellDrillingLabel.StylePriority.UseBorders = false;
            this.cellDrillingLabel.Text = "EOGpbWjVV";
            this.cellDrillingLabel.Weight = 0.6540698029274165D;
            // 
            // cellDrilling
            // 
            this.cellDrilling.BorderColor = System.Drawing.Color.Black;
            this.cellDrilling.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.cellDrilling.Dpi = 254F;
            this.cellDrilling.Name = "cellDrilling";
            this.cellDrilling.StylePriority.UseBorderColor = false;
            this.cellDrilling.StylePriority.UseBorders = false;
            this.cellDrilling.Text = "cellDrilling";
            this.cellDrilling.Weight = 2.3459301970725837D;
            // 
            // rowConcreteClass
            // 
            this.rowConcreteClass.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellConcreteClassLabel,
            this.cellConcreteClass});
            this.rowConcreteClass.Dpi = 254F;
            this.rowConcreteClass.Name = "rowConcreteClass";
            this.rowConcreteClass.Weight = 0.27814283592997469D;
            // 
            // cellConcreteClassLabel
            // 
            this.cellConcreteClassLabel.BorderColor = System.Drawing.Color.Black;
            this.cellConcreteClassLabel.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.cellConcreteClassLabel.Dpi = 254F;
            this.cellConcreteClassLabel.Name = "cellConcreteClassLabel";
            this.cellConcreteClassLabel.StylePriority.UseBorderColor = false;
            this.cellConcreteClassLabel.StylePriority.UseBorders = false;
            this.cellConcreteClassLabel.StylePriority.UseTextAlignment = false;
            this.cellConcreteClassLabel.Text = "Concrete Classes: ";
            this.cellConcreteClassLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.cellConcreteClassLabel.Weight = 0.6540698029274165D;
            // 
            // rowWelche
            // 
            rowWelche.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            cell1});
            rowWelche.Dpi = 254F;
            rowWelche.Name = "rowWelche";
            rowWelche.Weight = 0.09933672711784813D;
            // 
            // rowUsage
            // 
            this.rowUsage.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellUsageLabel,
            this.cellUsage});
            this.rowUsage.Dpi = 254F;
            this.rowUsage.Name = "rowUsage";
            this.rowUsage.Weight = 0.27814283592997469D;
            // 
            // cellUsageLabel
            // 
            this.cellUsageLabel.Dpi = 254F;
            this.cellUsageLabel.Name = "cellUsageLabel";
            this.cellUsageLabel.Text = "Resistance Coefficient of Modification";
            this.cellUsageLabel.Weight = 0.65406978518463835D;
            // 
            // cellUsage
            // 
            this.cellUsage.Dpi = 254F;
            this.cellUsage.Multiline = true;
            this.cellUsage.Name = "cellUsage";
            this.cellUsage.Text = "useBau";
            this.cellUsage.Weight = 2.345930214815362D;
            // 
            // rowSeparator1
            // 
            this.rowSeparator1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            xrTableCell1});
            this.rowSeparator1.Dpi = 254F;
            this.rowSeparator1.Name = "rowSeparator1";
            this.rowSeparator1.Weight = 0.099336727117848052D;
            // 
            // rowLoadDirection
            // 
            this.rowLoadDirection.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellLoadDirectionLabel,
            this.cellLoadDirection});
            this.rowLoadDirection.Dpi = 254F;
            this.rowLoadDirection.Name = "rowLoadDirection";
            this.rowLoadDirection.Weight = 0.2781428359299746D;
            // 
            // cellLoadDirectionLabel
            // 
            this.cellLoadDirectionLabel.Dpi = 254F;
            this.cellLoadDirectionLabel.Name = "cellLoadDirectionLabel";
            this.cellLoadDirectionLabel.Text = "yubU6UDGS";
            this.cellLoadDirectionLabel.Weight = 0.6540698029274165D;
            // 
            // cellLoadDirection
            // 
            this.cellLoadDirection.Dpi = 254F;
            this.cellLoadDirection.Name = "cellLoadDirection";
            this.cellLoadDirection.Text = "oswvgeD4r";
            this.cellLoadDirection.Weight = 2.3459301970725837D;
            // 
            // rowFire
            // 
            this.rowFire.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellFireLabel,
            this.cellFire});
            this.rowFire.Dpi = 254F;
            this.rowFire.Name = "rowFire";
            this.rowFire.Weight = 0.2781428359299746D;
            // 
            // cellFireLabel
            // 
            this.cellFireLabel.Dpi = 254F;
            this.cellFireLabel.Name = "cellFireLabel";
            this.cellFireLabel.Text = "cellFireLabel";
            this.cellFireLabel.Weight = 0.6540698029274165D;
            // 
            // cellFire
            // 
            this.cellFire.Dpi = 254F;
            this.cellFire.Name = "cellFire";
            this.cellFire.Text = "XT7bkHRqD";
            this.cellFire.Weight = 2.3459301970725837D;
            // 
            // rowTransversePressure
            // 
            this.rowTransversePressure.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellTransversePressureLabel,
            this.cellTransversePressure});
            this.rowTransversePressure.Dpi = 254F;
            this.rowTransversePressure.Name = "rowTransversePressure";
            this.rowTransversePressure.Weight = 0.2781428359299746D;
            // 
            // cellTransversePressureLabel
            // 
            this.cellTransversePressureLabel.Dpi = 254F;
            this.cellTransversePressureLabel.Name = "cellTransversePressureLabel";
            this.cellTransversePressureLabel.Text = "i5xFc2JrR";
            this.cellTransversePressureLabel.Weight = 0.6540698029274165D;
            // 
            // cellTransversePressure
            // 
            this.cellTransversePressure.Dpi = 254F;
            this.cellTransversePressure.Name = "cellTransversePressure";
            this.cellTransversePressure.Text = "s5EWmWBYP";
            this.cellTransversePressure.Weight = 2.3459301970725837D;
            // 
            // rowSeparator2
            // 
            this.rowSeparator2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            xrTableCell6,
            cell3});
            this.rowSeparator2.Dpi = 254F;
            this.rowSeparator2.Name = "rowSeparator2";
            this.rowSeparator2.Weight = 0.09933672711784808D;
            // 
            // rowConnectionType
            // 
            this.rowConnectionType.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellConnectionTypeLabel,
            this.cellConnectionType});
            this.rowConnectionType.Dpi = 254F;
            this.rowConnectionType.Name = "rowConnectionType";
            this.rowConnectionType.Weight = 0.2781428359299746D;
            // 
            // cellConnectionTypeLabel
            // 
            this.cellConnectionTypeLabel.Dpi = 254F;
            this.cellConnectionTypeLabel.Name = "cellConnectionTypeLabel";
            this.cellConnectionTypeLabel.Text = "cellConnectionTypeLabel";
            this.cellConnectionTypeLabel.Weight = 0.6540698029274165D;
            // 
            // cellConnectionType
            // 
            this.cellConnectionType.Dpi = 254F;
            this.cellConnectionType.Name = "cellConnectionType";
            this.cellConnectionType.Text = "cellConnectionType";
            this.cellConnectionType.Weight = 2.3459301970725837D;
            // 
            // rowDrillingMethod
            // 
            this.rowDrillingMethod.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellDrillingMethodLabel,
            this.cellDrillingMethod});
            this.rowDrillingMethod.Dpi = 254F;
            this.rowDrillingMethod.Name = "rowDrillingMethod";
            this.rowDrillingMethod.Weight = 0.27814283592997463D;
            // 
            // cellDrillingMethodLabel
            // 
            this.cellDrillingMethodLabel.Dpi = 254F;
            this.cellDrillingMethodLabel.Name = "cellDrillingMethodLabel";
            this.cellDrillingMethodLabel.Text = "Method of Drilling:";
            this.cellDrillingMethodLabel.Weight = 0.6540698029274165D;
            // 
            // cellDrillingMethod
            // 
            this.cellDrillingMethod.Dpi = 254F;
            this.cellDrillingMethod.Name = "cellDrillingMethod";
            this.cellDrillingMethod.Text = "Hammer drilling";
            this.cellDrillingMethod.Weight = 2.3459301970725837D;
            // 
            // rowApproval
            // 
            this.rowApproval.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellApprovalLabel,
            this.cellApproval});
            this.rowApproval.Dpi = 254F;
            this.rowApproval.Name = "rowApproval";
            this.rowApproval.Weight = 0.27814283592997463D;
            // 
            // cellApprovalLabel
            // 
            this.cellApprovalLabel.Dpi = 254F;
            this.cellApprovalLabel.Multiline = true;
            this.cellApprovalLabel.Name = "cellApprovalLabel";
            this.cellApprovalLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.cellApprovalLabel.Text = "cellApprovalLabel";
            this.cellApprovalLabel.Weight = 0.6540698029274165D;
            // 
            // cellApproval
            // 
            this.cellApproval.Dpi = 254F;
            this.cellApproval.Multiline = true;
            this.cellApproval.Name = "cellApproval";
            this.cellApproval.StylePriority.UsePadding = false;
            this.cellApproval.Text = "cellApproval";
            this.cellApproval.Weight = 2.3459301970725837D;
            // 
            // rowBottomLine
            // 
            this.rowBottomLine.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellBottomLine});
            this.rowBottomLine.Dpi = 254F;
            this.rowBottomLine.Name = "rowBottomLine";
            this.rowBottomLine.Weight = 0.0993367271178481D;
            // 
            // cellBottomLine
            // 
            this.cellBottomLine.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lineBottom});
            this.cellBottomLine.Dpi = 254F;
            this.cellBottomLine.Multiline = true;
            this.cellBottomLine.Name = "cellBottomLine";
            this.cellBottomLine.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.cellBottomLine.StylePriority.UsePadding = false;
            this.cellBottomLine.Weight = 3D;
            // 
            // lineBottom
            // 
            this.lineBottom.Dpi = 254F;
            this.lineBottom.ForeColor = System.Drawing.Color.Black;
            this.lineBottom.LineWidth = 3F;
            this.lineBottom.LocationFloat = new DevExpress.Utils.PointFloat(0F, 5F);
            this.lineBottom.Name = "lineBottom";
            this.lineBottom.SizeF = new System.Drawing.SizeF(1720F, 7.9375F);
            this.lineBottom.StylePriority.UseForeColor = false;
            // 
            // pictureRebar
            // 
            this.pictureRebar.BackColor = System.Drawing.Color.Transparent;
            this.pictureRebar.Dpi = 254F;
            this.pictureRebar.ImageAlignment = DevExpress.XtraPrinting.ImageAlignment.TopLeft;
            this.pictureRebar.LocationFloat = new DevExpress.Utils.PointFloat(1273.74F, 0F);
            this.pictureRebar.Name = "pictureRebar";
            this.pictureRebar.SizeF = new System.Drawing.SizeF(446.26F, 132.42F);
            this.pictureRebar.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            this.pictureRebar.StylePriority.UseBackColor = false;
            // 
            // pictureThumbnail
            // 
            this.pictureThumbnail.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
            this.pictureThumbnail.BackColor = System.Drawing.Color.Transparent;
            this.pictureThumbnail.BorderWidth = 0F;
            this.pictureThumbnail.Dpi = 254F;
            this.pictureThumbnail.ImageAlignment = DevExpress.XtraPrinting.ImageAlignment.MiddleLeft;
            this.pictureThumbnail.LocationFloat = new DevExpress.Utils.PointFloat(1273.74F, 132.42F);
            this.pictureThumbnail.Name = "pictureThumbnail";
            this.pictureThumbnail.SizeF = new System.Drawing.SizeF(446.2598F, 97.58F);
            this.pictureThumbnail.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            this.pictureThumbnail.StylePriority.UseBackColor = false;
            this.pictureThumbnail.StylePriority.UseBorderWidth = false;
            // 
            // lineTop
            // 
            this.lineTop.Dpi = 254F;
            this.lineTop.ForeColor = System.Drawing.Color.Black;
            this.lineTop.LineWidth = 3F;
            this.lineTop.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.lineTop.Name = "lineTop";
            this.lineTop.SizeF = new System.Drawing.SizeF(1720F, 7.9375F);
            this.lineTop.StylePriority.UseForeColor = false;
            // 
            // tableManufacturer
            // 
            this.tableManufacturer.Dpi = 254F;
            this.tableManufacturer.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.tableManufacturer.Name = "tableManufacturer";
            this.tableManufacturer.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.rowManufacturer,
            this.rowReference,
            this.rowDescription});
            this.tableManufacturer.SizeF = new System.Drawing.SizeF(1263.146F, 126F);
            // 
            // rowManufacturer
            // 
            this.rowManufacturer.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellManufacturerLabel,
            this.cellManufacturer});
            this.rowManufacturer.Dpi = 254F;
            this.rowManufacturer.Name = "rowManufacturer";
            this.rowManufacturer.Weight = 0.66141728310068189D;
            // 
            // cellManufacturerLabel
            // 
            this.cellManufacturerLabel.Dpi = 254F;
            this.cellManufacturerLabel.Name = "cellManufacturerLabel";
            this.cellManufacturerLabel.Text = "Manufacturer:";
            this.cellManufacturerLabel.Weight = 0.89063349533785322D;
            // 
            // cellManufacturer
            // 
            this.cellManufacturer.Dpi = 254F;
            this.cellManufacturer.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cellManufacturer.Name = "cellManufacturer";
            this.cellManufacturer.StylePriority.UseFont = false;
            this.cellManufacturer.Text = "cellManufacturer";
            this.cellManufacturer.Weight = 2.109366504662147D;
            // 
            // rowReference
            // 
            this.rowReference.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellReferenceLabel,
            this.cellReference});
            this.rowReference.Dpi = 254F;
            this.rowReference.Name = "rowReference";
            this.rowReference.Weight = 0.66141728310068189D;
            // 
            // cellReferenceLabel
            // 
            this.cellReferenceLabel.Dpi = 254F;
            this.cellReferenceLabel.Name = "cellReferenceLabel";
            this.cellReferenceLabel.Text = "Reference:";
            this.cellReferenceLabel.Weight = 0.89063349533785322D;
            // 
            // cellReference
            // 
            this.cellReference.Dpi = 254F;
            this.cellReference.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cellReference.Name = "cellReference";
            this.cellReference.StylePriority.UseFont = false;
            this.cellReference.Text = "cellReference";
            this.cellReference.Weight = 2.109366504662147D;
            // 
            // rowDescription
            // 
            this.rowDescription.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            xrTableCell3,
            this.cellDescription});
            this.rowDescription.Dpi = 254F;
            this.rowDescription.Name = "rowDescription";
            this.rowDescription.Weight = 0.6614172831006819D;
            // 
            // cellDescription
            // 
            this.cellDescription.Dpi = 254F;
            this.cellDescription.Multiline = true;
            this.cellDescription.Name = "cellDescription";
            this.cellDescription.StylePriority.UseFont = false;
            this.cellDescription.Text = "cellDescription";
            this.cellDescription.Weight = 2.109366504662147D;
            // 
            // tableProduct
            // 
            this.tableProduct.Dpi = 254F;
            this.tableProduct.LocationFloat = new DevExpress.Utils.PointFloat(0F, 10F);
            this.tableProduct.Name = "tableProduct";
            this.tableProduct.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.rowProduct,
            this.rowAddress,
            this.rowProductLine});
            this.tableProduct.SizeF = new System.Drawing.SizeF(1720F, 99F);
            // 
            // rowProduct
            // 
            this.rowProduct.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellProductLabel,
            this.cellProduct});
            this.rowProduct.Dpi = 254F;
            this.rowProduct.Name = "rowProduct";
            this.rowProduct.Weight = 0.6614173228346456D;
            // 
            // cellProductLabel
            // 
            this.cellProductLabel.Dpi = 254F;
            this.cellProductLabel.Name = "cellProductLabel";
            this.cellProductLabel.Text = "cellProductLabel";
            this.cellProductLabel.Weight = 1.4763779527559056D;
            // 
            // cellProduct
            // 
            this.cellProduct.Dpi = 254F;
            this.cellProduct.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cellProduct.Name = "cellProduct";
            this.cellProduct.StylePriority.UseFont = false;
            this.cellProduct.Text = "cellProduct";
            this.cellProduct.Weight = 5.2952755905511815D;
            // 
            // rowAddress
            // 
            this.rowAddress.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            xrTableCell2,
            this.cellAddress});
            this.rowAddress.Dpi = 254F;
            this.rowAddress.Name = "rowAddress";
            this.rowAddress.Weight = 0.6614173228346456D;
            // 
            // cellAddress
            // 
            this.cellAddress.BorderColor = System.Drawing.Color.Black;
            this.cellAddress.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.cellAddress.Dpi = 254F;
            this.cellAddress.Multiline = true;
            this.cellAddress.Name = "cellAddress";
            this.cellAddress.StylePriority.UseBorderColor = false;
            this.cellAddress.StylePriority.UseBorders = false;
            this.cellAddress.Text = "cellAddress";
            this.cellAddress.Weight = 5.2952755905511815D;
            // 
            // rowProductLine
            // 
            this.rowProductLine.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            xrTableCell4,
            xrTableCell5});
            this.rowProductLine.Dpi = 254F;
            this.rowProductLine.Name = "rowProductLine";
            this.rowProductLine.Weight = 0.2362204724409449D;
            // 
            // panelManufacturer
            // 
            this.panelManufacturer.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.pictureRebar,
            this.pictureThumbnail,
            this.tableManufacturer});
            this.panelManufacturer.Dpi = 254F;
            this.panelManufacturer.LocationFloat = new DevExpress.Utils.PointFloat(0.0002422333F, 109F);
            this.panelManufacturer.Name = "panelManufacturer";
            this.panelManufacturer.SizeF = new System.Drawing.SizeF(1720F, 230F);
            this.panelManufacturer.StylePriority.UseBackColor = false;
            // 
            // RebarDataReport
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.detailSection});
            this.Version = "18.1";
            ((System.ComponentModel.ISupportInitialize)(this.tableDesign)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableManufacturer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableProduct)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion
    }
}
