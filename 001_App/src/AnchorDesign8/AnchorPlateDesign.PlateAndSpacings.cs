/*
 * Holds the anchor plate's design inputs: concrete thickness, the seismic and load reversal
 * settings, ductility, plate size, thickness and steel grade, edge distances and anchor spacings.
 * Each setter returns early when nothing changes; otherwise it stores the field and calls
 * QueueChange with ChangeKind.Modified. Several getters derive their result instead of returning
 * the field. Seismic and reversal flags read false in defined mode, reversal percentages fall back
 * to 100 or 0, and plate values read zero when no plate is available. ComputeSpacings maps the raw
 * spacing sample onto the slots the current layout uses, and RotateSlottedHoleType steps a
 * slotted-hole kind through rotations.
 */
using System;
using System.Linq;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraWizard;
using Geometry;
using SparseSampling;
using Units;

namespace AnchorDesign8 {
    public partial class AnchorPlateDesign : App.Base.BatchNotifier, AnchorDesign2.IAnchorDesign, DesignConfiguration.IConfigurable, ConcreteGeometry.IConcreteGeometry, RebarDesign2.IRebarDesign {

        #region PROPERTIES

        /// <summary>
        /// Thickness of the concrete member; a write marks the design modified unless it is within
        /// the tolerance of the stored value.
        /// </summary>
        public double ConcreteThickness {
            get {
                return concreteThickness;
            }
            set {
                // AlmostEquals rather than == so that rounding noise from unit conversion does not
                // queue a spurious change.
                if (UnitConversions.AlmostEquals(concreteThickness, value)) {
                    return;
                }
                concreteThickness = value;
                QueueChange(Resources2.StringTable.DecodeString(512338), ActionFlags.ChangeKind.Modified);
            }
        }

        /// <summary>
        /// Seismic flag backed by bendingCheck; the reversal defaults below follow from it.
        /// </summary>
        public bool LoadIsSeismic {
            get {
                // In defined mode the getter reports false whatever bendingCheck holds, but the
                // setter still compares against and writes the raw field.
                if (UnitConversions.IsDefinedMode(DesignMethod)) {
                    return false;
                }
                return bendingCheck;
            }
            set {
                if (bendingCheck == value) {
                    return;
                }

                // BeginUpdate and EndUpdate in try/finally keep the update bracket balanced even
                // if QueueChange or RaiseAnchorfilterChanged throws.
                BeginUpdate();
                try {
                    bendingCheck = value;
                    if (bendingCheck) {
                        //Falls load selection heuristics auf seismic verwendet wird, dann müssen folgende widerrufen werden, dass der User 
                        //die Kontrolle hat:        
                        loadMode = default(LoadModel.ConcreteStateKind);
                        // With these three cleared, LoadReversal falls back to LoadIsSeismic (now
                        // true), and LoadReversalX and LoadReversalY fall back to 100.
                        lastCheckState = null;
                        lastInputIndex = null;
                        loadReversalY = null;
                    }
                    QueueChange(Resources2.StringTable.DecodeString(512376), ActionFlags.ChangeKind.Modified);
                    // The anchor filter is raised in both directions of the flag, not only when
                    // switching seismic on.
                    RaiseAnchorfilterChanged(false);
                } finally {
                    EndUpdate();
                }
            }
        }

        /// <summary>
        /// Reversal percentage for X: 0 while LoadReversal is off, otherwise the stored
        /// lastInputIndex, or 100 if seismic and 0 if not when nothing is stored. Example: seismic
        /// on, nothing stored, reversal not overridden gives 100.
        /// </summary>
        public int LoadReversalX {
            get {
                if (!LoadReversal) {
                    return 0;
                }
                return lastInputIndex ?? (LoadIsSeismic ? 100 : 0);
            }
            set {
                // The first write always stores, even when it equals the derived default, because
                // a null field never matches.
                if (lastInputIndex.HasValue && lastInputIndex.Value == value) {
                    return;
                }
                // Once stored, the value pins X: writing 100 while seismic and then turning
                // seismic off still reads 100, unless LoadReversal becomes false, which hides it
                // as 0 without erasing it.
                lastInputIndex = value;
                QueueChange(Resources2.StringTable.DecodeString(512406), ActionFlags.ChangeKind.Modified);
            }
        }

