/*
 * A fixed set of four checkable items that re-raises any item's property change as its own queued
 * Modified change. The constructor creates the items and subscribes to each one, and the
 * deserialization callback subscribes again, since formatter-based deserialization does not run
 * the constructor. Callers read the items by index or by enumeration, and can ask whether all are
 * checked or which unchecked item weighs least.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using App.Base;
using Checklists.Model;
using ChangeEvents;
using ActionFlags;

namespace k15yu1B98Xp1DojfxLA;

[Serializable]
public class CheckableList : BatchNotifier, IEnumerable<CheckableItem>, IEnumerable
{
    private readonly CheckableItem[] items;

    [MethodImpl(MethodImplOptions.NoInlining)]
    public CheckableList()
    {
        // The array length is fixed at four, so the indexer accepts only 0 to 3.
        items = new CheckableItem[4];
        for (int i = 0; i < items.Length; i++)
        {
            CheckableItem item = new CheckableItem();
            item.PropertyChanged += OnItemPropertyChanged;
            items[i] = item;
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    [SpecialName]
    public bool AllChecked()
    {
        // The list always holds four items, so this is true only when all four are checked.
        foreach (CheckableItem item in this)
        {
            if (!item.GetChecked())
            {
                return false;
            }
        }
        return true;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    [SpecialName]
    public CheckableItem LightestUnchecked()
    {
        // First throws InvalidOperationException when every item is checked, so call AllChecked
        // first. OrderBy is stable, so ties keep array order: with unchecked weights 2, 1, 1 at
        // indexes 0 to 2, the item at index 1 is returned.
        return (from item in items
                where !item.GetChecked()
                orderby item.GetWeight()
                select item).First();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    [OnDeserialized]
    internal void RestoreHandlers(StreamingContext context)
    {
        for (int i = 0; i < items.Length; i++)
        {
            // Without this, a deserialized list would stop forwarding item changes.
            items[i].PropertyChanged += OnItemPropertyChanged;
        }
    }

    public CheckableItem this[int index]
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return items[index];
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void OnItemPropertyChanged(object sender, ChangeEventArgs e)
    {
        // Only the property name is forwarded, so listeners cannot tell which item changed.
        QueueChange(e.GetPropertyName(), ChangeKind.Modified);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public IEnumerator<CheckableItem> GetEnumerator()
    {
        CheckableItem[] array = items;
        foreach (CheckableItem item in array)
        {
            yield return item;
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    IEnumerator IEnumerable.GetEnumerator()
    {
        return GetEnumerator();
    }
}
