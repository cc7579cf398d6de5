/*
 * Builds a small paging panel with a caption label, one check button per page, previous and next
 * arrow buttons and an action button. selectedIndex is the shared state. The arrow handlers move
 * it with wraparound and check the matching page button. The ButtonChecked handler reads the index
 * back from the checked button and asks mainForm to show that step. The action button calls
 * mainForm.EndGuidedTour.
 */
#region Using directives
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.Utils;
using DevExpress.Utils.Behaviors;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
#endregion

namespace PagerControls {
    public class PagerControl : DevExpress.XtraEditors.XtraUserControl {
        private App.Ribbon.MainForm mainForm;
        /// <summary>
        /// Zero-based index of the current page button; the click handlers keep it in step with the
        /// panel, but SetSelectedIndex changes only this field.
        /// </summary>
        private int selectedIndex;
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControl layoutControl;
        private DevExpress.XtraBars.Docking2010.WindowsUIButtonPanel pageButtonPanel;
        private DevExpress.XtraEditors.LabelControl captionLabel;
        private DevExpress.XtraLayout.LayoutControlGroup rootGroup;
        private DevExpress.XtraLayout.LayoutControlItem captionItem;
        private DevExpress.XtraLayout.LayoutControlItem pageButtonsItem;
        private DevExpress.XtraLayout.LayoutControlItem actionButtonItem;
        private DevExpress.XtraLayout.LayoutControlItem previousButtonItem;
        private DevExpress.XtraLayout.LayoutControlItem nextButtonItem;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem;
        protected internal DevExpress.XtraEditors.SimpleButton actionButton;
        private DevExpress.Utils.Behaviors.BehaviorManager behaviorManager;
        private DevExpress.Utils.ImageCollection imageCollection;
        private DevExpress.XtraEditors.SimpleButton nextButton;
        private DevExpress.XtraEditors.SimpleButton previousButton;

        public PagerControl(App.Ribbon.MainForm mainForm, int pageCount) {
            InitializeComponent();
            this.mainForm = mainForm;
            // Must be set before CreatePageButtons, which creates the button whose position equals
            // selectedIndex as the checked one.
            selectedIndex = 0;
            CreatePageButtons(pageCount);
        }

        private void CreatePageButtons(int pageCount) {
            for(int b = 0; b < pageCount; b++) {
                // Each page button is a check button; with pageCount 3 this adds buttons 0 to 2,
                // and only button 0 starts checked.
                pageButtonPanel.Buttons.Add(new WindowsUIButton(Resources2.StringTable.DecodeString(253706), MelvaRa.Properties.Resources.naviButton10px, 0, DevExpress.XtraBars.Docking2010.ImageLocation.Default, ButtonStyle.CheckButton, "", false, -1, true, null, true, b == selectedIndex, true, null, null, 1, false, false));
                pageButtonPanel.Buttons[b].Properties.Appearance.ForeColor = Color.DimGray;
            }
        }

        public int GetSelectedIndex() {
            return selectedIndex;
        }
        /// <summary>
        /// Stores the index alone: no button is checked and no step is shown, so the panel can
        /// disagree with it until the next click.
        /// </summary>
        public void SetSelectedIndex(int index) {
            selectedIndex = index;
        }

        public string GetCaption() {
            return captionLabel.Text;
        }
        public void SetCaption(string caption) {
            captionLabel.Text = caption;
        }

        private void actionButton_Click(object sender, EventArgs e) {
            mainForm.EndGuidedTour();
        }

        private void previousButton_Click(object sender, EventArgs e) {
            selectedIndex--;
            // Wraps to the last button; with 4 buttons, stepping back from 0 gives -1, which
            // becomes 3.
            if(selectedIndex < 0) {
                selectedIndex = pageButtonPanel.Buttons.Count - 1;
            }
            // The step itself is shown only by pageButtonPanel_ButtonChecked; neither arrow
            // handler calls ShowGuideStep.
            pageButtonPanel.Buttons[selectedIndex].Properties.Checked = true;
        }

        private void nextButton_Click(object sender, EventArgs e) {
            selectedIndex++;
            // Wraps to the first button; with 4 buttons, 3 + 1 = 4 exceeds Count - 1 = 3, so the
            // index becomes 0.
            if(selectedIndex > pageButtonPanel.Buttons.Count - 1) {
                selectedIndex = 0;
            }
            pageButtonPanel.Buttons[selectedIndex].Properties.Checked = true;
        }

