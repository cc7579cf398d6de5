/*
 * Holds one proxy-related record of four strings (name, address, note, reason) and renders it as
 * text through format strings fetched from ResourceStrings.Lookup. The constructors differ in
 * which fields they fill. The parameterless, reason-only and address-and-reason constructors put
 * empty strings, not null, in the fields they skip. The two padded renderers align a
 * name-and-address head within a given width before adding the note and reason.
 */
using System;

namespace App.Connectivity.Models
{
    public class ProxyEntry
    {
        private string name;

        private string address;

        private string note;

        private string reason;

        public string Name
        {
            get { return this.name; }
            set { this.name = value; }
        }

        public string Address
        {
            get { return this.address; }
            set { this.address = value; }
        }

        public string Note
        {
            get { return this.note; }
            set { this.note = value; }
        }

        public string Reason
        {
            get { return this.reason; }
            set { this.reason = value; }
        }

        public ProxyEntry()
        {
            this.Name = string.Empty;
            this.Address = string.Empty;
            this.Note = string.Empty;
            this.Reason = string.Empty;
        }
        public ProxyEntry(string name, string address, string note, string reason)
        {
            this.Name = name;
            this.Address = address;
            this.Note = note;
            this.Reason = reason;
        }
        public ProxyEntry(string reason)
        {
            this.Name = string.Empty;
            this.Address = string.Empty;
            this.Note = string.Empty;
            this.Reason = reason;
        }
        /// <summary>
        /// Unlike the other partial constructors, this one fills Note from a resource string rather
        /// than leaving it empty.
        /// </summary>
        public ProxyEntry(string address, string reason)
        {
            this.Name = string.Empty;
            this.Address = address;
            this.Note = ResourceStrings.Lookup.Get(44366);
            this.Reason = reason;
        }
        /// <summary>
        /// Environment.NewLine is passed as the fifth argument so the resource format can place
        /// line breaks itself.
        /// </summary>
        public override string ToString()
        {
            return string.Format(ResourceStrings.Lookup.Get(44372), new object[]
            {
                this.Name,
                this.Address,
                this.Note,
                this.Reason,
                Environment.NewLine
            });
        }
        /// <summary>
        /// Only the head is padded, and PadLeft right-aligns it. A 4-character head with width 7
        /// becomes three spaces plus the head. A width smaller than the head leaves it unchanged,
        /// and a negative width throws.
        /// </summary>
        public string FormatPadLeft(int width)
        {
            string head = string.Format(ResourceStrings.Lookup.Get(44410), this.Name, this.Address).PadLeft(width);
            return string.Format(ResourceStrings.Lookup.Get(44428), new object[]
            {
                head,
                this.Note,
                this.Reason,
                Environment.NewLine
            });
        }
        /// <summary>
        /// Works like FormatPadLeft, but PadRight left-aligns the head by adding trailing spaces up
        /// to width.
        /// </summary>
        public string FormatPadRight(int width)
        {
            string head = string.Format(ResourceStrings.Lookup.Get(44458), this.Name, this.Address).PadRight(width);
            return string.Format(ResourceStrings.Lookup.Get(44476), new object[]
            {
                head,
                this.Note,
                this.Reason,
                Environment.NewLine
            });
        }
    }
}
