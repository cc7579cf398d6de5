using System.Reflection;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraLayout.Utils;
using Xunit;

namespace Tests
{
    // The screens whose designer part was written: each is created and fed as the place that opens
    // it in the program does, shown under Xvfb, and one of its controls is acted on.
    public class ScreenTests
    {
        static Form Host(System.Windows.Forms.Control view)
        {
            var form = new Form();
            view.Dock = DockStyle.Fill;
            form.Controls.Add(view);
            form.Show();
            return form;
        }

        static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
        }

        // The ribbon main window builds its language source this way.
        internal static Sources.ResourceSource Localizer()
        {
            return new Sources.ResourceSource(new RecordCatalog.RecordIndex().FindByKind(App.Settings2.AppSettings.GetInstance().GetOrientation()));
        }

        // The ribbon main window creates the anchor plate view, with its AnchorDesignControl, and docks it.
        [Fact]
        public void AnchorPlateViewShowsTabHeadersOnceTheFooterPageIsVisible()
        {
            var view = new App.AnchorPlate.Views.AnchorPlateView();
            using (Host(view))
            {
                view.ShowPageTab();
                Assert.Same(view.FooterTab, view.mainTabs.SelectedTabPage);
                Assert.Equal(DefaultBoolean.True, view.mainTabs.ShowTabHeader);
            }
        }

        // The anchor plate view's last-page button selects the result details tab, whichever tab was selected before.
        [Fact]
        public void AnchorPlateViewSelectsTheResultTabItsButtonNames()
        {
            var view = new App.AnchorPlate.Views.AnchorPlateView();
            using (Host(view))
            {
                view.ShowLastPage();
                Assert.Same(Field<DevExpress.XtraTab.XtraTabPage>(view.dataBinder, "detailsTabPage"), view.dataBinder.TabControl.SelectedTabPage);
            }
        }

        // The ribbon main window hands the anchor plate view its language source and then each project;
        // no anchor catalog is set on the view's anchor picker before that.
        [Fact]
        public void AnchorPickerTakesAProjectBeforeAnyCatalog()
        {
            var view = new App.AnchorPlate.Views.AnchorPlateView();
            using (Host(view))
            {
                view.Report = Localizer();
                var model = new Records3.ProductRecord();
                view.filterSource.SetProjectData(model);
                Assert.Same(model, view.filterSource.GetProjectData());
            }
        }

        [Fact(Skip = "Filling the editors reads them back through EditorUtilities.ParseDouble, which calls string.Replace with a hidden separator string (empty under the stand-in: ArgumentException)")]
        public void AnchorDesignControlStoresTheEnteredConcreteThickness()
        {
            var view = new App.AnchorPlate.Views.AnchorPlateView();
            using (Host(view))
            {
                view.DefaultProvider = App.Settings2.AppSettings.GetInstance();
                view.Report = Localizer();
                var model = new Records3.ProductRecord();
                view.Configuration = new AnchorDesigners.AnchorDesigner(model, view.Report);
                view.dataController.SetModel(model);
                view.dataController.SourceEdit.EditValue = 250d;
                Assert.Equal(Units.UnitConversions.ToMetric(250d, model.Unit), model.ConcreteThickness);
            }
        }

        // The rebar viewer's designer creates the settings panel and hands it the selected design.
        [Fact]
        public void SettingsPanelArmsTheSupportFromItsCheckBox()
        {
            var panel = new App.BeamSupportLoads.SettingsPanel();
            using (Host(panel))
            {
                var model = new Records3.ProductRecord();
                panel.SetViewModel(model);
                panel.CheckSupportA.Checked = !model.BauteilBestand.GetPrimaryUnit().GetArmed();
                Assert.Equal(panel.CheckSupportA.Checked, model.BauteilBestand.GetPrimaryUnit().GetArmed());
            }
        }

        // The new part's first-side length editor is filled from that side's gain, so an edit goes
        // back to the gain and leaves the steel yield strength (the limit) as it was. Typed digits
        // go through ParseDouble's hidden separators, so the cleared field (read as zero) is used.
        [Fact]
        public void SettingsPanelStoresTheNewPartLengthAsItsGain()
        {
            var panel = new App.BeamSupportLoads.SettingsPanel();
            using (Host(panel))
            {
                var model = new Records3.ProductRecord();
                panel.SetViewModel(model);
                var unit = model.BauteilNeu.GetPrimaryUnit();
                unit.SetGain(300);
                unit.SetLimit(500);
                Field<DevExpress.XtraEditors.SpinEdit>(panel, "NumericInput23").EditValue = null;
                Assert.Equal(0, unit.GetGain());
                Assert.Equal(500, unit.GetLimit());
            }
        }

