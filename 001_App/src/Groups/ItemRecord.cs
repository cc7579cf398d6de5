/*
 * Holds one item's mutable fields behind get/set methods, with defaults set by the constructor.
 * CopyFrom moves one record's values onto another and can include the id. ResolveTagNames turns
 * the comma-separated numeric tags into product names from the catalog's width lookup table.
 */
using System;
using System.Linq;
using App.Catalog2;

namespace Groups
{
	public class ItemRecord
	{
		private string id;

		private int version;

		private string name;

		private string label;

		private DateTime? expiresAt;

		private string description;

		private int count;

		private string tags;

		private bool isEnabled;

		private string note;
		private double? amount;

		public string GetId()
		{
			return id;
		}

		public void SetId(string a)
		{
			id = a;
		}

		public int GetVersion()
		{
			return version;
		}

		public void SetVersion(int a)
		{
			version = a;
		}

		public string GetName()
		{
			return name;
		}

		public void SetName(string a)
		{
			name = a;
		}

		public string GetLabel()
		{
			return label;
		}

		public void SetLabel(string a)
		{
			label = a;
		}

		public DateTime? GetExpiresAt()
		{
			return expiresAt;
		}

		public void SetExpiresAt(DateTime? value)
		{
			expiresAt = value;
		}

		public string GetDescription()
		{
			return description;
		}

		public void SetDescription(string a)
		{
			description = a;
		}

		public int GetCount()
		{
			return count;
		}

		public void SetCount(int a)
		{
			count = a;
		}

		public string GetTags()
		{
			return tags;
		}

		public void SetTags(string a)
		{
			tags = a;
		}

		public bool GetIsEnabled()
		{
			return isEnabled;
		}

		public void SetIsEnabled(bool a)
		{
			isEnabled = a;
		}

		public double? GetAmount()
		{
			return amount;
		}
		public string GetNote()
		{
			return note;
		}

		public void SetNote(string a)
		{
			note = a;
		}

		public ItemRecord()
		{
			// Each new record gets a fresh id, since 16 GUID bytes always encode to 24 Base64
			// characters.
			SetId(NewGuidText());
			SetVersion(4);
			SetName(string.Empty);
			SetLabel(string.Empty);
			SetExpiresAt(null);
			SetDescription(string.Empty);
			SetCount(0);
			SetTags(string.Empty);
			SetIsEnabled(false);
			SetNote(string.Empty);
		}

		public string NewGuidText()
		{
			return Convert.ToBase64String(Guid.NewGuid().ToByteArray());
		}

		public void CopyFrom(ItemRecord a, bool b)
		{
			// When b is false, the receiving record keeps its own id while the other listed fields
			// are overwritten.
			if (b)
			{
				SetId(a.GetId());
			}
			SetName(a.GetName());
			SetVersion(a.GetVersion());
			SetLabel(a.GetLabel());
			SetExpiresAt(a.GetExpiresAt());
			SetDescription(a.GetDescription());
			SetCount(a.GetCount());
			SetTags(a.GetTags());
			SetIsEnabled(a.GetIsEnabled());
			SetNote(a.GetNote());
		}

		public int CountTags()
		{
			// Split always returns at least one element, so an empty tags string counts as 1 and
			// "a,b" counts as 2.
			return GetTags().Split(',').Length;
		}

		public string ResolveTagNames()
		{
			// Blank tags return early, which avoids parsing an empty entry as a number.
			if (string.IsNullOrWhiteSpace(GetTags()))
			{
				return string.Empty;
			}
			string[] diamValues = GetTags().Split(',');
			int i = 0;
			int num = diamValues.Length;
			string[] diameterList = new string[num];
			while (i < num)
			{
				// Each entry must parse as an integer and match exactly one width entry, because
				// Single throws on none or several. For example, "3,7" gives the names of the
				// products with ids 3 and 7.
				diameterList[i] = ItemCatalog.LookupTables.WidthEntries.Single((Product d) => d.GetId().Equals(Convert.ToInt32(diamValues[i]))).GetName();
				i++;
			}
			// The names are joined in tag order with a separator read from the string table.
			return string.Join(Resources2.StringTable.DecodeString(402230), diameterList);
		}
	}
}
