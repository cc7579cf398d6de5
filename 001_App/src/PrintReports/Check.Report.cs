/*
 * Builds a DevExpress report: InitializeComponent lays out the header, detail and footer bands
 * once, and InitReport fills and rearranges them on each run. The constructor runs that layout
 * first. It then creates a hidden rich-text control, exposes it through NotesRichText, and
 * InitReport passes it to SetRichText. InitReport reads values from inherited getters, shows or
 * hides the three subreports in the detail band and restacks the visible ones. It then deletes
 * overview rows whose values are zero or less and calls the base InitReport last. Some of the
 * getter values that hide subreports also decide which overview rows remain.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Drawing;
using DevExpress.XtraReports.UI;
using App.Formatting;
using ReportCore;
using Resources2;

namespace PrintReports
{
  public class SalesSummaryReport : MainReport
  {
    /// <summary>
    /// Set once in the constructor and passed to SetRichText each time InitReport runs.
    /// </summary>
    public XRRichText NotesRichText;
    private IContainer components;
    private ReportHeaderBand reportHeader;
    private XRTable tbHeader;
    private XRTableRow trHeader1;
    private XRTableCell xrtcHeader1;
    private XRTableRow trHeader2;
    private XRTableCell xrtcHeader2;
    private XRTableRow trHeader3;
    private XRTableCell xrtcHeader3;
    private XRTableRow trHeader4;
    private XRTableCell xrtcHeader4;
    private XRTableRow trHeader5;
    private XRTableCell xrtcHeader5;
    private XRTableRow trHeader6;
    private XRTableCell xrtcHeader6;
    private XRPictureBox pbLogo;
    private XRTable tbCompany;
    private XRTableRow trCompany1;
    private XRTableCell xrtcCompany1;
    private XRTableRow trCompany2;
    private XRTableCell xrtcCompany2;
    private XRTableRow trCompany3;
    private XRTableCell xrtcCompany3;
    private XRTableRow trCompany4;
    private XRTableCell xrtcCompany4;
    private XRPictureBox pbCompanyLogo;
    private XRLabel xrlHeadline;
    private XRTable tbTitle;
    private XRTableRow trTitle;
    private XRTableCell xrtcFormTitle;
    private XRTableCell xrtcDate;
    private XRLabel xrlSubject;
    private ReportFooterBand reportFooter;
    private XRTable tbOverview;
    private XRTableRow trTotalActualItem;
    private XRTableCell xrtcTotalActualItemLabel;
    private XRTableCell xrtcTotalActualItem;
    private XRTableRow trTotalDownPayment;
    private XRTableCell xrtcTotalDownPaymentLabel;
    private XRTableCell xrtcTotalDownPayment;
    private XRTableRow trTotalInvoices;
    private XRTableCell xrtcTotalInvoicesLabel;
    private XRTableCell xrtcTotalInvoices;
    private XRLabel xrlClosing;
    private PageFooterBand pageFooter;
    private XRLine xrLineFooter;
    private XRLabel xrtcFooter;
    private XRLabel xrllControl;
    private XRPageInfo xrPageInfo;
    private XRSubreport xrsrDownPayments;
    private XRSubreport xrsrSettlementInvoices;
    private XRSubreport xrsrSettlementNotes;
    private XRLine xrLineHeader;
    private XRTableRow trOverviewHeader;
    private XRTableCell xrtcOverviewHeader;
    private XRTableCell xrtcOverviewHeaderValue;
    private XRTableRow trOverviewSpacer;
    private XRTableCell xrtcOverviewSpacer;
    private XRTableCell xrtcOverviewSpacerValue;
    private XRTableRow trTotalSettled;
    private XRTableCell xrtcTotalSettledLabel;
    private XRTableCell xrtcTotalSettled;
    private XRTableRow trAccountSpacer;
    private XRTableCell xrtcAccountSpacer;
    private XRTableCell xrtcAccountSpacerValue;
    private XRTableRow trAccountActualItem;
    private XRTableCell xrtcAccountActualItemLabel;
    private XRTableCell xrtcAccountActualItem;
    private XRTableRow trPayoutSpacer;
    private XRTableCell xrtcPayoutSpacer;
    private XRTableCell xrtcPayoutSpacerValue;
    private XRTableRow trAccountDownPayment;
    private XRTableCell xrtcAccountDownPaymentLabel;
    private XRTableCell xrtcAccountDownPayment;
    private XRTableRow trAccountInvoices;
    private XRTableCell xrtcAccountInvoicesLabel;
    private XRTableCell xrtcAccountInvoices;
    private XRTableRow trAccountSettled;
    private XRTableCell xrtcAccountSettledLabel;
    private XRTableCell xrtcAccountSettled;
    private XRTableRow trAccountPayout;
    private XRTableCell xrtcAccountPayoutLabel;
    private XRTableCell xrtcAccountPayOut;

    /// <summary>
    /// InitializeComponent must run first so every layout control exists before InitReport touches
    /// it. The rich-text control is 100 by 40 units and invisible, and BeginInit/EndInit apply its
    /// property changes as one batch.
    /// </summary>
    public SalesSummaryReport()
    {
      InitializeComponent();

      var richText = new XRRichText();
      ((ISupportInitialize)(richText)).BeginInit();
      richText.Borders = BorderSide.None;
      richText.Dpi = 254F;
      richText.LocationFloat = new PointFloat(0F, 0F);
      richText.Name = StringTable.DecodeString(1176862);
      richText.Padding = new PaddingInfo(0, 0, 0, 0, 254F);
      richText.SizeF = new SizeF(100F, 40F);
      richText.StylePriority.UseBorders = false;
      richText.StylePriority.UsePadding = false;
      richText.Visible = false;
      ((ISupportInitialize)(richText)).EndInit();

      // The control goes into the detail band of a separate XtraReport that copies this report's
      // ReportUnit, not into this report's own bands, so it takes no space in this layout.
      var hostBand = new DetailBand();
      hostBand.Controls.Add(richText);
      var hostReport = new XtraReport { ReportUnit = ReportUnit };
      hostReport.Bands.Add(hostBand);

      NotesRichText = richText;
    }

    /// <summary>
    /// check_date is read once and reused in the date cell and the page footer, so both show the
    /// same day.
    /// </summary>
    protected override void InitReport()
    {
      var check_date = DateTimeFormats.ToCompactDateText(DateTime.Today);

      var check_topic = GetEnabled()
        ? StringTable.DecodeString(1176900) : string.Empty;

      SetRichText(NotesRichText);

      xrlHeadline.Visible = GetEnabled();
      pbLogo.Image = GetLogo();

      xrtcHeader1.Text = GetContext().GetHeader1();
      xrtcHeader2.Text = GetContext().GetHeader2();
      xrtcHeader3.Text = GetContext().GetHeader3();
      xrtcHeader4.Text = GetContext().GetHeader4();
      xrtcHeader5.Text = GetContext().GetHeader5();
      xrtcHeader6.Text = GetContext().GetHeader6();

      xrtcDate.Text = check_date;

      // A subreport is shown only when its getter returns more than zero; zero or a negative value
      // hides it.
      xrsrSettlementNotes.Visible = GetPageCount() > 0;
      xrsrSettlementInvoices.Visible = GetHeight() > 0;
      xrsrDownPayments.Visible = GetLimit() > 0;

      // Visible subreports are stacked with a 70-unit gap, and hidden ones are skipped so they
      // leave no hole. For example, the subject label ends near 95, so the notes subreport starts
      // at 165; at 58.42 high it ends near 223, so the next visible one starts near 293.
      int y = xrlSubject.Bottom + 70;

      if (xrsrSettlementNotes.Visible)
      {
        xrsrSettlementNotes.Top = y;

        y = xrsrSettlementNotes.Bottom + 70;
      }

      if (xrsrSettlementInvoices.Visible)
      {
        xrsrSettlementInvoices.Top = y;

        y = xrsrSettlementInvoices.Bottom + 70;
      }

      if (xrsrDownPayments.Visible)
      {
        xrsrDownPayments.Top = y;

        y = xrsrDownPayments.Bottom + 70;
      }

      // The four total rows are kept when either GetPageCount or GetHeight is positive, the same
      // values that show the notes and invoices subreports. Each cell formats infotext with the
      // sum first and the two parts after, so 3 and 2 pass 5, 3, 2.
      if (GetPageCount() > 0 || GetHeight() > 0)
      {
        string infotext = StringTable.DecodeString(1176918);

        xrtcTotalActualItem.Text = string.Format(infotext,
          GetPageCount() + GetHeight(),
          GetPageCount(), GetHeight());
        xrtcTotalDownPayment.Text = string.Format(infotext,
          GetRowCount() + GetSpacing(),
          GetRowCount(), GetSpacing());
        xrtcTotalInvoices.Text = string.Format(infotext,
          GetColumnCount() + GetOffset(),
          GetColumnCount(), GetOffset());
        xrtcTotalSettled.Text = string.Format(infotext,
          GetWidth() + GetScale(),
          GetWidth(), GetScale());
      }
      else
      {
        tbOverview.DeleteRow(trTotalActualItem);
        tbOverview.DeleteRow(trTotalDownPayment);
        tbOverview.DeleteRow(trTotalInvoices);
        tbOverview.DeleteRow(trTotalSettled);
      }

      // When GetIndex is not positive, the item row is deleted together with the spacer row above
      // it, so no lone spacer remains.
      if (GetIndex() > 0)
        xrtcAccountActualItem.Text = GetIndex().ToString();
      else
      {
        tbOverview.DeleteRow(trAccountSpacer);
        tbOverview.DeleteRow(trAccountActualItem);
      }

      // GetLimit is the same test that shows xrsrDownPayments; when it fails, the four account
      // rows and their spacer are removed together.
      if (GetLimit() > 0)
      {
        xrtcAccountDownPayment.Text = GetLimit().ToString();
        xrtcAccountInvoices.Text = GetStep().ToString();
        xrtcAccountSettled.Text = GetMode().ToString();
        xrtcAccountPayOut.Text = GetLevel().ToString();
      }
      else
      {
        tbOverview.DeleteRow(trPayoutSpacer);
        tbOverview.DeleteRow(trAccountDownPayment);
        tbOverview.DeleteRow(trAccountInvoices);
        tbOverview.DeleteRow(trAccountSettled);
        tbOverview.DeleteRow(trAccountPayout);
      }

      // This must run after every DeleteRow call, so the closing label sits 70 units below the
      // table as it finally stands.
      xrlClosing.Top = tbOverview.Bottom + 70;

      xrtcFooter.Text = string.Format(StringTable.DecodeString(1176988), check_date);

      // check_topic is empty when GetEnabled is false, which also hides xrlHeadline.
      xrllControl.Text = string.Format(StringTable.DecodeString(1177048),
        GetTitle(), check_topic, GetSubtitle());

      base.InitReport();
    }

    /// <summary>
    /// Releases the components container only on an explicit Dispose, not from a finalizer, and
    /// then lets the base report dispose of the rest.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null)
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Every control uses Dpi 254, so one unit is a tenth of a millimetre and the 1650-unit width
    /// spans 165 mm. tbOverview lists its rows in the order InitReport may delete them. The three
    /// subreports start stacked at 95.46, 153.88 and 212.30, and InitReport recalculates those
    /// positions.
    /// </summary>
    private void InitializeComponent()
    {
      reportHeader = new ReportHeaderBand();
      xrLineHeader = new XRLine();
      tbHeader = new XRTable();
      trHeader1 = new XRTableRow();
      xrtcHeader1 = new XRTableCell();
      trHeader2 = new XRTableRow();
      xrtcHeader2 = new XRTableCell();
      trHeader3 = new XRTableRow();
      xrtcHeader3 = new XRTableCell();
      trHeader4 = new XRTableRow();
      xrtcHeader4 = new XRTableCell();
      trHeader5 = new XRTableRow();
      xrtcHeader5 = new XRTableCell();
      trHeader6 = new XRTableRow();
      xrtcHeader6 = new XRTableCell();
      pbLogo = new XRPictureBox();
      tbCompany = new XRTable();
      trCompany1 = new XRTableRow();
      xrtcCompany1 = new XRTableCell();
      trCompany2 = new XRTableRow();
      xrtcCompany2 = new XRTableCell();
      trCompany3 = new XRTableRow();
      xrtcCompany3 = new XRTableCell();
      trCompany4 = new XRTableRow();
      xrtcCompany4 = new XRTableCell();
      pbCompanyLogo = new XRPictureBox();
      xrlHeadline = new XRLabel();
      tbTitle = new XRTable();
      trTitle = new XRTableRow();
      xrtcFormTitle = new XRTableCell();
      xrtcDate = new XRTableCell();
      xrlSubject = new XRLabel();
      reportFooter = new ReportFooterBand();
      tbOverview = new XRTable();
      trOverviewHeader = new XRTableRow();
      xrtcOverviewHeader = new XRTableCell();
      xrtcOverviewHeaderValue = new XRTableCell();
      trOverviewSpacer = new XRTableRow();
      xrtcOverviewSpacer = new XRTableCell();
      xrtcOverviewSpacerValue = new XRTableCell();
      trTotalActualItem = new XRTableRow();
      xrtcTotalActualItemLabel = new XRTableCell();
      xrtcTotalActualItem = new XRTableCell();
      trTotalDownPayment = new XRTableRow();
      xrtcTotalDownPaymentLabel = new XRTableCell();
      xrtcTotalDownPayment = new XRTableCell();
      trTotalInvoices = new XRTableRow();
      xrtcTotalInvoicesLabel = new XRTableCell();
      xrtcTotalInvoices = new XRTableCell();
      trTotalSettled = new XRTableRow();
      xrtcTotalSettledLabel = new XRTableCell();
      xrtcTotalSettled = new XRTableCell();
      trAccountSpacer = new XRTableRow();
      xrtcAccountSpacer = new XRTableCell();
      xrtcAccountSpacerValue = new XRTableCell();
      trAccountActualItem = new XRTableRow();
      xrtcAccountActualItemLabel = new XRTableCell();
      xrtcAccountActualItem = new XRTableCell();
      trPayoutSpacer = new XRTableRow();
      xrtcPayoutSpacer = new XRTableCell();
      xrtcPayoutSpacerValue = new XRTableCell();
      trAccountDownPayment = new XRTableRow();
      xrtcAccountDownPaymentLabel = new XRTableCell();
      xrtcAccountDownPayment = new XRTableCell();
      trAccountInvoices = new XRTableRow();
      xrtcAccountInvoicesLabel = new XRTableCell();
      xrtcAccountInvoices = new XRTableCell();
      trAccountSettled = new XRTableRow();
      xrtcAccountSettledLabel = new XRTableCell();
      xrtcAccountSettled = new XRTableCell();
      trAccountPayout = new XRTableRow();
      xrtcAccountPayoutLabel = new XRTableCell();
      xrtcAccountPayOut = new XRTableCell();
      xrlClosing = new XRLabel();
      pageFooter = new PageFooterBand();
      xrLineFooter = new XRLine();
      xrtcFooter = new XRLabel();
      xrllControl = new XRLabel();
      xrPageInfo = new XRPageInfo();
      xrsrSettlementNotes = new XRSubreport();
      xrsrSettlementInvoices = new XRSubreport();
      xrsrDownPayments = new XRSubreport();
      ((ISupportInitialize)(tbHeader)).BeginInit();
      ((ISupportInitialize)(tbCompany)).BeginInit();
      ((ISupportInitialize)(tbTitle)).BeginInit();
      ((ISupportInitialize)(tbOverview)).BeginInit();
      ((ISupportInitialize)(this)).BeginInit();
      //
      // detail
      //
      detail.BackColor = Color.Transparent;
      detail.Controls.AddRange(new XRControl[] { xrsrDownPayments, xrsrSettlementInvoices, xrsrSettlementNotes, xrlSubject });
      detail.HeightF = 270.7218F;
      detail.StylePriority.UseBackColor = false;
      //
      // reportHeader
      //
      reportHeader.Controls.AddRange(new XRControl[] { xrLineHeader, tbHeader, pbLogo, tbCompany, pbCompanyLogo, xrlHeadline, tbTitle });
      reportHeader.Dpi = 254F;
      reportHeader.HeightF = 900F;
      reportHeader.Name = StringTable.DecodeString(1177108);
      //
      // xrLineHeader
      //
      xrLineHeader.Dpi = 254F;
      xrLineHeader.ForeColor = Color.Silver;
      xrLineHeader.LocationFloat = new PointFloat(1599.76F, 850F);
      xrLineHeader.Name = StringTable.DecodeString(1177136);
      xrLineHeader.SizeF = new SizeF(50.23576F, 10F);
      xrLineHeader.StylePriority.UseForeColor = false;
      //
      // tbHeader
      //
      tbHeader.Dpi = 254F;
      tbHeader.Font = new Font(StringTable.DecodeString(1177166), 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
      tbHeader.LocationFloat = new PointFloat(0F, 0F);
      tbHeader.Name = StringTable.DecodeString(1177180);
      tbHeader.Padding = new PaddingInfo(2, 2, 0, 0, 96F);
      tbHeader.Rows.AddRange(new XRTableRow[] { trHeader1, trHeader2, trHeader3, trHeader4, trHeader5, trHeader6 });
      tbHeader.SizeF = new SizeF(800F, 270F);
      tbHeader.StylePriority.UseFont = false;
      //
      // trHeader1
      //
      trHeader1.Cells.AddRange(new XRTableCell[] { xrtcHeader1 });
      trHeader1.Dpi = 254F;
      trHeader1.Name = StringTable.DecodeString(1177220);
      trHeader1.Weight = 0.7086614173228346D;
      //
      // xrtcHeader1
      //
      xrtcHeader1.Dpi = 254F;
      xrtcHeader1.Multiline = true;
      xrtcHeader1.Name = StringTable.DecodeString(1177268);
      xrtcHeader1.StylePriority.UseTextAlignment = false;
      xrtcHeader1.Text = StringTable.DecodeString(1177320);
      xrtcHeader1.TextAlignment = TextAlignment.TopLeft;
      xrtcHeader1.Weight = 3D;
      //
      // trHeader2
      //
      trHeader2.Cells.AddRange(new XRTableCell[] { xrtcHeader2 });
      trHeader2.Dpi = 254F;
      trHeader2.Name = StringTable.DecodeString(1177338);
      trHeader2.Weight = 0.7086614173228346D;
      //
      // xrtcHeader2
      //
      xrtcHeader2.Dpi = 254F;
      xrtcHeader2.Multiline = true;
      xrtcHeader2.Name = StringTable.DecodeString(1177386);
      xrtcHeader2.StylePriority.UseTextAlignment = false;
      xrtcHeader2.Text = StringTable.DecodeString(1177432);
      xrtcHeader2.TextAlignment = TextAlignment.TopLeft;
      xrtcHeader2.Weight = 3D;
      //
      // trHeader3
      //
      trHeader3.Cells.AddRange(new XRTableCell[] { xrtcHeader3 });
      trHeader3.Dpi = 254F;
      trHeader3.Name = StringTable.DecodeString(1177452);
      trHeader3.Weight = 0.7086614173228348D;
      //
      // xrtcHeader3
      //
      xrtcHeader3.Dpi = 254F;
      xrtcHeader3.Multiline = true;
      xrtcHeader3.Name = StringTable.DecodeString(1177500);
      xrtcHeader3.StylePriority.UseTextAlignment = false;
      xrtcHeader3.Text = StringTable.DecodeString(1177550);
      xrtcHeader3.TextAlignment = TextAlignment.TopLeft;
      xrtcHeader3.Weight = 3D;
      //
      // trHeader4
      //
      trHeader4.Cells.AddRange(new XRTableCell[] { xrtcHeader4 });
      trHeader4.Dpi = 254F;
      trHeader4.Name = StringTable.DecodeString(1177572);
      trHeader4.Weight = 0.7086614173228345D;
      //
      // xrtcHeader4
      //
      xrtcHeader4.Dpi = 254F;
      xrtcHeader4.Multiline = true;
      xrtcHeader4.Name = StringTable.DecodeString(1177620);
      xrtcHeader4.StylePriority.UseTextAlignment = false;
      xrtcHeader4.Text = StringTable.DecodeString(1177666);
      xrtcHeader4.TextAlignment = TextAlignment.TopLeft;
      xrtcHeader4.Weight = 3D;
      //
      // trHeader5
      //
      trHeader5.Cells.AddRange(new XRTableCell[] { xrtcHeader5 });
      trHeader5.Dpi = 254F;
      trHeader5.Name = StringTable.DecodeString(1177692);
      trHeader5.Weight = 0.7086614173228347D;
      //
      // xrtcHeader5
      //
      xrtcHeader5.Dpi = 254F;
      xrtcHeader5.Multiline = true;
      xrtcHeader5.Name = StringTable.DecodeString(1177740);
      xrtcHeader5.StylePriority.UseTextAlignment = false;
      xrtcHeader5.Text = StringTable.DecodeString(1177792);
      xrtcHeader5.TextAlignment = TextAlignment.TopLeft;
      xrtcHeader5.Weight = 3D;
      //
      // trHeader6
      //
      trHeader6.Cells.AddRange(new XRTableCell[] { xrtcHeader6 });
      trHeader6.Dpi = 254F;
      trHeader6.Name = StringTable.DecodeString(1177810);
      trHeader6.Weight = 0.7086614173228345D;
      //
      // xrtcHeader6
      //
      xrtcHeader6.Dpi = 254F;
      xrtcHeader6.Multiline = true;
      xrtcHeader6.Name = StringTable.DecodeString(1177858);
      xrtcHeader6.StylePriority.UseTextAlignment = false;
      xrtcHeader6.Text = StringTable.DecodeString(1177906);
      xrtcHeader6.TextAlignment = TextAlignment.TopLeft;
      xrtcHeader6.Weight = 3D;
      //
      // pbLogo
      //
      pbLogo.Dpi = 254F;
      pbLogo.ImageSource = new ImageSource(MelvaRa.Masterdata.Properties.Resources.MelvaRa_Print_Logo, true);
      pbLogo.LocationFloat = new PointFloat(1044F, 0F);
      pbLogo.Name = StringTable.DecodeString(1177940);
      pbLogo.SizeF = new SizeF(606F, 169F);
      pbLogo.Sizing = ImageSizeMode.StretchImage;
      //
      // tbCompany
      //
      tbCompany.Dpi = 254F;
      tbCompany.Font = new Font(StringTable.DecodeString(1178000), 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
      tbCompany.LocationFloat = new PointFloat(0F, 400F);
      tbCompany.Name = StringTable.DecodeString(1178014);
      tbCompany.Padding = new PaddingInfo(2, 2, 0, 0, 96F);
      tbCompany.Rows.AddRange(new XRTableRow[] { trCompany1, trCompany2, trCompany3, trCompany4 });
      tbCompany.SizeF = new SizeF(800F, 200F);
      tbCompany.StylePriority.UseFont = false;
      //
      // trCompany1
      //
      trCompany1.Cells.AddRange(new XRTableCell[] { xrtcCompany1 });
      trCompany1.Dpi = 254F;
      trCompany1.Name = StringTable.DecodeString(1178050);
      trCompany1.Weight = 0.7874015748031495D;
      //
      // xrtcCompany1
      //
      xrtcCompany1.Dpi = 254F;
      xrtcCompany1.Multiline = true;
      xrtcCompany1.Name = StringTable.DecodeString(1178094);
      xrtcCompany1.StylePriority.UseTextAlignment = false;
      xrtcCompany1.Text = StringTable.DecodeString(1178138);
      xrtcCompany1.TextAlignment = TextAlignment.TopLeft;
      xrtcCompany1.Weight = 3D;
      //
      // trCompany2
      //
      trCompany2.Cells.AddRange(new XRTableCell[] { xrtcCompany2 });
      trCompany2.Dpi = 254F;
      trCompany2.Name = StringTable.DecodeString(1178194);
      trCompany2.Weight = 0.7874015748031494D;
      //
      // xrtcCompany2
      //
      xrtcCompany2.Dpi = 254F;
      xrtcCompany2.Multiline = true;
      xrtcCompany2.Name = StringTable.DecodeString(1178238);
      xrtcCompany2.StylePriority.UseTextAlignment = false;
      xrtcCompany2.Text = StringTable.DecodeString(1178280);
      xrtcCompany2.TextAlignment = TextAlignment.TopLeft;
      xrtcCompany2.Weight = 3D;
      //
      // trCompany3
      //
      trCompany3.Cells.AddRange(new XRTableCell[] { xrtcCompany3 });
      trCompany3.Dpi = 254F;
      trCompany3.Name = StringTable.DecodeString(1178314);
      trCompany3.Weight = 0.7874015748031498D;
      //
      // xrtcCompany3
      //
      xrtcCompany3.Dpi = 254F;
      xrtcCompany3.Multiline = true;
      xrtcCompany3.Name = StringTable.DecodeString(1178358);
      xrtcCompany3.StylePriority.UseTextAlignment = false;
      xrtcCompany3.Text = StringTable.DecodeString(1178396);
      xrtcCompany3.TextAlignment = TextAlignment.TopLeft;
      xrtcCompany3.Weight = 3D;
      //
      // trCompany4
      //
      trCompany4.Cells.AddRange(new XRTableCell[] { xrtcCompany4 });
      trCompany4.Dpi = 254F;
      trCompany4.Name = StringTable.DecodeString(1178426);
      trCompany4.Weight = 0.7874015748031495D;
      //
      // xrtcCompany4
      //
      xrtcCompany4.Dpi = 254F;
      xrtcCompany4.Multiline = true;
      xrtcCompany4.Name = StringTable.DecodeString(1178470);
      xrtcCompany4.StylePriority.UseTextAlignment = false;
      xrtcCompany4.Text = StringTable.DecodeString(1178514);
      xrtcCompany4.TextAlignment = TextAlignment.TopLeft;
      xrtcCompany4.Weight = 3D;
      //
      // pbCompanyLogo
      //
      pbCompanyLogo.Dpi = 254F;
      pbCompanyLogo.ImageSource = new ImageSource(MelvaRa.Masterdata.Properties.Resources.MelvaRa_Print_Logo, true);
      pbCompanyLogo.LocationFloat = new PointFloat(1044F, 400F);
      pbCompanyLogo.Name = StringTable.DecodeString(1178532);
      pbCompanyLogo.SizeF = new SizeF(606F, 138F);
      pbCompanyLogo.Sizing = ImageSizeMode.StretchImage;
      //
      // xrlHeadline
      //
      xrlHeadline.AllowMarkupText = true;
      xrlHeadline.Dpi = 254F;
      xrlHeadline.Font = new Font(StringTable.DecodeString(1178576), 14.25F, FontStyle.Bold);
      xrlHeadline.LocationFloat = new PointFloat(1451.458F, 538F);
      xrlHeadline.Multiline = true;
      xrlHeadline.Name = StringTable.DecodeString(1178590);
      xrlHeadline.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
      xrlHeadline.SizeF = new SizeF(198.5417F, 61.99994F);
      xrlHeadline.StylePriority.UseFont = false;
      xrlHeadline.StylePriority.UseTextAlignment = false;
      xrlHeadline.Text = StringTable.DecodeString(1178616);
      xrlHeadline.TextAlignment = TextAlignment.TopRight;
      //
      // tbTitle
      //
      tbTitle.Dpi = 254F;
      tbTitle.LocationFloat = new PointFloat(0F, 800F);
      tbTitle.Name = StringTable.DecodeString(1178632);
      tbTitle.Padding = new PaddingInfo(2, 2, 0, 0, 96F);
      tbTitle.Rows.AddRange(new XRTableRow[] { trTitle });
      tbTitle.SizeF = new SizeF(1650F, 50F);
      //
      // trTitle
      //
      trTitle.Cells.AddRange(new XRTableCell[] { xrtcFormTitle, xrtcDate });
      trTitle.Dpi = 254F;
      trTitle.Name = StringTable.DecodeString(1178672);
      trTitle.Weight = 0.7874015748031497D;
      //
      // xrtcFormTitle
      //
      xrtcFormTitle.Dpi = 254F;
      xrtcFormTitle.Font = new Font(StringTable.DecodeString(1178716), 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
      xrtcFormTitle.Multiline = true;
      xrtcFormTitle.Name = StringTable.DecodeString(1178730);
      xrtcFormTitle.StylePriority.UseFont = false;
      xrtcFormTitle.StylePriority.UseTextAlignment = false;
      xrtcFormTitle.Text = StringTable.DecodeString(1178780);
      xrtcFormTitle.TextAlignment = TextAlignment.MiddleLeft;
      xrtcFormTitle.Weight = 3.752266351376101D;
      //
      // xrtcDate
      //
      xrtcDate.Dpi = 254F;
      xrtcDate.Font = new Font(StringTable.DecodeString(1178822), 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
      xrtcDate.Multiline = true;
      xrtcDate.Name = StringTable.DecodeString(1178836);
      xrtcDate.StylePriority.UseFont = false;
      xrtcDate.StylePriority.UseTextAlignment = false;
      xrtcDate.Text = StringTable.DecodeString(1178884);
      xrtcDate.TextAlignment = TextAlignment.MiddleRight;
      xrtcDate.Weight = 2.435232733096555D;
      //
      // xrlSubject
      //
      xrlSubject.AllowMarkupText = true;
      xrlSubject.Dpi = 254F;
      xrlSubject.Font = new Font(StringTable.DecodeString(1178924), 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
      xrlSubject.LocationFloat = new PointFloat(0F, 0F);
      xrlSubject.Multiline = true;
      xrlSubject.Name = StringTable.DecodeString(1178938);
      xrlSubject.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
      xrlSubject.SizeF = new SizeF(1650F, 95.46163F);
      xrlSubject.StylePriority.UseFont = false;
      xrlSubject.Text = StringTable.DecodeString(1178984);
      //
      // reportFooter
      //
      reportFooter.Controls.AddRange(new XRControl[] { tbOverview, xrlClosing });
      reportFooter.Dpi = 254F;
      reportFooter.HeightF = 750F;
      reportFooter.Name = StringTable.DecodeString(1179280);
      reportFooter.StylePriority.UseBackColor = false;
      //
      // tbOverview
      //
      tbOverview.Dpi = 254F;
      tbOverview.Font = new Font(StringTable.DecodeString(1179308), 11.25F);
      tbOverview.KeepTogether = true;
      tbOverview.LocationFloat = new PointFloat(0F, 50F);
      tbOverview.Name = StringTable.DecodeString(1179322);
      tbOverview.Padding = new PaddingInfo(2, 2, 0, 0, 96F);
      tbOverview.Rows.AddRange(new XRTableRow[] { trOverviewHeader, trOverviewSpacer, trTotalActualItem, trTotalDownPayment, trTotalInvoices, trTotalSettled, trAccountSpacer, trAccountActualItem, trPayoutSpacer, trAccountDownPayment, trAccountInvoices, trAccountSettled, trAccountPayout });
      tbOverview.SizeF = new SizeF(1650F, 650F);
      tbOverview.StylePriority.UseFont = false;
      //
      // trOverviewHeader
      //
      trOverviewHeader.Cells.AddRange(new XRTableCell[] { xrtcOverviewHeader, xrtcOverviewHeaderValue });
      trOverviewHeader.Dpi = 254F;
      trOverviewHeader.Name = StringTable.DecodeString(1179354);
      trOverviewHeader.Weight = 0.7874015748031497D;
      //
      // xrtcOverviewHeader
      //
      xrtcOverviewHeader.AllowMarkupText = true;
      xrtcOverviewHeader.Dpi = 254F;
      xrtcOverviewHeader.Font = new Font(StringTable.DecodeString(1179394), 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
      xrtcOverviewHeader.Multiline = true;
      xrtcOverviewHeader.Name = StringTable.DecodeString(1179408);
      xrtcOverviewHeader.StylePriority.UseFont = false;
      xrtcOverviewHeader.StylePriority.UseTextAlignment = false;
      xrtcOverviewHeader.Text = StringTable.DecodeString(1179436);
      xrtcOverviewHeader.TextAlignment = TextAlignment.MiddleLeft;
      xrtcOverviewHeader.Weight = 1.7877349342924287D;
      //
      // xrtcOverviewHeaderValue
      //
      xrtcOverviewHeaderValue.Dpi = 254F;
      xrtcOverviewHeaderValue.Multiline = true;
      xrtcOverviewHeaderValue.Name = StringTable.DecodeString(1179472);
      xrtcOverviewHeaderValue.StylePriority.UseFont = false;
      xrtcOverviewHeaderValue.StylePriority.UseTextAlignment = false;
      xrtcOverviewHeaderValue.TextAlignment = TextAlignment.MiddleLeft;
      xrtcOverviewHeaderValue.Weight = 4.399764150180228D;
      //
      // trOverviewSpacer
      //
      trOverviewSpacer.Cells.AddRange(new XRTableCell[] { xrtcOverviewSpacer, xrtcOverviewSpacerValue });
      trOverviewSpacer.Dpi = 254F;
      trOverviewSpacer.Name = StringTable.DecodeString(1179500);
      trOverviewSpacer.Weight = 0.7874015748031497D;
      //
      // xrtcOverviewSpacer
      //
      xrtcOverviewSpacer.Dpi = 254F;
      xrtcOverviewSpacer.Font = new Font(StringTable.DecodeString(1179540), 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
      xrtcOverviewSpacer.Multiline = true;
      xrtcOverviewSpacer.Name = StringTable.DecodeString(1179554);
      xrtcOverviewSpacer.StylePriority.UseFont = false;
      xrtcOverviewSpacer.StylePriority.UseTextAlignment = false;
      xrtcOverviewSpacer.TextAlignment = TextAlignment.MiddleLeft;
      xrtcOverviewSpacer.Weight = 1.7877349342924287D;
      //
      // xrtcOverviewSpacerValue
      //
      xrtcOverviewSpacerValue.Dpi = 254F;
      xrtcOverviewSpacerValue.Multiline = true;
      xrtcOverviewSpacerValue.Name = StringTable.DecodeString(1179582);
      xrtcOverviewSpacerValue.StylePriority.UseFont = false;
      xrtcOverviewSpacerValue.StylePriority.UseTextAlignment = false;
      xrtcOverviewSpacerValue.TextAlignment = TextAlignment.MiddleLeft;
      xrtcOverviewSpacerValue.Weight = 4.399764150180228D;
      //
      // trTotalActualItem
      //
      trTotalActualItem.Cells.AddRange(new XRTableCell[] { xrtcTotalActualItemLabel, xrtcTotalActualItem });
      trTotalActualItem.Dpi = 254F;
      trTotalActualItem.Name = StringTable.DecodeString(1179610);
      trTotalActualItem.Weight = 0.7874015748031497D;
      //
      // xrtcTotalActualItemLabel
      //
      xrtcTotalActualItemLabel.AllowMarkupText = true;
      xrtcTotalActualItemLabel.Dpi = 254F;
      xrtcTotalActualItemLabel.Font = new Font(StringTable.DecodeString(1179650), 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
      xrtcTotalActualItemLabel.Multiline = true;
      xrtcTotalActualItemLabel.Name = StringTable.DecodeString(1179664);
      xrtcTotalActualItemLabel.StylePriority.UseFont = false;
      xrtcTotalActualItemLabel.StylePriority.UseTextAlignment = false;
      xrtcTotalActualItemLabel.Text = StringTable.DecodeString(1179730);
      xrtcTotalActualItemLabel.TextAlignment = TextAlignment.MiddleLeft;
      xrtcTotalActualItemLabel.Weight = 1.7877349342924287D;
      //
      // xrtcTotalActualItem
      //
      xrtcTotalActualItem.AllowMarkupText = true;
      xrtcTotalActualItem.Dpi = 254F;
      xrtcTotalActualItem.Font = new Font(StringTable.DecodeString(1179766), 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
      xrtcTotalActualItem.Multiline = true;
      xrtcTotalActualItem.Name = StringTable.DecodeString(1179780);
      xrtcTotalActualItem.StylePriority.UseFont = false;
      xrtcTotalActualItem.StylePriority.UseTextAlignment = false;
      xrtcTotalActualItem.Text = StringTable.DecodeString(1179828);
      xrtcTotalActualItem.TextAlignment = TextAlignment.MiddleLeft;
      xrtcTotalActualItem.Weight = 4.399764150180228D;
      //
      // trTotalDownPayment
      //
      trTotalDownPayment.Cells.AddRange(new XRTableCell[] { xrtcTotalDownPaymentLabel, xrtcTotalDownPayment });
      trTotalDownPayment.Dpi = 254F;
      trTotalDownPayment.Name = StringTable.DecodeString(1179878);
      trTotalDownPayment.Weight = 0.7874015748031497D;
      //
      // xrtcTotalDownPaymentLabel
      //
      xrtcTotalDownPaymentLabel.AllowMarkupText = true;
      xrtcTotalDownPaymentLabel.Dpi = 254F;
      xrtcTotalDownPaymentLabel.Font = new Font(StringTable.DecodeString(1179918), 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
      xrtcTotalDownPaymentLabel.Multiline = true;
      xrtcTotalDownPaymentLabel.Name = StringTable.DecodeString(1179932);
      xrtcTotalDownPaymentLabel.StylePriority.UseFont = false;
      xrtcTotalDownPaymentLabel.StylePriority.UseTextAlignment = false;
      xrtcTotalDownPaymentLabel.Text = StringTable.DecodeString(1179992);
      xrtcTotalDownPaymentLabel.TextAlignment = TextAlignment.MiddleLeft;
      xrtcTotalDownPaymentLabel.Weight = 1.7877349342924287D;
      //
      // xrtcTotalDownPayment
      //
      xrtcTotalDownPayment.AllowMarkupText = true;
      xrtcTotalDownPayment.Dpi = 254F;
      xrtcTotalDownPayment.Font = new Font(StringTable.DecodeString(1180022), 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
      xrtcTotalDownPayment.Multiline = true;
      xrtcTotalDownPayment.Name = StringTable.DecodeString(1180036);
      xrtcTotalDownPayment.StylePriority.UseFont = false;
      xrtcTotalDownPayment.StylePriority.UseTextAlignment = false;
      xrtcTotalDownPayment.Text = StringTable.DecodeString(1180078);
      xrtcTotalDownPayment.TextAlignment = TextAlignment.MiddleLeft;
      xrtcTotalDownPayment.Weight = 4.399764150180228D;
      //
      // trTotalInvoices
      //
      trTotalInvoices.Cells.AddRange(new XRTableCell[] { xrtcTotalInvoicesLabel, xrtcTotalInvoices });
      trTotalInvoices.Dpi = 254F;
      trTotalInvoices.Name = StringTable.DecodeString(1180086);
      trTotalInvoices.Weight = 0.7874015748031497D;
      //
      // xrtcTotalInvoicesLabel
      //
      xrtcTotalInvoicesLabel.AllowMarkupText = true;
      xrtcTotalInvoicesLabel.Dpi = 254F;
      xrtcTotalInvoicesLabel.Font = new Font(StringTable.DecodeString(1180126), 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
      xrtcTotalInvoicesLabel.Multiline = true;
      xrtcTotalInvoicesLabel.Name = StringTable.DecodeString(1180140);
      xrtcTotalInvoicesLabel.StylePriority.UseFont = false;
      xrtcTotalInvoicesLabel.StylePriority.UseTextAlignment = false;
      xrtcTotalInvoicesLabel.Text = StringTable.DecodeString(1180198);
      xrtcTotalInvoicesLabel.TextAlignment = TextAlignment.MiddleLeft;
      xrtcTotalInvoicesLabel.Weight = 1.7877349342924287D;
      //
      // xrtcTotalInvoices
      //
      xrtcTotalInvoices.AllowMarkupText = true;
      xrtcTotalInvoices.Dpi = 254F;
      xrtcTotalInvoices.Font = new Font(StringTable.DecodeString(1180232), 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
      xrtcTotalInvoices.Multiline = true;
      xrtcTotalInvoices.Name = StringTable.DecodeString(1180246);
      xrtcTotalInvoices.StylePriority.UseFont = false;
      xrtcTotalInvoices.StylePriority.UseTextAlignment = false;
      xrtcTotalInvoices.Text = StringTable.DecodeString(1180292);
      xrtcTotalInvoices.TextAlignment = TextAlignment.MiddleLeft;
      xrtcTotalInvoices.Weight = 4.399764150180228D;
      //
      // trTotalSettled
      //
      trTotalSettled.Cells.AddRange(new XRTableCell[] { xrtcTotalSettledLabel, xrtcTotalSettled });
      trTotalSettled.Dpi = 254F;
      trTotalSettled.Name = StringTable.DecodeString(1180302);
      trTotalSettled.Weight = 0.7874015748031497D;
      //
      // xrtcTotalSettledLabel
      //
      xrtcTotalSettledLabel.AllowMarkupText = true;
      xrtcTotalSettledLabel.Dpi = 254F;
      xrtcTotalSettledLabel.Font = new Font(StringTable.DecodeString(1180342), 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
      xrtcTotalSettledLabel.Multiline = true;
      xrtcTotalSettledLabel.Name = StringTable.DecodeString(1180356);
      xrtcTotalSettledLabel.StylePriority.UseFont = false;
      xrtcTotalSettledLabel.StylePriority.UseTextAlignment = false;
      xrtcTotalSettledLabel.Text = StringTable.DecodeString(1180384);
      xrtcTotalSettledLabel.TextAlignment = TextAlignment.MiddleLeft;
      xrtcTotalSettledLabel.Weight = 1.7877349342924287D;
      //
      // xrtcTotalSettled
      //
      xrtcTotalSettled.AllowMarkupText = true;
      xrtcTotalSettled.Dpi = 254F;
      xrtcTotalSettled.Font = new Font(StringTable.DecodeString(1180456), 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
      xrtcTotalSettled.Multiline = true;
      xrtcTotalSettled.Name = StringTable.DecodeString(1180470);
      xrtcTotalSettled.StylePriority.UseFont = false;
      xrtcTotalSettled.StylePriority.UseTextAlignment = false;
      xrtcTotalSettled.Text = StringTable.DecodeString(1180520);
      xrtcTotalSettled.TextAlignment = TextAlignment.MiddleLeft;
      xrtcTotalSettled.Weight = 4.399764150180228D;
      //
      // trAccountSpacer
      //
      trAccountSpacer.Cells.AddRange(new XRTableCell[] { xrtcAccountSpacer, xrtcAccountSpacerValue });
      trAccountSpacer.Dpi = 254F;
      trAccountSpacer.Name = StringTable.DecodeString(1180532);
      trAccountSpacer.Weight = 0.7874015748031497D;
      //
      // xrtcAccountSpacer
      //
      xrtcAccountSpacer.Dpi = 254F;
      xrtcAccountSpacer.Font = new Font(StringTable.DecodeString(1180572), 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
      xrtcAccountSpacer.Multiline = true;
      xrtcAccountSpacer.Name = StringTable.DecodeString(1180586);
      xrtcAccountSpacer.StylePriority.UseFont = false;
      xrtcAccountSpacer.StylePriority.UseTextAlignment = false;
      xrtcAccountSpacer.TextAlignment = TextAlignment.MiddleLeft;
      xrtcAccountSpacer.Weight = 1.7877349342924287D;
      //
      // xrtcAccountSpacerValue
      //
      xrtcAccountSpacerValue.Dpi = 254F;
      xrtcAccountSpacerValue.Multiline = true;
      xrtcAccountSpacerValue.Name = StringTable.DecodeString(1180614);
      xrtcAccountSpacerValue.StylePriority.UseFont = false;
      xrtcAccountSpacerValue.StylePriority.UseTextAlignment = false;
      xrtcAccountSpacerValue.TextAlignment = TextAlignment.MiddleLeft;
      xrtcAccountSpacerValue.Weight = 4.399764150180228D;
      //
      // trAccountActualItem
      //
      trAccountActualItem.Cells.AddRange(new XRTableCell[] { xrtcAccountActualItemLabel, xrtcAccountActualItem });
      trAccountActualItem.Dpi = 254F;
      trAccountActualItem.Name = StringTable.DecodeString(1180644);
      trAccountActualItem.Weight = 0.7874015748031497D;
      //
      // xrtcAccountActualItemLabel
      //
      xrtcAccountActualItemLabel.AllowMarkupText = true;
      xrtcAccountActualItemLabel.Dpi = 254F;
      xrtcAccountActualItemLabel.Font = new Font(StringTable.DecodeString(1180686), 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
      xrtcAccountActualItemLabel.Multiline = true;
      xrtcAccountActualItemLabel.Name = StringTable.DecodeString(1180700);
      xrtcAccountActualItemLabel.StylePriority.UseFont = false;
      xrtcAccountActualItemLabel.StylePriority.UseTextAlignment = false;
      xrtcAccountActualItemLabel.Text = StringTable.DecodeString(1180730);
      xrtcAccountActualItemLabel.TextAlignment = TextAlignment.MiddleLeft;
      xrtcAccountActualItemLabel.Weight = 1.7877349342924287D;
      //
      // xrtcAccountActualItem
      //
      xrtcAccountActualItem.AllowMarkupText = true;
      xrtcAccountActualItem.Dpi = 254F;
      xrtcAccountActualItem.Font = new Font(StringTable.DecodeString(1180774), 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
      xrtcAccountActualItem.Multiline = true;
      xrtcAccountActualItem.Name = StringTable.DecodeString(1180788);
      xrtcAccountActualItem.StylePriority.UseFont = false;
      xrtcAccountActualItem.StylePriority.UseTextAlignment = false;
      xrtcAccountActualItem.Text = StringTable.DecodeString(1180836);
      xrtcAccountActualItem.TextAlignment = TextAlignment.MiddleLeft;
      xrtcAccountActualItem.Weight = 4.399764150180228D;
      //
      // trPayoutSpacer
      //
      trPayoutSpacer.Cells.AddRange(new XRTableCell[] { xrtcPayoutSpacer, xrtcPayoutSpacerValue });
      trPayoutSpacer.Dpi = 254F;
      trPayoutSpacer.Name = StringTable.DecodeString(1180842);
      trPayoutSpacer.Weight = 0.7874015748031497D;
      //
      // xrtcPayoutSpacer
      //
      xrtcPayoutSpacer.Dpi = 254F;
      xrtcPayoutSpacer.Font = new Font(StringTable.DecodeString(1180884), 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
      xrtcPayoutSpacer.Multiline = true;
      xrtcPayoutSpacer.Name = StringTable.DecodeString(1180898);
      xrtcPayoutSpacer.StylePriority.UseFont = false;
      xrtcPayoutSpacer.StylePriority.UseTextAlignment = false;
      xrtcPayoutSpacer.TextAlignment = TextAlignment.MiddleLeft;
      xrtcPayoutSpacer.Weight = 1.7877349342924287D;
      //
      // xrtcPayoutSpacerValue
      //
      xrtcPayoutSpacerValue.Dpi = 254F;
      xrtcPayoutSpacerValue.Multiline = true;
      xrtcPayoutSpacerValue.Name = StringTable.DecodeString(1180928);
      xrtcPayoutSpacerValue.StylePriority.UseFont = false;
      xrtcPayoutSpacerValue.StylePriority.UseTextAlignment = false;
      xrtcPayoutSpacerValue.TextAlignment = TextAlignment.MiddleLeft;
      xrtcPayoutSpacerValue.Weight = 4.399764150180228D;
      //
      // trAccountDownPayment
      //
      trAccountDownPayment.Cells.AddRange(new XRTableCell[] { xrtcAccountDownPaymentLabel, xrtcAccountDownPayment });
      trAccountDownPayment.Dpi = 254F;
      trAccountDownPayment.Name = StringTable.DecodeString(1180958);
      trAccountDownPayment.Weight = 0.7874015748031497D;
      //
      // xrtcAccountDownPaymentLabel
      //
      xrtcAccountDownPaymentLabel.AllowMarkupText = true;
      xrtcAccountDownPaymentLabel.Dpi = 254F;
      xrtcAccountDownPaymentLabel.Font = new Font(StringTable.DecodeString(1181000), 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
      xrtcAccountDownPaymentLabel.Multiline = true;
      xrtcAccountDownPaymentLabel.Name = StringTable.DecodeString(1181014);
      xrtcAccountDownPaymentLabel.StylePriority.UseFont = false;
      xrtcAccountDownPaymentLabel.StylePriority.UseTextAlignment = false;
      xrtcAccountDownPaymentLabel.Text = StringTable.DecodeString(1181044);
      xrtcAccountDownPaymentLabel.TextAlignment = TextAlignment.MiddleLeft;
      xrtcAccountDownPaymentLabel.Weight = 1.7877349342924287D;
      //
      // xrtcAccountDownPayment
      //
      xrtcAccountDownPayment.AllowMarkupText = true;
      xrtcAccountDownPayment.Dpi = 254F;
      xrtcAccountDownPayment.Font = new Font(StringTable.DecodeString(1181078), 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
      xrtcAccountDownPayment.Multiline = true;
      xrtcAccountDownPayment.Name = StringTable.DecodeString(1181092);
      xrtcAccountDownPayment.StylePriority.UseFont = false;
      xrtcAccountDownPayment.StylePriority.UseTextAlignment = false;
      xrtcAccountDownPayment.Text = StringTable.DecodeString(1181150);
      xrtcAccountDownPayment.TextAlignment = TextAlignment.MiddleLeft;
      xrtcAccountDownPayment.Weight = 4.399764150180228D;
      //
      // trAccountInvoices
      //
      trAccountInvoices.Cells.AddRange(new XRTableCell[] { xrtcAccountInvoicesLabel, xrtcAccountInvoices });
      trAccountInvoices.Dpi = 254F;
      trAccountInvoices.Name = StringTable.DecodeString(1181156);
      trAccountInvoices.Weight = 0.7874015748031497D;
      //
      // xrtcAccountInvoicesLabel
      //
      xrtcAccountInvoicesLabel.AllowMarkupText = true;
      xrtcAccountInvoicesLabel.Dpi = 254F;
      xrtcAccountInvoicesLabel.Font = new Font(StringTable.DecodeString(1181198), 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
      xrtcAccountInvoicesLabel.Multiline = true;
      xrtcAccountInvoicesLabel.Name = StringTable.DecodeString(1181212);
      xrtcAccountInvoicesLabel.StylePriority.UseFont = false;
      xrtcAccountInvoicesLabel.StylePriority.UseTextAlignment = false;
      xrtcAccountInvoicesLabel.Text = StringTable.DecodeString(1181242);
      xrtcAccountInvoicesLabel.TextAlignment = TextAlignment.MiddleLeft;
      xrtcAccountInvoicesLabel.Weight = 1.7877349342924287D;
      //
      // xrtcAccountInvoices
      //
      xrtcAccountInvoices.AllowMarkupText = true;
      xrtcAccountInvoices.Dpi = 254F;
      xrtcAccountInvoices.Font = new Font(StringTable.DecodeString(1181270), 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
      xrtcAccountInvoices.Multiline = true;
      xrtcAccountInvoices.Name = StringTable.DecodeString(1181284);
      xrtcAccountInvoices.StylePriority.UseFont = false;
      xrtcAccountInvoices.StylePriority.UseTextAlignment = false;
      xrtcAccountInvoices.Text = StringTable.DecodeString(1181336);
      xrtcAccountInvoices.TextAlignment = TextAlignment.MiddleLeft;
      xrtcAccountInvoices.Weight = 4.399764150180228D;
      //
      // trAccountSettled
      //
      trAccountSettled.Cells.AddRange(new XRTableCell[] { xrtcAccountSettledLabel, xrtcAccountSettled });
      trAccountSettled.Dpi = 254F;
      trAccountSettled.Name = StringTable.DecodeString(1181344);
      trAccountSettled.Weight = 0.7874015748031497D;
      //
      // xrtcAccountSettledLabel
      //
      xrtcAccountSettledLabel.AllowMarkupText = true;
      xrtcAccountSettledLabel.Dpi = 254F;
      xrtcAccountSettledLabel.Font = new Font(StringTable.DecodeString(1181386), 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
      xrtcAccountSettledLabel.Multiline = true;
      xrtcAccountSettledLabel.Name = StringTable.DecodeString(1181400);
      xrtcAccountSettledLabel.StylePriority.UseFont = false;
      xrtcAccountSettledLabel.StylePriority.UseTextAlignment = false;
      xrtcAccountSettledLabel.Text = StringTable.DecodeString(1181430);
      xrtcAccountSettledLabel.TextAlignment = TextAlignment.MiddleLeft;
      xrtcAccountSettledLabel.Weight = 1.7877349342924287D;
      //
      // xrtcAccountSettled
      //
      xrtcAccountSettled.AllowMarkupText = true;
      xrtcAccountSettled.Dpi = 254F;
      xrtcAccountSettled.Font = new Font(StringTable.DecodeString(1181492), 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
      xrtcAccountSettled.Multiline = true;
      xrtcAccountSettled.Name = StringTable.DecodeString(1181506);
      xrtcAccountSettled.StylePriority.UseFont = false;
      xrtcAccountSettled.StylePriority.UseTextAlignment = false;
      xrtcAccountSettled.Text = StringTable.DecodeString(1181568);
      xrtcAccountSettled.TextAlignment = TextAlignment.MiddleLeft;
      xrtcAccountSettled.Weight = 4.399764150180228D;
      //
      // trAccountPayout
      //
      trAccountPayout.Cells.AddRange(new XRTableCell[] { xrtcAccountPayoutLabel, xrtcAccountPayOut });
      trAccountPayout.Dpi = 254F;
      trAccountPayout.Name = StringTable.DecodeString(1181576);
      trAccountPayout.Weight = 0.7874015748031497D;
      //
      // xrtcAccountPayoutLabel
      //
      xrtcAccountPayoutLabel.AllowMarkupText = true;
      xrtcAccountPayoutLabel.Dpi = 254F;
      xrtcAccountPayoutLabel.Font = new Font(StringTable.DecodeString(1181618), 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
      xrtcAccountPayoutLabel.Multiline = true;
      xrtcAccountPayoutLabel.Name = StringTable.DecodeString(1181632);
      xrtcAccountPayoutLabel.StylePriority.UseFont = false;
      xrtcAccountPayoutLabel.StylePriority.UseTextAlignment = false;
      xrtcAccountPayoutLabel.Text = StringTable.DecodeString(1181662);
      xrtcAccountPayoutLabel.TextAlignment = TextAlignment.MiddleLeft;
      xrtcAccountPayoutLabel.Weight = 1.7877349342924287D;
      //
      // xrtcAccountPayOut
      //
      xrtcAccountPayOut.AllowMarkupText = true;
      xrtcAccountPayOut.Dpi = 254F;
      xrtcAccountPayOut.Font = new Font(StringTable.DecodeString(1181722), 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
      xrtcAccountPayOut.Multiline = true;
      xrtcAccountPayOut.Name = StringTable.DecodeString(1181736);
      xrtcAccountPayOut.StylePriority.UseFont = false;
      xrtcAccountPayOut.StylePriority.UseTextAlignment = false;
      xrtcAccountPayOut.Text = StringTable.DecodeString(1181796);
      xrtcAccountPayOut.TextAlignment = TextAlignment.MiddleLeft;
      xrtcAccountPayOut.Weight = 4.399764150180228D;
      //
      // xrlClosing
      //
      xrlClosing.AllowMarkupText = true;
      xrlClosing.Dpi = 254F;
      xrlClosing.Font = new Font(StringTable.DecodeString(1181804), 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
      xrlClosing.LocationFloat = new PointFloat(0F, 700F);
      xrlClosing.Multiline = true;
      xrlClosing.Name = StringTable.DecodeString(1181818);
      xrlClosing.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
      xrlClosing.SizeF = new SizeF(1650F, 50F);
      xrlClosing.StylePriority.UseFont = false;
      xrlClosing.Text = StringTable.DecodeString(1181864);
      //
      // pageFooter
      //
      pageFooter.Controls.AddRange(new XRControl[] { xrLineFooter, xrtcFooter, xrllControl, xrPageInfo });
      pageFooter.Dpi = 254F;
      pageFooter.HeightF = 40.00004F;
      pageFooter.Name = StringTable.DecodeString(1182074);
      //
      // xrLineFooter
      //
      xrLineFooter.Dpi = 254F;
      xrLineFooter.LocationFloat = new PointFloat(0F, 0F);
      xrLineFooter.Name = StringTable.DecodeString(1182098);
      xrLineFooter.SizeF = new SizeF(1650F, 10.00004F);
      //
      // xrtcFooter
      //
      xrtcFooter.Dpi = 254F;
      xrtcFooter.Font = new Font(StringTable.DecodeString(1182134), 7F);
      xrtcFooter.LocationFloat = new PointFloat(0F, 10.00004F);
      xrtcFooter.Multiline = true;
      xrtcFooter.Name = StringTable.DecodeString(1182148);
      xrtcFooter.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
      xrtcFooter.SizeF = new SizeF(540F, 30F);
      xrtcFooter.StylePriority.UseFont = false;
      xrtcFooter.StylePriority.UseTextAlignment = false;
      xrtcFooter.Text = StringTable.DecodeString(1182188);
      xrtcFooter.TextAlignment = TextAlignment.MiddleLeft;
      //
      // xrllControl
      //
      xrllControl.Dpi = 254F;
      xrllControl.Font = new Font(StringTable.DecodeString(1182278), 7F);
      xrllControl.LocationFloat = new PointFloat(540.0001F, 10.00004F);
      xrllControl.Multiline = true;
      xrllControl.Name = StringTable.DecodeString(1182292);
      xrllControl.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
      xrllControl.SizeF = new SizeF(729.9998F, 30F);
      xrllControl.StylePriority.UseFont = false;
      xrllControl.StylePriority.UseTextAlignment = false;
      xrllControl.Text = StringTable.DecodeString(1182338);
      xrllControl.TextAlignment = TextAlignment.MiddleCenter;
      //
      // xrPageInfo
      //
      xrPageInfo.Dpi = 254F;
      xrPageInfo.Font = new Font(StringTable.DecodeString(1182444), 7F);
      xrPageInfo.LocationFloat = new PointFloat(1270F, 10F);
      xrPageInfo.Name = StringTable.DecodeString(1182458);
      xrPageInfo.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
      xrPageInfo.SizeF = new SizeF(380F, 30F);
      xrPageInfo.StylePriority.UseFont = false;
      xrPageInfo.StylePriority.UseTextAlignment = false;
      xrPageInfo.TextAlignment = TextAlignment.MiddleRight;
      xrPageInfo.TextFormatString = StringTable.DecodeString(1182492);
      //
      // xrsrSettlementNotes
      //
      xrsrSettlementNotes.Dpi = 254F;
      xrsrSettlementNotes.LocationFloat = new PointFloat(0F, 95.46172F);
      xrsrSettlementNotes.Name = StringTable.DecodeString(1182526);
      xrsrSettlementNotes.ReportSource = new InvoiceReports.InvoiceReport();
      xrsrSettlementNotes.SizeF = new SizeF(1650F, 58.42F);
      //
      // xrsrSettlementInvoices
      //
      xrsrSettlementInvoices.Dpi = 254F;
      xrsrSettlementInvoices.LocationFloat = new PointFloat(0F, 153.8818F);
      xrsrSettlementInvoices.Name = StringTable.DecodeString(1182570);
      xrsrSettlementInvoices.ReportSource = new global::Reports.SalesReport();
      xrsrSettlementInvoices.SizeF = new SizeF(1650F, 58.42F);
      //
      // xrsrDownPayments
      //
      xrsrDownPayments.Dpi = 254F;
      xrsrDownPayments.LocationFloat = new PointFloat(0F, 212.3018F);
      xrsrDownPayments.Name = StringTable.DecodeString(1182610);
      xrsrDownPayments.ReportSource = new global::SalesReports.SalesReport();
      xrsrDownPayments.SizeF = new SizeF(1650F, 58.42F);
      //
      // SalesSummaryReport
      //
      Bands.AddRange(new Band[] { detail, reportHeader, reportFooter, pageFooter });
      Version = StringTable.DecodeString(1182656);
      Controls.SetChildIndex(pageFooter, 0);
      Controls.SetChildIndex(reportFooter, 0);
      Controls.SetChildIndex(reportHeader, 0);
      Controls.SetChildIndex(detail, 0);
      ((ISupportInitialize)(tbHeader)).EndInit();
      ((ISupportInitialize)(tbCompany)).EndInit();
      ((ISupportInitialize)(tbTitle)).EndInit();
      ((ISupportInitialize)(tbOverview)).EndInit();
      ((ISupportInitialize)(this)).EndInit();
    }
  }
}
