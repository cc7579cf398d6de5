using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace IniFiles
{
    /// <summary>
    /// An INI file: [sections] of key=value lines. Each read takes the file as it is on disk;
    /// each write rewrites it.
    /// </summary>
    public class FileStore
    {
        private readonly string path;

        public FileStore(string path)
        {
            this.path = path;
        }

        private List<KeyValuePair<string, List<string>>> Load()
        {
            List<KeyValuePair<string, List<string>>> sections = new List<KeyValuePair<string, List<string>>>();
            List<string> lines = new List<string>();
            sections.Add(new KeyValuePair<string, List<string>>(string.Empty, lines));
            if (!File.Exists(path))
            {
                return sections;
            }
            foreach (string raw in File.ReadAllLines(path))
            {
                string line = raw.Trim();
                if (line.StartsWith("[") && line.EndsWith("]"))
                {
                    lines = new List<string>();
                    sections.Add(new KeyValuePair<string, List<string>>(line.Substring(1, line.Length - 2).Trim(), lines));
                }
                else if (line.Length > 0)
                {
                    lines.Add(line);
                }
            }
            return sections;
        }

        /// <summary>The names of the sections, or null when the file does not exist.</summary>
        public string[] ReadAllLines()
        {
            return File.Exists(path) ? Load().Skip(1).Select(s => s.Key).ToArray() : null;
        }

        public string[] mYB8nhqFN()
        {
            return ReadAllLines();
        }

        public string ReadString(string section, string key, string defaultValue)
        {
            foreach (KeyValuePair<string, List<string>> s in Load())
            {
                if (!string.Equals(s.Key, section, StringComparison.OrdinalIgnoreCase)) continue;
                foreach (string line in s.Value)
                {
                    int i = line.IndexOf('=');
                    if (i > 0 && string.Equals(line.Substring(0, i).Trim(), key, StringComparison.OrdinalIgnoreCase))
                    {
                        return line.Substring(i + 1).Trim();
                    }
                }
            }
            return defaultValue;
        }

        public string bzh(string section, string key, string defaultValue)
        {
            return ReadString(section, key, defaultValue);
        }

        public string GetValue(string section, string key)
        {
            return ReadString(section, key, string.Empty);
        }

        public int PWsRrvfty(string section, string key, int defaultValue)
        {
            int value;
            return int.TryParse(ReadString(section, key, string.Empty), NumberStyles.Integer, CultureInfo.InvariantCulture, out value) ? value : defaultValue;
        }

        public void WriteString(string section, string key, string value)
        {
            List<KeyValuePair<string, List<string>>> sections = Load();
            KeyValuePair<string, List<string>> target = sections.FirstOrDefault(s => string.Equals(s.Key, section, StringComparison.OrdinalIgnoreCase));
            if (target.Value == null)
            {
                target = new KeyValuePair<string, List<string>>(section, new List<string>());
                sections.Add(target);
            }
            target.Value.RemoveAll(l => l.IndexOf('=') > 0 && string.Equals(l.Substring(0, l.IndexOf('=')).Trim(), key, StringComparison.OrdinalIgnoreCase));
            target.Value.Add(key + "=" + value);
            List<string> lines = new List<string>(sections[0].Value);
            foreach (KeyValuePair<string, List<string>> s in sections.Skip(1))
            {
                lines.Add("[" + s.Key + "]");
                lines.AddRange(s.Value);
            }
            Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(path)));
            File.WriteAllLines(path, lines);
        }

        /// <summary>Logs a text that has no translation yet: its context is the section.</summary>
        public void AddUnknownTranslation(string context, string key, string text)
        {
            WriteString(context, key, text);
        }

        public void LogUnknownTranslation(string originalText, string translation, string context)
        {
            AddUnknownTranslation(context, originalText, translation);
        }
    }
}
