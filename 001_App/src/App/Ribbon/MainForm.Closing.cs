/*
 * Runs the main window's shutdown and a set of ribbon and editor event handlers. OnFormClosing
 * asks a Yes/No/Cancel question when CanCloseForm returns false. Only once closing is allowed does
 * it save the document tree, binding state, window geometry and options, detach settings handlers,
 * and add the session time to totals in the user registry key. A lazily created BackgroundWorker
 * fetches a web page off the UI thread, and OnUpdateCompleted turns the outcome into updateState.
 * The other handlers copy edit values from ribbon controls into the current model, settings or
 * look-and-feel, and several then call TrySaveState with a localized caption and display text.
 */
namespace App.Ribbon
{
    using DesignXmlFiles;
    using App.Localization;
    using App.Settings2;
    using CodeKinds;
    using Contracts;
    using Design2;
    using MelvaRa.ServiceReferenceLiveUpdateInfo;
    using MelvaRa.Tools;
    using DevExpress.LookAndFeel;
    using DevExpress.XtraBars;
    using DevExpress.XtraBars.Ribbon;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using EditorHelpers;
    using Formatting2;
    using Localization3;
    using Microsoft.Win32;
    using RemoteEndpoints;
    using Resources2;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO;
    using System.Linq;
    using System.Threading;
    using System.Windows.Forms;
    using ThemePalette;
    using Units2;
    using WebFetch;

    public partial class MainForm : RibbonForm, IToolTipHost, ITranslationLogger
    {
        public bool IsUpdateRunning
        {
            get { return updateRunning; }
            set { updateRunning = value; }
        }

        private BackgroundWorker UpdateWorker
        {
            get
            {
                // The worker is created on first access and its two handlers are attached here
                // once, so reading the property again never adds duplicate subscriptions that
                // would run the work or completion twice.
                if (updateWorker == null)
                {
                    updateWorker = new BackgroundWorker();
                    updateWorker.DoWork += RunUpdateWork;
                    updateWorker.RunWorkerCompleted += OnUpdateCompleted;
                }
                return updateWorker;
            }
        }

