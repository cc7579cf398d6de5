using System;
using System.Data;
using App.Lookups;
using App.Ui.Bars;
using Masterdata;

namespace BandedGridPages
{
    // The form's data members that stand in no other part: the table adapters LoadData2 fills
    // the data set with, the lookup tables of the column editors, the report counts, and the
    // predicates of the report and button lookups.
    public partial class BandedGridForm
    {
        private readonly TableAdaptersMain.TypedTableAdapter<MasterdataDataSet.ExtraTable> familyAdapter = new TableAdaptersMain.TypedTableAdapter<MasterdataDataSet.ExtraTable>();
        private readonly TableAdaptersMain.TypedTableAdapter<MasterdataDataSet.LookupTable> noteAdapter = new TableAdaptersMain.TypedTableAdapter<MasterdataDataSet.LookupTable>();
        private readonly TableAdaptersMain.TypedTableAdapter<MasterdataDataSet.MasterdataTable12> entryAdapter = new TableAdaptersMain.TypedTableAdapter<MasterdataDataSet.MasterdataTable12>();
        private readonly TableAdaptersMain.TypedTableAdapter<MasterdataDataSet.MasterdataTable> contactAdapter = new TableAdaptersMain.TypedTableAdapter<MasterdataDataSet.MasterdataTable>();
        private readonly MasterdataItemTableAdapters.PrimaryTableAdapter eventAdapter = new MasterdataItemTableAdapters.PrimaryTableAdapter();
        private readonly TableAdaptersMain.TypedTableAdapter<MasterdataDataSet.ColumnNames> reminderAdapter = new TableAdaptersMain.TypedTableAdapter<MasterdataDataSet.ColumnNames>();
        private readonly TableAdaptersMain.TypedTableAdapter<MasterdataDataSet.FirstTable2> photoAdapter = new TableAdaptersMain.TypedTableAdapter<MasterdataDataSet.FirstTable2>();

        private readonly LookupTableSet lookupTables = new LookupTableSet();

        // The counts handed to the report; the save and mail paths treat the sum of the first,
        // fifth and tenth as the number of records.
        private int TopMargin, BottomMargin, B91tzedUvD, RightMargin, PageCompression, PageNumbering, HeaderRows, FooterRows, GroupingLevel, ColumnWidthMode, FontScale, ImageQuality, OutlineLevel;

        /// <summary>
        /// The tables the lookup editors of the grid columns show; a table left null gives its
        /// column no display text.
        /// </summary>
        private sealed class LookupTableSet
        {
            public DataTable Locations, Rooms, Cabinets, Shelves, Floors, Benches, Designations, Positions;
        }

        private void RefreshBarCaptions()
        {
            barCaptionItem.Caption = DocumentPath ?? string.Empty;
            RibbonControl.Refresh();
        }

        private void ClearAccordionSelection()
        {
            accordion.SelectedElement = null;
        }

        /// <summary>
        /// Lists the documents of the first table in the document selector, by id, and selects the
        /// first one.
        /// </summary>
        private void PopulateComboBox()
        {
            documentSelectorRepository.Items.Clear();
            foreach (MasterdataDataSet.ExtraRow row in masterdata.FirstTable)
                documentSelectorRepository.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(row.Name, row.Id));
            if (masterdata.FirstTable.Count > 0) barZoomEdit.EditValue = masterdata.FirstTable[0].Id;
        }

        /// <summary>
        /// Empties the data set; unless only a clear is asked for, the tables are then filled anew.
        /// </summary>
        private void ReloadData(bool clearOnly)
        {
            masterdata.Clear();
            if (!clearOnly) LoadData2();
        }

        private void OnOpenLinkClicked(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            if (e.EditValue == null) return;
            System.Diagnostics.Process.Start(e.EditValue.ToString());
            e.Handled = true;
        }

        private sealed class MethodFilter
        {
            public int designMethod;

            internal bool Matches(MasterdataDataSet.MasterDataRow family)
            {
                return family.DesignMethod == designMethod;
            }
        }

        private sealed class FamilyFilter
        {
            public MasterdataDataSet.MasterDataRow family;

            internal bool Matches(MasterdataDataSet.MasterdataRow2 item)
            {
                return item.SourceId == family.MasterId;
            }
        }

        private sealed class AnchorFilter
        {
            public MasterdataDataSet.MasterdataRow2 anchor;

            internal bool Matches(MasterdataDataSet.ItemRow item)
            {
                return item.Number == anchor.Position;
            }
        }

        private sealed class AnchorInfo
        {
            public int anchorType;

            internal bool Matches(LookupItem lookup)
            {
                return lookup.Code() == anchorType;
            }
        }

        private sealed partial class PredicateCache
        {
            // The buttons of the grouping actions: group, expand, collapse, ungroup, header bands.
            internal bool IsKindOne(BarItemSpec b) { return b.HasKind(BarItemKind.Group); }
            internal bool IsKindTwo(BarItemSpec b) { return b.HasKind(BarItemKind.Expand); }
            internal bool IsKindThree(BarItemSpec b) { return b.HasKind(BarItemKind.Collapse); }
            internal bool IsKindFour(BarItemSpec b) { return b.HasKind(BarItemKind.Ungroup); }
            internal bool IsKindFive(BarItemSpec b) { return b.HasKind(BarItemKind.Expand); }
            internal bool IsKindSix(BarItemSpec b) { return b.HasKind(BarItemKind.Collapse); }
            internal bool IsKindSeven(BarItemSpec b) { return b.HasKind(BarItemKind.Ungroup); }
            internal bool IsKindEight(BarItemSpec b) { return b.HasKind(BarItemKind.Group); }
            internal bool IsKindTwentyThree(BarItemSpec b) { return b.HasKind(BarItemKind.HeaderBands); }
        }
    }
}
