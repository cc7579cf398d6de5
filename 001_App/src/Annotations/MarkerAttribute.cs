/*
 * Declares an attribute with no properties or logic, usable as a plain tag.
 */
using System;
using System.Runtime.CompilerServices;

namespace Annotations
{
	public class MarkerAttribute : Attribute
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public MarkerAttribute()
		{
		}
	}
}
