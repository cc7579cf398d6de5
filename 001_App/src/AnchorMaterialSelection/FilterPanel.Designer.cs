using System.Drawing;
using System.Windows.Forms;

namespace AnchorMaterialSelection
{
    public partial class FilterPanel : DevExpress.XtraEditors.XtraUserControl, AnchorSelection.IAnchorSelectionInfo
    {
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FilterPanel));
            layoutControl = new DevExpress.XtraLayout.LayoutControl();
            selectAllButton = new DevExpress.XtraEditors.SimpleButton();
            imageList = new DevExpress.Utils.ImageCollection(components);
            checkedComboC = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            hefMaxCombo = new DevExpress.XtraEditors.ImageComboBoxEdit();
            hefMinCombo = new DevExpress.XtraEditors.ImageComboBoxEdit();
            imageComboB = new DevExpress.XtraEditors.ImageComboBoxEdit();
            imageComboA = new DevExpress.XtraEditors.ImageComboBoxEdit();
            checkedComboB = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            checkedComboA = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            approvalChecklist = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            gradeChecklist = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            materialLookup = new DevExpress.XtraEditors.TreeListLookUpEdit();
            anchorTree = new DevExpress.XtraTreeList.TreeList();
            nameColumn = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            rootGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            generalGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            checkedComboAItem = new DevExpress.XtraLayout.LayoutControlItem();
            checkedComboBItem = new DevExpress.XtraLayout.LayoutControlItem();
            materialLookupItem = new DevExpress.XtraLayout.LayoutControlItem();
            approvalChecklistItem = new DevExpress.XtraLayout.LayoutControlItem();
            propertiesGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            gradeChecklistItem = new DevExpress.XtraLayout.LayoutControlItem();
            imageComboAItem = new DevExpress.XtraLayout.LayoutControlItem();
            imageComboBItem = new DevExpress.XtraLayout.LayoutControlItem();
            hefMinItem = new DevExpress.XtraLayout.LayoutControlItem();
            hefMaxItem = new DevExpress.XtraLayout.LayoutControlItem();
            separator1 = new DevExpress.XtraLayout.SimpleSeparator();
            separator2 = new DevExpress.XtraLayout.SimpleSeparator();
            checkedComboCItem = new DevExpress.XtraLayout.LayoutControlItem();
            separator3 = new DevExpress.XtraLayout.SimpleSeparator();
            selectAllButtonItem = new DevExpress.XtraLayout.LayoutControlItem();
            buttonSpacer = new DevExpress.XtraLayout.EmptySpaceItem();
            bottomSpacer = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)layoutControl).BeginInit();
            layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)imageList).BeginInit();
            ((System.ComponentModel.ISupportInitialize)checkedComboC.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)hefMaxCombo.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)hefMinCombo.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)imageComboB.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)imageComboA.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)checkedComboB.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)checkedComboA.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)approvalChecklist.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gradeChecklist.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)materialLookup.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)anchorTree).BeginInit();
            ((System.ComponentModel.ISupportInitialize)rootGroup).BeginInit();
            ((System.ComponentModel.ISupportInitialize)generalGroup).BeginInit();
            ((System.ComponentModel.ISupportInitialize)checkedComboAItem).BeginInit();
            ((System.ComponentModel.ISupportInitialize)checkedComboBItem).BeginInit();
            ((System.ComponentModel.ISupportInitialize)materialLookupItem).BeginInit();
            ((System.ComponentModel.ISupportInitialize)approvalChecklistItem).BeginInit();
            ((System.ComponentModel.ISupportInitialize)propertiesGroup).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gradeChecklistItem).BeginInit();
            ((System.ComponentModel.ISupportInitialize)imageComboAItem).BeginInit();
            ((System.ComponentModel.ISupportInitialize)imageComboBItem).BeginInit();
            ((System.ComponentModel.ISupportInitialize)hefMinItem).BeginInit();
            ((System.ComponentModel.ISupportInitialize)hefMaxItem).BeginInit();
            ((System.ComponentModel.ISupportInitialize)separator1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)separator2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)checkedComboCItem).BeginInit();
            ((System.ComponentModel.ISupportInitialize)separator3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)selectAllButtonItem).BeginInit();
            ((System.ComponentModel.ISupportInitialize)buttonSpacer).BeginInit();
            ((System.ComponentModel.ISupportInitialize)bottomSpacer).BeginInit();
            SuspendLayout();
            // 
            // layoutControl
            // 
            layoutControl.AllowCustomization = false;
            layoutControl.Appearance.ControlFocused.BackColor = Color.FromArgb(255, 181, 58);
            layoutControl.Appearance.ControlFocused.Options.UseBackColor = true;
            layoutControl.Controls.Add(selectAllButton);
            layoutControl.Controls.Add(checkedComboC);
            layoutControl.Controls.Add(hefMaxCombo);
            layoutControl.Controls.Add(hefMinCombo);
            layoutControl.Controls.Add(imageComboB);
            layoutControl.Controls.Add(imageComboA);
            layoutControl.Controls.Add(checkedComboB);
            layoutControl.Controls.Add(checkedComboA);
            layoutControl.Controls.Add(approvalChecklist);
            layoutControl.Controls.Add(gradeChecklist);
            layoutControl.Controls.Add(materialLookup);
            layoutControl.Dock = DockStyle.Fill;
            layoutControl.Images = imageList;
            layoutControl.Location = new Point(0, 0);
            layoutControl.Name = Resources2.StringTable.DecodeString(256424);
            layoutControl.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new Rectangle(1052, 265, 250, 350);
            layoutControl.OptionsFocus.AllowFocusControlOnLabelClick = true;
            layoutControl.OptionsView.AllowHotTrack = true;
            layoutControl.OptionsView.HighlightFocusedItem = true;
            layoutControl.Padding = new Padding(3);
            layoutControl.Root = rootGroup;
            layoutControl.Size = new Size(560, 322);
            layoutControl.TabIndex = 0;
            layoutControl.Text = Resources2.StringTable.DecodeString(256476);
            // 
            // selectAllButton
            // 
            selectAllButton.AllowFocus = false;
            selectAllButton.ImageOptions.ImageIndex = 17;
            selectAllButton.ImageOptions.ImageList = imageList;
            selectAllButton.Location = new Point(2, 244);
            selectAllButton.Name = Resources2.StringTable.DecodeString(256508);
            selectAllButton.Size = new Size(556, 22);
            selectAllButton.StyleController = layoutControl;
            selectAllButton.TabIndex = 1;
            selectAllButton.Text = Resources2.StringTable.DecodeString(256558);
            selectAllButton.Click += new System.EventHandler(OnResetRequested);
            // 
            // imageList
            // 
            imageList.ImageStream = (DevExpress.Utils.ImageCollectionStreamer)resources.GetObject(Resources2.StringTable.DecodeString(256622));
            imageList.Images.SetKeyName(0, Resources2.StringTable.DecodeString(256678));
            imageList.Images.SetKeyName(1, Resources2.StringTable.DecodeString(256724));
            imageList.Images.SetKeyName(2, Resources2.StringTable.DecodeString(256776));
            imageList.Images.SetKeyName(3, Resources2.StringTable.DecodeString(256802));
            imageList.Images.SetKeyName(4, Resources2.StringTable.DecodeString(256832));
            imageList.Images.SetKeyName(5, Resources2.StringTable.DecodeString(256866));
            imageList.Images.SetKeyName(6, Resources2.StringTable.DecodeString(256904));
            imageList.Images.SetKeyName(7, Resources2.StringTable.DecodeString(256950));
            imageList.Images.SetKeyName(8, Resources2.StringTable.DecodeString(257000));
            imageList.Images.SetKeyName(9, Resources2.StringTable.DecodeString(257044));
            imageList.Images.SetKeyName(10, Resources2.StringTable.DecodeString(257082));
            imageList.Images.SetKeyName(11, Resources2.StringTable.DecodeString(257124));
            imageList.Images.SetKeyName(12, Resources2.StringTable.DecodeString(257166));
            imageList.Images.SetKeyName(13, Resources2.StringTable.DecodeString(257216));
            imageList.Images.SetKeyName(14, Resources2.StringTable.DecodeString(257264));
            imageList.Images.SetKeyName(15, Resources2.StringTable.DecodeString(257298));
            imageList.Images.SetKeyName(16, Resources2.StringTable.DecodeString(257332));
            imageList.Images.SetKeyName(17, Resources2.StringTable.DecodeString(257364));
            imageList.Images.SetKeyName(18, Resources2.StringTable.DecodeString(257388));
            imageList.Images.SetKeyName(19, Resources2.StringTable.DecodeString(257430));
            imageList.Images.SetKeyName(20, Resources2.StringTable.DecodeString(257462));
            // 
            // checkedComboC
            // 
            checkedComboC.EditValue = Resources2.StringTable.DecodeString(257506);
            checkedComboC.Location = new Point(122, 141);
            checkedComboC.Name = Resources2.StringTable.DecodeString(257518);
            checkedComboC.Properties.AllowFocused = false;
            checkedComboC.Properties.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            checkedComboC.Properties.AllowMouseWheel = false;
            checkedComboC.Properties.Appearance.BackColor = Color.Transparent;
            checkedComboC.Properties.Appearance.Font = new Font(Resources2.StringTable.DecodeString(257580), 8.25f, FontStyle.Bold);
            checkedComboC.Properties.Appearance.Options.UseBackColor = true;
            checkedComboC.Properties.Appearance.Options.UseFont = true;
            checkedComboC.Properties.AppearanceDropDown.Font = new Font(Resources2.StringTable.DecodeString(257596), 8.25f, FontStyle.Bold);
            checkedComboC.Properties.AppearanceDropDown.Options.UseFont = true;
            checkedComboC.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            checkedComboC.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            checkedComboC.Properties.HtmlImages = imageList;
            checkedComboC.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.CheckedListBoxItem[] {
                new DevExpress.XtraEditors.Controls.CheckedListBoxItem(Resources2.StringTable.DecodeString(257612), Resources2.StringTable.DecodeString(257618), CheckState.Checked),
                new DevExpress.XtraEditors.Controls.CheckedListBoxItem(Resources2.StringTable.DecodeString(257692), Resources2.StringTable.DecodeString(257698), CheckState.Checked)});
            checkedComboC.Size = new Size(433, 18);
            checkedComboC.StyleController = layoutControl;
            checkedComboC.TabIndex = 5;
            checkedComboC.Popup += new System.EventHandler(OnCheckedComboPopup);
            checkedComboC.CloseUp += new DevExpress.XtraEditors.Controls.CloseUpEventHandler(OnCheckedComboCloseUp);
            checkedComboC.EditValueChanged += new System.EventHandler(OnCurringTimeChanged);
            // 
            // hefMaxCombo
            // 
            hefMaxCombo.EditValue = Resources2.StringTable.DecodeString(257770);
            hefMaxCombo.Location = new Point(316, 211);
            hefMaxCombo.Name = Resources2.StringTable.DecodeString(257776);
            hefMaxCombo.Properties.AllowFocused = false;
            hefMaxCombo.Properties.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            hefMaxCombo.Properties.AllowMouseWheel = false;
            hefMaxCombo.Properties.Appearance.BackColor = Color.Transparent;
            hefMaxCombo.Properties.Appearance.Font = new Font(Resources2.StringTable.DecodeString(257854), 8.25f, FontStyle.Bold);
            hefMaxCombo.Properties.Appearance.Options.UseBackColor = true;
            hefMaxCombo.Properties.Appearance.Options.UseFont = true;
            hefMaxCombo.Properties.AppearanceDropDown.Options.UseTextOptions = true;
            hefMaxCombo.Properties.AppearanceDropDown.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            hefMaxCombo.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            hefMaxCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            hefMaxCombo.Properties.DropDownRows = 20;
            hefMaxCombo.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(Resources2.StringTable.DecodeString(257870), Resources2.StringTable.DecodeString(257952), -1)});
            hefMaxCombo.Properties.PopupSizeable = true;
            hefMaxCombo.Size = new Size(239, 18);
            hefMaxCombo.StyleController = layoutControl;
            hefMaxCombo.TabIndex = 10;
            hefMaxCombo.EditValueChanged += new System.EventHandler(OnHefMaxChanged);
            // 
            // hefMinCombo
            // 
            hefMinCombo.EditValue = Resources2.StringTable.DecodeString(257958);
            hefMinCombo.Location = new Point(122, 211);
            hefMinCombo.Name = Resources2.StringTable.DecodeString(257964);
            hefMinCombo.Properties.AllowFocused = false;
            hefMinCombo.Properties.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            hefMinCombo.Properties.AllowMouseWheel = false;
            hefMinCombo.Properties.Appearance.BackColor = Color.Transparent;
            hefMinCombo.Properties.Appearance.Options.UseBackColor = true;
            hefMinCombo.Properties.AppearanceDropDown.Options.UseTextOptions = true;
            hefMinCombo.Properties.AppearanceDropDown.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            hefMinCombo.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            hefMinCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            hefMinCombo.Properties.DropDownRows = 20;
            hefMinCombo.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(Resources2.StringTable.DecodeString(258042), Resources2.StringTable.DecodeString(258124), -1)});
            hefMinCombo.Properties.PopupSizeable = true;
            hefMinCombo.Size = new Size(167, 18);
            hefMinCombo.StyleController = layoutControl;
            hefMinCombo.TabIndex = 9;
            hefMinCombo.EditValueChanged += new System.EventHandler(OnHefMinChanged);
            // 
            // imageComboB
            // 
            imageComboB.EditValue = Resources2.StringTable.DecodeString(258130);
            imageComboB.Location = new Point(316, 187);
            imageComboB.MinimumSize = new Size(80, 0);
            imageComboB.Name = Resources2.StringTable.DecodeString(258136);
            imageComboB.Properties.AllowFocused = false;
            imageComboB.Properties.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            imageComboB.Properties.AllowMouseWheel = false;
            imageComboB.Properties.Appearance.BackColor = Color.Transparent;
            imageComboB.Properties.Appearance.Font = new Font(Resources2.StringTable.DecodeString(258212), 8.25f, FontStyle.Bold);
            imageComboB.Properties.Appearance.Options.UseBackColor = true;
            imageComboB.Properties.Appearance.Options.UseFont = true;
            imageComboB.Properties.AppearanceDropDown.Font = new Font(Resources2.StringTable.DecodeString(258228), 8.25f, FontStyle.Bold);
            imageComboB.Properties.AppearanceDropDown.Options.UseFont = true;
            imageComboB.Properties.AppearanceDropDown.Options.UseTextOptions = true;
            imageComboB.Properties.AppearanceDropDown.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            imageComboB.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            imageComboB.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            imageComboB.Properties.DropDownRows = 20;
            imageComboB.Properties.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Skinned;
            imageComboB.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(Resources2.StringTable.DecodeString(258244), Resources2.StringTable.DecodeString(258252), -1),
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(Resources2.StringTable.DecodeString(258258), Resources2.StringTable.DecodeString(258268), -1),
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(Resources2.StringTable.DecodeString(258274), Resources2.StringTable.DecodeString(258284), -1),
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(Resources2.StringTable.DecodeString(258290), Resources2.StringTable.DecodeString(258300), -1),
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(Resources2.StringTable.DecodeString(258306), Resources2.StringTable.DecodeString(258316), -1),
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(Resources2.StringTable.DecodeString(258322), Resources2.StringTable.DecodeString(258332), -1),
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(Resources2.StringTable.DecodeString(258338), Resources2.StringTable.DecodeString(258348), -1)});
            imageComboB.Properties.PopupSizeable = true;
            imageComboB.Size = new Size(239, 18);
            imageComboB.StyleController = layoutControl;
            imageComboB.TabIndex = 8;
            imageComboB.EditValueChanged += new System.EventHandler(OnMaximumChanged);
            // 
            // imageComboA
            // 
            imageComboA.EditValue = Resources2.StringTable.DecodeString(258354);
            imageComboA.Location = new Point(122, 187);
            imageComboA.MinimumSize = new Size(80, 0);
            imageComboA.Name = Resources2.StringTable.DecodeString(258360);
            imageComboA.Properties.AllowFocused = false;
            imageComboA.Properties.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            imageComboA.Properties.AllowMouseWheel = false;
            imageComboA.Properties.Appearance.BackColor = Color.Transparent;
            imageComboA.Properties.Appearance.Font = new Font(Resources2.StringTable.DecodeString(258436), 8.25f, FontStyle.Bold);
            imageComboA.Properties.Appearance.Options.UseBackColor = true;
            imageComboA.Properties.Appearance.Options.UseFont = true;
            imageComboA.Properties.AppearanceDropDown.Font = new Font(Resources2.StringTable.DecodeString(258452), 8.25f, FontStyle.Bold);
            imageComboA.Properties.AppearanceDropDown.Options.UseFont = true;
            imageComboA.Properties.AppearanceDropDown.Options.UseTextOptions = true;
            imageComboA.Properties.AppearanceDropDown.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            imageComboA.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            imageComboA.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            imageComboA.Properties.DropDownRows = 20;
            imageComboA.Properties.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Skinned;
            imageComboA.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(Resources2.StringTable.DecodeString(258468), Resources2.StringTable.DecodeString(258476), -1),
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(Resources2.StringTable.DecodeString(258482), Resources2.StringTable.DecodeString(258492), -1),
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(Resources2.StringTable.DecodeString(258498), Resources2.StringTable.DecodeString(258508), -1),
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(Resources2.StringTable.DecodeString(258514), Resources2.StringTable.DecodeString(258524), -1),
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(Resources2.StringTable.DecodeString(258530), Resources2.StringTable.DecodeString(258540), -1),
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(Resources2.StringTable.DecodeString(258546), Resources2.StringTable.DecodeString(258556), -1),
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(Resources2.StringTable.DecodeString(258562), Resources2.StringTable.DecodeString(258572), -1)});
            imageComboA.Properties.PopupSizeable = true;
            imageComboA.Size = new Size(167, 18);
            imageComboA.StyleController = layoutControl;
            imageComboA.TabIndex = 7;
            imageComboA.EditValueChanged += new System.EventHandler(OnMinimumChanged);
            // 
            // checkedComboB
            // 
            checkedComboB.EditValue = Resources2.StringTable.DecodeString(258578);
            checkedComboB.Location = new Point(122, 48);
            checkedComboB.Name = Resources2.StringTable.DecodeString(258590);
            checkedComboB.Properties.AllowFocused = false;
            checkedComboB.Properties.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            checkedComboB.Properties.AllowMouseWheel = false;
            checkedComboB.Properties.Appearance.BackColor = Color.Transparent;
            checkedComboB.Properties.Appearance.Font = new Font(Resources2.StringTable.DecodeString(258652), 8.25f, FontStyle.Bold);
            checkedComboB.Properties.Appearance.Options.UseBackColor = true;
            checkedComboB.Properties.Appearance.Options.UseFont = true;
            checkedComboB.Properties.AppearanceDropDown.Font = new Font(Resources2.StringTable.DecodeString(258668), 8.25f, FontStyle.Bold);
            checkedComboB.Properties.AppearanceDropDown.Options.UseFont = true;
            checkedComboB.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            checkedComboB.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            checkedComboB.Properties.HtmlImages = imageList;
            checkedComboB.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.CheckedListBoxItem[] {
                new DevExpress.XtraEditors.Controls.CheckedListBoxItem(Resources2.StringTable.DecodeString(258684), Resources2.StringTable.DecodeString(258690), CheckState.Checked),
                new DevExpress.XtraEditors.Controls.CheckedListBoxItem(Resources2.StringTable.DecodeString(258790), Resources2.StringTable.DecodeString(258796), CheckState.Checked)});
            checkedComboB.Size = new Size(433, 18);
            checkedComboB.StyleController = layoutControl;
            checkedComboB.TabIndex = 2;
            checkedComboB.Popup += new System.EventHandler(OnCheckedComboPopup);
            checkedComboB.CloseUp += new DevExpress.XtraEditors.Controls.CloseUpEventHandler(OnCheckedComboCloseUp);
            checkedComboB.EditValueChanged += new System.EventHandler(ApplyMethodFilter);
            // 
            // checkedComboA
            // 
            checkedComboA.EditValue = Resources2.StringTable.DecodeString(258890);
            checkedComboA.Location = new Point(122, 26);
            checkedComboA.Name = Resources2.StringTable.DecodeString(258914);
            checkedComboA.Properties.AllowFocused = false;
            checkedComboA.Properties.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            checkedComboA.Properties.AllowMouseWheel = false;
            checkedComboA.Properties.Appearance.BackColor = Color.Transparent;
            checkedComboA.Properties.Appearance.Font = new Font(Resources2.StringTable.DecodeString(258976), 8.25f, FontStyle.Bold);
            checkedComboA.Properties.Appearance.Options.UseBackColor = true;
            checkedComboA.Properties.Appearance.Options.UseFont = true;
            checkedComboA.Properties.AppearanceDropDown.Font = new Font(Resources2.StringTable.DecodeString(258992), 8.25f, FontStyle.Bold);
            checkedComboA.Properties.AppearanceDropDown.Options.UseFont = true;
            checkedComboA.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            checkedComboA.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            checkedComboA.Properties.HtmlImages = imageList;
            checkedComboA.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.CheckedListBoxItem[] {
                new DevExpress.XtraEditors.Controls.CheckedListBoxItem(Resources2.StringTable.DecodeString(259008), Resources2.StringTable.DecodeString(259014), CheckState.Checked),
                new DevExpress.XtraEditors.Controls.CheckedListBoxItem(Resources2.StringTable.DecodeString(259040), Resources2.StringTable.DecodeString(259046), CheckState.Checked),
                new DevExpress.XtraEditors.Controls.CheckedListBoxItem(Resources2.StringTable.DecodeString(259076), Resources2.StringTable.DecodeString(259082), CheckState.Checked),
                new DevExpress.XtraEditors.Controls.CheckedListBoxItem(Resources2.StringTable.DecodeString(259100), Resources2.StringTable.DecodeString(259106), CheckState.Checked)});
            checkedComboA.Properties.SelectAllItemCaption = Resources2.StringTable.DecodeString(259138);
            checkedComboA.Size = new Size(433, 18);
            checkedComboA.StyleController = layoutControl;
            checkedComboA.TabIndex = 0;
            checkedComboA.Popup += new System.EventHandler(OnCheckedComboPopup);
            checkedComboA.CloseUp += new DevExpress.XtraEditors.Controls.CloseUpEventHandler(OnCheckedComboCloseUp);
            checkedComboA.EditValueChanged += new System.EventHandler(OnSelectedItemsChanged);
            // 
            // approvalChecklist
            // 
            approvalChecklist.EditValue = Resources2.StringTable.DecodeString(259176);
            approvalChecklist.Location = new Point(122, 92);
            approvalChecklist.Name = Resources2.StringTable.DecodeString(259188);
            approvalChecklist.Properties.AllowFocused = false;
            approvalChecklist.Properties.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            approvalChecklist.Properties.AllowMouseWheel = false;
            approvalChecklist.Properties.Appearance.BackColor = Color.Transparent;
            approvalChecklist.Properties.Appearance.Font = new Font(Resources2.StringTable.DecodeString(259248), 8.25f, FontStyle.Bold);
            approvalChecklist.Properties.Appearance.Options.UseBackColor = true;
            approvalChecklist.Properties.Appearance.Options.UseFont = true;
            approvalChecklist.Properties.AppearanceDropDown.Font = new Font(Resources2.StringTable.DecodeString(259264), 8.25f, FontStyle.Bold);
            approvalChecklist.Properties.AppearanceDropDown.Options.UseFont = true;
            approvalChecklist.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            approvalChecklist.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            approvalChecklist.Properties.HtmlImages = imageList;
            approvalChecklist.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.CheckedListBoxItem[] {
                new DevExpress.XtraEditors.Controls.CheckedListBoxItem(Resources2.StringTable.DecodeString(259280), Resources2.StringTable.DecodeString(259286), CheckState.Checked),
                new DevExpress.XtraEditors.Controls.CheckedListBoxItem(Resources2.StringTable.DecodeString(259318), Resources2.StringTable.DecodeString(259324), CheckState.Checked),
                new DevExpress.XtraEditors.Controls.CheckedListBoxItem(Resources2.StringTable.DecodeString(259358), Resources2.StringTable.DecodeString(259364), CheckState.Unchecked, false)});
            approvalChecklist.Size = new Size(433, 18);
            approvalChecklist.StyleController = layoutControl;
            approvalChecklist.TabIndex = 4;
            approvalChecklist.Popup += new System.EventHandler(OnCheckedComboPopup);
            approvalChecklist.CloseUp += new DevExpress.XtraEditors.Controls.CloseUpEventHandler(OnCheckedComboCloseUp);
            approvalChecklist.EditValueChanged += new System.EventHandler(OnApprovalChecklistChanged);
            // 
            // gradeChecklist
            // 
            gradeChecklist.EditValue = Resources2.StringTable.DecodeString(259392);
            gradeChecklist.Location = new Point(122, 165);
            gradeChecklist.Name = Resources2.StringTable.DecodeString(259436);
            gradeChecklist.Properties.AllowFocused = false;
            gradeChecklist.Properties.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            gradeChecklist.Properties.AllowMouseWheel = false;
            gradeChecklist.Properties.Appearance.BackColor = Color.Transparent;
            gradeChecklist.Properties.Appearance.Font = new Font(Resources2.StringTable.DecodeString(259498), 8.25f, FontStyle.Bold);
            gradeChecklist.Properties.Appearance.Options.UseBackColor = true;
            gradeChecklist.Properties.Appearance.Options.UseFont = true;
            gradeChecklist.Properties.AppearanceDropDown.Font = new Font(Resources2.StringTable.DecodeString(259514), 8.25f, FontStyle.Bold);
            gradeChecklist.Properties.AppearanceDropDown.Options.UseFont = true;
            gradeChecklist.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            gradeChecklist.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            gradeChecklist.Properties.DropDownRows = 9;
            gradeChecklist.Properties.HtmlImages = imageList;
            gradeChecklist.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.CheckedListBoxItem[] {
                new DevExpress.XtraEditors.Controls.CheckedListBoxItem(Resources2.StringTable.DecodeString(259530), Resources2.StringTable.DecodeString(259536), CheckState.Checked),
                new DevExpress.XtraEditors.Controls.CheckedListBoxItem(Resources2.StringTable.DecodeString(259614), Resources2.StringTable.DecodeString(259620), CheckState.Checked),
                new DevExpress.XtraEditors.Controls.CheckedListBoxItem(Resources2.StringTable.DecodeString(259724), Resources2.StringTable.DecodeString(259730), CheckState.Checked),
                new DevExpress.XtraEditors.Controls.CheckedListBoxItem(Resources2.StringTable.DecodeString(259830), Resources2.StringTable.DecodeString(259836), CheckState.Checked),
                new DevExpress.XtraEditors.Controls.CheckedListBoxItem(Resources2.StringTable.DecodeString(259908), Resources2.StringTable.DecodeString(259914), CheckState.Checked),
                new DevExpress.XtraEditors.Controls.CheckedListBoxItem(Resources2.StringTable.DecodeString(260004), Resources2.StringTable.DecodeString(260012), CheckState.Checked),
                new DevExpress.XtraEditors.Controls.CheckedListBoxItem(Resources2.StringTable.DecodeString(260116), Resources2.StringTable.DecodeString(260122), CheckState.Checked)});
            gradeChecklist.Size = new Size(433, 18);
            gradeChecklist.StyleController = layoutControl;
            gradeChecklist.TabIndex = 6;
            gradeChecklist.Popup += new System.EventHandler(OnCheckedComboPopup);
            gradeChecklist.CloseUp += new DevExpress.XtraEditors.Controls.CloseUpEventHandler(OnCheckedComboCloseUp);
            gradeChecklist.EditValueChanged += new System.EventHandler(ApplyGradeFilter);
            // 
            // materialLookup
            // 
            materialLookup.Location = new Point(122, 70);
            materialLookup.Name = Resources2.StringTable.DecodeString(260186);
            materialLookup.Properties.AllowFocused = false;
            materialLookup.Properties.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            materialLookup.Properties.AllowMouseWheel = false;
            materialLookup.Properties.Appearance.BackColor = Color.Transparent;
            materialLookup.Properties.Appearance.Options.UseBackColor = true;
            materialLookup.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            materialLookup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            materialLookup.Properties.HtmlImages = imageList;
            materialLookup.Properties.NullText = "";
            materialLookup.Properties.TreeList = anchorTree;
            materialLookup.Size = new Size(433, 18);
            materialLookup.StyleController = layoutControl;
            materialLookup.TabIndex = 3;
            materialLookup.QueryPopUp += new System.ComponentModel.CancelEventHandler(OnPanelClosing);
            materialLookup.Closed += new DevExpress.XtraEditors.Controls.ClosedEventHandler(ApplyFlagsFilter);
            materialLookup.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(ShowAnchorText);
            // 
            // anchorTree
            // 
            anchorTree.Appearance.Empty.BackColor = Color.Transparent;
            anchorTree.Appearance.Empty.Options.UseBackColor = true;
            anchorTree.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            anchorTree.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
                nameColumn});
            anchorTree.Font = new Font(Resources2.StringTable.DecodeString(260254), 8.25f);
            anchorTree.Location = new Point(104, 117);
            anchorTree.Name = Resources2.StringTable.DecodeString(260270);
            anchorTree.OptionsBehavior.AllowRecursiveNodeChecking = true;
            anchorTree.OptionsView.ShowCheckBoxes = true;
            anchorTree.OptionsView.ShowColumns = false;
            anchorTree.OptionsView.ShowIndicator = false;
            anchorTree.Size = new Size(451, 255);
            anchorTree.TabIndex = 3;
            anchorTree.BeforeCheckNode += new DevExpress.XtraTreeList.CheckNodeEventHandler(OnNodeCheckChanging);
            // 
            // nameColumn
            // 
            nameColumn.AppearanceCell.Font = new Font(Resources2.StringTable.DecodeString(260316), 8.25f, FontStyle.Bold);
            nameColumn.AppearanceCell.Options.UseFont = true;
            nameColumn.Caption = Resources2.StringTable.DecodeString(260332);
            nameColumn.FieldName = Resources2.StringTable.DecodeString(260366);
            nameColumn.MinWidth = 68;
            nameColumn.Name = Resources2.StringTable.DecodeString(260400);
            nameColumn.Visible = true;
            nameColumn.VisibleIndex = 0;
            // 
            // rootGroup
            // 
            rootGroup.AppearanceItemCaption.ForeColor = Color.FromArgb(17, 99, 183);
            rootGroup.AppearanceItemCaption.Options.UseForeColor = true;
            rootGroup.CustomizationFormText = Resources2.StringTable.DecodeString(260434);
            rootGroup.GroupBordersVisible = false;
            rootGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                generalGroup,
                propertiesGroup,
                selectAllButtonItem,
                buttonSpacer,
                bottomSpacer});
            rootGroup.Name = Resources2.StringTable.DecodeString(260446);
            rootGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            rootGroup.Size = new Size(560, 322);
            rootGroup.TextVisible = false;
            // 
            // generalGroup
            // 
            generalGroup.CaptionImageOptions.Image = (Image)resources.GetObject(Resources2.StringTable.DecodeString(260458));
            generalGroup.CaptionImageOptions.ImageIndex = 0;
            generalGroup.CaptionImageOptions.Padding = new DevExpress.XtraLayout.Utils.Padding(-6, 2, 0, 0);
            generalGroup.CustomizationFormText = Resources2.StringTable.DecodeString(260582);
            generalGroup.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            generalGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                checkedComboAItem,
                checkedComboBItem,
                materialLookupItem,
                approvalChecklistItem});
            generalGroup.Location = new Point(0, 0);
            generalGroup.Name = Resources2.StringTable.DecodeString(260604);
            generalGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            generalGroup.Size = new Size(560, 115);
            generalGroup.Text = Resources2.StringTable.DecodeString(260676);
            // 
            // checkedComboAItem
            // 
            checkedComboAItem.Control = checkedComboA;
            checkedComboAItem.CustomizationFormText = Resources2.StringTable.DecodeString(260698);
            checkedComboAItem.Location = new Point(0, 0);
            checkedComboAItem.Name = Resources2.StringTable.DecodeString(260724);
            checkedComboAItem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 2, 2, 2);
            checkedComboAItem.Size = new Size(554, 22);
            checkedComboAItem.Text = Resources2.StringTable.DecodeString(260782);
            checkedComboAItem.TextSize = new Size(111, 13);
            // 
            // checkedComboBItem
            // 
            checkedComboBItem.Control = checkedComboB;
            checkedComboBItem.CustomizationFormText = Resources2.StringTable.DecodeString(260810);
            checkedComboBItem.Location = new Point(0, 22);
            checkedComboBItem.Name = Resources2.StringTable.DecodeString(260844);
            checkedComboBItem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 2, 2, 2);
            checkedComboBItem.Size = new Size(554, 22);
            checkedComboBItem.Text = Resources2.StringTable.DecodeString(260902);
            checkedComboBItem.TextSize = new Size(111, 13);
            // 
            // materialLookupItem
            // 
            materialLookupItem.AppearanceItemCaption.Options.UseTextOptions = true;
            materialLookupItem.Control = materialLookup;
            materialLookupItem.CustomizationFormText = Resources2.StringTable.DecodeString(260938);
            materialLookupItem.Location = new Point(0, 44);
            materialLookupItem.Name = Resources2.StringTable.DecodeString(260966);
            materialLookupItem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 2, 2, 2);
            materialLookupItem.Size = new Size(554, 22);
            materialLookupItem.Text = Resources2.StringTable.DecodeString(261030);
            materialLookupItem.TextSize = new Size(111, 13);
            // 
            // approvalChecklistItem
            // 
            approvalChecklistItem.Control = approvalChecklist;
            approvalChecklistItem.CustomizationFormText = Resources2.StringTable.DecodeString(261058);
            approvalChecklistItem.Location = new Point(0, 66);
            approvalChecklistItem.Name = Resources2.StringTable.DecodeString(261078);
            approvalChecklistItem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 2, 2, 2);
            approvalChecklistItem.Size = new Size(554, 22);
            approvalChecklistItem.Text = Resources2.StringTable.DecodeString(261134);
            approvalChecklistItem.TextSize = new Size(111, 13);
            // 
            // propertiesGroup
            // 
            propertiesGroup.CaptionImageOptions.Image = (Image)resources.GetObject(Resources2.StringTable.DecodeString(261158));
            propertiesGroup.CaptionImageOptions.ImageIndex = 1;
            propertiesGroup.CaptionImageOptions.Padding = new DevExpress.XtraLayout.Utils.Padding(-6, 2, 0, 0);
            propertiesGroup.CustomizationFormText = Resources2.StringTable.DecodeString(261280);
            propertiesGroup.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            propertiesGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                gradeChecklistItem,
                imageComboAItem,
                imageComboBItem,
                hefMinItem,
                hefMaxItem,
                separator1,
                separator2,
                checkedComboCItem,
                separator3});
            propertiesGroup.Location = new Point(0, 115);
            propertiesGroup.Name = Resources2.StringTable.DecodeString(261316);
            propertiesGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            propertiesGroup.Size = new Size(560, 121);
            propertiesGroup.Text = Resources2.StringTable.DecodeString(261386);
            // 
            // gradeChecklistItem
            // 
            gradeChecklistItem.Control = gradeChecklist;
            gradeChecklistItem.CustomizationFormText = Resources2.StringTable.DecodeString(261466);
            gradeChecklistItem.Location = new Point(0, 24);
            gradeChecklistItem.Name = Resources2.StringTable.DecodeString(261492);
            gradeChecklistItem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 2, 2, 2);
            gradeChecklistItem.Size = new Size(554, 22);
            gradeChecklistItem.Text = Resources2.StringTable.DecodeString(261550);
            gradeChecklistItem.TextSize = new Size(111, 13);
            // 
            // imageComboAItem
            // 
            imageComboAItem.AllowHtmlStringInCaption = true;
            imageComboAItem.Control = imageComboA;
            imageComboAItem.CustomizationFormText = Resources2.StringTable.DecodeString(261578);
            imageComboAItem.Location = new Point(0, 46);
            imageComboAItem.Name = Resources2.StringTable.DecodeString(261598);
            imageComboAItem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 2, 2, 2);
            imageComboAItem.Size = new Size(288, 22);
            imageComboAItem.Text = Resources2.StringTable.DecodeString(261674);
            imageComboAItem.TextSize = new Size(111, 13);
            // 
            // imageComboBItem
            // 
            imageComboBItem.Control = imageComboB;
            imageComboBItem.CustomizationFormText = Resources2.StringTable.DecodeString(261696);
            imageComboBItem.Location = new Point(288, 46);
            imageComboBItem.Name = Resources2.StringTable.DecodeString(261704);
            imageComboBItem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 2, 2, 2);
            imageComboBItem.Size = new Size(266, 22);
            imageComboBItem.Text = Resources2.StringTable.DecodeString(261780);
            imageComboBItem.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            imageComboBItem.TextSize = new Size(15, 13);
            imageComboBItem.TextToControlDistance = 5;
            // 
            // hefMinItem
            // 
            hefMinItem.AllowHtmlStringInCaption = true;
            hefMinItem.Control = hefMinCombo;
            hefMinItem.CustomizationFormText = Resources2.StringTable.DecodeString(261790);
            hefMinItem.Location = new Point(0, 70);
            hefMinItem.Name = Resources2.StringTable.DecodeString(261824);
            hefMinItem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 2, 2, 2);
            hefMinItem.Size = new Size(288, 22);
            hefMinItem.Text = Resources2.StringTable.DecodeString(261902);
            hefMinItem.TextSize = new Size(111, 14);
            // 
            // hefMaxItem
            // 
            hefMaxItem.Control = hefMaxCombo;
            hefMaxItem.CustomizationFormText = Resources2.StringTable.DecodeString(262006);
            hefMaxItem.Location = new Point(288, 70);
            hefMaxItem.Name = Resources2.StringTable.DecodeString(262014);
            hefMaxItem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 2, 2, 2);
            hefMaxItem.Size = new Size(266, 22);
            hefMaxItem.Text = Resources2.StringTable.DecodeString(262092);
            hefMaxItem.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            hefMaxItem.TextSize = new Size(15, 13);
            hefMaxItem.TextToControlDistance = 5;
            // 
            // separator1
            // 
            separator1.AllowHotTrack = false;
            separator1.CustomizationFormText = Resources2.StringTable.DecodeString(262102);
            separator1.Location = new Point(0, 68);
            separator1.Name = Resources2.StringTable.DecodeString(262138);
            separator1.Size = new Size(554, 2);
            // 
            // separator2
            // 
            separator2.AllowHotTrack = false;
            separator2.CustomizationFormText = Resources2.StringTable.DecodeString(262174);
            separator2.Location = new Point(0, 92);
            separator2.Name = Resources2.StringTable.DecodeString(262210);
            separator2.Size = new Size(554, 2);
            // 
            // checkedComboCItem
            // 
            checkedComboCItem.Control = checkedComboC;
            checkedComboCItem.CustomizationFormText = Resources2.StringTable.DecodeString(262246);
            checkedComboCItem.Location = new Point(0, 0);
            checkedComboCItem.Name = Resources2.StringTable.DecodeString(262274);
            checkedComboCItem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 2, 2, 2);
            checkedComboCItem.Size = new Size(554, 22);
            checkedComboCItem.Text = Resources2.StringTable.DecodeString(262332);
            checkedComboCItem.TextSize = new Size(111, 13);
            // 
            // separator3
            // 
            separator3.AllowHotTrack = false;
            separator3.CustomizationFormText = Resources2.StringTable.DecodeString(262360);
            separator3.Location = new Point(0, 22);
            separator3.Name = Resources2.StringTable.DecodeString(262396);
            separator3.Size = new Size(554, 2);
            // 
            // selectAllButtonItem
            // 
            selectAllButtonItem.AllowHotTrack = false;
            selectAllButtonItem.Control = selectAllButton;
            selectAllButtonItem.CustomizationFormText = Resources2.StringTable.DecodeString(262432);
            selectAllButtonItem.Location = new Point(0, 242);
            selectAllButtonItem.Name = Resources2.StringTable.DecodeString(262472);
            selectAllButtonItem.Size = new Size(560, 26);
            selectAllButtonItem.TextSize = new Size(0, 0);
            selectAllButtonItem.TextVisible = false;
            // 
            // buttonSpacer
            // 
            buttonSpacer.AllowHotTrack = false;
            buttonSpacer.CustomizationFormText = Resources2.StringTable.DecodeString(262512);
            buttonSpacer.Location = new Point(0, 236);
            buttonSpacer.MaxSize = new Size(0, 6);
            buttonSpacer.MinSize = new Size(1, 6);
            buttonSpacer.Name = Resources2.StringTable.DecodeString(262546);
            buttonSpacer.Size = new Size(560, 6);
            buttonSpacer.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            buttonSpacer.TextSize = new Size(0, 0);
            // 
            // bottomSpacer
            // 
            bottomSpacer.AllowHotTrack = false;
            bottomSpacer.CustomizationFormText = Resources2.StringTable.DecodeString(262580);
            bottomSpacer.Location = new Point(0, 268);
            bottomSpacer.MinSize = new Size(10, 1);
            bottomSpacer.Name = Resources2.StringTable.DecodeString(262614);
            bottomSpacer.Size = new Size(560, 54);
            bottomSpacer.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            bottomSpacer.TextSize = new Size(0, 0);
            // 
            // FilterPanel
            // 
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(layoutControl);
            Name = Resources2.StringTable.DecodeString(262648);
            Size = new Size(560, 322);
            ((System.ComponentModel.ISupportInitialize)layoutControl).EndInit();
            layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)imageList).EndInit();
            ((System.ComponentModel.ISupportInitialize)checkedComboC.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)hefMaxCombo.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)hefMinCombo.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)imageComboB.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)imageComboA.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)checkedComboB.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)checkedComboA.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)approvalChecklist.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)gradeChecklist.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)materialLookup.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)anchorTree).EndInit();
            ((System.ComponentModel.ISupportInitialize)rootGroup).EndInit();
            ((System.ComponentModel.ISupportInitialize)generalGroup).EndInit();
            ((System.ComponentModel.ISupportInitialize)checkedComboAItem).EndInit();
            ((System.ComponentModel.ISupportInitialize)checkedComboBItem).EndInit();
            ((System.ComponentModel.ISupportInitialize)materialLookupItem).EndInit();
            ((System.ComponentModel.ISupportInitialize)approvalChecklistItem).EndInit();
            ((System.ComponentModel.ISupportInitialize)propertiesGroup).EndInit();
            ((System.ComponentModel.ISupportInitialize)gradeChecklistItem).EndInit();
            ((System.ComponentModel.ISupportInitialize)imageComboAItem).EndInit();
            ((System.ComponentModel.ISupportInitialize)imageComboBItem).EndInit();
            ((System.ComponentModel.ISupportInitialize)hefMinItem).EndInit();
            ((System.ComponentModel.ISupportInitialize)hefMaxItem).EndInit();
            ((System.ComponentModel.ISupportInitialize)separator1).EndInit();
            ((System.ComponentModel.ISupportInitialize)separator2).EndInit();
            ((System.ComponentModel.ISupportInitialize)checkedComboCItem).EndInit();
            ((System.ComponentModel.ISupportInitialize)separator3).EndInit();
            ((System.ComponentModel.ISupportInitialize)selectAllButtonItem).EndInit();
            ((System.ComponentModel.ISupportInitialize)buttonSpacer).EndInit();
            ((System.ComponentModel.ISupportInitialize)bottomSpacer).EndInit();
            ResumeLayout(false);
        }
    }
}
