/*
 * Groups FixingGroup children into one filterable catalog entry and keeps the group's filter state
 * in step with its children. Setting FilterActive or adding a filter applies the change to the
 * group and to each child, inside one BeginFilterUpdate/EndFilterUpdate bracket. Id, Caption and
 * Sort are fixed by the constructor, which also switches Active on and so raises a selection
 * change. A set of string, long and DesignMethod2 values is held through Get/Set method pairs.
 * Many catalog properties return null or a fixed value at group level. Clone copies the stored
 * values and a clone of each child into a new group.
 */
namespace Filtering
{
    using System;
    using AnchorCatalog;
    using Fixings;
    using AnchorFamilyKinds;
    using HPVtXxq6ZXWWO0gSW1n;
    using LoadModel;
    using Filtering2;
    using FilterableLists;
    using Seismic;
    using Design2;
    using FlagSets;
    using F9hJt7fLfU4d0iUDBMe;
    using WbyuoTqa0tKM4YM3Kd4;
    using HeadKinds;
    using System.Runtime.CompilerServices;

    public class FilterGroup : FilterableList<FixingGroup>, IAnchorCatalogItem, ICloneable
    {
        private bool active;
        private long id;
        private string caption;
        private long sort;
        /// <summary>
        /// architecturalFireResistanceGrade and architecturalSpalliativeProtectionLimit are private
        /// and are read and written only through GetTag/SetTag and GetNotes/SetNotes.
        /// </summary>
        private string architecturalFireResistanceGrade;
        private string architecturalSpalliativeProtectionLimit;
        private AnchorKind? anchorKindPattern;
        /// <summary>
        /// designMethodPattern is reached only through GetMethod/SetMethod; the DesignMethod
        /// property does not read it and returns null.
        /// </summary>
        private DesignMethod2 designMethodPattern;
        /// <summary>
        /// capacityIncreaseCoefficient maps to GetReference/SetReference, and installDeepType maps
        /// to FilterCount/SetQuantity, so FilterCount returns whatever SetQuantity last stored
        /// rather than counting anything.
        /// </summary>
        private string capacityIncreaseCoefficient;
        private long installDeepType;
        /// <summary>
        /// rangeOfApplicationInput and rangeOfApplicationScope map to GetLocation/SetLocation and
        /// GetRegion/SetRegion; the RangeOfApplication property reads neither of them.
        /// </summary>
        private string rangeOfApplicationInput;
        private string rangeOfApplicationScope;
        /// <summary>
        /// reliabilityFactor, spalliativeProtectionLimit, topCbsCoeffCalc and topCbsCoeffCheck map,
        /// in that order, to the Grade, Finish, Coating and Remark accessor pairs.
        /// </summary>
        private string reliabilityFactor;
        private string spalliativeProtectionLimit;
        private string topCbsCoeffCalc;
        private string topCbsCoeffCheck;

