/*
 * Builds the data behind a DevExpress report schedule from a project document. PopulateFromProject
 * stores the project model and splits its sections by Status: 0 goes to the primary anchor list
 * and 3 to the secondary list. It takes the model's bookmarks as the rebar list, totals item or
 * tag counts for each list, and flattens each list into a DataTable through one of two
 * DataColumnsInitializer overloads. InitReport then passes all of this state down to every visible
 * subreport and recurses, so nested subreports use the same lists, tables and counts as the top
 * report. InitializeComponent lays out an A4 page measured in tenths of a millimetre.
 */
using System;

using System.Collections.Generic;

using System.ComponentModel;

using System.Data;

using System.Drawing;

using System.Drawing.Printing;

using System.Linq;

using DevExpress.XtraReports.UI;

using ConfigModel;

using ItemCatalog;

namespace RebarAnchorReports
{
    /// <summary>
    /// Serves both as the top-level report and as the report source of its own subreports. State is
    /// held in private fields behind Get/Set pairs so that a parent report can copy it field by
    /// field.
    /// </summary>
    public class RebarScheduleReport : DevExpress.XtraReports.UI.XtraReport
    {
        public RebarScheduleReport()
        {
            // Creates the bands and page settings; lists, tables and counts stay null or zero
            // until PopulateFromProject or a parent's InitReport fills them.
            this.InitializeComponent();
        }

        /// <summary>
        /// Propagates this report's state into each visible subreport and recurses into it, so the
        /// copying reaches any depth of nesting. Hidden subreports are skipped and keep whatever
        /// state they had.
        /// </summary>
        protected virtual void InitReport()
        {
            foreach (XRSubreport subreportControl in this.AllControls<XRSubreport>())
            {
                if (subreportControl.Visible)
                {
                    // Requires every visible subreport's ReportSource to be a RebarScheduleReport;
                    // any other type throws InvalidCastException at this cast.
                    RebarScheduleReport subreport = (RebarScheduleReport)((SubreportBase)subreportControl).ReportSource;
                    // Set the report parameters for the subreport.
                    subreport.SetProjectSource(this.GetProjectSource());
                    subreport.SetProjectName(this.GetProjectName());
                    subreport.SetFamilyName(this.GetFamilyName());
                    subreport.SetIsFlagged(this.GetIsFlagged());
                    subreport.SetTypeName(this.GetTypeName());
                    subreport.SetPreviewImage(this.GetPreviewImage());
                    subreport.SetProjectModel(this.GetProjectModel());
                    subreport.SetAnchorFamilies(this.GetAnchorFamilies());
                    subreport.SetAnchorTable(this.GetAnchorTable());
                    subreport.SetAnchorCount(this.GetAnchorCount());
                    subreport.SetSecondaryAnchors(this.GetSecondaryAnchors());
                    subreport.SetSecondaryAnchorTable(this.GetSecondaryAnchorTable());
                    subreport.SetSecondaryAnchorCount(this.GetSecondaryAnchorCount());
                    subreport.SetRebarFamilies(this.GetRebarFamilies());
                    subreport.SetRebarTable(this.GetRebarTable());
                    subreport.SetRebarCount(this.GetRebarCount());
                    // Called only after every setter above, so the child's own subreports receive
                    // fully populated values in turn.
                    subreport.InitReport();
                }
            }
        }
        
