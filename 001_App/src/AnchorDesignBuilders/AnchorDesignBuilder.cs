using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Analysis;
using App.Drilling.Models;
using AnchorFamilyKinds;
using CodeKinds;
using Codes;
using Curves;
using Design2;
using DevExpress.XtraEditors;
using F9hJt7fLfU4d0iUDBMe;
using Filtering;
using FilterableLists;
using FlagSets;
using Fixings;
using HPVtXxq6ZXWWO0gSW1n;
using RateCurves;
using Pricing;
using Reporting.Models;
using Resources2;
using Schedules;
using Selection;
using ExerciseStyles;
using Timing;
using Timing.Interval;
using Translations;
using TypedDataSets;
using Units;
using Units2;
using WbyuoTqa0tKM4YM3Kd4;
using HeadKinds;
using yLNV9of2spOXLUND1AI;

namespace AnchorDesignBuilders
{
    /// <summary>
    /// Builds the design catalog as a three-level tree of groups, families and anchors read from
    /// the local database. Anchor design, thickness and temperature data are attached only after
    /// the tree is complete.
    /// </summary>
    public class AnchorDesignBuilder : FilterableList<FilterGroup>
    {
        /// <summary>
        /// An empty or null codeFilter keeps every family. Otherwise a family is kept when its code
        /// is empty or is a substring of codeFilter.
        /// </summary>
        public AnchorDesignBuilder(string codeFilter)
        {
            // Only groups whose id appears among these language codes are added. Families and
            // anchors under any other group are then dropped too.
            List<long> codes = LanguageLookup.EnumerateCodes().ToList();
            AnchorDataSet.UpdateConnectionString();

            // These tables are assigned inside the background task. They must not be read until
            // loadTask.Wait() has returned.
            AnchorDataSet.AnchorDataTable4 taEtaTable = null;
            AnchorDataSet.AnchorDataTable3 taAciTable = null;
            AnchorDataSet.AnchorDataTable2 taCipTable = null;
            AnchorDataSet.DetailTable taEtaThicknessTable = null;
            AnchorDataSet.ChildTable taAciThicknessTable = null;
            AnchorDataSet.AddressTable taCipThicknessTable = null;
            AnchorDataSet.ChildTableE taEtaTauValuesTable = null;
            AnchorDataSet.AccountTable taAciTauValuesTable = null;

            // Reads the eight value tables in parallel with the group, family and anchor reads
            // below. An exception here surfaces at Wait() as an AggregateException.
            Task loadTask = new Task(() =>
            {
                using (var adapter = new MelvaRa.Data.Tables.VistaDbTableAdapter())
                {
                    taEtaTable = adapter.GetData();
                }
                using (var adapter = new VistaDbTableAdapters.VistaDbTableAdapter())
                {
                    taAciTable = adapter.GetData();
                }
                using (var adapter = new TableAdapters.VistaDbTableAdapter())
                {
                    taCipTable = adapter.GetData();
                }
                using (var adapter = new EtaThicknessTableAdapters.VistaDbTableAdapter())
                {
                    taEtaThicknessTable = adapter.GetData();
                }
                using (var adapter = new FirstTableAdapters.PrimaryTableAdapter())
                {
                    taAciThicknessTable = adapter.GetData();
                }
                using (var adapter = new DataAdapters.Primary.PrimaryTableAdapter())
                {
                    taCipThicknessTable = adapter.GetData();
                }
                using (var adapter = new EtaTauValueTableAdapters.RecordTableAdapter())
                {
                    taEtaTauValuesTable = adapter.GetData();
                }
                using (var adapter = new SecondTableAdapters.SecondaryTableAdapter())
                {
                    taAciTauValuesTable = adapter.GetData();
                }
            });
            loadTask.Start();

            // A single running position shared by groups, families and anchors, so every node in
            // the tree gets a distinct, increasing index in read order.
            int index = 0;
            using (var groupAdapter = new DataAccessAdapters.RecordTableAdapter())
            {
                foreach (var groupRow in groupAdapter.GetData())
                {
                    if (codes.Contains(groupRow.Id))
                    {
                        var group = new FilterGroup(groupRow.Id, groupRow.Title, index);
                        group.SetTag(groupRow.Remarks);
                        group.SetNotes(groupRow.Description2);
                        group.SetLocation(groupRow.IsTagNull() ? "" : groupRow.Description);
                        group.SetRegion(groupRow.IsFaxNull() ? "" : groupRow.Author);
                        group.SetGrade(groupRow.IsMobileNull() ? "" : groupRow.Url);
                        group.SetFinish(groupRow.IsRegionNull() ? "" : groupRow.Email);
                        group.SetCoating(groupRow.IsProvinceNull() ? "" : groupRow.Province);
                        group.SetRemark(groupRow.IsTitleNull() ? "" : groupRow.Title2);
                        group.SetReference(groupRow.Category);
                        group.SetQuantity(groupRow.Quantity);
                        // A SortOrder of 0 maps to method 0, and any other value maps to method 1.
                        group.SetMethod((DesignMethod2)(groupRow.SortOrder == 0 ? 0 : 1));
                        Add2(group);

                        index++;
                    }
                }
            }

            AnchorDataSet.ChildTableH imageTable;
            using (var imageAdapter = new DataAccess.VistaDbTableAdapter())
            {
                imageTable = imageAdapter.GetData();
            }

            AnchorDataSet.ChildTableQ documentTable;
            using (var documentAdapter = new DataSetAdapters.ItemsTableAdapter())
            {
                documentTable = documentAdapter.GetData();
            }

            // Decoded images are cached by id so that families and anchors referring to the same
            // picture share one Image instance.
            Dictionary<long, Image> images = new Dictionary<long, Image>();

            FilterGroup currentGroup = null;
            List<FixingGroup> families = new List<FixingGroup>();
            long currentGroupId = -1;
            using (var familyAdapter = new TableAdapters8.RecordTableAdapter())
            {
                // Method 4 is filtered out here. Without this filter, those rows would reach the
                // method switch below and throw.
                foreach (var familyRow in familyAdapter.GetData().Where(f => f.Method != 4))
                {
                    // The group lookup is repeated only when GroupId changes, so rows grouped by
                    // GroupId need one lookup per run.
                    if (currentGroupId != familyRow.ParentId)
                    {
                        currentGroupId = familyRow.ParentId;
                        currentGroup = GetById(currentGroupId);
                    }

                    // The group was excluded by the language codes or does not exist, so the
                    // family is skipped with it.
                    if (currentGroup == null)
                    {
                        continue;
                    }

                    // Quantity 0 and 2 are loaded and 1 is skipped. Any other value aborts the
                    // whole catalog load.
                    switch (familyRow.Quantity2)
                    {
                        case 0:
                        case 2:
                            break;

                        case 1:
                            continue;

                        default:
                            throw new ArgumentOutOfRangeException();
                    }

                    if (string.IsNullOrEmpty(familyRow.Code) || string.IsNullOrEmpty(codeFilter) || codeFilter.Contains(familyRow.Code))
                    {
                        var family = new FixingGroup(familyRow.Id, familyRow.Title, index);
                        // Only methods 0, 3 and 5 are accepted here. Any other value aborts the
                        // load.
                        switch (familyRow.Method)
                        {
                            case 0:
                                family.DesignMethod = DesignMethod2.NormalDesign;
                                break;

                            case 3:
                                family.DesignMethod = DesignMethod2.Tension;
                                break;

                            case 5:
                                family.DesignMethod = DesignMethod2.TemperatureControlAndTrimming;
                                break;

                            default:
                                throw new ArgumentOutOfRangeException();
                        }

                        if (!familyRow.IsRemarkNull())
                        {
                            var anchorTypeCode = familyRow.AnchorTypeCode;
                            // Anchor type codes outside 1 to 9 leave the family's AnchorType at
                            // its default.
                            switch (anchorTypeCode)
                            {
                                case 1:
                                case 2:
                                case 3:
                                case 4:
                                case 5:
                                    family.AnchorType = AnchorKind.IdentifiedAnchor;
                                    break;

                                case 6:
                                case 7:
                                case 8:
                                    family.AnchorType = AnchorKind.FastClippedAnchor;
                                    break;

                                case 9:
                                    family.AnchorType = AnchorKind.BimoResination;
                                    break;
                            }
                        }

                        if (!familyRow.IsVersionNull())
                        {
                            if (!images.ContainsKey(familyRow.ImageId))
                            {
                                // Single throws when the image id has no row or more than one row,
                                // so a dangling image reference aborts the load.
                                // The stream is left open: the image reads its data from it for as long
                                // as it lives.
                                var ms = new MemoryStream(imageTable.Single(m => m.NoteId == familyRow.ImageId).Content);
                                images.Add(familyRow.ImageId, Image.FromStream(ms));
                            }

                            family.SetPreviewImage(images[familyRow.ImageId]);
                        }

                        if (!familyRow.IsStatusNull())
                        {
                            if (!images.ContainsKey(familyRow.SecondImageId))
                            {
                                var ms = new MemoryStream(imageTable.Single(n => n.NoteId == familyRow.SecondImageId).Content);
                                images.Add(familyRow.SecondImageId, Image.FromStream(ms));
                            }

                            family.SetFileIcon(images[familyRow.SecondImageId]);
                        }

                        // Quantity 2 marks the family as custom. Rows with 1 never reach this
                        // point.
                        family.SetIsAvailable(familyRow.Quantity2 == 2);
                        family.SetProductCode(familyRow.Position);
                        family.SetProductId(familyRow.Series);
                        family.SetGroupId(familyRow.Size2);
                        family.FindById(familyRow.ItemId);
                        family.MoveDown(familyRow.IsMovedDown);
                        family.SetAxialLoads(familyRow.Material);
                        family.SetFile(familyRow.IsNotes2Null() ? "" : familyRow.Notes2);
                        family.SetFileName(familyRow.IsLabelNull() ? "" : familyRow.Label);
                        family.SetAmendmentDate(familyRow.IsModifiedDateNull() ? null : new DateTime?(familyRow.ModifiedDate));
                        family.SetFileDate(familyRow.IsCreatedDateNull() ? null : new DateTime?(familyRow.CreatedDate));

                        // Only 0 (no curing time), 100 and 200 are accepted. Any other value
                        // throws.
                        switch (familyRow.CuringTime)
                        {
                            case 0:
                                family.CurringTime = null;
                                break;

                            case 100:
                                family.CurringTime = CuringKind.Standard;
                                break;

                            case 200:
                                family.CurringTime = CuringKind.Extended;
                                break;

                            default:
                                throw new ArgumentOutOfRangeException();
                        }

                        family.SetAttachmentRotation(familyRow.IsActive2);

                        foreach (var document in documentTable.Where(t => t.Version == family.Id))
                        {
                            // The document kind is 1 when the lower-cased body ends with the
                            // decoded suffix, and 2 otherwise.
                            family.GetTechDocs().Add(new MelvaRa.Filter.TechDoc(document.Body.ToLower().EndsWith(StringTable.DecodeString(1020150)) ? 1 : 2, document.Revision, document.Title, document.Body.Trim()));
                        }

                        // The family is added both to the tree and to a flat list, which the
                        // anchor pass searches by id.
                        currentGroup.Add2(family);
                        families.Add(family);
                        index++;
                    }
                }
            }

            FixingGroup activeFamily = null;
            long activeAnchorFamId = -1;
            using (var anchorAdapter = new AnchorTableAdapters.QueryTableAdapter())
            {
                foreach (var anchorRow in anchorAdapter.GetData())
                {
                    // Anchors whose IsLocked flag is false are skipped entirely and consume no
                    // index.
                    if (anchorRow.IsLocked)
                    {
                        // The family lookup is cached across consecutive rows with the same
                        // AnchorId.
                        if (activeAnchorFamId != anchorRow.AnchorId)
                        {
                            activeAnchorFamId = anchorRow.AnchorId;
                            // SingleOrDefault returns null when the family was filtered out, so
                            // its anchors are dropped. It throws if two families share an id.
                            activeFamily = families.SingleOrDefault(f => f.Id == activeAnchorFamId);
                        }

                        if (activeFamily != null)
                        {
                            var anchor = new FireProtectedElement(anchorRow.ItemId, anchorRow.Note, index);
                            var steelFlags = FlagSet.FromIndex(anchorRow.Quantity);
                            anchor.SteelQuality = steelFlags.Value();

                            // Setting bit 30 also switches the whole family to Cut. Later anchors
                            // of that family without the bit then inherit Cut through the else
                            // branch.
                            if (steelFlags.IsBit30Set())
                            {
                                anchor.AnchorType = AnchorKind.Cut;
                                activeFamily.AnchorType = AnchorKind.Cut;
                            }
                            else
                            {
                                anchor.AnchorType = activeFamily.AnchorType;
                            }

                            var fixingTypes = new List<FixingType>();
                            if (anchorRow.IsPublished)
                            {
                                fixingTypes.Add(FixingType.PrePositioned);
                            }
                            if (anchorRow.IsFeatured)
                            {
                                fixingTypes.Add(FixingType.PushThrough);
                            }

                            anchor.FixingTypes = fixingTypes.ToArray();
                            anchor.SetCustomFixing(anchorRow.IsCustomFixing);
                            // IsVisible selects between the default and the alternate unit set.
                            anchor.SetSectionProfile(anchorRow.IsVisible ? UnitSystem.CreateDefaultUnits() : UnitSystem.CreateAlternateUnits());
                            anchor.HeadType = (HeadKind)anchorRow.Position;
                            // Each missing dimension becomes 0.
                            anchor.SetMinimumLength(anchorRow.IsRateNull() ? 0d : anchorRow.Rate);
                            anchor.SetMaximumLength(anchorRow.IsDiscountNull() ? 0d : anchorRow.Discount);
                            anchor.SetMinimumWidth(anchorRow.IsTaxNull() ? 0d : anchorRow.Tax);
                            anchor.SetMaximumWidth(anchorRow.IsScoreNull() ? 0d : anchorRow.Score);
                            anchor.SetMinimumHeight(anchorRow.IsBalanceNull() ? 0d : anchorRow.Balance);
                            anchor.SetMaximumHeight(anchorRow.IsWeightNull() ? 0d : anchorRow.Weight);
                            anchor.SetMaximumDepth(anchorRow.IsThirdFieldNull() ? 0d : anchorRow.Width);
                            anchor.SetReferenceTemperature(anchorRow.IsFourthFieldNull() ? 0d : anchorRow.Total);
                            anchor.SetMinimumDepth(anchorRow.IsFirstFieldNull() ? 0d : anchorRow.Height);
                            anchor.SetSectionData(new ReportRecord());
                            anchor.GetSectionData().SetEnabled(anchorRow.IsEnabled);
                            // The printed flag, archived flag, title and dates start as copies of
                            // the family's values. ApplyEtaValues may later replace the title and
                            // dates.
                            anchor.GetSectionData().SetPrinted(activeFamily.GetAxialLoads());
                            anchor.GetSectionData().SetArchived(activeFamily.GetAttachmentRotation());
                            anchor.GetSectionData().SetVisible(anchorRow.IsArchived);
                            anchor.GetSectionData().SetLocked(anchorRow.IsApproved);
                            anchor.GetSectionData().SetTitle(activeFamily.GetFileName());
                            anchor.GetSectionData().SetStartDate(activeFamily.GetFileDate());
                            anchor.GetSectionData().SetEndDate(activeFamily.GetAmendmentDate());

                            // When an anchor has no image of its own, it falls back to the
                            // family's image.
                            if (!anchorRow.IsSizeNull())
                            {
                                if (!images.ContainsKey(anchorRow.ImageId))
                                {
                                    var ms = new MemoryStream(imageTable.Single(m => m.NoteId == anchorRow.ImageId).Content);
                                    images.Add(anchorRow.ImageId, Image.FromStream(ms));
                                }

                                anchor.SetPrimaryImage(images[anchorRow.ImageId]);
                            }
                            else
                            {
                                anchor.SetPrimaryImage(activeFamily.GetPreviewImage());
                            }

                            if (!anchorRow.IsTicksNull())
                            {
                                if (!images.ContainsKey(anchorRow.Ticks))
                                {
                                    var ms = new MemoryStream(imageTable.Single(m => m.NoteId == anchorRow.Ticks).Content);
                                    images.Add(anchorRow.Ticks, Image.FromStream(ms));
                                }

                                anchor.SetSecondaryImage(images[anchorRow.Ticks]);
                            }
                            else
                            {
                                anchor.SetSecondaryImage(activeFamily.GetFileIcon());
                            }

                            activeFamily.Add2(anchor);

                            // A family without its own image takes the picture of its first loaded
                            // anchor that has one.
                            if (activeFamily.GetPreviewImage() == null)
                            {
                                activeFamily.SetPreviewImage(anchor.GetPrimaryImage());
                            }

                            index++;
                        }
                    }
                }
            }

            // This is the first point where the background tables are used. Everything above ran
            // while they were loading.
            loadTask.Wait();

            // These are forward-only cursors into the value tables. The walk below assumes each
            // table is ordered in the same sequence as the anchors are visited, group by group,
            // family by family.
            var etaIndex = -1;
            var thicknessIndex = -1;
            var tauIndex = -1;
            foreach (FilterGroup group in GetItems())
            {
                foreach (FixingGroup family in group.GetItems())
                {
                    foreach (FireProtectedElement anchor in ((FilterableList<FireProtectedElement>)family).GetItems())
                    {
                        // The search starts just after the last match. A row for an anchor that
                        // appears earlier in the table than its tree position is never found, and
                        // that anchor keeps no design values.
                        for (var i = etaIndex + 1; i < taEtaTable.Count; i++)
                        {
                            if (taEtaTable[i].Id == anchor.GetId())
                            {
                                // This must run before the thickness and tau steps. It replaces
                                // the primary exposure and resets its candidate list, which those
                                // steps read from and add to.
                                ApplyEtaValues(anchor, taEtaTable[i], family.DesignMethod.Value);
                                etaIndex = i;
                                break;
                            }
                        }

                        // Thickness rows for one anchor must be contiguous. The first non-matching
                        // row after a match ends the run and fixes the cursor at the last matched
                        // row.
                        var thicknessFound = false;
                        for (var i = thicknessIndex + 1; i < taEtaThicknessTable.RowCount; i++)
                        {
                            if (taEtaThicknessTable[i].Quantity == anchor.GetId())
                            {
                                thicknessFound = true;
                                ApplyThickness(anchor, taEtaThicknessTable[i]);
                            }
                            else if (thicknessFound)
                            {
                                // If the matches run to the end of the table, the cursor is not
                                // advanced, and the next anchor rescans from the old position.
                                thicknessIndex = i - 1;
                                break;
                            }
                        }

                        var tauFound = false;
                        // Tau rows follow the same contiguous-run rule as the thickness rows.
                        for (var i = tauIndex + 1; i < taEtaTauValuesTable.RowCount; i++)
                        {
                            if (taEtaTauValuesTable[i].Total == anchor.GetId())
                            {
                                tauFound = true;
                                ApplyTauValues(anchor, taEtaTauValuesTable[i]);
                            }
                            else if (tauFound)
                            {
                                tauIndex = i - 1;
                                break;
                            }
                        }
                    }
                }
            }

            // A family counts as active only if at least one anchor survived the filters. Empty
            // families stay in the tree but are marked inactive.
            foreach (FilterGroup group in GetItems())
            {
                foreach (FixingGroup family in group.GetItems())
                {
                    family.Active = ((FilterableList<FireProtectedElement>)family).GetItems().Any();
                }
            }
        }