        private void OnFormClosing(object sender, FormClosingEventArgs e)
        {
            // The close reason is stored before anything else, so it is recorded even when the
            // close is later cancelled.
            closeReason = e.CloseReason;
            if (settings.GetSaveOnExit())
            {
                // The report is written before the close question is asked, so it is saved even if
                // the user then cancels the close.
                string reportPath = AppPaths.GetDataFolder() + StringTable.DecodeString(56080);
                new AnchorReport().SaveDocument(reportPath, GetCurrentModel(), accessChecker.IsHighlighted(), IsFeatureLocked(GetCurrentModel().AnchorId));
            }

            bool canClose = CanCloseForm();
            if (!canClose)
            {
                // Cancel leaves canClose false, Yes closes only after a confirmed save, and No
                // closes without saving. Any other result cannot come from a YesNoCancel box and
                // falls to the throwing default.
                DialogResult answer = XtraMessageBox.Show(localizer.GetState().GetText(27675L), localizer.GetState().GetText(27676L), MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                switch (answer)
                {
                    case DialogResult.Cancel:
                        break;
                    case DialogResult.Yes:
                        // lastDialogResult is reset first because SaveDocumentFile reports its
                        // outcome through this field. Only an OK result from the save dialog lets
                        // the form close, so dismissing the dialog keeps the window open.
                        lastDialogResult = DialogResult.None;
                        SaveDocumentFile(string.Empty, settings.GetOutputFolder());
                        if (lastDialogResult == DialogResult.OK)
                        {
                            canClose = true;
                        }
                        break;
                    case DialogResult.No:
                        canClose = true;
                        break;
                    default:
                        throw new ArgumentOutOfRangeException(StringTable.DecodeString(56112));
                }
            }

            // A cancelled close returns before any state is saved or handlers detached, so the
            // form stays fully usable.
            if (!canClose)
            {
                e.Cancel = true;
                return;
            }

            documentTree.SaveAll();
            GetItemSource().GetPrimaryBinding().SaveState(AppPaths.GetDataFolder() + StringTable.DecodeString(56156));
            PushOptionsToView();
            // Left, Top, Width, Height and the maximized flag are written through these setters
            // while settings is still alive. Moving them below settings.Dispose() would write to a
            // disposed object.
            settings.SetLimitX(Left);
            settings.SetLimitY(Top);
            settings.SetScale(Width);
            settings.SetPrecision(Height);
            settings.SetAutoSave(WindowState == FormWindowState.Maximized);
            settings.SetPageFormat(GetCurrentModel().GetGeometry());
            string tempFile = AppPaths.GetDataFolder() + StringTable.DecodeString(56198);
            // The file in the data folder is removed only when GetShowGridLines is false.
            // File.Delete does not throw when the file is already absent.
            if (!settings.GetShowGridLines())
            {
                File.Delete(tempFile);
            }
            if (changeTracker != null)
            {
                changeTracker.DetachHandlers();
            }
            settings.Dispose();
            // Each Changed handler is removed before the field is nulled, so the settings objects
            // can no longer call back into this closing form.
            defaultSettings.Changed -= ApplyDefaultSettings;
            defaultSettings = null;
            activeSettings.Changed -= SaveCurrentSettings;
            activeSettings = null;
            AppPaths.Shutdown();
            AppPaths.Log(StringTable.DecodeString(56232));

            // Session length is added to the stored running total. Registry.GetValue yields 0 when
            // the value is missing, and Convert.ToInt64 turns a null key result into 0, so the
            // first run starts from zero. Example: a stored 36,000,000,000 ticks (1 h) plus a 30
            // min session (18,000,000,000 ticks) gives 54,000,000,000 ticks.
            TimeSpan session = DateTime.Now.Subtract(startTime);
            TimeSpan total = new TimeSpan(Convert.ToInt64(Registry.GetValue(AppSettings.UserRegistryKey, StringTable.DecodeString(56256), 0)));
            total = total.Add(session);
            Registry.SetValue(AppSettings.UserRegistryKey, StringTable.DecodeString(56294), session.Ticks);
            Registry.SetValue(AppSettings.UserRegistryKey, StringTable.DecodeString(56330), total.Ticks);
            Registry.SetValue(AppSettings.UserRegistryKey, StringTable.DecodeString(56368), DateTime.Now);
            // Blocks the UI thread for half a second after the registry writes, before the close
            // continues.
            Thread.Sleep(500);
        }

        /// <summary>
        /// Runs on a thread-pool thread, so it touches no controls. e.Argument must be an
        /// EndpointSettings or the cast throws, and that same object comes back as e.Result with
        /// its enabled flag set from the fetch.
        /// </summary>
        private static void RunUpdateWork(object sender, DoWorkEventArgs e)
        {
            EndpointSettings endpoint = (EndpointSettings)e.Argument;
            endpoint.SetEnabled(WebRequestHelper.FetchDefaultPage());
            e.Result = endpoint;
        }

        private void OnUpdateCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // If RunUpdateWork threw, reading e.Result rethrows that error here instead of
            // returning the endpoint.
            EndpointSettings endpoint = (EndpointSettings)e.Result;
            updateState = endpoint.GetEnabled() ? WebRequestHelper.UpdateState.Reachable : WebRequestHelper.UpdateState.Unreachable;
        }

        private void DetectCommonInstall()
        {
            // The flag and path are reset first, so a previous result never survives a call where
            // neither candidate file exists.
            hasCommonInstall = false;
            commonInstallPath = Environment.GetFolderPath(Environment.SpecialFolder.CommonProgramFiles) + StringTable.DecodeString(56402);
            // The CommonProgramFiles folder is checked first and wins through the early return.
            // The x86 folder is tried only when the first file is missing. If neither exists,
            // commonInstallPath keeps the x86 candidate and commonExePath is left unchanged.
            if (File.Exists(commonInstallPath))
            {
                commonExePath = Environment.GetFolderPath(Environment.SpecialFolder.CommonProgramFiles) + StringTable.DecodeString(56466);
                hasCommonInstall = true;
                return;
            }
            commonInstallPath = Environment.GetFolderPath(Environment.SpecialFolder.CommonProgramFilesX86) + StringTable.DecodeString(56530);
            if (File.Exists(commonInstallPath))
            {
                commonExePath = Environment.GetFolderPath(Environment.SpecialFolder.CommonProgramFilesX86) + StringTable.DecodeString(56594);
                hasCommonInstall = true;
            }
        }

