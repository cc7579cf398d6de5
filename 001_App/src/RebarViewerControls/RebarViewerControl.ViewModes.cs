using System;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using System.ComponentModel;
using System.Linq;
using DevExpress.Utils;
using DevExpress.XtraRichEdit;
using DevExpress.XtraTab.ViewInfo;
using System.Windows.Forms;
using DevExpress.Utils.Menu;
using DevExpress.XtraLayout;
using DevExpress.Utils.Drawing;
using DevExpress.XtraTab;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraBars.ViewInfo;
using DevExpress.XtraWizard;
using System.Drawing;

namespace RebarViewerControls
{
    public partial class RebarViewerControl : DevExpress.XtraEditors.XtraUserControl
    {
        #region Event Handlers
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void RefreshProperties()
        {
            Calculation.AnchorageDesigner designer = new Calculation.AnchorageDesigner(GetSelectedElement());

            Catalog.StockList rebarFamily = GetDocumentModel().FindFamily(GetSelectedElement().RebarFamId);
            // When the rebar family is missing or UpdateAnchorages returns false, the else branch
            // blanks all four captions, disables editing and deleting, and hides the document tab.
            // The tooltip and measurement-panel code below still runs in that case.
            if (rebarFamily != null && designer.UpdateAnchorages(rebarFamily))
            {
                RebarDesign.RebarItem rebarItem;
                // The first layer gets a ratio only when the new part's first component is present
                // and its diameter exists in the family. The found rebarItem is then passed to the
                // existing-layer utilization.
                if (GetSelectedElement().BauteilNeu.GetPrimaryUnit().GetArmed()
                    && rebarFamily.TryFindByDiameter(GetSelectedElement().BauteilNeu.GetPrimaryUnit().GetBaseValue(), out rebarItem))
                {
                    SetUtilizationCaption(NewFirstLayerItem, designer.ComputePrimaryRatio(), Resources2.StringTable.DecodeString(953746));
                    SetUtilizationCaption(ExistingFirstLayerItem, designer.GetPrimaryUtilization(rebarItem), Resources2.StringTable.DecodeString(953754));
                }
                else
                {
                    SetUtilizationCaption(NewFirstLayerItem, null, Resources2.StringTable.DecodeString(953762));
                    SetUtilizationCaption(ExistingFirstLayerItem, null, Resources2.StringTable.DecodeString(953770));
                }

                // rebarItem is reused here. Its value from the first-layer lookup is overwritten
                // only when TryFindByDiameter succeeds for the second component.
                if (GetSelectedElement().BauteilNeu.GetSecondaryUnit().GetArmed()
                    && rebarFamily.TryFindByDiameter(GetSelectedElement().BauteilNeu.GetSecondaryUnit().GetBaseValue(), out rebarItem))
                {
                    // The new second layer goes through SetUltimateUtilizationCaption, unlike the
                    // other three captions, which use SetUtilizationCaption.
                    SetUltimateUtilizationCaption(NewSecondLayerItem, designer.ComputeSecondaryRatio(), Resources2.StringTable.DecodeString(953778));
                    SetUtilizationCaption(ExistingSecondLayerItem, designer.GetSecondaryUtilization(rebarItem), Resources2.StringTable.DecodeString(953786));
                }
                else
                {
                    SetUtilizationCaption(NewSecondLayerItem, null, Resources2.StringTable.DecodeString(953794));
                    SetUtilizationCaption(ExistingSecondLayerItem, null, Resources2.StringTable.DecodeString(953802));
                }

                // The solution flags are read once and then drive several controls. A cut solution
                // locks editing and deleting and switches the document tab icon.
                bool IsCut = designer.GetSolutions().IsCut();
                bool Is3D = designer.GetSolutions().Is3D();
                bool IsVisible = designer.GetSolutions().IsVisible();

                EditItem.Enabled = !IsCut;
                DeleteItem.Enabled = !IsCut;
                DocumentTabPage.PageVisible = IsVisible;
                DocumentTabPage.ImageIndex = IsCut ? 13 : 12;
                // The outline tab is shown for 3D or cut solutions. On the failure path it is
                // always shown.
                OutlineTabPage.PageVisible = Is3D || IsCut;
            }
            else
            {
                SetUtilizationCaption(NewFirstLayerItem, null, Resources2.StringTable.DecodeString(953810));
                SetUtilizationCaption(ExistingFirstLayerItem, null, Resources2.StringTable.DecodeString(953818));
                SetUtilizationCaption(NewSecondLayerItem, null, Resources2.StringTable.DecodeString(953826));
                SetUtilizationCaption(ExistingSecondLayerItem, null, Resources2.StringTable.DecodeString(953834));

                EditItem.Enabled = false;
                DeleteItem.Enabled = false;
                DocumentTabPage.PageVisible = false;
                OutlineTabPage.PageVisible = true;
            }

            // These tooltips depend only on the selected element and the localizer, not on the
            // design result, so they are set whether or not the anchorage update succeeded.
            ToolTipHelper.SetSuperTip(NewFirstLayerItem, localizer.GetState().GetText(26350L) + Resources2.StringTable.DecodeString(953842) + localizer.GetState().GetText(26068L), GetSelectedElement().BauteilNeu.GetPrimaryUnit().GetLabel() + Resources2.StringTable.DecodeString(953850) + localizer.GetState().GetText(26349L), null, string.Empty, string.Empty, null, false, 300);
            ToolTipHelper.SetSuperTip(NewSecondLayerItem, localizer.GetState().GetText(26350L) + Resources2.StringTable.DecodeString(953860) + localizer.GetState().GetText(26068L), GetSelectedElement().BauteilNeu.GetSecondaryUnit().GetLabel() + Resources2.StringTable.DecodeString(953868) + localizer.GetState().GetText(26349L), null, string.Empty, string.Empty, null, false, 300);

            string lagePlanMeldung = "";
            // The lead text is chosen by whether the existing part has a first component. The
            // display name after it comes from the new part's first component.
            if (GetSelectedElement().BauteilBestand.GetPrimaryUnit().GetArmed()) { lagePlanMeldung = localizer.GetState().GetText(26420L); } else { lagePlanMeldung = localizer.GetState().GetText(26419L); }
            ToolTipHelper.SetSuperTip(ExistingFirstLayerItem, localizer.GetState().GetText(26350L), lagePlanMeldung + Resources2.StringTable.DecodeString(953878) + GetSelectedElement().BauteilNeu.GetPrimaryUnit().GetLabel() + Resources2.StringTable.DecodeString(953890) + localizer.GetState().GetText(26244L), null, string.Empty, string.Empty, null, false, 300);
            if (GetSelectedElement().BauteilBestand.GetSecondaryUnit().GetArmed()) { lagePlanMeldung = localizer.GetState().GetText(26420L); } else { lagePlanMeldung = localizer.GetState().GetText(26419L); }
            ToolTipHelper.SetSuperTip(ExistingSecondLayerItem, localizer.GetState().GetText(26350L), lagePlanMeldung + Resources2.StringTable.DecodeString(953900) + GetSelectedElement().BauteilNeu.GetSecondaryUnit().GetLabel() + Resources2.StringTable.DecodeString(953912) + localizer.GetState().GetText(26244L), null, string.Empty, string.Empty, null, false, 300);

            // BeginUpdate batches the changes to the group texts and item visibility that follow,
            // and EndUpdate applies them at once. Every path from here reaches EndUpdate, unless a
            // call in between throws.
            PropertyLayoutControl.ContentLayout.BeginUpdate();
            PropertyLayoutControl.ComparisonGroup.Text = GetSelectedElement().BauteilBestand.GetPrimaryUnit().GetLabel();
            PropertyLayoutControl.SecondGroup.Text = GetSelectedElement().BauteilBestand.GetSecondaryUnit().GetLabel();
            PropertyLayoutControl.DifferenceGroup.Text = GetSelectedElement().BauteilNeu.GetPrimaryUnit().GetLabel();
            PropertyLayoutControl.DetailsGroup.Text = GetSelectedElement().BauteilNeu.GetSecondaryUnit().GetLabel();

            // All items are hidden first, so only the error kinds found in this run end up visible
            // and nothing from an earlier element remains.
            PropertyLayoutControl.HideAllItems();

            ErrorModel.MeasuredRecord error = designer.GetSolutions().FindError(ErrorKinds.ErrorKind.FormulaNote);
            if (error != null) { PropertyLayoutControl.ShowFormulaNote(); }
            error = designer.GetSolutions().FindError(ErrorKinds.ErrorKind.LengthA);
            if (error != null) { PropertyLayoutControl.ShowLengthA(error.GetScore()); }
            error = designer.GetSolutions().FindError(ErrorKinds.ErrorKind.LengthB);
            if (error != null) { PropertyLayoutControl.ShowLengthB(error.GetScore()); }
            error = designer.GetSolutions().FindError(ErrorKinds.ErrorKind.LengthC);
            if (error != null) { PropertyLayoutControl.ShowLengthC(error.GetScore()); }
            error = designer.GetSolutions().FindError(ErrorKinds.ErrorKind.LengthD);
            if (error != null) { PropertyLayoutControl.ShowLengthD(error.GetScore()); }
            error = designer.GetSolutions().FindError(ErrorKinds.ErrorKind.LengthF);
            if (error != null) { PropertyLayoutControl.ShowLengthF(error.GetScore()); }
            error = designer.GetSolutions().FindError(ErrorKinds.ErrorKind.LengthG);
            if (error != null) { PropertyLayoutControl.ShowLengthG(error.GetScore()); }
            error = designer.GetSolutions().FindError(ErrorKinds.ErrorKind.LengthH);
            if (error != null) { PropertyLayoutControl.ShowLengthH(error.GetScore()); }
            error = designer.GetSolutions().FindError(ErrorKinds.ErrorKind.LengthI);
            if (error != null) { PropertyLayoutControl.ShowLengthI(error.GetScore()); }
            error = designer.GetSolutions().FindError(ErrorKinds.ErrorKind.PressureValue);
            if (error != null) { PropertyLayoutControl.ShowPressureValue(error.GetScore()); }
            error = designer.GetSolutions().FindError(ErrorKinds.ErrorKind.SendValue);
            if (error != null) { PropertyLayoutControl.ShowSendValue(error.GetScore()); }
            error = designer.GetSolutions().FindError(ErrorKinds.ErrorKind.LengthE);
            if (error != null) { PropertyLayoutControl.ShowLengthE(error.GetScore()); }
            error = designer.GetSolutions().FindError(ErrorKinds.ErrorKind.LengthJ);
            if (error != null) { PropertyLayoutControl.ShowLengthJ(error.GetScore()); }
            error = designer.GetSolutions().FindError(ErrorKinds.ErrorKind.LengthRange);
            if (error != null) { PropertyLayoutControl.ShowLengthRange(error.GetScore(), error.GetValue()); }
            error = designer.GetSolutions().FindError(ErrorKinds.ErrorKind.LengthRangeAlt);
            if (error != null) { PropertyLayoutControl.ShowLengthRangeAlt(error.GetScore(), error.GetValue()); }
            error = designer.GetSolutions().FindError(ErrorKinds.ErrorKind.MessageC);
            if (error != null) { PropertyLayoutControl.ShowMessageC(); }
            error = designer.GetSolutions().FindError(ErrorKinds.ErrorKind.ValueMessage);
            if (error != null) { PropertyLayoutControl.ShowValueMessage(error.GetScore()); }
            error = designer.GetSolutions().FindError(ErrorKinds.ErrorKind.Length);
            if (error != null) { PropertyLayoutControl.ShowLength(error.GetScore()); }
            error = designer.GetSolutions().FindError(ErrorKinds.ErrorKind.MessageD);
            if (error != null) { PropertyLayoutControl.ShowMessageD(); }
            error = designer.GetSolutions().FindError(ErrorKinds.ErrorKind.MessageE);
            if (error != null) { PropertyLayoutControl.ShowMessageE(); }
            error = designer.GetSolutions().FindError(ErrorKinds.ErrorKind.MessageA);
            if (error != null) { PropertyLayoutControl.ShowMessageA(); }
            error = designer.GetSolutions().FindError(ErrorKinds.ErrorKind.MessageB);
            if (error != null) { PropertyLayoutControl.ShowMessageB(); }
            error = designer.GetSolutions().FindError(ErrorKinds.ErrorKind.StatusB);
            if (error != null) { PropertyLayoutControl.ShowStatusB(); }
            error = designer.GetSolutions().FindError(ErrorKinds.ErrorKind.VersionInfo);
            if (error != null) { PropertyLayoutControl.ShowVersionInfo(); }
            error = designer.GetSolutions().FindError(ErrorKinds.ErrorKind.Title);
            if (error != null) { PropertyLayoutControl.ShowTitle(); }
            error = designer.GetSolutions().FindError(ErrorKinds.ErrorKind.StatusA);
            if (error != null) { PropertyLayoutControl.ShowStatusA(); }
            error = designer.GetSolutions().FindError(ErrorKinds.ErrorKind.StatusD);
            if (error != null) { PropertyLayoutControl.ShowStatusD(); }
            error = designer.GetSolutions().FindError(ErrorKinds.ErrorKind.StatusE);
            if (error != null) { PropertyLayoutControl.ShowStatusE(); }
            error = designer.GetSolutions().FindError(ErrorKinds.ErrorKind.Title2);
            if (error != null) { PropertyLayoutControl.ShowTitle2(); }
            error = designer.GetSolutions().FindError(ErrorKinds.ErrorKind.SingleValue);
            if (error != null) { PropertyLayoutControl.ShowSingleValue(error.GetScore()); }
            error = designer.GetSolutions().FindError(ErrorKinds.ErrorKind.DetailValue);
            if (error != null) { PropertyLayoutControl.ShowDetailValue(error.GetScore()); }
            error = designer.GetSolutions().FindError(ErrorKinds.ErrorKind.Count);
            // The count scores are converted to whole numbers with Units.UnitConversions.ToInt32
            // before they are shown.
            if (error != null) { PropertyLayoutControl.ShowCount(Units.UnitConversions.ToInt32(error.GetScore())); }
            error = designer.GetSolutions().FindError(ErrorKinds.ErrorKind.Count2);
            if (error != null) { PropertyLayoutControl.ShowCount2(Units.UnitConversions.ToInt32(error.GetScore())); }
            error = designer.GetSolutions().FindError(ErrorKinds.ErrorKind.Notes);
            // One Notes record can show two panels: the notes for a bonded first component and the
            // details for a bonded second component. Each check is made on its own.
            if (error != null && GetSelectedElement().BauteilNeu.GetPrimaryUnit().GetArmed() && GetSelectedElement().BauteilNeu.GetPrimaryUnit().GetKind() == DeliveryModes.AnchorType.Bonded) { PropertyLayoutControl.ShowNotes(); }
            if (error != null && GetSelectedElement().BauteilNeu.GetSecondaryUnit().GetArmed() && GetSelectedElement().BauteilNeu.GetSecondaryUnit().GetKind() == DeliveryModes.AnchorType.Bonded) { PropertyLayoutControl.ShowDetails(); }
            error = designer.GetSolutions().FindError(ErrorKinds.ErrorKind.RangeResult);
            if (error != null) { PropertyLayoutControl.ShowRangeResult(error.GetScore(), error.GetValue()); }
            error = designer.GetSolutions().FindError(ErrorKinds.ErrorKind.PressureRange);
            if (error != null) { PropertyLayoutControl.ShowPressureRange(error.GetScore(), error.GetValue()); }
            error = designer.GetSolutions().FindError(ErrorKinds.ErrorKind.PressurePair);
            if (error != null) { PropertyLayoutControl.ShowPressurePair(error.GetScore(), error.GetValue()); }
            error = designer.GetSolutions().FindError(ErrorKinds.ErrorKind.Difference);
            if (error != null) { PropertyLayoutControl.ShowDifference(error.GetScore(), error.GetValue()); }

            PropertyLayoutControl.ContentLayout.EndUpdate();

            // Warnings are updated last, from the same designer instance, so they match the
            // captions and panel shown above.
            UpdateWarnings(designer);
        }