        /// <summary>
        /// Adds one temperature-dependent load entry to the anchor's primary exposure, and records
        /// its temperature interval once.
        /// </summary>
        private static void ApplyTauValues(FireProtectedElement item, AnchorDataSet.NoteRow row)
        {
            // -273 and null both mean "no temperature".
            int? shortTermTemperature = !row.IsHeightNull() && row.Rank != -273 ? row.Rank : (int?)null;
            int? longTermTemperature = !row.IsFontNull() && row.PageNumber != -273 ? row.PageNumber : (int?)null;

            if (shortTermTemperature.HasValue || longTermTemperature.HasValue)
            {
                // A missing temperature enters the interval as -273. The Contains check prevents
                // duplicate intervals.
                var interval = new IntervalEntry((short)(shortTermTemperature ?? -273), (short)(longTermTemperature ?? -273));
                if (!item.GetPrimaryExposure().Schedule.Contains(interval))
                {
                    item.GetPrimaryExposure().Schedule.Add(interval);
                }
            }

            var cleaning = (CleaningPreference)row.Sequence;
            // Without an exposure curve, the row's cleaning preference is ignored and all options
            // are switched on.
            if (!item.HasExposureCurve())
            {
                cleaning = CleaningPreference.All;
            }

            // These flags are only ever set to true here. Several rows for one anchor therefore
            // accumulate into a union.
            switch (cleaning)
            {
                case CleaningPreference.All:
                    item.GetSectionData().SetDraft(true);
                    item.GetSectionData().SetExported(true);
                    item.GetSectionData().SetPinned(true);
                    item.GetSectionData().SetHidden(true);
                    item.GetSectionData().SetFavorite(true);
                    item.GetSectionData().SetSelected(true);
                    break;

                case CleaningPreference.Draft:
                    item.GetSectionData().SetDraft(true);
                    break;

                case CleaningPreference.Exported:
                    item.GetSectionData().SetExported(true);
                    break;

                case CleaningPreference.Pinned:
                    item.GetSectionData().SetPinned(true);
                    break;

                case CleaningPreference.Hidden:
                    item.GetSectionData().SetHidden(true);
                    break;

                case CleaningPreference.Favorite:
                    item.GetSectionData().SetFavorite(true);
                    break;

                case CleaningPreference.Selected:
                    item.GetSectionData().SetSelected(true);
                    break;

                default:
                    throw new ArgumentOutOfRangeException();
            }

            // Anchors with an exposure curve take Score, Ratio and Weight directly. Otherwise,
            // null Scale or Ratio become 0 and no weight is passed.
            if (item.HasExposureCurve())
            {
                item.GetPrimaryExposure().Candidates.Add(SampleParameters.Create(
                    row.Score,
                    row.Ratio,
                    row.IsTitleNull() ? (bool?)null : row.IsApproved,
                    row.IsAuthorNull() ? (bool?)null : row.IsLocked,
                    cleaning,
                    row.IsDateNull() ? (bool?)null : row.IsArchived,
                    row.IsColorNull() ? (bool?)null : row.IsPublic,
                    shortTermTemperature,
                    longTermTemperature,
                    row.IsStyleNull() ? (bool?)null : row.IsFeatured,
                    row.IsSizeNull() ? (bool?)null : row.IsEnabled,
                    row.IsMarginNull() ? (int?)null : row.Priority,
                    row.IsBorderNull() ? (int?)null : row.Width,
                    row.Weight));
                return;
            }

            item.GetPrimaryExposure().Candidates.Add(SampleParameters.CreateWithoutWeight(
                row.IsLineNull() ? 0d : row.Scale,
                row.IsCaptionNull() ? 0d : row.Ratio,
                row.IsTitleNull() ? (bool?)null : row.IsApproved,
                row.IsAuthorNull() ? (bool?)null : row.IsLocked,
                cleaning,
                row.IsDateNull() ? (bool?)null : row.IsArchived,
                row.IsColorNull() ? (bool?)null : row.IsPublic,
                shortTermTemperature,
                longTermTemperature,
                row.IsStyleNull() ? (bool?)null : row.IsFeatured,
                row.IsSizeNull() ? (bool?)null : row.IsEnabled,
                row.IsMarginNull() ? (int?)null : row.Priority,
                row.IsBorderNull() ? (int?)null : row.Width));
        }

