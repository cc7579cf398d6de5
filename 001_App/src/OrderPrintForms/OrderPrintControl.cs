/*
 * Header-style control showing an icon, a title, a hidden hint label, a print button and a
 * SplashSlideshow, all placed in a top-docked auto-sizing panel. The title and button texts come
 * from the Localization source: they are refilled when a source is assigned and each time it
 * raises Changed.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Sources;
using App.Slideshow;
using StringTable = Resources2.StringTable;

namespace OrderPrintForms;

public class OrderPrintControl : XtraUserControl
{
	private ResourceSource localization;

	private IContainer components;

	private ImageCollection imageCollection;

	private PanelControl headerPanel;

	protected internal SplashSlideshow orderGrid;

	private LabelControl titleLabel;

	private PictureBox iconPictureBox;

	private LabelControl hintLabel;

	protected internal SimpleButton printButton;

	[MethodImpl(MethodImplOptions.NoInlining)]
	public OrderPrintControl()
	{
		InitializeComponent();
	}

	public ResourceSource Localization
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return localization;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			// The handler is attached to the new source only. A source that is replaced loses its
			// Changed subscription to this control.
			if (localization != value)
			{
				if (localization != null)
				{
					localization.Changed -= new ResourceSource.ChangedHandler(OnLocalizationChanged);
				}
				localization = value;
				if (localization != null)
				{
					localization.Changed += new ResourceSource.ChangedHandler(OnLocalizationChanged);
					// Texts are refreshed at once; assigning null keeps whatever texts were last
					// shown.
					UpdateTexts();
				}
			}
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private void OnLocalizationChanged(object sender, EventArgs e)
	{
		UpdateTexts();
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private void UpdateTexts()
	{
		// Reads localization without a null check; it is reached only through the setter's
		// non-null branch or the Changed event of the subscribed source.
		titleLabel.Text = localization.GetState().GetText(20688L);
		printButton.Text = localization.GetState().GetText(20687L);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			// components owns imageCollection, created with it as container, so this releases the
			// button images.
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private void InitializeComponent()
	{
		components = new Container();
		ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(OrderPrintControl));
		imageCollection = new ImageCollection(components);
		headerPanel = new PanelControl();
		printButton = new SimpleButton();
		hintLabel = new LabelControl();
		orderGrid = new SplashSlideshow();
		titleLabel = new LabelControl();
		iconPictureBox = new PictureBox();
		((System.ComponentModel.ISupportInitialize)imageCollection).BeginInit();
		((System.ComponentModel.ISupportInitialize)headerPanel).BeginInit();
		headerPanel.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)iconPictureBox).BeginInit();
		SuspendLayout();
		imageCollection.ImageSize = new Size(24, 24);
		imageCollection.ImageStream = (ImageCollectionStreamer)componentResourceManager.GetObject(StringTable.DecodeString(367484));
		imageCollection.Images.SetKeyName(0, StringTable.DecodeString(367540));
		headerPanel.Appearance.BackColor = Color.Transparent;
		headerPanel.Appearance.Options.UseBackColor = true;
		headerPanel.AutoSize = true;
		headerPanel.BorderStyle = BorderStyles.NoBorder;
		headerPanel.Controls.Add(printButton);
		headerPanel.Controls.Add(hintLabel);
		headerPanel.Controls.Add(orderGrid);
		headerPanel.Controls.Add(titleLabel);
		headerPanel.Controls.Add(iconPictureBox);
		headerPanel.Dock = DockStyle.Top;
		headerPanel.Location = new Point(0, 0);
		headerPanel.Name = StringTable.DecodeString(367576);
		headerPanel.Padding = new Padding(0, 0, 0, 12);
		headerPanel.Size = new Size(995, 177);
		headerPanel.TabIndex = 5;
		printButton.AllowHtmlDraw = DefaultBoolean.True;
		printButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
		printButton.Appearance.Font = new Font(StringTable.DecodeString(367630), 9f);
		printButton.Appearance.Options.UseFont = true;
		printButton.ButtonStyle = BorderStyles.UltraFlat;
		printButton.ImageIndex = 0;
		printButton.ImageList = imageCollection;
		printButton.Location = new Point(785, 14);
		printButton.Name = StringTable.DecodeString(367646);
		printButton.Size = new Size(190, 34);
		printButton.TabIndex = 11;
		printButton.Text = StringTable.DecodeString(367692);
		hintLabel.AllowHtmlString = true;
		hintLabel.Appearance.Font = new Font(StringTable.DecodeString(367732), 9f);
		hintLabel.Appearance.TextOptions.WordWrap = WordWrap.NoWrap;
		hintLabel.Location = new Point(196, 20);
		hintLabel.Name = StringTable.DecodeString(367748);
		hintLabel.Size = new Size(242, 28);
		hintLabel.TabIndex = 9;
		hintLabel.Text = StringTable.DecodeString(367788);
		hintLabel.Visible = false;
		orderGrid.Appearance.BackColor = Color.White;
		orderGrid.Appearance.Options.UseBackColor = true;
		orderGrid.AutoSize = true;
		orderGrid.Location = new Point(0, 65);
		orderGrid.Margin = new Padding(0);
		orderGrid.Name = StringTable.DecodeString(367956);
		orderGrid.Size = new Size(974, 100);
		orderGrid.TabIndex = 6;
		titleLabel.Appearance.Font = new Font(StringTable.DecodeString(368014), 18f, FontStyle.Regular, GraphicsUnit.Point, 0);
		titleLabel.Location = new Point(54, 23);
		titleLabel.Name = StringTable.DecodeString(368030);
		titleLabel.Size = new Size(141, 29);
		titleLabel.TabIndex = 1;
		titleLabel.Text = StringTable.DecodeString(368082);
		iconPictureBox.Image = MelvaRa.Properties.Resources.order_print48;
		iconPictureBox.Location = new Point(0, 0);
		iconPictureBox.Name = StringTable.DecodeString(368114);
		iconPictureBox.Size = new Size(48, 48);
		iconPictureBox.SizeMode = PictureBoxSizeMode.AutoSize;
		iconPictureBox.TabIndex = 0;
		iconPictureBox.TabStop = false;
		base.Appearance.BackColor = Color.White;
		base.Appearance.Options.UseBackColor = true;
		base.AutoScaleDimensions = new SizeF(6f, 13f);
		base.AutoScaleMode = AutoScaleMode.Font;
		base.Controls.Add(headerPanel);
		base.LookAndFeel.SkinName = StringTable.DecodeString(368158);
		base.Name = StringTable.DecodeString(368194);
		base.Size = new Size(995, 456);
		((System.ComponentModel.ISupportInitialize)imageCollection).EndInit();
		((System.ComponentModel.ISupportInitialize)headerPanel).EndInit();
		headerPanel.ResumeLayout(false);
		headerPanel.PerformLayout();
		((System.ComponentModel.ISupportInitialize)iconPictureBox).EndInit();
		ResumeLayout(false);
		PerformLayout();
	}
}
