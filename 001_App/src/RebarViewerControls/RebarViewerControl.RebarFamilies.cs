namespace RebarViewerControls {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows.Forms;
    using MelvaRa;
    using MelvaRa.DesignData;
    using MelvaRa.Rebar;
    using DevExpress.Utils;
    using DevExpress.XtraBars;
    using DevExpress.XtraBars.Ribbon;
    using DevExpress.XtraBars.Ribbon.Gallery;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraReports.UserDesigner;
    using DevExpress.XtraRichEdit;
    using DevExpress.XtraRichEdit.Model;
    using DevExpress.XtraTab;
    using ActionFlags;
    using BNJEthB2FFIyW3iZs9F;
    using Calculation;
    using Catalog;
    using CodeKinds;
    using DrillingOptions;
    using EditorHelpers;
    using Events;
    using ChangeEvents;
    using KFXuwPqTDFPE3nVpWBB;
    using Ledger;
    using RebarDesign;
    using Schedules;
    using ThemePalette;
    using Timing.Interval;
    using Units;
    using Units2;
    using dy;

    public partial class RebarViewerControl : XtraUserControl {

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
private void RefreshRebarFamilies( object sender, ChangeEventArgs e ) {
            // No refresh can happen before the localizer exists, because every caption below is
            // read from it.
            if( localizer == null )
                return;
            
            // Only content changes trigger a refresh. Other change kinds return early so that no
            // work is repeated.
            if( ( e.GetChangeKinds() & ChangeKind.Content ) != ChangeKind.Content )
                return;

            DetailTabPage.PageVisible = false;

            // This counter is raised for the whole refresh and lowered at the very end. Editor
            // values set in between are assigned while it is non-zero.
            pendingUpdates++;
            
            var anchorageDesigner = new AnchorageDesigner( GetSelectedElement() );
            // The handler is attached only while Execute runs. The finally block detaches it even
            // if Execute throws, so the short-lived designer is not kept subscribed to this
            // control.
            anchorageDesigner.ResultCalculated += OnNoteSelected;
            
            try {
                var selectedFamily = GetDocumentModel().FindFamily( GetSelectedElement().RebarFamId );
                // If the stored family id is not found, the calculation is skipped but the rest of
                // the panel still refreshes.
                if( selectedFamily != null )
                    anchorageDesigner.Execute( selectedFamily );
            } finally {
                anchorageDesigner.ResultCalculated -= OnNoteSelected;
            }
            // The items are cleared before they are added, so that repeated refreshes do not pile
            // up duplicate entries. The same pattern is used for every combo below.
            concreteClassCombo.Items.Clear();
            concreteClassCombo.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem("C12/15", MelvaRa.DesignData.ConcreteETAG.C1215, 0),
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem("C16/20", MelvaRa.DesignData.ConcreteETAG.C1620, 0),
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem("C20/25", MelvaRa.DesignData.ConcreteETAG.C2025, 0),
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem("C25/30", MelvaRa.DesignData.ConcreteETAG.C2530, 0),
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem("C30/37", MelvaRa.DesignData.ConcreteETAG.C3037, 0),
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem("C35/45", MelvaRa.DesignData.ConcreteETAG.C3545, 0),
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem("C40/50", MelvaRa.DesignData.ConcreteETAG.C4050, 0),
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem("C45/55", MelvaRa.DesignData.ConcreteETAG.C4555, 0),
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem("C50/60", MelvaRa.DesignData.ConcreteETAG.C5060, 0)});
            ZoomEditItem.EditValue = GetSelectedElement().Betonfestigkeitsklasse;


            SetMainLayerVisible( GetSelectedElement().BauteilBestand.GetPrimaryUnit().GetArmed());
            SetSecondaryLayerVisible( GetSelectedElement().BauteilBestand.GetSecondaryUnit().GetArmed());
            SetTertiaryLayerVisible( GetSelectedElement().BauteilNeu.GetPrimaryUnit().GetArmed());
            SetExtraLayerVisible( GetSelectedElement().BauteilNeu.GetSecondaryUnit().GetArmed());

            LoadImageCombo.Items.Clear();
            LoadImageCombo.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
                        new DevExpress.XtraEditors.Controls.ImageComboBoxItem(localizer.GetState().GetText(26056), LoadKind.PerMeter, -1),
                        new DevExpress.XtraEditors.Controls.ImageComboBoxItem(localizer.GetState().GetText(26057), LoadKind.PerBar, -1)});

            LoadItem.EditValue = GetSelectedElement().BelastungPro;

            // Each connection type checks its own ribbon item and assigns captions to both layers
            // of the existing and new parts. The pairs are either GetTitle/GetStatusText or
            // GetSubtitle/GetFooterText, depending on the type. Any unlisted type throws.
            switch( GetSelectedElement().TypeBewehrungsanschluss ) {
            case ConnectionType.Type1:
                ShadedViewItem.Checked = true;
                GetSelectedElement().BauteilBestand.GetPrimaryUnit().SetLabel(GetTitle());
                GetSelectedElement().BauteilBestand.GetSecondaryUnit().SetLabel(GetStatusText());
                GetSelectedElement().BauteilNeu.GetPrimaryUnit().SetLabel(GetTitle());
                GetSelectedElement().BauteilNeu.GetSecondaryUnit().SetLabel(GetStatusText());
                break;
            case ConnectionType.Type2:
                ShowToolbarItem.Checked = true;
                GetSelectedElement().BauteilBestand.GetPrimaryUnit().SetLabel(GetTitle());
                GetSelectedElement().BauteilBestand.GetSecondaryUnit().SetLabel(GetStatusText());
                GetSelectedElement().BauteilNeu.GetPrimaryUnit().SetLabel(GetTitle());
                GetSelectedElement().BauteilNeu.GetSecondaryUnit().SetLabel(GetStatusText());
                break;
            case ConnectionType.Type3:
                typeThreeCheck.Checked = true;
                GetSelectedElement().BauteilBestand.GetPrimaryUnit().SetLabel( GetSubtitle());
                GetSelectedElement().BauteilBestand.GetSecondaryUnit().SetLabel(GetFooterText());
                GetSelectedElement().BauteilNeu.GetPrimaryUnit().SetLabel( GetSubtitle());
                GetSelectedElement().BauteilNeu.GetSecondaryUnit().SetLabel(GetFooterText());
                break;
            case ConnectionType.Type4:
                RenderedViewItem.Checked = true;
                GetSelectedElement().BauteilBestand.GetPrimaryUnit().SetLabel( GetTitle());
                GetSelectedElement().BauteilBestand.GetSecondaryUnit().SetLabel(GetStatusText());
                GetSelectedElement().BauteilNeu.GetPrimaryUnit().SetLabel( GetSubtitle());
                GetSelectedElement().BauteilNeu.GetSecondaryUnit().SetLabel(GetFooterText());
                break;
            case ConnectionType.Type5:
                ShowMarginsItem.Checked = true;
                GetSelectedElement().BauteilBestand.GetPrimaryUnit().SetLabel( GetSubtitle());
                GetSelectedElement().BauteilBestand.GetSecondaryUnit().SetLabel(GetFooterText());
                GetSelectedElement().BauteilNeu.GetPrimaryUnit().SetLabel( GetSubtitle());
                GetSelectedElement().BauteilNeu.GetSecondaryUnit().SetLabel(GetFooterText());
                break;
            case ConnectionType.Type6:
                FrontViewItem.Checked = true;
                GetSelectedElement().BauteilBestand.GetPrimaryUnit().SetLabel( GetSubtitle());
                GetSelectedElement().BauteilBestand.GetSecondaryUnit().SetLabel(GetFooterText());
                GetSelectedElement().BauteilNeu.GetPrimaryUnit().SetLabel( GetTitle());
                GetSelectedElement().BauteilNeu.GetSecondaryUnit().SetLabel( GetStatusText());
                break;
            case ConnectionType.Type7:
                ShowRulerItem.Checked = true;
                GetSelectedElement().BauteilBestand.GetPrimaryUnit().SetLabel( GetTitle());
                GetSelectedElement().BauteilBestand.GetSecondaryUnit().SetLabel( GetStatusText());
                GetSelectedElement().BauteilNeu.GetPrimaryUnit().SetLabel( GetTitle());
                GetSelectedElement().BauteilNeu.GetSecondaryUnit().SetLabel( GetStatusText());
                break;
            default: throw new ArgumentOutOfRangeException( ThemeColors.StoredText + "value" );
            }


            // The viewport is refreshed only after the first view exists and when a 3D mode other
            // than Operate was requested.
            if( !NeedsInitialView && GetSelectedElement().Operations3D != Operations3DMode.Operate ) {
                RefreshViewport(GetSelectedElement().Operations3D == Operations3DMode.Display);
            }

            // The request is consumed here. Resetting it to Default keeps the next refresh from
            // repeating the viewport update.
            GetSelectedElement().Operations3D = Operations3DMode.Default;
            
            // The unit-dependent editors are reconfigured only when the unit system differs from
            // the one last applied, or on the first pass. The new unit is stored before the
            // editors are configured.
            if( exportOptions == null || exportOptions != GetSelectedElement().Unit ) {
                var isImperial  = GetSelectedElement().Unit == UnitSystem.CreateDefaultUnits();

                var editDelay = GetViewMode().EditDelay;
                exportOptions = GetSelectedElement().Unit;
                EditorUtilities.ConfigureSpinTextEditWithSuffix( colorButtonEditor, true, isImperial, editDelay );
                EditorUtilities.ConfigureSpinTextEditWithSuffix( lengthEditC, true, isImperial, editDelay );
                EditorUtilities.ConfigureTextEditWithSuffix( fontButtonEditor, true, isImperial, editDelay );
                EditorUtilities.ConfigureSpinTextEditByFlag(PressureButtonEdit, GetSelectedElement().Unit == UnitSystem.CreateDefaultUnits(), editDelay );
            }

            var thetaComboBoxItems = new List<DevExpress.XtraEditors.Controls.ImageComboBoxItem>();

            // The strut angle is offered in whole degrees from 22 to 45 inclusive, which makes 24
            // entries. Each item value is the integer angle.
            for( int angle = 22; angle <= 45; angle++ )
                thetaComboBoxItems.Add( new DevExpress.XtraEditors.Controls.ImageComboBoxItem( angle + "°", angle ) );

            ThetaRepository.Items.Clear();
            ThetaRepository.Items.AddRange( thetaComboBoxItems );
            PageNumberEditItem.EditValue = GetSelectedElement().Theta;


            // The transverse pressure is shown converted into the element's current unit system.
            CrossPressureItem.EditValue = UnitConversions.ToDensityUnit( GetSelectedElement().Querdruck, GetSelectedElement().Unit );


            GetDocumentModel().LocateFamily( GetSelectedElement().RebarFamId, out RecordList familyManufacturer, out StockList galleryGroup );

            var galleryItemGroups = new List<DevExpress.XtraBars.Ribbon.GalleryItemGroup>();
            var galleryItemCount = 0;
            var temperatureRanges = new ScheduleList();

            var hasDrillingRebar = false;
            var hasGuide = false;
            var hasRC = false;
            var hasRS = false;

            foreach( RecordList manufacturers in GetDocumentModel() ) {
                DevExpress.XtraBars.Ribbon.GalleryItemGroup manufacturerGalleryItemGroup = null;
                
                foreach( StockList rebarFam in manufacturers ) {
                    DevExpress.XtraBars.Ribbon.GalleryItem rebarGalleryItem = null;
                    foreach( RebarItem section in rebarFam ) {
                        // Ranges are collected without duplicates. An entry is added only when no
                        // existing interval matches its min and max.
                        foreach( var tr in section.GetTemperatureEntries() ) {
                            if( !temperatureRanges.Any(x => x.ShortTimeValue == tr.MinTemperature && x.LongTimeValue == tr.MaxTemperature ) )
                                temperatureRanges.Add( new  IntervalEntry( tr.MinTemperature, tr.MaxTemperature ) );
                        }

                        // The drilling-type flags and temperature ranges are collected before the
                        // applicability check below. The combos therefore list every option in the
                        // catalog, not only those of families that fit the current element.
                        if( section.GetAllowsStraight() )
                            hasDrillingRebar = true;

                        if( section.GetAllowsHooked() )
                            hasGuide = true;

                        if( section.GetAllowsBent() )
                            hasRS = true;

                        if( section.GetAllowsLinked() )
                            hasRC = true;

                        // Only applicable items create gallery groups and entries. A manufacturer
                        // with no applicable item gets no group at all.
                        if( !section.IsApplicable( GetSelectedElement() ) )
                            continue;
                        
                        // The group is created lazily, so it exists only once the first applicable
                        // item of this manufacturer is found.
                        if( manufacturerGalleryItemGroup == null ) {
                            manufacturerGalleryItemGroup = new DevExpress.XtraBars.Ribbon.GalleryItemGroup();
                            manufacturerGalleryItemGroup.Caption = manufacturers.Name();
                            galleryItemGroups.Add( manufacturerGalleryItemGroup );
                        }

                        // Each family adds at most one gallery item, however many of its sections
                        // are applicable. Its value is the family itself, and it is checked when
                        // its Id matches the stored RebarFamId.
                        if( rebarGalleryItem == null ) {
                            rebarGalleryItem = new DevExpress.XtraBars.Ribbon.GalleryItem() {
                                Caption = manufacturers.Description(),
                                Description =  rebarFam.Label(),
                                Image = rebarFam.Photo,
                                Value = rebarFam,
                                Checked = GetSelectedElement().RebarFamId ==  rebarFam.Id()

                            };
                            manufacturerGalleryItemGroup.Items.Add( rebarGalleryItem );
                            galleryItemCount++;
                        }
                        
                    }
                }
            }

            PopupGallery.Gallery.Groups.Clear();
            PopupGallery.Gallery.Groups.AddRange(galleryItemGroups.ToArray());

            // The gallery row count is half the item count, rounded up and capped at five. For
            // example, 7 items give ceil(3.5) = 4 rows, and 12 items give 6, which is capped to 5.
            // With zero items the row count is 0.
            PopupGallery.Gallery.RowCount = Convert.ToInt32( Math.Min( 5, Math.Ceiling( galleryItemCount / 2.0 ) ) );
            // This records whether the stored family already fits the selected element, before the
            // fallback search below can replace galleryGroup. ApplyRebarFamily runs only when this
            // is false, so a fitting selection is never rewritten.
            var galleryGroup_IfImperial = galleryGroup != null && ((RebarItem)galleryGroup.First()).IsApplicable(GetSelectedElement());

            // If the stored family no longer fits, the search tries the other families of the same
            // manufacturer first. It picks the first one whose first item is applicable.
            if( galleryGroup != null && !((RebarItem)galleryGroup.First()).IsApplicable(GetSelectedElement()) ) {
                galleryGroup = null;

                foreach( StockList group in familyManufacturer ) {
                    if( ((RebarItem)group.First()).IsApplicable(GetSelectedElement()) ) {
                        galleryGroup = group;
                        break;
                    }
                }


            }

            // If no family fits within the current manufacturer, the search scans the whole
            // document model. Both familyManufacturer and galleryGroup take the first applicable
            // hit. If nothing fits anywhere, galleryGroup stays null.
            if( galleryGroup == null ) {
                foreach( RecordList manufacturerGalleryItemGroup in GetDocumentModel() ) {
                    foreach( StockList family in manufacturerGalleryItemGroup ) {
                        if( ((RebarItem)family.First()).IsApplicable(GetSelectedElement()) ) {
                            galleryGroup = family;
                            familyManufacturer = manufacturerGalleryItemGroup;
                            break;
                        }
                    }

                    if( galleryGroup != null )
                        break;
                }
            }

            if( !galleryGroup_IfImperial && galleryGroup != null ) {
                ApplyRebarFamily( galleryGroup );
            }


            // A null family leaves the editor empty. It also gives the ribbon its "no family"
            // state further down.
            if( galleryGroup == null ) {
                familyItem.EditValue = null;
                familyButton.Caption = "( ) IMPERIAL";
            } else {
                familyItem.EditValue = galleryGroup.Photo;
                familyButton.Caption = galleryGroup.Label();
            }

            // The list is sorted before it fills the combo, so the entries appear in order
            // whatever order the catalog had.
            temperatureRanges.Sort();
            TemperatureImageCombo.Items.Clear();
            TemperatureImageCombo.Items.AddRange( temperatureRanges.Select( CreateTimeComboItem ).ToArray() );
            // The selection comes from the sorted list using the element's stored temperature
            // range Id.
            PageNavigationItem.EditValue = temperatureRanges.FirstAtOrAfterId( GetSelectedElement().TemperatureRangeRebar.Id );

            var temperatureDrillingRebarComboBox = new List<DevExpress.XtraEditors.Controls.ImageComboBoxItem>();


            // Drilling kinds are offered only when at least one catalog section allows them. The
            // kinds that are not allowed never appear.
            if( hasDrillingRebar ) {
                temperatureDrillingRebarComboBox.Add( new DevExpress.XtraEditors.Controls.ImageComboBoxItem( localizer.GetState().GetText(26060), DrillingRebarKind.Straight, 5 ) );
            }

            if( hasGuide ) {
                temperatureDrillingRebarComboBox.Add( new DevExpress.XtraEditors.Controls.ImageComboBoxItem( localizer.GetState().GetText(26059), DrillingRebarKind.Hooked, 5 ) );
            }

            if( hasRS ) {
                temperatureDrillingRebarComboBox.Add( new DevExpress.XtraEditors.Controls.ImageComboBoxItem( localizer.GetState().GetText(26058), DrillingRebarKind.Bent, 5 ) );
            }
            if( hasRC ) {
                temperatureDrillingRebarComboBox.Add( new DevExpress.XtraEditors.Controls.ImageComboBoxItem( localizer.GetText(28826), DrillingRebarKind.Linked, 5 ) );
            }
            drillingCombo.Items.Clear();
            drillingCombo.Items.AddRange( temperatureDrillingRebarComboBox );
            drillingItem.EditValue = GetSelectedElement().DrillingRebar;
            // A bent bar forces DrillingGuide to true and locks the guide option. This has to
            // happen before drillingGuideItem is set below, so the editor shows the forced value.
            // Any kind not listed here throws.
            switch( GetSelectedElement().DrillingRebar ) {
            case DrillingRebarKind.Straight:
            case DrillingRebarKind.Hooked:
            case DrillingRebarKind.Linked:
                drillingGuideItem.Enabled = true;
                break;
            case DrillingRebarKind.Bent:
                drillingGuideItem.Enabled = false;
                GetSelectedElement().DrillingGuide = true;
                break;
            default: throw new ArgumentOutOfRangeException();
            }


            drillingGuideCombo.Items.Clear();
            var drillingRebarWithWithoutGuideComboBox = new List<DevExpress.XtraEditors.Controls.ImageComboBoxItem>();
            drillingRebarWithWithoutGuideComboBox.Add( new DevExpress.XtraEditors.Controls.ImageComboBoxItem( localizer.GetState().GetText(26062), true, 5 ) );
            drillingRebarWithWithoutGuideComboBox.Add( new DevExpress.XtraEditors.Controls.ImageComboBoxItem( localizer.GetState().GetText(26061), false, 5 ) );
            drillingGuideCombo.Items.AddRange( drillingRebarWithWithoutGuideComboBox );
            drillingGuideItem.EditValue = GetSelectedElement().DrillingGuide;
            // This runs after all editor values have been assigned, including the forced
            // DrillingGuide value.
            RefreshProperties();

            if( galleryGroup == null ) {
                MainRibbon.ShowSettings();
            } else {
                MainRibbon.ShowSummary();
            }
            pendingUpdates--;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
