/*
 * Keeps an ordered list of strings and raises ItemsChanged after each Add, MoveToFront or Remove
 * call that gets a non-null argument. The event carries no details, so handlers must re-read
 * Count, the indexer or the enumeration to see the new contents. Null arguments are ignored and
 * raise no event.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace LicenseSync.Collections
{
	internal class ObservableStringList : IEnumerable<string>, IEnumerable
	{
		private readonly List<string> items;

		public event EventHandler ItemsChanged;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public ObservableStringList()
		{
			this.items = new List<string>();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected void OnItemsChanged()
		{
			// The handler is copied to a local before the null check, so a subscriber that
			// unsubscribes between the check and the call cannot cause a null invocation.
			EventHandler eventHandler = this.ItemsChanged;
			if (eventHandler != null)
			{
				eventHandler(this, EventArgs.Empty);
			}
		}

		public int Count
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.items.Count;
			}
		}

		public string this[int index]
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.items[index];
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Add(string item)
		{
			if (item == null)
			{
				return;
			}
			this.items.Add(item);
			this.OnItemsChanged();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void MoveToFront(string item)
		{
			if (item == null)
			{
				return;
			}
			// Only the first matching entry is removed, and nothing is removed if the item is
			// absent, so an absent item still ends up at index 0. With "a","b","a", moving "a"
			// gives "a","b","a".
			this.items.Remove(item);
			this.items.Insert(0, item);
			this.OnItemsChanged();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Remove(string item)
		{
			if (item == null)
			{
				return;
			}
			// The event is raised even when the item was not present and the list did not change.
			this.items.Remove(item);
			this.OnItemsChanged();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public IEnumerator<string> GetEnumerator()
		{
			// Changing the list while this enumerator is in use makes the enumerator throw
			// InvalidOperationException.
			return this.items.GetEnumerator();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		IEnumerator IEnumerable.GetEnumerator()
		{
			return this.GetEnumerator();
		}
	}
}
