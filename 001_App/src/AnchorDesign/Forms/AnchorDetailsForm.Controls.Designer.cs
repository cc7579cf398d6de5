namespace AnchorDesign.Forms
{
    public partial class AnchorDetailsForm : AnchorPicker.AnchorSelectionControl
    {
        private void InitializeComponents()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraEditors.TileItemElement tileItemElement1 = new DevExpress.XtraEditors.TileItemElement();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AnchorDetailsForm));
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
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions4 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject13 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject14 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject15 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject16 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions5 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject17 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject18 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject19 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject20 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions6 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject21 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject22 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject23 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject24 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions7 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject25 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject26 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject27 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject28 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions8 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject29 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject30 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject31 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject32 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions9 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject33 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject34 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject35 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject36 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions10 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject37 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject38 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject39 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject40 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions11 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject41 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject42 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject43 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject44 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions12 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject45 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject46 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject47 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject48 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions13 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject49 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject50 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject51 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject52 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions14 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject53 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject54 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject55 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject56 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions15 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject57 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject58 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject59 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject60 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions16 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject61 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject62 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject63 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject64 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions17 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject65 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject66 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject67 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject68 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraBars.Ribbon.GalleryItemGroup galleryItemGroup1 = new DevExpress.XtraBars.Ribbon.GalleryItemGroup();
            DevExpress.XtraBars.Ribbon.GalleryItem galleryItem1 = new DevExpress.XtraBars.Ribbon.GalleryItem();
            DevExpress.XtraBars.Ribbon.GalleryItem galleryItem2 = new DevExpress.XtraBars.Ribbon.GalleryItem();
            DevExpress.XtraBars.Ribbon.GalleryItem galleryItem3 = new DevExpress.XtraBars.Ribbon.GalleryItem();
            DevExpress.XtraBars.Ribbon.GalleryItem galleryItem4 = new DevExpress.XtraBars.Ribbon.GalleryItem();
            DevExpress.XtraBars.Ribbon.GalleryItem galleryItem5 = new DevExpress.XtraBars.Ribbon.GalleryItem();
            DevExpress.XtraBars.Ribbon.GalleryItem galleryItem6 = new DevExpress.XtraBars.Ribbon.GalleryItem();
            DevExpress.XtraBars.Ribbon.GalleryItem galleryItem7 = new DevExpress.XtraBars.Ribbon.GalleryItem();
            DevExpress.XtraBars.Ribbon.GalleryItem galleryItem8 = new DevExpress.XtraBars.Ribbon.GalleryItem();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions18 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject69 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject70 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject71 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject72 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraBars.Ribbon.GalleryItemGroup galleryItemGroup2 = new DevExpress.XtraBars.Ribbon.GalleryItemGroup();
            DevExpress.XtraBars.Ribbon.GalleryItem galleryItem9 = new DevExpress.XtraBars.Ribbon.GalleryItem();
            DevExpress.XtraBars.Ribbon.GalleryItem galleryItem10 = new DevExpress.XtraBars.Ribbon.GalleryItem();
            DevExpress.XtraBars.Ribbon.GalleryItem galleryItem11 = new DevExpress.XtraBars.Ribbon.GalleryItem();
            DevExpress.XtraBars.Ribbon.GalleryItem galleryItem12 = new DevExpress.XtraBars.Ribbon.GalleryItem();
            DevExpress.XtraBars.Ribbon.GalleryItem galleryItem13 = new DevExpress.XtraBars.Ribbon.GalleryItem();
            DevExpress.XtraBars.Ribbon.GalleryItem galleryItem14 = new DevExpress.XtraBars.Ribbon.GalleryItem();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions19 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject73 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject74 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject75 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject76 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions20 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject77 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject78 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject79 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject80 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions21 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject81 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject82 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject83 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject84 = new DevExpress.Utils.SerializableAppearanceObject();
            this.leftColumn = new DevExpress.XtraBars.Docking2010.Views.Widget.ColumnDefinition();
            this.rightColumn = new DevExpress.XtraBars.Docking2010.Views.Widget.ColumnDefinition();
            this.headerRow = new DevExpress.XtraBars.Docking2010.Views.Widget.RowDefinition();
            this.contentRow = new DevExpress.XtraBars.Docking2010.Views.Widget.RowDefinition();
            this.footerRow = new DevExpress.XtraBars.Docking2010.Views.Widget.RowDefinition();
            this.navButton = new DevExpress.XtraBars.Navigation.NavButton();
            this.tileBarItem = new DevExpress.XtraBars.Navigation.TileBarItem();
            this.iconImages = new DevExpress.Utils.ImageCollection(this.components);
            this.thumbnailImages = new DevExpress.Utils.ImageCollection(this.components);
            this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.deltaNEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.deltaVEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.webLinksButton = new DevExpress.XtraEditors.SimpleButton();
            this.montageCombo = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.embedmentDepthEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.boreDiameterEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.anchorEmbedmentEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.throughHoleEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.keyWidthEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.torqueEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.threadDiameterEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.clampThicknessEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.techDocGrid = new DevExpress.XtraGrid.GridControl();
            this.techDocView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.typeColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.materialRepositoryItem = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.linkColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.linkRepositoryItem = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.secondaryButton = new DevExpress.XtraEditors.SimpleButton();
            this.helpButton = new DevExpress.XtraEditors.SimpleButton();
            this.primaryButton = new DevExpress.XtraEditors.SimpleButton();
            this.anchorImageButton = new DevExpress.XtraEditors.SimpleButton();
            this.linkSectionCombo = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.anchorSizeCombo = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.materialCombo = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.anchorFamilyGallery = new DevExpress.XtraEditors.PopupGalleryEdit();
            this.anchorFamilyImages = new DevExpress.Utils.ImageCollection(this.components);
            this.manufacturerGallery = new DevExpress.XtraEditors.PopupGalleryEdit();
            this.approvalNrEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.approvalIssuedEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.throughHoleFixEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.mainGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.spacerItem = new DevExpress.XtraLayout.EmptySpaceItem();
            this.detailsGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.manufacturerItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.anchorFamilyItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.primaryButtonItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.materialItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.firstSeparator = new DevExpress.XtraLayout.SimpleSeparator();
            this.firstSeparatorItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.helpButtonItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.tertiaryItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.lastSeparator = new DevExpress.XtraLayout.SimpleSeparator();
            this.anchorSizeItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.secondSeparator = new DevExpress.XtraLayout.SimpleSeparator();
            this.linkSectionItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.approvalItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.expandableGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.gridItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.webLinksItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.splitterItem = new DevExpress.XtraLayout.SplitterItem();
            this.installationGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.installationItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.installationDepthItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.torqueItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.keyWidthItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.heightItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.linkItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.boreItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.anchorEmbedmentItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.seismicDeltaVItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.seismicDeltaNItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.seismicLoadItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.seismicCategoryItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.crossSectionItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.linkPopupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.leftColumn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rightColumn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.headerRow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.contentRow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.footerRow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.iconImages)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.thumbnailImages)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.deltaNEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deltaVEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.montageCombo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.embedmentDepthEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.boreDiameterEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.anchorEmbedmentEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.throughHoleEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.keyWidthEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.torqueEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.threadDiameterEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clampThicknessEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.techDocGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.techDocView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.materialRepositoryItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linkRepositoryItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linkSectionCombo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.anchorSizeCombo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.materialCombo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.anchorFamilyGallery.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.anchorFamilyImages)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.manufacturerGallery.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.approvalNrEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.approvalIssuedEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.throughHoleFixEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spacerItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailsGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.manufacturerItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.anchorFamilyItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.primaryButtonItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.materialItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.firstSeparator)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.firstSeparatorItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.helpButtonItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tertiaryItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lastSeparator)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.anchorSizeItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.secondSeparator)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linkSectionItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.approvalItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.expandableGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.webLinksItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.installationGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.installationItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.installationDepthItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.torqueItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.keyWidthItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.heightItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linkItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.boreItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.anchorEmbedmentItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seismicDeltaVItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seismicDeltaNItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seismicLoadItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seismicCategoryItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.crossSectionItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linkPopupMenu)).BeginInit();
            this.SuspendLayout();
            // 
            // navButton
            // 
            this.navButton.Caption = Resources2.StringTable.DecodeString(325094);
            this.navButton.IsMain = true;
            this.navButton.Name = Resources2.StringTable.DecodeString(325116);
            this.navButton.Visible = false;
            // 
            // tileBarItem
            // 
            this.tileBarItem.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement1.Text = Resources2.StringTable.DecodeString(325154);
            this.tileBarItem.Elements.Add(tileItemElement1);
            this.tileBarItem.Name = Resources2.StringTable.DecodeString(325182);
            // 
            // iconImages
            // 
            this.iconImages.ImageSize = new System.Drawing.Size(90, 25);
            this.iconImages.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject(Resources2.StringTable.DecodeString(325210))));
            this.iconImages.Images.SetKeyName(0, Resources2.StringTable.DecodeString(325272));
            this.iconImages.Images.SetKeyName(1, Resources2.StringTable.DecodeString(325328));
            this.iconImages.Images.SetKeyName(2, Resources2.StringTable.DecodeString(325370));
            this.iconImages.Images.SetKeyName(3, Resources2.StringTable.DecodeString(325412));
            this.iconImages.Images.SetKeyName(4, Resources2.StringTable.DecodeString(325462));
            this.iconImages.Images.SetKeyName(5, Resources2.StringTable.DecodeString(325508));
            this.iconImages.Images.SetKeyName(6, Resources2.StringTable.DecodeString(325550));
            this.iconImages.Images.SetKeyName(7, Resources2.StringTable.DecodeString(325602));
            this.iconImages.Images.SetKeyName(8, Resources2.StringTable.DecodeString(325644));
            this.iconImages.Images.SetKeyName(9, Resources2.StringTable.DecodeString(325688));
            this.iconImages.Images.SetKeyName(10, Resources2.StringTable.DecodeString(325734));
            this.iconImages.Images.SetKeyName(11, Resources2.StringTable.DecodeString(325776));
            this.iconImages.Images.SetKeyName(12, Resources2.StringTable.DecodeString(325826));
            this.iconImages.Images.SetKeyName(13, Resources2.StringTable.DecodeString(325898));
            this.iconImages.Images.SetKeyName(14, Resources2.StringTable.DecodeString(325950));
            this.iconImages.Images.SetKeyName(15, Resources2.StringTable.DecodeString(325998));
            this.iconImages.Images.SetKeyName(16, Resources2.StringTable.DecodeString(326048));
            this.iconImages.Images.SetKeyName(17, Resources2.StringTable.DecodeString(326100));
            this.iconImages.Images.SetKeyName(18, Resources2.StringTable.DecodeString(326140));
            this.iconImages.Images.SetKeyName(19, Resources2.StringTable.DecodeString(326188));
            this.iconImages.Images.SetKeyName(20, Resources2.StringTable.DecodeString(326228));
            this.iconImages.Images.SetKeyName(21, Resources2.StringTable.DecodeString(326278));
            this.iconImages.Images.SetKeyName(22, Resources2.StringTable.DecodeString(326320));
            this.iconImages.Images.SetKeyName(23, Resources2.StringTable.DecodeString(326368));
            this.iconImages.Images.SetKeyName(24, Resources2.StringTable.DecodeString(326408));
            this.iconImages.Images.SetKeyName(25, Resources2.StringTable.DecodeString(326462));
            this.iconImages.Images.SetKeyName(26, Resources2.StringTable.DecodeString(326520));
            this.iconImages.Images.SetKeyName(27, Resources2.StringTable.DecodeString(326560));
            this.iconImages.Images.SetKeyName(28, Resources2.StringTable.DecodeString(326600));
            this.iconImages.Images.SetKeyName(29, Resources2.StringTable.DecodeString(326652));
            this.iconImages.Images.SetKeyName(30, Resources2.StringTable.DecodeString(326692));
            this.iconImages.Images.SetKeyName(31, Resources2.StringTable.DecodeString(326736));
            this.iconImages.Images.SetKeyName(32, Resources2.StringTable.DecodeString(326778));
            this.iconImages.Images.SetKeyName(33, Resources2.StringTable.DecodeString(326824));
            this.iconImages.Images.SetKeyName(34, Resources2.StringTable.DecodeString(326868));
            this.iconImages.Images.SetKeyName(35, Resources2.StringTable.DecodeString(326922));
            this.iconImages.Images.SetKeyName(36, Resources2.StringTable.DecodeString(326966));
            this.iconImages.Images.SetKeyName(37, Resources2.StringTable.DecodeString(327006));
            // 
            // thumbnailImages
            // 
            this.thumbnailImages.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject(Resources2.StringTable.DecodeString(327046))));
            this.thumbnailImages.Images.SetKeyName(0, Resources2.StringTable.DecodeString(327102));
            this.thumbnailImages.Images.SetKeyName(1, Resources2.StringTable.DecodeString(327132));
            this.thumbnailImages.Images.SetKeyName(2, Resources2.StringTable.DecodeString(327158));
            this.thumbnailImages.Images.SetKeyName(3, Resources2.StringTable.DecodeString(327192));
            this.thumbnailImages.Images.SetKeyName(4, Resources2.StringTable.DecodeString(327232));
            this.thumbnailImages.Images.SetKeyName(5, Resources2.StringTable.DecodeString(327278));
            this.thumbnailImages.Images.SetKeyName(6, Resources2.StringTable.DecodeString(327330));
            this.thumbnailImages.Images.SetKeyName(7, Resources2.StringTable.DecodeString(327360));
            this.thumbnailImages.Images.SetKeyName(8, Resources2.StringTable.DecodeString(327390));
            this.thumbnailImages.Images.SetKeyName(9, Resources2.StringTable.DecodeString(327422));
            this.thumbnailImages.Images.SetKeyName(10, Resources2.StringTable.DecodeString(327460));
            this.thumbnailImages.Images.SetKeyName(11, Resources2.StringTable.DecodeString(327482));
            this.thumbnailImages.Images.SetKeyName(12, Resources2.StringTable.DecodeString(327520));
            this.thumbnailImages.Images.SetKeyName(13, Resources2.StringTable.DecodeString(327552));
            this.thumbnailImages.Images.SetKeyName(14, Resources2.StringTable.DecodeString(327582));
            this.thumbnailImages.Images.SetKeyName(15, Resources2.StringTable.DecodeString(327608));
            this.thumbnailImages.Images.SetKeyName(16, Resources2.StringTable.DecodeString(327638));
            this.thumbnailImages.Images.SetKeyName(17, Resources2.StringTable.DecodeString(327672));
            this.thumbnailImages.Images.SetKeyName(18, Resources2.StringTable.DecodeString(327710));
            this.thumbnailImages.Images.SetKeyName(19, Resources2.StringTable.DecodeString(327746));
            this.thumbnailImages.Images.SetKeyName(20, Resources2.StringTable.DecodeString(327780));
            this.thumbnailImages.Images.SetKeyName(21, Resources2.StringTable.DecodeString(327822));
            this.thumbnailImages.Images.SetKeyName(22, Resources2.StringTable.DecodeString(327850));
            this.thumbnailImages.Images.SetKeyName(23, Resources2.StringTable.DecodeString(327878));
            this.thumbnailImages.Images.SetKeyName(24, Resources2.StringTable.DecodeString(327918));
            this.thumbnailImages.Images.SetKeyName(25, Resources2.StringTable.DecodeString(327944));
            this.thumbnailImages.Images.SetKeyName(26, Resources2.StringTable.DecodeString(327998));
            this.thumbnailImages.Images.SetKeyName(27, Resources2.StringTable.DecodeString(328052));
            this.thumbnailImages.Images.SetKeyName(28, Resources2.StringTable.DecodeString(328102));
            this.thumbnailImages.Images.SetKeyName(29, Resources2.StringTable.DecodeString(328126));
            this.thumbnailImages.Images.SetKeyName(30, Resources2.StringTable.DecodeString(328172));
            this.thumbnailImages.Images.SetKeyName(31, Resources2.StringTable.DecodeString(328222));
            this.thumbnailImages.Images.SetKeyName(32, Resources2.StringTable.DecodeString(328250));
            this.thumbnailImages.Images.SetKeyName(33, Resources2.StringTable.DecodeString(328278));
            // 
            // layoutControl
            // 
            this.layoutControl.AllowCustomization = false;
            this.layoutControl.Appearance.ControlFocused.BackColor = System.Drawing.Color.FromArgb(255, 181, 58);
            this.layoutControl.Appearance.ControlFocused.Options.UseBackColor = true;
            this.layoutControl.Controls.Add(this.deltaNEdit);
            this.layoutControl.Controls.Add(this.deltaVEdit);
            this.layoutControl.Controls.Add(this.webLinksButton);
            this.layoutControl.Controls.Add(this.montageCombo);
            this.layoutControl.Controls.Add(this.embedmentDepthEdit);
            this.layoutControl.Controls.Add(this.boreDiameterEdit);
            this.layoutControl.Controls.Add(this.anchorEmbedmentEdit);
            this.layoutControl.Controls.Add(this.throughHoleEdit);
            this.layoutControl.Controls.Add(this.keyWidthEdit);
            this.layoutControl.Controls.Add(this.torqueEdit);
            this.layoutControl.Controls.Add(this.threadDiameterEdit);
            this.layoutControl.Controls.Add(this.clampThicknessEdit);
            this.layoutControl.Controls.Add(this.techDocGrid);
            this.layoutControl.Controls.Add(this.secondaryButton);
            this.layoutControl.Controls.Add(this.helpButton);
            this.layoutControl.Controls.Add(this.primaryButton);
            this.layoutControl.Controls.Add(this.anchorImageButton);
            this.layoutControl.Controls.Add(this.linkSectionCombo);
            this.layoutControl.Controls.Add(this.anchorSizeCombo);
            this.layoutControl.Controls.Add(this.materialCombo);
            this.layoutControl.Controls.Add(this.anchorFamilyGallery);
            this.layoutControl.Controls.Add(this.manufacturerGallery);
            this.layoutControl.Controls.Add(this.approvalNrEdit);
            this.layoutControl.Controls.Add(this.approvalIssuedEdit);
            this.layoutControl.Controls.Add(this.throughHoleFixEdit);
            this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl.Images = this.thumbnailImages;
            this.layoutControl.Location = new System.Drawing.Point(0, 0);
            this.layoutControl.Name = Resources2.StringTable.DecodeString(328320);
            this.layoutControl.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1002, 165, 650, 687);
            this.layoutControl.OptionsFocus.AllowFocusControlOnLabelClick = true;
            this.layoutControl.OptionsFocus.AllowFocusGroups = false;
            this.layoutControl.OptionsView.AllowHotTrack = true;
            this.layoutControl.OptionsView.HighlightFocusedItem = true;
            this.layoutControl.Root = this.mainGroup;
            this.layoutControl.Size = new System.Drawing.Size(578, 730);
            this.layoutControl.TabIndex = 2;
            this.layoutControl.Text = Resources2.StringTable.DecodeString(328384);
            this.layoutControl.Changed += new System.EventHandler(this.OnFormShown);
            // 
            // deltaNEdit
            // 
            this.deltaNEdit.EditValue = Resources2.StringTable.DecodeString(328416);
            this.deltaNEdit.Location = new System.Drawing.Point(264, 434);
            this.deltaNEdit.Name = Resources2.StringTable.DecodeString(328422);
            this.deltaNEdit.Properties.AllowFocused = false;
            this.deltaNEdit.Properties.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.deltaNEdit.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.deltaNEdit.Properties.Appearance.Options.UseBackColor = true;
            this.deltaNEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.deltaNEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.deltaNEdit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.deltaNEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.deltaNEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.deltaNEdit.Size = new System.Drawing.Size(305, 18);
            this.deltaNEdit.StyleController = this.layoutControl;
            this.deltaNEdit.TabIndex = 18;
            // 
            // deltaVEdit
            // 
            this.deltaVEdit.EditValue = Resources2.StringTable.DecodeString(328466);
            this.deltaVEdit.Location = new System.Drawing.Point(264, 456);
            this.deltaVEdit.Name = Resources2.StringTable.DecodeString(328472);
            this.deltaVEdit.Properties.AllowFocused = false;
            this.deltaVEdit.Properties.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.deltaVEdit.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.deltaVEdit.Properties.Appearance.Options.UseBackColor = true;
            this.deltaVEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.deltaVEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.deltaVEdit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.deltaVEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.deltaVEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.deltaVEdit.Size = new System.Drawing.Size(305, 18);
            this.deltaVEdit.StyleController = this.layoutControl;
            this.deltaVEdit.TabIndex = 19;
            // 
            // webLinksButton
            // 
            this.webLinksButton.AllowFocus = false;
            this.webLinksButton.Appearance.Options.UseTextOptions = true;
            this.webLinksButton.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Bottom;
            this.webLinksButton.Location = new System.Drawing.Point(9, 595);
            this.webLinksButton.Name = Resources2.StringTable.DecodeString(328516);
            this.webLinksButton.Size = new System.Drawing.Size(560, 18);
            this.webLinksButton.StyleController = this.layoutControl;
            this.webLinksButton.TabIndex = 1;
            this.webLinksButton.Text = Resources2.StringTable.DecodeString(328566);
            this.webLinksButton.Click += new System.EventHandler(this.OpenAllWebLinks);
            // 
            // montageCombo
            // 
            this.montageCombo.EditValue = Resources2.StringTable.DecodeString(328634);
            this.montageCombo.Location = new System.Drawing.Point(48, 96);
            this.montageCombo.Name = Resources2.StringTable.DecodeString(328640);
            this.montageCombo.Properties.AllowFocused = false;
            this.montageCombo.Properties.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.montageCombo.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.montageCombo.Properties.Appearance.Font = new System.Drawing.Font(Resources2.StringTable.DecodeString(328692), 8.25F, System.Drawing.FontStyle.Bold);
            this.montageCombo.Properties.Appearance.Options.UseBackColor = true;
            this.montageCombo.Properties.Appearance.Options.UseFont = true;
            this.montageCombo.Properties.AppearanceDropDown.Font = new System.Drawing.Font(Resources2.StringTable.DecodeString(328708), 8.25F, System.Drawing.FontStyle.Bold);
            this.montageCombo.Properties.AppearanceDropDown.Options.UseFont = true;
            this.montageCombo.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.montageCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.montageCombo.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(Resources2.StringTable.DecodeString(328724), Resources2.StringTable.DecodeString(328762), -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(Resources2.StringTable.DecodeString(328768), Resources2.StringTable.DecodeString(328802), -1)});
            this.montageCombo.Size = new System.Drawing.Size(521, 18);
            this.montageCombo.StyleController = this.layoutControl;
            this.montageCombo.TabIndex = 4;
            // 
            // embedmentDepthEdit
            // 
            this.embedmentDepthEdit.EditValue = Resources2.StringTable.DecodeString(328808);
            this.embedmentDepthEdit.Location = new System.Drawing.Point(264, 412);
            this.embedmentDepthEdit.Name = Resources2.StringTable.DecodeString(328814);
            this.embedmentDepthEdit.Properties.AllowFocused = false;
            this.embedmentDepthEdit.Properties.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.embedmentDepthEdit.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.embedmentDepthEdit.Properties.Appearance.Options.UseBackColor = true;
            this.embedmentDepthEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.embedmentDepthEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.embedmentDepthEdit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.embedmentDepthEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.embedmentDepthEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.embedmentDepthEdit.Size = new System.Drawing.Size(305, 18);
            this.embedmentDepthEdit.StyleController = this.layoutControl;
            this.embedmentDepthEdit.TabIndex = 17;
            // 
            // boreDiameterEdit
            // 
            this.boreDiameterEdit.EditValue = Resources2.StringTable.DecodeString(328864);
            this.boreDiameterEdit.Location = new System.Drawing.Point(264, 390);
            this.boreDiameterEdit.Name = Resources2.StringTable.DecodeString(328870);
            this.boreDiameterEdit.Properties.AllowFocused = false;
            this.boreDiameterEdit.Properties.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.boreDiameterEdit.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.boreDiameterEdit.Properties.Appearance.Options.UseBackColor = true;
            this.boreDiameterEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.boreDiameterEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.boreDiameterEdit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.boreDiameterEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.boreDiameterEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.boreDiameterEdit.Size = new System.Drawing.Size(305, 18);
            this.boreDiameterEdit.StyleController = this.layoutControl;
            this.boreDiameterEdit.TabIndex = 16;
            // 
            // anchorEmbedmentEdit
            // 
            this.anchorEmbedmentEdit.EditValue = Resources2.StringTable.DecodeString(328932);
            this.anchorEmbedmentEdit.Location = new System.Drawing.Point(264, 368);
            this.anchorEmbedmentEdit.Name = Resources2.StringTable.DecodeString(328938);
            this.anchorEmbedmentEdit.Properties.AllowFocused = false;
            this.anchorEmbedmentEdit.Properties.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.anchorEmbedmentEdit.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.anchorEmbedmentEdit.Properties.Appearance.Options.UseBackColor = true;
            this.anchorEmbedmentEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.anchorEmbedmentEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.anchorEmbedmentEdit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.anchorEmbedmentEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, editorButtonImageOptions5, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject17, serializableAppearanceObject18, serializableAppearanceObject19, serializableAppearanceObject20, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.anchorEmbedmentEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.anchorEmbedmentEdit.Size = new System.Drawing.Size(305, 18);
            this.anchorEmbedmentEdit.StyleController = this.layoutControl;
            this.anchorEmbedmentEdit.TabIndex = 15;
            // 
            // throughHoleEdit
            // 
            this.throughHoleEdit.EditValue = Resources2.StringTable.DecodeString(328996);
            this.throughHoleEdit.Location = new System.Drawing.Point(264, 324);
            this.throughHoleEdit.Name = Resources2.StringTable.DecodeString(329002);
            this.throughHoleEdit.Properties.AllowFocused = false;
            this.throughHoleEdit.Properties.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.throughHoleEdit.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.throughHoleEdit.Properties.Appearance.Options.UseBackColor = true;
            this.throughHoleEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.throughHoleEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.throughHoleEdit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.throughHoleEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, editorButtonImageOptions6, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject21, serializableAppearanceObject22, serializableAppearanceObject23, serializableAppearanceObject24, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.throughHoleEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.throughHoleEdit.Size = new System.Drawing.Size(305, 18);
            this.throughHoleEdit.StyleController = this.layoutControl;
            this.throughHoleEdit.TabIndex = 13;
            // 
            // keyWidthEdit
            // 
            this.keyWidthEdit.EditValue = Resources2.StringTable.DecodeString(329054);
            this.keyWidthEdit.Location = new System.Drawing.Point(264, 302);
            this.keyWidthEdit.Name = Resources2.StringTable.DecodeString(329060);
            this.keyWidthEdit.Properties.AllowFocused = false;
            this.keyWidthEdit.Properties.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.keyWidthEdit.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.keyWidthEdit.Properties.Appearance.Options.UseBackColor = true;
            this.keyWidthEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.keyWidthEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.keyWidthEdit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.keyWidthEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, editorButtonImageOptions7, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject25, serializableAppearanceObject26, serializableAppearanceObject27, serializableAppearanceObject28, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.keyWidthEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.keyWidthEdit.Size = new System.Drawing.Size(305, 18);
            this.keyWidthEdit.StyleController = this.layoutControl;
            this.keyWidthEdit.TabIndex = 12;
            // 
            // torqueEdit
            // 
            this.torqueEdit.EditValue = Resources2.StringTable.DecodeString(329114);
            this.torqueEdit.Location = new System.Drawing.Point(264, 280);
            this.torqueEdit.Name = Resources2.StringTable.DecodeString(329120);
            this.torqueEdit.Properties.AllowFocused = false;
            this.torqueEdit.Properties.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.torqueEdit.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.torqueEdit.Properties.Appearance.Options.UseBackColor = true;
            this.torqueEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.torqueEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.torqueEdit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.torqueEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, editorButtonImageOptions8, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject29, serializableAppearanceObject30, serializableAppearanceObject31, serializableAppearanceObject32, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.torqueEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.torqueEdit.Size = new System.Drawing.Size(305, 18);
            this.torqueEdit.StyleController = this.layoutControl;
            this.torqueEdit.TabIndex = 11;
            // 
            // threadDiameterEdit
            // 
            this.threadDiameterEdit.EditValue = Resources2.StringTable.DecodeString(329176);
            this.threadDiameterEdit.Location = new System.Drawing.Point(264, 258);
            this.threadDiameterEdit.Name = Resources2.StringTable.DecodeString(329182);
            this.threadDiameterEdit.Properties.AllowFocused = false;
            this.threadDiameterEdit.Properties.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.threadDiameterEdit.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.threadDiameterEdit.Properties.Appearance.Options.UseBackColor = true;
            this.threadDiameterEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.threadDiameterEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.threadDiameterEdit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.threadDiameterEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, editorButtonImageOptions9, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject33, serializableAppearanceObject34, serializableAppearanceObject35, serializableAppearanceObject36, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.threadDiameterEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.threadDiameterEdit.Size = new System.Drawing.Size(305, 18);
            this.threadDiameterEdit.StyleController = this.layoutControl;
            this.threadDiameterEdit.TabIndex = 10;
            // 
            // clampThicknessEdit
            // 
            this.clampThicknessEdit.EditValue = Resources2.StringTable.DecodeString(329242);
            this.clampThicknessEdit.Location = new System.Drawing.Point(264, 236);
            this.clampThicknessEdit.Name = Resources2.StringTable.DecodeString(329248);
            this.clampThicknessEdit.Properties.AllowFocused = false;
            this.clampThicknessEdit.Properties.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.clampThicknessEdit.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.clampThicknessEdit.Properties.Appearance.Options.UseBackColor = true;
            this.clampThicknessEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.clampThicknessEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.clampThicknessEdit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.clampThicknessEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, editorButtonImageOptions10, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject37, serializableAppearanceObject38, serializableAppearanceObject39, serializableAppearanceObject40, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.clampThicknessEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.clampThicknessEdit.Size = new System.Drawing.Size(305, 18);
            this.clampThicknessEdit.StyleController = this.layoutControl;
            this.clampThicknessEdit.TabIndex = 9;
            // 
            // techDocGrid
            // 
            this.techDocGrid.Location = new System.Drawing.Point(9, 507);
            this.techDocGrid.MainView = this.techDocView;
            this.techDocGrid.Name = Resources2.StringTable.DecodeString(329292);
            this.techDocGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.materialRepositoryItem,
            this.linkRepositoryItem});
            this.techDocGrid.Size = new System.Drawing.Size(560, 84);
            this.techDocGrid.TabIndex = 20;
            this.techDocGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.techDocView});
            // 
            // techDocView
            // 
            this.techDocView.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(235, 236, 239);
            this.techDocView.Appearance.Empty.Options.UseBackColor = true;
            this.techDocView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.typeColumn,
            this.linkColumn});
            this.techDocView.GridControl = this.techDocGrid;
            this.techDocView.Images = this.thumbnailImages;
            this.techDocView.Name = Resources2.StringTable.DecodeString(329334);
            this.techDocView.OptionsBehavior.ReadOnly = true;
            this.techDocView.OptionsBehavior.SmartVertScrollBar = false;
            this.techDocView.OptionsCustomization.AllowColumnMoving = false;
            this.techDocView.OptionsCustomization.AllowFilter = false;
            this.techDocView.OptionsCustomization.AllowGroup = false;
            this.techDocView.OptionsCustomization.AllowSort = false;
            this.techDocView.OptionsMenu.EnableColumnMenu = false;
            this.techDocView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.techDocView.OptionsView.ColumnAutoWidth = false;
            this.techDocView.OptionsView.EnableAppearanceEvenRow = true;
            this.techDocView.OptionsView.EnableAppearanceOddRow = true;
            this.techDocView.OptionsView.ShowGroupPanel = false;
            this.techDocView.OptionsView.ShowIndicator = false;
            this.techDocView.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.OnTechDocRowClick);
            // 
            // typeColumn
            // 
            this.typeColumn.ColumnEdit = this.materialRepositoryItem;
            this.typeColumn.FieldName = Resources2.StringTable.DecodeString(329370);
            this.typeColumn.Name = Resources2.StringTable.DecodeString(329388);
            this.typeColumn.OptionsColumn.ShowCaption = false;
            this.typeColumn.Visible = true;
            this.typeColumn.VisibleIndex = 0;
            this.typeColumn.Width = 25;
            // 
            // materialRepositoryItem
            // 
            this.materialRepositoryItem.AutoHeight = false;
            this.materialRepositoryItem.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.materialRepositoryItem.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 1, 10),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 2, 27),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 3, 11)});
            this.materialRepositoryItem.Name = Resources2.StringTable.DecodeString(329426);
            this.materialRepositoryItem.SmallImages = this.thumbnailImages;
            // 
            // linkColumn
            // 
            this.linkColumn.Caption = Resources2.StringTable.DecodeString(329498);
            this.linkColumn.ColumnEdit = this.linkRepositoryItem;
            this.linkColumn.FieldName = Resources2.StringTable.DecodeString(329518);
            this.linkColumn.ImageOptions.ImageIndex = 25;
            this.linkColumn.Name = Resources2.StringTable.DecodeString(329528);
            this.linkColumn.Visible = true;
            this.linkColumn.VisibleIndex = 1;
            this.linkColumn.Width = 175;
            // 
            // linkRepositoryItem
            // 
            this.linkRepositoryItem.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.linkRepositoryItem.AutoHeight = false;
            this.linkRepositoryItem.Name = Resources2.StringTable.DecodeString(329558);
            this.linkRepositoryItem.SingleClick = true;
            this.linkRepositoryItem.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.OnLinkEditorOpen);
            // 
            // secondaryButton
            // 
            this.secondaryButton.AllowFocus = false;
            this.secondaryButton.ImageOptions.ImageIndex = 24;
            this.secondaryButton.ImageOptions.ImageList = this.thumbnailImages;
            this.secondaryButton.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.secondaryButton.Location = new System.Drawing.Point(539, 63);
            this.secondaryButton.MinimumSize = new System.Drawing.Size(0, 24);
            this.secondaryButton.Name = Resources2.StringTable.DecodeString(329632);
            this.secondaryButton.Size = new System.Drawing.Size(30, 24);
            this.secondaryButton.StyleController = this.layoutControl;
            this.secondaryButton.TabIndex = 1;
            this.secondaryButton.ToolTip = Resources2.StringTable.DecodeString(329662);
            this.secondaryButton.Visible = false;
            // 
            // helpButton
            // 
            this.helpButton.AllowFocus = false;
            this.helpButton.ImageOptions.ImageIndex = 25;
            this.helpButton.ImageOptions.ImageList = this.thumbnailImages;
            this.helpButton.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.helpButton.Location = new System.Drawing.Point(505, 63);
            this.helpButton.MinimumSize = new System.Drawing.Size(0, 24);
            this.helpButton.Name = Resources2.StringTable.DecodeString(329766);
            this.helpButton.Size = new System.Drawing.Size(30, 24);
            this.helpButton.StyleController = this.layoutControl;
            this.helpButton.TabIndex = 1;
            this.helpButton.ToolTip = Resources2.StringTable.DecodeString(329796);
            this.helpButton.Visible = false;
            // 
            // primaryButton
            // 
            this.primaryButton.AllowFocus = false;
            this.primaryButton.ImageOptions.ImageIndex = 11;
            this.primaryButton.ImageOptions.ImageList = this.thumbnailImages;
            this.primaryButton.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.primaryButton.Location = new System.Drawing.Point(471, 63);
            this.primaryButton.MinimumSize = new System.Drawing.Size(0, 24);
            this.primaryButton.Name = Resources2.StringTable.DecodeString(329858);
            this.primaryButton.Size = new System.Drawing.Size(30, 24);
            this.primaryButton.StyleController = this.layoutControl;
            this.primaryButton.TabIndex = 1;
            this.primaryButton.ToolTip = Resources2.StringTable.DecodeString(329910);
            this.primaryButton.Click += new System.EventHandler(this.ExpandDetailsGroup);
            // 
            // anchorImageButton
            // 
            this.anchorImageButton.AllowFocus = false;
            this.anchorImageButton.ImageOptions.Image = global::MelvaRa.Properties.Resources.MELNEVIA07_HD_F;
            this.anchorImageButton.Location = new System.Drawing.Point(471, 30);
            this.anchorImageButton.Name = Resources2.StringTable.DecodeString(329990);
            this.anchorImageButton.Size = new System.Drawing.Size(98, 28);
            this.anchorImageButton.StyleController = this.layoutControl;
            this.anchorImageButton.TabIndex = 1;
            this.anchorImageButton.Click += new System.EventHandler(this.ShowAnchorFamilyPopup);
            // 
            // linkSectionCombo
            // 
            this.linkSectionCombo.EditValue = Resources2.StringTable.DecodeString(330040);
            this.linkSectionCombo.Location = new System.Drawing.Point(48, 141);
            this.linkSectionCombo.Name = Resources2.StringTable.DecodeString(330046);
            this.linkSectionCombo.Properties.ActionButtonIndex = 3;
            this.linkSectionCombo.Properties.AllowFocused = false;
            this.linkSectionCombo.Properties.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.linkSectionCombo.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.linkSectionCombo.Properties.Appearance.Options.UseBackColor = true;
            this.linkSectionCombo.Properties.AppearanceDropDown.Options.UseTextOptions = true;
            this.linkSectionCombo.Properties.AppearanceDropDown.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.linkSectionCombo.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.linkSectionCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)9, "", -1, true, false, false, editorButtonImageOptions11, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject41, serializableAppearanceObject42, serializableAppearanceObject43, serializableAppearanceObject44, Resources2.StringTable.DecodeString(330090), null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Clear, "", -1, true, false, false, editorButtonImageOptions12, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject45, serializableAppearanceObject46, serializableAppearanceObject47, serializableAppearanceObject48, Resources2.StringTable.DecodeString(330142), null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Search, "", -1, true, false, false, editorButtonImageOptions13, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject49, serializableAppearanceObject50, serializableAppearanceObject51, serializableAppearanceObject52, Resources2.StringTable.DecodeString(330162), null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.linkSectionCombo.Properties.DropDownRows = 13;
            this.linkSectionCombo.Properties.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Skinned;
            this.linkSectionCombo.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(Resources2.StringTable.DecodeString(330174), Resources2.StringTable.DecodeString(330202), -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(Resources2.StringTable.DecodeString(330208), Resources2.StringTable.DecodeString(330240), -1)});
            this.linkSectionCombo.Properties.PopupSizeable = true;
            this.linkSectionCombo.Size = new System.Drawing.Size(521, 18);
            this.linkSectionCombo.StyleController = this.layoutControl;
            this.linkSectionCombo.TabIndex = 6;
            // 
            // anchorSizeCombo
            // 
            this.anchorSizeCombo.EditValue = Resources2.StringTable.DecodeString(330246);
            this.anchorSizeCombo.Location = new System.Drawing.Point(48, 119);
            this.anchorSizeCombo.Name = Resources2.StringTable.DecodeString(330252);
            this.anchorSizeCombo.Properties.ActionButtonIndex = 3;
            this.anchorSizeCombo.Properties.AllowFocused = false;
            this.anchorSizeCombo.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.anchorSizeCombo.Properties.Appearance.Font = new System.Drawing.Font(Resources2.StringTable.DecodeString(330310), 8.25F, System.Drawing.FontStyle.Bold);
            this.anchorSizeCombo.Properties.Appearance.Options.UseBackColor = true;
            this.anchorSizeCombo.Properties.Appearance.Options.UseFont = true;
            this.anchorSizeCombo.Properties.AppearanceDropDown.Font = new System.Drawing.Font(Resources2.StringTable.DecodeString(330326), 8.25F, System.Drawing.FontStyle.Bold);
            this.anchorSizeCombo.Properties.AppearanceDropDown.Options.UseFont = true;
            this.anchorSizeCombo.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.anchorSizeCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)9, "", -1, true, false, false, editorButtonImageOptions14, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject53, serializableAppearanceObject54, serializableAppearanceObject55, serializableAppearanceObject56, Resources2.StringTable.DecodeString(330342), null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Clear, "", -1, true, false, false, editorButtonImageOptions15, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject57, serializableAppearanceObject58, serializableAppearanceObject59, serializableAppearanceObject60, Resources2.StringTable.DecodeString(330382), null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Search, "", -1, true, false, false, editorButtonImageOptions16, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject61, serializableAppearanceObject62, serializableAppearanceObject63, serializableAppearanceObject64, Resources2.StringTable.DecodeString(330402), null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.anchorSizeCombo.Properties.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Skinned;
            this.anchorSizeCombo.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(Resources2.StringTable.DecodeString(330414), Resources2.StringTable.DecodeString(330424), -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(Resources2.StringTable.DecodeString(330430), Resources2.StringTable.DecodeString(330440), -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(Resources2.StringTable.DecodeString(330446), Resources2.StringTable.DecodeString(330456), -1)});
            this.anchorSizeCombo.Properties.PopupSizeable = true;
            this.anchorSizeCombo.Size = new System.Drawing.Size(521, 18);
            this.anchorSizeCombo.StyleController = this.layoutControl;
            this.anchorSizeCombo.TabIndex = 5;
            // 
            // materialCombo
            // 
            this.materialCombo.EditValue = Resources2.StringTable.DecodeString(330462);
            this.materialCombo.Location = new System.Drawing.Point(48, 74);
            this.materialCombo.Name = Resources2.StringTable.DecodeString(330468);
            this.materialCombo.Properties.AllowFocused = false;
            this.materialCombo.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.materialCombo.Properties.Appearance.Font = new System.Drawing.Font(Resources2.StringTable.DecodeString(330522), 8.25F, System.Drawing.FontStyle.Bold);
            this.materialCombo.Properties.Appearance.Options.UseBackColor = true;
            this.materialCombo.Properties.Appearance.Options.UseFont = true;
            this.materialCombo.Properties.AppearanceDropDown.Font = new System.Drawing.Font(Resources2.StringTable.DecodeString(330538), 8.25F, System.Drawing.FontStyle.Bold);
            this.materialCombo.Properties.AppearanceDropDown.Options.UseFont = true;
            this.materialCombo.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.materialCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.materialCombo.Properties.DropDownRows = 13;
            this.materialCombo.Properties.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Skinned;
            this.materialCombo.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(Resources2.StringTable.DecodeString(330554), Resources2.StringTable.DecodeString(330600), -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(Resources2.StringTable.DecodeString(330606), Resources2.StringTable.DecodeString(330616), -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(Resources2.StringTable.DecodeString(330622), Resources2.StringTable.DecodeString(330630), -1)});
            this.materialCombo.Properties.PopupSizeable = true;
            this.materialCombo.Size = new System.Drawing.Size(418, 18);
            this.materialCombo.StyleController = this.layoutControl;
            this.materialCombo.TabIndex = 3;
            // 
            // anchorFamilyGallery
            // 
            this.anchorFamilyGallery.EditValue = Resources2.StringTable.DecodeString(330636);
            this.anchorFamilyGallery.Location = new System.Drawing.Point(48, 52);
            this.anchorFamilyGallery.Name = Resources2.StringTable.DecodeString(330674);
            this.anchorFamilyGallery.Properties.ActionButtonIndex = 1;
            this.anchorFamilyGallery.Properties.AllowFocused = false;
            this.anchorFamilyGallery.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.anchorFamilyGallery.Properties.Appearance.Font = new System.Drawing.Font(Resources2.StringTable.DecodeString(330734), 8.25F, System.Drawing.FontStyle.Bold);
            this.anchorFamilyGallery.Properties.Appearance.Options.UseBackColor = true;
            this.anchorFamilyGallery.Properties.Appearance.Options.UseFont = true;
            this.anchorFamilyGallery.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            editorButtonImageOptions17.Image = global::MelvaRa.Properties.Resources.Home12;
            this.anchorFamilyGallery.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, false, false, editorButtonImageOptions17, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject65, serializableAppearanceObject66, serializableAppearanceObject67, serializableAppearanceObject68, Resources2.StringTable.DecodeString(330750), null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.anchorFamilyGallery.Properties.Gallery.Appearance.ItemCaptionAppearance.Hovered.Options.UseTextOptions = true;
            this.anchorFamilyGallery.Properties.Gallery.Appearance.ItemCaptionAppearance.Hovered.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.anchorFamilyGallery.Properties.Gallery.Appearance.ItemCaptionAppearance.Normal.Options.UseTextOptions = true;
            this.anchorFamilyGallery.Properties.Gallery.Appearance.ItemCaptionAppearance.Normal.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.anchorFamilyGallery.Properties.Gallery.Appearance.ItemCaptionAppearance.Pressed.Options.UseTextOptions = true;
            this.anchorFamilyGallery.Properties.Gallery.Appearance.ItemCaptionAppearance.Pressed.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.anchorFamilyGallery.Properties.Gallery.Appearance.ItemDescriptionAppearance.Hovered.Options.UseTextOptions = true;
            this.anchorFamilyGallery.Properties.Gallery.Appearance.ItemDescriptionAppearance.Hovered.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.anchorFamilyGallery.Properties.Gallery.Appearance.ItemDescriptionAppearance.Normal.Options.UseTextOptions = true;
            this.anchorFamilyGallery.Properties.Gallery.Appearance.ItemDescriptionAppearance.Normal.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.anchorFamilyGallery.Properties.Gallery.Appearance.ItemDescriptionAppearance.Pressed.Options.UseTextOptions = true;
            this.anchorFamilyGallery.Properties.Gallery.Appearance.ItemDescriptionAppearance.Pressed.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.anchorFamilyGallery.Properties.Gallery.ColumnCount = 4;
            galleryItemGroup1.Caption = Resources2.StringTable.DecodeString(330770);
            galleryItem1.Caption = Resources2.StringTable.DecodeString(330802);
            galleryItem1.Checked = true;
            galleryItem1.Description = Resources2.StringTable.DecodeString(330840);
            galleryItem1.ImageOptions.Image = global::MelvaRa.Properties.Resources.MELNEVIA07_HD_F;
            galleryItem1.Value = 0;
            galleryItem2.Caption = Resources2.StringTable.DecodeString(330890);
            galleryItem2.Description = Resources2.StringTable.DecodeString(330928);
            galleryItem2.ImageOptions.Image = global::MelvaRa.Properties.Resources.MELNEVIA07_HD_F;
            galleryItem2.Value = 1;
            galleryItem3.Caption = Resources2.StringTable.DecodeString(330978);
            galleryItem3.Description = Resources2.StringTable.DecodeString(331016);
            galleryItem3.ImageOptions.Image = global::MelvaRa.Properties.Resources.MELNEVIA07_HD_F;
            galleryItem3.Value = 2;
            galleryItem4.Caption = Resources2.StringTable.DecodeString(331066);
            galleryItem4.Description = Resources2.StringTable.DecodeString(331104);
            galleryItem4.ImageOptions.Image = global::MelvaRa.Properties.Resources.MELNEVIA07_HD_F;
            galleryItem4.Value = 3;
            galleryItem5.Caption = Resources2.StringTable.DecodeString(331154);
            galleryItem5.Description = Resources2.StringTable.DecodeString(331192);
            galleryItem5.ImageOptions.Image = global::MelvaRa.Properties.Resources.MELNEVIA07_HD_F;
            galleryItem5.Value = 4;
            galleryItem6.Caption = Resources2.StringTable.DecodeString(331242);
            galleryItem6.Description = Resources2.StringTable.DecodeString(331280);
            galleryItem6.ImageOptions.Image = global::MelvaRa.Properties.Resources.MELNEVIA07_HD_F;
            galleryItem6.Value = 5;
            galleryItem7.Caption = Resources2.StringTable.DecodeString(331330);
            galleryItem7.Description = Resources2.StringTable.DecodeString(331368);
            galleryItem7.ImageOptions.Image = global::MelvaRa.Properties.Resources.MELNEVIA07_HD_F;
            galleryItem7.Value = 6;
            galleryItem8.Caption = Resources2.StringTable.DecodeString(331418);
            galleryItem8.Description = Resources2.StringTable.DecodeString(331456);
            galleryItem8.ImageOptions.Image = global::MelvaRa.Properties.Resources.MELNEVIA07_HD_F;
            galleryItem8.Value = 7;
            galleryItemGroup1.Items.AddRange(new DevExpress.XtraBars.Ribbon.GalleryItem[] {
            galleryItem1,
            galleryItem2,
            galleryItem3,
            galleryItem4,
            galleryItem5,
            galleryItem6,
            galleryItem7,
            galleryItem8});
            this.anchorFamilyGallery.Properties.Gallery.Groups.AddRange(new DevExpress.XtraBars.Ribbon.GalleryItemGroup[] {
            galleryItemGroup1});
            this.anchorFamilyGallery.Properties.Gallery.Images = this.anchorFamilyImages;
            this.anchorFamilyGallery.Properties.Gallery.ImageSize = new System.Drawing.Size(90, 24);
            this.anchorFamilyGallery.Properties.Gallery.ShowItemText = true;
            this.anchorFamilyGallery.Properties.Gallery.ItemClick += new DevExpress.XtraBars.Ribbon.GalleryItemClickEventHandler(this.OnAnchorFamilyGalleryClick);
            this.anchorFamilyGallery.Properties.HtmlImages = this.thumbnailImages;
            this.anchorFamilyGallery.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.anchorFamilyGallery.Size = new System.Drawing.Size(418, 18);
            this.anchorFamilyGallery.StyleController = this.layoutControl;
            this.anchorFamilyGallery.TabIndex = 2;
            // 
            // anchorFamilyImages
            // 
            this.anchorFamilyImages.ImageSize = new System.Drawing.Size(90, 25);
            this.anchorFamilyImages.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject(Resources2.StringTable.DecodeString(331506))));
            // 
            // manufacturerGallery
            // 
            this.manufacturerGallery.EditValue = Resources2.StringTable.DecodeString(331576);
            this.manufacturerGallery.Location = new System.Drawing.Point(48, 30);
            this.manufacturerGallery.Name = Resources2.StringTable.DecodeString(331614);
            this.manufacturerGallery.Properties.ActionButtonIndex = 1;
            this.manufacturerGallery.Properties.AllowFocused = false;
            this.manufacturerGallery.Properties.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.manufacturerGallery.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.manufacturerGallery.Properties.Appearance.Font = new System.Drawing.Font(Resources2.StringTable.DecodeString(331674), 8.25F, System.Drawing.FontStyle.Bold);
            this.manufacturerGallery.Properties.Appearance.Options.UseBackColor = true;
            this.manufacturerGallery.Properties.Appearance.Options.UseFont = true;
            this.manufacturerGallery.Properties.Appearance.Options.UseTextOptions = true;
            this.manufacturerGallery.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.manufacturerGallery.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            editorButtonImageOptions18.Image = global::MelvaRa.Properties.Resources.Home12;
            this.manufacturerGallery.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, false, false, editorButtonImageOptions18, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject69, serializableAppearanceObject70, serializableAppearanceObject71, serializableAppearanceObject72, Resources2.StringTable.DecodeString(331690), null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.manufacturerGallery.Properties.Gallery.Appearance.ItemCaptionAppearance.Hovered.Options.UseTextOptions = true;
            this.manufacturerGallery.Properties.Gallery.Appearance.ItemCaptionAppearance.Hovered.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.manufacturerGallery.Properties.Gallery.Appearance.ItemCaptionAppearance.Normal.Options.UseTextOptions = true;
            this.manufacturerGallery.Properties.Gallery.Appearance.ItemCaptionAppearance.Normal.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.manufacturerGallery.Properties.Gallery.Appearance.ItemCaptionAppearance.Pressed.Options.UseTextOptions = true;
            this.manufacturerGallery.Properties.Gallery.Appearance.ItemCaptionAppearance.Pressed.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.manufacturerGallery.Properties.Gallery.Appearance.ItemDescriptionAppearance.Hovered.Options.UseTextOptions = true;
            this.manufacturerGallery.Properties.Gallery.Appearance.ItemDescriptionAppearance.Hovered.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.manufacturerGallery.Properties.Gallery.Appearance.ItemDescriptionAppearance.Normal.Options.UseTextOptions = true;
            this.manufacturerGallery.Properties.Gallery.Appearance.ItemDescriptionAppearance.Normal.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.manufacturerGallery.Properties.Gallery.Appearance.ItemDescriptionAppearance.Pressed.Options.UseTextOptions = true;
            this.manufacturerGallery.Properties.Gallery.Appearance.ItemDescriptionAppearance.Pressed.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.manufacturerGallery.Properties.Gallery.ColumnCount = 2;
            galleryItemGroup2.Caption = Resources2.StringTable.DecodeString(331740);
            galleryItem9.Caption = Resources2.StringTable.DecodeString(331764);
            galleryItem9.Checked = true;
            galleryItem9.Description = Resources2.StringTable.DecodeString(331802);
            galleryItem9.ImageOptions.ImageIndex = 0;
            galleryItem9.Value = 0;
            galleryItem10.Caption = Resources2.StringTable.DecodeString(331828);
            galleryItem10.Description = Resources2.StringTable.DecodeString(331870);
            galleryItem10.ImageOptions.ImageIndex = 1;
            galleryItem10.Value = 1;
            galleryItem11.Caption = Resources2.StringTable.DecodeString(331912);
            galleryItem11.Description = Resources2.StringTable.DecodeString(331954);
            galleryItem11.ImageOptions.ImageIndex = 2;
            galleryItem11.Value = 2;
            galleryItem12.Caption = Resources2.StringTable.DecodeString(331996);
            galleryItem12.Description = Resources2.StringTable.DecodeString(332038);
            galleryItem12.ImageOptions.ImageIndex = 3;
            galleryItem12.Value = 3;
            galleryItem13.Caption = Resources2.StringTable.DecodeString(332080);
            galleryItem13.Description = Resources2.StringTable.DecodeString(332122);
            galleryItem13.ImageOptions.ImageIndex = 4;
            galleryItem13.Value = 4;
            galleryItem14.Caption = Resources2.StringTable.DecodeString(332164);
            galleryItem14.Description = Resources2.StringTable.DecodeString(332206);
            galleryItem14.ImageOptions.ImageIndex = 5;
            galleryItem14.Value = 5;
            galleryItemGroup2.Items.AddRange(new DevExpress.XtraBars.Ribbon.GalleryItem[] {
            galleryItem9,
            galleryItem10,
            galleryItem11,
            galleryItem12,
            galleryItem13,
            galleryItem14});
            this.manufacturerGallery.Properties.Gallery.Groups.AddRange(new DevExpress.XtraBars.Ribbon.GalleryItemGroup[] {
            galleryItemGroup2});
            this.manufacturerGallery.Properties.Gallery.Images = this.iconImages;
            this.manufacturerGallery.Properties.Gallery.ShowItemText = true;
            this.manufacturerGallery.Properties.Gallery.ItemClick += new DevExpress.XtraBars.Ribbon.GalleryItemClickEventHandler(this.OnManufacturerGalleryClick);
            this.manufacturerGallery.Properties.HtmlImages = this.thumbnailImages;
            this.manufacturerGallery.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.manufacturerGallery.Size = new System.Drawing.Size(418, 18);
            this.manufacturerGallery.StyleController = this.layoutControl;
            this.manufacturerGallery.TabIndex = 0;
            // 
            // approvalNrEdit
            // 
            this.approvalNrEdit.EditValue = Resources2.StringTable.DecodeString(332248);
            this.approvalNrEdit.Location = new System.Drawing.Point(264, 192);
            this.approvalNrEdit.Name = Resources2.StringTable.DecodeString(332254);
            this.approvalNrEdit.Properties.AllowFocused = false;
            this.approvalNrEdit.Properties.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.approvalNrEdit.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.approvalNrEdit.Properties.Appearance.Options.UseBackColor = true;
            this.approvalNrEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.approvalNrEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.approvalNrEdit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.approvalNrEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, editorButtonImageOptions19, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject73, serializableAppearanceObject74, serializableAppearanceObject75, serializableAppearanceObject76, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.approvalNrEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.approvalNrEdit.Size = new System.Drawing.Size(305, 18);
            this.approvalNrEdit.StyleController = this.layoutControl;
            this.approvalNrEdit.TabIndex = 7;
            // 
            // approvalIssuedEdit
            // 
            this.approvalIssuedEdit.EditValue = Resources2.StringTable.DecodeString(332298);
            this.approvalIssuedEdit.Location = new System.Drawing.Point(264, 214);
            this.approvalIssuedEdit.Name = Resources2.StringTable.DecodeString(332304);
            this.approvalIssuedEdit.Properties.AllowFocused = false;
            this.approvalIssuedEdit.Properties.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.approvalIssuedEdit.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.approvalIssuedEdit.Properties.Appearance.Options.UseBackColor = true;
            this.approvalIssuedEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.approvalIssuedEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.approvalIssuedEdit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.approvalIssuedEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, editorButtonImageOptions20, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject77, serializableAppearanceObject78, serializableAppearanceObject79, serializableAppearanceObject80, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.approvalIssuedEdit.Properties.DisplayFormat.FormatString = Resources2.StringTable.DecodeString(332356);
            this.approvalIssuedEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.approvalIssuedEdit.Properties.EditFormat.FormatString = Resources2.StringTable.DecodeString(332362);
            this.approvalIssuedEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.approvalIssuedEdit.Properties.Mask.EditMask = Resources2.StringTable.DecodeString(332368);
            this.approvalIssuedEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            this.approvalIssuedEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.approvalIssuedEdit.Size = new System.Drawing.Size(305, 18);
            this.approvalIssuedEdit.StyleController = this.layoutControl;
            this.approvalIssuedEdit.TabIndex = 8;
            // 
            // throughHoleFixEdit
            // 
            this.throughHoleFixEdit.EditValue = Resources2.StringTable.DecodeString(332374);
            this.throughHoleFixEdit.Location = new System.Drawing.Point(264, 346);
            this.throughHoleFixEdit.Name = Resources2.StringTable.DecodeString(332380);
            this.throughHoleFixEdit.Properties.AllowFocused = false;
            this.throughHoleFixEdit.Properties.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.throughHoleFixEdit.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.throughHoleFixEdit.Properties.Appearance.Options.UseBackColor = true;
            this.throughHoleFixEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.throughHoleFixEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.throughHoleFixEdit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.throughHoleFixEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, editorButtonImageOptions21, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject81, serializableAppearanceObject82, serializableAppearanceObject83, serializableAppearanceObject84, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.throughHoleFixEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.throughHoleFixEdit.Size = new System.Drawing.Size(305, 18);
            this.throughHoleFixEdit.StyleController = this.layoutControl;
            this.throughHoleFixEdit.TabIndex = 14;
            // 
            // mainGroup
            // 
            this.mainGroup.CustomizationFormText = Resources2.StringTable.DecodeString(332452);
            this.mainGroup.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.mainGroup.ExpandButtonVisible = true;
            this.mainGroup.ExpandOnDoubleClick = true;
            this.mainGroup.GroupBordersVisible = false;
            this.mainGroup.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.mainGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.spacerItem,
            this.detailsGroup,
            this.expandableGroup,
            this.splitterItem,
            this.installationGroup});
            this.mainGroup.Name = Resources2.StringTable.DecodeString(332464);
            this.mainGroup.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignModeGroup.AlignLocal;
            this.mainGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 0);
            this.mainGroup.Size = new System.Drawing.Size(578, 730);
            this.mainGroup.TextVisible = false;
            // 
            // spacerItem
            // 
            this.spacerItem.AllowHotTrack = false;
            this.spacerItem.CustomizationFormText = Resources2.StringTable.DecodeString(332476);
            this.spacerItem.Location = new System.Drawing.Point(0, 626);
            this.spacerItem.MinSize = new System.Drawing.Size(10, 1);
            this.spacerItem.Name = Resources2.StringTable.DecodeString(332510);
            this.spacerItem.Size = new System.Drawing.Size(572, 101);
            this.spacerItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.spacerItem.TextSize = new System.Drawing.Size(0, 0);
            // 
            // detailsGroup
            // 
            this.detailsGroup.AllowHtmlStringInCaption = true;
            this.detailsGroup.AppearanceGroup.Font = new System.Drawing.Font(Resources2.StringTable.DecodeString(332544), 8.25F, System.Drawing.FontStyle.Bold);
            this.detailsGroup.AppearanceGroup.Options.UseFont = true;
            this.detailsGroup.AppearanceItemCaption.ForeColor = System.Drawing.Color.FromArgb(17, 99, 183);
            this.detailsGroup.AppearanceItemCaption.Options.UseForeColor = true;
            this.detailsGroup.CaptionImageOptions.Image = ((System.Drawing.Image)(resources.GetObject(Resources2.StringTable.DecodeString(332560))));
            this.detailsGroup.CaptionImageOptions.ImageIndex = 9;
            this.detailsGroup.CaptionImageOptions.Padding = new DevExpress.XtraLayout.Utils.Padding(-5, 2, 0, 0);
            this.detailsGroup.CustomizationFormText = Resources2.StringTable.DecodeString(332680);
            this.detailsGroup.ExpandButtonVisible = true;
            this.detailsGroup.ExpandOnDoubleClick = true;
            this.detailsGroup.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.detailsGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.manufacturerItem,
            this.anchorFamilyItem,
            this.primaryButtonItem,
            this.materialItem,
            this.firstSeparator,
            this.firstSeparatorItem,
            this.helpButtonItem,
            this.tertiaryItem,
            this.lastSeparator,
            this.anchorSizeItem,
            this.secondSeparator,
            this.linkSectionItem,
            this.approvalItem});
            this.detailsGroup.Location = new System.Drawing.Point(0, 0);
            this.detailsGroup.Name = Resources2.StringTable.DecodeString(332720);
            this.detailsGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.detailsGroup.Size = new System.Drawing.Size(572, 162);
            this.detailsGroup.Text = Resources2.StringTable.DecodeString(332788);
            // 
            // manufacturerItem
            // 
            this.manufacturerItem.Control = this.manufacturerGallery;
            this.manufacturerItem.CustomizationFormText = Resources2.StringTable.DecodeString(332880);
            this.manufacturerItem.ImageOptions.ImageIndex = 0;
            this.manufacturerItem.ImageOptions.ImageToTextDistance = 0;
            this.manufacturerItem.Location = new System.Drawing.Point(0, 0);
            this.manufacturerItem.Name = Resources2.StringTable.DecodeString(332904);
            this.manufacturerItem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 2, 2, 2);
            this.manufacturerItem.Size = new System.Drawing.Size(461, 22);
            this.manufacturerItem.Text = Resources2.StringTable.DecodeString(332944);
            this.manufacturerItem.TextSize = new System.Drawing.Size(24, 16);
            // 
            // anchorFamilyItem
            // 
            this.anchorFamilyItem.Control = this.anchorFamilyGallery;
            this.anchorFamilyItem.CustomizationFormText = Resources2.StringTable.DecodeString(332950);
            this.anchorFamilyItem.ImageOptions.ImageIndex = 1;
            this.anchorFamilyItem.ImageOptions.ImageToTextDistance = 0;
            this.anchorFamilyItem.Location = new System.Drawing.Point(0, 22);
            this.anchorFamilyItem.Name = Resources2.StringTable.DecodeString(332968);
            this.anchorFamilyItem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 2, 2, 2);
            this.anchorFamilyItem.Size = new System.Drawing.Size(461, 22);
            this.anchorFamilyItem.Text = Resources2.StringTable.DecodeString(333008);
            this.anchorFamilyItem.TextSize = new System.Drawing.Size(24, 16);
            // 
            // primaryButtonItem
            // 
            this.primaryButtonItem.AllowHotTrack = false;
            this.primaryButtonItem.Control = this.anchorImageButton;
            this.primaryButtonItem.CustomizationFormText = Resources2.StringTable.DecodeString(333014);
            this.primaryButtonItem.Location = new System.Drawing.Point(462, 0);
            this.primaryButtonItem.Name = Resources2.StringTable.DecodeString(333056);
            this.primaryButtonItem.Size = new System.Drawing.Size(102, 32);
            this.primaryButtonItem.TextSize = new System.Drawing.Size(0, 0);
            this.primaryButtonItem.TextVisible = false;
            // 
            // materialItem
            // 
            this.materialItem.Control = this.materialCombo;
            this.materialItem.CustomizationFormText = Resources2.StringTable.DecodeString(333098);
            this.materialItem.ImageOptions.ImageIndex = 12;
            this.materialItem.ImageOptions.ImageToTextDistance = 0;
            this.materialItem.Location = new System.Drawing.Point(0, 44);
            this.materialItem.Name = Resources2.StringTable.DecodeString(333118);
            this.materialItem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 2, 2, 2);
            this.materialItem.Size = new System.Drawing.Size(461, 22);
            this.materialItem.Text = Resources2.StringTable.DecodeString(333158);
            this.materialItem.TextSize = new System.Drawing.Size(24, 16);
            // 
            // firstSeparator
            // 
            this.firstSeparator.AllowHotTrack = false;
            this.firstSeparator.CustomizationFormText = Resources2.StringTable.DecodeString(333164);
            this.firstSeparator.Location = new System.Drawing.Point(461, 0);
            this.firstSeparator.Name = Resources2.StringTable.DecodeString(333200);
            this.firstSeparator.Size = new System.Drawing.Size(1, 66);
            // 
            // firstSeparatorItem
            // 
            this.firstSeparatorItem.AllowHotTrack = false;
            this.firstSeparatorItem.Control = this.primaryButton;
            this.firstSeparatorItem.CustomizationFormText = Resources2.StringTable.DecodeString(333236);
            this.firstSeparatorItem.Location = new System.Drawing.Point(462, 33);
            this.firstSeparatorItem.MaxSize = new System.Drawing.Size(34, 26);
            this.firstSeparatorItem.MinSize = new System.Drawing.Size(34, 26);
            this.firstSeparatorItem.Name = Resources2.StringTable.DecodeString(333278);
            this.firstSeparatorItem.Size = new System.Drawing.Size(34, 33);
            this.firstSeparatorItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.firstSeparatorItem.TextSize = new System.Drawing.Size(0, 0);
            this.firstSeparatorItem.TextVisible = false;
            this.firstSeparatorItem.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // helpButtonItem
            // 
            this.helpButtonItem.AllowHotTrack = false;
            this.helpButtonItem.Control = this.helpButton;
            this.helpButtonItem.CustomizationFormText = Resources2.StringTable.DecodeString(333320);
            this.helpButtonItem.Location = new System.Drawing.Point(496, 33);
            this.helpButtonItem.MaxSize = new System.Drawing.Size(34, 26);
            this.helpButtonItem.MinSize = new System.Drawing.Size(34, 26);
            this.helpButtonItem.Name = Resources2.StringTable.DecodeString(333362);
            this.helpButtonItem.Size = new System.Drawing.Size(34, 33);
            this.helpButtonItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.helpButtonItem.TextSize = new System.Drawing.Size(0, 0);
            this.helpButtonItem.TextVisible = false;
            this.helpButtonItem.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // tertiaryItem
            // 
            this.tertiaryItem.AllowHotTrack = false;
            this.tertiaryItem.Control = this.secondaryButton;
            this.tertiaryItem.CustomizationFormText = Resources2.StringTable.DecodeString(333404);
            this.tertiaryItem.Location = new System.Drawing.Point(530, 33);
            this.tertiaryItem.MaxSize = new System.Drawing.Size(34, 26);
            this.tertiaryItem.MinSize = new System.Drawing.Size(34, 26);
            this.tertiaryItem.Name = Resources2.StringTable.DecodeString(333446);
            this.tertiaryItem.Size = new System.Drawing.Size(34, 33);
            this.tertiaryItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.tertiaryItem.TextSize = new System.Drawing.Size(0, 0);
            this.tertiaryItem.TextVisible = false;
            this.tertiaryItem.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lastSeparator
            // 
            this.lastSeparator.AllowHotTrack = false;
            this.lastSeparator.CustomizationFormText = Resources2.StringTable.DecodeString(333488);
            this.lastSeparator.Location = new System.Drawing.Point(462, 32);
            this.lastSeparator.Name = Resources2.StringTable.DecodeString(333526);
            this.lastSeparator.Size = new System.Drawing.Size(102, 1);
            // 
            // anchorSizeItem
            // 
            this.anchorSizeItem.Control = this.anchorSizeCombo;
            this.anchorSizeItem.CustomizationFormText = Resources2.StringTable.DecodeString(333564);
            this.anchorSizeItem.ImageOptions.ImageIndex = 13;
            this.anchorSizeItem.ImageOptions.ImageToTextDistance = 0;
            this.anchorSizeItem.Location = new System.Drawing.Point(0, 89);
            this.anchorSizeItem.Name = Resources2.StringTable.DecodeString(333570);
            this.anchorSizeItem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 2, 2, 2);
            this.anchorSizeItem.Size = new System.Drawing.Size(564, 22);
            this.anchorSizeItem.Text = Resources2.StringTable.DecodeString(333612);
            this.anchorSizeItem.TextSize = new System.Drawing.Size(24, 16);
            // 
            // secondSeparator
            // 
            this.secondSeparator.AllowHotTrack = false;
            this.secondSeparator.CustomizationFormText = Resources2.StringTable.DecodeString(333618);
            this.secondSeparator.Location = new System.Drawing.Point(0, 88);
            this.secondSeparator.Name = Resources2.StringTable.DecodeString(333654);
            this.secondSeparator.Size = new System.Drawing.Size(564, 1);
            // 
            // linkSectionItem
            // 
            this.linkSectionItem.AllowHtmlStringInCaption = true;
            this.linkSectionItem.Control = this.linkSectionCombo;
            this.linkSectionItem.CustomizationFormText = Resources2.StringTable.DecodeString(333690);
            this.linkSectionItem.ImageOptions.ImageToTextDistance = 0;
            this.linkSectionItem.Location = new System.Drawing.Point(0, 111);
            this.linkSectionItem.Name = Resources2.StringTable.DecodeString(333760);
            this.linkSectionItem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 2, 2, 2);
            this.linkSectionItem.Size = new System.Drawing.Size(564, 22);
            this.linkSectionItem.Text = Resources2.StringTable.DecodeString(333804);
            this.linkSectionItem.TextSize = new System.Drawing.Size(24, 14);
            // 
            // approvalItem
            // 
            this.approvalItem.Control = this.montageCombo;
            this.approvalItem.CustomizationFormText = Resources2.StringTable.DecodeString(333874);
            this.approvalItem.ImageOptions.ImageIndex = 30;
            this.approvalItem.Location = new System.Drawing.Point(0, 66);
            this.approvalItem.Name = Resources2.StringTable.DecodeString(333880);
            this.approvalItem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 2, 2, 2);
            this.approvalItem.Size = new System.Drawing.Size(564, 22);
            this.approvalItem.Text = Resources2.StringTable.DecodeString(333932);
            this.approvalItem.TextSize = new System.Drawing.Size(24, 16);
            // 
            // expandableGroup
            // 
            this.expandableGroup.AppearanceGroup.Font = new System.Drawing.Font(Resources2.StringTable.DecodeString(333938), 8.25F, System.Drawing.FontStyle.Bold);
            this.expandableGroup.AppearanceGroup.Options.UseFont = true;
            this.expandableGroup.AppearanceItemCaption.ForeColor = System.Drawing.Color.FromArgb(17, 99, 183);
            this.expandableGroup.AppearanceItemCaption.Options.UseForeColor = true;
            this.expandableGroup.CaptionImageOptions.Image = ((System.Drawing.Image)(resources.GetObject(Resources2.StringTable.DecodeString(333954))));
            this.expandableGroup.CaptionImageOptions.ImageIndex = 11;
            this.expandableGroup.CaptionImageOptions.Padding = new DevExpress.XtraLayout.Utils.Padding(-5, 2, 0, 0);
            this.expandableGroup.CustomizationFormText = Resources2.StringTable.DecodeString(334062);
            this.expandableGroup.ExpandButtonVisible = true;
            this.expandableGroup.ExpandOnDoubleClick = true;
            this.expandableGroup.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.expandableGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.gridItem,
            this.webLinksItem});
            this.expandableGroup.Location = new System.Drawing.Point(0, 477);
            this.expandableGroup.Name = Resources2.StringTable.DecodeString(334106);
            this.expandableGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.expandableGroup.Size = new System.Drawing.Size(572, 139);
            this.expandableGroup.Text = Resources2.StringTable.DecodeString(334162);
            // 
            // gridItem
            // 
            this.gridItem.Control = this.techDocGrid;
            this.gridItem.CustomizationFormText = Resources2.StringTable.DecodeString(334208);
            this.gridItem.Location = new System.Drawing.Point(0, 0);
            this.gridItem.MinSize = new System.Drawing.Size(115, 87);
            this.gridItem.Name = Resources2.StringTable.DecodeString(334214);
            this.gridItem.Size = new System.Drawing.Size(564, 88);
            this.gridItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.gridItem.Text = Resources2.StringTable.DecodeString(334256);
            this.gridItem.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.gridItem.TextSize = new System.Drawing.Size(0, 0);
            this.gridItem.TextToControlDistance = 0;
            this.gridItem.TextVisible = false;
            // 
            // webLinksItem
            // 
            this.webLinksItem.Control = this.webLinksButton;
            this.webLinksItem.Location = new System.Drawing.Point(0, 88);
            this.webLinksItem.MaxSize = new System.Drawing.Size(0, 22);
            this.webLinksItem.MinSize = new System.Drawing.Size(170, 22);
            this.webLinksItem.Name = Resources2.StringTable.DecodeString(334264);
            this.webLinksItem.Size = new System.Drawing.Size(564, 22);
            this.webLinksItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.webLinksItem.TextSize = new System.Drawing.Size(0, 0);
            this.webLinksItem.TextVisible = false;
            // 
            // splitterItem
            // 
            this.splitterItem.AllowHotTrack = true;
            this.splitterItem.CustomizationFormText = Resources2.StringTable.DecodeString(334324);
            this.splitterItem.Location = new System.Drawing.Point(0, 616);
            this.splitterItem.Name = Resources2.StringTable.DecodeString(334354);
            this.splitterItem.Size = new System.Drawing.Size(572, 10);
            // 
            // installationGroup
            // 
            this.installationGroup.AllowHtmlStringInCaption = true;
            this.installationGroup.AppearanceGroup.Font = new System.Drawing.Font(Resources2.StringTable.DecodeString(334384), 8.25F, System.Drawing.FontStyle.Bold);
            this.installationGroup.AppearanceGroup.Options.UseFont = true;
            this.installationGroup.AppearanceItemCaption.ForeColor = System.Drawing.Color.FromArgb(17, 99, 183);
            this.installationGroup.AppearanceItemCaption.Options.UseForeColor = true;
            this.installationGroup.CaptionImageOptions.Image = ((System.Drawing.Image)(resources.GetObject(Resources2.StringTable.DecodeString(334400))));
            this.installationGroup.CaptionImageOptions.ImageIndex = 28;
            this.installationGroup.CaptionImageOptions.Padding = new DevExpress.XtraLayout.Utils.Padding(-5, 2, 0, 0);
            this.installationGroup.CustomizationFormText = Resources2.StringTable.DecodeString(334514);
            this.installationGroup.ExpandButtonVisible = true;
            this.installationGroup.ExpandOnDoubleClick = true;
            this.installationGroup.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.installationGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.installationItem,
            this.installationDepthItem,
            this.torqueItem,
            this.keyWidthItem,
            this.heightItem,
            this.linkItem,
            this.boreItem,
            this.anchorEmbedmentItem,
            this.seismicDeltaVItem,
            this.seismicDeltaNItem,
            this.seismicLoadItem,
            this.seismicCategoryItem,
            this.crossSectionItem});
            this.installationGroup.Location = new System.Drawing.Point(0, 162);
            this.installationGroup.Name = Resources2.StringTable.DecodeString(334568);
            this.installationGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.installationGroup.Size = new System.Drawing.Size(572, 315);
            this.installationGroup.Text = Resources2.StringTable.DecodeString(334630);
            // 
            // installationItem
            // 
            this.installationItem.AllowHtmlStringInCaption = true;
            this.installationItem.Control = this.clampThicknessEdit;
            this.installationItem.CustomizationFormText = Resources2.StringTable.DecodeString(334686);
            this.installationItem.Location = new System.Drawing.Point(0, 44);
            this.installationItem.Name = Resources2.StringTable.DecodeString(334796);
            this.installationItem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 2, 2, 2);
            this.installationItem.Size = new System.Drawing.Size(564, 22);
            this.installationItem.Text = Resources2.StringTable.DecodeString(334854);
            this.installationItem.TextSize = new System.Drawing.Size(240, 13);
            // 
            // installationDepthItem
            // 
            this.installationDepthItem.Control = this.threadDiameterEdit;
            this.installationDepthItem.CustomizationFormText = Resources2.StringTable.DecodeString(334966);
            this.installationDepthItem.Location = new System.Drawing.Point(0, 66);
            this.installationDepthItem.Name = Resources2.StringTable.DecodeString(335006);
            this.installationDepthItem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 2, 2, 2);
            this.installationDepthItem.Size = new System.Drawing.Size(564, 22);
            this.installationDepthItem.Text = Resources2.StringTable.DecodeString(335080);
            this.installationDepthItem.TextSize = new System.Drawing.Size(240, 13);
            // 
            // torqueItem
            // 
            this.torqueItem.Control = this.torqueEdit;
            this.torqueItem.CustomizationFormText = Resources2.StringTable.DecodeString(335122);
            this.torqueItem.Location = new System.Drawing.Point(0, 88);
            this.torqueItem.Name = Resources2.StringTable.DecodeString(335158);
            this.torqueItem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 2, 2, 2);
            this.torqueItem.Size = new System.Drawing.Size(564, 22);
            this.torqueItem.Text = Resources2.StringTable.DecodeString(335228);
            this.torqueItem.TextSize = new System.Drawing.Size(240, 13);
            // 
            // keyWidthItem
            // 
            this.keyWidthItem.Control = this.keyWidthEdit;
            this.keyWidthItem.CustomizationFormText = Resources2.StringTable.DecodeString(335266);
            this.keyWidthItem.Location = new System.Drawing.Point(0, 110);
            this.keyWidthItem.Name = Resources2.StringTable.DecodeString(335298);
            this.keyWidthItem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 2, 2, 2);
            this.keyWidthItem.Size = new System.Drawing.Size(564, 22);
            this.keyWidthItem.Text = Resources2.StringTable.DecodeString(335366);
            this.keyWidthItem.TextSize = new System.Drawing.Size(240, 13);
            // 
            // heightItem
            // 
            this.heightItem.Control = this.throughHoleEdit;
            this.heightItem.CustomizationFormText = Resources2.StringTable.DecodeString(335400);
            this.heightItem.Location = new System.Drawing.Point(0, 132);
            this.heightItem.Name = Resources2.StringTable.DecodeString(335490);
            this.heightItem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 2, 2, 2);
            this.heightItem.Size = new System.Drawing.Size(564, 22);
            this.heightItem.Text = Resources2.StringTable.DecodeString(335556);
            this.heightItem.TextSize = new System.Drawing.Size(240, 13);
            // 
            // linkItem
            // 
            this.linkItem.Control = this.anchorEmbedmentEdit;
            this.linkItem.CustomizationFormText = Resources2.StringTable.DecodeString(335648);
            this.linkItem.Location = new System.Drawing.Point(0, 176);
            this.linkItem.Name = Resources2.StringTable.DecodeString(335686);
            this.linkItem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 2, 2, 2);
            this.linkItem.Size = new System.Drawing.Size(564, 22);
            this.linkItem.Text = Resources2.StringTable.DecodeString(335758);
            this.linkItem.TextSize = new System.Drawing.Size(240, 13);
            this.linkItem.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // boreItem
            // 
            this.boreItem.Control = this.boreDiameterEdit;
            this.boreItem.CustomizationFormText = Resources2.StringTable.DecodeString(335798);
            this.boreItem.Location = new System.Drawing.Point(0, 198);
            this.boreItem.Name = Resources2.StringTable.DecodeString(335840);
            this.boreItem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 2, 2, 2);
            this.boreItem.Size = new System.Drawing.Size(564, 22);
            this.boreItem.Text = Resources2.StringTable.DecodeString(335916);
            this.boreItem.TextSize = new System.Drawing.Size(240, 13);
            // 
            // anchorEmbedmentItem
            // 
            this.anchorEmbedmentItem.Control = this.embedmentDepthEdit;
            this.anchorEmbedmentItem.CustomizationFormText = Resources2.StringTable.DecodeString(335960);
            this.anchorEmbedmentItem.Location = new System.Drawing.Point(0, 220);
            this.anchorEmbedmentItem.Name = Resources2.StringTable.DecodeString(335990);
            this.anchorEmbedmentItem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 2, 2, 2);
            this.anchorEmbedmentItem.Size = new System.Drawing.Size(564, 22);
            this.anchorEmbedmentItem.Text = Resources2.StringTable.DecodeString(336054);
            this.anchorEmbedmentItem.TextSize = new System.Drawing.Size(240, 13);
            // 
            // seismicDeltaVItem
            // 
            this.seismicDeltaVItem.AllowHtmlStringInCaption = true;
            this.seismicDeltaVItem.Control = this.deltaVEdit;
            this.seismicDeltaVItem.Location = new System.Drawing.Point(0, 264);
            this.seismicDeltaVItem.Name = Resources2.StringTable.DecodeString(336086);
            this.seismicDeltaVItem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 2, 2, 2);
            this.seismicDeltaVItem.Size = new System.Drawing.Size(564, 22);
            this.seismicDeltaVItem.Text = Resources2.StringTable.DecodeString(336144);
            this.seismicDeltaVItem.TextSize = new System.Drawing.Size(240, 13);
            // 
            // seismicDeltaNItem
            // 
            this.seismicDeltaNItem.AllowHtmlStringInCaption = true;
            this.seismicDeltaNItem.Control = this.deltaNEdit;
            this.seismicDeltaNItem.Location = new System.Drawing.Point(0, 242);
            this.seismicDeltaNItem.Name = Resources2.StringTable.DecodeString(336162);
            this.seismicDeltaNItem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 2, 2, 2);
            this.seismicDeltaNItem.Size = new System.Drawing.Size(564, 22);
            this.seismicDeltaNItem.Text = Resources2.StringTable.DecodeString(336220);
            this.seismicDeltaNItem.TextSize = new System.Drawing.Size(240, 13);
            // 
            // seismicLoadItem
            // 
            this.seismicLoadItem.Control = this.approvalNrEdit;
            this.seismicLoadItem.CustomizationFormText = Resources2.StringTable.DecodeString(336238);
            this.seismicLoadItem.Location = new System.Drawing.Point(0, 0);
            this.seismicLoadItem.Name = Resources2.StringTable.DecodeString(336270);
            this.seismicLoadItem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 2, 2, 2);
            this.seismicLoadItem.Size = new System.Drawing.Size(564, 22);
            this.seismicLoadItem.Text = Resources2.StringTable.DecodeString(336328);
            this.seismicLoadItem.TextSize = new System.Drawing.Size(240, 13);
            // 
            // seismicCategoryItem
            // 
            this.seismicCategoryItem.Control = this.approvalIssuedEdit;
            this.seismicCategoryItem.CustomizationFormText = Resources2.StringTable.DecodeString(336360);
            this.seismicCategoryItem.Location = new System.Drawing.Point(0, 22);
            this.seismicCategoryItem.Name = Resources2.StringTable.DecodeString(336394);
            this.seismicCategoryItem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 2, 2, 2);
            this.seismicCategoryItem.Size = new System.Drawing.Size(564, 22);
            this.seismicCategoryItem.Text = Resources2.StringTable.DecodeString(336460);
            this.seismicCategoryItem.TextSize = new System.Drawing.Size(240, 13);
            // 
            // crossSectionItem
            // 
            this.crossSectionItem.Control = this.throughHoleFixEdit;
            this.crossSectionItem.CustomizationFormText = Resources2.StringTable.DecodeString(336494);
            this.crossSectionItem.Location = new System.Drawing.Point(0, 154);
            this.crossSectionItem.Name = Resources2.StringTable.DecodeString(336588);
            this.crossSectionItem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 2, 2, 2);
            this.crossSectionItem.Size = new System.Drawing.Size(564, 22);
            this.crossSectionItem.Text = Resources2.StringTable.DecodeString(336674);
            this.crossSectionItem.TextSize = new System.Drawing.Size(240, 13);
            // 
            // linkPopupMenu
            // 
            this.linkPopupMenu.Name = Resources2.StringTable.DecodeString(336770);
            // 
            // AnchorDetailsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl);
            this.Name = Resources2.StringTable.DecodeString(336808);
            this.Size = new System.Drawing.Size(578, 730);
            this.Load += new System.EventHandler(this.OnShowLinkSection);
            ((System.ComponentModel.ISupportInitialize)(this.leftColumn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rightColumn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.headerRow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.contentRow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.footerRow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.iconImages)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.thumbnailImages)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
            this.layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.deltaNEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deltaVEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.montageCombo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.embedmentDepthEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.boreDiameterEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.anchorEmbedmentEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.throughHoleEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.keyWidthEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.torqueEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.threadDiameterEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clampThicknessEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.techDocGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.techDocView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.materialRepositoryItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.linkRepositoryItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.linkSectionCombo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.anchorSizeCombo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.materialCombo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.anchorFamilyGallery.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.anchorFamilyImages)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.manufacturerGallery.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.approvalNrEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.approvalIssuedEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.throughHoleFixEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spacerItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailsGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.manufacturerItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.anchorFamilyItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.primaryButtonItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.materialItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.firstSeparator)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.firstSeparatorItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.helpButtonItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tertiaryItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lastSeparator)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.anchorSizeItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.secondSeparator)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.linkSectionItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.approvalItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.expandableGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.webLinksItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.installationGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.installationItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.installationDepthItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.torqueItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.keyWidthItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.heightItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.linkItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.boreItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.anchorEmbedmentItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seismicDeltaVItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seismicDeltaNItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seismicLoadItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seismicCategoryItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.crossSectionItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.linkPopupMenu)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
