/*
 * Holds the settings of one connection profile in private fields behind getter/setter method
 * pairs, fills them from an XElement or writes them back to one, and keeps a validity flag.
 * Validate recomputes that flag only at the end of the constructor and of LoadFromXml, so values
 * changed later through the setters leave IsValid as it was until the next load. When a child
 * element is missing, the field falls back to an empty string, zero, false or DateTime.MinValue.
 */
using System;
using System.Xml.Linq;

namespace Profiles
{
    public class ConnectionProfile
    {
        private string name;

        public string Name()
        {
            return name;
        }

        /// <summary>
        /// Each setter stores its argument only when it differs from the current value. String !=
        /// compares content, so the result matches a plain assignment.
        /// </summary>
        public void Name(string c)
        {
            if (Name() != c)
            {
                name = c;
            }
        }

        private string title;

        public string Title()
        {
            return title;
        }

        public void Title(string c)
        {
            if (Title() != c)
            {
                title = c;
            }
        }

        private string serverAddress;

        public string ServerAddress()
        {
            return serverAddress;
        }

        /// <summary>
        /// ServerAddress, BaseFolder, UserName and ProviderKind are the fields Validate requires to
        /// be non-blank for every provider kind.
        /// </summary>
        public void ServerAddress(string c)
        {
            if (ServerAddress() != c)
            {
                serverAddress = c;
            }
        }

        private string databaseName;

        public string DatabaseName()
        {
            return databaseName;
        }

        public void DatabaseName(string c)
        {
            if (DatabaseName() != c)
            {
                databaseName = c;
            }
        }

        private string baseFolder;

        public string BaseFolder()
        {
            return baseFolder;
        }

        public void BaseFolder(string c)
        {
            if (BaseFolder() != c)
            {
                baseFolder = c;
            }
        }

        private string userName;

        public string UserName()
        {
            return userName;
        }

        public void UserName(string c)
        {
            if (UserName() != c)
            {
                userName = c;
            }
        }

        /// <summary>
        /// Starts as null, but the constructor sets it to an empty string, so a constructed profile
        /// doesn't return null here unless a caller sets null.
        /// </summary>
        private string password = null;

        public string Password()
        {
            return password;
        }

        public void Password(string c)
        {
            if (Password() != c)
            {
                password = c;
            }
        }

        /// <summary>
        /// Stored as a long and read with long.Parse; it stays 0 when the element is absent.
        /// </summary>
        private long connectTimeout = 0;

        public long ConnectTimeout()
        {
            return connectTimeout;
        }

        public void ConnectTimeout(long c)
        {
            if (ConnectTimeout() != c)
            {
                connectTimeout = c;
            }
        }

        private long commandTimeout = 0;

        public long CommandTimeout()
        {
            return commandTimeout;
        }

        public void CommandTimeout(long c)
        {
            if (CommandTimeout() != c)
            {
                commandTimeout = c;
            }
        }

        private string keyFilePath;

        public string KeyFilePath()
        {
            return keyFilePath;
        }

        public void KeyFilePath(string c)
        {
            if (KeyFilePath() != c)
            {
                keyFilePath = c;
            }
        }

        /// <summary>
        /// Left at DateTime.MinValue when nothing was loaded.
        /// </summary>
        private DateTime createdAt;

        public DateTime CreatedAt()
        {
            return createdAt;
        }

        public void CreatedAt(DateTime c)
        {
            if (CreatedAt() != c)
            {
                createdAt = c;
            }
        }

        private string providerKind;

        public string ProviderKind()
        {
            return providerKind;
        }

        public void ProviderKind(string c)
        {
            if (ProviderKind() != c)
            {
                providerKind = c;
            }
        }

        private bool isEnabled;

        public bool IsEnabled()
        {
            return isEnabled;
        }

        public void IsEnabled(bool c)
        {
            if (IsEnabled() != c)
            {
                isEnabled = c;
            }
        }

        /// <summary>
        /// Read with int.Parse, so text outside the int range throws OverflowException instead of
        /// being clamped.
        /// </summary>
        private int retryCount;

        public int RetryCount()
        {
            return retryCount;
        }

        public void RetryCount(int c)
        {
            if (RetryCount() != c)
            {
                retryCount = c;
            }
        }

        private int maxRows;

        public int MaxRows()
        {
            return maxRows;
        }

        public void MaxRows(int c)
        {
            if (MaxRows() != c)
            {
                maxRows = c;
            }
        }

        private string comment;

        public string Comment()
        {
            return comment;
        }

