/*
 * Keeps a list of catalog items, each with an Id and a Sort position, and enumerates them in
 * Sort-then-Id order, hiding items that fail the attached permanent filters. Changes in filters,
 * and in items that are selection sources, reach subscribers through RaiseSelectionChanged.
 * Adding, removing, clearing and reordering go through RaiseContentChanged. Paired Begin/End calls
 * hold each event back and fire it once when the outermost pair closes; content and filter events
 * use separate counters. Items that host filters receive the filters the list already has when
 * they are added.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;

namespace FilterableLists
{
    public class FilterableList<T> : IEnumerable<T>, SelectionSources.ISelectionSource, FilterHosting.IFilterHost, System.Collections.IEnumerable where T : AnchorCatalog.IAnchorCatalogItem
    {
        public event System.EventHandler SelectionChanged;
        public event System.EventHandler ContentChanged;

        protected List<T> items;
        /// <summary>
        /// Nesting depth of BeginUpdate. While it is above zero, RaiseContentChanged only records
        /// contentChangedPending.
        /// </summary>
        private int updateCount;
        /// <summary>
        /// Nesting depth of BeginFilterUpdate, which defers SelectionChanged in the same way.
        /// </summary>
        private int filterUpdateCount;
        private bool contentChangedPending;
        private bool selectionChangedPending;
        protected List<Filtering2.IPermanentFilter> filters;
        private bool filterActive;

        /// <summary>
        /// When true, enumeration requires the item to be Active and to match every filter. When
        /// false, only filters with PermanentActive apply and Active is ignored. A change of value
        /// raises SelectionChanged because the visible set can change.
        /// </summary>
        public virtual bool FilterActive
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return filterActive; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if (filterActive != value)
                {
                    filterActive = value;
                    RaiseSelectionChanged();
                }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void AddFilter(Filtering2.IPermanentFilter filter)
        {
            filters.Add(filter);
            // Each filter's own SelectionChanged is relayed as this list's SelectionChanged
            // through OnFilterSelectionChanged.
            filter.SelectionChanged += OnFilterSelectionChanged;
            RaiseSelectionChanged();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public int FilterCount()
        {
            return filters.Count;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void UpdateFilter(Filtering2.IPermanentFilter filter, Func<AnchorCatalog.IAnchorCatalogItem, bool> cmpFunc)
        {
            // The filter must be a FilteredSelection or the cast throws. Any SelectionChanged
            // relayed during the assignment is deferred and raised once afterwards.
            BeginFilterUpdate();
            try
            {
                ((FilteredSelections.FilteredSelection)filter).CmpFunction = cmpFunc;
            }
            finally
            {
                EndFilterUpdate();
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void RaiseSelectionChanged()
        {
            if (filterUpdateCount > 0)
            {
                selectionChangedPending = true;
                return;
            }
            // Copying the delegate to a local keeps the null check and the call on the same
            // handler list.
            EventHandler eventHandler = this.SelectionChanged;
            if (eventHandler != null)
                eventHandler(this, EventArgs.Empty);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void RaiseContentChanged()
        {
            if (updateCount > 0)
            {
                contentChangedPending = true;
                return;
            }
            EventHandler eventHandler = this.ContentChanged;
            if (eventHandler != null)
                eventHandler(this, EventArgs.Empty);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void SortByIds(List<long> lst)
        {
            // Items are ranked by their position in lst. Ids missing from lst sort before all
            // listed ones and by Id among themselves. With lst = [7, 3] and Ids 3, 5, 7, the order
            // becomes 5, 7, 3. IndexOf runs on every comparison, so each comparison costs a scan
            // of lst.
            items.Sort((x, y) =>
            {
                int r = lst.IndexOf(x.Id);
                int r2 = lst.IndexOf(y.Id);
                if (r == -1 && r2 == -1)
                    return x.Id.CompareTo(y.Id);
                else if (r == -1)
                    return -1;
                else if (r2 == -1)
                    return 1;
                else
                    return r - r2;
            });
            // Renumbers Sort to 0..n-1 in the new order, so GetSortedItems and enumeration
            // reproduce it; in the example, 5, 7 and 3 get Sort 0, 1 and 2. No ContentChanged is
            // raised here.
            for (int i = 0; i < items.Count; i++)
            {
                T item = items[i];
                item.Sort = i;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void BeginUpdate()
        {
            // The flag is reset only on the outermost call, so a change recorded inside an outer
            // block is not lost.
            if (updateCount == 0)
                contentChangedPending = false;
            updateCount++;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void EndUpdate()
        {
            // The guard keeps the counter from going negative on an unmatched EndUpdate.
            if (updateCount > 0)
                updateCount--;
            if (contentChangedPending && (updateCount == 0))
            {
                // The flag is cleared before raising, and with the counter at zero
                // RaiseContentChanged fires at once.
                contentChangedPending = false;
                RaiseContentChanged();
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void BeginFilterUpdate()
        {
            if (filterUpdateCount == 0)
                selectionChangedPending = false;
            filterUpdateCount++;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void EndFilterUpdate()
        {
            if (filterUpdateCount > 0)
                filterUpdateCount--;
            if (selectionChangedPending && (filterUpdateCount == 0))
            {
                selectionChangedPending = false;
                RaiseSelectionChanged();
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public IEnumerable<T> GetSortedItems()
        {
            // Unlike enumeration of the list, this applies no filters and no Active check. The
            // query is deferred, so it reflects the list at the time it is iterated.
            return from i in items orderby i.Sort, i.Id select (i);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public IEnumerable<T> GetItems()
        {
            // Returns the stored list itself, in stored order and unfiltered.
            return this.items;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public T FindById(long id)
        {
            // SingleOrDefault returns default(T) when no Id matches and throws
            // InvalidOperationException when two items share the Id. GetById behaves the same.
            return (from i in items where i.Id == id select (i)).SingleOrDefault();
        }

        // Филтрирале вернува true во доколку моменталната вредност Active на item 
        // е true и ако функцијата  Matches сите vratat true

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool IsSelectable(AnchorCatalog.IAnchorCatalogItem item)
        {
            // With no filters this reduces to item.Active. The non-short-circuit & still runs
            // every filter for inactive items.
            return item.Active & this.filters.All(filter => filter.Matches(item));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public IEnumerator<T> GetEnumerator()
        {
            IOrderedEnumerable<T> res = from m in items orderby m.Sort, m.Id
            select m;
            foreach (T item in res)
            {
                if (FilterActive)
                {
                    if (!item.Active)
                        continue;
                    // Разни типови на filter-и
                    if (!(from filter in filters select filter).All(filter => filter.Matches(item)))
                        continue;
                }
                else
                {
                    // With filtering switched off, filters marked PermanentActive still hide
                    // items.
                    if (!(from filter in filters where
                           filter.PermanentActive select
                           filter).All(filter => filter.Matches(item)))
                        continue;
                }
                // An item that is itself a sequence is yielded only if it produces at least one
                // element. Any() starts enumerating that child.
                IEnumerable<Object> children = item as IEnumerable<Object>;
                if ((children == null) || children.Any<Object>())
                    yield return item;
            }
            yield break;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Add2(T item)
        {
            // Gives a filter-hosting item every filter the list holds now. Filters added to the
            // list later are not passed on.
            if (item is FilterHosting.IFilterHost)
            {
                foreach (Filtering2.IPermanentFilter it in filters)
                    (item as FilterHosting.IFilterHost).AddFilter(it);
            }
            items.Add(item);
            SelectionSources.ISelectionSource a = item as SelectionSources.ISelectionSource;
            // Relays the item's selection changes as this list's SelectionChanged.
            if (a != null)
                a.SelectionChanged += OnItemSelectionChanged;
            RaiseContentChanged();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        void OnItemSelectionChanged(object sender, EventArgs e)
        {
            RaiseSelectionChanged();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Clear()
        {
            // Detaches the handlers so removed items stop raising events on this list.
            foreach (T t in items)
            {
                SelectionSources.ISelectionSource a = t as SelectionSources.ISelectionSource;
                if (a != null)
                    a.SelectionChanged -= OnItemSelectionChanged;
            }
            items.Clear();
            RaiseContentChanged();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool Remove(T item)
        {
            SelectionSources.ISelectionSource a = item as SelectionSources.ISelectionSource;
            if (a != null)
                a.SelectionChanged -= OnItemSelectionChanged;
            // The handler is detached and ContentChanged is raised even when the item was not in
            // the list and Remove returns false.
            bool r = items.Remove(item);
            RaiseContentChanged();
            return r;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public T GetById(long id)
        {
            return (from m in items where m.Id == id select (m)).SingleOrDefault();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void CopyFrom(FilterableList<T> parent)
        {
            // Clear and each Add2 raise ContentChanged. Inside the update block these collapse
            // into one event at EndUpdate.
            BeginUpdate();
            Clear();
            // Iterating parent uses its filtered enumerator, so only items visible in parent are
            // cloned, taken in its Sort-then-Id order.
            foreach (T p in parent)
            {
                T c = (T)p.Clone();
                Add2(c);
            }
            EndUpdate();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void MoveUp(T item)
        {
            SwapWithPrevious(GetSortedItems(), item);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void MoveDown(T item)
        {
            // Reversing the order turns the previous item into the next one, so the same swap
            // moves the item down.
            SwapWithPrevious(GetSortedItems().Reverse(), item);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SwapWithPrevious(IEnumerable<T> lst, T item)
        {
            T tx = default(T);
            bool vItemFound = false, vItem2Found = false;
            // tx ends as the element just before item. vItem2Found is true only if some element
            // precedes it. If item is first in lst, or absent from it, no swap happens.
            foreach (T it in lst)
            {
                if (it.Equals(item))
                {
                    vItemFound = true;
                    break;
                }
                else
                    vItem2Found = true;
                tx = it;
            }
            if (vItemFound & vItem2Found)
            {
                // Swaps the two Sort values: item Sort 4 and previous Sort 2 become 2 and 4. If
                // both are equal, the swap changes nothing and the Id tie-break keeps the order.
                long v = item.Sort;
                BeginUpdate();
                try
                {
                    item.Sort = tx.Sort;
                    tx.Sort = v;
                    // Raised inside the update block, so subscribers get exactly one
                    // ContentChanged, at EndUpdate.
                    RaiseContentChanged();
                }
                finally { EndUpdate(); }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public FilterableList()
        {
            items = new List<T>();
            filters = new List<Filtering2.IPermanentFilter>();
            // Full filtering is on for a new list.
            filterActive = true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        void OnFilterSelectionChanged(object sender, EventArgs e)
        {
            RaiseSelectionChanged();
        }
    }
}
