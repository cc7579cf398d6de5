using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using devDept.Eyeshot;
using devDept.Graphics;

namespace RebarViewerControls
{
    public partial class RebarViewerControl : XtraUserControl
    {
        private void OnBauteilTagClick()
        {
            // Exactly one branch is expected to match ApplyButton.Tag. Every branch is tested in
            // turn, and the unboxing cast throws if the tag is not a boxed int. When no tag
            // matches, nothing is applied, but both mini toolbars are still hidden.
            if ((int)ApplyButton.Tag == EntityIndexes.NewAddTag())
            {
                // The edit value is converted from the element's unit system to metric before it
                // is stored. The status text echoes the unconverted number, formatted with the
                // matching ribbon editor's display format, so it shows what the user typed.
                GetSelectedElement().BauteilNeu.SetLength(Units.UnitConversions.ToMetric(EditorHelpers.EditorUtilities.GetEditValueAsDouble(ValueItem), GetSelectedElement().Unit));
                SendStatusMessage(MainRibbon.InsetGroup.Text + Resources2.StringTable.DecodeString(954614) + MainRibbon.FadeStatusLabel.Text + Resources2.StringTable.DecodeString(954622) + MainRibbon.FadeStartItem.Text, string.Format(MainRibbon.NumericInput18.Properties.DisplayFormat.FormatString, EditorHelpers.EditorUtilities.GetEditValueAsDouble(ValueItem)), false);
            }
            if ((int)ApplyButton.Tag == EntityIndexes.NewRemoveTag())
            {
                GetSelectedElement().BauteilNeu.SetDepth(Units.UnitConversions.ToMetric(EditorHelpers.EditorUtilities.GetEditValueAsDouble(ValueItem), GetSelectedElement().Unit));
                SendStatusMessage(MainRibbon.InsetGroup.Text + Resources2.StringTable.DecodeString(954628) + MainRibbon.FadeStatusLabel.Text + Resources2.StringTable.DecodeString(954636) + MainRibbon.FadeCancelItem.Text, string.Format(MainRibbon.NumericInput19.Properties.DisplayFormat.FormatString, EditorHelpers.EditorUtilities.GetEditValueAsDouble(ValueItem)), false);
            }
            if ((int)ApplyButton.Tag == EntityIndexes.NewSmearTag())
            {
                GetSelectedElement().BauteilNeu.SetHeight(Units.UnitConversions.ToMetric(EditorHelpers.EditorUtilities.GetEditValueAsDouble(ValueItem), GetSelectedElement().Unit));
                SendStatusMessage(MainRibbon.InsetGroup.Text + Resources2.StringTable.DecodeString(954642) + MainRibbon.FadeStatusLabel.Text + Resources2.StringTable.DecodeString(954650) + MainRibbon.FadeEndItem.Text, string.Format(MainRibbon.NumericInput20.Properties.DisplayFormat.FormatString, EditorHelpers.EditorUtilities.GetEditValueAsDouble(ValueItem)), false);
            }
            if ((int)ApplyButton.Tag == EntityIndexes.ExistingAddTag())
            {
                GetSelectedElement().BauteilBestand.SetLength(Units.UnitConversions.ToMetric(EditorHelpers.EditorUtilities.GetEditValueAsDouble(ValueItem), GetSelectedElement().Unit));
                SendStatusMessage(MainRibbon.GroupSupportSettings.Text + Resources2.StringTable.DecodeString(954656) + MainRibbon.FadeHintLabel.Text + Resources2.StringTable.DecodeString(954664) + MainRibbon.FadeHintItem.Text, string.Format(MainRibbon.ColorRedSpin.Properties.DisplayFormat.FormatString, EditorHelpers.EditorUtilities.GetEditValueAsDouble(ValueItem)), false);
            }
            if ((int)ApplyButton.Tag == EntityIndexes.ExistingRemoveTag())
            {
                GetSelectedElement().BauteilBestand.SetDepth(Units.UnitConversions.ToMetric(EditorHelpers.EditorUtilities.GetEditValueAsDouble(ValueItem), GetSelectedElement().Unit));
                SendStatusMessage(MainRibbon.GroupSupportSettings.Text + Resources2.StringTable.DecodeString(954670) + MainRibbon.FadeHintLabel.Text + Resources2.StringTable.DecodeString(954678) + MainRibbon.FadeToggleItem.Text, string.Format(MainRibbon.ColorGreenSpin.Properties.DisplayFormat.FormatString, EditorHelpers.EditorUtilities.GetEditValueAsDouble(ValueItem)), false);
            }
            if ((int)ApplyButton.Tag == EntityIndexes.ExistingSmearTag())
            {
                GetSelectedElement().BauteilBestand.SetHeight(Units.UnitConversions.ToMetric(EditorHelpers.EditorUtilities.GetEditValueAsDouble(ValueItem), GetSelectedElement().Unit));
                SendStatusMessage(MainRibbon.GroupSupportSettings.Text + Resources2.StringTable.DecodeString(954684) + MainRibbon.FadeHintLabel.Text + Resources2.StringTable.DecodeString(954692) + MainRibbon.FadeResetItem.Text, string.Format(MainRibbon.ColorBlueSpin.Properties.DisplayFormat.FormatString, EditorHelpers.EditorUtilities.GetEditValueAsDouble(ValueItem)), false);
            }
            if ((int)ApplyButton.Tag == EntityIndexes.SupportAddTag())
            {
                GetSelectedElement().BauteilAuflager.SetLength(Units.UnitConversions.ToMetric(EditorHelpers.EditorUtilities.GetEditValueAsDouble(ValueItem), GetSelectedElement().Unit));
                // Support loads report under the existing-component group caption, with the
                // support label as the middle part of the path.
                SendStatusMessage(MainRibbon.GroupSupportSettings.Text + Resources2.StringTable.DecodeString(954698) + MainRibbon.FadeResetLabel.Text + Resources2.StringTable.DecodeString(954706) + MainRibbon.FadeResetButtonItem.Text, string.Format(MainRibbon.ColorAlphaSpin.Properties.DisplayFormat.FormatString, EditorHelpers.EditorUtilities.GetEditValueAsDouble(ValueItem)), false);
            }
            if ((int)ApplyButton.Tag == EntityIndexes.SupportRemoveTag())
            {
                GetSelectedElement().BauteilAuflager.SetDepth(Units.UnitConversions.ToMetric(EditorHelpers.EditorUtilities.GetEditValueAsDouble(ValueItem), GetSelectedElement().Unit));
                SendStatusMessage(MainRibbon.GroupSupportSettings.Text + Resources2.StringTable.DecodeString(954712) + MainRibbon.FadeResetLabel.Text + Resources2.StringTable.DecodeString(954720) + MainRibbon.FadeApplyItem.Text, string.Format(MainRibbon.HueSpin.Properties.DisplayFormat.FormatString, EditorHelpers.EditorUtilities.GetEditValueAsDouble(ValueItem)), false);
            }
            if ((int)ApplyButton.Tag == EntityIndexes.RebarPointTag())
            {
                // Point and smeared rebar loads go through the pound-force conversion, line loads
                // through the line-force conversion. Each status message uses its own text id and
                // editor format.
                GetSelectedElement().LoadsRebar.SetLength(Units.UnitConversions.PoundForceToNewtons(EditorHelpers.EditorUtilities.GetEditValueAsDouble(ForceItem), GetSelectedElement().Unit));
                SendStatusMessage(localizer.GetState().GetText(26045L), string.Format(colorButtonEditor.DisplayFormat.FormatString, EditorHelpers.EditorUtilities.GetEditValueAsDouble(ForceItem)), false);
            }
            if ((int)ApplyButton.Tag == EntityIndexes.RebarSmearTag())
            {
                GetSelectedElement().LoadsRebar.SetDepth(Units.UnitConversions.PoundForceToNewtons(EditorHelpers.EditorUtilities.GetEditValueAsDouble(ForceItem), GetSelectedElement().Unit));
                SendStatusMessage(localizer.GetState().GetText(26044L), string.Format(lengthEditC.DisplayFormat.FormatString, EditorHelpers.EditorUtilities.GetEditValueAsDouble(ForceItem)), false);
            }
            if ((int)ApplyButton.Tag == EntityIndexes.RebarLineTag())
            {
                GetSelectedElement().LoadsRebar.SetOffsetX(Units.UnitConversions.FeetToPoundForce(EditorHelpers.EditorUtilities.GetEditValueAsDouble(ForceItem), GetSelectedElement().Unit));
                SendStatusMessage(localizer.GetState().GetText(26388L), string.Format(fontButtonEditor.DisplayFormat.FormatString, EditorHelpers.EditorUtilities.GetEditValueAsDouble(ForceItem)), false);
            }

            // Both toolbars are hidden whichever one issued the command, so neither stays open
            // over the viewport.
            ForceMiniToolbar.Hide();
            LoadMiniToolbar.Hide();
        }