        /// <summary>
        /// Reading defers to the base list. Writing sets the base flag first and then pushes the
        /// same value to every child from GetItems, so when no exception occurs the group and its
        /// children end up with the same flag.
        /// </summary>
        public override bool FilterActive
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => base.FilterActive;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // The bracket wraps both the base change and every child change. EndFilterUpdate
                // sits in finally so it still runs if a child's setter throws partway through the
                // loop.
                this.BeginFilterUpdate();
                try
                {
                    base.FilterActive = value;
                    foreach (FixingGroup filter in this.GetItems())
                    {
                        filter.FilterActive = value;
                    }
                }
                finally
                {
                    this.EndFilterUpdate();
                }
            }
        }

        /// <summary>
        /// Hands the same filter instance to each child first and then registers it on the group
        /// itself. All of this happens inside one update bracket whose EndFilterUpdate runs in
        /// finally even when a child's AddFilter throws.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void AddFilter(IPermanentFilter filter)
        {
            this.BeginFilterUpdate();
            try
            {
                foreach (FixingGroup entity in this.GetItems())
                {
                    entity.AddFilter(filter);
                }
                base.AddFilter(filter);
            }
            finally
            {
                this.EndFilterUpdate();
            }
        }

        //Getters and Setters

        public long Id
        {
            // Id and Caption have private setters, and in this class only the constructor calls
            // them, so both keep their constructed values.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => id;
            [MethodImpl(MethodImplOptions.NoInlining)]
            private set => id = value;
        }

        /// <summary>
        /// Like many catalog properties in this class, this returns null at group level. Code
        /// reading a FilterGroup as an IAnchorCatalogItem must treat null as "no value".
        /// </summary>
        public FixingType[] FixingTypes
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => null;
        }

        public double? Dnom
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [SpecialName]
        public double? RaiseContentChanged()
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [SpecialName]
        public double? BeginUpdate()
        {
            return null;
        }

        public string Caption
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => this.caption;
            [MethodImpl(MethodImplOptions.NoInlining)]
            private set => this.caption = value;
        }

        public bool Active
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => this.active;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // The equality check means RaiseSelectionChanged fires only on a real change. For
                // example, setting Active to false twice raises it once, and setting it to its
                // current value raises nothing.
                if (this.active == value)
                    return;
                this.active = value;
                this.RaiseSelectionChanged();
            }
        }

        public long Sort
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => this.sort;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => this.sort = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [SpecialName]
        public string GetTag()
        {
            return this.architecturalFireResistanceGrade;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [SpecialName]
        public void SetTag(string value)
        {
            this.architecturalFireResistanceGrade = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [SpecialName]
        public string GetNotes()
        {
            return this.architecturalSpalliativeProtectionLimit;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [SpecialName]
        public void SetNotes(string value)
        {
            this.architecturalSpalliativeProtectionLimit = value;
        }

        public int? TemperatureRangeLong
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => null;
        }

        public int? TemperatureRangeShort
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => null;
        }

        public AnchorKind? AnchorType
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => this.anchorKindPattern;
            [MethodImpl(MethodImplOptions.NoInlining)]
            private set => this.anchorKindPattern = value;
        }

        public HeadKind? HeadType
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => null;
        }

        public DesignMethod2? DesignMethod
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => null;
        }

        public ConcreteStateKind? ConcreteState
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [SpecialName]
        public bool? Clear()
        {
            return null;
        }

        public bool? SeismicC1
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => null;
        }

        public bool? SeismicC2
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => null;
        }

        public CuringKind? CurringTime
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => null;
        }

        public bool? CleaningStandard
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => null;
        }

        public bool? CleaningPremium
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => null;
        }

        public bool? CleaningCAC
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => null;
        }

        public bool? CleaningMAC
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => null;
        }

        public bool? CleaningHDB
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => null;
        }

        public bool? CleaningWater
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => null;
        }

        public bool? DiamondDrilling
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => null;
        }

        public bool? HammerDrilling
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => null;
        }

        public ApplicationRange? RangeOfApplication
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => null;
        }

        public bool? HasApproval
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => null;
        }
        public bool? HasFireApproval
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [SpecialName]
        public DesignMethod2 GetMethod()
        {
            return this.designMethodPattern;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [SpecialName]
        public void SetMethod(DesignMethod2 value)
        {
            this.designMethodPattern = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [SpecialName]
        public string GetReference()
        {
            return this.capacityIncreaseCoefficient;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [SpecialName]
        public void SetReference(string value)
        {
            this.capacityIncreaseCoefficient = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [SpecialName]
        public long FilterCount()
        {
            return this.installDeepType;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [SpecialName]
        public void SetQuantity(long value)
        {
            this.installDeepType = value;
        }

        /// <summary>
        /// Returns true for any h, tfix, d and seismicCategory, so no combination is rejected at
        /// group level.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool HefAndTfixAvailable(double h, double tfix, double d, SeismicCategory seismicCategory)
        {
            return true;
        }

        /// <summary>
        /// Yields default(FlagSet.FlagValue), the zero-initialized value, not a stored quality.
        /// </summary>
        public FlagSet.FlagValue SteelQuality
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => default(FlagSet.FlagValue);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [SpecialName]
        public string GetLocation()
        {
            return this.rangeOfApplicationInput;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [SpecialName]
        public void SetLocation(string value)
        {
            this.rangeOfApplicationInput = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [SpecialName]
        public string GetRegion()
        {
            return this.rangeOfApplicationScope;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [SpecialName]
        public void SetRegion(string value)
        {
            this.rangeOfApplicationScope = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [SpecialName]
        public string GetGrade()
        {
            return this.reliabilityFactor;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [SpecialName]
        public void SetGrade(string value)
        {
            this.reliabilityFactor = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [SpecialName]
        public string GetFinish()
        {
            return this.spalliativeProtectionLimit;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [SpecialName]
        public void SetFinish(string value)
        {
            this.spalliativeProtectionLimit = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [SpecialName]
        public string GetCoating()
        {
            return this.topCbsCoeffCalc;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [SpecialName]
        public void SetCoating(string value)
        {
            this.topCbsCoeffCalc = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [SpecialName]
        public string GetRemark()
        {
            return this.topCbsCoeffCheck;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [SpecialName]
        public void SetRemark(string value)
        {
            this.topCbsCoeffCheck = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public FilterGroup(long id, string caption, long sort)
        {
            this.Id = id;
            this.Caption = caption;
            this.Sort = sort;
            // The active field starts as false, so this assignment is a change. It therefore
            // raises RaiseSelectionChanged during construction, before the caller holds the new
            // object.
            this.Active = true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public object Clone()
        {
            // The copy gets Active true from the constructor, whatever this group's Active is.
            // Beyond Id, Caption and Sort, only the values passed through the setters below carry
            // over.
            FilterGroup result = new FilterGroup(this.Id, this.Caption, this.Sort);
            result.SetTag(this.GetTag());
            result.SetNotes(this.GetNotes());
            result.SetLocation(this.GetLocation());
            result.SetRegion(this.GetRegion());
            result.SetGrade(this.GetGrade());
            result.SetFinish(this.GetFinish());
            result.SetCoating(this.GetCoating());
            result.SetRemark(this.GetRemark());
            result.SetReference(this.GetReference());
            result.SetQuantity(this.FilterCount());
            result.SetMethod(this.GetMethod());
            // Each child goes through its own Clone and is cast back to FixingGroup before Add2
            // adds it. The cast throws InvalidCastException if a child's Clone returns another
            // type.
            foreach (FixingGroup item in this)
            {
                result.Add2((FixingGroup)item.Clone());
            }
            return result;
        }
    }
}
