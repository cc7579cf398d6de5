/*
 * Keeps settings in an XmlDocument. Root holds section elements, each identified by its first
 * attribute's value, and each section holds named text children. Setters create missing sections
 * and children. Getters also create a missing section, but return a default when the child is
 * absent or does not convert. Load accepts plain XML or a Base64 Rijndael-encrypted file. Root is
 * built detached and becomes part of the document only when ToXmlString appends it.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Xml;

namespace SettingsDocuments
{
    public class SettingsDocument : XmlDocument
    {
        private const string FormatVersion = "8.0";

        /// <summary>
        /// Stays detached from the document until ToXmlString appends it; Load replaces it with the
        /// loaded root element.
        /// </summary>
        public XmlNode Root;

        public void AddDeclaration()
        {
            AppendChild(CreateXmlDeclaration("1.0", String.Empty, String.Empty));
        }

        public XmlElement CreateIntValueElement(String name, int value)
        {
            return CreateValueElement(name, Convert.ToString(value));
        }

        /// <summary>
        /// Stores value in an attribute named "name", not as text. GetSection and Load read it back
        /// as the first attribute.
        /// </summary>
        public XmlElement CreateValueElement(String name, String value)
        {
            XmlElement node = CreateElement(name);
            XmlAttribute attr = CreateAttribute("name");
            attr.Value = value;
            node.Attributes.Append(attr);
            return node;
        }

        public XmlElement CreateBoolElement(String name, bool value)
        {
            return CreateTextElement(name, Convert.ToString(value));
        }

        /// <summary>
        /// Convert.ToString uses the current culture, so 1.5 may be written as "1,5".
        /// </summary>
        public XmlElement CreateDoubleElement(String name, double value)
        {
            return CreateTextElement(name, Convert.ToString(value));
        }

        public XmlElement CreateTextElement(String name, String value)
        {
            XmlElement node = CreateElement(name);
            node.InnerText = value;
            return node;
        }

        /// <summary>
        /// Returns the text of the first child with that name. When no child matches it throws, and
        /// the getters turn that into their default.
        /// </summary>
        private string GetChildText(XmlNode parent, String name)
        {
            for (int i = 0; i < parent.ChildNodes.Count; ++i)
            {
                if (parent.ChildNodes[i].Name == name)
                {
                    return parent.ChildNodes[i].InnerText;
                }
            }
            throw new Exception("Error loading XML");
        }

        /// <summary>
        /// Searches for the child node of root, the names of which are equal to the parameter 'name'
        /// </summary>
        /// <param name="name">Name of node to search</param>
        /// <returns>Child Node if found, new Child node otherwise</returns>
        private XmlNode GetSection(String name)
        {
            // Sections are matched by their first attribute's value, not by element name.
            for (int i = 0; i < Root.ChildNodes.Count; ++i)
            {
                if (Root.ChildNodes[i].Attributes[0].Value == name)
                {
                    return Root.ChildNodes[i];
                }
            }
            // A missing section is created even during a read, so a getter can add an empty
            // section.
            XmlNode node = CreateValueElement("node", name);
            Root.AppendChild(node);
            return node;
        }

        public void SetSectionText(String parentName, String name, string value)
        {
            // parent[name] returns the first child element with that name, or null.
            XmlNode parent = GetSection(parentName);
            // An existing child with the same name is updated in place; otherwise a new one is
            // appended.
            XmlElement existing = parent[name];
            if (existing != null)
            {
                existing.InnerText = value;
                return;
            }
            parent.AppendChild(CreateTextElement(name, value));
        }

        public void SetSectionInt(String parentName, String name, int value)
        {
            SetSectionText(parentName, name, Convert.ToString(value));
        }

        public void SetSectionShort(String parentName, String name, short value)
        {
            SetSectionText(parentName, name, Convert.ToString(value));
        }

        public int GetSectionInt(String parentName, String name, int defaultValue)
        {
            try
            {
                XmlNode parent = GetSection(parentName);
                // A missing child, or text that is not an int, returns defaultValue.
                return Convert.ToInt32(GetChildText(parent, name));
            }
            catch
            {
                return defaultValue;
            }
        }

        public short GetSectionShort(String parentName, String name, short defaultValue)
        {
            try
            {
                XmlNode parent = GetSection(parentName);
                // Values outside the short range throw OverflowException, which also returns
                // defaultValue.
                return Convert.ToInt16(GetChildText(parent, name));
            }
            catch
            {
                return defaultValue;
            }
        }

        public String GetSectionTextOr(String parentName, String name, String defaultValue)
        {
            try
            {
                XmlNode parent = GetSection(parentName);
                return GetChildText(parent, name);
            }
            catch
            {
                return defaultValue;
            }
        }

        public String GetSectionText(String parentName, String name)
        {
            return GetSectionTextOr(parentName, name, "");
        }

        public SettingsDocument()
        {
            AddDeclaration();
            // The root element is named "root" and its name attribute is "node", the value Load
            // checks for.
            Root = CreateValueElement("root", "node");
        }

        /// <summary>
        /// Appending Root places it after the declaration as the document element, so sections must
        /// be filled before this call.
        /// </summary>
        public String ToXmlString()
        {
            // Append the root to the document
            AppendChild(Root);

            using (TextWriter tw = new StringWriter())
            {
                // Write XML to string
                base.Save(tw);
                return tw.ToString();
            }
        }

        /// <summary>
        /// Rijndael.Create defaults to CBC mode with PKCS7 padding. Closing the CryptoStream
        /// flushes the final block before the buffer is read.
        /// </summary>
        private static byte[] DecryptBytes(byte[] content, byte[] key, byte[] iv)
        {
            MemoryStream mstream = new MemoryStream();
            Rijndael aesAlg = Rijndael.Create();
            aesAlg.Key = key;
            aesAlg.IV = iv;
            CryptoStream cryptoStream = new CryptoStream(mstream, aesAlg.CreateDecryptor(), CryptoStreamMode.Write);
            cryptoStream.Write(content, 0, content.Length);
            cryptoStream.Close();
            return mstream.ToArray();
        }

        protected static string DecryptText(string input, string password)
        {
            byte[] encrypted = Convert.FromBase64String(input);
            // Key (32 bytes) and IV (16 bytes) come in that order from the same derived byte
            // stream, so swapping the two calls changes both.
            PasswordDeriveBytes pdb = new PasswordDeriveBytes(password, Encoding.UTF8.GetBytes("<settings-salt>"));
            byte[] decrypted = DecryptBytes(encrypted, pdb.GetBytes(32), pdb.GetBytes(16));
            // The plaintext is read as UTF-16 (Encoding.Unicode).
            return Encoding.Unicode.GetString(decrypted);
        }

        public override void Load(String xmlFileName)
        {
            try
            {
                string xml = File.ReadAllText(xmlFileName);
                try
                {
                    // When the content is not valid Base64 or does not decrypt, the original text
                    // is parsed as plain XML.
                    xml = DecryptText(xml, "<settings-password>");
                }
                catch
                {
                }
                // With no resolver, the parser does not fetch external DTDs or entities.
                XmlResolver = null;
                base.Load(new StringReader(xml));
            }
            catch (Exception ex)
            {
                throw new Exception("Exception thrown while loading XML from file " + xmlFileName, ex);
            }

            // The root is expected to be the second child, following the declaration that
            // AddDeclaration writes.
            Root = FirstChild.NextSibling;

            if (Root == null || Root.Attributes.Count == 0 || Root.Attributes[0].Value != "node")
            {
                // In some cases (e.g., the xml declaration is missing), the root node can still be retrieved 
                // even if the XmlDocument is not loaded at all. To avoid this case, the root node and its attribute are checked.
                throw new Exception("Exception thrown while loading XML from file " + xmlFileName + ". The file is invalid!");
            }
        }
    }
}