        /// <summary>
        /// Each call creates a new timer that is never stopped or disposed here. It keeps firing
        /// every 200 ms until the handler stops it.
        /// </summary>
        private void StartEditItemTimer(BarEditItem item)
        {
            EditItemTimerHandler handler = new EditItemTimerHandler();
            handler.barEditItem = item;
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer() { Interval = 200 };
            timer.Tick += new EventHandler(handler.OnEditorActivationTick);
            timer.Start();
        }

        private void ShowFirstPopup()
        {
            MainRibbon.GroupSupportSettings.Expanded = true;
            if (MainTabs.SelectedTabPage == PreviewTabPage)
            {
                MainRibbon.GlowColorEdit.ShowPopup();
            }
        }

        private void ShowSecondPopup()
        {
            MainRibbon.GroupSupportSettings.Expanded = true;
            if (MainTabs.SelectedTabPage == PreviewTabPage)
            {
                MainRibbon.ShadowColorEdit.ShowPopup();
            }
        }

        private void ShowThirdPopup()
        {
            MainRibbon.InsetGroup.Expanded = true;
            if (MainTabs.SelectedTabPage == PreviewTabPage)
            {
                MainRibbon.BorderTintEdit.ShowPopup();
            }
        }

        private void ShowFourthPopup()
        {
            MainRibbon.InsetGroup.Expanded = true;
            if (MainTabs.SelectedTabPage == PreviewTabPage)
            {
                MainRibbon.BorderColorEdit.ShowPopup();
            }
        }

