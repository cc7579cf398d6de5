namespace Reporting
{
    using System;
    using System.Collections.Generic;
    using System.Xml.Serialization;
    using System.Xml.Linq;
    using Families;
    using Groups;

    public class ReportDocument
    {
        // Properties of the class
        private string title;
        private string author;
        private DateTime created;
        private bool enabled;
        private int priority;
        private int limit;
        private int timeout;
        private decimal rate;
        private decimal margin;
        private List<Order> sections;
        private List<ItemRecord> bookmarks;
        private int statusCode;
        private string statusMessage;
        private bool isDirty;

        /// <summary>
        /// The max length of the label and note texts.
        /// Longer values read from XML are truncated to this length.
        /// </summary>
        [XmlIgnore]
        public int MaxTextLength;

        // Getter and Setter of the Proper
        public string GetTitle() { return this.title; }
        /// <summary>
        /// Each setter marks the document dirty only when the value actually changes. The list
        /// setters compare references, so changing the contents of a list does not set the flag.
        /// </summary>
        public void SetTitle(string a) { if (this.title != a) { this.title = a; this.IsDirty = true; } }
        public string GetAuthor() { return this.author; }
        public void SetAuthor(string a) { if (this.author != a) { this.author = a; this.IsDirty = true; } }
        public DateTime GetCreated() { return this.created; }
        public void SetCreated(DateTime a) { if (this.created != a) { this.created = a; this.IsDirty = true; } }
        public bool GetEnabled() { return this.enabled; }
        public void SetEnabled(bool a) { if (this.enabled != a) { this.enabled = a; this.IsDirty = true; } }
        public int GetPriority() { return this.priority; }
        public void SetPriority(int a) { if (this.priority != a) { this.priority = a; this.IsDirty = true; } }
        public int GetLimit() { return this.limit; }
        public void SetLimit(int a) { if (this.limit != a) { this.limit = a; this.IsDirty = true; } }
        public int GetTimeout() { return this.timeout; }
        public void SetTimeout(int a) { if (this.timeout != a) { this.timeout = a; this.IsDirty = true; } }
        public decimal GetRate() { return this.rate; }
        public void SetRate(decimal a) { if (this.rate != a) { this.rate = a; this.IsDirty = true; } }
        public decimal GetMargin() { return this.margin; }
        public void SetMargin(decimal a) { if (this.margin != a) { this.margin = a; this.IsDirty = true; } }
        public List<Order> GetSections() { return this.sections; }
        public void SetSections(List<Order> value) { if (this.sections != value) { this.sections = value; this.IsDirty = true; } }
        public List<ItemRecord> GetBookmarks() { return this.bookmarks; }
        public void SetBookmarks(List<ItemRecord> value) { if (this.bookmarks != value) { this.bookmarks = value; this.IsDirty = true; } }

        // Getter and Setter of the variables used in the methods
        [XmlIgnore]
        public int StatusCode { get => this.statusCode; set => this.statusCode = value; }
        [XmlIgnore]
        public string StatusMessage { get => this.statusMessage; set => this.statusMessage = value; }
        [XmlIgnore]
        public bool IsDirty { get => this.isDirty; set => this.isDirty = value; }

        // Constructor
        /// <summary>
        /// The default constructor
        /// </summary>
        public ReportDocument()
        {
            // This limit applies only to text read from XML; the setters do not enforce it.
            this.MaxTextLength = 15;

            this.SetTitle(Resources2.StringTable.DecodeString(402238));
            this.SetAuthor(string.Empty);
            this.SetCreated(DateTime.Now);
            this.SetEnabled(false);
            this.SetPriority(0);
            this.SetLimit(0);
            this.SetTimeout(0);
            this.SetRate(00150.00M);
            this.SetMargin(00150.00M);
            this.SetSections(new List<Order>());
            this.SetBookmarks(new List<ItemRecord>());

            // This runs after the setters above, so a new document starts as not dirty.
            this.StatusCode = 0;
            this.StatusMessage = string.Empty;
            this.IsDirty = false;
        }

        /// <summary>
        /// Sorts the sections
        /// </summary>
        public void SortSections()
        {
            SortSectionList();
        }

        /// <summary>
        /// Sorts the bookmarks
        /// </summary>
        public void SortBookmarks()
        {
            SortBookmarkList();
        }

        /// <summary>
        /// Save the checklist to a fileFullPath.
        /// Will save using an empty encryption key.
        /// </summary>
        /// <param name="filePath">The file path of the output file</param>
        public void SaveDocument(string filePath)
        {
            WriteToFile(filePath, string.Empty);
        }

        /// <summary>
        /// Save the checklist to a file FullPath.
        /// </summary>
        /// <param name="filePath">The file path of the output file</param>
        /// <param name="encryptionKey">The encryption key</param>
        public void SaveDocumentWithTransform(string filePath, string encryptionKey)
        {
            WriteToFile(filePath, encryptionKey);
        }

        /// <summary>
        /// Load the checklist to a file FullPath.
        /// Will load using an empty encryption key.
        /// </summary>
        /// <param name="filePath">The file path of the input file</param>
        public void LoadDocument(string filePath)
        {
            ReadFromFile(filePath, string.Empty);
        }

        /// <summary>
        /// Load the checklist to a file FullPath.
        /// </summary>
        /// <param name="filePath">The file path of the input file</param>
        /// <param name="encryptionKey">The encryption key</param>
        public void LoadDocumentWithTransform(string filePath, string encryptionKey)
        {
            ReadFromFile(filePath, encryptionKey);
        }

        /// <summary>
        /// This method sorts all the groups, subgroups and items in this checklist
        /// </summary>
        private void SortSectionList()
        {
            // sort Groups, subgroups and items
            if (GetSections().Count > 1)
            {
                // List.Sort is not stable, so sections with equal Priority may change their
                // relative order.
                GetSections().Sort((x, y) => x.Priority.CompareTo(y.Priority));
            }
            foreach (var g in GetSections())
            {
                g.SortGroups();
                g.SortItems();
            }
        }

        /// <summary>
        /// This method sorts all the bookmarks in this checklist
        /// </summary>
        private void SortBookmarkList()
        {
            if (GetBookmarks().Count > 1)
            {
                // Bookmarks with equal Count may also change their relative order.
                GetBookmarks().Sort((x, y) => x.GetCount().CompareTo(y.GetCount()));
            }
        }

        /// <summary>
        /// The method that saves all data to file with an encryption key
        /// </summary>
        /// <param name="filePath">The file path</param>
        /// <param name="encryptionKey">The encryption key</param>
        private void WriteToFile(string filePath, string encryptionKey)
        {
            try
            {
                // This element holds every section and becomes one child of the root.
                // ParseSections looks it up by name, so the names written here and read there must
                // stay in step.
                XElement xml = new XElement(Resources2.StringTable.DecodeString(402248));

                // Save checklist groups
                if (GetSections().Count > 0)
                {
                    foreach (var g in GetSections())
                    {
                        XElement xGroup = new XElement(Resources2.StringTable.DecodeString(402280),
                                                               new XElement(Resources2.StringTable.DecodeString(402326), g.Name),
                                                               new XElement(Resources2.StringTable.DecodeString(402334), g.Status),
                                                               new XElement(Resources2.StringTable.DecodeString(402362), g.Reference),
                                                               new XElement(Resources2.StringTable.DecodeString(402374), g.Note),
                                                               new XElement(Resources2.StringTable.DecodeString(402396), g.Date),
                                                               new XElement(Resources2.StringTable.DecodeString(402418), g.Code),
                                                               new XElement(Resources2.StringTable.DecodeString(402434), g.Priority),
                                                               new XElement(Resources2.StringTable.DecodeString(402458), g.Sequence),
                                                               new XElement(Resources2.StringTable.DecodeString(402482), g.Limit),
                                                               new XElement(Resources2.StringTable.DecodeString(402502), g.Floor),
                                                               new XElement(Resources2.StringTable.DecodeString(402524), g.Ceiling),
                                                               new XElement(Resources2.StringTable.DecodeString(402544), g.Memo));

                        // Save Subgroups
                        XElement xSubgroups = new XElement(Resources2.StringTable.DecodeString(402562));
                        foreach (var sg in g.Groups)
                        {
                            XElement xSubgroup = new XElement(Resources2.StringTable.DecodeString(402584),
                                                                      new XElement(Resources2.StringTable.DecodeString(402622), sg.Id),
                                                                      new XElement(Resources2.StringTable.DecodeString(402630), sg.Order),
                                                                      new XElement(Resources2.StringTable.DecodeString(402654), sg.Priority));

                            XElement xItems = new XElement(Resources2.StringTable.DecodeString(402678));

                            foreach (var it in sg.Items)
                            {
                                XElement xItem = new XElement(Resources2.StringTable.DecodeString(402710),
                                                                  new XElement(Resources2.StringTable.DecodeString(402758), it.Id),
                                                                  new XElement(Resources2.StringTable.DecodeString(402766), it.Order),
                                                                  new XElement(Resources2.StringTable.DecodeString(402790), it.Label),
                                                                  new XElement(Resources2.StringTable.DecodeString(402802), it.Description),
                                                                  new XElement(Resources2.StringTable.DecodeString(402812), it.IsEnabled));

                                xItems.Add(xItem);
                            }

                            xSubgroup.Add(xItems);

                            xSubgroups.Add(xSubgroup);
                        }

                        xGroup.Add(xSubgroups);

                        xml.Add(xGroup);
                    }
                }

                // Save checklist bookmarks
                XElement xSections = new XElement(Resources2.StringTable.DecodeString(402830));
                foreach (var ss in GetBookmarks())
                {
                    XElement xSection = new XElement(Resources2.StringTable.DecodeString(402860),
                                                         new XElement(Resources2.StringTable.DecodeString(402904), ss.GetId()),
                                                         new XElement(Resources2.StringTable.DecodeString(402912), ss.GetVersion()),
                                                         new XElement(Resources2.StringTable.DecodeString(402940), ss.GetName()),
                                                         new XElement(Resources2.StringTable.DecodeString(402952), ss.GetLabel()),
                                                         new XElement(Resources2.StringTable.DecodeString(402974), ss.GetExpiresAt()),
                                                         new XElement(Resources2.StringTable.DecodeString(402996), ss.GetDescription()),
                                                         new XElement(Resources2.StringTable.DecodeString(403012), ss.GetCount()),
                                                         new XElement(Resources2.StringTable.DecodeString(403036), ss.GetTags()),
                                                         new XElement(Resources2.StringTable.DecodeString(403058), ss.GetIsEnabled()),
                                                         new XElement(Resources2.StringTable.DecodeString(403076), ss.GetNote()));
                    xSections.Add(xSection);
                }

                // Top-level scalars are direct children of the root, matching the names
                // ReadFromFile reads.
                XElement xroot = new XElement(Resources2.StringTable.DecodeString(403094),
                                                  new XElement(Resources2.StringTable.DecodeString(403124), GetTitle()),
                                                  new XElement(Resources2.StringTable.DecodeString(403142), GetAuthor()),
                                                  new XElement(Resources2.StringTable.DecodeString(403156), GetCreated()),
                                                  new XElement(Resources2.StringTable.DecodeString(403178), GetEnabled()),
                                                  new XElement(Resources2.StringTable.DecodeString(403194), GetPriority()),
                                                  new XElement(Resources2.StringTable.DecodeString(403222), GetLimit()),
                                                  new XElement(Resources2.StringTable.DecodeString(403248), GetTimeout()),
                                                  new XElement(Resources2.StringTable.DecodeString(403274), GetRate()),
                                                  new XElement(Resources2.StringTable.DecodeString(403296), GetMargin()));

                xroot.Add(xml);
                xroot.Add(xSections);

                XDocument xdoc = new XDocument();
                xdoc.Add(xroot);
                var r = xdoc.Root;

                // xdoc.Root is never null here, because xroot was just added. The decoded prefix
                // goes in front of the serialized root.
                string str = r == null ? string.Empty : Resources2.StringTable.DecodeString(403332) + r.ToString();

                // A key that is null, empty or only whitespace writes plain text. Note that
                // ReadFromFile decrypts for any key that is not null or empty, so a
                // whitespace-only key saves plain text but loads through Decrypt.
                if (string.IsNullOrWhiteSpace(encryptionKey))
                {
                    System.IO.File.WriteAllText(filePath, str);
                }
                else
                {
                    using (var file = new System.IO.StreamWriter(filePath))
                    {
                        file.Write(TextCiphers.TextCipher.Encrypt(str, encryptionKey));
                    }
                }

                // Status and the dirty flag are reset only after the write succeeds. On failure
                // the dirty flag stays as it was.
                this.StatusCode = 0;
                this.StatusMessage = string.Empty;
                this.IsDirty = false;
            }
            catch (Exception e)
            {
                // Save failures use code 1, load failures use code 2, and success uses 0.
                this.StatusCode = 1;
                this.StatusMessage = e.Message;
            }
        }

        /// <summary>
        /// This method load all the data from the file with an encryption key
        /// </summary>
        /// <param name="filePath">The file path</param>
        /// <param name="encryptionKey">The encryption key</param>
        private void ReadFromFile(string filePath, string encryptionKey)
        {
            string result = string.Empty;

            // ReadAllText also runs outside the try block; a missing or unreadable file throws to
            // the caller instead of setting StatusCode.
            string content = System.IO.File.ReadAllText(filePath);

            // The content is used as plain text, skipping Decrypt, when no key is given or when it
            // contains both marker strings; the second marker is formatted with the title held
            // before this load, so a file saved under a different title is not recognised this
            // way.
            bool isNewFormat = content.Contains(Resources2.StringTable.DecodeString(403418)) && content.Contains(string.Format(Resources2.StringTable.DecodeString(403450), GetTitle()));

            if (string.IsNullOrEmpty(encryptionKey) || isNewFormat)
            {
                result = content;
            }
            else
            {
                // Decrypt runs outside the try block, so a failure here is not turned into
                // StatusCode 2 and reaches the caller as an exception.
                result = TextCiphers.TextCipher.Decrypt(content, encryptionKey);
            }

            // From here on, any failure sets StatusCode 2. Fields assigned before the failing step
            // keep their new values, so the document can be left partly loaded.
            try
            {
                this.StatusCode = 0;
                this.StatusMessage = string.Empty;

                XElement r = XDocument.Parse(result).Root;

                this.SetTitle(this.ReadString(r , Resources2.StringTable.DecodeString(403498), string.Empty));
                this.SetAuthor(this.ReadString(r , Resources2.StringTable.DecodeString(403516), string.Empty));
                this.SetCreated(this.ReadDate(r , Resources2.StringTable.DecodeString(403530), DateTime.Now));
                this.SetEnabled(this.ReadBool(r , Resources2.StringTable.DecodeString(403552), false));
                this.SetPriority(this.ReadInt(r , Resources2.StringTable.DecodeString(403568), 0));
                this.SetLimit(this.ReadInt(r , Resources2.StringTable.DecodeString(403596), 0));
                this.SetTimeout(this.ReadInt(r , Resources2.StringTable.DecodeString(403622), 0));
                // When the element is missing, the default read here is 15.0, while the
                // constructor starts with 150.00. A file without these elements therefore loads a
                // different rate and margin than a new document has.
                this.SetRate(this.ReadDecimal(r , Resources2.StringTable.DecodeString(403648), 0015.0M));
                this.SetMargin(this.ReadDecimal(r , Resources2.StringTable.DecodeString(403670), 0015.0M));

                // Sections and bookmarks are replaced by new lists each time, so references taken
                // earlier from GetSections or GetBookmarks no longer point to the loaded data.
                this.SetSections(this.ParseSections(r ));
                this.SetBookmarks(this.ParseBookmarks(r ));

                // Sorting after the load means the order in memory follows Priority and Count, not
                // the order of elements in the file.
                this.SortSections();
                this.SortBookmarks();

                // The setters above mark the document dirty, so the flag is cleared last; a
                // freshly loaded document is not dirty.
                this.IsDirty = false;
            }
            catch (Exception e)
            {
                this.StatusCode = 2;
                this.StatusMessage = e.Message;
            }
        }

        /// <summary>
        /// This method builds the array of groups from XML data
        /// </summary>
        /// <param name="xroot">The root of the XML file</param>
        private List<Order> ParseSections(XElement xroot)
        {
            List<Order> result = new List<Order>();
            // Load the main body section
            XElement xmlMain = xroot.Element(Resources2.StringTable.DecodeString(403706));
            if (xmlMain != null)
            {
                var list = xmlMain.Elements();
                if (list != null)
                {
                    foreach (var g in list)
                    {
                        Order zg = new Order();
                        zg.Name = this.ReadString(g , Resources2.StringTable.DecodeString(403738), string.Empty);
                        zg.Status = this.ReadInt(g, Resources2.StringTable.DecodeString(403746), 0);
                        zg.Reference = this.ReadString(g , Resources2.StringTable.DecodeString(403774), string.Empty);
                        string m = this.ReadString(g , Resources2.StringTable.DecodeString(403786), string.Empty);
                        // Only the Note is cut to MaxTextLength; the other strings are kept whole.
                        // For example, with the limit of 15, a 20-character note keeps its first
                        // 15 characters and then loses any spaces at its ends, so it can end up
                        // shorter than 15.
                        if (m.Length > this.MaxTextLength)
                        {
                            m = m.Substring(0, this.MaxTextLength).Trim();
                        }
                        zg.Note = m;
                        zg.Date = this.ReadDate(g , Resources2.StringTable.DecodeString(403808), DateTime.Now);
                        zg.Code = this.ReadString(g , Resources2.StringTable.DecodeString(403830), string.Empty);
                        zg.Priority = this.ReadInt(g , Resources2.StringTable.DecodeString(403846), 0);
                        // Sequence, Floor and Ceiling default to -1 and Limit defaults to 50 when
                        // their elements are missing.
                        zg.Sequence = this.ReadInt(g , Resources2.StringTable.DecodeString(403870), -1);
                        zg.Limit = this.ReadInt(g , Resources2.StringTable.DecodeString(403894), 50);
                        zg.Floor = this.ReadInt(g, Resources2.StringTable.DecodeString(403914), -1);
                        zg.Ceiling = this.ReadInt(g , Resources2.StringTable.DecodeString(403936), -1);
                        zg.Memo = this.ReadString(g , Resources2.StringTable.DecodeString(403956), string.Empty);

                        // Load subbgroups
                        foreach (var s in g.Element(Resources2.StringTable.DecodeString(403974)).Elements())
                        {
                            Materials.Group zs = new Materials.Group();
                            zs.Id = this.ReadString(s , Resources2.StringTable.DecodeString(403996), string.Empty);
                            zs.Order = this.ReadInt(s , Resources2.StringTable.DecodeString(404004), -1);
                            zs.Priority = this.ReadInt(s , Resources2.StringTable.DecodeString(404028), 0);

                            // Load items

                            foreach (var it in s.Element(Resources2.StringTable.DecodeString(404052)).Elements())
                            {
                                Items.Item zi = new Items.Item();
                                zi.Id = this.ReadString(it , Resources2.StringTable.DecodeString(404084), string.Empty);
                                zi.Order = this.ReadInt(it , Resources2.StringTable.DecodeString(404092), 0);
                                zi.Label = this.ReadString(it , Resources2.StringTable.DecodeString(404116), string.Empty);
                                zi.Description = this.ReadString(it , Resources2.StringTable.DecodeString(404128), string.Empty);
                                zi.IsEnabled = this.ReadBool(it , Resources2.StringTable.DecodeString(404138), false);

                                zs.Items.Add(zi);
                            }

                            zg.Groups.Add(zs);
                        }

                        result.Add(zg);
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// This method builds the array of bookmarks from XML data
        /// </summary>
        /// <param name="xroot">The root of the XML file</param>
        private List<ItemRecord> ParseBookmarks(XElement xroot)
        {
            List<ItemRecord> result = new List<ItemRecord>();

            // Load the main body section
            XElement xmlMain = xroot.Element(Resources2.StringTable.DecodeString(404156));
            if (xmlMain != null)
            {
                var list = xmlMain.Elements();
                if (list != null)
                {
                    foreach (var s in list)
                    {
                        ItemRecord ss = new ItemRecord();

                        ss.SetId(this.ReadString(s , Resources2.StringTable.DecodeString(404186), string.Empty));

                        ss.SetVersion(this.ReadInt(s , Resources2.StringTable.DecodeString(404194), 0));
                        ss.SetName(this.ReadString(s , Resources2.StringTable.DecodeString(404222), string.Empty));
                        string m = this.ReadString(s , Resources2.StringTable.DecodeString(404234), string.Empty);
                        // The bookmark label is cut in the same way as the section note.
                        if (m.Length > this.MaxTextLength)
                        {
                            m = m.Substring(0, this.MaxTextLength).Trim();
                        }
                        ss.SetLabel(m);
                        ss.SetExpiresAt(this.ReadDate(s , Resources2.StringTable.DecodeString(404256), DateTime.Now));
                        ss.SetDescription(this.ReadString(s , Resources2.StringTable.DecodeString(404278), string.Empty));
                        ss.SetCount(this.ReadInt(s , Resources2.StringTable.DecodeString(404294), 0));
                        ss.SetTags(this.ReadString(s , Resources2.StringTable.DecodeString(404318), string.Empty));
                        ss.SetIsEnabled(this.ReadBool(s , Resources2.StringTable.DecodeString(404340), false));
                        ss.SetNote(this.ReadString(s , Resources2.StringTable.DecodeString(404358), string.Empty));

                        result.Add(ss);
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Assign values from the XML result to a decimal value
        /// </summary>
        /// <param name="xroot">The XML</param>
        /// <param name="parameterName">The parameter name</param>
        /// <param name="defaultValue">The default value is failed</param>
        /// <returns>A decimal value</returns>
        ///
        private decimal ReadDecimal(XElement xroot, string parameterName, decimal defaultValue)
        {
            decimal result = defaultValue;

            XElement element = xroot.Element(parameterName);

            if (element != null)
            {
                // This value is parsed with the invariant culture, matching how it is written. The
                // other Convert calls use the current culture. A value written under one culture's
                // date format can fail to parse, or parse differently, under another culture.
                result = Convert.ToDecimal(element.Value.ToString(), System.Globalization.CultureInfo.InvariantCulture);
            }

            return result;
        }

        /// <summary>
        /// Assign values from the XML result to a boolean value
        /// </summary>
        /// <param name="xroot">The XML</param>
        /// <param name="parameterName">The parameter name</param>
        /// <param name="defaultValue">The default value is failed</param>
        /// <returns>A boolean value</returns>
        private bool ReadBool(XElement xroot, string parameterName, bool defaultValue)
        {
            bool result = defaultValue;

            XElement element = xroot.Element(parameterName);

            if (element != null)
            {
                result = Convert.ToBoolean(element.Value.ToString());
            }

            return result;
        }

        /// <summary>
        /// Assign values from the XML result to a integer value
        /// </summary>
        /// <param name="xroot">The XML</param>
        /// <param name="parameterName">The parameter name</param>
        /// <param name="defaultValue">The default value is failed</param>
        /// <returns>A integer value</returns>
        private int ReadInt(XElement xroot, string parameterName, int defaultValue)
        {
            int result = defaultValue;

            XElement element = xroot.Element(parameterName);

            if (element != null)
            {
                result = Convert.ToInt32(element.Value.ToString());
            }

            return result;
        }

        /// <summary>
        /// Assign values from the XML result to a string value
        /// </summary>
        /// <param name="xroot">The XML</param>
        /// <param name="parameterName">The parameter name</param>
        /// <param name="defaultValue">The default value is failed</param>
        /// <returns>A string value</returns>
        private string ReadString(XElement xroot, string parameterName, string defaultValue)
        {
            // A default that is null or only whitespace turns into an empty string; a present
            // element always wins, even when it is empty.
            string result = string.IsNullOrWhiteSpace(defaultValue) ? string.Empty : defaultValue;

            XElement element = xroot.Element(parameterName);

            if (element != null)
            {
                result = element.Value.ToString();
            }

            return result;
        }

        /// <summary>
        /// Assign values from the XML result to a DateTime value
        /// </summary>
        /// <param name="xroot">The XML</param>
        /// <param name="parameterName">The parameter name</param>
        /// <param name="defaultValue">The default value is failed</param>
        /// <returns>A DateTime value</returns>
        private DateTime ReadDate(XElement xroot, string parameterName, DateTime defaultValue)
        {
            DateTime result = defaultValue;

            XElement element = xroot.Element(parameterName);

            if (element != null)
            {
                result = Convert.ToDateTime(element.Value.ToString());
            }

            return result;
        }

        /// <summary>
        /// Counts the items and the bookmark tags in this checklist
        /// </summary>
        /// <returns>The total number of items and tags</returns>
        public int CountEntries()
        {
            return this.CountCells() + this.CountTags();
        }

        /// <summary>
        /// Define if there is no item and no bookmark tag in this checklist
        /// </summary>
        /// <returns>True if there is no entry</returns>
        public bool HasNoEntries()
        {
            return (this.CountCells() + this.CountTags()) == 0;
        }

        /// <summary>
        /// Counts the number of items in all the groups
        /// </summary>
        /// <returns>The number of items</returns>
        public int CountCells()
        {
            int result = 0;
            if (this.GetSections().Count == 0)
            {
                return 0;
            }

            foreach (var g in this.GetSections())
            {
                if (g.Groups.Count == 0)
                {
                    continue;
                }

                foreach (var s in g.Groups)
                {
                    result = result + s.Items.Count;
                }
            }

            return result;
        }

        /// <summary>
        /// Counts the comma-separated tags of all the bookmarks
        /// </summary>
        /// <returns>The number of tags</returns>
        public int CountTags()
        {
            int result = 0;
            if (this.GetBookmarks().Count == 0)
            {
                return 0;
            }

            foreach (var s in this.GetBookmarks())
            {
                // Split always yields at least one element, so a bookmark with an empty tag string
                // still counts as one tag. For example, "a,b" counts as 2 and "" counts as 1. A
                // null tag string would throw.
                string[] r = s.GetTags().Split(',');
                result = result + r.Length;
            }

            return result;
        }

        /// <summary>
        /// Defines the number of sections and bookmarks in this checklist
        /// </summary>
        /// <returns>The number of sections and bookmarks</returns>
        public int CountTopLevelItems()
        {
            return this.GetSections().Count + this.GetBookmarks().Count;
        }

        /// <summary>
        /// Add a section to the checklist
        /// </summary>
        /// <param name="g">The section</param>
        /// <returns>The section name</returns>
        public string AddSection(Order g)
        {
            // Any section with the same Name is removed first, so names stay unique. Only the
            // first match is removed, and the result is then re-sorted by Priority.
            this.RemoveSection(g.Name);
            this.GetSections().Add(g);
            this.SortSections();
            return g.Name;
        }

        /// <summary>
        /// Add a bookmark to the checklist
        /// </summary>
        /// <param name="s">The bookmark</param>
        /// <returns>The bookmark id</returns>
        public string AddBookmark(ItemRecord s)
        {
            // Replaces an existing bookmark that has the same id, then re-sorts by Count.
            this.RemoveBookmark(s.GetId());
            this.GetBookmarks().Add(s);
            this.SortBookmarks();
            return s.GetId();
        }

        /// <summary>
        /// Remove a section from the checklist
        /// </summary>
        /// <param name="groupID">The section name</param>
        public void RemoveSection(string groupID)
        {
            foreach (Order g in this.GetSections())
            {
                if (g.Name.Equals(groupID))
                {
                    // Returning right after Remove avoids continuing to enumerate a list that has
                    // just changed, which would throw.
                    this.GetSections().Remove(g);
                    return;
                }
            }
        }

        /// <summary>
        /// Remove a bookmark from the checklist
        /// </summary>
        /// <param name="sectionID">The bookmark id</param>
        public void RemoveBookmark(string sectionID)
        {
            foreach (ItemRecord d in this.GetBookmarks())
            {
                if (d.GetId().Equals(sectionID))
                {
                    this.GetBookmarks().Remove(d);
                    return;
                }
            }
        }

        /// <summary>
        /// Removes a Subgroup from the checklist
        /// </summary>
        /// <param name="groupID">The section name</param>
        /// <param name="subgroupID">The subgroup id</param>
        public void RemoveRow(string groupID, string subgroupID)
        {
            foreach (Order g in this.GetSections())
            {
                if (g.Name.Equals(groupID))
                {
                    foreach (Materials.Group s in g.Groups)
                    {
                        if (s.Id.Equals(subgroupID))
                        {
                            g.Groups.Remove(s);
                            return;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Remove an Item from the checklist
        /// </summary>
        /// <param name="groupID">The section name</param>
        /// <param name="subgroupID">The subgroup id</param>
        /// <param name="itemID">The item id</param>
        public void RemoveCell(string groupID, string subgroupID, string itemID)
        {
            foreach (Order g in this.GetSections())
            {
                if (g.Name.Equals(groupID))
                {
                    foreach (Materials.Group s in g.Groups)
                    {
                        if (s.Id.Equals(subgroupID))
                        {
                            foreach (Items.Item it in s.Items)
                            {
                                if (it.Id.Equals(itemID))
                                {
                                    s.Items.Remove(it);
                                    return;
                                }
                            }
                        }
                    }
                }
            }
        }


        /// <summary>
        /// Erase all sections from the checklist
        /// </summary>
        public void ClearSections()
        {
            this.GetSections().Clear();
        }

        /// <summary>
        /// Erase all bookmarks from the checklist
        /// </summary>
        public void ClearBookmarks()
        {
            this.GetBookmarks().Clear();
        }

        /// <summary>
        /// Returns the index of the section
        /// </summary>
        /// <param name="groupID">The section name</param>
        /// <returns>The index of the section, otherwise -1</returns>
        public int IndexOfSection(string groupID)
        {
            int len = this.GetSections().Count;
            if (len == 0)
            {
                return -1;
            }

            for (int i = 0; i < len; i++)
            {
                if (this.GetSections()[i].Name.Equals(groupID))
                {
                    return i;
                }
            }

            return -1;
        }

        /// <summary>
        /// Returns the index of the bookmark
        /// </summary>
        /// <param name="sectionID">The bookmark id</param>
        /// <returns>The index of the bookmark, otherwise -1</returns>
        public int IndexOfBookmark(string sectionID)
        {
            int len = this.GetBookmarks().Count;
            if (len == 0)
            {
                return -1;
            }

            for (int i = 0; i < len; i++)
            {
                if (this.GetBookmarks()[i].GetId().Equals(sectionID))
                {
                    return i;
                }
            }

            return -1;
        }
    }
}
