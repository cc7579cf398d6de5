/*
 * A WinForms user control that shows a four-level tree of anchor products in a DevExpress tree
 * list and keeps it in step with a calculation record. AnchorSelection fills the tree through
 * PopulateTree. Calculation holds the chosen anchor, its embedment settings and the utilisation
 * limit used for colouring. CalculationModel supplies localized texts, and its Changed event
 * recaptions the columns and rebuilds the tree. Focus changes write the chosen anchor back into
 * Calculation and, when enabled, into the Reporter panel; edits in the embedment column change the
 * anchor's selected embedment. A lazily built AnchorCalculator receives the same record and
 * selection, and its three events are raised again from this control.
 */
#pragma warning disable 1591

namespace AnchorTreeUi {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Text.RegularExpressions;
    using System.Windows.Forms;
    using AnchorCalculation;
    using AnchorDesign.Checks;
    using AnchorDesigners;
    using Analysis;
    using App.Sections;
    using App.Settings2;
    using CodeKinds;
    using ErrorFilters;
    using ChangeEvents;
    using FileCache;
    using Filtering;
    using FlagSets;
    using Fixings;
    using Formatting;
    using Formatting2;
    using Hosting;
    using Localization3;
    using Notifications;
    using Records3;
    using Reporting.Filtering;
    using Resources2;
    using Sources;
    using ThemePalette;
    using TreeListControls;
    using Units;
    using DevExpress.Utils;
    using DevExpress.Utils.Menu;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Annotations;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraTreeList;
    using DevExpress.XtraTreeList.Columns;
    using DevExpress.XtraTreeList.Nodes;
    using DevExpress.XtraTreeList.Nodes.Operations;

    public class AnchorTreeView : DevExpress.XtraEditors.XtraUserControl {
        /// <summary>
        /// Builds the super tips in OnGetActiveObjectInfo; UpdateTexts also sets column header
        /// tooltips only while this is non-null.
        /// </summary>
        private ActiveContext tooltipBuilder;
        private ResourceSource calculationModel;
        /// <summary>
        /// Passed as is to ApplyScrollAnnotations, where true turns custom and focused-row scroll
        /// annotations on and false turns them off.
        /// </summary>
        private bool annotationsSuppressed;
        /// <summary>
        /// Created on the first read of Presenter and reused after that. It stays null while
        /// IsCalculationDisabled returns true.
        /// </summary>
        private AnchorCalculator presenter;
        private ProductRecord calculation;
        private FilterCollection anchorSelection;
        /// <summary>
        /// Starts as true from the constructor. It makes level-1 rows 37 pixels high and draws
        /// their logos; otherwise those rows are 14 pixels high and show text only.
        /// </summary>
        private bool detailView;
        /// <summary>
        /// These three flags record the last expansion asked for at levels 0, 1 and 2. Only the
        /// Toggle methods change them, and the tree's real expansion state is never read back into
        /// them.
        /// </summary>
        private bool rootExpanded;
        private bool levelOneExpanded;
        private bool levelTwoExpanded;
        private UndoRedoPanel reporter;
        private bool reportingEnabled;
        /// <summary>
        /// Replaced with a new cache each time the context menu opens; OpenTechDoc uses whichever
        /// instance was created last.
        /// </summary>
        private UrlFileCache docCache;
        private IContainer components = null;
        private ImageCollection messageImages;
        private TreeListColumn colName;
        private TreeListColumn colUtilisation1;
        private TreeListColumn colUtilisation2;
        private ImageCollection menuImages;
        private TreeListColumn colUtilisation3;
        protected internal CustomTreeList anchorTree;
        private ImageCollection stateImages;
        private TreeListColumn colState;
        private TreeListColumn colEmbedment;
        private ImageCollection logoImages;
        /// <summary>
        /// This and colHiddenB are visible in InitializeComponent but hidden again in
        /// AnchorTreeView_Load.
        /// </summary>
        private TreeListColumn colHiddenA;
        private TreeListColumn colHiddenB;
        private RepositoryItemImageComboBox embedmentCombo;
        /// <summary>
        /// An unbound integer column that is never given a VisibleIndex, so it is not shown.
        /// </summary>
        private TreeListColumn colImageIndex;
        private ToolTipController toolTipController;
        /// <summary>
        /// Shown in place of the tree when populating yields no root nodes; emptyLabel then carries
        /// a localized message.
        /// </summary>
        private Panel emptyPanel;
        private LabelControl emptyLabel;

        /// <summary>
        /// This event and the next two are raised again from the presenter's events of the same
        /// names, so subscribers never need the presenter itself.
        /// </summary>
        public event EventHandler CalculationStarted;

        public event EventHandler CalculationComplete;

        public event EventHandler<EventArgs> ActiveAnchorUpdated;

        public AnchorTreeView() {
            // Set before InitializeComponent so that the first CalcNodeHeight and
            // CustomDrawNodeCell calls already see the detail layout.
            detailView = true;
            InitializeComponent();
        }

        public ActiveContext TooltipBuilder {
            get {
                return tooltipBuilder;
            }
            set {
                // UpdateTexts sets column tooltips only when a builder is present, so assigning
                // one must refresh the captions.
                tooltipBuilder = value;
                UpdateTexts();
            }
        }

        public ResourceSource CalculationModel {
            get {
                return calculationModel;
            }
            set {
                // Assigning the same instance returns at once, which keeps Changed from being
                // subscribed twice.
                if (calculationModel == value) {
                    return;
                }
                if (calculationModel != null) {
                    calculationModel.Changed -= new ResourceSource.ChangedHandler(OnTextsChanged);
                }
                calculationModel = value;
                // Setting null unsubscribes from the old model but leaves the captions it already
                // set.
                if (calculationModel == null) {
                    return;
                }
                calculationModel.Changed += new ResourceSource.ChangedHandler(OnTextsChanged);
                UpdateTexts();
            }
        }

        public bool AnnotationsSuppressed {
            get {
                return annotationsSuppressed;
            }
            set {
                if (annotationsSuppressed == value) {
                    return;
                }
                annotationsSuppressed = value;
                // The new value goes straight through, so true shows the annotations.
                ApplyScrollAnnotations(annotationsSuppressed);
            }
        }

        /// <summary>
        /// Recaptions the columns and then asks the selection to raise ContentChanged. That reaches
        /// OnSelectionContentChanged, which rebuilds the tree so node texts follow the new language
        /// as well.
        /// </summary>
        private void OnTextsChanged(object sender, EventArgs e) {
            UpdateTexts();
            AnchorSelection.RaiseContentChanged();
        }

        /// <summary>
        /// Does nothing without a model. The name column caption is always refreshed; the five
        /// tooltips are refreshed only when TooltipBuilder is set, and the embedment tooltip gets a
        /// fixed decoded prefix.
        /// </summary>
        private void UpdateTexts() {
            if (CalculationModel == null) {
                return;
            }
            colName.Caption = CalculationModel.GetText(21227L);
            if (TooltipBuilder != null) {
                colEmbedment.ToolTip = StringTable.DecodeString(262702) + CalculationModel.GetText(21235L);
                colState.ToolTip = CalculationModel.GetText(21234L);
                colUtilisation1.ToolTip = CalculationModel.GetText(21233L);
                colUtilisation2.ToolTip = CalculationModel.GetText(21232L);
                colUtilisation3.ToolTip = CalculationModel.GetText(21231L);
            }
        }

        private void AnchorTreeView_Load(object sender, EventArgs e) {
            colHiddenA.Visible = false;
            colHiddenB.Visible = false;
        }

        protected virtual void OnCalculationStart() {
            CalculationStarted?.Invoke(this, EventArgs.Empty);
        }

