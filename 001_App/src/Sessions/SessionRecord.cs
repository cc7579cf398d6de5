/*
 * Holds one session's state in private fields that are reached only through paired Get and Set
 * methods. Each setter stores its argument unchanged, with no checks, and no setter touches any
 * other field. Setting the locked flag, for example, leaves the active flag as it was.
 */
#region Using directives

using System;
#endregion

namespace Sessions
{
	public class SessionRecord
	{
		private bool isActive;
		private bool isLocked;
		private bool isDirty;
		private bool isPinned;
		/// <summary>
		/// Stays DateTime.MinValue until SetLastAccessed is called, because nothing else here
		/// assigns it.
		/// </summary>
		private DateTime lastAccessed;
		/// <summary>
		/// Starts at 0 and is never incremented here, so a caller adds to it by reading it and
		/// setting the new total.
		/// </summary>
		private int hitCount;
		/// <summary>
		/// Null until SetOwnerName is called.
		/// </summary>
		private string ownerName;
		private Editions.LanguageCode handle;
		private int size;
		private int version;
		/// <summary>
		/// Null until SetKey is called.
		/// </summary>
		private string key;

		public bool GetIsActive()
		{
			return isActive;
		}
		public void SetIsActive(bool value)
		{
			isActive = value;
		}
		public bool GetIsLocked()
		{
			return isLocked;
		}
		public void SetIsLocked(bool value)
		{
			isLocked = value;
		}
		public bool GetIsDirty()
		{
			return isDirty;
		}
		public void SetIsDirty(bool value)
		{
			isDirty = value;
		}
		public bool GetIsPinned()
		{
			return isPinned;
		}
		public void SetIsPinned(bool value)
		{
			isPinned = value;
		}
		public DateTime GetLastAccessed()
		{
			return lastAccessed;
		}
		public void SetLastAccessed(DateTime value)
		{
			lastAccessed = value;
		}
		public int GetHitCount()
		{
			return hitCount;
		}
		public void SetHitCount(int value)
		{
			hitCount = value;
		}
		public string GetOwnerName()
		{
			return ownerName;
		}
		public void SetOwnerName(string value)
		{
			ownerName = value;
		}
		public Editions.LanguageCode GetHandle()
		{
			return handle;
		}
		public void SetHandle(Editions.LanguageCode value)
		{
			handle = value;
		}
		public int GetSize()
		{
			return size;
		}
		public void SetSize(int value)
		{
			size = value;
		}
		public int GetVersion()
		{
			return version;
		}
		public void SetVersion(int value)
		{
			version = value;
		}
		public string GetKey()
		{
			return key;
		}
		public void SetKey(string value)
		{
			key = value;
		}
	}
}