        private void SetVersionLabels()
        {
            string versionText = Resources2.StringTable.DecodeString(954726) + Application.ProductVersion;
            navigationPageGroup.Text = versionText;
            printPageGroup.Text = versionText;
            exportPageGroup.Text = versionText;
        }

        private void ResetActionMode()
        {
            Viewport.ActionMode = actionType.None;
        }

        public void ZoomFitAndRefresh()
        {
            Viewport.ZoomFit();
            Viewport.Refresh();
        }

        private void OnResetViewClick(object sender, ItemClickEventArgs e)
        {
            ResetActionMode();
            ZoomFitAndRefresh();
        }

        private void OnOpenRebarClick(object sender, ItemClickEventArgs e)
        {
            Catalog.StockList family = GetDocumentModel().FindFamily(GetSelectedElement().RebarFamId);
            Calculation.AnchorageDesigner designer = new Calculation.AnchorageDesigner(GetSelectedElement());
            designer.Execute(family);
        }

        /// <summary>
        /// The first click on an unchecked item only checks it. The family is applied and reported
        /// only when the clicked item is already checked, and only if it carries a value, which is
        /// cast to Catalog.StockList.
        /// </summary>
        private void OnGalleryItemClick(object sender, GalleryItemClickEventArgs e)
        {
            if (!e.Item.Checked) e.Item.Checked = true;
            else
            {
                object item = e.Item.Value;
                if (item != null)
                {
                    ApplyRebarFamily((Catalog.StockList)item);
                    SendStatusMessage(localizer.GetState().GetText(26255L), e.Item.Caption + Resources2.StringTable.DecodeString(954750) + e.Item.Description, true);
                }
            }
        }

        private void OnShowPopupMenuClick(object sender, ItemClickEventArgs e)
        {
            PopupGallery.ShowPopup(MousePosition);
        }

        /// <summary>
        /// EditValue must unbox to DrillingRebarKind, or the cast throws. The status shows the
        /// stored value through the combo's display text.
        /// </summary>
        private void OnDrillingRebarChanged(object sender, EventArgs e)
        {
            GetSelectedElement().DrillingRebar = (DrillingOptions.DrillingRebarKind)((BarEditItem)sender).EditValue;
            SendStatusMessage(localizer.GetState().GetText(26249L), drillingCombo.GetDisplayText(GetSelectedElement().DrillingRebar), false);
        }

