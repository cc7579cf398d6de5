namespace AnchorDesignControls
{
    partial class AnchorDesignControl
    {
        internal DevExpress.XtraLayout.LayoutControlItem Guotrt1Ppo;
        internal DevExpress.XtraLayout.LayoutControlItem TagLayoutItem;
        internal DevExpress.XtraLayout.LayoutControlItem AmountLayoutItem;
        internal DevExpress.XtraLayout.LayoutControlItem nDEYD6flbc;
        internal DevExpress.XtraLayout.LayoutControlItem AliasLayoutItem;
        private DevExpress.XtraEditors.TextEdit FactorEdit;
        internal DevExpress.XtraEditors.ButtonEdit PathEdit;

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.rootGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.PrimaryGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.AnchorplateGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ActionGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.SeismicLabel = new DevExpress.XtraEditors.LabelControl();
            this.FactorEdit = new DevExpress.XtraEditors.TextEdit();
            this.SourceEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.PathEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.TargetEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.DestinationEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.AliasEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.HeaderEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.ConfirmEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.ShapeEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.OwnerEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.ScopeEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.RegionEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.CodeEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.ValueEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.LimitEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.ThicknessEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.NotesEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.ReferenceEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.AmountEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.StartEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.EndEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.FilterEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.GroupEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.KeyEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.TagEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.LabelEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.ModeEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.OriginEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.RouteEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.ChannelEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.OffsetEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.DetailEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.ExtraEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.BackupEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.TimeEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.ZoneEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.LevelEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.SlotEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.PreviewEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.UnitEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.LoadEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.SecondaryEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.AnchorEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.BindEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.SeismicLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutItem01 = new DevExpress.XtraLayout.LayoutControlItem();
            this.AnchorplateWidthItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutItem03 = new DevExpress.XtraLayout.LayoutControlItem();
            this.AnchorplateHeightItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutItem05 = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutItem06 = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutItem07 = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutItem08 = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutItem09 = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.BindLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.AnchorLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.SecondaryLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.LoadLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.UnitLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutItem21 = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutItem22 = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutItem23 = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutItem24 = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutItem25 = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutItem26 = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutItem27 = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutItem28 = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutItem29 = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutItem30 = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutItem31 = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutItem32 = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutItem33 = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutItem34 = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutItem35 = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutItem36 = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutItem37 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Guotrt1Ppo = new DevExpress.XtraLayout.LayoutControlItem();
            this.TagLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.AmountLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.nDEYD6flbc = new DevExpress.XtraLayout.LayoutControlItem();
            this.AliasLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.Separator08 = new DevExpress.XtraLayout.SimpleSeparator();
            this.Separator09 = new DevExpress.XtraLayout.SimpleSeparator();
            this.Separator10 = new DevExpress.XtraLayout.SimpleSeparator();
            this.Separator11 = new DevExpress.XtraLayout.SimpleSeparator();
            this.Separator12 = new DevExpress.XtraLayout.SimpleSeparator();
            this.Separator13 = new DevExpress.XtraLayout.SimpleSeparator();
            this.Separator14 = new DevExpress.XtraLayout.SimpleSeparator();
            this.Separator15 = new DevExpress.XtraLayout.SimpleSeparator();
            this.Separator18 = new DevExpress.XtraLayout.SimpleSeparator();
            this.Separator19 = new DevExpress.XtraLayout.SimpleSeparator();
            this.Separator20 = new DevExpress.XtraLayout.SimpleSeparator();
            this.bottomSpacer = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControl.SuspendLayout();
            this.SuspendLayout();
            //
            // layoutControl
            //
            this.layoutControl.Controls.Add(this.SeismicLabel);
            this.layoutControl.Controls.Add(this.FactorEdit);
            this.layoutControl.Controls.Add(this.SourceEdit);
            this.layoutControl.Controls.Add(this.PathEdit);
            this.layoutControl.Controls.Add(this.TargetEdit);
            this.layoutControl.Controls.Add(this.DestinationEdit);
            this.layoutControl.Controls.Add(this.AliasEdit);
            this.layoutControl.Controls.Add(this.HeaderEdit);
            this.layoutControl.Controls.Add(this.ConfirmEdit);
            this.layoutControl.Controls.Add(this.ShapeEdit);
            this.layoutControl.Controls.Add(this.OwnerEdit);
            this.layoutControl.Controls.Add(this.ScopeEdit);
            this.layoutControl.Controls.Add(this.RegionEdit);
            this.layoutControl.Controls.Add(this.CodeEdit);
            this.layoutControl.Controls.Add(this.ValueEdit);
            this.layoutControl.Controls.Add(this.LimitEdit);
            this.layoutControl.Controls.Add(this.ThicknessEdit);
            this.layoutControl.Controls.Add(this.NotesEdit);
            this.layoutControl.Controls.Add(this.ReferenceEdit);
            this.layoutControl.Controls.Add(this.AmountEdit);
            this.layoutControl.Controls.Add(this.StartEdit);
            this.layoutControl.Controls.Add(this.EndEdit);
            this.layoutControl.Controls.Add(this.FilterEdit);
            this.layoutControl.Controls.Add(this.GroupEdit);
            this.layoutControl.Controls.Add(this.KeyEdit);
            this.layoutControl.Controls.Add(this.TagEdit);
            this.layoutControl.Controls.Add(this.LabelEdit);
            this.layoutControl.Controls.Add(this.ModeEdit);
            this.layoutControl.Controls.Add(this.OriginEdit);
            this.layoutControl.Controls.Add(this.RouteEdit);
            this.layoutControl.Controls.Add(this.ChannelEdit);
            this.layoutControl.Controls.Add(this.OffsetEdit);
            this.layoutControl.Controls.Add(this.DetailEdit);
            this.layoutControl.Controls.Add(this.ExtraEdit);
            this.layoutControl.Controls.Add(this.BackupEdit);
            this.layoutControl.Controls.Add(this.TimeEdit);
            this.layoutControl.Controls.Add(this.ZoneEdit);
            this.layoutControl.Controls.Add(this.LevelEdit);
            this.layoutControl.Controls.Add(this.SlotEdit);
            this.layoutControl.Controls.Add(this.PreviewEdit);
            this.layoutControl.Controls.Add(this.UnitEdit);
            this.layoutControl.Controls.Add(this.LoadEdit);
            this.layoutControl.Controls.Add(this.SecondaryEdit);
            this.layoutControl.Controls.Add(this.AnchorEdit);
            this.layoutControl.Controls.Add(this.BindEdit);
            this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.Root = this.rootGroup;
            this.layoutControl.MouseDown += new System.Windows.Forms.MouseEventHandler(this.RelayMouseDown);
            this.rootGroup.GroupBordersVisible = false;
            this.rootGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.PrimaryGroup,
            this.AnchorplateGroup,
            this.ActionGroup,
            this.bottomSpacer});
            this.PrimaryGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.Separator08,
            this.Separator09,
            this.Separator10,
            this.Separator11,
            this.Separator12,
            this.Separator13,
            this.Separator14,
            this.Separator15,
            this.Separator18,
            this.Separator19,
            this.Separator20,
            this.SeismicLayoutItem,
            this.LayoutItem01,
            this.LayoutItem03,
            this.LayoutItem05,
            this.LayoutItem06,
            this.LayoutItem07,
            this.LayoutItem08,
            this.LayoutItem09,
            this.LayoutItem10,
            this.LayoutItem11,
            this.LayoutItem12,
            this.LayoutItem13,
            this.LayoutItem14,
            this.LayoutItem15,
            this.LayoutItem16,
            this.LayoutItem17,
            this.LayoutItem18,
            this.LayoutItem19,
            this.LayoutItem20,
            this.LayoutItem21,
            this.LayoutItem22,
            this.LayoutItem23,
            this.LayoutItem24,
            this.LayoutItem26,
            this.LayoutItem27,
            this.LayoutItem28,
            this.LayoutItem29,
            this.LayoutItem30,
            this.LayoutItem31,
            this.LayoutItem32,
            this.LayoutItem33,
            this.LayoutItem34,
            this.LayoutItem35,
            this.LayoutItem36,
            this.LayoutItem37,
            this.Guotrt1Ppo,
            this.TagLayoutItem,
            this.AmountLayoutItem,
            this.nDEYD6flbc,
            this.AliasLayoutItem});
            this.AnchorplateGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.AnchorplateWidthItem,
            this.AnchorplateHeightItem,
            this.LayoutItem25});
            this.ActionGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.BindLayoutItem,
            this.AnchorLayoutItem,
            this.SecondaryLayoutItem,
            this.LoadLayoutItem,
            this.UnitLayoutItem});
            this.ActionGroup.AddItem(string.Empty, this.FactorEdit);
            this.PrimaryGroup.Name = "PrimaryGroup";
            this.AnchorplateGroup.Name = "AnchorplateGroup";
            this.ActionGroup.Name = "ActionGroup";
            this.SeismicLabel.Name = "SeismicLabel";
            this.FactorEdit.Name = "FactorEdit";
            this.SourceEdit.Name = "SourceEdit";
            this.SourceEdit.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.OnAdjustButtonPressed);
            this.SourceEdit.Enter += new System.EventHandler(this.SelectAllOnEnter);
            this.TargetEdit.Name = "TargetEdit";
            this.TargetEdit.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.OnAdjustButtonPressed);
            this.TargetEdit.Enter += new System.EventHandler(this.SelectAllOnEnter);
            this.DestinationEdit.Name = "DestinationEdit";
            this.DestinationEdit.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.OnAdjustButtonPressed);
            this.DestinationEdit.Enter += new System.EventHandler(this.SelectAllOnEnter);
            this.AliasEdit.Name = "AliasEdit";
            this.AliasEdit.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.OnAdjustButtonPressed);
            this.AliasEdit.Enter += new System.EventHandler(this.SelectAllOnEnter);
            this.HeaderEdit.Name = "HeaderEdit";
            this.HeaderEdit.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.OnAdjustButtonPressed);
            this.HeaderEdit.Enter += new System.EventHandler(this.SelectAllOnEnter);
            this.ConfirmEdit.Name = "ConfirmEdit";
            this.ConfirmEdit.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.OnAdjustButtonPressed);
            this.ConfirmEdit.Enter += new System.EventHandler(this.SelectAllOnEnter);
            this.ShapeEdit.Name = "ShapeEdit";
            this.ShapeEdit.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.OnAdjustButtonPressed);
            this.ShapeEdit.Enter += new System.EventHandler(this.SelectAllOnEnter);
            this.OwnerEdit.Name = "OwnerEdit";
            this.OwnerEdit.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.OnAdjustButtonPressed);
            this.OwnerEdit.Enter += new System.EventHandler(this.SelectAllOnEnter);
            this.ScopeEdit.Name = "ScopeEdit";
            this.ScopeEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(), new DevExpress.XtraEditors.Controls.EditorButton() });
            this.ScopeEdit.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.OnAdjustButtonPressed);
            this.ScopeEdit.Enter += new System.EventHandler(this.SelectAllOnEnter);
            this.RegionEdit.Name = "RegionEdit";
            this.RegionEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(), new DevExpress.XtraEditors.Controls.EditorButton() });
            this.RegionEdit.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.OnAdjustButtonPressed);
            this.RegionEdit.Enter += new System.EventHandler(this.SelectAllOnEnter);
            this.CodeEdit.Name = "CodeEdit";
            this.CodeEdit.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.OnAdjustButtonPressed);
            this.CodeEdit.Enter += new System.EventHandler(this.SelectAllOnEnter);
            this.ValueEdit.Name = "ValueEdit";
            this.ValueEdit.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.OnAdjustButtonPressed);
            this.ValueEdit.Enter += new System.EventHandler(this.SelectAllOnEnter);
            this.LimitEdit.Name = "LimitEdit";
            this.LimitEdit.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.OnAdjustButtonPressed);
            this.LimitEdit.Enter += new System.EventHandler(this.SelectAllOnEnter);
            this.ThicknessEdit.Name = "ThicknessEdit";
            this.ThicknessEdit.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.OnAdjustButtonPressed);
            this.ThicknessEdit.Enter += new System.EventHandler(this.SelectAllOnEnter);
            this.NotesEdit.Name = "NotesEdit";
            this.NotesEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(), new DevExpress.XtraEditors.Controls.EditorButton() });
            this.NotesEdit.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.OnAdjustButtonPressed);
            this.NotesEdit.Enter += new System.EventHandler(this.SelectAllOnEnter);
            this.ReferenceEdit.Name = "ReferenceEdit";
            this.ReferenceEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(), new DevExpress.XtraEditors.Controls.EditorButton() });
            this.ReferenceEdit.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.OnAdjustButtonPressed);
            this.ReferenceEdit.Enter += new System.EventHandler(this.SelectAllOnEnter);
            this.AmountEdit.Name = "AmountEdit";
            this.AmountEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(), new DevExpress.XtraEditors.Controls.EditorButton() });
            this.AmountEdit.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.OnAdjustButtonPressed);
            this.AmountEdit.Enter += new System.EventHandler(this.SelectAllOnEnter);
            this.StartEdit.Name = "StartEdit";
            this.StartEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(), new DevExpress.XtraEditors.Controls.EditorButton() });
            this.StartEdit.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.OnAdjustButtonPressed);
            this.StartEdit.Enter += new System.EventHandler(this.SelectAllOnEnter);
            this.EndEdit.Name = "EndEdit";
            this.EndEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(), new DevExpress.XtraEditors.Controls.EditorButton() });
            this.EndEdit.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.OnAdjustButtonPressed);
            this.EndEdit.Enter += new System.EventHandler(this.SelectAllOnEnter);
            this.FilterEdit.Name = "FilterEdit";
            this.FilterEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(), new DevExpress.XtraEditors.Controls.EditorButton() });
            this.FilterEdit.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.OnAdjustButtonPressed);
            this.FilterEdit.Enter += new System.EventHandler(this.SelectAllOnEnter);
            this.GroupEdit.Name = "GroupEdit";
            this.GroupEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(), new DevExpress.XtraEditors.Controls.EditorButton() });
            this.GroupEdit.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.OnAdjustButtonPressed);
            this.GroupEdit.Enter += new System.EventHandler(this.SelectAllOnEnter);
            this.KeyEdit.Name = "KeyEdit";
            this.KeyEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(), new DevExpress.XtraEditors.Controls.EditorButton() });
            this.KeyEdit.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.OnAdjustButtonPressed);
            this.KeyEdit.Enter += new System.EventHandler(this.SelectAllOnEnter);
            this.TagEdit.Name = "TagEdit";
            this.TagEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(), new DevExpress.XtraEditors.Controls.EditorButton() });
            this.TagEdit.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.OnAdjustButtonPressed);
            this.TagEdit.Enter += new System.EventHandler(this.SelectAllOnEnter);
            this.LabelEdit.Name = "LabelEdit";
            this.LabelEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(), new DevExpress.XtraEditors.Controls.EditorButton() });
            this.LabelEdit.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.OnAdjustButtonPressed);
            this.LabelEdit.Enter += new System.EventHandler(this.SelectAllOnEnter);
            this.ModeEdit.Name = "ModeEdit";
            this.ModeEdit.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.OnAdjustButtonPressed);
            this.ModeEdit.Enter += new System.EventHandler(this.SelectAllOnEnter);
            this.OriginEdit.Name = "OriginEdit";
            this.OriginEdit.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.OnAdjustButtonPressed);
            this.OriginEdit.Enter += new System.EventHandler(this.SelectAllOnEnter);
            this.RouteEdit.Name = "RouteEdit";
            this.RouteEdit.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.OnAdjustButtonPressed);
            this.RouteEdit.Enter += new System.EventHandler(this.SelectAllOnEnter);
            this.ChannelEdit.Name = "ChannelEdit";
            this.ChannelEdit.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.OnAdjustButtonPressed);
            this.ChannelEdit.Enter += new System.EventHandler(this.SelectAllOnEnter);
            this.OffsetEdit.Name = "OffsetEdit";
            this.OffsetEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(), new DevExpress.XtraEditors.Controls.EditorButton() });
            this.OffsetEdit.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.OnAdjustButtonPressed);
            this.OffsetEdit.Enter += new System.EventHandler(this.SelectAllOnEnter);
            this.DetailEdit.Name = "DetailEdit";
            this.DetailEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(), new DevExpress.XtraEditors.Controls.EditorButton() });
            this.DetailEdit.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.OnAdjustButtonPressed);
            this.DetailEdit.Enter += new System.EventHandler(this.SelectAllOnEnter);
            this.ExtraEdit.Name = "ExtraEdit";
            this.ExtraEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(), new DevExpress.XtraEditors.Controls.EditorButton() });
            this.ExtraEdit.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.OnAdjustButtonPressed);
            this.ExtraEdit.Enter += new System.EventHandler(this.SelectAllOnEnter);
            this.BackupEdit.Name = "BackupEdit";
            this.BackupEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(), new DevExpress.XtraEditors.Controls.EditorButton() });
            this.BackupEdit.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.OnAdjustButtonPressed);
            this.BackupEdit.Enter += new System.EventHandler(this.SelectAllOnEnter);
            this.TimeEdit.Name = "TimeEdit";
            this.TimeEdit.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.OnAdjustButtonPressed);
            this.TimeEdit.Enter += new System.EventHandler(this.SelectAllOnEnter);
            this.ZoneEdit.Name = "ZoneEdit";
            this.ZoneEdit.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.OnAdjustButtonPressed);
            this.ZoneEdit.Enter += new System.EventHandler(this.SelectAllOnEnter);
            this.LevelEdit.Name = "LevelEdit";
            this.LevelEdit.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.OnAdjustButtonPressed);
            this.LevelEdit.Enter += new System.EventHandler(this.SelectAllOnEnter);
            this.SlotEdit.Name = "SlotEdit";
            this.SlotEdit.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.OnAdjustButtonPressed);
            this.SlotEdit.Enter += new System.EventHandler(this.SelectAllOnEnter);
            this.PreviewEdit.Name = "PreviewEdit";
            this.PreviewEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(), new DevExpress.XtraEditors.Controls.EditorButton() });
            this.PreviewEdit.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.OnAdjustButtonPressed);
            this.PreviewEdit.Enter += new System.EventHandler(this.SelectAllOnEnter);
            this.UnitEdit.Name = "UnitEdit";
            this.UnitEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(), new DevExpress.XtraEditors.Controls.EditorButton() });
            this.UnitEdit.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.OnAdjustButtonPressed);
            this.UnitEdit.Enter += new System.EventHandler(this.SelectAllOnEnter);
            this.LoadEdit.Name = "LoadEdit";
            this.LoadEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(), new DevExpress.XtraEditors.Controls.EditorButton() });
            this.LoadEdit.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.OnAdjustButtonPressed);
            this.LoadEdit.Enter += new System.EventHandler(this.SelectAllOnEnter);
            this.SecondaryEdit.Name = "SecondaryEdit";
            this.SecondaryEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(), new DevExpress.XtraEditors.Controls.EditorButton() });
            this.SecondaryEdit.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.OnAdjustButtonPressed);
            this.SecondaryEdit.Enter += new System.EventHandler(this.SelectAllOnEnter);
            this.AnchorEdit.Name = "AnchorEdit";
            this.AnchorEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(), new DevExpress.XtraEditors.Controls.EditorButton() });
            this.AnchorEdit.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.OnAdjustButtonPressed);
            this.AnchorEdit.Enter += new System.EventHandler(this.SelectAllOnEnter);
            this.BindEdit.Name = "BindEdit";
            this.BindEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(), new DevExpress.XtraEditors.Controls.EditorButton() });
            this.BindEdit.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.OnAdjustButtonPressed);
            this.BindEdit.Enter += new System.EventHandler(this.SelectAllOnEnter);
            this.SeismicLayoutItem.Control = this.SeismicLabel;
            this.SeismicLayoutItem.Name = "SeismicLayoutItem";
            this.LayoutItem01.Control = this.RegionEdit;
            this.LayoutItem01.Name = "LayoutItem01";
            this.AnchorplateWidthItem.Control = this.OwnerEdit;
            this.AnchorplateWidthItem.Name = "AnchorplateWidthItem";
            this.LayoutItem03.Control = this.LabelEdit;
            this.LayoutItem03.Name = "LayoutItem03";
            this.AnchorplateHeightItem.Control = this.ShapeEdit;
            this.AnchorplateHeightItem.Name = "AnchorplateHeightItem";
            this.LayoutItem05.Control = this.KeyEdit;
            this.LayoutItem05.Name = "LayoutItem05";
            this.LayoutItem06.Control = this.GroupEdit;
            this.LayoutItem06.Name = "LayoutItem06";
            this.LayoutItem07.Control = this.FilterEdit;
            this.LayoutItem07.Name = "LayoutItem07";
            this.LayoutItem08.Control = this.EndEdit;
            this.LayoutItem08.Name = "LayoutItem08";
            this.LayoutItem09.Control = this.StartEdit;
            this.LayoutItem09.Name = "LayoutItem09";
            this.LayoutItem10.Name = "LayoutItem10";
            this.LayoutItem11.Control = this.ReferenceEdit;
            this.LayoutItem11.Name = "LayoutItem11";
            this.LayoutItem12.Control = this.NotesEdit;
            this.LayoutItem12.Name = "LayoutItem12";
            this.LayoutItem13.Control = this.ThicknessEdit;
            this.LayoutItem13.Name = "LayoutItem13";
            this.LayoutItem14.Control = this.LimitEdit;
            this.LayoutItem14.Name = "LayoutItem14";
            this.LayoutItem15.Control = this.BackupEdit;
            this.LayoutItem15.Name = "LayoutItem15";
            this.LayoutItem16.Control = this.ExtraEdit;
            this.LayoutItem16.Name = "LayoutItem16";
            this.BindLayoutItem.Control = this.BindEdit;
            this.BindLayoutItem.Name = "BindLayoutItem";
            this.AnchorLayoutItem.Control = this.AnchorEdit;
            this.AnchorLayoutItem.Name = "AnchorLayoutItem";
            this.SecondaryLayoutItem.Control = this.SecondaryEdit;
            this.SecondaryLayoutItem.Name = "SecondaryLayoutItem";
            this.LoadLayoutItem.Control = this.LoadEdit;
            this.LoadLayoutItem.Name = "LoadLayoutItem";
            this.UnitLayoutItem.Control = this.UnitEdit;
            this.UnitLayoutItem.Name = "UnitLayoutItem";
            this.LayoutItem17.Control = this.PreviewEdit;
            this.LayoutItem17.Name = "LayoutItem17";
            this.LayoutItem18.Control = this.TargetEdit;
            this.LayoutItem18.Name = "LayoutItem18";
            this.LayoutItem19.Control = this.SourceEdit;
            this.LayoutItem19.Name = "LayoutItem19";
            this.LayoutItem20.Name = "LayoutItem20";
            this.LayoutItem21.Name = "LayoutItem21";
            this.LayoutItem22.Control = this.DestinationEdit;
            this.LayoutItem22.Name = "LayoutItem22";
            this.LayoutItem23.Name = "LayoutItem23";
            this.LayoutItem24.Name = "LayoutItem24";
            this.LayoutItem25.Control = this.ConfirmEdit;
            this.LayoutItem25.Name = "LayoutItem25";
            this.LayoutItem26.Control = this.ValueEdit;
            this.LayoutItem26.Name = "LayoutItem26";
            this.LayoutItem27.Control = this.CodeEdit;
            this.LayoutItem27.Name = "LayoutItem27";
            this.LayoutItem28.Control = this.ChannelEdit;
            this.LayoutItem28.Name = "LayoutItem28";
            this.LayoutItem29.Control = this.RouteEdit;
            this.LayoutItem29.Name = "LayoutItem29";
            this.LayoutItem30.Control = this.OriginEdit;
            this.LayoutItem30.Name = "LayoutItem30";
            this.LayoutItem31.Control = this.ModeEdit;
            this.LayoutItem31.Name = "LayoutItem31";
            this.LayoutItem32.Control = this.DetailEdit;
            this.LayoutItem32.Name = "LayoutItem32";
            this.LayoutItem33.Control = this.OffsetEdit;
            this.LayoutItem33.Name = "LayoutItem33";
            this.LayoutItem34.Control = this.SlotEdit;
            this.LayoutItem34.Name = "LayoutItem34";
            this.LayoutItem35.Control = this.LevelEdit;
            this.LayoutItem35.Name = "LayoutItem35";
            this.LayoutItem36.Control = this.ZoneEdit;
            this.LayoutItem36.Name = "LayoutItem36";
            this.LayoutItem37.Control = this.TimeEdit;
            this.LayoutItem37.Name = "LayoutItem37";
            this.Guotrt1Ppo.Control = this.ScopeEdit;
            this.Guotrt1Ppo.Name = "Guotrt1Ppo";
            this.TagLayoutItem.Control = this.TagEdit;
            this.TagLayoutItem.Name = "S3StlEkayT";
            this.AmountLayoutItem.Control = this.AmountEdit;
            this.AmountLayoutItem.Name = "CM5tVkEafr";
            this.nDEYD6flbc.Control = this.HeaderEdit;
            this.nDEYD6flbc.Name = "nDEYD6flbc";
            this.AliasLayoutItem.Control = this.AliasEdit;
            this.AliasLayoutItem.Name = "ISLYCT2ulX";
            //
            // AnchorDesignControl
            //
            this.Controls.Add(this.layoutControl);
            this.Name = "AnchorDesignControl";
            this.Size = new System.Drawing.Size(360, 900);
            this.layoutControl.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