        /// <summary>
        /// Order matters here: the project model is set first because every later step reads it
        /// back through GetProjectModel. InitReport runs last so subreports receive finished tables
        /// and totals.
        /// </summary>
        public void PopulateFromProject(Reporting.ReportDocument project)
        {
            //Set the primary settings
            this.SetProjectModel(project);
            // Only sections whose Status equals 0 count as primary anchor families; an empty
            // result gives an empty table and a total of 0.
            this.SetAnchorFamilies(this.GetProjectModel().GetSections().Where(x => x.Status.Equals(0)).ToList());
            this.SetAnchorTable(DataColumnsInitializer(this.GetAnchorFamilies()));
            // Sums CountItems over the primary families, e.g. two families with 3 and 4 items give
            // an anchor count of 7.
            int anchorTotal = 0;
            foreach (var family in this.GetAnchorFamilies())
            {
                anchorTotal += family.CountItems();
            }
            this.SetAnchorCount(anchorTotal);

            // Sections with Status 3 form the secondary list and go through the same steps as the
            // primary list; a section with any other status appears in neither list.
            this.SetSecondaryAnchors(this.GetProjectModel().GetSections().Where(x => x.Status.Equals(3)).ToList());
            this.SetSecondaryAnchorTable(DataColumnsInitializer(this.GetSecondaryAnchors()));
            int secondaryTotal = 0;
            foreach (var family in this.GetSecondaryAnchors())
            {
                secondaryTotal += family.CountItems();
            }
            this.SetSecondaryAnchorCount(secondaryTotal);


            // Rebar rows come from the model's bookmarks rather than its sections and use the
            // ItemRecord overload of DataColumnsInitializer.
            this.SetRebarFamilies(this.GetProjectModel().GetBookmarks().ToList());
            this.SetRebarTable(DataColumnsInitializer(this.GetRebarFamilies()));
            int rebarTotal = 0;
            foreach (var family in this.GetRebarFamilies())
            {
                // Rebar totals use CountTags, whereas anchor totals use CountItems.
                rebarTotal += family.CountTags();
            }
            this.SetRebarCount(rebarTotal);

            // Pushes the freshly built state down into the subreports.
            this.InitReport();
        }