        /// <summary>
        /// Same rules as LoadReversalX, backed by loadReversalY.
        /// </summary>
        public int LoadReversalY {
            get {
                if (!LoadReversal) {
                    return 0;
                }
                // Example: seismic off and nothing stored gives 0 even with reversal switched on
                // explicitly.
                return loadReversalY ?? (LoadIsSeismic ? 100 : 0);
            }
            set {
                if (loadReversalY.HasValue && loadReversalY.Value == value) {
                    return;
                }
                loadReversalY = value;
                QueueChange(Resources2.StringTable.DecodeString(512436), ActionFlags.ChangeKind.Modified);
            }
        }

        /// <summary>
        /// Whether load reversal applies: always false in defined mode; otherwise the explicit
        /// lastCheckState, or LoadIsSeismic when none is stored.
        /// </summary>
        public bool LoadReversal {
            get {
                if (UnitConversions.IsDefinedMode(DesignMethod)) {
                    return false;
                }
                return lastCheckState ?? LoadIsSeismic;
            }
            set {
                // A stored false overrides a seismic default of true, so reversal stays off until
                // LoadIsSeismic is set to true again, which clears the override.
                if (lastCheckState.HasValue && lastCheckState.Value == value) {
                    return;
                }
                lastCheckState = value;
                QueueChange(Resources2.StringTable.DecodeString(512466), ActionFlags.ChangeKind.Modified);
            }
        }

        /// <summary>
        /// Ductility of the attachment; a plain flag that queues a change only when it actually
        /// flips.
        /// </summary>
        public bool AttachmentIsDuctile {
            get {
                return attachmentIsDuctile;
            }
            set {
                if (attachmentIsDuctile == value) {
                    return;
                }
                attachmentIsDuctile = value;
                QueueChange(Resources2.StringTable.DecodeString(512494), ActionFlags.ChangeKind.Modified);
            }
        }


        /// <summary>
        /// Flag for shear acting on the front row of anchors; stored and reported as is.
        /// </summary>
        public bool ShearLoadInFrontRow {
            get {
                return shearLoadInFrontRow;
            }
            set {
                if (shearLoadInFrontRow == value) {
                    return;
                }
                shearLoadInFrontRow = value;
                QueueChange(Resources2.StringTable.DecodeString(512536), ActionFlags.ChangeKind.Modified);
            }
        }

        /// <summary>
        /// Plate thickness reads 0 while AnchorplateAvailable is false, but the field keeps its
        /// value, so the old thickness returns once a plate is available again.
        /// </summary>
        public double AnchorplateThickness {
            get {
                if (!AnchorplateAvailable) {
                    return 0;
                }
                return anchorplateThickness;
            }
            set {
                // Compares with the raw field, not the getter, so writing 0 while no plate is
                // available still replaces a non-zero stored thickness.
                if (UnitConversions.AlmostEquals(anchorplateThickness, value)) {
                    return;
                }
                anchorplateThickness = value;
                // The anchor filter is raised before the change is queued.
                RaiseAnchorfilterChanged(false);
                QueueChange(Resources2.StringTable.DecodeString(512578), ActionFlags.ChangeKind.Modified);
            }
        }
        /// <summary>
        /// Calculated plate thickness; written and read without any equality check or change
        /// notification.
        /// </summary>
        public double AnchorplateThicknessCalced {
            get {
                return anchorplateThicknessCalced;
            }
            set {
                anchorplateThicknessCalced = value;
            }
        }

        /// <summary>
        /// Writes the plate thickness field directly, skipping the tolerance check and
        /// RaiseAnchorfilterChanged that the AnchorplateThickness setter performs; a change is
        /// queued on every call.
        /// </summary>
        public void ApplyConcreteCover(double value) {
            anchorplateThickness = value;
            QueueChange(Resources2.StringTable.DecodeString(512622), ActionFlags.ChangeKind.Modified);
        }

