using DevExpress.XtraLayout.Customization;
using System.ComponentModel;
using DevExpress.Utils;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraGrid.Columns;

namespace App.Measurement.Views
{
    public partial class MeasurementPanel : DevExpress.XtraEditors.XtraUserControl
    {
        #region Designer

        /// <summary>
        /// Builds the panel layout; every item is created and wrapped in BeginInit/EndInit so
        /// DevExpress applies settings only once at EndInit.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MeasurementPanel));
            this.ContentLayout = new DevExpress.XtraLayout.LayoutControl();
            this.versionLabel = new DevExpress.XtraEditors.LabelControl();
            this.topStressLabel = new DevExpress.XtraEditors.LabelControl();
            this.rangeResultLabel = new DevExpress.XtraEditors.LabelControl();
            this.differenceLabel = new DevExpress.XtraEditors.LabelControl();
            this.pairLabel = new DevExpress.XtraEditors.LabelControl();
            this.importButton = new DevExpress.XtraEditors.SimpleButton();
            this.largeImages = new DevExpress.Utils.ImageCollection(this.components);
            this.topLimitLabel = new DevExpress.XtraEditors.LabelControl();
            this.NotesLabel = new DevExpress.XtraEditors.LabelControl();
            this.dismissButton = new DevExpress.XtraEditors.SimpleButton();
            this.ratioLabel = new DevExpress.XtraEditors.LabelControl();
            this.countLabel = new DevExpress.XtraEditors.LabelControl();
            this.hintLabel = new DevExpress.XtraEditors.LabelControl();
            this.selectButton = new DevExpress.XtraEditors.SimpleButton();
            this.resetButton = new DevExpress.XtraEditors.SimpleButton();
            this.copyButton = new DevExpress.XtraEditors.SimpleButton();
            this.exportButton = new DevExpress.XtraEditors.SimpleButton();
            this.clearButton = new DevExpress.XtraEditors.SimpleButton();
            this.saveButton = new DevExpress.XtraEditors.SimpleButton();
            this.addButton = new DevExpress.XtraEditors.SimpleButton();
            this.removeButton = new DevExpress.XtraEditors.SimpleButton();
            this.moveUpButton = new DevExpress.XtraEditors.SimpleButton();
            this.moveDownButton = new DevExpress.XtraEditors.SimpleButton();
            this.undoButton = new DevExpress.XtraEditors.SimpleButton();
            this.unitLabel = new DevExpress.XtraEditors.LabelControl();
            this.redoButton = new DevExpress.XtraEditors.SimpleButton();
            this.closeButton = new DevExpress.XtraEditors.SimpleButton();
            this.noteLabel = new DevExpress.XtraEditors.LabelControl();
            this.previewButton = new DevExpress.XtraEditors.SimpleButton();
            this.printButton = new DevExpress.XtraEditors.SimpleButton();
            this.TitleLabel = new DevExpress.XtraEditors.LabelControl();
            this.minLabel = new DevExpress.XtraEditors.LabelControl();
            this.maxLabel = new DevExpress.XtraEditors.LabelControl();
            this.ValueLabel = new DevExpress.XtraEditors.LabelControl();
            this.valueLabel = new DevExpress.XtraEditors.LabelControl();
            this.formulaLabel = new DevExpress.XtraEditors.LabelControl();
            this.sendButton = new DevExpress.XtraEditors.SimpleButton();
            this.toolImages = new DevExpress.Utils.ImageCollection(this.components);
            this.rootGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.spacerItem = new DevExpress.XtraLayout.EmptySpaceItem();
            this.resultsGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ComparisonGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.pairItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.SecondGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.differenceItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.pressureItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.sendItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.countItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.singleValueItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.formulaItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.titleItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.MainGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.DifferenceGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.valueItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.rangeItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.highItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.hintItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.closeItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.printItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.NotesItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.rangeResultItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.DetailsGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.unitItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.lowItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.deltaItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.resultItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.noteItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.previewItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.topLimitItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.summaryItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.barItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.undoItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.hintLabelItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.unitLabelItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.noteLabelItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.TitleItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.minItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.maxItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.ValueItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.ratioItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.formulaLabelItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.versionItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupImages = new DevExpress.Utils.ImageCollection(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.ContentLayout)).BeginInit();
            this.ContentLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.largeImages)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.toolImages)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rootGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spacerItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.resultsGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComparisonGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pairItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SecondGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.differenceItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pressureItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sendItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.countItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.singleValueItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.formulaItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.titleItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MainGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DifferenceGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.valueItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rangeItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.highItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hintItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.closeItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.printItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NotesItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rangeResultItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DetailsGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.unitItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lowItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deltaItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.resultItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.noteItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.previewItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.topLimitItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.summaryItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.undoItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hintLabelItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.unitLabelItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.noteLabelItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TitleItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.minItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.maxItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ValueItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ratioItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.formulaLabelItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.versionItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupImages)).BeginInit();
            this.SuspendLayout();
            // 
            // ContentLayout
            // 
            this.ContentLayout.AllowCustomization = false;
            this.ContentLayout.BackColor = System.Drawing.Color.White;
            this.ContentLayout.Controls.Add(this.versionLabel);
            this.ContentLayout.Controls.Add(this.topStressLabel);
            this.ContentLayout.Controls.Add(this.rangeResultLabel);
            this.ContentLayout.Controls.Add(this.differenceLabel);
            this.ContentLayout.Controls.Add(this.pairLabel);
            this.ContentLayout.Controls.Add(this.importButton);
            this.ContentLayout.Controls.Add(this.topLimitLabel);
            this.ContentLayout.Controls.Add(this.NotesLabel);
            this.ContentLayout.Controls.Add(this.dismissButton);
            this.ContentLayout.Controls.Add(this.ratioLabel);
            this.ContentLayout.Controls.Add(this.countLabel);
            this.ContentLayout.Controls.Add(this.hintLabel);
            this.ContentLayout.Controls.Add(this.selectButton);
            this.ContentLayout.Controls.Add(this.resetButton);
            this.ContentLayout.Controls.Add(this.copyButton);
            this.ContentLayout.Controls.Add(this.exportButton);
            this.ContentLayout.Controls.Add(this.clearButton);
            this.ContentLayout.Controls.Add(this.saveButton);
            this.ContentLayout.Controls.Add(this.addButton);
            this.ContentLayout.Controls.Add(this.removeButton);
            this.ContentLayout.Controls.Add(this.moveUpButton);
            this.ContentLayout.Controls.Add(this.moveDownButton);
            this.ContentLayout.Controls.Add(this.undoButton);
            this.ContentLayout.Controls.Add(this.unitLabel);
            this.ContentLayout.Controls.Add(this.redoButton);
            this.ContentLayout.Controls.Add(this.closeButton);
            this.ContentLayout.Controls.Add(this.noteLabel);
            this.ContentLayout.Controls.Add(this.previewButton);
            this.ContentLayout.Controls.Add(this.printButton);
            this.ContentLayout.Controls.Add(this.TitleLabel);
            this.ContentLayout.Controls.Add(this.minLabel);
            this.ContentLayout.Controls.Add(this.maxLabel);
            this.ContentLayout.Controls.Add(this.ValueLabel);
            this.ContentLayout.Controls.Add(this.valueLabel);
            this.ContentLayout.Controls.Add(this.formulaLabel);
            this.ContentLayout.Controls.Add(this.sendButton);
            this.ContentLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ContentLayout.Images = this.toolImages;
            this.ContentLayout.Location = new System.Drawing.Point(0, 0);
            this.ContentLayout.Name = "ContentLayout";
            this.ContentLayout.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(812, 184, 685, 537);
            this.ContentLayout.OptionsFocus.AllowFocusGroups = false;
            this.ContentLayout.OptionsView.AllowHotTrack = true;
            this.ContentLayout.OptionsView.HighlightFocusedItem = true;
            this.ContentLayout.Root = this.rootGroup;
            this.ContentLayout.Size = new System.Drawing.Size(456, 1550);
            this.ContentLayout.TabIndex = 0;
            this.ContentLayout.Text = "layoutControl1";
            // 
            // versionLabel
            // 
            this.versionLabel.AllowHtmlString = true;
            this.versionLabel.Appearance.Options.UseTextOptions = true;
            this.versionLabel.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.versionLabel.Location = new System.Drawing.Point(48, 1480);
            this.versionLabel.Name = "versionLabel";
            this.versionLabel.Size = new System.Drawing.Size(168, 32);
            this.versionLabel.StyleController = this.ContentLayout;
            this.versionLabel.TabIndex = 16;
            this.versionLabel.Text = "Ergebnis";
            // 
            // topStressLabel
            // 
            this.topStressLabel.AllowHtmlString = true;
            this.topStressLabel.Appearance.Options.UseTextOptions = true;
            this.topStressLabel.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.topStressLabel.Location = new System.Drawing.Point(51, 1005);
            this.topStressLabel.Name = "topStressLabel";
            this.topStressLabel.Size = new System.Drawing.Size(355, 32);
            this.topStressLabel.StyleController = this.ContentLayout;
            this.topStressLabel.TabIndex = 15;
            this.topStressLabel.Text = resources.GetString("XyAtnJAIAB.Text");
            // 
            // rangeResultLabel
            // 
            this.rangeResultLabel.AllowHtmlString = true;
            this.rangeResultLabel.Appearance.Options.UseTextOptions = true;
            this.rangeResultLabel.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.rangeResultLabel.Location = new System.Drawing.Point(51, 675);
            this.rangeResultLabel.Name = "rangeResultLabel";
            this.rangeResultLabel.Size = new System.Drawing.Size(355, 32);
            this.rangeResultLabel.StyleController = this.ContentLayout;
            this.rangeResultLabel.TabIndex = 14;
            this.rangeResultLabel.Text = resources.GetString("gKItQKx3gX.Text");
            // 
            // differenceLabel
            // 
            this.differenceLabel.AllowHtmlString = true;
            this.differenceLabel.Appearance.Options.UseTextOptions = true;
            this.differenceLabel.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.differenceLabel.Location = new System.Drawing.Point(51, 125);
            this.differenceLabel.Name = "differenceLabel";
            this.differenceLabel.Size = new System.Drawing.Size(355, 32);
            this.differenceLabel.StyleController = this.ContentLayout;
            this.differenceLabel.TabIndex = 13;
            this.differenceLabel.Text = resources.GetString("CHEtoYcjen.Text");
            // 
            // pairLabel
            // 
            this.pairLabel.AllowHtmlString = true;
            this.pairLabel.Appearance.Options.UseTextOptions = true;
            this.pairLabel.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.pairLabel.Location = new System.Drawing.Point(51, 59);
            this.pairLabel.Name = "pairLabel";
            this.pairLabel.Size = new System.Drawing.Size(355, 32);
            this.pairLabel.StyleController = this.ContentLayout;
            this.pairLabel.TabIndex = 12;
            this.pairLabel.Text = resources.GetString("oXntbUXIrv.Text");
            // 
            // importButton
            // 
            this.importButton.AllowFocus = false;
            this.importButton.ImageOptions.ImageIndex = 0;
            this.importButton.ImageOptions.ImageList = this.largeImages;
            this.importButton.Location = new System.Drawing.Point(418, 353);
            this.importButton.MaximumSize = new System.Drawing.Size(28, 28);
            this.importButton.MinimumSize = new System.Drawing.Size(28, 28);
            this.importButton.Name = "importButton";
            this.importButton.Size = new System.Drawing.Size(28, 28);
            this.importButton.StyleController = this.ContentLayout;
            this.importButton.TabIndex = 11;
            // 
            // largeImages
            // 
            this.largeImages.ImageSize = new System.Drawing.Size(24, 24);
            this.largeImages.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("fet.ImageStream")));
            this.largeImages.Images.SetKeyName(0, "add_16x16.png");
            // 
            // topLimitLabel
            // 
            this.topLimitLabel.AllowHtmlString = true;
            this.topLimitLabel.Appearance.Options.UseTextOptions = true;
            this.topLimitLabel.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.topLimitLabel.Location = new System.Drawing.Point(51, 1041);
            this.topLimitLabel.Name = "topLimitLabel";
            this.topLimitLabel.Size = new System.Drawing.Size(139, 32);
            this.topLimitLabel.StyleController = this.ContentLayout;
            this.topLimitLabel.TabIndex = 10;
            this.topLimitLabel.Text = "labelControl20";
            // 
            // NotesLabel
            // 
            this.NotesLabel.AllowHtmlString = true;
            this.NotesLabel.Appearance.Options.UseTextOptions = true;
            this.NotesLabel.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.NotesLabel.Location = new System.Drawing.Point(51, 711);
            this.NotesLabel.Name = "NotesLabel";
            this.NotesLabel.Size = new System.Drawing.Size(139, 32);
            this.NotesLabel.StyleController = this.ContentLayout;
            this.NotesLabel.TabIndex = 9;
            this.NotesLabel.Text = "labelControl19";
            // 
            // dismissButton
            // 
            this.dismissButton.AllowFocus = false;
            this.dismissButton.ImageOptions.ImageIndex = 0;
            this.dismissButton.ImageOptions.ImageList = this.largeImages;
            this.dismissButton.Location = new System.Drawing.Point(418, 315);
            this.dismissButton.MaximumSize = new System.Drawing.Size(28, 28);
            this.dismissButton.MinimumSize = new System.Drawing.Size(28, 28);
            this.dismissButton.Name = "dismissButton";
            this.dismissButton.Size = new System.Drawing.Size(28, 28);
            this.dismissButton.StyleController = this.ContentLayout;
            this.dismissButton.TabIndex = 8;
            // 
            // ratioLabel
            // 
            this.ratioLabel.AllowHtmlString = true;
            this.ratioLabel.Appearance.Options.UseTextOptions = true;
            this.ratioLabel.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.ratioLabel.Location = new System.Drawing.Point(48, 1080);
            this.ratioLabel.Name = "ratioLabel";
            this.ratioLabel.Size = new System.Drawing.Size(199, 32);
            this.ratioLabel.StyleController = this.ContentLayout;
            this.ratioLabel.TabIndex = 7;
            this.ratioLabel.Text = "Ausnutzungsgrad";
            // 
            // countLabel
            // 
            this.countLabel.AllowHtmlString = true;
            this.countLabel.Appearance.Options.UseTextOptions = true;
            this.countLabel.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.countLabel.Location = new System.Drawing.Point(48, 276);
            this.countLabel.Name = "countLabel";
            this.countLabel.Size = new System.Drawing.Size(199, 32);
            this.countLabel.StyleController = this.ContentLayout;
            this.countLabel.TabIndex = 6;
            this.countLabel.Text = "Seitliche Randbed.";
            // 
            // hintLabel
            // 
            this.hintLabel.AllowHtmlString = true;
            this.hintLabel.Location = new System.Drawing.Point(48, 1228);
            this.hintLabel.Name = "hintLabel";
            this.hintLabel.Size = new System.Drawing.Size(136, 32);
            this.hintLabel.StyleController = this.ContentLayout;
            this.hintLabel.TabIndex = 5;
            this.hintLabel.Text = "labelControl18";
            // 
            // selectButton
            // 
            this.selectButton.AllowFocus = false;
            this.selectButton.ImageOptions.ImageIndex = 0;
            this.selectButton.ImageOptions.ImageList = this.largeImages;
            this.selectButton.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopLeft;
            this.selectButton.Location = new System.Drawing.Point(418, 167);
            this.selectButton.MaximumSize = new System.Drawing.Size(28, 28);
            this.selectButton.MinimumSize = new System.Drawing.Size(28, 28);
            this.selectButton.Name = "selectButton";
            this.selectButton.Size = new System.Drawing.Size(28, 28);
            this.selectButton.StyleController = this.ContentLayout;
            this.selectButton.TabIndex = 4;
            // 
            // resetButton
            // 
            this.resetButton.AllowFocus = false;
            this.resetButton.ImageOptions.ImageIndex = 0;
            this.resetButton.ImageOptions.ImageList = this.largeImages;
            this.resetButton.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopLeft;
            this.resetButton.Location = new System.Drawing.Point(415, 1155);
            this.resetButton.MaximumSize = new System.Drawing.Size(28, 28);
            this.resetButton.MinimumSize = new System.Drawing.Size(28, 28);
            this.resetButton.Name = "resetButton";
            this.resetButton.Size = new System.Drawing.Size(28, 28);
            this.resetButton.StyleController = this.ContentLayout;
            this.resetButton.TabIndex = 4;
            // 
            // copyButton
            // 
            this.copyButton.AllowFocus = false;
            this.copyButton.ImageOptions.ImageIndex = 0;
            this.copyButton.ImageOptions.ImageList = this.largeImages;
            this.copyButton.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopLeft;
            this.copyButton.Location = new System.Drawing.Point(415, 450);
            this.copyButton.MaximumSize = new System.Drawing.Size(28, 28);
            this.copyButton.MinimumSize = new System.Drawing.Size(28, 28);
            this.copyButton.Name = "copyButton";
            this.copyButton.Size = new System.Drawing.Size(28, 28);
            this.copyButton.StyleController = this.ContentLayout;
            this.copyButton.TabIndex = 4;
            // 
            // exportButton
            // 
            this.exportButton.AllowFocus = false;
            this.exportButton.ImageOptions.ImageIndex = 0;
            this.exportButton.ImageOptions.ImageList = this.largeImages;
            this.exportButton.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopLeft;
            this.exportButton.Location = new System.Drawing.Point(415, 780);
            this.exportButton.MaximumSize = new System.Drawing.Size(28, 28);
            this.exportButton.MinimumSize = new System.Drawing.Size(28, 28);
            this.exportButton.Name = "exportButton";
            this.exportButton.Size = new System.Drawing.Size(28, 28);
            this.exportButton.StyleController = this.ContentLayout;
            this.exportButton.TabIndex = 4;
            // 
            // clearButton
            // 
            this.clearButton.AllowFocus = false;
            this.clearButton.ImageOptions.ImageIndex = 0;
            this.clearButton.ImageOptions.ImageList = this.largeImages;
            this.clearButton.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopLeft;
            this.clearButton.Location = new System.Drawing.Point(415, 488);
            this.clearButton.MaximumSize = new System.Drawing.Size(28, 28);
            this.clearButton.MinimumSize = new System.Drawing.Size(28, 28);
            this.clearButton.Name = "clearButton";
            this.clearButton.Size = new System.Drawing.Size(28, 28);
            this.clearButton.StyleController = this.ContentLayout;
            this.clearButton.TabIndex = 4;
            // 
            // saveButton
            // 
            this.saveButton.AllowFocus = false;
            this.saveButton.ImageOptions.ImageIndex = 0;
            this.saveButton.ImageOptions.ImageList = this.largeImages;
            this.saveButton.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopLeft;
            this.saveButton.Location = new System.Drawing.Point(415, 818);
            this.saveButton.MaximumSize = new System.Drawing.Size(28, 28);
            this.saveButton.MinimumSize = new System.Drawing.Size(28, 28);
            this.saveButton.Name = "saveButton";
            this.saveButton.Size = new System.Drawing.Size(28, 28);
            this.saveButton.StyleController = this.ContentLayout;
            this.saveButton.TabIndex = 4;
            // 
            // addButton
            // 
            this.addButton.AllowFocus = false;
            this.addButton.ImageOptions.ImageIndex = 0;
            this.addButton.ImageOptions.ImageList = this.largeImages;
            this.addButton.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopLeft;
            this.addButton.Location = new System.Drawing.Point(415, 526);
            this.addButton.MaximumSize = new System.Drawing.Size(28, 28);
            this.addButton.MinimumSize = new System.Drawing.Size(28, 28);
            this.addButton.Name = "addButton";
            this.addButton.Size = new System.Drawing.Size(28, 28);
            this.addButton.StyleController = this.ContentLayout;
            this.addButton.TabIndex = 4;
            // 
            // removeButton
            // 
            this.removeButton.AllowFocus = false;
            this.removeButton.ImageOptions.ImageIndex = 0;
            this.removeButton.ImageOptions.ImageList = this.largeImages;
            this.removeButton.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopLeft;
            this.removeButton.Location = new System.Drawing.Point(415, 856);
            this.removeButton.MaximumSize = new System.Drawing.Size(28, 28);
            this.removeButton.MinimumSize = new System.Drawing.Size(28, 28);
            this.removeButton.Name = "removeButton";
            this.removeButton.Size = new System.Drawing.Size(28, 28);
            this.removeButton.StyleController = this.ContentLayout;
            this.removeButton.TabIndex = 4;
            // 
            // moveUpButton
            // 
            this.moveUpButton.AllowFocus = false;
            this.moveUpButton.ImageOptions.ImageIndex = 0;
            this.moveUpButton.ImageOptions.ImageList = this.largeImages;
            this.moveUpButton.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopLeft;
            this.moveUpButton.Location = new System.Drawing.Point(415, 564);
            this.moveUpButton.MaximumSize = new System.Drawing.Size(28, 28);
            this.moveUpButton.MinimumSize = new System.Drawing.Size(28, 28);
            this.moveUpButton.Name = "moveUpButton";
            this.moveUpButton.Size = new System.Drawing.Size(28, 28);
            this.moveUpButton.StyleController = this.ContentLayout;
            this.moveUpButton.TabIndex = 4;
            // 
            // moveDownButton
            // 
            this.moveDownButton.AllowFocus = false;
            this.moveDownButton.ImageOptions.ImageIndex = 0;
            this.moveDownButton.ImageOptions.ImageList = this.largeImages;
            this.moveDownButton.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopLeft;
            this.moveDownButton.Location = new System.Drawing.Point(415, 894);
            this.moveDownButton.MaximumSize = new System.Drawing.Size(28, 28);
            this.moveDownButton.MinimumSize = new System.Drawing.Size(28, 28);
            this.moveDownButton.Name = "moveDownButton";
            this.moveDownButton.Size = new System.Drawing.Size(28, 28);
            this.moveDownButton.StyleController = this.ContentLayout;
            this.moveDownButton.TabIndex = 4;
            // 
            // undoButton
            // 
            this.undoButton.AllowFocus = false;
            this.undoButton.ImageOptions.ImageIndex = 0;
            this.undoButton.ImageOptions.ImageList = this.largeImages;
            this.undoButton.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopLeft;
            this.undoButton.Location = new System.Drawing.Point(415, 1193);
            this.undoButton.MaximumSize = new System.Drawing.Size(28, 28);
            this.undoButton.MinimumSize = new System.Drawing.Size(28, 28);
            this.undoButton.Name = "undoButton";
            this.undoButton.Size = new System.Drawing.Size(28, 28);
            this.undoButton.StyleController = this.ContentLayout;
            this.undoButton.TabIndex = 4;
            // 
            // unitLabel
            // 
            this.unitLabel.AllowHtmlString = true;
            this.unitLabel.Location = new System.Drawing.Point(48, 1264);
            this.unitLabel.Name = "unitLabel";
            this.unitLabel.Size = new System.Drawing.Size(147, 32);
            this.unitLabel.StyleController = this.ContentLayout;
            this.unitLabel.TabIndex = 5;
            this.unitLabel.Text = "Ergänzende Regeln";
            // 
            // redoButton
            // 
            this.redoButton.AllowFocus = false;
            this.redoButton.ImageOptions.ImageIndex = 0;
            this.redoButton.ImageOptions.ImageList = this.largeImages;
            this.redoButton.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopLeft;
            this.redoButton.Location = new System.Drawing.Point(415, 640);
            this.redoButton.MaximumSize = new System.Drawing.Size(28, 28);
            this.redoButton.MinimumSize = new System.Drawing.Size(28, 28);
            this.redoButton.Name = "redoButton";
            this.redoButton.Size = new System.Drawing.Size(28, 28);
            this.redoButton.StyleController = this.ContentLayout;
            this.redoButton.TabIndex = 4;
            // 
            // closeButton
            // 
            this.closeButton.AllowFocus = false;
            this.closeButton.ImageOptions.ImageIndex = 0;
            this.closeButton.ImageOptions.ImageList = this.largeImages;
            this.closeButton.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopLeft;
            this.closeButton.Location = new System.Drawing.Point(415, 970);
            this.closeButton.MaximumSize = new System.Drawing.Size(28, 28);
            this.closeButton.MinimumSize = new System.Drawing.Size(28, 28);
            this.closeButton.Name = "closeButton";
            this.closeButton.Size = new System.Drawing.Size(28, 28);
            this.closeButton.StyleController = this.ContentLayout;
            this.closeButton.TabIndex = 4;
            // 
            // noteLabel
            // 
            this.noteLabel.AllowHtmlString = true;
            this.noteLabel.Location = new System.Drawing.Point(48, 1372);
            this.noteLabel.Name = "noteLabel";
            this.noteLabel.Size = new System.Drawing.Size(286, 32);
            this.noteLabel.StyleController = this.ContentLayout;
            this.noteLabel.TabIndex = 5;
            this.noteLabel.Text = "Längsbewehrung Stütze";
            // 
            // previewButton
            // 
            this.previewButton.AllowFocus = false;
            this.previewButton.ImageOptions.ImageIndex = 0;
            this.previewButton.ImageOptions.ImageList = this.largeImages;
            this.previewButton.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopLeft;
            this.previewButton.Location = new System.Drawing.Point(415, 602);
            this.previewButton.MaximumSize = new System.Drawing.Size(28, 28);
            this.previewButton.MinimumSize = new System.Drawing.Size(28, 28);
            this.previewButton.Name = "previewButton";
            this.previewButton.Size = new System.Drawing.Size(28, 28);
            this.previewButton.StyleController = this.ContentLayout;
            this.previewButton.TabIndex = 4;
            // 
            // printButton
            // 
            this.printButton.AllowFocus = false;
            this.printButton.ImageOptions.ImageIndex = 0;
            this.printButton.ImageOptions.ImageList = this.largeImages;
            this.printButton.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopLeft;
            this.printButton.Location = new System.Drawing.Point(415, 932);
            this.printButton.MaximumSize = new System.Drawing.Size(28, 28);
            this.printButton.MinimumSize = new System.Drawing.Size(28, 28);
            this.printButton.Name = "printButton";
            this.printButton.Size = new System.Drawing.Size(28, 28);
            this.printButton.StyleController = this.ContentLayout;
            this.printButton.TabIndex = 4;
            // 
            // TitleLabel
            // 
            this.TitleLabel.AllowHtmlString = true;
            this.TitleLabel.Appearance.Options.UseTextOptions = true;
            this.TitleLabel.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.TitleLabel.Location = new System.Drawing.Point(48, 1408);
            this.TitleLabel.Name = "TitleLabel";
            this.TitleLabel.Size = new System.Drawing.Size(266, 32);
            this.TitleLabel.StyleController = this.ContentLayout;
            this.TitleLabel.TabIndex = 5;
            this.TitleLabel.Text = "Bügelbewehrung Stütze";
            // 
            // minLabel
            // 
            this.minLabel.AllowHtmlString = true;
            this.minLabel.Location = new System.Drawing.Point(48, 1300);
            this.minLabel.Name = "minLabel";
            this.minLabel.Size = new System.Drawing.Size(184, 32);
            this.minLabel.StyleController = this.ContentLayout;
            this.minLabel.TabIndex = 5;
            this.minLabel.Text = "Querkraft - Stütze";
            // 
            // maxLabel
            // 
            this.maxLabel.AllowHtmlString = true;
            this.maxLabel.Location = new System.Drawing.Point(48, 1336);
            this.maxLabel.Name = "maxLabel";
            this.maxLabel.Size = new System.Drawing.Size(186, 32);
            this.maxLabel.StyleController = this.ContentLayout;
            this.maxLabel.TabIndex = 5;
            this.maxLabel.Text = "Querkraft - Platte";
            // 
            // ValueLabel
            // 
            this.ValueLabel.AllowHtmlString = true;
            this.ValueLabel.Appearance.Options.UseTextOptions = true;
            this.ValueLabel.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.ValueLabel.Location = new System.Drawing.Point(48, 1444);
            this.ValueLabel.Name = "ValueLabel";
            this.ValueLabel.Size = new System.Drawing.Size(297, 32);
            this.ValueLabel.StyleController = this.ContentLayout;
            this.ValueLabel.TabIndex = 5;
            this.ValueLabel.Text = "Bügelbewehrung Platte (Pseudobrechen)";
            // 
            // valueLabel
            // 
            this.valueLabel.AllowHtmlString = true;
            this.valueLabel.Appearance.Options.UseTextOptions = true;
            this.valueLabel.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.valueLabel.Location = new System.Drawing.Point(48, 1116);
            this.valueLabel.Name = "valueLabel";
            this.valueLabel.Size = new System.Drawing.Size(256, 32);
            this.valueLabel.StyleController = this.ContentLayout;
            this.valueLabel.TabIndex = 5;
            this.valueLabel.Text = "Seitliche Randbed.";
            // 
            // formulaLabel
            // 
            this.formulaLabel.AllowHtmlString = true;
            this.formulaLabel.Appearance.Options.UseTextOptions = true;
            this.formulaLabel.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.formulaLabel.Location = new System.Drawing.Point(48, 202);
            this.formulaLabel.Name = "formulaLabel";
            this.formulaLabel.Size = new System.Drawing.Size(256, 32);
            this.formulaLabel.StyleController = this.ContentLayout;
            this.formulaLabel.TabIndex = 5;
            this.formulaLabel.Text = "Seitliche Randbed.";
            // 
            // sendButton
            // 
            this.sendButton.AllowFocus = false;
            this.sendButton.ImageOptions.ImageIndex = 0;
            this.sendButton.ImageOptions.ImageList = this.largeImages;
            this.sendButton.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopLeft;
            this.sendButton.Location = new System.Drawing.Point(418, 241);
            this.sendButton.MaximumSize = new System.Drawing.Size(28, 28);
            this.sendButton.MinimumSize = new System.Drawing.Size(28, 28);
            this.sendButton.Name = "sendButton";
            this.sendButton.Size = new System.Drawing.Size(28, 28);
            this.sendButton.StyleController = this.ContentLayout;
            this.sendButton.TabIndex = 4;
            // 
            // toolImages
            // 
            this.toolImages.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("g2nhbIOaxU.ImageStream")));
            this.toolImages.Images.SetKeyName(0, "arrowDown_16x16.png");
            this.toolImages.Images.SetKeyName(1, "arrowDown_32x32.png");
            this.toolImages.Images.SetKeyName(2, "arrowUp_16x16.png");
            this.toolImages.Images.SetKeyName(3, "arrowUp_32x32.png");
            this.toolImages.Images.SetKeyName(4, "downloadapps_32x32.png");
            this.toolImages.Images.SetKeyName(5, "executetransformationurl_32x32.png");
            this.toolImages.Images.SetKeyName(6, "icon_folder_open.png");
            this.toolImages.Images.SetKeyName(7, "smphistory_history_16x16.png");
            // 
            // rootGroup
            // 
            this.rootGroup.AppearanceItemCaption.Options.UseTextOptions = true;
            this.rootGroup.AppearanceItemCaption.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.rootGroup.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.rootGroup.GroupBordersVisible = false;
            this.rootGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.spacerItem,
            this.resultsGroup,
            this.MainGroup});
            this.rootGroup.Name = "Root";
            this.rootGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 0, 2, 0);
            this.rootGroup.Size = new System.Drawing.Size(456, 1550);
            this.rootGroup.TextVisible = false;
            // 
            // spacerItem
            // 
            this.spacerItem.AllowHotTrack = false;
            this.spacerItem.Location = new System.Drawing.Point(0, 1516);
            this.spacerItem.Name = "emptySpaceItem1";
            this.spacerItem.Size = new System.Drawing.Size(454, 32);
            this.spacerItem.TextSize = new System.Drawing.Size(0, 0);
            // 
            // resultsGroup
            // 
            this.resultsGroup.AppearanceGroup.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.resultsGroup.AppearanceGroup.Options.UseFont = true;
            this.resultsGroup.CaptionImageOptions.ImageIndex = 0;
            this.resultsGroup.CaptionImageOptions.Padding = new DevExpress.XtraLayout.Utils.Padding(-5, 2, 1, 2);
            this.resultsGroup.ExpandButtonVisible = true;
            this.resultsGroup.ExpandOnDoubleClick = true;
            this.resultsGroup.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.resultsGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ComparisonGroup,
            this.SecondGroup,
            this.pressureItem,
            this.sendItem,
            this.countItem,
            this.singleValueItem,
            this.formulaItem,
            this.titleItem});
            this.resultsGroup.Location = new System.Drawing.Point(0, 0);
            this.resultsGroup.Name = "iBank";
            this.resultsGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.resultsGroup.Size = new System.Drawing.Size(454, 388);
            this.resultsGroup.Text = "Material und Geometrie";
            // 
            // ComparisonGroup
            // 
            this.ComparisonGroup.CaptionImageOptions.ImageIndex = 2;
            this.ComparisonGroup.CaptionImageOptions.Padding = new DevExpress.XtraLayout.Utils.Padding(-5, 2, 1, 2);
            this.ComparisonGroup.ExpandButtonVisible = true;
            this.ComparisonGroup.ExpandOnDoubleClick = true;
            this.ComparisonGroup.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.ComparisonGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.pairItem});
            this.ComparisonGroup.Location = new System.Drawing.Point(0, 0);
            this.ComparisonGroup.Name = "Baugrundstatus";
            this.ComparisonGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.ComparisonGroup.Size = new System.Drawing.Size(446, 66);
            this.ComparisonGroup.Text = "Betonstatus";
            // 
            // pairItem
            // 
            this.pairItem.AllowHotTrack = false;
            this.pairItem.Control = this.pairLabel;
            this.pairItem.ImageOptions.Image = global::MelvaRa.Rebar.Properties.Resources.N1_Bestand_Stahlspannung32;
            this.pairItem.Location = new System.Drawing.Point(0, 0);
            this.pairItem.Name = "Fckstatus_DFX";
            this.pairItem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 2, 2, 2);
            this.pairItem.Size = new System.Drawing.Size(440, 36);
            this.pairItem.Text = "Beton";
            this.pairItem.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.pairItem.TextSize = new System.Drawing.Size(37, 32);
            this.pairItem.TextToControlDistance = 0;
            // 
            // SecondGroup
            // 
            this.SecondGroup.CaptionImageOptions.ImageIndex = 2;
            this.SecondGroup.CaptionImageOptions.Padding = new DevExpress.XtraLayout.Utils.Padding(-5, 2, 1, 2);
            this.SecondGroup.ExpandButtonVisible = true;
            this.SecondGroup.ExpandOnDoubleClick = true;
            this.SecondGroup.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.SecondGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.differenceItem});
            this.SecondGroup.Location = new System.Drawing.Point(0, 66);
            this.SecondGroup.Name = "Baugrundstatus";
            this.SecondGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.SecondGroup.Size = new System.Drawing.Size(446, 66);
            this.SecondGroup.Text = "Bewehrungsstahl";
            // 
            // differenceItem
            // 
            this.differenceItem.AllowHotTrack = false;
            this.differenceItem.Control = this.differenceLabel;
            this.differenceItem.ImageOptions.Image = global::MelvaRa.Rebar.Properties.Resources.N1_Bestand_Stahlspannung32;
            this.differenceItem.Location = new System.Drawing.Point(0, 0);
            this.differenceItem.Name = "Fyk_BST_DFX";
            this.differenceItem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 2, 2, 2);
            this.differenceItem.Size = new System.Drawing.Size(440, 36);
            this.differenceItem.Text = "Streckgrenze fyk";
            this.differenceItem.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.differenceItem.TextSize = new System.Drawing.Size(37, 32);
            this.differenceItem.TextToControlDistance = 0;
            // 
            // pressureItem
            // 
            this.pressureItem.AllowHtmlStringInCaption = true;
            this.pressureItem.Control = this.selectButton;
            this.pressureItem.ControlAlignment = System.Drawing.ContentAlignment.BottomRight;
            this.pressureItem.FillControlToClientArea = false;
            this.pressureItem.ImageOptions.Image = global::MelvaRa.Rebar.Properties.Resources.G4_Bauteildicke32;
            this.pressureItem.ImageOptions.ImageIndex = 1;
            this.pressureItem.Location = new System.Drawing.Point(0, 132);
            this.pressureItem.Name = "hBauteilDicke_DFX";
            this.pressureItem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 2, 2, 2);
            this.pressureItem.Size = new System.Drawing.Size(446, 38);
            this.pressureItem.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 1, 1);
            this.pressureItem.Text = "Bauteildicke";
            this.pressureItem.TextSize = new System.Drawing.Size(333, 32);
            // 
            // sendItem
            // 
            this.sendItem.AllowHtmlStringInCaption = true;
            this.sendItem.Control = this.sendButton;
            this.sendItem.ControlAlignment = System.Drawing.ContentAlignment.BottomRight;
            this.sendItem.FillControlToClientArea = false;
            this.sendItem.ImageOptions.Image = global::MelvaRa.Rebar.Properties.Resources.G4_Bauteildicke32;
            this.sendItem.Location = new System.Drawing.Point(0, 206);
            this.sendItem.Name = "hBauteilBreite_DFX";
            this.sendItem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 2, 2, 2);
            this.sendItem.Size = new System.Drawing.Size(446, 38);
            this.sendItem.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 1, 1);
            this.sendItem.Text = "Bauteilbreite";
            this.sendItem.TextSize = new System.Drawing.Size(333, 32);
            // 
            // countItem
            // 
            this.countItem.AllowHotTrack = false;
            this.countItem.AllowHtmlStringInCaption = true;
            this.countItem.Control = this.countLabel;
            this.countItem.ImageOptions.Image = global::MelvaRa.Rebar.Properties.Resources.warning32;
            this.countItem.Location = new System.Drawing.Point(0, 244);
            this.countItem.Name = "seitlicheRandbedingungen_DFX";
            this.countItem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 2, 2, 2);
            this.countItem.Size = new System.Drawing.Size(446, 36);
            this.countItem.Text = "Seitliche Randbedingungen";
            this.countItem.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.countItem.TextSize = new System.Drawing.Size(37, 32);
            this.countItem.TextToControlDistance = 0;
            // 
            // singleValueItem
            // 
            this.singleValueItem.AllowHtmlStringInCaption = true;
            this.singleValueItem.Control = this.dismissButton;
            this.singleValueItem.ControlAlignment = System.Drawing.ContentAlignment.BottomRight;
            this.singleValueItem.FillControlToClientArea = false;
            this.singleValueItem.ImageOptions.Image = global::MelvaRa.Rebar.Properties.Resources.O_BauteilLaenge32;
            this.singleValueItem.Location = new System.Drawing.Point(0, 280);
            this.singleValueItem.Name = "lelemafqoo_DFX";
            this.singleValueItem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 2, 2, 2);
            this.singleValueItem.Size = new System.Drawing.Size(446, 38);
            this.singleValueItem.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 1, 1);
            this.singleValueItem.Text = "Bauteillänge";
            this.singleValueItem.TextSize = new System.Drawing.Size(333, 32);
            // 
            // formulaItem
            // 
            this.formulaItem.AllowHotTrack = false;
            this.formulaItem.Control = this.formulaLabel;
            this.formulaItem.CustomizationFormText = "Bestand - Lage der Bewehrung";
            this.formulaItem.ImageOptions.Image = global::MelvaRa.Rebar.Properties.Resources.G8_BestandLagePosition32;
            this.formulaItem.Location = new System.Drawing.Point(0, 170);
            this.formulaItem.Name = "Bestand_LageBew_DFX";
            this.formulaItem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 2, 2, 2);
            this.formulaItem.Size = new System.Drawing.Size(446, 36);
            this.formulaItem.Text = "Lage der Bew.";
            this.formulaItem.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.formulaItem.TextSize = new System.Drawing.Size(37, 32);
            this.formulaItem.TextToControlDistance = 0;
            // 
            // titleItem
            // 
            this.titleItem.AllowHtmlStringInCaption = true;
            this.titleItem.Control = this.importButton;
            this.titleItem.ControlAlignment = System.Drawing.ContentAlignment.BottomRight;
            this.titleItem.FillControlToClientArea = false;
            this.titleItem.ImageOptions.Image = global::MelvaRa.Rebar.Properties.Resources.L1_Auflager32;
            this.titleItem.Location = new System.Drawing.Point(0, 318);
            this.titleItem.Name = "Auflager_DFX";
            this.titleItem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 2, 2, 2);
            this.titleItem.Size = new System.Drawing.Size(446, 38);
            this.titleItem.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 1, 1);
            this.titleItem.Text = "Lage unter Auflager";
            this.titleItem.TextSize = new System.Drawing.Size(333, 32);
            // 
            // MainGroup
            // 
            this.MainGroup.AppearanceGroup.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.MainGroup.AppearanceGroup.Options.UseFont = true;
            this.MainGroup.CaptionImageOptions.ImageIndex = 1;
            this.MainGroup.CaptionImageOptions.Padding = new DevExpress.XtraLayout.Utils.Padding(-5, 2, 1, 2);
            this.MainGroup.ExpandButtonVisible = true;
            this.MainGroup.ExpandOnDoubleClick = true;
            this.MainGroup.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.MainGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.DifferenceGroup,
            this.DetailsGroup,
            this.barItem,
            this.undoItem,
            this.hintLabelItem,
            this.unitLabelItem,
            this.noteLabelItem,
            this.TitleItem,
            this.minItem,
            this.maxItem,
            this.ValueItem,
            this.ratioItem,
            this.formulaLabelItem,
            this.versionItem});
            this.MainGroup.Location = new System.Drawing.Point(0, 388);
            this.MainGroup.Name = "BemessungDNA";
            this.MainGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.MainGroup.Size = new System.Drawing.Size(454, 1128);
            this.MainGroup.Text = "Bemessung";
            // 
            // DifferenceGroup
            // 
            this.DifferenceGroup.CaptionImageOptions.ImageIndex = 3;
            this.DifferenceGroup.CaptionImageOptions.Padding = new DevExpress.XtraLayout.Utils.Padding(-5, 2, 1, 2);
            this.DifferenceGroup.ExpandButtonVisible = true;
            this.DifferenceGroup.ExpandOnDoubleClick = true;
            this.DifferenceGroup.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.DifferenceGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.valueItem,
            this.rangeItem,
            this.highItem,
            this.hintItem,
            this.closeItem,
            this.printItem,
            this.NotesItem,
            this.rangeResultItem});
            this.DifferenceGroup.Location = new System.Drawing.Point(0, 0);
            this.DifferenceGroup.Name = "Positiv";
            this.DifferenceGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.DifferenceGroup.Size = new System.Drawing.Size(446, 330);
            this.DifferenceGroup.Text = "Bewehrung unten";
            // 
            // valueItem
            // 
            this.valueItem.AllowHtmlStringInCaption = true;
            this.valueItem.Control = this.copyButton;
            this.valueItem.ControlAlignment = System.Drawing.ContentAlignment.BottomRight;
            this.valueItem.FillControlToClientArea = false;
            this.valueItem.ImageOptions.Image = global::MelvaRa.Rebar.Properties.Resources.G1_NeuOL_Achsabstand32;
            this.valueItem.Location = new System.Drawing.Point(0, 0);
            this.valueItem.Name = "Statika0_DFX";
            this.valueItem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 2, 2, 2);
            this.valueItem.Size = new System.Drawing.Size(440, 38);
            this.valueItem.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 1, 1);
            this.valueItem.Text = "Achsabstand O/L";
            this.valueItem.TextSize = new System.Drawing.Size(333, 32);
            // 
            // rangeItem
            // 
            this.rangeItem.AllowHtmlStringInCaption = true;
            this.rangeItem.Control = this.clearButton;
            this.rangeItem.ControlAlignment = System.Drawing.ContentAlignment.BottomRight;
            this.rangeItem.FillControlToClientArea = false;
            this.rangeItem.ImageOptions.Image = global::MelvaRa.Rebar.Properties.Resources.G2_Neu_Betondeckung_Oben32;
            this.rangeItem.Location = new System.Drawing.Point(0, 38);
            this.rangeItem.Name = "Statika01";
            this.rangeItem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 2, 2, 2);
            this.rangeItem.Size = new System.Drawing.Size(440, 38);
            this.rangeItem.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 1, 1);
            this.rangeItem.Text = "Betondeckung oben";
            this.rangeItem.TextSize = new System.Drawing.Size(333, 32);
            // 
            // highItem
            // 
            this.highItem.AllowHtmlStringInCaption = true;
            this.highItem.Control = this.addButton;
            this.highItem.ControlAlignment = System.Drawing.ContentAlignment.BottomRight;
            this.highItem.CustomizationFormText = "neue Betondeckung links";
            this.highItem.FillControlToClientArea = false;
            this.highItem.ImageOptions.Image = global::MelvaRa.Rebar.Properties.Resources.G3_Neu_Betondeckung_Links32;
            this.highItem.Location = new System.Drawing.Point(0, 76);
            this.highItem.Name = "layoutControlItem1";
            this.highItem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 2, 2, 2);
            this.highItem.Size = new System.Drawing.Size(440, 38);
            this.highItem.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 1, 1);
            this.highItem.Text = "Betondeckung links";
            this.highItem.TextSize = new System.Drawing.Size(333, 32);
            // 
            // hintItem
            // 
            this.hintItem.AllowHtmlStringInCaption = true;
            this.hintItem.Control = this.moveUpButton;
            this.hintItem.ControlAlignment = System.Drawing.ContentAlignment.BottomRight;
            this.hintItem.CustomizationFormText = "neue Betondeckung rechts";
            this.hintItem.FillControlToClientArea = false;
            this.hintItem.ImageOptions.Image = global::MelvaRa.Rebar.Properties.Resources.G3_Neu_Betondeckung_Rechts;
            this.hintItem.Location = new System.Drawing.Point(0, 114);
            this.hintItem.Name = "layoutControlItem2";
            this.hintItem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 2, 2, 2);
            this.hintItem.Size = new System.Drawing.Size(440, 38);
            this.hintItem.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 1, 1);
            this.hintItem.Text = "Betondeckung rechts";
            this.hintItem.TextSize = new System.Drawing.Size(333, 32);
            // 
            // closeItem
            // 
            this.closeItem.AllowHtmlStringInCaption = true;
            this.closeItem.Control = this.redoButton;
            this.closeItem.ControlAlignment = System.Drawing.ContentAlignment.BottomRight;
            this.closeItem.FillControlToClientArea = false;
            this.closeItem.ImageOptions.Image = global::MelvaRa.Rebar.Properties.Resources.G6x_Uebergreifung32;
            this.closeItem.Location = new System.Drawing.Point(0, 190);
            this.closeItem.Name = "faIgbeXhzhnVTCuvFLEw";
            this.closeItem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 2, 2, 2);
            this.closeItem.Size = new System.Drawing.Size(440, 38);
            this.closeItem.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 1, 1);
            this.closeItem.Text = "Üblicher Abstand UÜ";
            this.closeItem.TextSize = new System.Drawing.Size(333, 32);
            // 
            // printItem
            // 
            this.printItem.AllowHtmlStringInCaption = true;
            this.printItem.Control = this.previewButton;
            this.printItem.ControlAlignment = System.Drawing.ContentAlignment.BottomRight;
            this.printItem.FillControlToClientArea = false;
            this.printItem.ImageOptions.Image = global::MelvaRa.Rebar.Properties.Resources.G9_Setztiefe32;
            this.printItem.Location = new System.Drawing.Point(0, 152);
            this.printItem.Name = "nP9lmDIqzkeKEQzAJYWk";
            this.printItem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 2, 2, 2);
            this.printItem.Size = new System.Drawing.Size(440, 38);
            this.printItem.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 1, 1);
            this.printItem.Text = resources.GetString("C0MhGDJrBS.Text");
            this.printItem.TextSize = new System.Drawing.Size(333, 32);
            // 
            // NotesItem
            // 
            this.NotesItem.AllowHotTrack = false;
            this.NotesItem.Control = this.NotesLabel;
            this.NotesItem.ImageOptions.Image = global::MelvaRa.Rebar.Properties.Resources.warning32;
            this.NotesItem.Location = new System.Drawing.Point(0, 264);
            this.NotesItem.Name = "BemMaxPTeilbBZG1fdn5_DFX";
            this.NotesItem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 2, 2, 2);
            this.NotesItem.Size = new System.Drawing.Size(440, 36);
            this.NotesItem.Text = "Max Δasl/h";
            this.NotesItem.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.NotesItem.TextSize = new System.Drawing.Size(37, 32);
            this.NotesItem.TextToControlDistance = 0;
            // 
            // rangeResultItem
            // 
            this.rangeResultItem.AllowHotTrack = false;
            this.rangeResultItem.Control = this.rangeResultLabel;
            this.rangeResultItem.ImageOptions.Image = global::MelvaRa.Rebar.Properties.Resources.N1_Neu_Stahlspannung32;
            this.rangeResultItem.Location = new System.Drawing.Point(0, 228);
            this.rangeResultItem.Name = "BemXiFyzd5_DFX";
            this.rangeResultItem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 2, 2, 2);
            this.rangeResultItem.Size = new System.Drawing.Size(440, 36);
            this.rangeResultItem.Text = "Stahlspannung-Δσs";
            this.rangeResultItem.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.rangeResultItem.TextSize = new System.Drawing.Size(37, 32);
            this.rangeResultItem.TextToControlDistance = 0;
            // 
            // DetailsGroup
            // 
            this.DetailsGroup.CaptionImageOptions.ImageIndex = 3;
            this.DetailsGroup.CaptionImageOptions.Padding = new DevExpress.XtraLayout.Utils.Padding(-5, 2, 1, 2);
            this.DetailsGroup.ExpandButtonVisible = true;
            this.DetailsGroup.ExpandOnDoubleClick = true;
            this.DetailsGroup.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.DetailsGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.unitItem,
            this.lowItem,
            this.deltaItem,
            this.resultItem,
            this.noteItem,
            this.previewItem,
            this.topLimitItem,
            this.summaryItem});
            this.DetailsGroup.Location = new System.Drawing.Point(0, 330);
            this.DetailsGroup.Name = "Negativ";
            this.DetailsGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.DetailsGroup.Size = new System.Drawing.Size(446, 330);
            this.DetailsGroup.Text = "Bewehrung oben";
            // 
            // unitItem
            // 
            this.unitItem.AllowHtmlStringInCaption = true;
            this.unitItem.Control = this.exportButton;
            this.unitItem.ControlAlignment = System.Drawing.ContentAlignment.BottomRight;
            this.unitItem.FillControlToClientArea = false;
            this.unitItem.ImageOptions.Image = global::MelvaRa.Rebar.Properties.Resources.G1_NeuUL_Achsabstand32;
            this.unitItem.Location = new System.Drawing.Point(0, 0);
            this.unitItem.Name = "HgoZElstaOx_DFX";
            this.unitItem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 2, 2, 2);
            this.unitItem.Size = new System.Drawing.Size(440, 38);
            this.unitItem.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 1, 1);
            this.unitItem.Text = "Achsabstand U/L";
            this.unitItem.TextSize = new System.Drawing.Size(333, 32);
            // 
            // lowItem
            // 
            this.lowItem.AllowHtmlStringInCaption = true;
            this.lowItem.Control = this.saveButton;
            this.lowItem.ControlAlignment = System.Drawing.ContentAlignment.BottomRight;
            this.lowItem.FillControlToClientArea = false;
            this.lowItem.ImageOptions.Image = global::MelvaRa.Rebar.Properties.Resources.G2_Neu_Betondeckung_Unten32;
            this.lowItem.Location = new System.Drawing.Point(0, 38);
            this.lowItem.Name = "Statika21";
            this.lowItem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 2, 2, 2);
            this.lowItem.Size = new System.Drawing.Size(440, 38);
            this.lowItem.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 1, 1);
            this.lowItem.Text = "Betondeckung unten";
            this.lowItem.TextSize = new System.Drawing.Size(333, 32);
            // 
            // deltaItem
            // 
            this.deltaItem.AllowHtmlStringInCaption = true;
            this.deltaItem.Control = this.removeButton;
            this.deltaItem.ControlAlignment = System.Drawing.ContentAlignment.BottomRight;
            this.deltaItem.FillControlToClientArea = false;
            this.deltaItem.ImageOptions.Image = global::MelvaRa.Rebar.Properties.Resources.G3_Neu_Betondeckung_Links32;
            this.deltaItem.Location = new System.Drawing.Point(0, 76);
            this.deltaItem.Name = "Statika22";
            this.deltaItem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 2, 2, 2);
            this.deltaItem.Size = new System.Drawing.Size(440, 38);
            this.deltaItem.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 1, 1);
            this.deltaItem.Text = "Betondeckung links";
            this.deltaItem.TextSize = new System.Drawing.Size(333, 32);
            // 
            // resultItem
            // 
            this.resultItem.AllowHtmlStringInCaption = true;
            this.resultItem.Control = this.moveDownButton;
            this.resultItem.ControlAlignment = System.Drawing.ContentAlignment.BottomRight;
            this.resultItem.CustomizationFormText = "Betondeckung rechts";
            this.resultItem.FillControlToClientArea = false;
            this.resultItem.ImageOptions.Image = global::MelvaRa.Rebar.Properties.Resources.G3_Neu_Betondeckung_Rechts;
            this.resultItem.Location = new System.Drawing.Point(0, 114);
            this.resultItem.Name = "Statika23_DFX";
            this.resultItem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 2, 2, 2);
            this.resultItem.Size = new System.Drawing.Size(440, 38);
            this.resultItem.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 1, 1);
            this.resultItem.Text = "Betondeckung rechts";
            this.resultItem.TextSize = new System.Drawing.Size(333, 32);
            // 
            // noteItem
            // 
            this.noteItem.AllowHtmlStringInCaption = true;
            this.noteItem.Control = this.closeButton;
            this.noteItem.ControlAlignment = System.Drawing.ContentAlignment.BottomRight;
            this.noteItem.FillControlToClientArea = false;
            this.noteItem.ImageOptions.Image = global::MelvaRa.Rebar.Properties.Resources.G6x_Uebergreifung32;
            this.noteItem.Location = new System.Drawing.Point(0, 190);
            this.noteItem.Name = "ΑU8vAgNYUS";
            this.noteItem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 2, 2, 2);
            this.noteItem.Size = new System.Drawing.Size(440, 38);
            this.noteItem.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 1, 1);
            this.noteItem.Text = "Üblicher Abstand UÜ";
            this.noteItem.TextSize = new System.Drawing.Size(333, 32);
            // 
            // previewItem
            // 
            this.previewItem.AllowHtmlStringInCaption = true;
            this.previewItem.Control = this.printButton;
            this.previewItem.ControlAlignment = System.Drawing.ContentAlignment.BottomRight;
            this.previewItem.CustomizationFormText = "Setztiefe";
            this.previewItem.FillControlToClientArea = false;
            this.previewItem.ImageOptions.Image = global::MelvaRa.Rebar.Properties.Resources.G9_Setztiefe32;
            this.previewItem.Location = new System.Drawing.Point(0, 152);
            this.previewItem.Name = "layoutControlItem3";
            this.previewItem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 2, 2, 2);
            this.previewItem.Size = new System.Drawing.Size(440, 38);
            this.previewItem.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 1, 1);
            this.previewItem.Text = resources.GetString("o2vhHTeCA0.Text");
            this.previewItem.TextSize = new System.Drawing.Size(333, 32);
            // 
            // topLimitItem
            // 
            this.topLimitItem.AllowHotTrack = false;
            this.topLimitItem.Control = this.topLimitLabel;
            this.topLimitItem.ImageOptions.Image = global::MelvaRa.Rebar.Properties.Resources.warning32;
            this.topLimitItem.Location = new System.Drawing.Point(0, 264);
            this.topLimitItem.Name = "BemMaxPTeilbBZG1fgIp";
            this.topLimitItem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 2, 2, 2);
            this.topLimitItem.Size = new System.Drawing.Size(440, 36);
            this.topLimitItem.Text = "Max Δasl/h";
            this.topLimitItem.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.topLimitItem.TextSize = new System.Drawing.Size(37, 32);
            this.topLimitItem.TextToControlDistance = 0;
            // 
            // summaryItem
            // 
            this.summaryItem.AllowHotTrack = false;
            this.summaryItem.Control = this.topStressLabel;
            this.summaryItem.ImageOptions.Image = global::MelvaRa.Rebar.Properties.Resources.N1_Neu_Stahlspannung32;
            this.summaryItem.Location = new System.Drawing.Point(0, 228);
            this.summaryItem.Name = "BemXiFyzd5DePi";
            this.summaryItem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 2, 2, 2);
            this.summaryItem.Size = new System.Drawing.Size(440, 36);
            this.summaryItem.Text = "Stahlspannung-Δσs";
            this.summaryItem.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.summaryItem.TextSize = new System.Drawing.Size(37, 32);
            this.summaryItem.TextToControlDistance = 0;
            // 
            // barItem
            // 
            this.barItem.AllowHtmlStringInCaption = true;
            this.barItem.Control = this.resetButton;
            this.barItem.ControlAlignment = System.Drawing.ContentAlignment.BottomRight;
            this.barItem.FillControlToClientArea = false;
            this.barItem.ImageOptions.Image = global::MelvaRa.Rebar.Properties.Resources.G6_1_2Lagen;
            this.barItem.Location = new System.Drawing.Point(0, 732);
            this.barItem.Name = "ουKwaKP8b";
            this.barItem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.barItem.Size = new System.Drawing.Size(446, 38);
            this.barItem.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 1, 1);
            this.barItem.Text = "Bügel Steg";
            this.barItem.TextSize = new System.Drawing.Size(333, 32);
            // 
            // undoItem
            // 
            this.undoItem.AllowHtmlStringInCaption = true;
            this.undoItem.Control = this.undoButton;
            this.undoItem.ControlAlignment = System.Drawing.ContentAlignment.BottomRight;
            this.undoItem.CustomizationFormText = "Bügel Pseudobrechen";
            this.undoItem.FillControlToClientArea = false;
            this.undoItem.ImageOptions.Image = global::MelvaRa.Rebar.Properties.Resources.G6_1_2Lagen;
            this.undoItem.Location = new System.Drawing.Point(0, 770);
            this.undoItem.Name = "ΑU8vAgNYpVAB";
            this.undoItem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.undoItem.Size = new System.Drawing.Size(446, 38);
            this.undoItem.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 1, 1);
            this.undoItem.Text = "Bügel Pseudobrechen";
            this.undoItem.TextSize = new System.Drawing.Size(333, 32);
            // 
            // hintLabelItem
            // 
            this.hintLabelItem.AllowHotTrack = false;
            this.hintLabelItem.Control = this.hintLabel;
            this.hintLabelItem.ImageOptions.Image = global::MelvaRa.Rebar.Properties.Resources.LoadNotOK32;
            this.hintLabelItem.Location = new System.Drawing.Point(0, 808);
            this.hintLabelItem.Name = "mQ8MALibVMdAGoO6bF8a";
            this.hintLabelItem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 2, 2, 2);
            this.hintLabelItem.Size = new System.Drawing.Size(446, 36);
            this.hintLabelItem.Text = "Interaktionsverhältnis";
            this.hintLabelItem.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.hintLabelItem.TextSize = new System.Drawing.Size(37, 32);
            this.hintLabelItem.TextToControlDistance = 0;
            // 
            // unitLabelItem
            // 
            this.unitLabelItem.AllowHotTrack = false;
            this.unitLabelItem.Control = this.unitLabel;
            this.unitLabelItem.CustomizationFormText = "erganzende Regeln";
            this.unitLabelItem.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BMfh12EC7l.ImageOptions.Image")));
            this.unitLabelItem.Location = new System.Drawing.Point(0, 844);
            this.unitLabelItem.Name = "sαRhUQsIYWOD04HB2Q93";
            this.unitLabelItem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 2, 2, 2);
            this.unitLabelItem.Size = new System.Drawing.Size(446, 36);
            this.unitLabelItem.Text = "Ergävnzende Regeln";
            this.unitLabelItem.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.unitLabelItem.TextSize = new System.Drawing.Size(37, 32);
            this.unitLabelItem.TextToControlDistance = 0;
            // 
            // noteLabelItem
            // 
            this.noteLabelItem.AllowHotTrack = false;
            this.noteLabelItem.Control = this.noteLabel;
            this.noteLabelItem.CustomizationFormText = "Längsbewehrung Stütze";
            this.noteLabelItem.ImageOptions.Image = global::MelvaRa.Rebar.Properties.Resources.G7_Position32;
            this.noteLabelItem.Location = new System.Drawing.Point(0, 952);
            this.noteLabelItem.Name = "ΑU8vAgNYkvZB";
            this.noteLabelItem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 2, 2, 2);
            this.noteLabelItem.Size = new System.Drawing.Size(446, 36);
            this.noteLabelItem.Text = "Längsbewehrung Stütze";
            this.noteLabelItem.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.noteLabelItem.TextSize = new System.Drawing.Size(37, 32);
            this.noteLabelItem.TextToControlDistance = 0;
            // 
            // TitleItem
            // 
            this.TitleItem.AllowHotTrack = false;
            this.TitleItem.Control = this.TitleLabel;
            this.TitleItem.CustomizationFormText = "Bügelbewehrung Stütze";
            this.TitleItem.ImageOptions.Image = global::MelvaRa.Rebar.Properties.Resources.G10_Abstand32;
            this.TitleItem.Location = new System.Drawing.Point(0, 988);
            this.TitleItem.Name = "ouRscif4RCat";
            this.TitleItem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 2, 2, 2);
            this.TitleItem.Size = new System.Drawing.Size(446, 36);
            this.TitleItem.Text = "Bügelbewehrung Stütze";
            this.TitleItem.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.TitleItem.TextSize = new System.Drawing.Size(37, 32);
            this.TitleItem.TextToControlDistance = 0;
            // 
            // minItem
            // 
            this.minItem.AllowHotTrack = false;
            this.minItem.Control = this.minLabel;
            this.minItem.CustomizationFormText = "Querkraft - Stütze";
            this.minItem.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("HZ0hBshuOU.ImageOptions.Image")));
            this.minItem.Location = new System.Drawing.Point(0, 880);
            this.minItem.Name = "ΑU8vAgNYwgNX";
            this.minItem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 2, 2, 2);
            this.minItem.Size = new System.Drawing.Size(446, 36);
            this.minItem.Text = "Querkraft - Stütze";
            this.minItem.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.minItem.TextSize = new System.Drawing.Size(37, 32);
            this.minItem.TextToControlDistance = 0;
            // 
            // maxItem
            // 
            this.maxItem.AllowHotTrack = false;
            this.maxItem.Control = this.maxLabel;
            this.maxItem.CustomizationFormText = "Querkraft - Platte";
            this.maxItem.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("jFWhPcBnRM.ImageOptions.Image")));
            this.maxItem.Location = new System.Drawing.Point(0, 916);
            this.maxItem.Name = "ΑU8vAgNYFbfr";
            this.maxItem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 2, 2, 2);
            this.maxItem.Size = new System.Drawing.Size(446, 36);
            this.maxItem.Text = "Querkraft - Platte";
            this.maxItem.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.maxItem.TextSize = new System.Drawing.Size(37, 32);
            this.maxItem.TextToControlDistance = 0;
            // 
            // ValueItem
            // 
            this.ValueItem.AllowHotTrack = false;
            this.ValueItem.Control = this.ValueLabel;
            this.ValueItem.CustomizationFormText = "Bügelbewehrung Platte (Pseudobrechen)";
            this.ValueItem.ImageOptions.Image = global::MelvaRa.Rebar.Properties.Resources.warning32;
            this.ValueItem.Location = new System.Drawing.Point(0, 1024);
            this.ValueItem.Name = "ΑU8vAgNYZmyn";
            this.ValueItem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 2, 2, 2);
            this.ValueItem.Size = new System.Drawing.Size(446, 36);
            this.ValueItem.Text = "Bügelbewehrung Platte (Pseudobrechen)";
            this.ValueItem.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.ValueItem.TextSize = new System.Drawing.Size(37, 32);
            this.ValueItem.TextToControlDistance = 0;
            // 
            // ratioItem
            // 
            this.ratioItem.AllowHotTrack = false;
            this.ratioItem.Control = this.ratioLabel;
            this.ratioItem.ImageOptions.Image = global::MelvaRa.Rebar.Properties.Resources.warning32;
            this.ratioItem.Location = new System.Drawing.Point(0, 660);
            this.ratioItem.Name = "ratioItem";
            this.ratioItem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 2, 2, 2);
            this.ratioItem.Size = new System.Drawing.Size(446, 36);
            this.ratioItem.Text = "Ausnutzungsgrad";
            this.ratioItem.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.ratioItem.TextSize = new System.Drawing.Size(37, 32);
            this.ratioItem.TextToControlDistance = 0;
            // 
            // formulaLabelItem
            // 
            this.formulaLabelItem.AllowHotTrack = false;
            this.formulaLabelItem.Control = this.valueLabel;
            this.formulaLabelItem.CustomizationFormText = "seitliche Randbedingungen";
            this.formulaLabelItem.ImageOptions.Image = global::MelvaRa.Rebar.Properties.Resources.G8_NeuLagePosition32;
            this.formulaLabelItem.Location = new System.Drawing.Point(0, 696);
            this.formulaLabelItem.Name = "formulaLabelItem";
            this.formulaLabelItem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 2, 2, 2);
            this.formulaLabelItem.Size = new System.Drawing.Size(446, 36);
            this.formulaLabelItem.Text = "Seitliche Randbed.";
            this.formulaLabelItem.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.formulaLabelItem.TextSize = new System.Drawing.Size(37, 32);
            this.formulaLabelItem.TextToControlDistance = 0;
            // 
            // versionItem
            // 
            this.versionItem.AllowHotTrack = false;
            this.versionItem.Control = this.versionLabel;
            this.versionItem.ImageOptions.Image = global::MelvaRa.Rebar.Properties.Resources.IterationCancel32;
            this.versionItem.Location = new System.Drawing.Point(0, 1060);
            this.versionItem.Name = "mQ8MALibVMo4kTlZbCMJ";
            this.versionItem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 2, 2, 2);
            this.versionItem.Size = new System.Drawing.Size(446, 36);
            this.versionItem.Text = "Ergebnis";
            this.versionItem.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.versionItem.TextSize = new System.Drawing.Size(37, 32);
            this.versionItem.TextToControlDistance = 0;
            // 
            // groupImages
            // 
            this.groupImages.ImageSize = new System.Drawing.Size(32, 32);
            this.groupImages.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("veIhesRg7Q.ImageStream")));
            this.groupImages.Images.SetKeyName(0, "infoPanel.Full.svg");
            this.groupImages.Images.SetKeyName(1, "Scheibensystem_32x32.png");
            this.groupImages.Images.SetKeyName(2, "BoxConfiguration_32x32.png");
            this.groupImages.Images.SetKeyName(3, "NewReportDesigner_32x32.png");
            this.groupImages.Images.SetKeyName(4, "Scheibensystem_32x32.png");
            this.groupImages.Images.SetKeyName(5, "FEManalysis_32x32.png");
            this.groupImages.Images.SetKeyName(6, "Bemessungsbereich.gif");
            this.groupImages.Images.SetKeyName(7, "barcode_32x32.png");
            this.groupImages.Images.SetKeyName(8, "DFX_icon_snowflake2.png");
            this.groupImages.Images.SetKeyName(9, "2DimensionenRM.png");
            this.groupImages.Images.SetKeyName(10, "DFX_icon_aktiv.png");
            this.groupImages.Images.SetKeyName(11, "Logo_NorviVex.png");
            this.groupImages.Images.SetKeyName(12, "BoxConfiguration_32x32.png");
            this.groupImages.Images.SetKeyName(13, "Indicator_Slider_32x32.png");
            this.groupImages.Images.SetKeyName(14, "infoPanel.Full.svg");
            this.groupImages.Images.SetKeyName(15, "processform_32x32.png");
            // 
            // MeasurementPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ContentLayout);
            this.Name = "BemessungDU";
            this.Size = new System.Drawing.Size(456, 1550);
            ((System.ComponentModel.ISupportInitialize)(this.ContentLayout)).EndInit();
            this.ContentLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.largeImages)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.toolImages)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rootGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spacerItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.resultsGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComparisonGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pairItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SecondGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.differenceItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pressureItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sendItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.countItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.singleValueItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.formulaItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.titleItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MainGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DifferenceGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.valueItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rangeItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.highItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hintItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.closeItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.printItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NotesItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rangeResultItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DetailsGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.unitItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lowItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deltaItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.resultItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.noteItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.previewItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.topLimitItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.summaryItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.undoItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hintLabelItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.unitLabelItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.noteLabelItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TitleItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.minItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.maxItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ValueItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ratioItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.formulaLabelItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.versionItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupImages)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
