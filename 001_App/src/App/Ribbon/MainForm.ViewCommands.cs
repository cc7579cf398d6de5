/*
 * Ribbon and editor event handlers of the main form that pass user actions to the layout host, the
 * current model and the 3D viewer settings. Navigation commands call layoutHost view methods, in
 * some cases after selecting a ribbon page or backstage tab. Edge-distance toggles flip flags in
 * GetCurrentModel().EdgeDistances, then build a localized caption and value text and pass them to
 * TrySaveState. Most display, shading, axis and arrowhead handlers change a property of
 * layoutHost.ImageSource and then call ApplyAnchorplateSettings, while the color handlers write to
 * the first viewport and call Invalidate. The two gallery methods set which groups and items of
 * designGalleryDropDown are visible, and both start with HideAllGalleryItems.
 */
namespace App.Ribbon
{
    public partial class MainForm : DevExpress.XtraBars.Ribbon.RibbonForm, Contracts.IToolTipHost, App.Localization.ITranslationLogger
    {
        /// <summary>
        /// Builds the full design gallery layout, which spans six groups (indices 0 to 5), and sets
        /// RowCount to match that count.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ShowFullGalleryGroups()
        {
            // This method only turns items on or sets them from a condition; it never hides the
            // rest. It therefore relies on the reset from HideAllGalleryItems, which must run
            // before the switch, so that nothing shown by the previous layout stays visible.
            HideAllGalleryItems(); switch (GetCurrentModel().DesignMethod)
            {
                // Rigid, Elastic and Plastic share one layout. Only the second item of group 1 and
                // the second item of group 3 depend on the model, and both are shown only when
                // Attachment is AttachmentKind.Standard.
                case Design2.DesignMethod2.Rigid:
                case Design2.DesignMethod2.Elastic:
                case Design2.DesignMethod2.Plastic:
                    {
                        ((DevExpress.XtraBars.Ribbon.Gallery.BaseGallery)designGalleryDropDown.Gallery).Groups[0].Visible = true;
                        ((DevExpress.XtraBars.Ribbon.Gallery.BaseGallery)designGalleryDropDown.Gallery).Groups[0].Items[0].Visible = true;
                        ((DevExpress.XtraBars.Ribbon.Gallery.BaseGallery)designGalleryDropDown.Gallery).Groups[1].Visible = true;
                        ((DevExpress.XtraBars.Ribbon.Gallery.BaseGallery)designGalleryDropDown.Gallery).Groups[1].Items[0].Visible = true;
                        ((DevExpress.XtraBars.Ribbon.Gallery.BaseGallery)designGalleryDropDown.Gallery).Groups[1].Items[1].Visible = GetCurrentModel().Attachment == AttachmentSettings.AttachmentKind.Standard;
                        ((DevExpress.XtraBars.Ribbon.Gallery.BaseGallery)designGalleryDropDown.Gallery).Groups[2].Visible = true;
                        ((DevExpress.XtraBars.Ribbon.Gallery.BaseGallery)designGalleryDropDown.Gallery).Groups[2].Items[3].Visible = true;
                        ((DevExpress.XtraBars.Ribbon.Gallery.BaseGallery)designGalleryDropDown.Gallery).Groups[3].Visible = true;
                        ((DevExpress.XtraBars.Ribbon.Gallery.BaseGallery)designGalleryDropDown.Gallery).Groups[3].Items[0].Visible = true;
                        ((DevExpress.XtraBars.Ribbon.Gallery.BaseGallery)designGalleryDropDown.Gallery).Groups[3].Items[1].Visible = GetCurrentModel().Attachment == AttachmentSettings.AttachmentKind.Standard;
                        ((DevExpress.XtraBars.Ribbon.Gallery.BaseGallery)designGalleryDropDown.Gallery).Groups[3].Items[2].Visible = true;
                        ((DevExpress.XtraBars.Ribbon.Gallery.BaseGallery)designGalleryDropDown.Gallery).Groups[4].Visible = true;
                        ((DevExpress.XtraBars.Ribbon.Gallery.BaseGallery)designGalleryDropDown.Gallery).Groups[4].Items[4].Visible = true;
                        ((DevExpress.XtraBars.Ribbon.Gallery.BaseGallery)designGalleryDropDown.Gallery).Groups[5].Visible = true;
                        ((DevExpress.XtraBars.Ribbon.Gallery.BaseGallery)designGalleryDropDown.Gallery).Groups[5].Items[0].Visible = true;
                        ((DevExpress.XtraBars.Ribbon.Gallery.BaseGallery)designGalleryDropDown.Gallery).Groups[5].Items[3].Visible = true;
                        ((DevExpress.XtraBars.Ribbon.Gallery.BaseGallery)designGalleryDropDown.Gallery).RowCount = 6;
                        // Leaves the method once the layout is set; the default branch below is
                        // reached only for other design methods.
                        return;
                    }
                // Any DesignMethod value other than the three above throws
                // ArgumentOutOfRangeException, after HideAllGalleryItems has already run. The
                // message joins ThemeColors.StoredText with an entry read from the string table.
                default:
                    throw new System.ArgumentOutOfRangeException(ThemePalette.ThemeColors.StoredText + Resources2.StringTable.DecodeString(47380));
            }
        }