        /// <summary>
        /// Outside defined mode the grade always reads Custom, so AnchorplateFyk then returns
        /// customFyk.
        /// </summary>
        public DneiLcqZw0Nj6PDRr1j.SteelGrade AnchorplateSteel {
            get {
                if (!UnitConversions.IsDefinedMode(DesignMethod)) {
                    return DneiLcqZw0Nj6PDRr1j.SteelGrade.Custom;
                }
                return anchorplateSteel;

            }
            set {
                if (anchorplateSteel == value) {
                    return;
                }
                // The current yield strength is captured before the grade changes. Example: in
                // defined mode with S355, switching to Custom stores 355 in customFyk, so Fyk
                // still reads 355 afterwards.
                customFyk = AnchorplateFyk;
                anchorplateSteel = value;
                QueueChange(Resources2.StringTable.DecodeString(512678), ActionFlags.ChangeKind.Modified);
            }
        }

        /// <summary>
        /// Yield strength for the grade read through AnchorplateSteel: Custom returns customFyk,
        /// named grades return their fixed value, and S355 and S355J2 share 355.
        /// </summary>
        public double AnchorplateFyk {
            get {
                switch (AnchorplateSteel) {
                    case DneiLcqZw0Nj6PDRr1j.SteelGrade.Custom:
                        return customFyk;
                    case DneiLcqZw0Nj6PDRr1j.SteelGrade.S185:
                        return 185;
                    case DneiLcqZw0Nj6PDRr1j.SteelGrade.S235:
                        return 235;
                    case DneiLcqZw0Nj6PDRr1j.SteelGrade.S275:
                        return 275;
                    case DneiLcqZw0Nj6PDRr1j.SteelGrade.S355:
                    case DneiLcqZw0Nj6PDRr1j.SteelGrade.S355J2:
                        return 355;
                    default:
                        // Any grade without a case here throws, so a new grade needs a case added
                        // to this switch.
                        throw new ArgumentOutOfRangeException();
                }
            }
            set {
                // Writes are ignored unless the grade reads Custom, which outside defined mode is
                // always so.
                if (AnchorplateSteel != DneiLcqZw0Nj6PDRr1j.SteelGrade.Custom) {
                    return;
                }
                if (UnitConversions.AlmostEquals(customFyk, value)) {
                    return;
                }
                customFyk = value;
                QueueChange(Resources2.StringTable.DecodeString(512714), ActionFlags.ChangeKind.Modified);
            }
        }

        /// <summary>
        /// Exposes the anchorplateNotifier section; read-only here.
        /// </summary>
        public App.Sections.BeamSection LoadsAnchor {
            get {
                return anchorplateNotifier;
            }
        }

        /// <summary>
        /// Handler for design method changes; the bitmask test lets events through that carry
        /// Modified among other kinds and drops those without it.
        /// </summary>
        private void OnDesignMethodChanged(object sender, ChangeEvents.ChangeEventArgs e) {
            if ((e.GetChangeKinds() & ActionFlags.ChangeKind.Modified) != ActionFlags.ChangeKind.Modified) {
                return;
            }
            // The wizard's load combination is reset before the change is forwarded with the
            // source property name appended to the key.
            WizardLoadCombination = string.Empty;
            QueueChange(Resources2.StringTable.DecodeString(512746) + e.GetPropertyName(), ActionFlags.ChangeKind.Modified);
        }

        /// <summary>
        /// Edge distance set; only this class can replace it.
        /// </summary>
        public k15yu1B98Xp1DojfxLA.CheckableList EdgeDistances {
            get {
                return edgeDistanceSet;
            }
            private set {
                edgeDistanceSet = value;
            }
        }

        /// <summary>
        /// Forwards Modified changes from the edge distance set as a change of this object,
        /// appending the source property name.
        /// </summary>
        private void OnEdgeDistancesChanged(object sender, ChangeEvents.ChangeEventArgs e) {
            if ((e.GetChangeKinds() & ActionFlags.ChangeKind.Modified) != ActionFlags.ChangeKind.Modified) {
                return;
            }
            QueueChange(Resources2.StringTable.DecodeString(512762) + e.GetPropertyName(), ActionFlags.ChangeKind.Modified);
        }

