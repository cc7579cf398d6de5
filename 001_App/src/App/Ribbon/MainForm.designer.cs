using System.Linq;
using System.Windows.Forms;
using App.AnchorPlate.Views;
using MelvaRa.Properties;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace App.Ribbon
{
    public partial class MainForm
    {
        #region Handlers
        private void OpenUserGuide(object sender, ItemClickEventArgs e)
        {
            Formatting2.LabelTextFactory.ShowTopic(this, Resources2.StringTable.DecodeString(58104));
        }

        private void OpenManual(object sender, ItemClickEventArgs e)
        {
            Formatting2.LabelTextFactory.ShowTopic(this, Resources2.StringTable.DecodeString(58158));
        }

        private void OpenVideos(object sender, ItemClickEventArgs e)
        {
            Formatting2.LabelTextFactory.ShowTopic(this, Resources2.StringTable.DecodeString(58306));
        }

        private void OpenSupport(object sender, ItemClickEventArgs e)
        {
            Formatting2.LabelTextFactory.ShowTopic(this, Resources2.StringTable.DecodeString(58374));
        }

        private void RefreshHelpTip(object sender, ItemClickEventArgs e)
        {
            RefreshStatusTip();
        }

        private void OnFormLoadRefresh(object sender, System.EventArgs e)
        {
            RefreshStatusTip();
        }

        private void RefreshStatusTip()
        {
            System.DateTime start = System.DateTime.Now;
            layoutHost.GenerateReport(GetItemSource().GetPrimaryBinding());
            System.DateTime end = System.DateTime.Now;
            activeContext.SetSuperTip(
                webPublishButton,
                localizer.GetText(21578), 
                string.Format(localizer.GetText(21577) + Resources2.StringTable.DecodeString(58428) + localizer.GetState().GetText(27678) + Resources2.StringTable.DecodeString(58470), (end - start).TotalSeconds.ToString(Resources2.StringTable.DecodeString(58498))),
                Resources2.StringTable.DecodeString(58510) + localizer.GetState().GetText(20862) + Resources2.StringTable.DecodeString(58560), 
                string.Empty,
                Resources2.StringTable.DecodeString(58578),
                Resources.helpHi16,
                true,
                300);
            layoutHost.SettingsButton.SuperTip = webPublishButton.SuperTip;
            layoutHost.okButton.SuperTip = webPublishButton.SuperTip;
            alertSoundButton.SuperTip = webPublishButton.SuperTip;
            ribbonHost.SelectedPage = layoutHost.PreviewPage;
        }

        private void ShowLeftPopupFromGroup(object sender, DevExpress.XtraBars.Ribbon.RibbonPageGroupEventArgs e)
        {
            updatePopup.ShowPopup(MousePosition);
        }

        private void ShowLeftPopupFromItem(object sender, ItemClickEventArgs e)
        {
            updatePopup.ShowPopup(MousePosition);
        }

        private void ShowRightPopupFromGroup(object sender, DevExpress.XtraBars.Ribbon.RibbonPageGroupEventArgs e)
        {
            tipPopup.ShowPopup(MousePosition);
        }

        private void ShowRightPopupFromItem(object sender, ItemClickEventArgs e)
        {
            tipPopup.ShowPopup(MousePosition);
        }

        private void OpenSupportPage(object sender, ItemClickEventArgs e)
        {
            System.Diagnostics.Process.Start(Resources2.StringTable.DecodeString(58610), 
                Resources2.StringTable.DecodeString(58630) + Localization3.AppPaths.GetSupportPath() + Resources2.StringTable.DecodeString(58636));
        }

        private void OpenForum(object sender, ItemClickEventArgs e)
        {
            System.Diagnostics.Process.Start(Resources2.StringTable.DecodeString(58642),
                Resources2.StringTable.DecodeString(58662) + Localization3.AppPaths.GetForumPath() + Resources2.StringTable.DecodeString(58668));
        }

        private void OpenDocumentation(object sender, ItemClickEventArgs e)
        {
            System.Diagnostics.Process.Start(Resources2.StringTable.DecodeString(58674), 
                Resources2.StringTable.DecodeString(58694) + Localization3.AppPaths.GetDocumentationPath() + Resources2.StringTable.DecodeString(58700));
        }

        private void ToggleViewPage()
        {
            if(settings.GetReportTitle().Contains(Resources2.StringTable.DecodeString(58706)))
            {
                viewPageTab.Visible = !viewPageTab.Visible;
                if(viewPageTab.Visible) ribbonHost.SelectedPage = viewPageTab;

                return;
            }
            
            XtraMessageBox.Show((Resources2.StringTable.DecodeString(58738)), Resources2.StringTable.DecodeString(58836),
                MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }

        private void OnRefreshItemsClick(object sender, ItemClickEventArgs e)
        {
            RefreshItemStates();
        }

        private void RefreshItemStates()
        {
            if(settings.GetReportTitle().Contains(Resources2.StringTable.DecodeString(58850)))
            {
                if (showGridCheckItem.Checked)
                    localizer.SetKind(ItemKinds.ItemKind.Grid);

                else if (showRulersCheckItem.Checked)
                    localizer.SetKind(ItemKinds.ItemKind.Rulers);

                else
                    localizer.SetKind(ItemKinds.ItemKind.Default);

                localizer.RaiseChanged();

                lineButton.Enabled = true;
                rectangleButton.Enabled = true;
                themeButton.Enabled = true;
                M5RunMM2JN.Enabled = true;
                deleteButton.Enabled = true;
                inspectButton.Enabled = true;
                LEfualCoPW.Enabled = true;
                colorThemeButton.Enabled = true;
                effectThemeButton.Enabled = true;
                versionButton.Enabled = true;
                fontThemeButton.Enabled = true;
                saveThemeButton.Enabled = true;
                customColorButton.Enabled = true;
                paletteButton.Enabled = true;
                signatureButton.Enabled = true;
                resetColorsButton.Enabled = true;
                previewFindButton.Enabled = true;
                previewSearchButton.Enabled = true;
                previewAboutButton.Enabled = true;
                previewCopyButton.Enabled = true;
                return;
            }
            
            XtraMessageBox.Show((Resources2.StringTable.DecodeString(58882)), Resources2.StringTable.DecodeString(58980),
                MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }

        private void OpenHelpIndex(object sender, ItemClickEventArgs e)
        {
            Formatting2.LabelTextFactory.ShowTopic(this, Resources2.StringTable.DecodeString(58994));
        }

        private void ReloadAllData(object sender, ItemClickEventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            try
            {
                localizer.SetUseRemoteData(false);
                localizer.LoadRemoteData();
                localizer.SetUseRemoteData(true);
                darkModeCheckItem.Checked = true;
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        private void ApplyAutoRecalc(object sender, ItemClickEventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            try
            {
                localizer.SetUseRemoteData(darkModeCheckItem.Checked);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        private void ToggleFlag(object sender, ItemClickEventArgs e)
        {
            localizer.SetEnabled(!highContrastCheckItem.Checked);
            localizer.RaiseChanged();
        }

        private void OpenAbout(object sender, ItemClickEventArgs e)
        {
            Formatting2.LabelTextFactory.ShowTopic(this, Resources2.StringTable.DecodeString(59060));
        }
        #endregion

        #region Handlers - Design Panel
        public void SetUnknownTranslation(string context, string key, string text)
        {
            DataStore.AddUnknownTranslation(context, key, text);
        }

        internal void WarnSeismicLoad()
        {
            if (Units.UnitConversions.IsDefinedMode(GetCurrentModel().DesignMethod))
                return;

            if (GetCurrentModel().ConcreteState == LoadModel.ConcreteStateKind.Uncracked && GetCurrentModel().LoadIsSeismic)
                XtraMessageBox.Show(Resources2.StringTable.DecodeString(59198), 
                    Resources2.StringTable.DecodeString(59974), MessageBoxButtons.OK,
                    MessageBoxIcon.Exclamation);
        }

        
        private void OnConcreteStateChanged(object sender, System.EventArgs e)
        {
            LoadModel.ConcreteStateKind state = (LoadModel.ConcreteStateKind) EditorHelpers.EditorUtilities.GetEditValue(sender);
            GetCurrentModel().ConcreteState = state;

            WarnSeismicLoad();
            TrySaveState(localizer.GetState().GetText(21968), concreteStateCombo.GetDisplayText(state), false);
        }

        private void OnConcreteEtagChanged(object sender, System.EventArgs e)
        {
            GetCurrentModel().ConcreteETAG = (MelvaRa.DesignData.ConcreteETAG)EditorHelpers.EditorUtilities.GetEditValue(sender);
            TrySaveState(localizer.GetState().GetText(28479), concreteGradeCombo.GetDisplayText(GetCurrentModel().ConcreteETAG), false);
        }

        private void OnReinforcementSpacingChanged(object sender, System.EventArgs e)
        {
            GetCurrentModel().ReinforcmentSpacingETAG =
                (CalculationMethods.ReinforcementSpacing)EditorHelpers.EditorUtilities.GetEditValue(sender);
            TrySaveState(reinforcementSpacingItem.Caption, reinforcementSpacingCombo.GetDisplayText(GetCurrentModel().ReinforcmentSpacingETAG), false);
        }

        private void OnReinforcementEdgeChanged(object sender, System.EventArgs e)
        {
            GetCurrentModel().ReinforcmentEdge =
                (Shared.ReinforcementEdge)EditorHelpers.EditorUtilities.GetEditValue(sender);
            TrySaveState(localizer.GetState().GetText(28480) + Resources2.StringTable.DecodeString(59998) +
                JhG00mBBit.Caption,
                reinforcementEdgeCombo.GetDisplayText(GetCurrentModel().ReinforcmentEdge), false);
        }

        private void OnSupplementalChanged(object sender, System.EventArgs e)
        {
            string value = EditorHelpers.EditorUtilities.GetEditValue(sender).ToString();
            if (value == Resources2.StringTable.DecodeString(60004))
                GetCurrentModel().ReinforcementSupplemental = true;
            else if (value == "")
                GetCurrentModel().ReinforcementSupplemental = false;
            else
                throw new System.ArgumentOutOfRangeException(Resources2.StringTable.DecodeString(60010));

            TrySaveState(reinforcementSupplementalItem.Caption, reinforcementSupplementalCombo.GetDisplayText(GetCurrentModel().ReinforcementSupplemental), false);
        }

        private void OnSupplementalDisplayText(object sender, CustomDisplayTextEventArgs e)
        {
            switch (GetCurrentModel().DesignMethod)
            {
                case Design2.DesignMethod2.Etag:
                    e.DisplayText = GetCurrentModel().ReinforcementSupplemental
                        ? localizer.GetState().GetText(20876)
                        : localizer.GetState().GetText(22059);
                    break;
                case Design2.DesignMethod2.Eurocode:
                case Design2.DesignMethod2.TechnicalReport:
                    e.DisplayText = GetCurrentModel().ReinforcementSupplemental
                        ? localizer.GetState().GetText(20876)
                        : localizer.GetState().GetText(22059);
                    break;
                default:
                    throw new System.ArgumentOutOfRangeException();
            }
        }

        private void AnimateLogo(object sender, System.EventArgs e)
        {
            fillColorEdit.EditValue = commandRouter.GetLogoImages()[System.Math.Min(frameIndex, commandRouter.GetLogoImages().Count() - 1)];

            animationTimer.Interval = frameIndex == 0 ? 10000 : 3000;
            frameIndex++;
            
            if (frameIndex == commandRouter.GetLogoImages().Count())
                frameIndex = 0;
        }

        private void RefreshAnchor()
        {
            if (GetCurrentModel().AnchorId < 0)
            {
                GetCurrentModel().Anchor = null;
                return;
            }

            GetItemSource().GetPrimaryBinding().
                LocateItem(GetCurrentModel().AnchorId,
                    out Filtering.FilterGroup filterGroup,
                    out Fixings.FixingGroup _, out Analysis.FireProtectedElement anchor);
                    
            CodeKinds.GalleryItemCode code = (CodeKinds.GalleryItemCode)(int)filterGroup.Id;
                    
            GetCurrentModel().SetGeometry(code);

            animationTimer.Interval = Tk6qWxHOIN;

            ApplyAnchorSettings(anchor);
        }

        private void ApplyAnchorSettings(Analysis.FireProtectedElement element)
        {
            layoutHost.ImageSource.ReferenceSize = 6.0;
            if (!Units.UnitConversions.IsNearZero(element.GetPrimaryExposure().Parameter75)) layoutHost.ImageSource.ReferenceSize = element.GetPrimaryExposure().Parameter75;
            if (!Units.UnitConversions.IsNearZero(element.GetPrimaryExposure().Parameter76)) layoutHost.ImageSource.ReferenceSize = element.GetPrimaryExposure().Parameter76;
            if (!Units.UnitConversions.IsNearZero(element.GetPrimaryExposure().Parameter77)) layoutHost.ImageSource.ReferenceSize = element.GetPrimaryExposure().Parameter77;
            if (!Units.UnitConversions.IsNearZero(element.GetPrimaryExposure().Parameter78)) layoutHost.ImageSource.ReferenceSize = element.GetPrimaryExposure().Parameter78;

            layoutHost.ImageSource.Shape.SetHeadType(element.HeadType.Value);
            layoutHost.ImageSource.Shape.SetLength(element.GetMinimumLength().Value);
            layoutHost.ImageSource.Shape.SetTextHeight(12.0);
            layoutHost.ImageSource.Shape.SetExposureLength(element.GetPrimaryExposure().MinimumLength);
            layoutHost.ImageSource.Shape.SetMinimumWidth(element.GetMinimumWidth().Value);
            layoutHost.ImageSource.Shape.SetMaximumWidth(element.GetMaximumWidth().Value);
            layoutHost.ImageSource.Shape.SetMaximumDepth(element.GetMaximumDepth().Value);
            layoutHost.ImageSource.Shape.SetReferenceTemperature(element.GetReferenceTemperature().Value);
            layoutHost.ImageSource.Shape.SetMinimumDepth(element.GetMinimumDepth().Value);
            layoutHost.ImageSource.Shape.SetMinimumHeight(element.GetMinimumHeight().Value);
            layoutHost.ImageSource.Shape.SetMaximumHeight(element.GetMaximumHeight().Value);
        }

        private void AppendDesignSummary(ref string summary, ModelTypes.ResultKind.ResultIndex result,
            ModelTypes.ResultKind.ResultIndex governing)
        {
            AnchorDesignMethods.AnchorDesignBase design = calculator.TextSource.FindMaxCase(result, true);

            if (design == null)
                return;

            if (!string.IsNullOrEmpty(summary))
                summary += Resources2.StringTable.DecodeString(60108);

            if (result == governing)
                summary += Resources2.StringTable.DecodeString(60120);

            summary += calculator.FailureMessage(result, calculator.DesignInput.DesignMethod);

            if (result == governing)
                summary += Resources2.StringTable.DecodeString(60130);

            double utilization = design.GetUtilization(result);
            summary += string.Format(Resources2.StringTable.DecodeString(60142) + (utilization > 999998 
                ? Resources2.StringTable.DecodeString(60160) 
                : utilization.ToString(Resources2.StringTable.DecodeString(60152))));
        }
        #endregion
    }
}
