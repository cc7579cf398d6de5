/*
 * Turns string commands and editor text changes into visual feedback. That feedback is either
 * highlighting dataController editors with themeColor, or selecting, reloading or invalidating
 * entities of the ImageSource model. ApplyViewCommand resets editor colours, then matches its
 * argument against decoded table strings. Most commands paint one editor and mark the entity whose
 * index entityMap returns; grouped commands paint two or three editors, clear and reload, or
 * invalidate the model. OnTagTextChanged clears the selection, then reloads the entity tied to the
 * sender's Tag. The remaining handlers set panel colours and collapse the splitter, reveal and
 * select FooterTab, and recompute tab header visibility when the page changes.
 */
namespace App.AnchorPlate.Views
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using devDept.Eyeshot.Entities;
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.DXErrorProvider;
    using DevExpress.XtraEditors.Repository;

    public partial class AnchorPlateView : XtraUserControl
    {
        /// <summary>
        /// Comparisons run top to bottom and the first match wins. Each test decodes its string
        /// afresh, so a command near the end of the chain first decodes every earlier string. A
        /// null command equals none of the decoded strings and so ends in the exception at the
        /// bottom. NoInlining keeps the method from being inlined by the JIT, so it stays a frame
        /// of its own in stack traces.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ApplyViewCommand(string a)
        {
            // The editors' colours are reset before the command is matched, even for a command
            // that then throws or changes nothing.
            dataController.ApplyControlBackColor();
            // Each single-field branch pairs one editor with one entity: the editor gets
            // themeColor and the entity at the matching entityMap index gets Selected set to true.
            // These branches never clear the model selection, so entities selected earlier stay
            // selected. The index entityMap returns must point into model.Entities, or the indexer
            // fails.
            if (a == Resources2.StringTable.DecodeString(268108))
            {
                dataController.TargetEdit.BackColor = themeColor;
                // For example, the first command highlights TargetEdit and selects the entity at
                // PartIndex1(). The twenty-first and twenty-second commands do the same for
                // BackupEdit with PartIndex21() and ExtraEdit with PartIndex22().
                ImageSource.model.Entities[ImageSource.entityMap.PartIndex1()].Selected = true;
            }
            else if (a == Resources2.StringTable.DecodeString(268132))
            {
                dataController.HeaderEdit.BackColor = themeColor;
                // Here editor and index advance together, HeaderEdit with PartIndex2 and so on
                // through PartIndex22; OnTagTextChanged pairs its tags with these indexes in a
                // different order.
                ImageSource.model.Entities[ImageSource.entityMap.PartIndex2()].Selected = true;
            }
            else if (a == Resources2.StringTable.DecodeString(268154))
            {
                dataController.DestinationEdit.BackColor = themeColor;
                ImageSource.model.Entities[ImageSource.entityMap.PartIndex3()].Selected = true;
            }
            else if (a == Resources2.StringTable.DecodeString(268178))
            {
                dataController.AliasEdit.BackColor = themeColor;
                ImageSource.model.Entities[ImageSource.entityMap.PartIndex4()].Selected = true;
            }
            else if (a == Resources2.StringTable.DecodeString(268200))
            {
                dataController.OwnerEdit.BackColor = themeColor;
                ImageSource.model.Entities[ImageSource.entityMap.PartIndex5()].Selected = true;
            }
            else if (a == Resources2.StringTable.DecodeString(268224))
            {
                dataController.ShapeEdit.BackColor = themeColor;
                ImageSource.model.Entities[ImageSource.entityMap.PartIndex6()].Selected = true;
            }
            else if (a == Resources2.StringTable.DecodeString(268234))
            {
                dataController.SourceEdit.BackColor = themeColor;
                ImageSource.model.Entities[ImageSource.entityMap.PartIndex7()].Selected = true;
            }
            else if (a == Resources2.StringTable.DecodeString(268244))
            {
                dataController.ConfirmEdit.BackColor = themeColor;
                ImageSource.model.Entities[ImageSource.entityMap.PartIndex8()].Selected = true;
            }
            else if (a == Resources2.StringTable.DecodeString(268254))
            {
                dataController.DetailEdit.BackColor = themeColor;
                ImageSource.model.Entities[ImageSource.entityMap.PartIndex9()].Selected = true;
            }
            else if (a == Resources2.StringTable.DecodeString(268264))
            {
                dataController.OffsetEdit.BackColor = themeColor;
                ImageSource.model.Entities[ImageSource.entityMap.PartIndex10()].Selected = true;
            }
            else if (a == Resources2.StringTable.DecodeString(268274))
            {
                dataController.ValueEdit.BackColor = themeColor;
                ImageSource.model.Entities[ImageSource.entityMap.PartIndex11()].Selected = true;
            }
            else if (a == Resources2.StringTable.DecodeString(268284))
            {
                dataController.ChannelEdit.BackColor = themeColor;
                ImageSource.model.Entities[ImageSource.entityMap.PartIndex12()].Selected = true;
            }
            else if (a == Resources2.StringTable.DecodeString(268294))
            {
                dataController.OriginEdit.BackColor = themeColor;
                ImageSource.model.Entities[ImageSource.entityMap.PartIndex13()].Selected = true;
            }
            else if (a == Resources2.StringTable.DecodeString(268304))
            {
                dataController.SlotEdit.BackColor = themeColor;
                ImageSource.model.Entities[ImageSource.entityMap.PartIndex14()].Selected = true;
            }
            else if (a == Resources2.StringTable.DecodeString(268314))
            {
                dataController.ZoneEdit.BackColor = themeColor;
                ImageSource.model.Entities[ImageSource.entityMap.PartIndex15()].Selected = true;
            }
            else if (a == Resources2.StringTable.DecodeString(268324))
            {
                dataController.CodeEdit.BackColor = themeColor;
                ImageSource.model.Entities[ImageSource.entityMap.PartIndex16()].Selected = true;
            }
            else if (a == Resources2.StringTable.DecodeString(268332))
            {
                dataController.RouteEdit.BackColor = themeColor;
                ImageSource.model.Entities[ImageSource.entityMap.PartIndex17()].Selected = true;
            }
            else if (a == Resources2.StringTable.DecodeString(268340))
            {
                dataController.ModeEdit.BackColor = themeColor;
                ImageSource.model.Entities[ImageSource.entityMap.PartIndex18()].Selected = true;
            }
            else if (a == Resources2.StringTable.DecodeString(268346))
            {
                dataController.LevelEdit.BackColor = themeColor;
                ImageSource.model.Entities[ImageSource.entityMap.PartIndex19()].Selected = true;
            }
            else if (a == Resources2.StringTable.DecodeString(268356))
            {
                dataController.TimeEdit.BackColor = themeColor;
                ImageSource.model.Entities[ImageSource.entityMap.PartIndex20()].Selected = true;
            }
            else if (a == Resources2.StringTable.DecodeString(268366))
            {
                dataController.BackupEdit.BackColor = themeColor;
                ImageSource.model.Entities[ImageSource.entityMap.PartIndex21()].Selected = true;
            }
            else if (a == Resources2.StringTable.DecodeString(268376))
            {
                dataController.ExtraEdit.BackColor = themeColor;
                ImageSource.model.Entities[ImageSource.entityMap.PartIndex22()].Selected = true;
            }
            else if (a == Resources2.StringTable.DecodeString(268386))
            {
                // It paints the same two editors the PartIndex21 and PartIndex22 branches use, but
                // does not select. Instead it clears the selection and reloads both of those
                // entities, PartIndex21 before PartIndex22.
                dataController.BackupEdit.BackColor = themeColor;
                dataController.ExtraEdit.BackColor = themeColor;
                ImageSource.ClearSelection();
                ImageSource.ReloadCurrentPage(ImageSource.entityMap.PartIndex21());
                ImageSource.ReloadCurrentPage(ImageSource.entityMap.PartIndex22());
            }
            else if (a == Resources2.StringTable.DecodeString(268404))
            {
                // This and the next five branches each paint a fixed trio of editors and leave the
                // model untouched, since they have no entity to select.
                dataController.BindEdit.BackColor = themeColor;
                dataController.AnchorEdit.BackColor = themeColor;
                dataController.SecondaryEdit.BackColor = themeColor;
            }
            else if (a == Resources2.StringTable.DecodeString(268418))
            {
                dataController.LoadEdit.BackColor = themeColor;
                dataController.UnitEdit.BackColor = themeColor;
                dataController.PreviewEdit.BackColor = themeColor;
            }
            else if (a == Resources2.StringTable.DecodeString(268432))
            {
                dataController.RegionEdit.BackColor = themeColor;
                dataController.LabelEdit.BackColor = themeColor;
                dataController.KeyEdit.BackColor = themeColor;
            }
            else if (a == Resources2.StringTable.DecodeString(268446))
            {
                dataController.FilterEdit.BackColor = themeColor;
                dataController.StartEdit.BackColor = themeColor;
                dataController.ReferenceEdit.BackColor = themeColor;
            }
            else if (a == Resources2.StringTable.DecodeString(268464))
            {
                dataController.ScopeEdit.BackColor = themeColor;
                dataController.TagEdit.BackColor = themeColor;
                dataController.GroupEdit.BackColor = themeColor;
            }
            else if (a == Resources2.StringTable.DecodeString(268482))
            {
                dataController.EndEdit.BackColor = themeColor;
                dataController.AmountEdit.BackColor = themeColor;
                dataController.NotesEdit.BackColor = themeColor;
            }
            else if (a == Resources2.StringTable.DecodeString(268500))
            {
            }
            else if (a == Resources2.StringTable.DecodeString(268530))
            {
                // The command just before this one is recognized but does nothing beyond the
                // colour reset. This one paints no editor and only invalidates the model so that
                // it is redrawn.
                ImageSource.model.Invalidate();
            }
            else
            {
                // Any other command, null included, throws after the colours have already been
                // reset. The message is a decoded prefix followed by the command text; a null
                // command adds nothing to the prefix, because string concatenation treats null as
                // empty.
                throw new ArgumentOutOfRangeException(Resources2.StringTable.DecodeString(268542) + a);
            }
        }

        /// <summary>
        /// Handles text changes on tagged editors. The sender must be a TextEdit whose Tag is
        /// non-null: the as cast yields null for any other sender, and Tag is dereferenced without
        /// a check, so either case ends in a NullReferenceException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnTagTextChanged(object a, EventArgs b)
        {
            // Clearing comes before the tag is matched, so a tag that matches no branch still
            // leaves nothing selected.
            ImageSource.ClearSelection();
            string str = (a as TextEdit).Tag.ToString();
            // The tag-to-index pairing does not follow numeric order. The second tag reloads
            // PartIndex3 and the third PartIndex2, the fourth PartIndex5 and the fifth PartIndex4.
            // The sixth to eighth tags go to PartIndex16 through PartIndex18 before PartIndex6
            // appears. When editing, keep each tag's pairing rather than its position in the
            // chain.
            if (str == Resources2.StringTable.DecodeString(268572))
            {
                ImageSource.ReloadCurrentPage(ImageSource.entityMap.PartIndex1());
            }
            else if (str == Resources2.StringTable.DecodeString(268596))
            {
                ImageSource.ReloadCurrentPage(ImageSource.entityMap.PartIndex3());
            }
            else if (str == Resources2.StringTable.DecodeString(268612))
            {
                ImageSource.ReloadCurrentPage(ImageSource.entityMap.PartIndex2());
            }
            else if (str == Resources2.StringTable.DecodeString(268630))
            {
                ImageSource.ReloadCurrentPage(ImageSource.entityMap.PartIndex5());
            }
            else if (str == Resources2.StringTable.DecodeString(268646))
            {
                ImageSource.ReloadCurrentPage(ImageSource.entityMap.PartIndex4());
            }
            else if (str == Resources2.StringTable.DecodeString(268664))
            {
                ImageSource.ReloadCurrentPage(ImageSource.entityMap.PartIndex16());
            }
            else if (str == Resources2.StringTable.DecodeString(268672))
            {
                ImageSource.ReloadCurrentPage(ImageSource.entityMap.PartIndex17());
            }
            else if (str == Resources2.StringTable.DecodeString(268680))
            {
                ImageSource.ReloadCurrentPage(ImageSource.entityMap.PartIndex18());
            }
            else if (str == Resources2.StringTable.DecodeString(268724))
            {
                ImageSource.ReloadCurrentPage(ImageSource.entityMap.PartIndex6());
            }
            else if (str == Resources2.StringTable.DecodeString(268734))
            {
                ImageSource.ReloadCurrentPage(ImageSource.entityMap.PartIndex7());
            }
            else if (str == Resources2.StringTable.DecodeString(268744))
            {
                ImageSource.ReloadCurrentPage(ImageSource.entityMap.PartIndex8());
            }
            else if (str == Resources2.StringTable.DecodeString(268754))
            {
                ImageSource.ReloadCurrentPage(ImageSource.entityMap.PartIndex9());
            }
            else if (str == Resources2.StringTable.DecodeString(268764))
            {
                ImageSource.ReloadCurrentPage(ImageSource.entityMap.PartIndex10());
            }
            else if (str == Resources2.StringTable.DecodeString(268774))
            {
                ImageSource.ReloadCurrentPage(ImageSource.entityMap.PartIndex11());
            }
            else if (str == Resources2.StringTable.DecodeString(268784))
            {
                ImageSource.ReloadCurrentPage(ImageSource.entityMap.PartIndex12());
            }
            else if (str == Resources2.StringTable.DecodeString(268794))
            {
                ImageSource.ReloadCurrentPage(ImageSource.entityMap.PartIndex13());
            }
            else if (str == Resources2.StringTable.DecodeString(268804))
            {
                ImageSource.ReloadCurrentPage(ImageSource.entityMap.PartIndex14());
            }
            else if (str == Resources2.StringTable.DecodeString(268814))
            {
                ImageSource.ReloadCurrentPage(ImageSource.entityMap.PartIndex15());
            }
            else if (str == Resources2.StringTable.DecodeString(268824))
            {
                // Six group branches each touch two entities. GroupIndexN is reloaded first, then
                // its partner GroupPartnerIndexN is passed to OnSelectionCleared; the pairs are
                // numbered 1 to 6 in matching order.
                ImageSource.ReloadCurrentPage(ImageSource.entityMap.GroupIndex1());
                ImageSource.OnSelectionCleared(ImageSource.entityMap.GroupPartnerIndex1());
            }
            else if (str == Resources2.StringTable.DecodeString(268838))
            {
                ImageSource.ReloadCurrentPage(ImageSource.entityMap.GroupIndex2());
                ImageSource.OnSelectionCleared(ImageSource.entityMap.GroupPartnerIndex2());
            }
            else if (str == Resources2.StringTable.DecodeString(268854))
            {
                ImageSource.ReloadCurrentPage(ImageSource.entityMap.GroupIndex3());
                ImageSource.OnSelectionCleared(ImageSource.entityMap.GroupPartnerIndex3());
            }
            else if (str == Resources2.StringTable.DecodeString(268870))
            {
                ImageSource.ReloadCurrentPage(ImageSource.entityMap.GroupIndex4());
                ImageSource.OnSelectionCleared(ImageSource.entityMap.GroupPartnerIndex4());
            }
            else if (str == Resources2.StringTable.DecodeString(268886))
            {
                ImageSource.ReloadCurrentPage(ImageSource.entityMap.GroupIndex5());
                ImageSource.OnSelectionCleared(ImageSource.entityMap.GroupPartnerIndex5());
            }
            else if (str == Resources2.StringTable.DecodeString(268902))
            {
                ImageSource.ReloadCurrentPage(ImageSource.entityMap.GroupIndex6());
                ImageSource.OnSelectionCleared(ImageSource.entityMap.GroupPartnerIndex6());
            }
            else if (str == Resources2.StringTable.DecodeString(268918))
            {
                // The last four tags return to single parts, PartIndex19 through PartIndex22. No
                // branch throws, so an unknown tag simply ends with the cleared selection.
                ImageSource.ReloadCurrentPage(ImageSource.entityMap.PartIndex19());
            }
            else if (str == Resources2.StringTable.DecodeString(268928))
            {
                ImageSource.ReloadCurrentPage(ImageSource.entityMap.PartIndex20());
            }
            else if (str == Resources2.StringTable.DecodeString(268938))
            {
                ImageSource.ReloadCurrentPage(ImageSource.entityMap.PartIndex21());
            }
            else if (str == Resources2.StringTable.DecodeString(268948))
            {
                ImageSource.ReloadCurrentPage(ImageSource.entityMap.PartIndex22());
            }
        }

        /// <summary>
        /// An event handler whose arguments are ignored. It sets the panel appearance to PanelWhite
        /// as BackColor and LightGray as BackColor2 from ThemePalette, then collapses
        /// contentSplitter; calling it again repeats the same assignments.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ApplyPanelColors(object a, EventArgs b)
        {
            dataController.Appearance.BackColor = ThemePalette.ThemeColors.PanelWhite;
            dataController.Appearance.BackColor2 = ThemePalette.ThemeColors.LightGray;
            contentSplitter.Collapsed = true;
        }

        /// <summary>
        /// Visibility is set before selection, so FooterTab is already shown at the moment it
        /// becomes the selected page. Calling this when the tab is already visible and selected
        /// just repeats the same two assignments.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ShowPageTab()
        {
            FooterTab.PageVisible = true;
            mainTabs.SelectedTabPage = FooterTab;
        }

        /// <summary>
        /// Ignores both arguments and delegates to UpdateTabHeaderVisibility, so header visibility
        /// is recomputed on every page change, whichever page is now selected.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnTabPageChanged(object a, DevExpress.XtraTab.TabPageChangedEventArgs b)
        {
            UpdateTabHeaderVisibility();
        }
    }
}