        /// <summary>
        /// Plate size; reads as Vector2D.Zero() while no plate is available, while the stored size
        /// is kept.
        /// </summary>
        public Vector2D Anchorplate {
            get {
                if (!AnchorplateAvailable) {
                    return Vector2D.Zero();
                }
                return anchorplate;
            }
            set {
                if (anchorplate == value) {
                    return;
                }
                anchorplate = value;
                // Cached geometry is cleared before the change is queued, the same order the
                // Spacings setter uses.
                ClearCachedGeometry();
                QueueChange(Resources2.StringTable.DecodeString(512794), ActionFlags.ChangeKind.Modified);
            }
        }

        /// <summary>
        /// Fills gaps by carrying values forward within two groups: slots 0 to 4 start from s0 and
        /// slots 5 to 9 from s5, each first value defaulting to 30. Example: only the first value
        /// 50 given yields s0 to s4 equal to 50 and s5 to s9 equal to 30. The anchor count, plate
        /// figure and rotation then decide which slots the result carries; slots passed NaN are
        /// left unset.
        /// </summary>
        private SparseSample ComputeSpacings(SparseSample spacing) {
            double s0 = UnitConversions.NaNToFallback(spacing.FirstValue(), 30);
            double s5 = UnitConversions.NaNToFallback(spacing.SixthValue(), 30);
            double s1 = UnitConversions.NaNToFallback(spacing.SecondValue(), s0);
            double s2 = UnitConversions.NaNToFallback(spacing.ThirdValue(), s1);
            double s3 = UnitConversions.NaNToFallback(spacing.FourthValue(), s2);
            double s4 = UnitConversions.NaNToFallback(spacing.FifthValue(), s3);
            double s6 = UnitConversions.NaNToFallback(spacing.SeventhValue(), s5);
            double s7 = UnitConversions.NaNToFallback(spacing.EighthValue(), s6);
            double s8 = UnitConversions.NaNToFallback(spacing.NinthValue(), s7);
            double s9 = UnitConversions.NaNToFallback(spacing.TenthValue(), s8);
            // On metal deck only one or two anchors are handled; two anchors use slot 5, and any
            // other count throws NotImplementedException.
            if (MetalDeck) {
                if (AnchorCount == 1) {
                    return SparseSample.CreateEmpty();
                } else if (AnchorCount == 2) {
                    return SparseSample.CreateSlots5And6(s5, double.NaN);
                } else {
                    throw new NotImplementedException();
                }
            }
            // At 0 or 180 degrees a single spacing goes into slot 0 (two anchors give s0); at the
            // other rotations it goes into slot 5.
            if (Rotation == RotationAngle.RotationAngle._0 || Rotation == RotationAngle.RotationAngle._180) {
                switch (AnchorCount) {
                    case 1:
                        return SparseSample.CreateEmpty();
                    case 2:
                        return SparseSample.CreateSlots0And1(s0, double.NaN);
                    case 3:
                        // Square_3 with three anchors keeps one spacing in each direction, slots 0
                        // and 5.
                        if (AnchorplateFigure == FigureKinds.AnchorplateFigureKind.Square_3) {
                            return SparseSample.CreateSlots0And5(s0, s5);
                        } else {
                            return SparseSample.CreateSlots0And1(s0, s1);
                        }
                    case 4:
                        switch (AnchorplateFigure) {
                            case FigureKinds.AnchorplateFigureKind.BigSquare_2: return SparseSample.CreateSlots0To2(s0, s1, s2);
                            case FigureKinds.AnchorplateFigureKind.Square_4:
                            case FigureKinds.AnchorplateFigureKind.Square_5: return SparseSample.CreateSlots0And1And5And6(s0, s1, s5, double.NaN);
                            // Four anchors with any other figure keep only s0 and s5.
                            default: return SparseSample.CreateSlots0And1And5And6(s0, double.NaN, s5, double.NaN);
                        }                     
                    case 6:
                        if (AnchorplateFigure == FigureKinds.AnchorplateFigureKind.Square_4) {
                            // Square_4 with 6, 8, 10 or 12 anchors puts s0 into both slots 0 and
                            // 5, so one spacing applies in both directions.
                            return SparseSample.CreateSlots0And5(s0, s0);
                        }
                        return SparseSample.CreateSlots0And1And5And6(s0, s1, s5, double.NaN);
                    case 8:
                        if (AnchorplateFigure == FigureKinds.AnchorplateFigureKind.Square_4) {
                            return SparseSample.CreateSlots0And5(s0, s0);
                        }
                        if (AnchorplateFigure == FigureKinds.AnchorplateFigureKind.BigSquare_2) {
                            return SparseSample.CreateSlots0To2And5(s0, s1, s2, s5);
                        }
                        // A figure not matched here leaves the switch and takes the fallback at
                        // the end of the method.
                        break; 
                    case 10:
                        if (AnchorplateFigure == FigureKinds.AnchorplateFigureKind.Square_4) {
                            return SparseSample.CreateSlots0And5(s0, s0);
                        }
                        if (AnchorplateFigure == FigureKinds.AnchorplateFigureKind.BigSquare_2) {
                            return SparseSample.CreateSlots0To3And5(s0, s1, s2, s3, s5);
                        }
                        if (AnchorplateFigure == FigureKinds.AnchorplateFigureKind.Square_1) {
                            return SparseSample.CreateSlots0To2And5And6(s0, s1, s2, s5, s6);
                        }
                        break;
                    case 12:
                        if (AnchorplateFigure == FigureKinds.AnchorplateFigureKind.Square_4) {
                            return SparseSample.CreateSlots0And5(s0, s0);
                        }
                        if (AnchorplateFigure == FigureKinds.AnchorplateFigureKind.BigSquare_2) {
                            return SparseSample.CreateSlots0To5(s0, s1, s2, s3, s4, s5);
                        }
                        if (AnchorplateFigure == FigureKinds.AnchorplateFigureKind.Square_1) {
                            return SparseSample.CreateSlots0To2And5And6(s0, s1, s2, s5, s6);
                        }
                        if (AnchorplateFigure == FigureKinds.AnchorplateFigureKind.BigSquare_1) {
                            return SparseSample.CreateSlots0To2And5To7(s0, s1, s2, s5, s6, s7);
                        }
                        if (AnchorplateFigure == FigureKinds.AnchorplateFigureKind.Square_2) {
                            return SparseSample.CreateSlots0To3And5And6(s0, s1, s2, s3, s5, s6);
                        }
                        break;                  
                    case 16:
                        if (AnchorplateFigure == FigureKinds.AnchorplateFigureKind.BigSquare_1) {
                            return SparseSample.CreateSlots0To2And5To7(s0, s1, s2, s5, s6, s7);
                        }
                        break;
                }                                
            } else {
                // Rotated by 90 or 270 degrees, the layouts mirror the branch above with the main
                // run of spacings taken from slots 5 onward.
                switch (AnchorCount) {
                    case 1:
                        return SparseSample.CreateEmpty();
                    case 2:
                        return SparseSample.CreateSlots5And6(s5, double.NaN);
                    case 3:
                        if (AnchorplateFigure == FigureKinds.AnchorplateFigureKind.Square_3) {
                            return SparseSample.CreateSlots0And5(s0, s5);
                        }
                        return SparseSample.CreateSlots5And6(s5, s6);
                    case 4:
                        switch (AnchorplateFigure) {
                            case FigureKinds.AnchorplateFigureKind.Square_4: return SparseSample.CreateSlots0And1And5And6(s0, double.NaN, s5, s6);
                            case FigureKinds.AnchorplateFigureKind.Square_5: return SparseSample.CreateSlots0And1And5And6(s0, double.NaN, s5, s6);
                            case FigureKinds.AnchorplateFigureKind.BigSquare_2: return SparseSample.CreateSlots5To7(s5, s6, s7);
                            default:
                                return SparseSample.CreateSlots0And1And5And6(s0, double.NaN, s5, double.NaN);
                        }
                    case 6:
                        if (AnchorplateFigure == FigureKinds.AnchorplateFigureKind.Square_4) {
                            // At these rotations Square_4 uses s5 for both slots instead of s0.
                            return SparseSample.CreateSlots0And5(s5, s5);
                        }
                        return SparseSample.CreateSlots0And1And5And6(s0, double.NaN, s5, s6);
                    case 8:
                        if (AnchorplateFigure == FigureKinds.AnchorplateFigureKind.Square_4) {
                            return SparseSample.CreateSlots0And5(s5, s5);
                        }
                        if (AnchorplateFigure == FigureKinds.AnchorplateFigureKind.BigSquare_2) {
                            return SparseSample.CreateSlots0And5To7(s0, s5, s6, s7);
                        }
                        break;
                    case 10:
                        if (AnchorplateFigure == FigureKinds.AnchorplateFigureKind.Square_4) {
                            return SparseSample.CreateSlots0And5(s5, s5);
                        }
                        if (AnchorplateFigure == FigureKinds.AnchorplateFigureKind.BigSquare_2) {
                            return SparseSample.CreateSlots0And5To8(s0, s5, s6, s7, s8);
                        }
                        if (AnchorplateFigure == FigureKinds.AnchorplateFigureKind.Square_1) {
                            return SparseSample.CreateSlots0And1And5To7(s0, s1, s5, s6, s7);
                        }
                        break;
                    case 12:
                        if (AnchorplateFigure == FigureKinds.AnchorplateFigureKind.Square_4) {
                            return SparseSample.CreateSlots0And5(s5, s5);
                        }
                        if (AnchorplateFigure == FigureKinds.AnchorplateFigureKind.BigSquare_2) {
                            return SparseSample.CreateSlots0And5To9(s0, s5, s6, s7, s8, s9);
                        }
                        if (AnchorplateFigure == FigureKinds.AnchorplateFigureKind.Square_1) {
                            return SparseSample.CreateSlots0And1And5To7(s0, s1, s5, s6, s7);
                        }
                        if (AnchorplateFigure == FigureKinds.AnchorplateFigureKind.BigSquare_1) {
                            return SparseSample.CreateSlots0To2And5To7(s0, s1, s2, s5, s6, s7);
                        }
                        if (AnchorplateFigure == FigureKinds.AnchorplateFigureKind.Square_2) {
                            return SparseSample.CreateSlots0And1And5To8(s0, s1, s5, s6, s7, s8);
                        }
                        break;
                    case 16:
                        if (AnchorplateFigure == FigureKinds.AnchorplateFigureKind.BigSquare_1) {
                            return SparseSample.CreateSlots0To2And5To7(s0, s1, s2, s5, s6, s7);
                        }
                        break;
                        
                }
            }
            // Fallback for every combination not returned above, including anchor counts with no
            // case such as 5 or 7: slots 0, 1, 5 and 6 all filled.
            return SparseSample.CreateSlots0And1And5And6(s0, s1, s5, s6);
        }

