/*
 * Holds the geometry and design settings of an anchor plate design; most setters compare with the
 * backing field, store the new value and queue a property change, and some also raise an
 * anchor-filter change or clear cached geometry. Anchor positions, their x and y extents and the
 * slotted-hole point array are computed lazily from AnchorPatterns.AnchorPositions2 and kept in
 * fields until cleared. ApplyGeometry rotates the layout counterclockwise by rewriting rotation,
 * both eccentricities, spacings and optionally the plate inside one BeginUpdate/EndUpdate bracket.
 * After deserialization, change handlers are attached again and missing or near-zero settings get
 * fallback values.
 */
using jm8ophq5HgSfOvf4ygD;
using System;
using System.Drawing;
using System.Linq;
using System.Runtime.Serialization;
using AnchorDesign2;
using App.Base;
using ConcreteGeometry;
using Geometry;
using NamedModels;
using Profiles.Core;
using Profiles.Geometry;
using RebarDesign2;
using SparseSampling;
using Timing;
using Units;
using Units2;
using uxmXGAqnwGj1YNahIkC;
using ERaiXrq9qAs1PpfdwEx;
using HPVtXxq6ZXWWO0gSW1n;
using F9hJt7fLfU4d0iUDBMe;

namespace AnchorDesign8
{
    public partial class AnchorPlateDesign : BatchNotifier, IAnchorDesign, DesignConfiguration.IConfigurable, IConcreteGeometry, IRebarDesign
    {
        #region *** Design Settings *************************************

        public TimingEntry TemperatureRange
        {
            get => temperatureRange;
            set
            {
                if (temperatureRange != value)
                {
                    temperatureRange = value;
                    // The anchor filter is notified before the property change is queued, the same
                    // order used by the other filter-relevant setters in this file.
                    RaiseAnchorfilterChanged(false);
                    QueueChange(nameof(TemperatureRange), ActionFlags.ChangeKind.Property);
                }
            }
        }

        public TimingEntry TemperatureRangeAci
        {
            get => temperatureRangeAci;
            set
            {
                if (temperatureRangeAci != value)
                {
                    temperatureRangeAci = value;
                    RaiseAnchorfilterChanged(false);
                    QueueChange(nameof(TemperatureRangeAci), ActionFlags.ChangeKind.Property);
                }
            }
        }

        public TimingEntry GetTemperatureRangeAux()
        {
            return temperatureRangeAux;
        }

        /// <summary>
        /// Accessor pair rather than a property; the setter follows the same compare, store,
        /// filter-notify, queue pattern as TemperatureRange.
        /// </summary>
        public void SetTemperatureRangeAux(TimingEntry value)
        {
            if (temperatureRangeAux != value)
            {
                temperatureRangeAux = value;
                RaiseAnchorfilterChanged(false);
                QueueChange(Resources2.StringTable.DecodeString(512978), ActionFlags.ChangeKind.Property);
            }
        }

        public RotationAngle.RotationAngle Rotation
        {
            get => loadDirection;
            set
            {
                // RotateSlottedHoleType is given the old angle (loadDirection) and the new one, so
                // the slotted hole type must be converted before loadDirection is overwritten.
                if (loadDirection != value)
                {
                    BeginUpdate();
                    try
                    {
                        // Bohrlochtyp

                        SlottedHoleType = RotateSlottedHoleType(
                            SlottedHoleType, loadDirection, value);

                        loadDirection = value;
                        ClearCachedGeometry();
                        QueueChange(nameof(Rotation), ActionFlags.ChangeKind.Property);
                    }
                    finally
                    {
                        // EndUpdate sits in finally so the update bracket opened above is closed
                        // even if the slotted hole conversion or the cache clearing throws.
                        EndUpdate();
                    }
                }
            }
        }

