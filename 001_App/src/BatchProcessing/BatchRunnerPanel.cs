/*
 * Runs a batch of up to nine checks on a DevExpress panel and turns their results into a text
 * report. The constructor loads the check items and fills the nine stage label groups through
 * RefreshTaskList. StartRun marks the panel busy, reloads the items, resets the timers and shows
 * the progress controls. BuildReport writes a heading and formatted entry lines for each item into
 * the memo, colours the status label and clears the busy flag. SendReportByEmail reads that memo
 * text and refuses to act while the panel is marked busy.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System.Text;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using Jobs;
using System.Threading;
using System.Diagnostics;
using System.Drawing;
using Logging;
using Maintenance;
using static DiagnosticStates.ReportHolder;
using static Resources2.StringTable;
using JobResult = Jobs.CheckItem;

namespace BatchProcessing
{
	public partial class BatchRunnerPanel : DevExpress.XtraEditors.XtraUserControl
	{
		/// <summary>
		/// Shared by RefreshTaskList and BuildReport; when empty, the first hides the stage labels
		/// and the second writes no report body.
		/// </summary>
		private List<JobResult> checkItems;
		/// <summary>
		/// Replaced with a fresh instance on each StartRun before it is started.
		/// </summary>
		private Stopwatch stopwatch;
		private DateTime startTime; // Start time
		private TimeSpan elapsedTime; // Execution time
		private const string placeholderText = "67P/TGb]PE14dU2&GT?>";
		private int totalCount;
		/// <summary>
		/// Appended twice after each item's entries in BuildReport to separate items.
		/// </summary>
		private static readonly string lineSeparator = Resources2.StringTable.DecodeString(1156038);
		private static string defaultTitle;
		private static string defaultFooter;
		private static string configText;
		private static string pendingTitle;
		bool caseSensitive;
		bool checkPassed;
		private PanelState dxDiagState;
		private PanelState osInfoState;
		private PanelState componentState;
		private PanelState quaternaryBadge;
		private PanelState quinaryBadge;
		private PanelState senaryBadge;
		private PanelState cleanupState;
		private PanelState octonaryBadge;
		private PanelState nonaryBadge;
		private PanelState denaryBadge;
		/// <summary>
		/// Set true by StartRun and false at the end of BuildReport; SendReportByEmail checks it
		/// and refuses to send while it is set.
		/// </summary>
		bool isBusy = false;
		public bool GetIsBusy() { return isBusy; }
		private void SetIsBusy(bool a) { isBusy = a; }
		string headerText;
		public string GetHeader() { return headerText; }
		public void SetHeader(string a) { headerText = a; }
		string footerText;
		public string GetFooter() { return footerText; }
		public void SetFooter(string a) { footerText = a; }
		string taskName;
		public string GetTaskName() { return taskName; }
		public void SetTaskName(string a) { taskName = a; }
		string messageText;
		public string GetMessage() { return messageText; }
		/// <summary>
		/// Skips work when the argument equals the stored value; a null or whitespace argument is
		/// replaced with a string from the string table, so a blank argument never becomes the
		/// stored message.
		/// </summary>
		public void SetMessage(string a)
		{
			if (messageText == a) { return; }
			messageText = a;
			if (string.IsNullOrWhiteSpace(messageText)) { messageText = DecodeString(1154566); }
		}
		string statusText;
		public string GetStatusMessage() { return statusText; }
		/// <summary>
		/// Same pattern as SetMessage, with its own table string as the replacement for blank
		/// input.
		/// </summary>
		public void SetStatusMessage(string a)
		{
			if (statusText == a) { return; }
			statusText = a;
			if (string.IsNullOrWhiteSpace(statusText)) { statusText = DecodeString(1154588); }
		}
		string subtitleText;
		public string GetSubtitle() { return subtitleText; }
		/// <summary>
		/// Same pattern, but blanks become string.Empty, so after any call GetSubtitle, used in the
		/// report header and the mail subject, returns "" rather than null.
		/// </summary>
		public void SetSubtitle(string a)
		{
			if (subtitleText == a) { return; }
			subtitleText = a;
			if (string.IsNullOrWhiteSpace(subtitleText)) { subtitleText = string.Empty; }
		}
		string executableName;
		public string GetSummary() { return executableName; }
		/// <summary>
		/// As SetSubtitle; the value is held in executableName and blanks become string.Empty.
		/// </summary>
		public void SetSummary(string a)
		{
			if (executableName == a) { return; }
			executableName = a;
			if (string.IsNullOrWhiteSpace(executableName)) { executableName = string.Empty; }
		}

		#region Constructor
		public BatchRunnerPanel()
		{
			checkItems = new List<JobResult>();
			stopwatch = new Stopwatch();
			// Sets the process-wide ServicePointManager protocol, which affects every later
			// ServicePointManager-based connection in the process, not only this panel's.
			System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12;
			// Must run before any control field is touched below, since InitializeComponent
			// creates them.
			InitializeComponent();
			SetSubtitle(DecodeString(1154638));
			backPanel.BackColor = Color.Transparent;
			CenterLoadingPanel();
			statusLabel.Visible = true;
			statusLabel.ForeColor = Color.Black;
			statusLabel.Text = DecodeString(1154660);
			startButton.Enabled = true;
			emailButton.Visible = false;
			copyButton.Visible = false;
			SetProgressVisible(false);
			// Loads the items first so RefreshTaskList has them to place on the stage labels.
			ResetAndLoadTasks();
			RefreshTaskList();
			caseSensitive = false;
			checkPassed = false;
			// These fields are static, so constructing any panel clears them for all instances.
			configText = pendingTitle = string.Empty;
		}
		#endregion

		#region Methods

		/// <summary>
		/// Maps each item by its kind to one of nine header, bar and detail label sets; the header
		/// is number, a table separator, then title. Two items of the same kind write to the same
		/// labels, so the later one wins, and a kind outside Step1 to Step9 shows nothing.
		/// </summary>
		private void RefreshTaskList()
		{
			if (checkItems.Count == 0)
			{
				HideTaskLabels();
			}
			else
			{
				foreach (var res in checkItems)
				{
					switch (res.GetKind())
					{
						case TaskKind.Step1:
							ShowLabelText(stage1Header, res.GetNumber().ToString() + DecodeString(1154894) + res.GetTitle());
							UpdateHelper.ShowStatus(stage1Bar, CheckState2.Pending);
							ShowLabelText(stage1Detail, res.GetDescription());
							break;
						case TaskKind.Step2:
							ShowLabelText(stage2Header, res.GetNumber().ToString() + DecodeString(1154902) +
							res.GetTitle());
							UpdateHelper.ShowStatus(stage2Bar, CheckState2.Pending);
							ShowLabelText(stage2Detail, res.GetDescription());
							break;
						case TaskKind.Step3:
							ShowLabelText(stage3Header, res.GetNumber().ToString() + DecodeString(1154910) +
							res.GetTitle());
							UpdateHelper.ShowStatus(stage3Bar, CheckState2.Pending);
							ShowLabelText(stage3Detail, res.GetDescription());
							break;
						case TaskKind.Step4:
							ShowLabelText(stage4Header, res.GetNumber().ToString() + DecodeString(1154918) +
							res.GetTitle());
							UpdateHelper.ShowStatus(stage4Bar, CheckState2.Pending);
							ShowLabelText(stage4Detail, res.GetDescription());
							break;
						case TaskKind.Step5:
							ShowLabelText(stage5Header, res.GetNumber().ToString() + DecodeString(1154926) +
							res.GetTitle());
							UpdateHelper.ShowStatus(stage5Bar, CheckState2.Pending);
							ShowLabelText(stage5Detail, res.GetDescription());
							break;
						case TaskKind.Step6:
							ShowLabelText(stage6Header, res.GetNumber().ToString() + DecodeString(1154934) +
							res.GetTitle());
							UpdateHelper.ShowStatus(stage6Bar, CheckState2.Pending);
							ShowLabelText(stage6Detail, res.GetDescription());
							break;
						case TaskKind.Step7:
							ShowLabelText(stage7Header, res.GetNumber().ToString() + DecodeString(1154942) +
							res.GetTitle());
							UpdateHelper.ShowStatus(stage7Bar, CheckState2.Pending);
							ShowLabelText(stage7Detail, res.GetDescription());
							break;
					case TaskKind.Step8:
							ShowLabelText(stage8Header, res.GetNumber().ToString() + DecodeString(1154950) +
							res.GetTitle());
							UpdateHelper.ShowStatus(stage8Bar, CheckState2.Pending);
							ShowLabelText(stage8Detail, res.GetDescription());
							break;
						case TaskKind.Step9:
							ShowLabelText(stage9Header, res.GetNumber().ToString() + DecodeString(1154958) + res.GetTitle());
							UpdateHelper.ShowStatus(stage9Bar, CheckState2.Pending);
							ShowLabelText(stage9Detail, res.GetDescription());
							break;
					}
				}
			}
			// Forces an immediate repaint so the updated labels appear even if the UI thread stays
			// busy afterwards.
			backPanel.Refresh();
		}
		/// <summary>
		/// One chained assignment sets the visibility of all seven progress-related controls
		/// together.
		/// </summary>
		private void SetProgressVisible(bool a)
		{
			progressBar.Visible = captionLabel.Visible = startTimeLabel.Visible = elapsedLabel.Visible = phaseLabel.Visible =
			timerLabel.Visible = countLabel.Visible = a;
		}
		/// <summary>
		/// Order matters: items are reloaded before the count label reads totalCount, and the
		/// stopwatch is replaced before Start so the previous run's time is not carried over.
		/// </summary>
		public void StartRun()
		{
			SetIsBusy(true);
			startTime = DateTime.Now;
			elapsedTime = TimeSpan.Zero;
			statusLabel.ForeColor = Color.Black;
			statusLabel.Text = DecodeString(1154966);
			ResetAndLoadTasks();
			stopwatch = new Stopwatch();
			startButton.Enabled = false;
			emailButton.Visible = false;
			copyButton.Visible = false;
			progressBar.Position = 0;
			startTimeLabel.Text = startTime.ToString();
			countLabel.Text = string.Format(DecodeString(1155018), 0, totalCount);
			phaseLabel.Text = DecodeString(1155036);
			SetProgressVisible(true);
			Cursor = Cursors.WaitCursor;
			stopwatch.Start();
			uiTimer.Start();
			// Processes queued window messages so the disabled button, wait cursor and progress
			// controls paint before work continues on this thread.
			Application.DoEvents();
		}
		private void BuildReport()
		{
			if (checkItems.Count > 0)
			{
				startButton.Enabled = true;
				emailButton.Visible = true;
				copyButton.Visible = true;
				StringBuilder result = new StringBuilder();
				// Column width for entry formatting: at least 20, raised to the widest entry, then
				// plus one; widths 12 and 25 give 26, all under 20 give 21.
				int pageNumCharsMax = 20;
				foreach (var tol in checkItems)
				{
					// Items without entries are skipped because Max throws on an empty sequence.
					if (!tol.GetEntries().Count.Equals(0))
					{
						int tolMax = tol.GetEntries().Max(r => r.GetWidth());
						if (tolMax > pageNumCharsMax)
						{
							pageNumCharsMax = tolMax;
						}
					}
				}
				pageNumCharsMax += 1;
				// Uses only the Minutes, Seconds and Milliseconds components of elapsedTime, which
				// StartRun reset to zero.
				string header = string.Format(DecodeString(1155050), GetSubtitle(), startTime.ToString(), elapsedTime.Minutes, elapsedTime.Seconds,elapsedTime.Milliseconds);
				// The header heading gets index -1, while items are numbered from 1 via i + 1.
				result.Append(FormatHeading(-1, header));
				for (int i = 0; i < checkItems.Count; i++)
				{
					var res = checkItems[i];
					string outCome = (res.GetState() == CheckState2.Passed) ? DecodeString(1155162) :
					DecodeString(1155150);
					result.Append(FormatHeading(i + 1, string.Format(DecodeString(1155174), res.GetTitle(), outCome)));
					foreach (var tol in res.GetEntries())
					{
						result.Append(tol.Format(pageNumCharsMax));
					}
					result.Append(lineSeparator + lineSeparator);
				}
				notesMemo.Text = result.ToString();
				result = null;
				notesMemo.SelectionStart = 0;
				notesMemo.SelectionLength = 0;
				notesMemo.Visible = true;
			}
			// Runs even with no items: the colour is green when NoTaskFailed returns true,
			// otherwise dark red (ARGB 255,192,0,0); the cursor and busy flag are restored last.
			statusLabel.ForeColor = (NoTaskFailed() ? Color.Green : Color.FromArgb(255, 192, 0, 0));
			statusLabel.Text = DecodeString(1155196);
			UpdateProgressDisplay();
			Cursor = Cursors.Default;
			SetIsBusy(false);
		}
		/// <summary>
		/// Frames the memo text with two table strings, replaces one string and every newline with
		/// table strings, escapes the subject, joins them with the recipients into a file name and
		/// starts it as a process; a failure from Start is shown in a message box instead of
		/// propagating.
		/// </summary>
		private void SendReportByEmail()
		{
			if (GetIsBusy())
			{
				XtraMessageBox.Show(DecodeString(1155406) + Environment.NewLine + DecodeString(1155468), DecodeString(1155538), MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}
			string recipients = DecodeString(1155564);
			StringBuilder message = new StringBuilder();
			message.AppendLine(DecodeString(1155602));
			message.Append(notesMemo.Text);
			message.AppendLine(DecodeString(1155616));
			string question = message.ToString().Replace(DecodeString(1155632), DecodeString(1155638)).Replace(Environment.NewLine, DecodeString(1155650));
			int maxQLength = 300000;
			string subject = GetSubtitle() + DecodeString(1155666);
			subject = Uri.EscapeDataString(subject);
			// Caps the body at 300000 characters: a 1200-character body is kept whole, a
			// 400000-character one is cut to its first 300000.
			if (question.Length < maxQLength)
			{
				maxQLength = question.Length;
			}
			question = question.Substring(0, maxQLength);
			Process proc;
			Process procItem = new Process();
			procItem.StartInfo.FileName = DecodeString(1155700) + recipients + DecodeString(1155718) + subject + DecodeString(1155740) + question;
			proc = procItem;
			try
			{
				proc.Start();
			}
			catch (Exception ex)
			{
				XtraMessageBox.Show(ex.Message, DecodeString(1155756), MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
		#endregion

		#region Controls
		private IContainer components;
		private MemoEdit notesMemo;
		private XtraTabControl tabControl;
		private XtraTabPage detailsTab;
		private XtraTabPage summaryTab;
		private System.Windows.Forms.Timer uiTimer;
		private ImageCollection imageList;
		private Panel backPanel;
		private LabelControl phaseLabel;
		private LabelControl elapsedLabel;
		private LabelControl startTimeLabel;
		private LabelControl captionLabel;
		private LabelControl stage9Detail;
		private LabelControl stage9Bar;
		private LabelControl stage9Header;
		private LabelControl stage7Detail;
		private LabelControl stage7Bar;
		private LabelControl stage7Header;
		private LabelControl stage6Detail;
		private LabelControl stage6Bar;
		private LabelControl stage6Header;
		private LabelControl stage5Detail;
		private LabelControl stage5Bar;
		private LabelControl stage5Header;
		private LabelControl stage4Detail;
		private LabelControl stage4Bar;
		private LabelControl stage4Header;
		private LabelControl stage3Detail;
		private LabelControl stage3Bar;
		private LabelControl stage3Header;
		private LabelControl stage2Detail;
		private LabelControl stage2Bar;
		private LabelControl stage2Header;
		private LabelControl stage1Detail;
		private LabelControl stage1Bar;
		private LabelControl stage1Header;
		private LabelControl statusLabel;
		private ProgressBarControl progressBar;
		private SimpleButton startButton;
		private SimpleButton copyButton;
		private SimpleButton emailButton;
		private LabelControl countLabel;
		private LabelControl timerLabel;
		private LabelControl stage8Detail;
		private LabelControl stage8Bar;
		private LabelControl stage8Header;
		#endregion
	}
}
