/*
 * Keeps the grid's bands, columns and group footers, and the matching check buttons in the page
 * menus, in line with the toggle buttons on the bar. Each method reads the selected page name and
 * looks up its descriptor in pageDescriptors. When one is found, it copies one bar button's Down
 * state to grid elements, but only on the pages whose name matches. It then copies that state to
 * the descriptor's button with a set id and calls ApplyPageState. A wait cursor shows while the
 * method runs, any exception is shown in a message box, and the finally block always restores the
 * cursor.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.BandedGrid;

namespace BandedGridPages
{
    public partial class BandedGridForm : DevExpress.XtraEditors.XtraForm, Contracts.IToolTipHost, App.Localization.ITranslationLogger
    {
        /// <summary>
        /// Matches secondBand to barFitPageButton. The band changes only on one page, but the menu
        /// button and ApplyPageState are updated on any page that has a descriptor.
        /// </summary>
        private void ApplyBandOneVisibility()
        {
            try
            {
                // The name is taken into an anonymous object with one string property. The
                // reassignment below compiles because both expressions have the same property name
                // and type, so they share one anonymous type.
                var request = new { pageName = "" };
                // The wait cursor is set before any lookup, so it also covers a slow
                // GetSelectedPageName. The finally block clears it on every exit path.
                this.Cursor = Cursors.WaitCursor;
                request = new { pageName = GetSelectedPageName() };
                // SingleOrDefault gives null when no descriptor has this title, and then nothing
                // below runs. If two titles match, it throws InvalidOperationException, which goes
                // to the catch block.
                var menuGroup = pageDescriptors.SingleOrDefault(group => group.Title().Equals(request.pageName));
                if (menuGroup != null)
                {
                    // The band is changed only when the page name equals this decoded table
                    // string. On any other page the band stays as it is, but the button sync below
                    // still runs.
                    if (request.pageName.Equals(Resources2.StringTable.DecodeString(1226692)))
                    {
                        // A Down bar button shows the band, and a raised one hides it, so the band
                        // follows the button's pressed state.
                        secondBand.Visible =
                            barFitPageButton.Down;
                    }

                    // Buttons are looked up by a numeric id, not by caption. A missing id only
                    // skips the check-state update, but a repeated id throws inside
                    // SingleOrDefault.
                    var button =
                        menuGroup.Buttons().SingleOrDefault(item => item.Id() == 9211);
                    if (button != null)
                    {
                        // The menu button's check state follows the same Down value as the band,
                        // so the bar and the page menu show the same state.
                        button.SetIsChecked(barFitPageButton.Down);
                    }

                    // ApplyPageState runs last, after the band and button have changed, and only
                    // when a descriptor was found for the page.
                    ApplyPageState(request.pageName);
                }
            }
            catch (Exception ex)
            {
                // The error box shows the message and the stack trace on separate lines. Its
                // caption is a translated label looked up through TranslateKey with a decoded key.
                // The wait cursor is still set while this box is open, because the finally block
                // runs after the catch.
                XtraMessageBox.Show(ex.Message + Environment.NewLine + ex.StackTrace, TranslateKey(labelTexts, Resources2.StringTable.DecodeString(1226732)), MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
            finally
            {
                // Restores the form's default cursor whether the body finished, returned early or
                // threw.
                this.Cursor = this.DefaultCursor;
            }
        }

        /// <summary>
        /// Follows the same steps as ApplyBandOneVisibility, but ties fourthBand to
        /// barActualSizeButton, uses its own page string and updates button id 8742.
        /// </summary>
        private void ApplyBandTwoVisibility()
        {
            try
            {
                var request = new { pageName = "" };
                this.Cursor = Cursors.WaitCursor;
                request = new { pageName = GetSelectedPageName() };
                // An unknown page name leaves every band and button as it is and skips
                // ApplyPageState.
                var menuGroup = pageDescriptors.SingleOrDefault(group => group.Title().Equals(request.pageName));
                if (menuGroup != null)
                {
                    // The page check uses string.Equals, so the match is ordinal and
                    // case-sensitive.
                    if (request.pageName.Equals(Resources2.StringTable.DecodeString(1226772)))
                    {
                        fourthBand.Visible =
                            barActualSizeButton.Down;
                    }

                    // The id 8742 is separate from the ids in the other methods, so each bar
                    // toggle updates its own menu entry.
                    var button =
                        menuGroup.Buttons().SingleOrDefault(item => item.Id() == 8742);
                    if (button != null)
                    {
                        button.SetIsChecked(barActualSizeButton.Down);
                    }

                    // ApplyPageState gets the same page name that was used for the lookup above.
                    ApplyPageState(request.pageName);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message + Environment.NewLine + ex.StackTrace, TranslateKey(labelTexts, Resources2.StringTable.DecodeString(1226812)), MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
            finally
            {
                this.Cursor = this.DefaultCursor;
            }
        }

        /// <summary>
        /// Ties fifthBand to barThumbnailsButton on the page named by its own decoded string, and
        /// mirrors the state to button id 8583.
        /// </summary>
        private void ApplyBandThreeVisibility()
        {
            try
            {
                var request = new { pageName = "" };
                this.Cursor = Cursors.WaitCursor;
                request = new { pageName = GetSelectedPageName() };
                var menuGroup = pageDescriptors.SingleOrDefault(group => group.Title().Equals(request.pageName));
                if (menuGroup != null)
                {
                    // Pages that do not match still get the button sync and ApplyPageState. They
                    // just keep their current fifthBand visibility.
                    if (request.pageName.Equals(Resources2.StringTable.DecodeString(1226852)))
                    {
                        fifthBand.Visible =
                            barThumbnailsButton.Down;
                    }

                    var button =
                        menuGroup.Buttons().SingleOrDefault(item => item.Id() == 8583);
                    if (button != null)
                    {
                        button.SetIsChecked(barThumbnailsButton.Down);
                    }

                    ApplyPageState(request.pageName);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message + Environment.NewLine + ex.StackTrace, TranslateKey(labelTexts, Resources2.StringTable.DecodeString(1226892)), MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
            finally
            {
                this.Cursor = this.DefaultCursor;
            }
        }

        /// <summary>
        /// Ties sixthBand to barOutlineButton in the same way, and mirrors the state to button id
        /// 9292.
        /// </summary>
        private void ApplyBandFourVisibility()
        {
            try
            {
                var request = new { pageName = "" };
                this.Cursor = Cursors.WaitCursor;
                request = new { pageName = GetSelectedPageName() };
                var menuGroup = pageDescriptors.SingleOrDefault(group => group.Title().Equals(request.pageName));
                if (menuGroup != null)
                {
                    // Down is read again in each assignment, not stored once. The band and the
                    // menu button read the value at slightly different moments.
                    if (request.pageName.Equals(Resources2.StringTable.DecodeString(1226932)))
                    {
                        sixthBand.Visible =
                            barOutlineButton.Down;
                    }

                    var button =
                        menuGroup.Buttons().SingleOrDefault(item => item.Id() == 9292);
                    if (button != null)
                    {
                        button.SetIsChecked(barOutlineButton.Down);
                    }

                    ApplyPageState(request.pageName);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message + Environment.NewLine + ex.StackTrace, TranslateKey(labelTexts, Resources2.StringTable.DecodeString(1226972)), MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
            finally
            {
                this.Cursor = this.DefaultCursor;
            }
        }

        /// <summary>
        /// Shows or hides two columns and their two bands together from barLayoutButton, on one
        /// page only.
        /// </summary>
        private void ApplyColumnsVisibility()
        {
            try
            {
                var request = new { pageName = "" };
                this.Cursor = Cursors.WaitCursor;
                request = new { pageName = GetSelectedPageName() };

                // Down is read once, before the lookup. All four visibility assignments and the
                // menu check below then use this one value.
                var isDown = barLayoutButton.Down;

                var menuGroup = pageDescriptors.SingleOrDefault(group => group.Title().Equals(request.pageName));
                if (menuGroup != null)
                {
                    // All four assignments sit under a single page check, so the columns and their
                    // bands always change together and never get out of step.
                    if (request.pageName.Equals(Resources2.StringTable.DecodeString(1227012)))
                    {
                        // Each column and its band are set to the same value. For example,
                        // pressing the button sets all four to true, and raising it sets all four
                        // to false.
                        firstColumn.Visible =
                            isDown;
                        firstColumnsBand.Visible =
                            isDown;

                        secondColumn.Visible =
                            isDown;
                        secondColumnsBand.Visible =
                            isDown;
                    }

                    // The menu button is updated with the same stored isDown value, even on pages
                    // where the columns are left alone.
                    var button =
                        menuGroup.Buttons().SingleOrDefault(item => item.Id() == 8934);
                    if (button != null)
                    {
                        button.SetIsChecked(isDown);
                    }

                    ApplyPageState(request.pageName);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message + Environment.NewLine + ex.StackTrace, TranslateKey(labelTexts, Resources2.StringTable.DecodeString(1227052)), MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
            finally
            {
                this.Cursor = this.DefaultCursor;
            }
        }

        /// <summary>
        /// Ties firstBand to barSinglePageButton on its own page, and mirrors the state to button
        /// id 8925.
        /// </summary>
        private void ApplyBandFiveVisibility()
        {
            try
            {
                var request = new { pageName = "" };
                this.Cursor = Cursors.WaitCursor;
                request = new { pageName = GetSelectedPageName() };
                var menuGroup = pageDescriptors.SingleOrDefault(group => group.Title().Equals(request.pageName));
                if (menuGroup != null)
                {
                    // Like the other band methods, a page with a descriptor but a different name
                    // only gets the button sync and ApplyPageState.
                    if (request.pageName.Equals(Resources2.StringTable.DecodeString(1227096)))
                    {
                        firstBand.Visible =
                            barSinglePageButton.Down;
                    }

                    var button =
                        menuGroup.Buttons().SingleOrDefault(item => item.Id() == 8925);
                    if (button != null)
                    {
                        button.SetIsChecked(barSinglePageButton.Down);
                    }

                    ApplyPageState(request.pageName);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message + Environment.NewLine + ex.StackTrace, TranslateKey(labelTexts, Resources2.StringTable.DecodeString(1227144)), MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
            finally
            {
                this.Cursor = this.DefaultCursor;
            }
        }

        /// <summary>
        /// Ties thirdBand to barContinuousButton on its own page, and mirrors the state to button
        /// id 8976.
        /// </summary>
        private void ApplyBandSixVisibility()
        {
            try
            {
                var request = new { pageName = "" };
                this.Cursor = Cursors.WaitCursor;
                request = new { pageName = GetSelectedPageName() };
                var menuGroup = pageDescriptors.SingleOrDefault(group => group.Title().Equals(request.pageName));
                if (menuGroup != null)
                {
                    // The band changes only on this page. The button update and ApplyPageState
                    // still run for any page that has a descriptor.
                    if (request.pageName.Equals(Resources2.StringTable.DecodeString(1227180)))
                    {
                        thirdBand.Visible =
                            barContinuousButton.Down;
                    }

                    var button =
                        menuGroup.Buttons().SingleOrDefault(item => item.Id() == 8976);
                    if (button != null)
                    {
                        button.SetIsChecked(barContinuousButton.Down);
                    }

                    ApplyPageState(request.pageName);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message + Environment.NewLine + ex.StackTrace, TranslateKey(labelTexts, Resources2.StringTable.DecodeString(1227226)), MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
            finally
            {
                this.Cursor = this.DefaultCursor;
            }
        }

        /// <summary>
        /// Drives three header bands from barScrollButton, each of them for a different page name.
        /// </summary>
        private void ApplyHeaderBandsVisibility()
        {
            try
            {
                var request = new { pageName = "" };
                this.Cursor = Cursors.WaitCursor;
                request = new { pageName = GetSelectedPageName() };

                // Down is read once, so each header band and the menu button below get the same
                // value.
                var isDown = barScrollButton.Down;

                var menuGroup = pageDescriptors.SingleOrDefault(group => group.Title().Equals(request.pageName));
                if (menuGroup != null)
                {
                    // The three page checks are independent if statements, not else-if. Each one
                    // whose decoded string equals the page name sets its band.
                    if (request.pageName.Equals(Resources2.StringTable.DecodeString(1227260)))
                    {
                        headerBandCenter.Visible =
                            isDown;
                    }

                    // This check runs even after the center-band check above has matched, because
                    // nothing stops the later tests.
                    if (request.pageName.Equals(Resources2.StringTable.DecodeString(1227298)))
                    {
                        headerBandLeft.Visible =
                            isDown;
                    }

                    if (request.pageName.Equals(Resources2.StringTable.DecodeString(1227346)))
                    {
                        headerBandRight.Visible =
                            isDown;
                    }

                    // Here the menu button is found with
                    // PredicateCache.Instance.IsKindTwentyThree, passed as a method group, instead
                    // of an inline id comparison. SingleOrDefault still throws if more than one
                    // button matches it.
                    var button =
                        menuGroup.Buttons().SingleOrDefault(PredicateCache.Instance.IsKindTwentyThree);
                    if (button != null)
                    {
                        button.SetIsChecked(isDown);
                    }

                    ApplyPageState(request.pageName);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message + Environment.NewLine + ex.StackTrace, TranslateKey(labelTexts, Resources2.StringTable.DecodeString(1227392)), MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
            finally
            {
                this.Cursor = this.DefaultCursor;
            }
        }

        /// <summary>
        /// Switches group footers on five grid views between VisibleIfExpanded and Hidden, based on
        /// barTwoPageButton. Summaries are added first when a view has fewer than two.
        /// </summary>
        private void ApplyGroupFooterMode()
        {
            try
            {
                var request = new { pageName = "" };
                this.Cursor = Cursors.WaitCursor;
                request = new { pageName = GetSelectedPageName() };
                var menuGroup = pageDescriptors.SingleOrDefault(group => group.Title().Equals(request.pageName));
                if (menuGroup != null)
                {
                    // A pressed button takes the first branch, which may add summaries and then
                    // shows footers. A raised button only hides footers and never removes
                    // summaries.
                    if (barTwoPageButton.Down)
                    {
                        if (request.pageName.Equals(Resources2.StringTable.DecodeString(1227446)))
                        {
                            // Setup runs only while the view holds fewer than two group summary
                            // items. For example, a count of 0 or 1 calls AddTotalsColumns, and a
                            // count of 2 or more skips it, so pressing the button again does not
                            // run setup a second time.
                            if (PageGridView7.GroupSummary.Count < 2)
                            {
                                AddTotalsColumns();
                            }

                            // With VisibleIfExpanded, the grid shows a group's footer only while
                            // that group is expanded.
                            PageGridView7.OptionsView.GroupFooterShowMode =
                                DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleIfExpanded;
                        }

                        // Each view has its own page string and its own setup method. Each check
                        // is tested separately, in the same way as the ones above.
                        if (request.pageName.Equals(Resources2.StringTable.DecodeString(1227490)))
                        {
                            if (PageGridView3.GroupSummary.Count < 2)
                            {
                                AddMappingColumns();
                            }

                            PageGridView3.OptionsView.GroupFooterShowMode =
                                DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleIfExpanded;
                        }

                        if (request.pageName.Equals(Resources2.StringTable.DecodeString(1227538)))
                        {
                            if (PageGridView4.GroupSummary.Count < 2)
                            {
                                AddDetailColumns();
                            }

                            PageGridView4.OptionsView.GroupFooterShowMode =
                                DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleIfExpanded;
                        }

                        // PageGridView5 and PageGridView6 follow the same count-below-two rule,
                        // but they call the Configure methods instead of the Add methods.
                        if (request.pageName.Equals(Resources2.StringTable.DecodeString(1227576)))
                        {
                            if (PageGridView5.GroupSummary.Count < 2)
                            {
                                ConfigurePrimaryGridColumns();
                            }

                            PageGridView5.OptionsView.GroupFooterShowMode =
                                DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleIfExpanded;
                        }

                        if (request.pageName.Equals(Resources2.StringTable.DecodeString(1227624)))
                        {
                            if (PageGridView6.GroupSummary.Count < 2)
                            {
                                ConfigureSecondaryGridColumns();
                            }

                            PageGridView6.OptionsView.GroupFooterShowMode =
                                DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleIfExpanded;
                        }
                    }
                    else
                    {
                        // In the raised-button branch the five views are hidden one by one, and
                        // each check uses its own decoded string, not the ones from the branch
                        // above.
                        if (request.pageName.Equals(Resources2.StringTable.DecodeString(1227670)))
                        {
                            PageGridView7.OptionsView.GroupFooterShowMode =
                                DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.Hidden;
                        }

                        if (request.pageName.Equals(Resources2.StringTable.DecodeString(1227714)))
                        {
                            PageGridView3.OptionsView.GroupFooterShowMode =
                                DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.Hidden;
                        }

                        if (request.pageName.Equals(Resources2.StringTable.DecodeString(1227762)))
                        {
                            PageGridView4.OptionsView.GroupFooterShowMode =
                                DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.Hidden;
                        }

                        if (request.pageName.Equals(Resources2.StringTable.DecodeString(1227800)))
                        {
                            PageGridView5.OptionsView.GroupFooterShowMode =
                                DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.Hidden;
                        }

                        if (request.pageName.Equals(Resources2.StringTable.DecodeString(1227848)))
                        {
                            PageGridView6.OptionsView.GroupFooterShowMode =
                                DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.Hidden;
                        }
                    }

                    // The menu button with id 16603 gets its check state from barTwoPageButton in
                    // both branches.
                    var button =
                        menuGroup.Buttons()
                            .SingleOrDefault(item => item.Id() == 16603);
                    if (button != null)
                    {
                        button.SetIsChecked(
                            barTwoPageButton.Down);
                    }

                    // ApplyPageState runs only after the footer mode and any summary setup have
                    // finished.
                    ApplyPageState(request.pageName);
                }
            }
            catch (Exception ex)
            {
                // Errors raised inside the summary setup methods are also caught here and shown in
                // the same message box, with the stack trace.
                XtraMessageBox.Show(ex.Message + Environment.NewLine + ex.StackTrace, TranslateKey(labelTexts, Resources2.StringTable.DecodeString(1227894)), MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
            finally
            {
                // Resets the cursor even when a setup method threw partway through.
                this.Cursor = this.DefaultCursor;
            }
        }
    }
}
