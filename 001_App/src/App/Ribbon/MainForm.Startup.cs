/*
 * Runs the main form's startup sequence and handles the ribbon's hint-level choice. On load it
 * opens qualifying command-line files, then optionally reopens a saved session file, shows pending
 * alerts, marks preview builds in the caption and shows launch dialogs. The hint handler stores
 * the chosen level, then refreshes the ribbon, the current model and the file watcher.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.Utils;
namespace App.Ribbon {
public partial class MainForm : DevExpress.XtraBars.Ribbon.RibbonForm, Contracts.IToolTipHost, App.Localization.ITranslationLogger {
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] private void OnFormLoad2(object sender, EventArgs e) {
localizer.RaiseChanged();
InitializeUpdateClient();
string[] args = Environment.GetCommandLineArgs();
if (args.Length > 1) {
foreach (string arg in args) {
// Every argument is tested, including the first one, but only existing files with the decoded
// suffix (any letter case) are opened, each followed by OnDocumentOpened.
if (arg.EndsWithInvariantCultureIgnoreCase(Resources2.StringTable.DecodeString(31558)) && System.IO.File.Exists(arg)) {
OpenDocumentPath(arg, ProfileValidation.ProfileFile.LoadOptions.CommandLine);
OnDocumentOpened();}}}
if (settings.GetRestoreLastSession()) {
// The session file is opened after any command-line files.
string sessionPath = Localization3.AppPaths.GetDataFolder() + Resources2.StringTable.DecodeString(31572);
if (File.Exists(sessionPath)) {
OpenDocumentPath(sessionPath, ProfileValidation.ProfileFile.LoadOptions.RestoreSession);}}
startupTasks.ShowPendingAlerts();
if (Formatting2.LabelTextFactory.IsPreviewBuild()) {
ribbonHost.ApplicationCaption += Resources2.StringTable.DecodeString(31604);}
if (showOnLaunch) {
ShowAboutDialog();}
if (warnOnLaunch) {
ShowLaunchWarning();}
}
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] private void ShowLaunchWarning() {
var messageArgs = new DevExpress.XtraEditors.XtraMessageBoxArgs();
messageArgs.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
messageArgs.Icon = SystemIcons.Error;
// The two localized texts, joined by a decoded string, form the format pattern, and the second
// decoded value fills its placeholder.
messageArgs.Text = string.Format(localizer.GetState().GetText(26392) + Resources2.StringTable.DecodeString(31622) + localizer.GetState().GetText(26391), Resources2.StringTable.DecodeString(31634));
messageArgs.Caption = Resources2.StringTable.DecodeString(31702);
messageArgs.Buttons = new DialogResult[] {DialogResult.OK};
DevExpress.XtraEditors.XtraMessageBox.Show(messageArgs);
}
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] private void OnHintTypeClicked(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
// The checks are independent, so if several items are checked, Full wins over Short and Off; if
// none is checked, HintType keeps its previous value.
if (hintOffItem.Checked) {
settings.HintType = HintKinds.HintKind.Off;}
if (hintShortItem.Checked) {
settings.HintType = HintKinds.HintKind.Short;}
if (hintFullItem.Checked) {
settings.HintType = HintKinds.HintKind.Full;}
ConfigureRibbonItems();
GetCurrentModel().RaiseChanged(Resources2.StringTable.DecodeString(31756), ActionFlags.ChangeKind.ViewSettings);
fileSystemWatcher.SetHintType(settings.HintType);}}
}
