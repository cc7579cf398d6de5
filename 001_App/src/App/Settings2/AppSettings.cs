/*
 * Loads the application's user preferences from an XML config file when an instance is built,
 * holds them in fields behind getter/setter pairs and properties, and writes them all back when
 * the instance is disposed. GetInstance creates one shared instance on first use, and Dispose
 * clears it after saving, so the next GetInstance call reads the file again from disk. The
 * constructor and Dispose walk the same config sections in the same order. Each section is
 * fetched, or added empty when missing, so every read below falls back to its coded default. Two
 * notification paths exist: Changed is raised only by SetOutputFolder, and PropertyChanged only by
 * the viewport visibility properties. The registry is written at construction with the install
 * folder and again at disposal with the current units.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Microsoft.Win32;
using Nini.Config;

namespace App.Settings2
{
	/// <summary>
	/// One object serves all the listed interfaces, so callers typed against any of them read and
	/// change the same loaded values. Nothing here locks, so shared use from several threads gets
	/// no coordination from this class.
	/// </summary>
	internal class AppSettings : IDisposable, Contracts.IToolTipHost, LoadViewing.ILoadViewSettings, DrawingSettings2.IDrawingSettings, INotifyPropertyChanged
	{
		private const string SectionGeneral = "Allgemeines";

		private const string SectionKeyword = "Suchwort";

		private const string SectionPrintout = "Printout";

		private const string SectionPassword = "Passwort";

		private const string SectionGuiColors = "GUI-Colors";

		private const string Section3DRotation = "3D Rotation";

		private const string SectionProjectSettings = "Project Settings";

		private const string SectionUserAddress = "User Address";

		private const string SectionGuiOptions = "GUIOptions";

		private const string RecipientsFileName = "Empfaenger.xml";

		private const string IssuersFileName = "Aufsteller.xml";

		/// <summary>
		/// The shared instance handed out by GetInstance. Dispose sets it back to null only when
		/// the instance being disposed is this one.
		/// </summary>
		private static AppSettings instance;

		/// <summary>
		/// This is the only setting whose setter raises Changed. It starts empty on every
		/// construction and is not written by Dispose, so its value lasts only as long as the
		/// instance.
		/// </summary>
		private string outputFolder;

		private bool showGridLines;

		private bool useDefaultPrinter;

		private bool confirmExit;

		private int editDelay;

		private int limitX;

		private int limitY;

		private int scale;

		private int precision;

		private bool autoSave;

		/// <summary>
		/// Set once by the static constructor. Dispose writes the current units under this key.
		/// </summary>
		private static readonly string SettingsRegistryKey;

		/// <summary>
		/// Set once by the static constructor. RegisterInstallPath writes the install folder under
		/// this key on every construction.
		/// </summary>
		public static readonly string UserRegistryKey;

		/// <summary>
		/// A persisted counter. The constructor loads it, NextSequence advances it, and Dispose
		/// stores it. For example, a stored 41 makes the next NextSequence return 42, and 42 is
		/// saved.
		/// </summary>
		private int sequence;

		/// <summary>
		/// Works like sequence: it is persisted and advanced only through NextRevision. No getter
		/// exposes it without incrementing.
		/// </summary>
		private int revision;

		private string userName;

		private string dataFolder;

		private string exportFolder;

		private bool showLegend;

		private bool showGrid;

		private bool showNodes;

		private bool showLoads;

		private bool showDimensions;

		private string language;

		private string reportTitle;

		private string reportAuthor;

		private int zoom;

		private int rotation;

		private string keyword;

		private bool showRuler;

		private bool showAxes;

		private bool showSupports;

		private int maxIterations;

		/// <summary>
		/// Holds a language code despite the field name. While loading, a stored -1 means "not
		/// configured" and sends the constructor to the install-folder ini file to choose the
		/// language.
		/// </summary>
		private Editions.LanguageCode orientation;

		private float opacity;

		private bool showTitles;

		private bool showGuides;

		private string caption;

		private Color backgroundColor;

		private bool showBorder;

		private bool showHighlight;

		private bool showNumbers;

		/// <summary>
		/// Null means no page format is chosen. On disk, null is stored as -1 and any value of 0 or
		/// above is cast back to the enum.
		/// </summary>
		private CodeKinds.GalleryItemCode? pageFormat;

		private bool useCache;

		private bool hardwareAcceleration;

		private bool antiAliasingModeViewport;

		private Color backColor;

		private Color borderColor;

		private Color gridColor;

		private Color buttonColor;

		private Color shadowColor;

		private Color highlightColor;

		private Color textColor;

		private Color surfaceColor;

		private Color outlineColor;

		private Color lineColor;

		private Color selectionColor;

		private Color panelColor;

		private Color foreColor;

		private Color farbeAnkerplatte;

		private Color farbeBetonSeite;

		private Color farbeBetonUnterseite;

		private Color farbeBetonOberseite;

		private Color farbeBetonSeiteBruchkante;

		private Color panelBorderColor;

		private Color panelFillColor;

		private double offsetX;

		private double offsetY;

		private double offsetZ;

		private double scaleFactor;

		private string reportName;

		private string recipientName;

		private string recipientStreet;

		private string recipientCity;

		private string recipientZip;

		private string recipientPhone;

		private bool showOverlay;

		private bool showScale;

		private bool showTooltips;

		private bool showFlags;

		private bool showLabels;

		private bool showValues;

		private bool showUnits;

		private bool showFrame;

		private bool showTitleBlock;

		private bool showDimensionLines;

		private bool showMarkers;

		private bool showMeasurements;

		private bool showSummary;

		private string reportSubtitle;

		private string reportNote;

		private string reportFooter;

		private string reportHeader;

		private string reportLogo;

		private string reportDate;

		private string reportNumber;

		private string reportRevision;

		private string reportCustomer;

		private string reportProject;

		private string reportSite;

		private string reportEngineer;

		private string reportChecker;

		private string reportComment;

		private int timeoutMs;

		/// <summary>
		/// Created in the constructor before any section is read, so the supporter loop has a list
		/// to add to. Dispose saves it with one indexed key pair per entry.
		/// </summary>
		private Supporters.SupporterList supporters;

		private bool axisXYZPlusVisible;

		private bool axisXYMinusVisible;

		private bool momentZVisible;

		private bool momentYVisible;

		private bool momentXVisible;

		private bool loadZVisible;

		private bool loadYVisible;

		private bool loadXVisible;

		private bool shadowVisible;

		/// <summary>
		/// Persisted as an integer: 0 is Default, 1 is Standard and 2 is SuperTip. Any other stored
		/// number loads as Default.
		/// </summary>
		private HintKinds.HintKind hintType;

		private MeasurementSettings.CadMeasurementKind.ShearKeyType cadMeasurement;

		private ModelViewer.ViewportControl.ComparisonMode controlTypeLoads;

		private ModelViewer.ViewportControl.ComparisonMode controlTypeMeasure;

		private bool autoHideLabels;

		/// <summary>
		/// Both the constructor and Dispose call this. Dispose therefore starts from the file as it
		/// is on disk, and keys this class never sets survive the save. With no file yet, an empty
		/// source is returned and the later lookups add sections on demand. The two aliases
		/// register text that Nini's GetBoolean will map to true and false.
		/// </summary>
		private static IConfigSource CreateConfigSource()
		{
			XmlConfigSource xmlConfigSource = File.Exists(AppSettings.ConfigFilePath()) ? new XmlConfigSource(AppSettings.ConfigFilePath()) : new XmlConfigSource();
			xmlConfigSource.Alias.AddAlias(Resources2.StringTable.DecodeString(396), true);
			xmlConfigSource.Alias.AddAlias(Resources2.StringTable.DecodeString(408), false);
			return xmlConfigSource;
		}

		/// <summary>
		/// Creates the instance lazily on the first call. After Dispose has cleared the shared
		/// instance, the next call builds a new one, which runs the whole constructor again,
		/// including the registry write and the file read.
		/// </summary>
		public static AppSettings GetInstance()
		{
			bool flag = AppSettings.instance == null;
			if (flag)
			{
				AppSettings.instance = new AppSettings();
			}
			return AppSettings.instance;
		}

		/// <summary>
		/// Plain string concatenation, not Path.Combine. Any separator between folder and file name
		/// must therefore come from one of the two parts.
		/// </summary>
		public static string ConfigFilePath()
		{
			return Localization3.AppPaths.GetSettingsFolder() + Resources2.StringTable.DecodeString(422);
		}

		/// <summary>
		/// Raised only from SetOutputFolder, by way of OnChanged. None of the other setters notify
		/// subscribers.
		/// </summary>
		public event AppSettings.ChangedEventHandler Changed;

		/// <summary>
		/// Invokes the handlers synchronously on the caller's thread with EventArgs.Empty. With no
		/// subscribers it does nothing.
		/// </summary>
		private void OnChanged()
		{
			bool flag = this.Changed != null;
			if (flag)
			{
				this.Changed(this, EventArgs.Empty);
			}
		}

		public string GetOutputFolder()
		{
			return this.outputFolder;
		}

		/// <summary>
		/// The != test is an ordinal string comparison. Assigning an equal string, or null when the
		/// field is already null, raises nothing.
		/// </summary>
		public void SetOutputFolder(string value)
		{
			bool flag = this.outputFolder != value;
			if (flag)
			{
				this.outputFolder = value;
				this.OnChanged();
			}
		}

		public bool GetShowGridLines()
		{
			return this.showGridLines;
		}

		/// <summary>
		/// Like most setters in this class, it only assigns the field. Neither Changed nor
		/// PropertyChanged fires, so views that show this value must re-read it themselves.
		/// </summary>
		public void SetShowGridLines(bool value)
		{
			this.showGridLines = value;
		}

		public bool GetUseDefaultPrinter()
		{
			return this.useDefaultPrinter;
		}

		public void SetUseDefaultPrinter(bool value)
		{
			this.useDefaultPrinter = value;
		}

		public bool GetConfirmExit()
		{
			return this.confirmExit;
		}

		public void SetConfirmExit(bool value)
		{
			this.confirmExit = value;
		}

		public int EditDelay
		{
			get
			{
				return this.editDelay;
			}
			set
			{
				this.editDelay = value;
			}
		}

		/// <summary>
		/// Loaded with a default of -1. Any stored value below -9999 is reset to 0 in the
		/// constructor.
		/// </summary>
		public int GetLimitX()
		{
			return this.limitX;
		}

		public void SetLimitX(int value)
		{
			this.limitX = value;
		}

		public int GetLimitY()
		{
			return this.limitY;
		}

		public void SetLimitY(int value)
		{
			this.limitY = value;
		}

		public int GetScale()
		{
			return this.scale;
		}

		public void SetScale(int value)
		{
			this.scale = value;
		}

		public int GetPrecision()
		{
			return this.precision;
		}

		public void SetPrecision(int value)
		{
			this.precision = value;
		}

		public bool GetAutoSave()
		{
			return this.autoSave;
		}

		public void SetAutoSave(bool value)
		{
			this.autoSave = value;
		}

		/// <summary>
		/// Increments before returning, so the first call on a fresh file, where the counter loads
		/// as 0, returns 1. Nothing guards against int overflow past int.MaxValue.
		/// </summary>
		public int NextSequence()
		{
			this.sequence++;
			return this.sequence;
		}

		public int GetSequence()
		{
			return this.sequence;
		}

		/// <summary>
		/// Same pre-increment pattern as NextSequence. The advanced value is kept in memory until
		/// Dispose writes it out.
		/// </summary>
		public int NextRevision()
		{
			this.revision++;
			return this.revision;
		}

		public string GetUserName()
		{
			return this.userName;
		}

		public void SetUserName(string value)
		{
			this.userName = value;
		}

		public string GetDataFolder()
		{
			return this.dataFolder;
		}

		public void SetDataFolder(string value)
		{
			this.dataFolder = value;
		}

		public string GetExportFolder()
		{
			return this.exportFolder;
		}

		public void SetExportFolder(string value)
		{
			this.exportFolder = value;
		}

		public bool GetShowLegend()
		{
			return this.showLegend;
		}

		public void SetShowLegend(bool value)
		{
			this.showLegend = value;
		}

		public bool GetShowGrid()
		{
			return this.showGrid;
		}

		public void SetShowGrid(bool value)
		{
			this.showGrid = value;
		}

		public bool GetShowNodes()
		{
			return this.showNodes;
		}

		public void SetShowNodes(bool value)
		{
			this.showNodes = value;
		}

		public bool GetShowLoads()
		{
			return this.showLoads;
		}

		public void SetShowLoads(bool value)
		{
			this.showLoads = value;
		}

		public bool GetShowDimensions()
		{
			return this.showDimensions;
		}

		public void SetShowDimensions(bool value)
		{
			this.showDimensions = value;
		}

		public string GetLanguage()
		{
			return this.language;
		}

		public void SetLanguage(string value)
		{
			this.language = value;
		}

		public string GetReportTitle()
		{
			return this.reportTitle;
		}

		public void SetReportTitle(string value)
		{
			this.reportTitle = value;
		}

		public string GetReportAuthor()
		{
			return this.reportAuthor;
		}

		public void SetReportAuthor(string value)
		{
			this.reportAuthor = value;
		}

		public int GetZoom()
		{
			return this.zoom;
		}

		public void SetZoom(int value)
		{
			this.zoom = value;
		}

		public int GetRotation()
		{
			return this.rotation;
		}

		public void SetRotation(int value)
		{
			this.rotation = value;
		}

		public string GetKeyword()
		{
			return this.keyword;
		}

		public void SetKeyword(string value)
		{
			this.keyword = value;
		}

		public bool GetShowRuler()
		{
			return this.showRuler;
		}

		public void SetShowRuler(bool value)
		{
			this.showRuler = value;
		}

		public bool GetShowAxes()
		{
			return this.showAxes;
		}

		public void SetShowAxes(bool value)
		{
			this.showAxes = value;
		}

		public bool GetShowSupports()
		{
			return this.showSupports;
		}

		public void SetShowSupports(bool value)
		{
			this.showSupports = value;
		}

		public int GetMaxIterations()
		{
			return this.maxIterations;
		}

		public void SetMaxIterations(int value)
		{
			this.maxIterations = value;
		}

		public Editions.LanguageCode GetOrientation()
		{
			return this.orientation;
		}

		public void SetOrientation(Editions.LanguageCode value)
		{
			this.orientation = value;
		}

		public float GetOpacity()
		{
			return this.opacity;
		}

		public void SetOpacity(float value)
		{
			this.opacity = value;
		}

		public bool GetShowTitles()
		{
			return this.showTitles;
		}

		public void SetShowTitles(bool value)
		{
			this.showTitles = value;
		}

		public bool GetShowGuides()
		{
			return this.showGuides;
		}

		public void SetShowGuides(bool value)
		{
			this.showGuides = value;
		}

		public string GetCaption()
		{
			return this.caption;
		}

		public void SetCaption(string value)
		{
			this.caption = value;
		}

		public Color GetBackgroundColor()
		{
			return this.backgroundColor;
		}

		public void SetBackgroundColor(Color value)
		{
			this.backgroundColor = value;
		}

		public bool GetShowBorder()
		{
			return this.showBorder;
		}

		public void SetShowBorder(bool value)
		{
			this.showBorder = value;
		}

		public bool GetShowHighlight()
		{
			return this.showHighlight;
		}

		public void SetShowHighlight(bool value)
		{
			this.showHighlight = value;
		}

		public bool GetShowNumbers()
		{
			return this.showNumbers;
		}

		public void SetShowNumbers(bool value)
		{
			this.showNumbers = value;
		}

		/// <summary>
		/// Returns null when the stored code was negative or missing.
		/// </summary>
		public CodeKinds.GalleryItemCode? GetPageFormat()
		{
			return this.pageFormat;
		}

		public void SetPageFormat(CodeKinds.GalleryItemCode? value)
		{
			this.pageFormat = value;
		}

		public bool GetUseCache()
		{
			return this.useCache;
		}

		public void SetUseCache(bool value)
		{
			this.useCache = value;
		}

		public bool HardwareAcceleration
		{
			get
			{
				return this.hardwareAcceleration;
			}
			set
			{
				this.hardwareAcceleration = value;
			}
		}

		public bool AntiAliasingModeViewport
		{
			get
			{
				return this.antiAliasingModeViewport;
			}
			set
			{
				this.antiAliasingModeViewport = value;
			}
		}

		public Color GetBackColor()
		{
			return this.backColor;
		}

		public void SetBackColor(Color value)
		{
			this.backColor = value;
		}

		public Color GetBorderColor()
		{
			return this.borderColor;
		}

		public void SetBorderColor(Color value)
		{
			this.borderColor = value;
		}

		public Color GetGridColor()
		{
			return this.gridColor;
		}

		public void SetGridColor(Color value)
		{
			this.gridColor = value;
		}

		public Color GetButtonColor()
		{
			return this.buttonColor;
		}

		public void SetButtonColor(Color value)
		{
			this.buttonColor = value;
		}

		public Color GetShadowColor()
		{
			return this.shadowColor;
		}

		public void SetShadowColor(Color value)
		{
			this.shadowColor = value;
		}

		public Color GetHighlightColor()
		{
			return this.highlightColor;
		}

		public void SetHighlightColor(Color value)
		{
			this.highlightColor = value;
		}

		public Color GetTextColor()
		{
			return this.textColor;
		}

		public void SetTextColor(Color value)
		{
			this.textColor = value;
		}

		public Color GetSurfaceColor()
		{
			return this.surfaceColor;
		}

		public void SetSurfaceColor(Color value)
		{
			this.surfaceColor = value;
		}

		public Color GetOutlineColor()
		{
			return this.outlineColor;
		}

		public void SetOutlineColor(Color value)
		{
			this.outlineColor = value;
		}

		public Color GetLineColor()
		{
			return this.lineColor;
		}

		public void SetLineColor(Color value)
		{
			this.lineColor = value;
		}

		public Color GetSelectionColor()
		{
			return this.selectionColor;
		}

		public void SetSelectionColor(Color value)
		{
			this.selectionColor = value;
		}

		public Color GetPanelColor()
		{
			return this.panelColor;
		}

		public void SetPanelColor(Color value)
		{
			this.panelColor = value;
		}

		public Color GetForeColor()
		{
			return this.foreColor;
		}

		public void SetForeColor(Color value)
		{
			this.foreColor = value;
		}

		public Color FarbeAnkerplatte
		{
			get
			{
				return this.farbeAnkerplatte;
			}
			set
			{
				this.farbeAnkerplatte = value;
			}
		}

		public Color FarbeBetonSeite
		{
			get
			{
				return this.farbeBetonSeite;
			}
			set
			{
				this.farbeBetonSeite = value;
			}
		}

		public Color FarbeBetonUnterseite
		{
			get
			{
				return this.farbeBetonUnterseite;
			}
			set
			{
				this.farbeBetonUnterseite = value;
			}
		}

		public Color FarbeBetonOberseite
		{
			get
			{
				return this.farbeBetonOberseite;
			}
			set
			{
				this.farbeBetonOberseite = value;
			}
		}

		public Color FarbeBetonSeiteBruchkante
		{
			get
			{
				return this.farbeBetonSeiteBruchkante;
			}
			set
			{
				this.farbeBetonSeiteBruchkante = value;
			}
		}

		public Color GetPanelBorderColor()
		{
			return this.panelBorderColor;
		}

		public void SetPanelBorderColor(Color value)
		{
			this.panelBorderColor = value;
		}

		public Color GetPanelFillColor()
		{
			return this.panelFillColor;
		}

		public void SetPanelFillColor(Color value)
		{
			this.panelFillColor = value;
		}

		public double GetOffsetX()
		{
			return this.offsetX;
		}

		public void SetOffsetX(double value)
		{
			this.offsetX = value;
		}

		public double GetOffsetY()
		{
			return this.offsetY;
		}

		public void SetOffsetY(double value)
		{
			this.offsetY = value;
		}

		public double GetOffsetZ()
		{
			return this.offsetZ;
		}

		public void SetOffsetZ(double value)
		{
			this.offsetZ = value;
		}

		public double GetScaleFactor()
		{
			return this.scaleFactor;
		}

		public void SetScaleFactor(double value)
		{
			this.scaleFactor = value;
		}

		public string GetReportName()
		{
			return this.reportName;
		}

		public void SetReportName(string value)
		{
			this.reportName = value;
		}

		public string GetRecipientName()
		{
			return this.recipientName;
		}

		public void SetRecipientName(string value)
		{
			this.recipientName = value;
		}

		public string GetRecipientStreet()
		{
			return this.recipientStreet;
		}

		public void SetRecipientStreet(string value)
		{
			this.recipientStreet = value;
		}

		public string GetRecipientCity()
		{
			return this.recipientCity;
		}

		public void SetRecipientCity(string value)
		{
			this.recipientCity = value;
		}

		public string GetRecipientZip()
		{
			return this.recipientZip;
		}

		public void SetRecipientZip(string value)
		{
			this.recipientZip = value;
		}

		public string GetRecipientPhone()
		{
			return this.recipientPhone;
		}

		public void SetRecipientPhone(string value)
		{
			this.recipientPhone = value;
		}

		public bool GetShowOverlay()
		{
			return this.showOverlay;
		}

		public void SetShowOverlay(bool value)
		{
			this.showOverlay = value;
		}

		public bool GetShowScale()
		{
			return this.showScale;
		}

		public void SetShowScale(bool value)
		{
			this.showScale = value;
		}

		public bool GetShowTooltips()
		{
			return this.showTooltips;
		}

		public void SetShowTooltips(bool value)
		{
			this.showTooltips = value;
		}

		public bool GetShowFlags()
		{
			return this.showFlags;
		}

		public void SetShowFlags(bool value)
		{
			this.showFlags = value;
		}

		public bool GetShowLabels()
		{
			return this.showLabels;
		}

		public void SetShowLabels(bool value)
		{
			this.showLabels = value;
		}

		public bool GetShowValues()
		{
			return this.showValues;
		}

		public void SetShowValues(bool value)
		{
			this.showValues = value;
		}

		public bool GetShowUnits()
		{
			return this.showUnits;
		}

		public void SetShowUnits(bool value)
		{
			this.showUnits = value;
		}

		public bool GetShowFrame()
		{
			return this.showFrame;
		}

		public void SetShowFrame(bool value)
		{
			this.showFrame = value;
		}

		public bool GetShowTitleBlock()
		{
			return this.showTitleBlock;
		}

		public void SetShowTitleBlock(bool value)
		{
			this.showTitleBlock = value;
		}

		public bool GetShowDimensionLines()
		{
			return this.showDimensionLines;
		}

		public void SetShowDimensionLines(bool value)
		{
			this.showDimensionLines = value;
		}

		public bool GetShowMarkers()
		{
			return this.showMarkers;
		}

		public void SetShowMarkers(bool value)
		{
			this.showMarkers = value;
		}

		public bool GetShowMeasurements()
		{
			return this.showMeasurements;
		}

		public void SetShowMeasurements(bool value)
		{
			this.showMeasurements = value;
		}

		public bool GetShowSummary()
		{
			return this.showSummary;
		}

		public void SetShowSummary(bool value)
		{
			this.showSummary = value;
		}

		public string GetReportSubtitle()
		{
			return this.reportSubtitle;
		}

		public void SetReportSubtitle(string value)
		{
			this.reportSubtitle = value;
		}

		public string GetReportNote()
		{
			return this.reportNote;
		}

		public void SetReportNote(string value)
		{
			this.reportNote = value;
		}

		public string GetReportFooter()
		{
			return this.reportFooter;
		}

		public void SetReportFooter(string value)
		{
			this.reportFooter = value;
		}

		public string GetReportHeader()
		{
			return this.reportHeader;
		}

		public void SetReportHeader(string value)
		{
			this.reportHeader = value;
		}

		public string GetReportLogo()
		{
			return this.reportLogo;
		}

		public void SetReportLogo(string value)
		{
			this.reportLogo = value;
		}

		public string GetReportDate()
		{
			return this.reportDate;
		}

		public void SetReportDate(string value)
		{
			this.reportDate = value;
		}

		public string GetReportNumber()
		{
			return this.reportNumber;
		}

		public void SetReportNumber(string value)
		{
			this.reportNumber = value;
		}

		public string GetReportRevision()
		{
			return this.reportRevision;
		}

		public void SetReportRevision(string value)
		{
			this.reportRevision = value;
		}

		public string GetReportCustomer()
		{
			return this.reportCustomer;
		}

		public void SetReportCustomer(string value)
		{
			this.reportCustomer = value;
		}

		public string GetReportProject()
		{
			return this.reportProject;
		}

		public void SetReportProject(string value)
		{
			this.reportProject = value;
		}

		public string GetReportSite()
		{
			return this.reportSite;
		}

		public void SetReportSite(string value)
		{
			this.reportSite = value;
		}

		public string GetReportEngineer()
		{
			return this.reportEngineer;
		}

		public void SetReportEngineer(string value)
		{
			this.reportEngineer = value;
		}

		public string GetReportChecker()
		{
			return this.reportChecker;
		}

		public void SetReportChecker(string value)
		{
			this.reportChecker = value;
		}

		public string GetReportComment()
		{
			return this.reportComment;
		}

		public void SetReportComment(string value)
		{
			this.reportComment = value;
		}

		/// <summary>
		/// Called from the constructor, so each construction rewrites this registry value.
		/// Registry.SetValue creates the key if it does not exist yet.
		/// </summary>
		public void RegisterInstallPath()
		{
			Registry.SetValue(AppSettings.UserRegistryKey, Resources2.StringTable.DecodeString(446), Localization3.AppPaths.GetInstallFolder());
		}

		/// <summary>
		/// Reads each config section in turn and assigns defaults wherever a key is missing. Only
		/// GetInstance and direct construction reach this code. Writes to the registry happen
		/// before the file is read.
		/// </summary>
		public AppSettings()
		{
			// Must run before the supporter section is read, because that loop adds to this list
			// through GetSupporters.
			this.supporters = new Supporters.SupporterList();
			this.RegisterInstallPath();
			IConfigSource configSource = AppSettings.CreateConfigSource();
			// The pattern "existing section ?? newly added section" gives every section a non-null
			// IConfig. A missing section therefore yields the defaults passed to each Get call
			// rather than a null reference.
			IConfig config = configSource.Configs[Resources2.StringTable.DecodeString(472)] ?? configSource.Configs.Add(Resources2.StringTable.DecodeString(498));
			// The color is stored as the integer produced by Color.ToArgb in Dispose and restored
			// here with Color.FromArgb. The literal is the default used when the key is absent.
			this.SetBackgroundColor(Color.FromArgb(config.GetInt(Resources2.StringTable.DecodeString(524), 14938111)));
			// The user name is resolved through a chain. First comes the config value, then the
			// install-folder ini file, then a substitution of one specific value, and finally two
			// further defaults. Each later step applies only while the name is still blank.
			string text = config.GetString(Resources2.StringTable.DecodeString(550));
			bool flag = string.IsNullOrWhiteSpace(text);
			if (flag)
			{
				// Runs only when the config holds no usable name. A blank result from the ini file
				// lets the later fallbacks decide.
				text = new IniFiles.FileStore(Path.Combine(Localization3.AppPaths.GetInstallFolder(), Resources2.StringTable.DecodeString(572))).ReadString(Resources2.StringTable.DecodeString(606), Resources2.StringTable.DecodeString(622), string.Empty);
			}
			// A name equal to this one constant is swapped for another constant before the blank
			// checks run.
			bool flag2 = text == Resources2.StringTable.DecodeString(640);
			if (flag2)
			{
				text = Resources2.StringTable.DecodeString(676);
			}
			bool flag3 = string.IsNullOrWhiteSpace(text);
			if (flag3)
			{
				text = Resources2.StringTable.DecodeString(710);
			}
			bool flag4 = string.IsNullOrWhiteSpace(text);
			if (flag4)
			{
				text = Resources2.StringTable.DecodeString(744);
			}
			this.SetUserName(text);
			this.SetCaption(config.GetString(Resources2.StringTable.DecodeString(778), string.Empty));
			this.SetShowGridLines(config.GetBoolean(Resources2.StringTable.DecodeString(796), false));
			// Assigned to the field rather than through SetOutputFolder, so Changed is not raised
			// during construction. No handler could be attached yet anyway.
			this.outputFolder = string.Empty;
			this.SetDataFolder(config.GetString(Resources2.StringTable.DecodeString(826), Localization3.AppPaths.GetDataFolder()));
			// Defaults to the user's Personal folder, which .NET maps to the Documents folder.
			this.SetExportFolder(config.GetString(Resources2.StringTable.DecodeString(844), Environment.GetFolderPath(Environment.SpecialFolder.Personal)));
			this.SetReportTitle(config.GetString(Resources2.StringTable.DecodeString(874), string.Empty));
			this.SetReportAuthor(config.GetString(Resources2.StringTable.DecodeString(900), string.Empty));
			this.SetRotation(config.GetInt(Resources2.StringTable.DecodeString(932), 0));
			this.SetKeyword(config.GetString(Resources2.StringTable.DecodeString(984), string.Empty));
			this.SetShowRuler(config.GetBoolean(Resources2.StringTable.DecodeString(1024), false));
			this.SetShowAxes(config.GetBoolean(Resources2.StringTable.DecodeString(1086), false));
			this.SetShowSupports(config.GetBoolean(Resources2.StringTable.DecodeString(1126), true));
			// The default is -1 when the key is missing. The value is stored unchanged, with no
			// range check.
			this.SetMaxIterations(config.GetInt(Resources2.StringTable.DecodeString(1178), -1));
			this.SetShowBorder(config.GetBoolean(Resources2.StringTable.DecodeString(1224), false));
			this.SetShowHighlight(config.GetBoolean(Resources2.StringTable.DecodeString(1262), false));
			this.SetShowNumbers(config.GetBoolean(Resources2.StringTable.DecodeString(1300), true));
			this.SetUseCache(config.GetBoolean(Resources2.StringTable.DecodeString(1340), true));
			this.SetUseDefaultPrinter(config.GetBoolean(Resources2.StringTable.DecodeString(1384), false));
			// The default is 500 when the key is missing.
			this.EditDelay = config.GetInt(Resources2.StringTable.DecodeString(1424), 500);
			this.HardwareAcceleration = config.GetBoolean(Resources2.StringTable.DecodeString(1446), true);
			this.AntiAliasingModeViewport = config.GetBoolean(Resources2.StringTable.DecodeString(1490), true);
			this.SetConfirmExit(config.GetBoolean(Resources2.StringTable.DecodeString(1542), false));
			this.SetLimitX(config.GetInt(Resources2.StringTable.DecodeString(1594), -1));
			// Clamps only the low end. For example, a stored -12000 becomes 0, while -9999 and the
			// default -1 are kept as they are.
			bool flag5 = this.GetLimitX() < -9999;
			if (flag5)
			{
				this.SetLimitX(0);
			}
			this.SetLimitY(config.GetInt(Resources2.StringTable.DecodeString(1618), -1));
			bool flag6 = this.GetLimitY() < -9999;
			if (flag6)
			{
				this.SetLimitY(0);
			}
			this.SetScale(config.GetInt(Resources2.StringTable.DecodeString(1640), 1));
			this.SetPrecision(config.GetInt(Resources2.StringTable.DecodeString(1660), 1));
			this.SetAutoSave(config.GetBoolean(Resources2.StringTable.DecodeString(1682), false));
			// -1 is the sentinel for "no format". For example, a stored 3 becomes the enum value
			// 3, and a missing key yields -1 and so null. The cast does not check that the number
			// is a defined enum member.
			int pageFormatCode = config.GetInt(Resources2.StringTable.DecodeString(1714), -1);
			CodeKinds.GalleryItemCode? value;
			if (pageFormatCode >= 0)
			{
				value = new CodeKinds.GalleryItemCode?((CodeKinds.GalleryItemCode)pageFormatCode);
			}
			else
			{
				value = default(CodeKinds.GalleryItemCode?);
			}
			this.SetPageFormat(value);
			this.SetShowTitles(config.GetBoolean(Resources2.StringTable.DecodeString(1754), true));
			this.SetShowGuides(config.GetBoolean(Resources2.StringTable.DecodeString(1812), true));
			this.SetShowOverlay(config.GetBoolean(Resources2.StringTable.DecodeString(1878), true));
			this.SetShowScale(config.GetBoolean(Resources2.StringTable.DecodeString(1932), false));
			// Any ArgumentOutOfRangeException raised while the language is read or resolved falls
			// back to English. Casting an int to the enum never throws by itself.
			try
			{
				this.SetOrientation((Editions.LanguageCode)config.GetInt(Resources2.StringTable.DecodeString(1950), -1));
				// -1 marks "not configured in the settings file". Only then is the install-folder
				// ini file consulted. Any other stored number is used as the code directly.
				bool flag7 = this.GetOrientation() == (Editions.LanguageCode)(-1);
				if (flag7)
				{
					// Reads a language name from the ini file in the install folder, with a
					// decoded default for when the file or key is missing.
					string languageName = new IniFiles.FileStore(Path.Combine(Localization3.AppPaths.GetInstallFolder(), Resources2.StringTable.DecodeString(1968))).ReadString(Resources2.StringTable.DecodeString(2002), Resources2.StringTable.DecodeString(2018), Resources2.StringTable.DecodeString(2038));
					// Maps the name to a LanguageCode by exact, case-sensitive string comparison,
					// checking the names in this order. A name that matches none of them,
					// including the default when it matches none, selects English.
					if (languageName == Resources2.StringTable.DecodeString(2046))
					{
						this.SetOrientation(Editions.LanguageCode.German);
					}
					else if (languageName == Resources2.StringTable.DecodeString(2054))
					{
						this.SetOrientation(Editions.LanguageCode.Chinese);
					}
					else if (languageName == Resources2.StringTable.DecodeString(2062))
					{
						this.SetOrientation(Editions.LanguageCode.Dutch);
					}
					else if (languageName == Resources2.StringTable.DecodeString(2070))
					{
						this.SetOrientation(Editions.LanguageCode.French);
					}
					else if (languageName == Resources2.StringTable.DecodeString(2078))
					{
						this.SetOrientation(Editions.LanguageCode.Italian);
					}
					else if (languageName == Resources2.StringTable.DecodeString(2086))
					{
						this.SetOrientation(Editions.LanguageCode.Polish);
					}
					else if (languageName == Resources2.StringTable.DecodeString(2094))
					{
						this.SetOrientation(Editions.LanguageCode.Czech);
					}
					else if (languageName == Resources2.StringTable.DecodeString(2102))
					{
						this.SetOrientation(Editions.LanguageCode.Russian);
					}
					else if (languageName == Resources2.StringTable.DecodeString(2110))
					{
						this.SetOrientation(Editions.LanguageCode.Spanish);
					}
					else if (languageName == Resources2.StringTable.DecodeString(2118))
					{
						this.SetOrientation(Editions.LanguageCode.Japanese);
					}
					else
					{
						this.SetOrientation(Editions.LanguageCode.English);
					}
				}
			}
			catch (ArgumentOutOfRangeException)
			{
				this.SetOrientation(Editions.LanguageCode.English);
			}
			// Stored as read, with no range check.
			this.SetTimeoutMs(config.GetInt(Resources2.StringTable.DecodeString(2126), 3600000));
			// Maps the stored integer to a hint kind: 1 gives Standard, 2 gives SuperTip, and
			// anything else, including the default 0, gives Default. Dispose performs the reverse
			// mapping, so a saved value loads back to the same kind.
			int num2 = config.GetInt(Resources2.StringTable.DecodeString(2160), 0);
			int num3 = num2;
			if (num3 != 1)
			{
				if (num3 != 2)
				{
					this.HintType = HintKinds.HintKind.Default;
				}
				else
				{
					this.HintType = HintKinds.HintKind.SuperTip;
				}
			}
			else
			{
				this.HintType = HintKinds.HintKind.Standard;
			}
			// Second section: the two counters and the view toggles. Dispose writes the same keys
			// back to the matching section.
			config = (configSource.Configs[Resources2.StringTable.DecodeString(2180)] ?? configSource.Configs.Add(Resources2.StringTable.DecodeString(2200)));
			// The counters are read straight into their fields because they have no setters.
			// NextSequence and NextRevision are the only code that changes them.
			this.sequence = config.GetInt(Resources2.StringTable.DecodeString(2220), 0);
			this.revision = config.GetInt(Resources2.StringTable.DecodeString(2244), 0);
			this.SetShowDimensions(config.GetBoolean(Resources2.StringTable.DecodeString(2274), false));
			this.SetShowNodes(config.GetBoolean(Resources2.StringTable.DecodeString(2312), true));
			this.SetShowLoads(config.GetBoolean(Resources2.StringTable.DecodeString(2350), true));
			this.SetShowLegend(config.GetBoolean(Resources2.StringTable.DecodeString(2390), false));
			this.SetShowGrid(config.GetBoolean(Resources2.StringTable.DecodeString(2424), true));
			config.GetString(Resources2.StringTable.DecodeString(2450), Resources2.StringTable.DecodeString(2502));
			this.SetLanguage(config.GetString(Resources2.StringTable.DecodeString(2516), Resources2.StringTable.DecodeString(2568)));
			this.SetZoom(config.GetInt(Resources2.StringTable.DecodeString(2582), 1));
			config = (configSource.Configs[Resources2.StringTable.DecodeString(2620)] ?? configSource.Configs.Add(Resources2.StringTable.DecodeString(2656)));
			this.SetReportName(config.GetString(Resources2.StringTable.DecodeString(2692), string.Empty));
			this.SetRecipientName(config.GetString(Resources2.StringTable.DecodeString(2720), string.Empty));
			this.SetRecipientStreet(config.GetString(Resources2.StringTable.DecodeString(2754), string.Empty));
			this.SetRecipientCity(config.GetString(Resources2.StringTable.DecodeString(2790), string.Empty));
			this.SetRecipientZip(config.GetString(Resources2.StringTable.DecodeString(2824), string.Empty));
			this.SetRecipientPhone(config.GetString(Resources2.StringTable.DecodeString(2854), string.Empty));
			config = (configSource.Configs[Resources2.StringTable.DecodeString(2884)] ?? configSource.Configs.Add(Resources2.StringTable.DecodeString(2912)));
			this.SetReportSubtitle(config.GetString(Resources2.StringTable.DecodeString(2940), string.Empty));
			this.SetReportNote(config.GetString(Resources2.StringTable.DecodeString(2990), string.Empty));
			this.SetReportFooter(config.GetString(Resources2.StringTable.DecodeString(3034), string.Empty));
			this.SetReportHeader(config.GetString(Resources2.StringTable.DecodeString(3088), string.Empty));
			this.SetReportLogo(config.GetString(Resources2.StringTable.DecodeString(3144), string.Empty));
			this.SetReportDate(config.GetString(Resources2.StringTable.DecodeString(3200), string.Empty));
			this.SetReportNumber(config.GetString(Resources2.StringTable.DecodeString(3246), string.Empty));
			this.SetReportRevision(config.GetString(Resources2.StringTable.DecodeString(3292), string.Empty));
			this.SetReportCustomer(config.GetString(Resources2.StringTable.DecodeString(3352), string.Empty));
			this.SetReportProject(config.GetString(Resources2.StringTable.DecodeString(3406), string.Empty));
			this.SetReportSite(config.GetString(Resources2.StringTable.DecodeString(3470), string.Empty));
			this.SetReportEngineer(config.GetString(Resources2.StringTable.DecodeString(3536), string.Empty));
			this.SetReportChecker(config.GetString(Resources2.StringTable.DecodeString(3602), string.Empty));
			this.SetReportComment(config.GetString(Resources2.StringTable.DecodeString(3658), string.Empty));
			// This section is looked up without the "?? Add" fallback, so a file without it simply
			// leaves the supporter list empty.
			config = configSource.Configs[Resources2.StringTable.DecodeString(3714)];
			bool flag8 = config != null;
			if (flag8)
			{
				string[] keys = config.GetKeys();
				// Scans every key in the section. Each key that starts with the prefix gives one
				// index: the prefix is removed, the rest is parsed, and the name and id are read
				// from the keys built from that index.
				for (int i = 0; i < keys.Length; i++)
				{
					bool flag9 = keys[i].StartsWith(Resources2.StringTable.DecodeString(3734));
					if (flag9)
					{
						// Replace removes every occurrence of the prefix text, not only the
						// leading one. Convert.ToInt32 throws FormatException if what remains is
						// not a plain integer. For example, a key of prefix plus "3" gives index
						// 3.
						int num4 = Convert.ToInt32(keys[i].Replace(Resources2.StringTable.DecodeString(3746), string.Empty));
						// Supporters are appended in the order GetKeys returns the keys, not
						// sorted by index. Dispose renumbers them from 0 in list order.
						this.GetSupporters().Add(new Supporters.Supporter(config.GetString(Resources2.StringTable.DecodeString(3758) + num4.ToString()), config.GetInt(Resources2.StringTable.DecodeString(3770) + num4.ToString())));
					}
				}
			}
			// The section is fetched, but the colors below are fixed literals and are not read
			// from it. Dispose does not write them either, so each construction resets them to
			// these values.
			config = (configSource.Configs[Resources2.StringTable.DecodeString(3784)] ?? configSource.Configs.Add(Resources2.StringTable.DecodeString(3808)));
			this.SetBackColor(Color.FromArgb(240, 240, 240));
			this.SetBorderColor(Color.FromArgb(175, 175, 176));
			this.SetGridColor(Color.FromArgb(224, 224, 224));
			this.SetButtonColor(Color.FromArgb(238, 238, 238));
			this.SetShadowColor(Color.FromArgb(181, 181, 181));
			this.SetHighlightColor(Color.FromArgb(187, 187, 187));
			this.SetTextColor(Color.FromArgb(153, 153, 153));
			this.SetSurfaceColor(Color.FromArgb(255, 255, 255));
			this.SetOutlineColor(Color.FromArgb(192, 192, 192));
			this.SetLineColor(Color.Black);
			this.SetSelectionColor(Color.FromArgb(233, 233, 233));
			this.SetPanelColor(Color.FromArgb(218, 218, 218));
			this.SetForeColor(Color.Black);
			// These color properties are plain field assignments with no notification. They are
			// set here each time an instance is built.
			this.FarbeAnkerplatte = Color.FromArgb(167, 169, 172);
			this.FarbeBetonSeite = Color.FromArgb(220, 220, 220);
			this.FarbeBetonUnterseite = Color.FromArgb(192, 192, 192);
			this.FarbeBetonOberseite = Color.FromArgb(240, 240, 240);
			this.FarbeBetonSeiteBruchkante = Color.FromArgb(220, 220, 220);
			this.SetPanelFillColor(Color.FromArgb(255, 255, 255));
			this.SetPanelBorderColor(Color.FromArgb(255, 83, 9));
			// Offsets and scale factor, each read as a double with a default of 0.0 when the key
			// is missing.
			config = (configSource.Configs[Resources2.StringTable.DecodeString(3832)] ?? configSource.Configs.Add(Resources2.StringTable.DecodeString(3858)));
			this.SetOffsetX(config.GetDouble(Resources2.StringTable.DecodeString(3884), 0.0));
			this.SetOffsetY(config.GetDouble(Resources2.StringTable.DecodeString(3906), 0.0));
			this.SetOffsetZ(config.GetDouble(Resources2.StringTable.DecodeString(3928), 0.0));
			// A missing key gives a scale factor of 0.0, not 1.0. Code that multiplies or divides
			// by this value meets zero on a fresh file.
			this.SetScaleFactor(config.GetDouble(Resources2.StringTable.DecodeString(3950), 0.0));
			// Viewport display options. Dispose writes the same keys back to the matching section
			// in the same order.
			config = (configSource.Configs[Resources2.StringTable.DecodeString(3972)] ?? configSource.Configs.Add(Resources2.StringTable.DecodeString(3996)));
			this.SetShowTooltips(config.GetBoolean(Resources2.StringTable.DecodeString(4020), true));
			this.SetShowFlags(config.GetBoolean(Resources2.StringTable.DecodeString(4082), true));
			this.SetShowLabels(config.GetBoolean(Resources2.StringTable.DecodeString(4124), true));
			this.SetShowValues(config.GetBoolean(Resources2.StringTable.DecodeString(4194), true));
			this.SetShowUnits(config.GetBoolean(Resources2.StringTable.DecodeString(4248), true));
			this.SetShowFrame(config.GetBoolean(Resources2.StringTable.DecodeString(4290), true));
			this.SetShowTitleBlock(config.GetBoolean(Resources2.StringTable.DecodeString(4344), true));
			this.SetShowDimensionLines(config.GetBoolean(Resources2.StringTable.DecodeString(4392), true));
			// Assigned to the field rather than through ShadowVisible, so no PropertyChanged is
			// raised for it.
			this.shadowVisible = config.GetBoolean(Resources2.StringTable.DecodeString(4434), false);
			this.SetShowMarkers(config.GetBoolean(Resources2.StringTable.DecodeString(4464), true));
			this.SetShowMeasurements(config.GetBoolean(Resources2.StringTable.DecodeString(4518), true));
			this.SetShowSummary(config.GetBoolean(Resources2.StringTable.DecodeString(4568), true));
			// The stored integers are cast to enums without any check that they are defined
			// members. The defaults are 1, 2 and 1.
			this.ControlTypeLoads = (ModelViewer.ViewportControl.ComparisonMode)config.GetInt(Resources2.StringTable.DecodeString(4628), 1);
			this.ControlTypeMeasure = (ModelViewer.ViewportControl.ComparisonMode)config.GetInt(Resources2.StringTable.DecodeString(4664), 2);
			this.CadMeasurement = (MeasurementSettings.CadMeasurementKind.ShearKeyType)config.GetInt(Resources2.StringTable.DecodeString(4704), 1);
			this.AutoHideLabels = config.GetBoolean(Resources2.StringTable.DecodeString(4730), true);
			// These go through the property setters. Because the fields start false, a true value
			// counts as a change and calls OnPropertyChanged, but no handler can be attached
			// during construction, so nothing receives it.
			this.AxisXYMinusVisible = config.GetBoolean(Resources2.StringTable.DecodeString(4762), true);
			this.AxisXYZPlusVisible = config.GetBoolean(Resources2.StringTable.DecodeString(4802), true);
			this.LoadXVisible = config.GetBoolean(Resources2.StringTable.DecodeString(4842), true);
			this.LoadYVisible = config.GetBoolean(Resources2.StringTable.DecodeString(4870), true);
			this.LoadZVisible = config.GetBoolean(Resources2.StringTable.DecodeString(4898), true);
			this.MomentXVisible = config.GetBoolean(Resources2.StringTable.DecodeString(4926), true);
			this.MomentYVisible = config.GetBoolean(Resources2.StringTable.DecodeString(4958), true);
			this.MomentZVisible = config.GetBoolean(Resources2.StringTable.DecodeString(4990), true);
		}

		public int GetTimeoutMs()
		{
			return this.timeoutMs;
		}

		public void SetTimeoutMs(int value)
		{
			this.timeoutMs = value;
		}

		/// <summary>
		/// Returns the live list, not a copy. Entries callers add or remove here are the ones
		/// Dispose saves.
		/// </summary>
		public Supporters.SupporterList GetSupporters()
		{
			return this.supporters;
		}

		/// <summary>
		/// Replaces the list that Dispose iterates. Dispose reads Count on it, so it must be
		/// non-null by then.
		/// </summary>
		public void SetSupporters(Supporters.SupporterList value)
		{
			this.supporters = value;
		}

		/// <summary>
		/// Persists every loaded setting. It writes the current units to the registry, re-reads the
		/// file through CreateConfigSource, overwrites the known keys section by section, saves to
		/// ConfigFilePath and then releases the shared instance. A failure at any step throws
		/// before the later steps run.
		/// </summary>
		public void Dispose()
		{
			// Registry.SetValue creates the settings key if it is missing.
			Registry.SetValue(AppSettings.SettingsRegistryKey, Resources2.StringTable.DecodeString(5022), Formatting2.LabelTextFactory.GetCurrentUnits());
			IConfigSource configSource = AppSettings.CreateConfigSource();
			// The same "existing ?? added" section pattern as the constructor, applied to the
			// freshly read file, so keys this class does not set are carried through unchanged.
			IConfig config = configSource.Configs[Resources2.StringTable.DecodeString(5034)] ?? configSource.Configs.Add(Resources2.StringTable.DecodeString(5060));
			config.Set(Resources2.StringTable.DecodeString(5086), this.GetBackgroundColor().ToArgb());
			config.Set(Resources2.StringTable.DecodeString(5112), this.GetUserName());
			config.Set(Resources2.StringTable.DecodeString(5134), this.GetCaption());
			config.Set(Resources2.StringTable.DecodeString(5152), this.GetShowGridLines());
			config.Set(Resources2.StringTable.DecodeString(5182), this.GetDataFolder());
			config.Set(Resources2.StringTable.DecodeString(5200), this.GetExportFolder());
			config.Set(Resources2.StringTable.DecodeString(5230), this.GetReportTitle());
			config.Set(Resources2.StringTable.DecodeString(5256), this.GetReportAuthor());
			config.Set(Resources2.StringTable.DecodeString(5288), this.GetShowBorder());
			config.Set(Resources2.StringTable.DecodeString(5326), this.GetShowHighlight());
			config.Set(Resources2.StringTable.DecodeString(5364), this.GetShowNumbers());
			config.Set(Resources2.StringTable.DecodeString(5404), this.GetRotation());
			config.Set(Resources2.StringTable.DecodeString(5456), this.GetKeyword());
			config.Set(Resources2.StringTable.DecodeString(5496), this.GetShowRuler());
			config.Set(Resources2.StringTable.DecodeString(5558), this.GetShowAxes());
			config.Set(Resources2.StringTable.DecodeString(5598), this.GetShowSupports());
			config.Set(Resources2.StringTable.DecodeString(5650), this.GetMaxIterations());
			// The reverse of the constructor's mapping: Default becomes 0, SuperTip becomes 2 and
			// Standard becomes 1. Each branch writes under a key decoded from its own index.
			HintKinds.HintKind hintKind = this.HintType;
			if (hintKind != HintKinds.HintKind.Default)
			{
				if (hintKind != HintKinds.HintKind.SuperTip)
				{
					if (hintKind == HintKinds.HintKind.Standard)
					{
						config.Set(Resources2.StringTable.DecodeString(5716), 1);
					}
				}
				else
				{
					config.Set(Resources2.StringTable.DecodeString(5736), 2);
				}
			}
			else
			{
				config.Set(Resources2.StringTable.DecodeString(5696), 0);
			}
			config.Set(Resources2.StringTable.DecodeString(5756), this.GetTimeoutMs());
			config.Set(Resources2.StringTable.DecodeString(5790), this.GetUseCache());
			config.Set(Resources2.StringTable.DecodeString(5834), this.HardwareAcceleration);
			config.Set(Resources2.StringTable.DecodeString(5878), this.AntiAliasingModeViewport);
			config.Set(Resources2.StringTable.DecodeString(5930), this.GetUseDefaultPrinter());
			config.Set(Resources2.StringTable.DecodeString(5970), this.EditDelay);
			config.Set(Resources2.StringTable.DecodeString(5992), this.GetConfirmExit());
			config.Set(Resources2.StringTable.DecodeString(6044), this.GetLimitX());
			config.Set(Resources2.StringTable.DecodeString(6068), this.GetLimitY());
			config.Set(Resources2.StringTable.DecodeString(6090), this.GetScale());
			config.Set(Resources2.StringTable.DecodeString(6110), this.GetPrecision());
			config.Set(Resources2.StringTable.DecodeString(6132), this.GetAutoSave());
			// The language code is stored as its integer value. The constructor casts that integer
			// straight back to the enum.
			config.Set(Resources2.StringTable.DecodeString(6164), (int)this.GetOrientation());
			config.Set(Resources2.StringTable.DecodeString(6182), this.GetOpacity());
			// Null is written as -1, which the constructor reads back as null. Any other value is
			// written as its enum integer.
			config.Set(Resources2.StringTable.DecodeString(6202), (this.GetPageFormat() != null) ? ((int)this.GetPageFormat().Value) : (-1));
			config.Set(Resources2.StringTable.DecodeString(6242), this.GetShowTitles());
			config.Set(Resources2.StringTable.DecodeString(6300), this.GetShowGuides());
			config.Set(Resources2.StringTable.DecodeString(6366), false);
			config.Set(Resources2.StringTable.DecodeString(6406), this.GetShowOverlay());
			config.Set(Resources2.StringTable.DecodeString(6460), this.GetShowScale());
			config = (configSource.Configs[Resources2.StringTable.DecodeString(6478)] ?? configSource.Configs.Add(Resources2.StringTable.DecodeString(6498)));
			// The counters are written from their fields, after any NextSequence or NextRevision
			// calls made during the session.
			config.Set(Resources2.StringTable.DecodeString(6518), this.sequence);
			config.Set(Resources2.StringTable.DecodeString(6542), this.revision);
			config.Set(Resources2.StringTable.DecodeString(6572), this.GetShowDimensions());
			config.Set(Resources2.StringTable.DecodeString(6610), this.GetShowNodes());
			config.Set(Resources2.StringTable.DecodeString(6648), this.GetShowLoads());
			config.Set(Resources2.StringTable.DecodeString(6688), this.GetShowLegend());
			config.Set(Resources2.StringTable.DecodeString(6722), this.GetShowGrid());
			config.Set(Resources2.StringTable.DecodeString(6748), this.GetLanguage());
			config.Set(Resources2.StringTable.DecodeString(6800), this.GetZoom());
			config = (configSource.Configs[Resources2.StringTable.DecodeString(6838)] ?? configSource.Configs.Add(Resources2.StringTable.DecodeString(6874)));
			config.Set(Resources2.StringTable.DecodeString(6910), this.GetReportName());
			config.Set(Resources2.StringTable.DecodeString(6938), this.GetRecipientName());
			config.Set(Resources2.StringTable.DecodeString(6972), this.GetRecipientStreet());
			config.Set(Resources2.StringTable.DecodeString(7008), this.GetRecipientCity());
			config.Set(Resources2.StringTable.DecodeString(7042), this.GetRecipientZip());
			config.Set(Resources2.StringTable.DecodeString(7072), this.GetRecipientPhone());
			config = (configSource.Configs[Resources2.StringTable.DecodeString(7102)] ?? configSource.Configs.Add(Resources2.StringTable.DecodeString(7130)));
			config.Set(Resources2.StringTable.DecodeString(7158), this.GetReportSubtitle());
			config.Set(Resources2.StringTable.DecodeString(7208), this.GetReportNote());
			config.Set(Resources2.StringTable.DecodeString(7252), this.GetReportFooter());
			config.Set(Resources2.StringTable.DecodeString(7306), this.GetReportHeader());
			config.Set(Resources2.StringTable.DecodeString(7362), this.GetReportLogo());
			config.Set(Resources2.StringTable.DecodeString(7418), this.GetReportDate());
			config.Set(Resources2.StringTable.DecodeString(7464), this.GetReportNumber());
			config.Set(Resources2.StringTable.DecodeString(7510), this.GetReportRevision());
			config.Set(Resources2.StringTable.DecodeString(7570), this.GetReportCustomer());
			config.Set(Resources2.StringTable.DecodeString(7624), this.GetReportProject());
			config.Set(Resources2.StringTable.DecodeString(7688), this.GetReportSite());
			config.Set(Resources2.StringTable.DecodeString(7754), this.GetReportEngineer());
			config.Set(Resources2.StringTable.DecodeString(7820), this.GetReportChecker());
			config.Set(Resources2.StringTable.DecodeString(7876), this.GetReportComment());
			config = (configSource.Configs[Resources2.StringTable.DecodeString(7932)] ?? configSource.Configs.Add(Resources2.StringTable.DecodeString(7952)));
			// Writes one name key and one id key per supporter, suffixed with the list position
			// 0..Count-1. The constructor's key-prefix loop parses those suffixes back into
			// indices.
			for (int i = 0; i < this.GetSupporters().Count; i++)
			{
				config.Set(Resources2.StringTable.DecodeString(7972) + i.ToString(), this.GetSupporters()[i].GetName());
				config.Set(Resources2.StringTable.DecodeString(7984) + i.ToString(), this.GetSupporters()[i].GetId());
			}
			config = (configSource.Configs[Resources2.StringTable.DecodeString(7998)] ?? configSource.Configs.Add(Resources2.StringTable.DecodeString(8024)));
			config.Set(Resources2.StringTable.DecodeString(8050), this.GetOffsetX());
			config.Set(Resources2.StringTable.DecodeString(8072), this.GetOffsetY());
			config.Set(Resources2.StringTable.DecodeString(8094), this.GetOffsetZ());
			config.Set(Resources2.StringTable.DecodeString(8116), this.GetScaleFactor());
			config = (configSource.Configs[Resources2.StringTable.DecodeString(8138)] ?? configSource.Configs.Add(Resources2.StringTable.DecodeString(8162)));
			config.Set(Resources2.StringTable.DecodeString(8186), this.GetShowTooltips());
			config.Set(Resources2.StringTable.DecodeString(8248), this.GetShowFlags());
			config.Set(Resources2.StringTable.DecodeString(8290), this.GetShowLabels());
			config.Set(Resources2.StringTable.DecodeString(8360), this.GetShowValues());
			config.Set(Resources2.StringTable.DecodeString(8414), this.GetShowUnits());
			config.Set(Resources2.StringTable.DecodeString(8456), this.GetShowFrame());
			config.Set(Resources2.StringTable.DecodeString(8510), this.GetShowTitleBlock());
			config.Set(Resources2.StringTable.DecodeString(8558), this.GetShowDimensionLines());
			config.Set(Resources2.StringTable.DecodeString(8600), this.shadowVisible);
			config.Set(Resources2.StringTable.DecodeString(8630), this.GetShowMarkers());
			config.Set(Resources2.StringTable.DecodeString(8684), this.GetShowMeasurements());
			config.Set(Resources2.StringTable.DecodeString(8734), this.GetShowSummary());
			config.Set(Resources2.StringTable.DecodeString(8794), (int)this.ControlTypeLoads);
			config.Set(Resources2.StringTable.DecodeString(8830), (int)this.ControlTypeMeasure);
			config.Set(Resources2.StringTable.DecodeString(8870), (int)this.CadMeasurement);
			config.Set(Resources2.StringTable.DecodeString(8896), this.AutoHideLabels);
			config.Set(Resources2.StringTable.DecodeString(8928), this.AxisXYMinusVisible);
			config.Set(Resources2.StringTable.DecodeString(8968), this.AxisXYZPlusVisible);
			config.Set(Resources2.StringTable.DecodeString(9008), this.LoadXVisible);
			config.Set(Resources2.StringTable.DecodeString(9036), this.LoadYVisible);
			config.Set(Resources2.StringTable.DecodeString(9064), this.LoadZVisible);
			config.Set(Resources2.StringTable.DecodeString(9092), this.MomentXVisible);
			config.Set(Resources2.StringTable.DecodeString(9124), this.MomentYVisible);
			config.Set(Resources2.StringTable.DecodeString(9156), this.MomentZVisible);
			((XmlConfigSource)configSource).Save(AppSettings.ConfigFilePath());
			// Clears the shared instance only when this object is that instance. Disposing a
			// separately constructed instance still saves the file but leaves the shared instance
			// in place.
			bool flag = this == AppSettings.instance;
			if (flag)
			{
				AppSettings.instance = null;
			}
		}

		public HintKinds.HintKind HintType
		{
			get
			{
				return this.hintType;
			}
			set
			{
				this.hintType = value;
			}
		}

		/// <summary>
		/// Always returns null; no controller is created or held here.
		/// </summary>
		public DevExpress.Utils.ToolTipController ToolTipController
		{
			get
			{
				return null;
			}
		}

		public MeasurementSettings.CadMeasurementKind.ShearKeyType CadMeasurement
		{
			get
			{
				return this.cadMeasurement;
			}
			set
			{
				this.cadMeasurement = value;
			}
		}

		public ModelViewer.ViewportControl.ComparisonMode ControlTypeLoads
		{
			get
			{
				return this.controlTypeLoads;
			}
			set
			{
				this.controlTypeLoads = value;
			}
		}

		public ModelViewer.ViewportControl.ComparisonMode ControlTypeMeasure
		{
			get
			{
				return this.controlTypeMeasure;
			}
			set
			{
				this.controlTypeMeasure = value;
			}
		}

		public bool AutoHideLabels
		{
			get
			{
				return this.autoHideLabels;
			}
			set
			{
				this.autoHideLabels = value;
			}
		}

		/// <summary>
		/// Raises PropertyChanged only when the value actually changes, so setting the same value
		/// again triggers no refresh. The load and moment properties below follow the same pattern,
		/// each under its own decoded name.
		/// </summary>
		public bool AxisXYMinusVisible
		{
			get
			{
				return this.axisXYMinusVisible;
			}
			set
			{
				bool flag = value == this.axisXYMinusVisible;
				if (!flag)
				{
					this.axisXYMinusVisible = value;
					this.OnPropertyChanged(Resources2.StringTable.DecodeString(9188));
				}
			}
		}

		public bool AxisXYZPlusVisible
		{
			get
			{
				return this.axisXYZPlusVisible;
			}
			set
			{
				bool flag = value == this.axisXYZPlusVisible;
				if (!flag)
				{
					this.axisXYZPlusVisible = value;
					this.OnPropertyChanged(Resources2.StringTable.DecodeString(9228));
				}
			}
		}

		public bool LoadXVisible
		{
			get
			{
				return this.loadXVisible;
			}
			set
			{
				bool flag = value == this.loadXVisible;
				if (!flag)
				{
					this.loadXVisible = value;
					this.OnPropertyChanged(Resources2.StringTable.DecodeString(9268));
				}
			}
		}

		public bool LoadYVisible
		{
			get
			{
				return this.loadYVisible;
			}
			set
			{
				bool flag = value == this.loadYVisible;
				if (!flag)
				{
					this.loadYVisible = value;
					this.OnPropertyChanged(Resources2.StringTable.DecodeString(9296));
				}
			}
		}

		public bool LoadZVisible
		{
			get
			{
				return this.loadZVisible;
			}
			set
			{
				bool flag = value == this.loadZVisible;
				if (!flag)
				{
					this.loadZVisible = value;
					this.OnPropertyChanged(Resources2.StringTable.DecodeString(9324));
				}
			}
		}

		public bool MomentXVisible
		{
			get
			{
				return this.momentXVisible;
			}
			set
			{
				bool flag = value == this.momentXVisible;
				if (!flag)
				{
					this.momentXVisible = value;
					this.OnPropertyChanged(Resources2.StringTable.DecodeString(9352));
				}
			}
		}

		public bool MomentYVisible
		{
			get
			{
				return this.momentYVisible;
			}
			set
			{
				bool flag = value == this.momentYVisible;
				if (!flag)
				{
					this.momentYVisible = value;
					this.OnPropertyChanged(Resources2.StringTable.DecodeString(9384));
				}
			}
		}

		public bool MomentZVisible
		{
			get
			{
				return this.momentZVisible;
			}
			set
			{
				bool flag = value == this.momentZVisible;
				if (!flag)
				{
					this.momentZVisible = value;
					this.OnPropertyChanged(Resources2.StringTable.DecodeString(9416));
				}
			}
		}

		/// <summary>
		/// Follows the same pattern, but the constructor loads this value straight into the field,
		/// so only later assignments through this property notify.
		/// </summary>
		public bool ShadowVisible
		{
			get
			{
				return this.shadowVisible;
			}
			set
			{
				bool flag = value == this.shadowVisible;
				if (!flag)
				{
					this.shadowVisible = value;
					this.OnPropertyChanged(Resources2.StringTable.DecodeString(9448));
				}
			}
		}

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Copying the handler into a local before the null check means an unsubscribe on another
		/// thread between the check and the call cannot leave a null delegate to invoke.
		/// </summary>
		protected virtual void OnPropertyChanged(string propertyName)
		{
			PropertyChangedEventHandler propertyChangedEventHandler = this.PropertyChanged;
			if (propertyChangedEventHandler != null)
			{
				propertyChangedEventHandler(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		/// <summary>
		/// Runs before any static member is used, so both keys exist before the first constructor
		/// calls RegisterInstallPath. Both keys are rooted at the current-user hive by its name,
		/// because Registry.SetValue takes the full key path as text.
		/// </summary>
		static AppSettings()
		{
			AppSettings.SettingsRegistryKey = Registry.CurrentUser.ToString() + Resources2.StringTable.DecodeString(9478);
			AppSettings.UserRegistryKey = Registry.CurrentUser.ToString() + Resources2.StringTable.DecodeString(9530);
		}

		/// <summary>
		/// The signature of Changed. It carries only the sender and EventArgs.Empty, with no
		/// information on which setting changed.
		/// </summary>
		internal delegate void ChangedEventHandler(object sender, EventArgs e);

		// The options panel's own settings, kept under the names its callers use.
		private string licenseText = string.Empty;
		private int viewMode;
		private string unitModule = string.Empty;
		private bool firstOption;
		private bool secondOption;
		private bool thirdOption;
		private string fontName = Resources2.StringTable.DecodeString(372574);
		/// <summary>
		/// Starts at -1. tFphXmXgdj is the only code shown that changes it.
		/// </summary>
		private int renderHint = -1;
		private int meshSize;
		private bool touchMode;
		private string userLabel = string.Empty;
		private string displayName = string.Empty;
		private bool saveOnExit;
		private bool restoreLastSession;

		/// <summary>
		/// Each accessor here reads or writes only its own field. None of these fields is loaded by
		/// the constructor or saved by Dispose, so each new instance starts from the initializers
		/// above. That includes the one GetInstance builds after a Dispose.
		/// </summary>
		public string vk() { return this.licenseText; }
		public void itWhB16lp2(string value) { this.licenseText = value; }
		public int ZHUhSu46cK() { return this.viewMode; }
		public void C0qhExwPMf(int value) { this.viewMode = value; }
		/// <summary>
		/// There is no setter for unitModule in this code, so V7KlXyAqr returns the initial empty
		/// string.
		/// </summary>
		public string V7KlXyAqr() { return this.unitModule; }
		public bool LiShF14Bm7() { return this.firstOption; }
		public void e1ahkt5Dll(bool value) { this.firstOption = value; }
		public bool B7rhIMHEC1() { return this.secondOption; }
		public void bKlhOhOoKi(bool value) { this.secondOption = value; }
		public bool EHZhdpdAnW() { return this.thirdOption; }
		public void U1GhMMKgkQ(bool value) { this.thirdOption = value; }
		public string khthtXTZAD() { return this.fontName; }
		public void QtKhYlkQ1U(string value) { this.fontName = value; }
		public int BgQh1M8nPD() { return this.renderHint; }
		public void tFphXmXgdj(int value) { this.renderHint = value; }
		/// <summary>
		/// meshSize is never assigned in this code, so xAWxRoqql returns 0.
		/// </summary>
		public int xAWxRoqql() { return this.meshSize; }
		/// <summary>
		/// touchMode can be set here but has no getter in this code.
		/// </summary>
		public void SetTouchMode(bool value) { this.touchMode = value; }
		/// <summary>
		/// userLabel, displayName, saveOnExit and restoreLastSession have no setters in this code.
		/// These four getters therefore return the initial empty strings and false.
		/// </summary>
		public string GetUserLabel() { return this.userLabel; }
		public string GetDisplayName() { return this.displayName; }
		public bool GetSaveOnExit() { return this.saveOnExit; }
		public bool GetRestoreLastSession() { return this.restoreLastSession; }
	}
}