        // The ribbon main window creates the options panel and hands it the program's settings.
        [Fact]
        public void OptionsPanelStoresTheHardwareAccelerationChoice()
        {
            var panel = new MelvaRa.Ribbons.OptionsPanel();
            using (Host(panel))
            {
                var settings = App.Settings2.AppSettings.GetInstance();
                panel.SetLanguageProvider(Localizer());
                panel.SetSettingsStore(new eJFSG80yxjsoeQ9Ywpd.BIupy008cotcktMGjGw(settings.GetReportTitle()).GetView());
                panel.SetThemeDefinition(settings);
                var check = (DevExpress.XtraEditors.CheckEdit)panel.Controls.Find("autoSaveCheck", true)[0];
                check.Checked = !settings.HardwareAcceleration;
                Assert.Equal(check.Checked, settings.HardwareAcceleration);
            }
        }

        // The rebar viewer creates the measurement panel and hands it the program's text source.
        [Fact]
        public void MeasurementPanelShowsOnlyTheRequestedRows()
        {
            var panel = new App.Measurement.Views.MeasurementPanel();
            using (Host(panel))
            {
                panel.SetPressureModel(Localizer());
                panel.HideAllItems();
                Assert.Equal(LayoutVisibility.Never, panel.MainGroup.Visibility);
                panel.ShowDetails();
                Assert.Equal(LayoutVisibility.Always, panel.MainGroup.Visibility);
                Assert.True(panel.DetailsGroup.Expanded);
            }
        }

        // The ribbon main window opens the rebar viewer and hands it the language source and model.
        [Fact(Skip = "RebarChartControl parses a hidden string as a TimeSpan (StringTable 901072)")]
        public void RebarViewerShowsTheLoadsPage()
        {
            var viewer = new RebarViewerControls.RebarViewerControl();
            using (Host(viewer))
            {
                viewer.SetSelectedNode(Localizer());
                viewer.SetViewMode(App.Settings2.AppSettings.GetInstance());
                viewer.SetSelectedElement(new Records3.ProductRecord());
                Field<DevExpress.XtraBars.BarButtonItem>(viewer, "ModelButton").PerformClick();
                Assert.Same(Field<DevExpress.XtraTab.XtraTabPage>(viewer, "LoadsPage"), Field<DevExpress.XtraTab.XtraTabControl>(viewer, "tabControl").SelectedTabPage);
            }
        }

        // The options panel opens the second main window with its language source and logo ids.
        [Fact(Skip = "InitializeLocalization adds hidden strings as dictionary keys: duplicate key")]
        public void SecondMainWindowOpensItsFirstPageFromTheRibbon()
        {
            using (var dialog = new App.Forms2.MainForm())
            {
                dialog.SetLastSavedPath(Application.ProductVersion);
                dialog.SetViewerBridge(Localizer());
                dialog.SetPageOffsets(new long[] { 1 });
                dialog.Show();
                Field<DevExpress.XtraBars.BarButtonItem>(dialog, "pdfCloseItem").PerformClick();
                Assert.True(dialog.Visible);
            }
        }

        // The second main window opens the material editor for a new item of an order.
        [Fact(Skip = "Its opener, the second main window, fails first (hidden-string keys); ShowHeader takes a single entry of LookupTables.LoadedEntries, read from a table whose name is hidden (no rows)")]
        public void MaterialEditorLocksItsButtonsOnTheRootNode()
        {
            using (var editor = new App.Forms.MaterialEditorForm())
            {
                var order = new Families.Order();
                editor.SetResources(new System.Collections.Generic.Dictionary<string, string>());
                editor.SetLabels(new System.Collections.Generic.Dictionary<string, string>());
                editor.SetLocalizer(order);
                editor.SetSettingsStore(EditModes.EditMode.NewItem);
                editor.Show();
                var tree = Field<DevExpress.XtraTreeList.TreeList>(editor, "materialTree");
                tree.FocusedNode = tree.Nodes[0];
                Assert.False(Field<DevExpress.XtraEditors.SimpleButton>(editor, "addButton").Enabled);
            }
        }

        // The main window hands the start page its language source; a source taken back must no longer reach it.
        [Fact]
        public void HomeViewIgnoresTheLanguageSourceItWasGivenBefore()
        {
            var view = new Dashboard.HomeView();
            using (Host(view))
            {
                var localizer = Localizer();
                view.SetLocalizer(localizer);
                view.SetLocalizer(null);
                Assert.Null(Record.Exception(() => localizer.RaiseChanged()));
            }
        }

        // The master-data panel opens the banded grid form with the language source and logo ids.
        [Fact(Skip = "InitializeLocalizedText adds hidden strings as dictionary keys: duplicate key")]
        public void BandedGridFormTogglesTheFilterRow()
        {
            using (var form = new BandedGridPages.BandedGridForm())
            {
                form.SelectedIds(new long[0]);
                form.Translator(Localizer());
                form.UserName(Application.ProductVersion);
                form.Show();
                Field<DevExpress.XtraBars.BarButtonItem>(form, "ToggleFilterRowButton").PerformClick();
                Assert.True(form.Visible);
            }
        }

