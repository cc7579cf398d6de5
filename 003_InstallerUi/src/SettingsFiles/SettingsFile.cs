/*
 * Holds one settings record (text fields, two timestamps, three integers, a theme and a list of
 * ItemRecord entries) and moves it to and from an XML file. The path constructor reads the file
 * with retries and hands the root to LoadFromElement, which fills the scalar fields from one child
 * element and the items from another, then runs Validate. Save serialises the current state
 * through BuildXml and writes it with the same retry pattern. Validate and both I/O paths write
 * statusMessage, so callers read it, and isValid, after each call to learn why an object is
 * unusable.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using System.IO;
using Inventory;
using System.Threading;
using ResourceStrings;

namespace SettingsFiles
{
    /// <summary>
    /// 程序信息
    /// </summary>
    public class SettingsFile
    {
        /// <summary>
        /// 最大容错次数
        /// </summary>
        private const int MaxRetries = 3;
        private string title;
        private string subtitle;
        private string filePath;
        private string endpoint;
        private DateTime createdOn;
        private DateTime modifiedOn;
        private int maxItems;
        private int priority;
        private int order;
        private string theme;
        /// <summary>
        /// The default constructor and LoadFromElement assign this; the path constructor leaves it
        /// unassigned when the file cannot be read.
        /// </summary>
        private List<ItemRecord> items;
        private string statusMessage;
        private bool isValid;

        /// <summary>
        /// 服务类
        /// </summary>
        public List<ItemRecord> GetItems() => items;

        /// <summary>
        /// Stores the caller's list reference itself, so later changes to that list show through
        /// GetItems.
        /// </summary>
        internal void SetItems(List<ItemRecord> value)
        {
            items = value;
        }

        /// <summary>
        /// 程序错误信息
        /// </summary>
        public string GetStatusMessage() => statusMessage;

        private void SetStatusMessage(string value)
        {
            statusMessage = value;
        }

        /// <summary>
        /// 是否可用
        /// </summary>
        public bool GetIsValid() => isValid;

        private void SetIsValid(bool value)
        {
            isValid = value;
        }

        public string GetTitle() => title;

        /// <summary>
        /// Each setter below assigns only when the value differs; the end result is the same as a
        /// plain assignment.
        /// </summary>
        public void SetTitle(string value)
        {
            if (GetTitle() != value)
            {
                title = value;
            }
        }

        public string GetSubtitle() => subtitle;

        public void SetSubtitle(string value)
        {
            if (GetSubtitle() != value)
            {
                subtitle = value;
            }
        }

        public string GetFilePath() => filePath;

        public void SetFilePath(string value)
        {
            if (GetFilePath() != value)
            {
                filePath = value;
            }
        }

        public string GetEndpoint() => endpoint;

        public void SetEndpoint(string value)
        {
            if (GetEndpoint() != value)
            {
                endpoint = value;
            }
        }

        public DateTime GetCreatedOn() => createdOn;

        public void SetCreatedOn(DateTime value)
        {
            if (GetCreatedOn() != value)
            {
                createdOn = value;
            }
        }

        public DateTime GetModifiedOn() => modifiedOn;

        public void SetModifiedOn(DateTime value)
        {
            if (GetModifiedOn() != value)
            {
                modifiedOn = value;
            }
        }

        public int GetMaxItems() => maxItems;

        public void SetMaxItems(int value)
        {
            if (GetMaxItems() != value)
            {
                maxItems = value;
            }
        }

        public int GetPriority() => priority;

        public void SetPriority(int value)
        {
            if (GetPriority() != value)
            {
                priority = value;
            }
        }

        public int GetOrder() => order;

        public void SetOrder(int value)
        {
            if (GetOrder() != value)
            {
                order = value;
            }
        }

        public string GetTheme() => theme;

        public void SetTheme(string value)
        {
            if (GetTheme() != value)
            {
                theme = value;
            }
        }

        /// <summary>
        /// 初始化
        /// </summary>
        public SettingsFile()
        {
            // All defaults fail Validate, so a new empty object starts with isValid false and the
            // message from the last check, the one on maxItems.
            SetTitle(string.Empty);
            SetSubtitle(string.Empty);
            SetFilePath(string.Empty);
            SetEndpoint(string.Empty);
            SetCreatedOn(default(DateTime));
            SetModifiedOn(default(DateTime));
            SetMaxItems(0);
            SetOrder(0);
            SetPriority(0);
            SetTheme(string.Empty);
            SetItems(new List<ItemRecord>());
            Validate();
        }

        /// <summary>
        /// 读取XML
        /// </summary>
        public SettingsFile(string path)
        {
            // Stored first because the read uses it; ReadFields may later replace it with a path
            // stored in the file.
            SetFilePath(path);
            var root = default(XElement);
            // MaxRetries of 3 gives four attempts, numbered 0 to 3.
            for (int attempt = 0; attempt <= MaxRetries; attempt++)
            {
                try
                {
                    // FileShare.ReadWrite lets the read proceed while another handle has the file
                    // open for writing.
                    using (var stream = new FileStream(filePath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                    {
                        using (var reader = new StreamReader(stream))
                        {
                            root = XElement.Load(reader);
                        }
                    }
                }
                catch (Exception ex)
                {
                    // On the fourth failure the error text and stack trace are kept, isValid is
                    // cleared and LoadFromElement and Validate never run.
                    if (attempt == MaxRetries)
                    {
                        SetStatusMessage(StringTable.Get(42934) + ex.Message + StringTable.Get(42996) + ex.StackTrace);
                        SetIsValid(false);
                        return;
                    }
                    // Waits a random 100 to 299 ms before trying again.
                    Thread.Sleep(new Random().Next(100, 300));
                    continue;
                }
                break;
            }
            if (root != null)
            {
                // Parse errors raised while loading happen outside the try block, so they are not
                // retried and leave the constructor as exceptions.
                LoadFromElement(root);
            }
        }

        /// <summary>
        /// 读取字符串数据
        /// </summary>
        public void LoadFromElement(XElement element)
        {
            // Scalar fields come from one named child and items from another; Validate runs last
            // so isValid reflects the loaded values.
            var fields = element.Element(StringTable.Get(43004));
            ReadFields(fields);
            SetItems(ReadItems(element));
            Validate();
        }

        /// <summary>
        /// 读取服务
        /// </summary>
        private List<ItemRecord> ReadItems(XContainer element)
        {
            // An empty list, never null, comes back when the container or its children are absent.
            var result = new List<ItemRecord>();
            var container = element.Element(StringTable.Get(43030));
            if (container == null)
            {
                return result;
            }
            // Only children with the item name are taken, and each is parsed by ItemRecord.ReadXml
            // in document order.
            var children = container.Elements(StringTable.Get(43044)).Select(items => items).ToArray();
            if (children.Length == 0)
            {
                return result;
            }
            foreach (var child in children)
            {
                var item = new ItemRecord();
                item.ReadXml(child);
                result.Add(item);
            }
            return result;
        }

        /// <summary>
        /// 读取单项数据
        /// </summary>
        private void ReadFields(XContainer element)
        {
            string value;
            // Each field changes only when its guard element exists, so absent fields keep
            // whatever value they already held.
            if (element.Element(StringTable.Get(43056)) != null)
            {
                // Casting an XElement to string gives null when the element is missing, and null
                // or whitespace becomes an empty string.
                value = (string)element.Element(StringTable.Get(43082));
                SetTitle(string.IsNullOrWhiteSpace(value) ? string.Empty : value);
            }
            if (element.Element(StringTable.Get(43108)) != null)
            {
                value = (string)element.Element(StringTable.Get(43132));
                SetSubtitle(string.IsNullOrWhiteSpace(value) ? string.Empty : value);
            }
            if (element.Element(StringTable.Get(43156)) != null)
            {
                value = (string)element.Element(StringTable.Get(43180));
                SetFilePath(string.IsNullOrWhiteSpace(value) ? string.Empty : value);
            }
            if (element.Element(StringTable.Get(43204)) != null)
            {
                value = (string)element.Element(StringTable.Get(43226));
                SetEndpoint(string.IsNullOrWhiteSpace(value) ? string.Empty : value);
            }
            if (element.Element(StringTable.Get(43248)) != null)
            {
                value = (string)element.Element(StringTable.Get(43276));
                // Blank text yields the current time rather than the default date; other text goes
                // through DateTime.Parse with the current culture and throws FormatException if
                // unreadable.
                SetCreatedOn(string.IsNullOrWhiteSpace(value) ? DateTime.Now : DateTime.Parse(value));
            }
            if (element.Element(StringTable.Get(43304)) != null)
            {
                value = (string)element.Element(StringTable.Get(43336));
                SetModifiedOn(string.IsNullOrWhiteSpace(value) ? DateTime.Now : DateTime.Parse(value));
            }
            if (element.Element(StringTable.Get(43368)) != null)
            {
                value = (string)element.Element(StringTable.Get(43392));
                // Blank text gives 0; text such as "ten" throws FormatException and a value beyond
                // the int range throws OverflowException.
                SetMaxItems(string.IsNullOrWhiteSpace(value) ? 0 : int.Parse(value));
            }
            if (element.Element(StringTable.Get(43416)) != null)
            {
                value = (string)element.Element(StringTable.Get(43448));
                SetPriority(string.IsNullOrWhiteSpace(value) ? 0 : int.Parse(value));
            }
            if (element.Element(StringTable.Get(43480)) != null)
            {
                value = (string)element.Element(StringTable.Get(43506));
                SetOrder(string.IsNullOrWhiteSpace(value) ? 0 : int.Parse(value));
            }
            if (element.Element(StringTable.Get(43532)) != null)
            {
                value = (string)element.Element(StringTable.Get(43556));
                // Blank theme text falls back to a string-table value instead of an empty string.
                SetTheme(string.IsNullOrWhiteSpace(value) ? StringTable.Get(43580) : value);
            }
        }

        /// <summary>
        /// Returns true only after a write succeeds; isValid is never changed here.
        /// </summary>
        public bool Save(string path)
        {
            if (string.IsNullOrWhiteSpace(path))
            {
                SetStatusMessage(StringTable.Get(43592));
                return false;
            }
            // The XML is built once, before the loop, so every attempt writes identical text.
            var content = BuildXml();
            for (int attempt = 0; attempt <= MaxRetries; attempt++)
            {
                try
                {
                    // FileMode.Create makes the file or truncates an existing one before writing.
                    using (var stream = new FileStream(path, FileMode.Create, FileAccess.Write, FileShare.ReadWrite))
                    {
                        using (var writer = new StreamWriter(stream))
                        {
                            writer.Write(content);
                        }
                    }
                }
                catch (Exception ex)
                {
                    // After four failed attempts the error text and stack trace are kept and false
                    // is returned.
                    if (attempt == MaxRetries)
                    {
                        SetStatusMessage(StringTable.Get(43636) + ex.Message + StringTable.Get(43680) + ex.StackTrace);
                        return false;
                    }
                    // Waits a random 100 to 199 ms before trying again.
                    Thread.Sleep(new Random().Next(100, 200));
                    continue;
                }
                break;
            }
            // Clears any message left by Validate or an earlier failure.
            SetStatusMessage(string.Empty);
            return true;
        }

        /// <summary>
        /// 写入一个XML字符串
        /// </summary>
        private string BuildXml()
        {
            // DateTime values are formatted by XElement's XML conversion, which DateTime.Parse in
            // ReadFields can read back; the declaration is not part of the returned text because
            // only the root is stringified.
            var document = new XDocument(new XDeclaration(StringTable.Get(43688), StringTable.Get(43698), StringTable.Get(43712)), new XElement(StringTable.Get(43722), new XElement(StringTable.Get(43752), new XElement(StringTable.Get(43778), GetTitle()), new XElement(StringTable.Get(43804), GetSubtitle()), new XElement(StringTable.Get(43828), GetFilePath()), new XElement(StringTable.Get(43852), GetEndpoint()), new XElement(StringTable.Get(43874), GetCreatedOn()), new XElement(StringTable.Get(43902), GetModifiedOn()), new XElement(StringTable.Get(43934), GetMaxItems()), new XElement(StringTable.Get(43958), GetPriority()), new XElement(StringTable.Get(43990), GetOrder()), new XElement(StringTable.Get(44016), GetTheme()))));
            var list = new XElement(StringTable.Get(44040));
            // Each item's ToXml output is appended in list order to one container element.
            foreach (var element in GetItems().Select(serviceObject => serviceObject.ToXml()))
            {
                list.Add(element);
            }
            var root = document.Root;
            if (root == null)
            {
                return null;
            }
            // The items container goes after the fields element, matching the two children
            // LoadFromElement reads.
            root.Add(list);
            // The result is a string-table prefix followed by the root element's indented ToString
            // output.
            return StringTable.Get(44054) + root;
        }

        /// <summary>
        /// 验证
        /// </summary>
        private void Validate()
        {
            // Starts valid and then runs every check; each failure overwrites the message, so the
            // last failing check wins. With a blank title and maxItems 0, the stored message is
            // the one on maxItems.
            SetIsValid(true);
            SetStatusMessage(string.Empty);
            if (string.IsNullOrWhiteSpace(GetFilePath()))
            {
                SetIsValid(false);
                SetStatusMessage(StringTable.Get(44138));
            }
            if (string.IsNullOrWhiteSpace(GetTitle()))
            {
                SetIsValid(false);
                SetStatusMessage(StringTable.Get(44192));
            }
            if (string.IsNullOrWhiteSpace(GetEndpoint()))
            {
                SetIsValid(false);
                SetStatusMessage(StringTable.Get(44238));
            }
            // maxItems must be at least 1, so the 0 given by blank text or the default constructor
            // fails.
            if (GetMaxItems() < 1)
            {
                SetIsValid(false);
                SetStatusMessage(StringTable.Get(44290));
            }
        }
    }
}