        /// <summary>
        /// Flattens anchor families into one row per item, walking family, then group, then item.
        /// Family-level fields repeat on every row of that family, and each family's label lookups
        /// are resolved once per row.
        /// </summary>
        DataTable DataColumnsInitializer(List<Families.Order> anchorFamilies)
        {
            //Datatable to contain the working data to be transferred to the subreports.            
            DataTable dtFamilies = new DataTable();

            //Columns for Families
            var column = new DataColumn { ColumnName = "Id", DataType = Type.GetType("System.Int32"), AutoIncrement = true, AutoIncrementSeed = 1, AutoIncrementStep = 1 };
            // Id auto-increments from 1 with step 1 as rows are added, so it numbers rows across
            // the whole table, unlike "No.", which numbers families.
            dtFamilies.Columns.Add(column);

            column = new DataColumn { ColumnName = "No.", DataType = Type.GetType("System.String"), DefaultValue = string.Empty };
            dtFamilies.Columns.Add(column);

            column = new DataColumn { ColumnName = "Volume label", DataType = Type.GetType("System.String"), DefaultValue = string.Empty };
            dtFamilies.Columns.Add(column);

            column = new DataColumn { ColumnName = "Creator", DataType = Type.GetType("System.String"), DefaultValue = string.Empty };
            dtFamilies.Columns.Add(column);

            column = new DataColumn { ColumnName = "Creation date", DataType = Type.GetType("System.String"), DefaultValue = string.Empty };
            dtFamilies.Columns.Add(column);

            column = new DataColumn { ColumnName = "Last modified by", DataType = Type.GetType("System.String"), DefaultValue = string.Empty };
            dtFamilies.Columns.Add(column);

            // Has no DefaultValue, unlike most columns, but the loop below always assigns it.
            column = new DataColumn { ColumnName = "Last modified date", DataType = Type.GetType("System.String") };
            dtFamilies.Columns.Add(column);

            column = new DataColumn { ColumnName = "Multicomponent", DataType = Type.GetType("System.String"), DefaultValue = string.Empty };
            dtFamilies.Columns.Add(column);

            column = new DataColumn { ColumnName = "Quantity", DataType = Type.GetType("System.String"), DefaultValue = string.Empty };
            dtFamilies.Columns.Add(column);

            column = new DataColumn { ColumnName = "Pieces (material 1)", DataType = Type.GetType("System.String"), DefaultValue = string.Empty };
            dtFamilies.Columns.Add(column);

            column = new DataColumn { ColumnName = "Pieces (material 2)", DataType = Type.GetType("System.String"), DefaultValue = string.Empty };
            dtFamilies.Columns.Add(column);

            column = new DataColumn { ColumnName = "Remarks", DataType = Type.GetType("System.String"), DefaultValue = string.Empty };
            dtFamilies.Columns.Add(column);

            column = new DataColumn { ColumnName = "Welding weight", DataType = Type.GetType("System.String"), DefaultValue = string.Empty };
            dtFamilies.Columns.Add(column);

            column = new DataColumn { ColumnName = "Edge preparation", DataType = Type.GetType("System.String"), DefaultValue = string.Empty };
            dtFamilies.Columns.Add(column);

            // Also lacks a DefaultValue; it is filled from item.Order on every row.
            column = new DataColumn { ColumnName = "Preparation gap", DataType = Type.GetType("System.String") };
            dtFamilies.Columns.Add(column);

            column = new DataColumn { ColumnName = "Welding type", DataType = Type.GetType("System.String"), DefaultValue = string.Empty };
            dtFamilies.Columns.Add(column);

            column = new DataColumn { ColumnName = "Welding position", DataType = Type.GetType("System.String"), DefaultValue = string.Empty };
            dtFamilies.Columns.Add(column);

            column = new DataColumn { ColumnName = "Remove container", DataType = Type.GetType("System.String"), DefaultValue = string.Empty };
            dtFamilies.Columns.Add(column);

            column = new DataColumn { ColumnName = "Base elevation", DataType = Type.GetType("System.String"), DefaultValue = string.Empty };
            dtFamilies.Columns.Add(column);

            column = new DataColumn { ColumnName = "Index", DataType = Type.GetType("System.String"), DefaultValue = string.Empty };
            dtFamilies.Columns.Add(column);

            // Family counter behind "No.". It advances only after all rows of a family are
            // written, so a family with 2 groups of 2 items yields four rows all labelled "1.",
            // and the next family starts at "2.".
            int nn = 1;
            foreach (var family in anchorFamilies)
            {
                // The family's total item count, stored on every one of its rows in "Remove
                // container".
                int familyIndex = family.CountItems();

                // A family with no groups, or with groups that have no items, adds no rows but
                // still consumes a "No." value.
                foreach (var material in family.Groups)
                {
                    foreach (var item in material.Items)
                    {
                        var dtRow = dtFamilies.NewRow();

                        dtRow["No."] = string.Format("{0}.", nn);
                        dtRow["Volume label"] = family.Reference;
                        dtRow["Creator"] = family.Note;
                        // A null Date leaves the cell empty instead of calling the formatter.
                        dtRow["Creation date"] = family.Date != null ? aSxQjO6RjkluKKYWwev.DateFormatter.FormatTime(family.Date.Value) : string.Empty;
                        dtRow["Last modified by"] = family.Code.Trim();
                        dtRow["Last modified date"] = family.Priority;
                        // Single throws InvalidOperationException unless exactly one flag entry
                        // matches the family's Sequence; the State, Loaded and CachedRecords
                        // lookups below follow the same rule for Floor, Ceiling and the group's
                        // Order.
                        dtRow["Multicomponent"] = LookupTables.FlagEntries.Single(at => at.GetId().Equals(family.Sequence)).GetName();
                        dtRow["Quantity"] = string.Format("{0}（pcs）", family.Limit);
                        dtRow["Pieces (material 1)"] = LookupTables.StateEntries.Single(dh => dh.GetId().Equals(family.Floor)).GetName();
                        dtRow["Pieces (material 2)"] = LookupTables.LoadedEntries.Single(ht => ht.GetId().Equals(family.Ceiling)).GetName();
                        dtRow["Remarks"] = family.Memo;
                        // Resolved from the group rather than the family, so rows of the same
                        // family can differ here.
                        dtRow["Welding weight"] = LookupTables.CachedRecords.Single(m => m.GetPriority().Equals(material.Order)).GetTitle();
                        dtRow["Edge preparation"] = item.Label;
                        dtRow["Preparation gap"] = item.Order.ToString();
                        dtRow["Welding type"] = item.Description.ToString();
                        // An enabled item shows flagSymbol; a disabled one leaves the cell empty.
                        dtRow["Welding position"] = item.IsEnabled ? flagSymbol : string.Empty;
                        dtRow["Remove container"] = familyIndex.ToString();
                        // Sequence 0 gives "Flat" and any other value gives "Oblique"; the same
                        // Sequence also chooses the flag entry above.
                        dtRow["Base elevation"] = family.Sequence == 0 ? "Flat" : "Oblique";
                        // Combines family name and group Id, e.g. name "A" with group 5 gives
                        // "A-5".
                        dtRow["Index"] = family.Name + "-" + material.Id;

                        dtFamilies.Rows.Add(dtRow);
                    }
                }

                // Advances per family, not per row.
                nn++;
            }

            return dtFamilies;
        }

