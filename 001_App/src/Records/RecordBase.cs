/*
 * Abstract base record that holds a label and an id. The id can only be set by subclasses, and
 * ToString shows the label.
 */
namespace Records
{
	public abstract class RecordBase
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

		protected RecordBase(long id, string label)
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
