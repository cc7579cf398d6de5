/*
 * Shows a dialog where the user picks one material from a catalog-backed combo box and a subset of
 * items from a checked list, then packs that choice into a result group. Before the form loads,
 * the host must set the current selection, the excluded material ids and the message and format
 * text dictionaries, because OnFormLoad reads them to set captions and fill both lists. OnFormLoad
 * attaches tooltips only if bindings are enabled. OK runs ValidateSelection, records the OK
 * outcome, builds resultSelection and closes the form. Cancel records the cancel outcome and
 * closes. Afterwards the caller reads GetDialogResult and GetResultSelection.
 */
#region Using Directives
using DevExpress.Utils;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
#endregion
namespace MaterialSelection
{
    internal class MaterialSelectionForm : XtraForm, Contracts.IToolTipHost
    {
        public HintKinds.HintKind HintType
        {
            get { return this.hintType; }
            set
            {
                if (this.hintType == value) return;
                this.hintType = value;
            }
        }
        /// <summary>
        /// Exposes the controller that InitializeComponent creates inside the components container,
        /// so Dispose releases it with that container.
        /// </summary>
        public DevExpress.Utils.ToolTipController ToolTipController
        {
            get { return this.toolTipController; }
            set
            {
                if (this.toolTipController == value) return;
                this.toolTipController = value;
            }
        }
        /// <summary>
        /// Passes each control, a title, a body text from messageTexts and the same fixed trailing
        /// arguments to the binder's PWsRrvfty. OK and Cancel use their current button text as the
        /// title, so this must run after OnFormLoad has set those texts.
        /// </summary>
        private void BindToolTips()
        {
            GetControlBinder().PWsRrvfty(this.materialComboBox, App.Utilities.AppHelper.LookupOrPrefix(GetMessageTexts(), "mfqQNcaE7"), App.Utilities.AppHelper.LookupOrPrefix(GetMessageTexts(), "uvTkD9Y25"), string.Empty, string.Empty, string.Empty, null, false, 300);
            GetControlBinder().PWsRrvfty(this.itemsCheckedList, App.Utilities.AppHelper.LookupOrPrefix(GetMessageTexts(), "H1QodaPVr"), App.Utilities.AppHelper.LookupOrPrefix(GetMessageTexts(), "EF0v2yfPt"), string.Empty, string.Empty, string.Empty, null, false, 300);
            GetControlBinder().PWsRrvfty(this.okButton, this.okButton.Text, App.Utilities.AppHelper.LookupOrPrefix(GetMessageTexts(), "gOMnMHLCl"), string.Empty, string.Empty, string.Empty, null, false, 300);
            GetControlBinder().PWsRrvfty(this.cancelButton, this.cancelButton.Text, App.Utilities.AppHelper.LookupOrPrefix(GetMessageTexts(), "ZGZ2nC1At"), string.Empty, string.Empty, string.Empty, null, false, 300);
        }
        
        /// <summary>
        /// Bootstrap.Initialize runs before InitializeComponent builds any controls. In itemFormat,
        /// {0} is the item label, {1} its description, {2} the DescribeIfNumeric result for that
        /// description, and {3} a suffix that only enabled items get. AllowHtmlText is a static
        /// DevExpress setting, so it applies to every XtraMessageBox in the process, not just this
        /// form's.
        /// </summary>
        internal MaterialSelectionForm()
        {
            Runtime.Bootstrap.Initialize();
            this.itemFormat = "<b>{0}</b><br /><b>{2}:</b> {1} {3}";
            this.InitializeComponent();
            this.SetControlBinder(new Hosting.ActiveContext(this));
            DevExpress.XtraEditors.XtraMessageBox.AllowHtmlText = true;
        }
        private void OnFormLoad(object sender, EventArgs e)
        {
            this.Text = App.Utilities.AppHelper.LookupOrPrefix(GetMessageTexts(), "AGdTafaQi");
            this.headerLabel.Text = App.Utilities.AppHelper.LookupOrPrefix(GetMessageTexts(), "MCHWCUXfI");
            // The format string comes from formatTexts through BuildLookupKey with argument 1. A
            // looked-up message text then fills its placeholder.
            this.materialLabel.Text = string.Format(App.Utilities.AppHelper.BuildLookupKey(GetFormatTexts(), "eV8pZ3JaA", 1), App.Utilities.AppHelper.LookupOrPrefix(GetMessageTexts(), "46zuaRJ4E"));
            this.itemsLabel.Text = string.Format(App.Utilities.AppHelper.BuildLookupKey(GetFormatTexts(), "MQzezpljJ", 1), App.Utilities.AppHelper.LookupOrPrefix(GetMessageTexts(), "TWfccuZIU"));
            this.okButton.Text = App.Utilities.AppHelper.LookupOrPrefix(GetMessageTexts(), "B2SuOOelv");
            this.cancelButton.Text = App.Utilities.AppHelper.LookupOrPrefix(GetMessageTexts(), "tFi3539PW");
            // The lists are filled before tooltips are bound. Tooltips are attached only when the
            // host has enabled bindings.
            this.LoadItems();
            if (this.GetBindingsEnabled()) 
                this.BindToolTips();
      
        }
        private void OnOkClick(object sender, EventArgs e) 
        {
            this.Accept(); 
        }
        private void OnCancelClick(object sender, EventArgs e) 
        {
            this.Cancel(); 
        }

