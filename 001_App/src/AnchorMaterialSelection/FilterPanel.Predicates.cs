/*
 * Holds the nested helper types that FilterPanel uses to turn its checked lists and tree nodes
 * into filters over catalog items. A tree-list operation counts the nodes it is walked over.
 * Several small classes each keep one criterion in a public field: minimum short and long
 * temperature values, a list of anchor kinds, a list of fixing types, a flag mask or a list of
 * head kinds. Their predicates read that field, so it has to be set before a predicate runs. A
 * singleton delegate holder supplies static delegate slots and instance methods that test check
 * states, node ids and levels, map list values to enums, and read an item's nullable properties,
 * where a missing value lets the item pass.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using AnchorCatalog;
using AnchorSelection;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList.Nodes.Operations;
using F9hJt7fLfU4d0iUDBMe;
using FlagSets;
using HPVtXxq6ZXWWO0gSW1n;
using HeadKinds;

namespace AnchorMaterialSelection {
    public partial class FilterPanel : XtraUserControl, IAnchorSelectionInfo {
        /// <summary>
        /// Tree operation that counts nodes: the walk calls Execute once for each node it visits,
        /// and GetVisitedCount returns that tally afterwards.
        /// </summary>
        class NodeCheckOperation : TreeListOperation {
            int startOffset;
            /// <summary>
            /// Counts Execute calls since construction; the constructor sets it to zero and nothing
            /// else resets it, so each new count needs a new instance.
            /// </summary>
            int visitedCount;
            public NodeCheckOperation(TreeListNode a) {
                visitedCount = 0;
            }
            public override void Execute(TreeListNode a) {
                visitedCount++;
            }
            /// <summary>
            /// Returning true for every node makes the walk go into every subtree, so the tally
            /// covers all descendants and not only the top-level nodes.
            /// </summary>
            public override bool NeedsVisitChildren(TreeListNode a) {
                return true;
            }
            public int GetVisitedCount() {
                return visitedCount;
            }
        }
        /// <summary>
        /// Keeps the minimum short-time and long-time values that a catalog item's temperature
        /// range must reach; set both fields before calling either predicate.
        /// </summary>
        private sealed class ShortLongTimeFilterState {
            /// <summary>
            /// Compared with item.TemperatureRangeShort; the item must be at or above this value.
            /// </summary>
            public short shortTimeValue;
            /// <summary>
            /// Compared with item.TemperatureRangeLong; the item must be at or above this value.
            /// </summary>
            public short longTimeValue;
            public ShortLongTimeFilterState() {
            }
            /// <summary>
            /// Rejects an item only when it has both range values and one of them is below its
            /// minimum. If either value is null, the item passes without any check. Example with
            /// shortTimeValue 40 and longTimeValue 24: short 50 and long 24 passes, short 30 fails,
            /// and short 30 with long null passes.
            /// </summary>
            internal bool IsInTemperatureRange(IAnchorCatalogItem item) {
                if (item.TemperatureRangeShort.HasValue) {
                    if (item.TemperatureRangeLong.HasValue) {
                        if (item.TemperatureRangeShort.Value >= shortTimeValue) {
                            return item.TemperatureRangeLong.Value >= longTimeValue;
                        } else {
                            return false;
                        }
                    }
                }
                return true;
            }
            /// <summary>
            /// Gives the same result as IsInTemperatureRange for every item: both range values must
            /// be present to be checked, each must be at or above its minimum, and a missing value
            /// means the item passes.
            /// </summary>
            internal bool IsWithinTemperatureRange(IAnchorCatalogItem item) {
                if (item.TemperatureRangeShort.HasValue) {
                    if (item.TemperatureRangeLong.HasValue) {
                        if (item.TemperatureRangeShort.Value >= shortTimeValue) {
                            return item.TemperatureRangeLong.Value >= longTimeValue;
                        } else {
                            return false;
                        }
                    }
                }
                return true;
            }
        }
        /// <summary>
        /// Keeps the anchor kinds chosen in the panel; res must be assigned before a predicate
        /// meets an item that has an AnchorType, or the Contains call dereferences null.
        /// </summary>
        private sealed class AnchorTypeFilter {
            public List<AnchorFamilyKinds.AnchorKind> res;
            public AnchorTypeFilter() {
            }
            /// <summary>
            /// An item with no AnchorType always passes. Otherwise it passes only if res contains
            /// its kind, so an empty res rejects every item that has a type.
            /// </summary>
            internal bool MatchesAnchorType(IAnchorCatalogItem item) {
                if (item.AnchorType.HasValue) {
                    return res.Contains(item.AnchorType.Value);
                }
                return true;
            }
            /// <summary>
            /// Same rule as MatchesAnchorType: an item with no type passes, and a typed item passes
            /// only when res contains its kind.
            /// </summary>
            internal bool AllowsAnchorType(IAnchorCatalogItem item) {
                if (item.AnchorType.HasValue) {
                    return res.Contains(item.AnchorType.Value);
                }
                return true;
            }
        }
        /// <summary>
        /// Process-wide singleton whose instance methods serve as predicates and selectors for
        /// checked-list items, tree nodes and catalog items. The static Func fields are slots for
        /// holding those delegates once they are made.
        /// </summary>
        [Serializable]
        private sealed class DelegateCache {
            /// <summary>
            /// Created once by the static constructor, so every caller shares one instance.
            /// </summary>
            public static readonly FilterPanel.DelegateCache Instance;
            public static Func<CheckedListBoxItem, bool> IsCheckedItemPredicate;
            public static Func<CheckedListBoxItem, AnchorFamilyKinds.AnchorKind> SelectAnchorTypeSelector;
            public static Func<CheckedListBoxItem, bool> IsCheckedOptionPredicate;
            public static Func<CheckedListBoxItem, FixingType> SelectFixingTypeSelector;
            public static Func<TreeListNode, bool> IsNodeIdZeroPredicate;
            public static Func<TreeListNode, bool> IsNodeIdOnePredicate;
            public static Func<TreeListNode, bool> IsNodeIdTwoPredicate;
            public static Func<TreeListNode, bool> IsNodeIdThreePredicate;
            public static Func<TreeListNode, bool> IsNodeIdFourPredicate;
            public static Func<TreeListNode, bool> IsNodeIdFivePredicate;
            public static Func<TreeListNode, bool> IsNodeIdSixPredicate;
            public static Func<TreeListNode, bool> IsNodeIdSevenPredicate;
            public static Func<TreeListNode, bool> IsNodeIdEightPredicate;
            public static Func<TreeListNode, bool> IsLevelZeroPredicate;
            public static Func<TreeListNode, bool> IsLevelOnePredicate;
            public static Func<TreeListNode, bool> IsRootPartiallyCheckedPredicate;
            public static Func<TreeListNode, bool> IsLevelOneCheckedPredicate;
            public static Func<TreeListNode, bool> IsChildOfNodeZeroPredicate;
            public static Func<TreeListNode, bool> IsChildOfNodeOnePredicate;
            public static Func<TreeListNode, bool> IsChildOfNodeTwoPredicate;
            public static Func<TreeListNode, bool> IsChildOfNodeThreePredicate;
            public static Func<TreeListNode, bool> IsChildOfNodeFourPredicate;
            public static Func<TreeListNode, bool> IsChildOfNodeFivePredicate;
            public static Func<TreeListNode, bool> IsChildOfNodeSixPredicate;
            public static Func<TreeListNode, bool> IsChildOfNodeSevenPredicate;
            public static Func<TreeListNode, bool> HasLevelAboveZeroPredicate;
            public static Func<CheckedListBoxItem, bool> IsCheckedEntryPredicate;
            public static Func<CheckedListBoxItem, HeadKind> SelectProductGroupSelector;
            public static Func<IAnchorCatalogItem, bool> MatchesSeismicC1Predicate;
            public static Func<IAnchorCatalogItem, bool> MatchesSeismicC2Predicate;
            public static Func<IAnchorCatalogItem, bool> AcceptAllPredicate;
            public static Func<IAnchorCatalogItem, bool> PassesSeismicC1Predicate;
            public static Func<IAnchorCatalogItem, bool> PassesSeismicC2Predicate;
            public static Func<IAnchorCatalogItem, bool> AcceptAllEntriesPredicate;
            public static Func<IAnchorCatalogItem, bool> AcceptAllRowsPredicate;
            public static Func<IAnchorCatalogItem, bool> MatchesCleaningStandardPredicate;
            public static Func<IAnchorCatalogItem, bool> MatchesCleaningPremiumPredicate;
            public static Func<IAnchorCatalogItem, bool> MatchesCleaningCacPredicate;
            public static Func<IAnchorCatalogItem, bool> MatchesCleaningMacPredicate;
            public static Func<IAnchorCatalogItem, bool> MatchesCleaningHdbPredicate;
            public static Func<IAnchorCatalogItem, bool> AcceptAllCleaningPredicate;
            public static Func<IAnchorCatalogItem, bool> PassesCleaningStandardPredicate;
            public static Func<IAnchorCatalogItem, bool> PassesCleaningPremiumPredicate;
            public static Func<IAnchorCatalogItem, bool> PassesCleaningCacPredicate;
            public static Func<IAnchorCatalogItem, bool> PassesCleaningMacPredicate;
            public static Func<IAnchorCatalogItem, bool> PassesCleaningHdbPredicate;
            public static Func<IAnchorCatalogItem, bool> MatchesCleaningWaterPredicate;
            public static Func<CheckedListBoxItem, bool> IsCheckedChoicePredicate;
            public static Func<CheckedListBoxItem, int> ConvertToIntSelector;
            public static Func<IAnchorCatalogItem, bool> AcceptAllMaterialsPredicate;
            public static Func<IAnchorCatalogItem, bool> AcceptAllFinishesPredicate;
            public static Func<IAnchorCatalogItem, bool> RejectAllPredicate;
            public static Func<IAnchorCatalogItem, bool> RejectAllAlternatePredicate;
            public static Func<CheckedListBoxItem, bool> IsCheckedMarkerPredicate;
            public static Func<CheckedListBoxItem, CuringKind> SelectSeismicClassSelector;
            public static Func<IAnchorCatalogItem, bool> MatchesSteelQualityPredicate;
            public static Func<IAnchorCatalogItem, bool> MatchesSteelQualityMaskPredicate;
            static DelegateCache() {
                FilterPanel.DelegateCache.Instance = new FilterPanel.DelegateCache();
            }
            public DelegateCache() {
            }
            /// <summary>
            /// Only a fully Checked item counts; Indeterminate and Unchecked items are left out.
            /// </summary>
            internal bool IsCheckedItem(CheckedListBoxItem item) {
                return item.CheckState == CheckState.Checked;
            }
            /// <summary>
            /// Shifts the list value up by one before casting, so a list value of 0 becomes
            /// AnchorKind 1. Convert.ToInt32 returns 0 for a null Value, so a null also maps to 1.
            /// </summary>
            internal AnchorFamilyKinds.AnchorKind SelectAnchorType(CheckedListBoxItem item) {
                return (AnchorFamilyKinds.AnchorKind)(Convert.ToInt32(item.Value) + 1);
            }
            internal bool IsCheckedOption(CheckedListBoxItem item) {
                return item.CheckState == CheckState.Checked;
            }
            /// <summary>
            /// Uses the same plus-one shift as SelectAnchorType: list value 2 becomes FixingType 3.
            /// </summary>
            internal FixingType SelectFixingType(CheckedListBoxItem item) {
                return (FixingType)(Convert.ToInt32(item.Value) + 1);
            }
            /// <summary>
            /// This and the next eight methods compare a node's Id with one fixed value each, from
            /// 0 to 8, to pick out one specific node.
            /// </summary>
            internal bool IsNodeIdZero(TreeListNode n) {
                return n.Id == 0;
            }
            internal bool IsNodeIdOne(TreeListNode n) {
                return n.Id == 1;
            }
            internal bool IsNodeIdTwo(TreeListNode n) {
                return n.Id == 2;
            }
            internal bool IsNodeIdThree(TreeListNode n) {
                return n.Id == 3;
            }
            internal bool IsNodeIdFour(TreeListNode n) {
                return n.Id == 4;
            }
            internal bool IsNodeIdFive(TreeListNode n) {
                return n.Id == 5;
            }
            internal bool IsNodeIdSix(TreeListNode n) {
                return n.Id == 6;
            }
            internal bool IsNodeIdSeven(TreeListNode n) {
                return n.Id == 7;
            }
            internal bool IsNodeIdEight(TreeListNode n) {
                return n.Id == 8;
            }
            /// <summary>
            /// Level 0 means a root node; the next method matches the direct children of roots.
            /// </summary>
            internal bool IsLevelZero(TreeListNode n) {
                return n.Level == 0;
            }
            internal bool IsLevelOne(TreeListNode n) {
                return n.Level == 1;
            }
            /// <summary>
            /// Matches a root that is Checked or Indeterminate, so a root with only some children
            /// checked also counts.
            /// </summary>
            internal bool IsRootPartiallyChecked(TreeListNode n) {
                return n.Level == 0 && n.CheckState != CheckState.Unchecked;
            }
            /// <summary>
            /// Uses the node's Checked property rather than CheckState, unlike
            /// IsRootPartiallyChecked, and only for nodes on level 1.
            /// </summary>
            internal bool IsLevelOneChecked(TreeListNode n) {
                return n.Level == 1 && n.Checked;
            }
            /// <summary>
            /// The Level == 1 test comes first and short-circuits, so ParentNode is read only for
            /// nodes that have a root parent. This and the following seven methods match the
            /// children of root Ids 0 through 7.
            /// </summary>
            internal bool IsChildOfNodeZero(TreeListNode n) {
                return n.Level == 1 && n.ParentNode.Id == 0;
            }
            internal bool IsChildOfNodeOne(TreeListNode n) {
                return n.Level == 1 && n.ParentNode.Id == 1;
            }
            internal bool IsChildOfNodeTwo(TreeListNode n) {
                return n.Level == 1 && n.ParentNode.Id == 2;
            }
            internal bool IsChildOfNodeThree(TreeListNode n) {
                return n.Level == 1 && n.ParentNode.Id == 3;
            }
            internal bool IsChildOfNodeFour(TreeListNode n) {
                return n.Level == 1 && n.ParentNode.Id == 4;
            }
            internal bool IsChildOfNodeFive(TreeListNode n) {
                return n.Level == 1 && n.ParentNode.Id == 5;
            }
            internal bool IsChildOfNodeSix(TreeListNode n) {
                return n.Level == 1 && n.ParentNode.Id == 6;
            }
            internal bool IsChildOfNodeSeven(TreeListNode n) {
                return n.Level == 1 && n.ParentNode.Id == 7;
            }
            /// <summary>
            /// Matches every node that is not a root, at any depth.
            /// </summary>
            internal bool HasLevelAboveZero(TreeListNode n) {
                return n.Level > 0;
            }
            internal bool IsCheckedEntry(CheckedListBoxItem item) {
                return item.CheckState == CheckState.Checked;
            }
            /// <summary>
            /// Unlike the other selectors, this one casts with no offset, so list value 3 becomes
            /// HeadKind 3.
            /// </summary>
            internal HeadKind SelectProductGroup(CheckedListBoxItem item) {
                return (HeadKind)Convert.ToInt32(item.Value);
            }
            /// <summary>
            /// The seismic and cleaning predicates below all follow one rule: a null property
            /// passes, and a set property passes only when it is true. Example: SeismicC1 null
            /// gives true, true gives true, false gives false.
            /// </summary>
            internal bool MatchesSeismicC1(IAnchorCatalogItem item) {
                if (item.SeismicC1.HasValue) {
                    return item.SeismicC1.Value;
                } else {
                    return true;
                }
            }
            internal bool MatchesSeismicC2(IAnchorCatalogItem item) {
                if (item.SeismicC2.HasValue) {
                    return item.SeismicC2.Value;
                } else {
                    return true;
                }
            }
            /// <summary>
            /// Constant true, for a criterion that should not narrow the result.
            /// </summary>
            internal bool AcceptAll(IAnchorCatalogItem item) {
                return true;
            }
            /// <summary>
            /// Gives the same result as MatchesSeismicC1.
            /// </summary>
            internal bool PassesSeismicC1(IAnchorCatalogItem item) {
                if (item.SeismicC1.HasValue) {
                    return item.SeismicC1.Value;
                } else {
                    return true;
                }
            }
            /// <summary>
            /// Gives the same result as MatchesSeismicC2.
            /// </summary>
            internal bool PassesSeismicC2(IAnchorCatalogItem item) {
                if (item.SeismicC2.HasValue) {
                    return item.SeismicC2.Value;
                } else {
                    return true;
                }
            }
            internal bool AcceptAllEntries(IAnchorCatalogItem item) {
                return true;
            }
            internal bool AcceptAllRows(IAnchorCatalogItem item) {
                return true;
            }
            /// <summary>
            /// Reads CleaningStandard; the Premium, CAC, MAC, HDB and Water variants below apply
            /// the same null-passes rule to their own property.
            /// </summary>
            internal bool MatchesCleaningStandard(IAnchorCatalogItem item) {
                if (item.CleaningStandard.HasValue) {
                    return item.CleaningStandard.Value;
                } else {
                    return true;
                }
            }
            internal bool MatchesCleaningPremium(IAnchorCatalogItem item) {
                if (item.CleaningPremium.HasValue) {
                    return item.CleaningPremium.Value;
                } else {
                    return true;
                }
            }
            internal bool MatchesCleaningCac(IAnchorCatalogItem item) {
                if (item.CleaningCAC.HasValue) {
                    return item.CleaningCAC.Value;
                } else {
                    return true;
                }
            }
            internal bool MatchesCleaningMac(IAnchorCatalogItem item) {
                if (item.CleaningMAC.HasValue) {
                    return item.CleaningMAC.Value;
                } else {
                    return true;
                }
            }
            internal bool MatchesCleaningHdb(IAnchorCatalogItem item) {
                if (item.CleaningHDB.HasValue) {
                    return item.CleaningHDB.Value;
                } else {
                    return true;
                }
            }
            internal bool AcceptAllCleaning(IAnchorCatalogItem item) {
                return true;
            }
            /// <summary>
            /// The Passes* cleaning methods give the same results as the Matches* methods of the
            /// same name.
            /// </summary>
            internal bool PassesCleaningStandard(IAnchorCatalogItem item) {
                if (item.CleaningStandard.HasValue) {
                    return item.CleaningStandard.Value;
                } else {
                    return true;
                }
            }
            internal bool PassesCleaningPremium(IAnchorCatalogItem item) {
                if (item.CleaningPremium.HasValue) {
                    return item.CleaningPremium.Value;
                } else {
                    return true;
                }
            }
            internal bool PassesCleaningCac(IAnchorCatalogItem item) {
                if (item.CleaningCAC.HasValue) {
                    return item.CleaningCAC.Value;
                } else {
                    return true;
                }
            }
            internal bool PassesCleaningMac(IAnchorCatalogItem item) {
                if (item.CleaningMAC.HasValue) {
                    return item.CleaningMAC.Value;
                } else {
                    return true;
                }
            }
            internal bool PassesCleaningHdb(IAnchorCatalogItem item) {
                if (item.CleaningHDB.HasValue) {
                    return item.CleaningHDB.Value;
                } else {
                    return true;
                }
            }
            /// <summary>
            /// Water is tested only here; there is no matching Passes variant.
            /// </summary>
            internal bool MatchesCleaningWater(IAnchorCatalogItem item) {
                if (item.CleaningWater.HasValue) {
                    return item.CleaningWater.Value;
                } else {
                    return true;
                }
            }
            internal bool IsCheckedChoice(CheckedListBoxItem item) {
                return item.CheckState == CheckState.Checked;
            }
            /// <summary>
            /// Raw integer of the list value, with no offset and no enum cast; a null Value gives
            /// 0.
            /// </summary>
            internal int ConvertToInt(CheckedListBoxItem item) {
                return Convert.ToInt32(item.Value);
            }
            internal bool AcceptAllGrades(IAnchorCatalogItem item) {
                return true;
            }
            internal bool AcceptAllCategories(IAnchorCatalogItem item) {
                return true;
            }
            /// <summary>
            /// Constant false, for a criterion that should exclude every item.
            /// </summary>
            internal bool RejectAll(IAnchorCatalogItem item) {
                return false;
            }
            internal bool RejectAllAlternate(IAnchorCatalogItem item) {
                return false;
            }
            internal bool IsCheckedMarker(CheckedListBoxItem item) {
                return item.CheckState == CheckState.Checked;
            }
            /// <summary>
            /// Returns a CuringKind using the same plus-one shift as the other enum selectors: list
            /// value 0 becomes 1.
            /// </summary>
            internal CuringKind SelectSeismicClass(CheckedListBoxItem item) {
                return (CuringKind)(Convert.ToInt32(item.Value) + 1);
            }
            internal bool AcceptAllMaterials(IAnchorCatalogItem item) {
                return true;
            }
            internal bool AcceptAllFinishes(IAnchorCatalogItem item) {
                return true;
            }
        }
        /// <summary>
        /// Keeps the fixing types chosen in the panel; res must be assigned before use, since
        /// Enumerable.Intersect throws on a null first argument.
        /// </summary>
        private sealed class FixingTypeFilter {
            public List<FixingType> res;
            public FixingTypeFilter() {
            }
            /// <summary>
            /// An item passes when its FixingTypes is null, when it is empty, or when it shares at
            /// least one value with res. Example: res {A, B} and item {B, C} passes, while item {C}
            /// fails. The null and empty checks come first and short-circuit, so those items never
            /// reach Intersect.
            /// </summary>
            internal bool MatchesFixingTypes(IAnchorCatalogItem item) {
                return item.FixingTypes == null || !System.Linq.Enumerable.Any<FixingType>(item.FixingTypes) || System.Linq.Enumerable.Any(System.Linq.Enumerable.Intersect(res, item.FixingTypes));
            }
            /// <summary>
            /// Same test as MatchesFixingTypes, with the same order of short-circuit checks.
            /// </summary>
            internal bool MatchesFixingTypesOrEmpty(IAnchorCatalogItem item) {
                return item.FixingTypes == null || !System.Linq.Enumerable.Any<FixingType>(item.FixingTypes) || System.Linq.Enumerable.Any(System.Linq.Enumerable.Intersect(res, item.FixingTypes));
            }
        }
        /// <summary>
        /// Keeps a flag mask of allowed steel qualities; items are tested against it with a bitwise
        /// AND.
        /// </summary>
        private sealed class FlagsFilterScope {
            public FlagSet.FlagValue res;
            public FlagsFilterScope() {
            }
            /// <summary>
            /// Zero steel quality always passes. Otherwise the item passes if it shares any bit
            /// with res. Example: with res 0101, an item of 0100 gives 0100, which is above 0, so
            /// it passes; an item of 0010 gives 0, so it fails.
            /// </summary>
            internal bool MatchesSteelQuality(IAnchorCatalogItem item) {
                return item.SteelQuality == 0 || (res & item.SteelQuality) > 0;
            }
            /// <summary>
            /// Same bitwise test as MatchesSteelQuality.
            /// </summary>
            internal bool MatchesSteelQualityMask(IAnchorCatalogItem item) {
                return item.SteelQuality == 0 || (res & item.SteelQuality) > 0;
            }
        }
        private sealed partial class GradeFilterScope {
            /// <summary>
            /// Keeps the head kinds chosen in the panel; SelectProductGroup produces values of this
            /// type from checked-list items.
            /// </summary>
            public List<HeadKind> res;
        }
    }
}
