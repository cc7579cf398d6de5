/*
 * Builds the settings panel: the constructor first runs the designer setup, then fills two combo
 * boxes through one shared helper and attaches one shared key-press handler to every numeric spin
 * editor. A separate handler docks the layout control so it fills the panel.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;

namespace App.BeamSupportLoads
{
    public partial class SettingsPanel : XtraUserControl
    {
        public SettingsPanel() : base()
        {
            // Must run first, because the lines below use the combo and spin controls that the
            // designer setup creates; moved later, those fields would still be null.
            this.InitializeComponent();
            // Both image choice combos go through the same helper, so they get the same list.
            this.FillLoadCaseCombo(ImageChoice1);
            this.FillLoadCaseCombo(ImageChoice2);
            // Every numeric editor uses this one handler, so a new spin editor added to the panel
            // must be subscribed here as well to get the same key filtering.
            ColorRedSpin.KeyPress += OnDecimalKeyPress;
            ColorGreenSpin.KeyPress += OnDecimalKeyPress;
            ColorBlueSpin.KeyPress += OnDecimalKeyPress;
            ColorAlphaSpin.KeyPress += OnDecimalKeyPress;
            HueSpin.KeyPress += OnDecimalKeyPress;
            NumericInput06.KeyPress += OnDecimalKeyPress;
            BrightnessSpin.KeyPress += OnDecimalKeyPress;
            NumericInput08.KeyPress += OnDecimalKeyPress;
            GammaSpin.KeyPress += OnDecimalKeyPress;
            ExposureSpin.KeyPress += OnDecimalKeyPress;
            NumericInput11.KeyPress += OnDecimalKeyPress;
            FilterRadiusSpin.KeyPress += OnDecimalKeyPress;
            BlurRadiusSpin.KeyPress += OnDecimalKeyPress;
            BlurStrengthSpin.KeyPress += OnDecimalKeyPress;
            NumericInput15.KeyPress += OnDecimalKeyPress;
            NoiseSpin.KeyPress += OnDecimalKeyPress;
            NumericInput17.KeyPress += OnDecimalKeyPress;
            NumericInput18.KeyPress += OnDecimalKeyPress;
            NumericInput19.KeyPress += OnDecimalKeyPress;
            NumericInput20.KeyPress += OnDecimalKeyPress;
            NumericInput21.KeyPress += OnDecimalKeyPress;
            NumericInput22.KeyPress += OnDecimalKeyPress;
            NumericInput23.KeyPress += OnDecimalKeyPress;
            NumericInput24.KeyPress += OnDecimalKeyPress;
            NumericInput25.KeyPress += OnDecimalKeyPress;
            GlowSizeSpin.KeyPress += OnDecimalKeyPress;
            GlowStrengthSpin.KeyPress += OnDecimalKeyPress;
            BevelSpin.KeyPress += OnDecimalKeyPress;
            NumericInput29.KeyPress += OnDecimalKeyPress;
            NumericInput30.KeyPress += OnDecimalKeyPress;
            NumericInput31.KeyPress += OnDecimalKeyPress;
            NumericInput32.KeyPress += OnDecimalKeyPress;
            DistortSpin.KeyPress += OnDecimalKeyPress;
            NumericInput34.KeyPress += OnDecimalKeyPress;
            NumericInput35.KeyPress += OnDecimalKeyPress;
            NumericInput36.KeyPress += OnDecimalKeyPress;
            NumericInput37.KeyPress += OnDecimalKeyPress;
        }
        /// <summary>
        /// Has the event-handler signature but is not subscribed in this file; with DockStyle.Fill
        /// the layout control takes the panel's whole client area and resizes with it.
        /// </summary>
        private void DockLayoutToFill(object sender, EventArgs e)
        {
            layoutControl.Dock = DockStyle.Fill;
        }
    }
}
