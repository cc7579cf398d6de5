/*
 * Abstract list of RecordBase items that also has its own label and id. The id can only be set by
 * subclasses, and ToString shows the label.
 */
using System.Collections.Generic;
using Records;

namespace Collections
{
	public abstract class RecordList : List<RecordBase>
	{
		private string label;

		private long id;

		public string Label()
		{
			return label;
		}

		public void SetLabel(string value)
		{
			label = value;
		}

		public long Id()
		{
			return id;
		}

		protected void SetId(long value)
		{
			id = value;
		}

		protected RecordList(long id, string label)
		{
			SetLabel(label);
			SetId(id);
		}

		public override string ToString()
		{
			return Label();
		}
	}
}
