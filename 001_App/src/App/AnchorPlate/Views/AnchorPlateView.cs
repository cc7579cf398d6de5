/*
 * Fills the view's tabs, ribbon groups, bar items, layout items, check boxes and buttons with
 * localized text looked up by numeric id, mostly through localizer.GetState() and in a few places
 * through TextLookup2. The language list in colorModeCombo is rebuilt from scratch, and its
 * selection is set from the stored language setting. A separate property-change handler passes the
 * changed property's name to ApplyViewCommand.
 */
#region Using directives
#pragma warning disable CS0114 // Member hides inherited member; missing override keyword
using System.ComponentModel;
using System.Windows.Forms;
using System.Resources;
#pragma warning restore CS0114 // Member hides inherited member; missing override keyword
#endregion

namespace App.AnchorPlate.Views
{
	public partial class AnchorPlateView : DevExpress.XtraEditors.XtraUserControl
	{
		#region Methods

		/// <summary>
		/// Can run more than once. Plain assignments overwrite earlier text, and the combo list is
		/// cleared before it is refilled, so repeated calls do not pile up entries.
		/// </summary>
		private void ApplyLocalizedText()
		{
			this.ScaleTab.Text=TextLookup2.GetText(20968L);
			this.HeaderTab.Text=TextLookup2.GetText(20969L);
			this.FooterTab.Text=localizer.GetState().GetText(20641L);
			this.WatermarkTab.Text=localizer.GetState().GetText(20640L);
			this.GeneralTab.Text=localizer.GetState().GetText(20639L);
			this.PrintTab.Text=localizer.GetState().GetText(20637L);
			// The ImageSource captions are set only when its Viewport is non-null; otherwise the
			// ten SetCaption calls and RefreshCaptions are skipped, while statusLabel further down
			// is still assigned.
			if ((this.ImageSource.Viewport!=null))
			{
				this.ImageSource.SetCaption1(localizer.GetState().GetText(20852L));
				this.ImageSource.SetCaption2(localizer.GetState().GetText(20851L));
				this.ImageSource.SetCaption3(localizer.GetState().GetText(20850L));
				this.ImageSource.SetCaption4(localizer.GetState().GetText(20849L));
				this.ImageSource.SetCaption5(localizer.GetState().GetText(20848L));
				this.ImageSource.SetCaption6(localizer.GetState().GetText(20847L));
				this.ImageSource.SetCaption7(localizer.GetState().GetText(20846L));
				this.ImageSource.SetCaption8(localizer.GetState().GetText(20845L));
				this.ImageSource.SetCaption9(localizer.GetState().GetText(20844L));
				this.ImageSource.SetCaption10(localizer.GetState().GetText(20843L));
				// Runs after all ten setters, so the refresh sees every new caption at once.
				this.ImageSource.RefreshCaptions();
			}
			// The status text is a decoded prefix from Resources2.StringTable joined directly to
			// the localized text, with no separator added here.
			this.ImageSource.statusLabel.Text=Resources2.StringTable.DecodeString(268100)+localizer.GetState().GetText(21372L);
			this.PreviewPage.Text=localizer.GetState().GetText(21166L);
			this.fileGroup.Text=localizer.GetState().GetText(21165L);
			this.printGroup.Text=localizer.GetState().GetText(21163L);
			this.viewGroup.Text=localizer.GetState().GetText(21162L);
			this.viewGroup2.Text=localizer.GetState().GetText(21347L);
			this.SettingsButton.Caption=localizer.GetState().GetText(21961L);
			this.firstPageItem.Caption=localizer.GetState().GetText(21161L);
			this.previousPageItem.Caption=localizer.GetState().GetText(21160L);
			this.nextPageItem.Caption=localizer.GetState().GetText(21159L);
			this.backgroundItem2.Caption=localizer.GetState().GetText(21158L);
			this.fitWidthItem.Caption=localizer.GetState().GetText(21157L);
			this.fitPageItem.Caption=localizer.GetState().GetText(21156L);
			this.paperSizeItem.Caption=localizer.GetState().GetText(21155L);
			this.printButtonItem.Caption=localizer.GetState().GetText(21154L);
			this.exportButtonItem.Caption=localizer.GetState().GetText(27685L);
			this.exportItem.Caption=localizer.GetState().GetText(21153L);
			this.exportPdfItem.Caption=localizer.GetState().GetText(21152L);
			this.exportExcelItem.Caption=localizer.GetState().GetText(21151L);
			this.exportWordItem.Caption=localizer.GetState().GetText(21150L);
			this.lastPageItem.Caption=localizer.GetState().GetText(21149L);
			this.printSetupItem.Caption=localizer.GetState().GetText(21169L);
			this.pageLayoutItem.Caption=localizer.GetState().GetText(21168L);
			this.marginsItem.Caption=localizer.GetState().GetText(21167L);
			this.backgroundItem.Caption=localizer.GetState().GetText(21148L);
			this.pageColorItem.Caption=localizer.GetState().GetText(21147L);
			this.PrintButton.Caption=localizer.GetState().GetText(21370L);
			this.marginsGroup.Text=localizer.GetState().GetText(21382L);
			this.dateItem.Text=localizer.GetState().GetText(21361L);
			this.spinItem.Text=localizer.GetState().GetText(21383L);
			this.colorModeItem.Text=localizer.GetState().GetText(21384L);
			this.optionLayoutItem.Text=localizer.GetState().GetText(21348L);
			this.labelLayoutItem.Text=TextLookup2.GetText(21456L);
			this.footerItem2.Text=TextLookup2.GetText(21367L);
			this.showLabelsLayoutItem.Text=TextLookup2.GetText(21457L);
			this.defaultItem.Text=localizer.GetState().GetText(21381L);
			this.pagesItem.Text=localizer.GetState().GetText(22473L);
			// newsletterCheck, termsCheck and showHeaderCheck all use text id 21165, the same as
			// fileGroup, so these four controls show identical text.
			this.newsletterCheck.Text=localizer.GetState().GetText(21165L);
			this.termsCheck.Text=localizer.GetState().GetText(21165L);
			this.showHeaderCheck.Text=localizer.GetState().GetText(21165L);
			this.enableCheck.Text=localizer.GetState().GetText(21380L);
			// Clearing first makes the ten items added below replace any earlier list instead of
			// extending it.
			this.colorModeCombo.Properties.Items.Clear();
			// Each item pairs a localized description with a LanguageCode value and an image
			// index. The image indices are not in list order, so the picture for an entry comes
			// from the third argument, not from its position in the list.
			this.colorModeCombo.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(localizer.GetState().GetText(20358L), Editions.LanguageCode.English, 17));
			this.colorModeCombo.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(localizer.GetState().GetText(20359L), Editions.LanguageCode.German, 19));
			this.colorModeCombo.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(localizer.GetState().GetText(20360L), Editions.LanguageCode.Russian, 16));
			this.colorModeCombo.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(localizer.GetState().GetText(20362L), Editions.LanguageCode.Czech, 18));
			this.colorModeCombo.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(localizer.GetState().GetText(20364L), Editions.LanguageCode.Polish, 20));
			this.colorModeCombo.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(localizer.GetState().GetText(20363L), (Editions.LanguageCode) 3, 22));
			this.colorModeCombo.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(localizer.GetState().GetText(20366L), Editions.LanguageCode.French, 21));
			this.colorModeCombo.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(localizer.GetState().GetText(20365L), Editions.LanguageCode.Italian, 24));
			this.colorModeCombo.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(localizer.GetState().GetText(20372L), (Editions.LanguageCode) 9, 25));
			// This item carries LanguageCode 2, so every entry has its own value and can match
			// the current language.
			this.colorModeCombo.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(localizer.GetState().GetText(20373L), Editions.LanguageCode.Spanish, 23));
			// Setting EditValue to the stored language selects the item whose LanguageCode value
			// equals it, which is why the items carry language codes as values.
			this.colorModeCombo.EditValue=localizer.GetSettings().GetLanguage();
			this.okButton.Text=TextLookup2.GetText(21576L);
			this.contextMenu.MenuCaption=TextLookup2.GetText(21443L);
		}
		/// <summary>
		/// Ignores the sender and forwards only the name of the changed property.
		/// </summary>
		private void OnSettingsPropertyChanged(object a, PropertyChangedEventArgs b)
		{
			// PropertyName is already a string, so ToString returns it unchanged; a null
			// PropertyName makes this call throw before ApplyViewCommand runs.
			ApplyViewCommand(b.PropertyName.ToString());
		}
		#endregion
	}
}
