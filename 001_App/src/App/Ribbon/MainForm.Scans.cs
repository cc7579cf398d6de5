/*
 * Rebuilds the ribbon's option lists from the current model and from what the item source holds.
 * ScanBarTypes and ScanDesignMethods walk the groups behind GetItemSource and set the has* flags.
 * FillCleaningOptions and FillDesignMethodOptions, both called from RefreshItems, turn those flags
 * into combo entries, so the scans must run before a refresh for the lists to match the data.
 * RefreshItems reads the current model to choose each selection and, in a few cases, writes back
 * to the model when an option is not offered. suppressDepth is raised around both fill methods
 * while they rebuild their lists.
 */
using Analysis;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using Filtering;
using FilterableLists;
using Fixings;
using System;
using WbyuoTqa0tKM4YM3Kd4;
using jm8ophq5HgSfOvf4ygD;
using Seismic;
using VXv8vCqlsfRJti9ZMQP;

namespace App.Ribbon
{
    public partial class MainForm
    {
        /// <summary>
        /// Clears and refills every combo on each call, so repeated calls never duplicate entries.
        /// Each ImageComboBoxItem takes a caption, the enum value stored in EditValue, and an image
        /// index.
        /// </summary>
        private void RefreshItems()
        {
            // Global
            materialGroup.Visible = false;

            // Concrete
            this.concreteGradeCombo.Items.Clear();
            this.concreteGradeCombo.Items.Add(new ImageComboBoxItem(Resources2.StringTable.DecodeString(41354), MelvaRa.DesignData.ConcreteETAG.C2025, 218));
            this.concreteGradeCombo.Items.Add(new ImageComboBoxItem(Resources2.StringTable.DecodeString(41372), MelvaRa.DesignData.ConcreteETAG.C2530, 218));
            this.concreteGradeCombo.Items.Add(new ImageComboBoxItem(Resources2.StringTable.DecodeString(41390), MelvaRa.DesignData.ConcreteETAG.C3037, 218));
            this.concreteGradeCombo.Items.Add(new ImageComboBoxItem(Resources2.StringTable.DecodeString(41408), MelvaRa.DesignData.ConcreteETAG.C3545, 218));
            this.concreteGradeCombo.Items.Add(new ImageComboBoxItem(Resources2.StringTable.DecodeString(41426), MelvaRa.DesignData.ConcreteETAG.C4050, 218));
            this.concreteGradeCombo.Items.Add(new ImageComboBoxItem(Resources2.StringTable.DecodeString(41444), MelvaRa.DesignData.ConcreteETAG.C4555, 218));
            this.concreteGradeCombo.Items.Add(new ImageComboBoxItem(Resources2.StringTable.DecodeString(41462), MelvaRa.DesignData.ConcreteETAG.C5060, 218));
            // The grade list is a fixed set of seven entries and does not depend on the scans. The
            // model's grade becomes the selection only after all entries are added.
            this.concreteGradeItem.EditValue = GetCurrentModel().ConcreteETAG;
            this.reinforcementEdgeItem.Caption = Resources2.StringTable.DecodeString(41480);
            this.reinforcementSpacingItem.Visibility = BarItemVisibility.Always;

            // The edge item is shown only for cracked concrete. With non-cracked concrete the
            // model's edge is forced to WithStirrups further down, so there is nothing to choose.
            if (GetCurrentModel().ConcreteState == LoadModel.ConcreteStateKind.Cracked)
            {
                this.reinforcementEdgeItem.Visibility = BarItemVisibility.Always;
            }
            else
            {
                this.reinforcementEdgeItem.Visibility = BarItemVisibility.Never;
            }

            // Reinforcement
            this.reinforcementSpacingCombo.Items.Clear();
            this.reinforcementSpacingCombo.Items.Add(new ImageComboBoxItem(localizer.GetState().GetText(20866L), CalculationMethods.ReinforcementSpacing.Wide, 119));
            this.reinforcementSpacingCombo.Items.Add(new ImageComboBoxItem(localizer.GetState().GetText(20865L), CalculationMethods.ReinforcementSpacing.Dense, 118));

            this.reinforcementSpacingItem.EditValue = GetCurrentModel().ReinforcmentSpacingETAG;

            this.reinforcementSupplementalCombo.Items.Clear();
            this.reinforcementSupplementalCombo.Items.Add(0, localizer.GetState().GetText(20876L));
            this.reinforcementSupplementalItem.Visibility = BarItemVisibility.Always;

            // The supplemental item's value is a decoded string when ReinforcementSupplemental is
            // true and an empty string otherwise, not a bool.
            this.reinforcementSupplementalItem.EditValue = GetCurrentModel().ReinforcementSupplemental ? Resources2.StringTable.DecodeString(41546) : string.Empty;

            // Range of application
            this.applicationRangeCombo.Items.Clear();
            this.applicationRangeCombo.Items.Add(new ImageComboBoxItem(localizer.GetState().GetText(20858L), ApplicationRange.Standard, 128));
            this.applicationRangeCombo.Items.Add(new ImageComboBoxItem(localizer.GetState().GetText(20857L), ApplicationRange.Extended, 130));
            this.gridTypeEdit.EditValue = GetCurrentModel().RangeOfApplication;
            // Both fills read flags left by the last ScanDesignMethods and ScanBarTypes.
            // RefreshItems does not rescan, so stale flags give stale lists.
            this.FillDesignMethodOptions();
            this.FillCleaningOptions();

            // Base material
            this.baseMaterialCombo.Items.Clear();
            this.baseMaterialCombo.Items.Add(new ImageComboBoxItem(localizer.GetState().GetText(20854L), BaseMaterial.Concrete, 21));
            this.baseMaterialItem.EditValue = GetCurrentModel().BaseMaterial;

            this.concreteStateCombo.Items.Clear();
            this.concreteStateCombo.Items.Add(new ImageComboBoxItem(localizer.GetState().GetText(20856L), LoadModel.ConcreteStateKind.Cracked, 22));
            // NonCracked is offered only when the seismic category is None. Any seismic category
            // leaves Cracked as the only entry.
            if (GetCurrentModel().SeismicCategorie == SeismicCategory.None)
            {
                this.concreteStateCombo.Items.Add(new ImageComboBoxItem(localizer.GetState().GetText(20855L), LoadModel.ConcreteStateKind.NonCracked, 23));
            }
            
            this.concreteStateItem.EditValue = GetCurrentModel().ConcreteState;

            // Reinforcmnet edge
            this.reinforcementEdgeCombo.Items.Clear();
            this.reinforcementEdgeCombo.Items.Add(new ImageComboBoxItem(localizer.GetState().GetText(21935L), Shared.ReinforcementEdge.None, 120));
            // Straight is listed only for the Standard design method. None and WithStirrups are
            // listed for every method.
            if (GetCurrentModel().DesignMethod == Design2.DesignMethod2.Standard)
            {
                this.reinforcementEdgeCombo.Items.Add(new ImageComboBoxItem(localizer.GetState().GetText(20860L), Shared.ReinforcementEdge.Straight, 121));
            }
            this.reinforcementEdgeCombo.Items.Add(new ImageComboBoxItem(localizer.GetState().GetText(20859L), Shared.ReinforcementEdge.WithStirrups, 122));

            // This writes into the model, not just the UI. Non-cracked concrete always ends with
            // WithStirrups before the edge value is shown.
            if (GetCurrentModel().ConcreteState == LoadModel.ConcreteStateKind.NonCracked)
            {
                GetCurrentModel().ReinforcmentEdge = Shared.ReinforcementEdge.WithStirrups;
            }

            this.reinforcementEdgeItem.EditValue = GetCurrentModel().ReinforcmentEdge;

            // Drilling method
            this.drillingMethodCombo.Items.Clear();

            // Each drilling method is listed only when the feature gate allows it, and when one is
            // missing the model is switched to the other. The checks run in order, so if neither
            // is allowed the first branch sets Diamond, the second then sets Hammer, and the list
            // stays empty.
            if (featureGate.GetTertiaryBinding().HasFlaggedItem())
            {
                this.drillingMethodCombo.Items.Add(new ImageComboBoxItem(localizer.GetState().GetText(20868L), DrillingMethod.Hammer, 219));
            }
            else
            {
                GetCurrentModel().DrillingMethod = DrillingMethod.Diamond;
            }
            if (featureGate.GetTertiaryBinding().HasVisibleItem())
            {
                this.drillingMethodCombo.Items.Add(new ImageComboBoxItem(localizer.GetState().GetText(20867L), DrillingMethod.Diamond, 219));
            }
            else
            {
                GetCurrentModel().DrillingMethod = DrillingMethod.Hammer;
            }
            this.drillingMethodItem.EditValue = GetCurrentModel().DrillingMethod;

            this.drillingMethodItem.Visibility = BarItemVisibility.Always;
            this.hiddenOptionItem.Visibility = BarItemVisibility.Never;

            // The auto-save interval editor is shown for the Advanced and Extended design methods
            // and hidden for Standard.
            this.autoSaveIntervalEdit.Visibility = GetCurrentModel().DesignMethod == Design2.DesignMethod2.Advanced || GetCurrentModel().DesignMethod == Design2.DesignMethod2.Extended ? BarItemVisibility.Always : BarItemVisibility.Never;
        }