        private void LoadItems()
        {
            this.materialComboBox.Properties.Items.Clear();
            // Each cached catalog record whose GetPriority value is not in the excluded list
            // becomes an entry. Its title is the text, its priority is the value that BuildResult
            // reads back, and image index -1 means no image.
            foreach (App.Inventory.ItemOptions record in ItemCatalog.LookupTables.CachedRecords)
            {
                if (!this.GetExcludedMaterialIds().Contains(record.GetPriority()))
                {
                    this.materialComboBox.Properties.Items.Add(record.GetTitle(), record.GetPriority(), -1);
                }
            }
            // Selects the first entry that is left. BuildResult casts SelectedItem, so it relies
            // on this default.
            this.materialComboBox.SelectedIndex = 0;

            // Every incoming item starts checked, so by default all items are kept. The item's Id
            // is stored as the value so BuildResult can find it again. For example, Label "Steel"
            // and Description "12" render "Steel" in bold, then a line break, then the bold
            // DescribeIfNumeric("12") text, then "12" and the enabled suffix.
            foreach (var mat in GetCurrentSelection().Items)
            {
                var itemCheck = new DevExpress.XtraEditors.Controls.CheckedListBoxItem(mat.Id, string.Format(this.itemFormat, mat.Label, mat.Description, App.Utilities.AppHelper.DescribeIfNumeric(mat.Description), mat.IsEnabled ? App.Utilities.AppHelper.LookupOrPrefix(GetMessageTexts(), "THp5SYsrP") : string.Empty), CheckState.Checked);
                this.itemsCheckedList.Items.Add(itemCheck);
            }
        }
        /// <summary>
        /// The cap check runs before the empty check. In Imported mode the existing quantity plus
        /// the checked count may not exceed 50. For example, with 45 existing and 6 checked the
        /// total is 51, so the selection is rejected and the message reports 50 - 45 = 5 slots
        /// left. With 5 checked the total is exactly 50, which passes.
        /// </summary>
        private bool ValidateSelection()
        {
            int i = this.itemsCheckedList.CheckedItems.Count;
            if (DisplayMode2.PageData.Imported == this.GetSelectionMode() && this.GetCurrentQuantity() + i > 50)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(string.Format(string.Format(Resources2.StringTable.DecodeString(413858), App.Utilities.AppHelper.LookupOrPrefix(GetMessageTexts(), "FqRvZPGVP"), App.Utilities.AppHelper.LookupOrPrefix(GetMessageTexts(), "lUmFZ2NhW"), App.Utilities.AppHelper.LookupOrPrefix(GetMessageTexts(), "J0LpHDsyj")), (object)(50 - this.GetCurrentQuantity())), this.Text, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                return false;
            }
            // An empty selection is always rejected, whatever the mode.
            if (i == 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(App.Utilities.AppHelper.LookupOrPrefix(GetMessageTexts(), "ZENmeNUEE"), this.Text, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                return false;
            }
            return true;
        }
        /// <summary>
        /// Returns early with no state change when validation fails. The outcome is set before
        /// BuildResult so it is already OK while the result is built, and Close comes last.
        /// </summary>
        private void Accept()
        {
            if (!this.ValidateSelection()) return;
            this.SetDialogResult(DialogOutcomes.DialogOutcome.OK);
            this.BuildResult();
            this.Close();
        }
        /// <summary>
        /// Sets the Cancel outcome and closes without touching resultSelection.
        /// </summary>
        private void Cancel()
        {
            this.SetDialogResult(DialogOutcomes.DialogOutcome.Cancel);
            this.Close();
        }
        private void BuildResult()
        {
            Materials.Group resultGroup = new Materials.Group();

            // The combo value is the catalog priority that LoadItems stored, converted back to
            // int.
            var key = ((ImageComboBoxItem)this.materialComboBox.SelectedItem).Value;
            var materialId = Convert.ToInt32(key);
            
            // Single throws if no catalog record, or more than one, has this priority. The
            // matching record's GetSize becomes the group's Priority, and the material id becomes
            // its Order.
            int heatMatId = ItemCatalog.LookupTables.CachedRecords.Single(m => m.GetPriority().Equals(materialId)).GetSize();
            resultGroup.Order = materialId;
            resultGroup.Priority = heatMatId;
            // The new group is stored before the loop because the loop adds items through
            // GetResultSelection().
            this.SetResultSelection(resultGroup);
            foreach (var fixMat in this.itemsCheckedList.CheckedItems.Cast<DevExpress.XtraEditors.Controls.CheckedListBoxItem>())
            {
                var i = fixMat.Value.ToString();
                // Matches the string form of the checked value against each item's Id. Single
                // throws rather than returning null when there is no match or more than one.
                var m = this.GetCurrentSelection().Items.Single(ii => ii.Id.Equals(i));
                if (m == null) continue;
                // Copies Order, Label, Description and IsEnabled into a fresh Item. Id is not
                // copied.
                Items.Item mMat = new Items.Item();
                mMat.Order = m.Order;
                mMat.Label = m.Label;
                mMat.Description = m.Description;
                mMat.IsEnabled = m.IsEnabled;
                Items.Item o = mMat;
                this.GetResultSelection().Items.Add(o);
            }
            
        }
        /// <summary>
        /// Disposing the components container also disposes the tooltip controller registered in
        /// it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose(); 
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.headerLabel = new DevExpress.XtraEditors.LabelControl();
            this.materialLabel = new DevExpress.XtraEditors.LabelControl();
            this.materialComboBox = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.itemsLabel = new DevExpress.XtraEditors.LabelControl();
            this.itemsCheckedList = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.buttonPanel = new DevExpress.XtraEditors.PanelControl();
            this.cancelButton = new DevExpress.XtraEditors.SimpleButton();
            this.okButton = new DevExpress.XtraEditors.SimpleButton();
            this.toolTipController = new DevExpress.Utils.ToolTipController(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.materialComboBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemsCheckedList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonPanel)).BeginInit();
            this.buttonPanel.SuspendLayout();
            this.SuspendLayout();

