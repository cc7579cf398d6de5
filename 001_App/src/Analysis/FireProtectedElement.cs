/*
 * Keeps an element's model data and works out, from it, the selected embedment depth (hef) and the
 * distance limits that depend on that depth. Most calculations pick one of three models in a fixed
 * order: primary exposure, then secondary exposure, then the fallback model. HasFireExposure then
 * chooses between fixed or curve values and interpolated or geometry-based values. The range state
 * bounds the selected hef and gives the whole-number candidates of EnumerateThicknesses.
 * FindOptimalThickness tries those candidates by writing the selected hef and calling a
 * computation the caller passes in, and it leaves the chosen hef selected. Clone builds a new
 * element and hands it the same members through their getters and setters.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Units;

/// <summary>
/// Container für das Element
/// </summary>
namespace Analysis
{
    /// <summary>
    /// Container für das Element
    /// </summary>
    public class FireProtectedElement : NamedModels.NamedItem, AnchorCatalog.IAnchorCatalogItem, ICloneable, SelectionSources.ISelectionSource
    {
        /// <summary>
        /// Active
        /// </summary>
        bool active;
        /// <summary>
        /// HefSelected
        /// </summary>
        public override double HefSelected
        {
            // Each read clamps the stored raw value into the range state's MinHef to MaxHef, so a
            // change of range moves the result without touching the field. With MinHef 60 and
            // MaxHef 200, a stored 250 reads as 200 and a stored 40 reads as 60. If MinHef were
            // above MaxHef, the outer Math.Min would let MaxHef win. The range state must be set;
            // the constructor does this.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return Math.Min(GetRangeState().MaxHef(), Math.Max(GetRangeState().MinHef(), hefSelected)); }
            // The new value is compared with the clamped reading, not with the raw field, and it
            // is stored unclamped. RaiseChanged runs only when a store happens. With a stored 250
            // and MaxHef 200, setting 200 counts as no change and the field stays 250.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { if (UnitConversions.AlmostEquals(HefSelected, value)) return; hefSelected = value; RaiseChanged(); }
        }
        /// <summary>
        /// Raw selection. FindOptimalThickness writes it directly, which skips the setter's
        /// equality check and RaiseChanged. A new element starts at 0, so its first read gives
        /// MinHef when MinHef is positive.
        /// </summary>
        double hefSelected;

        /// <summary>
        /// Is Einbetttiefe selected variable
        /// </summary>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool HasFireExposure()
        {
            // The curve flag is checked first. HasExposureCurve throws ArgumentOutOfRangeException
            // when none of the three models is set, so this method throws in that case too.
            if (HasExposureCurve())
                return true;
            // This runs only when the curve flag is false, and it also runs for a primary or
            // secondary element that has a fallback model as well. The answer is whether Voltage
            // is strictly greater than Humidity, so equal values give false.
            if (GetFallbackModel() != null && GetFallbackModel().Voltage > GetFallbackModel().Humidity)
                return true;
            return false;
        }
        /// <summary>
        /// Get Tfix needed to reach target HetDem
        /// </summary>
        /// <param name="threshold"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public double ComputeDemand(Thresholds.Threshold threshold)
        {
            // Primary exposure wins when both exposures are set. An element with only the fallback
            // model gets no demand and reaches the exception at the end.
            if (GetPrimaryExposure() != null)
            {
                if (!HasFireExposure())
                {
                    // Without exposure the result is one end of the primary range. It is the start
                    // when the end is near zero or when the threshold's source includes the
                    // Minimum flag, tested by masking so other flags set alongside it do not
                    // change the outcome; otherwise it is the end.
                    if (UnitConversions.IsNearZero(GetPrimaryExposure().RangeEnd) || (threshold.GetSource() & Thresholds.Threshold.ThresholdSource.Minimum) == Thresholds.Threshold.ThresholdSource.Minimum)
                        return GetPrimaryExposure().RangeStart;
                    return GetPrimaryExposure().RangeEnd;
                }
                else
                {
                    // IntParameter01 selects the rule. A negative value is a fixed demand given as
                    // its negation, so -80 gives 80. The value 1 gives the threshold plus the
                    // larger of 30 and twice Parameter58, never less than 100: threshold 80 with
                    // Parameter58 20 gives max(100, 80 + 40) = 120. Zero and values above 1 give
                    // 32767.
                    if (GetPrimaryExposure().IntParameter01 < 0)
                        return -GetPrimaryExposure().IntParameter01;
                    else if (GetPrimaryExposure().IntParameter01 == 1)
                        return Math.Max(100, threshold.GetThreshold() + Math.Max(30, 2 * GetPrimaryExposure().Parameter58));
                    else
                        return 32767;
                }
            }
            else if (GetSecondaryExposure() != null)
            {
                // A secondary element without exposure gets its lower reference directly. With
                // exposure it gets the threshold plus the larger of two values: 1.25 converted by
                // UnitConversions.ToMetric using a newly created alternate unit system, and twice
                // the hole diameter.
                if (!HasFireExposure())
                    return GetSecondaryExposure().LowerReference();
                else
                    return threshold.GetThreshold() + Math.Max(UnitConversions.ToMetric(1.25, Units2.UnitSystem.CreateAlternateUnits()), 2 * GetSecondaryExposure().HoleDiameter());
            }
            // Reached when neither the primary nor the secondary exposure is set; the message text
            // comes from the string table.
            throw new NotImplementedException(Resources2.StringTable.DecodeString(1020032));
        }
        /// <summary>
        /// Query information
        /// </summary>
        SegmentAnalysis.SegmentList rangeState;

        /// <summary>
        /// Query information
        /// </summary>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public SegmentAnalysis.SegmentList GetRangeState() { return rangeState; }

        /// <summary>
        /// QueryInformation Setter
        /// </summary>
        /// <param name="value"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void SetRangeState(SegmentAnalysis.SegmentList value) { rangeState = value; }

        /// <summary>
        /// Adds global query info for custom queries
        /// </summary>
        /// <param name="caption"></param>
        /// <param name="minimum"></param>
        /// <param name="maximum"></param>
        /// <param name="unit"></param>
        /// <param name="precision"></param>
        /// <param name="isPrimary"></param>
        /// <param name="isSecondary"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void AddRecord(string caption, double minimum, double maximum, string unit, int precision, bool isPrimary, bool isSecondary)
        {
            // Appends a fixed-range record to the range state, whose MinHef, MaxHef and segment
            // lookups are what HefSelected, HefAndTfixAvailable and EnumerateThicknesses read.
            GetRangeState().Add(new App.Catalog.CatalogItem(caption, minimum, maximum, unit, precision, isPrimary, isSecondary));
        }
        /// <summary>
        /// Adds global query info for custom queries
        /// </summary>
        /// <param name="caption"></param>
        /// <param name="minimum"></param>
        /// <param name="maximum"></param>
        /// <param name="variableMinimum"></param>
        /// <param name="variableMaximum"></param>
        /// <param name="unit"></param>
        /// <param name="precision"></param>
        /// <param name="isPrimary"></param>
        /// <param name="isSecondary"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void AddDetailedRecord(string caption, double minimum, double maximum, double variableMinimum, double variableMaximum, string unit, int precision, bool isPrimary, bool isSecondary)
        {
            // Like AddRecord, but the appended record also carries a variable minimum and maximum
            // next to the fixed ones.
            GetRangeState().Add(new App.Catalog.Variants.VariableCatalogItem(caption, minimum, maximum, variableMinimum, variableMaximum, unit, precision, isPrimary, isSecondary));
        }

        /// <summary>
        /// Caption
        /// </summary>
        public string Caption { get { return GetName(); } }
        /// <summary>
        /// Is active
        /// </summary>
        public bool Active { get { return active; } set { if (active == value) return; active = value; RaiseSelectionChanged(); } }

        /// <summary>
        /// Image for option set
        /// </summary>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public Image GetPrimaryImage() { return primaryImage; }

        /// <summary>
        /// Image for option set
        /// </summary>
        /// <param name="image"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void SetPrimaryImage(Image image) { primaryImage = image; }


        /// <summary>
        /// Image
        /// </summary>
        Image primaryImage;


        /// <summary>
        /// Image for option set
        /// </summary>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public Image GetSecondaryImage() { return secondaryImage; }

        /// <summary>
        /// Image for option set
        /// </summary>
        /// <param name="image"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void SetSecondaryImage(Image image) { secondaryImage = image; }


        /// <summary>
        /// Image
        /// </summary>
        Image secondaryImage;


        /// <summary>
        /// Sort
        /// </summary>
        public long Sort { get; set; }


        /// <summary>
        /// Anchor
        /// </summary>
        public AnchorFamilyKinds.AnchorKind? AnchorType { get; set; }

        /// <summary>
        /// Design method
        /// </summary>
        public Design2.DesignMethod2? DesignMethod { get; set; }

        /// <summary>
        /// Short-term temperature range (for query result)
        /// </summary>
        public int? TemperatureRangeShort { get { return GetPrimaryExposure().Schedule.Any() ? (int)GetPrimaryExposure().Schedule.Max(t => t.ShortTimeValue) : (int?)null; } }

        /// <summary>
        /// Long-term temperature range (for query result)
        /// </summary>
        public int? TemperatureRangeLong { get { return GetPrimaryExposure().Schedule.Any() ? (int)GetPrimaryExposure().Schedule.Max(t => t.LongTimeValue) : (int?)null; } }

        /// <summary>
        /// This value and the nullable length, width, height, depth and reference-temperature
        /// values after it are plain storage. Null means not set, no calculation in this class
        /// reads them, and Clone passes each one on unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public double? GetMinimumLength() { return minimumLength; }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void SetMinimumLength(double? value) { minimumLength = value; }

        double? minimumLength;


        /// <summary>
        /// Correction factor for partial material safety factor.
        /// </summary>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public double? GetMaximumLength() { return maximumLength; }

        /// <summary>
        /// Correction factor for partial material safety factor.
        /// </summary>
        /// <param name="value"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void SetMaximumLength(double? value) { maximumLength = value; }

        double? maximumLength;


        /// <summary>
        /// eta for concrete.
        /// </summary>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public double? GetMinimumWidth() { return minimumWidth; }

        /// <summary>
        /// eta for concrete.
        /// </summary>
        /// <param name="value"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void SetMinimumWidth(double? value) { minimumWidth = value; }

        double? minimumWidth;


        /// <summary>
        /// alpha
        /// </summary>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public double? GetMaximumWidth() { return maximumWidth; }

        /// <summary>
        /// alpha
        /// </summary>
        /// <param name="value"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void SetMaximumWidth(double? value) { maximumWidth = value; }

        double? maximumWidth;

        /// <summary>
        /// Distance to left edge
        /// </summary>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public double? GetMinimumHeight() { return minimumHeight; }

        /// <summary>
        /// Distance to left edge
        /// </summary>
        /// <param name="value"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void SetMinimumHeight(double? value) { minimumHeight = value; }

        double? minimumHeight;


        /// <summary>
        /// Distance to top edge
        /// </summary>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public double? GetMaximumHeight() { return maximumHeight; }

        /// <summary>
        /// Distance to top edge
        /// </summary>
        /// <param name="value"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void SetMaximumHeight(double? value) { maximumHeight = value; }

        double? maximumHeight;


        /// <summary>
        /// Distance to anchor center vector
        /// </summary>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public double? GetMinimumDepth() { return minimumDepth; }

        /// <summary>
        /// Distance to anchor center vector
        /// </summary>
        /// <param name="value"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void SetMinimumDepth(double? value) { minimumDepth = value; }

        double? minimumDepth;

        /// <summary>
        /// Distance to anchor horizontal plane
        /// </summary>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public double? GetMaximumDepth() { return maximumDepth; }

        /// <summary>
        /// Distance to anchor horizontal plane
        /// </summary>
        /// <param name="value"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void SetMaximumDepth(double? value) { maximumDepth = value; }

        double? maximumDepth;


        /// <summary>
        /// Minimum spacing for mortar
        /// </summary>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public double? GetReferenceTemperature() { return referenceTemperature; }

        /// <summary>
        /// Minimum spacing for mortar
        /// </summary>
        /// <param name="value"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void SetReferenceTemperature(double? value) { referenceTemperature = value; }

        double? referenceTemperature;


        /// <summary>
        /// Variable embedment depth from product data
        /// </summary>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool HasExposureCurve()
        {
            // The first model that is not null decides, in the order primary, secondary, fallback.
            // A primary element reports IsConstant and a secondary element reports
            // UseCalculatedValues.
            if (GetPrimaryExposure() != null) return GetPrimaryExposure().IsConstant;
            if (GetSecondaryExposure() != null) return GetSecondaryExposure().UseCalculatedValues();
            // An element with only the fallback model never has a curve; HasFireExposure then
            // decides from that model's own values.
            if (GetFallbackModel() != null) return false;
            // Reached when no model is set; HasFireExposure, and through it FindOptimalThickness,
            // throw this exception in that case.
            throw new ArgumentOutOfRangeException();
        }


        /// <summary>
        /// Checks whether hef range and tfix are available
        /// </summary>
        /// <param name="hefMin"></param>
        /// <param name="hefMax"></param>
        /// <param name="tfix"></param>
        /// <param name="category"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool HefAndTfixAvailable(double hefMin, double hefMax, double tfix, Seismic.SeismicCategory category)
        {
            // Rejects a requested hef range that lies wholly above the available one. The 1e-12
            // tolerance lets touching ends count: with 60 to 200 available, a request of 200 to
            // 250 passes this test and 201 to 250 fails.
            if (GetRangeState().MaxHef() < hefMin - 1e-12) return false;
            // The same test on the lower side: with 60 to 200 available, a request of 40 to 50
            // gives false.
            if (GetRangeState().MinHef() > hefMax + 1e-12) return false;
            // The tfix lookup is made at the lowest hef that both ranges share, which is 60 for an
            // available 60 to 200 and a request of 50 to 120. A positive-infinity result from the
            // lookup makes the answer false.
            if (double.IsPositiveInfinity(GetRangeState().FindMinTfixAtHef(Math.Max(hefMin, GetRangeState().MinHef()), tfix, category))) return false;
            return true;
        }

        /// <summary>
        /// The array is held and returned as the same instance, and Clone hands that same array to
        /// the copy, so a change to an element of the array shows in both.
        /// </summary>
        HPVtXxq6ZXWWO0gSW1n.FixingType[] fixingTypes;

        /// <summary>
        /// FixingTypes
        /// </summary>
        public HPVtXxq6ZXWWO0gSW1n.FixingType[] FixingTypes { get { return fixingTypes; } set { fixingTypes = value; } }

        /// <summary>
        /// A plain flag that starts false. Clone copies it, and no calculation in this class reads
        /// it.
        /// </summary>
        bool customFixing;
        /// <summary>
        /// PermitPlasticResolution
        /// </summary>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool GetCustomFixing() { return customFixing; }

        /// <summary>
        /// PermitPlasticResolution
        /// </summary>
        /// <param name="value"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void SetCustomFixing(bool value) { customFixing = value; }


        /// <summary>
        /// Steel quality
        /// </summary>
        public FlagSets.FlagSet.FlagValue SteelQuality { get { return steelQuality; } set { steelQuality = value; } }
        /// <summary>
        /// Holds the default value of its type until it is set; Clone copies it through the object
        /// initializer.
        /// </summary>
        FlagSets.FlagSet.FlagValue steelQuality;
        /// <summary>
        /// Nominal diameter
        /// </summary>
        public double? Dnom { get { return GetSectionData().GetScale(); } }
        /// <summary>
        /// Concrete state
        /// </summary>
        public LoadModel.ConcreteStateKind? ConcreteState { get { return GetSectionData().GetEnabled() ? LoadModel.ConcreteStateKind.Cracked : LoadModel.ConcreteStateKind.NonCracked; } }
        /// <summary>
        /// Seismic performance category C1
        /// </summary>
        public bool? SeismicC1 { get { return GetPrimaryExposure().Flag01; } }
        /// <summary>
        /// Seismic performance category C2
        /// </summary>
        public bool? SeismicC2 { get { return GetPrimaryExposure().Flag02; } }
        /// <summary>
        /// Curing time
        /// </summary>
        public F9hJt7fLfU4d0iUDBMe.CuringKind? CurringTime { get { return null; } }
        /// <summary>
        /// Range of application
        /// </summary>
        public WbyuoTqa0tKM4YM3Kd4.ApplicationRange? RangeOfApplication { get { return GetSectionData().GetKind(); } }
        /// <summary>
        /// Standard cleaning
        /// </summary>
        public bool? CleaningStandard { get { return GetSectionData().GetDraft(); } }
        /// <summary>
        /// Premium cleaning
        /// </summary>
        public bool? CleaningPremium { get { return GetSectionData().GetExported(); } }
        /// <summary>
        /// CAC cleaning
        /// </summary>
        public bool? CleaningCAC { get { return GetSectionData().GetPinned(); } }
        /// <summary>
        /// MAC cleaning
        /// </summary>
        public bool? CleaningMAC { get { return GetSectionData().GetHidden(); } }
        /// <summary>
        /// HDB cleaning
        /// </summary>
        public bool? CleaningHDB { get { return GetSectionData().GetFavorite(); } }
        /// <summary>
        /// Water cleaning
        /// </summary>
        public bool? CleaningWater { get { return GetSectionData().GetSelected(); } }
        /// <summary>
        /// Diamond drilling
        /// </summary>
        public bool? DiamondDrilling { get { return GetSectionData().GetShared(); } }
        /// <summary>
        /// Hammer drilling
        /// </summary>
        public bool? HammerDrilling { get { return GetSectionData().GetPublic(); } }
        /// <summary>
        /// Has approval
        /// </summary>
        public bool? HasApproval { get { return GetSectionData().GetVisible(); } }
        /// <summary>
        /// Has fire approval
        /// </summary>
        public bool? HasFireApproval { get { return GetSectionData().GetLocked(); } }

        /// <summary>
        /// Unit system
        /// </summary>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public Units2.UnitSystem GetSectionProfile() { return sectionProfile; }

        /// <summary>
        /// Unit system
        /// </summary>
        /// <param name="units"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void SetSectionProfile(Units2.UnitSystem units) { sectionProfile = units; }
        /// <summary>
        /// Only stored and copied by Clone. ComputeDemand does not read it and creates its own
        /// alternate unit system for its conversion.
        /// </summary>
        Units2.UnitSystem sectionProfile;

        /// <summary>
        /// Head type
        /// </summary>
        public HeadKinds.HeadKind? HeadType { get { return headType; } set { headType = value; } }
        /// <summary>
        /// Stored and copied by Clone; no calculation in this class reads it.
        /// </summary>
        HeadKinds.HeadKind? headType;

        /// <summary>
        /// Source for Dnom, ConcreteState, RangeOfApplication, the cleaning, drilling and approval
        /// flags, the region geometry used by the limit methods, and the last resort of
        /// GetMinimumLimit. These reads have no null check, so calling any of them before
        /// SetSectionData throws a NullReferenceException.
        /// </summary>
        Reporting.Models.ReportRecord sectionData;
        /// <summary>
        /// Plug query
        /// </summary>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public Reporting.Models.ReportRecord GetSectionData() { return sectionData; }

        /// <summary>
        /// Plug query
        /// </summary>
        /// <param name="value"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void SetSectionData(Reporting.Models.ReportRecord value) { sectionData = value; }

        /// <summary>
        /// The first model checked by ComputeDemand, HasExposureCurve and the four limit methods;
        /// when it is set, the other two models are not consulted there. TemperatureRangeShort,
        /// TemperatureRangeLong, SeismicC1 and SeismicC2 read it without a null check.
        /// </summary>
        Pricing.OptionPricer primaryExposure;
        /// <summary>
        /// Anchor query
        /// </summary>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public Pricing.OptionPricer GetPrimaryExposure() { return primaryExposure; }

        /// <summary>
        /// Anchor query
        /// </summary>
        /// <param name="value"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void SetPrimaryExposure(Pricing.OptionPricer value) { primaryExposure = value; }

        /// <summary>
        /// Consulted only when the primary exposure is null. Any value that is not null also makes
        /// IsMasonry true.
        /// </summary>
        Instruments.Valuation.ValuationModel secondaryExposure;
        /// <summary>
        /// Rebar query
        /// </summary>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public Instruments.Valuation.ValuationModel GetSecondaryExposure() { return secondaryExposure; }

        /// <summary>
        /// Rebar query
        /// </summary>
        /// <param name="value"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void SetSecondaryExposure(Instruments.Valuation.ValuationModel value) { secondaryExposure = value; }

        /// <summary>
        /// Masonry anchors carry the secondary exposure, as AnchorCheck reads their masonry limits from it.
        /// </summary>
        public bool IsMasonry() { return GetSecondaryExposure() != null; }

        /// <summary>
        /// Last in the dispatch order. The four limit methods read Power or Frequency from it when
        /// both exposures are null, without a null check. HasFireExposure compares its Voltage and
        /// Humidity whenever the curve flag is false.
        /// </summary>
        Telemetry.SensorFrame fallbackModel;
        /// <summary>
        /// Steel query
        /// </summary>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public Telemetry.SensorFrame GetFallbackModel() { return fallbackModel; }

        /// <summary>
        /// Steel query
        /// </summary>
        /// <param name="value"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void SetFallbackModel(Telemetry.SensorFrame value) { fallbackModel = value; }

        /// <summary>
        /// Bar data of an anchor set as a post-installed rebar. Null for every other anchor, and
        /// AnchorCheck then takes its plain concrete limits.
        /// </summary>
        public class RebarData
        {
            /// <summary>
            /// Stored as given with no range check; nothing in this class reads it.
            /// </summary>
            double barDiameter;
            public double GetBarDiameter() { return barDiameter; }
            public void SetBarDiameter(double value) { barDiameter = value; }
        }

        /// <summary>
        /// Null until it is set. Clone passes the same RebarData object to the copy, so both
        /// elements see later changes to its bar diameter.
        /// </summary>
        RebarData rebarDesign;
        public RebarData GetRebarDesign() { return rebarDesign; }
        public void SetRebarDesign(RebarData value) { rebarDesign = value; }

        /// <summary>
        /// OnlyAvailableTfixes
        /// </summary>
        /// <param name="tfixMin"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public IEnumerable<double> EnumerateThicknesses(double tfixMin)
        {
            // Candidates are whole-number hef values counted up from zero in steps of 1, so a
            // fractional MinHef or MaxHef is never yielded itself. For MinHef 60.5 and MaxHef 62.7
            // the values are 61 and 62.
            var step = 1d;
            // The range state is read again on each pass. The 0.001 slack admits MaxHef itself
            // when it is a whole number, so MaxHef 63 lets 63 through. Because this is an
            // iterator, nothing runs until the sequence is enumerated, and changes to the range
            // state during a walk affect the steps still to come.
            for (var hef = 0d; hef < GetRangeState().MaxHef() + 0.001; hef += step)
            {
                // Values below MinHef are skipped rather than ending the walk. The same 0.001
                // slack lets a whole-number MinHef such as 60 be yielded.
                if (hef < GetRangeState().MinHef() - 0.001)
                    continue;
                // The first hef that has no earliest segment for tfixMin ends the whole sequence,
                // so larger hef values after a gap are never offered.
                if (GetRangeState().FindEarliestSegment(hef, tfixMin) == null)
                    yield break;
                // The ascending order is what lets FindOptimalThickness treat the first value
                // under its limit as the smallest such hef.
                yield return hef;
            }
        }

        /// <summary>
        /// SelectionChanged
        /// </summary>
        public event EventHandler SelectionChanged;
        /// <summary>
        /// Initiate SelectionChanged
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void RaiseSelectionChanged() { if (SelectionChanged != null) SelectionChanged(this, EventArgs.Empty); }

        /// <summary>
        /// Container für das Element
        /// </summary>
        /// <param name="id"></param>
        /// <param name="caption"></param>
        /// <param name="sort"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public FireProtectedElement(long id, string caption, long sort) : base(id, caption)
        {
            // The base constructor already receives the id; it is set once more here through
            // SetId.
            SetId(id);
            // The field starts false, so this assignment calls RaiseSelectionChanged. No handler
            // can be attached yet, so the event reaches no one.
            Active = true;
            Sort = sort;
            // Starts with a new, empty range state, which HefSelected, HefAndTfixAvailable and
            // EnumerateThicknesses read without a null check. Clone replaces it afterwards with
            // the source element's range state.
            SetRangeState(new SegmentAnalysis.SegmentList());
        }

        /// <summary>
        /// Für Einbinden anstellen einer gegebenen Zahl
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private double RoundUpToFive(double value)
        {
            // Rounds up to the next multiple of 5, toward positive infinity. For example, 12 gives
            // 15 and 10 stays 10, while -7 gives -5 because Math.Ceiling(-1.4) is -1.
            return Math.Ceiling((double)value / 5) * 5;
        }
        /// <summary>
        /// Für Einbinden anstellen einer gegebenen Zahl wobei es noch den rest braucht
        /// </summary>
        /// <param name="spacing"></param>
        /// <param name="edge"></param>
        /// <param name="thickness"></param>
        /// <param name="hef"></param>
        /// <param name="requiredArea"></param>
        /// <param name="current"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private double MinimumDepthWithSpacing(double spacing, double edge, double thickness, double hef, double requiredArea, double current)
        {
            // A negative spacing, or a spacing above three times the edge distance, leaves current
            // unchanged. A spacing of 0 lies inside the range and is calculated.
            if (spacing < 0)
                return current;
            else if (spacing <= 3 * edge)
            {
                // The divisor is the smaller of the member thickness and hef plus 1.5 edge
                // distances. With requiredArea 60000, hef 100, edge 50 and thickness 300, 300 is
                // greater than 175, so 60000 / 175 - 150 = 192.86, which rounds up to 195. Because
                // of Math.Max the result never falls below current.
                if (thickness > hef + 1.5 * edge)
                    return Math.Max(current, RoundUpToFive(requiredArea / (hef + 1.5 * edge) - 3 * edge));
                else
                    return Math.Max(current, RoundUpToFive(requiredArea / thickness - 3 * edge));
            }
            else
                return current;
        }
        /// <summary>
        /// Testmethode für minimale einbindetiefe mit beliebiger Tfix bzw. Zm für die Betondeckung
        /// </summary>
        /// <param name="spacing"></param>
        /// <param name="edge"></param>
        /// <param name="thickness"></param>
        /// <param name="hef"></param>
        /// <param name="requiredArea"></param>
        /// <param name="current"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private double MinimumDepthForCoverWithSpacing(double spacing, double edge, double thickness, double hef, double requiredArea, double current)
        {
            // An edge distance of 999999 or more leaves current unchanged.
            if (edge >= 999999) return current;
            // This branch needs a spacing that is strictly positive and at most three edge
            // distances. A spacing of 0, or a wider spacing, falls through to the spacing-free
            // formulas below.
            if (spacing <= 3 * edge && spacing > 0)
            {
                if (thickness > hef + 1.5 * edge)
                {
                    // With requiredArea 60000, hef 100, spacing 100, edge 50 and thickness 300,
                    // the root argument is 120000 + 10000 - 10000 + 2500 = 122500. The root is
                    // 350, so (350 - 100 - 50) / 3 = 66.67, which rounds up to 70.
                    return Math.Max(current, RoundUpToFive((Math.Sqrt(2 * requiredArea + hef * hef - spacing * hef + spacing * spacing / 4) - hef - spacing / 2) / 3));
                }
                else
                {
                    // With requiredArea 60000, spacing 100 and thickness 150 (not above 175), the
                    // result is (60000 - 15000) / 450 = 100, which is kept as 100.
                    return Math.Max(current, RoundUpToFive((requiredArea - spacing * thickness) / (3 * thickness)));
                }
            }
            else if (thickness > hef + 1.5 * edge)
            {
                // With no qualifying spacing and a thick member, requiredArea 60000 and hef 100
                // give (264.58 - 100) / 3 = 54.86, which rounds up to 55.
                return Math.Max(current, RoundUpToFive((Math.Sqrt(requiredArea + hef * hef) - hef) / 3));
            }
            // The remaining case, with no qualifying spacing and a member no thicker than hef plus
            // 1.5 edge distances: requiredArea 60000 and thickness 150 give 60000 / 900 = 66.67,
            // which rounds up to 70.
            return Math.Max(current, RoundUpToFive(requiredArea / (6 * thickness)));
        }
        /// <summary>
        /// Minimale Einbindetiefe
        /// </summary>
        /// <param name="spacing"></param>
        /// <param name="edge"></param>
        /// <param name="thickness"></param>
        /// <param name="hef"></param>
        /// <param name="requiredArea"></param>
        /// <param name="current"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private double MinimumDepth(double spacing, double edge, double thickness, double hef, double requiredArea, double current)
        {
            // Uses the same formulas as MinimumDepthWithSpacing but has no upper limit on spacing;
            // only a negative spacing leaves current unchanged.
            if (spacing < 0)
                return current;
            // With requiredArea 60000, edge 50, thickness 150 and hef 100, 150 is not above 175,
            // so 60000 / 150 - 150 = 250, which stays 250.
            if (thickness > hef + 1.5 * edge)
                return Math.Max(current, RoundUpToFive(requiredArea / (hef + 1.5 * edge) - 3 * edge));
            else
                return Math.Max(current, RoundUpToFive(requiredArea / thickness - 3 * edge));
        }
        /// <summary>
        /// Minimale einbindetiefe mit Zm bzw. Tfix
        /// </summary>
        /// <param name="spacing"></param>
        /// <param name="edge"></param>
        /// <param name="thickness"></param>
        /// <param name="hef"></param>
        /// <param name="requiredArea"></param>
        /// <param name="current"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private double MinimumDepthForCover(double spacing, double edge, double thickness, double hef, double requiredArea, double current)
        {
            // The edge cut-off at 999999 matches MinimumDepthForCoverWithSpacing.
            if (edge >= 999999) return current;
            // Any spacing that is not negative is used, including 0 and spacings wider than three
            // edge distances.
            if (spacing < 0) return current;
            // The root argument is clamped at zero, so a negative argument gives a root of 0 and a
            // result of (-hef - spacing / 2) / 3 rather than NaN. With spacing 0 the formula
            // reduces to (sqrt(2 * requiredArea + hef * hef) - hef) / 3.
            if (thickness > hef + 1.5 * edge)
                return Math.Max(current, RoundUpToFive((Math.Sqrt(Math.Max((double)0, (double)(2 * requiredArea + hef * hef - spacing * hef + spacing * spacing / 4))) - hef - spacing / 2) / 3));
            else
                return Math.Max(current, RoundUpToFive((requiredArea - spacing * thickness) / (3 * thickness)));
        }
        /// <summary>
        /// Bestimmung der minimale Einbindetiefe anforderungen um eine einzelne Hef und tfix zu ermöglichen
        /// </summary>
        /// <param name="value"></param>
        /// <param name="hef"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public MinMaxPair GetPrimaryLimits(double value, double hef)
        {
            // The dispatch order matches HasExposureCurve. In the unexposed branches the
            // interpolation runs at value; in the exposed primary branch it runs at hef.
            if (GetPrimaryExposure() != null)
            {
                if (HasFireExposure())
                {
                    // With IntParameter04 equal to 1 the result is half of hef, so hef 120 gives
                    // 60 on both sides.
                    if (GetPrimaryExposure().IntParameter04 == 1)
                        return MinMaxPair.FromSingle(0.5 * hef);
                    return MinMaxPair.FromSingle(UnitConversions.IsNearZero(GetPrimaryExposure().AltRangeEnd) ? GetPrimaryExposure().ValueIStart : Interpolators.Interpolator.InterpolateBounded(GetPrimaryExposure().AltRangeStart, GetPrimaryExposure().AltRangeEnd, GetPrimaryExposure().ValueIStart, GetPrimaryExposure().ValueIEnd, hef, true));
                }
                else
                {
                    MinMaxPair result = MinMaxPair.FromSingle(Interpolators.Interpolator.InterpolateBounded(GetPrimaryExposure().RangeStart, GetPrimaryExposure().RangeEnd, GetPrimaryExposure().ValueIStart, GetPrimaryExposure().ValueIEnd, value, true));
                    // IntParameter08 selects the geometric increase: 2 uses the rule limited by
                    // spacing, 3 uses the rule without that limit, and any other value keeps the
                    // interpolated pair. The two tests are separate if statements, but no single
                    // value can match both.
                    if (GetPrimaryExposure().IntParameter08 == 2)
                    {
                        // The region of the section data supplies the spacings, the edge distances
                        // and the member thickness; a null section data or region throws here.
                        var geometry = GetSectionData().GetRegion();
                        // The max side takes the Sy spacing against C1 and then against C3, each
                        // call starting from the previous result. It therefore ends at the largest
                        // of the interpolated value and both edge results.
                        result.SetMaxValue(MinimumDepthWithSpacing(geometry.Sy, geometry.C1, geometry.ConcreteThickness, hef, GetPrimaryExposure().Parameter31, result.GetMaxValueBound()));
                        result.SetMaxValue(MinimumDepthWithSpacing(geometry.Sy, geometry.C3, geometry.ConcreteThickness, hef, GetPrimaryExposure().Parameter31, result.GetMaxValueBound()));
                        // The min side does the same with the Sx spacing against C2 and C4. Any of
                        // these set calls marks the pair dirty, even when the value is unchanged,
                        // so GetCheckedMinValue then throws.
                        result.SetMinValue(MinimumDepthWithSpacing(geometry.Sx, geometry.C2, geometry.ConcreteThickness, hef, GetPrimaryExposure().Parameter31, result.GetMinValue()));
                        result.SetMinValue(MinimumDepthWithSpacing(geometry.Sx, geometry.C4, geometry.ConcreteThickness, hef, GetPrimaryExposure().Parameter31, result.GetMinValue()));
                    }
                    // Mode 3 repeats the same four steps with MinimumDepth, which drops the limit
                    // of three edge distances on spacing.
                    if (GetPrimaryExposure().IntParameter08 == 3)
                    {
                        var geometry = GetSectionData().GetRegion();
                        result.SetMaxValue(MinimumDepth(geometry.Sy, geometry.C1, geometry.ConcreteThickness, hef, GetPrimaryExposure().Parameter31, result.GetMaxValueBound()));
                        result.SetMaxValue(MinimumDepth(geometry.Sy, geometry.C3, geometry.ConcreteThickness, hef, GetPrimaryExposure().Parameter31, result.GetMaxValueBound()));
                        result.SetMinValue(MinimumDepth(geometry.Sx, geometry.C2, geometry.ConcreteThickness, hef, GetPrimaryExposure().Parameter31, result.GetMinValue()));
                        result.SetMinValue(MinimumDepth(geometry.Sx, geometry.C4, geometry.ConcreteThickness, hef, GetPrimaryExposure().Parameter31, result.GetMinValue()));
                    }
                    // The two sides are raised separately, so the min side can end above the max
                    // side. Callers that need the smaller or the larger value use GetLowerBound or
                    // GetUpperBound.
                    return result;
                }
            }
            else if (GetSecondaryExposure() != null)
            {
                // A secondary element takes the first bound at the lower reference when exposed.
                // Otherwise it interpolates between the lower and upper references at value, and
                // hef plays no part.
                if (HasFireExposure())
                    return MinMaxPair.FromSingle(GetSecondaryExposure().FirstBoundAtLower());
                else
                    return MinMaxPair.FromSingle(Interpolators.Interpolator.InterpolateBounded(GetSecondaryExposure().LowerReference(), GetSecondaryExposure().UpperReference(), GetSecondaryExposure().FirstBoundAtLower(), GetSecondaryExposure().FirstBoundAtUpper(), value, true));
            }
            // An element with only the fallback model takes Power for both sides, with no exposure
            // test.
            return MinMaxPair.FromSingle(GetFallbackModel().Power);
        }
        /// <summary>
        /// Minimale einbindetiefe mit Zm bzw. Tfix
        /// </summary>
        /// <param name="value"></param>
        /// <param name="hef"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public MinMaxPair GetSecondaryLimits(double value, double hef)
        {
            // Same structure as GetPrimaryLimits. It uses IntParameter05 for the half-hef choice,
            // the J values, IntParameter09 as the geometry mode, Parameter32 as the area and the
            // second bounds of the secondary model.
            if (GetPrimaryExposure() != null)
            {
                if (HasFireExposure())
                {
                    if (GetPrimaryExposure().IntParameter05 == 1)
                        return MinMaxPair.FromSingle(0.5 * hef);
                    // A near-zero AltRangeEnd gives ValueJStart alone; otherwise the J values are
                    // interpolated over the alternate range at hef.
                    return MinMaxPair.FromSingle(UnitConversions.IsNearZero(GetPrimaryExposure().AltRangeEnd) ? GetPrimaryExposure().ValueJStart : Interpolators.Interpolator.InterpolateBounded(GetPrimaryExposure().AltRangeStart, GetPrimaryExposure().AltRangeEnd, GetPrimaryExposure().ValueJStart, GetPrimaryExposure().ValueJEnd, hef, true));
                }
                else
                {
                    MinMaxPair result = MinMaxPair.FromSingle(Interpolators.Interpolator.InterpolateBounded(GetPrimaryExposure().RangeStart, GetPrimaryExposure().RangeEnd, GetPrimaryExposure().ValueJStart, GetPrimaryExposure().ValueJEnd, value, true));
                    // Mode 2 raises the sides with the rule limited by spacing: Sy against C1 and
                    // C3 for the max side, and Sx against C2 and C4 for the min side.
                    if (GetPrimaryExposure().IntParameter09 == 2)
                    {
                        var geometry = GetSectionData().GetRegion();
                        result.SetMaxValue(MinimumDepthWithSpacing(geometry.Sy, geometry.C1, geometry.ConcreteThickness, hef, GetPrimaryExposure().Parameter32, result.GetMaxValueBound()));
                        result.SetMaxValue(MinimumDepthWithSpacing(geometry.Sy, geometry.C3, geometry.ConcreteThickness, hef, GetPrimaryExposure().Parameter32, result.GetMaxValueBound()));
                        result.SetMinValue(MinimumDepthWithSpacing(geometry.Sx, geometry.C2, geometry.ConcreteThickness, hef, GetPrimaryExposure().Parameter32, result.GetMinValue()));
                        result.SetMinValue(MinimumDepthWithSpacing(geometry.Sx, geometry.C4, geometry.ConcreteThickness, hef, GetPrimaryExposure().Parameter32, result.GetMinValue()));
                    }
                    // Mode 3 uses MinimumDepth for the same four steps; both modes leave the pair
                    // dirty.
                    if (GetPrimaryExposure().IntParameter09 == 3)
                    {
                        var geometry = GetSectionData().GetRegion();
                        result.SetMaxValue(MinimumDepth(geometry.Sy, geometry.C1, geometry.ConcreteThickness, hef, GetPrimaryExposure().Parameter32, result.GetMaxValueBound()));
                        result.SetMaxValue(MinimumDepth(geometry.Sy, geometry.C3, geometry.ConcreteThickness, hef, GetPrimaryExposure().Parameter32, result.GetMaxValueBound()));
                        result.SetMinValue(MinimumDepth(geometry.Sx, geometry.C2, geometry.ConcreteThickness, hef, GetPrimaryExposure().Parameter32, result.GetMinValue()));
                        result.SetMinValue(MinimumDepth(geometry.Sx, geometry.C4, geometry.ConcreteThickness, hef, GetPrimaryExposure().Parameter32, result.GetMinValue()));
                    }
                    return result;
                }
            }
            else if (GetSecondaryExposure() != null)
            {
                // Secondary element: the second bound at the lower reference when exposed,
                // otherwise interpolated at value.
                if (HasFireExposure())
                    return MinMaxPair.FromSingle(GetSecondaryExposure().SecondBoundAtLower());
                else
                    return MinMaxPair.FromSingle(Interpolators.Interpolator.InterpolateBounded(GetSecondaryExposure().LowerReference(), GetSecondaryExposure().UpperReference(), GetSecondaryExposure().SecondBoundAtLower(), GetSecondaryExposure().SecondBoundAtUpper(), value, true));
            }
            // As in GetPrimaryLimits, the fallback value is Power on both sides.
            return MinMaxPair.FromSingle(GetFallbackModel().Power);
        }
        /// <summary>
        /// Minimale einbindetiefe mit Zm bzw. Tfix
        /// </summary>
        /// <param name="value"></param>
        /// <param name="hef"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ThicknessSet GetFourSideLimits(double value, double hef)
        {
            // A four-value version of the same dispatch, using IntParameter06, the K values, and
            // IntParameter08 with Parameter31 for geometry. Each of the four sides gets its own
            // edge result instead of two edges sharing one value.
            if (GetPrimaryExposure() != null)
            {
                if (HasFireExposure())
                {
                    if (GetPrimaryExposure().IntParameter06 == 1)
                        return ThicknessSet.FromScalar(0.5 * hef);
                    // An AltRangeEnd that is not near zero means interpolating over the alternate
                    // range at hef; a near-zero one means ValueKStart alone.
                    if (!UnitConversions.IsNearZero(GetPrimaryExposure().AltRangeEnd))
                        return ThicknessSet.FromScalar(Interpolators.Interpolator.InterpolateBounded(GetPrimaryExposure().AltRangeStart, GetPrimaryExposure().AltRangeEnd, GetPrimaryExposure().ValueKStart, GetPrimaryExposure().ValueKEnd, hef, true));
                    return ThicknessSet.FromScalar(GetPrimaryExposure().ValueKStart);
                }
                else
                {
                    // Starts as a clean set with all four values equal. Any geometry step below
                    // marks it dirty, after which GetCheckedValueA throws.
                    ThicknessSet result = ThicknessSet.FromScalar(Interpolators.Interpolator.InterpolateBounded(GetPrimaryExposure().RangeStart, GetPrimaryExposure().RangeEnd, GetPrimaryExposure().ValueKStart, GetPrimaryExposure().ValueKEnd, value, true));
                    if (GetPrimaryExposure().IntParameter08 == 2)
                    {
                        var geometry = GetSectionData().GetRegion();
                        // A and C both use the Sy spacing, against C1 and C3; B and D use Sx
                        // against C2 and C4. Each call starts from that side's current value, so a
                        // side only rises and never affects another side.
                        result.SetValueA(MinimumDepthForCoverWithSpacing(geometry.Sy, geometry.C1, geometry.ConcreteThickness, hef, GetPrimaryExposure().Parameter31, result.GetValueA()));
                        result.SetValueC(MinimumDepthForCoverWithSpacing(geometry.Sy, geometry.C3, geometry.ConcreteThickness, hef, GetPrimaryExposure().Parameter31, result.GetValueC()));
                        result.SetValueB(MinimumDepthForCoverWithSpacing(geometry.Sx, geometry.C2, geometry.ConcreteThickness, hef, GetPrimaryExposure().Parameter31, result.GetValueB()));
                        result.SetValueD(MinimumDepthForCoverWithSpacing(geometry.Sx, geometry.C4, geometry.ConcreteThickness, hef, GetPrimaryExposure().Parameter31, result.GetValueD()));
                    }
                    // Mode 3 uses MinimumDepthForCover, which also sends spacing 0 and spacings
                    // beyond three edge distances through the square-root formula.
                    if (GetPrimaryExposure().IntParameter08 == 3)
                    {
                        var geometry = GetSectionData().GetRegion();
                        result.SetValueA(MinimumDepthForCover(geometry.Sy, geometry.C1, geometry.ConcreteThickness, hef, GetPrimaryExposure().Parameter31, result.GetValueA()));
                        result.SetValueC(MinimumDepthForCover(geometry.Sy, geometry.C3, geometry.ConcreteThickness, hef, GetPrimaryExposure().Parameter31, result.GetValueC()));
                        result.SetValueB(MinimumDepthForCover(geometry.Sx, geometry.C2, geometry.ConcreteThickness, hef, GetPrimaryExposure().Parameter31, result.GetValueB()));
                        result.SetValueD(MinimumDepthForCover(geometry.Sx, geometry.C4, geometry.ConcreteThickness, hef, GetPrimaryExposure().Parameter31, result.GetValueD()));
                    }
                    return result;
                }
            }
            else if (GetSecondaryExposure() != null)
            {
                // Secondary and fallback elements give a clean set with one value on all four
                // sides: the third bound here, and Frequency below.
                if (HasFireExposure())
                    return ThicknessSet.FromScalar(GetSecondaryExposure().ThirdBoundAtLower());
                else
                    return ThicknessSet.FromScalar(Interpolators.Interpolator.InterpolateBounded(GetSecondaryExposure().LowerReference(), GetSecondaryExposure().UpperReference(), GetSecondaryExposure().ThirdBoundAtLower(), GetSecondaryExposure().ThirdBoundAtUpper(), value, true));
            }
            return ThicknessSet.FromScalar(GetFallbackModel().Frequency);
        }

        /// <summary>
        /// Minimale einbindetiefe mit Zm bzw. Tfix
        /// </summary>
        /// <param name="value"></param>
        /// <param name="hef"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ThicknessSet GetFourSideLimitsAlt(double value, double hef)
        {
            // Alternate four-value version. It uses IntParameter07 for the half-hef choice, the L
            // values, IntParameter09 with Parameter32 for geometry, the fourth secondary bounds
            // and Frequency as the fallback.
            if (GetPrimaryExposure() != null)
            {
                if (HasFireExposure())
                {
                    if (GetPrimaryExposure().IntParameter07 == 1)
                        return ThicknessSet.FromScalar(0.5 * hef);
                    if (!UnitConversions.IsNearZero(GetPrimaryExposure().AltRangeEnd))
                        return ThicknessSet.FromScalar(Interpolators.Interpolator.InterpolateBounded(GetPrimaryExposure().AltRangeStart, GetPrimaryExposure().AltRangeEnd, GetPrimaryExposure().ValueLStart, GetPrimaryExposure().ValueLEnd, hef, true));
                    return ThicknessSet.FromScalar(GetPrimaryExposure().ValueLStart);
                }
                else
                {
                    ThicknessSet result = ThicknessSet.FromScalar(Interpolators.Interpolator.InterpolateBounded(GetPrimaryExposure().RangeStart, GetPrimaryExposure().RangeEnd, GetPrimaryExposure().ValueLStart, GetPrimaryExposure().ValueLEnd, value, true));
                    // Mode 2: the rule limited by spacing, applied per side with the Parameter32
                    // area.
                    if (GetPrimaryExposure().IntParameter09 == 2)
                    {
                        var geometry = GetSectionData().GetRegion();
                        result.SetValueA(MinimumDepthForCoverWithSpacing(geometry.Sy, geometry.C1, geometry.ConcreteThickness, hef, GetPrimaryExposure().Parameter32, result.GetValueA()));
                        result.SetValueC(MinimumDepthForCoverWithSpacing(geometry.Sy, geometry.C3, geometry.ConcreteThickness, hef, GetPrimaryExposure().Parameter32, result.GetValueC()));
                        result.SetValueB(MinimumDepthForCoverWithSpacing(geometry.Sx, geometry.C2, geometry.ConcreteThickness, hef, GetPrimaryExposure().Parameter32, result.GetValueB()));
                        result.SetValueD(MinimumDepthForCoverWithSpacing(geometry.Sx, geometry.C4, geometry.ConcreteThickness, hef, GetPrimaryExposure().Parameter32, result.GetValueD()));
                    }
                    // Mode 3: the square-root rule without the spacing limit, for the same four
                    // sides.
                    if (GetPrimaryExposure().IntParameter09 == 3)
                    {
                        var geometry = GetSectionData().GetRegion();
                        result.SetValueA(MinimumDepthForCover(geometry.Sy, geometry.C1, geometry.ConcreteThickness, hef, GetPrimaryExposure().Parameter32, result.GetValueA()));
                        result.SetValueC(MinimumDepthForCover(geometry.Sy, geometry.C3, geometry.ConcreteThickness, hef, GetPrimaryExposure().Parameter32, result.GetValueC()));
                        result.SetValueB(MinimumDepthForCover(geometry.Sx, geometry.C2, geometry.ConcreteThickness, hef, GetPrimaryExposure().Parameter32, result.GetValueB()));
                        result.SetValueD(MinimumDepthForCover(geometry.Sx, geometry.C4, geometry.ConcreteThickness, hef, GetPrimaryExposure().Parameter32, result.GetValueD()));
                    }
                    return result;
                }
            }
            else if (GetSecondaryExposure() != null)
            {
                // Secondary element: the fourth bound at the lower reference when exposed,
                // otherwise interpolated between the references at value.
                if (HasFireExposure())
                    return ThicknessSet.FromScalar(GetSecondaryExposure().FourthBoundAtLower());
                else
                    return ThicknessSet.FromScalar(Interpolators.Interpolator.InterpolateBounded(GetSecondaryExposure().LowerReference(), GetSecondaryExposure().UpperReference(), GetSecondaryExposure().FourthBoundAtLower(), GetSecondaryExposure().FourthBoundAtUpper(), value, true));
            }
            return ThicknessSet.FromScalar(GetFallbackModel().Frequency);
        }

        /// <summary>
        /// Minimaler randabstand
        /// </summary>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public double GetMinimumLimit()
        {
            // Starting at double.MaxValue lets the first parameter that is not near zero win
            // outright.
            double minimum = double.MaxValue;
            if (GetPrimaryExposure() != null)
            {
                // Near-zero parameters are skipped, and every other value takes part, negative
                // ones included. With Parameter26 0, Parameter27 45, Parameter59 0 and Parameter60
                // 60, the result is 45.
                if (!UnitConversions.IsNearZero(GetPrimaryExposure().Parameter26))
                    minimum = Math.Min(minimum, GetPrimaryExposure().Parameter26);
                if (!UnitConversions.IsNearZero(GetPrimaryExposure().Parameter27))
                    minimum = Math.Min(minimum, GetPrimaryExposure().Parameter27);
                if (!UnitConversions.IsNearZero(GetPrimaryExposure().Parameter59))
                    minimum = Math.Min(minimum, GetPrimaryExposure().Parameter59);
                if (!UnitConversions.IsNearZero(GetPrimaryExposure().Parameter60))
                    minimum = Math.Min(minimum, GetPrimaryExposure().Parameter60);
            }
            // Zero is never chosen above, so double.MaxValue survives when no value is set, and
            // GetSectionData is used in that case.
            if (minimum == double.MaxValue)
                minimum = GetSectionData().GetScale();
            return minimum;
        }

        /// <summary>
        /// Clones this instance
        /// </summary>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public object Clone()
        {
            // A new element with the same id, caption and sort. Active, the selected hef and
            // SelectionChanged handlers are not carried over: the clone is active, its raw hef is
            // 0, and no handlers are attached.
            var clone = new FireProtectedElement(GetId(), Caption, Sort) { AnchorType = AnchorType, FixingTypes = FixingTypes, SteelQuality = SteelQuality };
            // Every other member goes straight from getter to setter with no new object built, so
            // members of reference type point at the same objects in both elements.
            clone.SetSectionProfile(GetSectionProfile());
            clone.DesignMethod = DesignMethod;
            clone.HeadType = HeadType;
            clone.SetPrimaryImage(GetPrimaryImage());
            clone.SetSecondaryImage(GetSecondaryImage());
            clone.SetSectionData(GetSectionData());
            clone.SetPrimaryExposure(GetPrimaryExposure());
            clone.SetSecondaryExposure(GetSecondaryExposure());
            clone.SetFallbackModel(GetFallbackModel());
            clone.SetRebarDesign(GetRebarDesign());
            clone.SetMinimumLength(GetMinimumLength());
            clone.SetMaximumLength(GetMaximumLength());
            clone.SetMinimumWidth(GetMinimumWidth());
            clone.SetMaximumWidth(GetMaximumWidth());
            clone.SetMinimumHeight(GetMinimumHeight());
            clone.SetMaximumHeight(GetMaximumHeight());
            clone.SetMaximumDepth(GetMaximumDepth());
            clone.SetReferenceTemperature(GetReferenceTemperature());
            clone.SetMinimumDepth(GetMinimumDepth());
            clone.SetCustomFixing(GetCustomFixing());
            // Runs after the constructor made its own empty range state and replaces it with the
            // state returned by this element's GetRangeState.
            clone.SetRangeState(GetRangeState());
            return clone;
        }
        /// <summary>
        /// Delegate declaration for GetQueryResult
        /// </summary>
        /// <param name="element"></param>
        /// <param name="id"></param>
        /// <returns></returns>
        public delegate App.Templates.ItemTemplate ElementComputation(FireProtectedElement element, long id);
        /// <summary>
        /// Delegate helping class to evaluate if a concrete spacing is reasonable.
        /// </summary>
        /// <param name="compute"></param>
        /// <param name="tfixMin"></param>
        /// <param name="limit"></param>
        /// <param name="id"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public App.Templates.ItemTemplate FindOptimalThickness(ElementComputation compute, double tfixMin, double limit, long id)
        {
            // Without exposure the hef plays no part, and the computation runs once for the
            // current selection. HasFireExposure throws when no model is set.
            if (!HasFireExposure())
                return compute(this, id);
            // Keyed by hef. EnumerateThicknesses yields distinct rising values, so Add never meets
            // a duplicate key.
            var candidates = new Dictionary<double, App.Templates.ItemTemplate>();
            // The clamped reading is saved, so restoring it later writes the clamped value into
            // the raw field.
            var previous = HefSelected;
            // Each candidate is tried by writing the raw field, which skips the setter's
            // RaiseChanged, and then letting compute read this element.
            foreach (var hef in EnumerateThicknesses(tfixMin))
            {
                hefSelected = hef;
                var result = compute(this, id);
                // The first variable result whose largest value is under the limit wins at once;
                // since hef rises, this is the smallest such hef. With limit 0.9, where hef 60
                // gives 1.2 and hef 61 gives 0.85, hef 61 is returned and stays selected.
                if (result.GetIsVariable() && result.GetLargestValue() < limit)
                {
                    hefSelected = hef;
                    return result;
                }
                // Variable results that miss the limit are kept for the fallback choice, and
                // results that are not variable are dropped.
                if (result.GetIsVariable())
                    candidates.Add(hef, result);
            }
            // The restore runs before the empty check, so when there is no candidate the element
            // is back at its previous selection.
            hefSelected = previous;
            // When no result was variable, the default template is returned.
            if (candidates.Count == 0)
                return App.Templates.ItemTemplate.CreateDefault();
            // Picks the candidate with the lowest largest value. The comparison is strict, so a
            // later candidate must be strictly lower to replace an earlier one. With limit 0.9 and
            // results 1.2, 0.95 and 1.1 for hef 60, 61 and 62, hef 61 is chosen.
            var lowest = double.MaxValue;
            var bestHef = previous;
            foreach (var pair in candidates)
                if (pair.Value.GetLargestValue() < lowest)
                {
                    lowest = pair.Value.GetLargestValue();
                    bestHef = pair.Key;
                }
            // The chosen hef stays selected, again written through the raw field.
            hefSelected = bestHef;
            // Returns the stored result for that hef rather than running the computation again.
            return candidates[bestHef];
        }

        /// <summary>
        /// Id
        /// </summary>
        long AnchorCatalog.IAnchorCatalogItem.Id { get { return GetId(); } }
        /// <summary>
        /// Four double values to calculate through fixing point.
        /// It is possible to negate all infering values to gain the lowest value.
        /// </summary>
        public struct ThicknessSet
        {
            /// <summary>
            /// A value type: assigning or passing it copies all four values and the flag, so a
            /// setter called on a returned or copied value changes only that copy. Each Set method
            /// marks the set dirty. SetAll writes all four values and then clears the mark, so
            /// FromScalar gives a clean set, while FromValues and the + and - operators give dirty
            /// ones even for equal inputs.
            /// </summary>
            double valueA;
            double valueB;
            double valueC;
            double valueD;
            /// <summary>
            /// True once any single value has been set after the last SetAll; GetCheckedValueA
            /// throws InvalidOperationException while it is true. A default-constructed set is
            /// clean and holds four zeros.
            /// </summary>
            bool isDirty;
            /// <summary>
            /// Val1
            /// </summary>
            /// <returns></returns>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public double GetValueA() { return valueA; }
            /// <summary>
            /// Val1
            /// </summary>
            /// <param name="value"></param>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public void SetValueA(double value) { valueA = value; SetIsDirty(true); }
            /// <summary>
            /// Val2
            /// </summary>
            /// <returns></returns>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public double GetValueB() { return valueB; }

            /// <summary>
            /// Val2
            /// </summary>
            /// <param name="value"></param>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public void SetValueB(double value) { valueB = value; SetIsDirty(true); }
            /// <summary>
            /// Val3
            /// </summary>
            /// <returns></returns>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public double GetValueC() { return valueC; }

            /// <summary>
            /// Val3
            /// </summary>
            /// <param name="value"></param>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public void SetValueC(double value) { valueC = value; SetIsDirty(true); }
            /// <summary>
            /// Val4
            /// </summary>
            /// <returns></returns>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public double GetValueD() { return valueD; }

            /// <summary>
            /// Val4
            /// </summary>
            /// <param name="value"></param>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public void SetValueD(double value) { valueD = value; SetIsDirty(true); }
            /// <summary>
            /// Values were set individually
            /// </summary>
            /// <returns></returns>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public bool GetIsDirty() { return isDirty; }

            /// <summary>
            /// Values were set individually Setter
            /// </summary>
            /// <param name="value"></param>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            private void SetIsDirty(bool value) { isDirty = value; }
            /// <summary>
            /// Get Zm
            /// </summary>
            /// <returns></returns>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public double GetCheckedValueA() { if (GetIsDirty()) throw new System.InvalidOperationException(); return valueA; }
            /// <summary>
            /// Set all values to this value
            /// </summary>
            /// <param name="value"></param>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public void SetAll(double value) { SetValueD(value); SetValueC(value); SetValueB(value); SetValueA(value); SetIsDirty(false); }
            /// <summary>
            /// Highest
            /// </summary>
            /// <returns></returns>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public double GetMaxValue() { return Math.Max(Math.Max(Math.Max(GetValueA(), GetValueB()), GetValueC()), GetValueD()); }
            /// <summary>
            /// Lowest
            /// </summary>
            /// <returns></returns>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public double GetMinValue() { return Math.Min(Math.Min(Math.Min(GetValueA(), GetValueB()), GetValueC()), GetValueD()); }
            /// <summary>
            /// Creator
            /// </summary>
            /// <param name="value"></param>
            /// <returns></returns>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public static ThicknessSet FromScalar(double value) { var set = new ThicknessSet(); set.SetAll(value); return set; }
            /// <summary>
            /// Creator
            /// </summary>
            /// <param name="valueA"></param>
            /// <param name="valueB"></param>
            /// <param name="valueC"></param>
            /// <param name="valueD"></param>
            /// <returns></returns>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public static ThicknessSet FromValues(double valueA, double valueB, double valueC, double valueD)
            {
                // Each setter marks the new set dirty, and nothing here clears that mark.
                var set = new ThicknessSet();
                set.SetValueA(valueA); set.SetValueB(valueB);
                set.SetValueC(valueC); set.SetValueD(valueD);
                return set;
            }
            /// <summary>
            /// Comparison
            /// </summary>
            /// <param name="other"></param>
            /// <returns></returns>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public bool EqualsAll(ThicknessSet other)
            {
                // Compares side by side with the tolerance of UnitConversions.AlmostEquals; the
                // dirty flag is ignored.
                return UnitConversions.AlmostEquals(GetValueA(), other.GetValueA()) 
                    && UnitConversions.AlmostEquals(GetValueB(), other.GetValueB())
                    && UnitConversions.AlmostEquals(GetValueC(), other.GetValueC())
                    && UnitConversions.AlmostEquals(GetValueD(), other.GetValueD());
            }
            /// <summary>
            /// All values near zero
            /// </summary>
            /// <returns></returns>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public bool AllDefined()
            {
                // True only when all four values are near zero, as in a default set.
                return UnitConversions.IsNearZero(GetValueA()) 
                    && UnitConversions.IsNearZero(GetValueB()) 
                    && UnitConversions.IsNearZero(GetValueC()) 
                    && UnitConversions.IsNearZero(GetValueD());
            }
            /// <summary>
            /// Less than
            /// </summary>
            /// <param name="left"></param>
            /// <param name="right"></param>
            /// <returns></returns>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public static bool operator <(ThicknessSet left, ThicknessSet right)
            {
                // True only when each of the four sides is strictly smaller. For {1,2,3,4} and
                // {2,1,5,5}, neither < nor > holds, and equal values count as neither.
                return left.GetValueA() < right.GetValueA() 
                    && left.GetValueB() < right.GetValueB()
                    && left.GetValueC() < right.GetValueC()
                    && left.GetValueD() < right.GetValueD();
            }
            /// <summary>
            /// Greater than
            /// </summary>
            /// <param name="left"></param>
            /// <param name="right"></param>
            /// <returns></returns>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public static bool operator >(ThicknessSet left, ThicknessSet right)
            {
                // The same rule as <, requiring each side to be strictly greater.
                return left.GetValueA() > right.GetValueA() 
                    && left.GetValueB() > right.GetValueB()
                    && left.GetValueC() > right.GetValueC()
                    && left.GetValueD() > right.GetValueD();
            }
            /// <summary>
            /// Add offset
            /// </summary>
            /// <param name="set"></param>
            /// <param name="offset"></param>
            /// <returns></returns>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public static ThicknessSet operator +(ThicknessSet set, double offset) { return FromValues(set.GetValueA() + offset, set.GetValueB() + offset, set.GetValueC() + offset, set.GetValueD() + offset); }
            /// <summary>
            /// Subtract offset
            /// </summary>
            /// <param name="set"></param>
            /// <param name="offset"></param>
            /// <returns></returns>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public static ThicknessSet operator -(ThicknessSet set, double offset) { return FromValues(set.GetValueA() - offset, set.GetValueB() - offset, set.GetValueC() - offset, set.GetValueD() - offset); }
        }
        /// <summary>
        /// Oder class storing two double values for Hef, tfix. bool indicates one or two values selected.
        /// First value nessesary, if bool set it is the highest value.
        /// </summary>
        public class MinMaxPair
        {
            /// <summary>
            /// Nothing keeps minValue at or below maxValue, because the limit methods raise each
            /// side separately. GetLowerBound and GetUpperBound return the actual smaller and
            /// larger values: a min of 195 and a max of 120 give 120 and 195.
            /// </summary>
            double minValue;
            double maxValue;
            /// <summary>
            /// Set by either single setter and cleared only by SetBoth, so FromSingle gives a clean
            /// pair while FromPair and the + and - operators give dirty ones. GetCheckedMinValue
            /// throws InvalidOperationException while it is set. Unlike ThicknessSet this is a
            /// class, so the limit methods change the very pair object they return.
            /// </summary>
            bool isDirty;
            /// <summary>
            /// Val1
            /// </summary>
            /// <returns></returns>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public double GetMinValue() { return minValue; }
            /// <summary>
            /// Val1
            /// </summary>
            /// <param name="value"></param>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public void SetMinValue(double value) { minValue = value; SetIsDirty(true); }
            /// <summary>
            /// Val2
            /// </summary>
            /// <returns></returns>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public double GetMaxValueBound() { return maxValue; }

            /// <summary>
            /// Val2
            /// </summary>
            /// <param name="value"></param>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public void SetMaxValue(double value) { maxValue = value; SetIsDirty(true); }
            /// <summary>
            /// Val2 set
            /// </summary>
            /// <returns></returns>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public bool GetIsDirty() { return isDirty; }

            /// <summary>
            /// Val2 set Setter
            /// </summary>
            /// <param name="value"></param>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            private void SetIsDirty(bool value) { isDirty = value; }
            /// <summary>
            /// Single value getter
            /// </summary>
            /// <returns></returns>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public double GetCheckedMinValue() { if (GetIsDirty()) throw new System.InvalidOperationException(); return minValue; }

            /// <summary>
            /// Sets both values
            /// </summary>
            /// <param name="value"></param>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public void SetBoth(double value) { SetMaxValue(value); SetMinValue(value); SetIsDirty(false); }
            /// <summary>
            /// Gets the highest value
            /// </summary>
            /// <returns></returns>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public double GetUpperBound() { return Math.Max(GetMinValue(), GetMaxValueBound()); }

            /// <summary>
            /// Gets the lowest value
            /// </summary>
            /// <returns></returns>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public double GetLowerBound() { return Math.Min(GetMinValue(), GetMaxValueBound()); }
            /// <summary>
            /// Creator
            /// </summary>
            /// <param name="value"></param>
            /// <returns></returns>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public static MinMaxPair FromSingle(double value) { var pair = new MinMaxPair(); pair.SetBoth(value); return pair; }
            /// <summary>
            /// Creator
            /// </summary>
            /// <param name="minValue"></param>
            /// <param name="maxValue"></param>
            /// <returns></returns>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public static MinMaxPair FromPair(double minValue, double maxValue) { var pair = new MinMaxPair(); pair.SetMinValue(minValue); pair.SetMaxValue(maxValue); return pair; }
            /// <summary>
            /// Comparison
            /// </summary>
            /// <param name="other"></param>
            /// <returns></returns>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public bool EqualsPair(MinMaxPair other)
            {
                // Compares side by side with tolerance and ignores the dirty flag; other must not
                // be null.
                return UnitConversions.AlmostEquals(GetMinValue(), other.GetMinValue()) 
                    && UnitConversions.AlmostEquals(GetMaxValueBound(), other.GetMaxValueBound());
            }
            /// <summary>
            /// Both values near zero
            /// </summary>
            /// <returns></returns>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public bool AllPairDefined()
            {
                // True only when both values are near zero, as in a newly created pair.
                return UnitConversions.IsNearZero(GetMinValue()) 
                    && UnitConversions.IsNearZero(GetMaxValueBound());
            }
            /// <summary>
            /// Less than
            /// </summary>
            /// <param name="left"></param>
            /// <param name="right"></param>
            /// <returns></returns>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public static bool operator <(MinMaxPair left, MinMaxPair right)
            {
                // Both sides must be strictly smaller; a pair that is smaller on one side and
                // larger on the other is neither < nor >.
                return left.GetMinValue() < right.GetMinValue() 
                    && left.GetMaxValueBound() < right.GetMaxValueBound();
            }
            /// <summary>
            /// Greater than
            /// </summary>
            /// <param name="left"></param>
            /// <param name="right"></param>
            /// <returns></returns>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public static bool operator >(MinMaxPair left, MinMaxPair right)
            {
                // Both sides must be strictly greater, mirroring <.
                return left.GetMinValue() > right.GetMinValue() 
                    && left.GetMaxValueBound() > right.GetMaxValueBound();
            }
            /// <summary>
            /// Add offset
            /// </summary>
            /// <param name="pair"></param>
            /// <param name="offset"></param>
            /// <returns></returns>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public static MinMaxPair operator +(MinMaxPair pair, double offset) { return FromPair(pair.GetMinValue() + offset, pair.GetMaxValueBound() + offset); }
            /// <summary>
            /// Subtract offset
            /// </summary>
            /// <param name="pair"></param>
            /// <param name="offset"></param>
            /// <returns></returns>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public static MinMaxPair operator -(MinMaxPair pair, double offset) { return FromPair(pair.GetMinValue() - offset, pair.GetMaxValueBound() - offset); }
        }
    }
}
