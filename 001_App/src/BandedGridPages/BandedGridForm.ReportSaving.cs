/*
 * Exports, mails and loads report data for the form. SaveReportAs and ComposeReportEmail open with
 * the same guard sequence: ShowReportsPage switches to the PDF page, the settings dialog is shown
 * while Session().AskForSettings is set, and HasNoRecords stops the action with an error box.
 * Saving writes the viewer's document to a path chosen in a dialog and stores that folder in the
 * session for the next dialog. Mailing builds a plain-text summary from masterdata tables and
 * passes it to Process.Start. BuildFamilyTable flattens families and their entries into one
 * DataTable, and LoadData2 fills masterdata tables through the adapters.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using System.Linq;
using System.IO;
using System.Diagnostics;
using System.Xml;
using Resources2;

namespace BandedGridPages
{
    public partial class BandedGridForm : DevExpress.XtraEditors.XtraForm, Contracts.IToolTipHost, App.Localization.ITranslationLogger
    {
        #region Methods.

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private DataTable BuildFamilyTable()
        {
            // The first column auto-increments from seed 1 by step 1, so rows are numbered 1, 2, 3
            // in the order they are added. That order is family Sort, then entry Sort, as set by
            // the loops below. Each column type is resolved at run time with Type.GetType.
            var table = new DataTable();
            table.Columns.Add(new DataColumn
            {
                ColumnName = StringTable.DecodeString(1204002),
                DataType = Type.GetType(StringTable.DecodeString(1204016)),
                AutoIncrement = true,
                AutoIncrementSeed = 1,
                AutoIncrementStep = 1
            });

            table.Columns.Add(new DataColumn { ColumnName = StringTable.DecodeString(1204044), DataType = Type.GetType(StringTable.DecodeString(1204070)), DefaultValue = "" });
            table.Columns.Add(new DataColumn { ColumnName = StringTable.DecodeString(1204100), DataType = Type.GetType(StringTable.DecodeString(1204136)) });
            table.Columns.Add(new DataColumn { ColumnName = StringTable.DecodeString(1204164), DataType = Type.GetType(StringTable.DecodeString(1204192)), DefaultValue = "" });
            table.Columns.Add(new DataColumn { ColumnName = StringTable.DecodeString(1204222), DataType = Type.GetType(StringTable.DecodeString(1204246)) });
            table.Columns.Add(new DataColumn { ColumnName = StringTable.DecodeString(1204274), DataType = Type.GetType(StringTable.DecodeString(1204286)), DefaultValue = "" });
            table.Columns.Add(new DataColumn { ColumnName = StringTable.DecodeString(1204316), DataType = Type.GetType(StringTable.DecodeString(1204332)) });

            // A family with no matching entries adds no row. A family with three matching entries
            // adds three rows, each repeating the family's title, quantity, expiry and sort.
            foreach (var family in masterdata.SixteenthTable.OrderBy(x => x.Sort).Where(x => !x.IsHidden))
            {
                // Only entries of this family whose Id is set and that are not hidden are
                // included, taken in their own Sort order.
                foreach (var entry in masterdata.uuoBool9p.OrderBy(x => x.Sort).Where(x => x.IsIdNull() == false && x.IsHidden == false && x.TypeId == family.Id))
                {
                    var row = table.NewRow();
                    row[StringTable.DecodeString(1204360)] = family.Title;
                    // A null Quantity is stored as -1 rather than DBNull.
                    row[StringTable.DecodeString(1204386)] = family.IsQuantityNull() ? -1 : family.Quantity;
                    // A null expiry date becomes an empty string. Otherwise the date is stored as
                    // compact text, not as a DateTime.
                    row[StringTable.DecodeString(1204422)] = family.IsExpiresOnNull() ? string.Empty : App.Formatting.DateTimeFormats.ToCompactDateText(family.ExpiresOn);
                    row[StringTable.DecodeString(1204450)] = entry.IsIdNull() ? -1 : entry.Id;
                    row[StringTable.DecodeString(1204474)] = entry.Name;
                    row[StringTable.DecodeString(1204486)] = family.Sort;
                    table.Rows.Add(row);
                }
            }

            return table;
        }

        /// <summary>
        /// Saves the displayed PDF document to a file chosen by the user.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void SaveReportAs()
        {
            this.ShowReportsPage();

            // The dialog is shown only when the flag is set.
            if (this.Session().AskForSettings) this.ShowSettingsDialog();

            // The flag is read again here, so if the settings dialog leaves it set, the save is
            // abandoned without a message.
            if (this.Session().AskForSettings) return;

            // With no records there is nothing to save, so the user gets an error box and the
            // method returns before any dialog opens.
            if (this.HasNoRecords())
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(TranslateKey(labelTexts, StringTable.DecodeString(1204502)),
                    TranslateKey(labelTexts, StringTable.DecodeString(1204530)), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            try
            {
                // The wait cursor is put back in finally, whether the user cancels, the save
                // succeeds or it throws.
                this.Cursor = Cursors.WaitCursor;
                var fileName = string.Empty;

                // We save the document.
                using (var dialog = new SaveFileDialog())
                {
                    dialog.AddExtension = true;
                    dialog.DefaultExt = StringTable.DecodeString(1204564);

                    // The last folder is used as the start directory only when the session holds a
                    // non-blank value.
                    if (!string.IsNullOrWhiteSpace(this.Session().GetLastFolder()))
                        dialog.InitialDirectory = this.Session().GetLastFolder();

                    dialog.FileName = this.BuildDefaultFileName();
                    dialog.Filter = StringTable.DecodeString(1204576);
                    dialog.FilterIndex = 1;
                    dialog.OverwritePrompt = true;
                    dialog.Title = TranslateKey(labelTexts, StringTable.DecodeString(1204622));

                    // On cancel nothing is written, the session is left unchanged and no status is
                    // raised.
                    if (dialog.ShowDialog() == DialogResult.OK)
                    {
                        fileName = dialog.FileName;
                        this.pdfViewer.SaveDocument(fileName);

                        // We initialize the ouput directory.
                        this.Session().SetLastFolder(Path.GetDirectoryName(fileName));
                        // The session is saved after SetLastFolder, so the next save dialog opens
                        // in this folder.
                        this.Session().Save(StringTable.DecodeString(1204656), EventArgs.Empty);
                        this.RaiseStatusChanged(this, new StatusMessageEventArgs(TranslateKey(labelTexts, StringTable.DecodeString(1204706)), this.successColor, Color.White));
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception from the dialog, SaveDocument or the session save ends up here.
                // The user sees an error status and a box showing the message and the stack trace.
                this.RaiseStatusChanged(this, new StatusMessageEventArgs(TranslateKey(labelTexts, StringTable.DecodeString(1204734)), this.errorColor, Color.White));

                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message + Environment.NewLine + ex.StackTrace, TranslateKey(labelTexts, StringTable.DecodeString(1204768)), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                this.Cursor = this.DefaultCursor;
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private string BuildDefaultFileName()
        {
            // Joins exportBaseName, today's date and the user name, with dots in the name replaced
            // by hyphens (for example "a.b" becomes "a-b").
            return string.Format(StringTable.DecodeString(1204802), exportBaseName, DateTime.Today.ToString(StringTable.DecodeString(1204896)), this.UserName().Replace('.', '-'));
        }

        /// <summary>
        /// Builds a summary of the records and opens it through the shell.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ComposeReportEmail()
        {
            this.ShowReportsPage();

            if (this.Session().AskForSettings) this.ShowSettingsDialog();

            if (this.Session().AskForSettings) return;

            if (this.HasNoRecords())
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(TranslateKey(labelTexts, StringTable.DecodeString(1204928)),
                    TranslateKey(labelTexts, StringTable.DecodeString(1204960)), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // The builder is declared outside the try so that finally can reach it.
            var summary = new System.Text.StringBuilder();

            try
            {
                string address = StringTable.DecodeString(1204998);

                string subject = string.Format(StringTable.DecodeString(1205036), DocumentPath,
                    UserName(), ownerName, ServerName());

                // These LINQ queries are deferred, so Any() and the foreach below each run the
                // ordering and filtering again.
                var primaryFamilies = this.masterdata.SecondTable.OrderBy(x => x.SortIndex)
                    .Where(x => x.IsEnabled == false);

                var secondaryFamilies = this.masterdata.SecondTable.OrderBy(x => x.SortIndex)
                    .Where(x => x.IsLocked == false);

                var families = this.masterdata.SixteenthTable.OrderBy(x => x.Sort)
                    .Where(x => x.IsHidden == false);

                summary.AppendLine(StringTable.DecodeString(1205164));
                summary.AppendLine();
                summary.AppendLine(StringTable.DecodeString(1205266));
                summary.AppendLine();
                summary.AppendLine(StringTable.DecodeString(1205312));
                summary.AppendLine(StringTable.DecodeString(1205466));
                summary.AppendLine();

                // Each section is written only when its query returns items. Its lines are
                // numbered from 1, and the section ends with a rule of 60 '=' characters.
                if (primaryFamilies.Any())
                {
                    var index = 1;
                    summary.AppendLine(StringTable.DecodeString(1205612));

                    foreach (var family in primaryFamilies)
                    {
                        // Counts the TenthTable rows whose SourceId equals the family's MasterId.
                        // The count is 0 when none match.
                        var count = this.masterdata.TenthTable.Count(x => x.SourceId == family.MasterId);

                        summary.AppendLine(string.Format(StringTable.DecodeString(1205698), index, family.Title2, count));
                        index++;
                    }

                    summary.AppendLine(new string('=', 60));
                }

                if (secondaryFamilies.Any())
                {
                    var index = 1;
                    summary.AppendLine(StringTable.DecodeString(1205768));

                    foreach (var family in secondaryFamilies)
                    {
                        // This section matches on Serial instead of SourceId.
                        var count = this.masterdata.TenthTable.Count(x => x.Serial == family.MasterId);

                        summary.AppendLine(string.Format(StringTable.DecodeString(1205864), index, family.Title2, count));
                        index++;
                    }

                    summary.AppendLine(new string('=', 60));
                }

                if (families.Any())
                {
                    var index = 1;
                    summary.AppendLine(StringTable.DecodeString(1205934));

                    foreach (var family in families)
                    {
                        // Counts every uuoBool9p row with this TypeId, without the hidden and
                        // null-Id filters that BuildFamilyTable applies. The count can therefore
                        // be higher than the number of rows that table gets for the family.
                        var count = this.masterdata.uuoBool9p.Count(x => x.TypeId == family.Id);

                        summary.AppendLine(string.Format(StringTable.DecodeString(1206004), index, family.Title, count));
                        index++;
                    }

                    summary.AppendLine(new string('=', 60));
                }

                summary.AppendLine();
                summary.AppendLine(StringTable.DecodeString(1206074));
                summary.AppendLine();

                // Six session values follow, each on its own line in this fixed order.
                summary.AppendLine(this.Session().NmvEnBBhQ());
                summary.AppendLine(this.Session().hap());
                summary.AppendLine(this.Session().CrxSdKoA6());
                summary.AppendLine(this.Session().CtbsChvkH());
                summary.AppendLine(this.Session().dLowxZwWU());
                summary.AppendLine(this.Session().h109jrnJf());

                summary.AppendLine();
                summary.AppendLine(StringTable.DecodeString(1206238));
                summary.AppendLine(StringTable.DecodeString(1206448));

                // The three replacements run in sequence over the whole text, so each one sees the
                // output of the one before.
                string body = summary.ToString()
                    .Replace(StringTable.DecodeString(1206758), StringTable.DecodeString(1206764))
                    .Replace(StringTable.DecodeString(1206770), StringTable.DecodeString(1206776))
                    .Replace(StringTable.DecodeString(1206786), StringTable.DecodeString(1206792));

                // The subject is escaped with Uri.EscapeDataString before it is joined into the
                // string passed to Process.Start.
                subject = Uri.EscapeDataString(subject);
                var process = new System.Diagnostics.Process();
                // The string is built in this order: a prefix, the address, a separator, the
                // subject, a second separator, then the body.
                process.StartInfo.FileName = StringTable.DecodeString(1206802) + address + StringTable.DecodeString(1206820) + subject
                    + StringTable.DecodeString(1206842) + body;

                // The started process is not waited on or disposed here.
                process.Start();
            }
            catch (Exception ex)
            {
                // Unlike SaveReportAs, this shows only the exception message, without the stack
                // trace, and raises no status event.
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, TranslateKey(labelTexts, StringTable.DecodeString(1206858)), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                summary = null;
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private Boolean HasNoRecords()
        {
            // Returns true only when the three values sum to zero. For example, 0, 0 and 0 gives
            // true, while 1, 0 and 0 gives false.
            return this.TopMargin + this.PageCompression + this.ColumnWidthMode == 0;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ShowReportsPage()
        {
            // Does nothing when the PDF page is already selected, so repeated calls leave the
            // accordion and ribbon as they are.
            if (!this.contentFrame.SelectedPage.Equals(this.PdfPage))
            {
                // pdfElement is set to navHelpItem before it is used to set both the active group
                // and the selected element.
                this.pdfElement = this.navHelpItem;
                this.accordion.ActiveGroup = this.pdfElement;
                this.accordion.SelectedElement = this.pdfElement;
                this.contentFrame.SelectedPage = this.PdfPage;

                // Initialize the ribbon selected page.
                this.RibbonControl.SelectedPage = pdfRibbonPage;
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void LoadData2()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // The busy state is raised before any fill and cleared in finally, even when a
                // fill throws.
                this.RaiseBusyChanged(this, new BusyStateEventArgs(TranslateKey(labelTexts, StringTable.DecodeString(1206896)), true));
                // The adapters fill their tables in this order. If one throws, the remaining
                // tables are not filled, while tables filled earlier keep their rows.
                this.familyAdapter.Fill(this.masterdata.FirstTable);
                this.noteAdapter.Fill(this.masterdata.ThirdTable);
                this.entryAdapter.Fill(this.masterdata.FifthTable);
                this.contactAdapter.Fill(this.masterdata.FourthTable);
                this.eventAdapter.Fill(this.masterdata.Items);
                this.reminderAdapter.Fill(this.masterdata.EighthTable);
                this.photoAdapter.Fill(this.masterdata.NinthTable);
            }
            catch (Exception ex)
            {
                this.RaiseStatusChanged(this, new StatusMessageEventArgs(TranslateKey(labelTexts, StringTable.DecodeString(1206928)), this.errorColor, Color.White));

                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message + Environment.NewLine + ex.StackTrace, TranslateKey(labelTexts, StringTable.DecodeString(1206970)), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                this.RaiseBusyChanged(this, new BusyStateEventArgs(string.Empty, false));

                this.Cursor = this.DefaultCursor;
                // isBusy is reset on every path, including after an exception.
                this.isBusy = false;
            }
        }
        #endregion
    }
}
