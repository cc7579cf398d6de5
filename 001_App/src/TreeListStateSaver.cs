/*
 * Captures a DevExpress TreeList's expanded nodes, selection, focused node and top visible row as
 * key-field values, then reapplies them later by looking nodes up with those keys. SaveState fills
 * this state, RestoreState rebuilds the view from it, and Reset clears it. Assigning a new
 * TreeList also resets, so saved keys never carry over to a different control. Storing keys rather
 * than node objects lets the state be applied to whatever nodes FindNodeByKeyID finds later.
 */
using System.Collections;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList.Nodes.Operations;

namespace TreeListStates;

public class TreeListStateSaver
{

    private System.Collections.ArrayList expandedKeys;
    private System.Collections.ArrayList selectedKeys;

    private object focusedKey;
    private object topVisibleKey;

    private DevExpress.XtraTreeList.TreeList treeList;

    /// <summary>
    /// Starts with no control. TreeList must be assigned before SaveState or RestoreState, both of
    /// which dereference it.
    /// </summary>
    public TreeListStateSaver() : this(null)
    {
    }

    public TreeListStateSaver(DevExpress.XtraTreeList.TreeList a)
    {
        treeList = a;
        expandedKeys = new System.Collections.ArrayList();
        selectedKeys = new System.Collections.ArrayList();
    }

    public void Reset()
    {
        expandedKeys.Clear();
        selectedKeys.Clear();

        focusedKey = null;
        topVisibleKey = null;
    }

    private System.Collections.ArrayList GetExpandedKeys()
    {
        ExpandedNodeCollector tw = new ExpandedNodeCollector();
        TreeList.NodesIterator.DoOperation(tw);
        return tw.Keys;
    }

    private System.Collections.ArrayList GetSelectedKeys()
    {
        System.Collections.ArrayList awpa = new System.Collections.ArrayList();
        foreach (DevExpress.XtraTreeList.Nodes.TreeListNode node in TreeList.Selection)
        {
            awpa.Add(node.GetValue(TreeList.KeyFieldName));
        }
        return awpa;
    }

    public void RestoreState()
    {
        TreeList.BeginUpdate();
        try
        {
            // Collapsing first makes the saved keys the complete set of expanded nodes. Keys that
            // no longer match a node are skipped.
            TreeList.CollapseAll();

            DevExpress.XtraTreeList.Nodes.TreeListNode node;

            foreach (object record in expandedKeys)
            {
                node = TreeList.FindNodeByKeyID(record);
                if (node != null)
                {
                    node.Expanded = true;
                }
            }

            // An unmatched focused key yields null from FindNodeByKeyID, and that null is assigned
            // as is.
            TreeList.FocusedNode = TreeList.FindNodeByKeyID(focusedKey);

            foreach (object record in selectedKeys)
            {
                node = TreeList.FindNodeByKeyID(record);
                if (node != null)
                {
                    TreeList.Selection.Add(node);
                }
            }
        }
        finally
        {

            TreeList.EndUpdate();

            // Runs after EndUpdate so that visible indexes reflect the restored expansion. If the
            // saved top key is not found, it falls back to the focused node.
            DevExpress.XtraTreeList.Nodes.TreeListNode atn = TreeList.FindNodeByKeyID(topVisibleKey);
            if (atn == null) atn = TreeList.FocusedNode;
            TreeList.TopVisibleNodeIndex = TreeList.GetVisibleIndexByNode(atn);

        }
    }

    public void SaveState()
    {
        // Without a focused node, nothing is captured and earlier state is discarded through
        // Reset. A later RestoreState then collapses the tree and adds no expansion or selection.
        if (TreeList.FocusedNode != null)
        {
            expandedKeys = GetExpandedKeys();
            selectedKeys = GetSelectedKeys();
            focusedKey = TreeList.FocusedNode[TreeList.KeyFieldName];
            // Stores the key of the row shown at the top, so the scroll position can be restored
            // by key.
            topVisibleKey = TreeList.GetNodeByVisibleIndex(TreeList.TopVisibleNodeIndex)[TreeList.KeyFieldName];
        }
        else
        {
            Reset();
        }
    }

    public DevExpress.XtraTreeList.TreeList TreeList
    {
        get
        {
            return treeList;
        }
        set
        {
            treeList = value;
            Reset();
        }
    }


    private class ExpandedNodeCollector : DevExpress.XtraTreeList.Nodes.Operations.TreeListOperation
    {
        private System.Collections.ArrayList keys;
        public override void Execute(DevExpress.XtraTreeList.Nodes.TreeListNode a)
        {
            // Records only expanded nodes that have children, because an expanded leaf has nothing
            // to restore.
            if (a.HasChildren && a.Expanded)
            {
                keys.Add(a.GetValue(a.TreeList.KeyFieldName));
            }
        }

        public System.Collections.ArrayList Keys
        {
            get
            {
                return keys;
            }
        }

        public ExpandedNodeCollector()
        {
            keys = new System.Collections.ArrayList();
        }
    }
}
