/*
 * Holds a value string and a label string and converts them to and from an XElement with two child
 * elements. A new setting gets its value from the pf call and an empty label.
 */
using System.Xml.Linq;

namespace Configuration
{
    public class XmlSetting
    {
        private string value;

        public string Value()
        {
            return value;
        }

        public void Value(string c)
        {
            if (Value() != c)
            {
                value = c;
            }
        }

        private string label;

        public string Label()
        {
            return label;
        }

        public void Label(string c)
        {
            if (Label() != c)
            {
                label = c;
            }
        }

        public XmlSetting()
        {
            Value(ResourceStrings.ElQbpMdImef8iuncmlA.pf(37628));
            Label(string.Empty);
        }

        /// <summary>
        /// Null, empty or whitespace-only input is replaced by the string from pf(37642), so a
        /// blank value passed by the caller is never stored.
        /// </summary>
        public XmlSetting(string c)
        {
            if (string.IsNullOrWhiteSpace(c))
            {
                c = ResourceStrings.ElQbpMdImef8iuncmlA.pf(37642);
            }
            Value(c);
            Label(string.Empty);
        }

        /// <summary>
        /// A missing child element gives an empty string, not the constructor's default. Both
        /// fields are overwritten on every call.
        /// </summary>
        public void LoadFromXml(XElement c)
        {
            XElement l = c.Element(ResourceStrings.ElQbpMdImef8iuncmlA.pf(37656));
            Value(l == null ? string.Empty : l.Value);
            l = c.Element(ResourceStrings.ElQbpMdImef8iuncmlA.pf(37676));
            Label(l == null ? string.Empty : l.Value);
            
        }

        public XElement ToXmlElement()
        {
            return new XElement(ResourceStrings.ElQbpMdImef8iuncmlA.pf(37686),
                new XElement(ResourceStrings.ElQbpMdImef8iuncmlA.pf(37722), Value()),
                new XElement(ResourceStrings.ElQbpMdImef8iuncmlA.pf(37742), Label())
                );
        }

        /// <summary>
        /// True when the label is null, empty or only whitespace.
        /// </summary>
        public bool IsLabelEmpty()
        {
            return string.IsNullOrWhiteSpace(Label());
        }
    }
}
