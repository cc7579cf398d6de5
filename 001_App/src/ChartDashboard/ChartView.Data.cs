/*
 * Moves chart data between the data source and the chart control. BindSeries and AddSeriesToChart
 * copy the primary and secondary units of the data source's BauteilNeu out to, and back from, the
 * componentSeries and secondarySeriesList fields. RefreshChart runs ExportRebarReport and then, if
 * the file named by caption exists, reads one table from it and binds fourteen series to pairs of
 * its columns. Form load and the refresh button both lead into RefreshChart, and the labels check
 * box reapplies label visibility.
 */
using App.Base;
using DevExpress.Data.Helpers;
using DevExpress.Utils;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using Snapshots;
using Sources;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Runtime.CompilerServices;
using System.Web;
using System.Windows.Forms;
using System.Xml.Linq;
using StringTable = Resources2.StringTable;

namespace ChartDashboard
{
    public partial class ChartView : XtraUserControl
    {
        /// <summary>
        /// Copies the current primary and secondary units from the data source into the two fields;
        /// AddSeriesToChart writes them back in the same order.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void BindSeries()
        {
            componentSeries.CopyFrom(GetDataSource().BauteilNeu.GetPrimaryUnit());
            secondarySeriesList.CopyFrom(GetDataSource().BauteilNeu.GetSecondaryUnit());
        }

