using System;

namespace RecordEditor
{
    partial class EntryEditForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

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
            components = new System.ComponentModel.Container();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions3 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject17 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject18 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject19 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject20 = new DevExpress.Utils.SerializableAppearanceObject();
            this.dxpLayout = new DevExpress.XtraLayout.LayoutControl();
            this.icbeChannel = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.teCustomer = new DevExpress.XtraEditors.TextEdit();
            this.teSubject = new DevExpress.XtraEditors.TextEdit();
            this.dteCloseDate = new DevExpress.XtraEditors.DateEdit();
            this.beiAgent = new DevExpress.XtraEditors.ButtonEdit();
            this.speSequenceOrder = new DevExpress.XtraEditors.SpinEdit();
            this.icbePriority = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.icbeBreakTime = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.icbeAdditionalSubject = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.icbeImportance = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.meDescription = new DevExpress.XtraEditors.MemoEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.icbgChannel = new DevExpress.XtraLayout.LayoutControlItem();
            this.teCustomerDefinitionCustomer = new DevExpress.XtraLayout.LayoutControlItem();
            this.teSubjectTicketDefinitionSubject = new DevExpress.XtraLayout.LayoutControlItem();
            this.dteTicketDefinitionCloseDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.icbgTicketDefinitionAgent = new DevExpress.XtraLayout.LayoutControlItem();
            this.icbtTicketDefinitionPriority = new DevExpress.XtraLayout.LayoutControlItem();
            this.icbgTicketDefinitionTicketType = new DevExpress.XtraLayout.LayoutControlItem();
            this.icbtTicketDefinitionBreakTime = new DevExpress.XtraLayout.LayoutControlItem();
            this.icbgTicketDefinitionAdditionalSubject = new DevExpress.XtraLayout.LayoutControlItem();
            this.icbtTicketDefinitionImportance = new DevExpress.XtraLayout.LayoutControlItem();
            this.meTicketDefinitionDescription = new DevExpress.XtraLayout.LayoutControlItem();
            this.esiNotice = new DevExpress.XtraLayout.EmptySpaceItem();
            this.rAgentPc = new DevExpress.XtraLayout.EmptySpaceItem();
            this.esiSubjectLength = new DevExpress.XtraLayout.EmptySpaceItem();
            this.bottomPanel = new DevExpress.XtraEditors.PanelControl();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.dxError = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            this.toolTipController = new DevExpress.Utils.ToolTipController(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dxpLayout)).BeginInit();
            this.dxpLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.icbeChannel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teCustomer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teSubject.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteCloseDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteCloseDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.beiAgent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.speSequenceOrder.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.icbePriority.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.icbeBreakTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.icbeAdditionalSubject.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.icbeImportance.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.meDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.icbgChannel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teCustomerDefinitionCustomer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teSubjectTicketDefinitionSubject)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteTicketDefinitionCloseDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.icbgTicketDefinitionAgent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.icbtTicketDefinitionPriority)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.icbgTicketDefinitionTicketType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.icbtTicketDefinitionBreakTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.icbgTicketDefinitionAdditionalSubject)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.icbtTicketDefinitionImportance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.meTicketDefinitionDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.esiNotice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rAgentPc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.esiSubjectLength)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bottomPanel)).BeginInit();
            this.bottomPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dxError)).BeginInit();
            this.SuspendLayout();
            // 
            // dxpLayout
            // 
            this.dxpLayout.Appearance.Control.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dxpLayout.Appearance.Control.Options.UseFont = true;
            this.dxpLayout.Controls.Add(this.icbeChannel);
            this.dxpLayout.Controls.Add(this.teCustomer);
            this.dxpLayout.Controls.Add(this.teSubject);
            this.dxpLayout.Controls.Add(this.dteCloseDate);
            this.dxpLayout.Controls.Add(this.beiAgent);
            this.dxpLayout.Controls.Add(this.speSequenceOrder);
            this.dxpLayout.Controls.Add(this.icbePriority);
            this.dxpLayout.Controls.Add(this.icbeBreakTime);
            this.dxpLayout.Controls.Add(this.icbeAdditionalSubject);
            this.dxpLayout.Controls.Add(this.icbeImportance);
            this.dxpLayout.Controls.Add(this.meDescription);
            this.dxpLayout.Location = new System.Drawing.Point(10, 10);
            this.dxpLayout.Name = "TicketDefinitionFormLayout";
            this.dxpLayout.Root = this.Root;
            this.dxpLayout.Size = new System.Drawing.Size(580, 470);
            this.dxpLayout.TabIndex = 0;
            // 
            // icbeChannel
            // 
            this.icbeChannel.AllowHtmlTextInToolTip = DevExpress.Utils.DefaultBoolean.True;
            this.icbeChannel.Location = new System.Drawing.Point(96, 15);
            this.icbeChannel.Name = "ChannelTicketDefinitionChannel";
            this.icbeChannel.Properties.AllowFocused = false;
            this.icbeChannel.Properties.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.icbeChannel.Properties.AllowMouseWheel = false;
            this.icbeChannel.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.icbeChannel.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.icbeChannel.Properties.AppearanceDropDown.Options.UseFont = true;
            this.icbeChannel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.icbeChannel.Properties.EditValueChangedDelay = 500;
            this.icbeChannel.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.icbeChannel.Properties.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Skinned;
            this.icbeChannel.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 0, -1)});
            this.icbeChannel.Properties.NullValuePrompt = "Channel";
            this.icbeChannel.Size = new System.Drawing.Size(472, 20);
            this.icbeChannel.StyleController = this.dxpLayout;
            this.icbeChannel.TabIndex = 4;
            this.icbeChannel.EditValueChanged += new System.EventHandler(this.editor_EditValueChanged);
            this.icbeChannel.Validating += new System.ComponentModel.CancelEventHandler(this.imageComboBox_Validating);
            this.icbeChannel.Validated += new System.EventHandler(this.imageComboBox_Validated);
            // 
            // teCustomer
            // 
            this.teCustomer.AllowHtmlTextInToolTip = DevExpress.Utils.DefaultBoolean.True;
            this.teCustomer.Location = new System.Drawing.Point(96, 45);
            this.teCustomer.Name = "DeCustomerCustomer";
            this.teCustomer.Properties.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.teCustomer.Properties.AllowMouseWheel = false;
            this.teCustomer.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.teCustomer.Properties.EditValueChangedDelay = 500;
            this.teCustomer.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.teCustomer.Properties.NullValuePrompt = "Customer";
            this.teCustomer.Size = new System.Drawing.Size(472, 20);
            this.teCustomer.StyleController = this.dxpLayout;
            this.teCustomer.TabIndex = 5;
            this.teCustomer.EditValueChanged += new System.EventHandler(this.editor_EditValueChanged);
            this.teCustomer.Validating += new System.ComponentModel.CancelEventHandler(this.textEdit_Validating);
            this.teCustomer.Validated += new System.EventHandler(this.textEdit_Validated);
            // 
            // teSubject
            // 
            this.teSubject.AllowHtmlTextInToolTip = DevExpress.Utils.DefaultBoolean.True;
            this.teSubject.Location = new System.Drawing.Point(96, 75);
            this.teSubject.Name = "SubjectTicketDefinitionSubject";
            this.teSubject.Properties.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.teSubject.Properties.AllowMouseWheel = false;
            this.teSubject.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.teSubject.Properties.EditValueChangedDelay = 500;
            this.teSubject.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.teSubject.Properties.MaxLength = 15;
            this.teSubject.Properties.NullValuePrompt = "Subject";
            this.teSubject.Size = new System.Drawing.Size(192, 20);
            this.teSubject.StyleController = this.dxpLayout;
            this.teSubject.TabIndex = 6;
            this.teSubject.EditValueChanged += new System.EventHandler(this.editor_EditValueChanged);
            this.teSubject.Validating += new System.ComponentModel.CancelEventHandler(this.textEdit_Validating);
            this.teSubject.Validated += new System.EventHandler(this.textEdit_Validated);
            // 
            // dteCloseDate
            // 
            this.dteCloseDate.AllowHtmlTextInToolTip = DevExpress.Utils.DefaultBoolean.True;
            this.dteCloseDate.EditValue = null;
            this.dteCloseDate.Location = new System.Drawing.Point(96, 105);
            this.dteCloseDate.Name = "DateTicketDefinitionCloseDate";
            this.dteCloseDate.Properties.AllowMouseWheel = false;
            this.dteCloseDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dteCloseDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteCloseDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteCloseDate.Properties.EditValueChangedDelay = 500;
            this.dteCloseDate.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.dteCloseDate.Properties.MaskSettings.Set("mask", "d");
            this.dteCloseDate.Properties.NullValuePrompt = "Creation Date";
            this.dteCloseDate.Properties.UseMaskAsDisplayFormat = true;
            this.dteCloseDate.Size = new System.Drawing.Size(472, 20);
            this.dteCloseDate.StyleController = this.dxpLayout;
            this.dteCloseDate.TabIndex = 7;
            this.dteCloseDate.EditValueChanged += new System.EventHandler(this.editor_EditValueChanged);
            this.dteCloseDate.Validating += new System.ComponentModel.CancelEventHandler(this.dteCloseDate_Validating);
            this.dteCloseDate.Validated += new System.EventHandler(this.dteCloseDate_Validated);
            // 
            // beiAgent
            // 
            this.beiAgent.AllowHtmlTextInToolTip = DevExpress.Utils.DefaultBoolean.True;
            this.beiAgent.Location = new System.Drawing.Point(96, 135);
            this.beiAgent.Name = "AgentTicketDefinitionAgent";
            this.beiAgent.Properties.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.beiAgent.Properties.AllowMouseWheel = false;
            this.beiAgent.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.beiAgent.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, true, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject17, serializableAppearanceObject18, serializableAppearanceObject19, serializableAppearanceObject20, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.beiAgent.Properties.NullValuePrompt = "Agent";
            this.beiAgent.Size = new System.Drawing.Size(472, 20);
            this.beiAgent.StyleController = this.dxpLayout;
            this.beiAgent.TabIndex = 8;
            this.beiAgent.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.AgentTicketDefinitionAgent_ButtonClick);
            // 
            // speSequenceOrder
            // 
            this.speSequenceOrder.AllowHtmlTextInToolTip = DevExpress.Utils.DefaultBoolean.True;
            this.speSequenceOrder.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.speSequenceOrder.Location = new System.Drawing.Point(96, 165);
            this.speSequenceOrder.Name = "SequenceOrderTicketDefinitionSequenceOrder";
            this.speSequenceOrder.Properties.AllowMouseWheel = false;
            this.speSequenceOrder.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.speSequenceOrder.Properties.Appearance.Options.UseTextOptions = true;
            this.speSequenceOrder.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.speSequenceOrder.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.speSequenceOrder.Properties.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.speSequenceOrder.Properties.IsFloatValue = false;
            this.speSequenceOrder.Properties.MaskSettings.Set("mask", "d");
            this.speSequenceOrder.Properties.MaxValue = new decimal(new int[] {
            int.MaxValue,
            0,
            0,
            0});
            this.speSequenceOrder.Size = new System.Drawing.Size(106, 20);
            this.speSequenceOrder.StyleController = this.dxpLayout;
            this.speSequenceOrder.TabIndex = 9;
            this.speSequenceOrder.EditValueChanged += new System.EventHandler(this.editor_EditValueChanged);
            this.speSequenceOrder.Validating += new System.ComponentModel.CancelEventHandler(this.speSequenceOrder_Validating);
            this.speSequenceOrder.Validated += new System.EventHandler(this.speSequenceOrder_Validated);
            // 
            // icbePriority
            // 
            this.icbePriority.AllowHtmlTextInToolTip = DevExpress.Utils.DefaultBoolean.True;
            this.icbePriority.Location = new System.Drawing.Point(96, 195);
            this.icbePriority.Name = "PriorityTicketDefinitionPriority";
            this.icbePriority.Properties.AllowFocused = false;
            this.icbePriority.Properties.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.icbePriority.Properties.AllowMouseWheel = false;
            this.icbePriority.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.icbePriority.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.icbePriority.Properties.AppearanceDropDown.Options.UseFont = true;
            this.icbePriority.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.icbePriority.Properties.EditValueChangedDelay = 500;
            this.icbePriority.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.icbePriority.Properties.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Skinned;
            this.icbePriority.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 0, -1)});
            this.icbePriority.Properties.NullValuePrompt = "Priority";
            this.icbePriority.Size = new System.Drawing.Size(472, 20);
            this.icbePriority.StyleController = this.dxpLayout;
            this.icbePriority.TabIndex = 10;
            this.icbePriority.SelectedIndexChanged += new System.EventHandler(this.icbePriority_SelectedIndexChanged);
            this.icbePriority.EditValueChanged += new System.EventHandler(this.editor_EditValueChanged);
            this.icbePriority.Validating += new System.ComponentModel.CancelEventHandler(this.imageComboBox_Validating);
            this.icbePriority.Validated += new System.EventHandler(this.imageComboBox_Validated);
            // 
            // icbeBreakTime
            // 
            this.icbeBreakTime.AllowHtmlTextInToolTip = DevExpress.Utils.DefaultBoolean.True;
            this.icbeBreakTime.Location = new System.Drawing.Point(96, 225);
            this.icbeBreakTime.Name = "BreakTimeTicketDefinitionBreakTime";
            this.icbeBreakTime.Properties.AllowFocused = false;
            this.icbeBreakTime.Properties.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.icbeBreakTime.Properties.AllowMouseWheel = false;
            this.icbeBreakTime.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.icbeBreakTime.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.icbeBreakTime.Properties.AppearanceDropDown.Options.UseFont = true;
            this.icbeBreakTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.icbeBreakTime.Properties.EditValueChangedDelay = 500;
            this.icbeBreakTime.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.icbeBreakTime.Properties.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Skinned;
            this.icbeBreakTime.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 0, -1)});
            this.icbeBreakTime.Properties.NullValuePrompt = "Break Time";
            this.icbeBreakTime.Size = new System.Drawing.Size(472, 20);
            this.icbeBreakTime.StyleController = this.dxpLayout;
            this.icbeBreakTime.TabIndex = 10;
            this.icbeBreakTime.EditValueChanged += new System.EventHandler(this.editor_EditValueChanged);
            this.icbeBreakTime.Validating += new System.ComponentModel.CancelEventHandler(this.imageComboBox_Validating);
            this.icbeBreakTime.Validated += new System.EventHandler(this.imageComboBox_Validated);
            // 
            // icbeAdditionalSubject
            // 
            this.icbeAdditionalSubject.AllowHtmlTextInToolTip = DevExpress.Utils.DefaultBoolean.True;
            this.icbeAdditionalSubject.Location = new System.Drawing.Point(96, 255);
            this.icbeAdditionalSubject.Name = "AdditionalSubjectTicketDefinitionAdditionalSubject";
            this.icbeAdditionalSubject.Properties.AllowFocused = false;
            this.icbeAdditionalSubject.Properties.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.icbeAdditionalSubject.Properties.AllowMouseWheel = false;
            this.icbeAdditionalSubject.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.icbeAdditionalSubject.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.icbeAdditionalSubject.Properties.AppearanceDropDown.Options.UseFont = true;
            this.icbeAdditionalSubject.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.icbeAdditionalSubject.Properties.EditValueChangedDelay = 500;
            this.icbeAdditionalSubject.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.icbeAdditionalSubject.Properties.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Skinned;
            this.icbeAdditionalSubject.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 0, -1)});
            this.icbeAdditionalSubject.Properties.NullValuePrompt = "Additional Subject";
            this.icbeAdditionalSubject.Size = new System.Drawing.Size(472, 20);
            this.icbeAdditionalSubject.StyleController = this.dxpLayout;
            this.icbeAdditionalSubject.TabIndex = 11;
            this.icbeAdditionalSubject.EditValueChanged += new System.EventHandler(this.editor_EditValueChanged);
            this.icbeAdditionalSubject.Validating += new System.ComponentModel.CancelEventHandler(this.imageComboBox_Validating);
            this.icbeAdditionalSubject.Validated += new System.EventHandler(this.imageComboBox_Validated);
            // 
            // icbeImportance
            // 
            this.icbeImportance.AllowHtmlTextInToolTip = DevExpress.Utils.DefaultBoolean.True;
            this.icbeImportance.Location = new System.Drawing.Point(96, 285);
            this.icbeImportance.Name = "ImportanceTicketDefinitionImportance";
            this.icbeImportance.Properties.AllowFocused = false;
            this.icbeImportance.Properties.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.icbeImportance.Properties.AllowMouseWheel = false;
            this.icbeImportance.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.icbeImportance.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.icbeImportance.Properties.AppearanceDropDown.Options.UseFont = true;
            this.icbeImportance.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.icbeImportance.Properties.DropDownRows = 20;
            this.icbeImportance.Properties.EditValueChangedDelay = 500;
            this.icbeImportance.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.icbeImportance.Properties.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Skinned;
            this.icbeImportance.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 0, -1)});
            this.icbeImportance.Properties.NullValuePrompt = "Importance";
            this.icbeImportance.Size = new System.Drawing.Size(472, 20);
            this.icbeImportance.StyleController = this.dxpLayout;
            this.icbeImportance.TabIndex = 12;
            this.icbeImportance.EditValueChanged += new System.EventHandler(this.editor_EditValueChanged);
            this.icbeImportance.Validating += new System.ComponentModel.CancelEventHandler(this.imageComboBox_Validating);
            this.icbeImportance.Validated += new System.EventHandler(this.imageComboBox_Validated);
            // 
            // meDescription
            // 
            this.meDescription.AllowHtmlTextInToolTip = DevExpress.Utils.DefaultBoolean.True;
            this.meDescription.Location = new System.Drawing.Point(96, 315);
            this.meDescription.Name = "DesTicketDefinitionDescription";
            this.meDescription.Properties.NullValuePrompt = "Description";
            this.meDescription.Size = new System.Drawing.Size(472, 101);
            this.meDescription.StyleController = this.dxpLayout;
            this.meDescription.TabIndex = 13;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.icbgChannel,
            this.teCustomerDefinitionCustomer,
            this.teSubjectTicketDefinitionSubject,
            this.dteTicketDefinitionCloseDate,
            this.icbgTicketDefinitionAgent,
            this.icbtTicketDefinitionPriority,
            this.icbgTicketDefinitionTicketType,
            this.icbtTicketDefinitionBreakTime,
            this.icbgTicketDefinitionAdditionalSubject,
            this.icbtTicketDefinitionImportance,
            this.meTicketDefinitionDescription,
            this.esiNotice,
            this.rAgentPc,
            this.esiSubjectLength});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(580, 470);
            this.Root.TextVisible = false;
            // 
            // icbgChannel
            // 
            this.icbgChannel.AllowHtmlStringInCaption = true;
            this.icbgChannel.Control = this.icbeChannel;
            this.icbgChannel.Location = new System.Drawing.Point(0, 0);
            this.icbgChannel.Name = "icbgChannel";
            this.icbgChannel.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 5, 5);
            this.icbgChannel.Size = new System.Drawing.Size(560, 30);
            this.icbgChannel.Text = "Channel(*) :";
            this.icbgChannel.TextSize = new System.Drawing.Size(80, 15);
            // 
            // teCustomerDefinitionCustomer
            // 
            this.teCustomerDefinitionCustomer.AllowHtmlStringInCaption = true;
            this.teCustomerDefinitionCustomer.Control = this.teCustomer;
            this.teCustomerDefinitionCustomer.Location = new System.Drawing.Point(0, 30);
            this.teCustomerDefinitionCustomer.Name = "teCustomerDefinitionCustomer";
            this.teCustomerDefinitionCustomer.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 5, 5);
            this.teCustomerDefinitionCustomer.Size = new System.Drawing.Size(560, 30);
            this.teCustomerDefinitionCustomer.Text = "Customer :";
            this.teCustomerDefinitionCustomer.TextSize = new System.Drawing.Size(80, 15);
            // 
            // teSubjectTicketDefinitionSubject
            // 
            this.teSubjectTicketDefinitionSubject.AllowHtmlStringInCaption = true;
            this.teSubjectTicketDefinitionSubject.Control = this.teSubject;
            this.teSubjectTicketDefinitionSubject.Location = new System.Drawing.Point(0, 60);
            this.teSubjectTicketDefinitionSubject.Name = "teSubjectTicketDefinitionSubject";
            this.teSubjectTicketDefinitionSubject.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 5, 5);
            this.teSubjectTicketDefinitionSubject.Size = new System.Drawing.Size(280, 30);
            this.teSubjectTicketDefinitionSubject.Text = "Subject(*) :";
            this.teSubjectTicketDefinitionSubject.TextSize = new System.Drawing.Size(80, 15);
            // 
            // dteTicketDefinitionCloseDate
            // 
            this.dteTicketDefinitionCloseDate.AllowHtmlStringInCaption = true;
            this.dteTicketDefinitionCloseDate.Control = this.dteCloseDate;
            this.dteTicketDefinitionCloseDate.Location = new System.Drawing.Point(0, 90);
            this.dteTicketDefinitionCloseDate.Name = "dteTicketDefinitionCloseDate";
            this.dteTicketDefinitionCloseDate.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 5, 5);
            this.dteTicketDefinitionCloseDate.Size = new System.Drawing.Size(560, 30);
            this.dteTicketDefinitionCloseDate.Text = "Close Date :";
            this.dteTicketDefinitionCloseDate.TextSize = new System.Drawing.Size(80, 15);
            // 
            // icbgTicketDefinitionAgent
            // 
            this.icbgTicketDefinitionAgent.AllowHtmlStringInCaption = true;
            this.icbgTicketDefinitionAgent.Control = this.beiAgent;
            this.icbgTicketDefinitionAgent.Location = new System.Drawing.Point(0, 120);
            this.icbgTicketDefinitionAgent.Name = "icbgTicketDefinitionAgent";
            this.icbgTicketDefinitionAgent.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 5, 5);
            this.icbgTicketDefinitionAgent.Size = new System.Drawing.Size(560, 30);
            this.icbgTicketDefinitionAgent.Text = "Agent (*) :";
            this.icbgTicketDefinitionAgent.TextSize = new System.Drawing.Size(80, 13);
            // 
            // icbtTicketDefinitionPriority
            // 
            this.icbtTicketDefinitionPriority.AllowHtmlStringInCaption = true;
            this.icbtTicketDefinitionPriority.Control = this.speSequenceOrder;
            this.icbtTicketDefinitionPriority.Location = new System.Drawing.Point(0, 150);
            this.icbtTicketDefinitionPriority.Name = "icbtTicketDefinitionPriority";
            this.icbtTicketDefinitionPriority.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 5, 5);
            this.icbtTicketDefinitionPriority.Size = new System.Drawing.Size(194, 30);
            this.icbtTicketDefinitionPriority.Text = "Sequence Order(*) :";
            this.icbtTicketDefinitionPriority.TextSize = new System.Drawing.Size(80, 15);
            // 
            // icbgTicketDefinitionTicketType
            // 
            this.icbgTicketDefinitionTicketType.AllowHtmlStringInCaption = true;
            this.icbgTicketDefinitionTicketType.Control = this.icbePriority;
            this.icbgTicketDefinitionTicketType.Location = new System.Drawing.Point(0, 180);
            this.icbgTicketDefinitionTicketType.Name = "icbgTicketDefinitionTicketType";
            this.icbgTicketDefinitionTicketType.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 5, 5);
            this.icbgTicketDefinitionTicketType.Size = new System.Drawing.Size(560, 30);
            this.icbgTicketDefinitionTicketType.Text = "Ticket Type(*) :";
            this.icbgTicketDefinitionTicketType.TextSize = new System.Drawing.Size(80, 15);
            // 
            // icbtTicketDefinitionBreakTime
            // 
            this.icbtTicketDefinitionBreakTime.AllowHtmlStringInCaption = true;
            this.icbtTicketDefinitionBreakTime.Control = this.icbeBreakTime;
            this.icbtTicketDefinitionBreakTime.Location = new System.Drawing.Point(0, 210);
            this.icbtTicketDefinitionBreakTime.Name = "icbtTicketDefinitionBreakTime";
            this.icbtTicketDefinitionBreakTime.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 5, 5);
            this.icbtTicketDefinitionBreakTime.Size = new System.Drawing.Size(560, 30);
            this.icbtTicketDefinitionBreakTime.Text = "Break Time (*) :";
            this.icbtTicketDefinitionBreakTime.TextSize = new System.Drawing.Size(80, 15);
            // 
            // icbgTicketDefinitionAdditionalSubject
            // 
            this.icbgTicketDefinitionAdditionalSubject.AllowHtmlStringInCaption = true;
            this.icbgTicketDefinitionAdditionalSubject.Control = this.icbeAdditionalSubject;
            this.icbgTicketDefinitionAdditionalSubject.Location = new System.Drawing.Point(0, 240);
            this.icbgTicketDefinitionAdditionalSubject.Name = "icbgTicketDefinitionAdditionalSubject";
            this.icbgTicketDefinitionAdditionalSubject.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 5, 5);
            this.icbgTicketDefinitionAdditionalSubject.Size = new System.Drawing.Size(560, 30);
            this.icbgTicketDefinitionAdditionalSubject.Text = "Additional Subject (*) :";
            this.icbgTicketDefinitionAdditionalSubject.TextSize = new System.Drawing.Size(80, 15);
            // 
            // icbtTicketDefinitionImportance
            // 
            this.icbtTicketDefinitionImportance.AllowHtmlStringInCaption = true;
            this.icbtTicketDefinitionImportance.Control = this.icbeImportance;
            this.icbtTicketDefinitionImportance.Location = new System.Drawing.Point(0, 270);
            this.icbtTicketDefinitionImportance.Name = "icbtTicketDefinitionImportance";
            this.icbtTicketDefinitionImportance.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 5, 5);
            this.icbtTicketDefinitionImportance.Size = new System.Drawing.Size(560, 30);
            this.icbtTicketDefinitionImportance.Text = "Importance (*) :";
            this.icbtTicketDefinitionImportance.TextSize = new System.Drawing.Size(80, 15);
            // 
            // meTicketDefinitionDescription
            // 
            this.meTicketDefinitionDescription.AllowHtmlStringInCaption = true;
            this.meTicketDefinitionDescription.AppearanceItemCaption.Options.UseTextOptions = true;
            this.meTicketDefinitionDescription.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.meTicketDefinitionDescription.Control = this.meDescription;
            this.meTicketDefinitionDescription.Location = new System.Drawing.Point(0, 300);
            this.meTicketDefinitionDescription.Name = "meTicketDefinitionDescription";
            this.meTicketDefinitionDescription.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 5, 5);
            this.meTicketDefinitionDescription.Size = new System.Drawing.Size(560, 111);
            this.meTicketDefinitionDescription.Text = "Description :";
            this.meTicketDefinitionDescription.TextSize = new System.Drawing.Size(80, 13);
            // 
            // esiNotice
            // 
            this.esiNotice.AllowHotTrack = false;
            this.esiNotice.AllowHtmlStringInCaption = true;
            this.esiNotice.AppearanceItemCaption.Options.UseTextOptions = true;
            this.esiNotice.AppearanceItemCaption.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.esiNotice.CustomizationFormText = "Notice";
            this.esiNotice.Location = new System.Drawing.Point(0, 411);
            this.esiNotice.Name = "bvbTSvwG";
            this.esiNotice.Size = new System.Drawing.Size(560, 39);
            this.esiNotice.Text = "Notice";
            this.esiNotice.TextSize = new System.Drawing.Size(80, 0);
            this.esiNotice.TextVisible = true;
            // 
            // rAgentPc
            // 
            this.rAgentPc.AllowHotTrack = false;
            this.rAgentPc.Location = new System.Drawing.Point(194, 150);
            this.rAgentPc.Name = "rAgentPc";
            this.rAgentPc.Size = new System.Drawing.Size(366, 30);
            this.rAgentPc.TextSize = new System.Drawing.Size(0, 0);
            // 
            // esiSubjectLength
            // 
            this.esiSubjectLength.AllowHotTrack = false;
            this.esiSubjectLength.Location = new System.Drawing.Point(280, 60);
            this.esiSubjectLength.Name = "esiSubjectLength";
            this.esiSubjectLength.Size = new System.Drawing.Size(280, 30);
            this.esiSubjectLength.Text = "Max. length";
            this.esiSubjectLength.TextSize = new System.Drawing.Size(80, 0);
            this.esiSubjectLength.TextVisible = true;
            // 
            // bottomPanel
            // 
            this.bottomPanel.Appearance.BackColor = System.Drawing.Color.LightGray;
            this.bottomPanel.Appearance.Options.UseBackColor = true;
            this.bottomPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.bottomPanel.Controls.Add(this.btnCancel);
            this.bottomPanel.Controls.Add(this.btnClose);
            this.bottomPanel.Controls.Add(this.btnSave);
            this.bottomPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.bottomPanel.Location = new System.Drawing.Point(0, 488);
            this.bottomPanel.Name = "bottomPanel";
            this.bottomPanel.Size = new System.Drawing.Size(598, 50);
            this.bottomPanel.TabIndex = 10;
            // 
            // btnCancel
            // 
            this.btnCancel.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.btnCancel.AllowHtmlTextInToolTip = DevExpress.Utils.DefaultBoolean.True;
            this.btnCancel.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.Appearance.Options.UseFont = true;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(480, 11);
            this.btnCancel.Name = "btnSaveClose";
            this.btnCancel.Size = new System.Drawing.Size(100, 28);
            this.btnCancel.TabIndex = 11;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.btnCancel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnCancel_MouseDown);
            // 
            // btnClose
            // 
            this.btnClose.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.btnClose.AllowHtmlTextInToolTip = DevExpress.Utils.DefaultBoolean.True;
            this.btnClose.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClose.Appearance.Options.UseFont = true;
            this.btnClose.Location = new System.Drawing.Point(374, 11);
            this.btnClose.Name = "asa";
            this.btnClose.Size = new System.Drawing.Size(100, 28);
            this.btnClose.TabIndex = 10;
            this.btnClose.Text = "Save+Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnSave
            // 
            this.btnSave.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.btnSave.AllowHtmlTextInToolTip = DevExpress.Utils.DefaultBoolean.True;
            this.btnSave.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSave.Appearance.Options.UseFont = true;
            this.btnSave.Location = new System.Drawing.Point(20, 11);
            this.btnSave.Name = "_kaydetBtn";
            this.btnSave.Size = new System.Drawing.Size(100, 28);
            this.btnSave.TabIndex = 9;
            this.btnSave.Text = "Save";
            this.btnSave.Visible = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // dxError
            // 
            this.dxError.ContainerControl = this;
            // 
            // EntryEditForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(598, 538);
            this.Controls.Add(this.bottomPanel);
            this.Controls.Add(this.dxpLayout);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.LookAndFeel.SkinName = "Caramel";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AddTicketDefinitionForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Add Ticket Definition";
            this.Load += new System.EventHandler(this.frmTicketDefinition_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dxpLayout)).EndInit();
            this.dxpLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.icbeChannel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teCustomer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teSubject.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteCloseDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteCloseDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.beiAgent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.speSequenceOrder.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.icbePriority.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.icbeBreakTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.icbeAdditionalSubject.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.icbeImportance.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.meDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.icbgChannel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teCustomerDefinitionCustomer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teSubjectTicketDefinitionSubject)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteTicketDefinitionCloseDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.icbgTicketDefinitionAgent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.icbtTicketDefinitionPriority)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.icbgTicketDefinitionTicketType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.icbtTicketDefinitionBreakTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.icbgTicketDefinitionAdditionalSubject)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.icbtTicketDefinitionImportance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.meTicketDefinitionDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.esiNotice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rAgentPc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.esiSubjectLength)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bottomPanel)).EndInit();
            this.bottomPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dxError)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl dxpLayout;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.ImageComboBoxEdit icbeChannel;
        private DevExpress.XtraEditors.TextEdit teCustomer;
        private DevExpress.XtraEditors.TextEdit teSubject;
        private DevExpress.XtraEditors.DateEdit dteCloseDate;
        private DevExpress.XtraEditors.ButtonEdit beiAgent;
        private DevExpress.XtraEditors.SpinEdit speSequenceOrder;
        private DevExpress.XtraEditors.ImageComboBoxEdit icbePriority;
        private DevExpress.XtraEditors.ImageComboBoxEdit icbeBreakTime;
        private DevExpress.XtraEditors.ImageComboBoxEdit icbeAdditionalSubject;
        private DevExpress.XtraEditors.ImageComboBoxEdit icbeImportance;
        private DevExpress.XtraEditors.MemoEdit meDescription;
        private DevExpress.XtraLayout.LayoutControlItem icbgChannel;
        private DevExpress.XtraLayout.LayoutControlItem teCustomerDefinitionCustomer;
        private DevExpress.XtraLayout.LayoutControlItem teSubjectTicketDefinitionSubject;
        private DevExpress.XtraLayout.LayoutControlItem dteTicketDefinitionCloseDate;
        private DevExpress.XtraLayout.LayoutControlItem icbgTicketDefinitionAgent;
        private DevExpress.XtraLayout.LayoutControlItem icbtTicketDefinitionPriority;
        private DevExpress.XtraLayout.LayoutControlItem icbgTicketDefinitionTicketType;
        private DevExpress.XtraLayout.LayoutControlItem icbtTicketDefinitionBreakTime;
        private DevExpress.XtraLayout.LayoutControlItem icbgTicketDefinitionAdditionalSubject;
        private DevExpress.XtraLayout.LayoutControlItem icbtTicketDefinitionImportance;
        private DevExpress.XtraLayout.LayoutControlItem meTicketDefinitionDescription;
        private DevExpress.XtraLayout.EmptySpaceItem esiNotice;
        private DevExpress.XtraLayout.EmptySpaceItem rAgentPc;
        private DevExpress.XtraEditors.PanelControl bottomPanel;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxError;
        private DevExpress.Utils.ToolTipController toolTipController;
        private DevExpress.XtraLayout.EmptySpaceItem esiSubjectLength;
    }
}
