using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using App.EditorBinding;
using BNJEthB2FFIyW3iZs9F;
using devDept.Eyeshot;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTab;
using EditorHelpers;
using ImR5wrIjwKutLaeQBD8;
using ThemePalette;
using Timing;
using Units;
using Units2;
using Resources2;

namespace RebarViewerControls
{
	public partial class RebarViewerControl : XtraUserControl
	{
		/// <summary>
		/// Returns the on-screen bounds of the first ribbon item link whose item Name equals
		/// itemName, or null when no page group holds such an item.
		/// </summary>
		private Rectangle? FindItemBounds(string itemName)
		{
			foreach (RibbonPageGroup group in ribbon.TotalPageCategory.Pages.Cast<RibbonPage>().SelectMany(page => page.Groups.Cast<RibbonPageGroup>()))
			{
				foreach (BarItemLink link in group.ItemLinks.Cast<BarItemLink>().Select(itemLink => new { Link = itemLink, Item = itemLink.Item }).Where(pair => pair.Item.Name == itemName).Select(pair => pair.Link))
				{
					// The owning page is selected before returning, since link bounds only hold
					// for a page that is currently shown.
					ribbon.SelectedPage = group.Page;
					return link.Bounds;
				}
			}
			return null;
		}

		private void OnDropDownClick(object sender, EventArgs e)
		{
			PopupGallery.ShowPopup(base.PointToScreen(new Point(300, -50)));
		}

		/// <summary>
		/// Button tags pick the action: one tag negates the current value and one sets it to zero.
		/// Any other non-null tag throws, and buttons without a tag do nothing.
		/// </summary>
		private void OnButtonPressed(object sender, ButtonPressedEventArgs e)
		{
			if (e.Button.Tag != null)
			{
				string tag = e.Button.Tag.ToString();
				if (tag == StringTable.DecodeString(954414))
				{
					// Negating flips the sign of what is shown, so 12.5 becomes -12.5, and a
					// second press gives 12.5 again.
					double value = EditorUtilities.GetEditValueAsDouble((ButtonEdit)sender);
					((ButtonEdit)sender).EditValue = value * -1.0;
				}
				else if (tag == StringTable.DecodeString(954430))
				{
					((ButtonEdit)sender).EditValue = 0;
				}
				else
				{
					throw new ArgumentOutOfRangeException(ThemeColors.StoredText + StringTable.DecodeString(954442));
				}
			}
		}

		private void OnTemperatureChanged(object sender, EventArgs e)
		{
			GetSelectedElement().TemperatureRangeRebar = (TimingEntry)((BarEditItem)sender).EditValue;
			string displayText = TemperatureImageCombo.GetDisplayText(GetSelectedElement().TemperatureRangeRebar);
			SendStatusMessage(PageNavigationItem.Caption, displayText, false);
		}

		private void OnLoadChanged(object sender, EventArgs e)
		{
			GetSelectedElement().BelastungPro = (LoadKind)((BarEditItem)sender).EditValue;
			string displayText = LoadImageCombo.GetDisplayText(GetSelectedElement().BelastungPro);
			SendStatusMessage(LoadItem.Caption, displayText, false);
		}

		private void OnPressureChanged(object sender, EventArgs e)
		{
			// The edited number is scaled into the element's unit before it is stored. The status
			// text is formatted from the unscaled number as typed.
			GetSelectedElement().Querdruck = UnitConversions.ScaleMetricToUnit(EditorUtilities.ParseDouble(((BaseEdit)sender).EditValue), GetSelectedElement().Unit);
			SendStatusMessage(CrossPressureItem.Caption, string.Format(PressureButtonEdit.DisplayFormat.FormatString, EditorUtilities.ParseDouble(((BaseEdit)sender).EditValue)), false);
		}

		/// <summary>
		/// The tab header is shown only while two or more tab pages are visible. With one visible
		/// page, or none, it stays hidden.
		/// </summary>
		internal void UpdateTabHeader()
		{
			int num = 0;
			for (int i = 0; i < tabControl.TabPages.Count; i++)
			{
				if (tabControl.TabPages[i].PageVisible)
				{
					num++;
				}
			}
			if (num > 1)
			{
				tabControl.ShowTabHeader = DefaultBoolean.True;
			}
			else
			{
				tabControl.ShowTabHeader = DefaultBoolean.False;
			}
		}

