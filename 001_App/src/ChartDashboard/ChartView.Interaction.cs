/*
 * Sets up the texts of fourteen chart series, the crosshair and five legends, and turns clicks on
 * series points into a selected value. A click is handled only while activeUnit matches the data
 * source unit. It may first show an OK/Cancel dialog with a checkbox, and a ticked box sets
 * confirmAnswered, which skips the dialog for later clicks. A confirmed click parses the point
 * argument, passes it to SetProgress and then raises ValueSelected through the shared onChange
 * delegate. Pane checkboxes switch the default pane, three extra panes and the first legend on and
 * off.
 */
using DevExpress.Utils;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System;
using System.Windows.Forms;
namespace ChartDashboard {
    public partial class ChartView :
        DevExpress.XtraEditors.XtraUserControl {

        /// <summary>
        /// Subscriptions go straight into onChange, so handlers are called by OnValueSelected with
        /// the sender and mouse arguments of the chart click, not with this control as sender.
        /// </summary>
        public event EventHandler<EventArgs> ValueSelected {
            add { onChange += value; }
            remove { onChange -= value; }
        }

        /// <summary>
        /// Fills series 1 to 14 in pairs. Each odd series takes the primary unit label of
        /// BauteilNeu and the even one the secondary, and both share one GetText caption in the
        /// crosshair pattern. Series 9 and 10 get no point label pattern, and series 13 and 14
        /// build their legend text from a GetText caption instead of a unit label.
        /// </summary>
        void ConfigureSeriesLabels() {
            SeriesBase series = GetSeries1();
            series.LegendText = GetDataSource().BauteilNeu.GetPrimaryUnit().GetLabel();
            series.Label.TextPattern = Resources2.StringTable.DecodeString(883050);
            series.CrosshairLabelPattern = model.GetState().GetText(26366L) + Resources2.StringTable.DecodeString(883064);

            series = GetSeries2();
            series.LegendText = GetDataSource().BauteilNeu.GetSecondaryUnit().GetLabel();
            series.Label.TextPattern = Resources2.StringTable.DecodeString(883096);
            series.CrosshairLabelPattern = model.GetState().GetText(26366L) + Resources2.StringTable.DecodeString(883110);

            // forces
            series = GetSeries3();
            series.LegendText = GetDataSource().BauteilNeu.GetPrimaryUnit().GetLabel();
            // The force unit symbol from the data source is appended after the pattern, so each
            // point label ends with that unit; series 5 and 6 do the same with the length unit.
            series.Label.TextPattern = Resources2.StringTable.DecodeString(883142) + GetDataSource().Unit.Force;
            series.CrosshairLabelPattern = model.GetState().GetText(26359L) + Resources2.StringTable.DecodeString(883154) + GetDataSource().Unit.Force;

            series = GetSeries4();
            series.LegendText = GetDataSource().BauteilNeu.GetSecondaryUnit().GetLabel();
            series.Label.TextPattern = Resources2.StringTable.DecodeString(883184) + GetDataSource().Unit.Force;
            series.CrosshairLabelPattern = model.GetState().GetText(26359L) + Resources2.StringTable.DecodeString(883196) + GetDataSource().Unit.Force;

            // lengths
            series = GetSeries5();
            series.LegendText = GetDataSource().BauteilNeu.GetPrimaryUnit().GetLabel();
            series.Label.TextPattern = Resources2.StringTable.DecodeString(883226) + GetDataSource().Unit.Length;
            series.CrosshairLabelPattern = model.GetState().GetText(26244L) + Resources2.StringTable.DecodeString(883238) + GetDataSource().Unit.Length;

            series = GetSeries6();
            series.LegendText = GetDataSource().BauteilNeu.GetSecondaryUnit().GetLabel();
            series.Label.TextPattern = Resources2.StringTable.DecodeString(883268) + GetDataSource().Unit.Length;
            series.CrosshairLabelPattern = model.GetState().GetText(26244L) + Resources2.StringTable.DecodeString(883280) + GetDataSource().Unit.Length;

            series = GetSeries7();
            series.LegendText = GetDataSource().BauteilNeu.GetPrimaryUnit().GetLabel();
            series.Label.TextPattern = Resources2.StringTable.DecodeString(883310);
            series.CrosshairLabelPattern = model.GetState().GetText(26082L) + Resources2.StringTable.DecodeString(883324);

            series = GetSeries8();
            series.LegendText = GetDataSource().BauteilNeu.GetSecondaryUnit().GetLabel();
            series.Label.TextPattern = Resources2.StringTable.DecodeString(883356);
            series.CrosshairLabelPattern = model.GetState().GetText(26082L) + Resources2.StringTable.DecodeString(883370);

            series = GetSeries9();
            // Unlike the other pairs, the legend text here joins a GetText caption with the unit
            // label rather than showing the unit label alone.
            series.LegendText = model.GetState().GetText(26368L) + Resources2.StringTable.DecodeString(883402) + GetDataSource().BauteilNeu.GetPrimaryUnit().GetLabel();
            series.CrosshairLabelPattern = model.GetState().GetText(26369L) + Resources2.StringTable.DecodeString(883412);

            series = GetSeries10();
            series.LegendText = model.GetState().GetText(26368L) + Resources2.StringTable.DecodeString(883452) + GetDataSource().BauteilNeu.GetSecondaryUnit().GetLabel();
            series.CrosshairLabelPattern = model.GetState().GetText(26369L) + Resources2.StringTable.DecodeString(883462);

            series = GetSeries11();
            series.LegendText = GetDataSource().BauteilNeu.GetPrimaryUnit().GetLabel();
            series.Label.TextPattern = Resources2.StringTable.DecodeString(883502);
            series.CrosshairLabelPattern = model.GetState().GetText(26367L) + Resources2.StringTable.DecodeString(883524);

            series = GetSeries12();
            series.LegendText = GetDataSource().BauteilNeu.GetSecondaryUnit().GetLabel();
            series.Label.TextPattern = Resources2.StringTable.DecodeString(883558);
            series.CrosshairLabelPattern = model.GetState().GetText(26367L) + Resources2.StringTable.DecodeString(883580);

            series = GetSeries13();
            series.LegendText = Resources2.StringTable.DecodeString(883614) + model.GetState().GetText(26367L);
            series.Label.TextPattern = Resources2.StringTable.DecodeString(883626);
            series.CrosshairLabelPattern = Resources2.StringTable.DecodeString(883648) + model.GetState().GetText(26367L) + Resources2.StringTable.DecodeString(883660);

            series = GetSeries14();
            series.LegendText = Resources2.StringTable.DecodeString(883700) + model.GetState().GetText(26367L);
            series.CrosshairLabelPattern = Resources2.StringTable.DecodeString(883708) + model.GetState().GetText(26367L) + Resources2.StringTable.DecodeString(883716);
            series.Label.TextPattern = Resources2.StringTable.DecodeString(883756);

            // crosshair and legend titles
            chart.CrosshairOptions.GroupHeaderPattern = Resources2.StringTable.DecodeString(883778) + model.GetState().GetText(26362L) + Resources2.StringTable.DecodeString(883788);
            ((XYDiagram)chart.Diagram).AxisX.CrosshairAxisLabelOptions.Pattern = model.GetState().GetText(26092L) + Resources2.StringTable.DecodeString(883830);

            // Legends are addressed by index 0 to 4, so the chart must hold at least five legends
            // when this runs.
            chart.Legends[0].Title.Text = Resources2.StringTable.DecodeString(883852) + model.GetState().GetText(26393L) + Resources2.StringTable.DecodeString(883862);
            chart.Legends[1].Title.Text = Resources2.StringTable.DecodeString(883874) + model.GetState().GetText(26359L) + Resources2.StringTable.DecodeString(883884) + GetDataSource().Unit.Force;
            chart.Legends[2].Title.Text = Resources2.StringTable.DecodeString(883890) + model.GetState().GetText(26244L) + Resources2.StringTable.DecodeString(883900) + GetDataSource().Unit.Length + Resources2.StringTable.DecodeString(883908);
            chart.Legends[3].Title.Text = Resources2.StringTable.DecodeString(883914) + model.GetState().GetText(26082L);
            chart.Legends[4].Title.Text = Resources2.StringTable.DecodeString(883924) + model.GetState().GetText(26367L) + Resources2.StringTable.DecodeString(883934);
        }

        /// <summary>
        /// With no subscribers the null-conditional call does nothing.
        /// </summary>
        void OnValueSelected(object sender, EventArgs e) {
            onChange?.Invoke(sender, e);
        }

        void HandleChartClick(object sender, MouseEventArgs e) {
            // Clicks are ignored entirely while activeUnit differs (by !=) from the data source
            // unit.
            if (activeUnit != GetDataSource().Unit) { return; }

            // Hit-tests the click position; clicks that miss every series fall through and nothing
            // happens.
            var hitInfo = this.chart.CalcHitInfo(e.Location, true);
            if (hitInfo.InSeries) {
                // The argument is kept as a string for the dialog text and parsed later with
                // double.Parse, which uses the current culture and throws on text that is not a
                // number.
                String argument = hitInfo.SeriesPoint.Argument;

                // Starts as true so that, once the dialog is suppressed, every series click is
                // accepted without asking.
                bool confirmed = true;
                if (!confirmAnswered) {


                    // The message and the caption both fill placeholder {0} of a GetText template
                    // with "ABSCISSA", the argument and the default unit system's length unit (not
                    // the data source unit). For example, argument "3.5" with length text L gives
                    // "ABSCISSA 3.5 L".
                    string message = string.Format(model.GetState().GetText(26378L), "ABSCISSA "
                                    + argument + " " + Units2.UnitSystem.CreateDefaultUnits().Length);
                    // The checkbox caption comes from model.GetText directly, not from
                    // model.GetState().
                    string checkText = model.GetText(26376L);

                    var panel = new CheckBoxPanels.CheckBoxLabelPanel(message, checkText);

                    // The constructor gets only nulls and defaults, and the caption is set in the
                    // initializer. Buttons and content are assigned after it, before Show is
                    // called.
                    XtraDialogArgs args = new XtraDialogArgs(
                       null,
                       null,
                       null,
                       null,
                       null,
                       0,
                       DefaultBoolean.Default,
                       default(MessageBeepSound)
                       ) { Caption = string.Format(model.GetState().GetText(26379L), "ABSCISSA "
                                                   + argument + " " + Units2.UnitSystem.CreateDefaultUnits().Length) };

                    args.Buttons = new DialogResult[] { DialogResult.OK, DialogResult.Cancel };
                    args.Content = panel;
                    // StyleDialogButtons indexes both OK and Cancel, so the Buttons array must
                    // keep both results.
                    args.Showing += new EventHandler<XtraMessageShowingArgs>(StyleDialogButtons);

                    DialogResult result = DevExpress.XtraEditors.XtraDialog.Show(args);
                    // Any result other than OK, including closing the dialog, leaves this click
                    // unapplied.
                    confirmed = (result == DialogResult.OK);
                    // The checkbox state is saved whether OK or Cancel was pressed. Ticking the
                    // box and pressing Cancel drops this click, but later clicks skip the dialog
                    // and are applied.
                    confirmAnswered = panel.GetChecked();
                }

                if (confirmed == true) {

                    // SetProgress runs before the subscribers are notified.
                    SetProgress(double.Parse(argument));

                    this.OnValueSelected(sender, e);

                }
            }
        }

        /// <summary>
        /// Gives both dialog buttons the same flat 80 by 30 look, with the icon above localized
        /// text. AutoSize is switched off so the fixed width and height are kept.
        /// </summary>
        void StyleDialogButtons(object sender, XtraMessageShowingArgs e) {
            e.Buttons[DialogResult.OK].ButtonStyle = BorderStyles.UltraFlat;
            e.Buttons[DialogResult.OK].AutoSize = false;
            e.Buttons[DialogResult.OK].Width = 80;
            e.Buttons[DialogResult.OK].Height = 30;
            e.Buttons[DialogResult.OK].BackColor = DefaultBackColor;
            e.Buttons[DialogResult.OK].Text = model.GetState().GetText(20388L);
            e.Buttons[DialogResult.OK].Image = MelvaRa.Rebar.Properties.Resources.ok_blue16;
            e.Buttons[DialogResult.OK].ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;

            e.Buttons[DialogResult.Cancel].ButtonStyle = BorderStyles.UltraFlat;
            e.Buttons[DialogResult.Cancel].AutoSize = false;
            e.Buttons[DialogResult.Cancel].Width = 80;
            e.Buttons[DialogResult.Cancel].Height = 30;
            e.Buttons[DialogResult.Cancel].BackColor = DefaultBackColor;
            e.Buttons[DialogResult.Cancel].Text = model.GetState().GetText(20389L);
            e.Buttons[DialogResult.Cancel].Image = MelvaRa.Rebar.Properties.Resources.delete16;
            e.Buttons[DialogResult.Cancel].ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
        }



        /// <summary>
        /// Only the first value of a point is checked. If it is zero or negative, the point label
        /// text is emptied so no label shows, and its legend text is drawn dark red. For example, a
        /// value of 0 or -2.5 gets no label, while 0.1 keeps its label.
        /// </summary>
        void CustomDrawSeriesPoint(object sender, CustomDrawSeriesPointEventArgs e) {
            if ((e.SeriesPoint.Values[0]) <= 0) {
                e.LabelText = "";
                e.LegendTextColor = System.Drawing.Color.DarkRed;
            }
        }

        void CustomDrawCrosshair(object sender, CustomDrawCrosshairEventArgs e) {


        }





        /// <summary>
        /// Application.DoEvents processes queued window messages first, so other event handlers can
        /// run before the panes change.
        /// </summary>
        void ApplyPaneVisibility(object sender, System.EventArgs e) {
            Application.DoEvents();
            // BeginInit and EndInit wrap the visibility changes so the chart applies them
            // together.
            chart.BeginInit();
            // One checkbox controls the default pane and the first legend together, so the legend
            // is never shown without its pane.
            if ((defaultPaneCheck.Checked == true)) {
                ((DevExpress.XtraCharts.XYDiagram2D)chart.Diagram).DefaultPane.Visible = true;
                chart.Legends[0].Visibility = DevExpress.Utils.DefaultBoolean.True;
            } else {
                ((DevExpress.XtraCharts.XYDiagram2D)chart.Diagram).DefaultPane.Visible = false;
                chart.Legends[0].Visibility = DevExpress.Utils.DefaultBoolean.False;
            }
            ((DevExpress.XtraCharts.XYDiagram2D)chart.Diagram).Panes[0].Visible = firstPaneCheck.Checked;
            ((DevExpress.XtraCharts.XYDiagram2D)chart.Diagram).Panes[1].Visible = optionCheck5.Checked;
            ((DevExpress.XtraCharts.XYDiagram2D)chart.Diagram).Panes[2].Visible = optionCheck6.Checked;

            chart.EndInit();
            // The first legend is docked to the default pane again after every change, once
            // EndInit has run.
            chart.Legends[0].DockTarget = ((DevExpress.XtraCharts.XYDiagram2D)chart.Diagram).DefaultPane;
        }

        /// <summary>
        /// The designer components container is released only when disposing is true and it exists;
        /// the base class disposal always runs afterwards.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
