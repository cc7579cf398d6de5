using System.ComponentModel;
using DevExpress.XtraReports.UI;
using static Resources2.StringTable;

namespace SeismicConcreteReports
{

    partial class SeismicLoadReport
    {
        private IContainer components;

        private DevExpress.XtraReports.UI.XRRichText tbContent;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Designer generated code

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(SeismicLoadReport));
            pbSpalten = new XRPictureBox();
            xrLine1 = new XRLine();
            tbContent = new XRRichText();
            lblHeader = new XRLabel();
            panel1 = new XRPanel();
            ((System.ComponentModel.ISupportInitialize)tbContent).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this).BeginInit();
            detailSection.Controls.AddRange(new XRControl[] {
            panel1});
            detailSection.HeightF = 144F;
            detailSection.KeepTogether = true;
            // 
            // pbSpalten
            // 
            pbSpalten.Dpi = 254F;
            pbSpalten.LocationFloat = new DevExpress.Utils.PointFloat(1431.604F, 14.99997F);
            pbSpalten.Name = DecodeString(1098508);
            pbSpalten.SizeF = new System.Drawing.SizeF(288.3959F, 126.1458F);
            pbSpalten.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // xrLine1
            // 
            xrLine1.Dpi = 254F;
            xrLine1.ForeColor = System.Drawing.Color.Silver;
            xrLine1.LineWidth = 3F;
            xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            xrLine1.Name = DecodeString(1098558);
            xrLine1.SizeF = new System.Drawing.SizeF(1431F, 5F);
            xrLine1.StylePriority.UseForeColor = false;
            // 
            // tbContent
            // 
            tbContent.Dpi = 254F;
            tbContent.Font = new System.Drawing.Font(DecodeString(1098576), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            tbContent.LocationFloat = new DevExpress.Utils.PointFloat(0F, 90.87502F);
            tbContent.Name = DecodeString(1098590);
            tbContent.SerializableRtfString = resources.GetString(DecodeString(1098616));
            tbContent.SizeF = new System.Drawing.SizeF(1400F, 50.27083F);
            // 
            // lblHeader
            // 
            lblHeader.Dpi = 254F;
            lblHeader.Font = new System.Drawing.Font(DecodeString(1098686),
                9F,
                System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            lblHeader.LocationFloat = new DevExpress.Utils.PointFloat(0F, 25.00001F);
            lblHeader.Name = DecodeString(1098700);
            lblHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            lblHeader.SizeF = new System.Drawing.SizeF(1400F, 50F);
            lblHeader.StylePriority.UseFont = false;
            lblHeader.StylePriority.UseTextAlignment = false;
            lblHeader.Text = DecodeString(1098740);
            lblHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // panel1
            // 
            panel1.Controls.AddRange(new XRControl[] {
            pbSpalten,
            xrLine1,
            lblHeader,
            tbContent});
            panel1.Dpi = 254F;
            panel1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            panel1.Name = DecodeString(1098760);
            panel1.SizeF = new System.Drawing.SizeF(1720F, 144F);
            // 
            // SeismicLoadReport
            // 
            Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            detailSection});
            Version = DecodeString(1098780);
            ((System.ComponentModel.ISupportInitialize)tbContent).EndInit();
            ((System.ComponentModel.ISupportInitialize)this).EndInit();
        }

        #endregion

        private XRPictureBox pbSpalten;

        private XRLine xrLine1;

        private XRLabel lblHeader;

        private XRPanel panel1;
    }
}
