/*
 * Holds descriptive text, alignment, image and timestamp values on top of the inherited
 * anchor-plate design, and reports each effective edit to the base class. Every property setter
 * except Details and ApplyFlag compares the incoming value with its backing field, returns early
 * when they are equal, and otherwise stores the value and calls the inherited QueueChange with a
 * name from Resources2.StringTable and ChangeKind.Property. RaiseChanged lets outside code send
 * its own notification through the same QueueChange path. RefreshAll calls ResetAll on the
 * inherited LoadsAnchor and LoadsRebar members and queues a ChangeKind.All notification, all
 * between BeginUpdate and EndUpdate. IsBlank reports whether a fixed set of thirteen text
 * properties are all null or empty.
 */
using System;
using System.Drawing;

namespace Records3
{
    /// <summary>
    /// Every instance field, including the Image held in _picture, is part of the
    /// runtime-serialized form, so adding, renaming or retyping a field changes what is written and
    /// read.
    /// </summary>
    [Serializable]
    public class ProductRecord : AnchorDesign8.AnchorPlateDesign
    {
        /// <summary>
        /// Starts at DateTime.MinValue, so assigning MinValue to a new record queues nothing.
        /// </summary>
        private DateTime _modifiedAt;

        /// <summary>
        /// String fields start null. The setters compare with string ==, which is ordinal and
        /// treats null and "" as different, so assigning "" to a fresh record queues a change even
        /// though IsBlank still returns true.
        /// </summary>
        private string _code;
        private string _description;
        private string _source;
        private string _key;
        private string _label;
        private string _version;

        private string _owner;
        private string _region;
        private string _group;
        private string _tag;
        private string _path;
        private string _url;

        /// <summary>
        /// Alignment fields not set in the constructor hold the enum's zero value.
        /// </summary>
        private Layout.Alignment2 _headerAlignment;
        private Layout.Alignment2 _footerAlignment;

        private string _format;
        private string _color;
        /// <summary>
        /// Compared by reference in the Picture setter, not by content.
        /// </summary>
        private Image _picture;

        private string _title;

        private string _subtitle;
        private string _author;

        private string _publisher;
        private string _edition;

        private string _isbn;
        private string _category;

        private string _location;
        private string _reference;

        private Layout.Alignment2 _leftAlignment;
        private Layout.Alignment2 _rightAlignment;

        private string _notes;
        private string _comment;
        /// <summary>
        /// Read and written only through Details, which queues no change.
        /// </summary>
        private Catalog3.AnchorKind _details;

        /// <summary>
        /// Only the footer and right alignments are set to Right here. The constructor writes
        /// fields directly, so building a record queues no changes.
        /// </summary>
        public ProductRecord()
        {
            _footerAlignment = Layout.Alignment2.Right;
            _rightAlignment = Layout.Alignment2.Right;
        }

        /// <summary>
        /// DateTime == compares ticks only, so a value that differs from the stored one only in
        /// Kind, such as Utc versus Local with the same ticks, counts as equal and queues nothing.
        /// </summary>
        public DateTime ModifiedAt
        {
            get
            {
                return _modifiedAt;
            }
            set
            {
                if (_modifiedAt == value)
                {
                    return;
                }
                _modifiedAt = value;
                // The notification name is looked up by numeric id, and each property passes its
                // own id, so a new property needs its own id rather than a copy of another's.
                QueueChange(Resources2.StringTable.DecodeString(516100),
                    ActionFlags.ChangeKind.Property);
            }
        }

        /// <summary>
        /// Follows the same guard-then-notify pattern as ModifiedAt, and is one of the thirteen
        /// values IsBlank checks.
        /// </summary>
        public string Code
        {
            get
            {
                return _code;
            }
            set
            {
                // The guard keeps repeated identical assignments from queuing duplicates: setting
                // Code to "A12" twice queues one change, not two.
                if (_code == value)
                {
                    return;
                }
                // The field is written before QueueChange runs, so the new value is already stored
                // when the notification is queued.
                _code = value;
                QueueChange(Resources2.StringTable.DecodeString(516112),
                    ActionFlags.ChangeKind.Property);
            }
        }

