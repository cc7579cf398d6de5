using App.Slideshow;
using Resources2;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ProcessSelection {
    public partial class ProcessSelectionView {
        private IContainer components;
        private DevExpress.XtraBars.Ribbon.BackstageViewTabItem backstageViewTabItem1;
        private DevExpress.XtraBars.Ribbon.BackstageViewTabItem backstageViewTabItem2;
        private DevExpress.Utils.ImageCollection largeImages;
        private DevExpress.Utils.ImageCollection smallImages;
        private DevExpress.XtraEditors.PanelControl headerPanel;
        private DevExpress.XtraEditors.LabelControl lblTitle;
        private PictureBox headerPictureBox;
        private DevExpress.XtraTab.XtraTabControl tabControl;
        private DevExpress.XtraTab.XtraTabPage tabWeb;
        private DevExpress.XtraEditors.SimpleButton simpleButton4;
        private DevExpress.XtraEditors.SimpleButton simpleButton3;
        private DevExpress.XtraEditors.SimpleButton simpleButton5;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.CheckedListBoxControl checkedListBoxControl1;
        private DevExpress.XtraTab.XtraTabPage detailsTabPage;
        private DevExpress.XtraEditors.LabelControl detailsTitleLabel;
        private DevExpress.XtraEditors.LabelControl lblSubtitle;
        protected internal SplashSlideshow contentPanel;
        protected internal DevExpress.XtraEditors.SimpleButton applyButton;
        private DevExpress.XtraLayout.LayoutControl detailsLayoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup detailsLayoutGroup;
        private DevExpress.XtraLayout.LayoutControlItem detailsTextEditItem;
        private DevExpress.XtraLayout.LayoutControlItem detailsButtonItem;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem;
        private DevExpress.XtraEditors.LabelControl detailsInfoLabel;
        protected internal DevExpress.XtraEditors.SimpleButton detailsButton;
        protected internal DevExpress.XtraEditors.TextEdit detailsTextEdit;

        protected override void Dispose(bool disposing) {
            if(disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
            }

        private void InitializeComponent() {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ProcessSelectionView));
            largeImages = new DevExpress.Utils.ImageCollection(components);
            smallImages = new DevExpress.Utils.ImageCollection(components);
            backstageViewTabItem1 = new DevExpress.XtraBars.Ribbon.BackstageViewTabItem();
            backstageViewTabItem2 = new DevExpress.XtraBars.Ribbon.BackstageViewTabItem();
            headerPanel = new DevExpress.XtraEditors.PanelControl();
            applyButton = new DevExpress.XtraEditors.SimpleButton();
            lblSubtitle = new DevExpress.XtraEditors.LabelControl();
            contentPanel = new SplashSlideshow();
            lblTitle = new DevExpress.XtraEditors.LabelControl();
            headerPictureBox = new PictureBox();
            tabControl = new DevExpress.XtraTab.XtraTabControl();
            tabWeb = new DevExpress.XtraTab.XtraTabPage();
            simpleButton4 = new DevExpress.XtraEditors.SimpleButton();
            simpleButton3 = new DevExpress.XtraEditors.SimpleButton();
            simpleButton5 = new DevExpress.XtraEditors.SimpleButton();
            labelControl2 = new DevExpress.XtraEditors.LabelControl();
            checkedListBoxControl1 = new DevExpress.XtraEditors.CheckedListBoxControl();
            detailsTabPage = new DevExpress.XtraTab.XtraTabPage();
            detailsInfoLabel = new DevExpress.XtraEditors.LabelControl();
            detailsLayoutControl = new DevExpress.XtraLayout.LayoutControl();
            detailsButton = new DevExpress.XtraEditors.SimpleButton();
            detailsTextEdit = new DevExpress.XtraEditors.TextEdit();
            detailsLayoutGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            detailsTextEditItem = new DevExpress.XtraLayout.LayoutControlItem();
            detailsButtonItem = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem = new DevExpress.XtraLayout.EmptySpaceItem();
            detailsTitleLabel = new DevExpress.XtraEditors.LabelControl();
            ((ISupportInitialize)largeImages).BeginInit();
            ((ISupportInitialize)smallImages).BeginInit();
            ((ISupportInitialize)headerPanel).BeginInit();
            headerPanel.SuspendLayout();
            ((ISupportInitialize)headerPictureBox).BeginInit();
            ((ISupportInitialize)tabControl).BeginInit();
            tabControl.SuspendLayout();
            tabWeb.SuspendLayout();
            ((ISupportInitialize)checkedListBoxControl1).BeginInit();
            detailsTabPage.SuspendLayout();
            ((ISupportInitialize)detailsLayoutControl).BeginInit();
            detailsLayoutControl.SuspendLayout();
            ((ISupportInitialize)detailsTextEdit.Properties).BeginInit();
            ((ISupportInitialize)detailsLayoutGroup).BeginInit();
            ((ISupportInitialize)detailsTextEditItem).BeginInit();
            ((ISupportInitialize)detailsButtonItem).BeginInit();
            ((ISupportInitialize)emptySpaceItem).BeginInit();
            SuspendLayout();
            // 
            // largeImages
            // 
            largeImages.ImageSize = new Size(24, 24);
            largeImages.ImageStream = (DevExpress.Utils.ImageCollectionStreamer)resources.GetObject(StringTable.DecodeString(242716));
            largeImages.Images.SetKeyName(0, StringTable.DecodeString(242772));
            largeImages.Images.SetKeyName(1, StringTable.DecodeString(242808));
            largeImages.Images.SetKeyName(2, StringTable.DecodeString(242846));
            largeImages.Images.SetKeyName(3, StringTable.DecodeString(242886));
            // 
            // smallImages
            // 
            smallImages.ImageStream = (DevExpress.Utils.ImageCollectionStreamer)resources.GetObject(StringTable.DecodeString(242926));
            smallImages.Images.SetKeyName(0, StringTable.DecodeString(242982));
            smallImages.Images.SetKeyName(1, StringTable.DecodeString(243012));
            smallImages.Images.SetKeyName(2, StringTable.DecodeString(243050));
            smallImages.Images.SetKeyName(3, StringTable.DecodeString(243086));
            smallImages.Images.SetKeyName(4, StringTable.DecodeString(243118));
            smallImages.Images.SetKeyName(5, StringTable.DecodeString(243142));
            smallImages.Images.SetKeyName(6, StringTable.DecodeString(243180));
            // 
            // backstageViewTabItem1
            // 
            backstageViewTabItem1.Caption = StringTable.DecodeString(243206);
            backstageViewTabItem1.Name = StringTable.DecodeString(243252);
            // 
            // backstageViewTabItem2
            // 
            backstageViewTabItem2.Caption = StringTable.DecodeString(243298);
            backstageViewTabItem2.Name = StringTable.DecodeString(243344);
            // 
            // headerPanel
            // 
            headerPanel.Appearance.BackColor = Color.Transparent;
            headerPanel.Appearance.Options.UseBackColor = true;
            headerPanel.AutoSize = true;
            headerPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            headerPanel.Controls.Add(applyButton);
            headerPanel.Controls.Add(lblSubtitle);
            headerPanel.Controls.Add(contentPanel);
            headerPanel.Controls.Add(lblTitle);
            headerPanel.Controls.Add(headerPictureBox);
            headerPanel.Dock = DockStyle.Top;
            headerPanel.Location = new Point(0, 0);
            headerPanel.Name = StringTable.DecodeString(243390);
            headerPanel.Padding = new Padding(0, 0, 0, 12);
            headerPanel.Size = new Size(995, 177);
            headerPanel.TabIndex = 8;
            // 
            // applyButton
            // 
            applyButton.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            applyButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            applyButton.Appearance.Font = new Font(StringTable.DecodeString(243444), 9f);
            applyButton.Appearance.Options.UseFont = true;
            applyButton.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            applyButton.ImageOptions.ImageIndex = 3;
            applyButton.ImageOptions.ImageList = largeImages;
            applyButton.Location = new Point(785, 14);
            applyButton.Name = StringTable.DecodeString(243460);
            applyButton.Size = new Size(190, 34);
            applyButton.TabIndex = 11;
            applyButton.Text = StringTable.DecodeString(243512);
            // 
            // lblSubtitle
            // 
            lblSubtitle.AllowHtmlString = true;
            lblSubtitle.Appearance.Font = new Font(StringTable.DecodeString(243558), 9f);
            lblSubtitle.Appearance.Options.UseFont = true;
            lblSubtitle.Appearance.Options.UseTextOptions = true;
            lblSubtitle.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            lblSubtitle.Location = new Point(315, 22);
            lblSubtitle.Name = StringTable.DecodeString(243574);
            lblSubtitle.Size = new Size(412, 28);
            lblSubtitle.TabIndex = 9;
            lblSubtitle.Text = StringTable.DecodeString(243626);
            // 
            // contentPanel
            // 
            contentPanel.Appearance.BackColor = Color.White;
            contentPanel.Appearance.Options.UseBackColor = true;
            contentPanel.AutoSize = true;
            contentPanel.Location = new Point(0, 65);
            contentPanel.Margin = new Padding(0);
            contentPanel.Name = StringTable.DecodeString(243888);
            contentPanel.Size = new Size(974, 100);
            contentPanel.TabIndex = 6;
            // 
            // lblTitle
            // 
            lblTitle.Appearance.Font = new Font(StringTable.DecodeString(243946), 18f, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblTitle.Appearance.Options.UseFont = true;
            lblTitle.Location = new Point(54, 23);
            lblTitle.Name = StringTable.DecodeString(243962);
            lblTitle.Size = new Size(234, 29);
            lblTitle.TabIndex = 1;
            lblTitle.Text = StringTable.DecodeString(244020);
            // 
            // headerPictureBox
            // 
            headerPictureBox.Image = MelvaRa.Properties.Resources.manufacturing_process_factory48;
            headerPictureBox.Location = new Point(0, 0);
            headerPictureBox.Name = StringTable.DecodeString(244066);
            headerPictureBox.Size = new Size(48, 48);
            headerPictureBox.SizeMode = PictureBoxSizeMode.AutoSize;
            headerPictureBox.TabIndex = 0;
            headerPictureBox.TabStop = false;
            // 
            // tabControl
            // 
            tabControl.Appearance.BackColor = Color.Transparent;
            tabControl.Appearance.Options.UseBackColor = true;
            tabControl.Appearance.Options.UseTextOptions = true;
            tabControl.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            tabControl.AppearancePage.Header.Font = new Font(StringTable.DecodeString(244110), 8.25f, FontStyle.Bold);
            tabControl.AppearancePage.Header.Options.UseFont = true;
            tabControl.BorderStylePage = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            tabControl.Dock = DockStyle.Fill;
            tabControl.HeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Left;
            tabControl.HeaderOrientation = DevExpress.XtraTab.TabOrientation.Horizontal;
            tabControl.Images = largeImages;
            tabControl.Location = new Point(0, 177);
            tabControl.LookAndFeel.SkinName = StringTable.DecodeString(244126);
            tabControl.LookAndFeel.UseDefaultLookAndFeel = false;
            tabControl.Name = StringTable.DecodeString(244162);
            tabControl.SelectedTabPage = tabWeb;
            tabControl.Size = new Size(995, 311);
            tabControl.TabIndex = 9;
            tabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] { detailsTabPage, tabWeb });
            // 
            // tabWeb
            // 
            tabWeb.Controls.Add(simpleButton4);
            tabWeb.Controls.Add(simpleButton3);
            tabWeb.Controls.Add(simpleButton5);
            tabWeb.Controls.Add(labelControl2);
            tabWeb.Controls.Add(checkedListBoxControl1);
            tabWeb.ImageOptions.ImageIndex = 0;
            tabWeb.Name = StringTable.DecodeString(244222);
            tabWeb.Size = new Size(856, 305);
            tabWeb.Text = StringTable.DecodeString(244266);
            // 
            // simpleButton4
            // 
            simpleButton4.Appearance.Font = new Font(StringTable.DecodeString(244290), 8.25f, FontStyle.Bold);
            simpleButton4.Appearance.Options.UseFont = true;
            simpleButton4.ImageOptions.ImageIndex = 2;
            simpleButton4.ImageOptions.ImageList = smallImages;
            simpleButton4.Location = new Point(449, 73);
            simpleButton4.Name = StringTable.DecodeString(244306);
            simpleButton4.Size = new Size(208, 23);
            simpleButton4.TabIndex = 4;
            simpleButton4.Text = StringTable.DecodeString(244368);
            simpleButton4.Click += new System.EventHandler(simpleButton4_Click);
            // 
            // simpleButton3
            // 
            simpleButton3.Appearance.Font = new Font(StringTable.DecodeString(244392), 8.25f, FontStyle.Bold);
            simpleButton3.Appearance.Options.UseFont = true;
            simpleButton3.ImageOptions.ImageIndex = 3;
            simpleButton3.ImageOptions.ImageList = smallImages;
            simpleButton3.Location = new Point(449, 44);
            simpleButton3.Name = StringTable.DecodeString(244408);
            simpleButton3.Size = new Size(208, 23);
            simpleButton3.TabIndex = 3;
            simpleButton3.Text = StringTable.DecodeString(244466);
            simpleButton3.Click += new System.EventHandler(simpleButton3_Click);
            // 
            // simpleButton5
            // 
            simpleButton5.Appearance.Font = new Font(StringTable.DecodeString(244486), 8.25f, FontStyle.Bold);
            simpleButton5.Appearance.Options.UseFont = true;
            simpleButton5.ImageOptions.ImageIndex = 1;
            simpleButton5.ImageOptions.ImageList = smallImages;
            simpleButton5.Location = new Point(449, 102);
            simpleButton5.Name = StringTable.DecodeString(244502);
            simpleButton5.Size = new Size(208, 23);
            simpleButton5.TabIndex = 2;
            simpleButton5.Text = StringTable.DecodeString(244566);
            simpleButton5.Click += new System.EventHandler(simpleButton5_Click);
            // 
            // labelControl2
            // 
            labelControl2.Appearance.Font = new Font(StringTable.DecodeString(244592), 9.25f, FontStyle.Bold);
            labelControl2.Appearance.Options.UseFont = true;
            labelControl2.Location = new Point(10, 16);
            labelControl2.Name = StringTable.DecodeString(244608);
            labelControl2.Size = new Size(357, 14);
            labelControl2.TabIndex = 1;
            labelControl2.Text = StringTable.DecodeString(244668);
            // 
            // checkedListBoxControl1
            // 
            checkedListBoxControl1.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            checkedListBoxControl1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            checkedListBoxControl1.Appearance.Font = new Font(StringTable.DecodeString(244786), 8.25f, FontStyle.Bold);
            checkedListBoxControl1.Appearance.Options.UseFont = true;
            checkedListBoxControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            checkedListBoxControl1.Cursor = Cursors.Default;
            checkedListBoxControl1.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Skinned;
            checkedListBoxControl1.HotTrackItems = true;
            checkedListBoxControl1.HotTrackSelectMode = DevExpress.XtraEditors.HotTrackSelectMode.SelectItemOnHotTrackEx;
            checkedListBoxControl1.HtmlImages = smallImages;
            checkedListBoxControl1.Items.AddRange(new DevExpress.XtraEditors.Controls.CheckedListBoxItem[] {
                new DevExpress.XtraEditors.Controls.CheckedListBoxItem(null, StringTable.DecodeString(244802)),
                new DevExpress.XtraEditors.Controls.CheckedListBoxItem(null, StringTable.DecodeString(244866), CheckState.Checked),
                new DevExpress.XtraEditors.Controls.CheckedListBoxItem(null, StringTable.DecodeString(244926)),
                new DevExpress.XtraEditors.Controls.CheckedListBoxItem(null, StringTable.DecodeString(245006)),
                new DevExpress.XtraEditors.Controls.CheckedListBoxItem(null, StringTable.DecodeString(245102)),
                new DevExpress.XtraEditors.Controls.CheckedListBoxItem(null, StringTable.DecodeString(245198)),
                new DevExpress.XtraEditors.Controls.CheckedListBoxItem(null, StringTable.DecodeString(245308)),
                new DevExpress.XtraEditors.Controls.CheckedListBoxItem(null, StringTable.DecodeString(245408)),
                new DevExpress.XtraEditors.Controls.CheckedListBoxItem(null, StringTable.DecodeString(245504)),
                new DevExpress.XtraEditors.Controls.CheckedListBoxItem(null, StringTable.DecodeString(245586)),
                new DevExpress.XtraEditors.Controls.CheckedListBoxItem(null, StringTable.DecodeString(245672)),
                new DevExpress.XtraEditors.Controls.CheckedListBoxItem(null, StringTable.DecodeString(245760)),
                new DevExpress.XtraEditors.Controls.CheckedListBoxItem(null, StringTable.DecodeString(245892)),
                new DevExpress.XtraEditors.Controls.CheckedListBoxItem(null, StringTable.DecodeString(245990)),
                new DevExpress.XtraEditors.Controls.CheckedListBoxItem(null, StringTable.DecodeString(246058)),
                new DevExpress.XtraEditors.Controls.CheckedListBoxItem(null, StringTable.DecodeString(246162)),
                new DevExpress.XtraEditors.Controls.CheckedListBoxItem(null, StringTable.DecodeString(246228)),
                new DevExpress.XtraEditors.Controls.CheckedListBoxItem(null, StringTable.DecodeString(246324)),
                new DevExpress.XtraEditors.Controls.CheckedListBoxItem(null, StringTable.DecodeString(246396)),
                new DevExpress.XtraEditors.Controls.CheckedListBoxItem(null, StringTable.DecodeString(246468)),
                new DevExpress.XtraEditors.Controls.CheckedListBoxItem(null, StringTable.DecodeString(246534))});
            checkedListBoxControl1.Location = new Point(10, 44);
            checkedListBoxControl1.Name = StringTable.DecodeString(246634);
            checkedListBoxControl1.Size = new Size(433, 255);
            checkedListBoxControl1.TabIndex = 0;
            checkedListBoxControl1.ItemChecking += new DevExpress.XtraEditors.Controls.ItemCheckingEventHandler(HandleItemChecking);
            checkedListBoxControl1.ItemCheck += new DevExpress.XtraEditors.Controls.ItemCheckEventHandler(checkedListBoxControl1_ItemCheck);
            checkedListBoxControl1.MouseClick += new MouseEventHandler(checkedListBoxControl1_MouseClick);
            // 
            // detailsTabPage
            // 
            detailsTabPage.Controls.Add(detailsInfoLabel);
            detailsTabPage.Controls.Add(detailsLayoutControl);
            detailsTabPage.Controls.Add(detailsTitleLabel);
            detailsTabPage.ImageOptions.ImageIndex = 2;
            detailsTabPage.Name = StringTable.DecodeString(246698);
            detailsTabPage.PageVisible = false;
            detailsTabPage.Size = new Size(856, 305);
            detailsTabPage.Text = StringTable.DecodeString(246738);
            // 
            // detailsInfoLabel
            // 
            detailsInfoLabel.Location = new Point(10, 46);
            detailsInfoLabel.Name = StringTable.DecodeString(246774);
            detailsInfoLabel.Size = new Size(456, 13);
            detailsInfoLabel.TabIndex = 4;
            detailsInfoLabel.Text = StringTable.DecodeString(246816);
            // 
            // detailsLayoutControl
            // 
            detailsLayoutControl.AllowCustomization = false;
            detailsLayoutControl.Controls.Add(detailsButton);
            detailsLayoutControl.Controls.Add(detailsTextEdit);
            detailsLayoutControl.Location = new Point(10, 74);
            detailsLayoutControl.Name = StringTable.DecodeString(247014);
            detailsLayoutControl.OptionsView.AllowHotTrack = true;
            detailsLayoutControl.Root = detailsLayoutGroup;
            detailsLayoutControl.Size = new Size(358, 74);
            detailsLayoutControl.TabIndex = 3;
            detailsLayoutControl.Text = StringTable.DecodeString(247064);
            // 
            // detailsButton
            // 
            detailsButton.AllowFocus = false;
            detailsButton.Appearance.Font = new Font(StringTable.DecodeString(247096), 8.25f, FontStyle.Bold);
            detailsButton.Appearance.Options.UseFont = true;
            detailsButton.ImageOptions.ImageIndex = 6;
            detailsButton.ImageOptions.ImageList = smallImages;
            detailsButton.Location = new Point(2, 26);
            detailsButton.Name = StringTable.DecodeString(247112);
            detailsButton.Size = new Size(354, 22);
            detailsButton.StyleController = detailsLayoutControl;
            detailsButton.TabIndex = 5;
            detailsButton.Text = StringTable.DecodeString(247166);
            // 
            // detailsTextEdit
            // 
            detailsTextEdit.Location = new Point(2, 2);
            detailsTextEdit.Name = StringTable.DecodeString(247202);
            detailsTextEdit.Size = new Size(354, 20);
            detailsTextEdit.StyleController = detailsLayoutControl;
            detailsTextEdit.TabIndex = 4;
            // 
            // detailsLayoutGroup
            // 
            detailsLayoutGroup.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            detailsLayoutGroup.GroupBordersVisible = false;
            detailsLayoutGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { detailsTextEditItem, detailsButtonItem, emptySpaceItem });
            detailsLayoutGroup.Name = StringTable.DecodeString(247242);
            detailsLayoutGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            detailsLayoutGroup.Size = new Size(358, 74);
            detailsLayoutGroup.TextVisible = false;
            // 
            // detailsTextEditItem
            // 
            detailsTextEditItem.Control = detailsTextEdit;
            detailsTextEditItem.Location = new Point(0, 0);
            detailsTextEditItem.Name = StringTable.DecodeString(247302);
            detailsTextEditItem.Size = new Size(358, 24);
            detailsTextEditItem.TextSize = new Size(0, 0);
            detailsTextEditItem.TextVisible = false;
            // 
            // detailsButtonItem
            // 
            detailsButtonItem.AllowHotTrack = false;
            detailsButtonItem.Control = detailsButton;
            detailsButtonItem.Location = new Point(0, 24);
            detailsButtonItem.Name = StringTable.DecodeString(247342);
            detailsButtonItem.Size = new Size(358, 26);
            detailsButtonItem.TextSize = new Size(0, 0);
            detailsButtonItem.TextVisible = false;
            // 
            // emptySpaceItem
            // 
            emptySpaceItem.AllowHotTrack = false;
            emptySpaceItem.Location = new Point(0, 50);
            emptySpaceItem.Name = StringTable.DecodeString(247382);
            emptySpaceItem.Size = new Size(358, 24);
            emptySpaceItem.TextSize = new Size(0, 0);
            // 
            // detailsTitleLabel
            // 
            detailsTitleLabel.Appearance.Font = new Font(StringTable.DecodeString(247416), 9.25f, FontStyle.Bold);
            detailsTitleLabel.Appearance.Options.UseFont = true;
            detailsTitleLabel.Location = new Point(10, 16);
            detailsTitleLabel.Name = StringTable.DecodeString(247432);
            detailsTitleLabel.Size = new Size(144, 14);
            detailsTitleLabel.TabIndex = 2;
            detailsTitleLabel.Text = StringTable.DecodeString(247462);
            // 
            // ProcessSelectionView
            // 
            Appearance.BackColor = Color.White;
            Appearance.Options.UseBackColor = true;
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(tabControl);
            Controls.Add(headerPanel);
            Name = StringTable.DecodeString(247516);
            Size = new Size(995, 488);
            ((ISupportInitialize)largeImages).EndInit();
            ((ISupportInitialize)smallImages).EndInit();
            ((ISupportInitialize)headerPanel).EndInit();
            headerPanel.ResumeLayout(false);
            headerPanel.PerformLayout();
            ((ISupportInitialize)headerPictureBox).EndInit();
            ((ISupportInitialize)tabControl).EndInit();
            tabControl.ResumeLayout(false);
            tabWeb.ResumeLayout(false);
            tabWeb.PerformLayout();
            ((ISupportInitialize)checkedListBoxControl1).EndInit();
            detailsTabPage.ResumeLayout(false);
            detailsTabPage.PerformLayout();
            ((ISupportInitialize)detailsLayoutControl).EndInit();
            detailsLayoutControl.ResumeLayout(false);
            ((ISupportInitialize)detailsTextEdit.Properties).EndInit();
            ((ISupportInitialize)detailsLayoutGroup).EndInit();
            ((ISupportInitialize)detailsTextEditItem).EndInit();
            ((ISupportInitialize)detailsButtonItem).EndInit();
            ((ISupportInitialize)emptySpaceItem).EndInit();
            ResumeLayout(false);
            PerformLayout();
            }
        }
}
