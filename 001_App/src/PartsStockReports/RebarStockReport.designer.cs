namespace PartsStockReports {

	using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.Runtime.CompilerServices;
	using Calculation;
	using Catalog;
	using RebarDesign;
	using RebarScheduleReports;


	/// <summary>
	/// Berichtsvorlage für den Vergleich der Bewehrung von Bestands- und Neubauteil.
	/// </summary>
	public class RebarStockReport : RebarScheduleReport {

		#region Konstruktor

		[MethodImpl(MethodImplOptions.NoInlining)]
		public RebarStockReport() {

			InitializeComponent();

		}

		#endregion

		#region Initialisierung der Berichtsvorlage

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override void InitReport() {

			AnchorageDesigner anchorageDesigner = 
				new AnchorageDesigner(ReportModel());

			StockList stockList =
				RebarDocument().FindFamily(ReportModel().RebarFamId);
			if (stockList != null &&
				anchorageDesigner.UpdateAnchorages(stockList)) {
					titleLabel.Text = DataSource().GetText(26076) + Resources2.StringTable.DecodeString(1100336);
					captionCell.Text = DataSource().GetText(26096);
					existingHeaderCell.Text = DataSource().GetText(26143);
					newHeaderCell.Text = DataSource().GetText(26142);
					componentExisting1Cell.Text = ReportModel().BauteilBestand.GetPrimaryUnit().GetLabel();
					componentExisting2Cell.Text = ReportModel().BauteilBestand.GetSecondaryUnit().GetLabel();
					componentNew1Cell.Text = ReportModel().BauteilNeu.GetPrimaryUnit().GetLabel();
					componentNew2Cell.Text = ReportModel().BauteilNeu.GetSecondaryUnit().GetLabel();
					diameterNameCell.Text = DataSource().GetText(26161);
					diameterUnitCell.Text = $"Anzahl der Kanten: {Units2.UnitSystem.CreateDefaultUnits().Length}";
					lengthNameCell.Text = DataSource().GetText(26160);
					lengthUnitCell.Text = $"Abstand A {ReportModel().Unit.Length}";
					dimensionGroupCell.Text = DataSource().GetText(26159);
					dimension1NameCell.Text = DataSource().GetText(26158);
					dimension1UnitCell.Text = $"Abstand B {ReportModel().Unit.Length}";
					dimension2NameCell.Text = DataSource().GetText(26157);
					dimension2UnitCell.Text = $"Abstand C {ReportModel().Unit.Length}";
					dimension3NameCell.Text = DataSource().GetText(26156);
					dimension3UnitCell.Text = $"Abstand D {ReportModel().Unit.Length}";
					dimension4NameCell.Text = DataSource().GetText(26155);
					dimension4UnitCell.Text = $"Abstand E {ReportModel().Unit.Length}";
					checkNameCell.Text = DataSource().GetText(26154);
					checkUnitCell.Text = "Cut Off-Parameter (CTO)";
					positionNameCell.Text = DataSource().GetText(26153);
					positionUnitCell.Text = "Bewehrungstausch (TSN)";
					if (ReportModel().BauteilBestand.GetPrimaryUnit().GetArmed()) {
						diameterExisting1Cell.Text =
							ReportModel().BauteilBestand.GetPrimaryUnit().GetEffectiveValue().ToString(Units2.UnitSystem.CreateDefaultUnits().PrecisionLength);
						lengthExisting1Cell.Text =
							Units.UnitConversions.NormalizeToMetric(
									ReportModel().BauteilBestand.GetPrimaryUnit().GetEffectiveRate(),
									ReportModel().Unit).ToString(
										ReportModel().Unit.PrecisionLength);
						dimension1Existing1Cell.Text =
							Units.UnitConversions.NormalizeToMetric(
								ReportModel().BauteilBestand.GetPrimaryUnit().GetWeight(),
								ReportModel().Unit).ToString(ReportModel().Unit.PrecisionLength);
						dimension2Existing1Cell.Text =
							Units.UnitConversions.NormalizeToMetric(
								ReportModel().BauteilBestand.GetPrimaryUnit().GetOffset(),
								ReportModel().Unit).ToString(ReportModel().Unit.PrecisionLength);
						dimension3Existing1Cell.Text =
							Units.UnitConversions.NormalizeToMetric(
								ReportModel().BauteilBestand.GetPrimaryUnit().GetSpan(),
								ReportModel().Unit).ToString(
									ReportModel().Unit.PrecisionLength);
						dimension4Existing1Cell.Text =
							Units.UnitConversions.NormalizeToMetric(
								ReportModel().BauteilBestand.GetPrimaryUnit().GetThreshold(),
								ReportModel().Unit).ToString(
									ReportModel().Unit.PrecisionLength);
						checkExisting1Cell.Text = anchorageDesigner.GetBarCheckValueA().ToString("n6");
						switch (ReportModel().BauteilBestand.GetPrimaryUnit().GetChannel()) {
							case BondCondition
							     .BondPosition
							     .SideA:
								positionExisting1Cell.Text = DataSource().GetText(26152);
								break;
							case BondCondition
							     .BondPosition
							     .SideB:
								positionExisting1Cell.Text = DataSource().GetText(26151);
								break;
							default:
								throw new ArgumentOutOfRangeException();
						}
					}
					else {
						diameterExisting1Cell.Text = "";
						lengthExisting1Cell.Text = "";
						dimension1Existing1Cell.Text = "";
						dimension2Existing1Cell.Text = "";
						dimension3Existing1Cell.Text = "";
						dimension4Existing1Cell.Text = "";
						checkExisting1Cell.Text = "";
						positionExisting1Cell.Text = "";
					}
					if (ReportModel().BauteilBestand.GetSecondaryUnit().GetArmed()) {
						diameterExisting2Cell.Text =
							ReportModel().BauteilBestand.GetSecondaryUnit().GetEffectiveValue().ToString(
								Units2.UnitSystem.CreateDefaultUnits().PrecisionLength);
						lengthExisting2Cell.Text =
							Units.UnitConversions.NormalizeToMetric(
								ReportModel().BauteilBestand.GetSecondaryUnit().GetEffectiveRate(),
								ReportModel().Unit).ToString(
									ReportModel().Unit.PrecisionLength);
						dimension1Existing2Cell.Text =
							Units.UnitConversions.NormalizeToMetric(
								ReportModel().BauteilBestand.GetSecondaryUnit().GetTolerance(),
								ReportModel().Unit).ToString(
									ReportModel().Unit.PrecisionLength);
						dimension2Existing2Cell.Text =
							Units.UnitConversions.NormalizeToMetric(
								ReportModel().BauteilBestand.GetSecondaryUnit().GetOffset(),
								ReportModel().Unit).ToString(
									ReportModel().Unit.PrecisionLength);
						dimension3Existing2Cell.Text =
							Units.UnitConversions.NormalizeToMetric(
								ReportModel().BauteilBestand.GetSecondaryUnit().GetSpan(),
								ReportModel().Unit).ToString(
									ReportModel().Unit.PrecisionLength);
						dimension4Existing2Cell.Text =
							Units.UnitConversions.NormalizeToMetric(
								ReportModel().BauteilBestand.GetSecondaryUnit().GetThreshold(),
								ReportModel().Unit).ToString(
									ReportModel().Unit.PrecisionLength);
						checkExisting2Cell.Text = anchorageDesigner.GetBarCheckValueB().ToString("n6");
						switch (ReportModel().BauteilBestand.GetSecondaryUnit().GetChannel()) {
							case BondCondition
							     .BondPosition
							     .SideA:
								positionExisting2Cell.Text = DataSource().GetText(26152);
								break;
							case BondCondition
							     .BondPosition
							     .SideB:
								positionExisting2Cell.Text = DataSource().GetText(26151);
								break;
							default:
								throw new ArgumentOutOfRangeException();
						}
					}
					else {
						diameterExisting2Cell.Text = "";
						lengthExisting2Cell.Text = "";
						dimension1Existing2Cell.Text = "";
						dimension2Existing2Cell.Text = "";
						dimension3Existing2Cell.Text = "";
						dimension4Existing2Cell.Text = "";
						checkExisting2Cell.Text = "";
						positionExisting2Cell.Text = "";
					}
					RebarItem rebarItem;
					if (ReportModel().BauteilNeu.GetPrimaryUnit().GetArmed() &&
					    stockList.TryFindByDiameter(
							ReportModel().BauteilNeu.GetPrimaryUnit().GetBaseValue(),
							out rebarItem)) {
						diameterNew1Cell.Text =
							ReportModel().BauteilNeu.GetPrimaryUnit().GetBaseValue().ToString(
								Units2.UnitSystem.CreateDefaultUnits().PrecisionLength);
						lengthNew1Cell.Text =
							Units.UnitConversions.NormalizeToMetric(
								ReportModel().BauteilNeu.GetPrimaryUnit().GetRate(),
								ReportModel().Unit).ToString(
									ReportModel().Unit.PrecisionLength);
						dimension1New1Cell.Text =
							Units.UnitConversions.NormalizeToMetric(
								ReportModel().BauteilNeu.GetPrimaryUnit().GetWeight(),
								ReportModel().Unit).ToString(
									ReportModel().Unit.PrecisionLength);
						dimension2New1Cell.Text =
							Units.UnitConversions.NormalizeToMetric(
								ReportModel().BauteilNeu.GetPrimaryUnit().GetOffset(),
								ReportModel().Unit).ToString(
									ReportModel().Unit.PrecisionLength);
						dimension3New1Cell.Text =
							Units.UnitConversions.NormalizeToMetric(
								ReportModel().BauteilNeu.GetPrimaryUnit().GetSpan(),
								ReportModel().Unit).ToString(
									ReportModel().Unit.PrecisionLength);
						dimension4New1Cell.Text =
							Units.UnitConversions.NormalizeToMetric(
								ReportModel().BauteilNeu.GetPrimaryUnit().GetThreshold(),
								ReportModel().Unit).ToString(
									ReportModel().Unit.PrecisionLength);
						checkNew1Cell.Text = anchorageDesigner.GetPrimaryCheckValue().ToString("n6");
						switch (ReportModel().BauteilNeu.GetPrimaryUnit().GetChannel()) {
							case BondCondition
							     .BondPosition
							     .SideA:
								positionNew1Cell.Text = DataSource().GetText(26152);
								break;
							case BondCondition
							     .BondPosition
							     .SideB:
								positionNew1Cell.Text = DataSource().GetText(26151);
								break;
							default:
								throw new ArgumentOutOfRangeException();
						}
					}
					else {
						diameterNew1Cell.Text = "";
						lengthNew1Cell.Text = "";
						dimension1New1Cell.Text = "";
						dimension2New1Cell.Text = "";
						dimension3New1Cell.Text = "";
						dimension4New1Cell.Text = "";
						checkNew1Cell.Text = "";
						positionNew1Cell.Text = "";
					}
					if (ReportModel().BauteilNeu.GetSecondaryUnit().GetArmed() &&
					    stockList.TryFindByDiameter(
							ReportModel().BauteilNeu.GetSecondaryUnit().GetBaseValue(),
							out rebarItem)) {
						diameterNew2Cell.Text =
							ReportModel().BauteilNeu.GetSecondaryUnit().GetBaseValue().ToString(
								Units2.UnitSystem.CreateDefaultUnits().PrecisionLength);
						lengthNew2Cell.Text =
							Units.UnitConversions.NormalizeToMetric(
								ReportModel().BauteilNeu.GetSecondaryUnit().GetRate(),
								ReportModel().Unit).ToString(
									ReportModel().Unit.PrecisionLength);
						dimension1New2Cell.Text =
							Units.UnitConversions.NormalizeToMetric(
								ReportModel().BauteilNeu.GetSecondaryUnit().GetTolerance(),
								ReportModel().Unit).ToString(
									ReportModel().Unit.PrecisionLength);
						dimension2New2Cell.Text =
							Units.UnitConversions.NormalizeToMetric(
								ReportModel().BauteilNeu.GetSecondaryUnit().GetOffset(),
								ReportModel().Unit).ToString(
									ReportModel().Unit.PrecisionLength);
						dimension3New2Cell.Text =
							Units.UnitConversions.NormalizeToMetric(
								ReportModel().BauteilNeu.GetSecondaryUnit().GetSpan(),
								ReportModel().Unit).ToString(
									ReportModel().Unit.PrecisionLength);
						dimension4New2Cell.Text =
							Units.UnitConversions.NormalizeToMetric(
								ReportModel().BauteilNeu.GetSecondaryUnit().GetThreshold(),
								ReportModel().Unit).ToString(
									ReportModel().Unit.PrecisionLength);
						checkNew2Cell.Text = anchorageDesigner.GetSecondaryCheckValue().ToString("n6");
						switch (ReportModel().BauteilNeu.GetSecondaryUnit().GetChannel()) {
							case BondCondition
							     .BondPosition
							     .SideA:
								positionNew2Cell.Text = DataSource().GetText(26152);
								break;
							case BondCondition
							     .BondPosition
							     .SideB:
								positionNew2Cell.Text = DataSource().GetText(26151);
								break;
							default:
								throw new ArgumentOutOfRangeException();
						}
					}
					else {
						diameterNew2Cell.Text = "";
						lengthNew2Cell.Text = "";
						dimension1New2Cell.Text = "";
						dimension2New2Cell.Text = "";
						dimension3New2Cell.Text = "";
						dimension4New2Cell.Text = "";
						checkNew2Cell.Text = "";
						positionNew2Cell.Text = "";
					}
			}

			base.InitReport();

			ApplyLabelFonts(AllControls<DevExpress.XtraReports.UI.XRLabel>());
			ApplyCellFonts(AllControls<DevExpress.XtraReports.UI.XRTableCell>());

		}
		
		#endregion

		#region Dispose

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override void Dispose(bool disposing) {
			if (disposing && components != null) {

				components.Dispose();

			}

			base.Dispose(disposing);
		}

		#endregion

		#region Komponenten-Designer-generierter Code
		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung.
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		void InitializeComponent() {
			checkUnitCell = new DevExpress.XtraReports.UI.XRTableCell();
			positionUnitCell = new DevExpress.XtraReports.UI.XRTableCell();
			titleLabel = new DevExpress.XtraReports.UI.XRLabel();
			parameterTable = new DevExpress.XtraReports.UI.XRTable();
			captionRow = new DevExpress.XtraReports.UI.XRTableRow();
			captionCell = new DevExpress.XtraReports.UI.XRTableCell();
			componentHeaderRow = new DevExpress.XtraReports.UI.XRTableRow();
			existingHeaderCell = new DevExpress.XtraReports.UI.XRTableCell();
			newHeaderCell = new DevExpress.XtraReports.UI.XRTableCell();
			componentRow = new DevExpress.XtraReports.UI.XRTableRow();
			componentExisting1Cell = new DevExpress.XtraReports.UI.XRTableCell();
			componentExisting2Cell = new DevExpress.XtraReports.UI.XRTableCell();
			componentNew1Cell = new DevExpress.XtraReports.UI.XRTableCell();
			componentNew2Cell = new DevExpress.XtraReports.UI.XRTableCell();
			diameterRow = new DevExpress.XtraReports.UI.XRTableRow();
			diameterNameCell = new DevExpress.XtraReports.UI.XRTableCell();
			diameterUnitCell = new DevExpress.XtraReports.UI.XRTableCell();
			diameterExisting1Cell = new DevExpress.XtraReports.UI.XRTableCell();
			diameterExisting2Cell = new DevExpress.XtraReports.UI.XRTableCell();
			diameterNew1Cell = new DevExpress.XtraReports.UI.XRTableCell();
			diameterNew2Cell = new DevExpress.XtraReports.UI.XRTableCell();
			lengthRow = new DevExpress.XtraReports.UI.XRTableRow();
			lengthNameCell = new DevExpress.XtraReports.UI.XRTableCell();
			lengthUnitCell = new DevExpress.XtraReports.UI.XRTableCell();
			lengthExisting1Cell = new DevExpress.XtraReports.UI.XRTableCell();
			lengthExisting2Cell = new DevExpress.XtraReports.UI.XRTableCell();
			lengthNew1Cell = new DevExpress.XtraReports.UI.XRTableCell();
			lengthNew2Cell = new DevExpress.XtraReports.UI.XRTableCell();
			dimension1Row = new DevExpress.XtraReports.UI.XRTableRow();
			dimensionGroupCell = new DevExpress.XtraReports.UI.XRTableCell();
			dimension1NameCell = new DevExpress.XtraReports.UI.XRTableCell();
			dimension1UnitCell = new DevExpress.XtraReports.UI.XRTableCell();
			dimension1Existing1Cell = new DevExpress.XtraReports.UI.XRTableCell();
			dimension1Existing2Cell = new DevExpress.XtraReports.UI.XRTableCell();
			dimension1New1Cell = new DevExpress.XtraReports.UI.XRTableCell();
			dimension1New2Cell = new DevExpress.XtraReports.UI.XRTableCell();
			dimension2Row = new DevExpress.XtraReports.UI.XRTableRow();
			dimension2GroupCell = new DevExpress.XtraReports.UI.XRTableCell();
			dimension2NameCell = new DevExpress.XtraReports.UI.XRTableCell();
			dimension2UnitCell = new DevExpress.XtraReports.UI.XRTableCell();
			dimension2Existing1Cell = new DevExpress.XtraReports.UI.XRTableCell();
			dimension2Existing2Cell = new DevExpress.XtraReports.UI.XRTableCell();
			dimension2New1Cell = new DevExpress.XtraReports.UI.XRTableCell();
			dimension2New2Cell = new DevExpress.XtraReports.UI.XRTableCell();
			dimension3Row = new DevExpress.XtraReports.UI.XRTableRow();
			dimension3GroupCell = new DevExpress.XtraReports.UI.XRTableCell();
			dimension3NameCell = new DevExpress.XtraReports.UI.XRTableCell();
			dimension3UnitCell = new DevExpress.XtraReports.UI.XRTableCell();
			dimension3Existing1Cell = new DevExpress.XtraReports.UI.XRTableCell();
			dimension3Existing2Cell = new DevExpress.XtraReports.UI.XRTableCell();
			dimension3New1Cell = new DevExpress.XtraReports.UI.XRTableCell();
			dimension3New2Cell = new DevExpress.XtraReports.UI.XRTableCell();
			dimension4Row = new DevExpress.XtraReports.UI.XRTableRow();
			dimension4GroupCell = new DevExpress.XtraReports.UI.XRTableCell();
			dimension4NameCell = new DevExpress.XtraReports.UI.XRTableCell();
			dimension4UnitCell = new DevExpress.XtraReports.UI.XRTableCell();
			dimension4Existing1Cell = new DevExpress.XtraReports.UI.XRTableCell();
			dimension4Existing2Cell = new DevExpress.XtraReports.UI.XRTableCell();
			dimension4New1Cell = new DevExpress.XtraReports.UI.XRTableCell();
			dimension4New2Cell = new DevExpress.XtraReports.UI.XRTableCell();
			checkRow = new DevExpress.XtraReports.UI.XRTableRow();
			checkNameCell = new DevExpress.XtraReports.UI.XRTableCell();
			checkExisting1Cell = new DevExpress.XtraReports.UI.XRTableCell();
			checkExisting2Cell = new DevExpress.XtraReports.UI.XRTableCell();
			checkNew1Cell = new DevExpress.XtraReports.UI.XRTableCell();
			checkNew2Cell = new DevExpress.XtraReports.UI.XRTableCell();
			positionRow = new DevExpress.XtraReports.UI.XRTableRow();
			positionNameCell = new DevExpress.XtraReports.UI.XRTableCell();
			positionExisting1Cell = new DevExpress.XtraReports.UI.XRTableCell();
			positionExisting2Cell = new DevExpress.XtraReports.UI.XRTableCell();
			positionNew1Cell = new DevExpress.XtraReports.UI.XRTableCell();
			positionNew2Cell = new DevExpress.XtraReports.UI.XRTableCell();
			DevExpress.XtraReports.UI.XRTableCell captionSpacerCell = new DevExpress.XtraReports.UI.XRTableCell();
			DevExpress.XtraReports.UI.XRTableCell componentHeaderSpacerCell = new DevExpress.XtraReports.UI.XRTableCell();
			DevExpress.XtraReports.UI.XRTableCell componentSpacerCell = new DevExpress.XtraReports.UI.XRTableCell();
			((System.ComponentModel.ISupportInitialize)(parameterTable)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// detailSection
			// 
			detailSection.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
			parameterTable,
			titleLabel});
			detailSection.HeightF = 514.9167F;
			detailSection.PageBreak = DevExpress.XtraReports.UI.PageBreak.BeforeBand;
			// 
			// captionSpacerCell
			// 
			captionSpacerCell.Borders = DevExpress.XtraPrinting.BorderSide.Top;
			captionSpacerCell.Dpi = 254F;
			captionSpacerCell.Name = "Cell_ParameterName";
			captionSpacerCell.StylePriority.UseBorders = false;
			captionSpacerCell.Weight = 2.834645669291339D;
			// 
			// componentHeaderSpacerCell
			// 
			componentHeaderSpacerCell.Dpi = 254F;
			componentHeaderSpacerCell.Name = "Cell_ParameterValue";
			componentHeaderSpacerCell.Weight = 2.834645669291339D;
			// 
			// componentSpacerCell
			// 
			componentSpacerCell.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
			componentSpacerCell.Dpi = 254F;
			componentSpacerCell.Name = "Cell_Unit";
			componentSpacerCell.StylePriority.UseBorders = false;
			componentSpacerCell.Weight = 2.834645669291339D;
			// 
			// checkUnitCell
			// 
			checkUnitCell.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
			checkUnitCell.Dpi = 254F;
			checkUnitCell.Name = "xrTableCell6";
			checkUnitCell.StylePriority.UseBorders = false;
			checkUnitCell.Text = "SKB_Blase_CTO";
			checkUnitCell.Weight = 0.4724409448818898D;
			// 
			// positionUnitCell
			// 
			positionUnitCell.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
			positionUnitCell.Dpi = 254F;
			positionUnitCell.Name = "xrTableCell8";
			positionUnitCell.StylePriority.UseBorders = false;
			positionUnitCell.Text = "SKB_Blase_TSN";
			positionUnitCell.Weight = 0.4724409448818898D;
			// 
			// titleLabel
			// 
			titleLabel.Dpi = 254F;
			titleLabel.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			titleLabel.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
			titleLabel.Name = "TitelLabel";
			titleLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			titleLabel.SizeF = new System.Drawing.SizeF(1720F, 42F);
			titleLabel.StylePriority.UseFont = false;
			titleLabel.Text = "KU01 Produktübersicht";
			// 
			// parameterTable
			// 
			parameterTable.Dpi = 254F;
			parameterTable.LocationFloat = new DevExpress.Utils.PointFloat(0F, 52.91667F);
			parameterTable.Name = "DebkdXpP2L69h4CfR4o9";
			parameterTable.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
			captionRow,
			componentHeaderRow,
			componentRow,
			diameterRow,
			lengthRow,
			dimension1Row,
			dimension2Row,
			dimension3Row,
			dimension4Row,
			checkRow,
			positionRow});
			parameterTable.SizeF = new System.Drawing.SizeF(1720F, 462F);
			parameterTable.StylePriority.UseTextAlignment = false;
			parameterTable.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			// 
			// captionRow
			// 
			captionRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
			captionSpacerCell,
			captionCell});
			captionRow.Dpi = 254F;
			captionRow.Name = "tepQGM2IiPZtFp6PTiO";
			captionRow.Weight = 0.6614173228346456D;
			// 
			// captionCell
			// 
			captionCell.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
			captionCell.Dpi = 254F;
			captionCell.Name = "Cell_3A";
			captionCell.StylePriority.UseBorders = false;
			captionCell.Text = "Start Graphische Einstellungen";
			captionCell.Weight = 3.937007393423967D;
			// 
			// componentHeaderRow
			// 
			componentHeaderRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
			componentHeaderSpacerCell,
			existingHeaderCell,
			newHeaderCell});
			componentHeaderRow.Dpi = 254F;
			componentHeaderRow.Name = "pBov0LwEnshG5BQnp3q";
			componentHeaderRow.Weight = 0.6614173228346456D;
			// 
			// existingHeaderCell
			// 
			existingHeaderCell.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
			existingHeaderCell.Dpi = 254F;
			existingHeaderCell.Name = "Cell_ParameterValue_1B";
			existingHeaderCell.StylePriority.UseBorders = false;
			existingHeaderCell.Text = "Einbauteil";
			existingHeaderCell.Weight = 1.9685038769339016D;
			// 
			// newHeaderCell
			// 
			newHeaderCell.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
			newHeaderCell.Dpi = 254F;
			newHeaderCell.Name = "YCO9Yi4OAFvV6VwRgfl";
			newHeaderCell.StylePriority.UseBorders = false;
			newHeaderCell.Text = "Zu vergleichendes Bauteil";
			newHeaderCell.Weight = 1.9685035164900655D;
			// 
			// componentRow
			// 
			componentRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
			componentSpacerCell,
			componentExisting1Cell,
			componentExisting2Cell,
			componentNew1Cell,
			componentNew2Cell});
			componentRow.Dpi = 254F;
			componentRow.Name = "vITGVBLZAskpWBxLb6m";
			componentRow.Weight = 0.6614173228346456D;
			// 
			// componentExisting1Cell
			// 
			componentExisting1Cell.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
			componentExisting1Cell.Dpi = 254F;
			componentExisting1Cell.Name = "Cell_ParameterName_1C";
			componentExisting1Cell.StylePriority.UseBorders = false;
			componentExisting1Cell.Text = "Markenname";
			componentExisting1Cell.Weight = 0.984251968503937D;
			// 
			// componentExisting2Cell
			// 
			componentExisting2Cell.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
			componentExisting2Cell.Dpi = 254F;
			componentExisting2Cell.Name = "Cell_ParameterValue_1C";
			componentExisting2Cell.StylePriority.UseBorders = false;
			componentExisting2Cell.Text = "Cell_ParameterValue_1C";
			componentExisting2Cell.Weight = 0.9842519084299645D;
			// 
			// componentNew1Cell
			// 
			componentNew1Cell.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
			componentNew1Cell.Dpi = 254F;
			componentNew1Cell.Name = "Cell_ParameterValue_1D";
			componentNew1Cell.StylePriority.UseBorders = false;
			componentNew1Cell.Text = "Cell_ParameterValue_1D";
			componentNew1Cell.Weight = 0.9842519685039373D;
			// 
			// componentNew2Cell
			// 
			componentNew2Cell.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
			componentNew2Cell.Dpi = 254F;
			componentNew2Cell.Name = "Cell_ParameterValue_1E";
			componentNew2Cell.StylePriority.UseBorders = false;
			componentNew2Cell.Text = "Cell_ParameterValue_1E";
			componentNew2Cell.Weight = 0.9842515479861284D;
			// 
			// diameterRow
			// 
			diameterRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
			diameterNameCell,
			diameterUnitCell,
			diameterExisting1Cell,
			diameterExisting2Cell,
			diameterNew1Cell,
			diameterNew2Cell});
			diameterRow.Dpi = 254F;
			diameterRow.Name = "eq7VZZDi8Pv6fvH2KZd";
			diameterRow.Weight = 0.6614173228346456D;
			// 
			// diameterNameCell
			// 
			diameterNameCell.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
			diameterNameCell.Dpi = 254F;
			diameterNameCell.Name = "Cell_ParameterName_2A";
			diameterNameCell.StylePriority.UseBorders = false;
			diameterNameCell.StylePriority.UseTextAlignment = false;
			diameterNameCell.Text = "Anzahl der Eckknoten";
			diameterNameCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			diameterNameCell.Weight = 2.362204724409449D;
			// 
			// diameterUnitCell
			// 
			diameterUnitCell.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
			diameterUnitCell.Dpi = 254F;
			diameterUnitCell.Name = "Cell_ParameterValue_2C";
			diameterUnitCell.StylePriority.UseBorders = false;
			diameterUnitCell.Text = "Anzahl der Kanten:";
			diameterUnitCell.Weight = 0.4724409448818898D;
			// 
			// diameterExisting1Cell
			// 
			diameterExisting1Cell.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
			diameterExisting1Cell.Dpi = 254F;
			diameterExisting1Cell.Name = "cTZLlB1K5Wx3A72LpUF";
			diameterExisting1Cell.StylePriority.UseBorders = false;
			diameterExisting1Cell.Text = "Anzahl der Kanten:";
			diameterExisting1Cell.Weight = 0.984251968503937D;
			// 
			// diameterExisting2Cell
			// 
			diameterExisting2Cell.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
			diameterExisting2Cell.Dpi = 254F;
			diameterExisting2Cell.Name = "Cell_ParameterValue_2D";
			diameterExisting2Cell.StylePriority.UseBorders = false;
			diameterExisting2Cell.Text = "Anzahl der Kanten:";
			diameterExisting2Cell.Weight = 0.9842519084299645D;
			// 
			// diameterNew1Cell
			// 
			diameterNew1Cell.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
			diameterNew1Cell.Dpi = 254F;
			diameterNew1Cell.Name = "JZLRokSVcXDtyVGwNwp";
			diameterNew1Cell.StylePriority.UseBorders = false;
			diameterNew1Cell.Text = "Anzahl der Kanten:";
			diameterNew1Cell.Weight = 0.9842519685039373D;
			// 
			// diameterNew2Cell
			// 
			diameterNew2Cell.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
			diameterNew2Cell.Dpi = 254F;
			diameterNew2Cell.Name = "Cell_ParameterValue_2F";
			diameterNew2Cell.StylePriority.UseBorders = false;
			diameterNew2Cell.Text = "Anzahl der Kanten:";
			diameterNew2Cell.Weight = 0.9842515479861284D;
			// 
			// lengthRow
			// 
			lengthRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
			lengthNameCell,
			lengthUnitCell,
			lengthExisting1Cell,
			lengthExisting2Cell,
			lengthNew1Cell,
			lengthNew2Cell});
			lengthRow.Dpi = 254F;
			lengthRow.Name = "q769O6vfy8H1BXFRl1J";
			lengthRow.Weight = 0.6614173228346456D;
			// 
			// lengthNameCell
			// 
			lengthNameCell.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
			lengthNameCell.Dpi = 254F;
			lengthNameCell.Name = "Cell_ParameterName_3A";
			lengthNameCell.StylePriority.UseBorders = false;
			lengthNameCell.StylePriority.UseTextAlignment = false;
			lengthNameCell.Text = "Abstände aller Ecken";
			lengthNameCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			lengthNameCell.Weight = 2.362204724409449D;
			// 
			// lengthUnitCell
			// 
			lengthUnitCell.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
			lengthUnitCell.Dpi = 254F;
			lengthUnitCell.Name = "Cell_Name_3B";
			lengthUnitCell.StylePriority.UseBorders = false;
			lengthUnitCell.Text = "Abstand E";
			lengthUnitCell.Weight = 0.4724409448818898D;
			// 
			// lengthExisting1Cell
			// 
			lengthExisting1Cell.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
			lengthExisting1Cell.Dpi = 254F;
			lengthExisting1Cell.Name = "Cell_Value_3C";
			lengthExisting1Cell.StylePriority.UseBorders = false;
			lengthExisting1Cell.Text = "Abstand E";
			lengthExisting1Cell.Weight = 0.984251968503937D;
			// 
			// lengthExisting2Cell
			// 
			lengthExisting2Cell.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
			lengthExisting2Cell.Dpi = 254F;
			lengthExisting2Cell.Name = "P1j9cafQtnvgFBlJMIf";
			lengthExisting2Cell.StylePriority.UseBorders = false;
			lengthExisting2Cell.Text = "Abstand E";
			lengthExisting2Cell.Weight = 0.9842519084299645D;
			// 
			// lengthNew1Cell
			// 
			lengthNew1Cell.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
			lengthNew1Cell.Dpi = 254F;
			lengthNew1Cell.Name = "Cell_Value_3E";
			lengthNew1Cell.StylePriority.UseBorders = false;
			lengthNew1Cell.Text = "Abstand E";
			lengthNew1Cell.Weight = 0.9842519685039373D;
			// 
			// lengthNew2Cell
			// 
			lengthNew2Cell.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
			lengthNew2Cell.Dpi = 254F;
			lengthNew2Cell.Name = "LifvJUWCjxnsXAE5RJw";
			lengthNew2Cell.StylePriority.UseBorders = false;
			lengthNew2Cell.Text = "Abstand E";
			lengthNew2Cell.Weight = 0.9842515479861284D;
			// 
			// dimension1Row
			// 
			dimension1Row.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
			dimensionGroupCell,
			dimension1NameCell,
			dimension1UnitCell,
			dimension1Existing1Cell,
			dimension1Existing2Cell,
			dimension1New1Cell,
			dimension1New2Cell});
			dimension1Row.Dpi = 254F;
			dimension1Row.Name = "H5Kuq6qJzGnZkVjMatI";
			dimension1Row.Weight = 0.6614173228346456D;
			// 
			// dimensionGroupCell
			// 
			dimensionGroupCell.Dpi = 254F;
			dimensionGroupCell.Name = "Cell_Name_3A";
			dimensionGroupCell.StylePriority.UseTextAlignment = false;
			dimensionGroupCell.Text = "Abstände alter Eckknoten";
			dimensionGroupCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			dimensionGroupCell.Weight = 1.3779527559055118D;
			// 
			// dimension1NameCell
			// 
			dimension1NameCell.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
			dimension1NameCell.Dpi = 254F;
			dimension1NameCell.Name = "Cell_BauteilnummerKopf_5B";
			dimension1NameCell.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 254F);
			dimension1NameCell.StylePriority.UseBorders = false;
			dimension1NameCell.StylePriority.UsePadding = false;
			dimension1NameCell.StylePriority.UseTextAlignment = false;
			dimension1NameCell.Text = "Bauteilnummer";
			dimension1NameCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			dimension1NameCell.Weight = 0.984251968503937D;
			// 
			// dimension1UnitCell
			// 
			dimension1UnitCell.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
			dimension1UnitCell.Dpi = 254F;
			dimension1UnitCell.Name = "Cell_BauteilnummerWert_5C";
			dimension1UnitCell.StylePriority.UseBorders = false;
			dimension1UnitCell.Text = "Cell_BauteilnummerWert_5C";
			dimension1UnitCell.Weight = 0.4724409448818898D;
			// 
			// dimension1Existing1Cell
			// 
			dimension1Existing1Cell.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
			dimension1Existing1Cell.Dpi = 254F;
			dimension1Existing1Cell.Name = "Cell_BauteilnummerWert_5C";
			dimension1Existing1Cell.StylePriority.UseBorders = false;
			dimension1Existing1Cell.Text = "Cell_BauteilnummerWert_5D";
			dimension1Existing1Cell.Weight = 0.984251968503937D;
			// 
			// dimension1Existing2Cell
			// 
			dimension1Existing2Cell.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
			dimension1Existing2Cell.Dpi = 254F;
			dimension1Existing2Cell.Name = "Cell_BauteilnummerWert_5E";
			dimension1Existing2Cell.StylePriority.UseBorders = false;
			dimension1Existing2Cell.Text = "Cell_BauteilnummerWert_5E";
			dimension1Existing2Cell.Weight = 0.9842519084299645D;
			// 
			// dimension1New1Cell
			// 
			dimension1New1Cell.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
			dimension1New1Cell.Dpi = 254F;
			dimension1New1Cell.Name = "jv5xZ4FOdR8xOj8CaSr";
			dimension1New1Cell.StylePriority.UseBorders = false;
			dimension1New1Cell.Text = "Cell_BauteilnummerWert_5E";
			dimension1New1Cell.Weight = 0.9842519685039373D;
			// 
			// dimension1New2Cell
			// 
			dimension1New2Cell.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
			dimension1New2Cell.Dpi = 254F;
			dimension1New2Cell.Name = "xw1cqA0ewCB2LxR38tu";
			dimension1New2Cell.StylePriority.UseBorders = false;
			dimension1New2Cell.Text = "Cell_BauteilnummerWert_5E";
			dimension1New2Cell.Weight = 0.9842515479861284D;
			// 
			// dimension2Row
			// 
			dimension2Row.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
			dimension2GroupCell,
			dimension2NameCell,
			dimension2UnitCell,
			dimension2Existing1Cell,
			dimension2Existing2Cell,
			dimension2New1Cell,
			dimension2New2Cell});
			dimension2Row.Dpi = 254F;
			dimension2Row.Name = "OFF8DURteek8aiLBvaj";
			dimension2Row.Weight = 0.6614173228346456D;
			// 
			// dimension2GroupCell
			// 
			dimension2GroupCell.Dpi = 254F;
			dimension2GroupCell.Name = "Cell_Name_4A";
			dimension2GroupCell.StylePriority.UseTextAlignment = false;
			dimension2GroupCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			dimension2GroupCell.Weight = 1.3779527559055118D;
			// 
			// dimension2NameCell
			// 
			dimension2NameCell.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
			dimension2NameCell.Dpi = 254F;
			dimension2NameCell.Name = "Cell_LVNummerKopf_5B";
			dimension2NameCell.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 254F);
			dimension2NameCell.StylePriority.UseBorders = false;
			dimension2NameCell.StylePriority.UsePadding = false;
			dimension2NameCell.StylePriority.UseTextAlignment = false;
			dimension2NameCell.Text = "LV-Nummer";
			dimension2NameCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			dimension2NameCell.Weight = 0.984251968503937D;
			// 
			// dimension2UnitCell
			// 
			dimension2UnitCell.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
			dimension2UnitCell.Dpi = 254F;
			dimension2UnitCell.Name = "Cell_LVNummerWert_5C";
			dimension2UnitCell.StylePriority.UseBorders = false;
			dimension2UnitCell.Text = "Cell_LVNummerWert_5C";
			dimension2UnitCell.Weight = 0.4724409448818898D;
			// 
			// dimension2Existing1Cell
			// 
			dimension2Existing1Cell.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
			dimension2Existing1Cell.Dpi = 254F;
			dimension2Existing1Cell.Name = "Cell_LVNummerWert_5C";
			dimension2Existing1Cell.StylePriority.UseBorders = false;
			dimension2Existing1Cell.Text = "Cell_LVNummerWert_5D";
			dimension2Existing1Cell.Weight = 0.984251968503937D;
			// 
			// dimension2Existing2Cell
			// 
			dimension2Existing2Cell.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
			dimension2Existing2Cell.Dpi = 254F;
			dimension2Existing2Cell.Name = "Cell_LVNummerWert_5E";
			dimension2Existing2Cell.StylePriority.UseBorders = false;
			dimension2Existing2Cell.Text = "Cell_LVNummerWert_5E";
			dimension2Existing2Cell.Weight = 0.9842519084299645D;
			// 
			// dimension2New1Cell
			// 
			dimension2New1Cell.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
			dimension2New1Cell.Dpi = 254F;
			dimension2New1Cell.Name = "Cell_LVNummerWert_5E";
			dimension2New1Cell.StylePriority.UseBorders = false;
			dimension2New1Cell.Text = "Cell_LVNummerWert_5E";
			dimension2New1Cell.Weight = 0.9842519685039373D;
			// 
			// dimension2New2Cell
			// 
			dimension2New2Cell.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
			dimension2New2Cell.Dpi = 254F;
			dimension2New2Cell.Name = "tM2dQVnPhYpBwpB5cDV";
			dimension2New2Cell.StylePriority.UseBorders = false;
			dimension2New2Cell.Text = "Cell_LVNummerWert_5E";
			dimension2New2Cell.Weight = 0.9842515479861284D;
			// 
			// dimension3Row
			// 
			dimension3Row.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
			dimension3GroupCell,
			dimension3NameCell,
			dimension3UnitCell,
			dimension3Existing1Cell,
			dimension3Existing2Cell,
			dimension3New1Cell,
			dimension3New2Cell});
			dimension3Row.Dpi = 254F;
			dimension3Row.Name = "thx8HiDBXeQKswtFBV0";
			dimension3Row.Weight = 0.6614173228346456D;
			// 
			// dimension3GroupCell
			// 
			dimension3GroupCell.Dpi = 254F;
			dimension3GroupCell.Name = "Cell_Name_6A";
			dimension3GroupCell.StylePriority.UseTextAlignment = false;
			dimension3GroupCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			dimension3GroupCell.Weight = 1.3779527559055118D;
			// 
			// dimension3NameCell
			// 
			dimension3NameCell.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
			dimension3NameCell.Dpi = 254F;
			dimension3NameCell.Name = "Cell_LvBauteilBestand_6B";
			dimension3NameCell.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 254F);
			dimension3NameCell.StylePriority.UseBorders = false;
			dimension3NameCell.StylePriority.UsePadding = false;
			dimension3NameCell.StylePriority.UseTextAlignment = false;
			dimension3NameCell.Text = "LV-Bauteil (Bestand)";
			dimension3NameCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			dimension3NameCell.Weight = 0.984251968503937D;
			// 
			// dimension3UnitCell
			// 
			dimension3UnitCell.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
			dimension3UnitCell.Dpi = 254F;
			dimension3UnitCell.Name = "Cell_FilterBestandWert_6C";
			dimension3UnitCell.StylePriority.UseBorders = false;
			dimension3UnitCell.Text = "Cell_FilterBestandWert_6C";
			dimension3UnitCell.Weight = 0.4724409448818898D;
			// 
			// dimension3Existing1Cell
			// 
			dimension3Existing1Cell.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
			dimension3Existing1Cell.Dpi = 254F;
			dimension3Existing1Cell.Name = "Cell_FilterBestandWert_6D";
			dimension3Existing1Cell.StylePriority.UseBorders = false;
			dimension3Existing1Cell.Text = "Cell_FilterBestandWert_6C";
			dimension3Existing1Cell.Weight = 0.984251968503937D;
			// 
			// dimension3Existing2Cell
			// 
			dimension3Existing2Cell.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
			dimension3Existing2Cell.Dpi = 254F;
			dimension3Existing2Cell.Name = "Cell_FilterNeuWert_6C";
			dimension3Existing2Cell.StylePriority.UseBorders = false;
			dimension3Existing2Cell.Text = "Cell_FilterNeuWert_6E";
			dimension3Existing2Cell.Weight = 0.9842519084299645D;
			// 
			// dimension3New1Cell
			// 
			dimension3New1Cell.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
			dimension3New1Cell.Dpi = 254F;
			dimension3New1Cell.Name = "Cell_FilterNeuWert_6F";
			dimension3New1Cell.StylePriority.UseBorders = false;
			dimension3New1Cell.Text = "Cell_FilterNeuWert_6F";
			dimension3New1Cell.Weight = 0.9842519685039373D;
			// 
			// dimension3New2Cell
			// 
			dimension3New2Cell.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
			dimension3New2Cell.Dpi = 254F;
			dimension3New2Cell.Name = "yOKbtczARoJnpYUy5Yb";
			dimension3New2Cell.StylePriority.UseBorders = false;
			dimension3New2Cell.Text = "Cell_FilterNeuWert_6F";
			dimension3New2Cell.Weight = 0.9842515479861284D;
			// 
			// dimension4Row
			// 
			dimension4Row.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
			dimension4GroupCell,
			dimension4NameCell,
			dimension4UnitCell,
			dimension4Existing1Cell,
			dimension4Existing2Cell,
			dimension4New1Cell,
			dimension4New2Cell});
			dimension4Row.Dpi = 254F;
			dimension4Row.Name = "Id9BLyCRLtKSQykcaj4";
			dimension4Row.Weight = 0.6614173228346456D;
			// 
			// dimension4GroupCell
			// 
			dimension4GroupCell.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
			dimension4GroupCell.Dpi = 254F;
			dimension4GroupCell.Name = "Cell_Name_7A";
			dimension4GroupCell.StylePriority.UseBorders = false;
			dimension4GroupCell.StylePriority.UseTextAlignment = false;
			dimension4GroupCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			dimension4GroupCell.Weight = 1.3779527559055118D;
			// 
			// dimension4NameCell
			// 
			dimension4NameCell.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
			dimension4NameCell.Dpi = 254F;
			dimension4NameCell.Name = "Cell_ValuesName_7B";
			dimension4NameCell.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 254F);
			dimension4NameCell.StylePriority.UseBorders = false;
			dimension4NameCell.StylePriority.UsePadding = false;
			dimension4NameCell.StylePriority.UseTextAlignment = false;
			dimension4NameCell.Text = "Werte";
			dimension4NameCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			dimension4NameCell.Weight = 0.984251968503937D;
			// 
			// dimension4UnitCell
			// 
			dimension4UnitCell.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
			dimension4UnitCell.Dpi = 254F;
			dimension4UnitCell.Name = "Cell_Values_7C";
			dimension4UnitCell.StylePriority.UseBorders = false;
			dimension4UnitCell.Text = "Bestand Start";
			dimension4UnitCell.Weight = 0.4724409448818898D;
			// 
			// dimension4Existing1Cell
			// 
			dimension4Existing1Cell.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
			dimension4Existing1Cell.Dpi = 254F;
			dimension4Existing1Cell.Name = "Cell_Values_7D";
			dimension4Existing1Cell.StylePriority.UseBorders = false;
			dimension4Existing1Cell.Text = "Bestand Ende";
			dimension4Existing1Cell.Weight = 0.984251968503937D;
			// 
			// dimension4Existing2Cell
			// 
			dimension4Existing2Cell.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
			dimension4Existing2Cell.Dpi = 254F;
			dimension4Existing2Cell.Name = "Cell_Values_7E";
			dimension4Existing2Cell.StylePriority.UseBorders = false;
			dimension4Existing2Cell.Text = "Neu Start";
			dimension4Existing2Cell.Weight = 0.9842519084299645D;
			// 
			// dimension4New1Cell
			// 
			dimension4New1Cell.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
			dimension4New1Cell.Dpi = 254F;
			dimension4New1Cell.Name = "xY5zEFylZRfZCJ9JpOR";
			dimension4New1Cell.StylePriority.UseBorders = false;
			dimension4New1Cell.Text = "Neu Ende";
			dimension4New1Cell.Weight = 0.9842519685039373D;
			// 
			// dimension4New2Cell
			// 
			dimension4New2Cell.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
			dimension4New2Cell.Dpi = 254F;
			dimension4New2Cell.Name = "AAXM7uxxr3AUQkqjKFB";
			dimension4New2Cell.StylePriority.UseBorders = false;
			dimension4New2Cell.Text = "Neu Ende";
			dimension4New2Cell.Weight = 0.9842515479861284D;
			// 
			// checkRow
			// 
			checkRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
			checkNameCell,
			checkUnitCell,
			checkExisting1Cell,
			checkExisting2Cell,
			checkNew1Cell,
			checkNew2Cell});
			checkRow.Dpi = 254F;
			checkRow.Name = "eTEJsHE29cAiYMVksVW";
			checkRow.Weight = 0.6614173228346456D;
			// 
			// checkNameCell
			// 
			checkNameCell.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
			checkNameCell.Dpi = 254F;
			checkNameCell.Name = "Cell_Name_8A";
			checkNameCell.StylePriority.UseBorders = false;
			checkNameCell.StylePriority.UseTextAlignment = false;
			checkNameCell.Text = "Reißmoment [kN]";
			checkNameCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			checkNameCell.Weight = 2.362204724409449D;
			// 
			// checkExisting1Cell
			// 
			checkExisting1Cell.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
			checkExisting1Cell.Dpi = 254F;
			checkExisting1Cell.Name = "Cell_ValueStart_8C";
			checkExisting1Cell.StylePriority.UseBorders = false;
			checkExisting1Cell.Text = "Reißmoement [N]";
			checkExisting1Cell.Weight = 0.984251968503937D;
			// 
			// checkExisting2Cell
			// 
			checkExisting2Cell.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
			checkExisting2Cell.Dpi = 254F;
			checkExisting2Cell.Name = "Cell_ValueEnd_8D";
			checkExisting2Cell.StylePriority.UseBorders = false;
			checkExisting2Cell.Text = "Reißmoement [N]";
			checkExisting2Cell.Weight = 0.9842519084299645D;
			// 
			// checkNew1Cell
			// 
			checkNew1Cell.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
			checkNew1Cell.Dpi = 254F;
			checkNew1Cell.Name = "Cell_ValueEnd_8E";
			checkNew1Cell.StylePriority.UseBorders = false;
			checkNew1Cell.Text = "Cell_RissMomentEndPreview";
			checkNew1Cell.Weight = 0.9842519685039373D;
			// 
			// checkNew2Cell
			// 
			checkNew2Cell.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
			checkNew2Cell.Dpi = 254F;
			checkNew2Cell.Name = "rWfcCKZ8wcZ12YZgolB";
			checkNew2Cell.StylePriority.UseBorders = false;
			checkNew2Cell.Text = "Risk";
			checkNew2Cell.Weight = 0.9842515479861284D;
			// 
			// positionRow
			// 
			positionRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
			positionNameCell,
			positionUnitCell,
			positionExisting1Cell,
			positionExisting2Cell,
			positionNew1Cell,
			positionNew2Cell});
			positionRow.Dpi = 254F;
			positionRow.Name = "HB3ytSQTjasusMNDN47";
			positionRow.Weight = 0.6614173228346456D;
			// 
			// positionNameCell
			// 
			positionNameCell.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
			positionNameCell.Dpi = 254F;
			positionNameCell.Name = "Cell_Name_9A";
			positionNameCell.StylePriority.UseBorders = false;
			positionNameCell.StylePriority.UseTextAlignment = false;
			positionNameCell.Text = "Seitenwahl";
			positionNameCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			positionNameCell.Weight = 2.362204724409449D;
			// 
			// positionExisting1Cell
			// 
			positionExisting1Cell.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
			positionExisting1Cell.Dpi = 254F;
			positionExisting1Cell.Name = "Cell_Value_9C";
			positionExisting1Cell.StylePriority.UseBorders = false;
			positionExisting1Cell.Text = "Cell_Value_9C";
			positionExisting1Cell.Weight = 0.984251968503937D;
			// 
			// positionExisting2Cell
			// 
			positionExisting2Cell.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
			positionExisting2Cell.Dpi = 254F;
			positionExisting2Cell.Name = "Cell_Value_9E";
			positionExisting2Cell.StylePriority.UseBorders = false;
			positionExisting2Cell.Text = "Cell_Value_9E";
			positionExisting2Cell.Weight = 0.9842519084299645D;
			// 
			// positionNew1Cell
			// 
			positionNew1Cell.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
			positionNew1Cell.Dpi = 254F;
			positionNew1Cell.Name = "LOr9KIRE4hj3ssgbJpo";
			positionNew1Cell.StylePriority.UseBorders = false;
			positionNew1Cell.Text = "Cell_Value_9E";
			positionNew1Cell.Weight = 0.9842519685039373D;
			// 
			// positionNew2Cell
			// 
			positionNew2Cell.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
			positionNew2Cell.Dpi = 254F;
			positionNew2Cell.Name = "IcWde1StaworS8YQsqT";
			positionNew2Cell.StylePriority.UseBorders = false;
			positionNew2Cell.Text = "Cell_Value_9E";
			positionNew2Cell.Weight = 0.9842515479861284D;
			// 
			// RebarStockReport
			// 
			Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
			detailSection});
			Version = "21.1";
			((System.ComponentModel.ISupportInitialize)(parameterTable)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}

		#endregion

		private System.ComponentModel.IContainer components;
		private DevExpress.XtraReports.UI.XRLabel titleLabel;
		private DevExpress.XtraReports.UI.XRTable parameterTable;
		private DevExpress.XtraReports.UI.XRTableRow captionRow;
		private DevExpress.XtraReports.UI.XRTableCell captionCell;
		private DevExpress.XtraReports.UI.XRTableRow componentHeaderRow;
		private DevExpress.XtraReports.UI.XRTableCell existingHeaderCell;
		private DevExpress.XtraReports.UI.XRTableCell newHeaderCell;
		private DevExpress.XtraReports.UI.XRTableRow componentRow;
		private DevExpress.XtraReports.UI.XRTableCell componentExisting1Cell;
		private DevExpress.XtraReports.UI.XRTableCell componentExisting2Cell;
		private DevExpress.XtraReports.UI.XRTableCell componentNew1Cell;
		private DevExpress.XtraReports.UI.XRTableCell componentNew2Cell;
		private DevExpress.XtraReports.UI.XRTableRow diameterRow;
		private DevExpress.XtraReports.UI.XRTableCell diameterNameCell;
		private DevExpress.XtraReports.UI.XRTableCell diameterUnitCell;
		private DevExpress.XtraReports.UI.XRTableCell diameterExisting1Cell;
		private DevExpress.XtraReports.UI.XRTableCell diameterExisting2Cell;
		private DevExpress.XtraReports.UI.XRTableCell diameterNew1Cell;
		private DevExpress.XtraReports.UI.XRTableCell diameterNew2Cell;
		private DevExpress.XtraReports.UI.XRTableRow lengthRow;
		private DevExpress.XtraReports.UI.XRTableCell lengthNameCell;
		private DevExpress.XtraReports.UI.XRTableCell lengthUnitCell;
		private DevExpress.XtraReports.UI.XRTableCell lengthExisting1Cell;
		private DevExpress.XtraReports.UI.XRTableCell lengthExisting2Cell;
		private DevExpress.XtraReports.UI.XRTableCell lengthNew1Cell;
		private DevExpress.XtraReports.UI.XRTableCell lengthNew2Cell;
		private DevExpress.XtraReports.UI.XRTableRow dimension1Row;
		private DevExpress.XtraReports.UI.XRTableCell dimensionGroupCell;
		private DevExpress.XtraReports.UI.XRTableCell dimension1NameCell;
		private DevExpress.XtraReports.UI.XRTableCell dimension1UnitCell;
		private DevExpress.XtraReports.UI.XRTableCell dimension1Existing1Cell;
		private DevExpress.XtraReports.UI.XRTableCell dimension1Existing2Cell;
		private DevExpress.XtraReports.UI.XRTableCell dimension1New1Cell;
		private DevExpress.XtraReports.UI.XRTableCell dimension1New2Cell;
		private DevExpress.XtraReports.UI.XRTableRow dimension2Row;
		private DevExpress.XtraReports.UI.XRTableCell dimension2GroupCell;
		private DevExpress.XtraReports.UI.XRTableCell dimension2NameCell;
		private DevExpress.XtraReports.UI.XRTableCell dimension2UnitCell;
		private DevExpress.XtraReports.UI.XRTableCell dimension2Existing1Cell;
		private DevExpress.XtraReports.UI.XRTableCell dimension2Existing2Cell;
		private DevExpress.XtraReports.UI.XRTableCell dimension2New1Cell;
		private DevExpress.XtraReports.UI.XRTableCell dimension2New2Cell;
		private DevExpress.XtraReports.UI.XRTableRow dimension3Row;
		private DevExpress.XtraReports.UI.XRTableCell dimension3GroupCell;
		private DevExpress.XtraReports.UI.XRTableCell dimension3NameCell;
		private DevExpress.XtraReports.UI.XRTableCell dimension3UnitCell;
		private DevExpress.XtraReports.UI.XRTableCell dimension3Existing1Cell;
		private DevExpress.XtraReports.UI.XRTableCell dimension3Existing2Cell;
		private DevExpress.XtraReports.UI.XRTableCell dimension3New1Cell;
		private DevExpress.XtraReports.UI.XRTableCell dimension3New2Cell;
		private DevExpress.XtraReports.UI.XRTableRow dimension4Row;
		private DevExpress.XtraReports.UI.XRTableCell dimension4GroupCell;
		private DevExpress.XtraReports.UI.XRTableCell dimension4NameCell;
		private DevExpress.XtraReports.UI.XRTableCell dimension4UnitCell;
		private DevExpress.XtraReports.UI.XRTableCell dimension4Existing1Cell;
		private DevExpress.XtraReports.UI.XRTableCell dimension4Existing2Cell;
		private DevExpress.XtraReports.UI.XRTableCell dimension4New1Cell;
		private DevExpress.XtraReports.UI.XRTableCell dimension4New2Cell;
		private DevExpress.XtraReports.UI.XRTableRow checkRow;
		private DevExpress.XtraReports.UI.XRTableCell checkNameCell;
		private DevExpress.XtraReports.UI.XRTableCell checkExisting1Cell;
		private DevExpress.XtraReports.UI.XRTableCell checkExisting2Cell;
		private DevExpress.XtraReports.UI.XRTableCell checkNew1Cell;
		private DevExpress.XtraReports.UI.XRTableCell checkNew2Cell;
		private DevExpress.XtraReports.UI.XRTableRow positionRow;
		private DevExpress.XtraReports.UI.XRTableCell positionNameCell;
		private DevExpress.XtraReports.UI.XRTableCell positionExisting1Cell;
		private DevExpress.XtraReports.UI.XRTableCell positionExisting2Cell;
		private DevExpress.XtraReports.UI.XRTableCell positionNew1Cell;
		private DevExpress.XtraReports.UI.XRTableCell positionNew2Cell;
		private DevExpress.XtraReports.UI.XRTableCell checkUnitCell;
		private DevExpress.XtraReports.UI.XRTableCell positionUnitCell;

	}
}