        public Vector2 EccentricityAnchors
        {
            get
            {
                // Without a plate, or when anchor eccentricity is not allowed, the stored offset
                // is ignored and zero is returned; the stored value itself stays untouched.
                if (AnchorplateAvailable && EccentricityAnchorAllowed)
                {
                    // The free room is the plate size minus Spacings.FirstHalfTotal(), halved so
                    // the group can shift that far either way; Math.Max(0) keeps the range
                    // non-negative when spacings exceed the plate, forcing the offset to zero.
                    // Example: plate X 300, total 200, stored x 80 gives limit 50 and a returned x
                    // of 50.
                    double maxAllowHalfWidth = Math.Max(0d,
                        (Anchorplate.X() - Spacings.FirstHalfTotal()) / 2d);
                    double maxAllowHalfHeight = Math.Max(0d,
                        (Anchorplate.Y() - Spacings.SecondHalfTotal()) / 2d);

                    return new Vector2(
                        Math.Min(Math.Max(-maxAllowHalfWidth, anchorEccentricity.GetX()),
                        maxAllowHalfWidth),
                        Math.Min(Math.Max(-maxAllowHalfHeight, anchorEccentricity.GetY()),
                        maxAllowHalfHeight));
                }

                return Vector2.Zero();
            }
            set
            {
                // Stores the raw, unclamped value; clamping happens only on read, so a later plate
                // or spacing change can make a previously clamped offset valid again.
                if (anchorEccentricity != value)
                {
                    anchorEccentricity = value;
                    ClearCachedGeometry();
                    QueueChange(nameof(EccentricityAnchors), ActionFlags.ChangeKind.Property);
                }
            }
        }

        public Vector2 Eccentricity
        {
            get
            {
                // The load eccentricity is clamped to the plate half-size. Example: plate 300 by
                // 200 with stored (200, -50) returns (150, -50).
                double halfWidth = Anchorplate.X() / 2d;
                double halfHeight = Anchorplate.Y() / 2d;

                return new Vector2(
                    Math.Min(Math.Max(-halfWidth, eccentricity.GetX()), halfWidth),
                    Math.Min(Math.Max(-halfHeight, eccentricity.GetY()), halfHeight));
            }
            set
            {
                if (eccentricity != value)
                {
                    eccentricity = value;
                    // Unlike EccentricityAnchors, this setter does not clear cached geometry,
                    // since anchor positions are not derived from it here.
                    QueueChange(Resources2.StringTable.DecodeString(513088), ActionFlags.ChangeKind.Property);
                }
            }
        }

        private void ApplyGeometry(bool changePlate)
        {
            // Both eccentricities are read before anything changes because their getters clamp
            // against the current plate and spacings; reading them later would clamp against the
            // already swapped values.
            Vector2 atCentroid = EccentricityAnchors;
            Vector2 ecc = Eccentricity;

            BeginUpdate();
            try
            {
                // Spacings are captured before the rotation, whose setter changes the slotted hole
                // type and clears cached geometry.
                SparseSample oldSpacings = ComputeSpacings(Spacings);

                Rotation = UnitConversions.RotateCounterClockwise(Rotation);

                // A vector (x, y) becomes (-y, x), a counterclockwise quarter turn; for example
                // (30, -10) becomes (10, 30).
                EccentricityAnchors = new Vector2(-atCentroid.GetY(), atCentroid.GetX());

                // Plate width and height are swapped only when changePlate is true; ResetDefaults
                // passes true and RefreshAnchorPositions passes false.
                if (changePlate)
                    Anchorplate = new Vector2D(Anchorplate.Y(), Anchorplate.X());

                var arrx = oldSpacings.ValuesFifthToFirst();
                var arry = oldSpacings.ValuesSixthToTenth();

                // The first five values of the new sample come from the old second group and the
                // last five from the old first group, swapping the x and y spacing sets.
                Spacings = SparseSample.CreateAll(
                    arry[0], arry[1], arry[2], arry[3], arry[4],
                    arrx[0], arrx[1], arrx[2], arrx[3], arrx[4]);

                // Set last so that its getter, which clamps on read, already sees the swapped
                // plate dimensions.
                Eccentricity = new Vector2(-ecc.GetY(), ecc.GetX());
            }
            finally
            {
                EndUpdate();
            }
        }