        /// <summary>
        /// Adds one thickness record. The record shape depends on whether the anchor has an
        /// exposure curve.
        /// </summary>
        private static void ApplyThickness(FireProtectedElement item, AnchorDataSet.DetailRow2 r)
        {
            // A null flag on the row counts as true. The exposure must also consider joint
            // toughness or seismic loading for the flag to take effect.
            bool shouldConsiderJointToughness = (r.IsActiveNull() || r.IsActive) && item.GetPrimaryExposure().Flag01;
            bool shouldConsiderSeismicSearch = (r.IsVisibleNull() || r.IsVisible) && item.GetPrimaryExposure().Flag02;
            if (item.HasExposureCurve())
            {
                item.AddDetailedRecord(r.Label, r.Price, r.Depth, r.Weight, r.Sequence, r.IsDescriptionNull() ? "" : r.Description, r.Width, shouldConsiderJointToughness, shouldConsiderSeismicSearch);
            }
            else
            {
                // Without a curve, the exposure's reference value is used in place of the row's
                // Price, Depth, Weight and Sequence.
                item.AddRecord(r.Label, item.GetPrimaryExposure().ReferenceValue, r.Height, r.IsDescriptionNull() ? "" : r.Description, r.Width, shouldConsiderJointToughness, shouldConsiderSeismicSearch);
            }
        }