        protected virtual void OnCalculationComplete() {
            CalculationComplete?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// When calculation is disabled this returns null, so the Calculation and AnchorSelection
        /// setters check IsCalculationDisabled before they use it. The designer is built from the
        /// calculation and calculationModel values held at the first read and is not rebuilt when
        /// either changes later. It takes GetReportAuthor from the settings as its PageName.
        /// </summary>
        public AnchorCalculator Presenter {
            get {
                if (IsCalculationDisabled()) {
                    return null;
                }
                if (presenter == null) {
                    AnchorDesigner designer = new AnchorDesigner(calculation, calculationModel);
                    designer.PageName = AppSettings.GetInstance().GetReportAuthor();
                    presenter = new AnchorCalculator(anchorTree, designer);
                    presenter.CalculationStarted += new EventHandler(OnPresenterCalculationStarted);
                    presenter.CalculationComplete += new EventHandler(OnPresenterCalculationComplete);
                    presenter.ActiveAnchorUpdated += new EventHandler<EventArgs>(OnPresenterActiveAnchorUpdated);
                }
                return presenter;
            }
        }

        private void OnPresenterActiveAnchorUpdated(object sender, EventArgs e) {
            OnActiveAnchorUpdates();
        }

        /// <summary>
        /// Evaluated again on every call and never cached, so the result can differ from one call
        /// to the next.
        /// </summary>
        private static bool IsCalculationDisabled() {
            return LabelTextFactory.cbi(StringTable.DecodeString(262756));
        }

        private void OnPresenterCalculationComplete(object sender, EventArgs e) {
            RaiseCalculationCompleted();
        }

        private void OnPresenterCalculationStarted(object sender, EventArgs e) {
            RaiseCalculationStarted();
        }

        public ProductRecord Calculation {
            get {
                return calculation;
            }
            set {
                // Assigning the same record is a no-op. Otherwise the handler moves to the new
                // record's PropertyChanged, and it is then called with null arguments so the
                // focused node is synchronised at once. The presenter gets the record last.
                if (calculation == value) {
                    return;
                }
                if (calculation != null) {
                    calculation.PropertyChanged -= new EventHandler<ChangeEventArgs>(OnCalculationPropertyChanged);
                }
                calculation = value;
                if (calculation != null) {
                    calculation.PropertyChanged += new EventHandler<ChangeEventArgs>(OnCalculationPropertyChanged);
                }
                OnCalculationPropertyChanged(null, null);
                if (!IsCalculationDisabled()) {
                    Presenter.Model = value;
                }
            }
        }

        /// <summary>
        /// Null arguments act as a forced refresh. A real change passes the filter when its
        /// property name is null, empty or starts with a fixed decoded prefix; any other name
        /// returns early. The matching node receives the anchor's HefSelected value and takes
        /// focus. OnFocusedNodeChanged is still attached here, so moving the focus can write
        /// Calculation.Anchor and a report entry.
        /// </summary>
        private void OnCalculationPropertyChanged(object sender, ChangeEventArgs e) {
            AnchorNodeMatcher matcher = new AnchorNodeMatcher();
            if (e != null && !string.IsNullOrEmpty(e.GetPropertyName()) && !e.GetPropertyName().StartsWith(StringTable.DecodeString(262788))) {
                return;
            }
            if (calculation == null || anchorSelection == null) {
                return;
            }
            matcher.anchor = anchorSelection.FindItem(Calculation.AnchorId);
            // The predicate uses ==, which compares object references here, so the node must hold
            // the very instance that FindItem returned.
            TreeListNode node = anchorTree.FindNode(matcher.MatchesAnchor);
            if (node != null) {
                node.SetValue(StringTable.DecodeString(262804), matcher.anchor.HefSelected);
                anchorTree.FocusedNode = node;
            }
        }

        public FilterCollection AnchorSelection {
            get {
                return anchorSelection;
            }
            set {
                // Both ContentChanged and SelectionChanged go to the same handler. It is also
                // called once on assignment so the tree fills straight away, and the presenter
                // gets the collection even when it is null.
                if (anchorSelection == value) {
                    return;
                }
                if (anchorSelection != null) {
                    anchorSelection.ContentChanged -= OnSelectionContentChanged;
                    anchorSelection.SelectionChanged -= OnSelectionContentChanged;
                }
                anchorSelection = value;
                if (anchorSelection != null) {
                    anchorSelection.ContentChanged += OnSelectionContentChanged;
                    anchorSelection.SelectionChanged += OnSelectionContentChanged;
                    OnSelectionContentChanged(value, EventArgs.Empty);
                }
                if (!IsCalculationDisabled()) {
                    Presenter.Selection = value;
                }
            }
        }

        /// <summary>
        /// Nothing is drawn until a Calculation exists. FocusedNodeChanged is detached while the
        /// tree is rebuilt and refocused, so these programmatic focus moves neither overwrite
        /// Calculation.Anchor nor write reports. The finally block attaches it again on both the
        /// early-return path and the normal path.
        /// </summary>
        private void OnSelectionContentChanged(object sender, EventArgs e) {
            if (Calculation == null) {
                return;
            }
            anchorTree.FocusedNodeChanged -= OnFocusedNodeChanged;
            try {
                AnchorNodeLocator locator = new AnchorNodeLocator();
                // sender is either the collection raising the event or the value passed by the
                // AnchorSelection setter, so it is always a FilterCollection.
                FilterCollection selection = (FilterCollection)sender;
                selection.SetProvider(calculationModel);
                // BeginUnboundLoad and EndUnboundLoad batch the node creation inside PopulateTree.
                // The finally block closes the batch even if population throws.
                anchorTree.BeginUnboundLoad();
                try {
                    selection.PopulateTree(logoImages, anchorTree);
                } finally {
                    anchorTree.EndUnboundLoad();
                }
                locator.anchor = anchorSelection.FindItem(Calculation.AnchorId);
                TreeListNode node = anchorTree.FindNode(locator.MatchesAnchor);
                // If the current anchor is not in the new tree, only the first root is expanded
                // and focus is left unset; otherwise that anchor's node takes focus.
                if (node == null) {
                    if (anchorTree.Nodes.Count > 0) {
                        anchorTree.Nodes[0].Expanded = true;
                    }
                }
                else {
                    anchorTree.FocusedNode = node;
                }
                if (anchorTree.Nodes.Count > 0) {
                    anchorTree.Visible = true;
                    emptyPanel.Visible = false;
                    return;
                }
                // With no nodes, the tree is hidden, the localized message is shown, and the
                // calculation's anchor is cleared so it cannot point at a product the tree no
                // longer contains.
                emptyPanel.Visible = true;
                emptyLabel.Text = CalculationModel.GetText(22410L);
                anchorTree.Visible = false;
                Calculation.Anchor = null;
            }
            finally {
                anchorTree.FocusedNodeChanged += OnFocusedNodeChanged;
            }
        }

        public void ExpandAllNodes() {
            anchorTree.ExpandAll();
        }

        public void CollapseAllNodes() {
            anchorTree.CollapseAll();
        }

        /// <summary>
        /// Convert.ToInt32 turns a null cell value into 0, so a node with no stored index shows the
        /// first image.
        /// </summary>
        private void OnGetStateImage(object sender, GetStateImageEventArgs e) {
            e.NodeImageIndex = Convert.ToInt32(e.Node.GetValue(StringTable.DecodeString(262814)));
        }

        private void OnGetSelectImage(object sender, GetSelectImageEventArgs e) {
            e.NodeImageIndex = Convert.ToInt32(e.Node.GetValue(StringTable.DecodeString(262830)));
        }

        /// <summary>
        /// Paints cells by tree level and column. The first branch styles one field for every
        /// level: bold black roots, level-1 rows with a logo strip when detailView is on, white
        /// text on a blue gradient for level 2, and dark text on light grey for level 3. In the
        /// other columns, rows above level 3 are marked Handled and left blank, apart from brand
        /// logos drawn for roots and for expanded level-2 rows. Cells not returned early fall
        /// through to the embedment, state and utilisation checks below.
        /// </summary>
        private void OnCustomDrawNodeCell(object sender, CustomDrawNodeCellEventArgs e) {
            if (e.Column.FieldName == StringTable.DecodeString(262846)) {
                e.Appearance.TextOptions.HAlignment = HorzAlignment.Near;
                if (e.Node.Level == 0) {
                    e.Appearance.Font = new Font(StringTable.DecodeString(262858), 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)(0));
                    e.Appearance.ForeColor = Color.Black;
                }
                if (e.Node.Level == 1) {
                    e.Appearance.ForeColor = Color.Black;
                    if (detailView) {
                        // The index is clamped to the last logo. With three logos a stored 7
                        // becomes 2; a stored -1, or an empty collection that makes the limit -1,
                        // skips drawing. The strip is drawn 13 pixels below the cell top at 90 by
                        // 24, the size set on logoImages.
                        int i = Math.Min(logoImages.Images.Count - 1, Convert.ToInt32(e.Node[StringTable.DecodeString(262874)]));
                        if (i > -1) {
                            e.Graphics.DrawImage(logoImages.Images[i], e.Bounds.Left, e.Bounds.Top + 13, 90, 24);
                        }
                        e.Appearance.TextOptions.HAlignment = HorzAlignment.Near;
                        DrawBrandLogo(e, false);
                    }
                    else {
                        e.Appearance.TextOptions.HAlignment = HorzAlignment.Near;
                    }
                }
                if (e.Node.Level == 2) {
                    e.Appearance.ForeColor = Color.WhiteSmoke;
                    e.Appearance.BackColor = Color.FromArgb(255, 17, 99, 183);
                    e.Appearance.BackColor2 = Color.Transparent;
                    e.Appearance.GradientMode = LinearGradientMode.Horizontal;
                }
                if (e.Node.Level == 3) {
                    e.Appearance.ForeColor = Color.Black;
                    e.Appearance.BackColor = Color.FromArgb(255, 234, 235, 238);
                    e.Appearance.BackColor2 = Color.Transparent;
                    e.Appearance.GradientMode = LinearGradientMode.Horizontal;
                }
            }
            else {
                if (e.Column.FieldName == StringTable.DecodeString(262904) && e.Node.Level == 0) {
                    DrawBrandLogo(e, true);
                }
                if (e.Column.FieldName == StringTable.DecodeString(262914) && e.Node.Level == 2 && e.Node.Expanded) {
                    DrawBrandLogo(e, true);
                }
                // Returning here with Handled set suppresses default drawing, so group rows show
                // nothing in data columns.
                if (e.Node.Level < 3) {
                    e.Handled = true;
                    return;
                }
            }
            if (e.Column.FieldName == StringTable.DecodeString(262924)) {
                FireProtectedElement anchor = (FireProtectedElement)e.Node[StringTable.DecodeString(262934)];
                // A corner mark is drawn only when the minimum and maximum embedment differ.
                // OnShowingEditor uses the same test to allow editing, so the mark shows which
                // cells can be changed.
                if (anchor != null && !UnitConversions.AlmostEquals(anchor.GetRangeState().MinHef(), anchor.GetRangeState().MaxHef())) {
                    e.Graphics.DrawImage(MelvaRa.Properties.Resources.Corner6, e.Bounds.Right - MelvaRa.Properties.Resources.Corner6.Width, e.Bounds.Bottom - MelvaRa.Properties.Resources.Corner6.Height);
                }
            }
            // Maps the state text to a stateImages index: four known texts give 5, 13, 6 or 14,
            // empty gives no icon, and any other text throws. The cell text is cleared and the
            // background drawn by default before the 12-pixel icon is placed 2 pixels in and 1
            // pixel down.
            if (e.Column.FieldName == StringTable.DecodeString(262946)) {
                int num;
                string str = (e.CellValue ?? "").ToString();
                if (str == "") {
                    num = -1;
                }
                else if (str == StringTable.DecodeString(262958)) {
                    num = 5;
                }
                else if (str == StringTable.DecodeString(262966)) {
                    num = 13;
                }
                else if (str == StringTable.DecodeString(262988)) {
                    num = 6;
                }
                else if (str == StringTable.DecodeString(263002)) {
                    num = 14;
                }
                else {
                    throw new ArgumentOutOfRangeException(ThemeColors.StoredText + StringTable.DecodeString(263020));
                }
                e.CellText = "";
                e.DefaultDraw();
                if (num > -1) {
                    e.Graphics.DrawImage(stateImages.Images[num], e.Bounds.Left + 2, e.Bounds.Top + 1);
                }
                e.Handled = true;
                return;
            }
            // Colours the three utilisation columns with a diagonal gradient from near-transparent
            // white. Values compare against 100.05, so they are on a percent scale. With
            // CustomizedUtilisation at 80, a value of 80.03 is green, 95 is yellow and 150 is red
            // with its number kept. Above 999.9 the text becomes one fixed string, and above
            // 99998000 another.
            if (e.Column.FieldName == StringTable.DecodeString(263030) || e.Column.FieldName == StringTable.DecodeString(263036) || e.Column.FieldName == StringTable.DecodeString(263042)) {
                Color color = Color.FromArgb(37, 255, 255, 255);
                Color color2 = Color.FromArgb(37, 22, 254, 1);
                Color color3 = Color.FromArgb(37, 255, 255, 255);
                Color color4 = Color.FromArgb(99, 255, 255, 0);
                Color color5 = Color.FromArgb(37, 255, 255, 255);
                Color color6 = Color.FromArgb(37, 254, 0, 0);
                double num = Convert.ToDouble(e.CellValue);
                // Values near zero show an empty cell. The method returns without setting Handled,
                // so the default drawing still paints the row background.
                if (UnitConversions.IsNearZero(num)) {
                    e.CellText = "";
                    return;
                }
                if (num <= Calculation.CustomizedUtilisation + 0.05) {
                    e.Appearance.BackColor = color;
                    e.Appearance.BackColor2 = color2;
                    e.Appearance.GradientMode = LinearGradientMode.ForwardDiagonal;
                }
                else if (num <= 100.05) {
                    e.Appearance.BackColor = color3;
                    e.Appearance.BackColor2 = color4;
                    e.Appearance.GradientMode = LinearGradientMode.ForwardDiagonal;
                }
                else {
                    e.Appearance.BackColor = color5;
                    e.Appearance.BackColor2 = color6;
                    e.Appearance.GradientMode = LinearGradientMode.ForwardDiagonal;
                    if (num > 99998000.0) {
                        e.CellText = StringTable.DecodeString(263050);
                    }
                    else if (num > 999.9) {
                        e.CellText = StringTable.DecodeString(263056);
                    }
                }
            }
        }

        /// <summary>
        /// Does nothing when the node has no logo code. The stored integer is cast to
        /// GalleryItemCode and the image is disposed once drawn. bLeft picks the bottom-left corner
        /// of the cell; otherwise the logo is placed at the bottom-right.
        /// </summary>
        private void DrawBrandLogo(CustomDrawNodeCellEventArgs e, bool bLeft) {
            object obj1 = e.Node[StringTable.DecodeString(263068)];
            if (obj1 == null) {
                return;
            }
            using (Image logo = GetBrandLogo((GalleryItemCode)Convert.ToInt32(obj1))) {
                if (bLeft) {
                    e.Graphics.DrawImage(logo, e.Bounds.Left, e.Bounds.Bottom - logo.Height);
                }
                else {
                    e.Graphics.DrawImage(logo, e.Bounds.Right - logo.Width, e.Bounds.Bottom - logo.Height);
                }
            }
        }

