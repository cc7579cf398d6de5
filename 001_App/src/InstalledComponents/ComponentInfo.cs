using System.Xml.Linq;

namespace InstalledComponents
{
    /// <summary>
    /// One installed component of the program as the settings file lists it: its path (relative
    /// to the install folder), version, size, hash and state.
    /// </summary>
    public class ComponentInfo
    {
        private string path = string.Empty;

        private string version = string.Empty;

        private long size;

        private string hash = string.Empty;

        private int state;

        public void ReadXml(XElement element)
        {
            path = (string)element.Attribute("Path") ?? string.Empty;
            version = (string)element.Attribute("Version") ?? string.Empty;
            size = (long?)element.Attribute("Size") ?? 0L;
            hash = (string)element.Attribute("Hash") ?? string.Empty;
            state = (int?)element.Attribute("State") ?? 0;
        }

        public XElement ToXml()
        {
            return new XElement("Component", new XAttribute("Path", path), new XAttribute("Version", version), new XAttribute("Size", size), new XAttribute("Hash", hash), new XAttribute("State", state));
        }

        public int GetState() { return state; }
        public int gsd() { return state; }
        public string GetPath() { return path; }
        public string GetVersion() { return version; }
        public string GetHash() { return hash; }
        public long GetSize() { return size; }
    }
}