        private void ScanBarTypes()
        {
            // All six flags are reset first and only ever set to true in the loop. One matching
            // element is therefore enough, and an empty source leaves all six false, which gives a
            // cleaning list with only Default.
            hasSlabBars = false;
            hasBeamBars = false;
            hasColumnBars = false;
            hasWallBars = false;
            hasFootingBars = false;
            hasPileBars = false;
            // The binding is cast to FilterableList<FilterGroup>. A binding of any other type
            // throws InvalidCastException here, as does the cast of each fixing group below.
            foreach (FilterGroup group in ((FilterableList<FilterGroup>)GetItemSource().GetTertiaryBinding()).GetItems())
            {
                foreach (FixingGroup fixingGroup in group.GetItems())
                {
                    foreach (FireProtectedElement element in ((FilterableList<FireProtectedElement>)fixingGroup).GetItems())
                    {
                        // Only elements with an exposure curve count. Each section-data flag maps
                        // to one bar flag; for example, a section that is both Draft and Pinned
                        // sets hasSlabBars and hasColumnBars.
                        if (element.HasExposureCurve())
                        {
                            if (element.GetSectionData().GetDraft())
                            {
                                hasSlabBars = true;
                            }
                            if (element.GetSectionData().GetExported())
                            {
                                hasBeamBars = true;
                            }
                            if (element.GetSectionData().GetPinned())
                            {
                                hasColumnBars = true;
                            }
                            if (element.GetSectionData().GetHidden())
                            {
                                hasWallBars = true;
                            }
                            if (element.GetSectionData().GetFavorite())
                            {
                                hasFootingBars = true;
                            }
                            if (element.GetSectionData().GetSelected())
                            {
                                hasPileBars = true;
                            }
                        }
                    }
                }
            }
        }

