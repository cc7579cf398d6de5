/*
 * Builds one shared set of read-only cell editors and binds them to named columns in nine banded
 * grid views on the form. The method first signals a busy state and shows a wait cursor. It then
 * creates each repository item once and adds it to editorRepository. Next it points each grid's
 * ExternalRepository at that repository and assigns editors column by column, so one editor
 * instance serves many columns across several grids. Lookup editors read their rows from
 * lookupTables collections, so those collections are bound as they stand when this runs. Failures
 * are reported through a status event and a message box, and the finally block clears the busy
 * state and resets the cursor whether or not an exception occurred.
 */
using System;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.BandedGrid;

namespace BandedGridPages
{
    public partial class BandedGridForm : DevExpress.XtraEditors.XtraForm, Contracts.IToolTipHost, App.Localization.ITranslationLogger
    {
        /// <summary>
        /// NoInlining stops the JIT from folding this method into its caller, so it stays a
        /// distinct frame in stack traces, including the trace that the catch block below shows to
        /// the user.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void LoadColumnEditors()
        {
            // All editor creation and column binding sit inside one try block. If any step throws,
            // every step after it is skipped, and grids handled later in the sequence keep
            // whatever editors they had before. For example, an exception while binding a
            // PrimaryGrid column leaves Tertiary through Nonary untouched, while SecondaryGrid is
            // already fully bound.
            try
            {
                // Raises the busy notification with a label translated through TranslateKey over
                // labelTexts. The true flag marks the start of the busy period, and the finally
                // block raises the matching false with an empty text.
                RaiseBusyChanged(this, new BandedGridForm.BusyStateEventArgs(TranslateKey(labelTexts, Resources2.StringTable.DecodeString(1197978)), true));
                // The wait cursor is set on this form only. The finally block replaces it with
                // DefaultCursor, not with whatever cursor was active before this line.
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

                // padTextFormat is a plain read-only text editor with centred, wrapped text. It is
                // the most widely shared item: many columns in seven of the nine grids point at
                // this single instance, so changing a property here changes all of those columns
                // at once.
                DevExpress.XtraEditors.Repository.RepositoryItemTextEdit padTextFormat = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
                // Turning off the mouse wheel keeps wheel input from changing the cell value while
                // the pointer is over the editor. The same setting is repeated on every editor
                // below.
                padTextFormat.AllowMouseWheel = false;
                padTextFormat.ReadOnly = true;
                // DisplayText export mode makes exported cells carry the text the user sees rather
                // than the underlying value. This matters most for the image combo boxes and
                // lookups below, whose stored values are integers or keys.
                padTextFormat.ExportMode = DevExpress.XtraEditors.Repository.ExportMode.DisplayText;
                padTextFormat.AutoHeight = false;
                // In DevExpress appearances, a TextOptions setting takes effect only when its
                // UseTextOptions flag is on. This flag must therefore stay true for the alignment
                // and wrapping below to apply.
                padTextFormat.Appearance.Options.UseTextOptions = true;
                padTextFormat.Appearance.Options.UseTextOptions = true;
                padTextFormat.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
                padTextFormat.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
                // Because ReadOnly is set, the same alignment and wrapping are repeated on
                // AppearanceReadOnly, so they also hold when the editor renders in its read-only
                // state.
                padTextFormat.AppearanceReadOnly.Options.UseTextOptions = true;
                padTextFormat.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                padTextFormat.AppearanceReadOnly.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
                // Every call to this method creates fresh instances and adds them, so
                // editorRepository gains twenty items per call: one text editor, one hyperlink
                // editor, nine image combo boxes and nine lookups.
                editorRepository.Items.Add(padTextFormat);
                // physicalState maps a stored integer to a description. Each ImageComboBoxItem
                // takes a description, a value and an image index, and -1 means no image is drawn.
                // Only the values 0, 1 and 2 match an item here.
                DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox physicalState = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
                physicalState.AllowMouseWheel = false;
                physicalState.ReadOnly = true;
                physicalState.ExportMode = DevExpress.XtraEditors.Repository.ExportMode.DisplayText;
                // For example, a cell holding 1 matches the second item and shows its decoded
                // description. A cell holding 3 matches none of the three items.
                physicalState.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(Resources2.StringTable.DecodeString(1198006), 0, -1));
                physicalState.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(Resources2.StringTable.DecodeString(1198022), 1, -1));
                physicalState.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(Resources2.StringTable.DecodeString(1198046), 2, -1));
                physicalState.Appearance.Options.UseTextOptions = true;
                physicalState.Appearance.Options.UseTextOptions = true;
                // physicalState is the only image combo box given centred, wrapped text. The other
                // combo boxes below keep their default text options.
                physicalState.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
                physicalState.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
                physicalState.AppearanceReadOnly.Options.UseTextOptions = true;
                physicalState.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                physicalState.AppearanceReadOnly.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
                editorRepository.Items.Add(physicalState);

