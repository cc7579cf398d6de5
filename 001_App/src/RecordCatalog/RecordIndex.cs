/*
 * Holds a fixed table of 27 text records, built anew for each instance, and looks records up by
 * language code, numeric id or text value. Each of the three finders walks the list from the start
 * and returns the first record that matches, or null when none does. List order therefore decides
 * which record wins a tie. The list is only read after construction, so lookups on one instance
 * always give the same answers.
 */
using Editions;
using App.Models;
using System.Collections.Generic;
using System.Reflection;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace RecordCatalog
{
	[DefaultMember("Item")]
	public class RecordIndex
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public TextRecord FindByKind(LanguageCode languageCode)
		{
			// Each language code appears exactly once in the table, so at most one record can
			// match. A code not listed in the constructor returns null.
			foreach (TextRecord record in this.records)
			{
				if (record.GetLanguage() == languageCode)
				{
					return record;
				}
			}
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public TextRecord FindById(long id)
		{
			foreach (TextRecord record in this.records)
			{
				// The ids are unique, but 11 and 12 are skipped. For example, FindById(11) walks
				// all 27 records and returns null.
				if (record.GetId() == id)
				{
					return record;
				}
			}
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public TextRecord FindByName(string name)
		{
			foreach (TextRecord record in this.records)
			{
				// The string == operator compares ordinally and is case-sensitive, so a name that
				// differs only in case returns null. If two records share a text value, the
				// earlier one in the list is returned.
				if (record.GetTextValue() == name)
				{
					return record;
				}
			}
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public RecordIndex()
		{
			// Entries are in list order, not id order: id 22 comes before id 21. Many records pass
			// the same fourth argument 1033, so that value does not single out a record.
			this.records = new List<TextRecord>
			{
				new TextRecord(1L, LanguageCode.German, Resources2.StringTable.DecodeString(1016606), 1031, 20358L),
				new TextRecord(2L, LanguageCode.English, Resources2.StringTable.DecodeString(1016612), 1033, 20359L),
				new TextRecord(3L, LanguageCode.EnglishUs, Resources2.StringTable.DecodeString(1016620), 1033, 20361L),
				new TextRecord(4L, LanguageCode.Spanish, Resources2.StringTable.DecodeString(1016628), 1034, 20363L),
				new TextRecord(5L, LanguageCode.Italian, Resources2.StringTable.DecodeString(1016634), 1040, 20364L),
				new TextRecord(6L, LanguageCode.Polish, Resources2.StringTable.DecodeString(1016640), 1045, 20366L),
				new TextRecord(7L, LanguageCode.Turkish, Resources2.StringTable.DecodeString(1016648), 1055, 20379L),
				new TextRecord(8L, LanguageCode.French, Resources2.StringTable.DecodeString(1016656), 1036, 20360L),
				new TextRecord(9L, LanguageCode.Greek, Resources2.StringTable.DecodeString(1016662), 1032, 20380L),
				new TextRecord(10L, LanguageCode.Language26, Resources2.StringTable.DecodeString(1016670), 1033, 22676L),
				new TextRecord(13L, LanguageCode.Flemish, Resources2.StringTable.DecodeString(1016680), 2067, 20362L),
				new TextRecord(14L, LanguageCode.Czech, Resources2.StringTable.DecodeString(1016688), 1029, 20365L),
				new TextRecord(15L, LanguageCode.Language9, Resources2.StringTable.DecodeString(1016696), 1033, 20372L),
				new TextRecord(16L, LanguageCode.Language10, Resources2.StringTable.DecodeString(1016702), 1033, 20367L),
				new TextRecord(17L, LanguageCode.Language11, Resources2.StringTable.DecodeString(1016710), 1033, 20368L),
				new TextRecord(18L, LanguageCode.Language12, Resources2.StringTable.DecodeString(1016718), 1033, 20369L),
				new TextRecord(19L, LanguageCode.Language13, Resources2.StringTable.DecodeString(1016726), 1033, 20370L),
				new TextRecord(20L, LanguageCode.Japanese, Resources2.StringTable.DecodeString(1016734), 1041, 20371L),
				new TextRecord(22L, LanguageCode.Language16, Resources2.StringTable.DecodeString(1016742), 1033, 20376L),
				new TextRecord(21L, LanguageCode.Language15, Resources2.StringTable.DecodeString(1016750), 1033, 20378L),
				new TextRecord(23L, LanguageCode.Croatian, Resources2.StringTable.DecodeString(1016758), 1050, 20373L),
				new TextRecord(24L, LanguageCode.Slovenian, Resources2.StringTable.DecodeString(1016766), 1060, 20374L),
				new TextRecord(25L, LanguageCode.Swedish, Resources2.StringTable.DecodeString(1016774), 1053, 20377L),
				new TextRecord(26L, LanguageCode.Bulgarian, Resources2.StringTable.DecodeString(1016782), 1026, 20375L),
				new TextRecord(27L, LanguageCode.Language23, Resources2.StringTable.DecodeString(1016790), 1033, 20381L),
				new TextRecord(28L, LanguageCode.Language25, Resources2.StringTable.DecodeString(1016798), 1033, 21964L),
				new TextRecord(29L, LanguageCode.Language24, Resources2.StringTable.DecodeString(1016806), 1033, 21963L)
			};
		}

		/// <summary>
		/// Filled once by the constructor and only read by the finders. Each instance owns its own
		/// list.
		/// </summary>
		private readonly List<TextRecord> records;
	}
}
