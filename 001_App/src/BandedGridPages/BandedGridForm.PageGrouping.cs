/*
 * Controls how the banded grids on the form's pages are grouped and keeps the ribbon in step with
 * the selected page. Each of the four actions reads the selected page's name, finds that page's
 * MenuGroup in pageDescriptors through a small matcher object, changes that page's grid view, and
 * calls ApplyPageState to reload the ribbon caption, image, group visibility and button states
 * from the MenuGroup. The grouping and reset actions set button flags with SetIsDefault around the
 * grid change, and ApplyPageState reads those flags back. The ribbon shows the new flags only
 * because ApplyPageState runs after each change. Every action shows a wait cursor, restores
 * DefaultCursor in finally, and reports any exception in a message box.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using App.Localization;
using App.Ui.Bars;
using App.Ui.Menus;
using Contracts;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.BandedGrid;
namespace BandedGridPages
{
    public partial class BandedGridForm : XtraForm, IToolTipHost, ITranslationLogger
    {
        /// <summary>
        /// Name of the page currently selected in contentFrame. The actions below base every lookup
        /// on this value.
        /// </summary>
        private string GetSelectedPageName()
        {
            return contentFrame.SelectedPage.Name;
        }

        /// <summary>
        /// Looks through the view collection of the first GridControl placed directly on the
        /// selected page. Returns the view whose Name matches the given name exactly (ordinal,
        /// case-sensitive), or null when none matches. The foreach casts each view to
        /// BandedGridView, so every view it reaches must be banded.
        /// </summary>
        private BandedGridView FindGridView(string a)
        {
            foreach (BandedGridView c in (from o in contentFrame.SelectedPage.Controls.OfType<GridControl>()
                                          select o).FirstOrDefault().ViewCollection)
            {
                if (c.Name.Equals(a))
                {
                    return c;
                }
            }

            return null;
        }

        /// <summary>
        /// Sets which ribbon pages are visible for the given page name. For ordinary pages it also
        /// loads the ribbon's caption, image and buttons from that page's MenuGroup.
        /// </summary>
        private void ApplyPageState(string a)
        {
            PageMatcher b =
                new PageMatcher
                {
                    page = a
                };
            // Two page names are compared with decoded string table entries and need no MenuGroup.
            // The first hides both ribbon pages; the second shows only the PDF ribbon page.
            if (b.page.Equals(Resources2.StringTable.DecodeString(1223648)))
            {
                pdfRibbonPage.Visible = false;
                mainRibbonPage.Visible = false;
            }
            else if (b.page.Equals(Resources2.StringTable.DecodeString(1223676)))
            {
                pdfRibbonPage.Visible = true;
                mainRibbonPage.Visible = false;
            }
            else
            {
                pdfRibbonPage.Visible = false;
                mainRibbonPage.Visible = true;
                // Any other page needs exactly one matching MenuGroup. SingleOrDefault returns
                // null for none and throws InvalidOperationException if more than one matches.
                MenuGroup c =
                    pageDescriptors.SingleOrDefault(b.MatchesPage);
                // A missing descriptor is an error here, while the action methods skip such a page
                // silently. The exception goes to the calling action's catch block.
                if (c == null)
                {
                    throw new Exception(Resources2.StringTable.DecodeString(1223724));
                }

                // The caption is a decoded prefix followed by the group's Name(), and the value of
                // Rank() is used as the ribbon page's image index.
                mainRibbonPage.Text = Resources2.StringTable.DecodeString(1223782) + c.Name();
                mainRibbonPage.ImageOptions.ImageIndex = c.Rank();
                pageRibbonGroup.Visible = c.IsExpanded();
                // Each button spec is matched by name against all ribbon items. A spec with no
                // matching ribbon item is skipped.
                foreach (BarItemSpec d in c.Buttons())
                {
                    ButtonMatcher e =
                        new ButtonMatcher
                        {
                            button = d
                        };
                    // The first matching item is cast to BarButtonItem. A matching item of any
                    // other bar item type would throw InvalidCastException.
                    BarButtonItem f =
                        (BarButtonItem)RibbonControl.Items.Where(e.MatchesButtonName).FirstOrDefault();
                    if (f != null)
                    {
                        f.Visibility = e.button.Visibility();
                        // The pressed state comes from IsChecked() only when IsEnabled() is true.
                        // Otherwise the item keeps whatever Down value it already had.
                        if (e.button.IsEnabled())
                        {
                            f.Down = e.button.IsChecked();
                        }

                        // Enabled comes from IsDefault(), the flag the grouping actions change
                        // through SetIsDefault. This is how those actions enable and disable
                        // ribbon buttons.
                        f.Enabled = e.button.IsDefault();
                    }
                }
            }
        }

        /// <summary>
        /// Expands every group row in the selected page's grid, then refreshes the ribbon. If the
        /// page has no MenuGroup, or its grid view is not found, nothing changes and no message is
        /// shown.
        /// </summary>
        private void ExpandPageGroups()
        {
            try
            {
                PageNameFilter a =
                    new PageNameFilter();
                Cursor =
                    Cursors.WaitCursor;
                a.pageName =
                    GetSelectedPageName();
                MenuGroup b =
                    pageDescriptors.SingleOrDefault(a.MatchesPageNameFilter);
                if (b != null)
                {
                    // The MenuGroup's Hint() is compared with view names in FindGridView, so it
                    // must equal the Name of the grid view to act on.
                    BandedGridView c =
                        FindGridView(b.Hint());
                    if (c != null)
                    {
                        c.ExpandAllGroups();
                        ApplyPageState(a.pageName);
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure, including one thrown from ApplyPageState, is shown with its message
                // and stack trace under a translated caption. It is not rethrown, so the form
                // stays open.
                XtraMessageBox.Show(
                    ex.Message + Environment.NewLine + ex.StackTrace,
                    TranslateKey(
                        labelTexts,
                        Resources2.StringTable.DecodeString(1223806)),
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Hand);
            }
            finally
            {
                Cursor =
                    DefaultCursor;
            }
        }

        /// <summary>
        /// Works like ExpandPageGroups but collapses every group row instead. It uses the same
        /// lookup and skips silently when the page or view is missing.
        /// </summary>
        private void CollapsePageGroups()
        {
            try
            {
                CollapseRequest a =
                    new CollapseRequest();
                Cursor =
                    Cursors.WaitCursor;
                a.pageName =
                    GetSelectedPageName();
                MenuGroup b =
                    pageDescriptors.SingleOrDefault(a.MatchesPageKey);
                if (b != null)
                {
                    BandedGridView c =
                        FindGridView(b.Hint());
                    if (c != null)
                    {
                        c.CollapseAllGroups();
                        ApplyPageState(a.pageName);
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(
                    ex.Message + Environment.NewLine + ex.StackTrace,
                    TranslateKey(
                        labelTexts,
                        Resources2.StringTable.DecodeString(1223846)),
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Hand);
            }
            finally
            {
                Cursor =
                    DefaultCursor;
            }
        }

        /// <summary>
        /// Groups the selected page's grid by fixed columns, hides some bands and on some pages the
        /// grouped columns, and sets button flags so the ribbon shows the grouped state.
        /// </summary>
        private void ApplyPageGrouping()
        {
            try
            {
                GroupingRequest a =
                    new GroupingRequest();
                Cursor =
                    Cursors.WaitCursor;
                a.pageName =
                    GetSelectedPageName();
                MenuGroup menuGroup =
                    pageDescriptors.SingleOrDefault(a.MatchesPageTitle);
                if (menuGroup != null)
                {
                    // Before the grid changes, the single button picked by IsKindOne is marked
                    // non-default and the ribbon is refreshed. Its ribbon item becomes disabled
                    // while grouping runs. SingleOrDefault expects exactly one such button.
                    menuGroup.Buttons().SingleOrDefault(PredicateCache.Instance.IsKindOne).SetIsDefault(false);
                    ApplyPageState(a.pageName);
                    // Each branch compares the page name with a decoded string table entry and
                    // works on one grid view. A column lookup that returns null is skipped, so a
                    // missing column leaves that grouping level unset.
                    if (a.pageName == Resources2.StringTable.DecodeString(1223890))
                    {
                        BandedGridColumn
                            b = PageGridView2.Columns[Resources2.StringTable.DecodeString(1224188)];
                        if (b != null)
                        {
                            // GroupIndex sets the nesting level. Index 0 is the outer group and
                            // index 1 nests inside it, so rows group first by this column and then
                            // by the next.
                            b.GroupIndex = 0;
                            b.Group();
                            // The grouped column and its band are hidden here. The matching branch
                            // of ResetPageGrouping shows both again.
                            b.Visible = false;
                            firstGridBand.Visible = false;
                        }

                        b = PageGridView2.Columns[Resources2.StringTable.DecodeString(1224202)];
                        if (b != null)
                        {
                            b.GroupIndex = 1;
                            b.Group();
                            b.Visible = false;
                            secondGridBand.Visible = false;
                        }
                    }
                    else if (a.pageName == Resources2.StringTable.DecodeString(1223930))
                    {
                        // Three grouping levels, 0 to 2, are set on this view. Only the bands are
                        // hidden; the grouped columns stay visible.
                        BandedGridColumn
                            c = PageGridView7.Columns[Resources2.StringTable.DecodeString(1224222)];
                        if (c != null)
                        {
                            c.GroupIndex = 0;
                            c.Group();
                            senaryFirstBand.Visible = false;
                        }

                        c = PageGridView7.Columns[Resources2.StringTable.DecodeString(1224236)];
                        if (c != null)
                        {
                            c.GroupIndex = 1;
                            c.Group();
                            senarySecondBand.Visible = false;
                        }

                        c = PageGridView7.Columns[Resources2.StringTable.DecodeString(1224256)];
                        if (c != null)
                        {
                            c.GroupIndex = 2;
                            c.Group();
                            senaryThirdBand.Visible = false;
                        }
                    }
                    else if (a.pageName == Resources2.StringTable.DecodeString(1223974))
                    {
                        // Three levels on this view, with no band or column hidden. The reset
                        // branch for this page therefore only clears grouping.
                        BandedGridColumn
                            d = PageGridView3.Columns[Resources2.StringTable.DecodeString(1224276)];
                        if (d != null)
                        {
                            d.GroupIndex = 0;
                            d.Group();
                        }

                        d = PageGridView3.Columns[Resources2.StringTable.DecodeString(1224290)];
                        if (d != null)
                        {
                            d.GroupIndex = 1;
                            d.Group();
                        }

                        d = PageGridView3.Columns[Resources2.StringTable.DecodeString(1224310)];
                        if (d != null)
                        {
                            d.GroupIndex = 2;
                            d.Group();
                        }
                    }
                    else if (a.pageName == Resources2.StringTable.DecodeString(1224022))
                    {
                        // One grouping level on iDRABP9SBT. The band is hidden but the column
                        // stays visible.
                        BandedGridColumn
                            e = iDRABP9SBT.Columns[Resources2.StringTable.DecodeString(1224330)];
                        if (e != null)
                        {
                            e.GroupIndex = 0;
                            e.Group();
                            septenaryBand.Visible = false;
                        }
                    }
                    else if (a.pageName == Resources2.StringTable.DecodeString(1224056))
                    {
                        // One grouping level; both the column and its band are hidden, and the
                        // reset branch restores both.
                        BandedGridColumn
                            f = PageGridView4.Columns[Resources2.StringTable.DecodeString(1224344)];
                        if (f != null)
                        {
                            f.GroupIndex = 0;
                            f.Group();
                            f.Visible = false;
                            tertiaryBand.Visible = false;
                        }
                    }
                    else if (a.pageName == Resources2.StringTable.DecodeString(1224094))
                    {
                        BandedGridColumn
                            b = PageGridView5.Columns[Resources2.StringTable.DecodeString(1224358)];
                        if (b != null)
                        {
                            b.GroupIndex = 0;
                            b.Group();
                            b.Visible = false;
                            quaternaryBand.Visible = false;
                        }
                    }
                    else if (a.pageName == Resources2.StringTable.DecodeString(1224142))
                    {
                        BandedGridColumn
                            column = PageGridView6.Columns[Resources2.StringTable.DecodeString(1224372)];
                        if (column != null)
                        {
                            column.GroupIndex = 0;
                            column.Group();
                            column.Visible = false;
                            quinaryBand.Visible = false;
                        }
                    }
                    else
                    {
                        // A page that has a MenuGroup but no branch here raises an error. The flag
                        // updates below are then skipped, so the IsKindOne button stays
                        // non-default and disabled.
                        throw new Exception(Resources2.StringTable.DecodeString(1224386));
                    }

                    // After grouping, the buttons picked by IsKindTwo, IsKindThree and IsKindFour
                    // are marked default. The second ApplyPageState call then enables their ribbon
                    // items.
                    menuGroup.Buttons().SingleOrDefault(PredicateCache.Instance.IsKindTwo).SetIsDefault(true);
                    menuGroup.Buttons().SingleOrDefault(PredicateCache.Instance.IsKindThree).SetIsDefault(true);
                    menuGroup.Buttons().SingleOrDefault(PredicateCache.Instance.IsKindFour).SetIsDefault(true);
                    ApplyPageState(a.pageName);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(
                    ex.Message + Environment.NewLine + ex.StackTrace,
                    TranslateKey(
                        labelTexts,
                        Resources2.StringTable.DecodeString(1224444)),
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Hand);
            }
            finally
            {
                Cursor =
                    DefaultCursor;
            }
        }

        /// <summary>
        /// Undoes ApplyPageGrouping for the selected page. It clears grouping, shows the bands and
        /// columns grouping hid, and sets the button flags the opposite way.
        /// </summary>
        private void ResetPageGrouping()
        {
            try
            {
                PageRouteFilter a =
                    new PageRouteFilter();
                Cursor =
                    Cursors.WaitCursor;
                a.pageName =
                    GetSelectedPageName();
                MenuGroup menuGroup =
                    pageDescriptors.SingleOrDefault(a.MatchesPageRoute);
                if (menuGroup != null)
                {
                    // Three buttons are marked non-default and the ribbon is refreshed before any
                    // grid is touched, which disables their ribbon items during the reset.
                    menuGroup.Buttons().SingleOrDefault(PredicateCache.Instance.IsKindFive).SetIsDefault(false);
                    menuGroup.Buttons().SingleOrDefault(PredicateCache.Instance.IsKindSix).SetIsDefault(false);
                    menuGroup.Buttons().SingleOrDefault(PredicateCache.Instance.IsKindSeven).SetIsDefault(false);
                    ApplyPageState(a.pageName);
                    if (a.pageName == Resources2.StringTable.DecodeString(1224482))
                    {
                        // The GroupCount check means an ungrouped grid is left alone. Bands and
                        // columns are restored only when some grouping is present.
                        if (PageGridView2.GroupCount > 0)
                        {
                            PageGridView2.ClearGrouping();
                            firstGridBand.Visible = true;
                            secondGridBand.Visible = true;
                            // These names are the same two columns hidden by the matching branch
                            // of ApplyPageGrouping.
                            PageGridView2.Columns[Resources2.StringTable.DecodeString(1224780)].Visible = true;
                            PageGridView2.Columns[Resources2.StringTable.DecodeString(1224794)].Visible = true;
                        }
                    }
                    else if (a.pageName == Resources2.StringTable.DecodeString(1224522))
                    {
                        if (PageGridView7.GroupCount > 0)
                        {
                            senaryFirstBand.Visible = true;
                            senarySecondBand.Visible = true;
                            senaryThirdBand.Visible = true;
                            PageGridView7.ClearGrouping();
                        }
                    }
                    else if (a.pageName == Resources2.StringTable.DecodeString(1224566))
                    {
                        // Only grouping is cleared here, since ApplyPageGrouping hides nothing on
                        // this page.
                        if (PageGridView3.GroupCount > 0)
                        {
                            PageGridView3.ClearGrouping();
                        }
                    }
                    else if (a.pageName == Resources2.StringTable.DecodeString(1224614))
                    {
                        if (iDRABP9SBT.GroupCount > 0)
                        {
                            septenaryBand.Visible = true;
                            // Only the band comes back, since grouping left this view's column
                            // visible.
                            iDRABP9SBT.ClearGrouping();
                        }
                    }
                    else if (a.pageName == Resources2.StringTable.DecodeString(1224648))
                    {
                        if (PageGridView4.GroupCount > 0)
                        {
                            PageGridView4.ClearGrouping();
                            PageGridView4.Columns[Resources2.StringTable.DecodeString(1224814)].Visible = true;
                            tertiaryBand.Visible = true;
                        }
                    }
                    else if (a.pageName == Resources2.StringTable.DecodeString(1224686))
                    {
                        if (PageGridView5.GroupCount > 0)
                        {
                            PageGridView5.ClearGrouping();
                            PageGridView5.Columns[Resources2.StringTable.DecodeString(1224828)].Visible = true;
                            quaternaryBand.Visible = true;
                        }
                    }
                    else if (a.pageName == Resources2.StringTable.DecodeString(1224734))
                    {
                        if (PageGridView6.GroupCount > 0)
                        {
                            PageGridView6.ClearGrouping();
                            PageGridView6.Columns[Resources2.StringTable.DecodeString(1224842)].Visible = true;
                            quinaryBand.Visible = true;
                        }
                    }
                    else
                    {
                        // A page that has a MenuGroup but no branch here raises an error. The
                        // button picked by IsKindEight is then never marked default again.
                        throw new Exception(Resources2.StringTable.DecodeString(1224856));
                    }

                    // One button is marked default again, and the final ApplyPageState enables its
                    // ribbon item.
                    menuGroup.Buttons().SingleOrDefault(PredicateCache.Instance.IsKindEight).SetIsDefault(true);
                    ApplyPageState(a.pageName);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(
                    ex.Message + Environment.NewLine + ex.StackTrace,
                    TranslateKey(
                        labelTexts,
                        Resources2.StringTable.DecodeString(1224914)),
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Hand);
            }
            finally
            {
                Cursor =
                    DefaultCursor;
            }
        }
    }
}
