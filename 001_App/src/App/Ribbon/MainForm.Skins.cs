/*
 * Part of the main ribbon form that imports a file named by a snapshot event, saves change
 * snapshots, clears focus, and picks the application skin. An import is bracketed by BeginUpdate
 * and EndUpdate on the current model, and any exception only produces an error box. PopulateSkins
 * fills the skin combo box once from the skin manager, and the isPopulating flag stops
 * OnSkinSelected from applying a skin while items are being added. Choosing a skin applies it
 * globally and refreshes four captions that describe the skin's two mask colors.
 */
using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using ProfileValidation;
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.Utils;
using DevExpress.Utils.Colors;
using DevExpress.XtraEditors;
using ProfileGallery;
using AnchorMaterialSelection;
using App.Localization;
using Resources2;
using Sources;
using Contracts;
using Notifications;

namespace App.Ribbon
{
    public partial class MainForm : DevExpress.XtraBars.Ribbon.RibbonForm, IToolTipHost, ITranslationLogger
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnOpenFileRequested(object sender, UndoRedoPanel.SnapshotEventArgs e)
        {
            // BeginUpdate batches the import's changes. Because exceptions are caught below,
            // EndUpdate still runs whether the file was missing, imported or failed.
            GetCurrentModel().BeginUpdate();
            if (System.IO.File.Exists(e.GetPath()))
            {
                try
                {
                    DesignXmlFiles.AnchorReport report = new DesignXmlFiles.AnchorReport();
                    report.SetAnchor(localizer);
                    // The Merge option combines the file with the current model, and the selected
                    // ids and anchor settings are passed along.
                    report.ImportFile(e.GetPath(), GetCurrentModel(), GetItemSource(), documentInfo.LoadAnchor, GetSelectedIds(), preferences.Anchor, ProfileFile.LoadOptions.Merge);
                }
                catch (Exception exception)
                {
                    // Only the exception message is shown, after a fixed prefix, in an error-icon
                    // box.
                    ShowError(exception.Message);
                }
            }
            GetCurrentModel().EndUpdate();
            // The file is dropped from the change tracker whether or not the import succeeded.
            changeTracker.DiscardFile(e.GetPath());
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ShowError(string message)
        {
            XtraMessageBox.Show(StringTable.DecodeString(72466) + message, StringTable.DecodeString(72582), MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnMouseDownClearFocus(object sender, MouseEventArgs e)
        {
            // Clearing ActiveControl takes keyboard focus away from whichever control held it.
            base.ActiveControl = null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnItemClickClearFocus(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            base.ActiveControl = null;
        }

        /// <summary>
        /// Writes a snapshot only when a tracker exists, auto-save is on and the model has an
        /// anchor. Suppression must also be off unless force is set. For example, with
        /// suppressDepth 2 the write is skipped, and force true writes it anyway.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void TrySaveState(string key, string content, bool force)
        {
            if (changeTracker == null)
            {
                return;
            }
            if (!autoSave)
            {
                return;
            }
            // An AnchorId of -1 marks a model with no anchor, so nothing is saved.
            if (GetCurrentModel().AnchorId == -1L)
            {
                return;
            }
            if (suppressDepth == 0 | force)
            {
                changeTracker.WriteSnapshot(key, content);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void PopulateSkins()
        {
            // Any existing item means the list is already filled, so a repeat call adds no
            // duplicates.
            if (encodingComboBox.Items.Count > 0)
            {
                return;
            }
            isPopulating = true;
            foreach (SkinContainer skinContainer in SkinManager.Default.Skins)
            {
                // A skin is skipped if its name contains either excluded substring. To be listed
                // it must contain one of the four required substrings.
                if (!skinContainer.SkinName.Contains(StringTable.DecodeString(72616)) && !skinContainer.SkinName.Contains(StringTable.DecodeString(72654)))
                {
                    if (skinContainer.SkinName.Contains(StringTable.DecodeString(72680)) || skinContainer.SkinName.Contains(StringTable.DecodeString(72696)) || skinContainer.SkinName.Contains(StringTable.DecodeString(72720)) || skinContainer.SkinName.Contains(StringTable.DecodeString(72750)))
                    {
                        // These two exact names are listed with extra text before and after them.
                        // Every other match is listed by its plain name.
                        if (skinContainer.SkinName == StringTable.DecodeString(72780) || skinContainer.SkinName == StringTable.DecodeString(72816))
                        {
                            encodingComboBox.Items.Add(StringTable.DecodeString(72860) + skinContainer.SkinName + StringTable.DecodeString(72870));
                        }
                        else
                        {
                            encodingComboBox.Items.Add(skinContainer.SkinName);
                        }
                    }
                }
            }
            // The value is cleared while isPopulating is still true, so the resulting change event
            // applies no skin.
            encodingEdit.EditValue = null;
            UpdateSkinCaptions();
            isPopulating = false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnSkinSelected(object sender, EventArgs e)
        {
            if (isPopulating)
            {
                return;
            }
            // Two substrings are removed from the shown entry before the text is used as the skin
            // name.
            string text = encodingEdit.EditValue.ToString().Replace(StringTable.DecodeString(72882), string.Empty).Replace(StringTable.DecodeString(72892), string.Empty);
            UserLookAndFeel.Default.SkinName = text;
            UpdateSkinCaptions();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void UpdateSkinCaptions()
        {
            // The first two captions show each mask color's name and its alpha, red, green and
            // blue values as decimal text.
            cursorInfoLabel.Caption = string.Format(StringTable.DecodeString(72904), new object[]
            {
                UserLookAndFeel.Default.SkinMaskColor.Name,
                UserLookAndFeel.Default.SkinMaskColor.A.ToString(),
                UserLookAndFeel.Default.SkinMaskColor.R.ToString(),
                UserLookAndFeel.Default.SkinMaskColor.G.ToString(),
                UserLookAndFeel.Default.SkinMaskColor.B.ToString()
            });
            selectionInfoLabel.Caption = string.Format(StringTable.DecodeString(73034), new object[]
            {
                UserLookAndFeel.Default.SkinMaskColor2.Name,
                UserLookAndFeel.Default.SkinMaskColor2.A.ToString(),
                UserLookAndFeel.Default.SkinMaskColor2.R.ToString(),
                UserLookAndFeel.Default.SkinMaskColor2.G.ToString(),
                UserLookAndFeel.Default.SkinMaskColor2.B.ToString()
            });
            // FromColor gives alpha, hue, saturation and brightness, which fill the other two
            // captions.
            HueSatBright hueSatBright = HueSatBright.FromColor(UserLookAndFeel.Default.SkinMaskColor);
            HueSatBright hueSatBright2 = HueSatBright.FromColor(UserLookAndFeel.Default.SkinMaskColor2);
            documentInfoLabel.Caption = string.Format(StringTable.DecodeString(73162), new object[]
            {
                hueSatBright.Alpha,
                hueSatBright.Hue,
                hueSatBright.Saturation,
                hueSatBright.Brightness
            });
            documentStatusLabel.Caption = string.Format(StringTable.DecodeString(73296), new object[]
            {
                hueSatBright2.Alpha,
                hueSatBright2.Hue,
                hueSatBright2.Saturation,
                hueSatBright2.Brightness
            });
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            // Owned components are released only on an explicit dispose, not from a finalizer
            // path.
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
