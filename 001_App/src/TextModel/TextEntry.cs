/*
 * Holds an id and text pair whose string form and ordering both come from the text, so lists of
 * entries sort by their text.
 */
using System;
using System.Runtime.CompilerServices;

namespace TextModel
{
	public class TextEntry : IComparable<TextEntry>
	{
		private int id;

		private string text;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public int GetId()
		{
			return id;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void SetId(int value)
		{
			id = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public string GetText()
		{
			return text;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void SetText(string value)
		{
			text = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public TextEntry(int id, string text)
		{
			SetId(id);
			SetText(text);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override string ToString()
		{
			return GetText();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public int CompareTo(TextEntry other)
		{
			// Uses string.Compare, which is culture-sensitive and orders a null text before any
			// non-null text.
			return string.Compare(ToString(), other.ToString());
		}
	}
}
