namespace Reports2 {
    #region 

    using System;
    using DevExpress.XtraReports.UI;
    #endregion

    /// <summary>Summary report that combines the design sub-reports.</summary>
    public partial class SummaryReport : ProductReports.ProductDataSheetReport {
        /// <summary>Creates the report.</summary>
        public SummaryReport() {
            InitializeComponent();
        }

        #region Initialize Report

        /// <summary>init report.</summary>
        protected override void InitReport() {
            // The anchor-load and design-note subreports appear for either seismic or anchor
            // design; the other seismic parts need seismic design alone.
            anchorLoadSubreport.Visible = Layout().TextSource.IsSeismicDesign() || Layout().TextSource.IsAnchorDesign();
            seismicLoadSubreport.Visible = Layout().TextSource.IsSeismicDesign();
            designCalculationSubreport.Visible = Layout().TextSource.IsSeismicDesign();
            pullOutTestSubreport.Visible = Layout().TextSource.IsSeismicDesign();
            seismicLoadSubreport2.Visible = Layout().TextSource.IsSeismicDesign();
            anchorLoadSubreport2.Visible = Layout().TextSource.IsAnchorDesign();
            // anchorLoadSubreport3 shows only for anchor design when the chosen method has an
            // anchor-load result: Standard reads GetResult, Simplified and Extended read
            // GetMethodResult. A DesignMethod value with no case here throws, so a new method
            // needs its own branch.
            anchorLoadSubreport3.Visible = Layout().TextSource.IsAnchorDesign() & (ReportModel().DesignMethod switch
                                                             {
                                                                 Design2.DesignMethod2.Standard => Layout().TextSource.FindMaxTensionEntry(ModelTypes.ResultKind.ResultIndex.AnchorLoads, true) != null,
                                                                 Design2.DesignMethod2.Simplified => Layout().TextSource.FindMaxShearEntry(ModelTypes.ResultKind.ResultIndex.AnchorLoads, true) != null,
                                                                 Design2.DesignMethod2.Extended => Layout().TextSource.FindMaxShearEntry(ModelTypes.ResultKind.ResultIndex.AnchorLoads, true) != null,
                                                                 _ => throw new ArgumentOutOfRangeException()
                                                             });
            anchorSeismicSubreport.Visible = Layout().TextSource.IsAnchorDesign();
            interactionSubreport.Visible = Layout().TextSource.IsInteractionDesign();
            designNoteSubreport.Visible = Layout().TextSource.IsSeismicDesign() || Layout().TextSource.IsAnchorDesign();
            
            // Visibility is set before the base InitReport runs, so the base setup sees which
            // subreports are shown.
            base.InitReport();
            // Cells are formatted only after the base setup, so every table cell present at that
            // point gets the same formatting.
            ApplyCellFonts(AllControls<XRTableCell>());
            DisplayName = Resources2.StringTable.DecodeString(1061558);
        }
        #endregion

        /// <summary>Clean up any resources being used.</summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