        /// <summary>
        /// Reduced layout with only two groups, 1 and 3, each showing one item, so RowCount is 2
        /// rather than the 6 used by the full layout.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ShowReducedGalleryGroups()
        {
            // Same order as the full layout: hide everything first, then switch on the reduced
            // set. The first item of group 1 and the third item of group 3 appear in both layouts.
            HideAllGalleryItems(); switch (GetCurrentModel().DesignMethod)
            {
                case Design2.DesignMethod2.Rigid:
                case Design2.DesignMethod2.Elastic:
                case Design2.DesignMethod2.Plastic:
                    {
                        ((DevExpress.XtraBars.Ribbon.Gallery.BaseGallery)designGalleryDropDown.Gallery).Groups[1].Visible = true;
                        ((DevExpress.XtraBars.Ribbon.Gallery.BaseGallery)designGalleryDropDown.Gallery).Groups[1].Items[0].Visible = true;
                        ((DevExpress.XtraBars.Ribbon.Gallery.BaseGallery)designGalleryDropDown.Gallery).Groups[3].Visible = true;
                        ((DevExpress.XtraBars.Ribbon.Gallery.BaseGallery)designGalleryDropDown.Gallery).Groups[3].Items[2].Visible = true;
                        ((DevExpress.XtraBars.Ribbon.Gallery.BaseGallery)designGalleryDropDown.Gallery).RowCount = 2;
                        return;
                    }
                // Other design methods throw, using the same message pattern as the full layout
                // but a different string-table entry.
                default:
                    throw new System.ArgumentOutOfRangeException(ThemePalette.ThemeColors.StoredText + Resources2.StringTable.DecodeString(47390));
            }
        }

        /// <summary>
        /// Each of the three page commands changes the page in layoutHost first and then calls
        /// ShowSideView. This one moves to the first page.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ExecuteFirstCommand(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            layoutHost.ShowFirstPage(); layoutHost.ShowSideView();
        }

