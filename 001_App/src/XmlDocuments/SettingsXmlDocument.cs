/*
 * Keeps program settings as XML: a root element holds section elements, each named by its first
 * attribute, with one child element per value. Add methods write values as element text, and
 * getters parse them back, returning the caller's default when the section, the value or the parse
 * fails. Root stays detached until Save or ToXmlString attaches it. Load re-binds Root after
 * reading a file that may be encrypted.
 */
using System;
using System.Globalization;
using System.IO;
using System.Xml;
using TextCiphers;
using Resources2;
using TextLookup;

namespace XmlDocuments {
	public class SettingsXmlDocument:XmlDocument {
		ITextProvider options;
		const string Version="2.0";
		public XmlNode Root;
		public ITextProvider Options() { return options; }
		public void SetOptions(ITextProvider a) { options = a; }

		public SettingsXmlDocument(ITextProvider a):base() {
			XmlResolver = null;
			SetOptions(a);
			AddDeclaration();
			// Root is not appended here; only Save or ToXmlString attaches it to the document.
			Root = CreateNamedElement(StringTable.DecodeString(9658), StringTable.DecodeString(9688));
		}

		public void AddDeclaration() {
			this.AppendChild(this.CreateXmlDeclaration(StringTable.DecodeString(9698), "", StringTable.DecodeString(9708)));
		}

		public XmlElement CreateIntElement(string a, int b) { return CreateNamedElement(a, Convert.ToString(b)); }

		/// <summary>
		/// Sections and Root are matched by this single attribute, which is read back as
		/// Attributes[0].
		/// </summary>
		public XmlElement CreateNamedElement(string a, string b) {
			XmlElement c=this.CreateElement(a);
			XmlAttribute d=this.CreateAttribute(StringTable.DecodeString(9718));
			d.Value=b;
			c.Attributes.Append(d);
			return c;
		}

		public XmlElement CreateBoolElement(string a, bool b) { return CreateTextElement(a, Convert.ToString(b)); }

		/// <summary>
		/// Invariant culture writes 1.5 as "1.5" under any locale.
		/// </summary>
		public XmlElement CreateDoubleElement(string a, double b) { return CreateTextElement(a, Convert.ToString(b, CultureInfo.InvariantCulture)); }

		public XmlElement CreateIntElement2(string a, int b) { return CreateTextElement(a, Convert.ToString(b)); }

		public XmlElement CreateTextElement(string a, string b) {
			XmlElement c=this.CreateElement(a);
			c.InnerText=b;
			return c;
		}

		/// <summary>
		/// Returns the first child named b, so when two values share a name the earlier one added
		/// wins; a miss throws, and the getters turn that into their default.
		/// </summary>
		string FindChildText(XmlNode a, string b) {
			for(int c = 0; c < a.ChildNodes.Count; c++) {
				if(a.ChildNodes[c].Name == b) {
					return a.ChildNodes[c].InnerText;
				}
			}
			throw new Exception(StringTable.DecodeString(9732));
		}

		/// <summary>
		/// A missing section is created and appended, so even a read adds it to Root.
		/// </summary>
		XmlNode GetSection(string a) {
			for(int b = 0; b < Root.ChildNodes.Count; b++) {
				if(Root.ChildNodes[b].Attributes[0].Value == a) {
					return Root.ChildNodes[b];
				}
			}
			XmlNode c = CreateNamedElement(StringTable.DecodeString(9774), a);
			Root.AppendChild(c);
			return c;
		}

		public void AddTextValue(string a, string b, string c) { GetSection(a).AppendChild(CreateTextElement(b, c)); }

		public void AddLongValue(string a, string b, long c) { GetSection(a).AppendChild(CreateTextElement(b, c.ToString())); }

		public void AddIntValue(string a, string b, int c) { GetSection(a).AppendChild(CreateIntElement2(b, c)); }

		public void AddShortValue(string a, string b, short c) { GetSection(a).AppendChild(CreateIntElement2(b, c)); }

		public void AddBoolValue(string a, string b, bool c) { AddTextValue(a, b, c ? StringTable.DecodeString(9800) : StringTable.DecodeString(9786)); }

		public void AddDateValue(string a, string b, DateTime c) { GetSection(a).AppendChild(CreateTextElement(b, c.ToString(StringTable.DecodeString(9812), CultureInfo.InvariantCulture))); }

		public long GetLongValue(string a, string b, long c) {
			// A missing value and text that does not fit a long both yield the default c.
			try {
				return Convert.ToInt64(FindChildText(GetSection(a), b));
			} catch {
				return c;
			}
		}

		public int GetIntValue(string a, string b, int c) {
			try {
				return Convert.ToInt32(FindChildText(GetSection(a), b));
			} catch {
				return c;
			}
		}

		public short GetShortValue(string a, string b, short c) {
			try {
				return Convert.ToInt16(FindChildText(GetSection(a), b));
			} catch {
				return c;
			}
		}

		public DateTime GetDateValue(string a, string b, DateTime c) {
			try {
				return Convert.ToDateTime(FindChildText(GetSection(a), b), CultureInfo.InvariantCulture);
			} catch {
				return c;
			}
		}

		public string GetValue(string a, string b, string c) {
			try {
				return FindChildText(GetSection(a), b);
			} catch {
				return c;
			}
		}

		public string GetValue(string a, string b) { return GetValue(a, b, ""); }

		public bool ContainsText(string a, string b) { return StringTable.DecodeString(9818).IndexOf(GetValue(a, b).ToUpper(), StringComparison.Ordinal) > -1; }

		/// <summary>
		/// c picks which fallback text is tested when the value is absent.
		/// </summary>
		public bool ContainsFlag(string a, string b, bool c) { return StringTable.DecodeString(9838).IndexOf(GetValue(a, b, c ? StringTable.DecodeString(9872) : StringTable.DecodeString(9858)).ToUpper(), StringComparison.Ordinal) > -1; }

		/// <summary>
		/// Serializes the whole document to a string first, then writes it encrypted to file a.
		/// </summary>
		public override void Save(string a) {
			this.AppendChild(Root);
			using(TextWriter c=new StringWriter()) {
				base.Save(c);
				using(StreamWriter d=new StreamWriter(a)) {
					d.Write(TextCipher.Encrypt(c.ToString(), StringTable.DecodeString(9884)));
				}
			}
		}

		public string ToXmlString() {
			this.AppendChild(Root);
			using(TextWriter c=new StringWriter()) {
				base.Save(c);
				return c.ToString();
			}
		}

		public override void Load(string a) {
			string b;
			try {
				b=File.ReadAllText(a);
				// A failed decryption is ignored, so unencrypted text is parsed as plain XML.
				try {
					b=TextCipher.Decrypt(b, StringTable.DecodeString(9928));
				} catch {
				}
				using(TextReader c=new StringReader(b)) {
					base.Load(c);
				}
			} catch(Exception ex) {
				// The original error is kept as the inner exception.
				throw new Exception(Options().GetText(21808)+StringTable.DecodeString(9972)+a, ex);
			}
			// The node after the declaration must carry the expected first attribute, or the file
			// is rejected.
			Root=FirstChild.NextSibling;
			if(Root==null||Root.Attributes.Count==0||Root.Attributes[0].Value != StringTable.DecodeString(9978)) {
				throw new Exception(string.Format(Options().GetText(21809), a));
			}
		}
	}
}