private void OnNoteSelected( object sender, StringPairEventArgs e ) {
            // Notes are written only while the notes tab is visible. Otherwise calculation results
            // are ignored.
            if( !notesTabPage.PageVisible )
                return;

            // Only the first panel is shown while notes are displayed.
            notesSplit.PanelVisibility = SplitPanelVisibility.Panel1;
            SummaryMemo.Text = e.GetFirst();
            DetailsMemo.Text = e.GetSecond();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
private void ApplyRebarFamily( StockList galleryItemGroup ) {
            // The element's updates are batched. EndUpdate sits in the finally block so the
            // element is never left inside an update, even if an assignment throws.
            GetSelectedElement().BeginUpdate();

            try {
                GetSelectedElement().RebarFam = galleryItemGroup;

                // The manufacturer code is taken from the Id of the family's Finish.
                GetSelectedElement().Manufacturer_ModulRebar = (GalleryItemCode)galleryItemGroup.Finish.Id();

                // If the new family has no bar for the current diameter, the bar falls back to the
                // scale of the family's last item. Each layer of the new part is checked on its
                // own.
                if( ! galleryItemGroup.TryFindByDiameter( GetSelectedElement().BauteilNeu.GetPrimaryUnit().GetBaseValue(), out var _ ) )
                    GetSelectedElement().BauteilNeu.GetPrimaryUnit().SetBaseValue( ((RebarItem)galleryItemGroup.Last()).GetScale() );
                if( ! galleryItemGroup.TryFindByDiameter( GetSelectedElement().BauteilNeu.GetSecondaryUnit().GetBaseValue(), out var _ ) )
                    GetSelectedElement().BauteilNeu.GetSecondaryUnit().SetBaseValue( ((RebarItem)galleryItemGroup.Last()).GetScale() );
            } finally {
                GetSelectedElement().EndUpdate();
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
private void SetUtilizationCaption( BarButtonItem barButtonItem, double? beta, string text ) {
            // A null beta means no result is available yet. The caption then shows "-/-" instead
            // of a percentage.
            barButtonItem.Caption = beta == null ? "-/- " + text + " ()" : string.Format( "{0:### %} " + text + " ()", beta );
            // A null beta compares as false here, so a missing result gets the not-OK icon. The
            // small tolerance above 1.0 keeps a value that rounds to 100 % from showing as failed;
            // for example, 1.0004 still counts as OK.
            barButtonItem.ImageOptions.Image = beta < 1.0005 ? MelvaRa.Rebar.Properties.Resources.OLOK16px : MelvaRa.Rebar.Properties.Resources.OLNotOK16px;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
private void SetUltimateUtilizationCaption( BarButtonItem barButtonItem, double? beta, string text ) {
            barButtonItem.Caption = beta == null ? "-/- " + text + " ()" : string.Format( "{0:### %} " + text + " ()", beta );
            // This uses the same threshold and null handling as SetUtilizationCaption, but with
            // the ultimate-limit icon pair.
            barButtonItem.ImageOptions.Image = beta < 1.0005 ? MelvaRa.Rebar.Properties.Resources.ULOK16px : MelvaRa.Rebar.Properties.Resources.ULNotOK16px;
        }

    }
}