        private void OnDrillingGuideChanged(object sender, EventArgs e)
        {
            GetSelectedElement().DrillingGuide = (bool)((BarEditItem)sender).EditValue;
            SendStatusMessage(localizer.GetState().GetText(26248L), drillingGuideCombo.GetDisplayText(GetSelectedElement().DrillingGuide), false);
        }

        /// <summary>
        /// Resetting first means the viewport passes through None before entering the new mode.
        /// </summary>
        public void SetActionMode(actionType e)
        {
            ResetActionMode();
            Viewport.ActionMode = e;
        }

        /// <summary>
        /// The pan handler reads ClipPlaneItem and switches to ZoomWindow. Unchecking returns to no
        /// action mode.
        /// </summary>
        private void OnPanCheckedClick(object sender, ItemClickEventArgs e)
        {
            if (ClipPlaneItem.Checked == true)
            {
                SetActionMode(actionType.ZoomWindow);
            }
            else
            {
                ResetActionMode();
            }
        }

        private void OnZoomCheckedClick(object sender, ItemClickEventArgs e)
        {
            if (ClipBoxItem.Checked == true)
            {
                SetActionMode(actionType.Zoom);
            }
            else
            {
                ResetActionMode();
            }
        }
        private void OnMagnifierClick(object sender, ItemClickEventArgs e)
        {
            // Turning the magnifier on clears any active action mode and sets a 3x, 200x200 lens.
            // Turning it off sets the factor to 1 and repaints so the lens image disappears.
            if (PreviewToggleItem.Checked == true)
            {
                ResetActionMode();
                Viewport.MagnifyingGlass.Factor = 3;
                Viewport.MagnifyingGlass.Size = new Size(200, 200);
            }
            else
            {
                Viewport.MagnifyingGlass.Factor = 1;
                Viewport.Invalidate();
            }
        }

        /// <summary>
        /// Builds the help address as base path + prefix + language part + page. The suffix is
        /// placed before the marker when the marker appears after the first character, and appended
        /// at the end otherwise. Languages other than German and English share the default folder.
        /// sourcePath keeps the address exactly as the caller passed it.
        /// </summary>
        public void NavigateToPage(string allUrl, bool visible)
        {
            string basePath;
            string urlPrefix = Resources2.StringTable.DecodeString(954756);
            string urlSuffix = Resources2.StringTable.DecodeString(954782);

            sourcePath = allUrl;

            string languagePart;
            switch (localizer.GetSettings().GetLanguage())
            {
                case Editions.LanguageCode.German:
                    languagePart = Resources2.StringTable.DecodeString(954794);
                    basePath = Localization3.AppPaths.GetBasePath() + Resources2.StringTable.DecodeString(954802);
                    break;
                case Editions.LanguageCode.English:
                    languagePart = Resources2.StringTable.DecodeString(954822);
                    basePath = Localization3.AppPaths.GetBasePath() + Resources2.StringTable.DecodeString(954832);
                    break;
                default:
                    languagePart = Resources2.StringTable.DecodeString(954854);
                    basePath = Localization3.AppPaths.GetBasePath() + Resources2.StringTable.DecodeString(954864);
                    break;
            }

            // The language-specific folder is prepared before navigation, so the viewer can open a
            // file inside it.
            Localization3.AppPaths.PrepareFolder(basePath);

            // A result of 0 means the marker is at the very start, and that case also takes the
            // append branch.
            if (allUrl.IndexOf(Resources2.StringTable.DecodeString(954886)) > 0)
            {
                allUrl = urlPrefix + languagePart + allUrl.Insert(allUrl.IndexOf(Resources2.StringTable.DecodeString(954892)), urlSuffix + Resources2.StringTable.DecodeString(954898));
            }
            else
            {
                allUrl = urlPrefix + languagePart + allUrl + urlSuffix;
            }

            htmlViewer.Navigate(basePath + allUrl);

            // Passing false loads the page without changing which tab is shown.
            if (visible == true)
            {
                ParametersTabPage.PageVisible = true;
                tabControl.SelectedTabPage = ParametersTabPage;
            }
        }

        private void OnHelpClick(object sender, ItemClickEventArgs e)
        {
            Formatting2.LabelTextFactory.ShowHelp(this, Resources2.StringTable.DecodeString(954914));
        }

