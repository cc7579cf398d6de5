/*
 * Adds queries, checks and defaults to the anchor plate design: load checks that scan every
 * snapshot from LoadsAnchor, anchor spacing and edge distance values for the concrete geometry, a
 * reset to default input, and rebar settings. Every snapshot scan uses
 * LoadsAnchor.EnumerateSnapshots with LoadReversalX and LoadReversalY, so it reflects the current
 * reversal flags. Most setters return early when the value is unchanged and otherwise call
 * QueueChange with a change kind: Calculation for anchor input and RebarCalculation for rebar
 * input. ResetAnchorplate makes its assignments between BeginUpdate and EndUpdate.
 */
using jm8ophq5HgSfOvf4ygD;
using VXv8vCqlsfRJti9ZMQP;
using System;
using System.Collections.Generic;
using System.Linq;
using KFXuwPqTDFPE3nVpWBB;
using uxmXGAqnwGj1YNahIkC;
using DneiLcqZw0Nj6PDRr1j;
using XcADjcqXHWmUJDIZmga;
using WbyuoTqa0tKM4YM3Kd4;
namespace AnchorDesign8 {
   public partial class AnchorPlateDesign : App.Base.BatchNotifier, AnchorDesign2.IAnchorDesign, DesignConfiguration.IConfigurable,
                                              ConcreteGeometry.IConcreteGeometry, RebarDesign2.IRebarDesign {
      /// <summary>
      /// The attribute targets the event's backing field, so subscribers are left out when the
      /// design is serialized.
      /// </summary>
      [field: NonSerialized]
      public event EventHandler<ErrorEvents.ErrorEventArgs> AnchorfilterChanged;
      /// <summary>
      /// Turns the flag into an Active or Inactive detail on the event arguments, and does nothing
      /// when no handler is attached.
      /// </summary>
      private void RaiseAnchorfilterChanged(bool active) {
         if (AnchorfilterChanged != null) {
            AnchorfilterChanged(this, new ErrorEvents.ErrorEventArgs(active ? ErrorEvents.ErrorEventArgs.ErrorDetails.Active :
                                                                               ErrorEvents.ErrorEventArgs.ErrorDetails.Inactive));
         }
      }

      /// <summary>
      /// Decided by anchor count alone or with hole settings: 8 or more gives true, fewer than 3
      /// gives false, and 4 gives false. 3 needs no slotted holes and a rectangular plate. 6 needs
      /// no slotted holes or exactly three slotted holes. Counts 5 and 7 reach the default branch
      /// and throw ArgumentOutOfRangeException.
      /// </summary>
      public bool ThreeAnchorsInRow {
         get {
            if (AnchorCount >= 8) return true;
            if (AnchorCount < 3) return false;
            switch (AnchorCount) {
               case 3:
                  return SlottedHoleType == SlottedHoleKind.None && AnchorplateShape == PlateShape.AnchorplateShape.Rectangular;
               case 4:
                  return false;
               case 6:
                  return SlottedHoleType == SlottedHoleKind.None || CountSlottedHoles == 3;
               default: throw new ArgumentOutOfRangeException();
            }
         }
      }

      /// <summary>
      /// An equal value returns before QueueChange, so setting the same number twice queues only
      /// one Calculation change.
      /// </summary>
      public int CustomizedUtilisation {
         get { return anchorCount; }
         set {
            if (anchorCount == value) return;
            anchorCount = value;
            QueueChange(Resources2.StringTable.DecodeString(513546), ActionFlags.ChangeKind.Calculation);
         }
      }

      /// <summary>
      /// Returns true at once for a metal deck. Otherwise it returns false as soon as one snapshot
      /// has a sum that is not near zero. The sum is the rotation term, added only with more than
      /// one anchor, plus the two force components times the anchor centroid's offset from the
      /// loading point. With no snapshots it returns true.
      /// </summary>
      public bool CalculateResistance() {
         if (MetalDeck) return true;
         // The vector points from the loading point to the anchor centroid, and its components are
         // divided by 1000 before they are used.
         var ax = AnchorCentroid - LoadingPoint;
         foreach (var snapshot in LoadsAnchor.EnumerateSnapshots(LoadReversalX, LoadReversalY)) {
            double max = 0;
            if (AnchorCount > 1) {
               max += snapshot.Rotation();
            }
            // Example: Depth 2, Height 0, offset (500, 0) gives 2 × 0.5 + 0 = 1, which is not near
            // zero, so the method returns false.
            max += snapshot.Depth()*( ax.GetX()/1000d) + snapshot.Height()*(ax.GetY()/1000d);
            if (!Units.UnitConversions.IsNearZero(max)) {
               return false;
            }
         }
         return true;
      }
       
      
      /// <summary>
      /// True only for the three sand lightweight members of BaseMaterial, and false for every
      /// other base material.
      /// </summary>
      public bool IsSandLeightweightConrete =>
        BaseMaterial == BaseMaterial.SandLightweight1 ||
        BaseMaterial == BaseMaterial.SandLightweight2 ||
        BaseMaterial == BaseMaterial.SandLightweight3;

      /// <summary>
      /// The Mx and My components exist only when there is no metal deck and an anchor plate is
      /// available.
      /// </summary>
      public bool LoadMxIsAvailable => !MetalDeck && AnchorplateAvailable;

      /// <summary>
      /// An unavailable component counts as zero. Otherwise every snapshot's OffsetX must be near
      /// zero, and the first one that is not returns false.
      /// </summary>
      public bool LoadMxIsZero {
         get {
            if (!LoadMxIsAvailable) {
               return true;
            }
            foreach (var snapshot in LoadsAnchor.EnumerateSnapshots(LoadReversalX, LoadReversalY)) {
               if (!Units.UnitConversions.IsNearZero(snapshot.OffsetX())) {
                  return false;
               }
            }
            return true;
         }
      }

      public bool LoadMyIsAvailable => !MetalDeck && AnchorplateAvailable;
      /// <summary>
      /// Works like LoadMxIsZero but tests OffsetY and uses the My availability flag.
      /// </summary>
      public bool LoadMyIsZero {
         get {
            if (!LoadMyIsAvailable) {
               return true;
            }
            foreach (var snapshot in LoadsAnchor.EnumerateSnapshots(LoadReversalX, LoadReversalY)) {
               if (!Units.UnitConversions.IsNearZero(snapshot.OffsetY())) {
                  return false;
               }
            }
            return true;
         }
      }

      /// <summary>
      /// Needs more than one anchor. This matches CalculateResistance, which adds the rotation term
      /// only when AnchorCount is above 1.
      /// </summary>
      public bool LoadMtIsAvailable => !MetalDeck && AnchorCount > 1;

      /// <summary>
      /// Unavailable means zero. Otherwise the Rotation of every snapshot must be near zero.
      /// </summary>
      public bool LoadMtIsZero {
         get {
            if (!LoadMtIsAvailable) {
               return true;
            }
            foreach (var snapshot in LoadsAnchor.EnumerateSnapshots(LoadReversalX, LoadReversalY)) {
               if (!Units.UnitConversions.IsNearZero(snapshot.Rotation())) {
                  return false;
               }
            }
            return true;
         }
      }


      /// <summary>
      /// Has no availability gate, unlike the moment checks. An empty snapshot sequence returns
      /// true.
      /// </summary>
      public bool LoadQxIsZero {
         get {
            foreach (var snapshot in LoadsAnchor.EnumerateSnapshots(LoadReversalX, LoadReversalY)) {
               if (!Units.UnitConversions.IsNearZero(snapshot.Depth())) {
                  return false;
               }
            }
            return true;
         }
      }

      /// <summary>
      /// Same scan as LoadQxIsZero but over Height.
      /// </summary>
      public bool LoadQyIsZero {
         get {
            foreach (var snapshot in LoadsAnchor.EnumerateSnapshots(LoadReversalX, LoadReversalY)) {
               if (!Units.UnitConversions.IsNearZero(snapshot.Height())) {
                  return false;
               }
            }
            return true;
         }
      }

      /// <summary>
      /// Same scan as LoadQxIsZero but over Length.
      /// </summary>
      public bool LoadNIsZero {
         get {
            foreach (var snapshot in LoadsAnchor.EnumerateSnapshots(LoadReversalX, LoadReversalY)) {
               if (!Units.UnitConversions.IsNearZero(snapshot.Length())) {
                  return false;
               }
            }
            return true;
         }
      }

      /// <summary>
      /// Changes no value itself; it only queues a Calculation change so dependent results get
      /// recomputed.
      /// </summary>
      public void UpdateDependentValues() {
         QueueChange(Resources2.StringTable.DecodeString(513592), ActionFlags.ChangeKind.Calculation);
      }

      /// <summary>
      /// Each Validate method follows one pattern. When LoadsAnchor is flipped, a single component
      /// must be non-zero; otherwise either of two components is enough. Here a flipped load needs
      /// Height, and an unflipped load accepts Height or LoadY.
      /// </summary>
      public bool ValidateAnchor() {
         if (LoadsAnchor.IsFlipped()) {
            return !Units.UnitConversions.IsNearZero(LoadsAnchor.Height());
         }
         else {
            return !Units.UnitConversions.IsNearZero(LoadsAnchor.Height())
                || !Units.UnitConversions.IsNearZero(LoadsAnchor.LoadY());
         }
      }
      /// <summary>
      /// Flipped needs Depth; unflipped accepts Depth or Moment.
      /// </summary>
      public bool ValidateConcrete() {
         if (LoadsAnchor.IsFlipped()) {
            return !Units.UnitConversions.IsNearZero(LoadsAnchor.Depth());
         }
         else {
            return !Units.UnitConversions.IsNearZero(LoadsAnchor.Depth())
                || !Units.UnitConversions.IsNearZero(LoadsAnchor.Moment());
         }
      }
      /// <summary>
      /// Flipped needs Length; unflipped accepts Length or LoadX.
      /// </summary>
      public bool ValidateReinforcement() {
         if (LoadsAnchor.IsFlipped()) {
            return !Units.UnitConversions.IsNearZero(LoadsAnchor.Length());
         }
         else {
            return !Units.UnitConversions.IsNearZero(LoadsAnchor.Length())
                || !Units.UnitConversions.IsNearZero(LoadsAnchor.LoadX());
         }
      }
      /// <summary>
      /// Flipped needs OffsetX; unflipped accepts OffsetX or Shear.
      /// </summary>
      public bool ValidateLoads() {
         if (LoadsAnchor.IsFlipped()) {
            return !Units.UnitConversions.IsNearZero(LoadsAnchor.OffsetX());
         }
         else {
            return !Units.UnitConversions.IsNearZero(LoadsAnchor.OffsetX())
                || !Units.UnitConversions.IsNearZero(LoadsAnchor.Shear());
         }
      }
      /// <summary>
      /// Flipped needs OffsetY; unflipped accepts OffsetY or Twist.
      /// </summary>
      public bool ValidateEdgeDistances() {
         if (LoadsAnchor.IsFlipped()) {
            return !Units.UnitConversions.IsNearZero(LoadsAnchor.OffsetY());
         }
         else {
            return !Units.UnitConversions.IsNearZero(LoadsAnchor.OffsetY())
                || !Units.UnitConversions.IsNearZero(LoadsAnchor.Twist());
         }
      }
      /// <summary>
      /// Flipped needs Rotation; unflipped accepts Rotation or Warp.
      /// </summary>
      public bool ValidateSpacings() {
         if (LoadsAnchor.IsFlipped()) {
            return !Units.UnitConversions.IsNearZero(LoadsAnchor.Rotation());
         }
         else {
            return !Units.UnitConversions.IsNearZero(LoadsAnchor.Rotation())
                || !Units.UnitConversions.IsNearZero(LoadsAnchor.Warp());
         }
      }


      /// <summary>
      /// Free patterns compare every ordered pair of the first AnchorCount positions, so each pair
      /// is measured twice. With 0 or 1 anchors no pair exists and double.MaxValue is returned. The
      /// two-anchor patterns measure only positions 0 and 1. Every other pattern returns NaN, which
      /// tells Sx and Sy to fall back to Spacings.
      /// </summary>
      public double GetMinimumAnchorSpacing() {
         switch (AnchorplateHolePattern) {
            case HolePatternEnum.HolePatternKind.Free:
            case HolePatternEnum.HolePatternKind.FreeSlotted:
               double sMin = double.MaxValue;
               for (int i = 0; i < AnchorCount; i++) {
                  for (int j = 0; j < AnchorCount; j++) {
                     if (i == j) continue;
                     sMin = Math.Min(sMin, (AnchorPositions[i] - AnchorPositions[j]).Length());
                  }
               }
               return sMin;
            case HolePatternEnum.HolePatternKind.TwoHorizontal:
            case HolePatternEnum.HolePatternKind.TwoVertical:
            case HolePatternEnum.HolePatternKind.TwoHorizontalSlotted:
            case HolePatternEnum.HolePatternKind.TwoVerticalSlotted:
               return (AnchorPositions[0] - AnchorPositions[1]).Length();
            default:
               return double.NaN;
         }
      }
      /// <summary>
      /// A checked edge reports 999999, a very large distance, in place of its weight. Only an
      /// unchecked edge passes its stored weight through. C2 to C4 use indices 1 to 3 the same way.
      /// </summary>
      double ConcreteGeometry.IConcreteGeometry.C1 => !EdgeDistances[0].GetChecked() ? EdgeDistances[0].GetWeight() : 999999;
      double ConcreteGeometry.IConcreteGeometry.C2 => !EdgeDistances[1].GetChecked() ? EdgeDistances[1].GetWeight() : 999999;
      double ConcreteGeometry.IConcreteGeometry.C3 => !EdgeDistances[2].GetChecked() ? EdgeDistances[2].GetWeight() : 999999;
      double ConcreteGeometry.IConcreteGeometry.C4 => !EdgeDistances[3].GetChecked() ? EdgeDistances[3].GetWeight() : 999999;
      /// <summary>
      /// Any non-NaN result of GetMinimumAnchorSpacing is returned for both Sx and Sy, including
      /// double.MaxValue for a free pattern with fewer than two anchors. Otherwise the smallest
      /// non-NaN value from ValuesFifthToFirst is used. Example: values 200, NaN, 150 give 150. If
      /// every value is NaN, the result is -1.
      /// </summary>
      double ConcreteGeometry.IConcreteGeometry.Sx {
         get {
            double? maxSlottedDistance = GetMinimumAnchorSpacing();
            if (!double.IsNaN(maxSlottedDistance ?? double.NaN)) {
               return maxSlottedDistance.GetValueOrDefault();
            }

            var distances = Spacings.ValuesFifthToFirst().Where(d => !double.IsNaN(d)).ToList();
            if (distances.Count == 0) {
               return -1;
            }
            else {
               return distances.Min();
            }
         }
      }
      /// <summary>
      /// Same as Sx but the fallback reads ValuesTenthToSixth.
      /// </summary>
      double ConcreteGeometry.IConcreteGeometry.Sy {
         get {
            double? maxSlottedDistance = GetMinimumAnchorSpacing();
            if (!double.IsNaN(maxSlottedDistance ?? double.NaN)) {
               return maxSlottedDistance.GetValueOrDefault();
            }

            var distances = Spacings.ValuesTenthToSixth().Where(d => !double.IsNaN(d)).ToList();
            if (distances.Count == 0) {
               return -1;
            }
            else {
               return distances.Min();
            }
         }
      }
      /// <summary>
      /// The try/finally makes sure EndUpdate runs even if a setter throws, so BeginUpdate and
      /// EndUpdate stay paired. Each assignment goes through its property setter, so it can queue
      /// its own change.
      /// </summary>
      void AnchorDesign2.IAnchorDesign.ResetAnchorplate() {
         BeginUpdate();
         try {
            //--------------
            // Limits
            //--------------
            {
               // Goes through the setter, so the value is stored only if it differs.
               CustomizedUtilisation = 100;
            }

            {
               TextHeightDimensioning = 18;
            }
            //--------------
            // Design parameters
            //--------------

            {
               Language = Resources2.StringTable.DecodeString(513620);
            }

            {
               DesignMethod = Design2.DesignMethod2.Etag;
            }

            {
               Unit = Units2.UnitSystem.CreateDefaultUnits();
            }

            {
               BendingAlphaM = 1;
            }

            {
               BendingCondition = global::BendingCondition.BendingCondition.None;
            }

            {
               BendingAvailable = false;
            }

            {
               DistanceConcreteAnchorplate = 30;
            }
            {
               ElementCost = 6m / 10;
            }

            {
               AnchorplateTag = String.Empty;

            }

            {
               // The plate size and the spacings below are set after the hole pattern. This keeps
               // them consistent with the FourRectangular pattern on the next lines.
               Anchorplate = new Geometry.Vector2D(300, 250);
            }

            {
               AnchorplateThickness = 10;
            }

            {
               AnchorplateShape = PlateShape.AnchorplateShape.Rectangular;
            }

            {
               AnchorplateHolePattern = HolePatternEnum.HolePatternKind.FourRectangular;
            }

            {
               SlottedHoleFactor = 2;
            }

            {
               Spacings = SparseSampling.SparseSample.CreateSlots0And5(200, 150);
            }

            {
               AnchorplateSteel = SteelGrade.S355;
            }

            {
               Attachment = AttachmentSettings.AttachmentKind.None;
            }

            {
               // All four edge weights become 130 and are then marked checked. While they stay
               // checked, C1 to C4 report 999999, so the 130 takes effect only after an edge is
               // unchecked.
               EdgeDistances[0].SetWeight(130);
               EdgeDistances[1].SetWeight(130);
               EdgeDistances[2].SetWeight(130);
               EdgeDistances[3].SetWeight(130);
            }
            {
               EdgeDistances[0].SetChecked(true);
               EdgeDistances[1].SetChecked(true);
               EdgeDistances[2].SetChecked(true);
               EdgeDistances[3].SetChecked(true);
            }
            {
               ConcreteETAG = MelvaRa.DesignData.ConcreteETAG.C2025;
            }

            {
               ConcreteState = LoadModel.ConcreteStateKind.Cracked;
            }

            {
               ReinforcmentSpacingETAG = CalculationMethods.ReinforcementSpacing.None;
            }

            {
               ReinforcmentEdge = Shared.ReinforcementEdge.Without;
            }

            {
               LoadCombination = LoadCombinationType.Design;
            }

            //--------------
            // Loads
            //--------------
            {
               // ResetAll is followed by explicit zeros for six components, so those components
               // are zero whatever ResetAll leaves behind.
               LoadsAnchor.ResetAll();
            }
            {
               LoadsAnchor.SetLength(0);
            }

            {
               LoadsAnchor.SetHeight(0);
            }

            {
               LoadsAnchor.SetDepth(0);
            }

            {
               LoadsAnchor.SetRotation(0);
            }

            {
               LoadsAnchor.SetOffsetX(0);
            }
            {
               LoadsAnchor.SetOffsetY(0);
            }
            {
               // Flipped set to true makes every Validate method use its single-component branch
               // after a reset.
               LoadsAnchor.SetFlipped(true);
            }
            //--------------
            // Geometry
            //--------------
            {
               ConcreteThickness = 200;
            }

            {
               Eccentricity = new Profiles.Geometry.Vector2(0, 0);
            }

            {
               EccentricityAnchors = new Profiles.Geometry.Vector2(0, 0);
            }
            //--------------
            // Climate
            //--------------
            {
               // The same range is stored in the main property and through SetTemperatureRangeAux.
               // A separate scaled pair goes into the ACI property.
               TemperatureRange = new Timing.Interval.IntervalEntry(40, 24);
               SetTemperatureRangeAux(new Timing.Interval.IntervalEntry(40, 24));
               TemperatureRangeAci = new Timing.Interval.Scaled.ScaledIntervalEntry(104, 75);
            }


            {
               DrillingMethod = DrillingMethod.HammerDrilling;
            }

            {
               RangeOfApplication = ApplicationRange.Standard;
            }

            {
               HefAuto = true;
            }
         }
         finally {
            EndUpdate();
         }
      }

      /// <summary>
      /// This setter and the rebar setters below queue RebarCalculation instead of Calculation,
      /// after the same equality check.
      /// </summary>
      public Timing.TimingEntry TemperatureRangeRebar {
         get { return temperatureRangeUpdate; }
         set {
            if (temperatureRangeUpdate == value) {
               return;
            }

            temperatureRangeUpdate = value;
            QueueChange(Resources2.StringTable.DecodeString(513628), ActionFlags.ChangeKind.RebarCalculation);
         }
      }

      public DrillingOptions.DrillingRebarKind DrillingRebar {
         get { return drillingRebarKind; }
         set {
            if (drillingRebarKind == value) {
               return;
            }

            drillingRebarKind = value;
            QueueChange(Resources2.StringTable.DecodeString(513664), ActionFlags.ChangeKind.RebarCalculation);
         }
      }

      public bool DrillingGuide {
         get { return isDirty; }
         set {
            if (isDirty == value) {
               return;
            }

            isDirty = value;
            QueueChange(Resources2.StringTable.DecodeString(513694), ActionFlags.ChangeKind.RebarCalculation);
         }
      }

      /// <summary>
      /// On a real change, both BauteilNeu units are enabled. Both BauteilBestand units are enabled
      /// for the five member-to-member types and disabled for the two foundation types. Both
      /// BauteilAuflager units are always disabled. An unlisted type throws after resultLevel has
      /// been assigned and BauteilNeu enabled, and before any change is queued.
      /// </summary>
      public ConnectionType TypeBewehrungsanschluss {
         get { return resultLevel; }
         set {
            if (resultLevel == value) {
               return;
            }

            resultLevel = value;

            BauteilNeu.GetPrimaryUnit().SetEnabled(true);
            BauteilNeu.GetSecondaryUnit().SetEnabled(true);
            switch (resultLevel) {
               case ConnectionType.WallToSlab:
               case ConnectionType.SlabToWall:
               case ConnectionType.WallToWall:
               case ConnectionType.SlabToSlab:
               case ConnectionType.ColumnToSlab:
                  BauteilBestand.GetPrimaryUnit().SetEnabled(true);
                  BauteilBestand.GetSecondaryUnit().SetEnabled(true);
                  break;
               case ConnectionType.WallToFoundation:
               case ConnectionType.SlabToFoundation:
                  BauteilBestand.GetPrimaryUnit().SetEnabled(false);
                  BauteilBestand.GetSecondaryUnit().SetEnabled(false);
                  break;
               default:
                  throw new ArgumentOutOfRangeException();
            }

            BauteilAuflager.GetPrimaryUnit().SetEnabled(false);
            BauteilAuflager.GetSecondaryUnit().SetEnabled(false);
            QueueChange(Resources2.StringTable.DecodeString(513724), ActionFlags.ChangeKind.RebarCalculation);
         }
      }

      public MelvaRa.DesignData.ConcreteETAG Betonfestigkeitsklasse {
         get { return etagAci; }
         set {
            if (etagAci == value) {
               return;
            }

            etagAci = value;
            QueueChange(Resources2.StringTable.DecodeString(513774), ActionFlags.ChangeKind.RebarCalculation);
         }
      }

      /// <summary>
      /// The getter never returns less than 22. Example: a stored 10 reads back as 22. The setter
      /// compares against the raw field, so setting 10 again after 10 queues nothing.
      /// </summary>
      public int Theta {
         get { return Math.Max(22, cycleCount); }
         set {
            if (cycleCount == value) {
               return;
            }

            cycleCount = value;
            QueueChange(Resources2.StringTable.DecodeString(513822), ActionFlags.ChangeKind.RebarCalculation);
         }
      }

      /// <summary>
      /// Unlike the other setters here, it has no equality check and queues no change, so assigning
      /// it triggers no recalculation.
      /// </summary>
      public double MindestBetonDeckung {
         get { return accelerationFactor; }
         set { accelerationFactor = value; }
      }

      /// <summary>
      /// Compared by reference. A different instance with equal content still counts as a change
      /// and queues RebarCalculation.
      /// </summary>
      public Charting.ChartSeries BauteilBestand {
         get { return baseComponent; }
         set {
            if (ReferenceEquals(baseComponent, value)) {
               return;
            }

            baseComponent = value;
            QueueChange(Resources2.StringTable.DecodeString(513836), ActionFlags.ChangeKind.RebarCalculation);
         }
      }
   }
}
