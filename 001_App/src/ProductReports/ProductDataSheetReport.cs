/*
 * Builds a printable data sheet on top of RebarScheduleReports.RebarScheduleReport.
 * InitializeComponent creates the DevExpress bands, tables and cells, and the InitReport override
 * then fills or hides them from ReportModel(), FontProvider() and DataSource(). InitReport works
 * in this order: fonts, a watermark text chosen from the anchor kind and product code, the
 * contact, designer, project and link rows, and finally the version, date and page-number footer.
 * Rows with no data are hidden rather than left empty. An unknown anchor kind, product code or
 * alignment value stops setup with ArgumentOutOfRangeException. InitReport writes to the fields
 * InitializeComponent creates, so it needs that method to have run first.
 */
#region

using System;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using Alignment2 = Layout.Alignment2;

#endregion

namespace ProductReports {
	/// <summary>
	/// Klasse für ProductDataSheetReport.
	/// </summary>
	public class ProductDataSheetReport : RebarScheduleReports.RebarScheduleReport {
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// pageHeader.
		/// </summary>
		protected DevExpress.XtraReports.UI.PageHeaderBand PageHeader;

		/// <summary>
		/// picBoxDesignLogo.
		/// </summary>
		private DevExpress.XtraReports.UI.XRPictureBox picBoxDesignLogo;

		/// <summary>
		/// Single row of table2 in the page header; it holds xrTableCell6.
		/// </summary>
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow3;
		/// <summary>
		/// Bold multiline cell that InitReport rebuilds from empty with the project line from
		/// Title, Subtitle, Author, Publisher, Edition, Isbn and Category.
		/// </summary>
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell6;

		/// <summary>
		/// Page Footer.
		/// </summary>
		private DevExpress.XtraReports.UI.PageFooterBand pageFooter;

		/// <summary>
		/// xrTableBaseValues.
		/// </summary>
		private DevExpress.XtraReports.UI.XRTable xrTableBaseValues;

		/// <summary>
		/// Report Header.
		/// </summary>
		private DevExpress.XtraReports.UI.ReportHeaderBand reportHeader;

		/// <summary>
		/// Report-header table at the origin, 570 by 42, with one row holding xrTableCell2, the
		/// contact line. All controls use Dpi 254, so their numbers are tenths of a millimetre:
		/// this table is 57 by 4.2 mm.
		/// </summary>
		private DevExpress.XtraReports.UI.XRTable xrTable1;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell2;
		/// <summary>
		/// Silver line, 3 wide, across the full 1720 width at y 190 of the report header, below
		/// both header tables. InitReport hides it when GetIsDirty is false.
		/// </summary>
		private DevExpress.XtraReports.UI.XRLine xrLine1;
		/// <summary>
		/// Report-header table at x 584.9, 1135.063 wide, holding rows 2, 18, 19, 20 and 21 in that
		/// order. Cell widths follow weights. In row 2 the weights 0.555 and 2.445 sum to 3, so the
		/// label cell gets 0.555/3 of 1135.063, about 210. The first cell of row 20 has the same
		/// weight, so the label column lines up.
		/// </summary>
		private DevExpress.XtraReports.UI.XRTable xrTable4;
		/// <summary>
		/// Shows the label text 20641 and Code. It is only shown when GetIsLocked is true and Code
		/// is non-empty.
		/// </summary>
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell3;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell4;
		/// <summary>
		/// Shows the label text 21365 and Description, under the same GetIsLocked rule as
		/// xrTableRow2.
		/// </summary>
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow18;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell21;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell22;
		/// <summary>
		/// Page-header table at x 584.9, 675.29 wide and 183 high, holding rows 5, 6, 9, 8 and 7.
		/// Rows 5 and 6 each have a label cell and a value cell. Rows 8 and 7 have a single link
		/// cell, and row 9 is a thin spacer.
		/// </summary>
		private DevExpress.XtraReports.UI.XRTable xrTable3;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow5;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell30;
		/// <summary>
		/// Contact row with three cells: the alignment label (25), Path (28) and the right-aligned
		/// Url text (23).
		/// </summary>
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow20;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell25;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell23;
		/// <summary>
		/// Second contact row: label 34, the Color link in cell 32 and the right-aligned Format
		/// link in cell 35.
		/// </summary>
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow21;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell34;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell35;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell28;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell32;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell33;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow6;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell36;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell37;
		/// <summary>
		/// Spacer row. Its only cell is a local variable in InitializeComponent, so InitReport
		/// never changes its content or visibility.
		/// </summary>
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow9;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow8;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell41;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow7;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell39;
		/// <summary>
		/// Spacer row in xrTable4, built the same way as xrTableRow9 and likewise never touched by
		/// InitReport.
		/// </summary>
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow19;
		/// <summary>
		/// Footer row: xrTableCell5 with footer text 21461, plus an unnamed cell holding
		/// xrPageInfoFooter. The weights 2.69985 and 0.30015 split the 1720 width into about 1547.9
		/// and 172.1.
		/// </summary>
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow4;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell5;
		/// <summary>
		/// Page-header counterpart of xrTable1, with the same origin and 570 by 42 size; its one
		/// row holds xrTableCell6.
		/// </summary>
		private DevExpress.XtraReports.UI.XRTable table2;
		/// <summary>
		/// Page-header table at x 1272.2, 448.35 by 183. Row heights follow the weights 0.914 and
		/// 0.272: about 141 for the logo row 22 (183 × 0.914 / 1.187) and 42 for row 23, which
		/// holds the date and version cells.
		/// </summary>
		private DevExpress.XtraReports.UI.XRTable xrTable2;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow22;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell24;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow23;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell26;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell27;
		/// <summary>
		/// Page number inside the footer's unnamed right cell; at 171.29 wide it fills that 172.1
		/// cell. InitReport resets its font to 7 pt and sets its start number and format.
		/// </summary>
		private DevExpress.XtraReports.UI.XRPageInfo xrPageInfoFooter;

		

		#region Constructors and Destructors

		/// <summary>
		/// Constructor - Creates a new instance of the ProductDataSheetReport class.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public ProductDataSheetReport() {
			// Runs first, ahead of InitializeComponent, whose code calls
			// Resources2.StringTable.DecodeString for every control name and text.
			Runtime.Bootstrap.Initialize();

			// Creates every band, table, row and cell field. InitReport dereferences these fields
			// without null checks.
			this.InitializeComponent();
		}

		#endregion

		#region Methods