        /// <summary>
        /// Checked by IsBlank.
        /// </summary>
        public string Description
        {
            get
            {
                return _description;
            }
            set
            {
                if (_description == value)
                {
                    return;
                }
                _description = value;
                QueueChange(Resources2.StringTable.DecodeString(516152),
                    ActionFlags.ChangeKind.Property);
            }
        }

        /// <summary>
        /// Not checked by IsBlank, so a record whose only text is in Source is still reported
        /// blank.
        /// </summary>
        public string Source
        {
            get
            {
                return _source;
            }
            set
            {
                if (_source == value)
                {
                    return;
                }
                _source = value;
                QueueChange(Resources2.StringTable.DecodeString(516196),
                    ActionFlags.ChangeKind.Property);
            }
        }

        /// <summary>
        /// Key, like Source and each string property from here through Url, is ignored by IsBlank.
        /// </summary>
        public string Key
        {
            get
            {
                return _key;
            }
            set
            {
                if (_key == value)
                {
                    return;
                }
                _key = value;
                QueueChange(Resources2.StringTable.DecodeString(516228),
                    ActionFlags.ChangeKind.Property);
            }
        }

        public string Label
        {
            get
            {
                return _label;
            }
            set
            {
                if (_label == value)
                {
                    return;
                }
                _label = value;
                QueueChange(Resources2.StringTable.DecodeString(516262),
                    ActionFlags.ChangeKind.Property);
            }
        }

        public string Version
        {
            get
            {
                return _version;
            }
            set
            {
                if (_version == value)
                {
                    return;
                }
                _version = value;
                QueueChange(Resources2.StringTable.DecodeString(516290),
                    ActionFlags.ChangeKind.Property);
            }
        }

        public string Owner
        {
            get
            {
                return _owner;
            }
            set
            {
                if (_owner == value)
                {
                    return;
                }
                _owner = value;
                QueueChange(Resources2.StringTable.DecodeString(516322),
                    ActionFlags.ChangeKind.Property);
            }
        }

        /// <summary>
        /// Ignored by IsBlank.
        /// </summary>
        public string Region
        {
            get
            {
                return _region;
            }
            set
            {
                if (_region == value)
                {
                    return;
                }
                _region = value;
                QueueChange(Resources2.StringTable.DecodeString(516358),
                    ActionFlags.ChangeKind.Property);
            }
        }

        public string Group
        {
            get
            {
                return _group;
            }
            set
            {
                if (_group == value)
                {
                    return;
                }
                _group = value;
                QueueChange(Resources2.StringTable.DecodeString(516394),
                    ActionFlags.ChangeKind.Property);
            }
        }

        public string Tag
        {
            get
            {
                return _tag;
            }
            set
            {
                if (_tag == value)
                {
                    return;
                }
                _tag = value;
                QueueChange(Resources2.StringTable.DecodeString(516422),
                    ActionFlags.ChangeKind.Property);
            }
        }

        /// <summary>
        /// Ignored by IsBlank.
        /// </summary>
        public string Path
        {
            get
            {
                return _path;
            }
            set
            {
                if (_path == value)
                {
                    return;
                }
                _path = value;
                QueueChange(Resources2.StringTable.DecodeString(516456),
                    ActionFlags.ChangeKind.Property);
            }
        }

        public string Url
        {
            get
            {
                return _url;
            }
            set
            {
                if (_url == value)
                {
                    return;
                }
                _url = value;
                QueueChange(Resources2.StringTable.DecodeString(516492),
                    ActionFlags.ChangeKind.Property);
            }
        }

        /// <summary>
        /// Starts at the enum's zero value, so assigning that value to a new record queues nothing.
        /// </summary>
        public Layout.Alignment2 HeaderAlignment
        {
            get
            {
                return _headerAlignment;
            }
            set
            {
                if (_headerAlignment == value)
                {
                    return;
                }
                _headerAlignment = value;
                QueueChange(Resources2.StringTable.DecodeString(516528),
                    ActionFlags.ChangeKind.Property);
            }
        }

        /// <summary>
        /// Defaults to Right from the constructor, so assigning Right to a new record queues no
        /// change, while assigning any other value does.
        /// </summary>
        public Layout.Alignment2 FooterAlignment
        {
            get
            {
                return _footerAlignment;
            }
            set
            {
                if (_footerAlignment == value)
                {
                    return;
                }
                _footerAlignment = value;
                QueueChange(Resources2.StringTable.DecodeString(516572),
                    ActionFlags.ChangeKind.Property);
            }
        }