        /// <summary>
        /// Spacings are recomputed on each read from the raw spacingSet, so changing count, figure
        /// or rotation changes the result without a write.
        /// </summary>
        public SparseSample Spacings {
            get {
                return ComputeSpacings(spacingSet);
            }
            set {
                // Both sides are normalized through ComputeSpacings before SparseSample's ==
                // compares them; with no stored set yet, the write always goes through.
                if (spacingSet != null && ComputeSpacings(spacingSet) == ComputeSpacings(value)) {
                    return;
                }
                // The raw sample is stored, not the normalized one, so values in unused slots
                // survive for a later layout.
                spacingSet = value;
                ClearCachedGeometry();
                QueueChange(Resources2.StringTable.DecodeString(512820), ActionFlags.ChangeKind.Modified);
            }
        }

        /// <summary>
        /// Turns a slotted-hole kind from one rotation to another by stepping through 0, 90, 180
        /// and 270 in that order, wrapping after 270, and advancing the kind one step each time.
        /// Horizontal, Vertical, HorizontalRotated and VerticalRotated form one cycle of four; the
        /// four HorizontalOffset kinds form another; VerticalOffset and VerticalOffsetMirrored
        /// swap. None stays None. Example: from 270 to 90 is two steps, so Horizontal becomes
        /// HorizontalRotated.
        /// </summary>
        private uxmXGAqnwGj1YNahIkC.SlottedHoleKind RotateSlottedHoleType(uxmXGAqnwGj1YNahIkC.SlottedHoleKind holeType, RotationAngle.RotationAngle from, RotationAngle.RotationAngle to) {
            if (from == to) {
                return holeType;
            }
            RotationAngle.RotationAngle current = from;
            uxmXGAqnwGj1YNahIkC.SlottedHoleKind result = holeType;

            // Rotation only moves forward, so going from 90 back to 0 takes three steps.
            while (current != to) { 
                if (result == uxmXGAqnwGj1YNahIkC.SlottedHoleKind.Horizontal) {
                    result = uxmXGAqnwGj1YNahIkC.SlottedHoleKind.Vertical;
                } else if (result == uxmXGAqnwGj1YNahIkC.SlottedHoleKind.Vertical) {
                    result = uxmXGAqnwGj1YNahIkC.SlottedHoleKind.HorizontalRotated;
                } else if (result == uxmXGAqnwGj1YNahIkC.SlottedHoleKind.HorizontalRotated) {
                    result = uxmXGAqnwGj1YNahIkC.SlottedHoleKind.VerticalRotated;
                } else if (result == uxmXGAqnwGj1YNahIkC.SlottedHoleKind.VerticalRotated) {
                    result = uxmXGAqnwGj1YNahIkC.SlottedHoleKind.Horizontal;
                } else if (result == uxmXGAqnwGj1YNahIkC.SlottedHoleKind.HorizontalOffset) {
                    result = uxmXGAqnwGj1YNahIkC.SlottedHoleKind.HorizontalOffsetRotated;
                } else if (result == uxmXGAqnwGj1YNahIkC.SlottedHoleKind.HorizontalOffsetRotated) {
                    result = uxmXGAqnwGj1YNahIkC.SlottedHoleKind.HorizontalOffsetRotatedMirrored;
                } else if (result == uxmXGAqnwGj1YNahIkC.SlottedHoleKind.HorizontalOffsetRotatedMirrored) {
                    result = uxmXGAqnwGj1YNahIkC.SlottedHoleKind.HorizontalOffsetMirrored;
                } else if (result == uxmXGAqnwGj1YNahIkC.SlottedHoleKind.HorizontalOffsetMirrored) {
                    result = uxmXGAqnwGj1YNahIkC.SlottedHoleKind.HorizontalOffset;
                } else if (result == uxmXGAqnwGj1YNahIkC.SlottedHoleKind.VerticalOffset) {
                    result = uxmXGAqnwGj1YNahIkC.SlottedHoleKind.VerticalOffsetMirrored;
                } else if (result == uxmXGAqnwGj1YNahIkC.SlottedHoleKind.VerticalOffsetMirrored) {
                    result = uxmXGAqnwGj1YNahIkC.SlottedHoleKind.VerticalOffset;
                } else if (result != uxmXGAqnwGj1YNahIkC.SlottedHoleKind.None) {
                    // A kind outside these cycles that is not None throws.
                    throw new Exception(Resources2.StringTable.DecodeString(512840) + SlottedHoleType.ToString() + Resources2.StringTable.DecodeString(512876));
                }
                // Moves current one quarter turn forward.
                switch (current) {
                    case RotationAngle.RotationAngle._0:
                        current = RotationAngle.RotationAngle._90;
                        break;
                    case RotationAngle.RotationAngle._90:
                        current = RotationAngle.RotationAngle._180;
                        break;
                    case RotationAngle.RotationAngle._180:
                        current = RotationAngle.RotationAngle._270;
                        break;
                    case RotationAngle.RotationAngle._270:
                        current = RotationAngle.RotationAngle._0;
                        break;
                }
            }
            return result;
        }

        #endregion        
    }
}