        /// <summary>
        /// Several codes share one image. Any code without a case throws
        /// ArgumentOutOfRangeException during painting, so a new code needs an entry here. It also
        /// needs one in the number switch in OnGetActiveObjectInfo, which maps parent-row numbers
        /// to the same images on its own.
        /// </summary>
        private Image GetBrandLogo(GalleryItemCode code) {
            switch (code) {
                case GalleryItemCode.YourCompany:
                    return MelvaRa.Properties.Resources.LogoTreeYourCompany;
                case GalleryItemCode.YourCompanyAlt1:
                    return MelvaRa.Properties.Resources.LogoTreeYourCompany;
                case GalleryItemCode.YourCompanyAlt2:
                    return MelvaRa.Properties.Resources.LogoTreeYourCompany;
                case GalleryItemCode.PeltaFen:
                    return MelvaRa.Properties.Resources.LogoTreePeltaFen;
                case GalleryItemCode.MELNEVIA:
                    return MelvaRa.Properties.Resources.LogoTreeMELNEVIA;
                case GalleryItemCode.ALREDEX:
                    return MelvaRa.Properties.Resources.LogoTreeALREDEX;
                case GalleryItemCode.Selmeza:
                    return MelvaRa.Properties.Resources.LogoTreeSelmeza;
                case GalleryItemCode.YourCompanyAlt3:
                    return MelvaRa.Properties.Resources.LogoTreeYourCompany;
                case GalleryItemCode.DORSAREL:
                    return MelvaRa.Properties.Resources.LogoTreeDORSAREL;
                case GalleryItemCode.HARD:
                    return MelvaRa.Properties.Resources.LogoTreeHARD;
                case GalleryItemCode.BelvoLio:
                    return MelvaRa.Properties.Resources.LogoTreeBelvoLio;
                case GalleryItemCode.NORTEVEX:
                    return MelvaRa.Properties.Resources.LogoTreeNORTEVEX;
                case GalleryItemCode.PRINELOR:
                    return MelvaRa.Properties.Resources.LogoTreePRINELOR;
                case GalleryItemCode.JALTARIA_CS:
                    return MelvaRa.Properties.Resources.LogoTreeJALTARIA_CS;
                case GalleryItemCode.ConstructionAnchors:
                    return MelvaRa.Properties.Resources.LogoTreeConstructionAnchors;
                case GalleryItemCode.Fenmeto_met:
                    return MelvaRa.Properties.Resources.LogoTreeFenmeto_met;
                case GalleryItemCode.Midero:
                    return MelvaRa.Properties.Resources.LogoTreeMidero;
                case GalleryItemCode.Mitario:
                    return MelvaRa.Properties.Resources.LogoTreeMitario;
                case GalleryItemCode.Calnorio:
                    return MelvaRa.Properties.Resources.LogoTreeCalnorio;
                case GalleryItemCode.BRADANO:
                    return MelvaRa.Properties.Resources.LogoTreeBRADANO;
                case GalleryItemCode.SOLMELIX:
                    return MelvaRa.Properties.Resources.LogoTreeSOLMELIX;
                case GalleryItemCode.Norsavan:
                    return MelvaRa.Properties.Resources.LogoTreeNorsavan;
                case GalleryItemCode.Elteria:
                    return MelvaRa.Properties.Resources.LogoTreeElteria;
                case GalleryItemCode.LINK:
                    return MelvaRa.Properties.Resources.LogoTreeLINK;
                case GalleryItemCode.SYVEDOR:
                    return MelvaRa.Properties.Resources.LogoTreeSYVEDOR;
                case GalleryItemCode.WELSAVO:
                    return MelvaRa.Properties.Resources.LogoTreeWELSAVO;
                case GalleryItemCode.TormetroEU:
                    return MelvaRa.Properties.Resources.LogoTreeTormetroEU;
                case GalleryItemCode.TormetroIMEA:
                    return MelvaRa.Properties.Resources.LogoTreeTormetroIMEA;
                case GalleryItemCode.TormetroGlobal:
                    return MelvaRa.Properties.Resources.LogoTreeTormetroEU;
                case GalleryItemCode.SELRANEX:
                    return MelvaRa.Properties.Resources.LogoTreeSELRANEX;
                case GalleryItemCode.LANVAVIA:
                    return MelvaRa.Properties.Resources.LogoTreeLANVAVIA;
                case GalleryItemCode.PrisaRex:
                    return MelvaRa.Properties.Resources.LogoTreePrisaRex;
                case GalleryItemCode.TELTAVIO:
                    return MelvaRa.Properties.Resources.LogoTreeTELTAVIO;
                case GalleryItemCode.QUABEBEX:
                    return MelvaRa.Properties.Resources.LogoTreeQUABEBEX;
                case GalleryItemCode.RENSAREX:
                    return MelvaRa.Properties.Resources.LogoTreeRENSAREX;
                case GalleryItemCode.Aldanex:
                    return MelvaRa.Properties.Resources.LogoTreeAldanex;
                case GalleryItemCode.JOKER:
                    return MelvaRa.Properties.Resources.LogoTreeJOKER;
                case GalleryItemCode.DrateRel:
                    return MelvaRa.Properties.Resources.LogoTreeDrateRel;
                case GalleryItemCode.WELTEDOR:
                    return MelvaRa.Properties.Resources.LogoTreeWELTEDOR;
                case GalleryItemCode.ELLADOR:
                    return MelvaRa.Properties.Resources.LogoTreeELLADOR;
                case GalleryItemCode.MELREDEX:
                    return MelvaRa.Properties.Resources.LogoTreeMELREDEX;
                default:
                    throw new ArgumentOutOfRangeException(ThemeColors.StoredText + StringTable.DecodeString(263078));
            }
        }

        /// <summary>
        /// AutoNodeHeight is off in InitializeComponent, so these heights decide the row sizes.
        /// Level 3 keeps the default 14, levels 0 and 2 get 16, and level 1 gets 37 only in detail
        /// view, else 14.
        /// </summary>
        private void OnCalcNodeHeight(object sender, CalcNodeHeightEventArgs e) {
            e.NodeHeight = 14;
            if (e.Node.Level == 1 && detailView) {
                e.NodeHeight = 37;
            }
            if (e.Node.Level == 0) {
                e.NodeHeight = 16;
            }
            if (e.Node.Level == 2) {
                e.NodeHeight = 16;
            }
        }

        /// <summary>
        /// A focused group row without an anchor returns at once and keeps the previous
        /// Calculation.Anchor; losing focus altogether clears it. For an anchor row, the report
        /// text joins the steel-quality description, the anchor name, a column caption and the
        /// embedment. The embedment is converted to the calculation's unit and formatted with
        /// PrecisionLengthHef. The report caption uses the display text of the node two levels up.
        /// </summary>
        private void OnFocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e) {
            TreeListNode node = anchorTree.FocusedNode;
            if (node != null) {
                FireProtectedElement anchor = node[StringTable.DecodeString(263088)] as FireProtectedElement;
                if (anchor == null) {
                    return;
                }
                Calculation.Anchor = anchor;
                string texts = CalculationModel.GetText(20985L) + StringTable.DecodeString(263100) + new FlagSet(anchor.SteelQuality).Describe(new LengthFormatter(CalculationModel.GetText));
                // The cell is unboxed with a cast to double, so PopulateTree must store this value
                // as a double; any other boxed numeric type throws InvalidCastException.
                string bStr = UnitConversions.NormalizeToMetric((double)node[StringTable.DecodeString(263106)], Calculation.Unit).ToString(Calculation.Unit.PrecisionLengthHef) + StringTable.DecodeString(263116) + Calculation.Unit.Length;
                string str1 = texts + StringTable.DecodeString(263122) + anchor.GetName() + StringTable.DecodeString(263130) + anchorTree.Columns[StringTable.DecodeString(263138)].Caption + StringTable.DecodeString(263148) + bStr;
                WriteReport(CalculationModel.GetState().GetText(28517L) + StringTable.DecodeString(263158) + node.ParentNode.ParentNode.GetDisplayText(StringTable.DecodeString(263164)), str1);
            }
            else {
                Calculation.Anchor = null;
            }
        }

        /// <summary>
        /// Flips the layout flag, refits the columns and scrolls back to the left edge. Row heights
        /// and logo drawing read detailView during the next layout and paint.
        /// </summary>
        public void ToggleDetailView() {
            detailView = !detailView;
            anchorTree.BestFitColumns();
            anchorTree.LeftCoord = 0;
        }

        /// <summary>
        /// Despite the name, this expands or collapses level-0 nodes only.
        /// </summary>
        public void ToggleExpandAll() {
            rootExpanded = !rootExpanded;
            ExpandRootLevel(rootExpanded);
        }

        /// <summary>
        /// BeginUpdate and EndUpdate hold repainting while the operation visits every node through
        /// NodesIterator.
        /// </summary>
        private void ExpandRootLevel(bool bExpand) {
            ExpandLevelOperation operation = new ExpandLevelOperation(0, bExpand);
            anchorTree.BeginUpdate();
            anchorTree.NodesIterator.DoOperation(operation);
            anchorTree.EndUpdate();
        }

        /// <summary>
        /// Turning level 1 on also expands the roots, because children of collapsed parents stay
        /// hidden. Turning it off collapses only level 1 and leaves the roots and rootExpanded as
        /// they are.
        /// </summary>
        public void ToggleLevelOne() {
            levelOneExpanded = !levelOneExpanded;
            if (levelOneExpanded) {
                rootExpanded = true;
                ExpandRootLevel(rootExpanded);
            }
            ExpandLevelOne(levelOneExpanded);
        }

        private void ExpandLevelOne(bool bExpand) {
            ExpandLevelOperation operation = new ExpandLevelOperation(1, bExpand);
            anchorTree.BeginUpdate();
            anchorTree.NodesIterator.DoOperation(operation);
            anchorTree.EndUpdate();
        }

        /// <summary>
        /// Turning level 2 on expands levels 0 and 1 first so its nodes can be seen. Turning it off
        /// collapses only level 2.
        /// </summary>
        public void ToggleLevelTwo() {
            levelTwoExpanded = !levelTwoExpanded;
            if (levelTwoExpanded) {
                rootExpanded = true;
                ExpandRootLevel(rootExpanded);
                levelOneExpanded = true;
                ExpandLevelOne(true);
            }
            ExpandLevelOperation operation = new ExpandLevelOperation(2, levelTwoExpanded);
            anchorTree.BeginUpdate();
            anchorTree.NodesIterator.DoOperation(operation);
            anchorTree.EndUpdate();
        }