        /// <summary>
        /// Flattens rebar records into exactly one row per record, with an Id, a "No." and ten
        /// string columns. Each record is numbered "1.", "2.", and so on in list order.
        /// </summary>
        DataTable DataColumnsInitializer(List<Groups.ItemRecord> rebarFamilies)
        {
            //Datatable to contain the working data to be transferred to the subreports.            
            DataTable dtFamilies = new DataTable();

            //Columns for Families
            var column = new DataColumn { ColumnName = "Id", DataType = Type.GetType("System.Int32"), AutoIncrement = true, AutoIncrementSeed = 1, AutoIncrementStep = 1 };
            dtFamilies.Columns.Add(column);

            column = new DataColumn { ColumnName = "No.", DataType = Type.GetType("System.String"), DefaultValue = string.Empty };
            dtFamilies.Columns.Add(column);

            column = new DataColumn { ColumnName = "Family", DataType = Type.GetType("System.String"), DefaultValue = string.Empty };
            dtFamilies.Columns.Add(column);

            column = new DataColumn { ColumnName = "Single rebar", DataType = Type.GetType("System.String"), DefaultValue = string.Empty };
            dtFamilies.Columns.Add(column);

            column = new DataColumn { ColumnName = "Creator", DataType = Type.GetType("System.String"), DefaultValue = string.Empty};
            dtFamilies.Columns.Add(column);

            column = new DataColumn { ColumnName = "Creation date", DataType = Type.GetType("System.String"), DefaultValue = string.Empty};
            dtFamilies.Columns.Add(column);

            column = new DataColumn { ColumnName = "Last modified date", DataType = Type.GetType("System.String")};
            dtFamilies.Columns.Add(column);

            column = new DataColumn { ColumnName = "Quantity", DataType = Type.GetType("System.String"), DefaultValue = string.Empty};
            dtFamilies.Columns.Add(column);

            column = new DataColumn { ColumnName = "Remarks", DataType = Type.GetType("System.String"), DefaultValue = string.Empty };
            dtFamilies.Columns.Add(column);

            column = new DataColumn { ColumnName = "Base elevation", DataType = Type.GetType("System.String"), DefaultValue = string.Empty };
            dtFamilies.Columns.Add(column);

            // Rejects DBNull, with an empty string as the default; the loop always writes the tag
            // count here.
            column = new DataColumn { ColumnName = "Top elevation", AllowDBNull = false, DataType = Type.GetType("System.String"), DefaultValue = string.Empty};
            dtFamilies.Columns.Add(column);

            int nn = 1;

            foreach (var family in rebarFamilies)
            {
                // Tag count of this record, written as text into "Top elevation".
                int familyIndex = family.CountTags();

                var dtRow = dtFamilies.NewRow();

                dtRow["No."] = string.Format("{0}.", nn);
                dtRow["Family"] = family.GetName();
                dtRow["Single rebar"] = family.GetLabel();
                // Formats GetExpiresAt only when it has a value; otherwise the cell is an empty
                // string.
                dtRow["Creator"] = family.GetExpiresAt() != null ? aSxQjO6RjkluKKYWwev.DateFormatter.FormatTime(family.GetExpiresAt().Value) : string.Empty;
                dtRow["Creation date"] = family.GetDescription().Trim();
                dtRow["Last modified date"] = family.GetCount();
                dtRow["Quantity"] = family.GetNote();
                dtRow["Remarks"] = family.ResolveTagNames();
                // Enabled records are marked with flagSymbol, matching the item column in the
                // anchor table.
                dtRow["Base elevation"] = family.GetIsEnabled() ? flagSymbol : string.Empty;
                dtRow["Top elevation"] = string.Format("{0}", familyIndex);

                dtFamilies.Rows.Add(dtRow);

                // Here "No." and Id advance together, since each record adds exactly one row.
                nn++;
            }

            return dtFamilies;
        }

