using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace MelvaRa.Ribbons {
	public partial class OptionsPanel : DevExpress.XtraEditors.XtraUserControl {

		/// <summary>
		/// Fills the editors from the stored theme definition and settings store. The unit list
		/// always begins with a "Windows Default" entry and ends with "Angle (Degrees)". Each unit
		/// format between them is added only when FindById returns an entry for its id. Items are
		/// cleared first, so repeated calls do not duplicate entries.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
		private void PopulateSettings() {
			this.keyEdit.Text = GetThemeDefinition().GetReportTitle();
			this.licenseMemo.Text = GetThemeDefinition().vk();
			moduleComboBox.Properties.Items.Clear();
			modeCombo.SelectedIndex = GetThemeDefinition().ZHUhSu46cK();
			moduleComboBox.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Measurement Units", "Windows Default", 0));
			if (GetSettingsStore().FindById(9L) != null) {
				this.moduleComboBox.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Imperial_Inch", "Imperial_Inch", 0));
			}
			if (GetSettingsStore().FindById(10L) != null) {
				this.moduleComboBox.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Metric_microns", "Metric_microns", 0));
			}
			if (GetSettingsStore().FindById(46L) != null) {
				this.moduleComboBox.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Metric_cm", "Metric_cm", 0));
			}
			if (GetSettingsStore().FindById(49L) != null) {
				this.moduleComboBox.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Metric_M", "Metric_M", 0));
			}
			// Decimal foot is offered when any one of ids 36, 38 or 37 exists, and the checks stop
			// at the first hit.
			if (GetSettingsStore().FindById(36L) != null || GetSettingsStore().FindById(38L) != null || GetSettingsStore().FindById(37L) != null) {
				this.moduleComboBox.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Imperial_Decimal_Foot", "Imperial_Decimal_Foot", 0));
			}

			if (GetSettingsStore().FindById(43L) != null) {
				this.moduleComboBox.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Imperial_Fractional_Inch", "Imperial_Fractional_Inch", 0));
			}
			if (GetSettingsStore().FindById(45L) != null) {
				this.moduleComboBox.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Imperial_Architectural_Feet_and_Inches", "Imperial_Architectural_Feet_and_Inches", 0));
			}
			this.moduleComboBox.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Angle (Degrees)", "Angle (Degrees)", 0));
			// EditValue is set after every item is added, so a stored value that matches a late
			// item can still be selected.
			this.moduleComboBox.EditValue = GetThemeDefinition().V7KlXyAqr();
			this.autoSaveCheck.Checked = GetThemeDefinition().HardwareAcceleration;
			this.FirstOptionCheck.Checked = GetThemeDefinition().LiShF14Bm7();
			this.secondOptionCheck.Checked = GetThemeDefinition().B7rhIMHEC1();
			this.ThirdOptionCheck.Checked = GetThemeDefinition().EHZhdpdAnW();
			// When no installed font family satisfies IsNamedFont, the editor shows "Arial Narrow"
			// instead of the stored font.
			var installedFonts = new System.Drawing.Text.InstalledFontCollection();
			bool flag = installedFonts.Families.Any(IsNamedFont);
            this.fontEdit.EditValue = flag ? GetThemeDefinition().khthtXTZAD() : "Arial Narrow";
			this.hintTypeComboBox.Properties.Items.Clear();
			// The item values are -1, 0 and 1, and the lookup below uses exactly these values as
			// the allowed range.
			this.hintTypeComboBox.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Automatic (Recommended)", (int)-1, -1));
			this.hintTypeComboBox.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem("GDI+", (int)0, -1));
			this.hintTypeComboBox.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem("GDI", (int)1, -1));
			var values = from ImageComboBoxItem item in hintTypeComboBox.Properties.Items
						 select (int)item.Value;

			var rangeValues = values.ToArray();

			// A stored 0 is kept and the method returns early. A stored hint value outside the
			// list is replaced by the first value, -1, both in the editor and in the theme
			// definition; for example a stored 5 becomes -1 and is written back through
			// tFphXmXgdj.
			if (rangeValues.Contains(GetThemeDefinition().BgQh1M8nPD())) {
				hintTypeComboBox.EditValue = GetThemeDefinition().BgQh1M8nPD();
				return;
			}
			hintTypeComboBox.EditValue = rangeValues[0];
			GetThemeDefinition().tFphXmXgdj(rangeValues[0]);
		}

		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
		private void OnNoOpClick(object sender, EventArgs e) {
		}

		/// <summary>
		/// Stores the memo's raw text, including line breaks and dashes; HasFeature and
		/// ExtractLicenseText strip those before parsing.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
		private void OnSaveLicenseText(object sender, EventArgs e) {
			GetThemeDefinition().itWhB16lp2(licenseMemo.Text);
		}

		/// <summary>
		/// Updates the title on every edit. It then shows the advanced page and enables the clear
		/// button only if the stored title contains text 28204. UpdateExpiryLabel reads
		/// clearButton.Enabled, so its result follows the state left here.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
		private void OnKeyChanged(object sender, EventArgs e) {
			GetThemeDefinition().SetReportTitle(this.keyEdit.Text);
			bool flag = GetThemeDefinition().GetReportTitle().Contains(languageProvider.GetState().GetText(28204L));
			this.advancedTabPage.PageVisible = flag;
			this.clearButton.Enabled = flag;
		}

		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
		private void OnExpiryRefresh(object sender, EventArgs e) {
			this.UpdateExpiryLabel();
		}

		/// <summary>
		/// Chooses the label text from clearButton.Enabled: a fixed sign-in message when it is
		/// disabled, localized text 28269 when it is enabled.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
		private void UpdateExpiryLabel() {
			LabelControl label = this.expiryLabel;
			string text;
			if (!this.clearButton.Enabled)
			{
				text = expiryLabel.Text = "Must be a signed-in Contoso user to retrieve Hyperlink!";
			}
			else
			{
				text = languageProvider.GetState().GetText(28269L);
			}
			label.Text = text;
		}

		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
		private void OnHardwareAccelerationChanged(object sender, EventArgs e) {
			GetThemeDefinition().HardwareAcceleration = this.autoSaveCheck.Checked;
		}

		/// <summary>
		/// Fills the nine detail labels in parameter order, then makes detailsLayout visible.
		/// Nothing is validated, so empty strings show as empty labels.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
		public void ShowCustomerInfo(string customerName, string footer, string email, string phone, string report, string address, string city, string hint, string country) {
			this.customerNameLabel.Text = customerName;
			this.footerLabel.Text = footer;
			this.emailLabel.Text = email;
			this.phoneLabel.Text = phone;
			this.reportLabel.Text = report;
			this.addressLabel.Text = address;
			this.cityLabel.Text = city;
			this.hintLabel.Text = hint;
			this.countryLabel.Text = country;
			this.detailsLayout.Visible = true;
		}

		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
		private void OnTypeChanged(object sender, EventArgs e) {
			// The note says the new index takes effect only after a restart, but it is saved at
			// once through C0qhExwPMf.
			this.noteLabel.Text = "Status: Please restart the application for the selected unit format to be visible.";
			GetThemeDefinition().C0qhExwPMf(this.modeCombo.SelectedIndex);
		}

		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
		private void OnPurchaseLinkClicked(object sender, DevExpress.Utils.HyperlinkClickEventArgs e) {
			// Marks helpLink as visited before Process.Start opens the clicked link, so the link
			// stays marked even if Start throws.
			helpLink.LinkVisited = true;
			System.Diagnostics.Process.Start(e.Link);
		}

		/// <summary>
		/// Runs a connection check built from initialMessage and fills three places from it.
		/// connectionItem gets text 26465 when the status cast to int is above 1, and 26408
		/// otherwise. cacheLabel shows whether a proxy is used. expiryDescriptionLabel gets one
		/// text per status, with Unknown and any other value sharing 26468. The previous cursor is
		/// saved and restored around the check.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
		private void CheckLicenseStatus(object sender, EventArgs e) {
			DateTime now = DateTime.Now;
			Cursor cursor = this.Cursor;
			this.Cursor = Cursors.WaitCursor;
			WebFetch.WebRequestHelper.ProxyCheck proxyCheck = new WebFetch.WebRequestHelper.ProxyCheck(initialMessage);
			string text = ((int) proxyCheck.GetStatus() > 1) ? languageProvider.GetState().GetText(26465L) : languageProvider.GetState().GetText(26408L);
			this.cacheLabel.Text = (proxyCheck.GetUsesProxy() ? languageProvider.GetState().GetText(26414L) : languageProvider.GetState().GetText(26413L));
			this.connectionItem.Text = text;
			switch (proxyCheck.GetStatus()) {
				case WebFetch.WebRequestHelper.ConnectionStatus.Direct:
					this.expiryDescriptionLabel.Text = languageProvider.GetState().GetText(26413L);
					break;
				case WebFetch.WebRequestHelper.ConnectionStatus.Proxy:
					this.expiryDescriptionLabel.Text = languageProvider.GetState().GetText(26414L);
					break;
				case WebFetch.WebRequestHelper.ConnectionStatus.Offline:
					this.expiryDescriptionLabel.Text = languageProvider.GetState().GetText(26466L);
					break;
				case WebFetch.WebRequestHelper.ConnectionStatus.Blocked:
					this.expiryDescriptionLabel.Text = languageProvider.GetState().GetText(26467L);
					break;
				case WebFetch.WebRequestHelper.ConnectionStatus.Unknown:
					this.expiryDescriptionLabel.Text = languageProvider.GetState().GetText(26468L);
					break;
				default:
					this.expiryDescriptionLabel.Text = (languageProvider.GetState().GetText(26468L));
					break;
			}
            // Elapsed time is rounded to three decimals. A check taking 1.23456 seconds shows
            // "1.235 Seconds. Click to refresh. " followed by text 26470.
            this.checkButton.ToolTip = (Math.Round(DateTime.Now.Subtract(now).TotalSeconds, 3) + " Seconds. Click to refresh. " + languageProvider.GetState().GetText(26470L));
			this.Cursor = cursor;
		}

		/// <summary>
		/// Shows the progress note and calls Refresh so it paints before the blocking request. It
		/// then logs in through the proxy path when the modeCombo value is above 0, or directly
		/// otherwise. On failure the activate button's tooltip carries text 20447 and the returned
		/// message; on success the tooltip is cleared. The cursor is reset to Default, not to its
		/// earlier value.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
		private void VerifyActivation(object sender, EventArgs e) {
			this.Cursor = Cursors.WaitCursor;
			this.noteItem.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
			this.noteLabel.Text = languageProvider.GetState().GetText(26469L) + " UnitFormat=";
			this.noteLabel.Refresh();
			string msg;
			string guid;
			string message;
			int code;
			bool flag;
			if ((int)this.modeCombo.EditValue > 0)
			{
				flag = WebFetch.WebRequestHelper.FetchPageViaProxy("support.vendor.example", ":", "HTTPS://", "/Login.aspx?Provider=Kiwi", "<proxy-app-id>", out msg, out guid, out message, out code);
			}
			else
			{
				flag = WebFetch.WebRequestHelper.FetchPage("backend.vendor.example", "", "HTTPS://", "/Login.aspx?Provider=Kiwi", "<app-id>", out msg, out guid, out message, out code);
			}
			if (flag)
			{
				this.noteLabel.Text = languageProvider.GetState().GetText(26471L);
				this.activateButton.ToolTip = string.Empty;
			}
			else
			{
				this.noteLabel.Text = languageProvider.GetState().GetText(26472L);
				this.activateButton.ToolTip = languageProvider.GetState().GetText(20447L) + ": " + System.Environment.NewLine + message;
			}
			this.Cursor = Cursors.Default;
		}

		/// <summary>
		/// Resets the subtitle, title, page numbers, preview bitmap and status text first, so every
		/// failed check leaves the default feature list {11}. A license passes only when it
		/// decrypts, its signature verifies against the decrypted text and its expiry date is not
		/// before today. The requested feature is then read from a bit in the flag field.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
		protected internal bool HasFeature(OptionsPanel.LicenseFeature feature) {
			this.SetSubtitle(string.Empty);
			this.SetReportTitle(string.Empty);
			this.SetPageNumbers(ParseFeatureIds(GetReportTitle()));
			this.SetPreviewBitmap(GetRibbonLogo(GetPageNumbers()));
			this.licenseStatusItem.Text = FormatExpiryText(string.Empty, string.Empty);
			if (string.IsNullOrWhiteSpace(this.licenseMemo.Text))
			{
				return false;
			}
			// Only line breaks and dashes are removed here; spaces stay, unlike in
			// ExtractLicenseText.
			string text = this.licenseMemo.Text.Replace(Environment.NewLine, string.Empty).Replace("-", string.Empty);
			if (string.IsNullOrWhiteSpace(text) || text.Length < 300)
			{
				return false;
			}
			string text2 = text.Trim();
			// The last 172 characters are the Base64 signature, which decodes to 128 bytes, and
			// everything before them is the encrypted payload. The 300-character minimum above
			// leaves room for a payload before the signature.
			int num = text2.Length - 172;
			string text3 = text2.Substring(0, num);
			string text4 = text2.Substring(num);
			try
			{
				var cipher = new AesEncryption.AesCipher("<aes-key>",
													"<aes-salt>");
				var bytes = Convert.FromBase64String(text4);
				var decData4 = Convert.FromBase64String(text3);
				// The decrypted bytes are read as UTF-16 text, and the signature is checked
				// against that string rather than the raw bytes.
				string text5 = System.Text.Encoding.Unicode.GetString(cipher.Decrypt(decData4));
				if (this.VerifySignature(bytes, text5))
				{
					// Decrypted layout by position: characters 4–7 are the hex day offset, 8–37
					// the customer name padded to 30, 38–41 the hex flags, and 46 onward the
					// feature id list. A payload shorter than 46 characters throws and lands in
					// the catch.
					this.SetSubtitle(text5.Substring(8, 30).Trim());
					this.SetReportTitle(text5.Substring(46));
					this.SetPageNumbers(ParseFeatureIds(GetReportTitle()));
					this.SetPreviewBitmap(GetRibbonLogo(GetPageNumbers()));
					this.licenseStatusItem.Text = FormatExpiryText(text5.Substring(4, 4), text5.Substring(8, 30));
					// Flags are 16-bit hex. "0020" is 32 and grants only Reporting, "0040" is 64
					// and grants only Advanced, and "0060" is 96 and grants both.
					ushort value = ushort.Parse(text5.Substring(38, 4), System.Globalization.NumberStyles.HexNumber);
					// The panel fields above are already filled from the license, so an expired
					// license still shows its customer and features while the method returns
					// false.
					if (this.GetExpiryDate(text5) < DateTime.Today)
					{
						return false;
					}
					if (feature == OptionsPanel.LicenseFeature.Reporting && (value & 32) == 32)
					{
						return true;
					}
					if (feature == OptionsPanel.LicenseFeature.Advanced && (value & 64) == 64)
					{
						return true;
					}
					return false;
				}
				return false;
			}
			catch (Exception)
			{
				// Any parse or decrypt exception, such as a FormatException from bad Base64 or
				// hex, resets only the status text and reports no feature. Fields set before the
				// throw keep their values.
				this.licenseStatusItem.Text = FormatExpiryText(string.Empty, string.Empty);
				return false;
			}
		}

		/// <summary>
		/// Returns the base date plus the hex day offset at characters 4–7; "0100" is 256 days
		/// after the base. The offset is parsed as a signed short, so "8000" through "FFFF" give
		/// negative days. Any parse failure falls back to zero days, which is the base date itself.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
		private DateTime GetExpiryDate(string licenseText)
		{
			DateTime dateTime = new DateTime(2015, 1, 1);
			short days;
			try
			{
				string value = licenseText.Substring(4, 4);
				days = (string.IsNullOrWhiteSpace(value) ? (short)0 : short.Parse(value, System.Globalization.NumberStyles.HexNumber));
			}
			catch (Exception)
			{
				days = 0;
			}
			return dateTime.AddDays((double)days);
		}

		/// <summary>
		/// With no expiry hex, returns text 22160 alone. Otherwise it counts the days left from
		/// today and clamps negatives to 0. It then formats text 22160 plus 27361 with the trimmed
		/// name, the count wrapped in a colour tag, and text 27363 for exactly one day or 27362
		/// otherwise.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
		private string FormatExpiryText(string expiryHex, string customerName)
		{
			string result = languageProvider.GetState().GetText(22160L);
			if (string.IsNullOrWhiteSpace(expiryHex))
			{
				return result;
			}
			string format = result + " " + languageProvider.GetState().GetText(27361L);
			DateTime dateTime = new DateTime(2015, 1, 1);
			// ParseDayOffset reads the hex as unsigned, so "FFFF" counts as 65535 days here.
			int num = (dateTime.AddDays((double)this.ParseDayOffset(expiryHex)) - DateTime.Today).Days;
			int num2 = (num > 0) ? num : 0;
			string format2;
			// More than 10 days gets an empty opening tag. Ten or fewer, including 0 for an
			// expired date, get red. For 5 days left the argument is "<color=red>5</color>"; for
			// 20 it is "20</color>".
			if (num2 > 10)
			{
				format2 = "";
			}
			else if (num2 > 0)
			{
				format2 = "<color=red>";
			}
			else
			{
				format2 = "<color=red>";
			}
			string format3 = (num2 == 1) ? languageProvider.GetState().GetText(27363L) : languageProvider.GetState().GetText(27362L);
			string arg = string.Format("{0}{1}</color>", format2, num2);
			return string.Format(format, customerName.Trim(), arg, format3);
		}

		/// <summary>
		/// Returns a short display form of a verified license: the trimmed customer name, "....",
		/// then the last 30 characters of the cleaned text. Any failed step returns an empty
		/// string. The helpers below repeat HasFeature's split and decryption.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
		protected internal string ExtractLicenseText() {
			string result = string.Empty;
			string text = this.licenseMemo.Text.Replace(Environment.NewLine, string.Empty).Replace(" ", string.Empty).Replace("-", string.Empty);
			if (this.IsWellFormed(text))
			{
				byte[] decData = this.GetPayloadBytes(text);
				byte[] key2 = this.GetSignatureBytes(text);
				string text2 = this.DecryptPayload(decData);
				if (!string.IsNullOrWhiteSpace(text2) && text.Length > 31 && this.VerifySignature(key2, text2))
				{
					result = text2.Substring(8, 30).Trim() + "...." + text.Substring(text.Length - 30);
				}
			}
			return result;
		}
		/// <summary>
		/// Checks only that the part before the last 172 characters is valid Base64. Text shorter
		/// than 172 gives a negative length, so Substring throws and the result is false.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
		private bool IsWellFormed(string text)
		{
			if (string.IsNullOrWhiteSpace(text))
			{
				return false;
			}
			try
			{
				int num = text.Length - 172;
				Convert.FromBase64String(text.Substring(0, num));
				return true;
			}
			catch (Exception)
			{
			}
			return false;
		}
		/// <summary>
		/// Splits at the same point as HasFeature, with the payload before the split and the
		/// signature in the last 172 characters.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
		private byte[] GetPayloadBytes(string text)
		{
			int num = text.Length - 172;
			return Convert.FromBase64String(text.Substring(0, num));
		}

		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
		private byte[] GetSignatureBytes(string text)
		{
			int num = text.Length - 172;
			return Convert.FromBase64String(text.Substring(num));
		}

		/// <summary>
		/// Decryption errors are swallowed and turned into an empty string, which
		/// ExtractLicenseText treats as failure.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
		private string DecryptPayload(byte[] data)
		{
			AesEncryption.AesCipher cipher = new AesEncryption.AesCipher("<aes-key>",
													"<aes-salt>");
			try
			{
				return System.Text.Encoding.Unicode.GetString(cipher.Decrypt(data));
			}
			catch (Exception)
			{
			}
			return string.Empty;
		}

		/// <summary>
		/// Loads the embedded public key into an RsaSigner and checks the signature over the
		/// decrypted string. Any exception, such as a bad key or signature, yields false.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
		private bool VerifySignature(byte[] signature, string data)
		{
			string publicKey = "<rsa-public-key-xml>";
			try
			{
				Security.RsaSigner signer = new Security.RsaSigner();
				signer.SetPublicKeyXml(publicKey);
				return signer.Verify(signature, data);
			}
			catch (Exception)
			{
			}
			return false;
		}

		/// <summary>
		/// Unlike GetExpiryDate, this has no error handling, so invalid hex throws to the caller.
		/// HasFeature calls it inside its try block.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
		private ushort ParseDayOffset(string hex)
		{
			return ushort.Parse(hex, System.Globalization.NumberStyles.HexNumber);
		}

		/// <summary>
		/// Opens the dialog unless the feature list is exactly {11} and the theme title lacks text
		/// 28408. So {11} with that text opens it, {5} opens it, and any list of two or more ids
		/// opens it. Otherwise a fixed message box is shown instead.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
		private void OnShowLicenseDialog(object sender, EventArgs e) {
			bool flag = false;
			if (this.GetPageNumbers() == null || this.GetPageNumbers().Length == 0) {
				flag = false;
			}
			if (this.GetPageNumbers().Length == 1) {
				if (this.GetPageNumbers()[0] == 11L && GetThemeDefinition().GetReportTitle().Contains(languageProvider.GetState().GetText(28408L))) {
					flag = true;
				}
				if (this.GetPageNumbers()[0] != 11L) {
					flag = true;
				}
			} else {
				flag = true;
			}
			if (flag) {
				try {
                    // The dialog is set up from the panel's providers, the theme hint type and the
                    // current feature list. It is then shown modally and disposed by the using
                    // block. An exception reaching this block is shown in an error box.
                    using (App.Forms2.MainForm dialog = new App.Forms2.MainForm()) {
                        dialog.SetLastSavedPath(System.Windows.Forms.Application.ProductVersion);
                        dialog.SetLastModified(Localization3.AppPaths.hvShLSjsb3());
                        dialog.SetIsReadOnly(Formatting2.LabelTextFactory.mYB8nhqFN());
                        dialog.SetViewerBridge(this.GetLanguageProvider());
                        dialog.HintType = GetThemeDefinition().HintType;
                        dialog.SetDocumentHandler(this.GetRenderContext());
                        dialog.SetPageOffsets(this.GetPageNumbers());
                        dialog.SetThumbnailImage(this.GetRibbonLogo(this.GetPageNumbers()));
                        dialog.ToolTipController = this.GetToolTipController();
                        dialog.ShowDialog();
                    }
                } catch (Exception ex) {
                    DevExpress.XtraEditors.XtraMessageBox
							 .Show(ex.Message, "Contoso | MelvaRa", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				}
			} else {
				DevExpress.XtraEditors.XtraMessageBox
					   .Show("MelvaRa is not compatible with this selection size. Please select less than 16", "Contoso | MelvaRa", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}

		/// <summary>
		/// Splits on ';' or ',', drops empty entries and parses each one as a long, so "3;5,,7"
		/// gives {3, 5, 7}. Empty or whitespace input yields the default {11}, and a non-numeric
		/// entry throws FormatException.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
		private long[] ParseFeatureIds(string ids)
		{
			if (string.IsNullOrWhiteSpace(ids))
			{
				return new long[]
				{
					11L
				};
			}
			return (from id in ids.Split(new char[]
			{
				';',
				','
			}, StringSplitOptions.RemoveEmptyEntries)
					select long.Parse(id)).ToArray<long>();
		}
	}
}