        public void Comment(string c)
        {
            if (Comment() != c)
            {
                comment = c;
            }
        }

        private string remarks;

        public string Remarks()
        {
            return remarks;
        }

        public void Remarks(string c)
        {
            if (Remarks() != c)
            {
                remarks = c;
            }
        }

        /// <summary>
        /// Only Validate writes this, through the private setter, so callers can read the result
        /// but can't set it.
        /// </summary>
        private bool isValid;

        public bool IsValid()
        {
            return isValid;
        }

        private void IsValid(bool c)
        {
            isValid = c;
        }

        /// <summary>
        /// Every string starts empty and every number at zero, so Validate leaves IsValid false
        /// here: the blank ServerAddress already fails the first check.
        /// </summary>
        public ConnectionProfile()
        {
            Name(string.Empty);
            Title(string.Empty);
            ServerAddress(string.Empty);
            DatabaseName(string.Empty);
            BaseFolder(string.Empty);
            UserName(string.Empty);
            Password(string.Empty);
            ConnectTimeout(0);
            CommandTimeout(0);
            KeyFilePath(string.Empty);
            CreatedAt(new DateTime());
            ProviderKind(string.Empty);
            IsEnabled(false);
            RetryCount(0);
            MaxRows(0);
            Comment(string.Empty);
            Remarks(string.Empty);
            Validate();
        }

        /// <summary>
        /// Looks up each child of c by name in a fixed order. Absent elements get the same defaults
        /// as the constructor, and Validate runs last so that IsValid matches the values just
        /// loaded.
        /// </summary>
        public void LoadFromXml(XElement c)
        {
            XElement l = c.Element(ResourceStrings.ElQbpMdImef8iuncmlA.pf(37752));
            Name(l == null ? string.Empty : l.Value);

            l = c.Element(ResourceStrings.ElQbpMdImef8iuncmlA.pf(37776));
            Title(l == null ? string.Empty : l.Value);

            l = c.Element(ResourceStrings.ElQbpMdImef8iuncmlA.pf(37814));
            ServerAddress(l == null ? string.Empty : l.Value);

            l = c.Element(ResourceStrings.ElQbpMdImef8iuncmlA.pf(37846));
            DatabaseName(l == null ? string.Empty : l.Value);

            // When the element exists, its text is kept, and the string from pf(37920) is appended
            // if the text doesn't already end with the string from pf(37914). When the element is
            // absent, BaseFolder stays empty and nothing is appended.
            l = c.Element(ResourceStrings.ElQbpMdImef8iuncmlA.pf(37886));
            if (l == null)
            {
                BaseFolder(string.Empty);
            }
            else
            {
                BaseFolder(l.Value);
                if (!BaseFolder().EndsWith(ResourceStrings.ElQbpMdImef8iuncmlA.pf(37914)))
                {
                    BaseFolder(BaseFolder() + ResourceStrings.ElQbpMdImef8iuncmlA.pf(37920));
                }
            }

            l = c.Element(ResourceStrings.ElQbpMdImef8iuncmlA.pf(37926));
            UserName(l == null ? string.Empty : l.Value);

            l = c.Element(ResourceStrings.ElQbpMdImef8iuncmlA.pf(37962));
            Password(l == null ? string.Empty : l.Value);

            // The Parse calls from here on throw FormatException on malformed text or
            // OverflowException on out-of-range numbers. Fields assigned before the failure keep
            // their new values, and Validate does not run.
            l = c.Element(ResourceStrings.ElQbpMdImef8iuncmlA.pf(37982));
            ConnectTimeout(l == null ? 0 : long.Parse(l.Value));

            l = c.Element(ResourceStrings.ElQbpMdImef8iuncmlA.pf(37994));
            CommandTimeout(l == null ? 0 : long.Parse(l.Value));

            l = c.Element(ResourceStrings.ElQbpMdImef8iuncmlA.pf(38026));
            KeyFilePath(l == null ? string.Empty : l.Value);

            l = c.Element(ResourceStrings.ElQbpMdImef8iuncmlA.pf(38044));
            // DateTime.Parse reads the text using the current culture's parsing rules.
            CreatedAt(l == null ? new DateTime() : DateTime.Parse(l.Value));

            l = c.Element(ResourceStrings.ElQbpMdImef8iuncmlA.pf(38074));
            ProviderKind(l == null ? string.Empty : l.Value);

            l = c.Element(ResourceStrings.ElQbpMdImef8iuncmlA.pf(38114));
            // bool.Parse accepts true or false in any letter case and ignores surrounding
            // whitespace, so the lower-case text that XElement writes for a bool reads back.
            IsEnabled(l == null ? false : bool.Parse(l.Value));

            l = c.Element(ResourceStrings.ElQbpMdImef8iuncmlA.pf(38146));
            RetryCount(l == null ? 0 : int.Parse(l.Value));

            l = c.Element(ResourceStrings.ElQbpMdImef8iuncmlA.pf(38176));
            MaxRows(l == null ? 0 : int.Parse(l.Value));

            l = c.Element(ResourceStrings.ElQbpMdImef8iuncmlA.pf(38200));
            Comment(l == null ? string.Empty : l.Value);

            l = c.Element(ResourceStrings.ElQbpMdImef8iuncmlA.pf(38230));
            Remarks(l == null ? string.Empty : l.Value);

            Validate();
        }