        private void ScanDesignMethods()
        {
            // The three flags are reset on each scan so that methods no longer used by any group
            // drop out of the design method list.
            hasDesignMethodZero = false;
            hasDesignMethodOne = false;
            hasDesignMethodTwo = false;
            foreach (FilterGroup group in ((FilterableList<FilterGroup>)GetItemSource().GetTertiaryBinding()).GetItems())
            {
                // layerIndex is taken from a group only when GetMaxIterations returns -1 and
                // layerIndex is still -1. It is not reset here, so once it holds another value,
                // later groups and later scans leave it unchanged.
                if (settings.GetMaxIterations() == -1 && layerIndex == -1)
                {
                    layerIndex = (int)group.GetMethod();
                }
                foreach (FixingGroup fixingGroup in group.GetItems())
                {
                    // Each fixing group sets the flag for its own design method.
                    // FillDesignMethodOptions then lists only the methods that some group actually
                    // uses.
                    if (fixingGroup.DesignMethod.Value == Design2.DesignMethod2.Standard)
                    {
                        hasDesignMethodZero = true;
                    }
                    if (fixingGroup.DesignMethod.Value == Design2.DesignMethod2.Advanced)
                    {
                        hasDesignMethodOne = true;
                    }
                    if (fixingGroup.DesignMethod.Value == Design2.DesignMethod2.Extended)
                    {
                        hasDesignMethodTwo = true;
                    }
                }
            }
        }

