/*
 * Shows a welcome screen with a header, a column of buttons on the left and a read-only rich text
 * pane. All captions come from a ResourceSource: setting Model subscribes to its Changed event and
 * refreshes the texts at once. Clicking the install button hides the buttons, shows a progress
 * panel, prepares two paths, reloads the text pane and starts a timer. The timer then runs two
 * steps. The first starts an external process without waiting. Fifteen seconds later the second
 * starts another process, waits for it, and turns its exit code into messages and button
 * visibility. LicenseState must be set before the install click or LoadLatestDocument, and Model
 * before any text refresh, ShowNotes or the second timer step.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using App.Settings2;
using App.Slideshow;
using DevExpress.Portable.Input;
using DevExpress.Utils;
using DevExpress.Utils.Animation;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraRichEdit;
using DevExpress.XtraWaitForm;
using Formatting2;
using Localization3;
using Microsoft.Win32;
using Resources2;
using Sources;
using WebFetch;

namespace MelvaRa.Welcome {

    /// <summary>
    /// A designer-built user control whose layout is set up in InitializeComponent and later
    /// adjusted by ShowNotes and by the timer steps.
    /// </summary>
    public class WelcomeControl : XtraUserControl {

        /// <summary>
        /// Read for GetRotation, where a value of 1 selects the download flag and the launch
        /// argument, and for GetReportTitle, which decides whether the install and later buttons
        /// may appear.
        /// </summary>
        private AppSettings _LicenseState;
        private ResourceSource _Model;
        /// <summary>
        /// Key read twice by AktuelleRegistry; Registry.GetValue returns the given default when a
        /// value name is absent and null when the key itself is absent.
        /// </summary>
        private const string RegeditPfad = @"HKEY_CURRENT_USER\Software\BririLix-Soft GmbH\MelvaRa";

        /// <summary>
        /// Step counter for timer1_Tick. It starts at 0, so GJobThemaEinlesen must set it to 1
        /// before the timer runs, or the first tick reaches the default branch and throws.
        /// </summary>
        private int _AktionsNr;

        /// <summary>
        /// Executable path used as the process FileName in both timer steps; set by
        /// GJobThemaEinlesen.
        /// </summary>
        private string _Arbeitsverzeichnis;
        private string _Programmpfad;
        /// <summary>
        /// Visibility of the update and skip buttons saved by WeiterClick and restored in timer
        /// step 2.
        /// </summary>
        internal bool _UpdateSichtbar;
        internal bool _UeberspringenSichtbar;

        /// <summary>
        /// Desired visibility of the install and later buttons; it only reaches the buttons through
        /// _Button4Aktiviert_VisibleChanged, which can still hide both.
        /// </summary>
        internal bool primaryButtonVisible;
        internal bool secondaryButtonVisible;

        private IContainer components;
        private ImageCollection imageCollection;
        private PanelControl topPanel;
        private LabelControl _VersionKey;
        private PictureBox logoPictureBox;
        private PanelControl leftPanel;
        private LabelControl _NeuesLayout;
        protected internal SimpleButton guideButton;
        protected internal SimpleButton _NeuesLayoutErstellen;
        protected internal SplashSlideshow headerPanel;
        private LabelControl separatorLabel;
        protected internal SimpleButton skipButton;
        private RichEditControl New_Ofml;
        protected internal SimpleButton updateButton;
        protected internal ProgressPanel progressPanel1;
        protected internal SimpleButton copyButton;
        protected internal SimpleButton installButton;
        private Timer timer1;
        protected internal SimpleButton laterButton;

        /// <summary>
        /// Konstruktor des Formulars
        /// </summary>
        public WelcomeControl() {
            InitializeComponent();
            primaryButtonVisible = true;
            secondaryButtonVisible = false;
        }

        /// <summary>
        /// Der Lizenzstatus
        /// </summary>
        internal AppSettings LicenseState {
            get {
                return _LicenseState;
            }

            set {
                if (_LicenseState == value) {
                    return;
                }

                _LicenseState = value;
            }
        }

        /// <summary>
        /// Die Quelle der Texte
        /// </summary>
        public ResourceSource Model {
            get {

                return _Model;
            }

            set {
                if (_Model == value) {
                    return;
                }

                // Detaches from the old source so it no longer triggers refreshes of this control.
                if (_Model != null) {
                    _Model.Changed -= Aktualisierung;
                }

                _Model = value;
                // Aktualisierung dereferences _Model, so a null value skips both the subscription
                // and the refresh.
                if (_Model == null) {
                    return;
                }

                _Model.Changed += Aktualisierung;
                // Refreshes now so the captions match the new source without waiting for its first
                // Changed event.
                Aktualisierung();
            }
        }

        /// <summary>
        /// Bei Änderung der Quelle aufgerufen
        /// </summary>
        /// <param name="sender">Absender</param>
        /// <param name="e">Parameter</param>
        private void Aktualisierung(object sender, EventArgs e) {
            Aktualisierung();
        }

        /// <summary>
        /// Aktualisiert die Anzeige.
        /// </summary>
        private void Aktualisierung() {
            // Each caption is looked up by a numeric key through GetState(); copyButton also
            // embeds AktuelleRegistry, so every refresh reads the registry again.
            _VersionKey.Text = _Model.GetState().GetText(20694L);

            string vendorV = StringTable.DecodeString(319752);
            string softwareV = StringTable.DecodeString(319774);

            // The looked-up text is used as a format string, with the two decoded strings as
            // arguments 0 and 1.
            _NeuesLayout.Text = string.Format(_Model.GetState().GetText(20693L), vendorV, softwareV);
            copyButton.Text = _Model.GetState().GetText(22227L) + StringTable.DecodeString(319810) + AktuelleRegistry();
            _NeuesLayoutErstellen.Text = _Model.GetState().GetText(20692L) + StringTable.DecodeString(319822);
            guideButton.Text = string.Format(_Model.GetState().GetText(20695L), softwareV);
            updateButton.Text = _Model.GetState().GetText(26351L);
            progressPanel1.Caption = _Model.GetState().GetText(26354L);
            progressPanel1.Description = string.Format(_Model.GetState().GetText(26355L), vendorV);
        }

        private void AnleitungClick(object sender, EventArgs e) {
            LabelTextFactory.ShowDocument(this, StringTable.DecodeString(319848));
        }

        /// <summary>
        /// Zeigt die Hinweise und die Schaltflächen darunter an
        /// </summary>
        public void ShowNotes() {
            // Places skip and update on the same row, 49 px below the guide button: with
            // guideButton.Top at 0 both get Top 49, and installButton moves to 98. Needs Model to
            // be set.
            int theight = guideButton.Top + 49;
            // Fill takes the area left over after the top and left panels have been docked.
            New_Ofml.Dock = DockStyle.Fill;
            skipButton.Top = theight;
            skipButton.Text = string.Format(_Model.GetState().GetText(26389L), StringTable.DecodeString(319898));
            updateButton.Top = theight;
            updateButton.Visible = true;
            installButton.Top = 98;

            New_Ofml.Visible = true;
        }

        /// <summary>
        /// Lädt das mitgelieferte RTF.
        /// </summary>
        public void LoadLocalDocument() {
            // If the bundled file is absent, the pane keeps whatever it showed before.
            String RtfZiel = AppPaths.GetInstallFolder() + StringTable.DecodeString(319920);
            if (File.Exists(RtfZiel)) {
                New_Ofml.LoadDocument(RtfZiel, DocumentFormat.Rtf);
            }
        }

        /// <summary>
        /// Lädt das aktuelle RTF; schlägt das Herunterladen fehl, das mitgelieferte.
        /// </summary>
        public void LoadLatestDocument() {
            // Downloads into the data folder and passes rotation == 1 as the flag. On a failed
            // download it falls back to the bundled file; on success with no file on disk the pane
            // is left as it was.
            var RtfZiel = AppPaths.GetDataFolder() + StringTable.DecodeString(319980);
            var fData = LicenseState.GetRotation() == 1;
            string meldung;
            if (WebRequestHelper.DownloadFileSafely(StringTable.DecodeString(320038), RtfZiel, fData, false, out meldung)) {
                if (File.Exists(RtfZiel)) {
                    New_Ofml.LoadDocument(RtfZiel, DocumentFormat.Rtf);
                }
            }
            else {
                LoadLocalDocument();
            }
        }

        private void New_Ofml_SelectionChanged(object sender, EventArgs e) {
            // When the selection covers exactly one image, it is collapsed to an empty range at
            // the image start, so clicking an image leaves no image selected.
            var images = New_Ofml.Document.Images.Get(New_Ofml.Document.Selection);
            if (images.Count != 1) {
                return;
            }

            New_Ofml.Document.Selection = New_Ofml.Document.CreateRange(images[0].Range.Start.ToInt(), 0);

        }

        private void KopierenButtonClick(object sender, EventArgs e) {
            // Copies the same text that Aktualisierung appends to the copy button's caption.
            Clipboard.SetText(AktuelleRegistry());
        }

        private string AktuelleRegistry() {
            // Joins decoded literals, the product version and two registry values. A missing key
            // makes GetValue return null, which concatenates as empty text.
            return StringTable.DecodeString(320148) + Application.ProductVersion + StringTable.DecodeString(320164)
                   + (string)Registry.GetValue(RegeditPfad, StringTable.DecodeString(320324), StringTable.DecodeString(320342))
                   + StringTable.DecodeString(320360)
                   + Registry.GetValue(RegeditPfad, StringTable.DecodeString(320498), StringTable.DecodeString(320516))?.ToString();
        }


        private void WeiterClick(object sender, EventArgs e) {
            // Saved before hiding so timer step 2 can restore them.
            _UpdateSichtbar = updateButton.Visible;
            _UeberspringenSichtbar = skipButton.Visible;
            primaryButtonVisible = installButton.Visible;
            secondaryButtonVisible = laterButton.Visible;
            installButton.Visible = false;
            laterButton.Visible = false;
            updateButton.Visible = false;
            skipButton.Visible = false;
            progressPanel1.Visible = true;
            // Must run before the timer is enabled, because it sets the step counter to 1.
            GJobThemaEinlesen();
            RtfTransnetLaden();
            // A short first interval makes step 1 run almost at once after the click.
            timer1.Interval = 100;
            timer1.Enabled = true;

        }

        /// <summary>
        /// Same download-or-fallback logic as LoadLatestDocument, using a different target file and
        /// source.
        /// </summary>
        private void RtfTransnetLaden() {
            String RtfZiel = AppPaths.GetDataFolder() + StringTable.DecodeString(320522);
            var fData = LicenseState.GetRotation() == 1;
            string meldung;
            if (WebRequestHelper.DownloadFileSafely(StringTable.DecodeString(320590), RtfZiel, fData, false, out meldung)) {
                if (File.Exists(RtfZiel)) {
                    New_Ofml.LoadDocument(RtfZiel, DocumentFormat.Rtf);
                }
            }
            else {
                LoadLocalDocument();
            }
        }

        internal void _Button4Aktiviert_VisibleChanged(object sender, EventArgs e) {
            // Install and later are shown, according to their flags, only when the report title
            // contains the decoded text; otherwise both stay hidden.
            if (LicenseState.GetReportTitle().Contains(StringTable.DecodeString(320732))) {
                installButton.Visible = primaryButtonVisible;
                laterButton.Visible = secondaryButtonVisible;
            }
            else {
                installButton.Visible = false;
                laterButton.Visible = false;
            }
        }


        private void timer1_Tick(object sender, EventArgs e) {
            string Parameter;
            switch (_AktionsNr) {

                case 1:
                // Step 2 runs 15 seconds after this launch.
                timer1.Interval = 15000;
                String Aufruf = (LicenseState.GetRotation() == 1) ? StringTable.DecodeString(320766) : StringTable.DecodeString(320756);

                Parameter = String.Format(StringTable.DecodeString(320774), _Programmpfad, AppPaths.GetVersionFolder(), Aufruf);

                // Does not wait for the process, and its exit code is ignored.
                AusführenUndKeineAntwort(_Arbeitsverzeichnis, Parameter, false);
                _AktionsNr = 2;
                break;

                case 2:
                Parameter = string.Format(StringTable.DecodeString(321116), AppPaths.GetVersionFolder());

                // Waits for the process on the UI thread, because a Windows Forms timer ticks
                // there, so the control is unresponsive until the process ends.
                var Ergebnis = AusführenUndKeineAntwort(_Arbeitsverzeichnis, Parameter, true);
                // Stops the timer so step 2 is not repeated; the counter stays at 2.
                timer1.Enabled = false;
                progressPanel1.Visible = false;
                updateButton.Visible = _UpdateSichtbar;
                skipButton.Visible = _UeberspringenSichtbar;

                string hinweis;
                string titel = _Model.GetState().GetText(26357L);
                // Chooses the hint appended to the messages for exit codes 4, 5 and any unlisted
                // code, depending on whether this file exists in the version folder.
                string filepath = AppPaths.GetVersionFolder() + StringTable.DecodeString(321262);
                if (File.Exists(filepath)) {
                    hinweis = Environment.NewLine + string.Format(StringTable.DecodeString(321312), filepath);
                }
                else {
                    hinweis = Environment.NewLine + StringTable.DecodeString(321400);
                }
                // Exit codes 0, 3, 7 and 8 show install silently, and 1 shows later and sets a
                // marker. Code 2 shows an information box, 4 and 5 show errors, and any other code
                // shows information. A launch that throws returns 0 and so ends here as success.
                switch (Ergebnis) {
                case 0:
                case 3:
                case 7:
                case 8:
                secondaryButtonVisible = false;
                primaryButtonVisible = true;
                break;

                case 1:
                // Moves the later button into the install button's slot, since only later is
                // shown.
                laterButton.Top = installButton.Top;
                secondaryButtonVisible = true;
                primaryButtonVisible = false;
                AppPaths.SetMarker(StringTable.DecodeString(321492));
                break;

                case 2:
                XtraMessageBox.Show(_Model.GetState().GetText(26356L), titel,
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Information);
                secondaryButtonVisible = false;
                primaryButtonVisible = true;
                break;

                case 4:
                XtraMessageBox.Show(StringTable.DecodeString(321516) + hinweis,
                                    titel,
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Error);
                secondaryButtonVisible = false;
                primaryButtonVisible = true;
                break;

                case 5:
                XtraMessageBox.Show(StringTable.DecodeString(321564) + hinweis,
                                    titel,
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Error);
                secondaryButtonVisible = false;
                primaryButtonVisible = true;
                break;

                default:
                XtraMessageBox.Show(StringTable.DecodeString(321608) + hinweis,
                                    titel,
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Information);
                secondaryButtonVisible = false;
                primaryButtonVisible = true;

                break;
                }

                // Applies the new flags through the report-title check.
                _Button4Aktiviert_VisibleChanged(null, null);
                break;

                default:
                throw new ArgumentOutOfRangeException(StringTable.DecodeString(321714) + _AktionsNr);

            }
        }

        internal void GJobThemaEinlesen() {
            // Removes a decoded prefix from the assembly CodeBase to get a plain path, then
            // resolves the working executable through GetDataOrEnvironment.
            this._Programmpfad = Assembly.GetExecutingAssembly().CodeBase.Replace(StringTable.DecodeString(321762), string.Empty);

            _Arbeitsverzeichnis = AppPaths.GetDataOrEnvironment(StringTable.DecodeString(321782), StringTable.DecodeString(321854),
                StringTable.DecodeString(321880));

            _AktionsNr = 1;
        }

        /// <summary>
        /// Starts a process with no shell or window. It returns the exit code only when asked to
        /// wait, and 0 otherwise or when starting throws, in which case it first shows an error
        /// box.
        /// </summary>
        private int AusführenUndKeineAntwort(string dateiVerzeichnis, string parameter, bool wartenBisProgrammEnde) {
            int exitCode = 0;

            Process p = new Process();

            // Shell execution must be off for stderr redirection and CreateNoWindow to apply.
            p.StartInfo.UseShellExecute = false;
            p.StartInfo.RedirectStandardError = true;
            p.StartInfo.FileName = dateiVerzeichnis;
            p.StartInfo.CreateNoWindow = true;

            // Empty or whitespace parameters leave Arguments unset.
            if (!string.IsNullOrWhiteSpace(parameter)) {

                p.StartInfo.Arguments = parameter;
            }

            try {
                p.Start();
                // Drains stderr asynchronously so the child cannot block on a full error pipe.
                p.BeginErrorReadLine();
                if (wartenBisProgrammEnde) {
                    p.WaitForExit();
                    exitCode = p.ExitCode;
                }
            }
            catch (Exception ex) {
                XtraMessageBox.Show(StringTable.DecodeString(321928) + ex.Message,
                                    StringTable.DecodeString(321988),
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Error);
            }

            return exitCode;
        }

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            // Unsubscribes so the source no longer holds a reference to the disposed control.
            if (disposing && _Model != null) {
                _Model.Changed -= Aktualisierung;
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. In the left column the guide, update, skip, install and later buttons
        /// sit at Top 0, 147, 196, 245 and 294, each 43 px high, so the rows are 49 px apart.
        /// topPanel is added last and docked first, then leftPanel, and New_Ofml gets the rest. The
        /// 30000 ms timer interval is replaced by WeiterClick before the timer starts.
        /// </summary>
        private void InitializeComponent() {
            components = new System.ComponentModel.Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(WelcomeControl));
            imageCollection = new ImageCollection(components);
            topPanel = new PanelControl();
            copyButton = new SimpleButton();
            _NeuesLayoutErstellen = new SimpleButton();
            headerPanel = new SplashSlideshow();
            _VersionKey = new LabelControl();
            logoPictureBox = new PictureBox();
            _NeuesLayout = new LabelControl();
            leftPanel = new PanelControl();
            laterButton = new SimpleButton();
            installButton = new SimpleButton();
            progressPanel1 = new ProgressPanel();
            updateButton = new SimpleButton();
            skipButton = new SimpleButton();
            separatorLabel = new LabelControl();
            guideButton = new SimpleButton();
            New_Ofml = new RichEditControl();
            timer1 = new Timer(components);
            ((ISupportInitialize)imageCollection).BeginInit();
            ((ISupportInitialize)topPanel).BeginInit();
            topPanel.SuspendLayout();
            ((ISupportInitialize)logoPictureBox).BeginInit();
            ((ISupportInitialize)leftPanel).BeginInit();
            leftPanel.SuspendLayout();
            SuspendLayout();
            // imageCollection
            imageCollection.ImageSize = new Size(24, 24);
            imageCollection.ImageStream = (ImageCollectionStreamer)resources.GetObject(StringTable.DecodeString(322022));
            imageCollection.Images.SetKeyName(0, StringTable.DecodeString(322078));
            imageCollection.Images.SetKeyName(1, StringTable.DecodeString(322116));
            imageCollection.Images.SetKeyName(2, StringTable.DecodeString(322158));
            imageCollection.Images.SetKeyName(3, StringTable.DecodeString(322194));
            imageCollection.Images.SetKeyName(4, StringTable.DecodeString(322240));
            imageCollection.Images.SetKeyName(5, StringTable.DecodeString(322278));
            imageCollection.Images.SetKeyName(6, StringTable.DecodeString(322306));
            // topPanel
            topPanel.Appearance.BackColor = Color.Transparent;
            topPanel.Appearance.Options.UseBackColor = true;
            topPanel.AutoSize = true;
            topPanel.BorderStyle = BorderStyles.NoBorder;
            topPanel.Controls.Add(copyButton);
            topPanel.Controls.Add(_NeuesLayoutErstellen);
            topPanel.Controls.Add(headerPanel);
            topPanel.Controls.Add(_VersionKey);
            topPanel.Controls.Add(logoPictureBox);
            topPanel.Dock = DockStyle.Top;
            topPanel.Location = new Point(0, 0);
            topPanel.Name = StringTable.DecodeString(322354);
            topPanel.Padding = new System.Windows.Forms.Padding(0, 0, 0, 12);
            topPanel.Size = new Size(995, 177);
            topPanel.TabIndex = 2;
            // copyButton
            copyButton.AllowFocus = false;
            copyButton.AllowHtmlDraw = DefaultBoolean.True;
            copyButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            copyButton.Appearance.Font = new Font(StringTable.DecodeString(322408), 9f);
            copyButton.Appearance.Options.UseFont = true;
            copyButton.Appearance.Options.UseTextOptions = true;
            copyButton.Appearance.TextOptions.WordWrap = WordWrap.NoWrap;
            copyButton.ButtonStyle = BorderStyles.UltraFlat;
            copyButton.ImageOptions.ImageIndex = 6;
            copyButton.ImageOptions.ImageList = imageCollection;
            copyButton.Location = new Point(425, 14);
            copyButton.Name = StringTable.DecodeString(322424);
            copyButton.Size = new Size(344, 34);
            copyButton.TabIndex = 13;
            copyButton.Text = StringTable.DecodeString(322496);
            copyButton.Click += KopierenButtonClick;
            // _NeuesLayoutErstellen
            _NeuesLayoutErstellen.AllowHtmlDraw = DefaultBoolean.True;
            _NeuesLayoutErstellen.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            _NeuesLayoutErstellen.Appearance.Font = new Font(StringTable.DecodeString(322700), 9f);
            _NeuesLayoutErstellen.Appearance.Options.UseFont = true;
            _NeuesLayoutErstellen.ButtonStyle = BorderStyles.UltraFlat;
            _NeuesLayoutErstellen.ImageOptions.ImageIndex = 4;
            _NeuesLayoutErstellen.ImageOptions.ImageList = imageCollection;
            _NeuesLayoutErstellen.Location = new Point(785, 14);
            _NeuesLayoutErstellen.Name = StringTable.DecodeString(322716);
            _NeuesLayoutErstellen.Size = new Size(190, 34);
            _NeuesLayoutErstellen.TabIndex = 8;
            _NeuesLayoutErstellen.Text = StringTable.DecodeString(322772);
            // headerPanel
            headerPanel.Appearance.BackColor = Color.White;
            headerPanel.Appearance.Options.UseBackColor = true;
            headerPanel.AutoSize = true;
            headerPanel.Location = new Point(0, 65);
            headerPanel.Margin = new System.Windows.Forms.Padding(0);
            headerPanel.Name = StringTable.DecodeString(322822);
            headerPanel.Size = new Size(974, 100);
            headerPanel.TabIndex = 6;
            headerPanel.TabStop = false;
            // _VersionKey
            _VersionKey.Appearance.Font = new Font(StringTable.DecodeString(322880), 18f, FontStyle.Regular, GraphicsUnit.Point, 0);
            _VersionKey.Appearance.Options.UseFont = true;
            _VersionKey.Location = new Point(54, 23);
            _VersionKey.Name = StringTable.DecodeString(322896);
            _VersionKey.Size = new Size(223, 29);
            _VersionKey.TabIndex = 1;
            _VersionKey.Text = StringTable.DecodeString(322958);
            // logoPictureBox
            logoPictureBox.Image = Properties.Resources.LU48;
            logoPictureBox.Location = new Point(0, 0);
            logoPictureBox.Name = StringTable.DecodeString(323002);
            logoPictureBox.Size = new Size(48, 48);
            logoPictureBox.SizeMode = PictureBoxSizeMode.AutoSize;
            logoPictureBox.TabIndex = 0;
            logoPictureBox.TabStop = false;
            // _NeuesLayout
            _NeuesLayout.AllowHtmlString = true;
            _NeuesLayout.Appearance.Font = new Font(StringTable.DecodeString(323046), 9f);
            _NeuesLayout.Appearance.Options.UseFont = true;
            _NeuesLayout.Appearance.Options.UseTextOptions = true;
            _NeuesLayout.Appearance.TextOptions.VAlignment = VertAlignment.Bottom;
            _NeuesLayout.Appearance.TextOptions.WordWrap = WordWrap.NoWrap;
            _NeuesLayout.AutoSizeMode = LabelAutoSizeMode.None;
            _NeuesLayout.Dock = DockStyle.Bottom;
            _NeuesLayout.Location = new Point(0, 468);
            _NeuesLayout.Name = StringTable.DecodeString(323062);
            _NeuesLayout.Padding = new System.Windows.Forms.Padding(0, 0, 0, 18);
            _NeuesLayout.Size = new Size(282, 105);
            _NeuesLayout.TabIndex = 7;
            _NeuesLayout.Text = StringTable.DecodeString(323118);
            // leftPanel
            leftPanel.Appearance.BackColor = Color.Transparent;
            leftPanel.Appearance.Options.UseBackColor = true;
            leftPanel.BorderStyle = BorderStyles.NoBorder;
            leftPanel.Controls.Add(laterButton);
            leftPanel.Controls.Add(installButton);
            leftPanel.Controls.Add(progressPanel1);
            leftPanel.Controls.Add(_NeuesLayout);
            leftPanel.Controls.Add(updateButton);
            leftPanel.Controls.Add(skipButton);
            leftPanel.Controls.Add(separatorLabel);
            leftPanel.Controls.Add(guideButton);
            leftPanel.Dock = DockStyle.Left;
            leftPanel.Location = new Point(0, 177);
            leftPanel.Name = StringTable.DecodeString(323388);
            leftPanel.Size = new Size(287, 573);
            leftPanel.TabIndex = 4;
            // laterButton
            laterButton.Appearance.Font = new Font(StringTable.DecodeString(323418), 16f);
            laterButton.Appearance.Options.UseFont = true;
            laterButton.ButtonStyle = BorderStyles.UltraFlat;
            laterButton.ImageOptions.ImageIndex = 1;
            laterButton.ImageOptions.ImageList = imageCollection;
            laterButton.Location = new Point(0, 294);
            laterButton.Name = StringTable.DecodeString(323434);
            laterButton.Size = new Size(275, 43);
            laterButton.TabIndex = 9;
            laterButton.Text = StringTable.DecodeString(323500);
            laterButton.Visible = false;
            // installButton
            installButton.Appearance.Font = new Font(StringTable.DecodeString(323538), 16f);
            installButton.Appearance.Options.UseFont = true;
            installButton.ButtonStyle = BorderStyles.UltraFlat;
            installButton.ImageOptions.ImageIndex = 5;
            installButton.ImageOptions.ImageList = imageCollection;
            installButton.Location = new Point(0, 245);
            installButton.Name = StringTable.DecodeString(323554);
            installButton.Size = new Size(275, 43);
            installButton.TabIndex = 8;
            installButton.Text = StringTable.DecodeString(323618);
            installButton.Click += WeiterClick;
            // progressPanel1
            progressPanel1.Appearance.BackColor = Color.Transparent;
            progressPanel1.Appearance.ForeColor = Color.FromArgb(17, 99, 183);
            progressPanel1.Appearance.Options.UseBackColor = true;
            progressPanel1.Appearance.Options.UseForeColor = true;
            progressPanel1.Caption = StringTable.DecodeString(323664);
            progressPanel1.Description = StringTable.DecodeString(323692);
            progressPanel1.Dock = DockStyle.Bottom;
            progressPanel1.LineAnimationElementType = LineAnimationElementType.Rectangle;
            progressPanel1.Location = new Point(0, 402);
            progressPanel1.Name = StringTable.DecodeString(323740);
            progressPanel1.Size = new Size(282, 66);
            progressPanel1.TabIndex = 7;
            progressPanel1.Text = StringTable.DecodeString(323790);
            progressPanel1.Visible = false;
            progressPanel1.WaitAnimationType = WaitingAnimatorType.Line;
            // updateButton
            updateButton.Appearance.Font = new Font(StringTable.DecodeString(323822), 16f);
            updateButton.Appearance.Options.UseFont = true;
            updateButton.ButtonStyle = BorderStyles.UltraFlat;
            updateButton.ImageOptions.ImageIndex = 5;
            updateButton.ImageOptions.ImageList = imageCollection;
            updateButton.Location = new Point(0, 147);
            updateButton.Name = StringTable.DecodeString(323838);
            updateButton.Size = new Size(275, 43);
            updateButton.TabIndex = 6;
            updateButton.Text = StringTable.DecodeString(323894);
            // skipButton
            skipButton.Appearance.Font = new Font(StringTable.DecodeString(323938), 16f);
            skipButton.Appearance.Options.UseFont = true;
            skipButton.ButtonStyle = BorderStyles.UltraFlat;
            skipButton.Enabled = false;
            skipButton.ImageOptions.ImageIndex = 1;
            skipButton.ImageOptions.ImageList = imageCollection;
            skipButton.Location = new Point(1, 196);
            skipButton.Name = StringTable.DecodeString(323954);
            skipButton.Size = new Size(275, 43);
            skipButton.TabIndex = 5;
            skipButton.Text = StringTable.DecodeString(324004);
            skipButton.Visible = false;
            // separatorLabel
            separatorLabel.AutoSizeMode = LabelAutoSizeMode.None;
            separatorLabel.Dock = DockStyle.Right;
            separatorLabel.LineOrientation = LabelLineOrientation.Vertical;
            separatorLabel.LineVisible = true;
            separatorLabel.Location = new Point(282, 0);
            separatorLabel.Name = StringTable.DecodeString(324052);
            separatorLabel.Size = new Size(5, 573);
            separatorLabel.TabIndex = 4;
            // guideButton
            guideButton.AllowHtmlDraw = DefaultBoolean.True;
            guideButton.Appearance.Font = new Font(StringTable.DecodeString(324088), 11f);
            guideButton.Appearance.Options.UseFont = true;
            guideButton.Appearance.Options.UseTextOptions = true;
            guideButton.Appearance.TextOptions.WordWrap = WordWrap.NoWrap;
            guideButton.ButtonStyle = BorderStyles.UltraFlat;
            guideButton.Cursor = Cursors.Hand;
            guideButton.ImageOptions.ImageIndex = 3;
            guideButton.ImageOptions.ImageList = imageCollection;
            guideButton.Location = new Point(0, 0);
            guideButton.Name = StringTable.DecodeString(324104);
            guideButton.Size = new Size(275, 43);
            guideButton.TabIndex = 0;
            guideButton.Text = StringTable.DecodeString(324162);
            guideButton.Click += AnleitungClick;
            // New_Ofml
            New_Ofml.ActiveViewType = RichEditViewType.Simple;
            New_Ofml.Dock = DockStyle.Bottom;
            New_Ofml.LayoutUnit = DocumentLayoutUnit.Pixel;
            New_Ofml.Location = new Point(287, 550);
            New_Ofml.Name = StringTable.DecodeString(324228);
            New_Ofml.Options.HorizontalRuler.Visibility = RichEditRulerVisibility.Hidden;
            New_Ofml.Options.Hyperlinks.ModifierKeys = PortableKeys.None;
            New_Ofml.Options.VerticalRuler.Visibility = RichEditRulerVisibility.Hidden;
            New_Ofml.ReadOnly = true;
            New_Ofml.Size = new Size(708, 200);
            New_Ofml.TabIndex = 6;
            New_Ofml.SelectionChanged += New_Ofml_SelectionChanged;
            // timer1
            timer1.Interval = 30000;
            timer1.Tick += timer1_Tick;
            // WelcomeControl
            Appearance.BackColor = Color.Transparent;
            Appearance.Options.UseBackColor = true;
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(New_Ofml);
            Controls.Add(leftPanel);
            Controls.Add(topPanel);
            Name = StringTable.DecodeString(324274);
            Size = new Size(995, 750);
            ((ISupportInitialize)imageCollection).EndInit();
            ((ISupportInitialize)topPanel).EndInit();
            topPanel.ResumeLayout(false);
            topPanel.PerformLayout();
            ((ISupportInitialize)logoPictureBox).EndInit();
            ((ISupportInitialize)leftPanel).EndInit();
            leftPanel.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