        public void ResetDefaults()
        {
            ApplyGeometry(true);
        }

        public void RefreshAnchorPositions()
        {
            ApplyGeometry(false);
        }

        private void ComputeAnchorPositions()
        {
            // Fills the position array and both extents in one pass, so whichever of
            // AnchorPositions, RealSpacingsAllX or RealSpacingsAllY is read first populates all
            // three; Max and Min throw InvalidOperationException if the returned array is empty.
            anchorPositions = AnchorPatterns.AnchorPositions2.GetAnchorPoints(this);
            // Extent is the largest minus the smallest coordinate, e.g. x values 50, 150, 250 give
            // 200.
            cachedFactorA = anchorPositions.Max((x) => x.GetX()) -
                anchorPositions.Min((x) => x.GetX());
            cachedFactorB = anchorPositions.Max((x) => x.GetY()) -
                anchorPositions.Min((x) => x.GetY());
        }

        /// <summary>
        /// Ankerpositionen als Array.
        /// </summary>
        public Vector2[] AnchorPositions
        {
            get
            {
                // Null marks the cache as empty; it is rebuilt on the next read.
                if (anchorPositions == null)
                    ComputeAnchorPositions();

                return anchorPositions;
            }
        }

        /// <summary>
        /// Realer Abstände in x-Richtung von den ersten Anker bis zum letzten.
        /// </summary>
        public double RealSpacingsAllX
        {
            get
            {
                if (cachedFactorA == null)
                    ComputeAnchorPositions();

                return cachedFactorA.Value;
            }
        }

        /// <summary>
        /// Realer Abstände in y-Richtung von den ersten Anker bis zum letzten.
        /// </summary>
        public double RealSpacingsAllY
        {
            get
            {
                if (cachedFactorB == null)
                    ComputeAnchorPositions();

                return cachedFactorB.Value;
            }
        }

        public Vector2 AnchorCentroid
        {
            get
            {
                // Sums all positions and divides by AnchorCount, so the result is the mean anchor
                // position only when AnchorCount equals the length of AnchorPositions.
                Vector2 center = Vector2.Zero();

                foreach (Vector2 point in AnchorPositions)
                    center += point;

                return new Vector2(center.GetX() / AnchorCount, center.GetY() / AnchorCount);
            }
        }

        public Vector2 LoadingPoint
        {
            get
            {
                // The point is measured from the plate corner: half the plate size plus the
                // clamped eccentricity. Example: plate 300 by 200 with eccentricity (20, -10)
                // gives (170, 90).
                if (!AnchorplateAvailable)
                    return Vector2.Zero();

                return new Vector2(Anchorplate.X() / 2d + Eccentricity.GetX(),
                    Anchorplate.Y() / 2d + Eccentricity.GetY());
            }
        }

        public int SlottedHoleFactor
        {
            get => activeLoadCount;
            set
            {
                if (activeLoadCount != value)
                {
                    activeLoadCount = value;

                    QueueChange(nameof(SlottedHoleFactor), ActionFlags.ChangeKind.Property);
                }
            }
        }

        public SlottedHoleKind SlottedHoleType
        {
            get => componentSlot;
            set
            {
                if (componentSlot != value)
                {
                    componentSlot = value;

                    // Cached geometry is cleared because the slotted-hole points and anchor
                    // positions may depend on the hole type.
                    ClearCachedGeometry();

                    QueueChange(nameof(SlottedHoleType), ActionFlags.ChangeKind.Property);
                }
            }
        }

