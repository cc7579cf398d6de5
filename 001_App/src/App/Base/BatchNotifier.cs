/*
 * Coalesces property-change notifications. QueueChange collects each changed name and ORs its
 * change kinds into pending state, then raises PropertyChanged at once unless a
 * BeginUpdate/EndUpdate batch is open. When the outermost EndUpdate closes, everything pending
 * goes out as a single event. That event carries the name if exactly one property changed and an
 * empty string otherwise. Pending state and counters are not serialized, and the deserializing
 * hook rebuilds the name list.
 */
using PropertyNotification;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Threading;
using ActionFlags;
using ChangeEvents;

namespace App.Base
{
	[Serializable]
	public class BatchNotifier : IPropertyChangeSource
	{
		/// <summary>
		/// Null while nobody subscribes, and then QueueChange drops changes instead of queuing
		/// them.
		/// </summary>
		[NonSerialized]
		private EventHandler<ChangeEventArgs> propertyChanged;

		/// <summary>
		/// Names queued since the last raise, with each name stored once.
		/// </summary>
		[NonSerialized]
		private List<string> pendingNames;

		[NonSerialized]
		private ChangeKind pendingKinds;

		/// <summary>
		/// Nesting depth of BeginUpdate calls; events are held while it is above zero.
		/// </summary>
		[NonSerialized]
		private int updateCount;

		/// <summary>
		/// True only while EndUpdate flushes, so an EndUpdate reached again from inside a handler
		/// does not start a second flush.
		/// </summary>
		[NonSerialized]
		private bool notifying;

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected static void NormalizeName(ref string name)
		{
			if (name == null)
			{
				name = string.Empty;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public BatchNotifier()
		{
			pendingNames = new List<string>();
			pendingKinds = ChangeKind.None;
		}

		/// <summary>
		/// Deserialization runs no constructor and leaves NonSerialized fields at their defaults,
		/// so without this the list would be null and QueueChange would throw.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[OnDeserializing]
		internal void ResetPendingNames(StreamingContext context)
		{
			pendingNames = new List<string>();
		}

		public event EventHandler<ChangeEventArgs> PropertyChanged
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			add
			{
				// Combine with a snapshot and publish only if the field still holds that snapshot;
				// otherwise retry with the newer value, so concurrent subscribers are not lost.
				EventHandler<ChangeEventArgs> current = propertyChanged;
				EventHandler<ChangeEventArgs> expected;
				do
				{
					expected = current;
					EventHandler<ChangeEventArgs> combined = (EventHandler<ChangeEventArgs>)Delegate.Combine(expected, value);
					current = Interlocked.CompareExchange(ref propertyChanged, combined, expected);
				}
				while ((object)current != (object)expected);
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			remove
			{
				EventHandler<ChangeEventArgs> current = propertyChanged;
				EventHandler<ChangeEventArgs> expected;
				do
				{
					expected = current;
					EventHandler<ChangeEventArgs> reduced = (EventHandler<ChangeEventArgs>)Delegate.Remove(expected, value);
					current = Interlocked.CompareExchange(ref propertyChanged, reduced, expected);
				}
				while ((object)current != (object)expected);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void QueueChange(string propertyName, ChangeKind kinds)
		{
			if (propertyChanged == null)
			{
				return;
			}
			if (!pendingNames.Contains(propertyName))
			{
				pendingNames.Add(propertyName);
			}
			pendingKinds |= kinds;
			if (updateCount > 0)
			{
				return;
			}
			// Passing the current notifying flag as force lets a change queued by a handler during
			// EndUpdate's flush be raised straight away.
			RaisePendingChange(notifying);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void RaisePendingChange(bool force)
		{
			if (propertyChanged == null)
			{
				return;
			}
			if (!force && notifying)
			{
				return;
			}
			if (updateCount > 0)
			{
				return;
			}
			if (pendingNames.Count == 0)
			{
				return;
			}
			// Queuing "A" alone reports "A"; queuing "A" then "B" reports an empty name with both
			// kinds ORed.
			string name = ((pendingNames.Count != 1) ? string.Empty : Enumerable.ElementAt(pendingNames, 0));
			ChangeKind kinds = pendingKinds;
			// Pending state is cleared before handlers run, so changes they queue start a fresh
			// batch.
			pendingNames.Clear();
			pendingKinds = ChangeKind.None;
			propertyChanged(this, new ChangeEventArgs(name, kinds));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual int BeginUpdate()
		{
			// Returns the new depth, for example 1 for the outermost call.
			updateCount++;
			return updateCount;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void EndUpdate()
		{
			// An unmatched EndUpdate is ignored, so the count never goes below zero.
			if (updateCount == 0)
			{
				return;
			}
			updateCount--;
			if (updateCount == 0)
			{
				if (notifying)
				{
					return;
				}
				notifying = true;
				RaisePendingChange(force: true);
				notifying = false;
			}
		}
	}
}
