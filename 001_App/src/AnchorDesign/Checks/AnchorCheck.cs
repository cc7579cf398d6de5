/*
 * Runs the validation checks for one anchor design. Each public Check method reads the
 * ProductRecord and the FireProtectedElement passed to the constructor and returns true when its
 * rule holds. On failure it appends a TaggedRecord with message text, severity, flag and sometimes
 * a value and edge or spacing index to the shared ErrorCollection, then returns false. Most checks
 * return true early for MetalDeck or the ExpertMode license flag. The edge distance and spacing
 * checks read their measured value through DistanceProvider callbacks and their limits from
 * TensionResistance, ShearResistance and CriticalEdgeDistance. CheckCriticalEdgeDistance also
 * reads records already in the collection so that its warning is added only once.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using Analysis;
using App.Sections;
using Checklists.Model;
using ErrorFilters;
using Formatting;
using Licensing;
using Profiles.Geometry;
using Records3;
using Resources2;
using Thresholds;
using Units;
using Units2;
using ErrorRecords;
using jm8ophq5HgSfOvf4ygD;
using ExerciseStyles;
using HPVtXxq6ZXWWO0gSW1n;

namespace AnchorDesign.Checks
{
    /// <summary>
    /// Holds no per-check state besides the five values set in the constructor, so the checks can
    /// run in any order on one instance. Results build up in Failures(), which the caller passes in
    /// and so owns.
    /// </summary>
    public class AnchorCheck
    {
        /// <summary>
        /// Slack added to the measured side of most comparisons, so a value that falls short of its
        /// limit by less than this still passes. For example, an edge distance of 99.9999 against a
        /// limit of 100 passes because 99.9999 + 0.0002 &gt; 100.
        /// </summary>
        public const double Tolerance = 0.0002;
        private ProductRecord data;
        private string label;
        /// <summary>
        /// Every failing check adds at least one TaggedRecord here. The collection is also read
        /// back by CheckCriticalEdgeDistance to avoid adding its warning twice.
        /// </summary>
        private ErrorCollection failures;
        private FireProtectedElement design;
        /// <summary>
        /// Invoke(long) returns the text that becomes a record label, or the format string that
        /// values are filled into.
        /// </summary>
        private LengthFormatter messages;

        public ProductRecord Data()
        {
            return this.data;
        }

        private void SetData(ProductRecord a)
        {
            this.data = a;
        }

        public string Label()
        {
            return this.label;
        }

        private void SetLabel(string a)
        {
            this.label = a;
        }

        public ErrorCollection Failures()
        {
            return this.failures;
        }

        private void SetFailures(ErrorCollection a)
        {
            this.failures = a;
        }

        public FireProtectedElement Design()
        {
            return this.design;
        }

        private void SetDesign(FireProtectedElement a)
        {
            this.design = a;
        }

        protected LengthFormatter Messages()
        {
            return this.messages;
        }

        private void SetMessages(LengthFormatter a)
        {
            this.messages = a;
        }

        /// <summary>
        /// Stores the five arguments as they are, with no null checks. A null c makes every check
        /// that calls Design() members fail with an exception, except CheckDesignNotSet, which
        /// tests for it.
        /// </summary>
        public AnchorCheck(ProductRecord a, ErrorCollection b, FireProtectedElement c, LengthFormatter d, string e)
        {
            this.SetData(a);
            this.SetFailures(b);
            this.SetDesign(c);
            this.SetMessages(d);
            this.SetLabel(e);
        }

        /// <summary>
        /// Tests whether every anchor position lies inside the plate outline chosen by
        /// AnchorplateShape. Positions are measured from the plate corner, not its centre. A
        /// failure is recorded as Critical, unlike the other geometry checks.
        /// </summary>
        public bool CheckAnchorplateContainment()
        {
            // Without an anchor plate or on a metal deck there is no outline to test, so the check
            // passes.
            if (!this.Data().AnchorplateAvailable)
                return true;
            if (this.Data().MetalDeck)
                return true;
            bool flag;
            switch (this.Data().AnchorplateShape)
            {
                case PlateShape.AnchorplateShape.Rectangle:
                    // RectangleF.Contains includes the left and top edges but excludes the right
                    // and bottom ones. With Anchorplate.X() = 200, an anchor at x = 0 passes but
                    // an anchor at x = 200 fails.
                    RectangleF anchorPlate = new RectangleF(0.0f, 0.0f, (float)this.Data().Anchorplate.X(), (float)this.Data().Anchorplate.Y());
                    flag = this.Data().AnchorPositions.All(pos => anchorPlate.Contains(pos.ToPointF()));
                    break;
                case PlateShape.AnchorplateShape.Round:
                    // Only Anchorplate.X() sets the circle: its radius is half of it and its
                    // centre is (r, r). The test is strict, so an anchor exactly on the rim fails.
                    // With X() = 200, an anchor at (100, 199.9) is 99.9 from the centre (100, 100)
                    // and passes.
                    double r = this.Data().Anchorplate.X() / 2.0;
                    Vector2 center = new Vector2(r, r);
                    flag = this.Data().AnchorPositions.All(pos => (center - pos).Length() < r);
                    break;
                case PlateShape.AnchorplateShape.Free:
                    // The five points, the last repeating the first, sit at the midpoints of the
                    // sides of a square of side Anchorplate.X(). Each is pushed outward by 0.00005
                    // so anchors on the outline are not lost to float rounding. Anchorplate.Y() is
                    // not used.
                    PointF[] points = new PointF[5]
                    {
            new PointF(-0.00005f, (float) this.Data().Anchorplate.X() / 2f),
            new PointF((float) this.Data().Anchorplate.X() / 2f, (float) this.Data().Anchorplate.X() + 0.00005f),
            new PointF((float) this.Data().Anchorplate.X() + 0.00005f, (float) this.Data().Anchorplate.X() / 2f),
            new PointF((float) this.Data().Anchorplate.X() / 2f, -0.00005f),
            new PointF(-0.00005f, (float) this.Data().Anchorplate.X() / 2f)
                    };
                    byte[] types = new byte[5]
                    {
            (byte) 0,
            (byte) 1,
            (byte) 1,
            (byte) 1,
            (byte) 129
                    };
                    // The path is turned into a Region so that IsVisible can decide for each
                    // anchor position whether it falls inside the outline.
                    GraphicsPath path = new GraphicsPath(points, types);
                    var region = new Region(path);
                    flag = this.Data().AnchorPositions.All(pos => region.IsVisible(pos.ToPointF()));
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }
            // One record is added no matter how many anchors lie outside the plate.
            if (!flag)
            {
                TaggedRecord failure = new TaggedRecord();
                failure.SetLabel(this.Messages().Invoke(22401L));
                failure.SetKind(ErrorSeverity.Critical);
                failure.SetTag(ErrorFlags.AnchorOutsidePlate);
                this.Failures().Add(failure);
            }
            return flag;
        }

        /// <summary>
        /// Tests that every corner of the rotated profile contour, shifted by Eccentricity, lies
        /// within the anchor plate rectangle. Unlike CheckAnchorplateContainment, this rectangle is
        /// centred on the origin.
        /// </summary>
        public bool CheckProfileClearance()
        {
            if (this.Data().MetalDeck)
                return true;
            if (this.Data().Profil == null)
                return true;
            Vector2[] vertices;
            Vector2[] localVertices;
            // Only the rotated vertices are used here. The local vertices returned with them are
            // ignored.
            this.Data().Profil.GetRotatedContour(out vertices, out localVertices, (short)this.Data().ProfilRotation);
            // The rectangle runs from -X()/2 to +X()/2 and from -Y()/2 to +Y()/2, widened by
            // Tolerance/4 on every side, which adds Tolerance/2 to its total width and height.
            var region = new RectangleF((float)(-this.Data().Anchorplate.X() / 2.0 - Tolerance / 4.0),
                                            (float)(-this.Data().Anchorplate.Y() / 2.0 - Tolerance / 4.0),
                                            (float)(this.Data().Anchorplate.X() + Tolerance / 2.0),
                                            (float)(this.Data().Anchorplate.Y() + Tolerance / 2.0));
            // Stops at the first vertex outside the rectangle, so at most one record is added.
            foreach (var point in vertices)
            {
                if (!region.Contains(
                            (float)(point.GetX() + this.Data().Eccentricity.GetX()),
                            (float)(point.GetY() + this.Data().Eccentricity.GetY())))
                {
                    TaggedRecord failure = new TaggedRecord();
                    failure.SetLabel(this.Messages().Invoke(22402L));
                    failure.SetKind(ErrorSeverity.Error);
                    failure.SetTag(ErrorFlags.ProfileOutsidePlate);
                    this.Failures().Add(failure);
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Compares each unchecked entry of EdgeDistances with the plate overhang it implies on
        /// that side. The overhang is half of what the plate extent leaves after the anchor spacing
        /// total, shifted by EccentricityAnchors.
        /// </summary>
        public bool CheckEdgeDistances()
        {
            if (this.Data().MetalDeck)
                return true;
            if (!this.Data().AnchorplateAvailable)
                return true;
            // Index 0 adds the x eccentricity and index 2 subtracts it. Index 1 subtracts the y
            // eccentricity and index 3 adds it. For example, with X() = 300, FirstHalfTotal = 200
            // and an x eccentricity of 10, entries 0 and 2 come to 60 and 40.
            double[] numArray = new double[4]
            {
        (this.Data().Anchorplate.X() - this.Data().Spacings.FirstHalfTotal()) / 2.0 + this.Data().EccentricityAnchors.GetX(),
        (this.Data().Anchorplate.Y() - this.Data().Spacings.SecondHalfTotal()) / 2.0 - this.Data().EccentricityAnchors.GetY(),
        (this.Data().Anchorplate.X() - this.Data().Spacings.FirstHalfTotal()) / 2.0 - this.Data().EccentricityAnchors.GetX(),
        (this.Data().Anchorplate.Y() - this.Data().Spacings.SecondHalfTotal()) / 2.0 + this.Data().EccentricityAnchors.GetY()
            };
            for (int index = 0; index < 4; ++index)
            {
                // Checked entries are skipped. A failure means the stored edge distance plus
                // Tolerance is below the computed overhang: in the example above, a stored value
                // of 50 fails at index 0, because 50.0002 < 60. Only the first failing side is
                // recorded.
                if (!this.Data().EdgeDistances[index].GetChecked() && this.Data().EdgeDistances[index].GetWeight() + AnchorCheck.Tolerance < numArray[index])
                {
                    TaggedRecord failure = new TaggedRecord();
                    failure.SetLabel(this.Messages().Invoke(22403L));
                    failure.SetKind(ErrorSeverity.Error);
                    failure.SetTag(ErrorFlags.EdgeDistanceToPlate);
                    this.Failures().Add(failure);
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Records a failure only when there is no load at all. The Mx, My and Mt moment flags must
        /// all be zero, and every anchor load snapshot must be near zero in all three components.
        /// Any non-zero value returns true at once.
        /// </summary>
        public bool CheckAnchorLoadsAllowed()
        {
            if (!this.Data().LoadMxIsZero)
                return true;
            if (!this.Data().LoadMyIsZero)
                return true;
            if (!this.Data().LoadMtIsZero)
                return true;
            // When there are no snapshots and all three moments are zero, the loop adds nothing
            // and the failure below is recorded.
            foreach (BeamSection.SectionSnapshot snapshot in this.Data().LoadsAnchor.GetSnapshots())
            {
                if (!UnitConversions.IsNearZero(snapshot.Length()) || !UnitConversions.IsNearZero(snapshot.Height()) || !UnitConversions.IsNearZero(snapshot.Depth()))
                    return true;
            }
            TaggedRecord failure = new TaggedRecord();
            failure.SetLabel(this.Messages().Invoke(21388L));
            failure.SetKind(ErrorSeverity.Error);
            failure.SetTag(ErrorFlags.NoAnchorLoads);
            this.Failures().Add(failure);
            return false;
        }

        /// <summary>
        /// A single anchor, or none, fails unless CalculateResistance() returns true. Two or more
        /// anchors always pass.
        /// </summary>
        public bool CheckSingleAnchorEdge()
        {
            if (this.Data().MetalDeck)
                return true;
            if (this.Data().AnchorCount > 1)
                return true;
            if (this.Data().CalculateResistance())
                return true;
            TaggedRecord failure = new TaggedRecord();
            failure.SetLabel(this.Messages().Invoke(21389L));
            failure.SetKind(ErrorSeverity.Error);
            failure.SetTag(ErrorFlags.SingleAnchorEdge);
            this.Failures().Add(failure);
            return false;
        }

        /// <summary>
        /// Slotted holes fail only when the type is non-zero, at least one edge distance is left
        /// unchecked, and CalculateResistance() returns false. Any one of these conditions not
        /// holding lets the check pass.
        /// </summary>
        public bool CheckSlottedHoleEdgeDistance()
        {
            if (this.Data().MetalDeck)
                return true;
            if (this.Data().SlottedHoleType == 0)
                return true;
            if (this.Data().EdgeDistances.AllChecked())
                return true;
            if (this.Data().CalculateResistance())
                return true;
            TaggedRecord failure = new TaggedRecord();
            failure.SetLabel(this.Messages().Invoke(28876L));
            failure.SetKind(ErrorSeverity.Error);
            failure.SetTag(ErrorFlags.SlottedHoleEdgeDistance);
            this.Failures().Add(failure);
            return false;
        }

        /// <summary>
        /// Checks that no anchor load acts along a slot. It applies only when the same
        /// preconditions as CheckSlottedHoleEdgeDistance hold and the anchor loads are outside
        /// IsWithinLimits.
        /// </summary>
        public bool CheckSlottedHoleOrientation()
        {
            if (this.Data().MetalDeck)
                return true;
            if (this.Data().SlottedHoleType == 0)
                return true;
            if (this.Data().EdgeDistances.AllChecked())
                return true;
            if (this.Data().LoadsAnchor.IsWithinLimits())
                return true;
            // A slot direction counts as present when any hole's size is above 1 in that axis. A
            // hole of (1, 1) adds neither direction.
            bool slottedY = false;
            bool slottedX = false;
            foreach (Point slottedHoleSize in this.Data().SlottedHoleSize)
            {
                if (slottedHoleSize.X > 1)
                    slottedX = true;
                if (slottedHoleSize.Y > 1)
                    slottedY = true;
            }
            bool flag1 = true;
            // A non-zero Height load clashes with a y slot, and a non-zero Depth load clashes with
            // an x slot. One clash in any snapshot is enough to fail.
            foreach (BeamSection.SectionSnapshot snapshot in this.Data().LoadsAnchor.GetSnapshots())
            {
                if (!UnitConversions.IsNearZero(snapshot.Height()) & slottedY)
                    flag1 = false;
                if (!UnitConversions.IsNearZero(snapshot.Depth()) & slottedX)
                    flag1 = false;
            }
            if (flag1)
                return true;
            TaggedRecord failure = new TaggedRecord();
            failure.SetLabel(this.Messages().Invoke(28877L));
            failure.SetKind(ErrorSeverity.Error);
            failure.SetTag(ErrorFlags.SlottedHoleOrientation);
            this.Failures().Add(failure);
            return false;
        }

        /// <summary>
        /// Compares the concrete thickness with the demand that the design computes for the
        /// selected embedment depth. It always passes on a metal deck or with the ExpertMode
        /// license flag.
        /// </summary>
        public bool CheckConcreteThickness()
        {
            if (this.Data().MetalDeck)
                return true;
            Threshold threshold = new Threshold(this.Design().HefSelected, Threshold.ThresholdSource.Default);
            double num = this.Design().ComputeDemand(threshold);
            // Passes when the thickness plus Tolerance exceeds the demand. With a demand of 160, a
            // thickness of 159.9999 passes and 159.9 fails.
            if (this.Data().ConcreteThickness + Tolerance > num)
                return true;
            // The license test runs only after the thickness has failed, so it acts purely as an
            // override.
            if (LicenseChecker.IsFeatureEnabled(this.Label(), LicenseChecker.LicenseFlags.ExpertMode))
                return true;
            TaggedRecord failure = new TaggedRecord();
            // The label shows the demand converted with NormalizeToMetric at the unit's length
            // precision, followed by the unit text. SetValue keeps the raw demand.
            failure.SetLabel(string.Format(this.Messages().Invoke(21392L), UnitConversions.NormalizeToMetric(num, this.Data().Unit).ToString(this.Data().Unit.PrecisionLength) + StringTable.DecodeString(1026536) + this.Data().Unit.Length));
            failure.SetKind(ErrorSeverity.Error);
            failure.SetTag(ErrorFlags.ConcreteThickness);
            failure.SetValue(num);
            this.Failures().Add(failure);
            return false;
        }

        /// <summary>
        /// The four per-edge wrappers differ only in the getter they bind and the index passed on
        /// (0 to 3). That index selects the limit and message in CheckEdgeDistance and
        /// CheckCriticalEdgeDistance.
        /// </summary>
        public bool CheckThirdEdgeDistance()
        {
            if (this.Data().MetalDeck)
                return true;
            AnchorCheck.DistanceProvider invoke = new AnchorCheck.DistanceProvider(this.GetThirdEdgeDistance);
            return this.CheckEdgeDistance(invoke, 2);
        }

        public bool CheckFirstEdgeDistance()
        {
            if (this.Data().MetalDeck)
                return true;
            AnchorCheck.DistanceProvider invoke = new AnchorCheck.DistanceProvider(this.GetFirstEdgeDistance);
            return this.CheckEdgeDistance(invoke, 0);
        }

        public bool CheckSecondEdgeDistance()
        {
            if (this.Data().MetalDeck)
                return true;
            AnchorCheck.DistanceProvider invoke = new AnchorCheck.DistanceProvider(this.GetSecondEdgeDistance);
            return this.CheckEdgeDistance(invoke, 1);
        }

        public bool CheckFourthEdgeDistance()
        {
            if (this.Data().MetalDeck)
                return true;
            AnchorCheck.DistanceProvider invoke = new AnchorCheck.DistanceProvider(this.GetFourthEdgeDistance);
            return this.CheckEdgeDistance(invoke, 3);
        }

        /// <summary>
        /// The single `&amp;` runs all four edge checks even after one fails, so every failing edge
        /// adds its own record. The ExpertMode license flag skips them all.
        /// </summary>
        public bool CheckAllEdgeDistances()
        {
            if (LicenseChecker.IsFeatureEnabled(this.Label(), LicenseChecker.LicenseFlags.ExpertMode))
                return true;
            return this.CheckFirstEdgeDistance() & this.CheckThirdEdgeDistance() & this.CheckFourthEdgeDistance() & this.CheckSecondEdgeDistance();
        }

        /// <summary>
        /// Returns the smallest unchecked edge distance, or double.MaxValue when all are checked,
        /// so that a missing edge never limits the result.
        /// </summary>
        private double GetMinimumEdgeDistance()
        {
            double a = double.MaxValue;
            foreach (CheckableItem edgeDistance in this.Data().EdgeDistances)
            {
                if (!edgeDistance.GetChecked())
                    a = Math.Min(edgeDistance.GetWeight(), a);
            }
            return a;
        }

        /// <summary>
        /// Runs the critical edge distance rule first. When that rule fails, this method returns
        /// false at once, so each edge adds at most one of the two failure records.
        /// </summary>
        private bool CheckEdgeDistance(AnchorCheck.DistanceProvider a, int b)
        {
            if (!this.CheckCriticalEdgeDistance(a, b))
                return false;
            // The getter returns double.MaxValue for a checked edge. The comparison below then
            // passes, since adding Tolerance leaves MaxValue above any finite limit.
            double num1 = a();
            double num2 = double.MaxValue;
            string format = string.Empty;
            // Edge index b picks component A, B, C or D of TensionResistance() together with its
            // matching message. An index outside 0 to 3 keeps num2 at double.MaxValue.
            switch (b)
            {
                case 0:
                    num2 = this.TensionResistance().GetValueA();
                    format = this.Messages().Invoke(21393L);
                    break;
                case 1:
                    num2 = this.TensionResistance().GetValueB();
                    format = this.Messages().Invoke(21394L);
                    break;
                case 2:
                    num2 = this.TensionResistance().GetValueC();
                    format = this.Messages().Invoke(21395L);
                    break;
                case 3:
                    num2 = this.TensionResistance().GetValueD();
                    format = this.Messages().Invoke(21396L);
                    break;
            }
            if (num1 + AnchorCheck.Tolerance > num2)
                return true;
            TaggedRecord failure = new TaggedRecord();
            // The message gets two arguments: the measured distance, and the required distance
            // with the unit. Both are converted with NormalizeToMetric at length precision.
            failure.SetLabel(string.Format(format + StringTable.DecodeString(1026542),
                UnitConversions.NormalizeToMetric(num1, this.Data().Unit).ToString(this.Data().Unit.PrecisionLength),
                StringTable.DecodeString(1026662) + UnitConversions.NormalizeToMetric(num2, this.Data().Unit).ToString(this.Data().Unit.PrecisionLength) + StringTable.DecodeString(1026702) + this.Data().Unit.Length));
            failure.SetKind(ErrorSeverity.Error);
            failure.SetTag(ErrorFlags.EdgeDistance);
            failure.SetValue(num2);
            // SetCount stores the edge index, so the record names the side that failed.
            failure.SetCount(b);
            this.Failures().Add(failure);
            return false;
        }

        /// <summary>
        /// Returns the limits used for edge distances. These are the TensionResistance() values,
        /// replaced by the single critical edge distance when the same conditions as
        /// IsBelowCriticalEdgeDistance hold and close-to-edge placement is not allowed.
        /// </summary>
        public FireProtectedElement.ThicknessSet EffectiveTensionResistance()
        {
            FireProtectedElement.ThicknessSet a = this.TensionResistance();
            if (!UnitConversions.IsDefinedMode(this.Data().DesignMethod))
                return a;
            if (!this.Data().ThreeAnchorsInRow)
                return a;
            if (this.Data().Attachment == AttachmentSettings.AttachmentKind.Bracket)
                return a;
            if (this.Data().CalculateResistance() && this.Data().LoadsAnchor.IsWithinLimits())
                return a;
            if (this.Data().AllowCloseToEdge)
                return a;
            // FromScalar applies the one critical distance to every side. This calls
            // CriticalEdgeDistance, which throws when the design has no primary exposure.
            return FireProtectedElement.ThicknessSet.FromScalar(this.CriticalEdgeDistance());
        }

        /// <summary>
        /// Chooses the edge distance limits in a fixed order. A non-torqued anchor with a rebar
        /// design comes first, then masonry with a secondary exposure, then the design's four-side
        /// limits for the concrete thickness and selected embedment depth.
        /// </summary>
        public FireProtectedElement.ThicknessSet TensionResistance()
        {
            // For the rebar case the limit is the edge cover plus half the bar diameter. With a
            // cover of 30 and a diameter of 12, that gives 36. A diameter of zero or less falls
            // back to half of GetScale().
            if (!this.Data().Torqued && this.Design().GetRebarDesign() != null)
            {
                if (this.Design().GetRebarDesign().GetBarDiameter() > 0.0)
                    return FireProtectedElement.ThicknessSet.FromScalar(this.Data().ConcreteCoverEdge + this.Design().GetRebarDesign().GetBarDiameter() * 0.5);
                return FireProtectedElement.ThicknessSet.FromScalar(this.Data().ConcreteCoverEdge + this.Design().GetSectionData().GetScale() * 0.5);
            }
            // Masonry without a secondary exposure does not return here but falls through to the
            // concrete limits below.
            if (this.Data().BaseMaterial == BaseMaterial.SolidMasonry || this.Data().BaseMaterial == BaseMaterial.HollowMasonry)
            {
                if (this.Design().GetSecondaryExposure() != null)
                {
                    if (this.Data().ConcreteState != 0)
                        return FireProtectedElement.ThicknessSet.FromScalar(this.Design().GetSecondaryExposure().TenthBound());
                    return FireProtectedElement.ThicknessSet.FromScalar(this.Design().GetSecondaryExposure().NinthBound());
                }
            }
            // A non-zero ConcreteState selects the Alt variant of the four-side limits. Zero
            // selects the plain one.
            if (this.Data().ConcreteState != 0)
                return this.Design().GetFourSideLimitsAlt(this.Data().ConcreteThickness, this.Design().HefSelected);
            return this.Design().GetFourSideLimits(this.Data().ConcreteThickness, this.Design().HefSelected);
        }

        /// <summary>
        /// True only when the design method passes IsDefinedMode, three anchors are in a row, the
        /// attachment is not a bracket, the resistance/load-limit pair does not both hold, and the
        /// edge distance plus Tolerance does not exceed CriticalEdgeDistance().
        /// </summary>
        private bool IsBelowCriticalEdgeDistance(AnchorCheck.DistanceProvider a)
        {
            if (!UnitConversions.IsDefinedMode(this.Data().DesignMethod))
                return false;
            if (!this.Data().ThreeAnchorsInRow)
                return false;
            if (this.Data().Attachment == AttachmentSettings.AttachmentKind.Bracket)
                return false;
            if (this.Data().CalculateResistance() && this.Data().LoadsAnchor.IsWithinLimits())
                return false;
            // The distance is read only at this point, after the cheaper conditions have passed,
            // and CriticalEdgeDistance is called only here.
            if (a() + AnchorCheck.Tolerance > this.CriticalEdgeDistance())
                return false;
            return true;
        }

        /// <summary>
        /// The critical distance is the larger of 10 times the selected embedment depth and 60
        /// times GetScale(). With HefSelected = 80 and a scale of 12, that is max(800, 720) = 800.
        /// </summary>
        public double CriticalEdgeDistance()
        {
            // Without a primary exposure there is no value to return, and the method throws
            // InvalidOperationException.
            if (this.Design().GetPrimaryExposure() != null)
                return Math.Max(10.0 * this.Design().HefSelected, 60.0 * this.Design().GetSectionData().GetScale());
            throw new InvalidOperationException();
        }

        /// <summary>
        /// Enforces the critical edge distance for edge index b. When the distance is short but
        /// close-to-edge placement is allowed, it records a warning and passes instead of failing.
        /// </summary>
        private bool CheckCriticalEdgeDistance(AnchorCheck.DistanceProvider a, int b)
        {
            if (!this.IsBelowCriticalEdgeDistance(a))
                return true;
            if (this.Data().AllowCloseToEdge)
            {
                // The warning is added only if no record in Failures() already has the
                // CloseToEdgeAllowed tag. Calling this for all four edges therefore adds one
                // warning, not four.
                if (((IEnumerable<TaggedRecord>)this.Failures()).All(e => e.GetTag() != ErrorFlags.CloseToEdgeAllowed))
                {
                    TaggedRecord note = new TaggedRecord();
                    note.SetLabel(this.Messages().Invoke(21410L));
                    note.SetKind(ErrorSeverity.Warning);
                    note.SetTag(ErrorFlags.CloseToEdgeAllowed);
                    this.Failures().Add(note);
                }
                return true;
            }
            // The message gets three arguments: the measured distance, a fixed text from
            // Messages(), and the critical distance with the unit.
            double num1 = a();
            double num2 = this.CriticalEdgeDistance();
            TaggedRecord failure = new TaggedRecord();
            string format = string.Empty;
            switch (b)
            {
                case 0:
                    format = this.Messages().Invoke(21397L);
                    break;
                case 1:
                    format = this.Messages().Invoke(21398L);
                    break;
                case 2:
                    format = this.Messages().Invoke(21399L);
                    break;
                case 3:
                    format = this.Messages().Invoke(21400L);
                    break;
            }
            failure.SetLabel(string.Format(format + StringTable.DecodeString(1026732), StringTable.DecodeString(1026852) + UnitConversions.NormalizeToMetric(num1, this.Data().Unit).ToString(this.Data().Unit.PrecisionLength) + StringTable.DecodeString(1026858), this.Messages().Invoke(21863L), StringTable.DecodeString(1026864) + UnitConversions.NormalizeToMetric(num2, this.Data().Unit).ToString(this.Data().Unit.PrecisionLength) + StringTable.DecodeString(1026904) + this.Data().Unit.Length));
            failure.SetKind(ErrorSeverity.Error);
            failure.SetTag(ErrorFlags.CriticalEdgeDistance);
            failure.SetValue(num2);
            failure.SetCount(b);
            this.Failures().Add(failure);
            return false;
        }

        /// <summary>
        /// Compares a spacing read through the provider with the ShearResistance() limit chosen by
        /// b. The same b is stored with the record, so it also tells which spacing failed. A single
        /// anchor has no spacing and passes.
        /// </summary>
        internal bool CheckSpacingCapacity(AnchorCheck.DistanceProvider a, int b)
        {
            if (this.Data().AnchorCount == 1)
                return true;
            double num1 = a();
            double num2;
            // Indices -1 and -2 use GetMinValue, 1 and 2 use GetMaxValueBound, and 0 uses
            // GetUpperBound. Any other index throws ArgumentException.
            switch (b)
            {
                case -2:
                case -1:
                    num2 = this.ShearResistance().GetMinValue();
                    break;
                case 1:
                case 2:
                    num2 = this.ShearResistance().GetMaxValueBound();
                    break;
                case 0:
                    num2 = this.ShearResistance().GetUpperBound();
                    break;
                default:
                    throw new ArgumentException(StringTable.DecodeString(1026934));
            }
            // Passes when the spacing plus Tolerance exceeds the limit. With a limit of 48, a
            // spacing of 47.9999 passes.
            if (num1 + AnchorCheck.Tolerance > num2)
                return true;
            string format = this.Messages().Invoke(21401L);
            TaggedRecord failure = new TaggedRecord();
            failure.SetLabel(string.Format(format + StringTable.DecodeString(1026944),
                UnitConversions.NormalizeToMetric(num1, this.Data().Unit).ToString(this.Data().Unit.PrecisionLength),
                StringTable.DecodeString(1027064) + UnitConversions.NormalizeToMetric(num2, this.Data().Unit).ToString(this.Data().Unit.PrecisionLength) + StringTable.DecodeString(1027104) + this.Data().Unit.Length));
            failure.SetKind(ErrorSeverity.Error);
            failure.SetTag(ErrorFlags.Spacing);
            failure.SetValue(num2);
            failure.SetCount(b);
            this.Failures().Add(failure);
            return false;
        }

        /// <summary>
        /// Chooses the spacing limits in the same order as TensionResistance. A non-torqued anchor
        /// with a rebar design uses a single value of 4 times GetScale(): with a scale of 12, 48.
        /// </summary>
        public FireProtectedElement.MinMaxPair ShearResistance()
        {
            if (!this.Data().Torqued && this.Design().GetRebarDesign() != null)
                return FireProtectedElement.MinMaxPair.FromSingle(this.Design().GetSectionData().GetScale() * 4.0);
            // Masonry with a secondary exposure uses the seventh bound when ConcreteState is zero
            // and the eighth otherwise. Masonry without one falls through to the concrete limits.
            if (this.Data().BaseMaterial == BaseMaterial.SolidMasonry || this.Data().BaseMaterial == BaseMaterial.HollowMasonry)
            {
                if (this.Design().GetSecondaryExposure() != null)
                    return FireProtectedElement.MinMaxPair.FromSingle(this.Data().ConcreteState == 0 ? this.Design().GetSecondaryExposure().SeventhBound() : this.Design().GetSecondaryExposure().EighthBound());
            }
            if (this.Data().ConcreteState != 0)
                return this.Design().GetSecondaryLimits(this.Data().ConcreteThickness, this.Design().HefSelected);
            return this.Design().GetPrimaryLimits(this.Data().ConcreteThickness, this.Design().HefSelected);
        }

        /// <summary>
        /// Uses one overall minimum spacing when GetMinimumAnchorSpacing reports one. Otherwise it
        /// checks each of four separate spacings that is not NaN.
        /// </summary>
        public bool CheckSpacings()
        {
            if (this.Data().MetalDeck)
                return true;
            if (LicenseChecker.IsFeatureEnabled(this.Label(), LicenseChecker.LicenseFlags.ExpertMode))
                return true;
            // A result of double.MaxValue means there is no overall minimum. Any smaller value is
            // checked once with index 0, and the method returns without looking at the separate
            // spacings.
            var minSpacing = this.Data().GetMinimumAnchorSpacing();
            if (minSpacing < double.MaxValue)
                return this.CheckSpacingCapacity(() => minSpacing, 0);
            // The `&=` runs every remaining spacing check, so each failing spacing adds its own
            // record. Spacings that are NaN are skipped, and with all four NaN the check passes.
            bool flag = true;
            if (!Double.IsNaN(this.Data().Spacings.SixthValue()))
                flag &= this.CheckSpacingCapacity(() => this.Data().Spacings.SixthValue(), 1);
            if (!Double.IsNaN(this.Data().Spacings.SeventhValue()))
                flag &= this.CheckSpacingCapacity(() => this.Data().Spacings.SeventhValue(), 2);
            if (!Double.IsNaN(this.Data().Spacings.FirstValue()))
                flag &= this.CheckSpacingCapacity(() => this.Data().Spacings.FirstValue(), -1);
            if (!Double.IsNaN(this.Data().Spacings.SecondValue()))
                flag &= this.CheckSpacingCapacity(() => this.Data().Spacings.SecondValue(), -2);
            return flag;
        }

        /// <summary>
        /// Returns GetMinimumAnchorSpacing when it is not NaN. Otherwise it returns the smaller of
        /// the sixth and seventh spacings, ignoring NaN ones, or double.MaxValue when both are NaN.
        /// </summary>
        private double GetMinimumSpacingFirstPair()
        {
            double localSpacingA = this.Data().GetMinimumAnchorSpacing();
            if (!Double.IsNaN(localSpacingA))
                return localSpacingA;
            localSpacingA = double.MaxValue;
            if (!Double.IsNaN(this.Data().Spacings.SixthValue()))
                localSpacingA = Math.Min(this.Data().Spacings.SixthValue(), localSpacingA);
            if (!Double.IsNaN(this.Data().Spacings.SeventhValue()))
                localSpacingA = Math.Min(this.Data().Spacings.SeventhValue(), localSpacingA);
            return localSpacingA;
        }

        /// <summary>
        /// Same as GetMinimumSpacingFirstPair, but over the first and second spacings.
        /// </summary>
        private double GetMinimumSpacingSecondPair()
        {
            double localSpacingA = this.Data().GetMinimumAnchorSpacing();
            if (!Double.IsNaN(localSpacingA))
                return localSpacingA;
            localSpacingA = double.MaxValue;
            if (!Double.IsNaN(this.Data().Spacings.FirstValue()))
                localSpacingA = Math.Min(this.Data().Spacings.FirstValue(), localSpacingA);
            if (!Double.IsNaN(this.Data().Spacings.SecondValue()))
                localSpacingA = Math.Min(this.Data().Spacings.SecondValue(), localSpacingA);
            return localSpacingA;
        }

        /// <summary>
        /// Checks the smallest edge distance and smallest spacing together. Each may undercut its
        /// product limit if the other makes up for it along a straight line drawn between the
        /// default limits and the product limits.
        /// </summary>
        public bool CheckCombinedInteraction()
        {
            if (this.Data().MetalDeck)
                return true;
            if (this.Data().BaseMaterial == BaseMaterial.SolidMasonry)
                return true;
            if (this.Data().BaseMaterial == BaseMaterial.HollowMasonry)
                return true;
            if (this.Data().AnchorCount == 1)
                return true;
            if (LicenseChecker.IsFeatureEnabled(this.Label(), LicenseChecker.LicenseFlags.ExpertMode))
                return true;
            // The default limits come from the design's four-side and primary/secondary limit
            // methods, picked by ConcreteState in the same way as TensionResistance and
            // ShearResistance.
            FireProtectedElement.ThicknessSet edgeLimits = this.Data().ConcreteState == 0 ? this.Design().GetFourSideLimits(this.Data().ConcreteThickness, this.Design().HefSelected) : this.Design().GetFourSideLimitsAlt(this.Data().ConcreteThickness, this.Design().HefSelected);
            FireProtectedElement.MinMaxPair spacingLimits = this.Data().ConcreteState == 0 ? this.Design().GetPrimaryLimits(this.Data().ConcreteThickness, this.Design().HefSelected) : this.Design().GetSecondaryLimits(this.Data().ConcreteThickness, this.Design().HefSelected);
            FireProtectedElement.ThicknessSet productEdgeLimits;
            FireProtectedElement.MinMaxPair productSpacingLimits;
            // The product limits come from the primary exposure when there is one, else from the
            // secondary exposure. With neither, they equal the defaults, and the equality test
            // below then passes.
            if (this.Design().GetPrimaryExposure() != null)
            {
                productEdgeLimits = FireProtectedElement.ThicknessSet.FromScalar(this.Data().ConcreteState == 0 ? this.Design().GetPrimaryExposure().GetValueK(this.Data().ConcreteThickness, this.Design().HefSelected) : this.Design().GetPrimaryExposure().GetValueL(this.Data().ConcreteThickness, this.Design().HefSelected));
                productSpacingLimits = FireProtectedElement.MinMaxPair.FromSingle(this.Data().ConcreteState == 0 ? this.Design().GetPrimaryExposure().GetValueI(this.Data().ConcreteThickness, this.Design().HefSelected) : this.Design().GetPrimaryExposure().GetValueJ(this.Data().ConcreteThickness, this.Design().HefSelected));
            }
            else if (this.Design().GetSecondaryExposure() != null)
            {
                productEdgeLimits = FireProtectedElement.ThicknessSet.FromScalar(this.Data().ConcreteState == 0 ? this.Design().GetSecondaryExposure().CalcThirdBound(this.Data().ConcreteThickness) : this.Design().GetSecondaryExposure().CalcFourthBound(this.Data().ConcreteThickness));
                productSpacingLimits = FireProtectedElement.MinMaxPair.FromSingle(this.Data().ConcreteState == 0 ? this.Design().GetSecondaryExposure().CalcFirstBound(this.Data().ConcreteThickness) : this.Design().GetSecondaryExposure().CalcSecondBound(this.Data().ConcreteThickness));
            }
            else
            {
                productEdgeLimits = edgeLimits;
                productSpacingLimits = spacingLimits;
            }
            // When the product limits match the defaults, the two constraints coincide and the
            // separate edge and spacing checks already cover them.
            if (edgeLimits.EqualsAll(productEdgeLimits) && spacingLimits.EqualsPair(productSpacingLimits))
                return true;
            if (edgeLimits.GetIsDirty() && spacingLimits.GetIsDirty())
                return true;
            // Both minima ignore checked edges and NaN spacings. Each becomes double.MaxValue when
            // nothing is left, which passes every comparison below.
            double num1 = this.GetMinimumEdgeDistance();
            double num2 = Math.Min(this.GetMinimumSpacingFirstPair(), this.GetMinimumSpacingSecondPair());
            // Undercutting either default minimum returns false without adding a record here.
            if (num2 + AnchorCheck.Tolerance < spacingLimits.GetCheckedMinValue() || num1 + AnchorCheck.Tolerance < edgeLimits.GetCheckedValueA())
                return false;
            // These two tests pass without interpolation when one value alone meets its full
            // product limit and the other meets its default limit.
            if (num2 + AnchorCheck.Tolerance > productSpacingLimits.GetCheckedMinValue() && num1 + AnchorCheck.Tolerance > edgeLimits.GetCheckedValueA())
                return true;
            if (num2 + AnchorCheck.Tolerance > spacingLimits.GetCheckedMinValue() && num1 + AnchorCheck.Tolerance > productEdgeLimits.GetCheckedValueA())
                return true;
            // Interpolates the spacing needed at the current edge distance. It equals the product
            // spacing at the default edge and the default spacing at the product edge. With edge
            // limits 50/100, spacing limits 60/120 and an edge of 75: 120 − 60·25/50 = 90.
            double num3 = productSpacingLimits.GetCheckedMinValue() - (productSpacingLimits.GetCheckedMinValue() - spacingLimits.GetCheckedMinValue()) * (num1 - edgeLimits.GetCheckedValueA()) / (productEdgeLimits.GetCheckedValueA() - edgeLimits.GetCheckedValueA());
            if (num2 + AnchorCheck.Tolerance > num3)
                return true;
            // On failure two records are added: one for the edge distance, carrying the required
            // spacing num3, and one for the spacing.
            TaggedRecord failure = new TaggedRecord();
            failure.SetLabel(string.Format(this.Messages().Invoke(21402L), UnitConversions.NormalizeToMetric(num1, this.Data().Unit).ToString(this.Data().Unit.PrecisionLength) + StringTable.DecodeString(1027134) + this.Data().Unit.Length, StringTable.DecodeString(1027140) + UnitConversions.NormalizeToMetric(num3, this.Data().Unit).ToString(this.Data().Unit.PrecisionLength) + StringTable.DecodeString(1027268) + this.Data().Unit.Length));
            failure.SetKind(ErrorSeverity.Error);
            failure.SetTag(ErrorFlags.CombinedEdgeDistance);
            failure.SetValue(num3);
            this.Failures().Add(failure);
            // Uses the same line solved the other way, giving the edge distance needed at the
            // current spacing. Continuing the example, a spacing of 80 needs 100 − 50·20/60 ≈
            // 83.33.
            double num4 = productEdgeLimits.GetCheckedValueA() - (productEdgeLimits.GetCheckedValueA() - edgeLimits.GetCheckedValueA()) * (num2 - spacingLimits.GetCheckedMinValue()) / (productSpacingLimits.GetCheckedMinValue() - spacingLimits.GetCheckedMinValue());
            failure = new TaggedRecord();
            failure.SetLabel(string.Format(this.Messages().Invoke(21403L), UnitConversions.NormalizeToMetric(num2, this.Data().Unit).ToString(this.Data().Unit.PrecisionLength) + StringTable.DecodeString(1027298) + this.Data().Unit.Length, StringTable.DecodeString(1027304) + UnitConversions.NormalizeToMetric(num4, this.Data().Unit).ToString(this.Data().Unit.PrecisionLength) + StringTable.DecodeString(1027432) + this.Data().Unit.Length));
            failure.SetKind(ErrorSeverity.Error);
            failure.SetTag(ErrorFlags.CombinedSpacing);
            failure.SetValue(num4);
            this.Failures().Add(failure);
            return false;
        }

        /// <summary>
        /// Checks anchor positions against the plate edge. Anchors in round holes must be at least
        /// 1.2 times GetMinimumLimit() from the edge, and anchors in slotted holes at least 1.5
        /// times.
        /// </summary>
        public bool CheckAnchorplateThickness()
        {
            if (this.Data().MetalDeck)
                return true;
            if (!this.Data().AnchorplateAvailable)
                return true;
            // A hole size of (1, 1) counts as round and anything else as slotted. A group with no
            // anchors gives double.MaxValue and passes.
            double num1 = this.GetMinimumEdgeDistanceRoundHoles();
            double num2 = this.GetMinimumEdgeDistanceSlottedHoles(this.Design().GetMinimumLimit());
            // With GetMinimumLimit() = 20, the required distances are 24 for round holes and 30
            // for slotted holes.
            double num3 = this.Design().GetMinimumLimit() * 1.2;
            double num4 = this.Design().GetMinimumLimit() * 1.5;
            if (num1 + AnchorCheck.Tolerance > num3 && num2 + AnchorCheck.Tolerance > num4)
                return true;
            if (LicenseChecker.IsFeatureEnabled(this.Label(), LicenseChecker.LicenseFlags.ExpertMode))
                return true;
            string format = this.Messages().Invoke(21404L);
            TaggedRecord failure = new TaggedRecord();
            // Only one record is added. It names the round-hole distance when the slotted holes
            // pass, and the slotted-hole distance otherwise, even if the round holes fail as well.
            if (num2 + AnchorCheck.Tolerance > num4)
            {
                failure.SetLabel(string.Format(format + StringTable.DecodeString(1027462), UnitConversions.NormalizeToMetric(num1, this.Data().Unit).ToString(this.Data().Unit.PrecisionThickness), StringTable.DecodeString(1027588) + UnitConversions.NormalizeToMetric(num3, this.Data().Unit).ToString(this.Data().Unit.PrecisionThickness) + StringTable.DecodeString(1027628) + this.Data().Unit.Length));
            }
            else
            {
                failure.SetLabel(string.Format(format + StringTable.DecodeString(1027658), UnitConversions.NormalizeToMetric(num2, this.Data().Unit).ToString(this.Data().Unit.PrecisionThickness), StringTable.DecodeString(1027784) + UnitConversions.NormalizeToMetric(num4, this.Data().Unit).ToString(this.Data().Unit.PrecisionThickness) + StringTable.DecodeString(1027824) + this.Data().Unit.Length));
            }
            failure.SetKind(ErrorSeverity.Error);
            failure.SetTag(ErrorFlags.AnchorplateThickness);
            this.Failures().Add(failure);
            return false;
        }

        /// <summary>
        /// Measures the distance from a point to the plate outline chosen by AnchorplateFigure.
        /// Coordinates are taken from the plate corner, as in CheckAnchorplateContainment.
        /// </summary>
        private double GetDistanceToPlateEdge(Vector2 a)
        {
            FigureKinds.AnchorplateFigureKind figure = this.Data().AnchorplateFigure;
            switch (figure)
            {
                case FigureKinds.AnchorplateFigureKind.Square:
                case FigureKinds.AnchorplateFigureKind.Squaredircut:
                case FigureKinds.AnchorplateFigureKind.X:
                case FigureKinds.AnchorplateFigureKind.FX:
                case FigureKinds.AnchorplateFigureKind.TheQuest:
                    // Uses the nearest of the four sides of the Anchorplate.X() by Anchorplate.Y()
                    // rectangle. For a 200 by 100 plate and the point (30, 60): min(30, 170) = 30
                    // and min(60, 40) = 40, so the result is 30.
                    double distanceX = Math.Min(a.GetX(), this.Data().Anchorplate.X() - a.GetX());
                    double distanceY = Math.Min(a.GetY(), this.Data().Anchorplate.Y() - a.GetY());
                    return Math.Min(distanceX, distanceY);
                case FigureKinds.AnchorplateFigureKind.Round:
                case FigureKinds.AnchorplateFigureKind.F8:
                    // Radius minus the distance from the centre (X()/2, X()/2). This is positive
                    // inside the circle. With X() = 200, the point (100, 150) gives 100 − 50 = 50.
                    return this.Data().Anchorplate.X() / 2.0 - (new Vector2(this.Data().Anchorplate.X() / 2.0, this.Data().Anchorplate.X() / 2.0) - a).Length();
                case FigureKinds.AnchorplateFigureKind.Round2:
                    // The outline is the square whose corners lie at the side midpoints of the X()
                    // by X() square. The modulo in the loop closes it by pairing the last corner
                    // with the first.
                    Vector2[] plPoints = new Vector2[4]
                    {
                        new Vector2(0.0, this.Data().Anchorplate.X() / 2.0),
                        new Vector2(this.Data().Anchorplate.X() / 2.0, this.Data().Anchorplate.X()),
                        new Vector2(this.Data().Anchorplate.X(), this.Data().Anchorplate.X() / 2.0),
                        new Vector2(this.Data().Anchorplate.X() / 2.0, 0.0)
                    };
                    double minDistance = double.MaxValue;
                    for (int index = 0; index < 4; ++index)
                        minDistance = Math.Min(minDistance, a.DistanceToLine(plPoints[index], plPoints[(index + 1) % 4]));
                    return minDistance;
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }

        /// <summary>
        /// Reads SlottedHoleSize by the anchor index, so that array must have at least as many
        /// entries as AnchorPositions.
        /// </summary>
        private double GetMinimumEdgeDistanceRoundHoles()
        {
            double a = double.MaxValue;
            for (int index = 0; index < this.Data().AnchorPositions.Length; ++index)
            {
                if (!(this.Data().SlottedHoleSize[index] != new Point(1, 1)))
                    a = Math.Min(a, this.GetDistanceToPlateEdge(this.Data().AnchorPositions[index]));
            }
            return a;
        }

        private double GetMinimumEdgeDistanceSlottedHoles(double a)
        {
            double num = double.MaxValue;
            for (int index = 0; index < this.Data().AnchorPositions.Length; ++index)
            {
                if (!(this.Data().SlottedHoleSize[index] == new Point(1, 1)))
                    num = Math.Min(num, this.GetDistanceToPlateEdge(this.Data().AnchorPositions[index]));
            }
            return num;
        }

        /// <summary>
        /// Applies only to non-torqued anchors with a rebar design. Both the edge cover and the
        /// thickness cover must reach the limit, and no Tolerance is added here.
        /// </summary>
        public bool CheckConcreteCover()
        {
            if (this.Design().GetRebarDesign() == null)
                return true;
            if (this.Data().Torqued)
                return true;
            // The limit is 0.25 passed through ToMetric with the alternate unit set, so it is
            // compared in the same metric units as the stored covers.
            double num = UnitConversions.ToMetric(0.25, UnitSystem.CreateAlternateUnits());
            if (this.Data().ConcreteCoverEdge >= num && this.Data().ConcreteCoverThickness >= num)
                return true;
            TaggedRecord failure = new TaggedRecord();
            failure.SetLabel(string.Format(this.Messages().Invoke(21405L), UnitConversions.NormalizeToMetric(num, this.Data().Unit).ToString(this.Data().Unit.PrecisionLength) + StringTable.DecodeString(1027854) + this.Data().Unit.Length));
            failure.SetKind(ErrorSeverity.Error);
            // This record carries ErrorFlags.None rather than a dedicated flag.
            failure.SetTag(ErrorFlags.None);
            this.Failures().Add(failure);
            return false;
        }

        /// <summary>
        /// Checks the seismic restriction of the primary exposure's product style. A design without
        /// a primary exposure passes.
        /// </summary>
        public bool CheckSeismicCategory()
        {
            if (this.Design().GetPrimaryExposure() == null)
                return true;
            ExerciseStyle exerciseStyle = this.Design().GetPrimaryExposure().Style;
            // RestrictedC1 applies only for category C1, RestrictedC2 only for C2, and
            // RestrictedSeismic for any category other than None. Restricted always goes on to the
            // load tests.
            switch (exerciseStyle)
            {
                case ExerciseStyle.Unrestricted:
                case ExerciseStyle.NotApplicable:
                    return true;
                case ExerciseStyle.RestrictedC1:
                    if (this.Data().SeismicCategorie != Seismic.SeismicCategory.C1)
                        return true;
                    break;
                case ExerciseStyle.RestrictedSeismic:
                    if (this.Data().SeismicCategorie == Seismic.SeismicCategory.None)
                        return true;
                    break;
                case ExerciseStyle.RestrictedC2:
                    if (this.Data().SeismicCategorie != Seismic.SeismicCategory.C2)
                        return true;
                    break;
                case ExerciseStyle.Restricted:
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }
            // A restricted case still passes when close-to-edge placement is allowed, with a
            // single anchor, or when the Mt, Qx and Qy loads are all zero.
            if (this.Data().AllowCloseToEdge)
                return true;
            if (this.Data().AnchorCount == 1)
                return true;
            if (this.Data().LoadMtIsZero && this.Data().LoadQxIsZero && this.Data().LoadQyIsZero)
                return true;
            TaggedRecord failure = new TaggedRecord();
            failure.SetLabel(this.Messages().Invoke(27346L));
            failure.SetKind(ErrorSeverity.Error);
            failure.SetTag(ErrorFlags.ProductRestriction);
            this.Failures().Add(failure);
            return false;
        }

        /// <summary>
        /// The `&amp;&amp;` stops at the first failing sub-check, so at most one bending record is
        /// added. The sub-checks run in a fixed order: loads, allowed, clamped, unclamped distance,
        /// clamped distance.
        /// </summary>
        public bool CheckBending()
        {
            if (this.Data().MetalDeck)
                return true;
            return this.CheckBendingLoads() && this.CheckBendingAllowed() && this.CheckClampedBending() && this.CheckUnclampedBendingDistance() && this.CheckClampedBendingDistance();
        }

        /// <summary>
        /// Checks groups of up to three anchors that share one x or one y coordinate. Such a line
        /// cannot take a moment about itself or an axial load that is off the line.
        /// </summary>
        private bool CheckBendingLoads()
        {
            if (!this.Data().BendingAvailable)
                return true;
            if (this.Data().BendingCondition == BendingCondition.BendingCondition.None || this.Data().BendingCondition == BendingCondition.BendingCondition.NoLeverArm)
                return true;
            if (this.Data().AnchorCount > 3)
                return true;
            // A single anchor leaves both flags true, since the loop starts at index 1. Both sets
            // of conditions then apply.
            bool sameX = true;
            bool sameY = true;
            for (int index = 1; index < this.Data().AnchorPositions.Length; ++index)
            {
                if (!UnitConversions.AlmostEquals(this.Data().AnchorPositions[index].GetX(), this.Data().AnchorPositions[0].GetX()))
                    sameX = false;
                if (!UnitConversions.AlmostEquals(this.Data().AnchorPositions[index].GetY(), this.Data().AnchorPositions[0].GetY()))
                    sameY = false;
            }
            bool flag = true;
            // For anchors in a line at one x, the check fails when the loading point's x differs
            // while N is non-zero, or when My is non-zero.
            if (sameX)
            {
                if (!UnitConversions.AlmostEquals(this.Data().LoadingPoint.GetX(), this.Data().AnchorPositions[0].GetX()) && !this.Data().LoadNIsZero)
                    flag = false;
                if (!this.Data().LoadMyIsZero)
                    flag = false;
            }
            if (sameY)
            {
                if (!UnitConversions.AlmostEquals(this.Data().LoadingPoint.GetY(), this.Data().AnchorPositions[0].GetY()) && !this.Data().LoadNIsZero)
                    flag = false;
                if (!this.Data().LoadMxIsZero)
                    flag = false;
            }
            if (flag)
                return true;
            TaggedRecord failure = new TaggedRecord();
            failure.SetLabel(this.Messages().Invoke(21406L));
            failure.SetKind(ErrorSeverity.Error);
            failure.SetTag(ErrorFlags.BendingLoads);
            this.Failures().Add(failure);
            return false;
        }

        /// <summary>
        /// Clamped bending passes only when the section data reports GetArchived() as true.
        /// </summary>
        private bool CheckClampedBending()
        {
            if (!this.Data().BendingAvailable)
                return true;
            if (this.Data().BendingCondition != BendingCondition.BendingCondition.Clamped)
                return true;
            if (this.Design().GetSectionData().GetArchived())
                return true;
            TaggedRecord failure = new TaggedRecord();
            failure.SetLabel(this.Messages().Invoke(21407L));
            failure.SetKind(ErrorSeverity.Error);
            failure.SetTag(ErrorFlags.ClampedBending);
            this.Failures().Add(failure);
            return false;
        }

        /// <summary>
        /// Any bending condition with a lever arm passes only when the section data reports
        /// GetPrinted() as true.
        /// </summary>
        private bool CheckBendingAllowed()
        {
            if (!this.Data().BendingAvailable)
                return true;
            if (this.Data().BendingCondition == BendingCondition.BendingCondition.None || this.Data().BendingCondition == BendingCondition.BendingCondition.NoLeverArm)
                return true;
            if (this.Design().GetSectionData().GetPrinted())
                return true;
            TaggedRecord failure = new TaggedRecord();
            failure.SetLabel(this.Messages().Invoke(21408L));
            failure.SetKind(ErrorSeverity.Error);
            failure.SetTag(ErrorFlags.BendingNotAllowed);
            this.Failures().Add(failure);
            return false;
        }

        private bool CheckUnclampedBendingDistance()
        {
            if (!this.Data().BendingAvailable)
                return true;
            if (this.Data().BendingCondition != BendingCondition.BendingCondition.Unclamped)
                return true;
            // Missing values count as zero. The required distance is twice the sum of the two
            // design values: with 10 and 5, that gives 30.
            double num = this.Design().GetReferenceTemperature().GetValueOrDefault() * 2.0 + this.Design().GetMaximumHeight().GetValueOrDefault() * 2.0;
            // The 0.00005 taken off the requirement lets distances just under it pass.
            if (this.Data().DistanceConcreteAnchorplate >= num - 0.00005)
                return true;
            TaggedRecord failure = new TaggedRecord();
            failure.SetLabel(string.Format(this.Messages().Invoke(21409L) + StringTable.DecodeString(1027860), UnitConversions.NormalizeToMetric(num, this.Data().Unit).ToString(this.Data().Unit.PrecisionLength) + this.Data().Unit.Length));
            failure.SetKind(ErrorSeverity.Error);
            failure.SetTag(ErrorFlags.BendingDistance);
            this.Failures().Add(failure);
            return false;
        }

        private bool CheckClampedBendingDistance()
        {
            if (!this.Data().BendingAvailable)
                return true;
            if (this.Data().BendingCondition != BendingCondition.BendingCondition.Clamped)
                return true;
            // The clamped case uses the plain sum of the two values, so with 10 and 5 it requires
            // 15.
            double num = this.Design().GetReferenceTemperature().GetValueOrDefault() * 1.0 + this.Design().GetMaximumHeight().GetValueOrDefault() * 1.0;
            if (this.Data().DistanceConcreteAnchorplate >= num - 0.00005)
                return true;
            TaggedRecord failure = new TaggedRecord();
            failure.SetLabel(string.Format(this.Messages().Invoke(21409L) + StringTable.DecodeString(1027882), UnitConversions.NormalizeToMetric(num, this.Data().Unit).ToString(this.Data().Unit.PrecisionLength) + this.Data().Unit.Length));
            failure.SetKind(ErrorSeverity.Error);
            failure.SetTag(ErrorFlags.BendingDistance);
            this.Failures().Add(failure);
            return false;
        }

        public bool AlwaysValid()
        {
            return true;
        }

        /// <summary>
        /// European design passes only when allowEuropean is true. American and Canadian design
        /// both pass only when allowAmerican is true. Every other method fails.
        /// </summary>
        public bool CheckDesignMethodCompatible(bool allowEuropean, bool allowAmerican)
        {
            if ((allowEuropean && (this.Data().DesignMethod == Design2.DesignMethod2.European)) || (allowAmerican && (this.Data().DesignMethod == Design2.DesignMethod2.American || this.Data().DesignMethod == Design2.DesignMethod2.Canadian)))
                return true;
            TaggedRecord failure = new TaggedRecord();
            failure.SetLabel(this.Messages().Invoke(28143L));
            failure.SetKind(ErrorSeverity.Error);
            failure.SetTag(ErrorFlags.DesignMethod);
            this.Failures().Add(failure);
            return false;
        }

        /// <summary>
        /// Slotted holes and close-to-edge placement cannot be used together. This fails only when
        /// both are set and the base is not a metal deck.
        /// </summary>
        public bool CheckCloseToEdgeSlottedHole()
        {
            if (this.Data().MetalDeck)
                return true;
            if (this.Data().SlottedHoleType == 0)
                return true;
            if (!this.Data().AllowCloseToEdge)
                return true;
            TaggedRecord failure = new TaggedRecord();
            failure.SetLabel(this.Messages().Invoke(22156L));
            failure.SetKind(ErrorSeverity.Error);
            failure.SetTag(ErrorFlags.SlottedHoleCloseToEdge);
            this.Failures().Add(failure);
            return false;
        }

        /// <summary>
        /// Applies only to designs with a custom fixing. A push-through fixing fails unless
        /// close-to-edge placement is allowed, or the resistance is calculated and the anchor loads
        /// are within limits.
        /// </summary>
        public bool CheckFixingType()
        {
            if (!this.Design().GetCustomFixing())
                return true;
            int length = this.Design().FixingTypes.Length;
            FixingType fixingType;
            // With no fixing types the check passes. With one, that type is used whatever
            // Data().FixingType holds. With several, the record's choice is used, falling back to
            // the first type when it is null.
            switch (length)
            {
                case 0:
                    return true;
                case 1:
                    fixingType = this.Design().FixingTypes.First();
                    break;
                default:
                    fixingType = this.Data().FixingType ?? this.Design().FixingTypes.First();
                    break;
            }
            if (fixingType != FixingType.PushThrough)
                return true;
            if (this.Data().AllowCloseToEdge)
                return true;
            if (this.Data().CalculateResistance() && this.Data().LoadsAnchor.IsWithinLimits())
                return true;
            TaggedRecord failure = new TaggedRecord();
            failure.SetLabel(this.Messages().Invoke(28160L));
            failure.SetKind(ErrorSeverity.Error);
            failure.SetTag(ErrorFlags.ProductRestriction);
            this.Failures().Add(failure);
            return false;
        }

        public bool AlwaysValidSecond()
        {
            return true;
        }

        /// <summary>
        /// The anchor plate thickness must be at least Parameter61 of the primary exposure. The
        /// 0.00005 slack lets a thickness that matches it exactly pass.
        /// </summary>
        public bool CheckAnchorplateThicknessMinimum()
        {
            if (!this.Data().AnchorplateAvailable)
                return true;
            if (this.Design().GetPrimaryExposure().Parameter61 < this.Data().AnchorplateThickness + 0.00005)
                return true;
            TaggedRecord failure = new TaggedRecord();
            failure.SetLabel(string.Format(this.Messages().Invoke(22526L), UnitConversions.NormalizeToMetric(this.Design().GetPrimaryExposure().Parameter61, this.Data().Unit).ToString(this.Data().Unit.PrecisionThickness) + StringTable.DecodeString(1027904) + this.Data().Unit.Length));
            failure.SetKind(ErrorSeverity.Error);
            failure.SetTag(ErrorFlags.AnchorplateThicknessMinimum);
            this.Failures().Add(failure);
            return false;
        }

        /// <summary>
        /// Passes whenever a design is set. It is the only check here that does not read Design()
        /// members, so it can run when the other checks would throw.
        /// </summary>
        public bool CheckDesignNotSet()
        {
            if (this.Design() != null)
                return true;
            TaggedRecord failure = new TaggedRecord();
            // Each occurrence of the StringTable marker in the message is replaced with
            // Environment.NewLine before the text is stored.
            failure.SetLabel(this.Messages().Invoke(22410L).Replace(StringTable.DecodeString(1027910), Environment.NewLine));
            failure.SetKind(ErrorSeverity.Critical);
            failure.SetTag(ErrorFlags.DesignMissing);
            this.Failures().Add(failure);
            return false;
        }

        /// <summary>
        /// Returns the stored distance for edge 2, or double.MaxValue when that edge is checked.
        /// The MaxValue lets every limit comparison pass for a checked edge.
        /// </summary>
        private double GetThirdEdgeDistance()
        {
            if (!this.Data().EdgeDistances[2].GetChecked())
                return this.Data().EdgeDistances[2].GetWeight();
            return double.MaxValue;
        }

        private double GetFirstEdgeDistance()
        {
            if (!this.Data().EdgeDistances[0].GetChecked())
                return this.Data().EdgeDistances[0].GetWeight();
            return double.MaxValue;
        }

        private double GetSecondEdgeDistance()
        {
            if (!this.Data().EdgeDistances[1].GetChecked())
                return this.Data().EdgeDistances[1].GetWeight();
            return double.MaxValue;
        }

        private double GetFourthEdgeDistance()
        {
            if (!this.Data().EdgeDistances[3].GetChecked())
                return this.Data().EdgeDistances[3].GetWeight();
            return double.MaxValue;
        }

        /// <summary>
        /// Supplies a distance to check only when it is needed, so that one validation routine can
        /// work with an edge getter or a captured spacing lambda.
        /// </summary>
        internal delegate double DistanceProvider();
    }
}
