using DevExpress.XtraEditors;
using DevExpress.LookAndFeel;

namespace CustomerEditing
{
    partial class CustomerEntryForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CustomerEntryForm));
            this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.streetEdit = new DevExpress.XtraEditors.TextEdit();
            this.customerBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.zipCityEdit = new DevExpress.XtraEditors.TextEdit();
            this.countryEdit = new DevExpress.XtraEditors.TextEdit();
            this.phoneEdit = new DevExpress.XtraEditors.TextEdit();
            this.userNameEdit = new DevExpress.XtraEditors.TextEdit();
            this.companyEdit = new DevExpress.XtraEditors.TextEdit();
            this.cancelButton = new DevExpress.XtraEditors.SimpleButton();
            this.buttonImages = new DevExpress.Utils.ImageCollection(this.components);
            this.okButton = new DevExpress.XtraEditors.SimpleButton();
            this.layoutImages = new DevExpress.Utils.ImageCollection(this.components);
            this.rootGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.okButtonItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.spacerItem = new DevExpress.XtraLayout.EmptySpaceItem();
            this.cancelButtonItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.companyItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.userNameItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.phoneItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.zipCityItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.streetItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.countryItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.buttonSpacerItem = new DevExpress.XtraLayout.EmptySpaceItem();
            this.rightSpacerItem = new DevExpress.XtraLayout.EmptySpaceItem();
            this.adornerUIManager = new DevExpress.Utils.VisualEffects.AdornerUIManager(this.components);
            this.companyHint = new DevExpress.Utils.VisualEffects.ValidationHint();
            this.userNameHint = new DevExpress.Utils.VisualEffects.ValidationHint();
            this.zipCityHint = new DevExpress.Utils.VisualEffects.ValidationHint();
            this.streetHint = new DevExpress.Utils.VisualEffects.ValidationHint();
            this.countryHint = new DevExpress.Utils.VisualEffects.ValidationHint();
            this.phoneHint = new DevExpress.Utils.VisualEffects.ValidationHint();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.streetEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.customerBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zipCityEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.countryEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.phoneEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.userNameEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.companyEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonImages)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutImages)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rootGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.okButtonItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spacerItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cancelButtonItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.companyItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.userNameItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.phoneItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zipCityItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.streetItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.countryItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonSpacerItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rightSpacerItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.adornerUIManager)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl
            // 
            this.layoutControl.AllowCustomization = false;
            this.layoutControl.Controls.Add(this.streetEdit);
            this.layoutControl.Controls.Add(this.zipCityEdit);
            this.layoutControl.Controls.Add(this.countryEdit);
            this.layoutControl.Controls.Add(this.phoneEdit);
            this.layoutControl.Controls.Add(this.userNameEdit);
            this.layoutControl.Controls.Add(this.companyEdit);
            this.layoutControl.Controls.Add(this.cancelButton);
            this.layoutControl.Controls.Add(this.okButton);
            this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl.Images = this.layoutImages;
            this.layoutControl.Location = new System.Drawing.Point(0, 0);
            this.layoutControl.Name = "Ou6P3bdxN";
            this.layoutControl.OptionsFocus.AllowFocusControlOnLabelClick = true;
            this.layoutControl.OptionsView.AllowHotTrack = true;
            this.layoutControl.OptionsView.HighlightFocusedItem = true;
            this.layoutControl.Root = this.rootGroup;
            this.layoutControl.Size = new System.Drawing.Size(606, 253);
            this.layoutControl.TabIndex = 0;
            this.layoutControl.Text = "layoutControl";
            // 
            // streetEdit
            // 
            this.streetEdit.AllowHtmlTextInToolTip = DevExpress.Utils.DefaultBoolean.False;
            this.streetEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.customerBindingSource, "StreetNo", true));
            this.streetEdit.Location = new System.Drawing.Point(126, 105);
            this.streetEdit.Name = "hrn";
            this.streetEdit.Properties.AllowMouseWheel = false;
            this.streetEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.streetEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.streetEdit.Properties.Appearance.Options.UseFont = true;
            this.streetEdit.Properties.EditValueChangedDelay = 500;
            this.streetEdit.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.streetEdit.Properties.MaxLength = 100;
            this.streetEdit.Properties.NullValuePrompt = "Add the street address.";
            this.streetEdit.Size = new System.Drawing.Size(365, 20);
            this.streetEdit.StyleController = this.layoutControl;
            this.streetEdit.TabIndex = 4;
            this.streetEdit.InvalidValue += new DevExpress.XtraEditors.Controls.InvalidValueExceptionEventHandler(this.OnEditorInvalidValue);
            this.streetEdit.EditValueChanged += new System.EventHandler(this.OnEditorValueChanged);
            // 
            // customerBindingSource
            // 
            this.customerBindingSource.DataSource = typeof(CustomerEntryForm.Customer);
            // 
            // zipCityEdit
            // 
            this.zipCityEdit.AllowHtmlTextInToolTip = DevExpress.Utils.DefaultBoolean.False;
            this.zipCityEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.customerBindingSource, "ZipCity", true));
            this.zipCityEdit.Location = new System.Drawing.Point(126, 75);
            this.zipCityEdit.Name = "gtDR70kTP";
            this.zipCityEdit.Properties.AllowMouseWheel = false;
            this.zipCityEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.zipCityEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.zipCityEdit.Properties.Appearance.Options.UseFont = true;
            this.zipCityEdit.Properties.EditValueChangedDelay = 500;
            this.zipCityEdit.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.zipCityEdit.Properties.MaxLength = 100;
            this.zipCityEdit.Properties.NullValuePrompt = "Add ZIP and city name.";
            this.zipCityEdit.Size = new System.Drawing.Size(365, 20);
            this.zipCityEdit.StyleController = this.layoutControl;
            this.zipCityEdit.TabIndex = 3;
            this.zipCityEdit.InvalidValue += new DevExpress.XtraEditors.Controls.InvalidValueExceptionEventHandler(this.OnEditorInvalidValue);
            this.zipCityEdit.EditValueChanged += new System.EventHandler(this.OnEditorValueChanged);
            // 
            // countryEdit
            // 
            this.countryEdit.AllowHtmlTextInToolTip = DevExpress.Utils.DefaultBoolean.False;
            this.countryEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.customerBindingSource, "Country", true));
            this.countryEdit.Location = new System.Drawing.Point(126, 135);
            this.countryEdit.Name = "d7t3UxGIW";
            this.countryEdit.Properties.AllowMouseWheel = false;
            this.countryEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.countryEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.countryEdit.Properties.Appearance.Options.UseFont = true;
            this.countryEdit.Properties.EditValueChangedDelay = 500;
            this.countryEdit.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.countryEdit.Properties.MaxLength = 100;
            this.countryEdit.Properties.NullValuePrompt = "Add the country name.";
            this.countryEdit.Size = new System.Drawing.Size(365, 20);
            this.countryEdit.StyleController = this.layoutControl;
            this.countryEdit.TabIndex = 5;
            this.countryEdit.InvalidValue += new DevExpress.XtraEditors.Controls.InvalidValueExceptionEventHandler(this.OnEditorInvalidValue);
            this.countryEdit.EditValueChanged += new System.EventHandler(this.OnEditorValueChanged);
            // 
            // phoneEdit
            // 
            this.phoneEdit.AllowHtmlTextInToolTip = DevExpress.Utils.DefaultBoolean.False;
            this.phoneEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.customerBindingSource, "Phone", true));
            this.phoneEdit.Location = new System.Drawing.Point(126, 165);
            this.phoneEdit.Name = "Tngl7lh3e";
            this.phoneEdit.Properties.AllowMouseWheel = false;
            this.phoneEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.phoneEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.phoneEdit.Properties.Appearance.Options.UseFont = true;
            this.phoneEdit.Properties.EditValueChangedDelay = 500;
            this.phoneEdit.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.phoneEdit.Properties.MaxLength = 100;
            this.phoneEdit.Properties.NullValuePrompt = "Add the phone number.";
            this.phoneEdit.Size = new System.Drawing.Size(365, 20);
            this.phoneEdit.StyleController = this.layoutControl;
            this.phoneEdit.TabIndex = 6;
            this.phoneEdit.InvalidValue += new DevExpress.XtraEditors.Controls.InvalidValueExceptionEventHandler(this.OnEditorInvalidValue);
            this.phoneEdit.EditValueChanged += new System.EventHandler(this.OnEditorValueChanged);
            // 
            // userNameEdit
            // 
            this.userNameEdit.AllowHtmlTextInToolTip = DevExpress.Utils.DefaultBoolean.False;
            this.userNameEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.customerBindingSource, "UserName", true));
            this.userNameEdit.Location = new System.Drawing.Point(126, 45);
            this.userNameEdit.Name = "jkFHt1Pdr";
            this.userNameEdit.Properties.AllowMouseWheel = false;
            this.userNameEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.userNameEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.userNameEdit.Properties.Appearance.Options.UseFont = true;
            this.userNameEdit.Properties.EditValueChangedDelay = 500;
            this.userNameEdit.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.userNameEdit.Properties.MaxLength = 100;
            this.userNameEdit.Properties.NullValuePrompt = "Add an user name.";
            this.userNameEdit.Size = new System.Drawing.Size(365, 20);
            this.userNameEdit.StyleController = this.layoutControl;
            this.userNameEdit.TabIndex = 2;
            this.userNameEdit.InvalidValue += new DevExpress.XtraEditors.Controls.InvalidValueExceptionEventHandler(this.OnEditorInvalidValue);
            this.userNameEdit.EditValueChanged += new System.EventHandler(this.OnEditorValueChanged);
            // 
            // companyEdit
            // 
            this.companyEdit.AllowHtmlTextInToolTip = DevExpress.Utils.DefaultBoolean.False;
            this.companyEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.customerBindingSource, "CompanyName", true));
            this.companyEdit.Location = new System.Drawing.Point(126, 15);
            this.companyEdit.Name = "hrm";
            this.companyEdit.Properties.AllowMouseWheel = false;
            this.companyEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.companyEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.companyEdit.Properties.Appearance.Options.UseFont = true;
            this.companyEdit.Properties.EditValueChangedDelay = 500;
            this.companyEdit.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.companyEdit.Properties.MaxLength = 100;
            this.companyEdit.Properties.NullValuePrompt = "Add a company name.";
            this.companyEdit.Size = new System.Drawing.Size(365, 20);
            this.companyEdit.StyleController = this.layoutControl;
            this.companyEdit.TabIndex = 0;
            this.companyEdit.InvalidValue += new DevExpress.XtraEditors.Controls.InvalidValueExceptionEventHandler(this.OnEditorInvalidValue);
            this.companyEdit.EditValueChanged += new System.EventHandler(this.OnEditorValueChanged);
            // 
            // cancelButton
            // 
            this.cancelButton.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.cancelButton.Appearance.Options.UseFont = true;
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.ImageOptions.ImageIndex = 1;
            this.cancelButton.ImageOptions.ImageList = this.buttonImages;
            this.cancelButton.Location = new System.Drawing.Point(478, 211);
            this.cancelButton.Name = "fBhpyckZ5";
            this.cancelButton.Size = new System.Drawing.Size(116, 30);
            this.cancelButton.StyleController = this.layoutControl;
            this.cancelButton.TabIndex = 8;
            this.cancelButton.Text = "Cancel";
            // 
            // buttonImages
            // 
            this.buttonImages.ImageSize = new System.Drawing.Size(24, 24);
            this.buttonImages.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ZefivxLOI.ImageStream")));
            this.buttonImages.Images.SetKeyName(0, "checkmark_24px.png");
            this.buttonImages.Images.SetKeyName(1, "cancel_close_24px.png");
            // 
            // okButton
            // 
            this.okButton.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.okButton.Appearance.Options.UseFont = true;
            this.okButton.ImageOptions.ImageIndex = 0;
            this.okButton.ImageOptions.ImageList = this.buttonImages;
            this.okButton.Location = new System.Drawing.Point(358, 211);
            this.okButton.Name = "QL8byiJl7";
            this.okButton.Size = new System.Drawing.Size(116, 30);
            this.okButton.StyleController = this.layoutControl;
            this.okButton.TabIndex = 7;
            this.okButton.Text = "OK";
            this.okButton.Click += new System.EventHandler(this.OnOkClick);
            // 
            // layoutImages
            // 
            this.layoutImages.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("mpjLqMdT1.ImageStream")));
            this.layoutImages.Images.SetKeyName(0, "Customer_Building_64px.png");
            this.layoutImages.Images.SetKeyName(1, "Customer_User_64px.png");
            this.layoutImages.Images.SetKeyName(2, "Customer_MapLocation_64px.png");
            this.layoutImages.Images.SetKeyName(3, "Customer_Address_64px.png");
            this.layoutImages.Images.SetKeyName(4, "PhoneLocation_01_64px.png");
            // 
            // rootGroup
            // 
            this.rootGroup.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.rootGroup.GroupBordersVisible = false;
            this.rootGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.okButtonItem,
            this.spacerItem,
            this.cancelButtonItem,
            this.companyItem,
            this.userNameItem,
            this.phoneItem,
            this.zipCityItem,
            this.streetItem,
            this.countryItem,
            this.buttonSpacerItem,
            this.rightSpacerItem});
            this.rootGroup.Name = "Root";
            this.rootGroup.Size = new System.Drawing.Size(606, 253);
            this.rootGroup.TextVisible = false;
            // 
            // okButtonItem
            // 
            this.okButtonItem.Control = this.okButton;
            this.okButtonItem.Location = new System.Drawing.Point(346, 199);
            this.okButtonItem.MaxSize = new System.Drawing.Size(120, 34);
            this.okButtonItem.MinSize = new System.Drawing.Size(120, 34);
            this.okButtonItem.Name = "mcuTnEzxW";
            this.okButtonItem.Size = new System.Drawing.Size(120, 34);
            this.okButtonItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.okButtonItem.TextSize = new System.Drawing.Size(0, 0);
            this.okButtonItem.TextVisible = false;
            // 
            // spacerItem
            // 
            this.spacerItem.AllowHotTrack = false;
            this.spacerItem.Location = new System.Drawing.Point(0, 180);
            this.spacerItem.Name = "kOFFvho3";
            this.spacerItem.Size = new System.Drawing.Size(586, 19);
            this.spacerItem.TextSize = new System.Drawing.Size(0, 0);
            // 
            // cancelButtonItem
            // 
            this.cancelButtonItem.Control = this.cancelButton;
            this.cancelButtonItem.Location = new System.Drawing.Point(466, 199);
            this.cancelButtonItem.MaxSize = new System.Drawing.Size(120, 34);
            this.cancelButtonItem.MinSize = new System.Drawing.Size(120, 34);
            this.cancelButtonItem.Name = "gCEBq6965";
            this.cancelButtonItem.Size = new System.Drawing.Size(120, 34);
            this.cancelButtonItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.cancelButtonItem.TextSize = new System.Drawing.Size(0, 0);
            this.cancelButtonItem.TextVisible = false;
            // 
            // companyItem
            // 
            this.companyItem.AllowHtmlStringInCaption = true;
            this.companyItem.Control = this.companyEdit;
            this.companyItem.ImageOptions.ImageIndex = 0;
            this.companyItem.Location = new System.Drawing.Point(0, 0);
            this.companyItem.Name = "Skat1uvmH";
            this.companyItem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.companyItem.Size = new System.Drawing.Size(486, 30);
            this.companyItem.Text = "Ship to (<color='red'>*</color>):";
            this.companyItem.TextSize = new System.Drawing.Size(107, 16);
            // 
            // userNameItem
            // 
            this.userNameItem.AllowHtmlStringInCaption = true;
            this.userNameItem.Control = this.userNameEdit;
            this.userNameItem.ImageOptions.ImageIndex = 1;
            this.userNameItem.Location = new System.Drawing.Point(0, 30);
            this.userNameItem.Name = "LHqeLcJGs";
            this.userNameItem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.userNameItem.Size = new System.Drawing.Size(486, 30);
            this.userNameItem.Text = "First and last name (<color='red'>*</color>):";
            this.userNameItem.TextSize = new System.Drawing.Size(107, 16);
            // 
            // phoneItem
            // 
            this.phoneItem.AllowHtmlStringInCaption = true;
            this.phoneItem.Control = this.phoneEdit;
            this.phoneItem.ImageOptions.ImageIndex = 3;
            this.phoneItem.Location = new System.Drawing.Point(0, 150);
            this.phoneItem.Name = "qVoNkXDHR";
            this.phoneItem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.phoneItem.Size = new System.Drawing.Size(486, 30);
            this.phoneItem.Text = "Phone (<color='red'>*</color>):";
            this.phoneItem.TextSize = new System.Drawing.Size(107, 16);
            // 
            // zipCityItem
            // 
            this.zipCityItem.AllowHtmlStringInCaption = true;
            this.zipCityItem.Control = this.zipCityEdit;
            this.zipCityItem.ImageOptions.ImageIndex = 2;
            this.zipCityItem.Location = new System.Drawing.Point(0, 60);
            this.zipCityItem.Name = "TSoSp9y8b";
            this.zipCityItem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.zipCityItem.Size = new System.Drawing.Size(486, 30);
            this.zipCityItem.Text = "ZIP Code and city (<color='red'>*</color>):";
            this.zipCityItem.TextSize = new System.Drawing.Size(107, 16);
            // 
            // streetItem
            // 
            this.streetItem.AllowHtmlStringInCaption = true;
            this.streetItem.Control = this.streetEdit;
            this.streetItem.ImageOptions.ImageIndex = 2;
            this.streetItem.Location = new System.Drawing.Point(0, 90);
            this.streetItem.Name = "QHE9o2ZpP";
            this.streetItem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.streetItem.Size = new System.Drawing.Size(486, 30);
            this.streetItem.Text = "Street and house number (<color='red'>*</color>):";
            this.streetItem.TextSize = new System.Drawing.Size(107, 16);
            // 
            // countryItem
            // 
            this.countryItem.AllowHtmlStringInCaption = true;
            this.countryItem.Control = this.countryEdit;
            this.countryItem.ImageOptions.ImageIndex = 4;
            this.countryItem.Location = new System.Drawing.Point(0, 120);
            this.countryItem.Name = "N1wZayfYH";
            this.countryItem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.countryItem.Size = new System.Drawing.Size(486, 30);
            this.countryItem.Text = "Country (<color='red'>*</color>):";
            this.countryItem.TextSize = new System.Drawing.Size(107, 16);
            // 
            // buttonSpacerItem
            // 
            this.buttonSpacerItem.AllowHotTrack = false;
            this.buttonSpacerItem.Location = new System.Drawing.Point(0, 199);
            this.buttonSpacerItem.MinSize = new System.Drawing.Size(10, 34);
            this.buttonSpacerItem.Name = "QwemJXKpr";
            this.buttonSpacerItem.Size = new System.Drawing.Size(346, 34);
            this.buttonSpacerItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.buttonSpacerItem.TextSize = new System.Drawing.Size(0, 0);
            // 
            // rightSpacerItem
            // 
            this.rightSpacerItem.AllowHotTrack = false;
            this.rightSpacerItem.AllowHtmlStringInCaption = true;
            this.rightSpacerItem.Location = new System.Drawing.Point(486, 0);
            this.rightSpacerItem.MinSize = new System.Drawing.Size(100, 10);
            this.rightSpacerItem.Name = "YcO8jhPvn";
            this.rightSpacerItem.Size = new System.Drawing.Size(100, 180);
            this.rightSpacerItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.rightSpacerItem.TextSize = new System.Drawing.Size(0, 0);
            // 
            // adornerUIManager
            // 
            this.adornerUIManager.Elements.Add(this.companyHint);
            this.adornerUIManager.Elements.Add(this.userNameHint);
            this.adornerUIManager.Elements.Add(this.zipCityHint);
            this.adornerUIManager.Elements.Add(this.streetHint);
            this.adornerUIManager.Elements.Add(this.countryHint);
            this.adornerUIManager.Elements.Add(this.phoneHint);
            this.adornerUIManager.Owner = this;
            this.adornerUIManager.ValidationHintAppearances.IndeterminateState.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.adornerUIManager.ValidationHintAppearances.IndeterminateState.Options.UseFont = true;
            this.adornerUIManager.ValidationHintAppearances.IndeterminateState.Options.UseTextOptions = true;
            this.adornerUIManager.ValidationHintAppearances.IndeterminateState.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.adornerUIManager.ValidationHintAppearances.InvalidState.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.adornerUIManager.ValidationHintAppearances.InvalidState.Options.UseFont = true;
            this.adornerUIManager.ValidationHintAppearances.InvalidState.Options.UseTextOptions = true;
            this.adornerUIManager.ValidationHintAppearances.InvalidState.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.adornerUIManager.ValidationHintAppearances.ValidState.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.adornerUIManager.ValidationHintAppearances.ValidState.Options.UseFont = true;
            this.adornerUIManager.ValidationHintAppearances.ValidState.Options.UseTextOptions = true;
            this.adornerUIManager.ValidationHintAppearances.ValidState.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.adornerUIManager.ValidationHintProperties.IndeterminateState.AllowHtmlDrawText = true;
            this.adornerUIManager.ValidationHintProperties.InvalidState.AllowHtmlDrawText = true;
            this.adornerUIManager.ValidationHintProperties.InvalidState.Icon = global::MelvaRa.Masterdata.Properties.Resources.button_error_16px;
            this.adornerUIManager.ValidationHintProperties.ValidState.AllowHtmlDrawText = true;
            this.adornerUIManager.ValidationHintProperties.ValidState.Icon = ((System.Drawing.Image)(resources.GetObject("resource.Icon")));
            this.adornerUIManager.ValidationHintProperties.ValidState.Text = "Valid";
            // 
            // companyHint
            // 
            this.companyHint.Properties.IndeterminateState.AllowHtmlDrawText = DevExpress.Utils.DefaultBoolean.False;
            this.companyHint.Properties.IndeterminateState.ImageOptions.Image = global::MelvaRa.Masterdata.Properties.Resources.info16;
            this.companyHint.Properties.IndeterminateState.Text = "Add the company name.";
            this.companyHint.Properties.InvalidState.AllowHtmlDrawText = DevExpress.Utils.DefaultBoolean.False;
            this.companyHint.Properties.ValidState.AllowHtmlDrawText = DevExpress.Utils.DefaultBoolean.False;
            this.companyHint.TargetElement = this.companyEdit;
            // 
            // userNameHint
            // 
            this.userNameHint.Properties.IndeterminateState.AllowHtmlDrawText = DevExpress.Utils.DefaultBoolean.False;
            this.userNameHint.Properties.IndeterminateState.ImageOptions.Image = global::MelvaRa.Masterdata.Properties.Resources.info16;
            this.userNameHint.Properties.IndeterminateState.Text = "Add an user name.";
            this.userNameHint.Properties.InvalidState.AllowHtmlDrawText = DevExpress.Utils.DefaultBoolean.False;
            this.userNameHint.Properties.ValidState.AllowHtmlDrawText = DevExpress.Utils.DefaultBoolean.False;
            this.userNameHint.TargetElement = this.userNameEdit;
            // 
            // zipCityHint
            // 
            this.zipCityHint.Properties.IndeterminateState.AllowHtmlDrawText = DevExpress.Utils.DefaultBoolean.False;
            this.zipCityHint.Properties.IndeterminateState.ImageOptions.Image = global::MelvaRa.Masterdata.Properties.Resources.info16;
            this.zipCityHint.Properties.IndeterminateState.Text = "Add ZIP and city name.";
            this.zipCityHint.Properties.InvalidState.AllowHtmlDrawText = DevExpress.Utils.DefaultBoolean.False;
            this.zipCityHint.Properties.ValidState.AllowHtmlDrawText = DevExpress.Utils.DefaultBoolean.False;
            this.zipCityHint.TargetElement = this.zipCityEdit;
            // 
            // streetHint
            // 
            this.streetHint.Properties.IndeterminateState.AllowHtmlDrawText = DevExpress.Utils.DefaultBoolean.False;
            this.streetHint.Properties.IndeterminateState.ImageOptions.Image = global::MelvaRa.Masterdata.Properties.Resources.info16;
            this.streetHint.Properties.IndeterminateState.Text = "Add the street address.";
            this.streetHint.Properties.InvalidState.AllowHtmlDrawText = DevExpress.Utils.DefaultBoolean.False;
            this.streetHint.Properties.ValidState.AllowHtmlDrawText = DevExpress.Utils.DefaultBoolean.False;
            this.streetHint.TargetElement = this.streetEdit;
            // 
            // countryHint
            // 
            this.countryHint.Properties.IndeterminateState.AllowHtmlDrawText = DevExpress.Utils.DefaultBoolean.False;
            this.countryHint.Properties.IndeterminateState.ImageOptions.Image = global::MelvaRa.Masterdata.Properties.Resources.info16;
            this.countryHint.Properties.IndeterminateState.Text = "Add the country name.";
            this.countryHint.Properties.InvalidState.AllowHtmlDrawText = DevExpress.Utils.DefaultBoolean.False;
            this.countryHint.Properties.ValidState.AllowHtmlDrawText = DevExpress.Utils.DefaultBoolean.False;
            this.countryHint.TargetElement = this.countryEdit;
            // 
            // phoneHint
            // 
            this.phoneHint.Properties.IndeterminateState.AllowHtmlDrawText = DevExpress.Utils.DefaultBoolean.False;
            this.phoneHint.Properties.IndeterminateState.ImageOptions.Image = global::MelvaRa.Masterdata.Properties.Resources.info16;
            this.phoneHint.Properties.IndeterminateState.Text = "Add the phone number.";
            this.phoneHint.Properties.InvalidState.AllowHtmlDrawText = DevExpress.Utils.DefaultBoolean.False;
            this.phoneHint.Properties.ValidState.AllowHtmlDrawText = DevExpress.Utils.DefaultBoolean.False;
            this.phoneHint.TargetElement = this.phoneEdit;
            // 
            // CustomerEntryForm
            // 
            this.AcceptButton = this.okButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(606, 253);
            this.Controls.Add(this.layoutControl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("CustomerDialog.IconOptions.Icon")));
            this.LookAndFeel.SkinName = "DevDev Skin";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CustomerDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "CustomerDialog";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.OnFormClosing);
            this.Load += new System.EventHandler(this.OnFormLoad);
            this.Shown += new System.EventHandler(this.OnFormShown);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
            this.layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.streetEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.customerBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zipCityEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.countryEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.phoneEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.userNameEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.companyEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonImages)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutImages)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rootGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.okButtonItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spacerItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cancelButtonItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.companyItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.userNameItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.phoneItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zipCityItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.streetItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.countryItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonSpacerItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rightSpacerItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.adornerUIManager)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl;
        private DevExpress.XtraEditors.SimpleButton cancelButton;
        private DevExpress.XtraEditors.SimpleButton okButton;
        private DevExpress.XtraLayout.LayoutControlGroup rootGroup;
        private DevExpress.XtraLayout.LayoutControlItem okButtonItem;
        private DevExpress.XtraLayout.EmptySpaceItem spacerItem;
        private DevExpress.XtraLayout.LayoutControlItem cancelButtonItem;
        private DevExpress.Utils.ImageCollection buttonImages;
        private DevExpress.Utils.ImageCollection layoutImages;
        private DevExpress.XtraLayout.LayoutControlItem companyItem;
        private DevExpress.XtraLayout.LayoutControlItem userNameItem;
        private DevExpress.XtraLayout.LayoutControlItem phoneItem;
        private DevExpress.XtraLayout.LayoutControlItem countryItem;
        private DevExpress.XtraLayout.LayoutControlItem zipCityItem;
        private DevExpress.XtraLayout.LayoutControlItem streetItem;
        private DevExpress.XtraLayout.EmptySpaceItem buttonSpacerItem;
        private DevExpress.Utils.VisualEffects.AdornerUIManager adornerUIManager;
        private DevExpress.Utils.VisualEffects.ValidationHint companyHint;
        private DevExpress.XtraLayout.EmptySpaceItem rightSpacerItem;
        private System.Windows.Forms.BindingSource customerBindingSource;
        private DevExpress.Utils.VisualEffects.ValidationHint userNameHint;
        private DevExpress.Utils.VisualEffects.ValidationHint zipCityHint;
        private DevExpress.Utils.VisualEffects.ValidationHint streetHint;
        private DevExpress.Utils.VisualEffects.ValidationHint countryHint;
        private DevExpress.Utils.VisualEffects.ValidationHint phoneHint;
        private TextEdit countryEdit;
        private TextEdit phoneEdit;
        private TextEdit userNameEdit;
        private TextEdit companyEdit;
        private TextEdit streetEdit;
        private TextEdit zipCityEdit;
    }
}
