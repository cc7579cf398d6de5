// Stand-in for Nini.Config: a small settings store of named sections of keys, read from and saved to
// an XML file (<Nini><Section Name=".."><Key Name=".." Value=".." /></Section></Nini>).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;

namespace Nini.Config
{
    public interface IConfig
    {
        string Name { get; }
        string GetString(string key);
        string GetString(string key, string defaultValue);
        int GetInt(string key);
        int GetInt(string key, int defaultValue);
        double GetDouble(string key, double defaultValue);
        bool GetBoolean(string key, bool defaultValue);
        string[] GetKeys();
        void Set(string key, object value);
    }

    public interface IConfigSource
    {
        ConfigCollection Configs { get; }
        AliasText Alias { get; }
    }

    /// <summary>Words that GetBoolean reads as true or false, besides the plain bool spellings.</summary>
    public class AliasText
    {
        private readonly Dictionary<string, bool> _booleans = new Dictionary<string, bool>(StringComparer.OrdinalIgnoreCase);

        public void AddAlias(string alias, bool value) => _booleans[alias] = value;

        internal bool GetBoolean(string text) => _booleans.TryGetValue(text, out bool value) ? value : bool.Parse(text);
    }

    public class ConfigBase : IConfig
    {
        private readonly IConfigSource _source;

        internal readonly List<KeyValuePair<string, string>> Keys = new List<KeyValuePair<string, string>>();

        public ConfigBase(string name, IConfigSource source)
        {
            Name = name;
            _source = source;
        }

        public string Name { get; }

        public string GetString(string key) => Keys.FirstOrDefault(k => k.Key == key).Value;

        public string GetString(string key, string defaultValue) => GetString(key) ?? defaultValue;

        public int GetInt(string key)
        {
            string text = GetString(key);
            if (text == null)
                throw new ArgumentException("Value not found: " + key);
            return int.Parse(text, CultureInfo.InvariantCulture);
        }

        public int GetInt(string key, int defaultValue) => GetString(key) == null ? defaultValue : GetInt(key);

        public double GetDouble(string key, double defaultValue)
        {
            string text = GetString(key);
            return text == null ? defaultValue : double.Parse(text, CultureInfo.InvariantCulture);
        }

        public bool GetBoolean(string key, bool defaultValue)
        {
            string text = GetString(key);
            return text == null ? defaultValue : _source.Alias.GetBoolean(text);
        }

        public string[] GetKeys() => Keys.Select(k => k.Key).ToArray();

        public void Set(string key, object value)
        {
            string text = Convert.ToString(value, CultureInfo.InvariantCulture);
            int index = Keys.FindIndex(k => k.Key == key);
            if (index < 0)
                Keys.Add(new KeyValuePair<string, string>(key, text));
            else
                Keys[index] = new KeyValuePair<string, string>(key, text);
        }
    }

    public class ConfigCollection
    {
        private readonly IConfigSource _source;

        internal readonly List<ConfigBase> Items = new List<ConfigBase>();

        public ConfigCollection(IConfigSource source) { _source = source; }

        /// <summary>The section of that name, or null when there is none.</summary>
        public IConfig this[string name] => Items.FirstOrDefault(c => c.Name == name);

        public IConfig Add(string name)
        {
            ConfigBase config = new ConfigBase(name, _source);
            Items.Add(config);
            return config;
        }
    }

    public class XmlConfigSource : IConfigSource
    {
        public XmlConfigSource()
        {
            Configs = new ConfigCollection(this);
        }

        public XmlConfigSource(string path) : this()
        {
            foreach (XElement section in XDocument.Load(path).Root.Elements("Section"))
            {
                IConfig config = Configs.Add((string)section.Attribute("Name"));
                foreach (XElement key in section.Elements("Key"))
                    config.Set((string)key.Attribute("Name"), (string)key.Attribute("Value"));
            }
        }

        public ConfigCollection Configs { get; }

        public AliasText Alias { get; } = new AliasText();

        /// <summary>Keys without a name (hidden names read as empty) are not written to the file.</summary>
        public void Save(string path)
        {
            new XDocument(new XElement("Nini", Configs.Items.Select(c => new XElement("Section", new XAttribute("Name", c.Name),
                c.Keys.Where(k => !string.IsNullOrEmpty(k.Key)).Select(k => new XElement("Key", new XAttribute("Name", k.Key), new XAttribute("Value", k.Value ?? string.Empty))))))).Save(path);
        }
    }
}
