/*
 * Shows a header with an icon, title, description, a hidden help button and a logo slideshow, and
 * below it a company label and a button that opens a modal banded-grid dialog. All visible texts
 * come from a localization source: UpdateTexts rewrites them whenever that source raises Changed
 * or the company name changes, then lines up the company label and the button. Clicking the button
 * parses the stored id list, builds a fresh map from id to embedded logo bitmap, and passes that
 * map to the dialog along with the panel's other settings. A localization source must be set
 * before the company name changes, because UpdateTexts reads the source without a null check.
 */
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using App.Slideshow;
using BandedGridPages;
using ConfigModel;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace MelvaRa.MasterData
{
	public class MasterDataPanel : XtraUserControl
	{
		private const string MasterDataKey = "MelvaRa_Masterdata";

		private ConfigSnapshot productInfo;

		private ToolTipController toolTipController;

		private Bitmap logoImage;

		private HintKinds.HintKind hintType;

		/// <summary>
		/// Null until the first button click. Each click replaces it with a new dictionary that
		/// holds only the logos for the selected ids, and the dialog receives this same instance as
		/// its image cache.
		/// </summary>
		internal Dictionary<long, Bitmap> LogoImages;

		private Sources.ResourceSource localization;

		private string companyName;

		private string logoIds;

		private IContainer components;

		private LabelControl titleLabel;

		private PictureBox iconPictureBox;

		private LabelControl companyLabel;

		private SimpleButton openMasterDataButton;

		private LabelControl descriptionLabel;

		private ImageCollection imageCollection;

		private PanelControl headerPanel;

		protected internal SimpleButton HelpButton;

		protected internal SplashSlideshow LogoGallery;

		internal ConfigSnapshot GetProductInfo()
		{
			return productInfo;
		}

		internal void SetProductInfo(ConfigSnapshot value)
		{
			productInfo = value;
		}

		protected internal ToolTipController GetToolTipController()
		{
			return toolTipController;
		}

		protected internal void SetToolTipController(ToolTipController value)
		{
			toolTipController = value;
		}

		protected internal Bitmap GetLogoImage()
		{
			return logoImage;
		}

		protected internal void SetLogoImage(Bitmap value)
		{
		    logoImage = value;
		}

		public HintKinds.HintKind GetHintType()
		{
			return hintType;
		}

		internal void SetHintType(HintKinds.HintKind value)
        {
		    hintType = value;
        }

		public MasterDataPanel()
		{
			InitializeComponent();
		}

		public Sources.ResourceSource GetLocalization()
		{
			return localization;
		}

		public void SetLocalization(Sources.ResourceSource value)
		{
			// Setting the same source again returns early, so the Changed handler is not
			// subscribed twice. A replaced source is unsubscribed, so its later changes
			// no longer refresh this panel.
			if (localization == value)
			{
				return;
			}

			if (localization != null)
			{
				localization.Changed -= OnLocalizationChanged;
			}

			localization = value;
			// A null source only drops the reference, so the labels keep the texts they last
			// showed.
			if (localization == null)
			{
				return;
			}

			localization.Changed += OnLocalizationChanged;
			UpdateTexts();
		}

		private void OnLocalizationChanged(object sender, EventArgs e)
		{
			UpdateTexts();
		}

		/// <summary>
		/// Each text is read by its numeric id from the source's current state. The layout lines
		/// run after the texts are set, so they use the company label's width as it is with its new
		/// text. The button is then widened to that width and shares the label's left edge.
		/// </summary>
		private void UpdateTexts()
		{
			titleLabel.Text = localization.GetState().GetText(28137L);
			descriptionLabel.Text = localization.GetState().GetText(28136L);
			// The company text is the base text followed by the suffix built from the company
			// name, so it changes whenever either of them changes.
			companyLabel.Text = localization.GetState().GetText(28135L) + GetCompanySuffix();
			openMasterDataButton.Text = localization.GetState().GetText(28134L);
			companyLabel.Left = openMasterDataButton.Left;
			openMasterDataButton.Width = companyLabel.Width;
		}

		protected internal string GetCompanyName()
		{
			return companyName;
		}

		/// <summary>
		/// Setting an equal name returns without touching the labels. Any other value, including
		/// null, goes through UpdateTexts, which needs a localization source to be set.
		/// </summary>
		protected internal void SetCompanyName(string value)
		{
			if (companyName == value)
			{
				return;
			}

			companyName = value;
			UpdateTexts();
		}

		private string GetCompanySuffix()
		{
			// The leading piece is added only when the name has visible characters. An empty or
			// whitespace name gives just that name followed by the closing piece.
			return ((!string.IsNullOrWhiteSpace(GetCompanyName())) ? Resources2.StringTable.DecodeString(364460) : string.Empty) + GetCompanyName() + Resources2.StringTable.DecodeString(364468);
		}

		protected internal string GetLogoIds()
		{
			return logoIds;
		}

		protected internal void SetLogoIds(string value)
		{
			if (value != null && logoIds == value)
			{
				return;
			}

			logoIds = value;
		}

		/// <summary>
		/// The ids are parsed first, so a malformed entry throws before any image is loaded or the
		/// form is created. The using block disposes the form once the modal ShowDialog call
		/// returns.
		/// </summary>
		private void OpenMasterDataButton_Click(object sender, EventArgs e)
		{
			long[] ids = ParseIds(GetLogoIds());
			LoadLogoImages(ids);
			using (BandedGridForm form = new BandedGridForm())
			{
				form.Name = Resources2.StringTable.DecodeString(364474);
				form.SelectedIds(ids);
				form.ToolTipController = GetToolTipController();
				form.HintType = GetHintType();
				form.Translator(GetLocalization());
				form.UserName(Application.ProductVersion);
				form.ServerName(App.Formatting.DateTimeFormats.ToCompactDateText(Localization3.AppPaths.hvShLSjsb3()));
				form.IsOnline(Formatting2.LabelTextFactory.mYB8nhqFN());
				form.Session(GetProductInfo());
				form.Mode = GetCompanyName();
				// This is the dictionary that LoadLogoImages has just filled, so it holds exactly
				// the logos for the ids passed to SelectedIds.
				form.ImageCache = LogoImages;
				form.ShowDialog();
			}
		}

		private long[] ParseIds(string text)
		{
			// Both ';' and ',' separate ids and empty entries are dropped, so "7;;8," yields {7,
			// 8}. A null list yields no ids, and any non-numeric or out-of-range entry makes
			// long.Parse throw, which aborts opening the dialog.
			return (from id in (text ?? string.Empty).Split(new char[] { ';', ',' }, StringSplitOptions.RemoveEmptyEntries)
				select long.Parse(id)).ToArray();
		}

		/// <summary>
		/// Each supported id is checked once and adds one embedded bitmap under that same key. Ids
		/// with no matching check are ignored, and an id repeated in the input is still added only
		/// once. For example, ids {7, 99, 7} give a single entry, with key 7.
		/// </summary>
		private void LoadLogoImages(long[] ids)
		{
			// A new dictionary is created on every call, so logos from an earlier click never
			// carry over into the next dialog.
			LogoImages = new Dictionary<long, Bitmap>();
			if (ids.Contains(11L))
			{
				LogoImages.Add(11L, MelvaRa.Properties.Resources.LogoRibbonYourCompany01);
			}

			if (ids.Contains(7L))
			{
				LogoImages.Add(7L, MelvaRa.Properties.Resources.LogoRibbonPeltaFen01);
			}

			if (ids.Contains(8L))
			{
				LogoImages.Add(8L, MelvaRa.Properties.Resources.LogoRibbonMELNEVIA);
			}

			if (ids.Contains(9L))
			{
				LogoImages.Add(9L, MelvaRa.Properties.Resources.DranoFen);
			}

			if (ids.Contains(10L))
			{
				LogoImages.Add(10L, MelvaRa.Properties.Resources.QuavaVik);
			}

			if (ids.Contains(14L))
			{
				LogoImages.Add(14L, MelvaRa.Properties.Resources.LogoRibbonDORSAREL);
			}

			if (ids.Contains(15L))
			{
				LogoImages.Add(15L, MelvaRa.Properties.Resources.LogoRibbonHARD01);
			}

			if (ids.Contains(16L))
			{
				LogoImages.Add(16L, MelvaRa.Properties.Resources.LogoRibbonBelvoLio);
			}

			if (ids.Contains(19L))
			{
				LogoImages.Add(19L, MelvaRa.Properties.Resources.LogoRibbonNORTEVEX);
			}

			if (ids.Contains(22L))
			{
				LogoImages.Add(22L, MelvaRa.Properties.Resources.GalleTia01);
			}

			if (ids.Contains(23L))
			{
				LogoImages.Add(23L, MelvaRa.Properties.Resources.LogoRibbonJALTARIA_CS);
			}

			if (ids.Contains(24L))
			{
				LogoImages.Add(24L, MelvaRa.Properties.Resources.LogoRibbonConstructionAnchors);
			}

			if (ids.Contains(25L))
			{
				LogoImages.Add(25L, MelvaRa.Properties.Resources.LogoRibbonIxdefen);
			}

			if (ids.Contains(26L))
			{
				LogoImages.Add(26L, MelvaRa.Properties.Resources.LogoRibbonMidero);
			}

			if (ids.Contains(27L))
			{
				LogoImages.Add(27L, MelvaRa.Properties.Resources.LogoRibbonMitario);
			}

			if (ids.Contains(28L))
			{
				LogoImages.Add(28L, MelvaRa.Properties.Resources.LogoRibbonLorlatra);
			}

			if (ids.Contains(29L))
			{
				LogoImages.Add(29L, MelvaRa.Properties.Resources.EldeLor);
			}

			if (ids.Contains(30L))
			{
				LogoImages.Add(30L, MelvaRa.Properties.Resources.LogoRibbonSOLMELIX);
			}

			if (ids.Contains(31L))
			{
				LogoImages.Add(31L, MelvaRa.Properties.Resources.LogoRibbonNorsavan);
			}

			if (ids.Contains(32L))
			{
				LogoImages.Add(32L, MelvaRa.Properties.Resources.LogoRibbonElteria);
			}

			if (ids.Contains(33L))
			{
				LogoImages.Add(33L, MelvaRa.Properties.Resources.LogoRibbonLINK);
			}

			if (ids.Contains(34L))
			{
				LogoImages.Add(34L, MelvaRa.Properties.Resources.LogoRibbonSYVEDOR);
			}

			if (ids.Contains(35L))
			{
				LogoImages.Add(35L, MelvaRa.Properties.Resources.GalnoNix);
			}

			if (ids.Contains(36L))
			{
				LogoImages.Add(36L, MelvaRa.Properties.Resources.LogoRibbonTormetroEU);
			}

			if (ids.Contains(37L))
			{
				LogoImages.Add(37L, MelvaRa.Properties.Resources.LogoRibbonTormetroIMEA);
			}

			if (ids.Contains(38L))
			{
				LogoImages.Add(38L, MelvaRa.Properties.Resources.LogoRibbonTormetroEU);
			}

			if (ids.Contains(39L))
			{
				LogoImages.Add(39L, MelvaRa.Properties.Resources.QualeVex);
			}

			if (ids.Contains(40L))
			{
				LogoImages.Add(40L, MelvaRa.Properties.Resources.ZensaTix);
			}

			if (ids.Contains(42L))
			{
				LogoImages.Add(42L, MelvaRa.Properties.Resources.LogoRibbonPrisaRex);
			}

			if (ids.Contains(43L))
			{
				LogoImages.Add(43L, MelvaRa.Properties.Resources.ObleTec);
			}

			if (ids.Contains(44L))
			{
				LogoImages.Add(44L, MelvaRa.Properties.Resources.LogoRibbonQUABEBEX);
			}

			if (ids.Contains(45L))
			{
				LogoImages.Add(45L, MelvaRa.Properties.Resources.ZalroBex);
			}

			if (ids.Contains(46L))
			{
				LogoImages.Add(46L, MelvaRa.Properties.Resources.LogoRibbonAldanex);
			}

			if (ids.Contains(47L))
			{
				LogoImages.Add(47L, MelvaRa.Properties.Resources.LogoRibbonJOKER);
			}

			if (ids.Contains(48L))
			{
				LogoImages.Add(48L, MelvaRa.Properties.Resources.LogoRibbonDrateRel);
			}

			if (ids.Contains(49L))
			{
				LogoImages.Add(49L, MelvaRa.Properties.Resources.LogoRibbonWELTEDOR);
			}

			if (ids.Contains(52L))
			{
				LogoImages.Add(52L, MelvaRa.Properties.Resources.BelvoLix);
			}

			if (ids.Contains(53L))
			{
				LogoImages.Add(53L, MelvaRa.Properties.Resources.LogoRibbonMELREDEX);
			}
		}

		/// <summary>
		/// The Changed handler is removed here so that a source which outlives this panel no longer
		/// holds a reference to it and cannot call UpdateTexts on disposed labels.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}

			if (disposing && localization != null)
			{
				localization.Changed -= OnLocalizationChanged;
			}

			base.Dispose(disposing);
		}

		/// <summary>
		/// Every control is created before its properties are set. BeginInit and SuspendLayout are
		/// paired with EndInit and ResumeLayout at the end, so layout runs once after all sizes and
		/// children are assigned. The header panel is docked to the top and holds the icon, title,
		/// description, help button and slideshow, while the action button and company label sit
		/// directly on the control. The texts set here are placeholders that UpdateTexts replaces
		/// once a localization source is set.
		/// </summary>
		private void InitializeComponent()
		{
			components = new Container();
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(MasterDataPanel));
			titleLabel = new LabelControl();
			iconPictureBox = new PictureBox();
			companyLabel = new LabelControl();
			openMasterDataButton = new SimpleButton();
			imageCollection = new ImageCollection(components);
			descriptionLabel = new LabelControl();
			headerPanel = new PanelControl();
			HelpButton = new SimpleButton();
			LogoGallery = new SplashSlideshow();
			((ISupportInitialize)iconPictureBox).BeginInit();
			((ISupportInitialize)imageCollection).BeginInit();
			((ISupportInitialize)headerPanel).BeginInit();
			headerPanel.SuspendLayout();
			SuspendLayout();
			titleLabel.Appearance.Font = new Font(Resources2.StringTable.DecodeString(364518), 18f, FontStyle.Regular, GraphicsUnit.Point, 0);
			titleLabel.Appearance.Options.UseFont = true;
			titleLabel.Location = new Point(54, 23);
			titleLabel.Name = Resources2.StringTable.DecodeString(364534);
			titleLabel.Size = new Size(256, 29);
			titleLabel.TabIndex = 3;
			titleLabel.Text = Resources2.StringTable.DecodeString(364596);
			iconPictureBox.Image = MelvaRa.Properties.Resources.database_lookup_48px;
			iconPictureBox.Location = new Point(0, 0);
			iconPictureBox.Name = Resources2.StringTable.DecodeString(364642);
			iconPictureBox.Size = new Size(48, 48);
			iconPictureBox.SizeMode = PictureBoxSizeMode.AutoSize;
			iconPictureBox.TabIndex = 2;
			iconPictureBox.TabStop = false;
			companyLabel.Appearance.Font = new Font(Resources2.StringTable.DecodeString(364686), 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
			companyLabel.Appearance.Options.UseFont = true;
			companyLabel.Location = new Point(54, 228);
			companyLabel.Name = Resources2.StringTable.DecodeString(364702);
			companyLabel.Size = new Size(273, 16);
			companyLabel.TabIndex = 4;
			companyLabel.Text = Resources2.StringTable.DecodeString(364744);
			openMasterDataButton.AllowHtmlDraw = DefaultBoolean.True;
			openMasterDataButton.Appearance.Font = new Font(Resources2.StringTable.DecodeString(364824), 8.25f, FontStyle.Bold);
			openMasterDataButton.Appearance.Options.UseFont = true;
			openMasterDataButton.Appearance.Options.UseTextOptions = true;
			openMasterDataButton.Appearance.TextOptions.WordWrap = WordWrap.Wrap;
			openMasterDataButton.ImageOptions.ImageIndex = 0;
			openMasterDataButton.ImageOptions.ImageList = imageCollection;
			openMasterDataButton.Location = new Point(54, 269);
			openMasterDataButton.Name = Resources2.StringTable.DecodeString(364840);
			openMasterDataButton.Size = new Size(278, 39);
			openMasterDataButton.TabIndex = 5;
			openMasterDataButton.Text = Resources2.StringTable.DecodeString(364898);
			openMasterDataButton.Click += OpenMasterDataButton_Click;
			imageCollection.ImageSize = new Size(24, 24);
			imageCollection.ImageStream = (ImageCollectionStreamer)componentResourceManager.GetObject(Resources2.StringTable.DecodeString(364988));
			imageCollection.Images.SetKeyName(0, Resources2.StringTable.DecodeString(365044));
			descriptionLabel.AllowHtmlString = true;
			descriptionLabel.Appearance.Font = new Font(Resources2.StringTable.DecodeString(365102), 9f);
			descriptionLabel.Appearance.Options.UseFont = true;
			descriptionLabel.Appearance.Options.UseTextOptions = true;
			descriptionLabel.Appearance.TextOptions.WordWrap = WordWrap.Wrap;
			descriptionLabel.Location = new Point(315, 22);
			descriptionLabel.Name = Resources2.StringTable.DecodeString(365118);
			descriptionLabel.Size = new Size(339, 28);
			descriptionLabel.TabIndex = 10;
			descriptionLabel.Text = Resources2.StringTable.DecodeString(365156);
			headerPanel.Appearance.BackColor = Color.Transparent;
			headerPanel.Appearance.Options.UseBackColor = true;
			headerPanel.AutoSize = true;
			headerPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			headerPanel.Controls.Add(HelpButton);
			headerPanel.Controls.Add(LogoGallery);
			headerPanel.Controls.Add(descriptionLabel);
			headerPanel.Controls.Add(iconPictureBox);
			headerPanel.Controls.Add(titleLabel);
			headerPanel.Dock = DockStyle.Top;
			headerPanel.Location = new Point(0, 0);
			headerPanel.Name = Resources2.StringTable.DecodeString(365404);
			headerPanel.Padding = new System.Windows.Forms.Padding(0, 0, 0, 12);
			headerPanel.Size = new Size(1203, 177);
			headerPanel.TabIndex = 12;
			HelpButton.AllowHtmlDraw = DefaultBoolean.True;
			HelpButton.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
			HelpButton.Appearance.Font = new Font(Resources2.StringTable.DecodeString(365458), 9f);
			HelpButton.Appearance.Options.UseFont = true;
			HelpButton.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
			HelpButton.ImageOptions.ImageIndex = 3;
			HelpButton.ImageOptions.ImageList = imageCollection;
			HelpButton.Location = new Point(993, 14);
			HelpButton.Name = Resources2.StringTable.DecodeString(365474);
			HelpButton.Size = new Size(190, 34);
			HelpButton.TabIndex = 11;
			HelpButton.Text = Resources2.StringTable.DecodeString(365530);
			HelpButton.Visible = false;
			LogoGallery.Appearance.BackColor = Color.White;
			LogoGallery.Appearance.Options.UseBackColor = true;
			LogoGallery.AutoSize = true;
			LogoGallery.Location = new Point(0, 65);
			LogoGallery.Margin = new System.Windows.Forms.Padding(0);
			LogoGallery.Name = Resources2.StringTable.DecodeString(365578);
			LogoGallery.Size = new Size(974, 100);
			LogoGallery.TabIndex = 6;
			base.Appearance.BackColor = Color.White;
			base.Appearance.Options.UseBackColor = true;
			base.AutoScaleDimensions = new SizeF(6f, 13f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.Controls.Add(openMasterDataButton);
			base.Controls.Add(companyLabel);
			base.Controls.Add(headerPanel);
			base.Name = Resources2.StringTable.DecodeString(365636);
			base.Size = new Size(1203, 751);
			((ISupportInitialize)iconPictureBox).EndInit();
			((ISupportInitialize)imageCollection).EndInit();
			((ISupportInitialize)headerPanel).EndInit();
			headerPanel.ResumeLayout(false);
			headerPanel.PerformLayout();
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