        /// <summary>
        /// Both restores run between BeginUpdate and EndUpdate on the data source, cast through
        /// object to BatchNotifier.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void AddSeriesToChart()
        {
            ((BatchNotifier)(object)GetDataSource()).BeginUpdate();
            GetDataSource().BauteilNeu.GetPrimaryUnit().RestoreFrom(componentSeries, StringTable.DecodeString(878946));
            GetDataSource().BauteilNeu.GetSecondaryUnit().RestoreFrom(secondarySeriesList, StringTable.DecodeString(878972));
            ((BatchNotifier)(object)GetDataSource()).EndUpdate();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private XDocument CreateDataSchema()
        {
            // Joins thirty string table entries with Environment.NewLine and parses the result as
            // one document; XDocument.Parse throws XmlException if the joined text is not
            // well-formed XML.
            return XDocument.Parse(StringTable.DecodeString(878998) + Environment.NewLine + StringTable.DecodeString(879078) + Environment.NewLine + StringTable.DecodeString(879186) + Environment.NewLine + StringTable.DecodeString(879216) + Environment.NewLine + StringTable.DecodeString(879288) + Environment.NewLine + StringTable.DecodeString(879332) + Environment.NewLine + StringTable.DecodeString(879372) + Environment.NewLine + StringTable.DecodeString(879496) + Environment.NewLine + StringTable.DecodeString(879646) + Environment.NewLine + StringTable.DecodeString(879796) + Environment.NewLine + StringTable.DecodeString(879912) + Environment.NewLine + StringTable.DecodeString(880028) + Environment.NewLine + StringTable.DecodeString(880152) + Environment.NewLine + StringTable.DecodeString(880276) + Environment.NewLine + StringTable.DecodeString(880392) + Environment.NewLine + StringTable.DecodeString(880508) + Environment.NewLine + StringTable.DecodeString(880628) + Environment.NewLine + StringTable.DecodeString(880748) + Environment.NewLine + StringTable.DecodeString(880860) + Environment.NewLine + StringTable.DecodeString(880972) + Environment.NewLine + StringTable.DecodeString(881088) + Environment.NewLine + StringTable.DecodeString(881202) + Environment.NewLine + StringTable.DecodeString(881316) + Environment.NewLine + StringTable.DecodeString(881434) + Environment.NewLine + StringTable.DecodeString(881548) + Environment.NewLine + StringTable.DecodeString(881666) + Environment.NewLine + StringTable.DecodeString(881708) + Environment.NewLine + StringTable.DecodeString(881754) + Environment.NewLine + StringTable.DecodeString(881790) + Environment.NewLine + StringTable.DecodeString(881822));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private XElement CreateElement(string name)
        {
            // The string converts implicitly to an XName, so a null, empty or invalid name throws
            // instead of returning an element.
            return new XElement(name);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void AddElement(XContainer parent, string name, string value)
        {
            // A null parent makes the call do nothing, without error; a null value gives an
            // element with no content.
            if (parent != null)
            {
                XElement xElement = new XElement(name, value);
                parent.Add(xElement);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void RefreshChart()
        {
            // The start time is taken first, so the elapsed time in the closing hint covers the
            // export as well as the chart binding.
            lastRefresh = DateTime.Now;
            // The old cursor is saved so it can be restored after the export.
            Cursor cursor = Cursor;
            Cursor = Cursors.WaitCursor;
            // DoEvents processes pending messages so the wait cursor appears before the blocking
            // work starts.
            Application.DoEvents();
            // Resets the progress bar to position 0 with a step of 1; Update repaints it at once.
            progressBar.Properties.Step = 1;
            progressBar.Position = 0;
            progressBar.Visible = true;
            progressBar.Update();
            ConfigureSeriesLabels();
            chart.Titles[0].Text = model.GetState().GetText(26360L) + StringTable.DecodeString(881842);
            chart.Update();
            // The file check below comes after this call, so a file written at caption during the
            // export is seen in this same refresh.
            ExportRebarReport();
            // The cursor is restored before the XML read, so reading and binding run under the
            // original cursor.
            Cursor = cursor;
            if (System.IO.File.Exists(caption))
            {
                // BeginInit and EndInit enclose the binding of all fourteen series and the label
                // update.
                chart.BeginInit();
                // Returns null if the file has no table with the requested name; each series then
                // gets a null DataSource.
                DataTable dataTable = ReadTableFromXml(caption, StringTable.DecodeString(881854));
                // Each call binds one series to an argument column and a value column of the same
                // table.
                ConfigureSeries(dataTable, StringTable.DecodeString(881880), StringTable.DecodeString(881914), GetSeries1());
                ConfigureSeries(dataTable, StringTable.DecodeString(881974), StringTable.DecodeString(882008), GetSeries2());
                ConfigureSeries(dataTable, StringTable.DecodeString(882068), StringTable.DecodeString(882102), GetSeries3());
                ConfigureSeries(dataTable, StringTable.DecodeString(882128), StringTable.DecodeString(882162), GetSeries4());
                ConfigureSeries(dataTable, StringTable.DecodeString(882188), StringTable.DecodeString(882222), GetSeries5());
                ConfigureSeries(dataTable, StringTable.DecodeString(882256), StringTable.DecodeString(882290), GetSeries6());
                ConfigureSeries(dataTable, StringTable.DecodeString(882324), StringTable.DecodeString(882358), GetSeries7());
                ConfigureSeries(dataTable, StringTable.DecodeString(882390), StringTable.DecodeString(882424), GetSeries8());
                ConfigureSeries(dataTable, StringTable.DecodeString(882456), StringTable.DecodeString(882490), GetSeries9());
                ConfigureSeries(dataTable, StringTable.DecodeString(882520), StringTable.DecodeString(882554), GetSeries10());
                ConfigureSeries(dataTable, StringTable.DecodeString(882584), StringTable.DecodeString(882618), GetSeries11());
                ConfigureSeries(dataTable, StringTable.DecodeString(882640), StringTable.DecodeString(882674), GetSeries12());
                ConfigureSeries(dataTable, StringTable.DecodeString(882696), StringTable.DecodeString(882730), GetSeries13());
                ConfigureSeries(dataTable, StringTable.DecodeString(882756), StringTable.DecodeString(882790), GetSeries14());
                UpdateLabelVisibility();
                chart.EndInit();
                // The cast throws InvalidCastException if the diagram is not an XYDiagram.
                chart.Legends[0].DockTarget = ((XYDiagram)chart.Diagram).DefaultPane;
                // Controls are made visible only on this path; when the file is missing they keep
                // their earlier state.
                SetControlsVisible(true);
            }
            else
            {
                // The message box text embeds the missing path; the chart series are left as they
                // were.
                XtraMessageBox.Show(StringTable.DecodeString(882814) + caption + StringTable.DecodeString(882828), StringTable.DecodeString(882850), MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            // The progress bar is hidden on both paths.
            progressBar.Visible = false;
            TimeSpan timeSpan = DateTime.Now.Subtract(lastRefresh);
            // Elapsed seconds are rounded to three decimals and formatted in the current culture,
            // so 2.34567 seconds shows as 2.346 in the hint on RefreshButton.
            ParentHost.ShowHint(RefreshButton, model.GetState().GetText(26364L), model.GetState().GetText(26363L) + StringTable.DecodeString(882864) + Math.Round(timeSpan.TotalSeconds, 3).ToString() + StringTable.DecodeString(882872) + model.GetState().GetText(26365L), string.Empty, string.Empty, string.Empty, null, true, 375);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private DataTable ReadTableFromXml(string path, string tableName)
        {
            // FileShare.Read lets other readers open the file at the same time. The stream is
            // closed after ReadXml, while the DataSet keeps the data in memory.
            using (FileStream stream = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.Read))
            {
                DataSet dataSet = new DataSet();
                dataSet.ReadXml(stream);
                // The DataTableCollection string indexer returns null when no table has that name.
                return dataSet.Tables[tableName];
            }
        }

        /// <summary>
        /// Colours the series by value sign and binds its data, colour column and tooltip columns
        /// from the table.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ConfigureSeries(DataTable table, string argumentMember, string valueMember, Series series)
        {
            // The series view's current colour becomes the first palette entry and gray the
            // second.
            Color color = ((SeriesBase)series).View.Color;
            Palette obj = new Palette(StringTable.DecodeString(882878))
            {
                color,
                System.Drawing.Color.Gray
            };
            Palette palette = obj;
            RangeColorizer rangeColorizer = new RangeColorizer();
            // Three stops make two ranges, coloured in palette order: a value of -5 takes the
            // series colour, 12 takes gray, and values below -999 or above 999 fall outside both
            // ranges.
            rangeColorizer.RangeStops.AddRange(new double[3] { -999.0, 0.0, 999.0 });
            rangeColorizer.Palette = palette;
            rangeColorizer.ShowInLegend = false;
            // The table itself is the data source, so column names passed in must match columns
            // that ReadXml found in the file.
            series.DataSource = table;
            ((SeriesBase)series).Colorizer = rangeColorizer;
            ((SeriesBase)series).ArgumentDataMember = argumentMember;
            ((SeriesBase)series).ValueDataMembers.AddRange(new string[1] { valueMember });
            // The series name prefix picks one of two sets of colour, hint and pattern strings;
            // both branches turn tooltips on.
            if (series.Name.StartsWith(StringTable.DecodeString(882894)))
            {
                ((SeriesBase)series).ColorDataMember = StringTable.DecodeString(882902);
                ((SeriesBase)series).ToolTipHintDataMember = StringTable.DecodeString(882932);
                ((SeriesBase)series).ToolTipPointPattern = StringTable.DecodeString(882960);
                ((SeriesBase)series).ToolTipEnabled = DefaultBoolean.True;
            }
            else
            {
                ((SeriesBase)series).ColorDataMember = StringTable.DecodeString(882976);
                ((SeriesBase)series).ToolTipHintDataMember = StringTable.DecodeString(883006);
                ((SeriesBase)series).ToolTipPointPattern = StringTable.DecodeString(883034);
                ((SeriesBase)series).ToolTipEnabled = DefaultBoolean.True;
            }
        }

        /// <summary>
        /// Refresh-click and form load run the same full refresh, export included.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void HandleRefreshClick(object sender, EventArgs e)
        {
            RefreshChart();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void HandleFormLoad(object sender, EventArgs e)
        {
            RefreshChart();
        }

        /// <summary>
        /// Only reapplies visibility; data and colours stay as they are.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void HandleLabelsCheckedChanged(object sender, EventArgs e)
        {
            UpdateLabelVisibility();
        }

        /// <summary>
        /// The check box sets series 1, and its value is copied to series 2 through 8; series 9
        /// through 14 are not changed here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void UpdateLabelVisibility()
        {
            ((SeriesBase)GetSeries1()).LabelsVisibility = (labelsCheckBox.Checked ? DefaultBoolean.True : DefaultBoolean.False);
            ((SeriesBase)GetSeries2()).LabelsVisibility = ((SeriesBase)GetSeries1()).LabelsVisibility;
            ((SeriesBase)GetSeries3()).LabelsVisibility = ((SeriesBase)GetSeries1()).LabelsVisibility;
            ((SeriesBase)GetSeries4()).LabelsVisibility = ((SeriesBase)GetSeries1()).LabelsVisibility;
            ((SeriesBase)GetSeries5()).LabelsVisibility = ((SeriesBase)GetSeries1()).LabelsVisibility;
            ((SeriesBase)GetSeries6()).LabelsVisibility = ((SeriesBase)GetSeries1()).LabelsVisibility;
            ((SeriesBase)GetSeries7()).LabelsVisibility = ((SeriesBase)GetSeries1()).LabelsVisibility;
            ((SeriesBase)GetSeries8()).LabelsVisibility = ((SeriesBase)GetSeries1()).LabelsVisibility;
        }
    }
}