        /// <summary>
        /// Format and Color are ignored by IsBlank.
        /// </summary>
        public string Format
        {
            get
            {
                return _format;
            }
            set
            {
                if (_format == value)
                {
                    return;
                }
                _format = value;
                QueueChange(Resources2.StringTable.DecodeString(516616),
                    ActionFlags.ChangeKind.Property);
            }
        }

        public string Color
        {
            get
            {
                return _color;
            }
            set
            {
                if (_color == value)
                {
                    return;
                }
                _color = value;
                QueueChange(Resources2.StringTable.DecodeString(516646),
                    ActionFlags.ChangeKind.Property);
            }
        }

        /// <summary>
        /// Image does not define value equality, so the guard compares references. Assigning a
        /// different Image with identical pixels still queues a change, while drawing on the stored
        /// Image in place queues nothing.
        /// </summary>
        public Image Picture
        {
            get
            {
                return _picture;
            }
            set
            {
                if (_picture == value)
                {
                    return;
                }
                _picture = value;
                QueueChange(Resources2.StringTable.DecodeString(516682),
                    ActionFlags.ChangeKind.Property);
            }
        }

        /// <summary>
        /// Title through Category, together with Code, Description, Location, Reference, Notes and
        /// Comment, make up the thirteen values IsBlank checks.
        /// </summary>
        public string Title
        {
            get
            {
                return _title;
            }
            set
            {
                if (_title == value)
                {
                    return;
                }
                _title = value;
                QueueChange(Resources2.StringTable.DecodeString(516710),
                    ActionFlags.ChangeKind.Property);
            }
        }

        public string Subtitle
        {
            get
            {
                return _subtitle;
            }
            set
            {
                if (_subtitle == value)
                {
                    return;
                }
                _subtitle = value;
                QueueChange(Resources2.StringTable.DecodeString(516744),
                    ActionFlags.ChangeKind.Property);
            }
        }

        /// <summary>
        /// Checked by IsBlank.
        /// </summary>
        public string Author
        {
            get
            {
                return _author;
            }
            set
            {
                if (_author == value)
                {
                    return;
                }
                _author = value;
                QueueChange(Resources2.StringTable.DecodeString(516772),
                    ActionFlags.ChangeKind.Property);
            }
        }

        public string Publisher
        {
            get
            {
                return _publisher;
            }
            set
            {
                if (_publisher == value)
                {
                    return;
                }
                _publisher = value;
                QueueChange(Resources2.StringTable.DecodeString(516804), ActionFlags.ChangeKind.Property);
            }
        }

        public string Edition
        {
            get
            {
                return _edition;
            }
            set
            {
                if (_edition == value)
                {
                    return;
                }
                _edition = value;
                QueueChange(Resources2.StringTable.DecodeString(516840), ActionFlags.ChangeKind.Property);
            }
        }

        /// <summary>
        /// Stored as free text with no format check. Any non-empty value, even whitespace, makes
        /// IsBlank false.
        /// </summary>
        public string Isbn
        {
            get
            {
                return _isbn;
            }
            set
            {
                if (_isbn == value)
                {
                    return;
                }
                _isbn = value;
                QueueChange(Resources2.StringTable.DecodeString(516876), ActionFlags.ChangeKind.Property);
            }
        }

        public string Category
        {
            get
            {
                return _category;
            }
            set
            {
                if (_category == value)
                {
                    return;
                }
                _category = value;
                QueueChange(Resources2.StringTable.DecodeString(516904), ActionFlags.ChangeKind.Property);
            }
        }

        /// <summary>
        /// Checked by IsBlank.
        /// </summary>
        public string Location
        {
            get
            {
                return _location;
            }
            set
            {
                if (_location == value)
                {
                    return;
                }
                _location = value;
                QueueChange(Resources2.StringTable.DecodeString(516938), ActionFlags.ChangeKind.Property);
            }
        }

        public string Reference
        {
            get
            {
                return _reference;
            }
            set
            {
                if (_reference == value)
                {
                    return;
                }
                _reference = value;
                QueueChange(Resources2.StringTable.DecodeString(516974), ActionFlags.ChangeKind.Property);
            }
        }

