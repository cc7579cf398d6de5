/*
 * Handles the person details editor's actions: clearing two groups of fields, loading or clearing
 * the photo, filling every field with preset values when the type changes, and setting layout item
 * captions and icons. Bulk field changes sit between the model's BeginUpdate and EndUpdate calls.
 * A photo load runs ShowPhotoOpenDialog, then ValidatePhotoFile, then Image.FromFile, and stops at
 * the first step that yields nothing usable. FillDefaultValues calls SetItemCaption, which stores
 * an alignment on the model and updates the matching layout item. The folder last chosen in the
 * photo dialog is kept in lastImageDirectory and reused the next time the dialog opens.
 */
namespace PersonEditing
{
    using DevExpress.XtraEditors;
    using EditorHelpers;
    using System;
    using System.IO;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    public partial class PersonDetailsControl : XtraUserControl
    {
        /// <summary>
        /// Empties the eleven editors of the first group, from firstSearch to lastNameEdit, by
        /// setting each EditValue to an empty string; OnToolbarButtonClick calls it for one of its
        /// tags.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ClearFirstGroup()
        {
            GetModel().BeginUpdate();
            firstSearch.EditValue = string.Empty;
            facebookEdit.EditValue = string.Empty;
            sectionTwoEdit.EditValue = string.Empty;
            sectionSixEdit.EditValue = string.Empty;
            linkedInEdit.EditValue = string.Empty;
            instagramEdit.EditValue = string.Empty;
            detailsHeaderEdit.EditValue = string.Empty;
            PrimaryChoiceEdit.EditValue = string.Empty;
            SecondaryChoiceEdit.EditValue = string.Empty;
            firstButtonEdit.EditValue = string.Empty;
            lastNameEdit.EditValue = string.Empty;
            GetModel().EndUpdate();
        }

        /// <summary>
        /// Empties the eleven editors of the second group, from photoSearchEdit to lastButtonEdit;
        /// the photo image in photoEdit is left as it is.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ClearSecondGroup()
        {
            GetModel().BeginUpdate();
            photoSearchEdit.EditValue = string.Empty;
            detailOneEdit.EditValue = string.Empty;
            detailTwoEdit.EditValue = string.Empty;
            detailThreeEdit.EditValue = string.Empty;
            detailFourEdit.EditValue = string.Empty;
            cityEdit.EditValue = string.Empty;
            countryEdit.EditValue = string.Empty;
            DetailChoiceEdit.EditValue = string.Empty;
            LastDetailChoiceEdit.EditValue = string.Empty;
            dateOfBirthEdit.EditValue = string.Empty;
            lastButtonEdit.EditValue = string.Empty;
            GetModel().EndUpdate();
        }

        /// <summary>
        /// Lets the user pick an image file, checks it, and shows it in photoEdit.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void LoadPhotoClick(object sender, EventArgs e)
        {
            string fileName = this.ShowPhotoOpenDialog();
            // A cancelled dialog returns an empty string, which ValidatePhotoFile rejects without
            // showing a message. The limit of 1500 KB allows files of up to 1,536,000 bytes.
            if (this.ValidatePhotoFile(fileName, 1500))
            {
                try
                {
                    // Errors from FromFile, such as a file whose content is not a readable image,
                    // are caught and shown in a message box with text 29811 as its caption, and
                    // the previous image stays in place.
                    photoEdit.Image = System.Drawing.Image.FromFile(fileName);
                }
                catch (Exception exception)
                {
                    string caption = GetLocalization().GetText(29811L);
                    MessageBox.Show(exception.Message, caption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
        }

        /// <summary>
        /// Runs four checks in order: blank path, file existence, extension, then size. A blank
        /// path returns false silently, and each later failure shows an error box before returning
        /// false.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool ValidatePhotoFile(string path, int maxSizeKb)
        {
            if (string.IsNullOrWhiteSpace(path))
            {
                return false;
            }
            string caption = GetLocalization().GetText(29811L);
            if (!File.Exists(path))
            {
                XtraMessageBox.Show(string.Format(GetLocalization().GetText(29812L), path), caption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
            FileInfo info = new FileInfo(path);
            // The extension test is a case-insensitive substring search for the file's extension,
            // including its leading dot, inside this allowed-extensions text, which is also passed
            // into the error message.
            string allowedExtensions = Resources2.StringTable.DecodeString(291220);
            if (!allowedExtensions.ToLower().Contains(info.Extension.ToLower()))
            {
                XtraMessageBox.Show(string.Format(GetLocalization().GetText(29813L), info.Extension, Environment.NewLine, allowedExtensions), caption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
            // Worked example: maxSizeKb 1500 gives 1500 * 1024 = 1,536,000 bytes, so a file of
            // 1,536,001 bytes fails and one of exactly 1,536,000 passes.
            if (info.Length > (maxSizeKb * 1024))
            {
                XtraMessageBox.Show(string.Format(GetLocalization().GetText(29814L), path, Environment.NewLine, maxSizeKb), caption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Returns the chosen path, or an empty string if the dialog is not closed with OK.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string ShowPhotoOpenDialog()
        {
            string title = GetLocalization().GetText(29811L);
            string fileName = string.Empty;
            string filterFormat = Resources2.StringTable.DecodeString(291268);
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                // Opens in the folder of the last accepted file, kept across calls in
                // lastImageDirectory.
                dialog.InitialDirectory = this.lastImageDirectory;
                dialog.FileName = fileName;
                dialog.Title = title;
                // The filter format is filled with the two localized texts 29815 and 29816.
                dialog.Filter = string.Format(filterFormat, GetLocalization().GetText(29815L), GetLocalization().GetText(29816L));
                dialog.CheckFileExists = true;
                dialog.CheckPathExists = true;
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    fileName = dialog.FileName;
                    // Remembers the chosen file's folder so the next dialog opens there.
                    this.lastImageDirectory = Path.GetDirectoryName(fileName);
                }
            }
            return fileName;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ClearPhoto(object sender, EventArgs e)
        {
            // Removes the image only; it does not load the default photo.
            photoEdit.Image = null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void LoadDefaultPhoto()
        {
            // Sets the photo to the value returned by Localization3.AppPaths.bxi for a decoded
            // string.
            photoEdit.EditValue = Localization3.AppPaths.bxi(Resources2.StringTable.DecodeString(291406));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ClearButtonOnPress(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Only the predefined Delete button clears the edit; presses on any other button of
            // the same ButtonEdit do nothing here.
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
            {
                ((ButtonEdit)sender).EditValue = string.Empty;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnTypeChanged(object sender, EventArgs e)
        {
            // The model Key is updated on every change, whether or not the presets below apply.
            GetModel().Key = EditorUtilities.GetEditValue(sender).ToString();
            // Only the edit value is lowercased before the comparison; the decoded string is
            // compared as it is.
            if (EditorUtilities.GetEditValue(sender).ToString().ToLower() == Resources2.StringTable.DecodeString(291454))
            {
                GetModel().BeginUpdate();
                this.FillDefaultValues();
                GetModel().EndUpdate();
            }
        }

        /// <summary>
        /// Fills both field groups plus sectionSevenEdit, descriptionEdit, notesEdit and photoEdit
        /// with preset values, and sets DateField to today's date. It also calls SetItemCaption
        /// four times, twice with VpE and twice with Kex. In this file it runs only from
        /// OnTypeChanged, between BeginUpdate and EndUpdate.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FillDefaultValues()
        {
            sectionSevenEdit.EditValue = Resources2.StringTable.DecodeString(291472);
            DateField.EditValue = DateTime.Today;
            descriptionEdit.EditValue = Resources2.StringTable.DecodeString(291524);
            notesEdit.EditValue = Resources2.StringTable.DecodeString(291582);
            firstSearch.EditValue = Resources2.StringTable.DecodeString(291752);
            facebookEdit.EditValue = Resources2.StringTable.DecodeString(291786);
            sectionTwoEdit.EditValue = Resources2.StringTable.DecodeString(291844);
            sectionSixEdit.EditValue = Resources2.StringTable.DecodeString(291866);
            linkedInEdit.EditValue = Resources2.StringTable.DecodeString(291874);
            instagramEdit.EditValue = Resources2.StringTable.DecodeString(291888);
            detailsHeaderEdit.EditValue = Resources2.StringTable.DecodeString(291906);
            this.SetItemCaption(Resources2.StringTable.DecodeString(291930), global::Layout.Alignment2.VpE);
            PrimaryChoiceEdit.EditValue = Resources2.StringTable.DecodeString(291966);
            this.SetItemCaption(Resources2.StringTable.DecodeString(291996), global::Layout.Alignment2.Kex);
            SecondaryChoiceEdit.EditValue = Resources2.StringTable.DecodeString(292032);
            firstButtonEdit.EditValue = Resources2.StringTable.DecodeString(292062);
            lastNameEdit.EditValue = Resources2.StringTable.DecodeString(292102);
            photoEdit.EditValue = Localization3.AppPaths.bxi(Resources2.StringTable.DecodeString(292144));
            photoSearchEdit.EditValue = Resources2.StringTable.DecodeString(292192);
            detailOneEdit.EditValue = Resources2.StringTable.DecodeString(292230);
            detailTwoEdit.EditValue = Resources2.StringTable.DecodeString(292296);
            detailThreeEdit.EditValue = Resources2.StringTable.DecodeString(292322);
            detailFourEdit.EditValue = Resources2.StringTable.DecodeString(292330);
            cityEdit.EditValue = Resources2.StringTable.DecodeString(292344);
            countryEdit.EditValue = Resources2.StringTable.DecodeString(292366);
            this.SetItemCaption(Resources2.StringTable.DecodeString(292394), global::Layout.Alignment2.VpE);
            DetailChoiceEdit.EditValue = Resources2.StringTable.DecodeString(292430);
            this.SetItemCaption(Resources2.StringTable.DecodeString(292460), global::Layout.Alignment2.Kex);
            LastDetailChoiceEdit.EditValue = Resources2.StringTable.DecodeString(292496);
            dateOfBirthEdit.EditValue = Resources2.StringTable.DecodeString(292526);
            lastButtonEdit.EditValue = Resources2.StringTable.DecodeString(292564);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetItemCaption(string itemName, Layout.Alignment2 alignment)
        {
            // Starts with postCodeItem, so a name that matches none of the four branches still
            // gets a caption and icon set on postCodeItem, but no alignment is stored on the
            // model.
            DevExpress.XtraLayout.LayoutControlItem item = this.postCodeItem;
            if (itemName == Resources2.StringTable.DecodeString(292610))
            {
                this.GetModel().HeaderAlignment = alignment;
                item = this.postCodeItem;
            }
            else if (itemName == Resources2.StringTable.DecodeString(292646))
            {
                this.GetModel().FooterAlignment = alignment;
                item = this.secondaryItem;
            }
            else if (itemName == Resources2.StringTable.DecodeString(292682))
            {
                this.GetModel().LeftAlignment = alignment;
                item = this.occupationItem;
            }
            else if (itemName == Resources2.StringTable.DecodeString(292718))
            {
                this.GetModel().RightAlignment = alignment;
                item = this.quaternaryItem;
            }
            // Each of the three handled alignments sets a localized caption and an image index
            // (VpE 31, Gw3 35, Kex 40) and returns.
            switch (alignment)
            {
                case global::Layout.Alignment2.VpE:
                    item.Text = GetLocalization().GetText(21352L);
                    item.ImageIndex = 31;
                    return;

                case global::Layout.Alignment2.Gw3:
                    item.Text = GetLocalization().GetText(21351L);
                    item.ImageIndex = 35;
                    return;

                case global::Layout.Alignment2.Kex:
                    item.Text = GetLocalization().GetText(21442L);
                    item.ImageIndex = 40;
                    return;
            }
            // Any other alignment value reaches this throw after the model alignment may already
            // have been assigned above.
            throw new ArgumentOutOfRangeException(Resources2.StringTable.DecodeString(292754));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetToolTipController(DevExpress.Utils.ToolTipController controller)
        {
            // One controller is shared by photoEdit and cancelButton.
            photoEdit.ToolTipController = controller;
            cancelButton.ToolTipController = controller;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnToolbarButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
            // The button's Tag text chooses the action, and a tag that matches none of the three
            // strings does nothing.
            string tag = e.Button.Properties.Tag.ToString();
            if (tag == Resources2.StringTable.DecodeString(292780))
            {
                this.ClearFirstGroup();
            }
            else if (tag == Resources2.StringTable.DecodeString(292810))
            {
                this.ResetInputs();
            }
            else if (tag == Resources2.StringTable.DecodeString(292838))
            {
                this.ClearSecondGroup();
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SelectAllOnEnter(object sender, EventArgs e)
        {
            // Selects the whole text when the ButtonEdit gets focus; the cast requires the handler
            // to be wired only to ButtonEdit controls.
            ButtonEdit edit = (ButtonEdit)sender;
            if (edit != null)
            {
                edit.SelectAll();
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SelectAllSpinOnEnter(object sender, EventArgs e)
        {
            // Same as SelectAllOnEnter, but for SpinEdit controls.
            SpinEdit edit = (SpinEdit)sender;
            if (edit != null)
            {
                edit.SelectAll();
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SelectAllSearchOnEnter(object sender, EventArgs e)
        {
            // Same as SelectAllOnEnter, but for SearchControl controls.
            SearchControl control = (SearchControl)sender;
            if (control != null)
            {
                control.SelectAll();
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            // The designer components are disposed only on an explicit Dispose call (disposing
            // true), and the base class is disposed in every case.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