            this.headerLabel.Appearance.Font = new System.Drawing.Font(Resources2.StringTable.DecodeString(414042), 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headerLabel.Appearance.Options.UseFont = true;
            this.headerLabel.Appearance.Options.UseTextOptions = true;
            this.headerLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.headerLabel.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.headerLabel.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.headerLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.headerLabel.Location = new System.Drawing.Point(24, 13);
            this.headerLabel.Name = Resources2.StringTable.DecodeString(414058);
            this.headerLabel.Size = new System.Drawing.Size(286, 46);
            this.headerLabel.TabIndex = 0;
            this.headerLabel.Text = Resources2.StringTable.DecodeString(414084);

            this.materialLabel.Location = new System.Drawing.Point(24, 65);
            this.materialLabel.Name = Resources2.StringTable.DecodeString(414156);
            this.materialLabel.Size = new System.Drawing.Size(102, 13);
            this.materialLabel.TabIndex = 1;
            this.materialLabel.Text = Resources2.StringTable.DecodeString(414198);

            this.materialComboBox.AllowHtmlTextInToolTip = DevExpress.Utils.DefaultBoolean.True;
            this.materialComboBox.Location = new System.Drawing.Point(24, 85);
            this.materialComboBox.Name = Resources2.StringTable.DecodeString(414244);
            this.materialComboBox.Properties.Appearance.Font = new System.Drawing.Font(Resources2.StringTable.DecodeString(414292), 8.25F, System.Drawing.FontStyle.Bold);
            this.materialComboBox.Properties.Appearance.Options.UseFont = true;
            this.materialComboBox.Properties.AppearanceDropDown.Font = new System.Drawing.Font(Resources2.StringTable.DecodeString(414308), 8.25F, System.Drawing.FontStyle.Bold);
            this.materialComboBox.Properties.AppearanceDropDown.Options.UseFont = true;
            this.materialComboBox.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.materialComboBox.Properties.DropDownRows = 30;
            this.materialComboBox.Size = new System.Drawing.Size(300, 20);
            this.materialComboBox.TabIndex = 2;

            this.itemsLabel.Location = new System.Drawing.Point(24, 116);
            this.itemsLabel.Name = Resources2.StringTable.DecodeString(414324);
            this.itemsLabel.Size = new System.Drawing.Size(157, 13);
            this.itemsLabel.TabIndex = 3;
            this.itemsLabel.Text = Resources2.StringTable.DecodeString(414360);

            this.itemsCheckedList.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.itemsCheckedList.AllowHtmlTextInToolTip = DevExpress.Utils.DefaultBoolean.True;
            this.itemsCheckedList.Appearance.Font = new System.Drawing.Font(Resources2.StringTable.DecodeString(414428), 8.25F, System.Drawing.FontStyle.Bold);
            this.itemsCheckedList.Appearance.Options.UseFont = true;
            this.itemsCheckedList.Location = new System.Drawing.Point(24, 136);
            this.itemsCheckedList.Name = Resources2.StringTable.DecodeString(414444);
            this.itemsCheckedList.Size = new System.Drawing.Size(300, 260);
            this.itemsCheckedList.TabIndex = 4;

            this.buttonPanel.Appearance.BackColor = System.Drawing.Color.LightGray;
            this.buttonPanel.Appearance.Options.UseBackColor = true;
            this.buttonPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.buttonPanel.Controls.Add(this.cancelButton);
            this.buttonPanel.Controls.Add(this.okButton);
            this.buttonPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.buttonPanel.Location = new System.Drawing.Point(0, 418);
            this.buttonPanel.Name = Resources2.StringTable.DecodeString(414486);
            this.buttonPanel.Size = new System.Drawing.Size(347, 50);
            this.buttonPanel.TabIndex = 11;

            this.cancelButton.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.cancelButton.AllowHtmlTextInToolTip = DevExpress.Utils.DefaultBoolean.True;
            this.cancelButton.Appearance.Font = new System.Drawing.Font(Resources2.StringTable.DecodeString(414512), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cancelButton.Appearance.Options.UseFont = true;
            this.cancelButton.Location = new System.Drawing.Point(224, 10);
            this.cancelButton.Name = Resources2.StringTable.DecodeString(414528);
            this.cancelButton.Size = new System.Drawing.Size(100, 28);
            this.cancelButton.TabIndex = 11;
            this.cancelButton.Text = Resources2.StringTable.DecodeString(414556);
            this.cancelButton.ToolTip = Resources2.StringTable.DecodeString(414574);
            this.cancelButton.Click += new System.EventHandler(this.OnCancelClick);

            this.okButton.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.okButton.AllowHtmlTextInToolTip = DevExpress.Utils.DefaultBoolean.True;
            this.okButton.Appearance.Font = new System.Drawing.Font(Resources2.StringTable.DecodeString(414652), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.okButton.Appearance.Options.UseFont = true;
            this.okButton.Location = new System.Drawing.Point(118, 10);
            this.okButton.Name = Resources2.StringTable.DecodeString(414668);
            this.okButton.Size = new System.Drawing.Size(100, 28);
            this.okButton.TabIndex = 10;
            this.okButton.Text = Resources2.StringTable.DecodeString(414688);
            this.okButton.ToolTip = Resources2.StringTable.DecodeString(414698);
            this.okButton.Click += new System.EventHandler(this.OnOkClick);

            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(347, 468);
            this.Controls.Add(this.buttonPanel);
            this.Controls.Add(this.itemsCheckedList);
            this.Controls.Add(this.itemsLabel);
            this.Controls.Add(this.materialComboBox);
            this.Controls.Add(this.materialLabel);
            this.Controls.Add(this.headerLabel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.LookAndFeel.SkinName = Resources2.StringTable.DecodeString(414764);
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = Resources2.StringTable.DecodeString(414808);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = Resources2.StringTable.DecodeString(414852);
            this.Load += new System.EventHandler(this.OnFormLoad);
            ((System.ComponentModel.ISupportInitialize)(this.materialComboBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemsCheckedList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonPanel)).EndInit();
            this.buttonPanel.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        /// <summary>
        /// Input group whose Items fill the checked list, and whose entries BuildResult looks up by
        /// Id.
        /// </summary>
        private Materials.Group currentSelection;
        /// <summary>
        /// Output group, assigned only by BuildResult when OK is accepted.
        /// </summary>
        private Materials.Group resultSelection;
        private System.Collections.Generic.List<int> excludedMaterialIds;
        private DialogOutcomes.DialogOutcome dialogOutcome;
        private DisplayMode2.PageData selectionMode;
        /// <summary>
        /// Quantity already present, used only by the Imported-mode cap of 50.
        /// </summary>
        private int currentQuantity;
        private System.Collections.Generic.Dictionary<string, string> messageTexts;
        private System.Collections.Generic.Dictionary<string, string> formatTexts;
        private Hosting.ActiveContext controlBinder;
        private bool bindingsEnabled;
        /// <summary>
        /// Composite HTML format for checked-list entries, set in the constructor.
        /// </summary>
        private string itemFormat;
        private HintKinds.HintKind hintType;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.LabelControl headerLabel;
        private DevExpress.XtraEditors.LabelControl materialLabel;
        private DevExpress.XtraEditors.ImageComboBoxEdit materialComboBox;
        private DevExpress.XtraEditors.LabelControl itemsLabel;
        private DevExpress.XtraEditors.CheckedListBoxControl itemsCheckedList;
        private DevExpress.XtraEditors.PanelControl buttonPanel;
        private DevExpress.XtraEditors.SimpleButton cancelButton;
        private DevExpress.XtraEditors.SimpleButton okButton;
        private ToolTipController toolTipController;

         /// <summary>
         /// Plain accessors with no checks. The host must call the setters before the form's Load
         /// event, since LoadItems and the caption code dereference these values.
         /// </summary>
         internal Materials.Group GetCurrentSelection() 
        { 
            return this.currentSelection; 
        }
         internal void SetCurrentSelection(Materials.Group a)
        { 
            this.currentSelection = a; 
        }
         internal Materials.Group GetResultSelection() 
        {
            return this.resultSelection;
        }
         internal void SetResultSelection(Materials.Group a) 
        {
            this.resultSelection = a;
        }
         internal System.Collections.Generic.List<int> GetExcludedMaterialIds()
        { 
            return this.excludedMaterialIds; 
        }
         internal void SetExcludedMaterialIds(System.Collections.Generic.List<int> value)
        {
            this.excludedMaterialIds = value;
        }
         internal DialogOutcomes.DialogOutcome GetDialogResult() 
        {
            return this.dialogOutcome;
        }
         internal void SetDialogResult(DialogOutcomes.DialogOutcome a) 
        {
            this.dialogOutcome = a;
        }
         internal DisplayMode2.PageData GetSelectionMode() 
        { 
            return this.selectionMode; 
        }
         internal void SetSelectionMode(DisplayMode2.PageData a)
        { 
            this.selectionMode = a; 
        }
         internal int GetCurrentQuantity()
        {
            return this.currentQuantity; 
        }
         internal void SetCurrentQuantity(int a) 
        {
            this.currentQuantity = a;
        }
         internal System.Collections.Generic.Dictionary<string, string> GetMessageTexts()
        { 
            return this.messageTexts; 
        }
         internal void SetMessageTexts(System.Collections.Generic.Dictionary<string, string>value) 
        {
            this.messageTexts = value;
        }
         internal System.Collections.Generic.Dictionary<string, string> GetFormatTexts() 
        { 
            return this.formatTexts; 
        }
         internal void SetFormatTexts(System.Collections.Generic.Dictionary<string, string>value) 
        {
            this.formatTexts = value;
        }
         internal Hosting.ActiveContext GetControlBinder() 
        { 
            return this.controlBinder; 
        }
         internal void SetControlBinder(Hosting.ActiveContext a) 
        { 
            this.controlBinder = a; 
        }
         internal bool GetBindingsEnabled()
        { 
            return this.bindingsEnabled; 
        }
         internal void SetBindingsEnabled(bool a) 
        { 
            this.bindingsEnabled = a; 
        }
    }
    
}
