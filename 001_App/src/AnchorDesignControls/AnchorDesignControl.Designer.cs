using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using EditorHelpers;
using Resources2;
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Units;

namespace AnchorDesignControls
{
    public partial class AnchorDesignControl : XtraUserControl
    {
        private App.Settings2.AppSettings sessionSource;
        private Sources.ResourceSource presenter;
        private Records3.ProductRecord unitLoader;
        private AnchorDesigners.AnchorDesigner settingsProvider;
        private Units2.UnitSystem configStore;
        private EventHandler<EventArgs> presenterChangedHandler;
        private Notifications.UndoRedoPanel translator;
        private bool isLoaded;
        private int refreshCount;
        private IContainer components;
        private LayoutControl layoutControl;
        private LayoutControlGroup rootGroup;
        private EmptySpaceItem topSpacer;
        private EmptySpaceItem bottomSpacer;
        private ImageCollection imageList;
        internal ButtonEdit SourceEdit;
        internal ButtonEdit TargetEdit;
        internal ButtonEdit DestinationEdit;
        internal ButtonEdit AliasEdit;
        internal ButtonEdit HeaderEdit;
        internal ButtonEdit ConfirmEdit;
        internal ButtonEdit ShapeEdit;
        internal ButtonEdit OwnerEdit;
        internal ButtonEdit ScopeEdit;
        internal ButtonEdit RegionEdit;
        internal ButtonEdit CodeEdit;
        internal ButtonEdit ValueEdit;
        internal ButtonEdit LimitEdit;
        internal ButtonEdit ThicknessEdit;
        internal ButtonEdit NotesEdit;
        internal ButtonEdit ReferenceEdit;
        internal ButtonEdit AmountEdit;
        internal ButtonEdit StartEdit;
        internal ButtonEdit EndEdit;
        internal ButtonEdit FilterEdit;
        internal ButtonEdit GroupEdit;
        internal ButtonEdit KeyEdit;
        internal ButtonEdit TagEdit;
        internal ButtonEdit LabelEdit;
        internal ButtonEdit ModeEdit;
        internal ButtonEdit OriginEdit;
        internal ButtonEdit RouteEdit;
        internal ButtonEdit ChannelEdit;
        internal ButtonEdit OffsetEdit;
        internal ButtonEdit DetailEdit;
        internal ButtonEdit ExtraEdit;
        internal ButtonEdit BackupEdit;
        internal ButtonEdit TimeEdit;
        internal ButtonEdit ZoneEdit;
        internal ButtonEdit LevelEdit;
        internal ButtonEdit SlotEdit;
        private EmptySpaceItem LeftSpacer;
        private EmptySpaceItem CenterSpacer;
        private EmptySpaceItem RightSpacer;
        private SimpleSeparator Separator01;
        private SimpleSeparator Separator02;
        private SimpleSeparator Separator03;
        private SimpleSeparator Separator04;
        private SimpleSeparator Separator05;
        private SimpleSeparator Separator06;
        private SimpleSeparator Separator07;
        private SimpleSeparator Separator08;
        private SimpleSeparator Separator09;
        private SimpleSeparator Separator10;
        private SimpleSeparator Separator11;
        private SimpleSeparator Separator12;
        private SimpleSeparator Separator13;
        private SimpleSeparator Separator14;
        private SimpleSeparator Separator15;
        private SimpleSeparator Separator16;
        private SimpleSeparator Separator17;
        private EmptySpaceItem SpacerAfterSeparators;
        private SimpleSeparator Separator18;
        private SimpleSeparator Separator19;
        private SimpleSeparator Separator20;
        protected internal ButtonEdit PreviewEdit;
        protected internal ButtonEdit UnitEdit;
        protected internal ButtonEdit LoadEdit;
        protected internal ButtonEdit SecondaryEdit;
        protected internal ButtonEdit AnchorEdit;
        protected internal ButtonEdit BindEdit;
        private LabelControl SeismicLabel;
        private LayoutControlItem SeismicLayoutItem;
        internal LayoutControlItem LayoutItem01;
        internal LayoutControlItem AnchorplateWidthItem;
        internal LayoutControlItem LayoutItem03;
        internal LayoutControlItem AnchorplateHeightItem;
        internal LayoutControlItem LayoutItem05;
        internal LayoutControlItem LayoutItem06;
        internal LayoutControlItem LayoutItem07;
        internal LayoutControlItem LayoutItem08;
        internal LayoutControlItem LayoutItem09;
        internal LayoutControlItem LayoutItem10;
        internal LayoutControlItem LayoutItem11;
        internal LayoutControlItem LayoutItem12;
        internal LayoutControlItem LayoutItem13;
        internal LayoutControlItem LayoutItem14;
        internal LayoutControlItem LayoutItem15;
        internal LayoutControlItem LayoutItem16;
        internal LayoutControlItem BindLayoutItem;
        internal LayoutControlItem AnchorLayoutItem;
        internal LayoutControlItem SecondaryLayoutItem;
        internal LayoutControlItem LoadLayoutItem;
        internal LayoutControlItem UnitLayoutItem;
        internal LayoutControlItem LayoutItem17;
        internal LayoutControlGroup PrimaryGroup;
        internal LayoutControlGroup AnchorplateGroup;
        internal LayoutControlGroup ActionGroup;
        internal LayoutControlItem LayoutItem18;
        internal LayoutControlItem LayoutItem19;
        internal LayoutControlItem LayoutItem20;
        internal LayoutControlItem LayoutItem21;
        internal LayoutControlItem LayoutItem22;
        internal LayoutControlItem LayoutItem23;
        internal LayoutControlItem LayoutItem24;
        internal LayoutControlItem LayoutItem25;
        internal LayoutControlItem LayoutItem26;
        internal LayoutControlItem LayoutItem27;
        internal LayoutControlItem LayoutItem28;
        internal LayoutControlItem LayoutItem29;
        internal LayoutControlItem LayoutItem30;
        internal LayoutControlItem LayoutItem31;
        internal LayoutControlItem LayoutItem32;
        internal LayoutControlItem LayoutItem33;
        internal LayoutControlItem LayoutItem34;
        internal LayoutControlItem LayoutItem35;
        internal LayoutControlItem LayoutItem36;
        internal LayoutControlItem LayoutItem37;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public AnchorDesignControl()
        {
            // This call is required by the designer.
            InitializeComponent();
            HeaderEdit.EditValueChanged += OnEdgeDistance2Edited;
            AliasEdit.EditValueChanged += OnEdgeDistance0Edited;
            TargetEdit.EditValueChanged += OnEdgeDistance1Edited;
            DestinationEdit.EditValueChanged += UpdateEdgeDistance;
            SourceEdit.EditValueChanged += UpdateConcreteThickness;
            OwnerEdit.EditValueChanged += UpdateAnchorplateSize;
            ShapeEdit.EditValueChanged += UpdateAnchorplateShape;
            ConfirmEdit.EditValueChanged += UpdateAnchorplateThickness;
            DetailEdit.EditValueChanged += UpdateEccentricityAnchors;
            OffsetEdit.EditValueChanged += UpdateEccentricityAnchorsOffset;
            BackupEdit.EditValueChanged += UpdateEccentricity;
            ExtraEdit.EditValueChanged += UpdateEccentricityOffset;
            ValueEdit.EditValueChanged += UpdateFirstSpacing;
            ChannelEdit.EditValueChanged += UpdateSecondSpacing;
            OriginEdit.EditValueChanged += UpdateThirdSpacing;
            SlotEdit.EditValueChanged += UpdateFourthSpacing;
            ZoneEdit.EditValueChanged += UpdateFifthSpacing;
            CodeEdit.EditValueChanged += UpdateSixthSpacing;
            RouteEdit.EditValueChanged += UpdateSeventhSpacing;
            ModeEdit.EditValueChanged += UpdateEighthSpacing;
            LevelEdit.EditValueChanged += UpdateNinthSpacing;
            TimeEdit.EditValueChanged += UpdateTenthSpacing;
            RegionEdit.EditValueChanged += OnBeamSpanChanged;
            LabelEdit.EditValueChanged += OnSlabCoverChanged;
            KeyEdit.EditValueChanged += OnSlabSpanChanged;
            FilterEdit.EditValueChanged += OnColumnCoverChanged;
            StartEdit.EditValueChanged += OnColumnSpanChanged;
            ReferenceEdit.EditValueChanged += OnWallCoverChanged;
            ThicknessEdit.EditValueChanged += OnWallThicknessChanged;
            ScopeEdit.EditValueChanged += OnFootingCoverChanged;
            TagEdit.EditValueChanged += OnFootingSpanChanged;
            GroupEdit.EditValueChanged += OnPileCoverChanged;
            EndEdit.EditValueChanged += OnPileSpanChanged;
            AmountEdit.EditValueChanged += OnBracketCoverChanged;
            NotesEdit.EditValueChanged += OnBracketSpanChanged;
            LimitEdit.EditValueChanged += OnRaftThicknessChanged;
            BindEdit.EditValueChanged += OnBindButtonClicked;
            AnchorEdit.EditValueChanged += OnAnchorButtonClicked;
            SecondaryEdit.EditValueChanged += OnSecondaryButtonClicked;
            LoadEdit.EditValueChanged += OnLoadButtonClicked;
            UnitEdit.EditValueChanged += OnUnitButtonClicked;
            PreviewEdit.EditValueChanged += OnBeamCoverChanged;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal App.Settings2.AppSettings GetSessionSource()
        {
            return sessionSource;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal void SetSessionSource(App.Settings2.AppSettings value)
        {
            if (ReferenceEquals(sessionSource, value))
            {
                return;
            }

            sessionSource = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public Sources.ResourceSource GetPresenter()
        {
            return presenter;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetPresenter(Sources.ResourceSource value)
        {
            if (ReferenceEquals(presenter, value))
            {
                return;
            }

            if (presenter != null)
            {
                presenter.Changed -= new Sources.ResourceSource.ChangedHandler(OnPresenterStateChanged);
            }
            presenter = value;
            if (presenter == null)
            {
                return;
            }

            presenter.Changed += new Sources.ResourceSource.ChangedHandler(OnPresenterStateChanged);
            RefreshButtonTooltips();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnPresenterStateChanged(object sender, EventArgs e)
        {
            RefreshButtonTooltips();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void RefreshButtonTooltips()
        {
            HeaderEdit.Properties.Buttons[0].ToolTip = presenter.GetState().GetText(20783L);
            AliasEdit.Properties.Buttons[0].ToolTip = HeaderEdit.Properties.Buttons[0].ToolTip;
            TargetEdit.Properties.Buttons[0].ToolTip = HeaderEdit.Properties.Buttons[0].ToolTip;
            DestinationEdit.Properties.Buttons[0].ToolTip = HeaderEdit.Properties.Buttons[0].ToolTip;
            DetailEdit.Properties.Buttons[0].ToolTip = presenter.GetState().GetText(20784L);
            OffsetEdit.Properties.Buttons[0].ToolTip = DetailEdit.Properties.Buttons[0].ToolTip;
            BackupEdit.Properties.Buttons[0].ToolTip = DetailEdit.Properties.Buttons[0].ToolTip;
            ExtraEdit.Properties.Buttons[0].ToolTip = DetailEdit.Properties.Buttons[0].ToolTip;
            RegionEdit.Properties.Buttons[0].ToolTip = DetailEdit.Properties.Buttons[0].ToolTip;
            ScopeEdit.Properties.Buttons[0].ToolTip = DetailEdit.Properties.Buttons[0].ToolTip;
            LabelEdit.Properties.Buttons[0].ToolTip = DetailEdit.Properties.Buttons[0].ToolTip;
            TagEdit.Properties.Buttons[0].ToolTip = DetailEdit.Properties.Buttons[0].ToolTip;
            KeyEdit.Properties.Buttons[0].ToolTip = DetailEdit.Properties.Buttons[0].ToolTip;
            GroupEdit.Properties.Buttons[0].ToolTip = DetailEdit.Properties.Buttons[0].ToolTip;
            FilterEdit.Properties.Buttons[0].ToolTip = DetailEdit.Properties.Buttons[0].ToolTip;
            EndEdit.Properties.Buttons[0].ToolTip = DetailEdit.Properties.Buttons[0].ToolTip;
            StartEdit.Properties.Buttons[0].ToolTip = DetailEdit.Properties.Buttons[0].ToolTip;
            AmountEdit.Properties.Buttons[0].ToolTip = DetailEdit.Properties.Buttons[0].ToolTip;
            ReferenceEdit.Properties.Buttons[0].ToolTip = DetailEdit.Properties.Buttons[0].ToolTip;
            NotesEdit.Properties.Buttons[0].ToolTip = DetailEdit.Properties.Buttons[0].ToolTip;
            BindEdit.Properties.Buttons[0].ToolTip = DetailEdit.Properties.Buttons[0].ToolTip;
            AnchorEdit.Properties.Buttons[0].ToolTip = DetailEdit.Properties.Buttons[0].ToolTip;
            SecondaryEdit.Properties.Buttons[0].ToolTip = DetailEdit.Properties.Buttons[0].ToolTip;
            LoadEdit.Properties.Buttons[0].ToolTip = DetailEdit.Properties.Buttons[0].ToolTip;
            UnitEdit.Properties.Buttons[0].ToolTip = DetailEdit.Properties.Buttons[0].ToolTip;
            PreviewEdit.Properties.Buttons[0].ToolTip = DetailEdit.Properties.Buttons[0].ToolTip;
            DetailEdit.Properties.Buttons[1].ToolTip = presenter.GetState().GetText(20785L);
            OffsetEdit.Properties.Buttons[1].ToolTip = DetailEdit.Properties.Buttons[1].ToolTip;
            BackupEdit.Properties.Buttons[1].ToolTip = DetailEdit.Properties.Buttons[1].ToolTip;
            ExtraEdit.Properties.Buttons[1].ToolTip = DetailEdit.Properties.Buttons[1].ToolTip;
            RegionEdit.Properties.Buttons[1].ToolTip = presenter.GetState().GetText(20786L);
            ScopeEdit.Properties.Buttons[1].ToolTip = RegionEdit.Properties.Buttons[1].ToolTip;
            LabelEdit.Properties.Buttons[1].ToolTip = RegionEdit.Properties.Buttons[1].ToolTip;
            TagEdit.Properties.Buttons[1].ToolTip = RegionEdit.Properties.Buttons[1].ToolTip;
            KeyEdit.Properties.Buttons[1].ToolTip = RegionEdit.Properties.Buttons[1].ToolTip;
            GroupEdit.Properties.Buttons[1].ToolTip = RegionEdit.Properties.Buttons[1].ToolTip;
            FilterEdit.Properties.Buttons[1].ToolTip = RegionEdit.Properties.Buttons[1].ToolTip;
            EndEdit.Properties.Buttons[1].ToolTip = RegionEdit.Properties.Buttons[1].ToolTip;
            StartEdit.Properties.Buttons[1].ToolTip = RegionEdit.Properties.Buttons[1].ToolTip;
            AmountEdit.Properties.Buttons[1].ToolTip = RegionEdit.Properties.Buttons[1].ToolTip;
            ReferenceEdit.Properties.Buttons[1].ToolTip = RegionEdit.Properties.Buttons[1].ToolTip;
            NotesEdit.Properties.Buttons[1].ToolTip = RegionEdit.Properties.Buttons[1].ToolTip;
            BindEdit.Properties.Buttons[1].ToolTip = RegionEdit.Properties.Buttons[1].ToolTip;
            AnchorEdit.Properties.Buttons[1].ToolTip = RegionEdit.Properties.Buttons[1].ToolTip;
            SecondaryEdit.Properties.Buttons[1].ToolTip = RegionEdit.Properties.Buttons[1].ToolTip;
            LoadEdit.Properties.Buttons[1].ToolTip = RegionEdit.Properties.Buttons[1].ToolTip;
            UnitEdit.Properties.Buttons[1].ToolTip = RegionEdit.Properties.Buttons[1].ToolTip;
            PreviewEdit.Properties.Buttons[1].ToolTip = RegionEdit.Properties.Buttons[1].ToolTip;
            ThicknessEdit.Properties.Buttons[0].ToolTip = presenter.GetState().GetText(20787L);
            LimitEdit.Properties.Buttons[0].ToolTip = ThicknessEdit.Properties.Buttons[0].ToolTip;
            ConfirmEdit.Properties.Buttons[0].ToolTip = presenter.GetState().GetText(21854L);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnBindButtonClicked(object sender, EventArgs e)
        {
            {
                var withBlock = unitLoader;
                withBlock.LoadsAnchor.SetLength(UnitConversions.PoundForceToNewtons(EditorUtilities.GetEditValueAsDouble(sender), GetModel().Unit));
                NotifyIfAllowed(presenter.GetState().GetText(28513L) + StringTable.DecodeString(224874) + BindLayoutItem.Text, string.Format(BindEdit.Properties.DisplayFormat.FormatString, EditorUtilities.GetEditValueAsDouble(sender)), false);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnAnchorButtonClicked(object sender, EventArgs e)
        {
            {
                var withBlock = unitLoader;
                withBlock.LoadsAnchor.SetHeight(UnitConversions.PoundForceToNewtons(EditorUtilities.GetEditValueAsDouble(sender), GetModel().Unit));
                NotifyIfAllowed(presenter.GetState().GetText(21724L) + StringTable.DecodeString(224880) + AnchorLayoutItem.Text, string.Format(AnchorEdit.Properties.DisplayFormat.FormatString, EditorUtilities.GetEditValueAsDouble(sender)), false);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnSecondaryButtonClicked(object sender, EventArgs e)
        {
            {
                var withBlock = unitLoader;
                withBlock.LoadsAnchor.SetDepth(UnitConversions.PoundForceToNewtons(EditorUtilities.GetEditValueAsDouble(sender), GetModel().Unit));
                NotifyIfAllowed(presenter.GetState().GetText(21724L) + StringTable.DecodeString(224886) + SecondaryLayoutItem.Text, string.Format(SecondaryEdit.Properties.DisplayFormat.FormatString, EditorUtilities.GetEditValueAsDouble(sender)), false);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnLoadButtonClicked(object sender, EventArgs e)
        {
            {
                var withBlock = unitLoader;
                withBlock.LoadsAnchor.SetOffsetX(UnitConversions.FeetToPoundForce(EditorUtilities.GetEditValueAsDouble(sender), GetModel().Unit));
                NotifyIfAllowed(presenter.GetState().GetText(21344L) + StringTable.DecodeString(224892) + LoadLayoutItem.Text, string.Format(LoadEdit.Properties.DisplayFormat.FormatString, EditorUtilities.GetEditValueAsDouble(sender)), false);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnUnitButtonClicked(object sender, EventArgs e)
        {
            {
                var withBlock = unitLoader;
                withBlock.LoadsAnchor.SetOffsetY(UnitConversions.FeetToPoundForce(EditorUtilities.GetEditValueAsDouble(sender), GetModel().Unit));
                NotifyIfAllowed(presenter.GetState().GetText(21344L) + StringTable.DecodeString(224898) + UnitLayoutItem.Text, string.Format(UnitEdit.Properties.DisplayFormat.FormatString, EditorUtilities.GetEditValueAsDouble(sender)), false);
            }
        }
    }
}
