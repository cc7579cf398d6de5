namespace SummaryReports {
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
            // The anchor-load and design-note subreports appear for either the tension or the shear
            // check; the seismic parts need the tension check alone.
            anchorLoadSubreport.Visible = Layout().TextSource.HasTensionFailure() || Layout().TextSource.HasShearFailure();
            seismicLoadSubreport.Visible = Layout().TextSource.HasTensionFailure();
            designCalculationSubreport.Visible = Layout().TextSource.HasTensionFailure();
            pullOutTestSubreport.Visible = Layout().TextSource.HasTensionFailure();
            seismicLoadSubreport2.Visible = Layout().TextSource.HasTensionFailure();
            anchorLoadSubreport2.Visible = Layout().TextSource.HasShearFailure();
            // anchorLoadSubreport3 shows only for anchor design when the chosen method has an
            // anchor-load result: Standard reads GetResult, Advanced and Extended read
            // GetMethodResult. A DesignMethod value with no case here throws, so a new method
            // needs its own branch.
            anchorLoadSubreport3.Visible = Layout().TextSource.HasShearFailure() & (ReportModel().DesignMethod switch
                                                             {
                                                                 Design2.DesignMethod2.Standard => Layout().TextSource.FindMaxTensionEntry(ModelTypes.ResultKind.ResultIndex.AnchorLoads, true) != null,
                                                                 Design2.DesignMethod2.Advanced => Layout().TextSource.FindMaxShearEntry(ModelTypes.ResultKind.ResultIndex.AnchorLoads, true) != null,
                                                                 Design2.DesignMethod2.Extended => Layout().TextSource.FindMaxShearEntry(ModelTypes.ResultKind.ResultIndex.AnchorLoads, true) != null,
                                                                 _ => throw new ArgumentOutOfRangeException()
                                                             });
            anchorSeismicSubreport.Visible = Layout().TextSource.HasShearFailure();
            interactionSubreport.Visible = Layout().TextSource.HasCombinedFailure();
            designNoteSubreport.Visible = Layout().TextSource.HasTensionFailure() || Layout().TextSource.HasShearFailure();
            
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