        /// <summary>
        /// Returns without touching the combo when there is no current model. Default is always
        /// listed, and each other preference is added only if ScanBarTypes found a matching bar
        /// type, in the fixed order Slab, Beam, Column, Wall, Footing, Pile.
        /// </summary>
        private void FillCleaningOptions()
        {
            if (GetCurrentModel() == null)
            {
                return;
            }

            // suppressDepth is raised before the list is cleared and the value set, and lowered
            // afterward. Because it is a counter, it stays above zero if fills nest inside one
            // another.
            suppressDepth++;
            this.cleaningPreferenceCombo.Items.Clear();
            this.cleaningPreferenceCombo.Items.Add(new ImageComboBoxItem(localizer.GetState().GetText(22145L), Curves.CleaningPreference.Default, 150));

            if (hasSlabBars)
            {
                this.cleaningPreferenceCombo.Items.Add(new ImageComboBoxItem(localizer.GetState().GetText(22143L), Curves.CleaningPreference.Slab, 149));
            }
            if (hasBeamBars)
            {
                this.cleaningPreferenceCombo.Items.Add(new ImageComboBoxItem(localizer.GetState().GetText(22144L), Curves.CleaningPreference.Beam, 148));
            }
            if (hasColumnBars)
            {
                this.cleaningPreferenceCombo.Items.Add(new ImageComboBoxItem(localizer.GetState().GetText(28301L), Curves.CleaningPreference.Column, 149));
            }
            if (hasWallBars)
            {
                this.cleaningPreferenceCombo.Items.Add(new ImageComboBoxItem(localizer.GetState().GetText(28300L), Curves.CleaningPreference.Wall, 148));
            }
            if (hasFootingBars)
            {
                this.cleaningPreferenceCombo.Items.Add(new ImageComboBoxItem(localizer.GetState().GetText(28299L), Curves.CleaningPreference.Footing, 269));
            }
            if (hasPileBars)
            {
                this.cleaningPreferenceCombo.Items.Add(new ImageComboBoxItem(localizer.GetState().GetText(28298L), Curves.CleaningPreference.Pile, 270));
            }

            // The selection comes from the model after the list is built, so it lines up with an
            // entry whenever that preference was added above.
            this.cleaningPreferenceItem.EditValue = GetCurrentModel().CleaningPrefered;
            suppressDepth--;
        }

		/// <summary>
		/// Follows the same pattern as FillCleaningOptions but has no entry that is always present.
		/// If the last scan set none of the three flags, the design method list ends up empty.
		/// </summary>
		private void FillDesignMethodOptions()
		{
            if (GetCurrentModel() == null)
            {
                return;
            }

            suppressDepth++;
            this.designMethodCombo.Items.Clear();
            if (hasDesignMethodZero)
            {
                this.designMethodCombo.Items.Add(new ImageComboBoxItem(localizer.GetState().GetText(26551L), Design2.DesignMethod2.Standard, 0));
            }
            if (hasDesignMethodOne)
            {
                this.designMethodCombo.Items.Add(new ImageComboBoxItem(Resources2.StringTable.DecodeString(41552), Design2.DesignMethod2.Advanced, 3));
            }
            if (hasDesignMethodTwo)
            {
                // The Extended caption is built from three parts: a localized text placed between
                // two decoded strings.
                this.designMethodCombo.Items.Add(new ImageComboBoxItem(Resources2.StringTable.DecodeString(41598) + localizer.GetState().GetText(30052L) + Resources2.StringTable.DecodeString(41608), Design2.DesignMethod2.Extended, 4));
            }
            // The model's design method is assigned after the list is rebuilt, while suppressDepth
            // is still raised.
            this.colorPickerEdit.EditValue = GetCurrentModel().DesignMethod;
            suppressDepth--;
        }
	}
}