        private void SendUsageReport(string buildSuffix)
        {
            // Converts bytes to binary megabytes. For example, 8,589,934,592 bytes / 1,048,576 =
            // 8192.
            double memoryMb = LabelTextFactory.GetTotalMemory() / 1.048576e+06;
            Graphics graphics = CreateGraphics();
            float dpi = graphics.DpiX;
            // The Graphics object is needed only to read DpiX and is disposed at once.
            graphics.Dispose();

            // Union of all working areas, starting from an empty rectangle at the origin, so the
            // result always includes (0,0). Example: (0,0,1920,1040) and (1920,0,1280,984) give
            // (0,0,3200,1040).
            Rectangle desktop = default(Rectangle);
            for (int i = 0; i < Screen.AllScreens.Length; i++)
            {
                desktop = Rectangle.Union(desktop, Screen.AllScreens[i].WorkingArea);
            }

            // The cursor is saved so the outer finally restores it whether the call succeeds or
            // throws. Any exception from the service call or Close is caught and discarded.
            Cursor previousCursor = this.Cursor;
            try
            {
                this.Cursor = Cursors.WaitCursor;
                ServiceUserInfoClient client = new ServiceUserInfoClient();
                try
                {
                    // Module ids pass through Distinct before joining, so each id appears once in
                    // the report.
                    client.AddLiveUpdate(new UserInfo
                    {
                        ModulIds = string.Join(StringTable.DecodeString(56658), featureGate.GetView().BeginUpdate().Distinct()),
                        Guid = LabelTextFactory.GetMachineGuid(),
                        WindowsVer = Environment.OSVersion.ToString().Replace(StringTable.DecodeString(56664), StringTable.DecodeString(56682)).Replace(StringTable.DecodeString(56688), StringTable.DecodeString(56716)),
                        Speicher = memoryMb.ToString(StringTable.DecodeString(56724)) + StringTable.DecodeString(56730),
                        Build = ProductVersion + StringTable.DecodeString(56738) + settings.GetSequence().ToString() + buildSuffix,
                        AnzahlAufrufe = GetStartCount(),
                        AufloesungX = desktop.Width,
                        AufloesungY = desktop.Height,
                        Farbtiefe = Screen.PrimaryScreen.BitsPerPixel,
                        Dpi = Convert.ToInt32(dpi),
                        NameComputer = SystemInformation.ComputerName,
                        NameUser = string.Empty,
                        Email = GetUserEmail()
                    });
                }
                finally
                {
                    // The inner finally closes the client even when AddLiveUpdate throws, before
                    // the outer catch discards the error.
                    client.Close();
                }
            }
            catch
            {
            }
            finally
            {
                this.Cursor = previousCursor;
            }
        }

        private string GetUserEmail()
        {
            RegisterUserData userData = LoadRegistration();
            // Without registration data, a fixed decoded string is returned in place of an
            // address.
            if (userData == null)
            {
                return StringTable.DecodeString(56744);
            }
            return userData.Email;
        }

        private void AppendStatus(string text)
        {
        }

        private void OnShownReportStartup(object sender, EventArgs e)
        {
            IsAlwaysEnabled();
            string email = GetUserEmail();
            email = StringTable.DecodeString(56762);
            registryCode = StringTable.DecodeString(56784);
            AppendStatus(StringTable.DecodeString(56794) + localizer.GetCount().ToString() + StringTable.DecodeString(56816) + email + StringTable.DecodeString(56956) + registryCode + StringTable.DecodeString(56970) + AppPaths.GetVersionInfo() + StringTable.DecodeString(57130));
        }

        private void HandleNoOp(object sender, EventArgs e)
        {
        }