		/// <summary>
		/// The header and button visibility are recalculated first, so the toggles set below match
		/// the page that is now selected.
		/// </summary>
		private void OnTabChanged(object sender, TabPageChangedEventArgs e)
		{
			UpdateTabHeader();
			UpdateItemVisibility();
			((RibbonPage)PreviewPage).Visible = tabControl.SelectedTabPage == DetailTabPage;
			ModelButton.Down = tabControl.SelectedTabPage == LoadsPage;
			FindNextItem.Down = tabControl.SelectedTabPage == BookmarksTabPage;
			// Supports is enabled only on the loads page or the bookmarks page.
			SupportsButton.Enabled = tabControl.SelectedTabPage == LoadsPage || tabControl.SelectedTabPage == BookmarksTabPage;
		}

		/// <summary>
		/// The first group of buttons shows only on the model page and the second only on the
		/// detail page. Any other page hides both groups.
		/// </summary>
		private void UpdateItemVisibility()
		{
			BarItemVisibility visibility = ((tabControl.SelectedTabPage == ModelPage) ? BarItemVisibility.Always : BarItemVisibility.Never);
			BarItemVisibility visibility2 = ((tabControl.SelectedTabPage == DetailTabPage) ? BarItemVisibility.Always : BarItemVisibility.Never);
			SaveButton.Visibility = visibility;
			FitButton.Visibility = visibility;
			ResetViewButton.Visibility = visibility;
			RotateButton.Visibility = visibility;
			ClipPlaneItem.Visibility = visibility;
			PreviewToggleItem.Visibility = visibility;
			PreviewStaticItem.Visibility = visibility2;
			ZoomTrackItem.Visibility = visibility2;
		}

		/// <summary>
		/// Runs only while IsLocked is true and returns at once otherwise. The refresh runs between
		/// BeginInit and EndInit so the viewport applies the restored camera and new content
		/// together. Zoom-fit and invalidate follow, because they need the finished scene.
		/// </summary>
		private void RefreshViewport2(bool fullRefresh)
		{
			if (!IsLocked)
			{
				return;
			}
			ResetActionMode();
			((ViewportLayoutBase)Viewport).BeginInit();
			Viewport.RestoreView(Camera);
			RefreshViewport(fullRefresh);
			((ViewportLayoutBase)Viewport).EndInit();
			Viewport.ZoomFit();
			Viewport.Invalidate();
		}

		/// <summary>
		/// The last key pressed in the editor is stored so a following item click can tell whether
		/// Return triggered it.
		/// </summary>
		private void OnEditorKeyDown(object sender, KeyEventArgs e)
		{
			lastKey = e.KeyCode;
		}

		/// <summary>
		/// Each popup method below follows the same order. lastKey is reset to Space so a stale
		/// Return cannot auto-apply. ApplyButton.Tag records which value the apply acts on.
		/// Captions and the input mask are set before the toolbar opens at the mouse, and the edit
		/// timer starts only when AutoShowCheck is checked.
		/// </summary>
		private void ShowForceMenu()
		{
			lastKey = Keys.Space;
			ApplyButton.Tag = EntityIndexes.GetMode();
			TitleItem.Caption = localizer.GetState().GetText(26045L);
			ForceItem.Caption = StringTable.DecodeString(954454) + GetSelectedElement().Unit.Force + StringTable.DecodeString(954464);
			// The mask is configured from the element's own unit, which matches the unit name
			// placed in the caption.
			EditorBinder.ConfigureBarForceMask(ForceItem, GetSelectedElement().LoadsRebar.Length(), GetSelectedElement().Unit);
			ForceMiniToolbar.Show(MousePosition);
			if (AutoShowCheck.Checked)
			{
				StartEditItemTimer(ForceItem);
			}
		}

