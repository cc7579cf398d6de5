using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using App.Connectivity;
using Configuration3;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using UpdateServer;
using Xunit;
using static Records.DataContainer;

namespace Tests
{
    /// <summary>
    /// The jobs of the updater window, each from the form as the program starts it. The update
    /// server stand-in serves its files on the address that tests/App.config names.
    /// </summary>
    public class InstallerUiTests
    {
        private static FileServer StartServer()
        {
            var server = new FileServer("http://127.0.0.1:8042/", Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Files"));
            server.Start();
            return server;
        }

        private static Form NewForm()
        {
            var type = typeof(AppSettings).Assembly.GetType("InstallerUi.LiveUpdateForm", true);
            return (Form)Activator.CreateInstance(type);
        }

        private static T Get<T>(Form form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        private static void WaitFor(Func<bool> done)
        {
            var watch = Stopwatch.StartNew();
            while (!done() && watch.Elapsed.TotalSeconds < 60)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            Assert.True(done());
        }

        /// <summary>Shows the form, which starts the system check, and waits for its end.</summary>
        private static AppSettings ShowAndWaitForCheck(Form form)
        {
            form.Show();
            var settings = Get<AppSettings>(form, "settings");
            WaitFor(() => !settings.GetIsEnabled());
            return settings;
        }

        /// <summary>Answers every message box the action opens with OK and returns their captions.</summary>
        private static List<string> AnswerBoxes(Form form, Action action)
        {
            var captions = new List<string>();
            using (var timer = new System.Windows.Forms.Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (var box in Application.OpenForms.Cast<Form>().Where(f => f != form && f.Modal).ToList())
                    {
                        captions.Add(box.Text);
                        box.DialogResult = DialogResult.OK;
                    }
                };
                timer.Start();
                action();
            }
            return captions;
        }

        [Fact]
        public void SystemCheckRunsItsNineStepsToTheEnd()
        {
            using (StartServer())
            using (var form = NewForm())
            {
                ShowAndWaitForCheck(form);
                var log = Get<List<ProxyCheckReport>>(form, "LiveUpdateTests");
                Assert.Equal(9, log.Count);
                Assert.All(log, r => Assert.True(r.IsEnabled && (r.ProxyMode == ProgressStep.Passed || r.ProxyMode == ProgressStep.Failed)));
                // The version page comes from the server stand-in; the proxy probe has no address here.
                Assert.Equal(ProgressStep.Passed, log.Single(r => r.Status == ProxyStatus.Registration).ProxyMode);
                Assert.Equal(ProgressStep.Failed, log.Single(r => r.Status == ProxyStatus.TimedCheck).ProxyMode);
                Assert.Equal(100, Get<ProgressBarControl>(form, "progressBar").Position);
                Assert.True(Get<SimpleButton>(form, "closeButton").Enabled);
            }
        }

        [Fact]
        public void ReportButtonShowsTheReportTab()
        {
            using (StartServer())
            using (var form = NewForm())
            {
                ShowAndWaitForCheck(form);
                Get<SimpleButton>(form, "overviewButton1").PerformClick();
                Assert.Same(Get<XtraTabPage>(form, "detailsTab"), Get<XtraTabControl>(form, "mainTabs").SelectedTabPage);
            }
        }

        [Fact]
        public void SendingTheErrorReportOpensTheSupportPageOrSaysWhyNot()
        {
            using (StartServer())
            using (var form = NewForm())
            {
                ShowAndWaitForCheck(form);
                Get<MemoEdit>(form, "detailsMemo").Text = "report";
                var captions = AnswerBoxes(form, () => Get<SimpleButton>(form, "ReloadButton").PerformClick());
                // This machine has no browser to open the page with, so the form says so.
                Assert.Equal(new[] { "Ошибка при отправке сообщений об ошибках" }, captions);
            }
        }

        private static AppSettings RunLiveUpdate(Form form)
        {
            form.Show();
            Get<CheckButton>(form, "fileButton").PerformClick();
            // A failed download would stop the run at a message box; answered, the test fails instead of hanging.
            AnswerBoxes(form, () => Get<SimpleButton>(form, "secondRunButton").PerformClick());
            return Get<AppSettings>(form, "settings");
        }

        [Fact]
        public void LiveUpdateCheckRunsItsTestsAndZipsWhatItFetched()
        {
            using (StartServer())
            using (var form = NewForm())
            {
                var settings = RunLiveUpdate(form);
                var log = Get<List<ProxyCheckReport>>(form, "secondaryLog");
                Assert.Equal(11, log.Count);
                Assert.All(log, r => Assert.True(r.ProxyMode == ProgressStep.Passed || r.ProxyMode == ProgressStep.Failed));
                Assert.Equal(ProgressStep.Passed, log.Single(r => r.Group == TestGroup.UpdateInfoXml).ProxyMode);
                Assert.Equal(ProgressStep.Passed, log.Single(r => r.Group == TestGroup.LiveFile).ProxyMode);
                Assert.Contains("<Version>1.5.0.0</Version>", Get<MemoEdit>(form, "ContentMemo").Text);
                using (var zip = Ionic.Zip.ZipFile.Read(settings.GetCity()))
                    Assert.Contains(zip.Entries, e => e.FileName.EndsWith("LiveUpdate.xml"));
                Assert.Equal("11/11", Get<LabelControl>(form, "labelProgressCount").Text);
                Assert.False(settings.GetIsVisible());
            }
        }

        [Fact]
        public void VersionCheckReadsTheVersionBetweenItsTags()
        {
            using (StartServer())
            {
                string xml, err, ex;
                int state;
                Assert.True(WebFetch.WebRequestHelper.FetchPage("http://127.0.0.1:8042/", "LiveUpdate.xml", "1.5.0.0", "<Version>", "</Version>", out xml, out err, out ex, out state));
                Assert.Equal("1.5.0.0", xml);
            }
        }

        [Fact]
        public void ExportMarksTheZipAndCopiesItsPath()
        {
            string bin = Path.Combine(Path.GetTempPath(), "i003-explorer");
            Directory.CreateDirectory(bin);
            string record = Path.Combine(bin, "called.txt");
            File.Delete(record);
            File.WriteAllText(Path.Combine(bin, "explorer.exe"), "#!/bin/sh\necho \"$@\" > " + record + "\n");
            Process.Start("chmod", "+x " + Path.Combine(bin, "explorer.exe")).WaitForExit();
            Environment.SetEnvironmentVariable("PATH", bin + Path.PathSeparator + Environment.GetEnvironmentVariable("PATH"));
            using (StartServer())
            using (var form = NewForm())
            {
                var settings = RunLiveUpdate(form);
                var captions = AnswerBoxes(form, () => Get<SimpleButton>(form, "exportButton").PerformClick());
                Assert.Equal("Datei markiert und in Zwischenablage kopiert", captions.First());
                Assert.Equal(settings.GetCity(), Clipboard.GetText());
                WaitFor(() => File.Exists(record) && File.ReadAllText(record).Contains(settings.GetCity()));
            }
        }

        [Fact]
        public void SaveBacksUpTheUpdateFilesIntoTheOutputFolder()
        {
            using (var form = NewForm())
            {
                var settings = Get<AppSettings>(form, "settings");
                form.Show();
                Get<CheckButton>(form, "fileButton").PerformClick();
                string update = Path.GetTempFileName();
                File.WriteAllText(update, "update");
                settings.SetZip(update);
                Directory.CreateDirectory(settings.GetEmail());
                Get<SimpleButton>(form, "saveButton").PerformClick();
                string copy = settings.GetEmail() + "\\" + Path.GetFileName(update);
                Assert.Equal("update", File.ReadAllText(copy));
                File.Delete(copy);
                File.Delete(update);
            }
        }

        [Fact]
        public void NavigationHotkeyAndCloseGuard()
        {
            using (StartServer())
            using (var form = NewForm())
            {
                var settings = ShowAndWaitForCheck(form);
                Get<CheckButton>(form, "fileButton").PerformClick();
                Assert.True(Get<PanelControl>(form, "detailPanel").Visible);
                Assert.False(Get<PanelControl>(form, "mainPanel").Visible);
                Get<CheckButton>(form, "navSecondButton").PerformClick();
                Assert.True(Get<PanelControl>(form, "mainPanel").Visible);

                Assert.False(Get<XtraTabPage>(form, "stepTab2").PageVisible);
                typeof(System.Windows.Forms.Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(form, new object[] { new KeyEventArgs(Keys.Control | Keys.Alt | Keys.F) });
                Assert.True(Get<XtraTabPage>(form, "stepTab8").PageVisible);

                settings.SetIsVisible(true);
                Assert.Single(AnswerBoxes(form, form.Close));
                Assert.False(form.IsDisposed);
                settings.SetIsVisible(false);
                form.Close();
                Assert.True(form.IsDisposed);
            }
        }
    }
}
