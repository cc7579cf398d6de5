namespace App.Forms
{
    partial class MaterialEditorForm
    {
        private DevExpress.XtraEditors.TextEdit numberTextEdit;

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.rootGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.headerLabelItem = new DevExpress.XtraLayout.SimpleLabelItem();
            this.materialTree = new DevExpress.XtraTreeList.TreeList();
            this.nameColumn = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.typeColumn = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.sizeColumn = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.dateColumn = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.defaultColumn = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.statusColumn = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.enftKBc1th = new DevExpress.XtraLayout.LayoutControlItem();
            this.numberTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.orderSpinEdit = new DevExpress.XtraEditors.SpinEdit();
            this.nameItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.activeCheckBox = new DevExpress.XtraEditors.CheckEdit();
            this.checkItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.materialComboBox = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.addItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.categoryCombo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.categoryItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.labelComboBox = new DevExpress.XtraEditors.ComboBoxEdit();
            this.okItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.nameTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.nameItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.valueTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.valueItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.descriptionTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.descriptionItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.tensileStrengthTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.dateItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.filterTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.filterItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.keyTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.keyItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.searchTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.priorityItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.commentTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.commentItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.urlTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.totalItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.aliasTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.aliasItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.browseButton = new DevExpress.XtraEditors.SimpleButton();
            this.browseItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.leftSpaceItem = new DevExpress.XtraLayout.EmptySpaceItem();
            this.newButton = new DevExpress.XtraEditors.SimpleButton();
            this.newItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.deleteButton = new DevExpress.XtraEditors.SimpleButton();
            this.deleteItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.helpLink = new DevExpress.XtraEditors.HyperLinkEdit();
            this.helpItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.buttonPanel = new DevExpress.XtraEditors.PanelControl();
            this.addButton = new DevExpress.XtraEditors.SimpleButton();
            this.addButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.moveDownButton = new DevExpress.XtraEditors.SimpleButton();
            this.importButton = new DevExpress.XtraEditors.SimpleButton();
            this.exportButton = new DevExpress.XtraEditors.SimpleButton();
            this.cancelButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.helpButton = new DevExpress.XtraEditors.SimpleButton();
            this.cancelButton = new DevExpress.XtraEditors.SimpleButton();
            this.applyButton = new DevExpress.XtraEditors.SimpleButton();
            this.errorProvider = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            this.toolTipController = new DevExpress.Utils.ToolTipController(this.components);
            this.SuspendLayout();
            //
            // materialTree
            //
            this.materialTree.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.nameColumn,
            this.typeColumn,
            this.sizeColumn,
            this.dateColumn,
            this.defaultColumn,
            this.statusColumn});
            this.materialTree.Height = 240;
            this.materialTree.Name = "materialTree";
            this.materialTree.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.MaterialTree_FocusedNodeChanged);
            this.materialTree.CustomDrawNodeCell += new DevExpress.XtraTreeList.CustomDrawNodeCellEventHandler(this.MaterialTree_CustomDrawNodeCell);
            this.materialTree.DoubleClick += new System.EventHandler(this.OnNodeDoubleClick);
            this.materialTree.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.OnTreeMouseDoubleClick);
            this.nameColumn.Name = "nameColumn";
            this.nameColumn.Visible = true;
            this.typeColumn.Name = "typeColumn";
            this.typeColumn.Visible = true;
            this.sizeColumn.Name = "sizeColumn";
            this.sizeColumn.Visible = true;
            this.dateColumn.Name = "dateColumn";
            this.dateColumn.Visible = true;
            this.defaultColumn.Name = "defaultColumn";
            this.statusColumn.Name = "statusColumn";
            //
            // editors
            //
            this.orderSpinEdit.Name = "orderSpinEdit";
            this.orderSpinEdit.Validating += new System.ComponentModel.CancelEventHandler(this.ValidateSpinEdit);
            this.orderSpinEdit.EditValueChanged += new System.EventHandler(this.ClearSpinEditError);
            this.activeCheckBox.Name = "activeCheckBox";
            this.materialComboBox.Name = "materialComboBox";
            this.materialComboBox.Validating += new System.ComponentModel.CancelEventHandler(this.ValidateMaterialTypeEdit);
            this.materialComboBox.EditValueChanged += new System.EventHandler(this.ClearMaterialTypeEditError);
            this.categoryCombo.Name = "categoryCombo";
            this.categoryCombo.Validating += new System.ComponentModel.CancelEventHandler(this.ValidateLocationEdit);
            this.categoryCombo.EditValueChanged += new System.EventHandler(this.ClearLocationEditError);
            this.labelComboBox.Name = "labelComboBox";
            this.nameTextEdit.Name = "nameTextEdit";
            this.valueTextEdit.Name = "valueTextEdit";
            this.descriptionTextEdit.Name = "descriptionTextEdit";
            this.tensileStrengthTextEdit.Name = "S6UtrrV5sh";
            this.numberTextEdit.Name = "numberTextEdit";
            this.numberTextEdit.Properties.ReadOnly = true;
            this.filterTextEdit.Name = "filterTextEdit";
            this.keyTextEdit.Name = "keyTextEdit";
            this.searchTextEdit.Name = "searchTextEdit";
            this.commentTextEdit.Name = "commentTextEdit";
            this.urlTextEdit.Name = "urlTextEdit";
            this.urlTextEdit.Properties.ReadOnly = true;
            this.aliasTextEdit.Name = "aliasTextEdit";
            this.browseButton.Name = "browseButton";
            this.browseButton.Click += new System.EventHandler(this.OnBrowseClick);
            this.newButton.Name = "newButton";
            this.newButton.Click += new System.EventHandler(this.NewHint_Click);
            this.deleteButton.Name = "deleteButton";
            this.deleteButton.Click += new System.EventHandler(this.DeleteHint_Click);
            this.helpLink.Name = "helpLink";
            //
            // layoutControl
            //
            this.layoutControl.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.materialTree, this.orderSpinEdit, this.activeCheckBox, this.materialComboBox, this.categoryCombo,
            this.labelComboBox, this.nameTextEdit, this.valueTextEdit, this.descriptionTextEdit, this.tensileStrengthTextEdit,
            this.filterTextEdit, this.keyTextEdit, this.searchTextEdit, this.commentTextEdit, this.urlTextEdit,
            this.aliasTextEdit, this.numberTextEdit, this.browseButton, this.newButton, this.deleteButton, this.helpLink});
            this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.Root = this.rootGroup;
            this.rootGroup.AddItem(string.Empty, this.materialTree).TextVisible = false;
            this.rootGroup.GroupBordersVisible = false;
            this.rootGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.headerLabelItem, this.nameItem2, this.enftKBc1th, this.checkItem, this.addItem,
            this.categoryItem, this.okItem, this.nameItem, this.valueItem, this.descriptionItem, this.dateItem,
            this.filterItem, this.keyItem, this.priorityItem, this.commentItem, this.totalItem, this.aliasItem,
            this.browseItem, this.leftSpaceItem, this.newItem, this.deleteItem, this.helpItem});
            this.nameItem2.Control = this.orderSpinEdit;
            this.checkItem.Control = this.activeCheckBox;
            this.enftKBc1th.Control = this.materialComboBox;
            this.addItem.Control = this.tensileStrengthTextEdit;
            this.categoryItem.Control = this.categoryCombo;
            this.okItem.Control = this.labelComboBox;
            this.nameItem.Control = this.nameTextEdit;
            this.valueItem.Control = this.valueTextEdit;
            this.descriptionItem.Control = this.descriptionTextEdit;
            this.dateItem.Control = this.numberTextEdit;
            this.filterItem.Control = this.filterTextEdit;
            this.keyItem.Control = this.keyTextEdit;
            this.priorityItem.Control = this.searchTextEdit;
            this.commentItem.Control = this.commentTextEdit;
            this.totalItem.Control = this.urlTextEdit;
            this.aliasItem.Control = this.aliasTextEdit;
            this.browseItem.Control = this.browseButton;
            this.browseItem.TextVisible = false;
            this.newItem.Control = this.newButton;
            this.newItem.TextVisible = false;
            this.deleteItem.Control = this.deleteButton;
            this.deleteItem.TextVisible = false;
            this.helpItem.Control = this.helpLink;
            this.helpItem.TextVisible = false;
            //
            // buttonPanel
            //
            this.buttonPanel.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.applyButton, this.cancelButton, this.helpButton, this.cancelButton2, this.exportButton,
            this.importButton, this.moveDownButton, this.addButton2, this.addButton});
            this.buttonPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.buttonPanel.Height = 32;
            this.buttonPanel.Name = "buttonPanel";
            this.addButton.Dock = System.Windows.Forms.DockStyle.Left;
            this.addButton.Name = "addButton";
            this.addButton.Click += new System.EventHandler(this.OnAddClick);
            this.addButton2.Dock = System.Windows.Forms.DockStyle.Left;
            this.addButton2.Name = "addButton2";
            this.addButton2.Click += new System.EventHandler(this.OnMoveUpClick);
            this.moveDownButton.Dock = System.Windows.Forms.DockStyle.Left;
            this.moveDownButton.Name = "moveDownButton";
            this.moveDownButton.Click += new System.EventHandler(this.OnMoveDownClick);
            this.importButton.Dock = System.Windows.Forms.DockStyle.Left;
            this.importButton.Name = "importButton";
            this.importButton.Click += new System.EventHandler(this.OnImportClick);
            this.exportButton.Dock = System.Windows.Forms.DockStyle.Left;
            this.exportButton.Name = "exportButton";
            this.exportButton.Click += new System.EventHandler(this.OnExportClick);
            this.cancelButton2.Dock = System.Windows.Forms.DockStyle.Left;
            this.cancelButton2.Name = "cancelButton2";
            this.cancelButton2.Click += new System.EventHandler(this.OnEditClick);
            this.helpButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.helpButton.Name = "helpButton";
            this.helpButton.Click += new System.EventHandler(this.OnRefreshClick);
            this.cancelButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Click += new System.EventHandler(this.OnDeleteClick);
            this.applyButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.applyButton.Name = "applyButton";
            this.applyButton.Click += new System.EventHandler(this.OnExpandClick);
            //
            // MaterialEditorForm
            //
            this.ClientSize = new System.Drawing.Size(640, 720);
            this.Controls.Add(this.layoutControl);
            this.Controls.Add(this.buttonPanel);
            this.Name = "MaterialEditorForm";
            this.Load += new System.EventHandler(this.HandleFormLoad);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