        public SlottedHoleKind SlottedHoleTypeByBaseRotation
        {
            get
            {
                // Converts the current hole type from the current Rotation back to the default
                // angle, giving the type as it would be with no rotation applied.
                return RotateSlottedHoleType(
                    SlottedHoleType, Rotation, default(RotationAngle.RotationAngle));
            }
        }

        public Point[] SlottedHoleSize
        {
            // Computed once and stored in cornerPoints; later reads return the stored array until
            // that field is reset.
            get { return cornerPoints ?? (cornerPoints = AnchorPatterns.AnchorPositions2.GetSlottedHolePoints(this)); }
        }

        public int CountSlottedHoles
        {
            get
            {
                int countSpecialHoles = 0;

                foreach (Point point in SlottedHoleSize)
                {
                    // An entry with both components at most 1 is not counted; (1, 1) is skipped
                    // while (2, 1) or (1, 3) counts.
                    if (point.X > 1 || point.Y > 1)
                        countSpecialHoles++;
                }

                return countSpecialHoles;
            }
        }

        public ShapeBase Profil
        {
            get => anchorLayout;
            set
            {
                if (anchorLayout != value)
                {
                    anchorLayout = value;

                    QueueChange(nameof(Profil), ActionFlags.ChangeKind.Property);
                }
            }
        }

        public long AnchorId
        {
            get => anchorId;
            protected set => anchorId = value;
        }

        public NamedItem Anchor
        {
            set
            {
                // Returning early on the same instance prevents subscribing OnAnchorChanged a
                // second time.
                if (anchor == value)
                    return;

                // The handler is removed from the old item so it no longer triggers changes on
                // this design after being replaced.
                if (anchor != null)
                    anchor.Changed -= OnAnchorChanged;

                anchor = value;

                if (anchor != null)
                {
                    anchor.Changed += OnAnchorChanged;
                    AnchorId = value.GetId();
                }
                else
                    AnchorId = -1;

                QueueChange(nameof(Anchor), ActionFlags.ChangeKind.Property);
            }
        }

        private void OnAnchorChanged(object sender, EventArgs e)
        {
            // Any change reported by the assigned anchor is forwarded as a property change of this
            // design.
            QueueChange(Resources2.StringTable.DecodeString(513220), ActionFlags.ChangeKind.Property);
        }

        public RotationAngle.RotationAngle ProfilRotation
        {
            get => loadCombinationMode;
            set
            {
                if (loadCombinationMode != value)
                {
                    loadCombinationMode = value;

                    QueueChange(nameof(ProfilRotation), ActionFlags.ChangeKind.Property);
                }
            }
        }

        /// <summary>
        /// Es kann ein trapezförmiges Stahlprofil verwendet werden.
        /// </summary>
        public bool MetalDeckAvailable
        {
            get
            {
                return !UnitConversions.IsDefinedMode(DesignMethod);
            }
        }

        public double HefSelected => anchor.HefSelected;

        public bool HefAuto
        {
            get => hefAuto;
            set
            {
                if (hefAuto != value)
                {
                    hefAuto = value;

                    QueueChange(nameof(HefAuto), ActionFlags.ChangeKind.Property);
                }
            }
        }

        public bool MetalDeck
        {
            get
            {
                // When a metal deck is not available the result is false whatever material is
                // stored.
                if (!MetalDeckAvailable)
                    return false;

                return concreteStrengthClass == BaseMaterial.Metal;
            }
        }

        public MetalDeckType MetalDeckType
        {
            get => crackWidth;
            set
            {
                if (crackWidth != value)
                {
                    crackWidth = value;

                    RaiseAnchorfilterChanged(false);
                    QueueChange("MetalDeckType", ActionFlags.ChangeKind.Property);
                }
            }
        }

        public FixingType? FixingType
        {
            get => suggestedType;
            set
            {
                if (suggestedType != value)
                {
                    suggestedType = value;

                    QueueChange(nameof(FixingType), ActionFlags.ChangeKind.Property);
                }
            }
        }

