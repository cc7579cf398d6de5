/*
 * Turns the option settings held in AnchorFilter into row predicates for ContentProvider, and
 * keeps two pairs of lower/upper limit combos in step with the catalog items that ContentProvider
 * lists. Each filter method or handler builds a predicate from the current settings. The first
 * time its field is null, it wraps that predicate in a FilteredSelection and registers it with
 * AddFilter; on later calls it keeps the same object and hands UpdateFilter a fresh predicate. The
 * two combo refresh methods collect values from the listed items, clamp the stored limits into
 * that span and fill each combo only with values on its side of the other limit. The check
 * handlers refuse unchecks that would take the checked count down to defaultMode.
 */
using AnchorCatalog;
using AnchorSelection;
using Analysis;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTreeList;
using Filtering;
using Fixings;
using FilteredSelections;
using ThemePalette;
using Units;
using Units2;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace AnchorMaterialSelection
{
	public partial class FilterPanel : XtraUserControl, IAnchorSelectionInfo
	{
		/// <summary>
		/// Chooses the predicate from SeismicCategorie: Categorie1 and Categorie2 get their own
		/// checks, and any other category accepts everything. Each `X ?? (X = ...)` expression
		/// creates the cached delegate on first use and reuses that instance afterwards, so
		/// repeated calls don't build new delegates.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void UpdateSeismicFilter()
		{
			if (seismicFilter == null)
			{
				FilteredSelection criterion = ((AnchorFilter.SeismicCategorie == Seismic.SeismicCategory.Categorie1) ? new FilteredSelection(DelegateCache.MatchesSeismicC1Predicate ?? (DelegateCache.MatchesSeismicC1Predicate = DelegateCache.Instance.MatchesSeismicC1), true) : ((AnchorFilter.SeismicCategorie == Seismic.SeismicCategory.Categorie2) ? new FilteredSelection(DelegateCache.MatchesSeismicC2Predicate ?? (DelegateCache.MatchesSeismicC2Predicate = DelegateCache.Instance.MatchesSeismicC2), true) : new FilteredSelection(DelegateCache.AcceptAllPredicate ?? (DelegateCache.AcceptAllPredicate = DelegateCache.Instance.AcceptAll), true)));
				// The field is set before AddFilter, so the next call takes one of the
				// UpdateFilter branches and the same selection object stays registered for the
				// panel's lifetime.
				seismicFilter = criterion;
				ContentProvider.AddFilter(seismicFilter);
			}
			else if (AnchorFilter.SeismicCategorie == Seismic.SeismicCategory.Categorie1)
			{
				ContentProvider.UpdateFilter(seismicFilter, DelegateCache.PassesSeismicC1Predicate ?? (DelegateCache.PassesSeismicC1Predicate = DelegateCache.Instance.PassesSeismicC1));
			}
			else if (AnchorFilter.SeismicCategorie == Seismic.SeismicCategory.Categorie2)
			{
				ContentProvider.UpdateFilter(seismicFilter, DelegateCache.PassesSeismicC2Predicate ?? (DelegateCache.PassesSeismicC2Predicate = DelegateCache.Instance.PassesSeismicC2));
			}
			else
			{
				ContentProvider.UpdateFilter(seismicFilter, DelegateCache.AcceptAllEntriesPredicate ?? (DelegateCache.AcceptAllEntriesPredicate = DelegateCache.Instance.AcceptAllEntries));
			}
		}

		/// <summary>
		/// onlyRebar is true only for the Rebar attachment kind. A new RebarFilterState is built on
		/// every call, so the predicate handed over holds the attachment as it is now; a later
		/// change in AnchorFilter reaches the filter only when this method runs again.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void UpdateRebarFilter()
		{
			RebarFilterState rebarState = new RebarFilterState();
			rebarState.onlyRebar = AnchorFilter.Attachment == AttachmentSettings.AttachmentKind.Rebar;
			if (rebarFilter == null)
			{
				rebarFilter = new FilteredSelection(rebarState.AcceptsSteelQuality, true);
				ContentProvider.AddFilter(rebarFilter);
			}
			else
			{
				ContentProvider.UpdateFilter(rebarFilter, rebarState.AcceptsSteelQualityCopy);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void UpdateDrillingFilter()
		{
			// Both flags come from the single DrillingMethod value, so at most one is true; a
			// method other than Diamond or Hammer leaves both false.
			DrillingFilter drillingState = new DrillingFilter
			{
				hasDiamongDrilling = AnchorFilter.DrillingMethod == VXv8vCqlsfRJti9ZMQP.DrillingMethod.Diamond,
				hasHammerDrilling = AnchorFilter.DrillingMethod == VXv8vCqlsfRJti9ZMQP.DrillingMethod.Hammer
			};
			if (drillingFilter == null)
			{
				drillingFilter = new FilteredSelection(drillingState.MatchesDrilling, true);
				ContentProvider.AddFilter(drillingFilter);
			}
			else
			{
				ContentProvider.UpdateFilter(drillingFilter, drillingState.MatchesDrillingCopy);
			}
		}

		/// <summary>
		/// Unlike the seismic, rebar, drilling and range filters, this FilteredSelection is created
		/// with false as its second argument. A CleaningPreference outside the seven listed cases
		/// throws ArgumentOutOfRangeException on both paths. On the creation path the throw comes
		/// before the assignment, so cleaningFilter stays null and the next call tries to create it
		/// again.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void UpdateCleaningFilter()
		{
			if (cleaningFilter == null)
			{
				Curves.CleaningPreference corrosivityType = AnchorFilter.CleaningPrefered;
				switch (corrosivityType)
				{
				case Curves.CleaningPreference.None:
					cleaningFilter = new FilteredSelection(DelegateCache.AcceptAllRowsPredicate ?? (DelegateCache.AcceptAllRowsPredicate = DelegateCache.Instance.AcceptAllRows), false);
					break;
				case Curves.CleaningPreference.Standard:
					cleaningFilter = new FilteredSelection(DelegateCache.MatchesCleaningStandardPredicate ?? (DelegateCache.MatchesCleaningStandardPredicate = DelegateCache.Instance.MatchesCleaningStandard), false);
					break;
				case Curves.CleaningPreference.Premium:
					cleaningFilter = new FilteredSelection(DelegateCache.MatchesCleaningPremiumPredicate ?? (DelegateCache.MatchesCleaningPremiumPredicate = DelegateCache.Instance.MatchesCleaningPremium), false);
					break;
				case Curves.CleaningPreference.Cac:
					cleaningFilter = new FilteredSelection(DelegateCache.MatchesCleaningCacPredicate ?? (DelegateCache.MatchesCleaningCacPredicate = DelegateCache.Instance.MatchesCleaningCac), false);
					break;
				case Curves.CleaningPreference.Mac:
					cleaningFilter = new FilteredSelection(DelegateCache.MatchesCleaningMacPredicate ?? (DelegateCache.MatchesCleaningMacPredicate = DelegateCache.Instance.MatchesCleaningMac), false);
					break;
				case Curves.CleaningPreference.Hdb:
					cleaningFilter = new FilteredSelection(DelegateCache.MatchesCleaningHdbPredicate ?? (DelegateCache.MatchesCleaningHdbPredicate = DelegateCache.Instance.MatchesCleaningHdb), false);
					break;
				case Curves.CleaningPreference.Water:
					cleaningFilter = new FilteredSelection(DelegateCache.MatchesCleaningWaterPredicate ?? (DelegateCache.MatchesCleaningWaterPredicate = DelegateCache.Instance.MatchesCleaningWater), false);
					break;
				default:
					throw new ArgumentOutOfRangeException(ThemeColors.StoredText + Resources2.StringTable.DecodeString(256260));
				}
				// AddFilter runs only after the switch has picked a predicate. The return keeps
				// the update switch below from running on the same call.
				ContentProvider.AddFilter(cleaningFilter);
				return;
			}
			Curves.CleaningPreference corrosivityType2 = AnchorFilter.CleaningPrefered;
			switch (corrosivityType2)
			{
			case Curves.CleaningPreference.None:
				ContentProvider.UpdateFilter(cleaningFilter, DelegateCache.AcceptAllCleaningPredicate ?? (DelegateCache.AcceptAllCleaningPredicate = DelegateCache.Instance.AcceptAllCleaning));
				break;
			case Curves.CleaningPreference.Standard:
				ContentProvider.UpdateFilter(cleaningFilter, DelegateCache.PassesCleaningStandardPredicate ?? (DelegateCache.PassesCleaningStandardPredicate = DelegateCache.Instance.PassesCleaningStandard));
				break;
			case Curves.CleaningPreference.Premium:
				ContentProvider.UpdateFilter(cleaningFilter, DelegateCache.PassesCleaningPremiumPredicate ?? (DelegateCache.PassesCleaningPremiumPredicate = DelegateCache.Instance.PassesCleaningPremium));
				break;
			case Curves.CleaningPreference.Cac:
				ContentProvider.UpdateFilter(cleaningFilter, DelegateCache.PassesCleaningCacPredicate ?? (DelegateCache.PassesCleaningCacPredicate = DelegateCache.Instance.PassesCleaningCac));
				break;
			case Curves.CleaningPreference.Mac:
				ContentProvider.UpdateFilter(cleaningFilter, DelegateCache.PassesCleaningMacPredicate ?? (DelegateCache.PassesCleaningMacPredicate = DelegateCache.Instance.PassesCleaningMac));
				break;
			case Curves.CleaningPreference.Hdb:
				ContentProvider.UpdateFilter(cleaningFilter, DelegateCache.PassesCleaningHdbPredicate ?? (DelegateCache.PassesCleaningHdbPredicate = DelegateCache.Instance.PassesCleaningHdb));
				break;
			case Curves.CleaningPreference.Water:
				ContentProvider.UpdateFilter(cleaningFilter, DelegateCache.MatchesCleaningWaterPredicate ?? (DelegateCache.MatchesCleaningWaterPredicate = DelegateCache.Instance.MatchesCleaningWater));
				break;
			default:
				throw new ArgumentOutOfRangeException(ThemeColors.StoredText + Resources2.StringTable.DecodeString(256270));
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void UpdateRangeApplicationFilter()
		{
			// The state object is new on each call, so the predicate captures the
			// RangeOfApplication value current at this moment rather than reading AnchorFilter
			// later.
			ApplicationRangeFilter rangeState = new ApplicationRangeFilter();
			rangeState.ApplicationRange = AnchorFilter.RangeOfApplication;
			if (rangeFilter == null)
			{
				rangeFilter = new FilteredSelection(rangeState.MeetsApplicationRange, true);
				ContentProvider.AddFilter(rangeFilter);
			}
			else
			{
				ContentProvider.UpdateFilter(rangeFilter, rangeState.MeetsApplicationRangeCopy);
			}
		}

		/// <summary>
		/// Rebuilds imageComboA and imageComboB from the distinct GetSectionData().GetScale()
		/// values of listed items. It clamps heightMinimum and heightMaximum into that span,
		/// selects the current limits and publishes them as SizeVon and SizeBis.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void RefreshLimitCombos()
		{
			// previousDesignFlag stores the negation of the last IsDefinedMode result, so equality
			// here means the defined-mode state has flipped since the previous call. In that case
			// the limits reset to the full 0..double.MaxValue span before being clamped again
			// below.
			if (previousDesignFlag == UnitConversions.IsDefinedMode(AnchorFilter.DesignMethod))
			{
				heightMinimum = 0.0;
				heightMaximum = double.MaxValue;
			}
			previousDesignFlag = !UnitConversions.IsDefinedMode(AnchorFilter.DesignMethod);
			List<double> list = new List<double>();
			foreach (FilterGroup item in ContentProvider.GetSortedItems())
			{
				foreach (FixingGroup sortedByDescedingTfix in item.GetSortedItems())
				{
					foreach (FireProtectedElement element in sortedByDescedingTfix.GetSortedItems())
					{
						// An element counts only when its own design method falls on the same side
						// of IsDefinedMode as the filter's: a defined filter keeps defined
						// elements, any other keeps the rest.
						if (UnitConversions.IsDefinedMode(AnchorFilter.DesignMethod) && !UnitConversions.IsDefinedMode(element.DesignMethod.Value))
						{
							continue;
						}
						if (!UnitConversions.IsDefinedMode(AnchorFilter.DesignMethod) && UnitConversions.IsDefinedMode(element.DesignMethod.Value))
						{
							continue;
						}
						// List.Contains compares doubles exactly, so only exactly equal scales
						// collapse into one entry.
						if (!list.Contains(element.GetSectionData().GetScale()))
						{
							list.Add(element.GetSectionData().GetScale());
						}
					}
				}
			}
			list.Sort();
			if (list.Count > 0)
			{
				// With scales {6, 8, 10, 12} and a freshly reset range, heightMinimum becomes 6
				// and heightMaximum 12. A stored 8..10 stays 8..10, because Max and Min only ever
				// narrow the range.
				heightMinimum = Math.Max(heightMinimum, list[0]);
				heightMaximum = Math.Min(heightMaximum, list[list.Count - 1]);
			}
			// The combos are cleared before the empty check, so when no item matches, both end up
			// empty and no selection or change event follows.
			imageComboA.Properties.Items.Clear();
			imageComboB.Properties.Items.Clear();
			if (list.Count == 0)
			{
				return;
			}
			foreach (double item2 in list)
			{
				// With the alternate unit system the value is shown as a fraction; otherwise it
				// uses the unit's PrecisionDetailedThickness format. When the text ends with the
				// decimal separator plus a table-defined string, the separator and a table-defined
				// string are removed.
				string text = ((AnchorFilter.Unit == UnitSystem.CreateAlternateUnits()) ? UnitConversions.ToFractionString(item2) : item2.ToString(AnchorFilter.Unit.PrecisionDetailedThickness));
				if (text.EndsWith(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator + Resources2.StringTable.DecodeString(256280)))
				{
					text = text.Replace(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator + Resources2.StringTable.DecodeString(256288), "");
				}
				// The same item object, carrying the double, goes into both combos. A takes values
				// up to heightMaximum and B takes values from heightMinimum, so neither side can
				// cross the other: with {6, 8, 10, 12} and limits 8..10, A holds 6, 8, 10 and B
				// holds 8, 10, 12.
				ImageComboBoxItem value = new ImageComboBoxItem(text, item2, -1);
				if (item2 <= heightMaximum)
				{
					imageComboA.Properties.Items.Add(value);
				}
				if (item2 >= heightMinimum)
				{
					imageComboB.Properties.Items.Add(value);
				}
			}
			// The selections cross over: A takes B's first entry and B takes A's last. With the
			// lists above, A shows 8 and B shows 10, which are the current limits.
			imageComboA.SelectedItem = imageComboB.Properties.Items[0];
			imageComboB.SelectedItem = imageComboA.Properties.Items[imageComboA.Properties.Items.Count - 1];
			// SizeVon and SizeBis store the display text of the selections; the change is then
			// announced with a null sender.
			SizeVon = imageComboA.SelectedItem.ToString();
			SizeBis = imageComboB.SelectedItem.ToString();
			RaiseValueChanged(null);
		}

		/// <summary>
		/// The sender must be an ImageComboBoxEdit, or the cast throws. A value that AlmostEquals
		/// the stored minimum is ignored, so reselecting the current limit does no work. Otherwise
		/// the minimum is stored and the combos are rebuilt, so B drops values below it. The
		/// lower-limit filter is then registered or updated with a predicate that captures the new
		/// value.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnMinimumChanged(object sender, EventArgs e)
		{
			LowerLimitState limitState = new LowerLimitState();
			limitState.value = Convert.ToDouble(((ImageComboBoxEdit)sender).EditValue);
			if (UnitConversions.AlmostEquals(limitState.value, heightMinimum))
			{
				return;
			}
			heightMinimum = limitState.value;
			RefreshLimitCombos();
			if (lowerLimitFilter == null)
			{
				lowerLimitFilter = new FilteredSelection(limitState.MeetsMinDnom, false);
				ContentProvider.AddFilter(lowerLimitFilter);
			}
			else
			{
				ContentProvider.UpdateFilter(lowerLimitFilter, limitState.MeetsMinDnomCopy);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnMaximumChanged(object sender, EventArgs e)
		{
			// This is the mirror of the minimum handler. The new maximum trims combo A through
			// RefreshLimitCombos, and the upper-limit filter is created with false as its second
			// argument on first use.
			MaxDnomFilter limitState = new MaxDnomFilter();
			limitState.value = Convert.ToDouble(((ImageComboBoxEdit)sender).EditValue);
			if (UnitConversions.AlmostEquals(limitState.value, heightMaximum))
			{
				return;
			}
			heightMaximum = limitState.value;
			RefreshLimitCombos();
			if (upperLimitFilter == null)
			{
				upperLimitFilter = new FilteredSelection(limitState.MeetsMaxDnom, false);
				ContentProvider.AddFilter(upperLimitFilter);
			}
			else
			{
				ContentProvider.UpdateFilter(upperLimitFilter, limitState.MeetsMaxDnomCopy);
			}
		}

		/// <summary>
		/// Works like RefreshLimitCombos, but keeps its limits in AnchorFilter.HefMin and HefMax,
		/// has its own previousHefDesignFlag, and takes candidate values from each element's range
		/// state rather than a single scale.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void RefreshHefCombos()
		{
			if (previousHefDesignFlag == UnitConversions.IsDefinedMode(AnchorFilter.DesignMethod))
			{
				AnchorFilter.HefMin = 0.0;
				AnchorFilter.HefMax = double.MaxValue;
			}
			previousHefDesignFlag = !UnitConversions.IsDefinedMode(AnchorFilter.DesignMethod);
			List<double> list = new List<double>();
			foreach (FilterGroup item in ContentProvider.GetSortedItems())
			{
				foreach (FixingGroup sortedByDescedingTfix in item.GetSortedItems())
				{
					foreach (FireProtectedElement element in sortedByDescedingTfix.GetSortedItems())
					{
						if (UnitConversions.IsDefinedMode(AnchorFilter.DesignMethod) && !UnitConversions.IsDefinedMode(element.DesignMethod.Value))
						{
							continue;
						}
						if (!UnitConversions.IsDefinedMode(AnchorFilter.DesignMethod) && UnitConversions.IsDefinedMode(element.DesignMethod.Value))
						{
							continue;
						}
						// For each element the candidates are every whole number strictly between
						// MinHef and MaxHef, plus both ends. For MinHef 60.5 and MaxHef 64, the
						// loop yields 61, 62 and 63 (64 fails num < MaxHef, 60 fails num >
						// MinHef), and the ends add 60.5 and 64. The loop always starts at 0 and
						// steps by 1, so its run time grows with MaxHef.
						for (double num = 0.0; num < element.GetRangeState().MaxHef(); num += 1.0)
						{
							if (num > element.GetRangeState().MinHef() && !list.Contains(num))
							{
								list.Add(num);
							}
						}
						if (!list.Contains(element.GetRangeState().MinHef()))
						{
							list.Add(element.GetRangeState().MinHef());
						}
						if (!list.Contains(element.GetRangeState().MaxHef()))
						{
							list.Add(element.GetRangeState().MaxHef());
						}
					}
				}
			}
			list.Sort();
			if (list.Count > 0)
			{
				AnchorFilter.HefMin = Math.Max(AnchorFilter.HefMin, list[0]);
				AnchorFilter.HefMax = Math.Min(AnchorFilter.HefMax, list[list.Count - 1]);
			}
			hefMinCombo.Properties.Items.Clear();
			hefMaxCombo.Properties.Items.Clear();
			if (list.Count == 0)
			{
				return;
			}
			// num2 holds the last value kept. Because the list is sorted, a value that
			// AlmostEquals the previous kept one is skipped, so near-equal ends from different
			// elements give a single entry.
			double num2 = -1.0;
			List<ImageComboBoxItem> list2 = new List<ImageComboBoxItem>();
			List<ImageComboBoxItem> list3 = new List<ImageComboBoxItem>();
			foreach (double item2 in list)
			{
				if (!UnitConversions.AlmostEquals(num2, item2))
				{
					num2 = item2;
					// The label wraps the value, passed through NormalizeToMetric with the
					// filter's unit and formatted with PrecisionLengthHef, and the unit's Length
					// in table-defined text. The item's stored value stays the raw item2.
					ImageComboBoxItem imageComboBoxItem = new ImageComboBoxItem(Resources2.StringTable.DecodeString(256296) + UnitConversions.NormalizeToMetric(item2, AnchorFilter.Unit).ToString(AnchorFilter.Unit.PrecisionLengthHef) + Resources2.StringTable.DecodeString(256306) + AnchorFilter.Unit.Length + Resources2.StringTable.DecodeString(256354), item2, -1);
					// hefMinCombo collects values up to HefMax and hefMaxCombo values from HefMin,
					// the same crossover as the other pair. The lists are filled first and added
					// with AddRange.
					if (item2 <= AnchorFilter.HefMax)
					{
						list2.Add(imageComboBoxItem);
					}
					if (item2 >= AnchorFilter.HefMin)
					{
						list3.Add(imageComboBoxItem);
					}
				}
			}
			hefMinCombo.Properties.Items.AddRange(list2);
			hefMaxCombo.Properties.Items.AddRange(list3);
			// hefMinCombo selects the first entry of the max list and hefMaxCombo the last entry
			// of the min list, which are the clamped HefMin and HefMax whenever those are list
			// values. HeightFrom and HeightTo store the normalized, formatted numbers rather than
			// the display labels.
			hefMinCombo.SelectedItem = hefMaxCombo.Properties.Items[0];
			hefMaxCombo.SelectedItem = hefMinCombo.Properties.Items[hefMinCombo.Properties.Items.Count - 1];
			HeightFrom = UnitConversions.NormalizeToMetric((double)((ImageComboBoxItem)hefMinCombo.SelectedItem).Value, AnchorFilter.Unit).ToString(AnchorFilter.Unit.PrecisionLengthHef);
			HeightTo = UnitConversions.NormalizeToMetric((double)((ImageComboBoxItem)hefMaxCombo.SelectedItem).Value, AnchorFilter.Unit).ToString(AnchorFilter.Unit.PrecisionLengthHef);
			RaiseValueChanged(null);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void UpdateHefFilter()
		{
			// The state captures HefMin, HefMax, TfixMin and the panel at this moment. TfixMin is
			// not changed anywhere in this code, so a new TfixMin reaches the filter only when
			// this method runs again.
			HefFilterState hefState = new HefFilterState();
			hefState.Panel = this;
			hefState.hefMin = AnchorFilter.HefMin;
			hefState.hefMax = AnchorFilter.HefMax;
			hefState.tfixMin = AnchorFilter.TfixMin;
			if (hefRangeFilter == null)
			{
				hefRangeFilter = new FilteredSelection(hefState.MatchesHefAndTfix, true);
				ContentProvider.AddFilter(hefRangeFilter);
			}
			else
			{
				ContentProvider.UpdateFilter(hefRangeFilter, hefState.MatchesHefAndTfixCopy);
			}
		}

		/// <summary>
		/// The order matters. RefreshHefCombos may narrow HefMin and HefMax further by clamping,
		/// and UpdateHefFilter runs after it, so the filter gets the clamped values. A value that
		/// AlmostEquals the stored one is ignored.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnHefMinChanged(object sender, EventArgs e)
		{
			double num = Convert.ToDouble(((ImageComboBoxEdit)sender).EditValue);
			if (UnitConversions.AlmostEquals(num, AnchorFilter.HefMin))
			{
				return;
			}
			AnchorFilter.HefMin = num;
			RefreshHefCombos();
			UpdateHefFilter();
		}

		/// <summary>
		/// This is the mirror of OnHefMinChanged, for the upper bound.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnHefMaxChanged(object sender, EventArgs e)
		{
			double num = Convert.ToDouble(((ImageComboBoxEdit)sender).EditValue);
			if (UnitConversions.AlmostEquals(num, AnchorFilter.HefMax))
			{
				return;
			}
			AnchorFilter.HefMax = num;
			RefreshHefCombos();
			UpdateHefFilter();
		}

		/// <summary>
		/// Checking an item is always allowed, and unchecking the item at index 0 is always
		/// cancelled. Any other uncheck is cancelled when the count the control reports during
		/// ItemChecking equals defaultMode; for example, if defaultMode were 2 and two items were
		/// checked, the uncheck would be refused.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnItemChecking(object sender, ItemCheckingEventArgs e)
		{
			if (IsChecking(e))
			{
				return;
			}
			if (e.NewValue == CheckState.Unchecked && e.Index == 0)
			{
				e.Cancel = true;
				return;
			}
			int checkedCount = GetCheckedCount(sender);
			e.Cancel = checkedCount == defaultMode;
		}

		/// <summary>
		/// The as-cast gives null for any sender that is not a CheckedListBoxControl, and reading
		/// CheckedItemsCount then throws NullReferenceException.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static int GetCheckedCount(object sender)
		{
			return (sender as CheckedListBoxControl).CheckedItemsCount;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static bool IsChecking(ItemCheckingEventArgs e)
		{
			return e.NewValue == CheckState.Checked;
		}

		/// <summary>
		/// Returns early when the node was Unchecked or Indeterminate, so only unchecking a checked
		/// node is vetted. For a parent, NodeCheckOperation walks its child nodes, and the uncheck
		/// is refused when the tree's checked count minus the count it reports is at most
		/// defaultMode: 5 checked, 3 reported and defaultMode 2 gives 2 ≤ 2, so it is refused.
		/// Separately, any uncheck is refused when the total is already at most defaultMode.
		/// Whenever CanCheck ends up false, even if it was already false on entry, the warning is
		/// shown.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnNodeCheckChanging(object sender, CheckNodeEventArgs e)
		{
			if (e.PrevState == CheckState.Unchecked || e.PrevState == CheckState.Indeterminate)
			{
				return;
			}
			if (e.Node.HasChildren)
			{
				NodeCheckOperation checkMyChildren = new NodeCheckOperation(e.Node);
				e.Node.TreeList.NodesIterator.DoLocalOperation(checkMyChildren, e.Node.Nodes);
				if (anchorTree.GetAllCheckedNodes().Count - checkMyChildren.GetVisitedCount() <= defaultMode)
				{
					e.CanCheck = false;
				}
			}
			if (anchorTree.GetAllCheckedNodes().Count <= defaultMode)
			{
				e.CanCheck = false;
			}
			if (!e.CanCheck)
			{
				ShowSelectionWarning();
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ShowSelectionWarning()
		{
			// The message text comes from localizer entry 21799 and the caption from entry 21798;
			// the box has only an OK button and an exclamation icon.
			XtraMessageBox.Show(localizer.GetState().GetText(21799L), localizer.GetState().GetText(21798L), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnApprovalChecklistChanged(object sender, EventArgs e)
		{
			ApprovalFilter approvalState = new ApprovalFilter();
			// Only checked items take part, and the cached selector turns each one into an int
			// code. Codes 0, 1 and 2 drive the flags below; any other code is ignored.
			List<int> list = approvalChecklist.Properties.Items.Cast<CheckedListBoxItem>()
				.Where(DelegateCache.IsCheckedChoicePredicate ?? (DelegateCache.IsCheckedChoicePredicate = DelegateCache.Instance.IsCheckedChoice))
				.Select(DelegateCache.ConvertToIntSelector ?? (DelegateCache.ConvertToIntSelector = DelegateCache.Instance.ConvertToInt))
				.ToList();
			approvalState.hasApproval = list.Contains(0);
			// Code 1 is kept in a local and never reaches approvalState. MatchesApproval runs only
			// when exactly one of codes 0 and 1 is present, so hasApproval being false there means
			// code 1 alone.
			bool flag = list.Contains(1);
			approvalState.hasFireApproval = list.Contains(2);
			// Both codes accept everything, exactly one uses MatchesApproval, and neither rejects
			// everything. Each branch creates the selection on first use and otherwise swaps its
			// predicate.
			if (approvalState.hasApproval && flag)
			{
				if (approvalFilter == null)
				{
					approvalFilter = new FilteredSelection(DelegateCache.AcceptAllMaterialsPredicate ?? (DelegateCache.AcceptAllMaterialsPredicate = DelegateCache.Instance.AcceptAllGrades), false);
					ContentProvider.AddFilter(approvalFilter);
				}
				else
				{
					ContentProvider.UpdateFilter(approvalFilter, DelegateCache.AcceptAllFinishesPredicate ?? (DelegateCache.AcceptAllFinishesPredicate = DelegateCache.Instance.AcceptAllCategories));
				}
			}
			else if (approvalState.hasApproval || flag)
			{
				if (approvalFilter == null)
				{
					approvalFilter = new FilteredSelection(approvalState.MatchesApproval, false);
					ContentProvider.AddFilter(approvalFilter);
				}
				else
				{
					ContentProvider.UpdateFilter(approvalFilter, approvalState.MatchesApprovalCopy);
				}
			}
			else if (approvalFilter == null)
			{
				approvalFilter = new FilteredSelection(DelegateCache.RejectAllPredicate ?? (DelegateCache.RejectAllPredicate = DelegateCache.Instance.RejectAll), false);
				ContentProvider.AddFilter(approvalFilter);
			}
			else
			{
				ContentProvider.UpdateFilter(approvalFilter, DelegateCache.RejectAllAlternatePredicate ?? (DelegateCache.RejectAllAlternatePredicate = DelegateCache.Instance.RejectAllAlternate));
			}
			// The fire filter is handled after, and independently of, the approval branches. Code
			// 2 is therefore applied on every change, whichever branch ran above.
			if (fireFilter == null)
			{
				fireFilter = new FilteredSelection(approvalState.MatchesFireApproval, false);
				ContentProvider.AddFilter(fireFilter);
			}
			else
			{
				ContentProvider.UpdateFilter(fireFilter, approvalState.MatchesFireApprovalCopy);
			}
			// Unlike the limit refreshes, the change is raised with the checklist as its sender.
			RaiseValueChanged(sender);
		}

		/// <summary>With a Rebar attachment, only products in a rebar steel quality (the tree's rebar group).</summary>
		private sealed class RebarFilterState
		{
			/// <summary>
			/// Set by UpdateRebarFilter on each call; false lets every item through.
			/// </summary>
			public bool onlyRebar;

			/// <summary>
			/// With onlyRebar set, an item passes when its SteelQuality shares any bit with the OR
			/// of the two constants, which are bits 40 and 61. An item with neither bit set is
			/// rejected. The Copy method forwards to the same test, so creation and update apply
			/// identical logic.
			/// </summary>
			internal bool AcceptsSteelQuality(IAnchorCatalogItem item) { return !onlyRebar || (item.SteelQuality & (FlagSets.FlagSet.FlagValue)(1099511627776L | 2305843009213693952L)) != 0; }
			internal bool AcceptsSteelQualityCopy(IAnchorCatalogItem item) { return AcceptsSteelQuality(item); }
		}
	}
}
