using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace PersonEditing
{
    public partial class PersonDetailsControl : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Designer-built layout; BeginInit/EndInit pairs must stay around all property
        /// assignments.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PersonDetailsControl));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions3 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions1 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions2 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions3 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.termsCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.genderEdit = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.imageList = new DevExpress.Utils.ImageCollection(this.components);
            this.statusEdit = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.ageSpinEdit = new DevExpress.XtraEditors.SpinEdit();
            this.privacyCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.newsletterCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.saveButton = new DevExpress.XtraEditors.SimpleButton();
            this.cancelButton = new DevExpress.XtraEditors.SimpleButton();
            this.photoEdit = new DevExpress.XtraEditors.PictureEdit();
            this.photoSearchEdit = new DevExpress.XtraEditors.SearchControl();
            this.firstSearch = new DevExpress.XtraEditors.SearchControl();
            this.lastButtonEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.dateOfBirthEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.lastNameEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.DateField = new DevExpress.XtraEditors.DateEdit();
            this.notesEdit = new DevExpress.XtraEditors.MemoEdit();
            this.firstButtonEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.facebookEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.sectionTwoEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.linkedInEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.instagramEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.detailsHeaderEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.PrimaryChoiceEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.SecondaryChoiceEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.sectionSixEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.sectionSevenEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.descriptionEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.detailOneEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.detailTwoEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.detailThreeEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.detailFourEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.cityEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.countryEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.DetailChoiceEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.LastDetailChoiceEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.mainGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.headerContainerGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.headerGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.splitterItem = new DevExpress.XtraLayout.SplitterItem();
            this.socialGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.sectionSevenItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.historyEmptySpaceItem = new DevExpress.XtraLayout.EmptySpaceItem();
            this.titleItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.nameItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.summaryItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.summaryTextItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.birthDateItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.genderTextItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.ageItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.fifthSeparator = new DevExpress.XtraLayout.SimpleSeparator();
            this.sixthSeparator = new DevExpress.XtraLayout.SimpleSeparator();
            this.historyGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.footerEmptySpaceItem = new DevExpress.XtraLayout.EmptySpaceItem();
            this.photoSearchItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.contactEmailItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.contactPhoneItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.departmentItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.dateOfBirthItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.employerItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.genderItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.thirdSeparator = new DevExpress.XtraLayout.SimpleSeparator();
            this.fourthSeparator = new DevExpress.XtraLayout.SimpleSeparator();
            this.addressHeaderItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.nationalityItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.occupationItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.quaternaryItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.twitterItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.contactGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.bottomEmptySpaceItem = new DevExpress.XtraLayout.EmptySpaceItem();
            this.buttonGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.photoItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.loadButtonItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.cancelButtonItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.addressGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.secondaryItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.secondSeparator = new DevExpress.XtraLayout.SimpleSeparator();
            this.emailItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.firstSeparator = new DevExpress.XtraLayout.SimpleSeparator();
            this.phoneItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.cityItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.countryItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.addressItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.searchItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.detailsHeaderItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.detailsItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.lastNameItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.postCodeItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.facebookItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.bottomSpacerItem = new DevExpress.XtraLayout.EmptySpaceItem();
            this.settingsGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.termsCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.genderEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ageSpinEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.privacyCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.newsletterCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.photoEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.photoSearchEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.firstSearch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lastButtonEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateOfBirthEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lastNameEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateField.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateField.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.notesEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.firstButtonEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.facebookEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sectionTwoEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linkedInEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.instagramEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailsHeaderEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PrimaryChoiceEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SecondaryChoiceEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sectionSixEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sectionSevenEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.descriptionEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailOneEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailTwoEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailThreeEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailFourEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cityEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.countryEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DetailChoiceEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LastDetailChoiceEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.headerContainerGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.headerGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.socialGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sectionSevenItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.historyEmptySpaceItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.titleItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nameItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.summaryItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.summaryTextItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.birthDateItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.genderTextItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ageItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fifthSeparator)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sixthSeparator)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.historyGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.footerEmptySpaceItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.photoSearchItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.contactEmailItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.contactPhoneItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.departmentItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateOfBirthItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.employerItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.genderItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.thirdSeparator)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fourthSeparator)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.addressHeaderItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nationalityItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.occupationItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.quaternaryItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.twitterItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.contactGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bottomEmptySpaceItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.photoItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.loadButtonItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cancelButtonItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.addressGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.secondaryItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.secondSeparator)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emailItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.firstSeparator)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.phoneItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cityItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.countryItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.addressItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailsHeaderItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailsItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lastNameItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.postCodeItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.facebookItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bottomSpacerItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.settingsGroup)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl
            // 
            this.layoutControl.AllowCustomization = false;
            this.layoutControl.Appearance.Control.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.layoutControl.Appearance.Control.Options.UseBackColor = true;
            this.layoutControl.Appearance.ControlDropDown.Font = new System.Drawing.Font(Resources2.StringTable.DecodeString(292878), 8.25F, System.Drawing.FontStyle.Bold);
            this.layoutControl.Appearance.ControlDropDown.Options.UseFont = true;
            this.layoutControl.Appearance.ControlFocused.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(181)))), ((int)(((byte)(58)))));
            this.layoutControl.Appearance.ControlFocused.Options.UseBackColor = true;
            this.layoutControl.Controls.Add(this.termsCheckEdit);
            this.layoutControl.Controls.Add(this.genderEdit);
            this.layoutControl.Controls.Add(this.statusEdit);
            this.layoutControl.Controls.Add(this.ageSpinEdit);
            this.layoutControl.Controls.Add(this.privacyCheckEdit);
            this.layoutControl.Controls.Add(this.newsletterCheckEdit);
            this.layoutControl.Controls.Add(this.saveButton);
            this.layoutControl.Controls.Add(this.cancelButton);
            this.layoutControl.Controls.Add(this.photoEdit);
            this.layoutControl.Controls.Add(this.photoSearchEdit);
            this.layoutControl.Controls.Add(this.firstSearch);
            this.layoutControl.Controls.Add(this.lastButtonEdit);
            this.layoutControl.Controls.Add(this.dateOfBirthEdit);
            this.layoutControl.Controls.Add(this.lastNameEdit);
            this.layoutControl.Controls.Add(this.DateField);
            this.layoutControl.Controls.Add(this.notesEdit);
            this.layoutControl.Controls.Add(this.firstButtonEdit);
            this.layoutControl.Controls.Add(this.facebookEdit);
            this.layoutControl.Controls.Add(this.sectionTwoEdit);
            this.layoutControl.Controls.Add(this.linkedInEdit);
            this.layoutControl.Controls.Add(this.instagramEdit);
            this.layoutControl.Controls.Add(this.detailsHeaderEdit);
            this.layoutControl.Controls.Add(this.PrimaryChoiceEdit);
            this.layoutControl.Controls.Add(this.SecondaryChoiceEdit);
            this.layoutControl.Controls.Add(this.sectionSixEdit);
            this.layoutControl.Controls.Add(this.sectionSevenEdit);
            this.layoutControl.Controls.Add(this.descriptionEdit);
            this.layoutControl.Controls.Add(this.detailOneEdit);
            this.layoutControl.Controls.Add(this.detailTwoEdit);
            this.layoutControl.Controls.Add(this.detailThreeEdit);
            this.layoutControl.Controls.Add(this.detailFourEdit);
            this.layoutControl.Controls.Add(this.cityEdit);
            this.layoutControl.Controls.Add(this.countryEdit);
            this.layoutControl.Controls.Add(this.DetailChoiceEdit);
            this.layoutControl.Controls.Add(this.LastDetailChoiceEdit);
            this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl.Images = this.imageList;
            this.layoutControl.Location = new System.Drawing.Point(0, 0);
            this.layoutControl.Name = Resources2.StringTable.DecodeString(292894);
            this.layoutControl.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1080, 54, 624, 1027);
            this.layoutControl.OptionsFocus.AllowFocusControlOnLabelClick = true;
            this.layoutControl.OptionsFocus.AllowFocusGroups = false;
            this.layoutControl.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignMode.AlignInGroups;
            this.layoutControl.OptionsView.AllowHotTrack = true;
            this.layoutControl.OptionsView.HighlightFocusedItem = true;
            this.layoutControl.Root = this.mainGroup;
            this.layoutControl.Size = new System.Drawing.Size(1003, 524);
            this.layoutControl.TabIndex = 0;
            this.layoutControl.Text = Resources2.StringTable.DecodeString(292938);
            // 
            // termsCheckEdit
            // 
            this.termsCheckEdit.EditValue = true;
            this.termsCheckEdit.EnterMoveNextControl = true;
            this.termsCheckEdit.Location = new System.Drawing.Point(44, 313);
            this.termsCheckEdit.Name = Resources2.StringTable.DecodeString(292970);
            this.termsCheckEdit.Properties.AllowFocused = false;
            this.termsCheckEdit.Properties.Caption = Resources2.StringTable.DecodeString(293030);
            this.termsCheckEdit.Size = new System.Drawing.Size(410, 20);
            this.termsCheckEdit.StyleController = this.layoutControl;
            this.termsCheckEdit.TabIndex = 17;
            // 
            // genderEdit
            // 
            this.genderEdit.EnterMoveNextControl = true;
            this.genderEdit.Location = new System.Drawing.Point(294, 290);
            this.genderEdit.Name = Resources2.StringTable.DecodeString(293122);
            this.genderEdit.Properties.AllowFocused = false;
            this.genderEdit.Properties.Appearance.Font = new System.Drawing.Font(Resources2.StringTable.DecodeString(293186), 8.25F, System.Drawing.FontStyle.Bold);
            this.genderEdit.Properties.Appearance.Options.UseFont = true;
            this.genderEdit.Properties.AppearanceDropDown.Font = new System.Drawing.Font(Resources2.StringTable.DecodeString(293202), 8.25F, System.Drawing.FontStyle.Bold);
            this.genderEdit.Properties.AppearanceDropDown.Options.UseFont = true;
            this.genderEdit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.genderEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.genderEdit.Properties.DropDownRows = 17;
            this.genderEdit.Properties.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Skinned;
            this.genderEdit.Properties.SmallImages = this.imageList;
            this.genderEdit.Size = new System.Drawing.Size(160, 18);
            this.genderEdit.StyleController = this.layoutControl;
            this.genderEdit.TabIndex = 16;
            // 
            // imageList
            // 
            this.imageList.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject(Resources2.StringTable.DecodeString(293218))));
            this.imageList.Images.SetKeyName(0, Resources2.StringTable.DecodeString(293274));
            this.imageList.Images.SetKeyName(1, Resources2.StringTable.DecodeString(293304));
            this.imageList.Images.SetKeyName(2, Resources2.StringTable.DecodeString(293334));
            this.imageList.Images.SetKeyName(3, Resources2.StringTable.DecodeString(293360));
            this.imageList.Images.SetKeyName(4, Resources2.StringTable.DecodeString(293398));
            this.imageList.Images.SetKeyName(5, Resources2.StringTable.DecodeString(293438));
            this.imageList.Images.SetKeyName(6, Resources2.StringTable.DecodeString(293474));
            this.imageList.Images.SetKeyName(7, Resources2.StringTable.DecodeString(293522));
            this.imageList.Images.SetKeyName(8, Resources2.StringTable.DecodeString(293560));
            this.imageList.Images.SetKeyName(9, Resources2.StringTable.DecodeString(293598));
            this.imageList.Images.SetKeyName(10, Resources2.StringTable.DecodeString(293634));
            this.imageList.Images.SetKeyName(11, Resources2.StringTable.DecodeString(293688));
            this.imageList.Images.SetKeyName(12, Resources2.StringTable.DecodeString(293718));
            this.imageList.Images.SetKeyName(13, Resources2.StringTable.DecodeString(293750));
            this.imageList.Images.SetKeyName(14, Resources2.StringTable.DecodeString(293784));
            this.imageList.Images.SetKeyName(15, Resources2.StringTable.DecodeString(293856));
            this.imageList.Images.SetKeyName(16, Resources2.StringTable.DecodeString(293912));
            this.imageList.Images.SetKeyName(17, Resources2.StringTable.DecodeString(293940));
            this.imageList.Images.SetKeyName(18, Resources2.StringTable.DecodeString(293988));
            this.imageList.Images.SetKeyName(19, Resources2.StringTable.DecodeString(294050));
            this.imageList.Images.SetKeyName(20, Resources2.StringTable.DecodeString(294086));
            this.imageList.Images.SetKeyName(21, Resources2.StringTable.DecodeString(294126));
            this.imageList.Images.SetKeyName(22, Resources2.StringTable.DecodeString(294166));
            this.imageList.Images.SetKeyName(23, Resources2.StringTable.DecodeString(294216));
            this.imageList.Images.SetKeyName(24, Resources2.StringTable.DecodeString(294254));
            this.imageList.Images.SetKeyName(25, Resources2.StringTable.DecodeString(294286));
            this.imageList.Images.SetKeyName(26, Resources2.StringTable.DecodeString(294320));
            this.imageList.Images.SetKeyName(27, Resources2.StringTable.DecodeString(294350));
            this.imageList.Images.SetKeyName(28, Resources2.StringTable.DecodeString(294380));
            this.imageList.Images.SetKeyName(29, Resources2.StringTable.DecodeString(294452));
            this.imageList.Images.SetKeyName(30, Resources2.StringTable.DecodeString(294524));
            this.imageList.Images.SetKeyName(31, Resources2.StringTable.DecodeString(294554));
            this.imageList.Images.SetKeyName(32, Resources2.StringTable.DecodeString(294584));
            this.imageList.Images.SetKeyName(33, Resources2.StringTable.DecodeString(294610));
            this.imageList.Images.SetKeyName(34, Resources2.StringTable.DecodeString(294644));
            this.imageList.Images.SetKeyName(35, Resources2.StringTable.DecodeString(294694));
            this.imageList.Images.SetKeyName(36, Resources2.StringTable.DecodeString(294716));
            this.imageList.Images.SetKeyName(37, Resources2.StringTable.DecodeString(294774));
            this.imageList.Images.SetKeyName(38, Resources2.StringTable.DecodeString(294824));
            this.imageList.Images.SetKeyName(39, Resources2.StringTable.DecodeString(294900));
            this.imageList.Images.SetKeyName(40, Resources2.StringTable.DecodeString(294976));
            this.imageList.Images.SetKeyName(41, Resources2.StringTable.DecodeString(295002));
            // 
            // statusEdit
            // 
            this.statusEdit.EditValue = Resources2.StringTable.DecodeString(295040);
            this.statusEdit.EnterMoveNextControl = true;
            this.statusEdit.Location = new System.Drawing.Point(123, 290);
            this.statusEdit.MaximumSize = new System.Drawing.Size(85, 0);
            this.statusEdit.MinimumSize = new System.Drawing.Size(85, 0);
            this.statusEdit.Name = Resources2.StringTable.DecodeString(295046);
            this.statusEdit.Properties.AllowFocused = false;
            this.statusEdit.Properties.Appearance.Font = new System.Drawing.Font(Resources2.StringTable.DecodeString(295112), 8.25F, System.Drawing.FontStyle.Bold);
            this.statusEdit.Properties.Appearance.Options.UseFont = true;
            this.statusEdit.Properties.AppearanceDropDown.Font = new System.Drawing.Font(Resources2.StringTable.DecodeString(295128), 8.25F, System.Drawing.FontStyle.Bold);
            this.statusEdit.Properties.AppearanceDropDown.Options.UseFont = true;
            this.statusEdit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.statusEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.statusEdit.Properties.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Skinned;
            this.statusEdit.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(Resources2.StringTable.DecodeString(295144), Resources2.StringTable.DecodeString(295160), -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(Resources2.StringTable.DecodeString(295166), Resources2.StringTable.DecodeString(295188), -1)});
            this.statusEdit.Size = new System.Drawing.Size(85, 18);
            this.statusEdit.StyleController = this.layoutControl;
            this.statusEdit.TabIndex = 15;
            // 
            // ageSpinEdit
            // 
            this.ageSpinEdit.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.ageSpinEdit.EnterMoveNextControl = true;
            this.ageSpinEdit.Location = new System.Drawing.Point(314, 268);
            this.ageSpinEdit.Name = Resources2.StringTable.DecodeString(295194);
            this.ageSpinEdit.Properties.AllowFocused = false;
            this.ageSpinEdit.Properties.Appearance.Font = new System.Drawing.Font(Resources2.StringTable.DecodeString(295236), 8.25F, System.Drawing.FontStyle.Bold);
            this.ageSpinEdit.Properties.Appearance.Options.UseFont = true;
            this.ageSpinEdit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.ageSpinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ageSpinEdit.Properties.IsFloatValue = false;
            this.ageSpinEdit.Properties.Mask.BeepOnError = true;
            this.ageSpinEdit.Properties.Mask.EditMask = Resources2.StringTable.DecodeString(295252);
            this.ageSpinEdit.Properties.MaxValue = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.ageSpinEdit.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.ageSpinEdit.Size = new System.Drawing.Size(140, 18);
            this.ageSpinEdit.StyleController = this.layoutControl;
            this.ageSpinEdit.TabIndex = 14;
            this.ageSpinEdit.Enter += new System.EventHandler(this.SelectAllSpinOnEnter);
            // 
            // privacyCheckEdit
            // 
            this.privacyCheckEdit.EditValue = true;
            this.privacyCheckEdit.EnterMoveNextControl = true;
            this.privacyCheckEdit.Location = new System.Drawing.Point(507, 268);
            this.privacyCheckEdit.Name = Resources2.StringTable.DecodeString(295260);
            this.privacyCheckEdit.Properties.AllowFocused = false;
            this.privacyCheckEdit.Properties.Caption = Resources2.StringTable.DecodeString(295320);
            this.privacyCheckEdit.Size = new System.Drawing.Size(479, 20);
            this.privacyCheckEdit.StyleController = this.layoutControl;
            this.privacyCheckEdit.TabIndex = 21;
            // 
            // newsletterCheckEdit
            // 
            this.newsletterCheckEdit.EditValue = true;
            this.newsletterCheckEdit.EnterMoveNextControl = true;
            this.newsletterCheckEdit.Location = new System.Drawing.Point(44, 40);
            this.newsletterCheckEdit.Name = Resources2.StringTable.DecodeString(295386);
            this.newsletterCheckEdit.Properties.AllowFocused = false;
            this.newsletterCheckEdit.Properties.Caption = Resources2.StringTable.DecodeString(295436);
            this.newsletterCheckEdit.Size = new System.Drawing.Size(739, 20);
            this.newsletterCheckEdit.StyleController = this.layoutControl;
            this.newsletterCheckEdit.TabIndex = 0;
            // 
            // saveButton
            // 
            this.saveButton.AllowFocus = false;
            this.saveButton.ImageOptions.ImageIndex = 17;
            this.saveButton.ImageOptions.ImageList = this.imageList;
            this.saveButton.Location = new System.Drawing.Point(900, 101);
            this.saveButton.Name = Resources2.StringTable.DecodeString(295514);
            this.saveButton.Size = new System.Drawing.Size(87, 22);
            this.saveButton.StyleController = this.layoutControl;
            this.saveButton.TabIndex = 1;
            this.saveButton.Text = Resources2.StringTable.DecodeString(295564);
            this.saveButton.Click += new System.EventHandler(this.ClearPhoto);
            // 
            // cancelButton
            // 
            this.cancelButton.AllowFocus = false;
            this.cancelButton.ImageOptions.ImageIndex = 18;
            this.cancelButton.ImageOptions.ImageList = this.imageList;
            this.cancelButton.Location = new System.Drawing.Point(797, 101);
            this.cancelButton.Name = Resources2.StringTable.DecodeString(295580);
            this.cancelButton.Size = new System.Drawing.Size(99, 22);
            this.cancelButton.StyleController = this.layoutControl;
            this.cancelButton.TabIndex = 1;
            this.cancelButton.Text = Resources2.StringTable.DecodeString(295628);
            this.cancelButton.Click += new System.EventHandler(this.LoadPhotoClick);
            // 
            // photoEdit
            // 
            this.photoEdit.Location = new System.Drawing.Point(797, 39);
            this.photoEdit.Name = Resources2.StringTable.DecodeString(295642);
            this.photoEdit.Properties.AllowFocused = false;
            this.photoEdit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.photoEdit.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.photoEdit.Size = new System.Drawing.Size(190, 60);
            this.photoEdit.StyleController = this.layoutControl;
            this.photoEdit.TabIndex = 1;
            // 
            // photoSearchEdit
            // 
            this.photoSearchEdit.EnterMoveNextControl = true;
            this.photoSearchEdit.Location = new System.Drawing.Point(563, 292);
            this.photoSearchEdit.Name = Resources2.StringTable.DecodeString(295680);
            this.photoSearchEdit.Properties.AllowMouseWheel = false;
            this.photoSearchEdit.Properties.Appearance.Font = new System.Drawing.Font(Resources2.StringTable.DecodeString(295740), 8.25F, System.Drawing.FontStyle.Bold);
            this.photoSearchEdit.Properties.Appearance.Options.UseFont = true;
            this.photoSearchEdit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.photoSearchEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Repository.ClearButton(),
            new DevExpress.XtraEditors.Repository.SearchButton()});
            this.photoSearchEdit.Properties.EditValueChangedDelay = 1500;
            this.photoSearchEdit.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.photoSearchEdit.Size = new System.Drawing.Size(423, 18);
            this.photoSearchEdit.StyleController = this.layoutControl;
            this.photoSearchEdit.TabIndex = 22;
            this.photoSearchEdit.Enter += new System.EventHandler(this.SelectAllSearchOnEnter);
            // 
            // firstSearch
            // 
            this.firstSearch.EnterMoveNextControl = true;
            this.firstSearch.Location = new System.Drawing.Point(100, 64);
            this.firstSearch.Name = Resources2.StringTable.DecodeString(295756);
            this.firstSearch.Properties.AllowFocused = false;
            this.firstSearch.Properties.AllowMouseWheel = false;
            this.firstSearch.Properties.Appearance.Font = new System.Drawing.Font(Resources2.StringTable.DecodeString(295816), 8.25F, System.Drawing.FontStyle.Bold);
            this.firstSearch.Properties.Appearance.Options.UseFont = true;
            this.firstSearch.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.firstSearch.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Repository.ClearButton(),
            new DevExpress.XtraEditors.Repository.SearchButton()});
            this.firstSearch.Properties.EditValueChangedDelay = 1500;
            this.firstSearch.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.firstSearch.Properties.FindDelay = 1500;
            this.firstSearch.Properties.ShowNullValuePrompt = DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorFocused | DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorReadOnly;
            this.firstSearch.Size = new System.Drawing.Size(683, 18);
            this.firstSearch.StyleController = this.layoutControl;
            this.firstSearch.TabIndex = 2;
            this.firstSearch.EditValueChanged += new System.EventHandler(this.OnTypeChanged);
            this.firstSearch.Enter += new System.EventHandler(this.SelectAllSearchOnEnter);
            // 
            // lastButtonEdit
            // 
            this.lastButtonEdit.EnterMoveNextControl = true;
            this.lastButtonEdit.Location = new System.Drawing.Point(563, 426);
            this.lastButtonEdit.Name = Resources2.StringTable.DecodeString(295832);
            this.lastButtonEdit.Properties.AllowMouseWheel = false;
            this.lastButtonEdit.Properties.Appearance.Font = new System.Drawing.Font(Resources2.StringTable.DecodeString(295888), 8.25F, System.Drawing.FontStyle.Bold);
            this.lastButtonEdit.Properties.Appearance.Options.UseFont = true;
            this.lastButtonEdit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lastButtonEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.lastButtonEdit.Properties.EditValueChangedDelay = 1500;
            this.lastButtonEdit.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.lastButtonEdit.Size = new System.Drawing.Size(163, 18);
            this.lastButtonEdit.StyleController = this.layoutControl;
            this.lastButtonEdit.TabIndex = 31;
            this.lastButtonEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.ClearButtonOnPress);
            this.lastButtonEdit.Enter += new System.EventHandler(this.SelectAllOnEnter);
            // 
            // dateOfBirthEdit
            // 
            this.dateOfBirthEdit.EnterMoveNextControl = true;
            this.dateOfBirthEdit.Location = new System.Drawing.Point(563, 404);
            this.dateOfBirthEdit.Name = Resources2.StringTable.DecodeString(295904);
            this.dateOfBirthEdit.Properties.AllowMouseWheel = false;
            this.dateOfBirthEdit.Properties.Appearance.Font = new System.Drawing.Font(Resources2.StringTable.DecodeString(295954), 8.25F, System.Drawing.FontStyle.Bold);
            this.dateOfBirthEdit.Properties.Appearance.Options.UseFont = true;
            this.dateOfBirthEdit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.dateOfBirthEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.dateOfBirthEdit.Properties.EditValueChangedDelay = 1500;
            this.dateOfBirthEdit.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.dateOfBirthEdit.Size = new System.Drawing.Size(163, 18);
            this.dateOfBirthEdit.StyleController = this.layoutControl;
            this.dateOfBirthEdit.TabIndex = 29;
            this.dateOfBirthEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.ClearButtonOnPress);
            this.dateOfBirthEdit.Enter += new System.EventHandler(this.SelectAllOnEnter);
            // 
            // lastNameEdit
            // 
            this.lastNameEdit.EnterMoveNextControl = true;
            this.lastNameEdit.Location = new System.Drawing.Point(100, 198);
            this.lastNameEdit.Name = Resources2.StringTable.DecodeString(295970);
            this.lastNameEdit.Properties.AllowMouseWheel = false;
            this.lastNameEdit.Properties.Appearance.Font = new System.Drawing.Font(Resources2.StringTable.DecodeString(296026), 8.25F, System.Drawing.FontStyle.Bold);
            this.lastNameEdit.Properties.Appearance.Options.UseFont = true;
            this.lastNameEdit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lastNameEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.lastNameEdit.Properties.EditValueChangedDelay = 1500;
            this.lastNameEdit.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.lastNameEdit.Size = new System.Drawing.Size(295, 18);
            this.lastNameEdit.StyleController = this.layoutControl;
            this.lastNameEdit.TabIndex = 11;
            this.lastNameEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.ClearButtonOnPress);
            this.lastNameEdit.Enter += new System.EventHandler(this.SelectAllOnEnter);
            // 
            // DateField
            // 
            this.DateField.EditValue = new System.DateTime(2015, 1, 12, 0, 0, 0, 0);
            this.DateField.EnterMoveNextControl = true;
            this.DateField.Location = new System.Drawing.Point(123, 268);
            this.DateField.MaximumSize = new System.Drawing.Size(85, 0);
            this.DateField.MinimumSize = new System.Drawing.Size(85, 0);
            this.DateField.Name = Resources2.StringTable.DecodeString(296042);
            this.DateField.Properties.AllowFocused = false;
            this.DateField.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.DateField.Properties.Appearance.Font = new System.Drawing.Font(Resources2.StringTable.DecodeString(296084), 8.25F, System.Drawing.FontStyle.Bold);
            this.DateField.Properties.Appearance.Options.UseFont = true;
            this.DateField.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.DateField.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DateField.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DateField.Properties.EditValueChangedDelay = 1500;
            this.DateField.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.DateField.Size = new System.Drawing.Size(85, 18);
            this.DateField.StyleController = this.layoutControl;
            this.DateField.TabIndex = 13;
            // 
            // notesEdit
            // 
            this.notesEdit.EditValue = Resources2.StringTable.DecodeString(296100);
            this.notesEdit.Location = new System.Drawing.Point(123, 381);
            this.notesEdit.Name = Resources2.StringTable.DecodeString(296136);
            this.notesEdit.Properties.AcceptsTab = true;
            this.notesEdit.Properties.AllowFocused = false;
            this.notesEdit.Properties.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.False;
            this.notesEdit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.notesEdit.Properties.EditValueChangedDelay = 2000;
            this.notesEdit.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.notesEdit.Properties.MaxLength = 750;
            this.notesEdit.Size = new System.Drawing.Size(331, 81);
            this.notesEdit.StyleController = this.layoutControl;
            this.notesEdit.TabIndex = 20;
            // 
            // firstButtonEdit
            // 
            this.firstButtonEdit.EnterMoveNextControl = true;
            this.firstButtonEdit.Location = new System.Drawing.Point(100, 176);
            this.firstButtonEdit.Name = Resources2.StringTable.DecodeString(296170);
            this.firstButtonEdit.Properties.AllowMouseWheel = false;
            this.firstButtonEdit.Properties.Appearance.Font = new System.Drawing.Font(Resources2.StringTable.DecodeString(296220), 8.25F, System.Drawing.FontStyle.Bold);
            this.firstButtonEdit.Properties.Appearance.Options.UseFont = true;
            this.firstButtonEdit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.firstButtonEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.firstButtonEdit.Properties.EditValueChangedDelay = 1500;
            this.firstButtonEdit.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.firstButtonEdit.Size = new System.Drawing.Size(295, 18);
            this.firstButtonEdit.StyleController = this.layoutControl;
            this.firstButtonEdit.TabIndex = 9;
            this.firstButtonEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.ClearButtonOnPress);
            this.firstButtonEdit.Enter += new System.EventHandler(this.SelectAllOnEnter);
            // 
            // facebookEdit
            // 
            this.facebookEdit.EnterMoveNextControl = true;
            this.facebookEdit.Location = new System.Drawing.Point(100, 86);
            this.facebookEdit.Name = Resources2.StringTable.DecodeString(296236);
            this.facebookEdit.Properties.AllowMouseWheel = false;
            this.facebookEdit.Properties.Appearance.Font = new System.Drawing.Font(Resources2.StringTable.DecodeString(296280), 8.25F, System.Drawing.FontStyle.Bold);
            this.facebookEdit.Properties.Appearance.Options.UseFont = true;
            this.facebookEdit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.facebookEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", "", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.facebookEdit.Properties.EditValueChangedDelay = 1500;
            this.facebookEdit.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.facebookEdit.Size = new System.Drawing.Size(683, 18);
            this.facebookEdit.StyleController = this.layoutControl;
            this.facebookEdit.TabIndex = 3;
            this.facebookEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.ClearButtonOnPress);
            this.facebookEdit.Enter += new System.EventHandler(this.SelectAllOnEnter);
            // 
            // sectionTwoEdit
            // 
            this.sectionTwoEdit.EnterMoveNextControl = true;
            this.sectionTwoEdit.Location = new System.Drawing.Point(100, 109);
            this.sectionTwoEdit.Name = Resources2.StringTable.DecodeString(296296);
            this.sectionTwoEdit.Properties.AllowMouseWheel = false;
            this.sectionTwoEdit.Properties.Appearance.Font = new System.Drawing.Font(Resources2.StringTable.DecodeString(296344), 8.25F, System.Drawing.FontStyle.Bold);
            this.sectionTwoEdit.Properties.Appearance.Options.UseFont = true;
            this.sectionTwoEdit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.sectionTwoEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", "", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.sectionTwoEdit.Properties.EditValueChangedDelay = 1500;
            this.sectionTwoEdit.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.sectionTwoEdit.Size = new System.Drawing.Size(295, 18);
            this.sectionTwoEdit.StyleController = this.layoutControl;
            this.sectionTwoEdit.TabIndex = 4;
            this.sectionTwoEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.ClearButtonOnPress);
            this.sectionTwoEdit.Enter += new System.EventHandler(this.SelectAllOnEnter);
            // 
            // linkedInEdit
            // 
            this.linkedInEdit.EditValue = "";
            this.linkedInEdit.EnterMoveNextControl = true;
            this.linkedInEdit.Location = new System.Drawing.Point(100, 131);
            this.linkedInEdit.Name = Resources2.StringTable.DecodeString(296360);
            this.linkedInEdit.Properties.AllowMouseWheel = false;
            this.linkedInEdit.Properties.Appearance.Font = new System.Drawing.Font(Resources2.StringTable.DecodeString(296412), 8.25F, System.Drawing.FontStyle.Bold);
            this.linkedInEdit.Properties.Appearance.Options.UseFont = true;
            this.linkedInEdit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.linkedInEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", "", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.linkedInEdit.Properties.EditValueChangedDelay = 1500;
            this.linkedInEdit.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.linkedInEdit.Size = new System.Drawing.Size(295, 18);
            this.linkedInEdit.StyleController = this.layoutControl;
            this.linkedInEdit.TabIndex = 6;
            this.linkedInEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.ClearButtonOnPress);
            this.linkedInEdit.Enter += new System.EventHandler(this.SelectAllOnEnter);
            // 
            // instagramEdit
            // 
            this.instagramEdit.EnterMoveNextControl = true;
            this.instagramEdit.Location = new System.Drawing.Point(482, 131);
            this.instagramEdit.Name = Resources2.StringTable.DecodeString(296428);
            this.instagramEdit.Properties.AllowMouseWheel = false;
            this.instagramEdit.Properties.Appearance.Font = new System.Drawing.Font(Resources2.StringTable.DecodeString(296472), 8.25F, System.Drawing.FontStyle.Bold);
            this.instagramEdit.Properties.Appearance.Options.UseFont = true;
            this.instagramEdit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.instagramEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.instagramEdit.Properties.EditValueChangedDelay = 1500;
            this.instagramEdit.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.instagramEdit.Size = new System.Drawing.Size(301, 18);
            this.instagramEdit.StyleController = this.layoutControl;
            this.instagramEdit.TabIndex = 7;
            this.instagramEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.ClearButtonOnPress);
            this.instagramEdit.Enter += new System.EventHandler(this.SelectAllOnEnter);
            // 
            // detailsHeaderEdit
            // 
            this.detailsHeaderEdit.EnterMoveNextControl = true;
            this.detailsHeaderEdit.Location = new System.Drawing.Point(100, 153);
            this.detailsHeaderEdit.Name = Resources2.StringTable.DecodeString(296488);
            this.detailsHeaderEdit.Properties.AllowFocused = false;
            this.detailsHeaderEdit.Properties.AllowMouseWheel = false;
            this.detailsHeaderEdit.Properties.Appearance.Font = new System.Drawing.Font(Resources2.StringTable.DecodeString(296538), 8.25F, System.Drawing.FontStyle.Bold);
            this.detailsHeaderEdit.Properties.Appearance.Options.UseFont = true;
            this.detailsHeaderEdit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.detailsHeaderEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.detailsHeaderEdit.Properties.EditValueChangedDelay = 1500;
            this.detailsHeaderEdit.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.detailsHeaderEdit.Size = new System.Drawing.Size(683, 18);
            this.detailsHeaderEdit.StyleController = this.layoutControl;
            this.detailsHeaderEdit.TabIndex = 8;
            this.detailsHeaderEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.ClearButtonOnPress);
            this.detailsHeaderEdit.Enter += new System.EventHandler(this.SelectAllOnEnter);
            // 
            // PrimaryChoiceEdit
            // 
            this.PrimaryChoiceEdit.EnterMoveNextControl = true;
            this.PrimaryChoiceEdit.Location = new System.Drawing.Point(482, 176);
            this.PrimaryChoiceEdit.Name = Resources2.StringTable.DecodeString(296554);
            this.PrimaryChoiceEdit.Properties.AllowMouseWheel = false;
            this.PrimaryChoiceEdit.Properties.Appearance.Font = new System.Drawing.Font(Resources2.StringTable.DecodeString(296606), 8.25F, System.Drawing.FontStyle.Bold);
            this.PrimaryChoiceEdit.Properties.Appearance.Options.UseFont = true;
            this.PrimaryChoiceEdit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.PrimaryChoiceEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.PrimaryChoiceEdit.Properties.EditValueChangedDelay = 1500;
            this.PrimaryChoiceEdit.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.PrimaryChoiceEdit.Size = new System.Drawing.Size(301, 18);
            this.PrimaryChoiceEdit.StyleController = this.layoutControl;
            this.PrimaryChoiceEdit.TabIndex = 10;
            this.PrimaryChoiceEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.ClearButtonOnPress);
            this.PrimaryChoiceEdit.Enter += new System.EventHandler(this.SelectAllOnEnter);
            // 
            // SecondaryChoiceEdit
            // 
            this.SecondaryChoiceEdit.EnterMoveNextControl = true;
            this.SecondaryChoiceEdit.Location = new System.Drawing.Point(482, 198);
            this.SecondaryChoiceEdit.Name = Resources2.StringTable.DecodeString(296622);
            this.SecondaryChoiceEdit.Properties.AllowMouseWheel = false;
            this.SecondaryChoiceEdit.Properties.Appearance.Font = new System.Drawing.Font(Resources2.StringTable.DecodeString(296674), 8.25F, System.Drawing.FontStyle.Bold);
            this.SecondaryChoiceEdit.Properties.Appearance.Options.UseFont = true;
            this.SecondaryChoiceEdit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.SecondaryChoiceEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.SecondaryChoiceEdit.Properties.EditValueChangedDelay = 1500;
            this.SecondaryChoiceEdit.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.SecondaryChoiceEdit.Size = new System.Drawing.Size(301, 18);
            this.SecondaryChoiceEdit.StyleController = this.layoutControl;
            this.SecondaryChoiceEdit.TabIndex = 12;
            this.SecondaryChoiceEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.ClearButtonOnPress);
            this.SecondaryChoiceEdit.Enter += new System.EventHandler(this.SelectAllOnEnter);
            // 
            // sectionSixEdit
            // 
            this.sectionSixEdit.EnterMoveNextControl = true;
            this.sectionSixEdit.Location = new System.Drawing.Point(482, 109);
            this.sectionSixEdit.Name = Resources2.StringTable.DecodeString(296690);
            this.sectionSixEdit.Properties.AllowMouseWheel = false;
            this.sectionSixEdit.Properties.Appearance.Font = new System.Drawing.Font(Resources2.StringTable.DecodeString(296742), 8.25F, System.Drawing.FontStyle.Bold);
            this.sectionSixEdit.Properties.Appearance.Options.UseFont = true;
            this.sectionSixEdit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.sectionSixEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.sectionSixEdit.Properties.EditValueChangedDelay = 1500;
            this.sectionSixEdit.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.sectionSixEdit.Size = new System.Drawing.Size(301, 18);
            this.sectionSixEdit.StyleController = this.layoutControl;
            this.sectionSixEdit.TabIndex = 5;
            this.sectionSixEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.ClearButtonOnPress);
            this.sectionSixEdit.Enter += new System.EventHandler(this.SelectAllOnEnter);
            // 
            // sectionSevenEdit
            // 
            this.sectionSevenEdit.EditValue = "";
            this.sectionSevenEdit.EnterMoveNextControl = true;
            this.sectionSevenEdit.Location = new System.Drawing.Point(123, 337);
            this.sectionSevenEdit.Name = Resources2.StringTable.DecodeString(296758);
            this.sectionSevenEdit.Properties.AllowFocused = false;
            this.sectionSevenEdit.Properties.AllowMouseWheel = false;
            this.sectionSevenEdit.Properties.Appearance.Font = new System.Drawing.Font(Resources2.StringTable.DecodeString(296800), 8.25F, System.Drawing.FontStyle.Bold);
            this.sectionSevenEdit.Properties.Appearance.Options.UseFont = true;
            this.sectionSevenEdit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.sectionSevenEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.sectionSevenEdit.Properties.EditValueChangedDelay = 1500;
            this.sectionSevenEdit.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.sectionSevenEdit.Properties.NullText = Resources2.StringTable.DecodeString(296816);
            this.sectionSevenEdit.Size = new System.Drawing.Size(331, 18);
            this.sectionSevenEdit.StyleController = this.layoutControl;
            this.sectionSevenEdit.TabIndex = 18;
            this.sectionSevenEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.ClearButtonOnPress);
            this.sectionSevenEdit.EditValueChanged += new System.EventHandler(this.OnSelectionChanged);
            this.sectionSevenEdit.Enter += new System.EventHandler(this.SelectAllOnEnter);
            // 
            // descriptionEdit
            // 
            this.descriptionEdit.EnterMoveNextControl = true;
            this.descriptionEdit.Location = new System.Drawing.Point(123, 359);
            this.descriptionEdit.Name = Resources2.StringTable.DecodeString(296856);
            this.descriptionEdit.Properties.AllowFocused = false;
            this.descriptionEdit.Properties.AllowMouseWheel = false;
            this.descriptionEdit.Properties.Appearance.Font = new System.Drawing.Font(Resources2.StringTable.DecodeString(296904), 8.25F, System.Drawing.FontStyle.Bold);
            this.descriptionEdit.Properties.Appearance.Options.UseFont = true;
            this.descriptionEdit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.descriptionEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.descriptionEdit.Properties.EditValueChangedDelay = 1500;
            this.descriptionEdit.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.descriptionEdit.Size = new System.Drawing.Size(331, 18);
            this.descriptionEdit.StyleController = this.layoutControl;
            this.descriptionEdit.TabIndex = 19;
            this.descriptionEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.ClearButtonOnPress);
            this.descriptionEdit.Enter += new System.EventHandler(this.SelectAllOnEnter);
            // 
            // detailOneEdit
            // 
            this.detailOneEdit.EnterMoveNextControl = true;
            this.detailOneEdit.Location = new System.Drawing.Point(563, 314);
            this.detailOneEdit.Name = Resources2.StringTable.DecodeString(296920);
            this.detailOneEdit.Properties.AllowMouseWheel = false;
            this.detailOneEdit.Properties.Appearance.Font = new System.Drawing.Font(Resources2.StringTable.DecodeString(296964), 8.25F, System.Drawing.FontStyle.Bold);
            this.detailOneEdit.Properties.Appearance.Options.UseFont = true;
            this.detailOneEdit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.detailOneEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.detailOneEdit.Properties.EditValueChangedDelay = 1500;
            this.detailOneEdit.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.detailOneEdit.Size = new System.Drawing.Size(423, 18);
            this.detailOneEdit.StyleController = this.layoutControl;
            this.detailOneEdit.TabIndex = 23;
            this.detailOneEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.ClearButtonOnPress);
            this.detailOneEdit.Enter += new System.EventHandler(this.SelectAllOnEnter);
            // 
            // detailTwoEdit
            // 
            this.detailTwoEdit.EnterMoveNextControl = true;
            this.detailTwoEdit.Location = new System.Drawing.Point(563, 337);
            this.detailTwoEdit.Name = Resources2.StringTable.DecodeString(296980);
            this.detailTwoEdit.Properties.AllowMouseWheel = false;
            this.detailTwoEdit.Properties.Appearance.Font = new System.Drawing.Font(Resources2.StringTable.DecodeString(297028), 8.25F, System.Drawing.FontStyle.Bold);
            this.detailTwoEdit.Properties.Appearance.Options.UseFont = true;
            this.detailTwoEdit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.detailTwoEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.detailTwoEdit.Properties.EditValueChangedDelay = 1500;
            this.detailTwoEdit.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.detailTwoEdit.Size = new System.Drawing.Size(163, 18);
            this.detailTwoEdit.StyleController = this.layoutControl;
            this.detailTwoEdit.TabIndex = 24;
            this.detailTwoEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.ClearButtonOnPress);
            this.detailTwoEdit.Enter += new System.EventHandler(this.SelectAllOnEnter);
            // 
            // detailThreeEdit
            // 
            this.detailThreeEdit.EnterMoveNextControl = true;
            this.detailThreeEdit.Location = new System.Drawing.Point(813, 337);
            this.detailThreeEdit.Name = Resources2.StringTable.DecodeString(297044);
            this.detailThreeEdit.Properties.AllowMouseWheel = false;
            this.detailThreeEdit.Properties.Appearance.Font = new System.Drawing.Font(Resources2.StringTable.DecodeString(297096), 8.25F, System.Drawing.FontStyle.Bold);
            this.detailThreeEdit.Properties.Appearance.Options.UseFont = true;
            this.detailThreeEdit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.detailThreeEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.detailThreeEdit.Properties.EditValueChangedDelay = 1500;
            this.detailThreeEdit.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.detailThreeEdit.Size = new System.Drawing.Size(173, 18);
            this.detailThreeEdit.StyleController = this.layoutControl;
            this.detailThreeEdit.TabIndex = 25;
            this.detailThreeEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.ClearButtonOnPress);
            this.detailThreeEdit.Enter += new System.EventHandler(this.SelectAllOnEnter);
            // 
            // detailFourEdit
            // 
            this.detailFourEdit.EnterMoveNextControl = true;
            this.detailFourEdit.Location = new System.Drawing.Point(563, 359);
            this.detailFourEdit.Name = Resources2.StringTable.DecodeString(297112);
            this.detailFourEdit.Properties.AllowMouseWheel = false;
            this.detailFourEdit.Properties.Appearance.Font = new System.Drawing.Font(Resources2.StringTable.DecodeString(297164), 8.25F, System.Drawing.FontStyle.Bold);
            this.detailFourEdit.Properties.Appearance.Options.UseFont = true;
            this.detailFourEdit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.detailFourEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.detailFourEdit.Properties.EditValueChangedDelay = 1500;
            this.detailFourEdit.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.detailFourEdit.Size = new System.Drawing.Size(163, 18);
            this.detailFourEdit.StyleController = this.layoutControl;
            this.detailFourEdit.TabIndex = 26;
            this.detailFourEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.ClearButtonOnPress);
            this.detailFourEdit.Enter += new System.EventHandler(this.SelectAllOnEnter);
            // 
            // cityEdit
            // 
            this.cityEdit.EnterMoveNextControl = true;
            this.cityEdit.Location = new System.Drawing.Point(813, 359);
            this.cityEdit.Name = Resources2.StringTable.DecodeString(297180);
            this.cityEdit.Properties.AllowMouseWheel = false;
            this.cityEdit.Properties.Appearance.Font = new System.Drawing.Font(Resources2.StringTable.DecodeString(297224), 8.25F, System.Drawing.FontStyle.Bold);
            this.cityEdit.Properties.Appearance.Options.UseFont = true;
            this.cityEdit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.cityEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.cityEdit.Properties.EditValueChangedDelay = 1500;
            this.cityEdit.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.cityEdit.Size = new System.Drawing.Size(173, 18);
            this.cityEdit.StyleController = this.layoutControl;
            this.cityEdit.TabIndex = 27;
            this.cityEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.ClearButtonOnPress);
            this.cityEdit.Enter += new System.EventHandler(this.SelectAllOnEnter);
            // 
            // countryEdit
            // 
            this.countryEdit.EnterMoveNextControl = true;
            this.countryEdit.Location = new System.Drawing.Point(563, 381);
            this.countryEdit.Name = Resources2.StringTable.DecodeString(297240);
            this.countryEdit.Properties.AllowFocused = false;
            this.countryEdit.Properties.AllowMouseWheel = false;
            this.countryEdit.Properties.Appearance.Font = new System.Drawing.Font(Resources2.StringTable.DecodeString(297290), 8.25F, System.Drawing.FontStyle.Bold);
            this.countryEdit.Properties.Appearance.Options.UseFont = true;
            this.countryEdit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.countryEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.countryEdit.Properties.EditValueChangedDelay = 1500;
            this.countryEdit.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.countryEdit.Size = new System.Drawing.Size(423, 18);
            this.countryEdit.StyleController = this.layoutControl;
            this.countryEdit.TabIndex = 28;
            this.countryEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.ClearButtonOnPress);
            this.countryEdit.Enter += new System.EventHandler(this.SelectAllOnEnter);
            // 
            // DetailChoiceEdit
            // 
            this.DetailChoiceEdit.EnterMoveNextControl = true;
            this.DetailChoiceEdit.Location = new System.Drawing.Point(813, 404);
            this.DetailChoiceEdit.Name = Resources2.StringTable.DecodeString(297306);
            this.DetailChoiceEdit.Properties.AllowMouseWheel = false;
            this.DetailChoiceEdit.Properties.Appearance.Font = new System.Drawing.Font(Resources2.StringTable.DecodeString(297358), 8.25F, System.Drawing.FontStyle.Bold);
            this.DetailChoiceEdit.Properties.Appearance.Options.UseFont = true;
            this.DetailChoiceEdit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.DetailChoiceEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.DetailChoiceEdit.Properties.EditValueChangedDelay = 1500;
            this.DetailChoiceEdit.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.DetailChoiceEdit.Size = new System.Drawing.Size(173, 18);
            this.DetailChoiceEdit.StyleController = this.layoutControl;
            this.DetailChoiceEdit.TabIndex = 30;
            this.DetailChoiceEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.ClearButtonOnPress);
            this.DetailChoiceEdit.Enter += new System.EventHandler(this.SelectAllOnEnter);
            // 
            // LastDetailChoiceEdit
            // 
            this.LastDetailChoiceEdit.EnterMoveNextControl = true;
            this.LastDetailChoiceEdit.Location = new System.Drawing.Point(813, 426);
            this.LastDetailChoiceEdit.Name = Resources2.StringTable.DecodeString(297374);
            this.LastDetailChoiceEdit.Properties.AllowMouseWheel = false;
            this.LastDetailChoiceEdit.Properties.Appearance.Font = new System.Drawing.Font(Resources2.StringTable.DecodeString(297426), 8.25F, System.Drawing.FontStyle.Bold);
            this.LastDetailChoiceEdit.Properties.Appearance.Options.UseFont = true;
            this.LastDetailChoiceEdit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.LastDetailChoiceEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.LastDetailChoiceEdit.Properties.EditValueChangedDelay = 1500;
            this.LastDetailChoiceEdit.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.LastDetailChoiceEdit.Size = new System.Drawing.Size(173, 18);
            this.LastDetailChoiceEdit.StyleController = this.layoutControl;
            this.LastDetailChoiceEdit.TabIndex = 32;
            this.LastDetailChoiceEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.ClearButtonOnPress);
            this.LastDetailChoiceEdit.Enter += new System.EventHandler(this.SelectAllOnEnter);
            // 
            // mainGroup
            // 
            this.mainGroup.AllowHtmlStringInCaption = true;
            this.mainGroup.AppearanceGroup.Font = new System.Drawing.Font(Resources2.StringTable.DecodeString(297442), 8.25F, System.Drawing.FontStyle.Bold);
            this.mainGroup.AppearanceGroup.Options.UseFont = true;
            this.mainGroup.AppearanceItemCaption.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(99)))), ((int)(((byte)(183)))));
            this.mainGroup.AppearanceItemCaption.Options.UseForeColor = true;
            this.mainGroup.CustomizationFormText = Resources2.StringTable.DecodeString(297458);
            this.mainGroup.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.mainGroup.GroupBordersVisible = false;
            this.mainGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.headerContainerGroup,
            this.contactGroup,
            this.bottomSpacerItem});
            this.mainGroup.Name = Resources2.StringTable.DecodeString(297512);
            this.mainGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 5, 1);
            this.mainGroup.Size = new System.Drawing.Size(1003, 524);
            this.mainGroup.TextVisible = false;
            // 
            // headerContainerGroup
            // 
            this.headerContainerGroup.CustomizationFormText = Resources2.StringTable.DecodeString(297524);
            this.headerContainerGroup.GroupBordersVisible = false;
            this.headerContainerGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.headerGroup});
            this.headerContainerGroup.Location = new System.Drawing.Point(0, 225);
            this.headerContainerGroup.Name = Resources2.StringTable.DecodeString(297576);
            this.headerContainerGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.headerContainerGroup.Size = new System.Drawing.Size(997, 253);
            // 
            // headerGroup
            // 
            this.headerGroup.CaptionImageOptions.Image = ((System.Drawing.Image)(resources.GetObject(Resources2.StringTable.DecodeString(297628))));
            this.headerGroup.CaptionImageOptions.ImageIndex = 36;
            this.headerGroup.CaptionImageOptions.Padding = new DevExpress.XtraLayout.Utils.Padding(-6, 2, 0, 0);
            this.headerGroup.CustomizationFormText = Resources2.StringTable.DecodeString(297748);
            this.headerGroup.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.headerGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.splitterItem,
            this.socialGroup,
            this.historyGroup});
            this.headerGroup.Location = new System.Drawing.Point(0, 0);
            this.headerGroup.Name = Resources2.StringTable.DecodeString(297782);
            this.headerGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            this.headerGroup.Size = new System.Drawing.Size(997, 253);
            this.headerGroup.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 5, 6);
            this.headerGroup.Text = Resources2.StringTable.DecodeString(297850);
            this.headerGroup.TextVisible = false;
            // 
            // splitterItem
            // 
            this.splitterItem.AllowHotTrack = true;
            this.splitterItem.CustomizationFormText = Resources2.StringTable.DecodeString(297950);
            this.splitterItem.Location = new System.Drawing.Point(453, 0);
            this.splitterItem.Name = Resources2.StringTable.DecodeString(297980);
            this.splitterItem.Size = new System.Drawing.Size(10, 234);
            // 
            // socialGroup
            // 
            this.socialGroup.CaptionImageOptions.ImageIndex = 36;
            this.socialGroup.CaptionImageOptions.Padding = new DevExpress.XtraLayout.Utils.Padding(-6, 2, 1, 2);
            buttonImageOptions1.ImageIndex = 17;
            this.socialGroup.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton(Resources2.StringTable.DecodeString(298010), true, buttonImageOptions1, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, Resources2.StringTable.DecodeString(298032), -1)});
            this.socialGroup.CustomizationFormText = Resources2.StringTable.DecodeString(298060);
            this.socialGroup.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.socialGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.sectionSevenItem,
            this.historyEmptySpaceItem,
            this.titleItem,
            this.nameItem,
            this.summaryItem,
            this.summaryTextItem,
            this.birthDateItem,
            this.genderTextItem,
            this.ageItem,
            this.fifthSeparator,
            this.sixthSeparator});
            this.socialGroup.Location = new System.Drawing.Point(0, 0);
            this.socialGroup.Name = Resources2.StringTable.DecodeString(298114);
            this.socialGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            this.socialGroup.Size = new System.Drawing.Size(453, 234);
            this.socialGroup.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 4);
            this.socialGroup.Text = Resources2.StringTable.DecodeString(298168);
            this.socialGroup.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.OnToolbarButtonClick);
            // 
            // sectionSevenItem
            // 
            this.sectionSevenItem.Control = this.sectionSevenEdit;
            this.sectionSevenItem.CustomizationFormText = Resources2.StringTable.DecodeString(298218);
            this.sectionSevenItem.ImageOptions.ImageIndex = 36;
            this.sectionSevenItem.Location = new System.Drawing.Point(0, 69);
            this.sectionSevenItem.Name = Resources2.StringTable.DecodeString(298248);
            this.sectionSevenItem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 2, 2, 2);
            this.sectionSevenItem.Size = new System.Drawing.Size(441, 22);
            this.sectionSevenItem.Text = Resources2.StringTable.DecodeString(298300);
            this.sectionSevenItem.TextSize = new System.Drawing.Size(100, 16);
            // 
            // historyEmptySpaceItem
            // 
            this.historyEmptySpaceItem.AllowHotTrack = false;
            this.historyEmptySpaceItem.CustomizationFormText = Resources2.StringTable.DecodeString(298328);
            this.historyEmptySpaceItem.Location = new System.Drawing.Point(0, 198);
            this.historyEmptySpaceItem.MaxSize = new System.Drawing.Size(0, 14);
            this.historyEmptySpaceItem.MinSize = new System.Drawing.Size(10, 1);
            this.historyEmptySpaceItem.Name = Resources2.StringTable.DecodeString(298362);
            this.historyEmptySpaceItem.Size = new System.Drawing.Size(441, 1);
            this.historyEmptySpaceItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.historyEmptySpaceItem.TextSize = new System.Drawing.Size(0, 0);
            // 
            // titleItem
            // 
            this.titleItem.Control = this.descriptionEdit;
            this.titleItem.CustomizationFormText = Resources2.StringTable.DecodeString(298396);
            this.titleItem.ImageOptions.ImageIndex = 37;
            this.titleItem.Location = new System.Drawing.Point(0, 91);
            this.titleItem.Name = Resources2.StringTable.DecodeString(298430);
            this.titleItem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 2, 2, 2);
            this.titleItem.Size = new System.Drawing.Size(441, 22);
            this.titleItem.Text = Resources2.StringTable.DecodeString(298496);
            this.titleItem.TextSize = new System.Drawing.Size(100, 16);
            // 
            // nameItem
            // 
            this.nameItem.AppearanceItemCaption.Options.UseTextOptions = true;
            this.nameItem.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.nameItem.Control = this.notesEdit;
            this.nameItem.CustomizationFormText = Resources2.StringTable.DecodeString(298532);
            this.nameItem.ImageOptions.Alignment = System.Drawing.ContentAlignment.TopLeft;
            this.nameItem.ImageOptions.ImageIndex = 27;
            this.nameItem.Location = new System.Drawing.Point(0, 113);
            this.nameItem.MaxSize = new System.Drawing.Size(0, 85);
            this.nameItem.MinSize = new System.Drawing.Size(92, 85);
            this.nameItem.Name = Resources2.StringTable.DecodeString(298550);
            this.nameItem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 2, 2, 2);
            this.nameItem.Size = new System.Drawing.Size(441, 85);
            this.nameItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.nameItem.Text = Resources2.StringTable.DecodeString(298602);
            this.nameItem.TextSize = new System.Drawing.Size(100, 29);
            // 
            // summaryItem
            // 
            this.summaryItem.Control = this.DateField;
            this.summaryItem.CustomizationFormText = Resources2.StringTable.DecodeString(298622);
            this.summaryItem.ImageOptions.ImageIndex = 24;
            this.summaryItem.Location = new System.Drawing.Point(0, 0);
            this.summaryItem.Name = Resources2.StringTable.DecodeString(298634);
            this.summaryItem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 2, 2, 2);
            this.summaryItem.Size = new System.Drawing.Size(195, 22);
            this.summaryItem.Text = Resources2.StringTable.DecodeString(298694);
            this.summaryItem.TextSize = new System.Drawing.Size(100, 16);
            // 
            // summaryTextItem
            // 
            this.summaryTextItem.Control = this.ageSpinEdit;
            this.summaryTextItem.CustomizationFormText = Resources2.StringTable.DecodeString(298708);
            this.summaryTextItem.ImageOptions.ImageIndex = 23;
            this.summaryTextItem.Location = new System.Drawing.Point(196, 0);
            this.summaryTextItem.Name = Resources2.StringTable.DecodeString(298742);
            this.summaryTextItem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 2, 2, 2);
            this.summaryTextItem.Size = new System.Drawing.Size(245, 22);
            this.summaryTextItem.Text = Resources2.StringTable.DecodeString(298812);
            this.summaryTextItem.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.summaryTextItem.TextSize = new System.Drawing.Size(93, 16);
            this.summaryTextItem.TextToControlDistance = 5;
            // 
            // birthDateItem
            // 
            this.birthDateItem.Control = this.statusEdit;
            this.birthDateItem.CustomizationFormText = Resources2.StringTable.DecodeString(298846);
            this.birthDateItem.ImageOptions.ImageIndex = 25;
            this.birthDateItem.Location = new System.Drawing.Point(0, 22);
            this.birthDateItem.Name = Resources2.StringTable.DecodeString(298872);
            this.birthDateItem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 2, 2, 2);
            this.birthDateItem.Size = new System.Drawing.Size(195, 22);
            this.birthDateItem.Text = Resources2.StringTable.DecodeString(298938);
            this.birthDateItem.TextSize = new System.Drawing.Size(100, 16);
            this.birthDateItem.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // genderTextItem
            // 
            this.genderTextItem.Control = this.genderEdit;
            this.genderTextItem.CustomizationFormText = Resources2.StringTable.DecodeString(298964);
            this.genderTextItem.ImageOptions.ImageIndex = 33;
            this.genderTextItem.Location = new System.Drawing.Point(196, 22);
            this.genderTextItem.Name = Resources2.StringTable.DecodeString(298986);
            this.genderTextItem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 2, 2, 2);
            this.genderTextItem.Size = new System.Drawing.Size(245, 22);
            this.genderTextItem.Text = Resources2.StringTable.DecodeString(299050);
            this.genderTextItem.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.genderTextItem.TextSize = new System.Drawing.Size(73, 16);
            this.genderTextItem.TextToControlDistance = 5;
            this.genderTextItem.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // ageItem
            // 
            this.ageItem.Control = this.termsCheckEdit;
            this.ageItem.CustomizationFormText = Resources2.StringTable.DecodeString(299072);
            this.ageItem.ImageOptions.ImageIndex = 28;
            this.ageItem.Location = new System.Drawing.Point(0, 45);
            this.ageItem.Name = Resources2.StringTable.DecodeString(299114);
            this.ageItem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 2, 2, 2);
            this.ageItem.Size = new System.Drawing.Size(441, 24);
            this.ageItem.Text = Resources2.StringTable.DecodeString(299156);
            this.ageItem.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.ageItem.TextSize = new System.Drawing.Size(24, 16);
            this.ageItem.TextToControlDistance = 0;
            // 
            // fifthSeparator
            // 
            this.fifthSeparator.AllowHotTrack = false;
            this.fifthSeparator.CustomizationFormText = Resources2.StringTable.DecodeString(299162);
            this.fifthSeparator.Location = new System.Drawing.Point(0, 44);
            this.fifthSeparator.Name = Resources2.StringTable.DecodeString(299198);
            this.fifthSeparator.Size = new System.Drawing.Size(441, 1);
            // 
            // sixthSeparator
            // 
            this.sixthSeparator.AllowHotTrack = false;
            this.sixthSeparator.CustomizationFormText = Resources2.StringTable.DecodeString(299234);
            this.sixthSeparator.Location = new System.Drawing.Point(195, 0);
            this.sixthSeparator.Name = Resources2.StringTable.DecodeString(299270);
            this.sixthSeparator.Size = new System.Drawing.Size(1, 44);
            // 
            // historyGroup
            // 
            this.historyGroup.CaptionImageOptions.ImageIndex = 15;
            this.historyGroup.CaptionImageOptions.Padding = new DevExpress.XtraLayout.Utils.Padding(-6, 2, 1, 2);
            buttonImageOptions2.ImageIndex = 17;
            this.historyGroup.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton(Resources2.StringTable.DecodeString(299306), true, buttonImageOptions2, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, Resources2.StringTable.DecodeString(299328), -1)});
            this.historyGroup.CustomizationFormText = Resources2.StringTable.DecodeString(299368);
            this.historyGroup.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.historyGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.footerEmptySpaceItem,
            this.photoSearchItem,
            this.contactEmailItem,
            this.contactPhoneItem,
            this.departmentItem,
            this.dateOfBirthItem,
            this.employerItem,
            this.genderItem,
            this.thirdSeparator,
            this.fourthSeparator,
            this.addressHeaderItem,
            this.nationalityItem,
            this.occupationItem,
            this.quaternaryItem,
            this.twitterItem});
            this.historyGroup.Location = new System.Drawing.Point(463, 0);
            this.historyGroup.Name = Resources2.StringTable.DecodeString(299424);
            this.historyGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            this.historyGroup.Size = new System.Drawing.Size(522, 234);
            this.historyGroup.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 4);
            this.historyGroup.Text = Resources2.StringTable.DecodeString(299480);
            this.historyGroup.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.OnToolbarButtonClick);
            // 
            // footerEmptySpaceItem
            // 
            this.footerEmptySpaceItem.AllowHotTrack = false;
            this.footerEmptySpaceItem.CustomizationFormText = Resources2.StringTable.DecodeString(299518);
            this.footerEmptySpaceItem.Location = new System.Drawing.Point(0, 180);
            this.footerEmptySpaceItem.MaxSize = new System.Drawing.Size(0, 14);
            this.footerEmptySpaceItem.MinSize = new System.Drawing.Size(10, 1);
            this.footerEmptySpaceItem.Name = Resources2.StringTable.DecodeString(299552);
            this.footerEmptySpaceItem.Size = new System.Drawing.Size(510, 19);
            this.footerEmptySpaceItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.footerEmptySpaceItem.TextSize = new System.Drawing.Size(0, 0);
            // 
            // photoSearchItem
            // 
            this.photoSearchItem.Control = this.photoSearchEdit;
            this.photoSearchItem.CustomizationFormText = Resources2.StringTable.DecodeString(299586);
            this.photoSearchItem.ImageOptions.ImageIndex = 29;
            this.photoSearchItem.Location = new System.Drawing.Point(0, 24);
            this.photoSearchItem.Name = Resources2.StringTable.DecodeString(299606);
            this.photoSearchItem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 2, 2, 2);
            this.photoSearchItem.Size = new System.Drawing.Size(510, 22);
            this.photoSearchItem.Text = Resources2.StringTable.DecodeString(299674);
            this.photoSearchItem.TextSize = new System.Drawing.Size(77, 16);
            // 
            // contactEmailItem
            // 
            this.contactEmailItem.Control = this.detailOneEdit;
            this.contactEmailItem.CustomizationFormText = Resources2.StringTable.DecodeString(299694);
            this.contactEmailItem.ImageOptions.ImageIndex = 16;
            this.contactEmailItem.Location = new System.Drawing.Point(0, 46);
            this.contactEmailItem.Name = Resources2.StringTable.DecodeString(299706);
            this.contactEmailItem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 2, 2, 2);
            this.contactEmailItem.Size = new System.Drawing.Size(510, 22);
            this.contactEmailItem.Text = Resources2.StringTable.DecodeString(299768);
            this.contactEmailItem.TextSize = new System.Drawing.Size(77, 16);
            // 
            // contactPhoneItem
            // 
            this.contactPhoneItem.Control = this.detailTwoEdit;
            this.contactPhoneItem.CustomizationFormText = Resources2.StringTable.DecodeString(299782);
            this.contactPhoneItem.ImageOptions.ImageIndex = 38;
            this.contactPhoneItem.Location = new System.Drawing.Point(0, 69);
            this.contactPhoneItem.Name = Resources2.StringTable.DecodeString(299798);
            this.contactPhoneItem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 2, 2, 2);
            this.contactPhoneItem.Size = new System.Drawing.Size(250, 22);
            this.contactPhoneItem.Text = Resources2.StringTable.DecodeString(299864);
            this.contactPhoneItem.TextSize = new System.Drawing.Size(77, 16);
            // 
            // departmentItem
            // 
            this.departmentItem.Control = this.detailThreeEdit;
            this.departmentItem.CustomizationFormText = Resources2.StringTable.DecodeString(299882);
            this.departmentItem.ImageOptions.ImageIndex = 38;
            this.departmentItem.Location = new System.Drawing.Point(250, 69);
            this.departmentItem.Name = Resources2.StringTable.DecodeString(299892);
            this.departmentItem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 2, 2, 2);
            this.departmentItem.Size = new System.Drawing.Size(260, 22);
            this.departmentItem.Text = Resources2.StringTable.DecodeString(299964);
            this.departmentItem.TextSize = new System.Drawing.Size(77, 16);
            // 
            // dateOfBirthItem
            // 
            this.dateOfBirthItem.Control = this.detailFourEdit;
            this.dateOfBirthItem.CustomizationFormText = Resources2.StringTable.DecodeString(299976);
            this.dateOfBirthItem.ImageOptions.ImageIndex = 38;
            this.dateOfBirthItem.Location = new System.Drawing.Point(0, 91);
            this.dateOfBirthItem.Name = Resources2.StringTable.DecodeString(299998);
            this.dateOfBirthItem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 2, 2, 2);
            this.dateOfBirthItem.Size = new System.Drawing.Size(250, 22);
            this.dateOfBirthItem.Text = Resources2.StringTable.DecodeString(300068);
            this.dateOfBirthItem.TextSize = new System.Drawing.Size(77, 16);
            // 
            // employerItem
            // 
            this.employerItem.Control = this.cityEdit;
            this.employerItem.CustomizationFormText = Resources2.StringTable.DecodeString(300092);
            this.employerItem.ImageOptions.ImageIndex = 38;
            this.employerItem.Location = new System.Drawing.Point(250, 91);
            this.employerItem.Name = Resources2.StringTable.DecodeString(300104);
            this.employerItem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 2, 2, 2);
            this.employerItem.Size = new System.Drawing.Size(260, 22);
            this.employerItem.Text = Resources2.StringTable.DecodeString(300166);
            this.employerItem.TextSize = new System.Drawing.Size(77, 16);
            // 
            // genderItem
            // 
            this.genderItem.Control = this.dateOfBirthEdit;
            this.genderItem.CustomizationFormText = Resources2.StringTable.DecodeString(300180);
            this.genderItem.ImageOptions.ImageIndex = 32;
            this.genderItem.Location = new System.Drawing.Point(0, 136);
            this.genderItem.Name = Resources2.StringTable.DecodeString(300196);
            this.genderItem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 2, 2, 2);
            this.genderItem.Size = new System.Drawing.Size(250, 22);
            this.genderItem.Text = Resources2.StringTable.DecodeString(300260);
            this.genderItem.TextSize = new System.Drawing.Size(77, 16);
            // 
            // thirdSeparator
            // 
            this.thirdSeparator.AllowHotTrack = false;
            this.thirdSeparator.CustomizationFormText = Resources2.StringTable.DecodeString(300278);
            this.thirdSeparator.Location = new System.Drawing.Point(0, 68);
            this.thirdSeparator.Name = Resources2.StringTable.DecodeString(300314);
            this.thirdSeparator.Size = new System.Drawing.Size(510, 1);
            // 
            // fourthSeparator
            // 
            this.fourthSeparator.AllowHotTrack = false;
            this.fourthSeparator.CustomizationFormText = Resources2.StringTable.DecodeString(300350);
            this.fourthSeparator.Location = new System.Drawing.Point(0, 135);
            this.fourthSeparator.Name = Resources2.StringTable.DecodeString(300386);
            this.fourthSeparator.Size = new System.Drawing.Size(510, 1);
            // 
            // addressHeaderItem
            // 
            this.addressHeaderItem.Control = this.countryEdit;
            this.addressHeaderItem.CustomizationFormText = Resources2.StringTable.DecodeString(300422);
            this.addressHeaderItem.ImageOptions.ImageIndex = 38;
            this.addressHeaderItem.Location = new System.Drawing.Point(0, 113);
            this.addressHeaderItem.Name = Resources2.StringTable.DecodeString(300442);
            this.addressHeaderItem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 2, 2, 2);
            this.addressHeaderItem.Size = new System.Drawing.Size(510, 22);
            this.addressHeaderItem.Text = Resources2.StringTable.DecodeString(300510);
            this.addressHeaderItem.TextSize = new System.Drawing.Size(77, 16);
            // 
            // nationalityItem
            // 
            this.nationalityItem.Control = this.lastButtonEdit;
            this.nationalityItem.CustomizationFormText = Resources2.StringTable.DecodeString(300530);
            this.nationalityItem.ImageOptions.ImageIndex = 39;
            this.nationalityItem.Location = new System.Drawing.Point(0, 158);
            this.nationalityItem.Name = Resources2.StringTable.DecodeString(300550);
            this.nationalityItem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 2, 2, 2);
            this.nationalityItem.Size = new System.Drawing.Size(250, 22);
            this.nationalityItem.Text = Resources2.StringTable.DecodeString(300620);
            this.nationalityItem.TextSize = new System.Drawing.Size(77, 16);
            // 
            // occupationItem
            // 
            this.occupationItem.Control = this.DetailChoiceEdit;
            this.occupationItem.CustomizationFormText = Resources2.StringTable.DecodeString(300642);
            this.occupationItem.ImageOptions.ImageIndex = 31;
            this.occupationItem.Location = new System.Drawing.Point(250, 136);
            this.occupationItem.Name = Resources2.StringTable.DecodeString(300656);
            this.occupationItem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 2, 2, 2);
            this.occupationItem.Size = new System.Drawing.Size(260, 22);
            this.occupationItem.Text = Resources2.StringTable.DecodeString(300726);
            this.occupationItem.TextSize = new System.Drawing.Size(77, 16);
            // 
            // quaternaryItem
            // 
            this.quaternaryItem.Control = this.LastDetailChoiceEdit;
            this.quaternaryItem.CustomizationFormText = Resources2.StringTable.DecodeString(300742);
            this.quaternaryItem.ImageOptions.ImageIndex = 40;
            this.quaternaryItem.Location = new System.Drawing.Point(250, 158);
            this.quaternaryItem.Name = Resources2.StringTable.DecodeString(300752);
            this.quaternaryItem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 2, 2, 2);
            this.quaternaryItem.Size = new System.Drawing.Size(260, 22);
            this.quaternaryItem.Text = Resources2.StringTable.DecodeString(300822);
            this.quaternaryItem.TextSize = new System.Drawing.Size(77, 16);
            // 
            // twitterItem
            // 
            this.twitterItem.Control = this.privacyCheckEdit;
            this.twitterItem.CustomizationFormText = Resources2.StringTable.DecodeString(300840);
            this.twitterItem.ImageOptions.ImageIndex = 28;
            this.twitterItem.Location = new System.Drawing.Point(0, 0);
            this.twitterItem.Name = Resources2.StringTable.DecodeString(300880);
            this.twitterItem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 2, 2, 2);
            this.twitterItem.Size = new System.Drawing.Size(510, 24);
            this.twitterItem.Text = Resources2.StringTable.DecodeString(300920);
            this.twitterItem.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.twitterItem.TextSize = new System.Drawing.Size(24, 16);
            this.twitterItem.TextToControlDistance = 0;
            // 
            // contactGroup
            // 
            this.contactGroup.CaptionImageOptions.Image = ((System.Drawing.Image)(resources.GetObject(Resources2.StringTable.DecodeString(300926))));
            this.contactGroup.CaptionImageOptions.ImageIndex = 15;
            this.contactGroup.CaptionImageOptions.Padding = new DevExpress.XtraLayout.Utils.Padding(-6, 2, 0, 0);
            buttonImageOptions3.ImageIndex = 17;
            this.contactGroup.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton(Resources2.StringTable.DecodeString(301034), true, buttonImageOptions3, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, Resources2.StringTable.DecodeString(301086), -1)});
            this.contactGroup.CustomizationFormText = Resources2.StringTable.DecodeString(301116);
            this.contactGroup.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.contactGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.bottomEmptySpaceItem,
            this.buttonGroup,
            this.addressGroup});
            this.contactGroup.Location = new System.Drawing.Point(0, 0);
            this.contactGroup.Name = Resources2.StringTable.DecodeString(301132);
            this.contactGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            this.contactGroup.Size = new System.Drawing.Size(997, 225);
            this.contactGroup.Text = Resources2.StringTable.DecodeString(301188);
            this.contactGroup.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.OnToolbarButtonClick);
            // 
            // bottomEmptySpaceItem
            // 
            this.bottomEmptySpaceItem.AllowHotTrack = false;
            this.bottomEmptySpaceItem.CustomizationFormText = Resources2.StringTable.DecodeString(301214);
            this.bottomEmptySpaceItem.Location = new System.Drawing.Point(782, 100);
            this.bottomEmptySpaceItem.Name = Resources2.StringTable.DecodeString(301250);
            this.bottomEmptySpaceItem.Size = new System.Drawing.Size(203, 92);
            this.bottomEmptySpaceItem.TextSize = new System.Drawing.Size(0, 0);
            // 
            // buttonGroup
            // 
            this.buttonGroup.CustomizationFormText = Resources2.StringTable.DecodeString(301290);
            this.buttonGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.photoItem,
            this.loadButtonItem,
            this.cancelButtonItem});
            this.buttonGroup.Location = new System.Drawing.Point(782, 0);
            this.buttonGroup.Name = Resources2.StringTable.DecodeString(301308);
            this.buttonGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            this.buttonGroup.Size = new System.Drawing.Size(203, 100);
            this.buttonGroup.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 3, 3, 3);
            this.buttonGroup.Text = Resources2.StringTable.DecodeString(301360);
            this.buttonGroup.TextVisible = false;
            // 
            // photoItem
            // 
            this.photoItem.Control = this.photoEdit;
            this.photoItem.CustomizationFormText = Resources2.StringTable.DecodeString(301378);
            this.photoItem.Location = new System.Drawing.Point(0, 0);
            this.photoItem.MaxSize = new System.Drawing.Size(190, 60);
            this.photoItem.MinSize = new System.Drawing.Size(190, 60);
            this.photoItem.Name = Resources2.StringTable.DecodeString(301396);
            this.photoItem.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.photoItem.Size = new System.Drawing.Size(190, 60);
            this.photoItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.photoItem.Text = Resources2.StringTable.DecodeString(301446);
            this.photoItem.TextLocation = DevExpress.Utils.Locations.Left;
            this.photoItem.TextSize = new System.Drawing.Size(0, 0);
            this.photoItem.TextVisible = false;
            // 
            // loadButtonItem
            // 
            this.loadButtonItem.AllowHotTrack = false;
            this.loadButtonItem.Control = this.cancelButton;
            this.loadButtonItem.CustomizationFormText = Resources2.StringTable.DecodeString(301464);
            this.loadButtonItem.Location = new System.Drawing.Point(0, 60);
            this.loadButtonItem.Name = Resources2.StringTable.DecodeString(301504);
            this.loadButtonItem.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 2, 2, 2);
            this.loadButtonItem.Size = new System.Drawing.Size(101, 26);
            this.loadButtonItem.TextSize = new System.Drawing.Size(0, 0);
            this.loadButtonItem.TextVisible = false;
            // 
            // cancelButtonItem
            // 
            this.cancelButtonItem.AllowHotTrack = false;
            this.cancelButtonItem.Control = this.saveButton;
            this.cancelButtonItem.CustomizationFormText = Resources2.StringTable.DecodeString(301544);
            this.cancelButtonItem.Location = new System.Drawing.Point(101, 60);
            this.cancelButtonItem.Name = Resources2.StringTable.DecodeString(301584);
            this.cancelButtonItem.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 0, 2, 2);
            this.cancelButtonItem.Size = new System.Drawing.Size(89, 26);
            this.cancelButtonItem.TextSize = new System.Drawing.Size(0, 0);
            this.cancelButtonItem.TextVisible = false;
            // 
            // addressGroup
            // 
            this.addressGroup.CustomizationFormText = Resources2.StringTable.DecodeString(301624);
            this.addressGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.secondaryItem,
            this.secondSeparator,
            this.emailItem,
            this.firstSeparator,
            this.phoneItem,
            this.cityItem,
            this.countryItem,
            this.addressItem,
            this.searchItem,
            this.detailsHeaderItem,
            this.detailsItem,
            this.lastNameItem,
            this.postCodeItem,
            this.facebookItem});
            this.addressGroup.Location = new System.Drawing.Point(0, 0);
            this.addressGroup.Name = Resources2.StringTable.DecodeString(301666);
            this.addressGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            this.addressGroup.Size = new System.Drawing.Size(782, 192);
            this.addressGroup.TextVisible = false;
            // 
            // secondaryItem
            // 
            this.secondaryItem.Control = this.SecondaryChoiceEdit;
            this.secondaryItem.CustomizationFormText = Resources2.StringTable.DecodeString(301708);
            this.secondaryItem.ImageOptions.ImageIndex = 40;
            this.secondaryItem.Location = new System.Drawing.Point(382, 158);
            this.secondaryItem.Name = Resources2.StringTable.DecodeString(301718);
            this.secondaryItem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 2, 2, 2);
            this.secondaryItem.Size = new System.Drawing.Size(388, 22);
            this.secondaryItem.Text = Resources2.StringTable.DecodeString(301788);
            this.secondaryItem.TextSize = new System.Drawing.Size(77, 16);
            // 
            // secondSeparator
            // 
            this.secondSeparator.AllowHotTrack = false;
            this.secondSeparator.CustomizationFormText = Resources2.StringTable.DecodeString(301806);
            this.secondSeparator.Location = new System.Drawing.Point(0, 135);
            this.secondSeparator.Name = Resources2.StringTable.DecodeString(301842);
            this.secondSeparator.Size = new System.Drawing.Size(770, 1);
            // 
            // emailItem
            // 
            this.emailItem.Control = this.facebookEdit;
            this.emailItem.CustomizationFormText = Resources2.StringTable.DecodeString(301878);
            this.emailItem.ImageOptions.ImageIndex = 15;
            this.emailItem.Location = new System.Drawing.Point(0, 46);
            this.emailItem.Name = Resources2.StringTable.DecodeString(301918);
            this.emailItem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 2, 2, 2);
            this.emailItem.Size = new System.Drawing.Size(770, 22);
            this.emailItem.Text = Resources2.StringTable.DecodeString(301980);
            this.emailItem.TextSize = new System.Drawing.Size(77, 16);
            // 
            // firstSeparator
            // 
            this.firstSeparator.AllowHotTrack = false;
            this.firstSeparator.CustomizationFormText = Resources2.StringTable.DecodeString(301994);
            this.firstSeparator.Location = new System.Drawing.Point(0, 68);
            this.firstSeparator.Name = Resources2.StringTable.DecodeString(302030);
            this.firstSeparator.Size = new System.Drawing.Size(770, 1);
            // 
            // phoneItem
            // 
            this.phoneItem.Control = this.sectionTwoEdit;
            this.phoneItem.CustomizationFormText = Resources2.StringTable.DecodeString(302066);
            this.phoneItem.ImageOptions.ImageIndex = 22;
            this.phoneItem.Location = new System.Drawing.Point(0, 69);
            this.phoneItem.Name = Resources2.StringTable.DecodeString(302106);
            this.phoneItem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 2, 2, 2);
            this.phoneItem.Size = new System.Drawing.Size(382, 22);
            this.phoneItem.Text = Resources2.StringTable.DecodeString(302172);
            this.phoneItem.TextSize = new System.Drawing.Size(77, 16);
            // 
            // cityItem
            // 
            this.cityItem.Control = this.linkedInEdit;
            this.cityItem.CustomizationFormText = Resources2.StringTable.DecodeString(302190);
            this.cityItem.ImageOptions.ImageIndex = 22;
            this.cityItem.Location = new System.Drawing.Point(0, 91);
            this.cityItem.Name = Resources2.StringTable.DecodeString(302212);
            this.cityItem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 2, 2, 2);
            this.cityItem.Size = new System.Drawing.Size(382, 22);
            this.cityItem.Text = Resources2.StringTable.DecodeString(302282);
            this.cityItem.TextSize = new System.Drawing.Size(77, 16);
            // 
            // countryItem
            // 
            this.countryItem.Control = this.instagramEdit;
            this.countryItem.CustomizationFormText = Resources2.StringTable.DecodeString(302306);
            this.countryItem.ImageOptions.ImageIndex = 22;
            this.countryItem.Location = new System.Drawing.Point(382, 91);
            this.countryItem.Name = Resources2.StringTable.DecodeString(302318);
            this.countryItem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 2, 2, 2);
            this.countryItem.Size = new System.Drawing.Size(388, 22);
            this.countryItem.Text = Resources2.StringTable.DecodeString(302380);
            this.countryItem.TextSize = new System.Drawing.Size(77, 16);
            // 
            // addressItem
            // 
            this.addressItem.Control = this.sectionSixEdit;
            this.addressItem.CustomizationFormText = Resources2.StringTable.DecodeString(302394);
            this.addressItem.ImageOptions.ImageIndex = 22;
            this.addressItem.Location = new System.Drawing.Point(382, 69);
            this.addressItem.Name = Resources2.StringTable.DecodeString(302404);
            this.addressItem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 2, 2, 2);
            this.addressItem.Size = new System.Drawing.Size(388, 22);
            this.addressItem.Text = Resources2.StringTable.DecodeString(302474);
            this.addressItem.TextSize = new System.Drawing.Size(77, 16);
            // 
            // searchItem
            // 
            this.searchItem.Control = this.firstSearch;
            this.searchItem.CustomizationFormText = Resources2.StringTable.DecodeString(302486);
            this.searchItem.ImageOptions.ImageIndex = 30;
            this.searchItem.Location = new System.Drawing.Point(0, 24);
            this.searchItem.Name = Resources2.StringTable.DecodeString(302506);
            this.searchItem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 2, 2, 2);
            this.searchItem.Size = new System.Drawing.Size(770, 22);
            this.searchItem.Text = Resources2.StringTable.DecodeString(302574);
            this.searchItem.TextSize = new System.Drawing.Size(77, 16);
            // 
            // detailsHeaderItem
            // 
            this.detailsHeaderItem.Control = this.detailsHeaderEdit;
            this.detailsHeaderItem.CustomizationFormText = Resources2.StringTable.DecodeString(302594);
            this.detailsHeaderItem.ImageOptions.ImageIndex = 22;
            this.detailsHeaderItem.Location = new System.Drawing.Point(0, 113);
            this.detailsHeaderItem.Name = Resources2.StringTable.DecodeString(302614);
            this.detailsHeaderItem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 2, 2, 2);
            this.detailsHeaderItem.Size = new System.Drawing.Size(770, 22);
            this.detailsHeaderItem.Text = Resources2.StringTable.DecodeString(302682);
            this.detailsHeaderItem.TextSize = new System.Drawing.Size(77, 16);
            // 
            // detailsItem
            // 
            this.detailsItem.Control = this.firstButtonEdit;
            this.detailsItem.CustomizationFormText = Resources2.StringTable.DecodeString(302702);
            this.detailsItem.ImageOptions.ImageIndex = 32;
            this.detailsItem.Location = new System.Drawing.Point(0, 136);
            this.detailsItem.Name = Resources2.StringTable.DecodeString(302718);
            this.detailsItem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 2, 2, 2);
            this.detailsItem.Size = new System.Drawing.Size(382, 22);
            this.detailsItem.Text = Resources2.StringTable.DecodeString(302782);
            this.detailsItem.TextSize = new System.Drawing.Size(77, 16);
            // 
            // lastNameItem
            // 
            this.lastNameItem.Control = this.lastNameEdit;
            this.lastNameItem.CustomizationFormText = Resources2.StringTable.DecodeString(302800);
            this.lastNameItem.ImageOptions.ImageIndex = 34;
            this.lastNameItem.Location = new System.Drawing.Point(0, 158);
            this.lastNameItem.Name = Resources2.StringTable.DecodeString(302820);
            this.lastNameItem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 2, 2, 2);
            this.lastNameItem.Size = new System.Drawing.Size(382, 22);
            this.lastNameItem.Text = Resources2.StringTable.DecodeString(302890);
            this.lastNameItem.TextSize = new System.Drawing.Size(77, 16);
            // 
            // postCodeItem
            // 
            this.postCodeItem.Control = this.PrimaryChoiceEdit;
            this.postCodeItem.CustomizationFormText = Resources2.StringTable.DecodeString(302912);
            this.postCodeItem.ImageOptions.ImageIndex = 31;
            this.postCodeItem.Location = new System.Drawing.Point(382, 136);
            this.postCodeItem.Name = Resources2.StringTable.DecodeString(302926);
            this.postCodeItem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 2, 2, 2);
            this.postCodeItem.Size = new System.Drawing.Size(388, 22);
            this.postCodeItem.Text = Resources2.StringTable.DecodeString(302996);
            this.postCodeItem.TextSize = new System.Drawing.Size(77, 16);
            // 
            // facebookItem
            // 
            this.facebookItem.Control = this.newsletterCheckEdit;
            this.facebookItem.CustomizationFormText = Resources2.StringTable.DecodeString(303012);
            this.facebookItem.ImageOptions.ImageIndex = 28;
            this.facebookItem.Location = new System.Drawing.Point(0, 0);
            this.facebookItem.Name = Resources2.StringTable.DecodeString(303052);
            this.facebookItem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 2, 2, 2);
            this.facebookItem.Size = new System.Drawing.Size(770, 24);
            this.facebookItem.Text = Resources2.StringTable.DecodeString(303092);
            this.facebookItem.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.facebookItem.TextSize = new System.Drawing.Size(24, 16);
            this.facebookItem.TextToControlDistance = 0;
            // 
            // bottomSpacerItem
            // 
            this.bottomSpacerItem.AllowHotTrack = false;
            this.bottomSpacerItem.CustomizationFormText = Resources2.StringTable.DecodeString(303098);
            this.bottomSpacerItem.Location = new System.Drawing.Point(0, 478);
            this.bottomSpacerItem.MinSize = new System.Drawing.Size(10, 1);
            this.bottomSpacerItem.Name = Resources2.StringTable.DecodeString(303132);
            this.bottomSpacerItem.Size = new System.Drawing.Size(997, 40);
            this.bottomSpacerItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.bottomSpacerItem.TextSize = new System.Drawing.Size(0, 0);
            // 
            // settingsGroup
            // 
            this.settingsGroup.CustomizationFormText = Resources2.StringTable.DecodeString(303166);
            this.settingsGroup.Location = new System.Drawing.Point(0, 141);
            this.settingsGroup.Name = Resources2.StringTable.DecodeString(303208);
            this.settingsGroup.Size = new System.Drawing.Size(400, 69);
            // 
            // PersonDetailsControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl);
            this.Name = Resources2.StringTable.DecodeString(303250);
            this.Size = new System.Drawing.Size(1003, 524);
            this.Load += new System.EventHandler(this.HandleIgnoredEvent);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
            this.layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.termsCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.genderEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ageSpinEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.privacyCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.newsletterCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.photoEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.photoSearchEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.firstSearch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lastButtonEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateOfBirthEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lastNameEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateField.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateField.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.notesEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.firstButtonEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.facebookEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sectionTwoEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.linkedInEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.instagramEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailsHeaderEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PrimaryChoiceEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SecondaryChoiceEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sectionSixEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sectionSevenEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.descriptionEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailOneEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailTwoEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailThreeEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailFourEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cityEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.countryEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DetailChoiceEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LastDetailChoiceEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.headerContainerGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.headerGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.socialGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sectionSevenItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.historyEmptySpaceItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.titleItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nameItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.summaryItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.summaryTextItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.birthDateItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.genderTextItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ageItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fifthSeparator)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sixthSeparator)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.historyGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.footerEmptySpaceItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.photoSearchItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.contactEmailItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.contactPhoneItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.departmentItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateOfBirthItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.employerItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.genderItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.thirdSeparator)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fourthSeparator)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.addressHeaderItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nationalityItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.occupationItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.quaternaryItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.twitterItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.contactGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bottomEmptySpaceItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.photoItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.loadButtonItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cancelButtonItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.addressGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.secondaryItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.secondSeparator)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emailItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.firstSeparator)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.phoneItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cityItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.countryItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.addressItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailsHeaderItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailsItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lastNameItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.postCodeItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.facebookItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bottomSpacerItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.settingsGroup)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