                // holdType defines five items with the consecutive values 0 to 4. It is bound in
                // every grid, so a new hold value needs an item here before it can display as text
                // anywhere.
                DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox holdType = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
                holdType.AllowMouseWheel = false;
                holdType.ReadOnly = true;
                holdType.ExportMode = DevExpress.XtraEditors.Repository.ExportMode.DisplayText;
                holdType.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(Resources2.StringTable.DecodeString(1198058), 0, -1));
                holdType.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(Resources2.StringTable.DecodeString(1198070), 1, -1));
                holdType.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(Resources2.StringTable.DecodeString(1198092), 2, -1));
                holdType.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(Resources2.StringTable.DecodeString(1198110), 3, -1));
                holdType.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(Resources2.StringTable.DecodeString(1198132), 4, -1));
                editorRepository.Items.Add(holdType);
                // status uses the non-consecutive values 0, 100 and 200. Matching is on exact
                // value, so a cell holding 150 or 1 matches no item. status is bound only in
                // SecondaryGrid and SeptenaryGrid.
                DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox status = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
                status.AllowMouseWheel = false;
                status.ReadOnly = true;
                status.ExportMode = DevExpress.XtraEditors.Repository.ExportMode.DisplayText;
                status.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(Resources2.StringTable.DecodeString(1198156), 0, -1));
                status.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(Resources2.StringTable.DecodeString(1198168), 100, -1));
                status.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(Resources2.StringTable.DecodeString(1198180), 200, -1));
                editorRepository.Items.Add(status);

                // location is a lookup editor over lookupTables.Locations. The cell stores the
                // value-member field, and the editor finds the row with that value and shows its
                // display-member field. The member names are decoded field names, and they must
                // exist in the bound rows for a match to be found.
                DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit location = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
                location.AllowMouseWheel = false;
                location.ReadOnly = true;
                location.ExportMode = DevExpress.XtraEditors.Repository.ExportMode.DisplayText;
                // ContentWidth sizes the drop-down to its content rather than to the cell width.
                // The same setting is used on every lookup below.
                location.PopupWidthMode = DevExpress.XtraEditors.PopupWidthMode.ContentWidth;
                // DataSource takes the collection reference held in lookupTables.Locations at this
                // moment. If lookupTables is assigned a different collection later, this editor
                // keeps the one it received here.
                location.DataSource = lookupTables.Locations;
                location.DisplayMember = Resources2.StringTable.DecodeString(1198192);
                location.KeyMember = Resources2.StringTable.DecodeString(1198204);
                location.ValueMember = Resources2.StringTable.DecodeString(1198212);
                editorRepository.Items.Add(location);
                // room repeats the location setup over lookupTables.Rooms with its own three
                // decoded member names. It is bound only in SecondaryGrid and SeptenaryGrid.
                DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit room = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
                room.AllowMouseWheel = false;
                room.ReadOnly = true;
                room.ExportMode = DevExpress.XtraEditors.Repository.ExportMode.DisplayText;
                room.PopupWidthMode = DevExpress.XtraEditors.PopupWidthMode.ContentWidth;
                room.DataSource = lookupTables.Rooms;
                room.DisplayMember = Resources2.StringTable.DecodeString(1198220);
                room.KeyMember = Resources2.StringTable.DecodeString(1198232);
                room.ValueMember = Resources2.StringTable.DecodeString(1198240);
                editorRepository.Items.Add(room);
                // cabinet uses the same lookup pattern over lookupTables.Cabinets and is bound in
                // the same two grids as room.
                DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit cabinet = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
                cabinet.AllowMouseWheel = false;
                cabinet.ReadOnly = true;
                cabinet.ExportMode = DevExpress.XtraEditors.Repository.ExportMode.DisplayText;
                cabinet.PopupWidthMode = DevExpress.XtraEditors.PopupWidthMode.ContentWidth;
                cabinet.DataSource = lookupTables.Cabinets;
                cabinet.DisplayMember = Resources2.StringTable.DecodeString(1198248);
                cabinet.KeyMember = Resources2.StringTable.DecodeString(1198260);
                cabinet.ValueMember = Resources2.StringTable.DecodeString(1198268);
                editorRepository.Items.Add(cabinet);
                // shelf is a lookup over lookupTables.Shelves. It is bound in PrimaryGrid,
                // TertiaryGrid and QuaternaryGrid.
                DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit shelf = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
                shelf.AllowMouseWheel = false;
                shelf.ReadOnly = true;
                shelf.ExportMode = DevExpress.XtraEditors.Repository.ExportMode.DisplayText;
                shelf.PopupWidthMode = DevExpress.XtraEditors.PopupWidthMode.ContentWidth;
                shelf.DataSource = lookupTables.Shelves;
                shelf.DisplayMember = Resources2.StringTable.DecodeString(1198276);
                shelf.KeyMember = Resources2.StringTable.DecodeString(1198294);
                shelf.ValueMember = Resources2.StringTable.DecodeString(1198302);
                editorRepository.Items.Add(shelf);
                // floor is a lookup over lookupTables.Floors. It is bound to a single column in
                // PrimaryGrid only.
                DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit floor = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
                floor.AllowMouseWheel = false;
                floor.ReadOnly = true;
                floor.ExportMode = DevExpress.XtraEditors.Repository.ExportMode.DisplayText;
                floor.PopupWidthMode = DevExpress.XtraEditors.PopupWidthMode.ContentWidth;
                floor.DataSource = lookupTables.Floors;
                floor.DisplayMember = Resources2.StringTable.DecodeString(1198310);
                floor.KeyMember = Resources2.StringTable.DecodeString(1198328);
                floor.ValueMember = Resources2.StringTable.DecodeString(1198336);
                editorRepository.Items.Add(floor);
                // bench is a lookup over lookupTables.Benches. It is bound in PrimaryGrid,
                // TertiaryGrid, QuaternaryGrid and QuinaryGrid.
                DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit bench = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
                bench.AllowMouseWheel = false;
                bench.ReadOnly = true;
                bench.ExportMode = DevExpress.XtraEditors.Repository.ExportMode.DisplayText;
                bench.PopupWidthMode = DevExpress.XtraEditors.PopupWidthMode.ContentWidth;
                bench.DataSource = lookupTables.Benches;
                bench.DisplayMember = Resources2.StringTable.DecodeString(1198344);
                bench.KeyMember = Resources2.StringTable.DecodeString(1198356);
                bench.ValueMember = Resources2.StringTable.DecodeString(1198364);
                editorRepository.Items.Add(bench);
                // designation is a lookup over lookupTables.Designations. It is bound as the first
                // column assignment in SenaryGrid, OctonaryGrid and NonaryGrid.
                DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit designation = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
                designation.AllowMouseWheel = false;
                designation.ReadOnly = true;
                designation.ExportMode = DevExpress.XtraEditors.Repository.ExportMode.DisplayText;
                designation.PopupWidthMode = DevExpress.XtraEditors.PopupWidthMode.ContentWidth;
                designation.DataSource = lookupTables.Designations;
                designation.DisplayMember = Resources2.StringTable.DecodeString(1198372);
                designation.KeyMember = Resources2.StringTable.DecodeString(1198384);
                designation.ValueMember = Resources2.StringTable.DecodeString(1198392);
                editorRepository.Items.Add(designation);

                // position is a lookup over lookupTables.Positions. It is bound only in
                // TertiaryGrid and QuaternaryGrid.
                DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit position = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
                position.AllowMouseWheel = false;
                position.ReadOnly = true;
                position.ExportMode = DevExpress.XtraEditors.Repository.ExportMode.DisplayText;
                position.PopupWidthMode = DevExpress.XtraEditors.PopupWidthMode.ContentWidth;
                position.DataSource = lookupTables.Positions;
                position.DisplayMember = Resources2.StringTable.DecodeString(1198400);
                position.KeyMember = Resources2.StringTable.DecodeString(1198428);
                position.ValueMember = Resources2.StringTable.DecodeString(1198436);
                editorRepository.Items.Add(position);


                // usageType maps the values 0, 1 and 2 to decoded descriptions. It is bound in
                // PrimaryGrid and QuaternaryGrid.
                DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox usageType = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
                usageType.AllowMouseWheel = false;
                usageType.ReadOnly = true;
                usageType.ExportMode = DevExpress.XtraEditors.Repository.ExportMode.DisplayText;
                usageType.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(Resources2.StringTable.DecodeString(1198444), 0, -1));
                usageType.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(Resources2.StringTable.DecodeString(1198456), 1, -1));
                usageType.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(Resources2.StringTable.DecodeString(1198468), 2, -1));
                editorRepository.Items.Add(usageType);
                // containerType maps the values 0 to 2 and is bound only to one PrimaryGrid
                // column.
                DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox containerType = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
                containerType.AllowMouseWheel = false;
                containerType.ReadOnly = true;
                containerType.ExportMode = DevExpress.XtraEditors.Repository.ExportMode.DisplayText;
                containerType.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(Resources2.StringTable.DecodeString(1198484), 0, -1));
                containerType.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(Resources2.StringTable.DecodeString(1198520), 1, -1));
                containerType.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(Resources2.StringTable.DecodeString(1198562), 2, -1));
                editorRepository.Items.Add(containerType);
                // specificChemicalUnitId maps six values, 0 to 5, to decoded descriptions and is
                // bound only to one PrimaryGrid column. A stored 6 or higher matches no item.
                DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox specificChemicalUnitId = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
                specificChemicalUnitId.AllowMouseWheel = false;
                specificChemicalUnitId.ReadOnly = true;
                specificChemicalUnitId.ExportMode = DevExpress.XtraEditors.Repository.ExportMode.DisplayText;
                specificChemicalUnitId.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(Resources2.StringTable.DecodeString(1198598), 0, -1));
                specificChemicalUnitId.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(Resources2.StringTable.DecodeString(1198618), 1, -1));
                specificChemicalUnitId.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(Resources2.StringTable.DecodeString(1198644), 2, -1));
                specificChemicalUnitId.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(Resources2.StringTable.DecodeString(1198658), 3, -1));
                specificChemicalUnitId.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(Resources2.StringTable.DecodeString(1198690), 4, -1));
                specificChemicalUnitId.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(Resources2.StringTable.DecodeString(1198732), 5, -1));
                editorRepository.Items.Add(specificChemicalUnitId);

                // yesNoField holds seven items with the values 0 to 6 and is bound only in
                // PrimaryGrid.
                DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox yesNoField = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
                yesNoField.AllowMouseWheel = false;
                yesNoField.ReadOnly = true;
                yesNoField.ExportMode = DevExpress.XtraEditors.Repository.ExportMode.DisplayText;
                yesNoField.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(Resources2.StringTable.DecodeString(1198764), 0, -1));
                yesNoField.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(Resources2.StringTable.DecodeString(1198786), 1, -1));
                yesNoField.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(Resources2.StringTable.DecodeString(1198806), 2, -1));
                yesNoField.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(Resources2.StringTable.DecodeString(1198824), 3, -1));
                yesNoField.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(Resources2.StringTable.DecodeString(1198834), 4, -1));
                yesNoField.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(Resources2.StringTable.DecodeString(1198844), 5, -1));
                yesNoField.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(Resources2.StringTable.DecodeString(1198854), 6, -1));
                editorRepository.Items.Add(yesNoField);


                // yesNoFieldWithoutBlank covers the same values, 0 to 6, as yesNoField, but its
                // seven descriptions come from separate decoded strings. It is the editor used
                // only in QuaternaryGrid, so edits to one of these two item lists do not carry
                // over to the other.
                DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox yesNoFieldWithoutBlank = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
                yesNoFieldWithoutBlank.AllowMouseWheel = false;
                yesNoFieldWithoutBlank.ReadOnly = true;
                yesNoFieldWithoutBlank.ExportMode = DevExpress.XtraEditors.Repository.ExportMode.DisplayText;
                yesNoFieldWithoutBlank.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(Resources2.StringTable.DecodeString(1198868), 0, -1));
                yesNoFieldWithoutBlank.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(Resources2.StringTable.DecodeString(1198874), 1, -1));
                yesNoFieldWithoutBlank.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(Resources2.StringTable.DecodeString(1198894), 2, -1));
                yesNoFieldWithoutBlank.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(Resources2.StringTable.DecodeString(1198912), 3, -1));
                yesNoFieldWithoutBlank.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(Resources2.StringTable.DecodeString(1198922), 4, -1));
                yesNoFieldWithoutBlank.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(Resources2.StringTable.DecodeString(1198932), 5, -1));
                yesNoFieldWithoutBlank.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(Resources2.StringTable.DecodeString(1198942), 6, -1));
                editorRepository.Items.Add(yesNoFieldWithoutBlank);
                // linkedFile is the only hyperlink editor. SingleClick lets one click act on the
                // link instead of first focusing the cell. It is bound only in QuinaryGrid.
                DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit linkedFile = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
                linkedFile.AllowMouseWheel = false;
                linkedFile.ReadOnly = true;
                linkedFile.SingleClick = true;
                linkedFile.ExportMode = DevExpress.XtraEditors.Repository.ExportMode.DisplayText;
                linkedFile.AutoHeight = false;
                editorRepository.Items.Add(linkedFile);
                // importApprovedField maps the values 0 to 3 and is bound in OctonaryGrid and
                // NonaryGrid.
                DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox importApprovedField = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
                importApprovedField.AllowMouseWheel = false;
                importApprovedField.ReadOnly = true;
                importApprovedField.ExportMode = DevExpress.XtraEditors.Repository.ExportMode.DisplayText;
                importApprovedField.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(Resources2.StringTable.DecodeString(1198956), 0, -1));
                importApprovedField.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(Resources2.StringTable.DecodeString(1198972), 1, -1));
                importApprovedField.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(Resources2.StringTable.DecodeString(1198990), 2, -1));
                importApprovedField.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(Resources2.StringTable.DecodeString(1199010), 3, -1));
                editorRepository.Items.Add(importApprovedField);
                
                // oeelconditionField has only two items, with the values 2 and 3, so a cell
                // holding 0 or 1 matches neither. It is bound only in NonaryGrid.
                DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox oeelconditionField = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
                oeelconditionField.AllowMouseWheel = false;
                oeelconditionField.ReadOnly = true;
                oeelconditionField.ExportMode = DevExpress.XtraEditors.Repository.ExportMode.DisplayText;
                oeelconditionField.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(Resources2.StringTable.DecodeString(1199026), 2, -1));
                oeelconditionField.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(Resources2.StringTable.DecodeString(1199044), 3, -1));
                editorRepository.Items.Add(oeelconditionField);
                // Each grid's ExternalRepository is pointed at the shared repository before its
                // columns are bound, so the grid works with the same item instances created above
                // rather than holding copies of its own.
                SecondaryGrid.ExternalRepository = editorRepository;
                // The cast throws InvalidCastException if MainView is some other view type, and
                // that exception is handled by the catch block below. The null check covers a grid
                // with no main view, in which case its column binding is skipped.
                var bandedView = (BandedGridView)SecondaryGrid.MainView;
                if (bandedView != null)
                {
                    // Columns are looked up by decoded field name. SecondaryGrid binds ten
                    // columns, four of them to padTextFormat, and it is the only grid besides
                    // PrimaryGrid that uses location.
                    bandedView.Columns[Resources2.StringTable.DecodeString(1199062)].ColumnEdit = location;
                    bandedView.Columns[Resources2.StringTable.DecodeString(1199090)].ColumnEdit = padTextFormat;
                    bandedView.Columns[Resources2.StringTable.DecodeString(1199110)].ColumnEdit = padTextFormat;
                    bandedView.Columns[Resources2.StringTable.DecodeString(1199146)].ColumnEdit = holdType;
                    bandedView.Columns[Resources2.StringTable.DecodeString(1199174)].ColumnEdit = room;
                    bandedView.Columns[Resources2.StringTable.DecodeString(1199196)].ColumnEdit = cabinet;
                    bandedView.Columns[Resources2.StringTable.DecodeString(1199228)].ColumnEdit = padTextFormat;
                    bandedView.Columns[Resources2.StringTable.DecodeString(1199274)].ColumnEdit = padTextFormat;
                    bandedView.Columns[Resources2.StringTable.DecodeString(1199310)].ColumnEdit = status;
                    bandedView.Columns[Resources2.StringTable.DecodeString(1199336)].ColumnEdit = physicalState;
                }

                // PrimaryGrid is handled after SecondaryGrid. This order matters only when a
                // failure happens, since it decides which grids were bound before the catch runs.
                PrimaryGrid.ExternalRepository = editorRepository;
                // The bandedView variable is reused for each grid in turn, so every block below
                // works only with the view just read from its own grid.
                bandedView = (BandedGridView)PrimaryGrid.MainView;
                if (bandedView != null)
                {
                    // PrimaryGrid receives the most assignments, twenty-five in all. Fourteen of
                    // them use padTextFormat, and it alone uses floor, containerType,
                    // specificChemicalUnitId and yesNoField.
                    bandedView.Columns[Resources2.StringTable.DecodeString(1199350)].ColumnEdit = holdType;
                    bandedView.Columns[Resources2.StringTable.DecodeString(1199378)].ColumnEdit = bench;
                    bandedView.Columns[Resources2.StringTable.DecodeString(1199392)].ColumnEdit = shelf;
                    bandedView.Columns[Resources2.StringTable.DecodeString(1199412)].ColumnEdit = padTextFormat;
                    bandedView.Columns[Resources2.StringTable.DecodeString(1199436)].ColumnEdit = location;
                    bandedView.Columns[Resources2.StringTable.DecodeString(1199464)].ColumnEdit = floor;
                    bandedView.Columns[Resources2.StringTable.DecodeString(1199484)].ColumnEdit = padTextFormat;
                    bandedView.Columns[Resources2.StringTable.DecodeString(1199514)].ColumnEdit = usageType;
                    bandedView.Columns[Resources2.StringTable.DecodeString(1199544)].ColumnEdit = padTextFormat;
                    bandedView.Columns[Resources2.StringTable.DecodeString(1199578)].ColumnEdit = padTextFormat;
                    bandedView.Columns[Resources2.StringTable.DecodeString(1199612)].ColumnEdit = padTextFormat;
                    bandedView.Columns[Resources2.StringTable.DecodeString(1199644)].ColumnEdit = padTextFormat;
                    bandedView.Columns[Resources2.StringTable.DecodeString(1199676)].ColumnEdit = padTextFormat;
                    bandedView.Columns[Resources2.StringTable.DecodeString(1199704)].ColumnEdit = padTextFormat;
                    bandedView.Columns[Resources2.StringTable.DecodeString(1199730)].ColumnEdit = containerType;
                    bandedView.Columns[Resources2.StringTable.DecodeString(1199772)].ColumnEdit = specificChemicalUnitId;
                    bandedView.Columns[Resources2.StringTable.DecodeString(1199816)].ColumnEdit = padTextFormat;
                    bandedView.Columns[Resources2.StringTable.DecodeString(1199848)].ColumnEdit = padTextFormat;
                    bandedView.Columns[Resources2.StringTable.DecodeString(1199902)].ColumnEdit = padTextFormat;
                    bandedView.Columns[Resources2.StringTable.DecodeString(1199940)].ColumnEdit = padTextFormat;
                    bandedView.Columns[Resources2.StringTable.DecodeString(1199972)].ColumnEdit = padTextFormat;
                    bandedView.Columns[Resources2.StringTable.DecodeString(1200006)].ColumnEdit = yesNoField;
                    bandedView.Columns[Resources2.StringTable.DecodeString(1200042)].ColumnEdit = padTextFormat;
                    bandedView.Columns[Resources2.StringTable.DecodeString(1200064)].ColumnEdit = padTextFormat;
                    bandedView.Columns[Resources2.StringTable.DecodeString(1200090)].ColumnEdit = physicalState;
                }
                // TertiaryGrid binds five columns: holdType, bench, shelf, position and
                // physicalState. It uses no plain text editor.
                TertiaryGrid.ExternalRepository = editorRepository;
                bandedView = (BandedGridView)TertiaryGrid.MainView;
                if (bandedView != null)
                {
                    bandedView.Columns[Resources2.StringTable.DecodeString(1200104)].ColumnEdit = holdType;
                    bandedView.Columns[Resources2.StringTable.DecodeString(1200132)].ColumnEdit = bench;
                    bandedView.Columns[Resources2.StringTable.DecodeString(1200146)].ColumnEdit = shelf;
                    bandedView.Columns[Resources2.StringTable.DecodeString(1200166)].ColumnEdit = position;
                    bandedView.Columns[Resources2.StringTable.DecodeString(1200186)].ColumnEdit = physicalState;
                }

                // QuaternaryGrid binds fourteen columns and is the only grid that uses
                // yesNoFieldWithoutBlank.
                QuaternaryGrid.ExternalRepository = editorRepository;
                bandedView = (BandedGridView)QuaternaryGrid.MainView;
                if (bandedView != null)
                {
                    bandedView.Columns[Resources2.StringTable.DecodeString(1200200)].ColumnEdit = holdType;
                    bandedView.Columns[Resources2.StringTable.DecodeString(1200228)].ColumnEdit = bench;
                    bandedView.Columns[Resources2.StringTable.DecodeString(1200242)].ColumnEdit = usageType;
                    bandedView.Columns[Resources2.StringTable.DecodeString(1200272)].ColumnEdit = shelf;
                    bandedView.Columns[Resources2.StringTable.DecodeString(1200292)].ColumnEdit = position;
                    bandedView.Columns[Resources2.StringTable.DecodeString(1200312)].ColumnEdit = padTextFormat;
                    bandedView.Columns[Resources2.StringTable.DecodeString(1200344)].ColumnEdit = padTextFormat;
                    bandedView.Columns[Resources2.StringTable.DecodeString(1200378)].ColumnEdit = yesNoFieldWithoutBlank;
                    bandedView.Columns[Resources2.StringTable.DecodeString(1200398)].ColumnEdit = padTextFormat;
                    bandedView.Columns[Resources2.StringTable.DecodeString(1200420)].ColumnEdit = padTextFormat;
                    bandedView.Columns[Resources2.StringTable.DecodeString(1200446)].ColumnEdit = padTextFormat;
                    bandedView.Columns[Resources2.StringTable.DecodeString(1200464)].ColumnEdit = padTextFormat;
                    bandedView.Columns[Resources2.StringTable.DecodeString(1200486)].ColumnEdit = physicalState;
                    bandedView.Columns[Resources2.StringTable.DecodeString(1200500)].ColumnEdit = padTextFormat;
                }
                // QuinaryGrid binds five columns, including the single hyperlink column backed by
                // linkedFile.
                QuinaryGrid.ExternalRepository = editorRepository;
                bandedView = (BandedGridView)QuinaryGrid.MainView;
                if (bandedView != null)
                {
                    bandedView.Columns[Resources2.StringTable.DecodeString(1200516)].ColumnEdit = holdType;
                    bandedView.Columns[Resources2.StringTable.DecodeString(1200544)].ColumnEdit = bench;
                    bandedView.Columns[Resources2.StringTable.DecodeString(1200558)].ColumnEdit = linkedFile;
                    bandedView.Columns[Resources2.StringTable.DecodeString(1200576)].ColumnEdit = padTextFormat;
                    bandedView.Columns[Resources2.StringTable.DecodeString(1200602)].ColumnEdit = physicalState;
                }
                // SeptenaryGrid binds seven columns using a subset of SecondaryGrid's editors,
                // without location.
                SeptenaryGrid.ExternalRepository = editorRepository;
                bandedView = (BandedGridView)SeptenaryGrid.MainView;
                if (bandedView != null)
                {
                    bandedView.Columns[Resources2.StringTable.DecodeString(1200616)].ColumnEdit = holdType;
                    bandedView.Columns[Resources2.StringTable.DecodeString(1200644)].ColumnEdit = room;
                    bandedView.Columns[Resources2.StringTable.DecodeString(1200666)].ColumnEdit = cabinet;
                    bandedView.Columns[Resources2.StringTable.DecodeString(1200698)].ColumnEdit = padTextFormat;
                    bandedView.Columns[Resources2.StringTable.DecodeString(1200744)].ColumnEdit = padTextFormat;
                    bandedView.Columns[Resources2.StringTable.DecodeString(1200780)].ColumnEdit = status;
                    bandedView.Columns[Resources2.StringTable.DecodeString(1200806)].ColumnEdit = physicalState;
                }

                // SenaryGrid binds designation, holdType and physicalState, then ten columns to
                // padTextFormat.
                SenaryGrid.ExternalRepository = editorRepository;
                bandedView = (BandedGridView)SenaryGrid.MainView;
                if (bandedView != null)
                {
                    bandedView.Columns[Resources2.StringTable.DecodeString(1200820)].ColumnEdit = designation;
                    bandedView.Columns[Resources2.StringTable.DecodeString(1200834)].ColumnEdit = holdType;
                    bandedView.Columns[Resources2.StringTable.DecodeString(1200886)].ColumnEdit = physicalState;
                    bandedView.Columns[Resources2.StringTable.DecodeString(1200924)].ColumnEdit = padTextFormat;
                    bandedView.Columns[Resources2.StringTable.DecodeString(1200954)].ColumnEdit = padTextFormat;
                    bandedView.Columns[Resources2.StringTable.DecodeString(1201008)].ColumnEdit = padTextFormat;
                    bandedView.Columns[Resources2.StringTable.DecodeString(1201034)].ColumnEdit = padTextFormat;
                    bandedView.Columns[Resources2.StringTable.DecodeString(1201066)].ColumnEdit = padTextFormat;
                    bandedView.Columns[Resources2.StringTable.DecodeString(1201102)].ColumnEdit = padTextFormat;
                    bandedView.Columns[Resources2.StringTable.DecodeString(1201136)].ColumnEdit = padTextFormat;
                    bandedView.Columns[Resources2.StringTable.DecodeString(1201168)].ColumnEdit = padTextFormat;
                    bandedView.Columns[Resources2.StringTable.DecodeString(1201190)].ColumnEdit = padTextFormat;
                    bandedView.Columns[Resources2.StringTable.DecodeString(1201216)].ColumnEdit = padTextFormat;
                }

                // OctonaryGrid has the same leading three editors as SenaryGrid, followed by
                // importApprovedField and eleven padTextFormat columns.
                OctonaryGrid.ExternalRepository = editorRepository;
                bandedView = (BandedGridView)OctonaryGrid.MainView;
                if (bandedView != null)
                {
                    bandedView.Columns[Resources2.StringTable.DecodeString(1201262)].ColumnEdit = designation;
                    bandedView.Columns[Resources2.StringTable.DecodeString(1201276)].ColumnEdit = holdType;
                    bandedView.Columns[Resources2.StringTable.DecodeString(1201328)].ColumnEdit = physicalState;
                    bandedView.Columns[Resources2.StringTable.DecodeString(1201366)].ColumnEdit = importApprovedField;
                    bandedView.Columns[Resources2.StringTable.DecodeString(1201402)].ColumnEdit = padTextFormat;
                    bandedView.Columns[Resources2.StringTable.DecodeString(1201432)].ColumnEdit = padTextFormat;
                    bandedView.Columns[Resources2.StringTable.DecodeString(1201486)].ColumnEdit = padTextFormat;
                    bandedView.Columns[Resources2.StringTable.DecodeString(1201512)].ColumnEdit = padTextFormat;
                    bandedView.Columns[Resources2.StringTable.DecodeString(1201544)].ColumnEdit = padTextFormat;
                    bandedView.Columns[Resources2.StringTable.DecodeString(1201580)].ColumnEdit = padTextFormat;
                    bandedView.Columns[Resources2.StringTable.DecodeString(1201614)].ColumnEdit = padTextFormat;
                    bandedView.Columns[Resources2.StringTable.DecodeString(1201646)].ColumnEdit = padTextFormat;
                    bandedView.Columns[Resources2.StringTable.DecodeString(1201668)].ColumnEdit = padTextFormat;
                    bandedView.Columns[Resources2.StringTable.DecodeString(1201694)].ColumnEdit = padTextFormat;
                    bandedView.Columns[Resources2.StringTable.DecodeString(1201720)].ColumnEdit = padTextFormat;
                }
                // NonaryGrid has the same leading editors as OctonaryGrid plus oeelconditionField,
                // followed by ten padTextFormat columns. It is the only grid that binds every one
                // of the enumeration editors it uses from both import and condition fields.
                NonaryGrid.ExternalRepository = editorRepository;
                bandedView = (BandedGridView)NonaryGrid.MainView;
                if (bandedView != null)
                {
                    bandedView.Columns[Resources2.StringTable.DecodeString(1201766)].ColumnEdit = designation;
                    bandedView.Columns[Resources2.StringTable.DecodeString(1201780)].ColumnEdit = holdType;
                    bandedView.Columns[Resources2.StringTable.DecodeString(1201832)].ColumnEdit = physicalState;
                    bandedView.Columns[Resources2.StringTable.DecodeString(1201870)].ColumnEdit = importApprovedField;
                    bandedView.Columns[Resources2.StringTable.DecodeString(1201906)].ColumnEdit = oeelconditionField;
                    bandedView.Columns[Resources2.StringTable.DecodeString(1201936)].ColumnEdit = padTextFormat;
                    bandedView.Columns[Resources2.StringTable.DecodeString(1201966)].ColumnEdit = padTextFormat;
                    bandedView.Columns[Resources2.StringTable.DecodeString(1202020)].ColumnEdit = padTextFormat;
                    bandedView.Columns[Resources2.StringTable.DecodeString(1202046)].ColumnEdit = padTextFormat;
                    bandedView.Columns[Resources2.StringTable.DecodeString(1202078)].ColumnEdit = padTextFormat;
                    bandedView.Columns[Resources2.StringTable.DecodeString(1202114)].ColumnEdit = padTextFormat;
                    bandedView.Columns[Resources2.StringTable.DecodeString(1202148)].ColumnEdit = padTextFormat;
                    bandedView.Columns[Resources2.StringTable.DecodeString(1202180)].ColumnEdit = padTextFormat;
                    bandedView.Columns[Resources2.StringTable.DecodeString(1202202)].ColumnEdit = padTextFormat;
                    bandedView.Columns[Resources2.StringTable.DecodeString(1202228)].ColumnEdit = padTextFormat;
                }
            }
            catch (Exception ex)
            {
                // The error path first raises a status event whose translated message is drawn
                // with errorColor as its first colour and white as its second. The exception is
                // not rethrown, so the caller continues as if loading finished, even though some
                // grids may be only partly bound.
                RaiseStatusChanged(this, new BandedGridForm.StatusMessageEventArgs(TranslateKey(labelTexts, Resources2.StringTable.DecodeString(1202274)), errorColor, System.Drawing.Color.White));
                // The message box shows both the exception message and its stack trace, joined by
                // a newline, under a translated caption, with a single OK button and an error
                // icon.
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message + System.Environment.NewLine + ex.StackTrace, TranslateKey(labelTexts, Resources2.StringTable.DecodeString(1202312)), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
            finally
            {

                // Clearing the busy state here pairs with the start signal raised at the top of
                // the method. It runs after success and after the catch block alike, so listeners
                // never stay in the busy state.
                RaiseBusyChanged(this, new BandedGridForm.BusyStateEventArgs(string.Empty, false));
                // DefaultCursor is the form's standard cursor. Resetting to it here undoes the
                // wait cursor set at the top, whether the load succeeded or failed.
                this.Cursor = this.DefaultCursor;
            }

        }
    }
}
