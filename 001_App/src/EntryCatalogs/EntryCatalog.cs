/*
 * Builds a list of entries from a resource source, sorted by text, and rebuilds it each time the
 * source raises Changed.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Sources;
using TextModel;

namespace EntryCatalogs
{
	public class EntryCatalog : List<TextEntry>
	{
		private ResourceSource source;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public ResourceSource GetSource()
		{
			return source;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void SetSource(ResourceSource resourceSource)
		{
			source = resourceSource;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public EntryCatalog(ResourceSource resourceSource)
		{
			SetSource(resourceSource);
			GetSource().Changed += OnSourceChanged;
			Reload();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnSourceChanged(object sender, EventArgs e)
		{
			Reload();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected void Reload()
		{
			Clear();
			// Ids 1 to 299, minus three skipped ones, read text id i + 20057, so id 1 reads 20058
			// and id 299 reads 20356.
			for (int i = 1; i < 300; i++)
			{
				if (i != 290 && i != 156 && i != 157)
				{
					Add(new TextEntry(i, GetSource().GetText(i + 20057)));
				}
			}
			Sort();
			// Added after Sort so that entry 0 stays first whatever its text.
			Insert(0, new TextEntry(0, GetSource().GetText(20357L)));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public TextEntry FindById(int id)
		{
			for (int i = 0; i < Count; i++)
			{
				if (base[i].GetId() == id)
				{
					return base[i];
				}
			}
			// An unknown id returns index 0, which after a Reload is the id 0 entry.
			return base[0];
		}
	}
}
