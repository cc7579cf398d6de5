/*
 * Holds a flat set of configuration values (paths, connection credentials, descriptive metadata,
 * numeric limits, locale) plus two lists, and moves them to and from an XML file. Loading opens
 * the source path, fills the scalar fields from one settings element through ReadSettings, then
 * fills the text-pair list and a state-filtered component list, and finally recomputes the
 * validity flag. Saving rebuilds the same layout from the current fields and lists and hands it to
 * WriteSettingsFile. Both load and write retry a failed attempt recursively up to MaxAttempts
 * times, logging each step through UpdateHelper. Each returns empty on success or a string-table
 * message once attempts run out, and that result is stored as the payload.
 */
using InstalledComponents;
using Text;
using DiagnosticStates;
using Resources2;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Xml.Linq;
using Maintenance;

namespace AppConfiguration
{
	public class AppSettings
	{
		/// <summary>
		/// Caps both retry chains. Attempts are numbered from 1, so with 3 the file is tried on
		/// attempts 1, 2 and 3, and a call with attempt 4 gives up without touching the file.
		/// </summary>
		private const int MaxAttempts = 3;

		private string sourcePath;

		private string programDataPath;

		private string programDataLogPath;

		private string programDataCachePath;

		private string host;

		private string userName;

		private string password;

		private string domain;

		/// <summary>
		/// Resolved in every constructor. ReadSettings uses it to expand a string-table token in
		/// the source path, and SaveSettings turns the folder back into that token.
		/// </summary>
		private readonly string appDataFolder;

		/// <summary>
		/// Same role as appDataFolder, but it is used for the program data, log, cache and install
		/// paths.
		/// </summary>
		private readonly string commonAppDataFolder;

		private string title;

		private string description;

		private DateTime createdAt;

		private DateTime updatedAt;

		private string version;

		private string owner;

		private string installPath;

		private string category;

		private string tag;

		private bool isEnabled;

		private int priority;

		private int limit;

		private int offset;

		private int timeout;

		private string locale;

		private string note;

		/// <summary>
		/// Only ValidateSettings writes this, through the private setter. It stays false until a
		/// validation runs, and it is recomputed after each successful load.
		/// </summary>
		private bool isValid;

		/// <summary>
		/// Outcome of the last load or write. It is empty on success and holds the give-up message
		/// after every attempt failed.
		/// </summary>
		private string payload;

		private List<ComponentInfo> typedItems;

		private List<TextPair> items;

		public bool GetIsValid()
		{
			return isValid;
		}

		private void SetIsValid(bool a)
		{
			isValid = a;
		}

		public string GetPayload()
		{
			return payload;
		}

		private void SetPayload(string a)
		{
			payload = a;
		}

		public string GetSourcePath()
		{
			return sourcePath;
		}

		/// <summary>
		/// Like every scalar setter below, this assigns only when the value differs. String !=
		/// compares by value, so passing an equal string keeps the stored instance.
		/// </summary>
		public void SetSourcePath(string a)
		{
			if (GetSourcePath() != a)
			{
				sourcePath = a;
			}
		}

		public string GetProgramDataPath()
		{
			return programDataPath;
		}

		public void SetProgramDataPath(string a)
		{
			if (GetProgramDataPath() != a)
			{
				programDataPath = a;
			}
		}

		public string GetProgramDataLogPath()
		{
			return programDataLogPath;
		}

		public void SetProgramDataLogPath(string a)
		{
			if (GetProgramDataLogPath() != a)
			{
				programDataLogPath = a;
			}
		}

		public string GetProgramDataCachePath()
		{
			return programDataCachePath;
		}

		public void SetProgramDataCachePath(string a)
		{
			if (GetProgramDataCachePath() != a)
			{
				programDataCachePath = a;
			}
		}

		public string GetHost()
		{
			return host;
		}

		public void SetHost(string a)
		{
			if (GetHost() != a)
			{
				host = a;
			}
		}

		public string GetUserName()
		{
			return userName;
		}

		public void SetUserName(string a)
		{
			if (GetUserName() != a)
			{
				userName = a;
			}
		}

		public string GetPassword()
		{
			return password;
		}