        // The anchor picker's filter panel: unchecking every curing-time box still sets the curing filter,
        // which then passes only the families without a curing time.
        [Fact]
        public void FilterPanelTakesACuringTimeSelectionWithNothingChecked()
        {
            var panel = new AnchorMaterialSelection.FilterPanel();
            using (Host(panel))
            {
                panel.ContentProvider = new Reporting.Filtering.FilterCollection();
                foreach (var item in panel.checkedComboC.Properties.Items)
                    item.CheckState = CheckState.Unchecked;
                panel.GetType().GetMethod("OnCurringTimeChanged", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(panel, new object[] { panel.checkedComboC, System.EventArgs.Empty });
                var filter = Field<FilteredSelections.FilteredSelection>(panel, "curingTimeFilter");
                Assert.True(filter.CmpFunction(new Fixings.FixingGroup(1, "", 0)));
                Assert.False(filter.CmpFunction(new Fixings.FixingGroup(2, "", 1) { CurringTime = F9hJt7fLfU4d0iUDBMe.CuringKind.LongTime }));
            }
        }

        // The anchor picker's filter panel: with two materials checked, an anchor of either material passes.
        [Fact]
        public void FilterPanelKeepsAnchorsOfEveryCheckedMaterial()
        {
            var panel = new AnchorMaterialSelection.FilterPanel();
            using (Host(panel))
            {
                panel.ContentProvider = new Reporting.Filtering.FilterCollection();
                var tree = Field<DevExpress.XtraTreeList.TreeList>(panel, "anchorTree");
                tree.AppendNode(new object[] { "" }, -1, CheckState.Checked);
                tree.AppendNode(new object[] { "" }, 0, CheckState.Checked).Tag = (FlagSets.FlagSet.FlagValue)1L;
                tree.AppendNode(new object[] { "" }, 0, CheckState.Checked).Tag = (FlagSets.FlagSet.FlagValue)2L;
                panel.GetType().GetMethod("ApplyFlagsFilter", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(panel, new object[] { null, null });
                var filter = Field<FilteredSelections.FilteredSelection>(panel, "flagsFilter");
                Assert.True(filter.CmpFunction(new Analysis.FireProtectedElement(1, "", 0) { SteelQuality = (FlagSets.FlagSet.FlagValue)1L }));
                Assert.True(filter.CmpFunction(new Analysis.FireProtectedElement(2, "", 1) { SteelQuality = (FlagSets.FlagSet.FlagValue)2L }));
                Assert.False(filter.CmpFunction(new Analysis.FireProtectedElement(3, "", 2) { SteelQuality = (FlagSets.FlagSet.FlagValue)4L }));
            }
        }

        // The anchor picker's filter panel relabels its ten material groups with the texts they were built with.
        [Fact]
        public void FilterPanelRelabelsEachMaterialGroupWithItsOwnText()
        {
            var panel = new AnchorMaterialSelection.FilterPanel();
            using (Host(panel))
            {
                panel.ContentProvider = new Reporting.Filtering.FilterCollection();
                panel.Model = Localizer();
                panel.GetType().GetField("anchorFilter", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(panel, new Records3.ProductRecord { DesignMethod = Design2.DesignMethod2.Method1 });
                panel.GetType().GetMethod("RebuildTree", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(panel, null);
                var tree = Field<DevExpress.XtraTreeList.TreeList>(panel, "anchorTree");
                var built = new[] { tree.Nodes[7].GetValue(0), tree.Nodes[8].GetValue(0), tree.Nodes[9].GetValue(0) };
                panel.GetType().GetMethod("UpdateNodeValues", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(panel, null);
                Assert.Equal(built, new[] { tree.Nodes[7].GetValue(0), tree.Nodes[8].GetValue(0), tree.Nodes[9].GetValue(0) });
            }
        }

        // A document id that is not a boxed long makes the header refresh throw; later reloads and
        // page changes must not stay blocked by the busy flag.
        [Fact]
        public void BandedGridFormIsNotLeftBusyByAFailedReload()
        {
            using (var form = new BandedGridPages.BandedGridForm())
            {
                typeof(BandedGridPages.BandedGridForm).GetField("isBusy", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(form, false);
                Field<DevExpress.XtraBars.BarEditItem>(form, "barZoomEdit").EditValue = 1;
                var reload = typeof(BandedGridPages.BandedGridForm).GetMethod("ReloadDocument", BindingFlags.Instance | BindingFlags.NonPublic);
                Assert.Throws<TargetInvocationException>(() => reload.Invoke(form, null));
                Assert.False(Field<bool>(form, "isBusy"));
            }
        }
    }
}
