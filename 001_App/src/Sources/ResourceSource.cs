/*
 * Wraps a text record and a LocalizedStringTable built from it, answers text lookups by numeric
 * id, and raises Changed whenever the record or the remote-data switch changes so that listeners
 * can reload. The table is rebuilt from the record and the item kind, and also from an XML table
 * fetched once over the web when remote data is on. Kind and fallback changes are pushed into the
 * current table without a rebuild.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Xml;
using App.Models;
using App.TextResources;
using static MelvaRa.Properties.ItemKinds;
using TextLookup;

namespace Sources
{
	public class ResourceSource : ITextProvider
	{
		public delegate void ChangedHandler(object sender, EventArgs e);

		private ChangedHandler changed;

		private TextRecord settings;

		private LocalizedStringTable state;

		private LocalizedStringTable filteredState;

		private ItemKind kind;

		private bool enabled;

		private bool useRemoteData;

		private DataTable remoteData;

		public event ChangedHandler Changed
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			add
			{
				// Subscribes without a lock: Delegate.Combine is retried until no other thread has
				// replaced the handler list in between.
				ChangedHandler current = changed;
				ChangedHandler previous;
				do
				{
					previous = current;
					current = Interlocked.CompareExchange(ref changed, (ChangedHandler)Delegate.Combine(previous, value), current);
				}
				while (current != previous);
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			remove
			{
				ChangedHandler current = changed;
				ChangedHandler previous;
				do
				{
					previous = current;
					current = Interlocked.CompareExchange(ref changed, (ChangedHandler)Delegate.Remove(previous, value), current);
				}
				while (current != previous);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void RaiseChanged()
		{
			// Does nothing while there are no subscribers, which includes the call made during
			// construction.
			if (changed != null)
			{
				changed(this, EventArgs.Empty);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public ResourceSource(TextRecord textRecord)
		{
			kind = ItemKind.Default;
			useRemoteData = false;
			// With settings still null, a non-null record differs, so SetSettings rebuilds the
			// state; the next line then replaces that table with one built from the record and the
			// default kind.
			SetSettings(textRecord);
			SetState(new LocalizedStringTable(textRecord, kind));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public int GetCount()
		{
			return GetSettings().GetPriority();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public string GetText(long id)
		{
			return GetState().GetText(id);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public string ReadText(long id)
		{
			return GetState().LookupDefault(id);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public string GetLocalizedText(Editions.LanguageCode languageCode)
		{
			// For German records only the context text is returned; otherwise the context text and
			// its default lookup are joined between two decoded strings.
			if (settings.GetLanguage() == Editions.LanguageCode.German)
			{
				return GetText(new RecordCatalog.RecordIndex().FindByKind(languageCode).GetContextId());
			}
			return GetText(new RecordCatalog.RecordIndex().FindByKind(languageCode).GetContextId()) + Resources2.StringTable.DecodeString(1011496) + ReadText(new RecordCatalog.RecordIndex().FindByKind(languageCode).GetContextId()) + Resources2.StringTable.DecodeString(1011504);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void LoadRemoteData()
		{
			// Any network or XML failure propagates and leaves remoteData as it was, since the
			// field is set only after ReadXml finishes.
			using (WebResponse webResponse = WebRequest.Create(new Uri(Resources2.StringTable.DecodeString(1011510))).GetResponse())
			{
				using (Stream stream = webResponse.GetResponseStream())
				{
					DataTable dataTable = new DataTable(Resources2.StringTable.DecodeString(1011620));
					// DTDs are refused and no resolver is set, so no external entities are fetched
					// while parsing.
					XmlReaderSettings readerSettings = new XmlReaderSettings
					{
						DtdProcessing = DtdProcessing.Prohibit,
						XmlResolver = null
					};
					using (XmlReader reader = XmlReader.Create(stream, readerSettings))
					{
						dataTable.ReadXml(reader);
					}
					remoteData = dataTable;
				}
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void RebuildState()
		{
			if (useRemoteData)
			{
				// Remote data is fetched on the first rebuild that needs it and reused afterwards;
				// nothing here refreshes it.
				if (remoteData == null)
				{
					LoadRemoteData();
				}
				SetState(new LocalizedStringTable(GetSettings(), GetKind(), remoteData));
			}
			else
			{
				SetState(new LocalizedStringTable(GetSettings(), GetKind()));
			}
			// Each rebuilt table is given the stored fallback flag, so a value set through
			// SetEnabled survives rebuilds.
			GetState().SetFallbackEnabled(GetEnabled());
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public TextRecord GetSettings()
		{
			return settings;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void SetSettings(TextRecord value)
		{
			// When value equals the current record, nothing is rebuilt or raised.
			if (settings != value)
			{
				settings = value;
				RebuildState();
				// Raised after the rebuild so that handlers such as EntryCatalog.Reload read the
				// new table.
				RaiseChanged();
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public LocalizedStringTable GetState()
		{
			return state;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void SetState(LocalizedStringTable value)
		{
			state = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public LocalizedStringTable GetFilteredState()
		{
			return filteredState;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void SetFilteredState(LocalizedStringTable value)
		{
			filteredState = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public ItemKind GetKind()
		{
			return kind;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void SetKind(ItemKind value)
		{
			// Only the current table's display mode changes and Changed is not raised; the stored
			// kind is also used by later rebuilds.
			kind = value;
			GetState().SetDisplayMode(value);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool GetEnabled()
		{
			return enabled;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void SetEnabled(bool value)
		{
			// Stored as well as applied so that RebuildState can carry it into new tables.
			enabled = value;
			GetState().SetFallbackEnabled(value);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool GetUseRemoteData()
		{
			return useRemoteData;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void SetUseRemoteData(bool value)
		{
			if (useRemoteData != value)
			{
				useRemoteData = value;
				RebuildState();
				GetState().SetFallbackEnabled(GetEnabled());
				// Switching sources rebuilds the table, fetching remote data if needed, and then
				// notifies listeners.
				RaiseChanged();
			}
		}

		public Editions.LanguageCode LookupTable
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return settings.GetLanguage();
			}
		}

		public bool IsUnicode
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				// True only for three raw language code values.
				return settings.GetLanguage() == (Editions.LanguageCode)11 || settings.GetLanguage() == (Editions.LanguageCode)23 || settings.GetLanguage() == (Editions.LanguageCode)13;
			}
		}
	}
}