        public void ShowDefaultPage()
        {
            tbpageRotateImage.PageVisible = true;
            tabControl.SelectedTabPage = tbpageRotateImage;
        }

        /// <summary>The page browser offers no developer tools; its properties dialog shows the loaded page.</summary>
        public void ShowDevTools()
        {
            htmlViewer.ShowPropertiesDialog();
        }

        /// <summary>
        /// Renders the saved camera at 2000x2000 with shadows, planar reflections, view cube and
        /// coordinate icon off, then returns whatever image the clipboard holds afterwards. The
        /// prior rendering settings, grid visibility and wait cursor are put back in the finally
        /// block even if rendering throws. The camera is not put back. The result is null when the
        /// clipboard has no image, and the clipboard contents are replaced as a side effect.
        /// </summary>
        public System.Drawing.Image CaptureViewImage()
        {
            // The previous value is kept so a caller that already showed the wait cursor still has
            // it after the capture.
            bool currentCursor = Application.UseWaitCursor;

            Application.UseWaitCursor = true;

            var currentMode = Viewport.Rendered.ShadowMode;
            bool currentPlanarReflections = Viewport.Rendered.PlanarReflections;

            bool currentViewCubeVisible = Viewport.ViewCubeIcon.Visible;
            bool currentCoordsystemVisible = Viewport.CoordinateSystemIcon.Visible;

            // Grid visibility is saved and restored here although this method never changes it, so
            // any change made by ResetView does not outlast the capture.
            bool currentGridVisible = Viewport.Grid.Visible;

            try
            {
                Viewport.RestoreView(Camera);

                Viewport.Rendered.ShadowMode = shadowType.None;

                Viewport.Rendered.PlanarReflections = false;

                Viewport.ViewCubeIcon.Visible = false;
                Viewport.CoordinateSystemIcon.Visible = false;

                ResetView();

                // The first refresh applies the changed settings before ZoomFit measures the
                // scene, and the second draws the fitted view that is copied.
                Viewport.Refresh();
                Viewport.ZoomFit();
                Viewport.Refresh();

                // The image goes through the system clipboard, so anything the user had copied
                // there is overwritten.
                Viewport.CopyToClipboardRaster(new Size(2000, 2000), false, true);

                return GetClipboardImage();
            }
            finally
            {
                Viewport.Rendered.ShadowMode = currentMode;
                Viewport.Rendered.PlanarReflections = currentPlanarReflections;
                Viewport.ViewCubeIcon.Visible = currentViewCubeVisible;
                Viewport.CoordinateSystemIcon.Visible = currentCoordsystemVisible;
                Viewport.Grid.Visible = currentGridVisible;
                Application.UseWaitCursor = currentCursor;
            }
        }

        public System.Drawing.Image GetClipboardImage()
        {
            System.Drawing.Image img = null;

            if (System.Windows.Forms.Clipboard.ContainsImage())
            {
                img = System.Windows.Forms.Clipboard.GetImage();
            }

            return img;
        }

        /// <summary>
        /// Each preset view clears the action mode first, so an active zoom or pan does not
        /// continue in the new view.
        /// </summary>
        private void OnViewFifteenClick(object sender, ItemClickEventArgs e)
        {
            ResetActionMode();
            SetViewType((viewType)15);
        }

        private void OnViewNineteenClick(object sender, ItemClickEventArgs e)
        {
            ResetActionMode();
            SetViewType((viewType)19);
        }

        private void OnViewTwentyThreeClick(object sender, ItemClickEventArgs e)
        {
            ResetActionMode();
            SetViewType((viewType)23);
        }

        private void OnViewElevenClick(object sender, ItemClickEventArgs e)
        {
            ResetActionMode();
            SetViewType((viewType)11);
        }

        private void OnRotateLeftClick(object sender, ItemClickEventArgs e)
        {
            RotateView(-45);
        }

        /// <summary>
        /// Despite its name, this handler tilts the view up by 15 degrees. It does not zoom.
        /// </summary>
        private void OnZoomInClick(object sender, ItemClickEventArgs e)
        {
            RotateViewUp(15);
        }

        private void OnTiltClick(object sender, ItemClickEventArgs e)
        {
            RotateViewDown(15);
        }

        private void OnRotateRightClick(object sender, ItemClickEventArgs e)
        {
            RotateView(45);
        }
    }
}