        private void pageButtonPanel_ButtonChecked(object sender, ButtonEventArgs e) {
            // Taking the index from the checked button's position means page clicks and arrow
            // clicks end in the same state.
            selectedIndex = pageButtonPanel.Buttons.IndexOf(e.Button);
            mainForm.ShowGuideStep(selectedIndex);
        }

        protected override void Dispose(bool disposing) {
            if(disposing && (components != null)) {
                // components owns the image collection and the behavior manager, so both are
                // released here.
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the caption at the top, then a 24-pixel row of page buttons, then a bottom row
        /// of the action button, stretchable empty space and the two arrows; the arrows use images
        /// 0 and 1, and the action button uses image 2.
        /// </summary>
        private void InitializeComponent() {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(PagerControl));
            this.layoutControl = new LayoutControl();
            this.nextButton = new SimpleButton();
            this.imageCollection = new DevExpress.Utils.ImageCollection(components);
            this.previousButton = new SimpleButton();
            this.actionButton = new SimpleButton();
            this.pageButtonPanel = new WindowsUIButtonPanel();
            this.captionLabel = new LabelControl();
            this.rootGroup = new LayoutControlGroup();
            this.captionItem = new LayoutControlItem();
            this.pageButtonsItem = new LayoutControlItem();
            this.actionButtonItem = new LayoutControlItem();
            this.previousButtonItem = new LayoutControlItem();
            this.nextButtonItem = new LayoutControlItem();
            this.emptySpaceItem = new EmptySpaceItem();
            this.behaviorManager = new DevExpress.Utils.Behaviors.BehaviorManager(components);
            ((ISupportInitialize)(this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            ((ISupportInitialize)(this.imageCollection)).BeginInit();
            ((ISupportInitialize)(this.rootGroup)).BeginInit();
            ((ISupportInitialize)(this.captionItem)).BeginInit();
            ((ISupportInitialize)(this.pageButtonsItem)).BeginInit();
            ((ISupportInitialize)(this.actionButtonItem)).BeginInit();
            ((ISupportInitialize)(this.previousButtonItem)).BeginInit();
            ((ISupportInitialize)(this.nextButtonItem)).BeginInit();
            ((ISupportInitialize)(this.emptySpaceItem)).BeginInit();
            ((ISupportInitialize)(this.behaviorManager)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl
            // 
            this.layoutControl.Controls.Add(this.nextButton);
            this.layoutControl.Controls.Add(this.previousButton);
            this.layoutControl.Controls.Add(this.actionButton);
            this.layoutControl.Controls.Add(this.pageButtonPanel);
            this.layoutControl.Controls.Add(this.captionLabel);
            this.layoutControl.Dock = DockStyle.Fill;
            this.layoutControl.Location = new System.Drawing.Point(0, 0);
            this.layoutControl.Name = Resources2.StringTable.DecodeString(253722);
            this.layoutControl.Root = this.rootGroup;
            this.layoutControl.Size = new System.Drawing.Size(286, 218);
            this.layoutControl.TabIndex = 0;
            this.layoutControl.Text = Resources2.StringTable.DecodeString(253762);
            // 
            // nextButton
            // 
            this.nextButton.AllowFocus = false;
            this.nextButton.ImageOptions.ImageIndex = 1;
            this.nextButton.ImageOptions.ImageList = this.imageCollection;
            this.nextButton.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.nextButton.Location = new System.Drawing.Point(228, 184);
            this.nextButton.Name = Resources2.StringTable.DecodeString(253794);
            this.nextButton.Size = new System.Drawing.Size(46, 22);
            this.nextButton.StyleController = this.layoutControl;
            this.nextButton.TabIndex = 8;
            this.nextButton.Click += new EventHandler(this.nextButton_Click);
            // 
            // imageCollection
            // 
            this.imageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject(Resources2.StringTable.DecodeString(253840))));
            this.imageCollection.Images.SetKeyName(0, Resources2.StringTable.DecodeString(253896));
            this.imageCollection.Images.SetKeyName(1, Resources2.StringTable.DecodeString(253968));
            this.imageCollection.Images.SetKeyName(2, Resources2.StringTable.DecodeString(254032));
            // 
            // previousButton
            // 
            this.previousButton.AllowFocus = false;
            this.previousButton.ImageOptions.ImageIndex = 0;
            this.previousButton.ImageOptions.ImageList = this.imageCollection;
            this.previousButton.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.previousButton.Location = new System.Drawing.Point(178, 184);
            this.previousButton.Name = Resources2.StringTable.DecodeString(254060);
            this.previousButton.Size = new System.Drawing.Size(46, 22);
            this.previousButton.StyleController = this.layoutControl;
            this.previousButton.TabIndex = 7;
            this.previousButton.Click += new EventHandler(this.previousButton_Click);
            // 
            // actionButton
            // 
            this.actionButton.AllowFocus = false;
            this.actionButton.ImageOptions.ImageIndex = 2;
            this.actionButton.ImageOptions.ImageList = this.imageCollection;
            this.actionButton.Location = new System.Drawing.Point(12, 184);
            this.actionButton.Name = Resources2.StringTable.DecodeString(254106);
            this.actionButton.Size = new System.Drawing.Size(76, 22);
            this.actionButton.StyleController = this.layoutControl;
            this.actionButton.TabIndex = 6;
            this.actionButton.Text = Resources2.StringTable.DecodeString(254154);
            this.actionButton.Click += new EventHandler(this.actionButton_Click);
            // 
            // pageButtonPanel
            // 
            this.pageButtonPanel.ForeColor = Color.DodgerBlue;
            this.pageButtonPanel.Location = new System.Drawing.Point(12, 160);
            this.pageButtonPanel.Name = Resources2.StringTable.DecodeString(254170);
            this.pageButtonPanel.Size = new System.Drawing.Size(262, 20);
            this.pageButtonPanel.TabIndex = 5;
            this.pageButtonPanel.Text = Resources2.StringTable.DecodeString(254242);
            this.pageButtonPanel.UseButtonBackgroundImages = false;
            this.pageButtonPanel.ButtonChecked += new ButtonEventHandler(this.pageButtonPanel_ButtonChecked);
            // 
            // captionLabel
            // 
            this.captionLabel.AllowHtmlString = true;
            this.captionLabel.Appearance.Options.UseTextOptions = true;
            this.captionLabel.Appearance.TextOptions.VAlignment = VertAlignment.Top;
            this.captionLabel.Appearance.TextOptions.WordWrap = WordWrap.NoWrap;
            this.captionLabel.AutoSizeMode = LabelAutoSizeMode.None;
            this.captionLabel.Location = new System.Drawing.Point(12, 12);
            this.captionLabel.Name = Resources2.StringTable.DecodeString(254288);
            this.captionLabel.Size = new System.Drawing.Size(262, 144);
            this.captionLabel.StyleController = this.layoutControl;
            this.captionLabel.TabIndex = 4;
            this.captionLabel.Text = Resources2.StringTable.DecodeString(254326);
            // 
            // rootGroup
            // 
            this.rootGroup.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.rootGroup.GroupBordersVisible = false;
            this.rootGroup.Items.AddRange(new BaseLayoutItem[] {
                this.captionItem,
                this.pageButtonsItem,
                this.actionButtonItem,
                this.previousButtonItem,
                this.nextButtonItem,
                this.emptySpaceItem});
            this.rootGroup.Name = Resources2.StringTable.DecodeString(254524);
            this.rootGroup.Size = new System.Drawing.Size(286, 218);
            this.rootGroup.TextVisible = false;
            // 
            // captionItem
            // 
            this.captionItem.Control = this.captionLabel;
            this.captionItem.Location = new System.Drawing.Point(0, 0);
            this.captionItem.MinSize = new System.Drawing.Size(20, 17);
            this.captionItem.Name = Resources2.StringTable.DecodeString(254566);
            this.captionItem.Size = new System.Drawing.Size(266, 148);
            this.captionItem.SizeConstraintsType = SizeConstraintsType.Custom;
            this.captionItem.TextSize = new System.Drawing.Size(0, 0);
            this.captionItem.TextVisible = false;
            // 
            // pageButtonsItem
            // 
            this.pageButtonsItem.Control = this.pageButtonPanel;
            this.pageButtonsItem.Location = new System.Drawing.Point(0, 148);
            this.pageButtonsItem.MaxSize = new System.Drawing.Size(0, 24);
            this.pageButtonsItem.MinSize = new System.Drawing.Size(1, 24);
            this.pageButtonsItem.Name = Resources2.StringTable.DecodeString(254606);
            this.pageButtonsItem.Size = new System.Drawing.Size(266, 24);
            this.pageButtonsItem.SizeConstraintsType = SizeConstraintsType.Custom;
            this.pageButtonsItem.TextSize = new System.Drawing.Size(0, 0);
            this.pageButtonsItem.TextVisible = false;
            // 
            // actionButtonItem
            // 
            this.actionButtonItem.Control = this.actionButton;
            this.actionButtonItem.Location = new System.Drawing.Point(0, 172);
            this.actionButtonItem.MaxSize = new System.Drawing.Size(80, 26);
            this.actionButtonItem.MinSize = new System.Drawing.Size(80, 26);
            this.actionButtonItem.Name = Resources2.StringTable.DecodeString(254646);
            this.actionButtonItem.Size = new System.Drawing.Size(80, 26);
            this.actionButtonItem.SizeConstraintsType = SizeConstraintsType.Custom;
            this.actionButtonItem.TextSize = new System.Drawing.Size(0, 0);
            this.actionButtonItem.TextVisible = false;
            // 
            // previousButtonItem
            // 
            this.previousButtonItem.Control = this.previousButton;
            this.previousButtonItem.Location = new System.Drawing.Point(166, 172);
            this.previousButtonItem.MaxSize = new System.Drawing.Size(50, 26);
            this.previousButtonItem.MinSize = new System.Drawing.Size(50, 26);
            this.previousButtonItem.Name = Resources2.StringTable.DecodeString(254686);
            this.previousButtonItem.Size = new System.Drawing.Size(50, 26);
            this.previousButtonItem.SizeConstraintsType = SizeConstraintsType.Custom;
            this.previousButtonItem.TextSize = new System.Drawing.Size(0, 0);
            this.previousButtonItem.TextVisible = false;
            // 
            // nextButtonItem
            // 
            this.nextButtonItem.Control = this.nextButton;
            this.nextButtonItem.Location = new System.Drawing.Point(216, 172);
            this.nextButtonItem.MaxSize = new System.Drawing.Size(50, 26);
            this.nextButtonItem.MinSize = new System.Drawing.Size(50, 26);
            this.nextButtonItem.Name = Resources2.StringTable.DecodeString(254726);
            this.nextButtonItem.Size = new System.Drawing.Size(50, 26);
            this.nextButtonItem.SizeConstraintsType = SizeConstraintsType.Custom;
            this.nextButtonItem.TextSize = new System.Drawing.Size(0, 0);
            this.nextButtonItem.TextVisible = false;
            // 
            // emptySpaceItem
            // 
            this.emptySpaceItem.AllowHotTrack = false;
            this.emptySpaceItem.Location = new System.Drawing.Point(80, 172);
            this.emptySpaceItem.MaxSize = new System.Drawing.Size(0, 26);
            this.emptySpaceItem.MinSize = new System.Drawing.Size(10, 26);
            this.emptySpaceItem.Name = Resources2.StringTable.DecodeString(254766);
            this.emptySpaceItem.Size = new System.Drawing.Size(86, 26);
            this.emptySpaceItem.SizeConstraintsType = SizeConstraintsType.Custom;
            this.emptySpaceItem.TextSize = new System.Drawing.Size(0, 0);
            // 
            // PagerControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl);
            this.Name = Resources2.StringTable.DecodeString(254800);
            this.Size = new System.Drawing.Size(286, 218);
            ((ISupportInitialize)(this.layoutControl)).EndInit();
            this.layoutControl.ResumeLayout(false);
            ((ISupportInitialize)(this.imageCollection)).EndInit();
            ((ISupportInitialize)(this.rootGroup)).EndInit();
            ((ISupportInitialize)(this.captionItem)).EndInit();
            ((ISupportInitialize)(this.pageButtonsItem)).EndInit();
            ((ISupportInitialize)(this.actionButtonItem)).EndInit();
            ((ISupportInitialize)(this.previousButtonItem)).EndInit();
            ((ISupportInitialize)(this.nextButtonItem)).EndInit();
            ((ISupportInitialize)(this.emptySpaceItem)).EndInit();
            ((ISupportInitialize)(this.behaviorManager)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
