/*
 * Edits one Order record in a fixed-size dialog. The caller fills the form's state through the Set
 * methods before showing it. On Load the form builds every caption from the labels and formats
 * tables, optionally registers hints, fills the five image combos from LookupTables, copies the
 * Order into the editors and makes two fields read-only in Edit mode. Each buffered edit reruns
 * validation of every layout child, and Save+Close is enabled only while all of them pass.
 * Save+Close refuses a customer and channel pair or a sequence order that another existing entry
 * already uses; otherwise it writes the values back into the same Order, records Added or Updated
 * and closes, while Cancel records Cancelled and closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using App.Catalog2;
using App.Customers;
using App.Utilities;
using Contracts;
using Families;
using Hosting;
using ItemCatalog;
using DialogOutcomes;
using EditModes;
using HintKinds;

namespace RecordEditor
{
    internal partial class EntryEditForm : DevExpress.XtraEditors.XtraForm, IToolTipHost
    {
        #region private field

        /// <summary>
        /// Add or edit mode, read on Load and on save. It picks the title and button caption,
        /// decides whether priority and break time are read-only, and selects which duplicate rules
        /// SaveValue applies.
        /// </summary>
        private EditMode mOperationMode;
        /// <summary>
        /// Result left for the caller after the form closes: Cancelled from CancelEdit, Added or
        /// Updated from SaveValue.
        /// </summary>
        private DialogOutcome mDialogOutcome;
        /// <summary>
        /// The Order shown in the editors. LoadValues reads it, and SaveValue writes the edited
        /// values back into this same object rather than a new one.
        /// </summary>
        private Order mEntry;
        private Groups.ItemRecord mItemEntry;
        /// <summary>
        /// Entries compared against in SaveValue. It must be set before saving, because both the
        /// Add and the Edit branches enumerate it.
        /// </summary>
        private List<Customer> mExistingEntries;
        /// <summary>
        /// Labels table behind GetText. Every caption, prompt, hint and error text on the form
        /// comes from here, so it must be set before the form loads.
        /// </summary>
        private Dictionary<string, string> mFieldNames;
        /// <summary>
        /// Format strings behind CaptionFormat, HintFormat and the duplicate-entry message.
        /// </summary>
        private Dictionary<string, string> mFormats;
        /// <summary>
        /// Hint registry created in the constructor; SetHints adds one entry per editor and button
        /// to it.
        /// </summary>
        private ActiveContext mController;
        private bool mShowHints;
        /// <summary>
        /// Subject length limit. On Load it replaces the designer's MaxLength on teSubject and is
        /// also shown in the label beside that field.
        /// </summary>
        private int mMaxLength;
        private HintKind mHintType;
        #endregion

        #region internal property

        internal EditMode GetEditMode()
        {
            return mOperationMode;
        }

        internal void SetEditMode(EditMode value)
        {
            mOperationMode = value;
        }

        internal DialogOutcome GetDialogOutcome()
        {
            return mDialogOutcome;
        }

        internal void SetDialogOutcome(DialogOutcome value)
        {
            mDialogOutcome = value;
        }

        internal Order GetEntryData()
        {
            return mEntry;
        }

        internal void SetEntryData(Order value)
        {
            mEntry = value;
        }

        /// <summary>The item entry edited in the NewEntry, EditEntry and Copy modes.</summary>
        internal Groups.ItemRecord GetEntry()
        {
            return mItemEntry;
        }

        internal void SetEntry(Groups.ItemRecord value)
        {
            mItemEntry = value;
        }

        internal List<Customer> GetExistingEntries()
        {
            return mExistingEntries;
        }

        internal void SetExistingEntries(List<Customer> value)
        {
            mExistingEntries = value;
        }

        internal Dictionary<string, string> GetLabels()
        {
            return mFieldNames;
        }

        internal void SetLabels(Dictionary<string, string> value)
        {
            mFieldNames = value;
        }

        internal Dictionary<string, string> GetFormats()
        {
            return mFormats;
        }

        internal void SetFormats(Dictionary<string, string> value)
        {
            mFormats = value;
        }

        internal ActiveContext GetHintController()
        {
            return mController;
        }

        internal void SetHintController(ActiveContext value)
        {
            mController = value;
        }

        internal bool GetShowHints()
        {
            return mShowHints;
        }

        internal void SetShowHints(bool value)
        {
            mShowHints = value;
        }

        internal int GetMaxLength()
        {
            return mMaxLength;
        }

        internal void SetMaxLength(int value)
        {
            mMaxLength = value;
        }
        #endregion

        #region public property

        /// <summary>
        /// Hint kind exposed publicly. Assigning the value already held returns early without
        /// changing anything.
        /// </summary>
        public HintKind HintType
        {
            get { return mHintType; }
            set
            {
                if (mHintType == value) return;
                mHintType = value;
            }
        }

        /// <summary>
        /// Exposes the designer's tooltip controller. A setter given the same instance does
        /// nothing; a different instance replaces the field.
        /// </summary>
        public DevExpress.Utils.ToolTipController ToolTipController
        {
            get { return toolTipController; }
            set
            {
                if (ReferenceEquals(toolTipController, value)) return;
                toolTipController = value;
            }
        }
        #endregion

        #region private method

        /// <summary>
        /// Central lookup for every user-facing string. It passes the labels dictionary and the key
        /// to AppHelper.LookupOrPrefix.
        /// </summary>
        private string GetText(string key)
        {
            return AppHelper.LookupOrPrefix(GetLabels(), key);
        }

        /// <summary>
        /// Fetches a caption format through AppHelper.BuildLookupKey. Callers pass 1 when they
        /// format one value and 2 when they format two, as for the notice text.
        /// </summary>
        private string CaptionFormat(int count)
        {
            return AppHelper.BuildLookupKey(GetFormats(), "Caption", count);
        }

        /// <summary>
        /// Hint body format, used with two values: a summary and its detail.
        /// </summary>
        private string HintFormat()
        {
            return AppHelper.BuildLookupKey(GetFormats(), "Hint", 2);
        }

        /// <summary>
        /// Registers a hint for each editor and for all three buttons, with identical trailing
        /// arguments. Most bodies join a summary and a detail through HintFormat, while the agent,
        /// description and button hints use a single text. Button titles reuse the buttons' Text,
        /// so this must run after Load has set the localized captions.
        /// </summary>
        private void SetHints()
        {
            GetHintController().AddHint(icbeChannel, GetText("ChannelHintTitle"), string.Format(HintFormat(), GetText("ChannelHint"), GetText("ChannelHintDetail")), string.Empty, string.Empty, string.Empty, null, false, 300);
            GetHintController().AddHint(teCustomer, GetText("CustomerHintTitle"), string.Format(HintFormat(), GetText("CustomerHint"), GetText("CustomerHintDetail")), string.Empty, string.Empty, string.Empty, null, false, 300);
            GetHintController().AddHint(teSubject, GetText("SubjectHintTitle"), string.Format(HintFormat(), GetText("SubjectHint"), GetText("SubjectHintDetail")), string.Empty, string.Empty, string.Empty, null, false, 300);
            GetHintController().AddHint(dteCloseDate, GetText("CloseDateHintTitle"), string.Format(HintFormat(), GetText("CloseDateHint"), GetText("CloseDateHintDetail")), string.Empty, string.Empty, string.Empty, null, false, 300);
            GetHintController().AddHint(beiAgent, GetText("AgentHintTitle"), GetText("AgentHint"), string.Empty, string.Empty, string.Empty, null, false, 300);
            GetHintController().AddHint(speSequenceOrder, GetText("SequenceOrderHintTitle"), string.Format(HintFormat(), GetText("SequenceOrderHint"), GetText("SequenceOrderHintDetail")), string.Empty, string.Empty, string.Empty, null, false, 300);
            GetHintController().AddHint(icbePriority, GetText("PriorityHintTitle"), string.Format(HintFormat(), GetText("PriorityHint"), GetText("PriorityHintDetail")), string.Empty, string.Empty, string.Empty, null, false, 300);
            GetHintController().AddHint(icbeBreakTime, GetText("BreakTimeHintTitle"), string.Format(HintFormat(), GetText("BreakTimeHint"), GetText("BreakTimeHintDetail")), string.Empty, string.Empty, string.Empty, null, false, 300);
            GetHintController().AddHint(icbeAdditionalSubject, GetText("AdditionalSubjectHintTitle"), string.Format(HintFormat(), GetText("AdditionalSubjectHint"), GetText("AdditionalSubjectHintDetail")), string.Empty, string.Empty, string.Empty, null, false, 300);
            GetHintController().AddHint(icbeImportance, GetText("ImportanceHintTitle"), string.Format(HintFormat(), GetText("ImportanceHint"), GetText("ImportanceHintDetail")), string.Empty, string.Empty, string.Empty, null, false, 300);
            GetHintController().AddHint(meDescription, GetText("DescriptionHintTitle"), GetText("DescriptionHint"), string.Empty, string.Empty, string.Empty, null, false, 300);
            GetHintController().AddHint(btnSave, btnSave.Text, GetText("ButtonSaveHint"), string.Empty, string.Empty, string.Empty, null, false, 300);
            GetHintController().AddHint(btnClose, btnClose.Text, GetText("ButtonCloseHint"), string.Empty, string.Empty, string.Empty, null, false, 300);
            GetHintController().AddHint(btnCancel, btnCancel.Text, GetText("ButtonCancelHint"), string.Empty, string.Empty, string.Empty, null, false, 300);
        }

        #endregion

        #region constructors

        /// <summary>
        /// Builds the controls before creating the hint context, so the context is given a fully
        /// built form. AllowHtmlText is a static setting of XtraMessageBox, so it affects every
        /// message box shown afterwards, including the ones this form raises.
        /// </summary>
        internal EntryEditForm()
        {
            InitializeComponent();
            SetHintController(new ActiveContext(this));

            DevExpress.XtraEditors.XtraMessageBox.AllowHtmlText = true;
        }

        #endregion


        #region component event handler

        /// <summary>
        /// Sets localized texts first, then hints, then FillLists, LoadValues and ApplyEditMode in
        /// that order. FillLists clears the items and nulls every combo, so running it after
        /// LoadValues would wipe the loaded values. LoadValues ends with a validation pass that
        /// needs the combo items to exist.
        /// </summary>
        private void frmTicketDefinition_Load(object sender, EventArgs e)
        {
            #region form settings

            // Any mode other than Add gets the edit title here and the update caption below.
            if (GetEditMode().Equals(EditMode.Add))
            {
                Text = GetText("TitleAdd");
            }
            else
                Text = GetText("TitleEdit");

            btnSave.Text = GetText("ButtonSave");

            if (GetEditMode().Equals(EditMode.Add))
            {
                btnClose.Text = GetText("ButtonAdd");
            }
            else
                btnClose.Text = GetText("ButtonUpdate");

            btnCancel.Text = GetText("ButtonCancel");

            //Channel
            icbgChannel.Text = string.Format(CaptionFormat(1), GetText("Channel"));
            icbeChannel.Properties.NullValuePrompt = GetText("ChannelPrompt");
            //Customer
            teCustomerDefinitionCustomer.Text = string.Format(CaptionFormat(1), GetText("Customer"));
            teCustomer.Properties.NullValuePrompt = GetText("CustomerPrompt");
            //Subject
            teSubjectTicketDefinitionSubject.Text = string.Format(CaptionFormat(1), GetText("Subject"));
            teSubject.Properties.NullValuePrompt = GetText("SubjectPrompt");
            // The runtime limit overrides the designer value on teSubject.
            teSubject.Properties.MaxLength = GetMaxLength();
            // The MaxCharacters label is itself used as a format string, with the limit as its
            // only argument.
            string maxLengthText = string.Format(GetText("MaxCharacters"), GetMaxLength());
            esiSubjectLength.Text = string.Format("{0}", maxLengthText);
            //CloseDate
            dteTicketDefinitionCloseDate.Text = string.Format(CaptionFormat(1), GetText("CloseDate"));
            dteCloseDate.Properties.NullValuePrompt = GetText("CloseDatePrompt");
            //Agent
            icbgTicketDefinitionAgent.Text = string.Format(CaptionFormat(1), GetText("Agent"));
            beiAgent.Properties.NullValuePrompt = GetText("AgentPrompt");
            //SequenceOrder
            icbtTicketDefinitionPriority.Text = string.Format(CaptionFormat(1), GetText("SequenceOrder"));
            //Priority
            icbgTicketDefinitionTicketType.Text = string.Format(CaptionFormat(1), GetText("Priority"));
            icbePriority.Properties.NullValuePrompt = GetText("PriorityPrompt");
            //BreakTime
            icbtTicketDefinitionBreakTime.Text = string.Format(CaptionFormat(1), GetText("BreakTime"));
            icbeBreakTime.Properties.NullValuePrompt = GetText("BreakTimePrompt");
            //AdditionalSubject
            icbgTicketDefinitionAdditionalSubject.Text = string.Format(CaptionFormat(1), GetText("AdditionalSubject"));
            icbeAdditionalSubject.Properties.NullValuePrompt = GetText("AdditionalSubjectPrompt");
            //Importance
            icbtTicketDefinitionImportance.Text = string.Format(CaptionFormat(1), GetText("Importance"));
            icbeImportance.Properties.NullValuePrompt = GetText("ImportancePrompt");
            //Description
            meTicketDefinitionDescription.Text = string.Format(CaptionFormat(1), GetText("Description"));
            meDescription.Properties.NullValuePrompt = GetText("DescriptionPrompt");
            //Notice
            esiNotice.Text = string.Format(CaptionFormat(2), GetText("NoticeText"), GetText("NoticeDetail"));

            #endregion

            // Hints are registered only when ShowHints was set to true before the form loaded.
            if (GetShowHints())
            {
                SetHints();
            }
            FillLists();
            LoadValues();
            ApplyEditMode();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Save+Close is the only button that saves; the form stays open if SaveValue finds a
            // duplicate.
            SaveValue();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            CancelEdit();
        }

        /// <summary>
        /// Cancels on mouse-down as well as on Click, so the form closes as soon as the button is
        /// pressed.
        /// </summary>
        private void btnCancel_MouseDown(object sender, MouseEventArgs e)
        {
            CancelEdit();
        }

        /// <summary>
        /// Shared by every editor except the memo and the agent box. Because the designer sets
        /// Buffered firing with a 500 ms delay, it runs after typing pauses rather than on each
        /// keystroke.
        /// </summary>
        private void editor_EditValueChanged(object sender, EventArgs e)
        {
            UpdateSaveState();
        }

        private void AgentTicketDefinitionAgent_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            OpenAgentLink();
        }

        /// <summary>
        /// Selecting the first priority item forces break time to its first item and disables the
        /// break time editor; any other choice enables it again.
        /// </summary>
        private void icbePriority_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (icbePriority.SelectedIndex.Equals(0))
            {
                icbeBreakTime.SelectedIndex = 0;
                icbeBreakTime.Enabled = false;
            }
            else
                icbeBreakTime.Enabled = true;
        }

        /// <summary>
        /// Rejects a missing or negative value and shows the RequiredNumber error icon; for example
        /// 0 passes and -10 fails. The form's AutoValidate mode still lets focus move away, so the
        /// icon and the disabled Save+Close button signal the failure.
        /// </summary>
        private void speSequenceOrder_Validating(object sender, CancelEventArgs e)
        {
            SpinEdit spinEdit = (SpinEdit)sender;
            if (spinEdit == null) return;

            if (spinEdit.EditValue == null || Convert.ToInt32(spinEdit.EditValue) < 0)
            {
                e.Cancel = true;
                dxError.SetError(spinEdit, GetText("RequiredNumber"));
            }
        }

        /// <summary>
        /// Runs only after Validating passes and clears the error icon that an earlier failure
        /// left.
        /// </summary>
        private void speSequenceOrder_Validated(object sender, EventArgs e)
        {
            SpinEdit spinEdit = (SpinEdit)sender;
            if (spinEdit == null) return;
            dxError.SetError(spinEdit, string.Empty);
        }

        /// <summary>
        /// Shared by the five image combos. Each item's value is its lookup id, so a null value
        /// (nothing picked, as after FillLists) or a negative id fails with RequiredSelection.
        /// </summary>
        private void imageComboBox_Validating(object sender, CancelEventArgs e)
        {
            ImageComboBoxEdit imageComboBoxEdit = (ImageComboBoxEdit)sender;
            if (imageComboBoxEdit == null) return;

            if (imageComboBoxEdit.EditValue == null || Convert.ToInt32(imageComboBoxEdit.EditValue) < 0)
            {
                e.Cancel = true;
                dxError.SetError(imageComboBoxEdit, GetText("RequiredSelection"));
            }
        }

        private void imageComboBox_Validated(object sender, EventArgs e)
        {
            ImageComboBoxEdit imageComboBoxEdit = (ImageComboBoxEdit)sender;
            if (imageComboBoxEdit == null) return;
            dxError.SetError(imageComboBoxEdit, string.Empty);
        }

        /// <summary>
        /// Shared by customer and subject. Whitespace-only text fails like empty text, and the text
        /// is selected so the next keystroke replaces it.
        /// </summary>
        private void textEdit_Validating(object sender, CancelEventArgs e)
        {
            TextEdit textEdit = (TextEdit)sender;
            if (textEdit == null) return;

            if (string.IsNullOrWhiteSpace(textEdit.Text))
            {
                e.Cancel = true;
                textEdit.SelectAll();
                dxError.SetError(textEdit, GetText("RequiredText"));
            }
        }

        private void textEdit_Validated(object sender, EventArgs e)
        {
            TextEdit textEdit = (TextEdit)sender;
            if (textEdit == null) return;
            dxError.SetError(textEdit, string.Empty);
        }

        /// <summary>
        /// Only a missing date fails; no range check is made on the date itself.
        /// </summary>
        private void dteCloseDate_Validating(object sender, CancelEventArgs e)
        {
            DateEdit dateEdit = (DateEdit)sender;
            if (dateEdit == null) return;

            if (dateEdit.EditValue == null)
            {
                e.Cancel = true;
                dateEdit.SelectAll();
                dxError.SetError(dateEdit, GetText("RequiredDate"));
            }
        }

        private void dteCloseDate_Validated(object sender, EventArgs e)
        {
            DateEdit dateEdit = (DateEdit)sender;
            if (dateEdit == null) return;
            dxError.SetError(dateEdit, string.Empty);
        }

        #endregion

        #region private method

        /// <summary>
        /// Rebuilds each combo from LookupTables, showing each entry's name, using its id as the
        /// value and no image (-1). Clearing first drops the designer's placeholder item, and each
        /// combo is left with no selection. The channel list takes only entries 0 and 3 of
        /// LevelEntries, so that table needs at least four entries.
        /// </summary>
        private void FillLists()
        {
            icbeChannel.Properties.Items.Clear();
            icbeChannel.Properties.Items.Add(LookupTables.LevelEntries[0].GetName(), LookupTables.LevelEntries[0].GetId(), -1);
            icbeChannel.Properties.Items.Add(LookupTables.LevelEntries[3].GetName(), LookupTables.LevelEntries[3].GetId(), -1);
            icbeChannel.EditValue = null;

            icbePriority.Properties.Items.Clear();
            foreach (Product product in LookupTables.PrimaryEntries)
            {
                icbePriority.Properties.Items.Add(product.GetName(), product.GetId(), -1);
            }
            icbePriority.EditValue = null;

            icbeBreakTime.Properties.Items.Clear();
            foreach (Product product in LookupTables.SecondaryEntries)
            {
                icbeBreakTime.Properties.Items.Add(product.GetName(), product.GetId(), -1);
            }
            icbeBreakTime.EditValue = null;

            icbeAdditionalSubject.Properties.Items.Clear();
            foreach (Product product in LookupTables.ExtraEntries)
            {
                icbeAdditionalSubject.Properties.Items.Add(product.GetName(), product.GetId(), -1);
            }
            icbeAdditionalSubject.EditValue = null;

            icbeImportance.Properties.Items.Clear();
            foreach (Product product in LookupTables.LoadedEntries)
            {
                icbeImportance.Properties.Items.Add(product.GetName(), product.GetId(), -1);
            }
            icbeImportance.EditValue = null;
        }

        private void LoadValues()
        {
            Order entry = GetEntryData();

            // A negative Status leaves the channel empty, and it then fails validation. Sequence,
            // Floor and Ceiling below follow the same rule for their combos.
            if (entry.Status >= 0)
            {
                icbeChannel.EditValue = entry.Status;
            }
            // Stored text that is empty or whitespace becomes null, so the prompt shows and the
            // required-text check fires.
            teCustomer.EditValue = string.IsNullOrWhiteSpace(entry.Reference) ? null : entry.Reference;
            teSubject.EditValue = string.IsNullOrWhiteSpace(entry.Note) ? null : entry.Note;
            dteCloseDate.EditValue = entry.Date;
            beiAgent.EditValue = entry.Code;
            speSequenceOrder.EditValue = entry.Priority;
            if (entry.Sequence >= 0)
            {
                icbePriority.EditValue = entry.Sequence;
            }
            icbeBreakTime.EditValue = entry.Limit;
            if (entry.Floor >= 0)
            {
                icbeAdditionalSubject.EditValue = entry.Floor;
            }
            if (entry.Ceiling >= 0)
            {
                icbeImportance.EditValue = entry.Ceiling;
            }
            meDescription.EditValue = entry.Memo;

            // One validation pass so that Save+Close starts enabled or disabled to match the
            // loaded values.
            UpdateSaveState();
        }

        private void ApplyEditMode()
        {
            // In Edit mode priority and break time cannot be changed; in every other mode they
            // stay editable.
            icbePriority.ReadOnly = GetEditMode().Equals(EditMode.Edit);
            icbeBreakTime.ReadOnly = GetEditMode().Equals(EditMode.Edit);
        }

        private void UpdateSaveState()
        {
            // ValidateChildren raises Validating on the layout's child controls and returns false
            // if any handler cancels, which disables Save+Close. The same pass sets error icons,
            // so icons can appear on fields the user has not touched yet.
            btnClose.Enabled = dxpLayout.ValidateChildren();
        }

        /// <summary>
        /// Opens the agent box text through the shell when it looks like a URL and does nothing for
        /// empty text. message and failed start at the generic failure, so any path that does not
        /// reach the success lines shows an error box.
        /// </summary>
        private void OpenAgentLink()
        {
            string link = beiAgent.Text;
            if (string.IsNullOrWhiteSpace(link)) return;

            // Accepts only text that starts with an http, https or ftp scheme followed by :// and
            // contains no whitespace, ignoring case.
            bool isLink = Regex.IsMatch(link, @"^(https?|ftp)://\S+$", RegexOptions.IgnoreCase);
            string message = GetText("LinkOpenFailed");
            bool failed = true;

            if (isLink)
            {
                Process process = new Process();
                try
                {
                    // Shell execution hands the URL to the system's registered handler instead of
                    // launching it as a program file.
                    process.StartInfo.UseShellExecute = true;
                    process.StartInfo.FileName = link;
                    process.Start();
                    message = string.Empty;
                    failed = false;
                }
                catch (Win32Exception ex)
                {
                    // Only this ErrorCode swaps in the exception's own message. Other
                    // Win32Exception codes keep the LinkOpenFailed text, and failed stays true in
                    // both cases.
                    if (ex.ErrorCode == -2147467259)
                    {
                        message = ex.Message;
                        failed = true;
                    }
                }
                catch (Exception ex)
                {
                    message = ex.Message;
                    failed = true;
                }
            }
            else
            {
                message = GetText("InvalidLink");
                failed = true;
            }

            if (failed)
            {
                XtraMessageBox.Show(message, GetText("LinkError"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Takes customer text, channel id and sequence order from the editors, checks them against
        /// the existing entries, and then either shows one error or writes back and closes.
        /// </summary>
        private void SaveValue()
        {
            bool sequenceExists = false;
            bool customerExists = false;
            string customer = teCustomer.Text;
            int channel = Convert.ToInt32(icbeChannel.EditValue);
            int sequenceOrder = Convert.ToInt32(speSequenceOrder.EditValue);

            // Add mode: a customer is a duplicate only when both address and tier match, so the
            // same customer text under another channel is allowed. The sequence order clashes with
            // any entry whose score equals it; for example, an existing score of 20 blocks a new
            // 20.
            if (GetEditMode() == EditMode.Add)
            {
                foreach (Customer existing in GetExistingEntries())
                {
                    if (existing.GetAddress().Equals(customer))
                    {
                        if (existing.GetTier().Equals(channel))
                        {
                            customerExists = true;
                        }
                    }
                    if (existing.GetScore().Equals(sequenceOrder))
                    {
                        sequenceExists = true;
                    }
                }
            }

            // Edit mode applies the same checks but skips any entry whose code equals the edited
            // Order's Name, so the record does not clash with itself.
            if (GetEditMode() == EditMode.Edit)
            {
                foreach (Customer existing in GetExistingEntries())
                {
                    if (existing.GetAddress().Equals(customer))
                    {
                        if (existing.GetTier().Equals(channel) && !existing.GetCode().Equals(GetEntryData().Name))
                        {
                            customerExists = true;
                        }
                    }
                    if (existing.GetScore().Equals(sequenceOrder) && !existing.GetCode().Equals(GetEntryData().Name))
                    {
                        sequenceExists = true;
                    }
                }
            }

            // A customer clash is reported first and stops the save, leaving the form open with
            // its values intact.
            if (customerExists)
            {
                string message = string.Format(AppHelper.BuildLookupKey(GetFormats(), "AlreadyExists", 2), GetText("DuplicateCustomer"), customer);
                XtraMessageBox.Show(message, Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            if (sequenceExists)
            {
                // Same message format as above, filled with the clashing sequence number.
                string message = string.Format(AppHelper.BuildLookupKey(GetFormats(), "AlreadyExists", 2), GetText("DuplicateSequenceOrder"), sequenceOrder);
                XtraMessageBox.Show(message, Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            // Any mode other than Add records Updated.
            SetDialogOutcome(GetEditMode() == EditMode.Add ? DialogOutcome.Added : DialogOutcome.Updated);

            // Writes into the Order passed in through SetEntryData. Subject and description keep
            // their raw text, while the agent text is trimmed.
            Order entry = GetEntryData();
            entry.Reference = customer;
            entry.Status = channel;
            entry.Note = teSubject.Text;
            // The cast needs a non-null date. dteCloseDate_Validating rejects null, and Save+Close
            // is enabled only after a full validation pass succeeds.
            entry.Date = (DateTime)dteCloseDate.EditValue;
            entry.Code = beiAgent.Text.Trim();
            entry.Priority = sequenceOrder;
            entry.Sequence = Convert.ToInt32(icbePriority.EditValue);
            entry.Limit = Convert.ToInt32(icbeBreakTime.EditValue);
            entry.Floor = Convert.ToInt32(icbeAdditionalSubject.EditValue);
            entry.Ceiling = Convert.ToInt32(icbeImportance.EditValue);
            entry.Memo = meDescription.Text;

            Close();
        }

        /// <summary>
        /// Leaves the Order untouched and records Cancelled before closing.
        /// </summary>
        private void CancelEdit()
        {
            SetDialogOutcome(DialogOutcome.Cancelled);
            Close();
        }
        #endregion
    }
}
