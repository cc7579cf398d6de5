using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Threading;
using System.Management;
using DevExpress.XtraEditors;

namespace InstallerUi
{
    internal partial class LiveUpdateForm : DevExpress.XtraEditors.XtraForm
    {
        private Stopwatch stopwatch;

        /// <summary>
        /// Дата и время начала выполнения действий.
        /// </summary>
        private DateTime startTime;

        /// <summary>
        /// Время, прошедшее с начала выполнения действий.
        /// </summary>
        private TimeSpan elapsedSpan;

        /// <summary>
        /// Количество выполняемых действий.
        /// </summary>
        private int ActiveTestIndex;

        private Stopwatch runStopwatch;

        /// <summary>
        /// Дата и время начала выполнения задач.
        /// </summary>
        private DateTime runStartTime;

        /// <summary>
        /// Время, затраченное на выполнение задач.
        /// </summary>
        private TimeSpan elapsedTime;

        private int secondStepCount;

        private string footerText;

        /// <summary>
        /// Контейнер для страниц с вкладками.
        /// </summary>
        private DevExpress.XtraTab.XtraTabControl mainTabs;

        private DevExpress.XtraEditors.SimpleButton overviewButton1;

        private DevExpress.XtraEditors.SimpleButton ReloadButton;

        /// <summary>
        /// Надпись, информирующая о количестве выполненных действий.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl labelWaitMessage;

        private DevExpress.XtraEditors.LabelControl labelWaitHint;

        private DevExpress.XtraEditors.SimpleButton closeButton;

        private DevExpress.XtraEditors.LabelControl statusLabel;

        /// <summary>
        /// Индикатор процесса выполнения задачи.
        /// </summary>
        private DevExpress.XtraEditors.ProgressBarControl progressBar;

        /// <summary>
        /// Надпись с именем текущего выполняемого действия.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl currentActionLabel;

        private DevExpress.XtraEditors.LabelControl headerTimeLabel;

        private DevExpress.XtraEditors.LabelControl headerStatusLabel;

        private DevExpress.XtraEditors.LabelControl headerNameLabel;

        private DevExpress.XtraTab.XtraTabPage detailsTab;

        /// <summary>
        /// Текстовое поле для сообщений об ошибках.
        /// </summary>
        private DevExpress.XtraEditors.MemoEdit detailsMemo;

        private DevExpress.XtraEditors.SimpleButton saveButton;

        private DevExpress.XtraEditors.SimpleButton exportButton;

        private DevExpress.XtraEditors.LabelControl labelProgressCount;

        private DevExpress.XtraEditors.LabelControl elapsedCaption;

        private DevExpress.XtraEditors.SimpleButton secondRunButton;

        /// <summary>
        /// Индикатор процесса выполнения задачи.
        /// </summary>
        private DevExpress.XtraEditors.ProgressBarControl fileProgressBar;

        /// <summary>
        /// Надпись, отображающая время, затраченное на выполнение задач.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl labelElapsed;

        private DevExpress.XtraEditors.LabelControl runStartedCaption;

        private DevExpress.XtraEditors.LabelControl runStartedLabel;

        private DevExpress.XtraEditors.LabelControl fileProgressCaption;

        private DevExpress.XtraEditors.LabelControl checkLabel5;

        private DevExpress.XtraEditors.LabelControl checkLabel1;

        private DevExpress.XtraEditors.LabelControl ReportStatusLabel;

        private DevExpress.XtraEditors.LabelControl CheckStatusLabel;

        private DevExpress.XtraEditors.LabelControl checkLabel4;

        private DevExpress.XtraEditors.LabelControl checkLabel6;

        private DevExpress.XtraEditors.MemoEdit memoOutput;

        private DevExpress.XtraEditors.MemoEdit ContentMemo;

        private DevExpress.XtraEditors.MemoEdit contentMemo;

        private DevExpress.XtraEditors.MemoEdit recordMemo;

        private DevExpress.XtraEditors.MemoEdit listingMemo;

        private DevExpress.XtraEditors.MemoEdit CopiedTextMemo;

        private DevExpress.XtraEditors.MemoEdit FilteredLinesMemo;

        private DevExpress.XtraEditors.MemoEdit headerMemo;

        private System.Windows.Forms.Timer refreshTimer;