        private void ApplyVersionText()
        {
            // Every listed ribbon group, BJxu9huus2 included, receives the same caption built from
            // Application.ProductVersion.
            string text = StringTable.DecodeString(57162) + Application.ProductVersion;
            fileGroup.Text = text;
            tableGroup.Text = text;
            imageGroup.Text = text;
            BJxu9huus2.Text = text;
            printGroup.Text = text;
            exportGroup.Text = text;
            unitsGroup.Text = text;
            colorsGroup.Text = text;
            previewRibbonGroup.Text = text;
            alertActionGroup.Text = text;
        }

        private void OnUpdateClick(object sender, ItemClickEventArgs e)
        {
            _ = UpdateWorker.IsBusy;
        }

        private void OnButtonPressed(object sender, ButtonPressedEventArgs e)
        {
            // Buttons without a Tag are ignored. A tagged button that matches none of the three
            // strings also leaves the value unchanged.
            if (e.Button.Tag == null)
            {
                return;
            }
            string tag = e.Button.Tag.ToString();
            // The sender must be a ButtonEdit, or this cast throws.
            ButtonEdit edit = (ButtonEdit)sender;
            if (tag == StringTable.DecodeString(57186))
            {
                double value = EditorUtilities.GetEditValueAsDouble(edit);
                // Flips the sign of the current numeric value, e.g. 2.5 becomes -2.5.
                edit.EditValue = value * -1d;
            }
            else if (tag == StringTable.DecodeString(57202))
            {
                edit.EditValue = 0;
            }
            else if (tag == StringTable.DecodeString(57214))
            {
                edit.EditValue = null;
            }
        }

        private void OnDesignMethodChanged2(object sender, EventArgs e)
        {
            // The model is updated before the help and TrySaveState calls, so both read the newly
            // chosen method.
            GetCurrentModel().DesignMethod = (DesignMethod2)EditorUtilities.GetEditValue(sender);
            ShowDesignMethodHelp();
            TrySaveState(localizer.GetState().GetText(21274L), designMethodCombo.GetDisplayText(GetCurrentModel().DesignMethod), false);
        }

        private void OnUnitChanged(object sender, EventArgs e)
        {
            // The edit value must be a boxed UnitSystem. The display text passed on is looked up
            // from the value just stored in the model.
            GetCurrentModel().Unit = (UnitSystem)EditorUtilities.GetEditValue(sender);
            TrySaveState(localizer.GetState().GetText(28478L), fontImageList.GetDisplayText(GetCurrentModel().Unit), false);
        }

        private void OnLoadsAnchorChanged(object sender, EventArgs e)
        {
            // Only the three listed design methods accept the flip setting. Any other method
            // throws before TrySaveState, so nothing is recorded for it.
            switch (GetCurrentModel().DesignMethod)
            {
                case DesignMethod2.Etag:
                case DesignMethod2.Tr029:
                case DesignMethod2.En1992:
                    GetCurrentModel().LoadsAnchor.SetFlipped((bool)EditorUtilities.GetEditValue(sender));
                    break;
                default:
                    throw new ArgumentOutOfRangeException(ThemeColors.StoredText + StringTable.DecodeString(57234));
            }
            TrySaveState(fontSizeEdit2.Caption, loadsAnchorCombo.GetDisplayText(GetCurrentModel().LoadsAnchor.IsFlipped()), false);
        }

        private void OnRibbonStyleChanged(object sender, EventArgs e)
        {
            // The edit value must unbox to RibbonControlStyle, or the cast throws.
            ribbonHost.RibbonStyle = (RibbonControlStyle)EditorUtilities.GetEditValue(sender);
        }

