using System;

namespace App.Ribbon
{
	/// <summary>
	/// Culture-independent, case-insensitive string tests used for file names and arguments.
	/// </summary>
	public static class StringExtensions
	{
		public static bool EndsWithInvariantCultureIgnoreCase(this string text, string value)
		{
			return text.EndsWith(value, StringComparison.InvariantCultureIgnoreCase);
		}
	}
}