        private System.Windows.Forms.Timer batchTimer;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void BuildStepList()
        {
            // All ten check states go back to NotChecked before the list is rebuilt, so no state
            // from an earlier run is carried into this one.
            Settings().SecondHandler = Records.DataContainer.CheckState.NotChecked;
            Settings().ThirdHandler = Records.DataContainer.CheckState.NotChecked;
            Settings().FourthHandler = Records.DataContainer.CheckState.NotChecked;
            Settings().FifthHandler = Records.DataContainer.CheckState.NotChecked;
            Settings().SixthHandler = Records.DataContainer.CheckState.NotChecked;
            Settings().SeventhHandler = Records.DataContainer.CheckState.NotChecked;
            Settings().FirstHandler = Records.DataContainer.CheckState.NotChecked;
            Settings().EighthHandler = Records.DataContainer.CheckState.NotChecked;
            Settings().NinthHandler = Records.DataContainer.CheckState.NotChecked;
            Settings().TenthHandler = Records.DataContainer.CheckState.NotChecked;

            stopwatch = new Stopwatch();
            startTime = DateTime.Now;

            // A new list is created on each call, so running again replaces the old steps rather
            // than adding to them.
            SetPrimaryLog(new List<App.Connectivity.ProxyCheckReport>());
            ActiveTestIndex = 0;

            // RetryCount gets the pre-incremented counter, so the steps are numbered 1 to 9 in the
            // order they are added. When the list is built, ActiveTestIndex holds the step count
            // (9), which StartRun shows as the total.
            PrimaryLog().Add(new App.Connectivity.ProxyCheckReport
            {
                Status = Records.DataContainer.ProxyStatus._7,
                RetryCount = ++ActiveTestIndex,
                Target = "Общие сведения о системе",
                ProxyMode = Records.DataContainer.ProgressStep.Waiting,
                Proxy = "Общие сведения о проекте"
            });

            PrimaryLog().Add(new App.Connectivity.ProxyCheckReport
            {
                Status = Records.DataContainer.ProxyStatus._1,
                RetryCount = ++ActiveTestIndex,
                Target = "Тег -> Схема соединений",
                ProxyMode = Records.DataContainer.ProgressStep.Waiting,
                Proxy = "Зависимости между тегами и схемами"
            });

            PrimaryLog().Add(new App.Connectivity.ProxyCheckReport
            {
                Status = Records.DataContainer.ProxyStatus._2,
                RetryCount = ++ActiveTestIndex,
                Target = "Перерасчет фактического времени получения данной информации",
                ProxyMode = Records.DataContainer.ProgressStep.Waiting,
                Proxy = "Расчет фактического времени"
            });

            PrimaryLog().Add(new App.Connectivity.ProxyCheckReport
            {
                Status = Records.DataContainer.ProxyStatus._3,
                RetryCount = ++ActiveTestIndex,
                Target = Settings().GetLabel() + ": попытка определения серийного номера ключа защиты",
                ProxyMode = Records.DataContainer.ProgressStep.Waiting,
                Proxy = "Определение ключа защиты для программы " + Settings().GetLabel() + " на данном АРМ"
            });

            PrimaryLog().Add(new App.Connectivity.ProxyCheckReport
            {
                Status = Records.DataContainer.ProxyStatus._4,
                RetryCount = ++ActiveTestIndex,
                Target = "Попытка определения файла регистрации",
                ProxyMode = Records.DataContainer.ProgressStep.Waiting,
                Proxy = "Определение файла регистрации программы " + Settings().GetLabel() + " на данном АРМ"
            });

            PrimaryLog().Add(new App.Connectivity.ProxyCheckReport
            {
                Status = Records.DataContainer.ProxyStatus._5,
                RetryCount = ++ActiveTestIndex,
                Target = "Чтение списка прочитанных сообщений",
                ProxyMode = Records.DataContainer.ProgressStep.Waiting,
                Proxy = "Чтение информации из файла регистрации"
            });

            PrimaryLog().Add(new App.Connectivity.ProxyCheckReport
            {
                Status = Records.DataContainer.ProxyStatus._6,
                RetryCount = ++ActiveTestIndex,
                Target = "Расчет газета и формата регистрационного листа",
                ProxyMode = Records.DataContainer.ProgressStep.Waiting,
                Proxy = "Расчет формата регистрационного документа"
            });

            PrimaryLog().Add(new App.Connectivity.ProxyCheckReport
            {
                Status = Records.DataContainer.ProxyStatus._8,
                RetryCount = ++ActiveTestIndex,
                Target = "Расчет характеристик графики",
                ProxyMode = Records.DataContainer.ProgressStep.Waiting,
                Proxy = "Расчет характеристик графики"
            });

            PrimaryLog().Add(new App.Connectivity.ProxyCheckReport
            {
                Status = Records.DataContainer.ProxyStatus._9,
                RetryCount = ++ActiveTestIndex,
                Target = "Расчет текущего статуса документирования проекта на сегодняшний день",
                ProxyMode = Records.DataContainer.ProgressStep.Waiting,
                Proxy = "Расчет текущего статуса проекта"
            });

            // Progress is refreshed once the whole list exists, so it is measured against the full
            // step count.
            UpdateProgress();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private string FormatStepHeader(int number, string title)
        {
            // A null, empty or blank title gives an empty header rather than a padded line with no
            // text.
            if (string.IsNullOrWhiteSpace(title))
            {
                return string.Empty;
            }

            string numberText = string.Format("{0:D}", number);
            int width = 60;
            int padding;

            // A negative number is used as the mark for a centred heading: no number is printed,
            // and a line of 60 '=' follows the footer text.
            if (number < 0)
            {
                // The title is centred in 60 columns. A 20-character title gets (60 - 20) / 2 = 20
                // leading spaces, and a title of 60 characters or more gets none.
                padding = Math.Max(0, (width - title.Length) / 2);

                return string.Format("{0}{1}{2}{3}", new string(' ', padding), title, footerText, new string('=', width));
            }

            // The fill is the width minus the title, the number and 8 more characters. For number
            // 3 and a 20-character title it is 60 - 20 - 1 - 8 = 31 '<' characters. Math.Max stops
            // a long title from giving a negative count, which would make the string constructor
            // throw.
            padding = Math.Max(0, width - title.Length - numberText.Length - 8);

            return string.Format("{0}. {1}{2}{3}", number, title, new string('<', padding), footerText);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnFormLoad(object sender, EventArgs e)
        {
            // The run starts on load only while the flag is clear. StartRun sets the flag, so the
            // same run is not started twice.
            if (Settings().GetIsEnabled())
            {
                return;
            }
            StartRun();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void StartRun()
        {
            // The flag is set before any work begins. OnSendClick and OpenMailDraft check it and
            // refuse to send while it is set.
            Settings().SetIsEnabled(true);
            startTime = DateTime.Now;
            elapsedSpan = TimeSpan.Zero;
            statusLabel.ForeColor = Color.Black;
            statusLabel.Text = "Действие выполняется. Ожидайте";

            BuildStepList();
            stopwatch = new Stopwatch();
            closeButton.Enabled = false;
            ReloadButton.Visible = false;
            overviewButton1.Visible = false;
            progressBar.Position = 0;
            headerStatusLabel.Text = startTime.ToString();
            // The counter starts at 0 out of the total that BuildStepList left in ActiveTestIndex.
            labelWaitMessage.Text = string.Format("{0:D}/{1:D}", 0, ActiveTestIndex);
            currentActionLabel.Text = "Выполнение ключей защиты";
            SetFirstRunVisible(true);
            Cursor = Cursors.WaitCursor;
            // The stopwatch and the refresh timer start last, after the labels are reset, so the
            // first tick finds the new step list.
            stopwatch.Start();
            refreshTimer.Start();
            // The queued messages are processed here so the reset labels and the wait cursor are
            // drawn before control returns.
            Application.DoEvents();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void SetFirstRunVisible(bool visible)
        {
            progressBar.Visible = visible;
            headerNameLabel.Visible = visible;
            headerStatusLabel.Visible = visible;
            headerTimeLabel.Visible = visible;
            currentActionLabel.Visible = visible;
            labelWaitHint.Visible = visible;
            labelWaitMessage.Visible = visible;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnShowOutputClick(object sender, EventArgs e)
        {
            mainTabs.SelectedTabPage = detailsTab;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnSendClick(object sender, EventArgs e)
        {
            // Sending does nothing while a run is active or when there is no text to send.
            if (Settings().GetIsEnabled() || string.IsNullOrWhiteSpace(detailsMemo.Text))
            {
                return;
            }
            OpenMailDraft();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OpenMailDraft()
        {
            if (Settings().GetIsEnabled())
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Не тот ключ защиты. Отправка сообщений об ошибках невозможен." + Environment.NewLine + "Обратитесь в службу поддержки по адресу support@vendor.example", "Важное сообщение ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            string address = "https://support.example/atom.php";

            StringBuilder builder = new StringBuilder();

            builder.AppendLine("POST: Сообщение от пользователя");
            builder.Append(detailsMemo.Text);
            builder.AppendLine(" --");

            // Tabs and line breaks become spaces, so the whole description goes out as a single
            // line.
            string message = builder.ToString().Replace("\t", " ").Replace(Environment.NewLine, " ");

            int maxLength = 300000;

            string subject = Settings().GetLabel() + " Code=";

            // Only the subject is percent-escaped here. The message is placed in the string as it
            // is after the replacements above.
            subject = Uri.EscapeDataString(subject);

            // The message is cut to at most 300000 characters. A shorter message, for example one
            // of 1200 characters, is kept whole because the limit is lowered to its own length.
            if (message.Length < maxLength)
            {
                maxLength = message.Length;
            }

            message = message.Substring(0, maxLength);

            Process process;

            Process mailProcess = new Process();

            mailProcess.StartInfo.FileName = "https://support.example/atom.php?code=MelvaRa/SE&sendtorabbit=" + address + "&subject=" + subject + "&message=" + message;

            process = mailProcess;

            // The address is started as a process, so the system's default handler for it is
            // opened. If that fails, the error is shown in a message box and not passed on to the
            // caller.
            try
            {
                process.Start();
            }
            catch (Exception exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(exception.Message, "Ошибка при отправке сообщений об ошибках", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnSecondRunClick(object sender, EventArgs e)
        {
            // This flag is set for the length of the run and cleared at the end of the method.
            Settings().SetIsVisible(true);

            runStartTime = DateTime.Now;
            elapsedTime = TimeSpan.Zero;
            statusLabel.ForeColor = Color.Black;
            statusLabel.Text = "Действие выполняется. Ожидайте";

            RunTests();

            runStopwatch = new Stopwatch();

            // Tags are read only when the file exists. Otherwise the values set earlier are left
            // as they are.
            if (File.Exists(Settings().GetCode()))
            {
                Settings().SetTags(File.ReadAllLines(Settings().GetCode()));
            }

            Settings().SetPhone(Maintenance.MaintenanceHelpers.GetMatchStatus(Settings()));
            secondRunButton.Enabled = false;
            exportButton.Visible = false;
            saveButton.Visible = false;
            progressBar.Position = 0;
            runStartedLabel.Text = runStartTime.ToString();
            // The counter starts at 0 out of secondStepCount.
            labelProgressCount.Text = string.Format("{0:D}/{1:D}", 0, secondStepCount);
            labelElapsed.Text = "Определение количества выполняемых задач";
            // The memos are cleared, then the output folder is deleted with all its contents and
            // created again empty. Anything saved there before is lost on every run.
            ResetOutputs(Settings());
            SetSecondRunVisible(true);
            InitializeRunInfo(Settings());
            Cursor = Cursors.WaitCursor;
            runStopwatch.Start();
            batchTimer.Start();

            Application.DoEvents();

            // The steps run one after another on the UI thread, in this order. Each one receives
            // the same log and settings. The form is not redrawn between steps except where a step
            // does it itself.
            RunRunnerTest(SecondaryLog(), Settings());
            RunFileTest(SecondaryLog(), Settings());
            RunExeVersionTest(SecondaryLog(), Settings());
            RunDllVersionTest(SecondaryLog(), Settings());
            RunFileCheck(SecondaryLog(), Settings());
            RunLogFilter(SecondaryLog(), Settings());
            RunTextImport(SecondaryLog(), Settings());
            UpdateLiveFile(SecondaryLog(), Settings());
            ScanFolder(SecondaryLog(), Settings());
            ReadLogLines(SecondaryLog(), Settings());
            RunLiveUpdateTest(SecondaryLog(), Settings());

            // The stopwatch is stopped only after every step has returned, so the elapsed time
            // covers all of them.
            runStopwatch.Stop();

            elapsedTime = runStopwatch.Elapsed;

            batchTimer.Stop();

            // Elapsed.Minutes is only the minutes part, from 0 to 59. A run of 65 min 7 s is shown
            // as "05 мин 07 сек".
            labelElapsed.Text = string.Format("{0:D2} мин {1:D2} сек", runStopwatch.Elapsed.Minutes, runStopwatch.Elapsed.Seconds);
            labelElapsed.Refresh();

            // The archive is built only after all steps have written into the output folder, so it
            // contains their results.
            Maintenance.MaintenanceHelpers.CreateZipArchive(Settings().GetEmail(), Settings().GetCity());

            ShowReport();

            // The buttons, the flag and the cursor are restored only after the archive and the
            // report are done.
            secondRunButton.Enabled = true;
            exportButton.Visible = true;
            saveButton.Visible = true;
            Settings().SetIsVisible(false);
            Cursor = Cursors.Default;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ResetOutputs(Configuration3.AppSettings settings)
        {
            memoOutput.Text = string.Empty;
            ContentMemo.Text = string.Empty;
            contentMemo.Text = string.Empty;
            recordMemo.Text = string.Empty;
            listingMemo.Text = string.Empty;
            CopiedTextMemo.Text = string.Empty;
            FilteredLinesMemo.Text = string.Empty;
            headerMemo.Text = string.Empty;

            if (Directory.Exists(settings.GetEmail()))
            {
                Directory.Delete(settings.GetEmail(), true);
            }

            // The folder is created whether or not it existed before, so the steps always find an
            // empty output folder.
            Directory.CreateDirectory(settings.GetEmail());
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void SetSecondRunVisible(bool visible)
        {
            fileProgressBar.Visible = visible;
            fileProgressCaption.Visible = visible;
            runStartedLabel.Visible = visible;
            runStartedCaption.Visible = visible;
            labelElapsed.Visible = visible;
            elapsedCaption.Visible = visible;
            labelProgressCount.Visible = visible;
        }
    }
}