		private void ShowForceMenuAlt()
		{
			lastKey = Keys.Space;
			ApplyButton.Tag = EntityIndexes.GetFlags();
			TitleItem.Caption = localizer.GetState().GetText(26044L);
			ForceItem.Caption = StringTable.DecodeString(954470) + GetSelectedElement().Unit.Force + StringTable.DecodeString(954480);
			EditorBinder.ConfigureBarForceMask(ForceItem, GetSelectedElement().LoadsRebar.Depth(), GetSelectedElement().Unit);
			ForceMiniToolbar.Show(MousePosition);
			if (AutoShowCheck.Checked)
			{
				StartEditItemTimer(ForceItem);
			}
		}

		private void ShowMomentMenu()
		{
			lastKey = Keys.Space;
			ApplyButton.Tag = EntityIndexes.GetChannel();
			TitleItem.Caption = localizer.GetState().GetText(26388L);
			ForceItem.Caption = StringTable.DecodeString(954486) + GetSelectedElement().Unit.Moment + StringTable.DecodeString(954496);
			// This is the moment variant. It reuses ForceItem but uses the moment unit and the
			// moment mask.
			EditorBinder.ConfigureBarMomentMask(ForceItem, GetSelectedElement().LoadsRebar.OffsetX(), GetSelectedElement().Unit);
			ForceMiniToolbar.Show(MousePosition);
			if (AutoShowCheck.Checked)
			{
				StartEditItemTimer(ForceItem);
			}
		}

		/// <summary>
		/// The member and support popups share LoadMiniToolbar and ValueItem, and each limits the
		/// length input to 100.0 to 10000.0 with 0 as the last argument.
		/// </summary>
		private void ShowNewMemberMenu()
		{
			lastKey = Keys.Space;
			ApplyButton.Tag = EntityIndexes.GetPort();
			TitleItem.Caption = localizer.GetState().GetText(26068L);
			ValueItem.Caption = localizer.GetState().GetText(26074L) + StringTable.DecodeString(954502) + GetSelectedElement().Unit.Length + StringTable.DecodeString(954510);
			EditorBinder.ConfigureBarItemLength(ValueItem, GetSelectedElement().BauteilNeu.GetLength(), 100.0, 10000.0, GetSelectedElement().Unit, 0);
			LoadMiniToolbar.Show(MousePosition);
			if (AutoShowCheck.Checked)
			{
				StartEditItemTimer(ValueItem);
			}
		}

		private void ShowNewMemberAltMenu()
		{
			lastKey = Keys.Space;
			ApplyButton.Tag = EntityIndexes.GetMaxConnections();
			TitleItem.Caption = localizer.GetState().GetText(26068L);
			ValueItem.Caption = localizer.GetState().GetText(26073L) + StringTable.DecodeString(954516) + GetSelectedElement().Unit.Length + StringTable.DecodeString(954524);
			EditorBinder.ConfigureBarItemLength(ValueItem, GetSelectedElement().BauteilNeu.GetDepth(), 100.0, 10000.0, GetSelectedElement().Unit, 0);
			LoadMiniToolbar.Show(MousePosition);
			if (AutoShowCheck.Checked)
			{
				StartEditItemTimer(ValueItem);
			}
		}

		private void ShowNewMemberMenuC()
		{
			lastKey = Keys.Space;
			ApplyButton.Tag = EntityIndexes.GetPriority();
			TitleItem.Caption = localizer.GetState().GetText(26068L);
			ValueItem.Caption = localizer.GetState().GetText(26072L) + StringTable.DecodeString(954530) + GetSelectedElement().Unit.Length + StringTable.DecodeString(954538);
			EditorBinder.ConfigureBarItemLength(ValueItem, GetSelectedElement().BauteilNeu.GetHeight(), 100.0, 10000.0, GetSelectedElement().Unit, 0);
			LoadMiniToolbar.Show(MousePosition);
			if (AutoShowCheck.Checked)
			{
				StartEditItemTimer(ValueItem);
			}
		}

		private void ShowStockMemberMenu()
		{
			lastKey = Keys.Space;
			ApplyButton.Tag = EntityIndexes.GetTimeout();
			TitleItem.Caption = localizer.GetState().GetText(26069L);
			ValueItem.Caption = localizer.GetState().GetText(26074L) + StringTable.DecodeString(954544) + GetSelectedElement().Unit.Length + StringTable.DecodeString(954552);
			EditorBinder.ConfigureBarItemLength(ValueItem, GetSelectedElement().BauteilBestand.GetLength(), 100.0, 10000.0, GetSelectedElement().Unit, 0);
			LoadMiniToolbar.Show(MousePosition);
			if (AutoShowCheck.Checked)
			{
				StartEditItemTimer(ValueItem);
			}
		}