        /// <summary>
        /// //Dispose the managed resources.
        /// </summary>
        /// <param name="disposing">Bool type.</param>
        protected override void Dispose(bool disposing)
        {
            //Free the managed resources.
            if (disposing && components != null)
            {
                // components is disposed only when it exists and the call comes from Dispose
                // rather than a finalizer.
                components.Dispose();
            }
            // Always reached, so the base report releases its own resources on both paths.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Initialize the report.
        /// </summary>        
        private void InitializeComponent()
        {
            this.TopMarginBand = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMarginBand = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.detailBand = new DevExpress.XtraReports.UI.DetailBand();            
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // TopMarginBand
            // 
            this.TopMarginBand.Dpi = 254F;
            this.TopMarginBand.HeightF = 200F;
            this.TopMarginBand.Name = "TopMarginBand";
            // 
            // BottomMarginBand
            // 
            this.BottomMarginBand.Dpi = 254F;
            this.BottomMarginBand.HeightF = 200F;
            this.BottomMarginBand.Name = "BottomMarginBand";
            // 
            // Detail
            // 
            this.detailBand.Dpi = 254F;
            this.detailBand.HeightF = 254F;
            this.detailBand.HierarchyPrintOptions.Indent = 50.8F;
            this.detailBand.Name = "Detail";           
            // 
            // RebarScheduleReport
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.TopMarginBand,
            this.BottomMarginBand,
            this.detailBand});            
            this.Dpi = 254F;
            this.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F);
            this.Margins = new System.Drawing.Printing.Margins(250, 200, 200, 200);
            this.PageHeight = 2970;
            this.PageWidth = 2100;
            this.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.ReportUnit = DevExpress.XtraReports.UI.ReportUnit.TenthsOfAMillimeter;
            this.SnapGridSize = 25F;
            this.Version = "23.1";
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        /// <summary>
        /// Container for designer-created components; it stays null unless something assigns it,
        /// which Dispose checks for.
        /// </summary>
        private IContainer components = null;

        private DevExpress.XtraReports.UI.TopMarginBand TopMarginBand;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMarginBand;
        /// <summary>
        /// Protected so that derived reports can add controls to the detail band.
        /// </summary>
        protected DevExpress.XtraReports.UI.DetailBand detailBand;
        /// <summary>
        /// Public text placed in enabled rows of both tables.
        /// </summary>
        public string flagSymbol = 'ü'.ToString();