		public void SetPassword(string a)
		{
			if (GetPassword() != a)
			{
				password = a;
			}
		}

		public string GetDomain()
		{
			return domain;
		}

		public void SetDomain(string a)
		{
			if (GetDomain() != a)
			{
				domain = a;
			}
		}

		public string GetTitle()
		{
			return title;
		}

		public void SetTitle(string a)
		{
			if (GetTitle() != a)
			{
				title = a;
			}
		}

		public string GetDescription()
		{
			return description;
		}

		public void SetDescription(string a)
		{
			if (GetDescription() != a)
			{
				description = a;
			}
		}

		public DateTime GetCreatedAt()
		{
			return createdAt;
		}

		public void SetCreatedAt(DateTime a)
		{
			if (GetCreatedAt() != a)
			{
				createdAt = a;
			}
		}

		public DateTime GetUpdatedAt()
		{
			return updatedAt;
		}

		public void SetUpdatedAt(DateTime a)
		{
			if (GetUpdatedAt() != a)
			{
				updatedAt = a;
			}
		}

		public string GetVersion()
		{
			return version;
		}

		public void SetVersion(string a)
		{
			if (GetVersion() != a)
			{
				version = a;
			}
		}

		public string GetOwner()
		{
			return owner;
		}

		public void SetOwner(string a)
		{
			if (GetOwner() != a)
			{
				owner = a;
			}
		}

		public string GetInstallPath()
		{
			return installPath;
		}

		public void SetInstallPath(string a)
		{
			if (GetInstallPath() != a)
			{
				installPath = a;
			}
		}

		public string GetCategory()
		{
			return category;
		}

		public void SetCategory(string a)
		{
			if (GetCategory() != a)
			{
				category = a;
			}
		}

		public string GetTag()
		{
			return tag;
		}

		public void SetTag(string a)
		{
			if (GetTag() != a)
			{
				tag = a;
			}
		}

		public bool GetIsEnabled()
		{
			return isEnabled;
		}

		public void SetIsEnabled(bool a)
		{
			if (GetIsEnabled() != a)
			{
				isEnabled = a;
			}
		}

		public int GetPriority()
		{
			return priority;
		}

		public void SetPriority(int a)
		{
			if (GetPriority() != a)
			{
				priority = a;
			}
		}

		public int GetLimit()
		{
			return limit;
		}

		public void SetLimit(int a)
		{
			if (GetLimit() != a)
			{
				limit = a;
			}
		}

		public int GetOffset()
		{
			return offset;
		}

		public void SetOffset(int a)
		{
			if (GetOffset() != a)
			{
				offset = a;
			}
		}

		public int GetTimeout()
		{
			return timeout;
		}

		public void SetTimeout(int a)
		{
			if (GetTimeout() != a)
			{
				timeout = a;
			}
		}

		public string GetNote()
		{
			return note;
		}

		public void SetNote(string a)
		{
			if (GetNote() != a)
			{
				note = a;
			}
		}

		public string GetLocale()
		{
			return locale;
		}

		public void SetLocale(string a)
		{
			if (GetLocale() != a)
			{
				locale = a;
			}
		}

		public List<ComponentInfo> GetTypedItems()
		{
			return typedItems;
		}

		/// <summary>
		/// The reference is stored as given, with no copy or check. The caller and this object
		/// share one list, and GetTypedItems hands out that same live list.
		/// </summary>
		public void SetTypedItems(List<ComponentInfo> value)
		{
			typedItems = value;
		}

		public List<TextPair> GetItems()
		{
			return items;
		}

		public void SetItems(List<TextPair> value)
		{
			items = value;
		}