        public bo.qqLd7WqD2QpirpcSPVc Installation
        {
            get => reinforcementType;
            set
            {
                if (reinforcementType != value)
                {
                    reinforcementType = value;

                    RaiseAnchorfilterChanged(false);
                    QueueChange(nameof(Installation), ActionFlags.ChangeKind.Property);
                }
            }
        }

        public Curves.CleaningPreference CleaningPrefered
        {
            get => seismicCategory;
            set
            {
                if (seismicCategory != value)
                {
                    BeginUpdate();
                    try
                    {
                        seismicCategory = value;

                        RaiseAnchorfilterChanged(false);
                        QueueChange(nameof(CleaningPrefered), ActionFlags.ChangeKind.Property);
                    }
                    finally
                    {
                        EndUpdate();
                    }
                }
            }
        }

        public CuringKind CurringTime
        {
            get => concreteClass;
            set
            {
                if (concreteClass != value)
                {
                    concreteClass = value;

                    // This setter notifies the anchor filter only and queues no property change.
                    RaiseAnchorfilterChanged(false);
                }
            }
        }

        public Seismic.SeismicCategory SeismicCategorie
        {
            get => shearResistance;
            set
            {
                if (shearResistance != value)
                {
                    BeginUpdate();
                    try
                    {
                        shearResistance = value;
                        // Choosing any category other than None resets loadMode to its default,
                        // flips LoadsAnchor and disables bending; switching back to None does not
                        // restore these.
                        if (shearResistance != Seismic.SeismicCategory.None)
                        {
                            loadMode = default(LoadModel.ConcreteStateKind);
                            LoadsAnchor.SetFlipped(true);
                            BendingAvailable = false;
                        }
                        QueueChange("SeismicCategorie", ActionFlags.ChangeKind.Property);
                        RaiseAnchorfilterChanged(false);
                    }
                    finally
                    {
                        // The update bracket is closed in finally so an exception from the
                        // dependent settings does not leave it open.
                        EndUpdate();
                    }
                }
            }
        }

        public SeismicOption.SeismicDesignOption SeismicDesignOption
        {
            get => bearingData;
            set
            {
                if (bearingData != value)
                {
                    bearingData = value;

                    QueueChange("SeismicDesignOption", ActionFlags.ChangeKind.Property);
                }
            }
        }

        public double SeismicDlsTension
        {
            get => hefLimitLow;
            set
            {
                // AlmostEquals treats values within tolerance as unchanged, so tiny floating-point
                // differences queue no change.
                if (UnitConversions.AlmostEquals(hefLimitLow, value))
                    return;

                hefLimitLow = value;

                QueueChange(nameof(SeismicDlsTension), ActionFlags.ChangeKind.Property);
            }
        }

        public double SeismicDlsShear
        {
            get => hefLimitHigh;
            set
            {
                if (UnitConversions.AlmostEquals(hefLimitHigh, value))
                    return;

                hefLimitHigh = value;

                QueueChange(nameof(SeismicDlsShear), ActionFlags.ChangeKind.Property);
            }
        }

        [OnDeserialized]
        internal void OnDeserialized(StreamingContext context)
        {
            // Runs after deserialization, attaching the change handlers to the restored
            // LoadsAnchor and EdgeDistances objects.
            LoadsAnchor.PropertyChanged += OnDesignMethodChanged;
            EdgeDistances.PropertyChanged += OnEdgeDistancesChanged;

            // A missing unit system is replaced by the default units.
            if (Unit == null)
                Unit = UnitSystem.CreateDefaultUnits();

            // A near-zero stored value is replaced by -1, the same sentinel for both limits.
            if (UnitConversions.IsNearZero(hefLimitLow))
                hefLimitLow = -1;
            if (UnitConversions.IsNearZero(hefLimitHigh))
                hefLimitHigh = -1;
        }
        #endregion
    }
}