        public string[] headerLabels = { "Yes", "No" };
        /// <summary>
        /// The fields from here through previewImage are only copied from parent to subreport in
        /// InitReport; the logic shown never computes them.
        /// </summary>
        private ConfigSnapshot projectSource;
        private string projectName;
        private string familyName;
        private bool isFlagged;
        private string typeName;
        private System.Drawing.Bitmap previewImage;
        private Reporting.ReportDocument projectModel;
        private XRRichText notesText;
        /// <summary>
        /// Anchor and rebar lists, their totals and their tables are filled by PopulateFromProject
        /// on the top report and copied by reference into subreports.
        /// </summary>
        private List<Families.Order> anchorFamilies;
        private int anchorCount;
        private List<Families.Order> secondaryAnchors;
        private int secondaryAnchorCount;
        private List<Groups.ItemRecord> rebarFamilies;
        private int rebarCount;
        private DataTable anchorTable;
        private DataTable secondaryAnchorTable;
        private DataTable rebarTable;
        public ConfigSnapshot GetProjectSource()
        {
            return this.projectSource;
        }
        public void SetProjectSource(ConfigSnapshot value)
        {
            this.projectSource = value;
        }
        public string GetProjectName()
        {
            return this.projectName;
        }
        public void SetProjectName(string value)
        {
            this.projectName = value;
        }
        public string GetFamilyName()
        {
            return this.familyName;
        }
        public void SetFamilyName(string value)
        {
            this.familyName = value;
        }
        public bool GetIsFlagged()
        {
            return this.isFlagged;
        }
        public void SetIsFlagged(bool value)
        {
            this.isFlagged = value;
        }
        public string GetTypeName()
        {
            return this.typeName;
        }
        public void SetTypeName(string value)
        {
            this.typeName = value;
        }
        public System.Drawing.Bitmap GetPreviewImage()
        {
            return this.previewImage;
        }
        public void SetPreviewImage(System.Drawing.Bitmap value)
        {
            this.previewImage = value;
        }
        public Reporting.ReportDocument GetProjectModel()
        {
            return this.projectModel;
        }
        public void SetProjectModel(Reporting.ReportDocument value)
        {
            this.projectModel = value;
        }
        public XRRichText GetNotesText()
        {
            return this.notesText;
        }
        public void SetNotesText(XRRichText value)
        {
            this.notesText = value;
        }
        public List<Families.Order> GetAnchorFamilies()
        {
            return this.anchorFamilies;
        }

        /// <summary>
        /// Private setters restrict writes to this class: PopulateFromProject on the same instance,
        /// or a parent report's InitReport writing to a subreport instance.
        /// </summary>
        private void SetAnchorFamilies(List<Families.Order> value)
        {
            this.anchorFamilies = value;
        }
        public int GetAnchorCount()
        {
            return this.anchorCount;
        }

        private void SetAnchorCount(int value)
        {
            this.anchorCount = value;
        }
        public List<Families.Order> GetSecondaryAnchors()
        {
            return this.secondaryAnchors;
        }

        private void SetSecondaryAnchors(List<Families.Order> value)
        {
            this.secondaryAnchors = value;
        }
        public int GetSecondaryAnchorCount()
        {
            return this.secondaryAnchorCount;
        }

        private void SetSecondaryAnchorCount(int value)
        {
            this.secondaryAnchorCount = value;
        }
        public List<Groups.ItemRecord> GetRebarFamilies()
        {
            return this.rebarFamilies;
        }

        private void SetRebarFamilies(List<Groups.ItemRecord> value)
        {
            this.rebarFamilies = value;
        }
        public int GetRebarCount()
        {
            return this.rebarCount;
        }

        private void SetRebarCount(int value)
        {
            this.rebarCount = value;
        }
        /// <summary>
        /// The tables have public setters, unlike the lists and counts, so outside code may replace
        /// them independently of the lists they were built from.
        /// </summary>
        public DataTable GetAnchorTable()
        {
            return this.anchorTable;
        }
        public void SetAnchorTable(DataTable value)
        {
            this.anchorTable = value;
        }
        public DataTable GetSecondaryAnchorTable()
        {
            return this.secondaryAnchorTable;
        }
        public void SetSecondaryAnchorTable(DataTable value)
        {
            this.secondaryAnchorTable = value;
        }
        public DataTable GetRebarTable()
        {
            return this.rebarTable;
        }
        public void SetRebarTable(DataTable value)
        {
            this.rebarTable = value;
        }
    }
}
