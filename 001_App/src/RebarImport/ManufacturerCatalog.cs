/*
 * Builds an in-memory tree of manufacturers, their families and the families' rebar items from
 * several table adapters, then attaches sensor and guide rows to the rebar items. The constructor
 * works in stages: it keeps manufacturer rows whose id is in both the given id set and the
 * enumerated codes, hangs family rows with Method 4 under them, hangs rebar rows under families,
 * and finally appends measurement and detail rows to matching rebar items. Images are decoded at
 * most once per image id and shared through a dictionary. LocateFamily searches the tree linearly
 * and remembers its last hit, and FindFamily wraps it.
 */
#pragma warning disable 1591

namespace RebarImport
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.IO;
    using System.Linq;
    using System.Runtime.CompilerServices;
    using Catalog;
    using DataAccess;
    using DataSetAccess;
    using DataSetAdapters;
    using Ledger;
    using PrimaryTableAdapters;
    using RebarDesign;
    using Records2;
    using SecondaryTableAdapters;
    using SensorVectors;
    using Translations;
    using TypedDataSets;

    /// <summary>
    /// Each element is one manufacturer; the two private fields are a one-entry cache used only by
    /// LocateFamily.
    /// </summary>
    public class ManufacturerCatalog : List<RecordList>
    {
        /// <summary>
        /// Last family found by LocateFamily, or null after a search that found nothing.
        /// </summary>
        private StockList cachedFamily;
        /// <summary>
        /// Manufacturer that owns cachedFamily; always set and cleared together with it.
        /// </summary>
        private RecordList cachedManufacturer;

        /// <summary>
        /// Parent lookups in each stage run only when the parent id changes from the previous row,
        /// so consecutive rows of one parent share a single search; rows whose parent is missing
        /// are silently dropped.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ManufacturerCatalog(IEnumerable<long> manIds)
            : base()
        {
            // The -1 sentinels force a lookup on the first row of each stage, as long as no real
            // id is -1.
            var activeManufacturerId = -1L;
            var activeRebarFamId = -1L;
            var enabledManufacturerIds = LanguageLookup.EnumerateCodes().ToList();
            // One counter numbers manufacturers, families and rebar items in creation order: with
            // two manufacturers kept, they get 0 and 1 and the first family gets 2.
            var index = 0;
            AnchorDataSet.ChildTableH imageTable;
            using (var recordAdapter = new DataAccessAdapters.RecordTableAdapter())
            {
                foreach (var p in recordAdapter.GetData())
                {
                    // manIds is an IEnumerable, so Contains may enumerate it again for every row.
                    if (enabledManufacturerIds.Contains(p.Id) && manIds.Contains(p.Id))
                    {
                        var @add = new RecordList(p.Id, p.Title, index);
                        @add.SetOwner(p.Remarks);
                        @add.SetCategory(p.Description2);
                        // Each optional text field becomes an empty string when its paired null
                        // test is true.
                        @add.SetDescription(p.IsTagNull() ? "" : p.Description);
                        @add.SetSource(p.IsFaxNull() ? "" : p.Author);
                        @add.SetTag(p.IsMobileNull() ? "" : p.Url);
                        @add.SetComment(p.IsRegionNull() ? "" : p.Email);
                        @add.SetPath(p.IsProvinceNull() ? "" : p.Province);
                        Add(@add);
                        ++index;
                    }
                }
            }
            // The whole image table is loaded up front so every image lookup below runs in memory
            // against it.
            using (var imageAdapter = new VistaDbTableAdapter())
            {
                imageTable = imageAdapter.GetData();
            }
            using (var itemsAdapter = new ItemsTableAdapter())
            {
                itemsAdapter.GetData();
            }
            // Keyed by image id and shared by families and rebar items, so a repeated id reuses
            // the same Image instance instead of decoding again.
            var images = new Dictionary<long, Image>();
            RecordList manufacturer = null;
            var families = new List<StockList>();
            using (var familyAdapter = new TableAdapters8.RecordTableAdapter())
            {
                // Only family rows with Method equal to 4 are read.
                foreach (var familyRow in familyAdapter.GetData().Where(f =>
                {
                    return f.Method == 4;
                }))
                {
                    // If the manufacturer was filtered out, manufacturer becomes null and every
                    // family row for it is skipped.
                    if (activeManufacturerId != familyRow.ParentId)
                    {
                        activeManufacturerId = familyRow.ParentId;
                        manufacturer = this.SingleOrDefault(m => m.Id() == activeManufacturerId);
                    }
                    if (manufacturer != null)
                    {
                        // Quantity2 selects the case: 0 keeps the family as unavailable, 1 skips
                        // the row entirely without advancing index, 2 keeps it as available, and
                        // any other value throws and aborts the whole constructor.
                        switch (familyRow.Quantity2)
                        {
                            case 0:
                                break;
                            case 1:
                                continue;
                            case 2:
                                break;
                            default:
                                throw new ArgumentOutOfRangeException();
                        }
                        var family = new StockList(familyRow.Id, familyRow.Title, index);
                        family.Finish = manufacturer;
                        if (!familyRow.IsVersionNull())
                        {
                            // Single throws if no image row, or more than one, has the requested
                            // NoteId.
                            if (!images.ContainsKey(familyRow.ImageId))
                            {
                                // The stream is left open: the image reads its data from it for as long
                                // as it lives.
                                var memoryStream =
                                    new MemoryStream(imageTable.Single(p =>
                                    {
                                        return p.NoteId == familyRow.ImageId;
                                    }).Content);
                                images.Add(familyRow.ImageId, Image.FromStream(memoryStream));
                            }
                            family.Photo = images[familyRow.ImageId];
                        }
                        if (!familyRow.IsStatusNull())
                        {
                            if (!images.ContainsKey(familyRow.SecondImageId))
                            {
                                var memoryStream =
                                    new MemoryStream(imageTable.Single(p =>
                                    {
                                        return p.NoteId == familyRow.SecondImageId;
                                    }).Content);
                                images.Add(familyRow.SecondImageId, Image.FromStream(memoryStream));
                            }
                            family.Thumbnail = images[familyRow.SecondImageId];
                        }
                        // Only a Quantity2 of 2 reaches here as true; 0 gives false.
                        family.IsAvailable = familyRow.Quantity2 == 2;
                        family.Title = familyRow.Position;
                        family.Quantity = familyRow.Series;
                        family.UnitCost = familyRow.Size2;
                        family.Summary = familyRow.IsNotes2Null() ? "" : familyRow.Notes2;
                        family.SetLabel(familyRow.IsLabelNull() ? "" : familyRow.Label);
                        // Missing dates are stored as null rather than a default DateTime.
                        DateTime? modifiedDate;
                        if (!familyRow.IsModifiedDateNull())
                            modifiedDate = familyRow.ModifiedDate;
                        else
                            modifiedDate = null;
                        family.ExpiresOn = modifiedDate;
                        DateTime? createdDate;
                        if (!familyRow.IsCreatedDateNull())
                            createdDate = familyRow.CreatedDate;
                        else
                            createdDate = null;
                        family.CreatedOn = createdDate;
                        // The family goes into its manufacturer and into a flat list that the
                        // rebar stage searches by id.
                        manufacturer.Add(family);
                        families.Add(family);
                        ++index;
                    }
                }
            }
            // Family of the rebar row being processed; null when the current Tick matches no kept
            // family.
            StockList activeFamily = null;
            var rebarItems = new List<RebarItem>();
            using (var rebarAdapter = new VistaTableAdapter())
            {
                foreach (var rebarRow in rebarAdapter.GetData())
                {
                    // Rows with FirstFlag false are ignored and do not consume an index.
                    if (rebarRow.FirstFlag)
                    {
                        if (activeRebarFamId != rebarRow.Tick)
                        {
                            activeRebarFamId = rebarRow.Tick;
                            // SingleOrDefault throws if two kept families share the same id.
                            activeFamily = families.SingleOrDefault(
                                f => f.Id() == activeRebarFamId);
                        }
                        if (activeFamily != null)
                        {
                            var figure = new RebarItem(rebarRow.Sequence,
                                rebarRow.Unit, index);
                            figure.SetIsActive(rebarRow.SecondFlag);
                            figure.SetScale(rebarRow.NinteenthDouble);
                            figure.SetBaseLength(rebarRow.Reading);
                            figure.SetLengthRatio(rebarRow.Drift);
                            figure.SetAllowsStraight(rebarRow.ThirdFlag);
                            figure.SetAllowsHooked(rebarRow.FourthFlag);
                            figure.SetAllowsBent(rebarRow.FifthFlag);
                            figure.SetAllowsLinked(rebarRow.EighthFlag);
                            figure.SetCoverTop(rebarRow.FirstFloat);
                            figure.SetCoverBottom(rebarRow.SecondFloat);
                            figure.SetCoverLeft(rebarRow.ThirdFloat);
                            figure.SetCoverRight(rebarRow.FourthFloat);
                            figure.SetIsSymmetric(rebarRow.SixthFlag);
                            figure.SetIsBundled(rebarRow.SeventhFlag);
                            figure.SetConcreteValues(rebarRow.TenthDouble, rebarRow.EleventhDouble, rebarRow.TwelfthDouble,
                                rebarRow.ThirteenthDouble, rebarRow.FourteenthDouble, rebarRow.FifteenthDouble, rebarRow.SixteenthDouble,
                                rebarRow.SeventeenthDouble, rebarRow.EighteenthDouble);
                            figure.SetGuideValues(rebarRow.FirstDouble, rebarRow.SecondDouble, rebarRow.ThirdDouble,
                                rebarRow.FourthDouble, rebarRow.FifthDouble, rebarRow.SixthDouble, rebarRow.SeventhDouble,
                                rebarRow.EighthDouble, rebarRow.NinthDouble);
                            // Missing optional lengths default to 0.0.
                            figure.SetStartLength(rebarRow.IsFirstOptionalNull() ? 0.0 : rebarRow.Gain);
                            figure.SetEndLength(rebarRow.IsSecondOptionalNull() ? 0.0 : rebarRow.Bias);
                            figure.SetMiddleLength(rebarRow.IsThirdOptionalNull() ? 0.0 : rebarRow.Noise);
                            // Without its own preview image, a rebar item falls back to the
                            // family's Photo, which may still be null at this point.
                            if (!rebarRow.IsElapsedNull())
                            {
                                if (!images.ContainsKey(rebarRow.Elapsed))
                                {
                                    var memoryStream =
                                        new MemoryStream(imageTable.Single(p =>
                                        {
                                            return p.NoteId == rebarRow.Elapsed;
                                        }).Content);
                                    images.Add(rebarRow.Elapsed, Image.FromStream(memoryStream));
                                }
                                figure.SetPreviewImage(images[rebarRow.Elapsed]);
                            }
                            else
                                figure.SetPreviewImage(activeFamily.Photo);
                            // Likewise, a missing detail image falls back to the family's
                            // Thumbnail.
                            if (!rebarRow.IsFirstLongNull())
                            {
                                if (!images.ContainsKey(rebarRow.FirstLong))
                                {
                                    var memoryStream =
                                        new MemoryStream(imageTable.Single(p =>
                                        {
                                            return p.NoteId == rebarRow.FirstLong;
                                        }).Content);
                                    images.Add(rebarRow.FirstLong, Image.FromStream(memoryStream));
                                }
                                figure.SetDetailImage(images[rebarRow.FirstLong]);
                            }
                            else
                                figure.SetDetailImage(activeFamily.Thumbnail);
                            activeFamily.Add(figure);
                            rebarItems.Add(figure);
                            // A family without a photo takes the preview of its first rebar item
                            // that has its own image; for example, if rebar A has image 7 and
                            // rebar B has none, the family's Photo becomes image 7 and B then
                            // falls back to it, while a rebar without an image processed before A
                            // gets a null preview.
                            if (activeFamily.Photo == null && !rebarRow.IsElapsedNull())
                                activeFamily.Photo = images[rebarRow.Elapsed];
                            ++index;
                        }
                    }
                }
            }
            // Measurement rows attach to rebar items by Number, using the same change-detection
            // lookup as the earlier stages.
            var activeMeasurementRebarId = -1L;
            using (var measurementAdapter = new SecondaryTableAdapter())
            {
                RebarItem measuredRebar = null;
                foreach (var measurementRow in measurementAdapter.GetData())
                {
                    if (activeMeasurementRebarId != measurementRow.Number)
                    {
                        activeMeasurementRebarId = measurementRow.Number;
                        measuredRebar = rebarItems.SingleOrDefault(f => f.Id() == activeMeasurementRebarId);
                    }
                    // Rows whose rebar item was not created are dropped by the null-conditional
                    // call.
                    measuredRebar?.GetTemperatureEntries().Add(new SensorVector(measurementRow));
                }
            }
            // Detail rows attach by RebarId in the same way, each wrapped as a ValueSnapshot in
            // the item's guide entries.
            using (var detailAdapter = new PrimaryTableAdapter())
            {
                var activeDetailRebarId = -1L;
                RebarItem detailedRebar = null;
                foreach (var detailRow in detailAdapter.GetData())
                {
                    if (activeDetailRebarId != detailRow.RebarId)
                    {
                        activeDetailRebarId = detailRow.RebarId;
                        detailedRebar = rebarItems.SingleOrDefault(f => f.Id() == activeDetailRebarId);
                    }
                    detailedRebar?.GetGuideEntries().Add(new ValueSnapshot(detailRow));
                }
            }
        }

        /// <summary>
        /// Returns null when no family in any manufacturer has the given id.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public StockList FindFamily(long familyId)
        {
            RecordList manufacturer;
            StockList family;
            LocateFamily(familyId, out manufacturer, out family);
            return family;
        }

        /// <summary>
        /// A repeat call with the same id is answered from the cache without searching. Otherwise
        /// both cache fields are cleared and the manufacturers and their families are scanned in
        /// order; the first match wins and both loops stop. On a miss both out values are null and
        /// the cache stays empty, so the next call searches again.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void LocateFamily(long familyId, out RecordList manufacturer, out StockList family)
        {
            // The cached id is compared before any search, so looking up the same family twice in
            // a row costs one comparison.
            if (cachedFamily == null || cachedFamily.Id() != familyId)
            {
                cachedFamily = null;
                cachedManufacturer = null;
                foreach (var candidateManufacturer in this)
                {
                    foreach (var candidateFamily in candidateManufacturer)
                    {
                        if (candidateFamily.Id() == familyId)
                        {
                            cachedFamily = candidateFamily;
                            cachedManufacturer = candidateManufacturer;
                            break;
                        }
                    }
                    // Stops the outer loop once the inner loop has found the family.
                    if (cachedFamily != null)
                        break;
                }
            }
            manufacturer = cachedManufacturer;
            family = cachedFamily;
        }
    }
}