		private void ShowStockMemberAltMenu()
		{
			lastKey = Keys.Space;
			ApplyButton.Tag = EntityIndexes.GetRetries();
			TitleItem.Caption = localizer.GetState().GetText(26069L);
			ValueItem.Caption = localizer.GetState().GetText(26073L) + StringTable.DecodeString(954558) + GetSelectedElement().Unit.Length + StringTable.DecodeString(954566);
			EditorBinder.ConfigureBarItemLength(ValueItem, GetSelectedElement().BauteilBestand.GetDepth(), 100.0, 10000.0, GetSelectedElement().Unit, 0);
			LoadMiniToolbar.Show(MousePosition);
			if (AutoShowCheck.Checked)
			{
				StartEditItemTimer(ValueItem);
			}
		}

		private void ShowStockMemberThirdMenu()
		{
			lastKey = Keys.Space;
			ApplyButton.Tag = EntityIndexes.GetBufferSize();
			TitleItem.Caption = localizer.GetState().GetText(26069L);
			ValueItem.Caption = localizer.GetState().GetText(26072L) + StringTable.DecodeString(954572) + GetSelectedElement().Unit.Length + StringTable.DecodeString(954580);
			EditorBinder.ConfigureBarItemLength(ValueItem, GetSelectedElement().BauteilBestand.GetHeight(), 100.0, 10000.0, GetSelectedElement().Unit, 0);
			LoadMiniToolbar.Show(MousePosition);
			if (AutoShowCheck.Checked)
			{
				StartEditItemTimer(ValueItem);
			}
		}

		private void ShowSupportMenu()
		{
			lastKey = Keys.Space;
			ApplyButton.Tag = EntityIndexes.GetLevel();
			TitleItem.Caption = localizer.GetState().GetText(26071L);
			ValueItem.Caption = localizer.GetState().GetText(26074L) + StringTable.DecodeString(954586) + GetSelectedElement().Unit.Length + StringTable.DecodeString(954594);
			EditorBinder.ConfigureBarItemLength(ValueItem, GetSelectedElement().BauteilAuflager.GetLength(), 100.0, 10000.0, GetSelectedElement().Unit, 0);
			LoadMiniToolbar.Show(MousePosition);
			if (AutoShowCheck.Checked)
			{
				StartEditItemTimer(ValueItem);
			}
		}

		private void ShowSupportAltMenu()
		{
			lastKey = Keys.Space;
			ApplyButton.Tag = EntityIndexes.GetOffset();
			TitleItem.Caption = localizer.GetState().GetText(26071L);
			ValueItem.Caption = localizer.GetState().GetText(26073L) + StringTable.DecodeString(954600) + GetSelectedElement().Unit.Length + StringTable.DecodeString(954608);
			EditorBinder.ConfigureBarItemLength(ValueItem, GetSelectedElement().BauteilAuflager.GetDepth(), 100.0, 10000.0, GetSelectedElement().Unit, 0);
			LoadMiniToolbar.Show(MousePosition);
			if (AutoShowCheck.Checked)
			{
				StartEditItemTimer(ValueItem);
			}
		}

		/// <summary>
		/// Both popup toolbars are hidden, whichever one is open.
		/// </summary>
		private void HidePopups(object sender, ItemClickEventArgs e)
		{
			LoadMiniToolbar.Hide();
			ForceMiniToolbar.Hide();
		}

		private void OnRefreshClick(object sender, ItemClickEventArgs e)
		{
			OnBauteilTagClick();
		}

		/// <summary>
		/// The apply is performed only when Return was the last editor key. Other keys, or the
		/// Space set when a popup opens, leave the value unapplied.
		/// </summary>
		private void OnKeyPressEnter(object sender, ItemClickEventArgs e)
		{
			if (lastKey == Keys.Return)
			{
				ApplyButton.PerformClick();
			}
		}
	}
}
