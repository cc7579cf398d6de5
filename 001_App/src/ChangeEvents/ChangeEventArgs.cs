/*
 * Carries the property name and the combined change kinds of one notification. BatchNotifier
 * passes an empty name when several properties changed. The constructor stores both values through
 * the public setters, so handlers can also overwrite them.
 */
using System;
using System.Runtime.CompilerServices;
using ActionFlags;

namespace ChangeEvents
{
	public class ChangeEventArgs : EventArgs
	{
		private string propertyName;

		private ChangeKind changeKinds;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public string GetPropertyName()
		{
			return propertyName;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void SetPropertyName(string name)
		{
			propertyName = name;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public ChangeKind GetChangeKinds()
		{
			return changeKinds;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void SetChangeKinds(ChangeKind kinds)
		{
			changeKinds = kinds;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public ChangeEventArgs(string propertyName, ChangeKind changeKinds)
		{
			SetPropertyName(propertyName);
			SetChangeKinds(changeKinds);
		}
	}
}