        private void OnSkinChanged(object sender, EventArgs e)
        {
            string skin = EditorUtilities.GetEditValue(sender).ToString();
            // Each branch sets the skin on this form's lookAndFeel and on the application-wide
            // UserLookAndFeel.Default, applies a backdrop preset and a document theme, and stores
            // a value through settings.SetUserName. An unmatched value throws.
            if (skin == StringTable.DecodeString(57244))
            {
                lookAndFeel.LookAndFeel.SkinName = StringTable.DecodeString(57422);
                UserLookAndFeel.Default.SkinName = StringTable.DecodeString(57456);
                accessChecker.ApplyBackdropPreset1();
                documentModel.ApplyIntroTheme();
                settings.SetUserName(StringTable.DecodeString(57490));
            }
            else if (skin == StringTable.DecodeString(57278))
            {
                lookAndFeel.LookAndFeel.SkinName = StringTable.DecodeString(57524);
                UserLookAndFeel.Default.SkinName = StringTable.DecodeString(57562);
                accessChecker.ApplyBackdropPreset1();
                documentModel.ApplyIntroTheme();
                settings.SetUserName(StringTable.DecodeString(57600));
            }
            else if (skin == StringTable.DecodeString(57316))
            {
                lookAndFeel.LookAndFeel.SkinName = StringTable.DecodeString(57638);
                UserLookAndFeel.Default.SkinName = StringTable.DecodeString(57656);
                accessChecker.ApplyBackdropPreset2();
                documentModel.ApplyIntroTheme();
                settings.SetUserName(StringTable.DecodeString(57674));
            }
            else if (skin == StringTable.DecodeString(57334))
            {
                lookAndFeel.LookAndFeel.SkinName = StringTable.DecodeString(57692);
                UserLookAndFeel.Default.SkinName = StringTable.DecodeString(57706);
                accessChecker.ApplyBackdropPreset3();
                documentModel.ApplyIntroTheme();
                settings.SetUserName(StringTable.DecodeString(57720));
            }
            else if (skin == StringTable.DecodeString(57348))
            {
                lookAndFeel.LookAndFeel.SkinName = StringTable.DecodeString(57734);
                UserLookAndFeel.Default.SkinName = StringTable.DecodeString(57750);
                accessChecker.ApplyBackdropPreset6();
                documentModel.ResetTheme();
                settings.SetUserName(StringTable.DecodeString(57766));
            }
            else if (skin == StringTable.DecodeString(57364))
            {
                lookAndFeel.LookAndFeel.SkinName = StringTable.DecodeString(57782);
                UserLookAndFeel.Default.SkinName = StringTable.DecodeString(57794);
                accessChecker.ApplyBackdropPreset7();
                documentModel.ApplyBlackTheme();
                settings.SetUserName(StringTable.DecodeString(57806));
            }
            else if (skin == StringTable.DecodeString(57376))
            {
                lookAndFeel.LookAndFeel.SkinName = StringTable.DecodeString(57818);
                UserLookAndFeel.Default.SkinName = StringTable.DecodeString(57852);
                accessChecker.ApplyBackdropPreset9();
                documentModel.ApplyGreenTheme();
                settings.SetUserName(StringTable.DecodeString(57886));
            }
            else if (skin == StringTable.DecodeString(57392))
            {
                lookAndFeel.LookAndFeel.SkinName = StringTable.DecodeString(57902);
                UserLookAndFeel.Default.SkinName = StringTable.DecodeString(57916);
                accessChecker.ApplyBackdropPreset8();
                documentModel.ApplyWhiteTheme();
                settings.SetUserName(StringTable.DecodeString(57930));
            }
            else if (skin == StringTable.DecodeString(57406))
            {
                lookAndFeel.LookAndFeel.SkinName = StringTable.DecodeString(57944);
                UserLookAndFeel.Default.SkinName = StringTable.DecodeString(57978);
                accessChecker.ApplyBackdropPreset10();
                documentModel.ApplyLightTheme();
                settings.SetUserName(StringTable.DecodeString(58012));
            }
            else
            {
                throw new ArgumentOutOfRangeException(ThemeColors.StoredText + StringTable.DecodeString(58028));
            }
        }

        private void OnZoomChanged(object sender, EventArgs e)
        {
            // EditValue must be a boxed int for this unboxing cast to succeed. Any other boxed
            // type throws InvalidCastException before the settings call.
            settings.SetMaxIterations((int)pqbSS9yUse.hintTypeComboBox.EditValue);
        }
    }
}
