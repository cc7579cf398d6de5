/*
 * Builds a comparison sheet on top of the product data sheet report, with seven subreports stacked
 * in its detail band. Both public entry points run the same sequence. They first decide, for four
 * anchorage subreports, whether each is shown, based on whether the primary or secondary units of
 * the record's BauteilBestand and BauteilNeu are ready. They then hand the remaining inputs to the
 * inherited rebar parameter setter. A flag passed by reference through ConfigureSubreport makes
 * only the first visible one of the four print its title.
 */
using System;
using DevExpress.XtraReports.UI;
namespace ComponentComparisonReports {
    public class ComponentComparisonReport : ProductReports.ProductDataSheetReport {
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// The attachment, BMZ cost and comments subreports are never passed to ConfigureSubreport,
        /// so their visibility stays as InitializeComponent leaves it.
        /// </summary>
        private DevExpress.XtraReports.UI.XRSubreport partAttachmentSubreport;
        private DevExpress.XtraReports.UI.XRSubreport costsBmzSubreport;
        private DevExpress.XtraReports.UI.XRSubreport igp30CostsSubreport;
        private DevExpress.XtraReports.UI.XRSubreport sabmChecklistSubreport;
        private DevExpress.XtraReports.UI.XRSubreport cammChecklistSubreport;
        private DevExpress.XtraReports.UI.XRSubreport materialDataSheetSubreport;
        private DevExpress.XtraReports.UI.XRSubreport commentsSubreport;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ComponentComparisonReport() : base() {
            // This creates every subreport field and its ReportSource, so it must run before
            // either ApplyVisibilityRules method, which dereferences them.
            InitializeComponent();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void ApplyVisibilityRules(TextLookup.ITextProvider textProvider, Records3.ProductRecord record, RebarImport.ManufacturerCatalog catalog, Sessions.SessionRecord session, Imaging.ImageProvider images) {
            // Starts true and is cleared by the first subreport that turns out visible, so later
            // visible ones print without a title.
            bool isFirst = true;
            // The call order matches the top-to-bottom layout (material, CAMM, SABM, IGP30). For
            // example, if the material sheet is hidden and CAMM is visible, CAMM carries the
            // title.
            ConfigureSubreport(materialDataSheetSubreport, record, RebarScheduleReports.RebarScheduleReport.ComponentSource.MaterialDataSheet, ref isFirst);
            ConfigureSubreport(this.cammChecklistSubreport, record, RebarScheduleReports.RebarScheduleReport.ComponentSource.CammChecklist, ref isFirst);
            ConfigureSubreport(this.sabmChecklistSubreport, record, RebarScheduleReports.RebarScheduleReport.ComponentSource.SabmChecklist, ref isFirst);
            ConfigureSubreport(this.igp30CostsSubreport, record, RebarScheduleReports.RebarScheduleReport.ComponentSource.Igp30Costs, ref isFirst);
            // Runs after the subreports are configured and receives all inputs except the
            // record-driven visibility work already done above.
            this.SetRebarParameters(textProvider, record, catalog, session, images);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void ApplyVisibilityRulesWithTitle(TextLookup.ITextProvider textProvider, Records3.ProductRecord record, RebarImport.ManufacturerCatalog catalog, Sessions.SessionRecord session, Imaging.ImageProvider images, string title) {
            // Same subreport sequence as ApplyVisibilityRules; only the final parameter call
            // differs, passing the caption text along.
            bool isFirst = true;
            ConfigureSubreport(materialDataSheetSubreport, record, RebarScheduleReports.RebarScheduleReport.ComponentSource.MaterialDataSheet, ref isFirst);
            ConfigureSubreport(cammChecklistSubreport, record, RebarScheduleReports.RebarScheduleReport.ComponentSource.CammChecklist, ref isFirst);
            ConfigureSubreport(sabmChecklistSubreport, record, RebarScheduleReports.RebarScheduleReport.ComponentSource.SabmChecklist, ref isFirst);
            ConfigureSubreport(igp30CostsSubreport, record, RebarScheduleReports.RebarScheduleReport.ComponentSource.Igp30Costs, ref isFirst);
            SetRebarParametersWithCaption(textProvider, record, catalog, session, images, title);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static void ConfigureSubreport(DevExpress.XtraReports.UI.XRSubreport subreport, Records3.ProductRecord record, RebarScheduleReports.RebarScheduleReport.ComponentSource source, ref bool isFirst) {
            bool visible;
            switch (source) {
                case RebarScheduleReports.RebarScheduleReport.ComponentSource.MaterialDataSheet: {
                    // The material sheet needs the primary unit ready on both the existing and the
                    // new component; the SABM checklist only needs the new one.
                    visible = record.BauteilBestand.GetPrimaryUnit().GetIsReady() && record.BauteilNeu.GetPrimaryUnit().GetIsReady();
                    break;
                }

                case RebarScheduleReports.RebarScheduleReport.ComponentSource.SabmChecklist: {
                    visible = record.BauteilNeu.GetPrimaryUnit().GetIsReady();
                    break;
                }

                case RebarScheduleReports.RebarScheduleReport.ComponentSource.CammChecklist: {
                    // CAMM mirrors the material rule but checks the secondary units; IGP30
                    // likewise needs only the new secondary unit.
                    visible = record.BauteilBestand.GetSecondaryUnit().GetIsReady() && record.BauteilNeu.GetSecondaryUnit().GetIsReady();
                    break;
                }

                case RebarScheduleReports.RebarScheduleReport.ComponentSource.Igp30Costs: {
                    visible = record.BauteilNeu.GetSecondaryUnit().GetIsReady();
                    break;
                }

                default: {
                    // Any source kind other than these four is rejected rather than silently
                    // hidden.
                    throw new System.ArgumentOutOfRangeException("report", source, null);
                }
            }

            if (visible) {
                (subreport.ReportSource as Rebar.Reports.RebarAnchorageReport).ShowTitle = isFirst;
                (subreport.ReportSource as Rebar.Reports.RebarAnchorageReport).Variant = source;
                isFirst = false;
            } else {
                subreport.Visible = false;
            }
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override void InitReport() {
            base.InitReport();
            // Applies the cell font setup to every table cell, after the base initialisation has
            // run.
            this.ApplyCellFonts(this.AllControls<XRTableCell>());
            this.DisplayName = "Vergleichsblatt";
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing) {
            // The container is released only on an explicit dispose, not from a finalizer path.
            if (disposing && components != null) {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void InitializeComponent() {
            partAttachmentSubreport = new DevExpress.XtraReports.UI.XRSubreport();
            costsBmzSubreport = new DevExpress.XtraReports.UI.XRSubreport();
            materialDataSheetSubreport = new DevExpress.XtraReports.UI.XRSubreport();
            cammChecklistSubreport = new DevExpress.XtraReports.UI.XRSubreport();
            sabmChecklistSubreport = new DevExpress.XtraReports.UI.XRSubreport();
            igp30CostsSubreport = new DevExpress.XtraReports.UI.XRSubreport();
            commentsSubreport = new DevExpress.XtraReports.UI.XRSubreport();
            ((System.ComponentModel.ISupportInitialize)this).BeginInit();
            detailSection.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[]{commentsSubreport, igp30CostsSubreport, sabmChecklistSubreport, cammChecklistSubreport, materialDataSheetSubreport, costsBmzSubreport, partAttachmentSubreport});
            detailSection.HeightF = 433.9167F;
            partAttachmentSubreport.Dpi = 254F;
            partAttachmentSubreport.LocationFloat = new DevExpress.Utils.PointFloat(0F, 24.99998F);
            partAttachmentSubreport.Name = "subTeilAnlage";
            partAttachmentSubreport.ReportSource = new RebarDataReports.RebarDataReport();
            partAttachmentSubreport.SizeF = new System.Drawing.SizeF(1719.21F, 30F);
            costsBmzSubreport.Dpi = 254F;
            costsBmzSubreport.LocationFloat = new DevExpress.Utils.PointFloat(0F, 65.78108F);
            costsBmzSubreport.Name = "subKostenBMZ";
            costsBmzSubreport.ReportSource = new PartsStockReports.RebarStockReport();
            costsBmzSubreport.SizeF = new System.Drawing.SizeF(1721F, 30F);
            materialDataSheetSubreport.Dpi = 254F;
            materialDataSheetSubreport.LocationFloat = new DevExpress.Utils.PointFloat(0F, 105.7811F);
            materialDataSheetSubreport.Name = "subMaterialDatenblatt";
            materialDataSheetSubreport.ReportSource = new Rebar.Reports.RebarAnchorageReport();
            materialDataSheetSubreport.SizeF = new System.Drawing.SizeF(1721F, 30F);
            cammChecklistSubreport.Dpi = 254F;
            cammChecklistSubreport.LocationFloat = new DevExpress.Utils.PointFloat(0F, 146.0179F);
            cammChecklistSubreport.Name = "subClCAMM";
            cammChecklistSubreport.ReportSource = new Rebar.Reports.RebarAnchorageReport();
            cammChecklistSubreport.SizeF = new System.Drawing.SizeF(1721F, 30F);
            sabmChecklistSubreport.Dpi = 254F;
            sabmChecklistSubreport.LocationFloat = new DevExpress.Utils.PointFloat(0F, 186.5874F);
            sabmChecklistSubreport.Name = "subClSABM";
            sabmChecklistSubreport.ReportSource = new Rebar.Reports.RebarAnchorageReport();
            sabmChecklistSubreport.SizeF = new System.Drawing.SizeF(1721F, 30F);
            igp30CostsSubreport.Dpi = 254F;
            igp30CostsSubreport.LocationFloat = new DevExpress.Utils.PointFloat(0F, 227.6608F);
            igp30CostsSubreport.Name = "subKostenIGP30";
            igp30CostsSubreport.ReportSource = new Rebar.Reports.RebarAnchorageReport();
            igp30CostsSubreport.SizeF = new System.Drawing.SizeF(1721F, 30F);
            commentsSubreport.Dpi = 254F;
            commentsSubreport.LocationFloat = new DevExpress.Utils.PointFloat(0F, 269.574F);
            commentsSubreport.Name = "subComments";
            commentsSubreport.ReportSource = new RebarReports.RebarDetailReport();
            commentsSubreport.SizeF = new System.Drawing.SizeF(1721F, 30F);
            Bands.AddRange(new DevExpress.XtraReports.UI.Band[]{detailSection, PageHeader});
            Version = "15.2";
            Watermark.Font = new System.Drawing.Font("Calibri", 50F, (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            Watermark.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(159)))), ((int)(((byte)(158)))), ((int)(((byte)(154)))));
            Watermark.Text = "Entwurf";
            Watermark.TextTransparency = 180;
            ((System.ComponentModel.ISupportInitialize)this).EndInit();
        }
    }
}
