/*
 * Edits six fields of a ConfigSnapshot record through text editors that carry validation hints.
 * The caller sets the record, and sets the mode before the source, since SetSource calls
 * RefreshCaptions, which reads the mode. OnFormLoad copies the record into the editors and
 * validates them. Each buffered edit revalidates its editor. OK writes the values back only when
 * every editor validates. The source's Changed event reloads all captions, prompts and hint texts
 * until the form closes.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Windows.Forms;
using MelvaRa.Masterdata.Properties;
using DevExpress.XtraEditors;

namespace CustomerEditing
{
    public partial class CustomerEntryForm : DevExpress.XtraEditors.XtraForm
    {
        public enum DialogMode
        {
            New = 0,
            Edit = 1,
        }

        private DialogMode mode;
        private ConfigModel.ConfigSnapshot record;
        private Sources.ResourceSource source;
        public DialogMode GetMode() { return mode; }
        public void SetMode(DialogMode a) { mode = a; }
        public ConfigModel.ConfigSnapshot GetRecord() { return record; }
        public void SetRecord(ConfigModel.ConfigSnapshot a) { record = a; }

        /// <summary>
        /// With CausesValidation off and EnableAllowFocusChange, focus can leave an invalid editor.
        /// Validation then runs through the hints and the OK check.
        /// </summary>
        public CustomerEntryForm()
        {
            InitializeComponent();
            CausesValidation = false;
            AutoValidate = AutoValidate.EnableAllowFocusChange;
        }

        /// <summary>
        /// Resets any DialogResult set before the form was shown, so the dialog stays open until OK
        /// or Cancel sets one.
        /// </summary>
        private void OnFormShown(object a, EventArgs b) { DialogResult = DialogResult.None; }

        /// <summary>
        /// Copies values only when ValidateChildren reports every editor valid. Otherwise a message
        /// is shown and the dialog stays open.
        /// </summary>
        private void OnOkClick(object a, EventArgs b)
        {
            if (layoutControl.ValidateChildren())
            {
                // Each editor goes back to the same record member OnFormLoad read it from. For
                // example, zipCityEdit is written through SetAuthor after being loaded from
                // Author().
                GetRecord().SetTitle(companyEdit.EditValue.ToString());
                GetRecord().SetDestination(userNameEdit.EditValue.ToString());
                GetRecord().SetAuthor(zipCityEdit.EditValue.ToString());
                GetRecord().SetCategory(streetEdit.EditValue.ToString());
                GetRecord().SetSource(countryEdit.EditValue.ToString());
                GetRecord().SetReference(phoneEdit.EditValue.ToString());

                // CheckForChanges runs before ClearOriginals, so the comparison still has the
                // original values to compare against.
                GetRecord().CheckForChanges();
                GetRecord().ClearOriginals();

                // Setting OK closes the dialog when it is shown modally.
                DialogResult = DialogResult.OK;
            }
            else
            {
                Localization3.AppPaths.ShowMessage(Resources2.StringTable.DecodeString(1360202));
            }
        }
        public Sources.ResourceSource GetSource() { return source; }
        /// <summary>
        /// Passing the current source again returns early, so Changed is never subscribed twice to
        /// the same source. A null source is stored but gets no subscription and no caption
        /// refresh.
        /// </summary>
        public void SetSource(Sources.ResourceSource a)
        {
            if (source == a) return;
            source = a;
            if (source == null) return;
            source.Changed += OnSourceChanged;
            RefreshCaptions();
        }

        private void OnSourceChanged(object a, EventArgs b) { RefreshCaptions(); }

        /// <summary>
        /// Replaces the designer's captions, prompts and hint texts with strings from StringTable.
        /// It also links each editor to its hint through Tag.
        /// </summary>
        internal void RefreshCaptions()
        {
            companyItem.Text = Resources2.StringTable.DecodeString(1360226);
            userNameItem.Text = Resources2.StringTable.DecodeString(1360244);
            zipCityItem.Text = Resources2.StringTable.DecodeString(1360286);
            streetItem.Text = Resources2.StringTable.DecodeString(1360312);
            countryItem.Text = Resources2.StringTable.DecodeString(1360344);
            phoneItem.Text = Resources2.StringTable.DecodeString(1360362);
            okButton.Text = Resources2.StringTable.DecodeString(1360376);
            cancelButton.Text = Resources2.StringTable.DecodeString(1360384);
            // The mode picks the window title and the prompts for three editors. In Edit mode the
            // title comes from GetSource, so a source must be set by then.
            if (GetMode() == DialogMode.New)
            {
                Text = Resources2.StringTable.DecodeString(1360400);
                zipCityEdit.Properties.NullValuePrompt = Resources2.StringTable.DecodeString(1360444);
                streetEdit.Properties.NullValuePrompt = Resources2.StringTable.DecodeString(1360488);
                countryEdit.Properties.NullValuePrompt = Resources2.StringTable.DecodeString(1360538);
            }
            else
            {
                Text = GetSource().GetText(29163);
                zipCityEdit.Properties.NullValuePrompt = Resources2.StringTable.DecodeString(1360574);
                streetEdit.Properties.NullValuePrompt = Resources2.StringTable.DecodeString(1360634);
                countryEdit.Properties.NullValuePrompt = Resources2.StringTable.DecodeString(1360700);
            }
            companyEdit.Properties.NullValuePrompt = Resources2.StringTable.DecodeString(1360752);
            userNameEdit.Properties.NullValuePrompt = Resources2.StringTable.DecodeString(1360790);
            phoneEdit.Properties.NullValuePrompt = Resources2.StringTable.DecodeString(1360852);
            // One indeterminate text is shared by all six hints. Each hint keeps its own
            // invalid-state text.
            string hintText = Resources2.StringTable.DecodeString(1360890);
            companyHint.Properties.IndeterminateState.Text = hintText;
            companyHint.Properties.InvalidState.Text = Resources2.StringTable.DecodeString(1360912);
            userNameHint.Properties.IndeterminateState.Text = hintText;
            userNameHint.Properties.InvalidState.Text = Resources2.StringTable.DecodeString(1360966);
            zipCityHint.Properties.IndeterminateState.Text = hintText;
            zipCityHint.Properties.InvalidState.Text = Resources2.StringTable.DecodeString(1361020);
            streetHint.Properties.IndeterminateState.Text = hintText;
            streetHint.Properties.InvalidState.Text = Resources2.StringTable.DecodeString(1361080);
            countryHint.Properties.IndeterminateState.Text = hintText;
            countryHint.Properties.InvalidState.Text = Resources2.StringTable.DecodeString(1361140);
            phoneHint.Properties.IndeterminateState.Text = hintText;
            phoneHint.Properties.InvalidState.Text = Resources2.StringTable.DecodeString(1361200);
            // OnEditorInvalidValue checks these Tags. Until RefreshCaptions has run, editors keep
            // their default error text.
            companyEdit.Tag = companyHint;
            userNameEdit.Tag = userNameHint;
            zipCityEdit.Tag = zipCityHint;
            streetEdit.Tag = streetHint;
            countryEdit.Tag = countryHint;
            phoneEdit.Tag = phoneHint;
        }

        /// <summary>
        /// For a tagged editor, clearing ErrorText drops the editor's own error text. Untagged
        /// editors keep theirs.
        /// </summary>
        private void OnEditorInvalidValue(object a, DevExpress.XtraEditors.Controls.InvalidValueExceptionEventArgs b)
        {
            TextEdit edit = a as TextEdit;
            if (edit != null && edit.Tag != null) b.ErrorText = null;
        }

        /// <summary>
        /// Needs SetRecord to have been called before the form loads. Validating right after
        /// loading lets the hints show each field's state as soon as the form opens.
        /// </summary>
        private void OnFormLoad(object a, EventArgs b)
        {
            companyEdit.EditValue = GetRecord().Title();
            zipCityEdit.EditValue = GetRecord().Author();
            streetEdit.EditValue = GetRecord().Category();
            countryEdit.EditValue = GetRecord().Source();
            userNameEdit.EditValue = GetRecord().Destination();
            phoneEdit.EditValue = GetRecord().Reference();
            layoutControl.ValidateChildren();
        }
        /// <summary>
        /// The designer buffers EditValueChanged with a 500 ms delay. This revalidates only the
        /// editor that changed, after typing pauses.
        /// </summary>
        private void OnEditorValueChanged(object a, EventArgs b) { (a as TextEdit)?.DoValidate(); }
        /// <summary>
        /// Removes the handler that SetSource added, so the source stops refreshing this form after
        /// it closes.
        /// </summary>
        private void OnFormClosing(object a, FormClosingEventArgs b) { source.Changed -= OnSourceChanged; }

        /// <summary>
        /// The binding source uses this type as its data source. Its property names are the ones
        /// the six editors bind EditValue to.
        /// </summary>
        public class Customer
        {
            [Required]
            public string CompanyName { get; set; }
            [Required]
            public string UserName { get; set; }
            [Required]
            public string StreetNo { get; set; }
            [Required]
            public string ZipCity { get; set; }
            [Required]
            public string Country { get; set; }
            [Required]
            public string Phone { get; set; }
        }
    }
}
