/*
 * Validates and applies edits to a two-level tree of material groups and their items, which are
 * held in formatter and shown in materialTree. Add, update, reorder and delete each change
 * formatter's groups, then call SortGroups and SortItems, then call LoadTree with the id that
 * should get focus. CanSubmit checks the pending editor values against other items in the same
 * family and, when it refuses, leaves the reason in emptyText. The selection helpers find the
 * Group and Item for the focused node by matching "LevelColumn" display text against Id. OK copies
 * formatter into the localizer object before closing, and Cancel closes without copying.
 */
using App.Inventory;
using App.Utilities;
using DialogOutcomes;
using Contracts;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using ItemCatalog;
using Items;
using Materials;
using MaterialSelection;
using Resources2;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace App.Forms
{
    internal partial class MaterialEditorForm : DevExpress.XtraEditors.XtraForm, IToolTipHost
    {
        #region private methods

        /// <summary>
        /// Returns true only when an item is selected in exporter and neither duplicate check
        /// fires. emptyText and the tooltip are reset first so an earlier refusal does not linger.
        /// The checks run in order: no selection, then the same diameter in the family, then the
        /// same strength and composition pair. The first one that fails sets emptyText and returns
        /// false.
        /// </summary>
        private bool CanSubmit()
        {
            emptyText = string.Empty;
            newButton.ToolTip = baseTooltip;

            if (exporter == null)
            {
                emptyText = AppHelper.LookupOrPrefix(GetLabels(), StringTable.DecodeString(425668));
                newButton.ToolTip = baseTooltip;
                return false;
            }

            // The family id is the Value of the selected combo item, so materialComboBox must have
            // a selection when this runs.
            var materialFamilyId = Convert.ToInt32(((ImageComboBoxItem)(this.materialComboBox.SelectedItem)).Value);

            // Single throws unless exactly one cached record has this priority. aux only supplies
            // the family title for the conflict message.
            var aux = LookupTables.CachedRecords.Single(o => o.GetPriority() == materialFamilyId);
            string name = exporter.Id;
            var diameter = Convert.ToInt32(orderSpinEdit.Value);
            var tensileStrength = tensileStrengthTextEdit.Text;
            var chemicalCompos = categoryCombo.Text;

            // Example: if another item in family 3 already has Order 12 and the spin edit shows
            // 12, this branch builds the message with the diameter 12.
            if (HasSameQuantityInGroup(materialFamilyId, name, diameter))
            {
                emptyText = string.Format(AppHelper.BuildLookupKey(GetResources(), StringTable.DecodeString(425710), 2), AppHelper.LookupOrPrefix(GetLabels(), StringTable.DecodeString(425726)), diameter);
                newButton.ToolTip = baseTooltip;
                return false;
            }
            else if (HasConflictingMaterial(name, materialFamilyId, tensileStrength, chemicalCompos))
            {
                emptyText = string.Format(caption, AppHelper.LookupOrPrefix(GetLabels(), StringTable.DecodeString(425756)), aux.GetTitle(), tensileStrength, chemicalCompos, AppHelper.DescribeIfNumeric(chemicalCompos));
                newButton.ToolTip = baseTooltip;
                return false;
            }
            return true;
        }

        /// <summary>
        /// Cancelling Validating keeps focus in the editor and shows the error icon. An empty value
        /// or a negative integer is rejected, while zero passes.
        /// </summary>
        private void ValidateSpinEdit(object sender, CancelEventArgs e)
        {
            var item = (SpinEdit)sender;

            if (item == null) return;
            if (item.EditValue == null || Convert.ToInt32(item.EditValue) < 0)
            {
                e.Cancel = true;
                errorProvider.SetError(item, AppHelper.LookupOrPrefix(GetLabels(), StringTable.DecodeString(425786)));
            }
        }

        /// <summary>
        /// An empty string removes the icon that the matching Validate handler set on this editor.
        /// </summary>
        private void ClearSpinEditError(object sender, EventArgs e)
        {
            var item = (SpinEdit)sender;
            if (item == null)
                return;

            errorProvider.SetError(item, string.Empty);
        }

        /// <summary>
        /// Rejects a missing value or blank display text. Otherwise it works the same way as the
        /// spin-edit validator.
        /// </summary>
        private void ValidateMaterialTypeEdit(object sender, CancelEventArgs e)
        {
            var item = (ImageComboBoxEdit)sender;

            if (item == null) return;
            if (item.EditValue == null || string.IsNullOrWhiteSpace(item.Text))
            {
                e.Cancel = true;
                errorProvider.SetError(item, AppHelper.LookupOrPrefix(GetLabels(), StringTable.DecodeString(425822)));
            }
        }

        private void ClearMaterialTypeEditError(object sender, EventArgs e)
        {
            var item = (ImageComboBoxEdit)sender;
            if (item == null)
                return;

            errorProvider.SetError(item, string.Empty);
        }

        /// <summary>
        /// Uses the same rule as the material type check, applied to a plain ComboBoxEdit.
        /// </summary>
        private void ValidateLocationEdit(object sender, CancelEventArgs e)
        {
            var item = (ComboBoxEdit)sender;

            if (item == null) return;
            if (item.EditValue == null || string.IsNullOrWhiteSpace(item.Text))
            {
                e.Cancel = true;
                errorProvider.SetError(item, AppHelper.LookupOrPrefix(GetLabels(), StringTable.DecodeString(425858)));
            }
        }

        private void ClearLocationEditError(object sender, EventArgs e)
        {
            var item = (ComboBoxEdit)sender;
            if (item == null)
                return;

            errorProvider.SetError(item, string.Empty);
        }

        /// <summary>
        /// Requires at least two items in the group and a selected Order above the group minimum.
        /// Example: with orders 1, 2 and 5, selecting 2 gives true and selecting 1 gives false.
        /// </summary>
        private bool CanMoveUp()
        {
            var current = GetSelectedGroupItems();
            if (current.Count < 2) return false;
            var min = current.Min(d => d.Order);
            if (GetSelectedItem().Order <= min) return false;
            return true;
        }

        /// <summary>
        /// Mirrors CanMoveUp against the maximum. With orders 1, 2 and 5, only the item with 5
        /// cannot move down.
        /// </summary>
        private bool CanMoveDown()
        {
            var current = GetSelectedGroupItems();
            if (current.Count < 2) return false;
            var max = current.Max(d => d.Order);
            if (GetSelectedItem().Order >= max) return false;
            return true;
        }

        /// <summary>
        /// The focused node must be an item node with a parent. Its parent's "LevelColumn" text is
        /// matched against group Id, and Single throws if no group or several groups match.
        /// </summary>
        private List<Item> GetSelectedGroupItems()
        {
            var currentNode = materialTree.FocusedNode;
            var parent = currentNode.ParentNode;
            var collection = formatter.Groups.Single(l => l.Id == parent.GetDisplayText("LevelColumn"));
            if (collection == null)
                return null;
            return collection.Items;
        }

        /// <summary>
        /// Finds the group from the parent node as GetSelectedGroupItems does. It then picks the
        /// item whose Id equals the focused node's own "LevelColumn" text.
        /// </summary>
        private Item GetSelectedItem()
        {
            var currentNode = materialTree.FocusedNode;
            var parent = currentNode.ParentNode;
            var collection = formatter.Groups.Single(l => l.Id == parent.GetDisplayText("LevelColumn"));
            if (collection == null)
                return null;
            var material = collection.Items.Single(mt => mt.Id == currentNode.GetDisplayText("LevelColumn"));
            if (material == null)
                return null;
            return material;
        }

        private Group GetSelectedGroup()
        {
            var currentNode = materialTree.FocusedNode;
            var parent = currentNode.ParentNode;
            var collection = formatter.Groups.Single(l => l.Id == parent.GetDisplayText("LevelColumn"));
            if (collection == null)
                return null;
            return collection;
        }

        /// <summary>
        /// AddItem creates the item in the chosen family, passing the family record's size, and
        /// returns the new id. The tree is then reloaded with focus on that id. Sorting comes first
        /// so the reloaded tree shows the final order.
        /// </summary>
        private void SaveNewMaterial()
        {
            var materialFamilyId = Convert.ToInt32(((ImageComboBoxItem)(this.materialComboBox.SelectedItem)).Value);
            var materialFamily = LookupTables.CachedRecords.Single(o => o.GetPriority() == materialFamilyId);
            var diameter = Convert.ToInt32(orderSpinEdit.Value);
            var tensileStrength = tensileStrengthTextEdit.Text;
            var chemicalCompos = categoryCombo.Text;
            var warnWire = activeCheckBox.Checked;
            var newId = formatter.AddItem(materialFamilyId, materialFamily.GetSize(), diameter, tensileStrength, chemicalCompos, warnWire);
            formatter.SortGroups();
            formatter.SortItems();
            LoadTree(newId);
        }

        /// <summary>
        /// Scans only groups whose Order equals the family id. An item named currentName is
        /// skipped, so an edited item does not clash with its own diameter. The result is true when
        /// any other item's Order equals the diameter.
        /// </summary>
        private bool HasSameQuantityInGroup(int materialFamilyId, string currentName, int diameter)
        {
            foreach (var item in formatter.Groups)
            {
                if (item.Order.Equals(materialFamilyId))
                {
                    foreach (var subItem in item.Items)
                    {
                        if (!subItem.Id.Equals(currentName))
                        {
                            if (subItem.Order.Equals(diameter))
                            {
                                return true;
                            }
                        }
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Here a conflict means another item in the family has both a Label equal to the tensile
        /// strength and a Description equal to the composition. Both comparisons use ordinal,
        /// case-sensitive string Equals.
        /// </summary>
        private bool HasConflictingMaterial(string currentName, int materialFamilyId, string tensileStrength, string chemicalCompos)
        {
            foreach (var item in formatter.Groups)
            {
                if (item.Order.Equals(materialFamilyId))
                {
                    foreach (var subItem in item.Items)
                    {
                        if (!currentName.Equals(subItem.Id) && subItem.Label.Equals(tensileStrength) && subItem.Description.Equals(chemicalCompos))
                        {
                            return true;
                        }
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Writes the editor values back under exporter's id through AddItemForMaterial. It then
        /// re-sorts and reloads with focus on the same id.
        /// </summary>
        private void UpdateMaterial()
        {
            var materialFamilyId = Convert.ToInt32(((ImageComboBoxItem)(this.materialComboBox.SelectedItem)).Value);
            LookupTables.CachedRecords.Single(o => o.GetPriority() == materialFamilyId);

            var name = exporter.Id;
            var diameter = Convert.ToInt32(orderSpinEdit.Value);
            var tensileStrength = tensileStrengthTextEdit.Text;
            var chemicalCompos = categoryCombo.Text;
            var warnWire = activeCheckBox.Checked;
            formatter.AddItemForMaterial(name, materialFamilyId, diameter, tensileStrength, chemicalCompos, warnWire);
            formatter.SortGroups();
            formatter.SortItems();
            LoadTree(name);
        }

        /// <summary>
        /// Swaps Order values between the selected item and the item offset positions away, then
        /// sorts so list positions follow the orders. Example: Order 4 at index 1 and Order 7 at
        /// index 2 with offset +1 gives index 1 the value 7 and index 2 the value 4. After
        /// SortItems the selected item sits one place lower. The indexes come from selectedGroup
        /// but the writes go to the formatter group with the same Id, so both must list items in
        /// the same order.
        /// </summary>
        private void MoveItem(int offset)
        {
            var index = selectedGroup.Items.IndexOf(exporter);
            var targetIndex = index + offset;
            var currentOrder = exporter.Order;
            var targetOrder = selectedGroup.Items[targetIndex].Order;
            foreach (var group in formatter.Groups)
            {
                if (group.Id == selectedGroup.Id)
                {
                    group.Items[index].Order = targetOrder;
                    group.Items[targetIndex].Order = currentOrder;
                    break;
                }
            }
            formatter.SortGroups();
            formatter.SortItems();
            LoadTree(exporter.Id);
        }

        /// <summary>
        /// The dialog result is preset to Cancel, so any close other than OK adds nothing. The
        /// dialog receives every family Order already present as an excluded id. On OK, a new Group
        /// takes its Order from the selection and its Priority from the cached record's size. Each
        /// selected item is copied into a new Item. Sorting and the reload with empty focus run
        /// whether or not OK was chosen.
        /// </summary>
        private void AddMaterialGroup()
        {
            using (var wizard = new MaterialSelectionForm())
            {
                wizard.ToolTipController = this.ToolTipController;
                wizard.SetBindingsEnabled(GetIsReadOnly());
                wizard.SetFormatTexts(GetResources());
                wizard.SetMessageTexts(GetLabels());
                wizard.SetSelectionMode(GetPageSource());
                wizard.SetCurrentQuantity(itemCount + GetSelectedIndex());
                wizard.SetCurrentSelection(selectedGroup);
                var ids = formatter.Groups.Select(c => c.Order).ToList();
                wizard.SetExcludedMaterialIds(ids);
                wizard.SetDialogResult(DialogOutcome.Cancel);
                wizard.ShowDialog();
                if (wizard.GetDialogResult() == DialogOutcome.OK)
                {
                    var materialFamily = new Group();
                    materialFamily.Order = wizard.GetResultSelection().Order;
                    materialFamily.Priority = LookupTables.CachedRecords.Single(o => o.GetPriority() == wizard.GetResultSelection().Order).GetSize();

                    var m = materialFamily;
                    foreach (var item in wizard.GetResultSelection().Items)
                    {
                        var mtp = new Item(item.Id, item.Order, item.Label, item.Description, item.IsEnabled);
                        m.Items.Add(mtp);
                    }
                    formatter.Groups.Add(m);
                }
            }

            formatter.SortGroups();
            formatter.SortItems();
            LoadTree(string.Empty);
        }

        /// <summary>
        /// Asks Yes/No with the family title, label and description, and stops on any answer other
        /// than Yes. The focus target is read before removal, while the node and its siblings still
        /// exist. When this is the group's only item, GetNeighborItemName supplies the value.
        /// Otherwise a sibling's "LevelColumn" text is used. itemCount is refreshed after removal.
        /// </summary>
        private void DeleteMaterial()
        {
            var current = GetSelectedItem();
            if (current == null)
                return;

            var material = GetSelectedGroup();
            if (material == null)
                return;

            var nameMaterialFamily = LookupTables.CachedRecords.Single(o => o.GetPriority() == material.Order).GetTitle();
            var varMessage = string.Format(caption, AppHelper.LookupOrPrefix(GetLabels(), StringTable.DecodeString(425910)), nameMaterialFamily, current.Label, current.Description, AppHelper.DescribeIfNumeric(current.Description));
            var varCaption = AppHelper.LookupOrPrefix(GetLabels(), StringTable.DecodeString(425954));

            if (XtraMessageBox.Show(varMessage, varCaption, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes) return;

            string focusedName = material.Items.Count == 1 ? GetNeighborItemName(materialTree.FocusedNode) : GetNeighborGroupName(materialTree.FocusedNode);
            formatter.RemoveItem(exporter.Id);
            itemCount = formatter.CountItems();
            LoadTree(focusedName);
        }

        /// <summary>
        /// The family title comes from the single cached record that matches
        /// MatchesSelectedMaterial. The neighbour is chosen before RemoveGroup removes the node.
        /// </summary>
        private void DeleteGroup()
        {
            var nameMaterialFamily = LookupTables.CachedRecords.Single(MatchesSelectedMaterial).GetTitle();
            var varMessage = string.Format(AppHelper.BuildLookupKey(GetResources(), StringTable.DecodeString(425984), 2), AppHelper.LookupOrPrefix(GetLabels(), StringTable.DecodeString(426000)), nameMaterialFamily);
            var varCaption = AppHelper.LookupOrPrefix(GetLabels(), StringTable.DecodeString(426052));

            if (XtraMessageBox.Show(varMessage, varCaption, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes) return;

            string focusedName = GetNeighborItemName(materialTree.FocusedNode);
            formatter.RemoveGroup(selectedGroup.Id);
            LoadTree(focusedName);
        }

        /// <summary>
        /// A node below level 1 is replaced by its parent first. The next sibling is used, or the
        /// previous one when the node is last, and its "MaterialFamilyColumn" value is returned. An
        /// empty string means there is no neighbour or no node.
        /// </summary>
        private string GetNeighborItemName(DevExpress.XtraTreeList.Nodes.TreeListNode node)
        {
            if (node == null)
                return string.Empty;

            if (node.Level > 1)
                node = node.ParentNode;

            var next = node.NextNode;
            if (next == null)
                next = node.PrevNode;

            if (next != null)
                return (next["MaterialFamilyColumn"]).ToString();

            return string.Empty;
        }

        /// <summary>
        /// Uses the same sibling choice as GetNeighborItemName without climbing, and returns the
        /// neighbour's "LevelColumn" text.
        /// </summary>
        private string GetNeighborGroupName(DevExpress.XtraTreeList.Nodes.TreeListNode node)
        {
            if (node == null)
                return string.Empty;

            var next = node.NextNode;
            if (next == null)
                next = node.PrevNode;

            if (next != null)
                return (next["LevelColumn"]).ToString();

            return string.Empty;
        }

        #endregion


        #region Event handlers

        private void OnFormLoad()
        {
        }

        /// <summary>
        /// Accept
        /// </summary>
        private void OnOkClicked()
        {
            // Sorting once more makes the copied data final in order. Only this path copies
            // formatter into the localizer object, with the flag true.
            formatter.SortGroups();
            formatter.SortItems();
            GetLocalizer().CopyFrom(formatter, true);
            SetTreeModel(DialogOutcome.OK);
            Close();
        }

        /// <summary>
        /// Cancel
        /// </summary>
        private void OnCancelClicked()
        {
            // formatter's edits are not copied, so the localizer object keeps its earlier state.
            SetTreeModel(DialogOutcome.Cancel);
            Close();
        }

        #endregion

        /// <summary>
        /// Disposes the components container only on explicit disposal, not from a finalizer, and
        /// then lets the base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