        /// <summary>
        /// IsPrintingAvailable reports whether the DevExpress printing library can be loaded.
        /// Without it, a warning box is shown instead of the preview.
        /// </summary>
        public void ShowPrintPreview() {
            if (!anchorTree.IsPrintingAvailable) {
                XtraMessageBox.Show(StringTable.DecodeString(263176), StringTable.DecodeString(263254), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            anchorTree.ShowPrintPreview();
        }

        /// <summary>
        /// Uses the same availability check as printing. The dialog starts in the configured data
        /// folder only when that setting is non-empty. After export, a process is started on the
        /// saved file name, and only FileNotFoundException from export or launch is caught.
        /// </summary>
        public void ExportToExcel() {
            if (!anchorTree.IsPrintingAvailable) {
                XtraMessageBox.Show(StringTable.DecodeString(263280), StringTable.DecodeString(263358), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            SaveFileDialog saveFileDialog1 = new SaveFileDialog();
            saveFileDialog1.Title = StringTable.DecodeString(263384);
            saveFileDialog1.AddExtension = true;
            saveFileDialog1.DefaultExt = StringTable.DecodeString(263468);
            saveFileDialog1.Filter = string.Format(StringTable.DecodeString(263482), StringTable.DecodeString(263520));
            saveFileDialog1.FilterIndex = 1;
            if (AppSettings.GetInstance().GetDataFolder() != "") {
                saveFileDialog1.InitialDirectory = AppSettings.GetInstance().GetDataFolder();
            }
            if (saveFileDialog1.ShowDialog() == DialogResult.OK) {
                try {
                    anchorTree.ExportToXlsx(saveFileDialog1.FileName);
                    Process process = new Process();
                    process.StartInfo.FileName = saveFileDialog1.FileName;
                    process.Start();
                }
                catch (System.IO.FileNotFoundException) {
                }
            }
        }

        /// <summary>
        /// Replaces the display value of one column on level-3 rows with the embedment converted to
        /// the calculation's unit plus a fixed suffix; the stored double is not changed.
        /// </summary>
        private void OnGetNodeDisplayValue(object sender, GetNodeDisplayValueEventArgs e) {
            if (e.Column.FieldName != StringTable.DecodeString(263534)) {
                return;
            }
            if (e.Node.Level != 3) {
                return;
            }
            e.Value = UnitConversions.NormalizeToMetric((double)e.Node[StringTable.DecodeString(263544)], Calculation.Unit).ToString(Calculation.Unit.PrecisionLengthHef) + StringTable.DecodeString(263554);
        }

        /// <summary>
        /// The editor opens only in the embedment column on level-3 rows, and only when the minimum
        /// and maximum embedment differ. A focused node is assumed here.
        /// </summary>
        private void OnShowingEditor(object sender, CancelEventArgs e) {
            if (anchorTree.FocusedColumn == colEmbedment) {
                if (anchorTree.FocusedNode.Level < 3) {
                    e.Cancel = true;
                    return;
                }
                FireProtectedElement anchor = (FireProtectedElement)anchorTree.FocusedNode[StringTable.DecodeString(263560)];
                e.Cancel = UnitConversions.AlmostEquals(anchor.GetRangeState().MinHef(), anchor.GetRangeState().MaxHef());
            }
        }

        /// <summary>
        /// Builds the drop-down again each time the editor opens. Items show lengths in the
        /// calculation's unit but keep the raw thickness as their value. When HefAuto is off and
        /// the range spans more than one value, the same automatic entry, valued 0.0, is placed
        /// first and last. 0.0 is the value that OnEmbedmentComboValueChanged reads as switching
        /// back to automatic.
        /// </summary>
        private void OnCustomNodeCellEditForEditing(object sender, GetCustomNodeCellEditEventArgs e) {
            if (e.Column == colEmbedment) {
                embedmentCombo.BeginUpdate();
                try {
                    FireProtectedElement anchor = (FireProtectedElement)e.Node[StringTable.DecodeString(263572)];
                    List<ImageComboBoxItem> list = new List<ImageComboBoxItem>();
                    ImageComboBoxItem imageComboBoxItem = null;
                    if (!Calculation.HefAuto && anchor.GetRangeState().MaxHef() > anchor.GetRangeState().MinHef()) {
                        imageComboBoxItem = new ImageComboBoxItem(CalculationModel.GetText(22029L), 0.0);
                        list.Add(imageComboBoxItem);
                    }
                    foreach (double thickness in anchor.EnumerateThicknesses(Calculation.TfixMin)) {
                        list.Add(new ImageComboBoxItem(UnitConversions.NormalizeToMetric(thickness, Calculation.Unit).ToString(Calculation.Unit.PrecisionLengthHef) + StringTable.DecodeString(263584) + Calculation.Unit.Length, thickness));
                    }
                    if (imageComboBoxItem != null) {
                        list.Add(imageComboBoxItem);
                    }
                    embedmentCombo.Items.Clear();
                    embedmentCombo.Items.AddRange(list);
                }
                finally {
                    embedmentCombo.EndUpdate();
                }
                e.RepositoryItem = embedmentCombo;
            }
        }

        /// <summary>
        /// The current edit is cancelled first, so the tree never commits the editor value itself
        /// and the change is applied only through Calculation. A value near zero turns HefAuto on
        /// and returns without a report. Otherwise HefAuto and HefSelected change inside one
        /// BeginUpdate/EndUpdate pair, and the node cell takes the new value in the finally block
        /// so the display follows even if the update throws.
        /// </summary>
        private void OnEmbedmentComboValueChanged(object sender, EventArgs e) {
            TreeListNode node = anchorTree.FocusedNode;
            FireProtectedElement anchor = (FireProtectedElement)node[StringTable.DecodeString(263590)];
            // EditValue is unboxed as a double, which holds because every combo item is built with
            // a double value.
            double selectedValue = (double)((ComboBoxEdit)sender).EditValue;
            anchorTree.CancelCurrentEdit();
            if (UnitConversions.IsNearZero(selectedValue)) {
                Calculation.HefAuto = true;
                return;
            }
            Calculation.BeginUpdate();
            try {
                Calculation.HefAuto = false;
                anchor.HefSelected = selectedValue;
            }
            finally {
                Calculation.EndUpdate();
                node[StringTable.DecodeString(263602)] = selectedValue;
            }
            WriteReport(node[StringTable.DecodeString(263612)]?.ToString() + StringTable.DecodeString(263624) + anchorTree.Columns[StringTable.DecodeString(263630)].Caption, UnitConversions.NormalizeToMetric((double)node[StringTable.DecodeString(263640)], Calculation.Unit).ToString(Calculation.Unit.PrecisionLengthHef) + StringTable.DecodeString(263650) + Calculation.Unit.Length);
        }

        public void SetToolTipController(ToolTipController toolTip1) {
        }

        internal void RaiseCalculationCompleted() {
            OnCalculationComplete();
        }

        internal void RaiseCalculationStarted() {
            OnCalculationStart();
        }

        /// <summary>
        /// Builds a super tip only for data cells on level-3 rows while calculation is enabled. A
        /// new AnchorDesigner, separate from the presenter's, runs the design check for every load
        /// snapshot given by the two load-reversal flags. It then collects tension, shear and
        /// pullout results, which are ratios, not percents.
        /// </summary>
        private void OnGetActiveObjectInfo(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e) {
            if (IsCalculationDisabled()) {
                return;
            }
            TreeList tl = e.SelectedControl as TreeList;
            if (tl == null) {
                return;
            }
            TreeListHitInfo hitInfo = tl.CalcHitInfo(e.ControlMousePosition);
            if (hitInfo.HitInfoType != HitInfoType.Cell) {
                return;
            }
            if (hitInfo.Node.Level != 3) {
                return;
            }
            e.Info = new ToolTipControlInfo() { Object = hitInfo.Node, ToolTipType = ToolTipType.SuperTip };
            string msg;
            FilterGroup groupOut;
            FixingGroup familyOut;
            FireProtectedElement anchorOut;
            // LocateItem looks the anchor up by id and returns its group, family and anchor entry
            // through out parameters; the family gives AnchorType later.
            anchorSelection.LocateItem(((FireProtectedElement)hitInfo.Node[StringTable.DecodeString(263656)]).GetId(), out groupOut, out familyOut, out anchorOut);
            string b = hitInfo.Node.ParentNode.ParentNode.GetDisplayText(StringTable.DecodeString(263668));
            string str1 = new FlagSet(anchorOut.SteelQuality).Describe(new LengthFormatter(CalculationModel.GetText));
            string str2 = anchorOut.GetName();
            string a = StringTable.DecodeString(263680) + str1 + StringTable.DecodeString(263690) + str2 + StringTable.DecodeString(263700);
            string s = StringTable.DecodeString(263712);
            AnchorDesigner designer = new AnchorDesigner(calculation, calculationModel);
            designer.ResetFlags();
            if (designer.EvaluateAnchor(anchorOut, familyOut.Id)) {
                designer.ResetReport();
                double tension, shear, pullout;
                string checkText;
                foreach (BeamSection.SectionSnapshot loadSet in Calculation.LoadsAnchor.EnumerateSnapshots(Calculation.LoadReversalX, Calculation.LoadReversalY)) {
                    designer.RunDesignCheck(loadSet);
                }
                designer.TryGetTensionCheck(out tension, out checkText);
                designer.TryGetShearCheck(out shear, out checkText);
                designer.TryGetPulloutCheck(out pullout, out checkText);
                if (designer.Messages.HasKindOneOrTwoErrors()) {
                    a += StringTable.DecodeString(263748) + string.Join<ErrorRecords.TaggedRecord>(StringTable.DecodeString(263768), (IEnumerable<ErrorRecords.TaggedRecord>)designer.Messages) + StringTable.DecodeString(263780);
                }
                if (designer.TextSource.HasTensionFailure()) {
                    // The ratio is multiplied by 100 before it is compared with the percent limit.
                    // With a limit of 80, a tension ratio of 0.85 gives 85, which is above the
                    // limit and selects the first text; 0.75 gives 75 and selects the second.
                    msg = tension * 100.0 > Calculation.CustomizedUtilisation ? StringTable.DecodeString(263792) : StringTable.DecodeString(263826);
                    a += StringTable.DecodeString(263856) + calculationModel.GetState().GetText(21297L) + StringTable.DecodeString(263868) + msg + UnitConversions.ToDisplayString(tension) + StringTable.DecodeString(263884);
                }
                if (designer.TextSource.HasShearFailure()) {
                    msg = shear * 100.0 > Calculation.CustomizedUtilisation ? StringTable.DecodeString(263912) : StringTable.DecodeString(263946);
                    a += StringTable.DecodeString(263976) + calculationModel.GetState().GetText(21290L) + StringTable.DecodeString(263988) + msg + UnitConversions.ToDisplayString(shear) + StringTable.DecodeString(264004);
                }
                if (designer.TextSource.HasCombinedFailure()) {
                    msg = pullout * 100.0 > Calculation.CustomizedUtilisation ? StringTable.DecodeString(264032) : StringTable.DecodeString(264066);
                    a += StringTable.DecodeString(264096) + calculationModel.GetState().GetText(21228L) + StringTable.DecodeString(264108) + msg + UnitConversions.ToDisplayString(pullout) + StringTable.DecodeString(264124);
                }
                // s is replaced only when all three ratios are at most 1.0005, so a rounding
                // margin of 0.05 percent still counts as passing.
                if (Math.Max(Math.Max(tension, shear), pullout) <= 1.0005) {
                    s = StringTable.DecodeString(264152);
                }
            }
            else {
                a += StringTable.DecodeString(264182) + string.Join<ErrorRecords.TaggedRecord>(StringTable.DecodeString(264194), (IEnumerable<ErrorRecords.TaggedRecord>)designer.Messages);
            }
            // A separate AnchorCheck with an empty error collection gives the lowest effective
            // tension resistance thickness and the shear lower bound. Both are converted to the
            // calculation's unit and formatted with PrecisionLength into the pattern.
            AnchorCheck check = new AnchorCheck(Calculation, new ErrorCollection(), anchorOut, new LengthFormatter(calculationModel.GetText), AppSettings.GetInstance().GetReportAuthor());
            string pattern = StringTable.DecodeString(264206);
            FireProtectedElement.ThicknessSet thicknesses = check.EffectiveTensionResistance();
            double num = UnitConversions.NormalizeToMetric(thicknesses.GetMinValue(), Calculation.Unit);
            string str4 = num.ToString(Calculation.Unit.PrecisionLength);
            num = UnitConversions.NormalizeToMetric(check.ShearResistance().GetLowerBound(), Calculation.Unit);
            string btText = string.Format(pattern, str4, num.ToString(Calculation.Unit.PrecisionLength));
            // The approval line is appended whenever HasApproval is not exactly true.
            if (anchorOut.HasApproval != true) {
                btText += StringTable.DecodeString(264404) + calculationModel.GetState().GetText(22242L);
            }
            // The parent row's display text is parsed as an integer and mapped to a logo. Numbers
            // without a case, and text that is not a number, throw while the tooltip is built.
            int num2 = Convert.ToInt32(hitInfo.Node.ParentNode.GetDisplayText(StringTable.DecodeString(264416)));
            Image imageBt;
            switch (num2) {
                case 7:
                    imageBt = MelvaRa.Properties.Resources.LogoTreePeltaFen;
                    break;
                case 8:
                    imageBt = MelvaRa.Properties.Resources.LogoTreeMELNEVIA;
                    break;
                case 9:
                    imageBt = MelvaRa.Properties.Resources.LogoTreeALREDEX;
                    break;
                case 10:
                    imageBt = MelvaRa.Properties.Resources.LogoTreeSelmeza;
                    break;
                case 11:
                    imageBt = MelvaRa.Properties.Resources.LogoTreeYourCompany;
                    break;
                case 14:
                    imageBt = MelvaRa.Properties.Resources.LogoTreeDORSAREL;
                    break;
                case 15:
                    imageBt = MelvaRa.Properties.Resources.LogoTreeHARD;
                    break;
                case 16:
                    imageBt = MelvaRa.Properties.Resources.LogoTreeBelvoLio;
                    break;
                case 17:
                case 18:
                case 19:
                case 20:
                case 21:
                    imageBt = MelvaRa.Properties.Resources.LogoTreeNORTEVEX;
                    break;
                case 22:
                    imageBt = MelvaRa.Properties.Resources.LogoTreePRINELOR;
                    break;
                case 23:
                    imageBt = MelvaRa.Properties.Resources.LogoTreeJALTARIA_CS;
                    break;
                case 24:
                    imageBt = MelvaRa.Properties.Resources.LogoTreeConstructionAnchors;
                    break;
                case 25:
                    imageBt = MelvaRa.Properties.Resources.LogoTreeFenmeto_met;
                    break;
                case 26:
                    imageBt = MelvaRa.Properties.Resources.LogoTreeMidero;
                    break;
                case 27:
                    imageBt = MelvaRa.Properties.Resources.LogoTreeMitario;
                    break;
                case 28:
                    imageBt = MelvaRa.Properties.Resources.LogoTreeCalnorio;
                    break;
                case 29:
                    imageBt = MelvaRa.Properties.Resources.LogoTreeBRADANO;
                    break;
                case 30:
                    imageBt = MelvaRa.Properties.Resources.LogoTreeSOLMELIX;
                    break;
                case 31:
                    imageBt = MelvaRa.Properties.Resources.LogoTreeNorsavan;
                    break;
                case 32:
                    imageBt = MelvaRa.Properties.Resources.LogoTreeElteria;
                    break;
                case 33:
                    imageBt = MelvaRa.Properties.Resources.LogoTreeLINK;
                    break;
                case 34:
                    imageBt = MelvaRa.Properties.Resources.LogoTreeSYVEDOR;
                    break;
                case 35:
                    imageBt = MelvaRa.Properties.Resources.LogoTreeWELSAVO;
                    break;
                case 36:
                    imageBt = MelvaRa.Properties.Resources.LogoTreeTormetroEU;
                    break;
                case 37:
                    imageBt = MelvaRa.Properties.Resources.LogoTreeTormetroIMEA;
                    break;
                case 38:
                    imageBt = MelvaRa.Properties.Resources.LogoTreeTormetroEU;
                    break;
                case 39:
                    imageBt = MelvaRa.Properties.Resources.LogoTreeSELRANEX;
                    break;
                case 40:
                    imageBt = MelvaRa.Properties.Resources.LogoTreeLANVAVIA;
                    break;
                case 42:
                    imageBt = MelvaRa.Properties.Resources.LogoTreePrisaRex;
                    break;
                case 43:
                    imageBt = MelvaRa.Properties.Resources.LogoTreeTELTAVIO;
                    break;
                case 44:
                    imageBt = MelvaRa.Properties.Resources.LogoTreeQUABEBEX;
                    break;
                case 45:
                    imageBt = MelvaRa.Properties.Resources.LogoTreeRENSAREX;
                    break;
                case 46:
                    imageBt = MelvaRa.Properties.Resources.LogoTreeAldanex;
                    break;
                case 47:
                    imageBt = MelvaRa.Properties.Resources.LogoTreeJOKER;
                    break;
                case 48:
                    imageBt = MelvaRa.Properties.Resources.LogoTreeDrateRel;
                    break;
                case 49:
                    imageBt = MelvaRa.Properties.Resources.LogoTreeWELTEDOR;
                    break;
                case 52:
                    imageBt = MelvaRa.Properties.Resources.LogoTreeELLADOR;
                    break;
                case 53:
                    imageBt = MelvaRa.Properties.Resources.LogoTreeMELREDEX;
                    break;
                default:
                    throw new ArgumentOutOfRangeException(ThemeColors.StoredText + StringTable.DecodeString(264426));
            }
            Bitmap imageRound = MelvaRa.Properties.Resources.info16;
            // Chemical kinds and mechanical kinds each pick an icon with or without approval; any
            // other family kind throws.
            switch (familyOut.AnchorType) {
                case AnchorFamilyKinds.AnchorKind.Chemical:
                case AnchorFamilyKinds.AnchorKind.ChemicalSystem:
                    imageRound = anchorOut.HasApproval == true ? MelvaRa.Properties.Resources.chemical16 : MelvaRa.Properties.Resources.chemicalNoApproval16;
                    break;
                case AnchorFamilyKinds.AnchorKind.Mechanical:
                case AnchorFamilyKinds.AnchorKind.MechanicalSystem:
                    imageRound = anchorOut.HasApproval == true ? MelvaRa.Properties.Resources.treeProduct16 : MelvaRa.Properties.Resources.treeProductNoapproval16;
                    break;
                default:
                    throw new ArgumentOutOfRangeException(ThemeColors.StoredText + StringTable.DecodeString(264436));
            }
            e.Info.SuperTip = tooltipBuilder.byw(b, a, btText, imageBt, s, imageRound, true, 325);
        }

        /// <summary>
        /// The handler is copied to a local first, so an unsubscribe between the null check and the
        /// call cannot cause a null invocation.
        /// </summary>
        protected virtual void OnActiveAnchorUpdates() {
            EventHandler<EventArgs> eventHandler = ActiveAnchorUpdated;
            if (eventHandler == null) {
                return;
            }
            eventHandler(this, EventArgs.Empty);
        }

        /// <summary>
        /// Sets the three utilisation columns to 37 pixels; their MinWidth from InitializeComponent
        /// is 31.
        /// </summary>
        public void SetNarrowColumns() {
            colUtilisation1.Width = 37;
            colUtilisation2.Width = 37;
            colUtilisation3.Width = 37;
        }

        public void SetWideColumns() {
            colUtilisation1.Width = 31;
            colUtilisation2.Width = 31;
            colUtilisation3.Width = 31;
        }

        public UndoRedoPanel Reporter {
            get {
                return reporter;
            }
            set {
                reporter = value;
            }
        }

        public bool ReportingEnabled {
            get {
                return reportingEnabled;
            }
            set {
                reportingEnabled = value;
            }
        }

        /// <summary>
        /// Writes only when a Reporter is attached, reporting is enabled and the calculation's
        /// AnchorId is not -1. Focus and embedment changes therefore record nothing until all three
        /// hold.
        /// </summary>
        private void WriteReport(string caption, string value) {
            if (Reporter == null) {
                return;
            }
            if (!ReportingEnabled) {
                return;
            }
            if (Calculation.AnchorId == -1L) {
                return;
            }
            Reporter.WriteSnapshot(caption, value);
        }

        private void ApplyScrollAnnotations(bool enable) {
            anchorTree.OptionsScrollAnnotations.ShowCustomAnnotations = enable ? DefaultBoolean.True : DefaultBoolean.False;
            anchorTree.OptionsScrollAnnotations.ShowFocusedRow = enable ? DefaultBoolean.True : DefaultBoolean.False;
        }

        /// <summary>
        /// The focused-row mark on the scrollbar uses the focused row's background colour from
        /// InitializeComponent.
        /// </summary>
        private void OnScrollAnnotationsStyle(object sender, TreeListScrollAnnotationsStyleEventArgs e) {
            if (e.Kind == ScrollAnnotationKind.FocusedRow) {
                e.Color = anchorTree.Appearance.FocusedRow.BackColor;
            }
        }

        /// <summary>
        /// Adds one annotation per level-3 node. The checks run in order and later ones overwrite
        /// earlier ones, so a family that is available and Mechanical ends blue, not green. A node
        /// matching none of them still adds an entry with no node and no colour.
        /// </summary>
        private void OnCustomScrollAnnotation(object sender, TreeListCustomScrollAnnotationsEventArgs e) {
            e.Annotations = new List<TreeListScrollAnnotationInfo>();
            foreach (TreeListNode node in anchorTree.GetNodeList()) {
                if (node.Level != 3) {
                    continue;
                }
                FilterGroup groupOut;
                FixingGroup familyOut;
                FireProtectedElement anchorOut;
                anchorSelection.LocateItem(((FireProtectedElement)node[StringTable.DecodeString(264446)]).GetId(), out groupOut, out familyOut, out anchorOut);
                TreeListScrollAnnotationInfo treeListScrollAnnotationInfo = new TreeListScrollAnnotationInfo();
                if (familyOut.GetIsAvailable()) {
                    treeListScrollAnnotationInfo.Node = node;
                    treeListScrollAnnotationInfo.Color = Color.Green;
                }
                if (familyOut.AnchorType == AnchorFamilyKinds.AnchorKind.Mechanical) {
                    treeListScrollAnnotationInfo.Node = node;
                    treeListScrollAnnotationInfo.Color = Color.FromArgb(255, 34, 119, 193);
                }
                if (familyOut.AnchorType == AnchorFamilyKinds.AnchorKind.Chemical) {
                    treeListScrollAnnotationInfo.Node = node;
                    treeListScrollAnnotationInfo.Color = Color.FromArgb(255, 255, 102, 53);
                }
                if (familyOut.AnchorType == AnchorFamilyKinds.AnchorKind.ChemicalSystem) {
                    treeListScrollAnnotationInfo.Node = node;
                    treeListScrollAnnotationInfo.Color = Color.FromArgb(255, 160, 55, 35);
                }
                if (familyOut.AnchorType == AnchorFamilyKinds.AnchorKind.MechanicalSystem) {
                    treeListScrollAnnotationInfo.Node = node;
                    treeListScrollAnnotationInfo.Color = Color.FromArgb(255, 0, 24, 113);
                }
                e.Annotations.Add(treeListScrollAnnotationInfo);
            }
        }

        /// <summary>
        /// Opens only on rows. The object at column index 8 decides where the family is found: a
        /// group row uses its first child, a family row uses itself, a FlagSet row uses its parent,
        /// and an anchor row uses its grandparent and also records the anchor id. The type
        /// comparisons are exact, so subclasses match nothing.
        /// </summary>
        private void OnPopupMenuShowing(object sender, PopupMenuShowingEventArgs e) {
            CopyIdMenuContext context = new CopyIdMenuContext();
            context.owner = this;
            TreeListHitInfo hitInfo = e.HitInfo;
            if (!hitInfo.InRow) {
                return;
            }
            docCache = new UrlFileCache(AppPaths.uoVw1Br1I());
            TreeListNode focusedNode = hitInfo.Node;
            object docObj = focusedNode[8];
            Type type = docObj.GetType();
            List<MelvaRa.Filter.TechDoc> lst = new List<MelvaRa.Filter.TechDoc>();
            Image image = menuImages.Images[StringTable.DecodeString(264458)];
            context.copyFamilyId = default(long?);
            context.copyAnchorId = default(long?);
            FixingGroup family;
            if (type == typeof(FilterGroup)) {
                family = (FixingGroup)focusedNode.Nodes[0][8];
                if (family != null) {
                    lst = family.GetTechDocs();
                    context.copyFamilyId = family.Id;
                }
            }
            if (type == typeof(FixingGroup)) {
                family = (FixingGroup)docObj;
                if (family != null) {
                    lst = family.GetTechDocs();
                    context.copyFamilyId = family.Id;
                }
            }
            if (type == typeof(FlagSet)) {
                family = (FixingGroup)focusedNode.ParentNode[8];
                if (family != null) {
                    lst = family.GetTechDocs();
                    context.copyFamilyId = family.Id;
                }
            }
            if (type == typeof(FireProtectedElement)) {
                family = (FixingGroup)focusedNode.ParentNode.ParentNode[8];
                if (family != null) {
                    lst = family.GetTechDocs();
                    context.copyFamilyId = family.Id;
                    FireProtectedElement anchor = (FireProtectedElement)focusedNode[8];
                    context.copyAnchorId = anchor.GetId();
                }
            }
            // Adds one item per technical document, each with its own handler, and starts a menu
            // group at the first one.
            if (lst.Count > 0) {
                for (int i = 0; i < lst.Count; i++) {
                    TechDocMenuHandler handler = new TechDocMenuHandler();
                    handler.copyContext = context;
                    handler.doc = lst[i];
                    DXMenuItem menuItem = new DXMenuItem();
                    menuItem.Caption = handler.doc.Document;
                    menuItem.Click += handler.OpenDocClick;
                    if (image != null) {
                        menuItem.ImageOptions.Image = image;
                    }
                    if (i == 0) {
                        menuItem.BeginGroup = true;
                    }
                    e.Menu.Items.Add(menuItem);
                }
            }
            // The copy-id items appear only when the report title setting contains a fixed decoded
            // string. The anchor item starts its own group only when no family item has done so
            // already.
            if (AppSettings.GetInstance().GetReportTitle().Contains(StringTable.DecodeString(264512))) {
                image = menuImages.Images[StringTable.DecodeString(264538)];
                if (context.copyFamilyId.HasValue) {
                    DXMenuItem familyItem = new DXMenuItem();
                    familyItem.Caption = string.Format(StringTable.DecodeString(264580), context.copyFamilyId);
                    familyItem.Click += context.CopyFamilyIdClick;
                    if (image != null) {
                        familyItem.ImageOptions.Image = image;
                    }
                    familyItem.BeginGroup = true;
                    e.Menu.Items.Add(familyItem);
                }
                if (type == typeof(FireProtectedElement)) {
                    DXMenuItem anchorItem = new DXMenuItem();
                    anchorItem.Caption = string.Format(StringTable.DecodeString(264660), context.copyAnchorId);
                    anchorItem.Click += context.CopyAnchorIdClick;
                    if (image != null) {
                        anchorItem.ImageOptions.Image = image;
                    }
                    anchorItem.BeginGroup = !context.copyFamilyId.HasValue;
                    e.Menu.Items.Add(anchorItem);
                }
            }
        }

        /// <summary>
        /// Ids of zero or below are ignored and never reach the clipboard.
        /// </summary>
        private void CopyIdToClipboard(long num) {
            if (num <= 0L) {
                return;
            }
            Clipboard.SetText(num.ToString());
        }

        /// <summary>
        /// Shows the wait cursor while opening and restores it in finally. The URL is matched
        /// case-insensitively and its first capture group is passed to the cache; when the match
        /// fails, that group's Value is an empty string.
        /// </summary>
        private void OpenTechDoc(string a) {
            Cursor = Cursors.WaitCursor;
            try {
                string familyId = Regex.Match(a, StringTable.DecodeString(264726), RegexOptions.IgnoreCase).Groups[1].Value;
                docCache.OpenUrl(familyId);
            }
            finally {
                Cursor = DefaultCursor;
            }
        }

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// WinForms docks child controls in reverse order of adding, so emptyPanel, added last,
        /// takes the top first and the tree fills the rest. The hidden columns and all tree-list,
        /// combo and tooltip event handlers are wired here.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AnchorTreeView));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject appearance = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject appearanceHovered = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject appearanceFocused = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject appearancePressed = new DevExpress.Utils.SerializableAppearanceObject();
            this.messageImages = new DevExpress.Utils.ImageCollection(this.components);
            this.anchorTree = new TreeListControls.CustomTreeList();
            this.colName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colHiddenA = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colHiddenB = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colState = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colEmbedment = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colUtilisation1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colUtilisation2 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colUtilisation3 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colImageIndex = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.menuImages = new DevExpress.Utils.ImageCollection(this.components);
            this.logoImages = new DevExpress.Utils.ImageCollection(this.components);
            this.embedmentCombo = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.stateImages = new DevExpress.Utils.ImageCollection(this.components);
            this.toolTipController = new DevExpress.Utils.ToolTipController(this.components);
            this.emptyPanel = new System.Windows.Forms.Panel();
            this.emptyLabel = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.messageImages)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.anchorTree)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.menuImages)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.logoImages)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.embedmentCombo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stateImages)).BeginInit();
            this.emptyPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // messageImages
            // 
            this.messageImages.ImageSize = new System.Drawing.Size(24, 24);
            this.messageImages.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject(StringTable.DecodeString(264870))));
            this.messageImages.Images.SetKeyName(0, StringTable.DecodeString(264926));
            this.messageImages.Images.SetKeyName(1, StringTable.DecodeString(264960));
            this.messageImages.Images.SetKeyName(2, StringTable.DecodeString(264996));
            this.messageImages.Images.SetKeyName(3, StringTable.DecodeString(265040));
            this.messageImages.Images.SetKeyName(4, StringTable.DecodeString(265062));
            this.messageImages.Images.SetKeyName(5, StringTable.DecodeString(265108));
            this.messageImages.Images.SetKeyName(6, StringTable.DecodeString(265142));
            this.messageImages.Images.SetKeyName(7, StringTable.DecodeString(265184));
            this.messageImages.Images.SetKeyName(8, StringTable.DecodeString(265210));
            this.messageImages.Images.SetKeyName(9, StringTable.DecodeString(265246));
            this.messageImages.Images.SetKeyName(10, StringTable.DecodeString(265278));
            this.messageImages.Images.SetKeyName(11, StringTable.DecodeString(265312));
            this.messageImages.Images.SetKeyName(12, StringTable.DecodeString(265336));
            this.messageImages.Images.SetKeyName(13, StringTable.DecodeString(265374));
            // 
            // anchorTree
            // 
            this.anchorTree.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.anchorTree.Appearance.Empty.Options.UseBackColor = true;
            this.anchorTree.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.anchorTree.Appearance.EvenRow.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.anchorTree.Appearance.EvenRow.Options.UseBackColor = true;
            this.anchorTree.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(181)))), ((int)(((byte)(58)))));
            this.anchorTree.Appearance.FocusedRow.Options.UseBackColor = true;
            this.anchorTree.Appearance.FooterPanel.Font = new System.Drawing.Font(StringTable.DecodeString(265400), 7F);
            this.anchorTree.Appearance.FooterPanel.ForeColor = System.Drawing.Color.DimGray;
            this.anchorTree.Appearance.FooterPanel.Options.UseFont = true;
            this.anchorTree.Appearance.FooterPanel.Options.UseForeColor = true;
            this.anchorTree.Appearance.GroupFooter.Font = new System.Drawing.Font(StringTable.DecodeString(265416), 7F);
            this.anchorTree.Appearance.GroupFooter.ForeColor = System.Drawing.Color.DimGray;
            this.anchorTree.Appearance.GroupFooter.Options.UseFont = true;
            this.anchorTree.Appearance.GroupFooter.Options.UseForeColor = true;
            this.anchorTree.Appearance.HeaderPanel.Font = new System.Drawing.Font(StringTable.DecodeString(265432), 8.25F, System.Drawing.FontStyle.Bold);
            this.anchorTree.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(99)))), ((int)(((byte)(183)))));
            this.anchorTree.Appearance.HeaderPanel.Options.UseFont = true;
            this.anchorTree.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.anchorTree.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(181)))), ((int)(((byte)(58)))));
            this.anchorTree.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.anchorTree.Appearance.OddRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.anchorTree.Appearance.OddRow.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(249)))));
            this.anchorTree.Appearance.OddRow.Options.UseBackColor = true;
            this.anchorTree.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.anchorTree.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.colName,
            this.colHiddenA,
            this.colHiddenB,
            this.colState,
            this.colEmbedment,
            this.colUtilisation1,
            this.colUtilisation2,
            this.colUtilisation3,
            this.colImageIndex});
            this.anchorTree.ColumnsImageList = this.menuImages;
            this.anchorTree.Cursor = System.Windows.Forms.Cursors.Default;
            this.anchorTree.Dock = System.Windows.Forms.DockStyle.Fill;
            this.anchorTree.HtmlImages = this.logoImages;
            this.anchorTree.KeyFieldName = StringTable.DecodeString(265448);
            this.anchorTree.Location = new System.Drawing.Point(0, 203);
            this.anchorTree.Name = StringTable.DecodeString(265456);
            this.anchorTree.OptionsBehavior.AllowRecursiveNodeChecking = true;
            this.anchorTree.OptionsBehavior.AutoNodeHeight = false;
            this.anchorTree.OptionsMenu.EnableColumnMenu = false;
            this.anchorTree.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.anchorTree.OptionsView.AllowHtmlDrawHeaders = true;
            this.anchorTree.OptionsView.AutoCalcPreviewLineCount = true;
            this.anchorTree.OptionsView.EnableAppearanceEvenRow = true;
            this.anchorTree.OptionsView.EnableAppearanceOddRow = true;
            this.anchorTree.OptionsView.ExpandButtonCentered = false;
            this.anchorTree.OptionsView.FocusRectStyle = DevExpress.XtraTreeList.DrawFocusRectStyle.None;
            this.anchorTree.OptionsView.ShowIndicator = false;
            this.anchorTree.ParentFieldName = StringTable.DecodeString(265492);
            this.anchorTree.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.embedmentCombo});
            this.anchorTree.RowHeight = 34;
            this.anchorTree.SelectImageList = this.stateImages;
            this.anchorTree.Size = new System.Drawing.Size(574, 305);
            this.anchorTree.TabIndex = 9;
            this.anchorTree.ToolTipController = this.toolTipController;
            this.anchorTree.TreeLevelWidth = 12;
            this.anchorTree.GetNodeDisplayValue += new DevExpress.XtraTreeList.GetNodeDisplayValueEventHandler(this.OnGetNodeDisplayValue);
            this.anchorTree.GetStateImage += new DevExpress.XtraTreeList.GetStateImageEventHandler(this.OnGetStateImage);
            this.anchorTree.GetSelectImage += new DevExpress.XtraTreeList.GetSelectImageEventHandler(this.OnGetSelectImage);
            this.anchorTree.CustomNodeCellEditForEditing += new DevExpress.XtraTreeList.GetCustomNodeCellEditEventHandler(this.OnCustomNodeCellEditForEditing);
            this.anchorTree.CalcNodeHeight += new DevExpress.XtraTreeList.CalcNodeHeightEventHandler(this.OnCalcNodeHeight);
            this.anchorTree.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.OnFocusedNodeChanged);
            this.anchorTree.CustomDrawNodeCell += new DevExpress.XtraTreeList.CustomDrawNodeCellEventHandler(this.OnCustomDrawNodeCell);
            this.anchorTree.PopupMenuShowing += new DevExpress.XtraTreeList.PopupMenuShowingEventHandler(this.OnPopupMenuShowing);
            this.anchorTree.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.OnShowingEditor);
            this.anchorTree.CustomScrollAnnotation += new System.EventHandler<DevExpress.XtraTreeList.TreeListCustomScrollAnnotationsEventArgs>(this.OnCustomScrollAnnotation);
            this.anchorTree.ScrollAnnotationsStyle += new System.EventHandler<DevExpress.XtraTreeList.TreeListScrollAnnotationsStyleEventArgs>(this.OnScrollAnnotationsStyle);
            // 
            // colName
            // 
            this.colName.AppearanceCell.Font = new System.Drawing.Font(StringTable.DecodeString(265512), 7.5F, System.Drawing.FontStyle.Bold);
            this.colName.AppearanceCell.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(99)))), ((int)(((byte)(183)))));
            this.colName.AppearanceCell.Options.UseFont = true;
            this.colName.AppearanceCell.Options.UseForeColor = true;
            this.colName.AppearanceCell.Options.UseTextOptions = true;
            this.colName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colName.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.colName.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colName.AppearanceHeader.Font = new System.Drawing.Font(StringTable.DecodeString(265528), 7.5F, System.Drawing.FontStyle.Bold);
            this.colName.AppearanceHeader.Options.UseFont = true;
            this.colName.Caption = StringTable.DecodeString(265544);
            this.colName.FieldName = StringTable.DecodeString(265586);
            this.colName.Fixed = DevExpress.XtraTreeList.Columns.FixedStyle.Left;
            this.colName.ImageOptions.ImageIndex = 0;
            this.colName.MinWidth = 131;
            this.colName.Name = StringTable.DecodeString(265598);
            this.colName.OptionsColumn.AllowEdit = false;
            this.colName.OptionsColumn.AllowMove = false;
            this.colName.OptionsColumn.AllowSize = false;
            this.colName.OptionsColumn.AllowSort = false;
            this.colName.OptionsFilter.AllowFilter = false;
            this.colName.RowFooterSummary = DevExpress.XtraTreeList.SummaryItemType.Count;
            this.colName.SummaryFooter = DevExpress.XtraTreeList.SummaryItemType.Count;
            this.colName.SummaryFooterStrFormat = StringTable.DecodeString(265644);
            this.colName.Visible = true;
            this.colName.VisibleIndex = 0;
            this.colName.Width = 131;
            // 
            // colHiddenA
            // 
            this.colHiddenA.Caption = StringTable.DecodeString(265662);
            this.colHiddenA.FieldName = StringTable.DecodeString(265678);
            this.colHiddenA.Name = StringTable.DecodeString(265694);
            this.colHiddenA.OptionsColumn.AllowEdit = false;
            this.colHiddenA.OptionsFilter.AllowFilter = false;
            this.colHiddenA.Visible = true;
            this.colHiddenA.VisibleIndex = 1;
            // 
            // colHiddenB
            // 
            this.colHiddenB.Caption = StringTable.DecodeString(265738);
            this.colHiddenB.FieldName = StringTable.DecodeString(265768);
            this.colHiddenB.Name = StringTable.DecodeString(265798);
            this.colHiddenB.OptionsColumn.AllowEdit = false;
            this.colHiddenB.OptionsFilter.AllowFilter = false;
            this.colHiddenB.Visible = true;
            this.colHiddenB.VisibleIndex = 2;
            // 
            // colState
            // 
            this.colState.AppearanceHeader.Options.UseTextOptions = true;
            this.colState.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colState.Caption = StringTable.DecodeString(265856);
            this.colState.FieldName = StringTable.DecodeString(265862);
            this.colState.MinWidth = 16;
            this.colState.Name = StringTable.DecodeString(265874);
            this.colState.OptionsColumn.AllowEdit = false;
            this.colState.OptionsColumn.AllowMove = false;
            this.colState.OptionsColumn.AllowSize = false;
            this.colState.OptionsColumn.AllowSort = false;
            this.colState.OptionsColumn.FixedWidth = true;
            this.colState.OptionsFilter.AllowFilter = false;
            this.colState.RowFooterSummary = DevExpress.XtraTreeList.SummaryItemType.Count;
            this.colState.SummaryFooter = DevExpress.XtraTreeList.SummaryItemType.Count;
            this.colState.Visible = true;
            this.colState.VisibleIndex = 4;
            this.colState.Width = 16;
            // 
            // colEmbedment
            // 
            this.colEmbedment.AppearanceCell.Font = new System.Drawing.Font(StringTable.DecodeString(265918), 7.5F, System.Drawing.FontStyle.Bold);
            this.colEmbedment.AppearanceCell.Options.UseFont = true;
            this.colEmbedment.AppearanceCell.Options.UseTextOptions = true;
            this.colEmbedment.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colEmbedment.AppearanceHeader.Font = new System.Drawing.Font(StringTable.DecodeString(265934), 7.5F, System.Drawing.FontStyle.Bold);
            this.colEmbedment.AppearanceHeader.Options.UseFont = true;
            this.colEmbedment.AppearanceHeader.Options.UseTextOptions = true;
            this.colEmbedment.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colEmbedment.Caption = StringTable.DecodeString(265950);
            this.colEmbedment.FieldName = StringTable.DecodeString(266012);
            this.colEmbedment.MinWidth = 50;
            this.colEmbedment.Name = StringTable.DecodeString(266022);
            this.colEmbedment.OptionsColumn.AllowMove = false;
            this.colEmbedment.OptionsColumn.AllowSize = false;
            this.colEmbedment.OptionsColumn.AllowSort = false;
            this.colEmbedment.OptionsColumn.FixedWidth = true;
            this.colEmbedment.OptionsFilter.AllowFilter = false;
            this.colEmbedment.Visible = true;
            this.colEmbedment.VisibleIndex = 3;
            this.colEmbedment.Width = 50;
            // 
            // colUtilisation1
            // 
            this.colUtilisation1.AppearanceCell.Font = new System.Drawing.Font(StringTable.DecodeString(266060), 6.5F);
            this.colUtilisation1.AppearanceCell.ForeColor = System.Drawing.Color.MidnightBlue;
            this.colUtilisation1.AppearanceCell.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.colUtilisation1.AppearanceCell.Options.UseFont = true;
            this.colUtilisation1.AppearanceCell.Options.UseForeColor = true;
            this.colUtilisation1.AppearanceCell.Options.UseTextOptions = true;
            this.colUtilisation1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colUtilisation1.AppearanceHeader.Font = new System.Drawing.Font(StringTable.DecodeString(266076), 6.5F, System.Drawing.FontStyle.Bold);
            this.colUtilisation1.AppearanceHeader.Options.UseFont = true;
            this.colUtilisation1.AppearanceHeader.Options.UseTextOptions = true;
            this.colUtilisation1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colUtilisation1.Caption = StringTable.DecodeString(266092);
            this.colUtilisation1.FieldName = StringTable.DecodeString(266098);
            this.colUtilisation1.Format.FormatString = StringTable.DecodeString(266104);
            this.colUtilisation1.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colUtilisation1.ImageOptions.Alignment = System.Drawing.StringAlignment.Center;
            this.colUtilisation1.ImageOptions.ImageIndex = 6;
            this.colUtilisation1.MinWidth = 31;
            this.colUtilisation1.Name = StringTable.DecodeString(266114);
            this.colUtilisation1.OptionsColumn.AllowEdit = false;
            this.colUtilisation1.OptionsColumn.AllowMove = false;
            this.colUtilisation1.OptionsColumn.AllowSize = false;
            this.colUtilisation1.OptionsColumn.AllowSort = false;
            this.colUtilisation1.OptionsColumn.FixedWidth = true;
            this.colUtilisation1.OptionsFilter.AllowFilter = false;
            this.colUtilisation1.SummaryFooter = DevExpress.XtraTreeList.SummaryItemType.Count;
            this.colUtilisation1.Visible = true;
            this.colUtilisation1.VisibleIndex = 5;
            this.colUtilisation1.Width = 31;
            // 
            // colUtilisation2
            // 
            this.colUtilisation2.AppearanceCell.Font = new System.Drawing.Font(StringTable.DecodeString(266148), 6.5F);
            this.colUtilisation2.AppearanceCell.ForeColor = System.Drawing.Color.MidnightBlue;
            this.colUtilisation2.AppearanceCell.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.colUtilisation2.AppearanceCell.Options.UseFont = true;
            this.colUtilisation2.AppearanceCell.Options.UseForeColor = true;
            this.colUtilisation2.AppearanceCell.Options.UseTextOptions = true;
            this.colUtilisation2.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colUtilisation2.AppearanceHeader.Font = new System.Drawing.Font(StringTable.DecodeString(266164), 6.5F, System.Drawing.FontStyle.Bold);
            this.colUtilisation2.AppearanceHeader.Options.UseFont = true;
            this.colUtilisation2.AppearanceHeader.Options.UseTextOptions = true;
            this.colUtilisation2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colUtilisation2.Caption = StringTable.DecodeString(266180);
            this.colUtilisation2.FieldName = StringTable.DecodeString(266186);
            this.colUtilisation2.Format.FormatString = StringTable.DecodeString(266192);
            this.colUtilisation2.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colUtilisation2.ImageOptions.Alignment = System.Drawing.StringAlignment.Center;
            this.colUtilisation2.ImageOptions.ImageIndex = 7;
            this.colUtilisation2.MinWidth = 31;
            this.colUtilisation2.Name = StringTable.DecodeString(266202);
            this.colUtilisation2.OptionsColumn.AllowEdit = false;
            this.colUtilisation2.OptionsColumn.AllowMove = false;
            this.colUtilisation2.OptionsColumn.AllowSize = false;
            this.colUtilisation2.OptionsColumn.AllowSort = false;
            this.colUtilisation2.OptionsColumn.FixedWidth = true;
            this.colUtilisation2.OptionsFilter.AllowFilter = false;
            this.colUtilisation2.SummaryFooter = DevExpress.XtraTreeList.SummaryItemType.Count;
            this.colUtilisation2.Visible = true;
            this.colUtilisation2.VisibleIndex = 6;
            this.colUtilisation2.Width = 31;
            // 
            // colUtilisation3
            // 
            this.colUtilisation3.AppearanceCell.Font = new System.Drawing.Font(StringTable.DecodeString(266236), 6.5F);
            this.colUtilisation3.AppearanceCell.ForeColor = System.Drawing.Color.MidnightBlue;
            this.colUtilisation3.AppearanceCell.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.colUtilisation3.AppearanceCell.Options.UseFont = true;
            this.colUtilisation3.AppearanceCell.Options.UseForeColor = true;
            this.colUtilisation3.AppearanceCell.Options.UseTextOptions = true;
            this.colUtilisation3.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colUtilisation3.AppearanceHeader.Font = new System.Drawing.Font(StringTable.DecodeString(266252), 6.5F, System.Drawing.FontStyle.Bold);
            this.colUtilisation3.AppearanceHeader.Options.UseFont = true;
            this.colUtilisation3.AppearanceHeader.Options.UseTextOptions = true;
            this.colUtilisation3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colUtilisation3.Caption = StringTable.DecodeString(266268);
            this.colUtilisation3.FieldName = StringTable.DecodeString(266274);
            this.colUtilisation3.Format.FormatString = StringTable.DecodeString(266282);
            this.colUtilisation3.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colUtilisation3.ImageOptions.Alignment = System.Drawing.StringAlignment.Center;
            this.colUtilisation3.ImageOptions.ImageIndex = 8;
            this.colUtilisation3.MinWidth = 31;
            this.colUtilisation3.Name = StringTable.DecodeString(266292);
            this.colUtilisation3.OptionsColumn.AllowEdit = false;
            this.colUtilisation3.OptionsColumn.AllowMove = false;
            this.colUtilisation3.OptionsColumn.AllowSize = false;
            this.colUtilisation3.OptionsColumn.AllowSort = false;
            this.colUtilisation3.OptionsColumn.FixedWidth = true;
            this.colUtilisation3.OptionsFilter.AllowFilter = false;
            this.colUtilisation3.Visible = true;
            this.colUtilisation3.VisibleIndex = 7;
            this.colUtilisation3.Width = 31;
            // 
            // colImageIndex
            // 
            this.colImageIndex.FieldName = StringTable.DecodeString(266328);
            this.colImageIndex.Name = StringTable.DecodeString(266340);
            this.colImageIndex.OptionsFilter.AllowFilter = false;
            this.colImageIndex.UnboundType = DevExpress.XtraTreeList.Data.UnboundColumnType.Integer;
            // 
            // menuImages
            // 
            this.menuImages.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject(StringTable.DecodeString(266380))));
            this.menuImages.Images.SetKeyName(0, StringTable.DecodeString(266436));
            this.menuImages.Images.SetKeyName(1, StringTable.DecodeString(266466));
            this.menuImages.Images.SetKeyName(2, StringTable.DecodeString(266504));
            this.menuImages.Images.SetKeyName(3, StringTable.DecodeString(266540));
            this.menuImages.Images.SetKeyName(4, StringTable.DecodeString(266572));
            this.menuImages.Images.SetKeyName(5, StringTable.DecodeString(266596));
            this.menuImages.Images.SetKeyName(6, StringTable.DecodeString(266634));
            this.menuImages.Images.SetKeyName(7, StringTable.DecodeString(266664));
            this.menuImages.Images.SetKeyName(8, StringTable.DecodeString(266694));
            this.menuImages.Images.SetKeyName(9, StringTable.DecodeString(266726));
            this.menuImages.Images.SetKeyName(10, StringTable.DecodeString(266780));
            // 
            // logoImages
            // 
            this.logoImages.ImageSize = new System.Drawing.Size(90, 24);
            this.logoImages.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject(StringTable.DecodeString(266822))));
            // 
            // embedmentCombo
            // 
            this.embedmentCombo.AppearanceDropDown.Font = new System.Drawing.Font(StringTable.DecodeString(266884), 8.25F, System.Drawing.FontStyle.Bold);
            this.embedmentCombo.AppearanceDropDown.Options.UseFont = true;
            this.embedmentCombo.AppearanceDropDown.Options.UseTextOptions = true;
            this.embedmentCombo.AppearanceDropDown.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.embedmentCombo.AutoHeight = false;
            this.embedmentCombo.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), appearance, appearanceHovered, appearanceFocused, appearancePressed, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.embedmentCombo.DropDownRows = 10;
            this.embedmentCombo.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Skinned;
            this.embedmentCombo.Name = StringTable.DecodeString(266900);
            this.embedmentCombo.PopupSizeable = true;
            this.embedmentCombo.SelectedValueChanged += new System.EventHandler(this.OnEmbedmentComboValueChanged);
            // 
            // stateImages
            // 
            this.stateImages.ImageSize = new System.Drawing.Size(12, 12);
            this.stateImages.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject(StringTable.DecodeString(266982))));
            this.stateImages.Images.SetKeyName(0, StringTable.DecodeString(267038));
            this.stateImages.Images.SetKeyName(1, StringTable.DecodeString(267068));
            this.stateImages.Images.SetKeyName(2, StringTable.DecodeString(267102));
            this.stateImages.Images.SetKeyName(3, StringTable.DecodeString(267142));
            this.stateImages.Images.SetKeyName(4, StringTable.DecodeString(267168));
            this.stateImages.Images.SetKeyName(5, StringTable.DecodeString(267204));
            this.stateImages.Images.SetKeyName(6, StringTable.DecodeString(267224));
            this.stateImages.Images.SetKeyName(7, StringTable.DecodeString(267250));
            this.stateImages.Images.SetKeyName(8, StringTable.DecodeString(267274));
            this.stateImages.Images.SetKeyName(9, StringTable.DecodeString(267302));
            this.stateImages.Images.SetKeyName(10, StringTable.DecodeString(267336));
            this.stateImages.Images.SetKeyName(11, StringTable.DecodeString(267370));
            this.stateImages.Images.SetKeyName(12, StringTable.DecodeString(267398));
            this.stateImages.Images.SetKeyName(13, StringTable.DecodeString(267422));
            this.stateImages.Images.SetKeyName(14, StringTable.DecodeString(267448));
            this.stateImages.Images.SetKeyName(15, StringTable.DecodeString(267486));
            this.stateImages.Images.SetKeyName(16, StringTable.DecodeString(267540));
            // 
            // toolTipController
            // 
            this.toolTipController.AllowHtmlText = true;
            this.toolTipController.AutoPopDelay = 30000;
            this.toolTipController.Rounded = true;
            this.toolTipController.ShowBeak = true;
            this.toolTipController.ToolTipStyle = DevExpress.Utils.ToolTipStyle.Windows7;
            this.toolTipController.ToolTipType = DevExpress.Utils.ToolTipType.SuperTip;
            this.toolTipController.GetActiveObjectInfo += new DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventHandler(this.OnGetActiveObjectInfo);
            // 
            // emptyPanel
            // 
            this.emptyPanel.Controls.Add(this.emptyLabel);
            this.emptyPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.emptyPanel.Location = new System.Drawing.Point(0, 0);
            this.emptyPanel.Name = StringTable.DecodeString(267584);
            this.emptyPanel.Size = new System.Drawing.Size(574, 203);
            this.emptyPanel.TabIndex = 12;
            // 
            // emptyLabel
            // 
            this.emptyLabel.AllowHtmlString = true;
            this.emptyLabel.Appearance.Font = new System.Drawing.Font(StringTable.DecodeString(267608), 8.25F, System.Drawing.FontStyle.Bold);
            this.emptyLabel.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.emptyLabel.Appearance.ImageIndex = 13;
            this.emptyLabel.Appearance.ImageList = this.messageImages;
            this.emptyLabel.Appearance.Options.UseFont = true;
            this.emptyLabel.Appearance.Options.UseForeColor = true;
            this.emptyLabel.Appearance.Options.UseImageIndex = true;
            this.emptyLabel.Appearance.Options.UseImageList = true;
            this.emptyLabel.Appearance.Options.UseTextOptions = true;
            this.emptyLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.emptyLabel.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.emptyLabel.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.emptyLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.emptyLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.emptyLabel.HtmlImages = this.messageImages;
            this.emptyLabel.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.emptyLabel.Location = new System.Drawing.Point(0, 0);
            this.emptyLabel.Name = StringTable.DecodeString(267624);
            this.emptyLabel.Size = new System.Drawing.Size(574, 203);
            this.emptyLabel.TabIndex = 0;
            this.emptyLabel.Text = StringTable.DecodeString(267662);
            // 
            // AnchorTreeView
            // 
            this.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.anchorTree);
            this.Controls.Add(this.emptyPanel);
            this.LookAndFeel.SkinName = StringTable.DecodeString(267798);
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.Name = StringTable.DecodeString(267834);
            this.Size = new System.Drawing.Size(574, 508);
            this.Load += new System.EventHandler(this.AnchorTreeView_Load);
            ((System.ComponentModel.ISupportInitialize)(this.messageImages)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.anchorTree)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.menuImages)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.logoImages)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.embedmentCombo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stateImages)).EndInit();
            this.emptyPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Runs on every node the iterator visits and changes Expanded only where the node's level
        /// equals the target. Nodes at other levels are left alone.
        /// </summary>
        private class ExpandLevelOperation : TreeListOperation {

            private int level = -1;
            private bool expand;

            public ExpandLevelOperation(int level, bool bExpand) {
                this.level = level;
                expand = bExpand;
            }

            public override void Execute(TreeListNode node) {
                if (node.Level == level) {
                    node.Expanded = expand;
                }
            }
        }

        /// <summary>
        /// Holds the anchor for a FindNode predicate; == on the object cell value compares
        /// references.
        /// </summary>
        private sealed class AnchorNodeMatcher {
            public FireProtectedElement anchor;

            internal bool MatchesAnchor(TreeListNode node) {
                return node[StringTable.DecodeString(496576)] == anchor;
            }
        }

        /// <summary>
        /// Works like AnchorNodeMatcher and is used by OnSelectionContentChanged after each
        /// rebuild.
        /// </summary>
        private sealed class AnchorNodeLocator {
            public FireProtectedElement anchor;

            internal bool MatchesAnchor(TreeListNode node) {
                return node[StringTable.DecodeString(496588)] == anchor;
            }
        }

        /// <summary>
        /// Shared by all items of one popup menu. The family item is added only when copyFamilyId
        /// has a value, so its click can read Value.
        /// </summary>
        private sealed class CopyIdMenuContext {
            public AnchorTreeView owner;
            public long? copyFamilyId;
            public long? copyAnchorId;

            internal void CopyFamilyIdClick(object o, EventArgs args) {
                owner.CopyIdToClipboard(copyFamilyId.Value);
            }

            internal void CopyAnchorIdClick(object o, EventArgs args) {
                owner.CopyIdToClipboard(copyAnchorId.Value);
            }
        }

        /// <summary>
        /// One per document menu item, holding that item's document and the shared context through
        /// which OpenTechDoc is reached.
        /// </summary>
        private sealed class TechDocMenuHandler {
            public MelvaRa.Filter.TechDoc doc;
            public CopyIdMenuContext copyContext;

            internal void OpenDocClick(object o, EventArgs args) {
                copyContext.owner.OpenTechDoc(doc.Url);
            }
        }
    }
}
#pragma warning restore 1591