        /// <summary>
        /// Writes all 17 data fields as child elements in a fixed order; IsValid is not written.
        /// XElement turns the long, int, bool and DateTime values into text through XmlConvert, so
        /// that text doesn't depend on the current culture.
        /// </summary>
        public XElement ToXmlElement()
        {
            return new XElement(ResourceStrings.ElQbpMdImef8iuncmlA.pf(38258),
                new XElement(ResourceStrings.ElQbpMdImef8iuncmlA.pf(38270), Name()),
                new XElement(ResourceStrings.ElQbpMdImef8iuncmlA.pf(38294), Title()),
                new XElement(ResourceStrings.ElQbpMdImef8iuncmlA.pf(38332), ServerAddress()),
                new XElement(ResourceStrings.ElQbpMdImef8iuncmlA.pf(38364), DatabaseName()),
                new XElement(ResourceStrings.ElQbpMdImef8iuncmlA.pf(38404), BaseFolder()),
                new XElement(ResourceStrings.ElQbpMdImef8iuncmlA.pf(38432), UserName()),
                new XElement(ResourceStrings.ElQbpMdImef8iuncmlA.pf(38468), Password()),
                new XElement(ResourceStrings.ElQbpMdImef8iuncmlA.pf(38488), ConnectTimeout()),
                new XElement(ResourceStrings.ElQbpMdImef8iuncmlA.pf(38500), CommandTimeout()),
                new XElement(ResourceStrings.ElQbpMdImef8iuncmlA.pf(38532), KeyFilePath()),
                new XElement(ResourceStrings.ElQbpMdImef8iuncmlA.pf(38550), CreatedAt()),
                new XElement(ResourceStrings.ElQbpMdImef8iuncmlA.pf(38580), ProviderKind()),
                new XElement(ResourceStrings.ElQbpMdImef8iuncmlA.pf(38620), IsEnabled()),
                new XElement(ResourceStrings.ElQbpMdImef8iuncmlA.pf(38652), RetryCount()),
                new XElement(ResourceStrings.ElQbpMdImef8iuncmlA.pf(38682), MaxRows()),
                new XElement(ResourceStrings.ElQbpMdImef8iuncmlA.pf(38706), Comment()),
                new XElement(ResourceStrings.ElQbpMdImef8iuncmlA.pf(38736), Remarks())
                );
        }

        /// <summary>
        /// Starts from true and lets each failing check clear the flag, so the result is the AND of
        /// all checks and their order doesn't matter. For example, a profile with an address, a
        /// folder and a user but a blank ProviderKind ends up invalid.
        /// </summary>
        private void Validate()
        {
            IsValid(true);
            if (string.IsNullOrWhiteSpace(ServerAddress()))
                IsValid(false);
            if (string.IsNullOrWhiteSpace(BaseFolder()))
                IsValid(false);
            if (string.IsNullOrWhiteSpace(UserName()))
                IsValid(false);
            if (string.IsNullOrWhiteSpace(ProviderKind()))
                IsValid(false);
            // The lower-cased ProviderKind is compared with the string from pf(38764), which then
            // also requires a KeyFilePath, and with the string from pf(38782), which then also
            // requires a Password. ProviderKind is non-null here because both callers of Validate
            // assign it a non-null string first.
            if (ProviderKind().ToLower() == ResourceStrings.ElQbpMdImef8iuncmlA.pf(38764) && string.IsNullOrWhiteSpace(KeyFilePath()))
                IsValid(false);
            if (ProviderKind().ToLower() == ResourceStrings.ElQbpMdImef8iuncmlA.pf(38782) && string.IsNullOrWhiteSpace(Password()))
                IsValid(false);
        }
    }
}