		/// <summary>
		/// Fills every field with a default: empty strings, default DateTime, enabled true, zero
		/// numbers and a string-table locale. The validation that follows therefore always marks a
		/// fresh instance invalid, because host is blank and priority 0 is below 1.
		/// </summary>
		public AppSettings()
		{
			appDataFolder = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
			commonAppDataFolder = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
			SetSourcePath(string.Empty);
			SetProgramDataPath(string.Empty);
			SetProgramDataLogPath(string.Empty);
			SetProgramDataCachePath(string.Empty);
			SetHost(string.Empty);
			SetUserName(string.Empty);
			SetPassword(string.Empty);
			SetDomain(string.Empty);
			SetTitle(string.Empty);
			SetDescription(string.Empty);
			SetCreatedAt(default(DateTime));
			SetUpdatedAt(default(DateTime));
			SetVersion(string.Empty);
			SetOwner(string.Empty);
			SetInstallPath(string.Empty);
			SetCategory(string.Empty);
			SetTag(string.Empty);
			SetIsEnabled(true);
			SetPriority(0);
			SetLimit(0);
			SetOffset(0);
			SetTimeout(0);
			SetPayload(string.Empty);
			SetNote(string.Empty);
			SetLocale(StringTable.DecodeString(1127070));
			SetTypedItems(new List<ComponentInfo>());
			SetItems(new List<TextPair>());
			ValidateSettings();
		}

		/// <summary>
		/// Resets only the paths and lists before loading. Any other field the file doesn't supply
		/// keeps its CLR default, so strings stay null and isEnabled stays false, unlike the
		/// parameterless constructor. Components are filtered with ConfigState.Default, and loading
		/// starts at attempt 1.
		/// </summary>
		public AppSettings(string a)
		{
			appDataFolder = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
			commonAppDataFolder = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
			SetSourcePath(a);
			SetProgramDataPath(string.Empty);
			SetProgramDataLogPath(string.Empty);
			SetProgramDataCachePath(string.Empty);
			SetInstallPath(string.Empty);
			SetTypedItems(new List<ComponentInfo>());
			SetItems(new List<TextPair>());
			SetPayload(LoadSettings(ReportHolder.ConfigState.Default, 1));
		}

		/// <summary>
		/// Like the one-argument constructor, but it presets the program data path and filters
		/// components by the caller's state. If the file has a program data element, ReadSettings
		/// replaces the preset path.
		/// </summary>
		public AppSettings(string a, string b, ReportHolder.ConfigState c)
		{
			appDataFolder = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
			commonAppDataFolder = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
			SetSourcePath(a);
			SetProgramDataPath(b);
			SetProgramDataLogPath(string.Empty);
			SetProgramDataCachePath(string.Empty);
			SetInstallPath(string.Empty);
			SetTypedItems(new List<ComponentInfo>());
			SetItems(new List<TextPair>());
			SetPayload(LoadSettings(c, 1));
		}

