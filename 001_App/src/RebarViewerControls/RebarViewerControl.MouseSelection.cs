using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ComponentComparisonReports;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using DevExpress.XtraTab;
using DevExpress.XtraBars;
using devDept.Geometry;
using System.ComponentModel;
using DevExpress.XtraPrinting.Preview;
using System.Drawing;
using System.Runtime.CompilerServices;
using Sessions;
using Imaging;
using Units;
using ETAG = MelvaRa.DesignData;

namespace RebarViewerControls
{
    public partial class RebarViewerControl : XtraUserControl
    {
        #region Events

        /// <summary>
        /// The public event is stored in the cellStyle delegate field, and OnPropertyChanged raises
        /// it.
        /// </summary>
        public event PropertyChangedHandler PropertyChanged2
        {
            add
            {
                cellStyle += value;
            }
            remove
            {
                cellStyle -= value;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void OnPropertyChanged(string propertyName)
        {
            // Raising is skipped when no handler is attached.
            if (this.cellStyle != null)
            {
                this.cellStyle(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #endregion

        #region Methods

        #region Private

        /// <summary>
        /// Zeigt Informationen bzw. Menüs zum Objekt unter dem Mauszeiger an.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void UpdateHoverInfo(object sender, EventArgs e)
        {
            // With selection disabled, hovering shows neither status messages nor menus.
            if (!IsSelectionEnabled)
            {
                return;
            }

            Point point2D = Viewport.PointToClient(MousePosition);

            // Nur im Standardmodus Selektionierung durchführen
            if (Viewport.ActionMode == actionType.None && !Viewport.ToolBar.Contains(MousePosition))
            {
                // The tag is reset to 0 on every hover pass in standard mode, before any entity or
                // label is examined.
                this.ApplyButton.Tag = 0;

                // Objekt bestimmen und im Fangerfolgsfall Menü anzeigen
                int entityUnderMouseCursor = Viewport.GetEntityUnderMouseCursor(point2D, true);
                if (entityUnderMouseCursor > -1)
                {
                    Entity entity = Viewport.Entities[entityUnderMouseCursor];
                    // Eyshot-Item auf selectable prüfen
                    if (entity.Selectable)
                    {
                        // The checks are independent ifs, not else-ifs. If two EntityIndexes
                        // getters returned the same value, several status messages or popups would
                        // run for one hover.
                        if (entity.GroupIndex == EntityIndexes.GetMode())
                        {
                            // The force is refreshed before it is read and formatted, so the
                            // status bar shows the current value rather than a stale one.
                            GetSelectedElement().LoadsRebar.RefreshFirstForce();
                            // The format string is built at runtime from the unit's
                            // PrecisionForce, so the number of decimals follows the selected
                            // element's unit settings.
                            SendStatusMessage(Resources2.StringTable.DecodeString(952846), string.Format(Resources2.StringTable.DecodeString(952890) + GetSelectedElement().Unit.PrecisionForce + Resources2.StringTable.DecodeString(952900) + GetSelectedElement().Unit.Force, UnitConversions.NormalizeToPoundForce(GetSelectedElement().LoadsRebar.Length(), GetSelectedElement().Unit)), false);
                        }
                        if (entity.GroupIndex == EntityIndexes.GetFlags())
                        {
                            GetSelectedElement().LoadsRebar.RefreshSecondForce();
                            SendStatusMessage(Resources2.StringTable.DecodeString(952908), string.Format(Resources2.StringTable.DecodeString(952948) + GetSelectedElement().Unit.PrecisionForce + Resources2.StringTable.DecodeString(952958) + GetSelectedElement().Unit.Force, UnitConversions.NormalizeToPoundForce(GetSelectedElement().LoadsRebar.Depth(), GetSelectedElement().Unit)), false);
                        }
                        if (entity.GroupIndex == EntityIndexes.GetChannel())
                        {
                            GetSelectedElement().LoadsRebar.RefreshMoment();
                            // The moment goes through UnitConversions.ToPoundForce, while the two
                            // forces above use NormalizeToPoundForce.
                            SendStatusMessage(Resources2.StringTable.DecodeString(952966), string.Format(Resources2.StringTable.DecodeString(953010) + GetSelectedElement().Unit.PrecisionMoment + Resources2.StringTable.DecodeString(953020) + GetSelectedElement().Unit.Moment, UnitConversions.ToPoundForce(GetSelectedElement().LoadsRebar.OffsetX(), GetSelectedElement().Unit)), false);
                        }
                        if (entity.GroupIndex == EntityIndexes.GetBatch())
                        {
                            ShowFirstPopup();
                        }
                        if (entity.GroupIndex == EntityIndexes.GetChunk())
                        {
                            ShowSecondPopup();
                        }
                        if (entity.GroupIndex == EntityIndexes.GetSequence())
                        {
                            ShowThirdPopup();
                        }
                        if (entity.GroupIndex == EntityIndexes.GetIndex())
                        {
                            ShowFourthPopup();
                        }
                        // Unlike the checks above, the menu checks from here on compare the raw
                        // entity index itself, not its GroupIndex, so they fire only for one
                        // specific entity position in Viewport.Entities. Reordering the entity
                        // list changes which menu opens.
                        if (entityUnderMouseCursor == EntityIndexes.GetPort())
                        {
                            ShowNewMemberMenu();
                        }
                        if (entityUnderMouseCursor == EntityIndexes.GetMaxConnections())
                        {
                            ShowNewMemberAltMenu();
                        }
                        if (entityUnderMouseCursor == EntityIndexes.GetPriority())
                        {
                            ShowNewMemberMenuC();
                        }
                        if (entityUnderMouseCursor == EntityIndexes.GetTimeout())
                        {
                            ShowStockMemberMenu();
                        }
                        if (entityUnderMouseCursor == EntityIndexes.GetRetries())
                        {
                            ShowStockMemberAltMenu();
                        }
                        if (entityUnderMouseCursor == EntityIndexes.GetBufferSize())
                        {
                            ShowStockMemberThirdMenu();
                        }
                        if (entityUnderMouseCursor == EntityIndexes.GetLevel())
                        {
                            ShowSupportMenu();
                        }
                        if (entityUnderMouseCursor == EntityIndexes.GetOffset())
                        {
                            ShowSupportAltMenu();
                        }
                    }
                }
                // Label bestimmen und im Fangerfolgsfall Menü anzeigen
                int labelUnderMouseCursor = Viewport.GetLabelUnderMouseCursor(point2D, true);
                // The label test runs even when an entity was already found, so an entity and a
                // label under the cursor can both trigger their menus in one call.
                if (labelUnderMouseCursor > -1)
                {
                    if (labelUnderMouseCursor == EntityIndexes.GetLane())
                    {
                        ShowForceMenu();
                    }
                    if (labelUnderMouseCursor == EntityIndexes.GetBucket())
                    {
                        ShowForceMenuAlt();
                    }
                    if (labelUnderMouseCursor == EntityIndexes.GetShard())
                    {
                        ShowMomentMenu();
                    }
                }
            }
        }

        /// <summary>
        /// Prüft, ob sich ein Objekt oder Label unter dem Mauszeiger befindet.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool IsEntityOrLabelUnderCursor()
        {
            Point point2D = Viewport.PointToClient(MousePosition);
            // Both tests use the same client point, so this agrees with what UpdateHoverInfo would
            // hit. An index of -1 means nothing was found.
            return Viewport.GetEntityUnderMouseCursor(point2D, true) > -1 || Viewport.GetLabelUnderMouseCursor(point2D, true) > -1;
        }

        /// <summary>
        /// Aufruf bei Drücken der Maustaste  
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnMouseDownStartSelection(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Rotation starts only when the press is on empty space. Presses on an entity or label
            // are left for the hover menus.
            if (!IsEntityOrLabelUnderCursor() && e.Button == MouseButtons.Left)
            {// nur im null - Modus rotieren
                // The extra ActionMode check keeps a press from overriding a mode that is already
                // active, such as zoom window.
                if (Viewport.ActionMode == actionType.None && e.Button == MouseButtons.Left)
                {
                    // The bounding box is shown only while rotating and is hidden again on mouse
                    // up.
                    Viewport.ActionMode = actionType.Rotate;
                    //// BoundingBox
                    Viewport.BoundingBox.Visible = true;
                    Viewport.Invalidate();
                }
            }
        }

        /// <summary>
        /// Bei Loslassen der Maustaste wird der Rotationsmodus verlassen.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnMouseUpEndSelection(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Zoom window is left running so that its own drag can finish. Every other mode,
            // including Rotate, is reset to None on release.
            if (Viewport.ActionMode != actionType.ZoomWindow)
            {
                Viewport.ActionMode = actionType.None;
                //// BoundingBox
                Viewport.BoundingBox.Visible = false;
                // Invalidate forces a redraw so the bounding box change becomes visible straight
                // away.
                Viewport.Invalidate();
            }
        }

        /// <summary>
        /// Event-Methode zum Anzeigen der Parameter-Seite.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnLoadsPageClick(object sender, ItemClickEventArgs e)
        {
            // The page is navigated to first, and only then made visible and selected.
            NavigateToPage(Resources2.StringTable.DecodeString(953028), true);
            ParametersTabPage.PageVisible = true;
            tabControl.SelectedTabPage = ParametersTabPage;
        }

        /// <summary>
        /// Event-Methode zum Erstellen und Anzeigen des Berichts.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void PrintReport(object sender, ItemClickEventArgs e)
        {
            // Start
            var start = DateTime.Now;

            // The detail tab is shown before the report is built, so the preview page is already
            // on screen while the document is generated.
            DetailTabPage.PageVisible = true;
            tabControl.SelectedTabPage = DetailTabPage;

            ComponentComparisonReport myXslipReport = new ComponentComparisonReport();
            // These session settings are passed to the report as its defaults, with the display
            // name as the key.
            SessionRecord defaultSettings = new SessionRecord();
            defaultSettings.SetHitCount(1);
            defaultSettings.SetIsDirty(true);
            defaultSettings.SetKey(GetDisplayName());
            myXslipReport.ApplyVisibilityRulesWithTitle(GetSelectedNode(), (Records3.ProductRecord)(object)GetSelectedElement(), GetDocumentModel(), defaultSettings, new ImageProvider(GetPageImage), GetLabel());
            // The document is created before it is handed to the viewer, and the viewer then shows
            // the finished pages.
            myXslipReport.CreateDocument(true);

            // Bericht in der Vorschau anzeigen
            PrintViewer.PrintingSystem = myXslipReport.PrintingSystem;

            PrintViewer.SetThumbnailsVisibility(true);

            // The measured time covers tab switching, report layout, document creation and viewer
            // assignment, and is shown in seconds in the notification.
            DateTime end = DateTime.Now;
            NotificationHelper.ShowNotification(EditItem, localizer.GetText(21578), string.Format(localizer.GetText(21577) + Resources2.StringTable.DecodeString(953062) + localizer.GetState().GetText(27678) + Resources2.StringTable.DecodeString(953104), (end - start).TotalSeconds.ToString(Resources2.StringTable.DecodeString(953132))), Resources2.StringTable.DecodeString(953144) + localizer.GetState().GetText(20862) + Resources2.StringTable.DecodeString(953222), string.Empty, Resources2.StringTable.DecodeString(953240), MelvaRa.Rebar.Properties.Resources.helpHi16, true, 300);
        }

        /// <summary>
        /// Eventmethode für Betonfestigkeitsklasse wurde geändert.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnConcreteGradeChanged(object sender, EventArgs e)
        {
            // The edit value is cast directly to ConcreteETAG, so the sender's value must be of
            // that enum type or the cast throws.
            this.GetSelectedElement().Betonfestigkeitsklasse = (ETAG.ConcreteETAG)EditorHelpers.EditorUtilities.GetEditValue(sender);
            // The status text is taken from the combo's display text for the value just stored,
            // not from the raw enum name.
            SendStatusMessage(Resources2.StringTable.DecodeString(953272), this.concreteClassCombo.GetDisplayText(GetSelectedElement().Betonfestigkeitsklasse), false);
        }

        #endregion

        #endregion
    }
}
