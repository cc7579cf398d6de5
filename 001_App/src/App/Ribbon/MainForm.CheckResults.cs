/*
 * Refreshes the ribbon's captions, image indexes, visibility, enabled state and super tooltips
 * from the current model's geometry checks and the calculator's results. The method first looks up
 * an item by the model's AnchorId and builds an AnchorCheck. It then derives edge distances, a
 * thickness value and spacing limits. Each of these has a pass/fail flag that picks a decoded
 * caption prefix, an image index and a tooltip variant. It then reads the calculator's messages
 * and three result cases to set utilisation captions and an overloaded flag, and finally the error
 * indicator and the publishing buttons. Tooltips set on ribbon items are copied by reference onto
 * editors in layoutHost.designPanel, so each copy has to come after the SetSuperTip call it reads
 * from.
 */
using System.Runtime.CompilerServices;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using Analysis;
using AnchorDesign.Checks;
using App.Localization;
using Contracts;
using ErrorFilters;

namespace App.Ribbon
{
	public partial class MainForm : RibbonForm, IToolTipHost, ITranslationLogger
	{
		/// <summary>
		/// Takes no arguments: every input comes from GetCurrentModel(), the check built below and
		/// calculator. NoInlining keeps the JIT from inlining this method into its callers.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void UpdateRibbon()
		{
		    // asm is null when no item matches the model's AnchorId. Every check call below is
		    // guarded on it, and the null case falls back to zero values and failed flags.
		    var asm = GetItemSource().GetPrimaryBinding().FindItem(GetCurrentModel().AnchorId);
			// The check is constructed even when asm is null, with a fresh ErrorCollection, but
			// its methods are only called on the non-null path.
			AnchorCheck check = new AnchorCheck(GetCurrentModel(), new ErrorCollection(), asm, localizer.GetText, settings.GetReportAuthor());
			// edgeDistances holds the values read by GetValueA to GetValueD and a minimum. It
			// feeds the edge caption, the edge tooltips and four per-side captions below.
			FireProtectedElement.ThicknessSet edgeDistances;
            if (asm == null)
				edgeDistances = FireProtectedElement.ThicknessSet.FromScalar(0d);
			else
				edgeDistances = check.EffectiveTensionResistance();
            // edgeOk is false whenever asm is null, which forces the failing prefix, image and
            // tooltip variant.
            bool edgeOk = asm == null ? false : check.CheckAllEdgeDistances();
            // prefix is reused for the thickness, spacing and three utilisation captions, and is
            // reassigned before each use.
            string prefix;
			if (edgeOk)
				prefix = Resources2.StringTable.DecodeString(60200);
			else
				prefix = Resources2.StringTable.DecodeString(60166);
			// The format pattern is prefix plus a decoded suffix. The argument is a fixed decoded
			// string when AllDefined() is true; otherwise it is the minimum converted by
			// NormalizeToMetric for the model's Unit and printed with that unit's PrecisionLength
			// format. This conversion pattern recurs for every length below.
			duplicateButton.Caption = string.Format(prefix + Resources2.StringTable.DecodeString(60230), ((edgeDistances.AllDefined())?(Resources2.StringTable.DecodeString(60322)):(Units.UnitConversions.NormalizeToMetric(edgeDistances.GetMinValue(), GetCurrentModel().Unit)).ToString(GetCurrentModel().Unit.PrecisionLength)));
			// Image index 25 on pass, 26 on fail.
			duplicateButton.ImageIndex = ((edgeOk)?(25):(26));
			// The pass branch always prints the numeric minimum. The fail branch substitutes a
			// fixed string when AllDefined() is true and adds a footer with localized text 20862,
			// the helpHi16 image and a true flag, where the pass branch passes null and false.
			if (edgeOk)
			{
				// content fills localized format 21411 with a decoded lead-in, the minimum value
				// and the unit's Length label.
				string content = string.Format(localizer.GetState().GetText(21411), Resources2.StringTable.DecodeString(60332) + Units.UnitConversions.NormalizeToMetric(edgeDistances.GetMinValue(), GetCurrentModel().Unit).ToString(GetCurrentModel().Unit.PrecisionLength) + Resources2.StringTable.DecodeString(60454) + GetCurrentModel().Unit.Length + Resources2.StringTable.DecodeString(60468));
				BarItemHelper.SetSuperTip(duplicateButton, Resources2.StringTable.DecodeString(60486) + Units.UnitConversions.NormalizeToMetric(edgeDistances.GetMinValue(), GetCurrentModel().Unit).ToString(GetCurrentModel().Unit.PrecisionLength) + Resources2.StringTable.DecodeString(60602) + GetCurrentModel().Unit.Length + Resources2.StringTable.DecodeString(60608), content, string.Empty, string.Empty, Resources2.StringTable.DecodeString(60626), null, false, 310);
			}
			else
			{
				// The fail content uses localized format 21412 and the same AllDefined()
				// placeholder test as the caption.
				string content = string.Format(localizer.GetState().GetText(21412), Resources2.StringTable.DecodeString(60652) + ((edgeDistances.AllDefined())?(Resources2.StringTable.DecodeString(60774)):(Units.UnitConversions.NormalizeToMetric(edgeDistances.GetMinValue(), GetCurrentModel().Unit)).ToString(GetCurrentModel().Unit.PrecisionLength)) + Resources2.StringTable.DecodeString(60784) + GetCurrentModel().Unit.Length + Resources2.StringTable.DecodeString(60798));
				BarItemHelper.SetSuperTip(duplicateButton, Resources2.StringTable.DecodeString(60816) + ((edgeDistances.AllDefined())?(Resources2.StringTable.DecodeString(60932)):(Units.UnitConversions.NormalizeToMetric(edgeDistances.GetMinValue(), GetCurrentModel().Unit)).ToString(GetCurrentModel().Unit.PrecisionLength)) + Resources2.StringTable.DecodeString(60942) + GetCurrentModel().Unit.Length + Resources2.StringTable.DecodeString(60948), content, Resources2.StringTable.DecodeString(60966) + localizer.GetState().GetText(20862) + Resources2.StringTable.DecodeString(61002), string.Empty, Resources2.StringTable.DecodeString(61020), MelvaRa.Properties.Resources.helpHi16, true, 310);
			}
			// str is the edge tooltip text, shared by edgeValueItem and, after a localized
			// lead-in, by clearFormatButton.
			string str = Resources2.StringTable.DecodeString(61052) + ((edgeDistances.AllDefined())?(Resources2.StringTable.DecodeString(61168)):(Units.UnitConversions.NormalizeToMetric(edgeDistances.GetMinValue(), GetCurrentModel().Unit)).ToString(GetCurrentModel().Unit.PrecisionLength)) + Resources2.StringTable.DecodeString(61178) + GetCurrentModel().Unit.Length + Resources2.StringTable.DecodeString(61218);
			BarItemHelper.SetSuperTip(edgeValueItem, string.Empty, str, string.Empty, string.Empty, string.Empty, null, false, 310);
			// The four edge editors receive the same SuperTip object edgeValueItem was just given,
			// so these copies must follow the SetSuperTip call above or they would keep the
			// previous tip.
			layoutHost.designPanel.edgeEdit1.SuperTip = edgeValueItem.SuperTip;
			layoutHost.designPanel.edgeEdit2.SuperTip = edgeValueItem.SuperTip;
			layoutHost.designPanel.edgeEdit3.SuperTip = edgeValueItem.SuperTip;
			layoutHost.designPanel.edgeEdit4.SuperTip = edgeValueItem.SuperTip;
			// clearFormatButton's tip is localized text 20782, a decoded separator and then the
			// edge text in str.
			BarItemHelper.SetSuperTip(clearFormatButton, string.Empty, localizer.GetState().GetText(20782) + Resources2.StringTable.DecodeString(61252) + str, string.Empty, string.Empty, string.Empty, null, false, 310);
			// Button index 1 of each edge editor shares clearFormatButton's tip, which needs each
			// editor to have at least two buttons.
			layoutHost.designPanel.edgeEdit1.Properties.Buttons[1].SuperTip = clearFormatButton.SuperTip;
			layoutHost.designPanel.edgeEdit2.Properties.Buttons[1].SuperTip = clearFormatButton.SuperTip;
			layoutHost.designPanel.edgeEdit3.Properties.Buttons[1].SuperTip = clearFormatButton.SuperTip;
			layoutHost.designPanel.edgeEdit4.Properties.Buttons[1].SuperTip = clearFormatButton.SuperTip;
			// The four per-side captions follow one pattern with their own value: A goes to
			// unlockButton, B to lockButton, C to cutButton and D to selectAllButton. Each is
			// wrapped in its own localized format (21283, 21280, 21281, 21282).
			str = ((edgeDistances.AllDefined())?(Resources2.StringTable.DecodeString(61264)):(Units.UnitConversions.NormalizeToMetric(edgeDistances.GetValueA(), GetCurrentModel().Unit)).ToString(GetCurrentModel().Unit.PrecisionLength)) + Resources2.StringTable.DecodeString(61274) + GetCurrentModel().Unit.Length + Resources2.StringTable.DecodeString(61314);
			unlockButton.Caption = string.Format(localizer.GetState().GetText(21283), str);
			str = ((edgeDistances.AllDefined())?(Resources2.StringTable.DecodeString(61334)):(Units.UnitConversions.NormalizeToMetric(edgeDistances.GetValueB(), GetCurrentModel().Unit)).ToString(GetCurrentModel().Unit.PrecisionLength)) + Resources2.StringTable.DecodeString(61344) + GetCurrentModel().Unit.Length + Resources2.StringTable.DecodeString(61384);
			lockButton.Caption = string.Format(localizer.GetState().GetText(21280), str);
			str = ((edgeDistances.AllDefined())?(Resources2.StringTable.DecodeString(61404)):(Units.UnitConversions.NormalizeToMetric(edgeDistances.GetValueC(), GetCurrentModel().Unit)).ToString(GetCurrentModel().Unit.PrecisionLength)) + Resources2.StringTable.DecodeString(61414) + GetCurrentModel().Unit.Length + Resources2.StringTable.DecodeString(61454);
			cutButton.Caption = string.Format(localizer.GetState().GetText(21281), str);
			str = ((edgeDistances.AllDefined())?(Resources2.StringTable.DecodeString(61474)):(Units.UnitConversions.NormalizeToMetric(edgeDistances.GetValueD(), GetCurrentModel().Unit)).ToString(GetCurrentModel().Unit.PrecisionLength)) + Resources2.StringTable.DecodeString(61484) + GetCurrentModel().Unit.Length + Resources2.StringTable.DecodeString(61524);
			selectAllButton.Caption = string.Format(localizer.GetState().GetText(21282), str);
			// anchorDistance comes from ComputeAnchorDistance only when an item was found;
			// otherwise it is 0.
			double anchorDistance = asm == null ? 0d : ComputeAnchorDistance();
			// IsNearZero swaps a value near zero, including the 0 fallback, for a fixed decoded
			// string instead of a number.
			string thicknessTip = Resources2.StringTable.DecodeString(61544) + ((Units.UnitConversions.IsNearZero(anchorDistance))?(Resources2.StringTable.DecodeString(61608)):(Units.UnitConversions.NormalizeToMetric(anchorDistance, GetCurrentModel().Unit)).ToString(GetCurrentModel().Unit.PrecisionLength)) + Resources2.StringTable.DecodeString(61618) + GetCurrentModel().Unit.Length + Resources2.StringTable.DecodeString(61658);
			// This pair passes 300 as the last argument where most other calls here pass 310.
			BarItemHelper.SetSuperTip(concreteThicknessItem, string.Empty, thicknessTip, string.Empty, string.Empty, string.Empty, null, false, 300);
			BarItemHelper.SetSuperTip(gridResetButton, string.Empty, localizer.GetState().GetText(20781) + Resources2.StringTable.DecodeString(61692) + thicknessTip, string.Empty, string.Empty, string.Empty, null, false, 300);
			// These copies must follow the two SetSuperTip calls above. The thickness editor's
			// button index 0 takes gridResetButton's tip.
			layoutHost.designPanel.thicknessEdit.SuperTip = concreteThicknessItem.SuperTip;
			layoutHost.designPanel.thicknessEdit.Properties.Buttons[0].SuperTip = gridResetButton.SuperTip;
			// thicknessOk is false without an item, which gives image index 230 and the fail
			// tooltip.
			bool thicknessOk = asm == null ? false : check.CheckConcreteThickness();
            if (thicknessOk)
				prefix = Resources2.StringTable.DecodeString(61738);
			else
				prefix = Resources2.StringTable.DecodeString(61704);
			// The caption is built the same way as the edge one, but the placeholder test is
			// IsNearZero(anchorDistance) rather than AllDefined().
			previewSettingsButton.Caption = string.Format(prefix + Resources2.StringTable.DecodeString(61768), ((Units.UnitConversions.IsNearZero(anchorDistance))?(Resources2.StringTable.DecodeString(61890)):(Units.UnitConversions.NormalizeToMetric(anchorDistance, GetCurrentModel().Unit)).ToString(GetCurrentModel().Unit.PrecisionLength)));
			previewSettingsButton.ImageIndex = ((thicknessOk)?(223):(230));
			// As with edges, only the fail branch checks for the placeholder case; the pass branch
			// prints the converted number directly.
			if (thicknessOk)
			{
				string content = string.Format(localizer.GetState().GetText(22326), Resources2.StringTable.DecodeString(61900) + Units.UnitConversions.NormalizeToMetric(anchorDistance, GetCurrentModel().Unit).ToString(GetCurrentModel().Unit.PrecisionLength) + Resources2.StringTable.DecodeString(62022) + GetCurrentModel().Unit.Length + Resources2.StringTable.DecodeString(62036));
				BarItemHelper.SetSuperTip(previewSettingsButton, Resources2.StringTable.DecodeString(62054) + Units.UnitConversions.NormalizeToMetric(anchorDistance, GetCurrentModel().Unit).ToString(GetCurrentModel().Unit.PrecisionLength) + Resources2.StringTable.DecodeString(62170) + GetCurrentModel().Unit.Length + Resources2.StringTable.DecodeString(62176), content, string.Empty, string.Empty, Resources2.StringTable.DecodeString(62194), null, false, 310);
			}
			else
			{
				string content = string.Format(localizer.GetState().GetText(22325), Resources2.StringTable.DecodeString(62220) + ((Units.UnitConversions.IsNearZero(anchorDistance))?(Resources2.StringTable.DecodeString(62342)):(Units.UnitConversions.NormalizeToMetric(anchorDistance, GetCurrentModel().Unit)).ToString(GetCurrentModel().Unit.PrecisionLength)) + Resources2.StringTable.DecodeString(62352) + GetCurrentModel().Unit.Length + Resources2.StringTable.DecodeString(62366));
				BarItemHelper.SetSuperTip(previewSettingsButton, Resources2.StringTable.DecodeString(62384) + ((Units.UnitConversions.IsNearZero(anchorDistance))?(Resources2.StringTable.DecodeString(62500)):(Units.UnitConversions.NormalizeToMetric(anchorDistance, GetCurrentModel().Unit)).ToString(GetCurrentModel().Unit.PrecisionLength)) + Resources2.StringTable.DecodeString(62510) + GetCurrentModel().Unit.Length + Resources2.StringTable.DecodeString(62516), content, Resources2.StringTable.DecodeString(62534) + localizer.GetState().GetText(20862) + Resources2.StringTable.DecodeString(62570), string.Empty, Resources2.StringTable.DecodeString(62588), MelvaRa.Properties.Resources.helpHi16, true, 310);
			}
			// Without an item, spacingLimits is built from the single value 0. Its lower bound
			// drives the spacing caption and tooltips. GetMinValue feeds three captions further
			// down and GetMaxValueBound feeds three others.
			FireProtectedElement.MinMaxPair spacingLimits = asm == null ? FireProtectedElement.MinMaxPair.FromSingle(0d) : check.ShearResistance();
            bool spacingOk = asm == null ? false : check.CheckSpacings();
            if (spacingOk)
				prefix = Resources2.StringTable.DecodeString(62654);
			else
				prefix = Resources2.StringTable.DecodeString(62620);
			// AllPairDefined() is the placeholder test here. The image index is 29 on pass and 30
			// on fail.
			renameButton.Caption = string.Format(prefix + Resources2.StringTable.DecodeString(62684), spacingLimits.AllPairDefined()?Resources2.StringTable.DecodeString(62806):Units.UnitConversions.NormalizeToMetric(spacingLimits.GetLowerBound(), GetCurrentModel().Unit).ToString(GetCurrentModel().Unit.PrecisionLength));
			renameButton.ImageIndex = ((spacingOk)?(29):(30));
			if (spacingOk)
			{
				// Pass content uses localized format 21413 and always prints the numeric lower
				// bound.
				string content = string.Format(localizer.GetState().GetText(21413), Resources2.StringTable.DecodeString(62816) + Units.UnitConversions.NormalizeToMetric(spacingLimits.GetLowerBound(), GetCurrentModel().Unit).ToString(GetCurrentModel().Unit.PrecisionLength) + Resources2.StringTable.DecodeString(62938) + GetCurrentModel().Unit.Length + Resources2.StringTable.DecodeString(62952));
				BarItemHelper.SetSuperTip(renameButton, Resources2.StringTable.DecodeString(62970) + Units.UnitConversions.NormalizeToMetric(spacingLimits.GetLowerBound(), GetCurrentModel().Unit).ToString(GetCurrentModel().Unit.PrecisionLength) + Resources2.StringTable.DecodeString(63086) + GetCurrentModel().Unit.Length + Resources2.StringTable.DecodeString(63092), content, string.Empty, string.Empty, Resources2.StringTable.DecodeString(63110), null, false, 310);
			}
			else
			{
				// Fail content uses localized format 21414, with the same AllPairDefined()
				// placeholder as the caption.
				string content = string.Format(localizer.GetState().GetText(21414), Resources2.StringTable.DecodeString(63136) + ((spacingLimits.AllPairDefined())?(Resources2.StringTable.DecodeString(63258)):(Units.UnitConversions.NormalizeToMetric(spacingLimits.GetLowerBound(), GetCurrentModel().Unit)).ToString(GetCurrentModel().Unit.PrecisionLength)) + Resources2.StringTable.DecodeString(63268) + GetCurrentModel().Unit.Length + Resources2.StringTable.DecodeString(63282));
				BarItemHelper.SetSuperTip(renameButton, Resources2.StringTable.DecodeString(63300) + ((spacingLimits.AllPairDefined())?(Resources2.StringTable.DecodeString(63416)):(Units.UnitConversions.NormalizeToMetric(spacingLimits.GetLowerBound(), GetCurrentModel().Unit)).ToString(GetCurrentModel().Unit.PrecisionLength)) + Resources2.StringTable.DecodeString(63426) + GetCurrentModel().Unit.Length + Resources2.StringTable.DecodeString(63432), content, Resources2.StringTable.DecodeString(63450) + localizer.GetState().GetText(20862) + Resources2.StringTable.DecodeString(63486), string.Empty, Resources2.StringTable.DecodeString(63504), MelvaRa.Properties.Resources.helpHi16, true, 310);
			}
			// str is the shared spacing tip text, used by lineSpacingEdit and, after localized
			// text 21868, by alignBottomButton.
			str = Resources2.StringTable.DecodeString(63536) + ((spacingLimits.AllPairDefined())?(Resources2.StringTable.DecodeString(63652)):(Units.UnitConversions.NormalizeToMetric(spacingLimits.GetLowerBound(), GetCurrentModel().Unit)).ToString(GetCurrentModel().Unit.PrecisionLength)) + Resources2.StringTable.DecodeString(63662) + GetCurrentModel().Unit.Length + Resources2.StringTable.DecodeString(63702);
			BarItemHelper.SetSuperTip(lineSpacingEdit, string.Empty, str, string.Empty, string.Empty, string.Empty, null, false, 310);
			BarItemHelper.SetSuperTip(alignBottomButton, string.Empty, localizer.GetState().GetText(21868) + Resources2.StringTable.DecodeString(63736) + str, string.Empty, string.Empty, string.Empty, null, false, 310);
			// All ten spacing editors share lineSpacingEdit's tip object, and through button index
			// 0 also alignBottomButton's. Both sets of copies must come after the two SetSuperTip
			// calls above.
			layoutHost.designPanel.spacingEdit1.SuperTip = lineSpacingEdit.SuperTip;
			layoutHost.designPanel.spacingEdit2.SuperTip = lineSpacingEdit.SuperTip;
			layoutHost.designPanel.spacingEdit3.SuperTip = lineSpacingEdit.SuperTip;
			layoutHost.designPanel.spacingEdit4.SuperTip = lineSpacingEdit.SuperTip;
			layoutHost.designPanel.spacingEdit5.SuperTip = lineSpacingEdit.SuperTip;
			layoutHost.designPanel.spacingEdit6.SuperTip = lineSpacingEdit.SuperTip;
			layoutHost.designPanel.spacingEdit7.SuperTip = lineSpacingEdit.SuperTip;
			layoutHost.designPanel.spacingEdit8.SuperTip = lineSpacingEdit.SuperTip;
			layoutHost.designPanel.spacingEdit9.SuperTip = lineSpacingEdit.SuperTip;
			layoutHost.designPanel.spacingEdit10.SuperTip = lineSpacingEdit.SuperTip;
			layoutHost.designPanel.spacingEdit1.Properties.Buttons[0].SuperTip = alignBottomButton.SuperTip;
			layoutHost.designPanel.spacingEdit2.Properties.Buttons[0].SuperTip = alignBottomButton.SuperTip;
			layoutHost.designPanel.spacingEdit3.Properties.Buttons[0].SuperTip = alignBottomButton.SuperTip;
			layoutHost.designPanel.spacingEdit4.Properties.Buttons[0].SuperTip = alignBottomButton.SuperTip;
			layoutHost.designPanel.spacingEdit5.Properties.Buttons[0].SuperTip = alignBottomButton.SuperTip;
			layoutHost.designPanel.spacingEdit6.Properties.Buttons[0].SuperTip = alignBottomButton.SuperTip;
			layoutHost.designPanel.spacingEdit7.Properties.Buttons[0].SuperTip = alignBottomButton.SuperTip;
			layoutHost.designPanel.spacingEdit8.Properties.Buttons[0].SuperTip = alignBottomButton.SuperTip;
			layoutHost.designPanel.spacingEdit9.Properties.Buttons[0].SuperTip = alignBottomButton.SuperTip;
			layoutHost.designPanel.spacingEdit10.Properties.Buttons[0].SuperTip = alignBottomButton.SuperTip;
			// There is no placeholder test here: the minimum is always printed as a converted
			// number.
			str = Units.UnitConversions.NormalizeToMetric(spacingLimits.GetMinValue(), GetCurrentModel().Unit).ToString(GetCurrentModel().Unit.PrecisionLength) + Resources2.StringTable.DecodeString(63748) + GetCurrentModel().Unit.Length + Resources2.StringTable.DecodeString(63788);
			// Three captions share localized text 21306 and the same value; only the decoded
			// suffix appended to the pattern differs.
			flipHorizontalButton.Caption = string.Format(localizer.GetState().GetText(21306) + Resources2.StringTable.DecodeString(63808), str);
			flipVerticalButton.Caption = string.Format(localizer.GetState().GetText(21306) + Resources2.StringTable.DecodeString(63876), str);
			rotateLeftButton.Caption = string.Format(localizer.GetState().GetText(21306) + Resources2.StringTable.DecodeString(63944), str);
			// str now holds the upper bound from GetMaxValueBound for the remaining three
			// captions.
			str = Units.UnitConversions.NormalizeToMetric(spacingLimits.GetMaxValueBound(), GetCurrentModel().Unit).ToString(GetCurrentModel().Unit.PrecisionLength) + Resources2.StringTable.DecodeString(64012) + GetCurrentModel().Unit.Length + Resources2.StringTable.DecodeString(64052);
			rotateRightButton.Caption = string.Format(localizer.GetState().GetText(21306) + Resources2.StringTable.DecodeString(64072), str);
            zoomToFitButton.Caption = string.Format(localizer.GetState().GetText(21306) + Resources2.StringTable.DecodeString(64140), str);
            showRulersButton.Caption = string.Format(localizer.GetState().GetText(21306) + Resources2.StringTable.DecodeString(64208), str);
			// Each of these six buttons is hidden when the matching slot of the model's Spacings
			// is NaN. For example, if only FirstValue and SecondValue are numbers, only
			// flipHorizontalButton and flipVerticalButton stay visible.
			flipHorizontalButton.Visibility = (double.IsNaN(GetCurrentModel().Spacings.FirstValue()))?(BarItemVisibility.Never):(BarItemVisibility.Always);
			flipVerticalButton.Visibility = (double.IsNaN(GetCurrentModel().Spacings.SecondValue()))?(BarItemVisibility.Never):(BarItemVisibility.Always);
			rotateLeftButton.Visibility = (double.IsNaN(GetCurrentModel().Spacings.ThirdValue()))?(BarItemVisibility.Never):(BarItemVisibility.Always);
			rotateRightButton.Visibility = (double.IsNaN(GetCurrentModel().Spacings.FourthValue()))?(BarItemVisibility.Never):(BarItemVisibility.Always);
            zoomToFitButton.Visibility = (double.IsNaN(GetCurrentModel().Spacings.FifthValue())) ? (BarItemVisibility.Never) : (BarItemVisibility.Always);
            showRulersButton.Visibility = (double.IsNaN(GetCurrentModel().Spacings.SixthValue())) ? (BarItemVisibility.Never) : (BarItemVisibility.Always);
			// overloaded turns true if any of the three result cases below exceeds 1.0005. It
			// stays false when critical errors exist, because that branch reads no results.
			bool overloaded = false;
            // With critical errors the three result buttons are hidden and not re-captioned, so
            // they keep their earlier text.
            if (calculator.Messages.HasCriticalErrors())
			{
				zoomInButton.Visibility = BarItemVisibility.Never;
				zoomOutButton.Visibility = BarItemVisibility.Never;
				zoomResetButton.Visibility = BarItemVisibility.Never;
			}
			else
			{
				// utilisation and decisive are out targets for all three lookups, so each lookup
				// overwrites the previous result.
				double utilisation;
				ModelTypes.ResultKind.ResultIndex decisive;
				string details;
                // A null return selects a different prefix and localized text 21832. The caption
                // below still formats whatever the out parameter set in utilisation.
                if (calculator.TextSource.FindMinimumFirstCase(out utilisation, out decisive) == null)
				{
					prefix = Resources2.StringTable.DecodeString(64484);
					details = localizer.GetState().GetText(21832);
				}
				else
				{
					// Values above 1.0005 are overloaded; values above CustomizedUtilisation
					// percent plus 0.0005 get the middle prefix; anything else passes. For
					// CustomizedUtilisation 80 the middle threshold is 0.8005, so 0.85 gives the
					// middle prefix, 0.80 passes and 1.001 is overloaded, while 1.0004 is not
					// overloaded.
					if (utilisation > 1.0005)
					{
						prefix = Resources2.StringTable.DecodeString(64276);
						overloaded = true;
					}
					else if (utilisation > GetCurrentModel().CustomizedUtilisation * 0.01 + 0.0005)
					{
						prefix = Resources2.StringTable.DecodeString(64310);
					}
					else
					{
						prefix = Resources2.StringTable.DecodeString(64344);
					}
					// details starts empty and is passed by ref to each AppendDesignSummary call
					// in this order, together with the mode and the decisive result index.
					details = string.Empty;
					AppendDesignSummary(ref details, ModelTypes.ResultKind.ResultIndex.SteelTension, decisive);
					AppendDesignSummary(ref details, ModelTypes.ResultKind.ResultIndex.Pullout, decisive);
					AppendDesignSummary(ref details, ModelTypes.ResultKind.ResultIndex.ConeFailure, decisive);
					AppendDesignSummary(ref details, ModelTypes.ResultKind.ResultIndex.SupplementaryTension, decisive);
					AppendDesignSummary(ref details, ModelTypes.ResultKind.ResultIndex.Splitting, decisive);
					AppendDesignSummary(ref details, ModelTypes.ResultKind.ResultIndex.CombinedPullout, decisive);
					AppendDesignSummary(ref details, ModelTypes.ResultKind.ResultIndex.BlowOut, decisive);
					// When CustomizedUtilisation is below 100, a note built from localized text
					// 20570 and the formatted percentage is added after the mode entries.
					if (GetCurrentModel().CustomizedUtilisation < 100)
					{
						details = details + Resources2.StringTable.DecodeString(64374) + localizer.GetState().GetText(20570) + Resources2.StringTable.DecodeString(64450) + string.Format(Resources2.StringTable.DecodeString(64468), GetCurrentModel().CustomizedUtilisation);
					}
				}
				// The caption shows 100 times utilisation with a decoded numeric format, so 0.8734
				// becomes 87.34 before formatting.
				zoomInButton.Caption = string.Format(prefix + Resources2.StringTable.DecodeString(64514), (100 * utilisation).ToString(Resources2.StringTable.DecodeString(64556)));
				// The tooltip title appends the raw ratio, not the percentage, to localized text
				// 21297.
				BarItemHelper.SetSuperTip(zoomInButton, localizer.GetState().GetText(21297) + string.Format(Resources2.StringTable.DecodeString(64564), utilisation), details, Resources2.StringTable.DecodeString(64586) + localizer.GetState().GetText(20862) + Resources2.StringTable.DecodeString(64622), string.Empty, Resources2.StringTable.DecodeString(64640), MelvaRa.Properties.Resources.helpHi16, true, 310);
				zoomInButton.Visibility = BarItemVisibility.Always;
                // The second case mirrors the first, with four shear-related modes and localized
                // text 21831 when no result is found.
                if (calculator.TextSource.FindMinimumSecondCase(out utilisation, out decisive) == null)
				{
					prefix = Resources2.StringTable.DecodeString(64876);
					details = localizer.GetState().GetText(21831);
				}
				else
				{
					if (utilisation > 1.0005)
					{
						prefix = Resources2.StringTable.DecodeString(64668);
						overloaded = true;
					}
					else if (utilisation > GetCurrentModel().CustomizedUtilisation * 0.01 + 0.0005)
					{
						prefix = Resources2.StringTable.DecodeString(64702);
					}
					else
					{
						prefix = Resources2.StringTable.DecodeString(64736);
					}
					details = string.Empty;
					AppendDesignSummary(ref details, ModelTypes.ResultKind.ResultIndex.SteelShear, decisive);
					AppendDesignSummary(ref details, ModelTypes.ResultKind.ResultIndex.PryOut, decisive);
					AppendDesignSummary(ref details, ModelTypes.ResultKind.ResultIndex.ConcreteEdge, decisive);
					AppendDesignSummary(ref details, ModelTypes.ResultKind.ResultIndex.SupplementaryShear, decisive);
					if (GetCurrentModel().CustomizedUtilisation < 100)
					{
						details = details + Resources2.StringTable.DecodeString(64766) + localizer.GetState().GetText(20570) + Resources2.StringTable.DecodeString(64842) + string.Format(Resources2.StringTable.DecodeString(64860), GetCurrentModel().CustomizedUtilisation);
					}
				}
				// A utilisation above 999998 is shown with a fixed decoded string instead of a
				// percentage, in both the caption and the tooltip title.
				if (utilisation > 999998)
				{
					zoomOutButton.Caption = string.Format(prefix + Resources2.StringTable.DecodeString(64906), Resources2.StringTable.DecodeString(64948));
				}
				else
				{
					zoomOutButton.Caption = string.Format(prefix + Resources2.StringTable.DecodeString(64954), (100 * utilisation).ToString(Resources2.StringTable.DecodeString(64996)));
				}
				// The title is passed through string.Format with an empty argument array, around
				// text that already contains the value.
				BarItemHelper.SetSuperTip(zoomOutButton, localizer.GetState().GetText(21290) + string.Format(Resources2.StringTable.DecodeString(65004) + ((utilisation > 999998)?(Resources2.StringTable.DecodeString(65022)):(utilisation.ToString(Resources2.StringTable.DecodeString(65014)))), new object[0]), details, Resources2.StringTable.DecodeString(65028) + localizer.GetState().GetText(20862) + Resources2.StringTable.DecodeString(65064), string.Empty, Resources2.StringTable.DecodeString(65082), MelvaRa.Properties.Resources.helpHi16, true, 310);
				zoomOutButton.Visibility = BarItemVisibility.Always;
                // details is cleared because the third case adds no mode entries; without this it
                // would still hold the second case's text.
                details = string.Empty;
                // In the third case str carries the ratio for the tooltip title. It is replaced by
                // a fixed string when no result is found, or when an overloaded value exceeds
                // 999998.
                if (calculator.TextSource.FindMaximumRatioCase(out utilisation, out decisive) == null)
				{
					prefix = Resources2.StringTable.DecodeString(65352);
					details = localizer.GetState().GetText(21830);
					str = Resources2.StringTable.DecodeString(65382);
				}
				else
				{
					str = string.Format(Resources2.StringTable.DecodeString(65110), utilisation);
					// The thresholds match the other two cases. The 999998 replacement is checked
					// only inside the overloaded branch, which any such value reaches first.
					if (utilisation > 1.0005)
					{
						prefix = Resources2.StringTable.DecodeString(65132);
						overloaded = true;
						if (utilisation > 999998)
						{
							str = Resources2.StringTable.DecodeString(65166);
						}
					}
					else if (utilisation > GetCurrentModel().CustomizedUtilisation * 0.01 + 0.0005)
					{
						prefix = Resources2.StringTable.DecodeString(65178);
					}
					else
					{
						prefix = Resources2.StringTable.DecodeString(65212);
					}
					if (GetCurrentModel().CustomizedUtilisation < 100)
					{
						details = details + Resources2.StringTable.DecodeString(65242) + localizer.GetState().GetText(20570) + Resources2.StringTable.DecodeString(65318) + string.Format(Resources2.StringTable.DecodeString(65336), GetCurrentModel().CustomizedUtilisation);
					}
				}
				if (utilisation > 999998)
				{
					zoomResetButton.Caption = string.Format(prefix + Resources2.StringTable.DecodeString(65390), Resources2.StringTable.DecodeString(65432));
				}
				else
				{
					// As in the second case, a value above 999998 gets a fixed string and anything
					// else the percentage.
					zoomResetButton.Caption = string.Format(prefix + Resources2.StringTable.DecodeString(65438), (100 * utilisation).ToString(Resources2.StringTable.DecodeString(65480)));
				}
				// The title is localized text 21228 followed by str, so it shows the raw ratio or
				// the fixed replacement chosen above.
				BarItemHelper.SetSuperTip(zoomResetButton, localizer.GetState().GetText(21228) + str, details, Resources2.StringTable.DecodeString(65488) + localizer.GetState().GetText(20862) + Resources2.StringTable.DecodeString(65524), string.Empty, Resources2.StringTable.DecodeString(65542), MelvaRa.Properties.Resources.helpHi16, true, 310);
				zoomResetButton.Visibility = BarItemVisibility.Always;
			}
			// UpdateRecentIndicator receives the critical and kind-two error counts and the
			// overloaded flag, so it must run after all three result cases.
			UpdateRecentIndicator(calculator.Messages.CountCriticalErrors(), calculator.Messages.CountKindTwoErrors(), overloaded);
            // More than one critical error uses localized format 21415; zero or one uses 21416.
            // Both receive the count as text.
            if (calculator.Messages.CountCriticalErrors() > 1)
				str = string.Format(localizer.GetState().GetText(21415), calculator.Messages.CountCriticalErrors().ToString());
			else
				str = string.Format(localizer.GetState().GetText(21416), calculator.Messages.CountCriticalErrors().ToString());
			string errorContent = localizer.GetState().GetText(21417);
			BarItemHelper.SetSuperTip(AnimatedButton, str, errorContent, localizer.GetState().GetText(20862), string.Empty, Resources2.StringTable.DecodeString(65572), MelvaRa.Properties.Resources.helpHi16, true, 310);
			// Publishing is enabled only with zero critical errors, and alertSoundButton follows
			// the same state.
			webPublishButton.Enabled = calculator.Messages.CountCriticalErrors() == 0;
			alertSoundButton.Enabled = webPublishButton.Enabled;
			// Without errors the tip uses localized texts 21578 and 21577. With errors each is
			// extended with localized texts 21803 and 21802 between decoded separators.
			if (calculator.Messages.CountCriticalErrors() == 0)
			{
				BarItemHelper.SetSuperTip(webPublishButton, localizer.GetText(21578), localizer.GetText(21577), Resources2.StringTable.DecodeString(65626) + localizer.GetState().GetText(20862) + Resources2.StringTable.DecodeString(65676), string.Empty, Resources2.StringTable.DecodeString(65694), MelvaRa.Properties.Resources.helpHi16, true, 300);
			}
			else
			{
				BarItemHelper.SetSuperTip(webPublishButton, localizer.GetText(21578) + Resources2.StringTable.DecodeString(65726) + localizer.GetState().GetText(21803) + Resources2.StringTable.DecodeString(65764), localizer.GetText(21577) + Resources2.StringTable.DecodeString(65786) + localizer.GetState().GetText(21802) + Resources2.StringTable.DecodeString(65824), Resources2.StringTable.DecodeString(65846) + localizer.GetState().GetText(20862) + Resources2.StringTable.DecodeString(65896), string.Empty, Resources2.StringTable.DecodeString(65914), MelvaRa.Properties.Resources.helpHi16, true, 300);
			}
			// publishItem, publishControl and alertSoundButton share webPublishButton's tip
			// object, so these copies must come after whichever SetSuperTip branch ran.
			layoutHost.publishItem.SuperTip = webPublishButton.SuperTip;
			layoutHost.publishControl.SuperTip = webPublishButton.SuperTip;
			alertSoundButton.SuperTip = webPublishButton.SuperTip;
		}
	}
}
