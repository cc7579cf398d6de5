using System.Windows.Forms;
using DevExpress.XtraLayout.Utils;
using Xunit;

namespace Tests
{
    public class ScreenTests
    {
        class PlateView : App.AnchorPlate.Views.AnchorPlateView
        {
            public bool FooterShown { get { return FooterTab.PageVisible && mainTabs.SelectedTabPage == FooterTab; } }
            public bool WatermarkShown { get { return mainTabs.SelectedTabPage == WatermarkTab; } }
        }

        // The ribbon main window creates the anchor plate view (with its AnchorDesignControl) and docks it.
        [Fact]
        public void AnchorPlateViewSwitchesItsPages()
        {
            using (var form = new Form())
            {
                var view = new PlateView { Dock = DockStyle.Fill };
                form.Controls.Add(view);
                form.Show();
                view.ShowPageTab();
                Assert.True(view.FooterShown);
                view.ShowOverviewView();
                Assert.True(view.WatermarkShown);
            }
        }

        // The rebar viewer creates the measurement panel and hands it the program's text source.
        [Fact]
        public void MeasurementPanelShowsOnlyTheRequestedRows()
        {
            using (var form = new Form())
            {
                var panel = new App.Measurement.Views.MeasurementPanel { Dock = DockStyle.Fill };
                form.Controls.Add(panel);
                form.Show();
                panel.SetPressureModel(new Sources.ResourceSource(new RecordCatalog.RecordIndex().FindByKind(Editions.LanguageCode.English)));
                panel.HideAllItems();
                Assert.Equal(LayoutVisibility.Never, panel.MainGroup.Visibility);
                panel.ShowDetails();
                Assert.Equal(LayoutVisibility.Always, panel.MainGroup.Visibility);
                Assert.True(panel.DetailsGroup.Expanded);
            }
        }

        // The ribbon main window creates the options panel and shows the licensee's details in it.
        [Fact]
        public void OptionsPanelShowsCustomerDetails()
        {
            using (var form = new Form())
            {
                var panel = new MelvaRa.Ribbons.OptionsPanel { Dock = DockStyle.Fill };
                form.Controls.Add(panel);
                form.Show();
                panel.ShowCustomerInfo("Ann Lee", "f", "a@b.c", "1", "r", "Main St", "Graz", "h", "AT");
                Control details = panel.Controls.Find("detailsLayout", true)[0];
                Assert.True(details.Visible);
                Assert.Contains(AllControls(details), c => c.Text == "Graz");
            }
        }

        static System.Collections.Generic.IEnumerable<Control> AllControls(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                yield return c;
                foreach (Control d in AllControls(c)) yield return d;
            }
        }
    }
}
