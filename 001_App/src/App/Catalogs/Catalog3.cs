/*
 * Keeps app-wide cached catalog lists in static fields. The status and region lookup lists are
 * built from fixed entries on first request and then reused. The primary lookup list has no
 * default and stays null until SetPrimaryLookups gives it one. Records are read from the master
 * data items table through a table adapter on first call and served from the cache after that.
 */
using Masterdata;
using MasterdataItemTableAdapters;
using App.Lookups;
using App.Records;

using System.Collections.Generic;

namespace App.Catalogs
{
    public static class Catalog3
    {
        private static List<LookupItem> primaryLookups;

        public static List<LookupItem> PrimaryLookups() => primaryLookups;
        public static void SetPrimaryLookups(List<LookupItem> value) => primaryLookups = value;
        private static List<LookupItem> statusLookups;

        public static List<LookupItem> GetStatusLookups()
            => statusLookups ?? (statusLookups = new List<LookupItem> { new LookupItem(0, "Inches"), new LookupItem(1, "MM"), new LookupItem(2, "CM") });
        private static List<LookupItem> regionLookups;

        public static List<LookupItem> GetRegionLookups()
            => regionLookups ?? (regionLookups = new List<LookupItem> { new LookupItem(0, "ZXMILL_2D"), new LookupItem(1, "ZXLASR_2D"), new LookupItem(2, "ZXPDFT_2D"), new LookupItem(3, "ZXRUBE_2D"), new LookupItem(4, "Formed") });
        private static List<RecordItem> records;

        /// <summary>
        /// Loads once and caches; a failed fill caches nothing, so the next call loads again.
        /// </summary>
        public static List<RecordItem> GetRecords()
        {
            if (records == null)
            {
                var loaded = new List<RecordItem>();

                using (var dataSet = new MasterdataDataSet())
                using (var adapter = new PrimaryTableAdapter())
                {
                    adapter.Fill(dataSet.Items);

                    // Each row becomes a record with Number as id, Position as order and Label as
                    // title, and every loaded record starts active.
                    foreach (MasterdataDataSet.ItemRow row in dataSet.Items) loaded.Add(new RecordItem(row.Number, row.Position, row.Label, true));
                }

                records = loaded;
            }

            return records;
        }
    }
}