		/// <summary>
		/// InitReport.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		protected override void InitReport()
        {
            // Base setup runs first, so every change below is applied on top of it. ApplyCellFonts
            // then sets the font on all table cells. The two 7-point overrides must come after
            // ApplyCellFonts, or the general cell font would replace them. They keep each
            // control's existing style and unit and only swap the family from GetKey and the size.
            base.InitReport();
            // all report controls
            this.ApplyCellFonts(this.AllControls<DevExpress.XtraReports.UI.XRTableCell>());
            
           // Normal font size for labels 
            this.xrTableCell5.Font = new System.Drawing.Font(
	            this.FontProvider().GetKey(), 7F,
                this.xrTableCell5.Font.Style, this.xrTableCell5.Font.Unit);

           // Normal font size for page properties 
            this.xrPageInfoFooter.Font = new System.Drawing.Font(
	            this.FontProvider().GetKey(),
                7F, this.xrPageInfoFooter.Font.Style, this.xrPageInfoFooter.Font.Unit);

            // set watermark
            this.Watermark.Text = Resources2.StringTable.DecodeString(1052138);
            // The watermark is switched on with a default text here. The switches below may
            // replace that text; a case turns the watermark off by setting an empty text while
            // DrawWatermark stays true.
            this.DrawWatermark = true;

            // Check if watermark should be drawn.
            bool drawWatermark = false;
            // Assigned only near the end, from Application.ProductVersion, for the version cell.
            Version productVersion;
            // This first pass over the anchor kind only works out drawWatermark. For a central
            // anchor it asks whether the theme group found by AnchorId is available; for a rebar
            // connector, whether the rebar family found by RebarFamId is. Any other kind,
            // Undefined included, throws here, before any watermark text or cell is changed
            // further.
            var auftragsQuerschnittZentralerAnker = this.ReportModel().Details;
            switch (auftragsQuerschnittZentralerAnker)
            {
                case Catalog3.AnchorKind.CentralAnchor:
                    drawWatermark = this.Theme().FindGroup(this.ReportModel().AnchorId).GetIsAvailable();
                    break;
                case Catalog3.AnchorKind.RebarConnector:
                    drawWatermark = this.RebarDocument().FindFamily(this.ReportModel().RebarFamId).IsAvailable;
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }


            // This second pass reads the same Details value and picks the watermark text by
            // product code. For a central anchor the code comes from GetGeometry(). Most cases
            // show their own decoded text when drawWatermark is true and blank it otherwise. A few
            // set their text unconditionally, and a few break without touching it, so the default
            // stays.
            var product = this.ReportModel().Details;
            switch (product)
            {
                case Catalog3.AnchorKind.Undefined:
                    throw new ArgumentOutOfRangeException(Resources2.StringTable.DecodeString(1052186));
                    
                case Catalog3.AnchorKind.CentralAnchor:
                    switch (this.ReportModel().GetGeometry())
                    {
                        // These three codes leave the default watermark text from the start of the
                        // method in place, whatever drawWatermark is.
                        case CodeKinds.GalleryItemCode.HASI_D_Keil:
                            break;
                        case CodeKinds.GalleryItemCode.HASI_D_EC:
                            break;
                        case CodeKinds.GalleryItemCode.HASI_D_EM:
                            break;
                        case CodeKinds.GalleryItemCode.KI_FHB_wedge:
                            // The usual pattern: if drawWatermark is true, this code's own decoded
                            // text is shown; if false, the watermark text becomes empty.
                            this.Watermark.Text = drawWatermark
                                ? Resources2.StringTable.DecodeString(1052220)
                                : string.Empty;
                            break;
                        case CodeKinds.GalleryItemCode.HIT_TZ:
                            this.Watermark.Text = drawWatermark
                                ? Resources2.StringTable.DecodeString(1052268)
                                : string.Empty;
                            break;
                       case CodeKinds.GalleryItemCode.HSL3_B_GF:
                            this.Watermark.Text = drawWatermark ? Resources2.StringTable.DecodeString(1052318) : string.Empty;
							break;

						case CodeKinds.GalleryItemCode.HSC_B:
                            this.Watermark.Text = drawWatermark
                                ? Resources2.StringTable.DecodeString(1052360)
                                : string.Empty;
                            break;
                        case CodeKinds.GalleryItemCode.KI_F:
                            // Unlike its neighbours, this case ignores drawWatermark and always
                            // sets its text.
                            this.Watermark.Text = Resources2.StringTable.DecodeString(1052410);
							break;
						case CodeKinds.GalleryItemCode.HETE_B:
                            this.Watermark.Text = drawWatermark
                                ? Resources2.StringTable.DecodeString(1052458)
                                : string.Empty;
                            break;
                        case CodeKinds.GalleryItemCode.HSC_B_GF:
                            this.Watermark.Text = drawWatermark
                                ? Resources2.StringTable.DecodeString(1052506)
                                : string.Empty;
                            break;

                        case CodeKinds.GalleryItemCode.HSL_F:
                            this.Watermark.Text = drawWatermark ? Resources2.StringTable.DecodeString(1052558) : string.Empty;
							break;
						case CodeKinds.GalleryItemCode.HSL3_B_GF_E:
                            this.Watermark.Text = drawWatermark
                                ? Resources2.StringTable.DecodeString(1052614)
                                : string.Empty;
                            break;
                        case CodeKinds.GalleryItemCode.HSH_B_S_T:
                            this.Watermark.Text = drawWatermark
                                ? Resources2.StringTable.DecodeString(1052670)
                                : string.Empty;
                            break;
                        case CodeKinds.GalleryItemCode.HALBA:
                            this.Watermark.Text = drawWatermark
                                ? Resources2.StringTable.DecodeString(1052738)
                                : string.Empty;
                            break;
                        case CodeKinds.GalleryItemCode.HALBA_R:
                            this.Watermark.Text = drawWatermark
                                ? Resources2.StringTable.DecodeString(1052798)
                                : string.Empty;
                            break;
						case CodeKinds.GalleryItemCode.HVA:
                            this.Watermark.Text = drawWatermark ? Resources2.StringTable.DecodeString(1052882) : string.Empty;
							break;
						case CodeKinds.GalleryItemCode.HIS_RT:
                            this.Watermark.Text = drawWatermark
                                ? Resources2.StringTable.DecodeString(1052944)
                                : string.Empty;
                            break;
                        case CodeKinds.GalleryItemCode.HIT_RT:
                            this.Watermark.Text = drawWatermark
                                ? Resources2.StringTable.DecodeString(1053004)
                                : string.Empty;
                            break;
                        case CodeKinds.GalleryItemCode.HSL3_R_GF:
                            this.Watermark.Text = drawWatermark
                                ? Resources2.StringTable.DecodeString(1053064)
                                : string.Empty;
                            break;
                        case CodeKinds.GalleryItemCode.HSL_R:
                            this.Watermark.Text = drawWatermark
                                ? Resources2.StringTable.DecodeString(1053120)
                                : string.Empty;
                            break;
                        case CodeKinds.GalleryItemCode.HSC_R_GF:
                            this.Watermark.Text = drawWatermark
                                ? Resources2.StringTable.DecodeString(1053182)
                                : string.Empty;
                            break;
                        case CodeKinds.GalleryItemCode.HUS_I:
                            this.Watermark.Text = drawWatermark
                                ? Resources2.StringTable.DecodeString(1053232)
                                : string.Empty;
                            break;
						case CodeKinds.GalleryItemCode.HUS_EK:
                            this.Watermark.Text = drawWatermark ? Resources2.StringTable.DecodeString(1053280) : string.Empty;
							break;
						case CodeKinds.GalleryItemCode.HIT_I:
                            this.Watermark.Text = drawWatermark
                                ? Resources2.StringTable.DecodeString(1053332)
                                : string.Empty;
                            break;
                        case CodeKinds.GalleryItemCode.HIS_N:
                            this.Watermark.Text = drawWatermark
                                ? Resources2.StringTable.DecodeString(1053386)
                                : string.Empty;
                            break;
                        case CodeKinds.GalleryItemCode.HIS_P2:
                            this.Watermark.Text = drawWatermark
                                ? Resources2.StringTable.DecodeString(1053436)
                                : string.Empty;
                            break;

                        case CodeKinds.GalleryItemCode.HIT_HY:
                            this.Watermark.Text = drawWatermark
                                ? Resources2.StringTable.DecodeString(1053478)
                                : string.Empty;
                            break;
                        case CodeKinds.GalleryItemCode.HVU:
                            this.Watermark.Text = drawWatermark
                                ? Resources2.StringTable.DecodeString(1053544)
                                : string.Empty;
                            break;
                        case CodeKinds.GalleryItemCode.VI_E_E:
                            this.Watermark.Text = drawWatermark
                                ? Resources2.StringTable.DecodeString(1053606)
                                : string.Empty;
                            break;
                        case CodeKinds.GalleryItemCode.VI:
                            this.Watermark.Text = drawWatermark
                                ? Resources2.StringTable.DecodeString(1053670)
                                : string.Empty;
                            break;
                        // A conditional assignment is followed by an unconditional one, so the
                        // text this code ends with is the second decoded value whether
                        // drawWatermark is true or false. Three later cases repeat the same
                        // two-step pattern.
                        case CodeKinds.GalleryItemCode.RK:
                            this.Watermark.Text = drawWatermark
                                ? Resources2.StringTable.DecodeString(1053712)
                                : string.Empty;

                            // set only Text temporally => will be overwrite in next step
                            this.Watermark.Text = Resources2.StringTable.DecodeString(1053754);
                            break;
						case CodeKinds.GalleryItemCode.HCP_S:
                            this.Watermark.Text = drawWatermark ? Resources2.StringTable.DecodeString(1053796) : string.Empty;
							break;
						case CodeKinds.GalleryItemCode.HDA:
                            this.Watermark.Text = drawWatermark
                                ? Resources2.StringTable.DecodeString(1053850)
                                : string.Empty;
                            break;
                        case CodeKinds.GalleryItemCode.HIT_Z:
                            this.Watermark.Text = drawWatermark
                                ? Resources2.StringTable.DecodeString(1053912)
                                : string.Empty;
                            break;
                        case CodeKinds.GalleryItemCode.VI_B_SP:
                            this.Watermark.Text = drawWatermark
                                ? Resources2.StringTable.DecodeString(1053958)
                                : string.Empty;
                            break;
						case CodeKinds.GalleryItemCode.VI_B:
                            this.Watermark.Text = drawWatermark
                                ? Resources2.StringTable.DecodeString(1054002)
                                : string.Empty;
                            break;
                        case CodeKinds.GalleryItemCode.VIS_P:
                            this.Watermark.Text = drawWatermark
                                ? Resources2.StringTable.DecodeString(1054050)
                                : string.Empty;
                            break;
                        case CodeKinds.GalleryItemCode.VIM_P:
                            this.Watermark.Text = drawWatermark
                                ? Resources2.StringTable.DecodeString(1054096)
                                : string.Empty;
                            break;
                        case CodeKinds.GalleryItemCode.V_M_77_RKP:
                            this.Watermark.Text = drawWatermark
                                ? Resources2.StringTable.DecodeString(1054152)
                                : string.Empty;
                            break;

                        case CodeKinds.GalleryItemCode.RPC_EA:
                            this.Watermark.Text = drawWatermark
                                ? Resources2.StringTable.DecodeString(1054198)
                                : string.Empty;
                            break;
                        case CodeKinds.GalleryItemCode.RPC_E:
                            this.Watermark.Text = drawWatermark
                                ? Resources2.StringTable.DecodeString(1054240)
                                : string.Empty;
                            // set only Text temporally => will be overwrite in next step
                            this.Watermark.Text = Resources2.StringTable.DecodeString(1054288);
                            break;
                        // Any geometry code not listed above throws with a decoded message, ending
                        // report setup before the contact and project rows are filled.
                        default:
                            throw new ArgumentOutOfRangeException(Resources2.StringTable.DecodeString(1054336));
					}
					break;
				case Catalog3.AnchorKind.RebarConnector:
                    // For rebar connectors the product code comes from Manufacturer_ModulRebar
                    // instead of GetGeometry(). The cases follow the same three kinds: keep the
                    // default, set the text depending on drawWatermark, or set it unconditionally.
                    switch (this.ReportModel().Manufacturer_ModulRebar)
                    {
                        // The first three codes keep the default text. The fourth sets its own
                        // text regardless of drawWatermark.
                        case CodeKinds.GalleryItemCode.HIT_RE_500___HY100:
                            break;
                        case CodeKinds.GalleryItemCode.HIT_RE_500___V3_12d_FDL_:
                            break;
                        case CodeKinds.GalleryItemCode.HIT_RE_500___V3_12d_FDL_J:
                            break;
                        case CodeKinds.GalleryItemCode.HIT_RE_500___V3_12d_FDM_:
                            this.Watermark.Text = Resources2.StringTable.DecodeString(1054384);
							break;
						
						case CodeKinds.GalleryItemCode.HIT_RE_M:
                            this.Watermark.Text = drawWatermark
                                ? Resources2.StringTable.DecodeString(1054432)
                                : string.Empty;
                            break;

						case CodeKinds.GalleryItemCode.HIT_RE_M_Hammerbohren:
                            this.Watermark.Text = drawWatermark
                                ? Resources2.StringTable.DecodeString(1054482)
                                : string.Empty;
                            break;
                        // These two codes set their text unconditionally, like the fourth case
                        // above.
                        case CodeKinds.GalleryItemCode.HIM_RE_J_mit_Innengewinde:
                            this.Watermark.Text = Resources2.StringTable.DecodeString(1054524);
                            break;
                        case CodeKinds.GalleryItemCode.HIM_RE_R_mit_Aussengewinde:
                            this.Watermark.Text = Resources2.StringTable.DecodeString(1054574);
                            break;

						case CodeKinds.GalleryItemCode.HIM_RSL3_B:
                            this.Watermark.Text = drawWatermark
                                ? Resources2.StringTable.DecodeString(1054622)
                                : string.Empty;
                            break;
                        case CodeKinds.GalleryItemCode.HIT_RE_500___V3_SC:
                            this.Watermark.Text = Resources2.StringTable.DecodeString(1054670);
							break;
						case CodeKinds.GalleryItemCode.HIT_HY_200_A:
                            this.Watermark.Text = drawWatermark ? Resources2.StringTable.DecodeString(1054722) : string.Empty;
							break;

						case CodeKinds.GalleryItemCode.HIT_RE_190:
                            this.Watermark.Text = Resources2.StringTable.DecodeString(1054778);
                            break;
                        case CodeKinds.GalleryItemCode.HIT_RE_190___V3:
                            this.Watermark.Text = drawWatermark
                                ? Resources2.StringTable.DecodeString(1054834)
                                : string.Empty;
                            break;
                        case CodeKinds.GalleryItemCode.HIT_RE_190___V3_SC:
                            this.Watermark.Text = Resources2.StringTable.DecodeString(1054902);
						break; 
						case CodeKinds.GalleryItemCode.HIT_RE_500___V3_SC_hammerbohren:
                            this.Watermark.Text = Resources2.StringTable.DecodeString(1054962);
                            break;
                        case CodeKinds.GalleryItemCode.HIT_RS_85_HUS_P:
                            this.Watermark.Text = drawWatermark
                                ? Resources2.StringTable.DecodeString(1055046)
                                : string.Empty;
                            break;
                        case CodeKinds.GalleryItemCode.HIT_RS_85_HUS_W_P:
                            this.Watermark.Text = Resources2.StringTable.DecodeString(1055108);
                            break;
						case CodeKinds.GalleryItemCode.HIT_RS_423_P:
                            this.Watermark.Text = Resources2.StringTable.DecodeString(1055168);
							break;
						case CodeKinds.GalleryItemCode.HIT_RS_500_Grossloch:
                            this.Watermark.Text = drawWatermark
                                ? Resources2.StringTable.DecodeString(1055228)
                                : string.Empty;
                            break;
						case CodeKinds.GalleryItemCode.HIT_VU_3___HAS_T:
                            this.Watermark.Text = drawWatermark
                                ? Resources2.StringTable.DecodeString(1055284)
                                : string.Empty;
                            break;
						case CodeKinds.GalleryItemCode.HIT_VU_3___HIS_T_SC:
                            this.Watermark.Text = Resources2.StringTable.DecodeString(1055346);
                            break;
						case CodeKinds.GalleryItemCode.HIM_CZ_300_RK:
                            this.Watermark.Text = drawWatermark
                                ? Resources2.StringTable.DecodeString(1055396)
                                : string.Empty;
							break;

						case CodeKinds.GalleryItemCode.HIR_500_RK_b_500_d_:
                            this.Watermark.Text = drawWatermark
                                ? Resources2.StringTable.DecodeString(1055444)
                                : string.Empty;
                            break;
                        case CodeKinds.GalleryItemCode.HIM_HIS_RK_EA:
                            this.Watermark.Text = drawWatermark
                                ? Resources2.StringTable.DecodeString(1055496)
                                : string.Empty;
                            break;

						case CodeKinds.GalleryItemCode.HIM_HIS_RK_EF:
                            this.Watermark.Text = drawWatermark
                                ? Resources2.StringTable.DecodeString(1055550)
                                : string.Empty;
                            break;
                        case CodeKinds.GalleryItemCode.HIM_HIS_RK_Innengewinde:
                            this.Watermark.Text = drawWatermark
                                ? Resources2.StringTable.DecodeString(1055600)
                                : string.Empty;
                            break;

						case CodeKinds.GalleryItemCode.HIR_RK_HIM_RK_A_Aussengewinde:
                            this.Watermark.Text = drawWatermark
                                ? Resources2.StringTable.DecodeString(1055642)
                                : string.Empty;
                            break;
                        case CodeKinds.GalleryItemCode.HIS_RT_HIT_RT_full___b_full___d:
                            this.Watermark.Text = drawWatermark
                                ? Resources2.StringTable.DecodeString(1055708)
                                : string.Empty;
                            break;
						case CodeKinds.GalleryItemCode.HIS_RT_HIT_RT_small___b_small___d:
                            this.Watermark.Text = drawWatermark
                                ? Resources2.StringTable.DecodeString(1055770)
                                : string.Empty;
                            break;
						case CodeKinds.GalleryItemCode.HIT_RT___A_b_d_typ_A___D:
                            this.Watermark.Text = drawWatermark
                                ? Resources2.StringTable.DecodeString(1055834)
                                : string.Empty;
                            break;

						case CodeKinds.GalleryItemCode.HIT_RT___I_b_d_typ_L___N:
                            this.Watermark.Text = drawWatermark
                                ? Resources2.StringTable.DecodeString(1055876)
                                : string.Empty;
                            // set only Text temporally => will be overwrite in next step
                            this.Watermark.Text = Resources2.StringTable.DecodeString(1055918);
                            break;
                        case CodeKinds.GalleryItemCode.HIR_500:
                            this.Watermark.Text = drawWatermark
                                ? Resources2.StringTable.DecodeString(1055960)
                                : string.Empty;
                            break;
                        case CodeKinds.GalleryItemCode.HIT_IC_W_T:
                            this.Watermark.Text = drawWatermark
                                ? Resources2.StringTable.DecodeString(1056014)
                                : string.Empty;
                            break;
						case CodeKinds.GalleryItemCode.HIT_IC_P_T:
                            this.Watermark.Text = drawWatermark ? Resources2.StringTable.DecodeString(1056076) : string.Empty;
							break;

						case CodeKinds.GalleryItemCode.HIT_IC__P_A4:
                            this.Watermark.Text = drawWatermark
                                ? Resources2.StringTable.DecodeString(1056122)
                                : string.Empty;
                            break;

						case CodeKinds.GalleryItemCode.HIT_IC__SNoPin:
                            this.Watermark.Text = drawWatermark
                                ? Resources2.StringTable.DecodeString(1056166)
                                : string.Empty;
                            break;
                        case CodeKinds.GalleryItemCode.HIT_IC__W_PromoPin:
                            this.Watermark.Text = drawWatermark
                                ? Resources2.StringTable.DecodeString(1056214)
                                : string.Empty;
                            break;

						case CodeKinds.GalleryItemCode.HIT_IC_W_PromoPinII:
                            this.Watermark.Text = drawWatermark ? Resources2.StringTable.DecodeString(1056260) : string.Empty;
							break;
						case CodeKinds.GalleryItemCode.HIT_IC_W_HaftPin:
                            this.Watermark.Text = drawWatermark ? Resources2.StringTable.DecodeString(1056316) : string.Empty;
							break;
						case CodeKinds.GalleryItemCode.HIT_IC_P_HaftPin:
                            this.Watermark.Text = drawWatermark
                                ? Resources2.StringTable.DecodeString(1056362)
                                : string.Empty;
                            break;
                        case CodeKinds.GalleryItemCode.HIT_IC_W_GF:
                            this.Watermark.Text = drawWatermark
                                ? Resources2.StringTable.DecodeString(1056404)
                                : string.Empty;
                            // set only Text temporally => will be overwrite in next step
                            this.Watermark.Text = Resources2.StringTable.DecodeString(1056452);
                            break;
                        default:
                            // Any rebar code not listed throws with its own decoded message.
                            throw new ArgumentOutOfRangeException(Resources2.StringTable.DecodeString(1056500));
                    }
					break;

				default:
                    throw new ArgumentOutOfRangeException(Resources2.StringTable.DecodeString(1056546));
			}

			// This runs after both switches, so a caption containing this decoded substring clears
			// the watermark text for every anchor kind and product code, including the
			// unconditional cases.
			if (this.Caption().Contains(Resources2.StringTable.DecodeString(1056568)))
			{
				this.Watermark.Text = string.Empty;
			}

			// check if contact information should be written into destop report
			if (this.FontProvider().GetIsActive())
			{
				// The contact line in cell2 is rebuilt from empty. Each non-empty part is appended
				// after its own decoded separator, in this order: Source, Key, Label with Version,
				// Owner/Region, Group. The checks compare with string.Empty, so a null field
				// counts as present; appending null adds its separator with nothing after it.
				this.xrTableCell2.Text = string.Empty;
				if (this.ReportModel().Source != string.Empty)
				{
					this.xrTableCell2.Text += this.ReportModel().Source;
				}
				if (this.ReportModel().Key != string.Empty)
				{
					this.xrTableCell2.Text += Resources2.StringTable.DecodeString(1056598) + this.ReportModel().Key;
				}
				if (this.ReportModel().Label != string.Empty)
				{
					// Version is appended only together with Label; an empty Version still adds
					// the separator before it.
					this.xrTableCell2.Text += Resources2.StringTable.DecodeString(1056604) + this.ReportModel().Label + Resources2.StringTable.DecodeString(1056610) + this.ReportModel().Version;
				}
				// The delimiter between Owner and Region is used only when Owner is non-empty.
				// With Owner empty and Region set, the part is the prefix followed directly by
				// Region. With Owner set and Region empty, the part ends with the delimiter.
				var delimiter = this.ReportModel().Owner != string.Empty ? Resources2.StringTable.DecodeString(1056618) : string.Empty;
				if (this.ReportModel().Owner != string.Empty || this.ReportModel().Region != string.Empty)
				{
					this.xrTableCell2.Text += Resources2.StringTable.DecodeString(1056624) + this.ReportModel().Owner + delimiter + this.ReportModel().Region;
				}

				if (this.ReportModel().Group != string.Empty)
				{
					this.xrTableCell2.Text += Resources2.StringTable.DecodeString(1056630) + this.ReportModel().Group;
				}
				// no leading space was detected
				if (this.xrTableCell2.Text.StartsWith(Resources2.StringTable.DecodeString(1056636)))
				{
					// Cuts exactly one character when the text begins with the decoded prefix.
					// TrimStart on the next line then removes any spaces still left at the front.
					this.xrTableCell2.Text = this.xrTableCell2.Text.Remove(0, 1);
				}
				this.xrTableCell2.Text = this.xrTableCell2.Text.TrimStart(' ');


				// Row 20 is shown when Path or Url is present. Its three cells are cleared first,
				// so when only one of the two is set, the other cell does not keep its initial
				// text.
				if (!string.IsNullOrEmpty(this.ReportModel().Path) || !string.IsNullOrEmpty(this.ReportModel().Url))
				{
					this.xrTableCell28.Text = string.Empty;
					this.xrTableCell23.Text = string.Empty;
					this.xrTableCell25.Text = string.Empty;

					if (!string.IsNullOrEmpty(this.ReportModel().Path))
					{
						// HeaderAlignment picks the label text id: Hersteller uses 21352,
						// Drittanbieter 21351, Planer 21442. The same mapping is used for
						// FooterAlignment, LeftAlignment and RightAlignment below. Any other value
						// throws, but only when Path is non-empty, since the switch is not reached
						// otherwise.
						switch (this.ReportModel().HeaderAlignment)
						{
							case Alignment2.Hersteller:
								this.xrTableCell25.Text = this.DataSource().GetText(21352L) + Resources2.StringTable.DecodeString(1056642);
								break;
							case Alignment2.Drittanbieter:
								this.xrTableCell25.Text = this.DataSource().GetText(21351L) + Resources2.StringTable.DecodeString(1056648);
								break;
							case Alignment2.Planer:
								this.xrTableCell25.Text = this.DataSource().GetText(21442L) + Resources2.StringTable.DecodeString(1056654);
								break;
							default:
								throw new ArgumentOutOfRangeException();
						}

						// Path goes into the middle cell, next to the label set just above.
						this.xrTableCell28.Text = this.ReportModel().Path;
					}

					this.xrTableCell23.Text = string.Empty;
					// The Url cell gets its label and the Url together in one text. It is filled
					// independently of Path, so either cell can stay empty while the row shows.
					if (!string.IsNullOrEmpty(this.ReportModel().Url))
					{
						switch (this.ReportModel().FooterAlignment)
						{
							case Alignment2.Hersteller:
								this.xrTableCell23.Text = this.DataSource().GetText(21352L) + Resources2.StringTable.DecodeString(1056660) + this.ReportModel().Url;
								break;
							case Alignment2.Drittanbieter:
                                this.xrTableCell23.Text = this.DataSource().GetText(21351L) + Resources2.StringTable.DecodeString(1056668) + this.ReportModel().Url;
								break;
							case Alignment2.Planer:
								this.xrTableCell23.Text = this.DataSource().GetText(21442L) + Resources2.StringTable.DecodeString(1056676) + this.ReportModel().Url;
								break;
							default:
								throw new ArgumentOutOfRangeException();
						}
					}
				}
				else
				{
					// no contact information available
					this.xrTableRow20.Visible = false;
				}

				// Row 21 is shown when Format or Color is present. In that case cell34 always gets
				// label text 21460, and the other two cells are cleared before filling.
				if (!string.IsNullOrEmpty(this.ReportModel().Format) || !string.IsNullOrEmpty(this.ReportModel().Color))
				{
					this.xrTableCell34.Text = this.DataSource().GetText(21460L) + Resources2.StringTable.DecodeString(1056684);
					this.xrTableCell32.Text = string.Empty;
					this.xrTableCell35.Text = string.Empty;
					if (!string.IsNullOrEmpty(this.ReportModel().Format))
					{
						this.xrTableCell35.Text = this.ReportModel().Format;
						// Format is shown as text and also becomes a link with a decoded prefix
						// before it; Color, below, is used as the link target unchanged.
						this.xrTableCell35.NavigateUrl = Resources2.StringTable.DecodeString(1056690) + this.ReportModel().Format;
					}
					if (!string.IsNullOrEmpty(this.ReportModel().Color))
					{
						this.xrTableCell32.Text = this.ReportModel().Color;
						this.xrTableCell32.NavigateUrl = this.ReportModel().Color;
					}
				}
				else
				{
					// no office url available
					this.xrTableRow21.Visible = false;
				}
			}
			else
			{
				// no office tables available
				this.xrTableCell2.Visible = false;
				// With GetIsActive false the whole contact block is hidden: the text cell and both
				// contact rows, regardless of which fields are set.
				this.xrTableRow20.Visible = false;
				this.xrTableRow21.Visible = false;
			}

			// show designer report + authors information
			if (this.FontProvider().GetIsLocked() && !string.IsNullOrEmpty(this.ReportModel().Code))
			{
				// Row 2 is filled only when GetIsLocked is true and Code is non-empty; if either
				// condition fails, the row is hidden.
				this.xrTableCell3.Text = this.DataSource().GetText(20641L) + Resources2.StringTable.DecodeString(1056708);
				this.xrTableCell4.Text = this.ReportModel().Code;
			}
			else
			{
				// no authors information available
				this.xrTableRow2.Visible = false;
			}

			if (this.FontProvider().GetIsLocked() && !string.IsNullOrEmpty(this.ReportModel().Description))
			{
				// Same rule as row 2, with Description, label text 21365 and row 18.
				this.xrTableCell21.Text = this.DataSource().GetText(21365L) + Resources2.StringTable.DecodeString(1056714);
				this.xrTableCell22.Text = this.ReportModel().Description;
			}
			else
			{
				// no time and date information available
				this.xrTableRow18.Visible = false;
			}
			this.reportHeader.Visible = this.FontProvider().GetIsActive() || this.FontProvider().GetIsLocked();

			// general project and current user information
			this.picBoxDesignLogo.Image = this.ReportModel().Picture;

			// The project line in cell6 is built the same way as the contact line. Title,
			// Subtitle, Author with Publisher, Edition/Isbn and Category are each appended when
			// non-empty, after a decoded separator.
			this.xrTableCell6.Text = string.Empty;
			if (this.ReportModel().Title != string.Empty)
			{
				this.xrTableCell6.Text += this.ReportModel().Title;
			}
			if (this.ReportModel().Subtitle != string.Empty)
			{
				this.xrTableCell6.Text += Resources2.StringTable.DecodeString(1056720) + this.ReportModel().Subtitle;
			}
			if (this.ReportModel().Author != string.Empty)
			{
				// Publisher appears only when Author is non-empty.
				this.xrTableCell6.Text += Resources2.StringTable.DecodeString(1056726) + this.ReportModel().Author + Resources2.StringTable.DecodeString(1056732) + this.ReportModel().Publisher;
			}
			// The same delimiter rule as for Owner/Region applies: the delimiter goes between
			// Edition and Isbn only when Edition is non-empty.
			var projectDelimiter = this.ReportModel().Edition != string.Empty ? Resources2.StringTable.DecodeString(1056740) : string.Empty;
			if (this.ReportModel().Edition != string.Empty || this.ReportModel().Isbn != string.Empty)
			{
				this.xrTableCell6.Text += Resources2.StringTable.DecodeString(1056746) + this.ReportModel().Edition + projectDelimiter + this.ReportModel().Isbn;
			}
			if (this.ReportModel().Category != string.Empty)
			{
				this.xrTableCell6.Text += Resources2.StringTable.DecodeString(1056752) + this.ReportModel().Category;
			}

			// no leading space was detected
			if (this.xrTableCell6.Text.StartsWith(Resources2.StringTable.DecodeString(1056758)))
			{
				// Drops one character when the text begins with the decoded prefix, then the next
				// line trims leading spaces, as for cell2.
				this.xrTableCell6.Text = this.xrTableCell6.Text.Remove(0, 1);
			}
			this.xrTableCell6.Text = this.xrTableCell6.Text.TrimStart(' ');

			// Row 5 of xrTable3 shows Location with a label picked by LeftAlignment. Without
			// Location the row is hidden and LeftAlignment is never read, so an out-of-range value
			// only throws when Location is set.
			if (!string.IsNullOrEmpty(this.ReportModel().Location))
			{
				switch (this.ReportModel().LeftAlignment)
				{
					case Alignment2.Hersteller:
						this.xrTableCell30.Text = this.DataSource().GetText(21352L) + Resources2.StringTable.DecodeString(1056764);
						break;
					case Alignment2.Drittanbieter:
						this.xrTableCell30.Text = this.DataSource().GetText(21351L) + Resources2.StringTable.DecodeString(1056770);
						break;
					case Alignment2.Planer:
						this.xrTableCell30.Text = this.DataSource().GetText(21442L) + Resources2.StringTable.DecodeString(1056776);
						break;
					default:
						throw new ArgumentOutOfRangeException();
				}

				this.xrTableCell33.Text = this.ReportModel().Location;
			}
			else
			{
				// no manufacturer information available
				this.xrTableRow5.Visible = false;
			}

			// Row 6 works like row 5, using Reference and RightAlignment.
			if (!string.IsNullOrEmpty(this.ReportModel().Reference))
			{
				switch (this.ReportModel().RightAlignment)
				{
					case Alignment2.Hersteller:
						this.xrTableCell36.Text = this.DataSource().GetText(21352L) + Resources2.StringTable.DecodeString(1056782);
						break;
					case Alignment2.Drittanbieter:
						this.xrTableCell36.Text = this.DataSource().GetText(21351L) + Resources2.StringTable.DecodeString(1056788);
						break;
					case Alignment2.Planer:
						this.xrTableCell36.Text = this.DataSource().GetText(21442L) + Resources2.StringTable.DecodeString(1056794);
						break;
					default:
						throw new ArgumentOutOfRangeException();
				}

				this.xrTableCell37.Text = this.ReportModel().Reference;
			}
			else
			{
				// no distributor information available
				this.xrTableRow6.Visible = false;
			}

			// Notes become both the text and a link with a decoded prefix; Comment, below, serves
			// as its own link target unchanged.
			if (!string.IsNullOrEmpty(this.ReportModel().Notes))
			{
				this.xrTableCell41.Text = this.ReportModel().Notes;
				this.xrTableCell41.NavigateUrl = Resources2.StringTable.DecodeString(1056800) + this.ReportModel().Notes;
			}
			else
			{
				// no distributor url available
				this.xrTableRow8.Visible = false;
			}

			if (!string.IsNullOrEmpty(this.ReportModel().Comment))
			{
				this.xrTableCell39.Text = this.ReportModel().Comment;
				this.xrTableCell39.NavigateUrl = this.ReportModel().Comment;
			}
			else
			{
				// no project url available
				this.xrTableRow7.Visible = false;
			}

			// version numbers
			productVersion = new Version(Application.ProductVersion);
			// Application.ProductVersion is parsed with new Version, which throws for a string
			// that is not dotted numbers. Only Major, Minor and Build are printed, each after a
			// decoded separator, followed by the owner name. The revision is left out, and a
			// two-part version prints Build as -1.
			this.xrTableCell27.Text = Resources2.StringTable.DecodeString(1056818) + productVersion.Major.ToString() + Resources2.StringTable.DecodeString(1056842) + productVersion.Minor.ToString() + Resources2.StringTable.DecodeString(1056848) + productVersion.Build.ToString() + Resources2.StringTable.DecodeString(1056854) + this.FontProvider().GetOwnerName();

			// date
			this.xrTableCell26.Text = this.ReportModel().ModifiedAt.ToShortDateString();

			// hide header information
			this.reportHeader.Visible = !this.ReportModel().IsBlank;

			// Unless GetIsDirty is true, the chained assignment hides four items at once: the
			// report-header line, the page-header table2, the page-header xrTable3 and the logo
			// row of xrTable2. The date and version row of xrTable2 stays visible.
			if (!this.FontProvider().GetIsDirty())
			{
				this.xrLine1.Visible = this.table2.Visible = this.xrTable3.Visible = this.xrTableRow22.Visible = false;
			}

			// footer information
			this.xrTableCell5.Text = this.DataSource().GetText(21461L);
			// Page numbering starts at GetHitCount. With a count of 1, only the display format
			// changes, to text 20499, and the PageInfo kind is left as it is. With any other
			// count, the kind becomes a plain number, so a count of 3 numbers the first page 3.
			if (this.FontProvider().GetHitCount() == 1)
			{
				this.xrPageInfoFooter.Format = this.DataSource().GetText(20499L);
				this.xrPageInfoFooter.StartPageNumber = this.FontProvider().GetHitCount();
			}
			else
			{
				this.xrPageInfoFooter.PageInfo = PageInfo.Number;
				this.xrPageInfoFooter.StartPageNumber = this.FontProvider().GetHitCount();
			}
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		protected override void Dispose(bool disposing)
        {
            // components is disposed only when disposing is true and the field is non-null;
            // base.Dispose runs in every case afterwards.
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        /// <summary>
        /// Required method for designer support.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void InitializeComponent() {
			this.xrPageInfoFooter = new DevExpress.XtraReports.UI.XRPageInfo();
			this.table2 = new DevExpress.XtraReports.UI.XRTable();
			this.xrTableRow3 = new DevExpress.XtraReports.UI.XRTableRow();
			this.xrTableCell6 = new DevExpress.XtraReports.UI.XRTableCell();
			this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
			this.xrTable2 = new DevExpress.XtraReports.UI.XRTable();
			this.xrTableRow22 = new DevExpress.XtraReports.UI.XRTableRow();
			this.xrTableCell24 = new DevExpress.XtraReports.UI.XRTableCell();
			this.picBoxDesignLogo = new DevExpress.XtraReports.UI.XRPictureBox();
			this.xrTableRow23 = new DevExpress.XtraReports.UI.XRTableRow();
			this.xrTableCell26 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell27 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTable3 = new DevExpress.XtraReports.UI.XRTable();
			this.xrTableRow5 = new DevExpress.XtraReports.UI.XRTableRow();
			this.xrTableCell30 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell33 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableRow6 = new DevExpress.XtraReports.UI.XRTableRow();
			this.xrTableCell36 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell37 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableRow9 = new DevExpress.XtraReports.UI.XRTableRow();
			this.xrTableRow8 = new DevExpress.XtraReports.UI.XRTableRow();
			this.xrTableCell41 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableRow7 = new DevExpress.XtraReports.UI.XRTableRow();
			this.xrTableCell39 = new DevExpress.XtraReports.UI.XRTableCell();
			this.pageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
			this.xrTableBaseValues = new DevExpress.XtraReports.UI.XRTable();
			this.xrTableRow4 = new DevExpress.XtraReports.UI.XRTableRow();
			this.xrTableCell5 = new DevExpress.XtraReports.UI.XRTableCell();
			this.reportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
			this.xrTable4 = new DevExpress.XtraReports.UI.XRTable();
			this.xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
			this.xrTableCell3 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell4 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableRow18 = new DevExpress.XtraReports.UI.XRTableRow();
			this.xrTableCell21 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell22 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableRow19 = new DevExpress.XtraReports.UI.XRTableRow();
			this.xrTableRow20 = new DevExpress.XtraReports.UI.XRTableRow();
			this.xrTableCell25 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell28 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell23 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableRow21 = new DevExpress.XtraReports.UI.XRTableRow();
			this.xrTableCell34 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell32 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell35 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrLine1 = new DevExpress.XtraReports.UI.XRLine();
			this.xrTable1 = new DevExpress.XtraReports.UI.XRTable();
			this.xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
			this.xrTableCell2 = new DevExpress.XtraReports.UI.XRTableCell();
			var xrTableCell29 = new DevExpress.XtraReports.UI.XRTableCell();
			var xrTableCell17 = new DevExpress.XtraReports.UI.XRTableCell();
			var xrTableCell12 = new DevExpress.XtraReports.UI.XRTableCell();
			((System.ComponentModel.ISupportInitialize)(this.table2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.xrTable2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.xrTable3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.xrTableBaseValues)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.xrTable4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.xrTable1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// xrTableCell29
			// 
			xrTableCell29.Dpi = 254F;
			xrTableCell29.Name = Resources2.StringTable.DecodeString(1056860);
			xrTableCell29.Weight = 3.2179165935776686D;
			// 
			// xrTableCell17
			// 
			xrTableCell17.Dpi = 254F;
			xrTableCell17.Name = Resources2.StringTable.DecodeString(1056888);
			xrTableCell17.Weight = 3D;
			// 
			// xrTableCell12
			// 
			xrTableCell12.BorderColor = System.Drawing.Color.Silver;
			xrTableCell12.Borders = DevExpress.XtraPrinting.BorderSide.Top;
			xrTableCell12.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.xrPageInfoFooter });
			xrTableCell12.Dpi = 254F;
			xrTableCell12.Name = Resources2.StringTable.DecodeString(1056916);
			xrTableCell12.StylePriority.UseBorderColor = false;
			xrTableCell12.StylePriority.UseBorders = false;
			xrTableCell12.StylePriority.UseFont = false;
			xrTableCell12.StylePriority.UseTextAlignment = false;
			xrTableCell12.Weight = 0.30014610104804396D;
			// 
			// xrPageInfoFooter
			// 
			this.xrPageInfoFooter.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Top;
			this.xrPageInfoFooter.BorderWidth = 0F;
			this.xrPageInfoFooter.Dpi = 254F;
			this.xrPageInfoFooter.Font = new System.Drawing.Font(Resources2.StringTable.DecodeString(1056962), 7.25F);
			this.xrPageInfoFooter.LocationFloat = new DevExpress.Utils.PointFloat(0F, 3.000033F);
			this.xrPageInfoFooter.Name = Resources2.StringTable.DecodeString(1056976);
			this.xrPageInfoFooter.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
			this.xrPageInfoFooter.SizeF = new System.Drawing.SizeF(171.2891F, 42.46602F);
			this.xrPageInfoFooter.StylePriority.UseBorderWidth = false;
			this.xrPageInfoFooter.StylePriority.UseFont = false;
			this.xrPageInfoFooter.StylePriority.UsePadding = false;
			this.xrPageInfoFooter.StylePriority.UseTextAlignment = false;
			this.xrPageInfoFooter.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
			// 
			// table2
			// 
			this.table2.Dpi = 254F;
			this.table2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
			this.table2.Name = Resources2.StringTable.DecodeString(1057000);
			this.table2.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { this.xrTableRow3 });
			this.table2.SizeF = new System.Drawing.SizeF(570F, 42F);
			// 
			// xrTableRow3
			// 
			this.xrTableRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.xrTableCell6 });
			this.xrTableRow3.Dpi = 254F;
			this.xrTableRow3.Name = Resources2.StringTable.DecodeString(1057034);
			this.xrTableRow3.Weight = 0.4724409448818896D;
			// 
			// xrTableCell6
			// 
			this.xrTableCell6.Dpi = 254F;
			this.xrTableCell6.Font = new System.Drawing.Font(Resources2.StringTable.DecodeString(1057072), 9F, System.Drawing.FontStyle.Bold);
			this.xrTableCell6.Multiline = true;
			this.xrTableCell6.Name = Resources2.StringTable.DecodeString(1057086);
			this.xrTableCell6.StylePriority.UseFont = false;
			this.xrTableCell6.Text = Resources2.StringTable.DecodeString(1057128);
			this.xrTableCell6.Weight = 3D;
            // 
            // PageHeaderDesign.
            // 
            this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable2,
            this.table2,
            this.xrTable3});
            this.PageHeader.Dpi = 254F;
            this.PageHeader.HeightF = 190F;
            this.PageHeader.Name = Resources2.StringTable.DecodeString(1057160);
            // 
            // xrTable2
            // 
            this.xrTable2.Dpi = 254F;
            this.xrTable2.LocationFloat = new DevExpress.Utils.PointFloat(1272.206F, 0F);
            this.xrTable2.Name = Resources2.StringTable.DecodeString(1057184);
            this.xrTable2.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow22,
            this.xrTableRow23});
            this.xrTable2.SizeF = new System.Drawing.SizeF(448.35F, 183F);
            // 
            // xrTableRow22
            // 
            this.xrTableRow22.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell24});
            this.xrTableRow22.Dpi = 254F;
            this.xrTableRow22.Name = Resources2.StringTable.DecodeString(1057204);
            this.xrTableRow22.Weight = 0.9141948743600411D;
            // 
            // xrTableCell24
            // 
            this.xrTableCell24.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.picBoxDesignLogo});
            this.xrTableCell24.Dpi = 254F;
            this.xrTableCell24.Name = Resources2.StringTable.DecodeString(1057256);
            this.xrTableCell24.Weight = 2.9196750123463615D;
            // 
            // picBoxDesignLogo
            // 
            this.picBoxDesignLogo.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Top;
            this.picBoxDesignLogo.Dpi = 254F;
            this.picBoxDesignLogo.LocationFloat = new DevExpress.Utils.PointFloat(0.7399419F, 0F);
            this.picBoxDesignLogo.Name = Resources2.StringTable.DecodeString(1057310);
            this.picBoxDesignLogo.SizeF = new System.Drawing.SizeF(446.26F, 132.39F);
            this.picBoxDesignLogo.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // xrTableRow23
            // 
            this.xrTableRow23.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell26,
            this.xrTableCell27});
            this.xrTableRow23.Dpi = 254F;
            this.xrTableRow23.Name = Resources2.StringTable.DecodeString(1057346);
            this.xrTableRow23.Weight = 0.27231335625071229D;
            // 
            // xrTableCell26
            // 
            this.xrTableCell26.Dpi = 254F;
            this.xrTableCell26.Font = new System.Drawing.Font(Resources2.StringTable.DecodeString(1057372), 7.5F);
            this.xrTableCell26.Name = Resources2.StringTable.DecodeString(1057386);
            this.xrTableCell26.StylePriority.UseFont = false;
            this.xrTableCell26.StylePriority.UseTextAlignment = false;
            this.xrTableCell26.Text = Resources2.StringTable.DecodeString(1057420);
            this.xrTableCell26.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell26.Weight = 0.90301309352767864D;
            this.xrTableCell26.WordWrap = false;
            // 
            // xrTableCell27
            // 
            this.xrTableCell27.Dpi = 254F;
            this.xrTableCell27.Font = new System.Drawing.Font(Resources2.StringTable.DecodeString(1057444), 7.5F);
            this.xrTableCell27.Name = Resources2.StringTable.DecodeString(1057458);
            this.xrTableCell27.NavigateUrl = Resources2.StringTable.DecodeString(1057516);
            this.xrTableCell27.StylePriority.UseFont = false;
            this.xrTableCell27.StylePriority.UseTextAlignment = false;
            this.xrTableCell27.Target = Resources2.StringTable.DecodeString(1057568);
            this.xrTableCell27.Text = Resources2.StringTable.DecodeString(1057584);
            this.xrTableCell27.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell27.Weight = 2.0166619188186825D;
            this.xrTableCell27.WordWrap = false;
            // 
            // xrTable3
            // 
            this.xrTable3.Dpi = 254F;
            this.xrTable3.LocationFloat = new DevExpress.Utils.PointFloat(584.9376F, 0F);
            this.xrTable3.Name = Resources2.StringTable.DecodeString(1057634);
            this.xrTable3.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow5,
            this.xrTableRow6,
            this.xrTableRow9,
            this.xrTableRow8,
            this.xrTableRow7});
            this.xrTable3.SizeF = new System.Drawing.SizeF(675.2947F, 183F);
            // 
            // xrTableRow5
            // 
            this.xrTableRow5.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell30,
            this.xrTableCell33});
            this.xrTableRow5.Dpi = 254F;
            this.xrTableRow5.Name = Resources2.StringTable.DecodeString(1057682);
            this.xrTableRow5.Weight = 0.6614173228346456D;
            // 
            // xrTableCell30
            // 
            this.xrTableCell30.Dpi = 254F;
            this.xrTableCell30.Multiline = true;
            this.xrTableCell30.Name = Resources2.StringTable.DecodeString(1057716);
            this.xrTableCell30.Text = Resources2.StringTable.DecodeString(1057784);
            this.xrTableCell30.Weight = 1.0006927579375866D;
            // 
            // xrTableCell33
            // 
            this.xrTableCell33.Dpi = 254F;
            this.xrTableCell33.Name = Resources2.StringTable.DecodeString(1057796);
            this.xrTableCell33.Text = Resources2.StringTable.DecodeString(1057864);
            this.xrTableCell33.Weight = 2.217223835640081D;
            // 
            // xrTableRow6
            // 
            this.xrTableRow6.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell36,
            this.xrTableCell37});
            this.xrTableRow6.Dpi = 254F;
            this.xrTableRow6.Name = Resources2.StringTable.DecodeString(1057874);
            this.xrTableRow6.Weight = 0.6614173228346456D;
            // 
            // xrTableCell36
            // 
            this.xrTableCell36.Dpi = 254F;
            this.xrTableCell36.Name = Resources2.StringTable.DecodeString(1057908);
            this.xrTableCell36.Text = Resources2.StringTable.DecodeString(1057976);
            this.xrTableCell36.Weight = 1.0006927460991042D;
            // 
            // xrTableCell37
            // 
            this.xrTableCell37.Dpi = 254F;
            this.xrTableCell37.Name = Resources2.StringTable.DecodeString(1057988);
            this.xrTableCell37.Text = Resources2.StringTable.DecodeString(1058056);
            this.xrTableCell37.Weight = 2.2172238474785635D;
            // 
            // xrTableRow9
            // 
            this.xrTableRow9.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            xrTableCell29});
            this.xrTableRow9.Dpi = 254F;
            this.xrTableRow9.Name = Resources2.StringTable.DecodeString(1058066);
            this.xrTableRow9.Weight = 0.2362204724409448D;
            // 
            // xrTableRow8
            // 
            this.xrTableRow8.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell41});
            this.xrTableRow8.Dpi = 254F;
            this.xrTableRow8.Name = Resources2.StringTable.DecodeString(1058092);
            this.xrTableRow8.Weight = 0.6614173228346456D;
            // 
            // xrTableCell41
            // 
            this.xrTableCell41.Dpi = 254F;
            this.xrTableCell41.Name = Resources2.StringTable.DecodeString(1058130);
            this.xrTableCell41.Text = Resources2.StringTable.DecodeString(1058170);
            this.xrTableCell41.Weight = 3.2179165935776677D;
            // 
            // xrTableRow7
            // 
            this.xrTableRow7.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell39});
            this.xrTableRow7.Dpi = 254F;
            this.xrTableRow7.Name = Resources2.StringTable.DecodeString(1058210);
            this.xrTableRow7.Weight = 0.6614173228346456D;
            // 
            // xrTableCell39
            // 
            this.xrTableCell39.Dpi = 254F;
            this.xrTableCell39.Name = Resources2.StringTable.DecodeString(1058254);
            this.xrTableCell39.Text = Resources2.StringTable.DecodeString(1058300);
            this.xrTableCell39.Weight = 3.2179165935776677D;
            // 
            // PageFooterDesign.
            // 
            this.pageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTableBaseValues});
            this.pageFooter.Dpi = 254F;
            this.pageFooter.HeightF = 30F;
            this.pageFooter.Name = Resources2.StringTable.DecodeString(1058346);
            // 
            // xrTableBaseValues
            // 
            this.xrTableBaseValues.Dpi = 254F;
            this.xrTableBaseValues.Font = new System.Drawing.Font(Resources2.StringTable.DecodeString(1058370), 7.25F);
            this.xrTableBaseValues.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTableBaseValues.Name = Resources2.StringTable.DecodeString(1058384);
            this.xrTableBaseValues.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow4});
            this.xrTableBaseValues.SizeF = new System.Drawing.SizeF(1720.001F, 30F);
            this.xrTableBaseValues.StylePriority.UseFont = false;
            // 
            // xrTableRow4
            // 
            this.xrTableRow4.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell5,
            xrTableCell12});
            this.xrTableRow4.Dpi = 254F;
            this.xrTableRow4.Name = Resources2.StringTable.DecodeString(1058404);
            this.xrTableRow4.Weight = 0.4724409448818898D;
            // 
            // xrTableCell5
            // 
            this.xrTableCell5.BorderColor = System.Drawing.Color.Silver;
            this.xrTableCell5.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.xrTableCell5.Dpi = 254F;
            this.xrTableCell5.Name = Resources2.StringTable.DecodeString(1058436);
            this.xrTableCell5.StylePriority.UseBorderColor = false;
            this.xrTableCell5.StylePriority.UseBorders = false;
            this.xrTableCell5.StylePriority.UseFont = false;
            this.xrTableCell5.Text = Resources2.StringTable.DecodeString(1058482);
            this.xrTableCell5.Weight = 2.6998538989519565D;
            // 
            // ReportHeaderDesign.
            // 
            this.reportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable4,
            this.xrLine1,
            this.xrTable1});
            this.reportHeader.Dpi = 254F;
            this.reportHeader.HeightF = 210F;
            this.reportHeader.Name = Resources2.StringTable.DecodeString(1058710);
            // 
            // xrTable4
            // 
            this.xrTable4.Dpi = 254F;
            this.xrTable4.LocationFloat = new DevExpress.Utils.PointFloat(584.9376F, 0F);
            this.xrTable4.Name = Resources2.StringTable.DecodeString(1058738);
            this.xrTable4.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow2,
            this.xrTableRow18,
            this.xrTableRow19,
            this.xrTableRow20,
            this.xrTableRow21});
            this.xrTable4.SizeF = new System.Drawing.SizeF(1135.063F, 183F);
            // 
            // xrTableRow2
            // 
            this.xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell3,
            this.xrTableCell4});
            this.xrTableRow2.Dpi = 254F;
            this.xrTableRow2.Name = Resources2.StringTable.DecodeString(1058784);
            this.xrTableRow2.Weight = 0.6614173228346456D;
            // 
            // xrTableCell3
            // 
            this.xrTableCell3.Dpi = 254F;
            this.xrTableCell3.Name = Resources2.StringTable.DecodeString(1058822);
            this.xrTableCell3.Text = Resources2.StringTable.DecodeString(1058876);
            this.xrTableCell3.Weight = 0.5550351505967605D;
            // 
            // xrTableCell4
            // 
            this.xrTableCell4.Dpi = 254F;
            this.xrTableCell4.Font = new System.Drawing.Font(Resources2.StringTable.DecodeString(1058898), 9F, System.Drawing.FontStyle.Bold);
            this.xrTableCell4.Name = Resources2.StringTable.DecodeString(1058912);
            this.xrTableCell4.StylePriority.UseFont = false;
            this.xrTableCell4.Text = Resources2.StringTable.DecodeString(1058962);
            this.xrTableCell4.Weight = 2.4449648494032394D;
            // 
            // xrTableRow18
            // 
            this.xrTableRow18.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell21,
            this.xrTableCell22});
            this.xrTableRow18.Dpi = 254F;
            this.xrTableRow18.Name = Resources2.StringTable.DecodeString(1059012);
            this.xrTableRow18.Weight = 0.6614173228346456D;
            // 
            // xrTableCell21
            // 
            this.xrTableCell21.BorderColor = System.Drawing.Color.Black;
            this.xrTableCell21.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell21.Dpi = 254F;
            this.xrTableCell21.Name = Resources2.StringTable.DecodeString(1059058);
            this.xrTableCell21.StylePriority.UseBorderColor = false;
            this.xrTableCell21.StylePriority.UseBorders = false;
            this.xrTableCell21.Text = Resources2.StringTable.DecodeString(1059120);
            this.xrTableCell21.Weight = 0.5550351505967605D;
            // 
            // xrTableCell22
            // 
            this.xrTableCell22.BorderColor = System.Drawing.Color.Black;
            this.xrTableCell22.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell22.Dpi = 254F;
            this.xrTableCell22.Font = new System.Drawing.Font(Resources2.StringTable.DecodeString(1059142), 9F, System.Drawing.FontStyle.Bold);
            this.xrTableCell22.Name = Resources2.StringTable.DecodeString(1059156);
            this.xrTableCell22.StylePriority.UseBorderColor = false;
            this.xrTableCell22.StylePriority.UseBorders = false;
            this.xrTableCell22.StylePriority.UseFont = false;
            this.xrTableCell22.Text = Resources2.StringTable.DecodeString(1059214);
            this.xrTableCell22.Weight = 2.4449648494032394D;
            // 
            // xrTableRow19
            // 
            this.xrTableRow19.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            xrTableCell17});
            this.xrTableRow19.Dpi = 254F;
            this.xrTableRow19.Name = Resources2.StringTable.DecodeString(1059272);
            this.xrTableRow19.Weight = 0.23622047244094485D;
            // 
            // xrTableRow20
            // 
            this.xrTableRow20.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell25,
            this.xrTableCell28,
            this.xrTableCell23});
            this.xrTableRow20.Dpi = 254F;
            this.xrTableRow20.Name = Resources2.StringTable.DecodeString(1059298);
            this.xrTableRow20.Weight = 0.6614173228346456D;
            // 
            // xrTableCell25
            // 
            this.xrTableCell25.Dpi = 254F;
            this.xrTableCell25.Name = Resources2.StringTable.DecodeString(1059352);
            this.xrTableCell25.Text = Resources2.StringTable.DecodeString(1059434);
            this.xrTableCell25.Weight = 0.5550351505967605D;
            // 
            // xrTableCell28
            // 
            this.xrTableCell28.Dpi = 254F;
            this.xrTableCell28.Name = Resources2.StringTable.DecodeString(1059448);
            this.xrTableCell28.Text = Resources2.StringTable.DecodeString(1059530);
            this.xrTableCell28.Weight = 1.2297856069672861D;
            // 
            // xrTableCell23
            // 
            this.xrTableCell23.Dpi = 254F;
            this.xrTableCell23.Name = Resources2.StringTable.DecodeString(1059540);
            this.xrTableCell23.StylePriority.UseTextAlignment = false;
            this.xrTableCell23.Text = Resources2.StringTable.DecodeString(1059622);
            this.xrTableCell23.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.xrTableCell23.Weight = 1.215179242435953D;
            // 
            // xrTableRow21
            // 
            this.xrTableRow21.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell34,
            this.xrTableCell32,
            this.xrTableCell35});
            this.xrTableRow21.Dpi = 254F;
            this.xrTableRow21.Name = Resources2.StringTable.DecodeString(1059642);
            this.xrTableRow21.Weight = 0.6614173228346456D;
            // 
            // xrTableCell34
            // 
            this.xrTableCell34.Dpi = 254F;
            this.xrTableCell34.Name = Resources2.StringTable.DecodeString(1059700);
            this.xrTableCell34.Text = Resources2.StringTable.DecodeString(1059766);
            this.xrTableCell34.Weight = 0.5550351505967605D;
            // 
            // xrTableCell32
            // 
            this.xrTableCell32.Dpi = 254F;
            this.xrTableCell32.Name = Resources2.StringTable.DecodeString(1059790);
            this.xrTableCell32.Text = Resources2.StringTable.DecodeString(1059856);
            this.xrTableCell32.Weight = 1.2297856069672861D;
            // 
            // xrTableCell35
            // 
            this.xrTableCell35.Dpi = 254F;
            this.xrTableCell35.Name = Resources2.StringTable.DecodeString(1059876);
            this.xrTableCell35.StylePriority.UseTextAlignment = false;
            this.xrTableCell35.Text = Resources2.StringTable.DecodeString(1059936);
            this.xrTableCell35.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.xrTableCell35.Weight = 1.215179242435953D;
            // 
            // xrLine1
            // 
            this.xrLine1.Dpi = 254F;
            this.xrLine1.ForeColor = System.Drawing.Color.Silver;
            this.xrLine1.LineWidth = 3F;
            this.xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 190F);
            this.xrLine1.Name = Resources2.StringTable.DecodeString(1059952);
            this.xrLine1.SizeF = new System.Drawing.SizeF(1720F, 7.9375F);
            this.xrLine1.StylePriority.UseForeColor = false;
            // 
            // xrTable1
            // 
            this.xrTable1.Dpi = 254F;
            this.xrTable1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable1.Name = Resources2.StringTable.DecodeString(1059992);
            this.xrTable1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow1});
            this.xrTable1.SizeF = new System.Drawing.SizeF(570F, 42F);
            // 
            // xrTableRow1
            // 
            this.xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell2});
            this.xrTableRow1.Dpi = 254F;
            this.xrTableRow1.Name = Resources2.StringTable.DecodeString(1060028);
            this.xrTableRow1.Weight = 0.6614173228346456D;
            // 
            // xrTableCell2
            // 
            this.xrTableCell2.Dpi = 254F;
            this.xrTableCell2.Font = new System.Drawing.Font(Resources2.StringTable.DecodeString(1060070), 9F, System.Drawing.FontStyle.Bold);
            this.xrTableCell2.Multiline = true;
            this.xrTableCell2.Name = Resources2.StringTable.DecodeString(1060084);
            this.xrTableCell2.StylePriority.UseFont = false;
            this.xrTableCell2.Text = Resources2.StringTable.DecodeString(1060142);
            this.xrTableCell2.Weight = 4.671916010498688D;
            // 
            // ProductDataSheetReport.
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.detailSection,
            this.PageHeader,
            this.pageFooter,
            this.reportHeader});
            this.DrawWatermark = true;
            this.Margins = new System.Drawing.Printing.Margins(249, 130, 200, 200);
            this.Version = Resources2.StringTable.DecodeString(1060200);
            this.Watermark.Font = new System.Drawing.Font(Resources2.StringTable.DecodeString(1060212), 50F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline)));
            this.Watermark.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(159)))), ((int)(((byte)(158)))), ((int)(((byte)(154)))));
            this.Watermark.Text = Resources2.StringTable.DecodeString(1060230);
            this.Watermark.TextTransparency = 180;
            this.Controls.SetChildIndex(this.reportHeader, 0);
            this.Controls.SetChildIndex(this.pageFooter, 0);
            this.Controls.SetChildIndex(this.PageHeader, 0);
            this.Controls.SetChildIndex(this.detailSection, 0);
            ((System.ComponentModel.ISupportInitialize)(this.table2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableBaseValues)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}


    }
}