        /// <summary>
        /// Moves to the last page, then shows the side view, in the same order as the first-page
        /// command.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ExecuteSecondCommand(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            layoutHost.ShowLastPage(); layoutHost.ShowSideView();
        }

        /// <summary>
        /// Moves to the next page, then shows the side view.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ExecuteThirdCommand(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            layoutHost.ShowNextPage(); layoutHost.ShowSideView();
        }

        /// <summary>
        /// The click handler only delegates, so a click and any direct call of
        /// UpdateToggleButtonCaption go through the same update.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnToggleButtonClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            UpdateToggleButtonCaption();
        }

        /// <summary>
        /// Sets the toggle button's caption from the string table and its large image to index 20,
        /// calls layoutHost.OnPreviewReset, and sets imageInsertButton to BarItemVisibility.Always.
        /// Nothing here depends on the button's earlier state, so repeated clicks give the same
        /// result.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void UpdateToggleButtonCaption()
        {
            ((DevExpress.XtraBars.BarItem)toggleButton).Caption = Resources2.StringTable.DecodeString(47400);
            ((DevExpress.XtraBars.BarItem)toggleButton).LargeImageIndex = 20; layoutHost.OnPreviewReset(); ((DevExpress.XtraBars.BarItem)imageInsertButton).Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
        }

        /// <summary>
        /// Opens the label text view with this form as owner, keyed by commandRouter.GetLogoKey().
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ShowProjectInfo(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Formatting2.LabelTextFactory.Show(this, commandRouter.GetLogoKey());
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnReservedActionOne(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnReservedActionTwo(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnReservedActionThree(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        /// <summary>
        /// Calls ShowViewerWithFit, the same call that ShowSecondaryPage makes after switching to
        /// anchorPage.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ExecuteDefaultCommand(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            layoutHost.ShowViewerWithFit();
        }

        /// <summary>
        /// Calls ShowOverviewView, the same call that ShowMainPage makes after switching to
        /// designPage.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ExecuteMeasureCommand(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            layoutHost.ShowOverviewView();
        }

        /// <summary>
        /// Calls only ShowSideView and leaves the current page as it is, unlike the three page
        /// commands, which change the page first.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ExecuteRefreshCommand(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            layoutHost.ShowSideView();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ShowBackstageTab(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The backstage tab is selected before ShowAllPanels is called. ShowSettingsPanel
            // repeats these two steps after first choosing a tab page.
            backstageControl.SelectedTab = backstageTab; ShowAllPanels();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ShowSecondaryPage(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Selects anchorPage on the ribbon, then fits the viewer.
            ribbonHost.SelectedPage = anchorPage; layoutHost.ShowViewerWithFit();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ShowMainPage(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Selects designPage on the ribbon, then shows the overview.
            ribbonHost.SelectedPage = designPage; layoutHost.ShowOverviewView();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnRibbonGroupChanged(object sender, DevExpress.XtraBars.Ribbon.RibbonPageGroupEventArgs e)
        {
        }

        /// <summary>
        /// The four single edge-distance toggles repeat one pattern for indices 0 to 3. They are
        /// declared in the order 0, 2, 3, 1, and each index is paired with its own layout item
        /// label. When copying one, keep both the index and the label matching.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ToggleFirstEdgeDistance(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Flips the checked flag of entry 0 by reading it and writing its negation.
            GetCurrentModel().EdgeDistances[0].SetChecked(!GetCurrentModel().EdgeDistances[0].GetChecked());
            // Computed after the flip, so the text describes the new state. When checked, the text
            // is localized entry 28470. Otherwise the weight goes through NormalizeToMetric with
            // the model's Unit, is formatted with Unit.PrecisionLength, and is followed by a
            // separator and Unit.Length. For example, a result of 12.5 with the format "0.00"
            // gives "12.50", then the separator, then the unit text.
            string valueText = GetCurrentModel().EdgeDistances[0].GetChecked() ? localizer.GetState().GetText(28470L) : Units.UnitConversions.NormalizeToMetric(GetCurrentModel().EdgeDistances[0].GetWeight(), GetCurrentModel().Unit).ToString(GetCurrentModel().Unit.PrecisionLength) + Resources2.StringTable.DecodeString(47444) + GetCurrentModel().Unit.Length;
            // The caption joins localized entry 21305, a separator and the text of
            // AliasLayoutItem. TrySaveState receives that caption, the value text and true.
            TrySaveState(localizer.GetState().GetText(21305L) + Resources2.StringTable.DecodeString(47450) + layoutHost.dataController.AliasLayoutItem.Text, valueText, true);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ToggleThirdEdgeDistance(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Same flip as the first toggle, applied to entry 2.
            GetCurrentModel().EdgeDistances[2].SetChecked(!GetCurrentModel().EdgeDistances[2].GetChecked());
            string valueText = GetCurrentModel().EdgeDistances[2].GetChecked() ? localizer.GetState().GetText(28470L) : Units.UnitConversions.NormalizeToMetric(GetCurrentModel().EdgeDistances[2].GetWeight(), GetCurrentModel().Unit).ToString(GetCurrentModel().Unit.PrecisionLength) + Resources2.StringTable.DecodeString(47456) + GetCurrentModel().Unit.Length;
            // Entry 2 takes its caption label from dataController.nDEYD6flbc.
            TrySaveState(localizer.GetState().GetText(21305L) + Resources2.StringTable.DecodeString(47462) + layoutHost.dataController.nDEYD6flbc.Text, valueText, true);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ToggleFourthEdgeDistance(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Same flip, applied to entry 3.
            GetCurrentModel().EdgeDistances[3].SetChecked(!GetCurrentModel().EdgeDistances[3].GetChecked());
            string valueText = GetCurrentModel().EdgeDistances[3].GetChecked() ? localizer.GetState().GetText(28470L) : Units.UnitConversions.NormalizeToMetric(GetCurrentModel().EdgeDistances[3].GetWeight(), GetCurrentModel().Unit).ToString(GetCurrentModel().Unit.PrecisionLength) + Resources2.StringTable.DecodeString(47468) + GetCurrentModel().Unit.Length;
            // Entry 3 takes its caption label from LayoutItem22.
            TrySaveState(localizer.GetState().GetText(21305L) + Resources2.StringTable.DecodeString(47474) + layoutHost.dataController.LayoutItem22.Text, valueText, true);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ToggleSecondEdgeDistance(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Same flip, applied to entry 1.
            GetCurrentModel().EdgeDistances[1].SetChecked(!GetCurrentModel().EdgeDistances[1].GetChecked());
            string valueText = GetCurrentModel().EdgeDistances[1].GetChecked() ? localizer.GetState().GetText(28470L) : Units.UnitConversions.NormalizeToMetric(GetCurrentModel().EdgeDistances[1].GetWeight(), GetCurrentModel().Unit).ToString(GetCurrentModel().Unit.PrecisionLength) + Resources2.StringTable.DecodeString(47480) + GetCurrentModel().Unit.Length;
            // Entry 1 takes its caption label from LayoutItem18.
            TrySaveState(localizer.GetState().GetText(21305L) + Resources2.StringTable.DecodeString(47486) + layoutHost.dataController.LayoutItem18.Text, valueText, true);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ToggleAllEdgeDistances(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The four SetChecked calls and the TrySaveState call all run between BeginUpdate and
            // EndUpdate on the current model.
            GetCurrentModel().BeginUpdate();
            // Clears all four only when all four are checked; any mix turns all four on. For
            // example, the states true, false, true, true lead to the else branch and become all
            // true.
            if (GetCurrentModel().EdgeDistances[0].GetChecked() && GetCurrentModel().EdgeDistances[1].GetChecked() && GetCurrentModel().EdgeDistances[2].GetChecked() && GetCurrentModel().EdgeDistances[3].GetChecked())
            {
                GetCurrentModel().EdgeDistances[0].SetChecked(false);
                GetCurrentModel().EdgeDistances[1].SetChecked(false);
                GetCurrentModel().EdgeDistances[2].SetChecked(false);
                GetCurrentModel().EdgeDistances[3].SetChecked(false);
                // Saved with caption entry 28475 and value entry 28476 for the all-cleared case.
                TrySaveState(localizer.GetState().GetText(28475L), localizer.GetState().GetText(28476L), true);
            }
            else
            {
                GetCurrentModel().EdgeDistances[0].SetChecked(true);
                GetCurrentModel().EdgeDistances[1].SetChecked(true);
                GetCurrentModel().EdgeDistances[2].SetChecked(true);
                GetCurrentModel().EdgeDistances[3].SetChecked(true);
                // Same caption as the clear case, but value entry 28477 marks that all four were
                // set.
                TrySaveState(localizer.GetState().GetText(28475L), localizer.GetState().GetText(28477L), true);
            }
            // Closes the update opened at the top on both branches.
            GetCurrentModel().EndUpdate();
        }

        /// <summary>
        /// Calls only layoutHost.ShowStartView.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ExecuteRestoreCommand(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            layoutHost.ShowStartView();
        }

        /// <summary>
        /// Calls only layoutHost.ShowDefaultView.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ExecuteClearCommand(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            layoutHost.ShowDefaultView();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void SwitchToOperationModeOne(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Both operation-mode handlers set Operations3D to the same Enabled value. This one
            // then calls ResetDefaults, which runs after the assignment and so sees the new mode.
            GetCurrentModel().Operations3D = dy.Operations3DMode.Enabled; GetCurrentModel().ResetDefaults();
            // The caption uses entry 28487; the value entry 28488 is shared with the second mode
            // handler.
            TrySaveState(localizer.GetState().GetText(28487L), localizer.GetState().GetText(28488L), true);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void SwitchToOperationModeTwo(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Same assignment as mode one, followed by RefreshAnchorPositions instead of
            // ResetDefaults.
            GetCurrentModel().Operations3D = dy.Operations3DMode.Enabled; GetCurrentModel().RefreshAnchorPositions();
            // Only the caption entry, 28499, differs from mode one.
            TrySaveState(localizer.GetState().GetText(28499L), localizer.GetState().GetText(28488L), true);
        }

        /// <summary>
        /// Steps CadMeasurement from its current value: First goes to Second, Second goes to First,
        /// and Third and Fourth both go to First. From any starting state, repeated clicks
        /// therefore alternate between First and Second.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void CycleDisplayState(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            switch (layoutHost.ImageSource.CadMeasurement)
            {
                // Any other value throws before ApplyAnchorplateSettings is reached, so the
                // settings are not reapplied.
                default:
                    throw new System.ArgumentOutOfRangeException(ThemePalette.ThemeColors.StoredText + Resources2.StringTable.DecodeString(47492));
                case MeasurementSettings.CadMeasurementKind.ShearKeyType.First:
                    {
                        layoutHost.ImageSource.CadMeasurement = MeasurementSettings.CadMeasurementKind.ShearKeyType.Second; break;
                    }

                case MeasurementSettings.CadMeasurementKind.ShearKeyType.Second:
                    {
                        layoutHost.ImageSource.CadMeasurement = MeasurementSettings.CadMeasurementKind.ShearKeyType.First; break;
                    }

                case MeasurementSettings.CadMeasurementKind.ShearKeyType.Third:
                    {
                        layoutHost.ImageSource.CadMeasurement = MeasurementSettings.CadMeasurementKind.ShearKeyType.First; break;
                    }

                case MeasurementSettings.CadMeasurementKind.ShearKeyType.Fourth:
                    {
                        layoutHost.ImageSource.CadMeasurement = MeasurementSettings.CadMeasurementKind.ShearKeyType.First; break;
                    }
            }

            // Runs once after whichever branch set the new value.
            ApplyAnchorplateSettings();
        }

        /// <summary>
        /// Each SetDisplayState handler sets one CadMeasurement value and copies the
        /// LargeImageIndex of the chosen item onto displayStateButton, so the button shows that
        /// choice's icon. Settings are reapplied last.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void SetDisplayStateOne(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            layoutHost.ImageSource.CadMeasurement = MeasurementSettings.CadMeasurementKind.ShearKeyType.First; ((DevExpress.XtraBars.BarItem)displayStateButton).LargeImageIndex = ((DevExpress.XtraBars.BarItem)boldToggleItem).LargeImageIndex; ApplyAnchorplateSettings();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void SetDisplayStateTwo(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Second state takes its icon from displayStateTwoItem.
            layoutHost.ImageSource.CadMeasurement = MeasurementSettings.CadMeasurementKind.ShearKeyType.Second; ((DevExpress.XtraBars.BarItem)displayStateButton).LargeImageIndex = ((DevExpress.XtraBars.BarItem)displayStateTwoItem).LargeImageIndex; ApplyAnchorplateSettings();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void SetDisplayStateThree(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Third state takes its icon from r3kEettBSx.
            layoutHost.ImageSource.CadMeasurement = MeasurementSettings.CadMeasurementKind.ShearKeyType.Third; ((DevExpress.XtraBars.BarItem)displayStateButton).LargeImageIndex = ((DevExpress.XtraBars.BarItem)r3kEettBSx).LargeImageIndex; ApplyAnchorplateSettings();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void SetDisplayStateFour(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Fourth state takes its icon from displayStateFourItem.
            layoutHost.ImageSource.CadMeasurement = MeasurementSettings.CadMeasurementKind.ShearKeyType.Fourth; ((DevExpress.XtraBars.BarItem)displayStateButton).LargeImageIndex = ((DevExpress.XtraBars.BarItem)displayStateFourItem).LargeImageIndex; ApplyAnchorplateSettings();
        }

        /// <summary>
        /// Flips ControlTypeMeasure between Enabled and Disabled. Any other ComparisonMode value
        /// throws before the settings are reapplied.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ToggleShadingMode(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            switch (layoutHost.ImageSource.ControlTypeMeasure)
            {
                default:
                    throw new System.ArgumentOutOfRangeException(ThemePalette.ThemeColors.StoredText + Resources2.StringTable.DecodeString(47502));
                case ModelViewer.ViewportControl.ComparisonMode.Enabled:
                    {
                        layoutHost.ImageSource.ControlTypeMeasure = ModelViewer.ViewportControl.ComparisonMode.Disabled; break;
                    }

                case ModelViewer.ViewportControl.ComparisonMode.Disabled:
                    {
                        layoutHost.ImageSource.ControlTypeMeasure = ModelViewer.ViewportControl.ComparisonMode.Enabled; break;
                    }
            }

            ApplyAnchorplateSettings();
        }

        /// <summary>
        /// Same flip as ToggleShadingMode, applied to ControlTypeLoads instead of
        /// ControlTypeMeasure, with its own message entry.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ToggleXAxisState(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            switch (layoutHost.ImageSource.ControlTypeLoads)
            {
                default:
                    throw new System.ArgumentOutOfRangeException(ThemePalette.ThemeColors.StoredText + Resources2.StringTable.DecodeString(47512));
                case ModelViewer.ViewportControl.ComparisonMode.Enabled:
                    {
                        layoutHost.ImageSource.ControlTypeLoads = ModelViewer.ViewportControl.ComparisonMode.Disabled; break;
                    }

                case ModelViewer.ViewportControl.ComparisonMode.Disabled:
                    {
                        layoutHost.ImageSource.ControlTypeLoads = ModelViewer.ViewportControl.ComparisonMode.Enabled; break;
                    }
            }

            ApplyAnchorplateSettings();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ShowSettingsPanel(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The fontPage tab of pqbSS9yUse.mainTabs is chosen before the backstage tab opens, so
            // the panel appears already on that page.
            pqbSS9yUse.mainTabs.SelectedTabPage = pqbSS9yUse.fontPage;
            backstageControl.SelectedTab = backstageTab; ShowAllPanels();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ApplyArrowheadType(object sender, System.EventArgs e)
        {
            // Reads the editor's value through EditorUtilities.GetEditValue and casts it directly.
            // A value that is not an arrowheadType throws here, and then neither the assignment
            // nor ApplyAnchorplateSettings runs.
            devDept.Eyeshot.Entities.arrowheadType arrowhead = (devDept.Eyeshot.Entities.arrowheadType)EditorHelpers.EditorUtilities.GetEditValue(sender);
            layoutHost.ImageSource.ArrowHeadType = arrowhead;
            ApplyAnchorplateSettings();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ApplyGridColors(object sender, System.EventArgs e)
        {
            // Writes one color from axisColorEdit to the line, major line and both axis colors of
            // the grid. Only Viewports[0] is changed. The cast expects the editor to hold a Color.
            layoutHost.ImageSource.Viewport.Viewports[0].Grid.LineColor = (System.Drawing.Color)((DevExpress.XtraEditors.BaseEdit)axisColorEdit).EditValue;
            layoutHost.ImageSource.Viewport.Viewports[0].Grid.MajorLineColor = (System.Drawing.Color)((DevExpress.XtraEditors.BaseEdit)axisColorEdit).EditValue;
            layoutHost.ImageSource.Viewport.Viewports[0].Grid.ColorAxisX = (System.Drawing.Color)((DevExpress.XtraEditors.BaseEdit)axisColorEdit).EditValue;
            // Invalidate after the four assignments asks the viewport to repaint with the new
            // colors.
            layoutHost.ImageSource.Viewport.Viewports[0].Grid.ColorAxisY = (System.Drawing.Color)((DevExpress.XtraEditors.BaseEdit)axisColorEdit).EditValue; layoutHost.ImageSource.Viewport.Invalidate();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ApplyBackgroundTopColor(object sender, System.EventArgs e)
        {
            // Sets the top color of the first viewport's background from backgroundTopColor, then
            // invalidates.
            layoutHost.ImageSource.Viewport.Viewports[0].Background.TopColor = (System.Drawing.Color)((DevExpress.XtraEditors.BaseEdit)backgroundTopColor).EditValue;
            layoutHost.ImageSource.Viewport.Invalidate();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ApplyBackgroundBottomColor(object sender, System.EventArgs e)
        {
            // Sets the bottom color from backgroundBottomColor. The top and bottom colors have
            // separate handlers, so each edit changes only its own side.
            layoutHost.ImageSource.Viewport.Viewports[0].Background.BottomColor = (System.Drawing.Color)((DevExpress.XtraEditors.BaseEdit)backgroundBottomColor).EditValue;
            layoutHost.ImageSource.Viewport.Invalidate();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ApplyDisplayStateFromCombo(object sender, System.EventArgs e)
        {
            // Casts the combo's value straight to ShearKeyType and reapplies the settings. It does
            // not change displayStateButton's icon.
            layoutHost.ImageSource.CadMeasurement = (MeasurementSettings.CadMeasurementKind.ShearKeyType)((DevExpress.XtraEditors.BaseEdit)displayStateCombo).EditValue; ApplyAnchorplateSettings();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ApplyShadingModeFromCombo(object sender, System.EventArgs e)
        {
            // Casts the combo's value to ComparisonMode for ControlTypeMeasure, then reapplies the
            // settings.
            layoutHost.ImageSource.ControlTypeMeasure = (ModelViewer.ViewportControl.ComparisonMode)((DevExpress.XtraEditors.BaseEdit)shadingModeCombo).EditValue; ApplyAnchorplateSettings();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ApplyProjectionType(object sender, System.EventArgs e)
        {
            // Sets only ProjectionMode from precisionComboBox's value and calls no other method
            // afterwards.
            layoutHost.ImageSource.ProjectionMode = (devDept.Graphics.projectionType)((DevExpress.XtraEditors.BaseEdit)precisionComboBox).EditValue;
        }
    }
}
