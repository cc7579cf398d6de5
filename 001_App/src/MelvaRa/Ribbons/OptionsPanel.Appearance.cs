/*
 * Picks a ribbon logo bitmap from a list of ids, and passes the state of three check editors and a
 * font editor to the object returned by GetThemeDefinition. The logo lookup gives a specific
 * bitmap only when exactly one known id is passed. Any other list falls back to one default logo.
 * Each handler reads its editor's current value when the event fires and hands it on, so both
 * checking and unchecking reach the theme object.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Resources2;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.CompilerServices;
using MelvaRa.Properties;

namespace MelvaRa.Ribbons
{
	public partial class OptionsPanel : XtraUserControl
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		private Bitmap GetRibbonLogo(IReadOnlyList<long> ids)
		{
			// With zero ids, or two or more, the switch is skipped. For example, {7} returns its
			// own logo, while {7, 8} returns the default.
			if (ids.Count == 1)
			{
				// The ids are not contiguous. A single id with no case, such as 11 or 50, falls
				// through to the default below.
				switch (ids[0])
				{
				case 7L:
					return Resources.LogoRibbonPeltaFen01;
				case 8L:
					return Resources.LogoRibbonMELNEVIA;
				case 9L:
					return Resources.LogoRibbonALREDEX;
				case 10L:
					return Resources.LogoRibbonSelmeza;
				case 14L:
					return Resources.LogoRibbonDORSAREL;
				case 15L:
					return Resources.LogoRibbonHARD01;
				case 16L:
					return Resources.LogoRibbonBelvoLio;
				case 19L:
					return Resources.LogoRibbonNORTEVEX;
				case 22L:
					return Resources.LogoRibbonPRINELOR01;
				case 23L:
					return Resources.LogoRibbonJALTARIA_CS;
				case 24L:
					return Resources.LogoRibbonConstructionAnchors;
				case 25L:
					return Resources.LogoRibbonIxdefen;
				case 26L:
					return Resources.LogoRibbonMidero;
				case 27L:
					return Resources.LogoRibbonMitario;
				case 28L:
					return Resources.LogoRibbonLorlatra;
				case 29L:
					return Resources.LogoRibbonBRADANO;
				case 30L:
					return Resources.LogoRibbonSOLMELIX;
				case 31L:
					return Resources.LogoRibbonNorsavan;
				case 32L:
					return Resources.LogoRibbonElteria;
				case 33L:
					return Resources.LogoRibbonLINK;
				case 34L:
					return Resources.LogoRibbonSYVEDOR;
				case 35L:
					return Resources.LogoRibbonFIS;
				case 36L:
					return Resources.LogoRibbonTormetroEU;
				case 37L:
					return Resources.LogoRibbonTormetroIMEA;
				case 38L:
					return Resources.LogoRibbonTormetroEU;
				case 39L:
					return Resources.LogoRibbonSELRANEX;
				case 40L:
					return Resources.LogoRibbonUIP;
				case 42L:
					return Resources.LogoRibbonPrisaRex;
				case 43L:
					return Resources.LogoRibbonTELTAVIO;
				case 44L:
					return Resources.LogoRibbonQUABEBEX;
				case 45L:
					return Resources.LogoRibbonTOGE;
				case 46L:
					return Resources.LogoRibbonAldanex;
				case 47L:
					return Resources.LogoRibbonJOKER;
				case 48L:
					return Resources.LogoRibbonDrateRel;
				case 49L:
					return Resources.LogoRibbonWELTEDOR;
				case 52L:
					return Resources.LogoRibbonTOX;
				case 53L:
					return Resources.LogoRibbonMELREDEX;
				}
			}
			// This is the shared fallback for an empty list, a multi-id list and an unknown single
			// id.
			return Resources.LogoRibbonYourCompany01;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void HandleFirstOptionChanged(object sender, EventArgs e)
		{
			// Checked is forwarded as is, so false reaches e1ahkt5Dll the same way true does.
			GetThemeDefinition().e1ahkt5Dll(FirstOptionCheck.Checked);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void HandleSecondOptionChanged(object sender, EventArgs e)
		{
			GetThemeDefinition().bKlhOhOoKi(secondOptionCheck.Checked);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void HandleThirdOptionChanged(object sender, EventArgs e)
		{
			GetThemeDefinition().U1GhMMKgkQ(ThirdOptionCheck.Checked);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void HandleDefaultFontPressed(object sender, ButtonPressedEventArgs e)
		{
			// The button only resets the editor's value from StringTable. It does not call the
			// theme object here.
			fontEdit.EditValue = StringTable.DecodeString(372574);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void HandleFontChanged(object sender, EventArgs e)
		{
			// If EditValue is null, the ToString call throws before QtKhYlkQ1U is reached.
			GetThemeDefinition().QtKhYlkQ1U(fontEdit.EditValue.ToString());
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override void Dispose(bool disposing)
		{
			// The components container may be null, so it is disposed only on an explicit dispose
			// where it exists.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			// The base class disposes in every case, whether or not the branch above ran.
			base.Dispose(disposing);
		}
	}
}