        /// <summary>
        /// Replaces the anchor's primary exposure with a new one and fills it from the design row.
        /// </summary>
        private static void ApplyEtaValues(FireProtectedElement item, AnchorDataSet.AnchorRow3 tbottom, DesignMethod2 designMethodEnum)
        {
            var settingsManager = new OptionPricer();
            item.DesignMethod = designMethodEnum;
            item.SetPrimaryExposure(settingsManager);
            // IntValue10 controls both the kind flag here and which block of columns is read
            // further down.
            item.GetPrimaryExposure().IsConstant = UnitConversions.IsOne(tbottom.IntValue10);
            // A null weight is stored as -1, not 0.
            item.GetPrimaryExposure().Parameter28 = tbottom.IsWeightNull() ? -1d : tbottom.Weight;
            item.GetSectionData().SetScale(tbottom.Amount);
            item.GetPrimaryExposure().Parameter29 = tbottom.IsTaxNull() ? 0d : tbottom.Tax;
            item.GetPrimaryExposure().Parameter30 = tbottom.IsTotalNull() ? 0d : tbottom.Total;
            item.GetSectionData().SetWidth(tbottom.IsElevationNull() ? 0d : tbottom.Elevation);
            item.GetPrimaryExposure().Parameter34 = tbottom.IsPriceNull() ? 0d : tbottom.Price;
            // A null speed defaults to the scale. That is why SetScale must come first.
            item.GetPrimaryExposure().Parameter35 = tbottom.IsSpeedNull() ? item.GetSectionData().GetScale() : tbottom.Speed;
            item.GetPrimaryExposure().Parameter36 = tbottom.IsRateNull() ? 0d : tbottom.Rate;
            item.GetPrimaryExposure().Parameter37 = tbottom.IsScoreNull() ? 0d : tbottom.Score;
            item.GetPrimaryExposure().Parameter38 = tbottom.IsHeightNull() ? 0d : tbottom.Height;
            item.GetPrimaryExposure().Parameter39 = tbottom.IsWidthNull() ? 0d : tbottom.Width;
            item.GetSectionData().SetShared(tbottom.Flag02);
            item.GetSectionData().SetPublic(tbottom.Flag01);

            // At least one of Flag01 and Flag02 must be set, or the load aborts.
            if (!tbottom.Flag01 && !tbottom.Flag02)
                throw new ArgumentOutOfRangeException(StringTable.DecodeString(1020162), StringTable.DecodeString(1020182));
            // The family title and dates copied earlier are overridden only when the row supplies
            // its own.
            if (!tbottom.IsLabel2Null() && !string.IsNullOrWhiteSpace(tbottom.Label2))
                item.GetSectionData().SetTitle(tbottom.Label2);
            if (!tbottom.IsCreatedOnNull())
                item.GetSectionData().SetStartDate(tbottom.CreatedOn);

            if (!tbottom.IsStampNull())
                item.GetSectionData().SetEndDate(tbottom.Stamp);

            item.GetPrimaryExposure().Parameter40 = tbottom.IsBalanceNull() ? 0d : tbottom.Balance;
            item.GetPrimaryExposure().Parameter41 = tbottom.IsQuantityNull() ? 0d : tbottom.Quantity;
            item.GetPrimaryExposure().Parameter42 = tbottom.IsLatitudeNull() ? 0d : tbottom.Latitude;
            item.GetPrimaryExposure().Parameter43 = tbottom.IsLongitudeNull() ? 0d : tbottom.Longitude;
            item.GetPrimaryExposure().Parameter44 = tbottom.IsTemperatureNull() ? 0d : tbottom.Temperature;
            item.GetPrimaryExposure().Parameter45 = tbottom.IsPressureNull() ? 0d : tbottom.Pressure;
            item.GetPrimaryExposure().Parameter46 = tbottom.IsMeasure23Null() ? 0d : tbottom.Measure23;
            item.GetPrimaryExposure().Parameter47 = tbottom.IsHumidityNull() ? 0d : tbottom.Humidity;
            item.GetPrimaryExposure().Parameter48 = tbottom.DoubleValue19;
            item.GetPrimaryExposure().Parameter49 = tbottom.IsMeasure17Null() ? 0d : tbottom.Measure17;
            item.GetPrimaryExposure().Parameter50 = tbottom.IsMeasure18Null() ? 0d : tbottom.Measure18;
            item.GetPrimaryExposure().Parameter51 = tbottom.IsMeasure19Null() ? 0d : tbottom.Measure19;
            item.GetPrimaryExposure().Parameter52 = tbottom.IsMeasure20Null() ? 0d : tbottom.Measure20;
            item.GetPrimaryExposure().Parameter53 = tbottom.IsMeasure21Null() ? 0d : tbottom.Measure21;
            item.GetPrimaryExposure().Parameter54 = tbottom.IsMeasure22Null() ? 0d : tbottom.Measure22;
            item.GetPrimaryExposure().Parameter55 = tbottom.IsMeasure11Null() ? 0d : tbottom.Measure11;
            item.GetPrimaryExposure().Parameter56 = tbottom.IsMeasure12Null() ? 0d : tbottom.Measure12;
            item.GetPrimaryExposure().Parameter57 = tbottom.IsMeasure13Null() ? 0d : tbottom.Measure13;
            item.GetPrimaryExposure().Parameter58 = tbottom.IsMeasure14Null() ? 0d : tbottom.Measure14;
            item.GetPrimaryExposure().Parameter59 = tbottom.IsMeasure15Null() ? 0d : tbottom.Measure15;
            item.GetPrimaryExposure().Parameter60 = tbottom.IsMeasure16Null() ? 0d : tbottom.Measure16;
            item.GetPrimaryExposure().Parameter61 = tbottom.IsDistanceNull() ? 0d : tbottom.Distance;
            item.GetPrimaryExposure().Parameter62 = tbottom.IsVolumeNull() ? 0d : tbottom.Volume;
            item.GetPrimaryExposure().Parameter63 = tbottom.IsDensityNull() ? 0d : tbottom.Density;
            item.GetPrimaryExposure().Parameter64 = tbottom.IsMetric01Null() ? 0d : tbottom.Metric01;
            item.GetPrimaryExposure().ValueIStart = tbottom.IsMetric06Null() ? 0d : tbottom.Metric06;
            item.GetPrimaryExposure().ValueKStart = tbottom.IsMetric07Null() ? 0d : tbottom.Metric07;
            item.GetPrimaryExposure().ValueJStart = tbottom.IsMetric08Null() ? 0d : tbottom.Metric08;
            item.GetPrimaryExposure().ValueLStart = tbottom.IsMetric09Null() ? 0d : tbottom.Metric09;
            item.GetPrimaryExposure().Parameter65 = tbottom.IsMetric15Null() ? 0d : tbottom.Metric15;
            item.GetPrimaryExposure().Parameter66 = tbottom.IsMetric16Null() ? 0d : tbottom.Metric16;
            item.GetPrimaryExposure().Parameter67 = tbottom.IsMetric17Null() ? 0d : tbottom.Metric17;
            item.GetPrimaryExposure().Parameter68 = tbottom.IsMetric18Null() ? 0d : tbottom.Metric18;
            item.GetPrimaryExposure().ValueIEnd = tbottom.IsMetric23Null() ? 0d : tbottom.Metric23;
            item.GetPrimaryExposure().ValueKEnd = tbottom.IsMetric24Null() ? 0d : tbottom.Metric24;
            item.GetPrimaryExposure().ValueJEnd = tbottom.IsMetric25Null() ? 0d : tbottom.Metric25;
            item.GetPrimaryExposure().ValueLEnd = tbottom.IsMetric26Null() ? 0d : tbottom.Metric26;
            item.GetPrimaryExposure().Parameter69 = tbottom.IsDoubleValue17Null() ? 0d : tbottom.DoubleValue17;
            item.GetPrimaryExposure().Parameter70 = tbottom.DoubleValue18;
            item.GetPrimaryExposure().Anchor = (JxA5dfqenmhwOQaaN1O.AnchorKind)tbottom.IntValue10;
            // Only one of the two column blocks is read. Values in the other block are left at the
            // new exposure's defaults.
            if (UnitConversions.IsOne(tbottom.IntValue10))
            {
                item.GetPrimaryExposure().IntParameter01 = tbottom.Count01;
                item.GetPrimaryExposure().IntParameter02 = tbottom.IsCount02Null() ? 0 : tbottom.Count02;
                item.GetPrimaryExposure().IntParameter03 = tbottom.Count03;
                item.GetPrimaryExposure().AltRangeStart = tbottom.IsDoubleValue13Null() ? 0d : tbottom.DoubleValue13;
                item.GetPrimaryExposure().AltRangeEnd = tbottom.IsDoubleValue14Null() ? 0d : tbottom.DoubleValue14;
                // When Measure24 or Measure25 is present, it must agree closely with DoubleValue15
                // or DoubleValue16. A mismatch aborts the load.
                if (!tbottom.IsMeasure24Null() && !UnitConversions.AlmostEquals(tbottom.Measure24, tbottom.DoubleValue15))
                    throw new ArgumentException(StringTable.DecodeString(1020236));
                if (!tbottom.IsMeasure25Null() && !UnitConversions.AlmostEquals(tbottom.Measure25, tbottom.DoubleValue16))
                    throw new ArgumentException(StringTable.DecodeString(1020344));
                item.GetPrimaryExposure().IntParameter06 = tbottom.IntValue06;
                item.GetPrimaryExposure().IntParameter07 = tbottom.IntValue07;
                item.GetPrimaryExposure().IntParameter04 = tbottom.IntValue04;
                item.GetPrimaryExposure().IntParameter05 = tbottom.IntValue05;
            }
            else
            {
                item.GetPrimaryExposure().Parameter33 = tbottom.IsDurationNull() ? 0d : tbottom.Duration;
                item.GetPrimaryExposure().ValueMStart = tbottom.IsMetric02Null() ? 0d : tbottom.Metric02;
                item.GetPrimaryExposure().ValueQStart = tbottom.IsMetric03Null() ? 0d : tbottom.Metric03;
                item.GetPrimaryExposure().ValueSStart = tbottom.IsMetric04Null() ? 0d : tbottom.Metric04;
                item.GetPrimaryExposure().ValueOStart = tbottom.IsMetric05Null() ? 0d : tbottom.Metric05;
                item.GetPrimaryExposure().ValueNStart = tbottom.IsMetric10Null() ? 0d : tbottom.Metric10;
                item.GetPrimaryExposure().ValueRStart = tbottom.IsMetric11Null() ? 0d : tbottom.Metric11;
                item.GetPrimaryExposure().ValueTStart = tbottom.IsMetric12Null() ? 0d : tbottom.Metric12;
                item.GetPrimaryExposure().ValuePStart = tbottom.IsMetric13Null() ? 0d : tbottom.Metric13;
                // Null counts here become -1, unlike the 0 used for most other columns.
                item.GetPrimaryExposure().IntParameter08 = tbottom.IsCount04Null() ? -1 : tbottom.Count04;
                item.GetPrimaryExposure().ValueGEnd = tbottom.IsValue16Null() ? 0d : tbottom.Value16;
                item.GetPrimaryExposure().ValueBStart = tbottom.IsValue08Null() ? 0d : tbottom.Value08;
                item.GetPrimaryExposure().Parameter32 = tbottom.IsValue02Null() ? 0d : tbottom.Value02;
                item.GetPrimaryExposure().Parameter31 = tbottom.IsValue01Null() ? 0d : tbottom.Value01;
                item.GetPrimaryExposure().RangeStart = tbottom.Value03;
                item.GetPrimaryExposure().ValueBEnd = tbottom.IsValue17Null() ? 0d : tbottom.Value17;
                item.GetPrimaryExposure().ValueGStart = tbottom.IsValue07Null() ? 0d : tbottom.Value07;
                item.GetPrimaryExposure().ValueEStart = tbottom.IsValue06Null() ? 0d : tbottom.Value06;
                item.GetPrimaryExposure().ValueCStart = tbottom.IsValue05Null() ? 0d : tbottom.Value05;
                item.GetPrimaryExposure().ValueAStart = tbottom.IsValue04Null() ? -1 : tbottom.Value04;
                item.GetPrimaryExposure().ValueDEnd = tbottom.IsValue18Null() ? 0d : tbottom.Value18;
                item.GetPrimaryExposure().ValueHStart = tbottom.IsValue11Null() ? 0d : tbottom.Value11;
                item.GetPrimaryExposure().ValueFStart = tbottom.IsValue10Null() ? 0d : tbottom.Value10;
                item.GetPrimaryExposure().ValueDStart = tbottom.IsValue09Null() ? 0d : tbottom.Value09;
                item.GetPrimaryExposure().RangeEnd = tbottom.Value12;
                item.GetPrimaryExposure().ValueFEnd = tbottom.IsValue19Null() ? 0d : tbottom.Value19;
                item.GetPrimaryExposure().ValueEEnd = tbottom.IsValue15Null() ? 0d : tbottom.Value15;
                item.GetPrimaryExposure().ValueCEnd = tbottom.IsValue14Null() ? 0d : tbottom.Value14;
                item.GetPrimaryExposure().ValueAEnd = tbottom.IsValue13Null() ? 0d : tbottom.Value13;
                item.GetPrimaryExposure().ValueHEnd = tbottom.IsMetric14Null() ? 0d : tbottom.Metric14;
                item.GetPrimaryExposure().ValueMEnd = tbottom.IsMetric19Null() ? 0d : tbottom.Metric19;
                item.GetPrimaryExposure().ValueQEnd = tbottom.IsMetric20Null() ? 0d : tbottom.Metric20;
                item.GetPrimaryExposure().ValueSEnd = tbottom.IsMetric21Null() ? 0d : tbottom.Metric21;
                item.GetPrimaryExposure().ValueOEnd = tbottom.IsMetric22Null() ? 0d : tbottom.Metric22;
                item.GetPrimaryExposure().ValueNEnd = tbottom.IsMetric27Null() ? 0d : tbottom.Metric27;
                item.GetPrimaryExposure().ValueREnd = tbottom.IsMetric28Null() ? 0d : tbottom.Metric28;
                item.GetPrimaryExposure().ValueTEnd = tbottom.IsMetric29Null() ? 0d : tbottom.Metric29;
                item.GetPrimaryExposure().ValuePEnd = tbottom.IsMetric30Null() ? 0d : tbottom.Metric30;
                item.GetPrimaryExposure().IndexBStart = tbottom.IntValue13;
                item.GetPrimaryExposure().IndexAStart = tbottom.IntValue12;
                item.GetPrimaryExposure().IndexBEnd = tbottom.IsIntValue15Null() ? 0 : tbottom.IntValue15;
                item.GetPrimaryExposure().IndexAEnd = tbottom.IntValue14;
            }

            item.GetSectionData().SetDepth(tbottom.IsMetric31Null() ? 0d : tbottom.Metric31);
            item.GetPrimaryExposure().Parameter71 = tbottom.IsMetric32Null() ? 0d : tbottom.Metric32;
            item.GetPrimaryExposure().Parameter72 = tbottom.IsMetric33Null() ? 0d : tbottom.Metric33;
            item.GetPrimaryExposure().Parameter73 = tbottom.IsMetric34Null() ? 0d : tbottom.Metric34;
            item.GetPrimaryExposure().Parameter74 = tbottom.IsMeasure01Null() ? 0d : tbottom.Measure01;
            item.GetPrimaryExposure().Parameter75 = tbottom.IsMeasure02Null() ? 0d : tbottom.Measure02;
            item.GetPrimaryExposure().Parameter76 = tbottom.IsMeasure03Null() ? 0d : tbottom.Measure03;
            item.GetPrimaryExposure().Parameter77 = tbottom.IsMeasure04Null() ? 0d : tbottom.Measure04;
            // A null Measure05 defaults to 1.
            item.GetPrimaryExposure().Parameter78 = tbottom.IsMeasure05Null() ? 1d : tbottom.Measure05;
            item.GetSectionData().SetHeight(tbottom.IsMeasure06Null() ? 0d : tbottom.Measure06);
            item.GetPrimaryExposure().MinimumLength = tbottom.IsMeasure07Null() ? 0d : tbottom.Measure07;
            item.GetPrimaryExposure().PoissonRatio = tbottom.IsMeasure08Null() ? 0d : tbottom.Measure08;
            item.GetPrimaryExposure().ReferenceValue = tbottom.IsMeasure09Null() ? 0d : tbottom.Measure09;
            item.GetPrimaryExposure().Measure10 = tbottom.IsMeasure10Null() ? 0d : tbottom.Measure10;
            item.GetPrimaryExposure().Curve = (RateCurve)tbottom.IntValue11;
            item.GetPrimaryExposure().Parameter01 = tbottom.IsDoubleValue12Null() ? 0d : tbottom.DoubleValue12;
            item.GetPrimaryExposure().Phases = (PhaseSchedule)tbottom.IntValue03;
            item.GetPrimaryExposure().Style = (ExerciseStyle)tbottom.IntValue09;
            // A non-zero load factor is rejected for printed items and for bit-30 steel quality.
            if (!UnitConversions.IsNearZero(item.GetPrimaryExposure().Parameter01))
            {
                if (item.GetSectionData().GetPrinted())
                {
                    throw new NotImplementedException(StringTable.DecodeString(1020452));
                }
                if ((item.SteelQuality & FlagSet.FlagValue.Bit30) == FlagSet.FlagValue.Bit30)
                {
                    throw new NotImplementedException(StringTable.DecodeString(1020524));
                }
            }
            item.GetPrimaryExposure().LongParameter01 = tbottom.LongValue01;
            item.GetPrimaryExposure().LongParameter02 = tbottom.LongValue02;
            item.GetPrimaryExposure().Flag01 = tbottom.BoolFlag01;
            item.GetPrimaryExposure().Flag02 = tbottom.BoolFlag02;

            // These columns are read only when joint toughness or seismic loading is considered.
            // Value20 to Value25 default to 1 and the rest default to 0.
            if (item.GetPrimaryExposure().Flag01 || item.GetPrimaryExposure().Flag02)
            {
                item.GetPrimaryExposure().Parameter02 = tbottom.IsValue20Null() ? 1d : tbottom.Value20;
                item.GetPrimaryExposure().Parameter03 = tbottom.IsValue21Null() ? 1d : tbottom.Value21;
                item.GetPrimaryExposure().Parameter04 = tbottom.IsValue22Null() ? 1d : tbottom.Value22;
                item.GetPrimaryExposure().Parameter05 = tbottom.IsValue23Null() ? 1d : tbottom.Value23;
                item.GetPrimaryExposure().Parameter06 = tbottom.IsValue24Null() ? 1d : tbottom.Value24;
                item.GetPrimaryExposure().Parameter07 = tbottom.IsValue25Null() ? 1d : tbottom.Value25;
                item.GetPrimaryExposure().Parameter08 = tbottom.IsValue26Null() ? 0d : tbottom.Value26;
                item.GetPrimaryExposure().Parameter09 = tbottom.IsValue27Null() ? 0d : tbottom.Value27;
                item.GetPrimaryExposure().Parameter10 = tbottom.IsValue28Null() ? 0d : tbottom.Value28;
                item.GetPrimaryExposure().Parameter11 = tbottom.IsValue29Null() ? 0d : tbottom.Value29;
                item.GetPrimaryExposure().Parameter12 = tbottom.IsValue30Null() ? 0d : tbottom.Value30;
                item.GetPrimaryExposure().Parameter13 = tbottom.IsValue31Null() ? 0d : tbottom.Value31;
                item.GetPrimaryExposure().Parameter14 = tbottom.IsValue32Null() ? 0d : tbottom.Value32;
                item.GetPrimaryExposure().Parameter15 = tbottom.IsValue33Null() ? 0d : tbottom.Value33;
                item.GetPrimaryExposure().Parameter16 = tbottom.IsValue34Null() ? 0d : tbottom.Value34;
                item.GetPrimaryExposure().Parameter17 = tbottom.IsDoubleValue01Null() ? 0d : tbottom.DoubleValue01;
                item.GetPrimaryExposure().Parameter18 = tbottom.IsDoubleValue02Null() ? 0d : tbottom.DoubleValue02;
                item.GetPrimaryExposure().Parameter19 = tbottom.IsDoubleValue03Null() ? 0d : tbottom.DoubleValue03;
                item.GetPrimaryExposure().Parameter20 = tbottom.IsDoubleValue04Null() ? 0d : tbottom.DoubleValue04;
                item.GetPrimaryExposure().Parameter21 = tbottom.IsDoubleValue05Null() ? 0d : tbottom.DoubleValue05;
                item.GetPrimaryExposure().Parameter22 = tbottom.IsDoubleValue06Null() ? 0d : tbottom.DoubleValue06;
                item.GetPrimaryExposure().Parameter23 = tbottom.IsDoubleValue07Null() ? 0d : tbottom.DoubleValue07;
                item.GetPrimaryExposure().Parameter24 = tbottom.IsDoubleValue08Null() ? 0d : tbottom.DoubleValue08;
                item.GetPrimaryExposure().Parameter25 = tbottom.IsDoubleValue09Null() ? 0d : tbottom.DoubleValue09;
                item.GetPrimaryExposure().Parameter26 = tbottom.IsDoubleValue10Null() ? 0d : tbottom.DoubleValue10;
                item.GetPrimaryExposure().Parameter27 = tbottom.IsDoubleValue11Null() ? 0d : tbottom.DoubleValue11;
            }
            item.GetSectionData().SetKind((ApplicationRange)(tbottom.Flag04 ? 1 : 0));

            // Schedules and candidates start empty. ApplyTauValues adds candidates afterwards, so
            // calling this method again would discard them.
            item.GetPrimaryExposure().Schedule = new ScheduleList();
            // These four flags start true for IntValue10 of 0 or 2. ApplyTauValues can set them
            // true later but never clears them.
            item.GetSectionData().SetDraft(UnitConversions.IsZeroOrTwo(tbottom.IntValue10));
            item.GetSectionData().SetExported(UnitConversions.IsZeroOrTwo(tbottom.IntValue10));
            item.GetSectionData().SetPinned(UnitConversions.IsZeroOrTwo(tbottom.IntValue10));
            item.GetSectionData().SetHidden(UnitConversions.IsZeroOrTwo(tbottom.IntValue10));
            item.GetPrimaryExposure().Candidates = new CandidateList();
        }

        /// <summary>
        /// This is a lazy iterator, so nothing runs until it is enumerated. Each enumeration shows
        /// the error boxes again.
        /// </summary>
        public IEnumerable<long> BeginUpdate()
        {
            // The common code is always yielded first, before any group codes.
            yield return StatusCodes.GetCodeValue(GalleryItemCode.Common);

            foreach (FilterGroup group in GetItems())
            {
                long codeValue = StatusCodes.GetCodeValue((GalleryItemCode)(int)group.Id);
                // A negative code means the group has no code value. The user is told, and the
                // group is skipped instead of aborting.
                if (codeValue < 0)
                {
                    var code = (GalleryItemCode)(int)group.Id;
                    XtraMessageBox.Show(StringTable.DecodeString(1020850) + code.ToString() + StringTable.DecodeString(1020912), StringTable.DecodeString(1020952), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    continue;
                }

                yield return codeValue;
            }
        }
    }
}