		/// <summary>
		/// b is the attempt number and callers start at 1. Trace: attempt 1 throws, so it logs,
		/// sleeps 50 ms and calls with 2; attempt 3 throws and calls with 4, which returns the
		/// give-up text. Fields that ReadSettings assigned before a throw keep their values into
		/// the next attempt.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public string LoadSettings(ReportHolder.ConfigState a, int b)
		{
			int num = b;
			if (num > MaxAttempts)
			{
				string text = StringTable.DecodeString(1127084);
				UpdateHelper.WriteLog(UpdateHelper.GetLogFilePath(), text);
				return text;
			}
			UpdateHelper.WriteLog(UpdateHelper.GetLogFilePath(), StringTable.DecodeString(1127194) + GetSourcePath() + StringTable.DecodeString(1127252));
			try
			{
				// FileShare.ReadWrite lets the file open while other handles have it open for
				// reading or writing. A missing or locked file throws here, which counts as a
				// failed attempt.
				using (FileStream fileStream = new FileStream(GetSourcePath(), FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
				{
					using (StreamReader input = new StreamReader(fileStream))
					{
						XElement xElement = XElement.Load(input);
						// If the settings element is absent, a2 is null and ReadSettings throws on
						// it. The catch then treats that as a failed attempt.
						XElement a2 = xElement.Element(StringTable.DecodeString(1127264));
						ReadSettings(a2);
						UpdateHelper.WriteLog(UpdateHelper.GetLogFilePath(), StringTable.DecodeString(1127290));
						// The lists are read after the scalar fields, and validation runs last so
						// it checks the freshly loaded host, credentials, owner and priority.
						SetItems(ReadItems(xElement));
						SetTypedItems(ReadTypedItems(xElement, a));
						ValidateSettings();
						UpdateHelper.WriteLog(UpdateHelper.GetLogFilePath(), StringTable.DecodeString(1127360));
					}
				}
			}
			catch (Exception ex)
			{
				// The log text carries the attempt number. Newlines in the message and stack trace
				// are swapped for string-table text before the text is written to the log.
				string text = string.Format(StringTable.DecodeString(1127420), num);
				text = text + ex.Message.Replace(Environment.NewLine, StringTable.DecodeString(1127572)) + StringTable.DecodeString(1127584) + ex.StackTrace.Replace(Environment.NewLine, StringTable.DecodeString(1127596)) + StringTable.DecodeString(1127608);
				UpdateHelper.WriteLog(UpdateHelper.GetLogFilePath(), text);
				num++;
				// Each retry is a nested call, so the stack depth is bounded by MaxAttempts plus
				// the final give-up call.
				System.Threading.Thread.Sleep(50);
				return LoadSettings(a, num);
			}
			UpdateHelper.WriteLog(UpdateHelper.GetLogFilePath(), StringTable.DecodeString(1127618));
			return string.Empty;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private List<TextPair> ReadItems(XElement a)
		{
			List<TextPair> list = new List<TextPair>();
			XElement xElement = a.Element(StringTable.DecodeString(1127688));
			if (xElement == null)
			{
				return list;
			}
			XElement[] array = (from items in xElement.Elements(StringTable.DecodeString(1127708))
			select items).ToArray();
			if (array.Length == 0)
			{
				return list;
			}
			XElement[] array2 = array;
			foreach (XElement initFromXml in array2)
			{
				TextPair textPair = new TextPair();
				textPair.ReadXml(initFromXml);
				if (!textPair.IsSecondaryBlank())
				{
					list.Add(textPair);
				}
			}
			return list;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private List<ComponentInfo> ReadTypedItems(XContainer a, ReportHolder.ConfigState b)
		{
			List<ComponentInfo> list = new List<ComponentInfo>();
			XElement xElement = a.Element(StringTable.DecodeString(1127744));
			if (xElement == null)
			{
				return list;
			}
			XElement[] array = (from items in xElement.Elements(StringTable.DecodeString(1127758))
			select items).ToArray();
			if (array.Length == 0)
			{
				return list;
			}
			XElement[] array2 = array;
			foreach (XElement element in array2)
			{
				ComponentInfo componentInfo = new ComponentInfo();
				componentInfo.ReadXml(element);
				if (componentInfo.GetState() == (int)b)
				{
					list.Add(componentInfo);
				}
			}
			return list;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ReadSettings(XContainer a)
		{
			string text;
			if (a.Element(StringTable.DecodeString(1127770)) != null)
			{
				// The cast yields null when the element is absent, and the ?? turns that into
				// empty. The whitespace check then keeps the path empty.
				text = (string)a.Element(StringTable.DecodeString(1127814)) ?? string.Empty;
				// Only this path expands its token to the per-user application data folder. The
				// other path fields below use the common folder.
				SetSourcePath(string.IsNullOrWhiteSpace(text) ? string.Empty : text.Replace(StringTable.DecodeString(1127858), appDataFolder));
			}
			if (a.Element(StringTable.DecodeString(1127880)) != null)
			{
				text = (string)a.Element(StringTable.DecodeString(1127922)) ?? string.Empty;
				SetProgramDataPath(string.IsNullOrWhiteSpace(text) ? string.Empty : text.Replace(StringTable.DecodeString(1127964), commonAppDataFolder));
			}
			if (a.Element(StringTable.DecodeString(1127994)) != null)
			{
				text = (string)a.Element(StringTable.DecodeString(1128032)) ?? string.Empty;
				SetProgramDataLogPath(string.IsNullOrWhiteSpace(text) ? string.Empty : text.Replace(StringTable.DecodeString(1128070), commonAppDataFolder));
			}
			if (a.Element(StringTable.DecodeString(1128100)) != null)
			{
				text = (string)a.Element(StringTable.DecodeString(1128136)) ?? string.Empty;
				SetProgramDataCachePath(string.IsNullOrWhiteSpace(text) ? string.Empty : text.Replace(StringTable.DecodeString(1128172), commonAppDataFolder));
			}
			if (a.Element(StringTable.DecodeString(1128202)) != null)
			{
				text = (string)a.Element(StringTable.DecodeString(1128228));
				SetHost(string.IsNullOrWhiteSpace(text) ? string.Empty : text);
			}
			if (a.Element(StringTable.DecodeString(1128254)) != null)
			{
				text = (string)a.Element(StringTable.DecodeString(1128280));
				SetUserName(string.IsNullOrWhiteSpace(text) ? string.Empty : text);
			}
			if (a.Element(StringTable.DecodeString(1128306)) != null)
			{
				text = (string)a.Element(StringTable.DecodeString(1128324));
				SetPassword(string.IsNullOrWhiteSpace(text) ? string.Empty : text);
			}
			if (a.Element(StringTable.DecodeString(1128342)) != null)
			{
				text = (string)a.Element(StringTable.DecodeString(1128364));
				SetDomain(string.IsNullOrWhiteSpace(text) ? string.Empty : text);
			}
			if (a.Element(StringTable.DecodeString(1128386)) != null)
			{
				text = (string)a.Element(StringTable.DecodeString(1128414));
				SetTitle(string.IsNullOrWhiteSpace(text) ? string.Empty : text);
			}
			if (a.Element(StringTable.DecodeString(1128442)) != null)
			{
				text = (string)a.Element(StringTable.DecodeString(1128474));
				SetDescription(string.IsNullOrWhiteSpace(text) ? string.Empty : text);
			}
			if (a.Element(StringTable.DecodeString(1128506)) != null)
			{
				text = (string)a.Element(StringTable.DecodeString(1128532));
				// DateTime.Parse follows the current culture. A blank value stamps the load time
				// instead of keeping the stored date, so loading the same file twice gives two
				// different dates.
				SetCreatedAt(string.IsNullOrWhiteSpace(text) ? DateTime.Now : DateTime.Parse(text));
			}
			if (a.Element(StringTable.DecodeString(1128558)) != null)
			{
				text = (string)a.Element(StringTable.DecodeString(1128600));
				SetUpdatedAt(string.IsNullOrWhiteSpace(text) ? DateTime.Now : DateTime.Parse(text));
			}
			if (a.Element(StringTable.DecodeString(1128632)) != null)
			{
				text = (string)a.Element(StringTable.DecodeString(1128656));
				SetVersion(string.IsNullOrWhiteSpace(text) ? string.Empty : text);
			}
			if (a.Element(StringTable.DecodeString(1128680)) != null)
			{
				text = (string)a.Element(StringTable.DecodeString(1128706));
				SetOwner(string.IsNullOrWhiteSpace(text) ? string.Empty : text);
			}
			if (a.Element(StringTable.DecodeString(1128732)) != null)
			{
				text = (string)a.Element(StringTable.DecodeString(1128756));
				SetInstallPath(string.IsNullOrWhiteSpace(text) ? string.Empty : text.Replace(StringTable.DecodeString(1128780), commonAppDataFolder));
			}
			if (a.Element(StringTable.DecodeString(1128810)) != null)
			{
				text = (string)a.Element(StringTable.DecodeString(1128844));
				SetCategory(string.IsNullOrWhiteSpace(text) ? string.Empty : text);
			}
			if (a.Element(StringTable.DecodeString(1128878)) != null)
			{
				text = (string)a.Element(StringTable.DecodeString(1128902));
				SetTag(string.IsNullOrWhiteSpace(text) ? string.Empty : text);
			}
			if (a.Element(StringTable.DecodeString(1128926)) != null)
			{
				text = (string)a.Element(StringTable.DecodeString(1128968));
				// Blank text gives false, even though the parameterless constructor defaults to
				// true. bool.Parse accepts "true" or "False" in any case but throws on "1" or
				// "yes".
				SetIsEnabled(!string.IsNullOrWhiteSpace(text) && bool.Parse(text));
			}
			if (a.Element(StringTable.DecodeString(1129010)) != null)
			{
				text = (string)a.Element(StringTable.DecodeString(1129034));
				// int.Parse throws on text like "abc" or on values beyond Int32 range. The same
				// bad text fails on every retry, so all attempts are used up and the give-up
				// message is returned.
				SetPriority(string.IsNullOrWhiteSpace(text) ? 0 : int.Parse(text));
			}
			if (a.Element(StringTable.DecodeString(1129058)) != null)
			{
				text = (string)a.Element(StringTable.DecodeString(1129090));
				SetLimit(string.IsNullOrWhiteSpace(text) ? 0 : int.Parse(text));
			}
			if (a.Element(StringTable.DecodeString(1129122)) != null)
			{
				text = (string)a.Element(StringTable.DecodeString(1129148));
				SetOffset(string.IsNullOrWhiteSpace(text) ? 0 : int.Parse(text));
			}
			if (a.Element(StringTable.DecodeString(1129174)) != null)
			{
				text = (string)a.Element(StringTable.DecodeString(1129204));
				SetTimeout(string.IsNullOrWhiteSpace(text) ? 0 : int.Parse(text));
			}
			if (a.Element(StringTable.DecodeString(1129234)) != null)
			{
				text = (string)a.Element(StringTable.DecodeString(1129282));
				SetLocale(string.IsNullOrWhiteSpace(text) ? StringTable.DecodeString(1129330) : text);
			}
			if (a.Element(StringTable.DecodeString(1129344)) != null)
			{
				text = (string)a.Element(StringTable.DecodeString(1129380));
				SetNote(string.IsNullOrWhiteSpace(text) ? StringTable.DecodeString(1129416) : text);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void SaveSettings(string a)
		{
			if (string.IsNullOrWhiteSpace(a))
			{
				return;
			}
			string directoryName = Path.GetDirectoryName(a);
			if (string.IsNullOrWhiteSpace(directoryName))
			{
				string m = StringTable.DecodeString(1130440);
				UpdateHelper.WriteLog(UpdateHelper.GetLogFilePath(), m);
			}
			else
			{
				if (!Directory.Exists(directoryName))
				{
					Directory.CreateDirectory(directoryName);
				}
				// string.Replace is ordinal and case-sensitive, so a path whose folder differs
				// from the resolved folder only in letter case keeps its absolute form. DateTime,
				// bool and int contents are formatted by LINQ to XML through XmlConvert, for
				// example "true", which bool.Parse accepts on reload.
				XDocument xDocument = new XDocument(new XDeclaration(StringTable.DecodeString(1129428), StringTable.DecodeString(1129438), StringTable.DecodeString(1129452)), new XElement(StringTable.DecodeString(1129462), new XElement(StringTable.DecodeString(1129498), new XElement(StringTable.DecodeString(1129524), GetSourcePath().Replace(appDataFolder, StringTable.DecodeString(1129568))), new XElement(StringTable.DecodeString(1129590), GetProgramDataPath().Replace(commonAppDataFolder, StringTable.DecodeString(1129632))), new XElement(StringTable.DecodeString(1129662), GetProgramDataLogPath().Replace(commonAppDataFolder, StringTable.DecodeString(1129700))), new XElement(StringTable.DecodeString(1129730), GetProgramDataCachePath().Replace(commonAppDataFolder, StringTable.DecodeString(1129766))), new XElement(StringTable.DecodeString(1129796), GetHost()), new XElement(StringTable.DecodeString(1129822), GetUserName()), new XElement(StringTable.DecodeString(1129848), GetPassword()), new XElement(StringTable.DecodeString(1129866), GetDomain()), new XElement(StringTable.DecodeString(1129888), GetTitle()), new XElement(StringTable.DecodeString(1129916), GetDescription()), new XElement(StringTable.DecodeString(1129948), GetCreatedAt()), new XElement(StringTable.DecodeString(1129974), GetUpdatedAt()), new XElement(StringTable.DecodeString(1130006), GetVersion()), new XElement(StringTable.DecodeString(1130030), GetOwner()), new XElement(StringTable.DecodeString(1130056), GetInstallPath().Replace(commonAppDataFolder, StringTable.DecodeString(1130080))), new XElement(StringTable.DecodeString(1130110), GetCategory()), new XElement(StringTable.DecodeString(1130144), GetTag()), new XElement(StringTable.DecodeString(1130168), GetIsEnabled()), new XElement(StringTable.DecodeString(1130210), GetPriority()), new XElement(StringTable.DecodeString(1130234), GetLimit()), new XElement(StringTable.DecodeString(1130266), GetOffset()), new XElement(StringTable.DecodeString(1130292), GetTimeout()), new XElement(StringTable.DecodeString(1130322), GetLocale()), new XElement(StringTable.DecodeString(1130370), GetNote()))));
				XElement xElement = new XElement(StringTable.DecodeString(1130406));
				XElement[] array = (from eula in GetItems()
				select eula.ToXml()).ToArray();
				foreach (XElement xElement2 in array)
				{
					// Text pairs that produce an element with no content are skipped. All
					// component elements are appended, whatever their content.
					if (!xElement2.IsEmpty)
					{
						xElement.Add(xElement2);
					}
				}
				XElement xElement3 = new XElement(StringTable.DecodeString(1130426));
				XElement[] array2 = (from liveUpdateObject in GetTypedItems()
				select liveUpdateObject.ToXml()).ToArray();
				foreach (XElement content in array2)
				{
					xElement3.Add(content);
				}
				// Root is the element passed to the XDocument constructor above, so this path
				// proceeds to the write.
				XElement root = xDocument.Root;
				if (root == null)
				{
					return;
				}
				root.Add(xElement);
				root.Add(xElement3);
				if (string.IsNullOrWhiteSpace(a))
				{
					return;
				}
				// The document's root element, not the document, is passed to the writer, and the
				// write's outcome becomes the payload.
				SetPayload(WriteSettingsFile(root, a, 1));
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private string WriteSettingsFile(XElement a, string b, int c)
		{
			int num = c;
			if (num > MaxAttempts)
			{
				string text = StringTable.DecodeString(1130536);
				UpdateHelper.WriteLog(UpdateHelper.GetLogFilePath(), text);
				return text;
			}
			UpdateHelper.WriteLog(UpdateHelper.GetLogFilePath(), StringTable.DecodeString(1130646) + b + StringTable.DecodeString(1130704));
			try
			{
				// The root element converts to its serialized markup, and the text written is a
				// string-table prefix followed by that markup.
				string text2 = StringTable.DecodeString(1130716) + a;
				using (FileStream fileStream = new FileStream(b, FileMode.Create, FileAccess.Write, FileShare.ReadWrite))
				{
					using (StreamWriter streamWriter = new StreamWriter(fileStream))
					{
						streamWriter.WriteLine(text2);
					}
				}
			}
			catch (Exception ex)
			{
				string text = string.Format(StringTable.DecodeString(1130800), num);
				text = text + ex.Message.Replace(Environment.NewLine, StringTable.DecodeString(1130944)) + StringTable.DecodeString(1130956) + ex.StackTrace.Replace(Environment.NewLine, StringTable.DecodeString(1130968)) + StringTable.DecodeString(1130980);
				UpdateHelper.WriteLog(UpdateHelper.GetLogFilePath(), text);
				num++;
				System.Threading.Thread.Sleep(100);
				return WriteSettingsFile(a, b, num);
			}
			UpdateHelper.WriteLog(UpdateHelper.GetLogFilePath(), StringTable.DecodeString(1130990));
			return string.Empty;
		}

		/// <summary>
		/// Starts from true and lets any failed check clear the flag. The flag holds only when
		/// host, user name, password and owner are non-blank and priority is at least 1. For
		/// example, with all four strings set and priority 0, the result is false. No other field
		/// affects the result.
		/// </summary>
		public void ValidateSettings()
		{
			SetIsValid(true);
			if (string.IsNullOrWhiteSpace(GetHost()))
			{
				SetIsValid(false);
			}
			if (string.IsNullOrWhiteSpace(GetUserName()))
			{
				SetIsValid(false);
			}
			if (string.IsNullOrWhiteSpace(GetPassword()))
			{
				SetIsValid(false);
			}
			if (string.IsNullOrWhiteSpace(GetOwner()))
			{
				SetIsValid(false);
			}
			if (GetPriority() < 1)
			{
				SetIsValid(false);
			}
		}
	}
}
