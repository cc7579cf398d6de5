/*
 * Predicates and key selectors for the material editor form, each used to match catalog products,
 * item options, groups, items or tree-list rows against a single value. Most matches compare an
 * integer Order or GetPriority() value against a value held by the form or by a small holder
 * object. The holder classes store a tree node, draw arguments, a material, a header form or an
 * integer in public fields. These fields must be set before the predicate method is called, since
 * each method reads them at call time. Tree-node predicates read a cell by a column key from the
 * string table, so they depend on the tree's column names.
 */
using System;
using System.Runtime.CompilerServices;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList.ViewInfo;
using App.Inventory;
using Families;
using Items;
using Materials;
using MaterialSelection;

namespace App.Forms
{
    internal partial class MaterialEditorForm : DevExpress.XtraEditors.XtraForm, Contracts.IToolTipHost
    {
        /// <summary>
        /// The four status predicates are alike except for the formatter field compared, so each
        /// finds the product whose GetId() equals one formatter value; a changed formatter value
        /// takes effect on the next call.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool MatchesFirstStatus(App.Catalog2.Product a)
        {
            return a.GetId() == formatter.Status;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool MatchesSecondStatus(App.Catalog2.Product a)
        {
            return a.GetId() == formatter.Sequence;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool MatchesThirdStatus(App.Catalog2.Product a)
        {
            return a.GetId() == formatter.Floor;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool MatchesFourthStatus(App.Catalog2.Product a)
        {
            return a.GetId() == formatter.Ceiling;
        }
        /// <summary>
        /// Uses Equals on the priority, so it matches only when the priority value equals
        /// selectedGroup.Order; selectedGroup must be set before this is called.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool MatchesSelectedMaterial(ItemOptions a)
        {
            return a.GetPriority().Equals(selectedGroup.Order);
        }

        /// <summary>
        /// Both predicates read the node field at call time, so node must be assigned before either
        /// is passed on.
        /// </summary>
        private sealed class MaterialIdNodeFilter
        {
            public TreeListNode node;

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal bool MatchesMaterialId(Group m)
            {
                // Convert.ToInt32 turns a null cell into 0, so a node with an empty cell matches a
                // group whose Order is 0; a non-numeric cell throws FormatException.
                return m.Order == Convert.ToInt32(node[Resources2.StringTable.DecodeString(496600)]);
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal bool MatchesNodeText(Item i)
            {
                // The cell must be non-null because ToString is called on it; the match uses
                // string equality against the item Id.
                return i.Id.Equals(node[Resources2.StringTable.DecodeString(496616)].ToString());
            }
        }

        /// <summary>
        /// Same comparison as MatchesMaterialId, but against a different column key, so it matches
        /// the group named by the node's parent-id cell.
        /// </summary>
        private sealed class ParentIdNodeFilter
        {
            public TreeListNode node;

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal bool MatchesParentId(Group m)
            {
                return m.Order == Convert.ToInt32(node[Resources2.StringTable.DecodeString(496632)]);
            }
        }

        /// <summary>
        /// Holds the arguments of one cell-draw event and the tree being drawn, so row and cell
        /// lookups can be tied to the cell in progress.
        /// </summary>
        private sealed class CellDrawFilter
        {
            public CustomDrawNodeCellEventArgs drawArgs;
            public TreeList treeList;

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal bool MatchesRowNode(RowInfo r)
            {
                // Reference comparison: a row matches only if it shows the same node object that
                // is being drawn.
                return r.Node == drawArgs.Node;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal bool MatchesValueColumn(CellInfo c)
            {
                // Picks the cell by column position, not name, so reordering or inserting columns
                // before index 1 changes which cell matches.
                return c.Column == treeList.Columns[1];
            }
        }

        /// <summary>
        /// Each selector method returns Order, so sorting or keying items or groups by any of them
        /// gives the same order.
        /// </summary>
        [Serializable]
        private sealed class KeySelectors
        {
            public static readonly KeySelectors Instance = new KeySelectors();
            public static Func<Item, int> ItemIdSelector;
            public static Func<Item, int> ItemKeySelector;
            public static Func<Item, int> ItemOrderSelector;
            public static Func<Group, int> MaterialIdSelector;

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal int ItemIdOf(Item i)
            {
                return i.Order;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal int ItemKeyOf(Item i)
            {
                return i.Order;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal int ItemOrderOf(Item i)
            {
                return i.Order;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal int MaterialIdOf(Group m)
            {
                return m.Order;
            }
        }

        /// <summary>
        /// The material field must be set first; a null material makes MatchesMaterial throw when
        /// Order is read.
        /// </summary>
        private sealed class MaterialRowMatcher
        {
            public Group material;

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal bool MatchesMaterial(ItemOptions m)
            {
                return m.GetPriority() == material.Order;
            }
        }

        /// <summary>
        /// This class and the two matchers below it hold only an int, so they need no object
        /// reference and match on a fixed value.
        /// </summary>
        private sealed class MaterialIdMatcher
        {
            public int materialId;

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal bool MatchesMaterialIdValue(ItemOptions m)
            {
                return m.GetPriority().Equals(materialId);
            }
        }

        private sealed class LinkedIdMatcher
        {
            public int materialId;

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal bool MatchesLinkedMaterialId(ItemOptions m)
            {
                return m.GetPriority().Equals(materialId);
            }
        }

        /// <summary>
        /// Reads the node through its own column key, separate from the other parent-id filters.
        /// </summary>
        private sealed class ParentIdRowFilter
        {
            public TreeListNode node;

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal bool MatchesRowParentId(Group m)
            {
                return m.Order == Convert.ToInt32(node[Resources2.StringTable.DecodeString(496648)]);
            }
        }

        /// <summary>
        /// Holds two nodes so one predicate can locate the parent group and the other the child
        /// item, each from its own node.
        /// </summary>
        private sealed class NodePairFilter
        {
            public TreeListNode parentNode;
            public TreeListNode childNode;

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal bool MatchesPairParentId(Group m)
            {
                return m.Order == Convert.ToInt32(parentNode[Resources2.StringTable.DecodeString(496664)]);
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal bool MatchesPairChildText(Item i)
            {
                // As in MatchesNodeText, the child node's cell must be non-null, since ToString is
                // called on it.
                return i.Id.Equals(childNode[Resources2.StringTable.DecodeString(496680)].ToString());
            }
        }

        private sealed class ParentMatchFilter
        {
            public TreeListNode node;

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal bool MatchesMatchedParentId(Group m)
            {
                return m.Order == Convert.ToInt32(node[Resources2.StringTable.DecodeString(496696)]);
            }
        }

        private sealed class MaterialKeyMatcher
        {
            public int materialId;

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal bool MatchesMaterialKey(ItemOptions m)
            {
                return m.GetPriority().Equals(materialId);
            }
        }

        private sealed class ItemKeyMatcher
        {
            public int materialId;

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal bool MatchesItemKey(ItemOptions m)
            {
                return m.GetPriority().Equals(materialId);
            }
        }

        /// <summary>
        /// GetResultSelection() is called for every item tested, so the header's current selection
        /// is used, not one captured when the matcher was made.
        /// </summary>
        private sealed class HeaderMatcher
        {
            public MaterialSelectionForm header;

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal bool MatchesHeaderMaterial(ItemOptions m)
            {
                // Matches when the priority equals the Order of the group returned by the header's
                // selection.
                return m.GetPriority().Equals(header.GetResultSelection().Order);
            }
        }

        /// <summary>
        /// Same test as MaterialRowMatcher, written with Equals instead of ==; both compare
        /// priority to the stored material's Order.
        /// </summary>
        private sealed class MaterialItemMatcher
        {
            public Group material;

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal bool MatchesItemMaterial(ItemOptions m)
            {
                return m.GetPriority().Equals(material.Order);
            }
        }
    }
}
