namespace TileDashboard
{
    partial class DashboardView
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DashboardView));
            DevExpress.XtraEditors.TileItemElement tileItemElement1 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement2 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement3 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement4 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement5 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement6 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement7 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement8 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement9 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement10 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement11 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement12 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement13 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement14 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement15 = new DevExpress.XtraEditors.TileItemElement();
            this.headerPanel = new DevExpress.XtraEditors.PanelControl();
            this.actionButton = new DevExpress.XtraEditors.SimpleButton();
            this.buttonImages = new DevExpress.Utils.ImageCollection(this.components);
            this.modeRadioGroup = new DevExpress.XtraEditors.RadioGroup();
            this.resourcesLabel = new DevExpress.XtraEditors.LabelControl();
            this.developerModeCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.titleLabel = new DevExpress.XtraEditors.LabelControl();
            this.headerPictureBox = new System.Windows.Forms.PictureBox();
            this.largeImages = new DevExpress.Utils.ImageCollection(this.components);
            this.mainTileControl = new DevExpress.XtraEditors.TileControl();
            this.projectsGroup = new DevExpress.XtraEditors.TileGroup();
            this.createProjectTile = new DevExpress.XtraEditors.TileItem();
            this.firstTile = new DevExpress.XtraEditors.TileItem();
            this.secondTile = new DevExpress.XtraEditors.TileItem();
            this.thirdTile = new DevExpress.XtraEditors.TileItem();
            this.fourthTile = new DevExpress.XtraEditors.TileItem();
            this.fifthTile = new DevExpress.XtraEditors.TileItem();
            this.firstSmallTile = new DevExpress.XtraEditors.TileItem();
            this.secondSmallTile = new DevExpress.XtraEditors.TileItem();
            this.lastTile = new DevExpress.XtraEditors.TileItem();
            this.testGroup1 = new DevExpress.XtraEditors.TileGroup();
            this.testTile1 = new DevExpress.XtraEditors.TileItem();
            this.testTile2 = new DevExpress.XtraEditors.TileItem();
            this.testTile3 = new DevExpress.XtraEditors.TileItem();
            this.testGroup2 = new DevExpress.XtraEditors.TileGroup();
            this.testTile4 = new DevExpress.XtraEditors.TileItem();
            this.testTile5 = new DevExpress.XtraEditors.TileItem();
            this.testTile6 = new DevExpress.XtraEditors.TileItem();
            this.tileImages = new DevExpress.Utils.ImageCollection(this.components);
            this.smallImages = new DevExpress.Utils.ImageCollection(this.components);
            this.wideImages = new DevExpress.Utils.ImageCollection(this.components);
            this.statusPictureBox = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.headerPanel)).BeginInit();
            this.headerPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.buttonImages)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.modeRadioGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.developerModeCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.headerPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.largeImages)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tileImages)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.smallImages)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wideImages)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusPictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // headerPanel
            // 
            this.headerPanel.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.headerPanel.Appearance.Options.UseBackColor = true;
            this.headerPanel.AutoSize = true;
            this.headerPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.headerPanel.Controls.Add(this.actionButton);
            this.headerPanel.Controls.Add(this.modeRadioGroup);
            this.headerPanel.Controls.Add(this.resourcesLabel);
            this.headerPanel.Controls.Add(this.developerModeCheckEdit);
            this.headerPanel.Controls.Add(this.titleLabel);
            this.headerPanel.Controls.Add(this.headerPictureBox);
            this.headerPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.headerPanel.Location = new System.Drawing.Point(0, 0);
            this.headerPanel.Name = "headerPanel";
            this.headerPanel.Padding = new System.Windows.Forms.Padding(0, 0, 0, 12);
            this.headerPanel.Size = new System.Drawing.Size(1285, 68);
            this.headerPanel.TabIndex = 1;
            // 
            // actionButton
            // 
            this.actionButton.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.actionButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.actionButton.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.actionButton.Appearance.Options.UseFont = true;
            this.actionButton.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.actionButton.ImageOptions.ImageIndex = 16;
            this.actionButton.ImageOptions.ImageList = this.buttonImages;
            this.actionButton.Location = new System.Drawing.Point(1075, 14);
            this.actionButton.Name = "actionButton";
            this.actionButton.Size = new System.Drawing.Size(190, 34);
            this.actionButton.TabIndex = 10;
            this.actionButton.Text = " SWITCH TO 1TUS";
            // 
            // buttonImages
            // 
            this.buttonImages.ImageSize = new System.Drawing.Size(24, 24);
            this.buttonImages.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("bBj5UQnOm.ImageStream")));
            this.buttonImages.Images.SetKeyName(0, "");
            this.buttonImages.Images.SetKeyName(1, "");
            this.buttonImages.Images.SetKeyName(2, "");
            this.buttonImages.Images.SetKeyName(3, "");
            this.buttonImages.Images.SetKeyName(4, "");
            this.buttonImages.Images.SetKeyName(5, "");
            this.buttonImages.Images.SetKeyName(6, "");
            this.buttonImages.Images.SetKeyName(7, "");
            this.buttonImages.Images.SetKeyName(8, "");
            this.buttonImages.Images.SetKeyName(9, "");
            this.buttonImages.Images.SetKeyName(10, "");
            this.buttonImages.Images.SetKeyName(11, "");
            this.buttonImages.Images.SetKeyName(12, "");
            this.buttonImages.Images.SetKeyName(13, "");
            this.buttonImages.Images.SetKeyName(14, "");
            this.buttonImages.Images.SetKeyName(15, "");
            this.buttonImages.Images.SetKeyName(16, "");
            this.buttonImages.Images.SetKeyName(17, "");
            // 
            // modeRadioGroup
            // 
            this.modeRadioGroup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.modeRadioGroup.Location = new System.Drawing.Point(766, 6);
            this.modeRadioGroup.Name = "modeRadioGroup";
            this.modeRadioGroup.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.modeRadioGroup.Properties.Appearance.Options.UseFont = true;
            this.modeRadioGroup.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.modeRadioGroup.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "SOLO"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "SHARING")});
            this.modeRadioGroup.Size = new System.Drawing.Size(145, 47);
            this.modeRadioGroup.TabIndex = 9;
            this.modeRadioGroup.Visible = false;
            // 
            // resourcesLabel
            // 
            this.resourcesLabel.AllowHtmlString = true;
            this.resourcesLabel.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.resourcesLabel.Appearance.Options.UseFont = true;
            this.resourcesLabel.Appearance.Options.UseTextOptions = true;
            this.resourcesLabel.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.resourcesLabel.Location = new System.Drawing.Point(235, 32);
            this.resourcesLabel.Name = "resourcesLabel";
            this.resourcesLabel.Size = new System.Drawing.Size(206, 14);
            this.resourcesLabel.TabIndex = 8;
            this.resourcesLabel.Text = "Available CPU-cores: 8 / 8, available RAM : 8";
            // 
            // developerModeCheckEdit
            // 
            this.developerModeCheckEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.developerModeCheckEdit.EditValue = true;
            this.developerModeCheckEdit.Location = new System.Drawing.Point(943, 29);
            this.developerModeCheckEdit.Name = "developerModeCheckEdit";
            this.developerModeCheckEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.developerModeCheckEdit.Properties.Appearance.Options.UseFont = true;
            this.developerModeCheckEdit.Properties.Caption = "Developer Mode";
            this.developerModeCheckEdit.Size = new System.Drawing.Size(106, 19);
            this.developerModeCheckEdit.TabIndex = 6;
            this.developerModeCheckEdit.Visible = false;
            // 
            // titleLabel
            // 
            this.titleLabel.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.titleLabel.Appearance.Options.UseFont = true;
            this.titleLabel.Location = new System.Drawing.Point(54, 23);
            this.titleLabel.Name = "titleLabel";
            this.titleLabel.Size = new System.Drawing.Size(140, 29);
            this.titleLabel.TabIndex = 1;
            this.titleLabel.Text = "Select a project";
            // 
            // headerPictureBox
            // 
            this.headerPictureBox.Image = global::MelvaRa.Properties.Resources.construction_progress_new48;
            this.headerPictureBox.Location = new System.Drawing.Point(0, 0);
            this.headerPictureBox.Name = "headerPictureBox";
            this.headerPictureBox.Size = new System.Drawing.Size(48, 48);
            this.headerPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.headerPictureBox.TabIndex = 0;
            this.headerPictureBox.TabStop = false;
            // 
            // largeImages
            // 
            this.largeImages.ImageSize = new System.Drawing.Size(48, 48);
            this.largeImages.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("amp.ImageStream")));
            this.largeImages.Images.SetKeyName(0, "");
            // 
            // mainTileControl
            // 
            this.mainTileControl.AllowGroupHighlighting = true;
            this.mainTileControl.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            this.mainTileControl.AllowItemHover = true;
            this.mainTileControl.AllowSelectedItem = true;
            this.mainTileControl.AppearanceGroupText.Font = new System.Drawing.Font("Segoe UI", 14.25F);
            this.mainTileControl.AppearanceGroupText.ForeColor = System.Drawing.Color.Orange;
            this.mainTileControl.AppearanceGroupText.Options.UseFont = true;
            this.mainTileControl.AppearanceGroupText.Options.UseForeColor = true;
            this.mainTileControl.AppearanceItem.Hovered.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.mainTileControl.AppearanceItem.Hovered.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(208)))), ((int)(((byte)(135)))));
            this.mainTileControl.AppearanceItem.Hovered.Font = new System.Drawing.Font("Segoe UI", 7.5F);
            this.mainTileControl.AppearanceItem.Hovered.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.mainTileControl.AppearanceItem.Hovered.Options.UseBackColor = true;
            this.mainTileControl.AppearanceItem.Hovered.Options.UseBorderColor = true;
            this.mainTileControl.AppearanceItem.Hovered.Options.UseFont = true;
            this.mainTileControl.AppearanceItem.Hovered.Options.UseForeColor = true;
            this.mainTileControl.AppearanceItem.Normal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(114)))), ((int)(((byte)(236)))));
            this.mainTileControl.AppearanceItem.Normal.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(46)))), ((int)(((byte)(141)))), ((int)(((byte)(239)))));
            this.mainTileControl.AppearanceItem.Normal.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(67)))), ((int)(((byte)(153)))), ((int)(((byte)(241)))));
            this.mainTileControl.AppearanceItem.Normal.Font = new System.Drawing.Font("Segoe UI", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mainTileControl.AppearanceItem.Normal.Options.UseBackColor = true;
            this.mainTileControl.AppearanceItem.Normal.Options.UseBorderColor = true;
            this.mainTileControl.AppearanceItem.Normal.Options.UseFont = true;
            this.mainTileControl.BackgroundImage = global::MelvaRa.Properties.Resources.DFiX_Intro2022;
            this.mainTileControl.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.mainTileControl.Groups.Add(this.projectsGroup);
            this.mainTileControl.Groups.Add(this.testGroup1);
            this.mainTileControl.Groups.Add(this.testGroup2);
            this.mainTileControl.Images = this.tileImages;
            this.mainTileControl.IndentBetweenGroups = 24;
            this.mainTileControl.ItemImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopRight;
            this.mainTileControl.ItemImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
            this.mainTileControl.ItemPadding = new System.Windows.Forms.Padding(9, 8, 9, 8);
            this.mainTileControl.Location = new System.Drawing.Point(0, 76);
            this.mainTileControl.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.mainTileControl.LookAndFeel.UseDefaultLookAndFeel = false;
            this.mainTileControl.MaxId = 24;
            this.mainTileControl.Name = "mainTileControl";
            this.mainTileControl.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.mainTileControl.Position = 6;
            this.mainTileControl.ScrollMode = DevExpress.XtraEditors.TileControlScrollMode.ScrollButtons;
            this.mainTileControl.SelectedItem = this.firstTile;
            this.mainTileControl.SelectionColor = System.Drawing.Color.Orange;
            this.mainTileControl.ShowGroupText = true;
            this.mainTileControl.Size = new System.Drawing.Size(539, 436);
            this.mainTileControl.TabIndex = 4;
            this.mainTileControl.Text = "tileControl1";
            this.mainTileControl.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.MainTileControl_ItemClick);
            // 
            // projectsGroup
            // 
            this.projectsGroup.Items.Add(this.createProjectTile);
            this.projectsGroup.Items.Add(this.firstTile);
            this.projectsGroup.Items.Add(this.secondTile);
            this.projectsGroup.Items.Add(this.thirdTile);
            this.projectsGroup.Items.Add(this.fourthTile);
            this.projectsGroup.Items.Add(this.fifthTile);
            this.projectsGroup.Items.Add(this.firstSmallTile);
            this.projectsGroup.Items.Add(this.secondSmallTile);
            this.projectsGroup.Items.Add(this.lastTile);
            this.projectsGroup.Name = "projectsGroup";
            this.projectsGroup.Text = "Blank EOTA equals \"Generic EOTA\" ETA Type..";
            // 
            // createProjectTile
            // 
            this.createProjectTile.AppearanceItem.Hovered.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Bold);
            this.createProjectTile.AppearanceItem.Hovered.Options.UseFont = true;
            this.createProjectTile.AppearanceItem.Hovered.Options.UseTextOptions = true;
            this.createProjectTile.AppearanceItem.Hovered.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.createProjectTile.AppearanceItem.Normal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(25)))), ((int)(((byte)(61)))));
            this.createProjectTile.AppearanceItem.Normal.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(30)))), ((int)(((byte)(75)))));
            this.createProjectTile.AppearanceItem.Normal.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(48)))), ((int)(((byte)(81)))));
            this.createProjectTile.AppearanceItem.Normal.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Bold);
            this.createProjectTile.AppearanceItem.Normal.Options.UseBackColor = true;
            this.createProjectTile.AppearanceItem.Normal.Options.UseBorderColor = true;
            this.createProjectTile.AppearanceItem.Normal.Options.UseFont = true;
            this.createProjectTile.AppearanceItem.Normal.Options.UseTextOptions = true;
            this.createProjectTile.AppearanceItem.Normal.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.createProjectTile.AppearanceItem.Pressed.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Bold);
            this.createProjectTile.AppearanceItem.Pressed.Options.UseFont = true;
            this.createProjectTile.AppearanceItem.Selected.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Bold);
            this.createProjectTile.AppearanceItem.Selected.Options.UseFont = true;
            tileItemElement1.ImageOptions.Image = global::MelvaRa.Properties.Resources.document_template_new48;
            tileItemElement1.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileItemElement1.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.NoScale;
            tileItemElement1.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.Left;
            tileItemElement1.Text = "CREATE NEW PROJECT";
            tileItemElement1.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            this.createProjectTile.Elements.Add(tileItemElement1);
            this.createProjectTile.Id = 0;
            this.createProjectTile.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.createProjectTile.Name = "CreateNewProjectTile";
            this.createProjectTile.Tag = "CreateNewProject";
            this.createProjectTile.Visible = false;
            // 
            // firstTile
            // 
            this.firstTile.BackgroundImage = global::MelvaRa.Properties.Resources.EOTA28;
            tileItemElement2.ImageOptions.ImageIndex = 0;
            tileItemElement2.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.NoScale;
            tileItemElement2.Text = "OPEN A PROJECT                                                           ";
            tileItemElement2.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomLeft;
            this.firstTile.Elements.Add(tileItemElement2);
            this.firstTile.Id = 1;
            this.firstTile.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.firstTile.Name = "OpenProjectTile";
            this.firstTile.Tag = "OpenAProject";
            // 
            // secondTile
            // 
            this.secondTile.BackgroundImage = global::MelvaRa.Properties.Resources.EOTA28;
            tileItemElement3.ImageOptions.ImageIndex = 1;
            tileItemElement3.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.NoScale;
            tileItemElement3.Text = "OPEN A DEMO PROJECT";
            tileItemElement3.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomLeft;
            this.secondTile.Elements.Add(tileItemElement3);
            this.secondTile.Id = 2;
            this.secondTile.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.secondTile.Name = "OpenDemoProjectTile";
            this.secondTile.Tag = "OpenADemoProject";
            // 
            // thirdTile
            // 
            this.thirdTile.BackgroundImage = global::MelvaRa.Properties.Resources.EOTA28;
            tileItemElement4.ImageOptions.ImageIndex = 2;
            tileItemElement4.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.NoScale;
            tileItemElement4.Text = "SAMPLE GENERIC STAIRS";
            tileItemElement4.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomLeft;
            this.thirdTile.Elements.Add(tileItemElement4);
            this.thirdTile.Id = 11;
            this.thirdTile.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.thirdTile.Name = "OpenSampleGenericStairsTile";
            this.thirdTile.Tag = "OpenSampleGenericStairs";
            // 
            // fourthTile
            // 
            this.fourthTile.BackgroundImage = global::MelvaRa.Properties.Resources.EOTA28;
            tileItemElement5.ImageOptions.ImageIndex = 3;
            tileItemElement5.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.NoScale;
            tileItemElement5.Text = "SAMPLE GENERIC PALLET STACKER";
            tileItemElement5.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomLeft;
            this.fourthTile.Elements.Add(tileItemElement5);
            this.fourthTile.Id = 12;
            this.fourthTile.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.fourthTile.Name = "OpenSampleGenericPalletStackerTile";
            this.fourthTile.Tag = "OpenSampleGenericPalletStacker";
            // 
            // fifthTile
            // 
            this.fifthTile.BackgroundImage = global::MelvaRa.Properties.Resources.EOTA28;
            tileItemElement6.ImageOptions.ImageIndex = 4;
            tileItemElement6.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.NoScale;
            tileItemElement6.Text = "SAMPLE GENERIC FACADE";
            tileItemElement6.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomLeft;
            this.fifthTile.Elements.Add(tileItemElement6);
            this.fifthTile.Id = 13;
            this.fifthTile.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.fifthTile.Name = "OpenSampleGenericFacadeTile";
            this.fifthTile.Tag = "OpenSampleGenericFacade";
            // 
            // firstSmallTile
            // 
            this.firstSmallTile.BackgroundImage = global::MelvaRa.Properties.Resources.EOTA13;
            tileItemElement7.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
            tileItemElement7.Text = "BENTRAPPEN";
            tileItemElement7.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomLeft;
            this.firstSmallTile.Elements.Add(tileItemElement7);
            this.firstSmallTile.Id = 14;
            this.firstSmallTile.ItemSize = DevExpress.XtraEditors.TileItemSize.Small;
            this.firstSmallTile.Name = "firstSmallTile";
            this.firstSmallTile.Visible = false;
            // 
            // secondSmallTile
            // 
            this.secondSmallTile.BackgroundImage = global::MelvaRa.Properties.Resources.EOTA13;
            tileItemElement8.Text = "ABTREPPE";
            tileItemElement8.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomLeft;
            this.secondSmallTile.Elements.Add(tileItemElement8);
            this.secondSmallTile.Id = 15;
            this.secondSmallTile.ItemSize = DevExpress.XtraEditors.TileItemSize.Small;
            this.secondSmallTile.Name = "secondSmallTile";
            this.secondSmallTile.Visible = false;
            // 
            // lastTile
            // 
            this.lastTile.BackgroundImage = global::MelvaRa.Properties.Resources.EOTA28;
            tileItemElement9.ImageOptions.ImageIndex = 0;
            tileItemElement9.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.NoScale;
            tileItemElement9.Text = "SAMPLE OBREREX OBNORIX ";
            tileItemElement9.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomLeft;
            this.lastTile.Elements.Add(tileItemElement9);
            this.lastTile.Id = 23;
            this.lastTile.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.lastTile.Name = "lastTile";
            this.lastTile.Tag = "OpenSampleAluminiumObnorix";
            // 
            // testGroup1
            // 
            this.testGroup1.Items.Add(this.testTile1);
            this.testGroup1.Items.Add(this.testTile2);
            this.testGroup1.Items.Add(this.testTile3);
            this.testGroup1.Name = "g4808232-3cf0-4719-b015-9367ad338eae";
            this.testGroup1.Text = "TEST: No actions yet linked to below items!";
            this.testGroup1.Visible = false;
            // 
            // testTile1
            // 
            this.testTile1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ams.BackgroundImage")));
            tileItemElement10.ImageOptions.ImageIndex = 7;
            tileItemElement10.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.NoScale;
            tileItemElement10.Text = "DEUTSCHE IMMOBILIEN";
            tileItemElement10.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomLeft;
            this.testTile1.Elements.Add(tileItemElement10);
            this.testTile1.Id = 3;
            this.testTile1.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.testTile1.Name = "42264e36-fbdf-4c8c-8b35-d53728dce52b";
            // 
            // testTile2
            // 
            this.testTile2.BackgroundImage = global::MelvaRa.Properties.Resources.TestTile;
            tileItemElement11.Text = "LOS MAGAZINNES";
            tileItemElement11.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleLeft;
            this.testTile2.Elements.Add(tileItemElement11);
            this.testTile2.Id = 4;
            this.testTile2.Name = "5fbfdd49-7ac0-4f3a-914d-707fe014f4e7";
            // 
            // testTile3
            // 
            this.testTile3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("SSy7pSIcu.BackgroundImage")));
            tileItemElement12.ImageOptions.ImageIndex = 7;
            tileItemElement12.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.NoScale;
            tileItemElement12.Text = "LA VILLA BELLA (f Demo)";
            tileItemElement12.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomLeft;
            this.testTile3.Elements.Add(tileItemElement12);
            this.testTile3.Id = 5;
            this.testTile3.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.testTile3.Name = "4d2b4948-14cd-4d1b-8817-93cb4849057d";
            // 
            // testGroup2
            // 
            this.testGroup2.Items.Add(this.testTile4);
            this.testGroup2.Items.Add(this.testTile5);
            this.testGroup2.Items.Add(this.testTile6);
            this.testGroup2.Name = "bb5f5439-1115-4a81-b40c-11534298159d";
            this.testGroup2.Text = "TEST: No actions yet linked to below items!";
            this.testGroup2.Visible = false;
            // 
            // testTile4
            // 
            this.testTile4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("V8C0WGcri.BackgroundImage")));
            tileItemElement13.ImageOptions.ImageIndex = 7;
            tileItemElement13.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.NoScale;
            tileItemElement13.Text = "DEUTSCHE IMMOBILIEN";
            tileItemElement13.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomLeft;
            this.testTile4.Elements.Add(tileItemElement13);
            this.testTile4.Id = 7;
            this.testTile4.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.testTile4.Name = "8bac3ccd-b38a-4e49-bc4a-df220f2fc7db";
            // 
            // testTile5
            // 
            this.testTile5.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("HhrNopOF2.BackgroundImage")));
            tileItemElement14.ImageOptions.ImageIndex = 7;
            tileItemElement14.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.NoScale;
            tileItemElement14.Text = "AMERIKA VERKAUF (4 c g)";
            tileItemElement14.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomLeft;
            this.testTile5.Elements.Add(tileItemElement14);
            this.testTile5.Id = 8;
            this.testTile5.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.testTile5.Name = "c2c21365-275d-4def-a306-ee7d2e8b5d94";
            // 
            // testTile6
            // 
            this.testTile6.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("amu.BackgroundImage")));
            tileItemElement15.Text = "";
            tileItemElement15.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomLeft;
            this.testTile6.Elements.Add(tileItemElement15);
            this.testTile6.Id = 9;
            this.testTile6.ItemSize = DevExpress.XtraEditors.TileItemSize.Small;
            this.testTile6.Name = "3d2c3a2a-1c26-477c-b5dc-dad52619f22a";
            // 
            // tileImages
            // 
            this.tileImages.ImageSize = new System.Drawing.Size(32, 32);
            this.tileImages.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("FDw87ns6F.ImageStream")));
            this.tileImages.Images.SetKeyName(0, "");
            this.tileImages.Images.SetKeyName(1, "");
            this.tileImages.Images.SetKeyName(2, "");
            this.tileImages.Images.SetKeyName(3, "");
            this.tileImages.Images.SetKeyName(4, "");
            // 
            // smallImages
            // 
            this.smallImages.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("Ylt2eaA0D.ImageStream")));
            this.smallImages.Images.SetKeyName(0, "");
            this.smallImages.Images.SetKeyName(1, "");
            this.smallImages.Images.SetKeyName(2, "");
            // 
            // wideImages
            // 
            this.wideImages.ImageSize = new System.Drawing.Size(65, 28);
            this.wideImages.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("cAJLQvUEU.ImageStream")));
            this.wideImages.Images.SetKeyName(0, "");
            this.wideImages.Images.SetKeyName(1, "");
            this.wideImages.Images.SetKeyName(2, "");
            // 
            // statusPictureBox
            // 
            this.statusPictureBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right))));
            this.statusPictureBox.BackColor = System.Drawing.Color.Transparent;
            this.statusPictureBox.Image = global::MelvaRa.Properties.Resources.MelvaRa_Offline;
            this.statusPictureBox.Location = new System.Drawing.Point(320, 598);
            this.statusPictureBox.Name = "statusPictureBox";
            this.statusPictureBox.Size = new System.Drawing.Size(122, 31);
            this.statusPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.statusPictureBox.TabIndex = 35;
            this.statusPictureBox.TabStop = false;
            // 
            // DashboardView
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.statusPictureBox);
            this.Controls.Add(this.mainTileControl);
            this.Controls.Add(this.headerPanel);
            this.Name = "DashboardView";
            this.Size = new System.Drawing.Size(1285, 681);
            this.Load += new System.EventHandler(this.DashboardView_Load);
            ((System.ComponentModel.ISupportInitialize)(this.headerPanel)).EndInit();
            this.headerPanel.ResumeLayout(false);
            this.headerPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.buttonImages)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.modeRadioGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.developerModeCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.headerPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.largeImages)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tileImages)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.smallImages)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wideImages)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusPictureBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Sources.ResourceSource source;
        private DevExpress.XtraEditors.PanelControl headerPanel;
        private DevExpress.XtraEditors.LabelControl titleLabel;
        private System.Windows.Forms.PictureBox headerPictureBox;
        private DevExpress.Utils.ImageCollection largeImages;
        private System.Windows.Forms.PictureBox statusPictureBox;
        private DevExpress.XtraEditors.CheckEdit developerModeCheckEdit;
        private DevExpress.XtraEditors.LabelControl resourcesLabel;
        private DevExpress.XtraEditors.RadioGroup modeRadioGroup;
        protected internal DevExpress.XtraEditors.TileControl mainTileControl;
        private DevExpress.XtraEditors.TileGroup projectsGroup;
        private DevExpress.XtraEditors.TileItem createProjectTile;
        protected internal DevExpress.XtraEditors.TileItem firstTile;
        protected internal DevExpress.XtraEditors.TileItem secondTile;
        protected internal DevExpress.XtraEditors.TileItem thirdTile;
        protected internal DevExpress.XtraEditors.TileItem fourthTile;
        protected internal DevExpress.XtraEditors.TileItem fifthTile;
        private DevExpress.XtraEditors.TileItem firstSmallTile;
        private DevExpress.XtraEditors.TileItem secondSmallTile;
        private DevExpress.XtraEditors.TileGroup testGroup1;
        private DevExpress.XtraEditors.TileItem testTile1;
        private DevExpress.XtraEditors.TileItem testTile2;
        private DevExpress.XtraEditors.TileItem testTile3;
        private DevExpress.XtraEditors.TileGroup testGroup2;
        private DevExpress.XtraEditors.TileItem testTile4;
        private DevExpress.XtraEditors.TileItem testTile5;
        private DevExpress.XtraEditors.TileItem testTile6;
        private DevExpress.Utils.ImageCollection buttonImages;
        protected internal DevExpress.XtraEditors.SimpleButton actionButton;
        private DevExpress.Utils.ImageCollection wideImages;
        private DevExpress.Utils.ImageCollection tileImages;
        private DevExpress.Utils.ImageCollection smallImages;
        protected internal DevExpress.XtraEditors.TileItem lastTile;
    }
}
