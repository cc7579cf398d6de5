using DevExpress.XtraEditors.Controls;

namespace App.BeamSupportLoads
{
    public partial class SettingsPanel
    {
        /// <summary>Finds the rebar diameter item: a catalogue bar by its diameter, or a plain value.</summary>
        private sealed class DiameterMatch
        {
            public double durchmesser;

            internal bool MatchesDiameter(ImageComboBoxItem item)
            {
                RebarDesign.RebarItem bar = item.Value as RebarDesign.RebarItem;
                double value = bar != null ? bar.GetScale() : System.Convert.ToDouble(item.Value);
                return Units.UnitConversions.AlmostEquals(value, durchmesser);
            }
        }

        /// <summary>Finds the anchor diameter item by its value.</summary>
        private sealed class DiameterMatchSmall
        {
            public double durchmesser;

            internal bool MatchesDiameterValue(ImageComboBoxItem item)
            {
                return Units.UnitConversions.AlmostEquals(System.Convert.ToDouble(item.Value), durchmesser);
            }
        }
    }
}