        /// <summary>
        /// Like HeaderAlignment, starts at the enum's zero value instead of the Right default that
        /// its counterpart RightAlignment receives.
        /// </summary>
        public Layout.Alignment2 LeftAlignment
        {
            get
            {
                return _leftAlignment;
            }
            set
            {
                if (_leftAlignment == value)
                {
                    return;
                }
                _leftAlignment = value;
                QueueChange(Resources2.StringTable.DecodeString(517010),
                    ActionFlags.ChangeKind.Property);
            }
        }

        /// <summary>
        /// Defaults to Right from the constructor, matching FooterAlignment.
        /// </summary>
        public Layout.Alignment2 RightAlignment
        {
            get
            {
                return _rightAlignment;
            }
            set
            {
                if (_rightAlignment == value)
                {
                    return;
                }
                _rightAlignment = value;
                QueueChange(Resources2.StringTable.DecodeString(517054),
                    ActionFlags.ChangeKind.Property);
            }
        }

        /// <summary>
        /// Checked by IsBlank.
        /// </summary>
        public string Notes
        {
            get
            {
                return _notes;
            }
            set
            {
                if (_notes == value)
                {
                    return;
                }
                _notes = value;
                QueueChange(Resources2.StringTable.DecodeString(517098),
                    ActionFlags.ChangeKind.Property);
            }
        }

        /// <summary>
        /// Last of the thirteen values IsBlank checks.
        /// </summary>
        public string Comment
        {
            get
            {
                return _comment;
            }
            set
            {
                if (_comment == value)
                {
                    return;
                }
                _comment = value;
                QueueChange(Resources2.StringTable.DecodeString(517128),
                    ActionFlags.ChangeKind.Property);
            }
        }

        /// <summary>
        /// Forwards name and kind unchanged to QueueChange with no equality check, so each call
        /// queues a notification even when nothing stored here has changed.
        /// </summary>
        public void RaiseChanged(string name, ActionFlags.ChangeKind kind)
        {
            QueueChange(name, kind);
        }

        /// <summary>
        /// Uses ChangeKind.All rather than Property, and wraps the resets and the notification in
        /// one BeginUpdate/EndUpdate bracket inherited from the base class.
        /// </summary>
        public void RefreshAll()
        {
            BeginUpdate();
            // Both resets run before the All notification is queued, so the notification is queued
            // only after both members have been reset.
            LoadsAnchor.ResetAll();
            LoadsRebar.ResetAll();
            QueueChange(Resources2.StringTable.DecodeString(517164),
                ActionFlags.ChangeKind.All);
            // Closes the bracket opened by BeginUpdate. The two calls must stay paired when steps
            // are added in between.
            EndUpdate();
        }

        /// <summary>
        /// Plain storage with no equality guard and no QueueChange call. Changing it raises no
        /// notification, and IsBlank ignores it.
        /// </summary>
        public Catalog3.AnchorKind Details
        {
            get
            {
                return _details;
            }
            set
            {
                _details = value;
            }
        }

        /// <summary>
        /// Returns true only when all thirteen listed properties are null or "". Whitespace counts
        /// as content, so Title = " " makes it false. Source through Url, Format, Color, Picture,
        /// the alignments, ModifiedAt and Details are not consulted. The &amp;&amp; chain stops at
        /// the first non-empty value.
        /// </summary>
        public bool IsBlank
        {
            get
            {
                if (string.IsNullOrEmpty(Title) && string.IsNullOrEmpty(Subtitle) && string.IsNullOrEmpty(Author) && string.IsNullOrEmpty(Publisher) && string.IsNullOrEmpty(Edition) && string.IsNullOrEmpty(Isbn) && string.IsNullOrEmpty(Category) && string.IsNullOrEmpty(Code) && string.IsNullOrEmpty(Description) && string.IsNullOrEmpty(Location) && string.IsNullOrEmpty(Reference) && string.IsNullOrEmpty(Notes) && string.IsNullOrEmpty(Comment))
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Write-only, and the setter body is empty, so an assignment changes no field and queues
        /// nothing.
        /// </summary>
        public bool ApplyFlag
        {
            set
            {
            }
        }
    }
}
