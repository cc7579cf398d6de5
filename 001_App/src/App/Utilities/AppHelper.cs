/*
 * Static helpers turn a version's build number into a date, look up dictionary entries with
 * string-table fallbacks, and flag numeric text. Two private instance helpers open a URL through
 * the shell and fetch an image by key. Where possible, results come back as strings rather than
 * exceptions.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Text.RegularExpressions;
using DevExpress.Utils;

namespace App.Utilities;

internal class AppHelper
{
	internal const string HefSubscriptMarkup = "h<sub>ef</sub>";

	internal const string RedAsteriskMarkup = "<sup><color=red>*</color></sup>";

	internal const string BlueAsteriskMarkup = "<sup><color=blue>*</color></sup>";

	internal const string UrlPattern = "^(http|http(s)?://)?([\\w-]+\\.)+[\\w-]+[.com|.in|.org]+(\\[\\?%&=]*)?";

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	internal static DateTime VersionToDate(string versionText)
	{
		// Parsing throws on malformed text. With only major and minor parts, Build is -1, which
		// lands 2901 days before the base date.
		Version version = new Version(versionText);
		DateTime baseDate = new DateTime(2007, 12, 10);
		// The build number counts days from the base date, offset by 2900, so build 2910 lands ten
		// days after it.
		return baseDate.AddDays((double)(version.Build - 2900));
	}

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	internal static string LookupOrPrefix(Dictionary<string, string> dict, string key)
	{
		if (!dict.ContainsKey(key))
		{
			// A missing key returns string-table text followed by the key instead of throwing.
			return Resources2.StringTable.DecodeString(405410) + key;
		}
		return dict[key];
	}

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	internal static string BuildLookupKey(Dictionary<string, string> dict, string key, int count)
	{
		string text = Resources2.StringTable.DecodeString(405432) + key;
		if (dict.ContainsKey(key))
		{
			return dict[key];
		}
		// Each index from 0 to count-1 appends one segment that carries the index twice; a count
		// of zero or less leaves only the prefix and key.
		for (int i = 0; i < count; i++)
		{
			text = text + Resources2.StringTable.DecodeString(405458) + i + Resources2.StringTable.DecodeString(405466) + i + Resources2.StringTable.DecodeString(405476);
		}
		return text;
	}

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	internal static string DescribeIfNumeric(string value)
	{
		// Only text that parses as an int gets the string-table description.
		if (int.TryParse(value, out var _))
		{
			return Resources2.StringTable.DecodeString(405482);
		}
		return string.Empty;
	}

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	private string OpenLink(string url)
	{
		string text = Resources2.StringTable.DecodeString(405492);
		// Null or blank input returns the default text without starting anything.
		if (string.IsNullOrWhiteSpace(url))
		{
			return text;
		}
		if (Regex.IsMatch(url, Resources2.StringTable.DecodeString(405522), RegexOptions.IgnoreCase))
		{
			Process process = new Process();
			try
			{
				// Shell execution lets the operating system pick the handler for the URL; if
				// starting fails, the exception message is returned.
				process.StartInfo.UseShellExecute = true;
				process.StartInfo.FileName = url;
				process.Start();
				return Resources2.StringTable.DecodeString(405656);
			}
			catch (Exception ex)
			{
				return ex.Message;
			}
		}
		return Resources2.StringTable.DecodeString(405690);
	}

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	private Image FindImage(string key, ImageCollection images)
	{
		int index = images.Images.Keys.IndexOf(key);
		// IndexOf yields -1 for an absent key, which maps to null.
		if (index != -1)
		{
			return images.Images[index];
		}
		return null;
	}
}
