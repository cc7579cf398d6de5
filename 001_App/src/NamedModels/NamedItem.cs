/*
 * Abstract base that pairs a numeric id with a display name; ToString returns the name, and
 * subclasses must supply HefSelected. Subscribers to Changed are notified only when RaiseChanged
 * is called explicitly.
 */
using System;

namespace NamedModels
{
	#region class NamedItem
	public abstract class NamedItem
	{
		#region Members

		private string mName;
		private long mID;
		
		#endregion

		public abstract double HefSelected
		{
			get;
			set;
		}

		#region Additional member functions

		public string GetName()
		{
			return mName;
		}

		public void SetName(string value)
		{
			mName = value;
		}

		public long GetId()
		{
			return mID;
		}

		protected void SetId(long value)
		{
			mID = value;
		}
		#endregion


		#region Constructor

		protected NamedItem(long id, string name)
		{
			this.SetName(name);			
			this.SetId(id);
		}
		#endregion

		#region Events
		public event EventHandler<EventArgs> Changed;

		/// <summary>
		/// The null check skips the call when no handler is attached, since invoking a null event
		/// would throw.
		/// </summary>
		public void RaiseChanged()
		{
			if (Changed != null)
				Changed(this, EventArgs.Empty);
		}
		#endregion
		#region OverrideMethodens
		
		public override string ToString()
		{
			return GetName();
		}
		#endregion


	}
	#endregion
}
