/*
 * Reads typed values from XML in two ways. Sequential readers convert the current node's text and
 * move the ref node to its next sibling, so repeated calls walk siblings in order. Document
 * getters look up a single element by tag name, and SetElementValue appends elements that those
 * getters can read back. The double and bool getters and the setter use a fixed culture built once
 * in the static constructor.
 */
using System;
using System.Globalization;
using System.Xml;

namespace Utilities.Xml
{
	public static class XmlValueReader
	{
		private static readonly IFormatProvider formatProvider;

		public static string ReadNodeText(ref XmlNode node)
		{
			string innerText = node.InnerText;
			// After the last sibling, node becomes null, and the next read throws.
			node = node.NextSibling;
			return innerText;
		}

		public static bool ReadBoolean(ref XmlNode node)
		{
			return System.Convert.ToBoolean(ReadNodeText(ref node));
		}

		public static byte ReadByte(ref XmlNode node)
		{
			return System.Convert.ToByte(ReadNodeText(ref node));
		}

		public static short ReadInt16(ref XmlNode node)
		{
			return System.Convert.ToInt16(ReadNodeText(ref node));
		}

		public static int ReadInt32(ref XmlNode node)
		{
			return System.Convert.ToInt32(ReadNodeText(ref node));
		}

		public static float ReadSingle(ref XmlNode node)
		{
			// '.' is first changed to ',', so "1.5" becomes "1,5". A looked-up string is then
			// replaced with the current culture's decimal separator, and Convert.ToSingle parses
			// with the current culture.
			return System.Convert.ToSingle(ReadNodeText(ref node).Replace('.', ',').Replace(ResourceStrings.ElQbpMdImef8iuncmlA.pf(59498), NumberFormatInfo.CurrentInfo.NumberDecimalSeparator));
		}

		public static double ReadDouble(ref XmlNode node)
		{
			return System.Convert.ToDouble(ReadNodeText(ref node).Replace('.', ',').Replace(ResourceStrings.ElQbpMdImef8iuncmlA.pf(59504), NumberFormatInfo.CurrentInfo.NumberDecimalSeparator));
		}

		public static DateTime ReadDateTime(ref XmlNode node)
		{
			// The text is a whole number of days added to a fixed tick offset. "0" gives exactly
			// that offset, and "1" adds 864000000000 ticks, which is one day.
			return new DateTime(TimeSpan.FromDays((double)System.Convert.ToInt32(ReadNodeText(ref node))).Ticks + 599264352000000000L);
		}

		public static double GetDoubleValue(XmlDocument document, string tagName)
		{
			XmlNodeList elementsByTagName = document.GetElementsByTagName(tagName);
			// Returns 0.0 unless exactly one element with this tag exists anywhere in the
			// document, so both a missing tag and duplicates give the default.
			if (elementsByTagName.Count == 1)
			{
				return System.Convert.ToDouble(elementsByTagName[0].InnerText, formatProvider);
			}
			return 0.0;
		}

		public static int GetIntValue(XmlDocument document, string tagName)
		{
			XmlNodeList elementsByTagName = document.GetElementsByTagName(tagName);
			if (elementsByTagName.Count == 1)
			{
				// Unlike the double and bool getters, this parse uses the current culture rather
				// than formatProvider.
				return System.Convert.ToInt32(elementsByTagName[0].InnerText);
			}
			return 0;
		}

		public static bool GetBoolValue(XmlDocument document, string tagName)
		{
			XmlNodeList elementsByTagName = document.GetElementsByTagName(tagName);
			return elementsByTagName.Count == 1 && System.Convert.ToBoolean(elementsByTagName[0].InnerText, formatProvider);
		}

		public static void SetElementValue(XmlDocument document, string tagName, IConvertible value)
		{
			// Each call appends a new child to the root without replacing an existing one. Setting
			// the same tag twice therefore makes the getters return their defaults.
			// DocumentElement must exist.
			XmlElement xmlElement = document.CreateElement(tagName);
			xmlElement.InnerText = value.ToString(formatProvider);
			document.DocumentElement.AppendChild(xmlElement);
		}

		static XmlValueReader()
		{
			formatProvider = new CultureInfo(ResourceStrings.ElQbpMdImef8iuncmlA.pf(59510));
		}
	}
}