        #endregion

        #region Visibility
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ApplyShadowMode(bool repaint)
        {
            if (GetViewMode().ShadowVisible) { Viewport.Rendered.ShadowMode = devDept.Graphics.shadowType.Realistic; } else { Viewport.Rendered.ShadowMode = devDept.Graphics.shadowType.None; }

            if (repaint)
            {
                Viewport.Invalidate();
            }
        }
        #endregion

        #region 3D Ansicht
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void ApplyPendingView()
        {
            if (!IsLocked) { return; }
            RefreshViewport(true);

            if (NeedsInitialView)
            {
                Viewport.RotateDown(10);
                Viewport.ZoomFit();
                Viewport.SaveView(ref Camera);
                SetMainLayerVisible(GetSelectedElement().BauteilBestand.GetPrimaryUnit().GetArmed());
                SetSecondaryLayerVisible(GetSelectedElement().BauteilBestand.GetSecondaryUnit().GetArmed());
                SetTertiaryLayerVisible(GetSelectedElement().BauteilNeu.GetPrimaryUnit().GetArmed());
                SetExtraLayerVisible(GetSelectedElement().BauteilNeu.GetSecondaryUnit().GetArmed());
                // The flag is cleared so the saved camera and the layer visibility are not reset
                // on later calls.
                NeedsInitialView = false;
                return;
            }

            Viewport.ZoomFit();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void RefreshViewport(bool force)
        {
            if (!IsLocked) { return; }
            StartViewportWork(Viewport, force);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void StartViewportWork(devDept.Eyeshot.ViewportLayout view, bool force)
        {
            RedrawTimer.Stop();

            if (!IsLocked) { return; }
            IsSelectionEnabled = false;

            // EntityIndexes is passed by ref, so the builder can replace the index set that the
            // control keeps.
            RebarDrawing.ComponentModelBuilder work = new RebarDrawing.ComponentModelBuilder(GetSelectedElement(), force, ArrowheadStyle, Viewport, ref EntityIndexes, Appearance);
            view.StartWork(work);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnViewportWorkCompleted(object sender, devDept.Eyeshot.WorkCompletedEventArgs e)
        {
            IsSelectionEnabled = true;
        }
        #endregion

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ApplyViewAction(KFXuwPqTDFPE3nVpWBB.ConnectionType Ecke)
        {
            // The cast goes through object, so it compiles for any element type. At run time it
            // throws InvalidCastException if the element is not a ProductRecord.
            Records3.ProductRecord _teilsystem = (Records3.ProductRecord)(object)GetSelectedElement();

            _teilsystem.BeginUpdate();

            try
            {
                _teilsystem.TypeBewehrungsanschluss = Ecke;
                _teilsystem.Operations3D = dy.Operations3DMode.Enabled;

                switch (Ecke)
                {
                    case KFXuwPqTDFPE3nVpWBB.ConnectionType.Type1:
                        ApplyConnectionType1();
                        break;
                    case KFXuwPqTDFPE3nVpWBB.ConnectionType.Type2:
                        ApplyConnectionType2();
                        break;
                    case KFXuwPqTDFPE3nVpWBB.ConnectionType.Type3:
                        ApplyConnectionType3();
                        break;
                    case KFXuwPqTDFPE3nVpWBB.ConnectionType.Type4:
                        ApplyConnectionType4();
                        break;
                    case KFXuwPqTDFPE3nVpWBB.ConnectionType.Type5:
                        ApplyConnectionType5();
                        break;
                    case KFXuwPqTDFPE3nVpWBB.ConnectionType.Type6:
                        ApplyConnectionType6();
                        break;
                    case KFXuwPqTDFPE3nVpWBB.ConnectionType.Type7:
                        ApplyConnectionType7();
                        break;
                    default:
                        throw new ArgumentOutOfRangeException(Resources2.StringTable.DecodeString(953922));
                }
            }
            finally
            {
                _teilsystem.EndUpdate();
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnShadedViewClick(object sender, ItemClickEventArgs e)
        {
            ApplyViewAction(KFXuwPqTDFPE3nVpWBB.ConnectionType.Type1);

            // The status text is the button caption with one substring replaced.
            SendStatusMessage(Resources2.StringTable.DecodeString(953952), ShadedViewItem.Caption.Replace(Resources2.StringTable.DecodeString(954000), Resources2.StringTable.DecodeString(954012)), true);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnWireframeViewClick(object sender, ItemClickEventArgs e)
        {
            ApplyViewAction(KFXuwPqTDFPE3nVpWBB.ConnectionType.Type2);

            SendStatusMessage(Resources2.StringTable.DecodeString(954018), ShowToolbarItem.Caption.Replace(Resources2.StringTable.DecodeString(954066), Resources2.StringTable.DecodeString(954078)), true);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnHiddenLineViewClick(object sender, ItemClickEventArgs e)
        {
            ApplyViewAction(KFXuwPqTDFPE3nVpWBB.ConnectionType.Type3);

            SendStatusMessage(Resources2.StringTable.DecodeString(954084), typeThreeCheck.Caption.Replace(Resources2.StringTable.DecodeString(954132), Resources2.StringTable.DecodeString(954144)), true);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnRenderedViewClick(object sender, ItemClickEventArgs e)
        {
            ApplyViewAction(KFXuwPqTDFPE3nVpWBB.ConnectionType.Type4);

            SendStatusMessage(Resources2.StringTable.DecodeString(954150), RenderedViewItem.Caption.Replace(Resources2.StringTable.DecodeString(954198), Resources2.StringTable.DecodeString(954210)), true);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnTopViewClick(object sender, ItemClickEventArgs e)
        {
            ApplyViewAction(KFXuwPqTDFPE3nVpWBB.ConnectionType.Type5);

            SendStatusMessage(Resources2.StringTable.DecodeString(954216), ShowMarginsItem.Caption.Replace(Resources2.StringTable.DecodeString(954264), Resources2.StringTable.DecodeString(954276)), true);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnFrontViewClick(object sender, ItemClickEventArgs e)
        {
            ApplyViewAction(KFXuwPqTDFPE3nVpWBB.ConnectionType.Type6);

            SendStatusMessage(Resources2.StringTable.DecodeString(954282), FrontViewItem.Caption.Replace(Resources2.StringTable.DecodeString(954330), Resources2.StringTable.DecodeString(954342)), true);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnSideViewClick(object sender, ItemClickEventArgs e)
        {
            ApplyViewAction(KFXuwPqTDFPE3nVpWBB.ConnectionType.Type7);

            SendStatusMessage(Resources2.StringTable.DecodeString(954348), ShowRulerItem.Caption.Replace(Resources2.StringTable.DecodeString(954396), Resources2.StringTable.DecodeString(954408)), true);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnClipReset(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Both clip tools are unchecked before the action mode is reset, and the view is then
            // rebuilt with force set.
            ClipPlaneItem.Checked = false;
            ClipBoxItem.Checked = false;
            ResetActionMode();
            ShowDefaultView();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ShowDefaultView()
        {
            RefreshViewport2(true);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnEmptyEvent(object sender, EventArgs e)
        {

        }

        #region Gittergenerator
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void CollapseSplitAndFit()
        {
            // Collapsing the split changes the viewport size, so ZoomFit comes after it to fit the
            // model into the new area.
            ViewSplitContainer.Collapsed = true;
            Viewport.ZoomFit();
        }

        #endregion
    }
}
