using System.Drawing.Design;

namespace Pricing
{
    /// <summary>
    /// Setters store values as given with no checks; the range and pair rules described below are
    /// applied only inside the getters, at read time.
    /// </summary>
    public class OptionPricer
    {
        public bool IsConstant { get; set; }

        /// <summary>
        /// A public field rather than a property, unlike the members around it, so it can be passed
        /// by ref; no method in this class reads it.
        /// </summary>
        public double ReferenceValue;

        public double Parameter01 { get; set; }

        public double Parameter02 { get; set; }

        public double Parameter03 { get; set; }

        public double Parameter04 { get; set; }

        public double Parameter05 { get; set; }

        public double Parameter06 { get; set; }

        public double Parameter07 { get; set; }

        public double Parameter08 { get; set; }

        public double Parameter09 { get; set; }

        public double Parameter10 { get; set; }

        public double Parameter11 { get; set; }

        public double Parameter12 { get; set; }

        public double Parameter13 { get; set; }

        public double Parameter14 { get; set; }

        public double Parameter15 { get; set; }

        public double Parameter16 { get; set; }

        public double Parameter17 { get; set; }

        public double Parameter18 { get; set; }

        public double Parameter19 { get; set; }

        public double Parameter20 { get; set; }

        public double Parameter21 { get; set; }

        public double Parameter22 { get; set; }

        public double Parameter23 { get; set; }

        public double Parameter24 { get; set; }

        public double Parameter25 { get; set; }

        public double Parameter26 { get; set; }

        public double Parameter27 { get; set; }

        public double Parameter28 { get; set; }

        public double Parameter29 { get; set; }

        public double Parameter30 { get; set; }

        public double AltRangeStart { get; internal set; }

        public int IntParameter01 { get; internal set; }

        public int IntParameter02 { get; internal set; }

        public int IntParameter03 { get; internal set; }

        public double AltRangeEnd { get; internal set; }

        public double Parameter31 { get; internal set; }

        public double Parameter32 { get; internal set; }

        /// <summary>
        /// Read only by GetKind, which maps it onto the reporting enum by numeric value.
        /// </summary>
        public JxA5dfqenmhwOQaaN1O.AnchorKind Anchor { get; internal set; }

        public double Parameter33 { get; internal set; }

        /// <summary>
        /// The I, J, K and L Start/End members are interleaved with the numbered parameters; each
        /// pair feeds the getter of the same letter, over either the main or the alternate range.
        /// </summary>
        public double ValueIStart { get; internal set; }

        public double Parameter34 { get; internal set; }

        public double ValueKStart { get; internal set; }

        public double Parameter35 { get; internal set; }

        public double ValueJStart { get; internal set; }

        public double Parameter36 { get; internal set; }

        public double ValueLStart { get; internal set; }

        public double Parameter37 { get; internal set; }

        public double ValueIEnd { get; internal set; }

        public double Parameter38 { get; internal set; }

        public double ValueKEnd { get; internal set; }

        public double Parameter39 { get; internal set; }

        public double ValueJEnd { get; internal set; }

        public double Parameter40 { get; internal set; }

        public double ValueLEnd { get; internal set; }

        /// <summary>
        /// Lower bound of the main range; each interpolating getter passes RangeStart, RangeEnd,
        /// its Start value, its End value and the position, in that order.
        /// </summary>
        public double RangeStart { get; internal set; }

        public double ValueAStart { get; internal set; }

        public double ValueCStart { get; internal set; }

        public double ValueEStart { get; internal set; }

        public double ValueGStart { get; internal set; }

        public double ValueBStart { get; internal set; }

        public double ValueDStart { get; internal set; }

        public double ValueFStart { get; internal set; }

        public double ValueHStart { get; internal set; }

        public double RangeEnd { get; internal set; }

        public double ValueAEnd { get; internal set; }

        public double ValueCEnd { get; internal set; }

        public double ValueEEnd { get; internal set; }

        public double ValueGEnd { get; internal set; }

        public double ValueBEnd { get; internal set; }

        public double ValueDEnd { get; internal set; }

        public double ValueFEnd { get; internal set; }

        public double ValueHEnd { get; internal set; }

        /// <summary>
        /// Read by GetIndexA through InterpolateIndex, and returned unchanged by
        /// GetMinimumIndexCracked.
        /// </summary>
        public int IndexAStart { get; set; }

        /// <summary>
        /// The M to T pairs have public setters, unlike the A to L pairs, and their getters
        /// interpolate without any IsConstant check.
        /// </summary>
        public double ValueMStart { get; set; }

        public double ValueQStart { get; set; }

        public double ValueSStart { get; set; }

        public double ValueOStart { get; set; }

        /// <summary>
        /// Read by GetIndexB through InterpolateIndex, and returned unchanged by
        /// GetMinimumIndexNonCracked.
        /// </summary>
        public int IndexBStart { get; set; }

        public double ValueNStart { get; set; }

        public double ValueRStart { get; set; }

        public double ValueTStart { get; set; }

        public double ValuePStart { get; set; }

        public int IndexAEnd { get; set; }

        public double ValueMEnd { get; set; }

        public double ValueQEnd { get; set; }

        public double ValueSEnd { get; set; }

        public double ValueOEnd { get; set; }

        public int IndexBEnd { get; set; }

        public double ValueNEnd { get; set; }

        public double ValueREnd { get; set; }

        public double ValueTEnd { get; set; }

        public double ValuePEnd { get; set; }

        /// <summary>
        /// Schedule, Curve, Phases, Style and Candidates are held here but not read by any method
        /// in this class.
        /// </summary>
        public Schedules.ScheduleList Schedule { get; set; }

        public double Parameter41 { get; set; }

        public double Parameter42 { get; set; }

        public double Parameter43 { get; set; }

        public double Parameter44 { get; set; }

        public double Parameter45 { get; set; }

        public double Parameter46 { get; set; }

        public double Parameter47 { get; set; }

        public double Parameter48 { get; set; }

        public double Parameter49 { get; set; }

        public double Parameter50 { get; set; }

        public double Parameter51 { get; set; }

        public RateCurves.RateCurve Curve { get; set; }

        public double Parameter52 { get; set; }

        public double Parameter53 { get; set; }

        public double Parameter54 { get; set; }

        public double Parameter55 { get; set; }

        public double Parameter56 { get; set; }

        public double Parameter57 { get; set; }

        public bool Flag01 { get; set; }

        public bool Flag02 { get; set; }

        public double Parameter58 { get; set; }

        public double Parameter59 { get; set; }

        public double Parameter60 { get; set; }

        public double Parameter61 { get; set; }

        public double Parameter62 { get; set; }

        public double Parameter63 { get; set; }

        public double Parameter64 { get; set; }

        public double Parameter65 { get; set; }

        public double Parameter66 { get; set; }

        public double Parameter67 { get; set; }

        public double Parameter68 { get; set; }

        public double Parameter69 { get; set; }

        public double Parameter70 { get; set; }

        public double Parameter71 { get; set; }

        public double Parameter72 { get; set; }

        public double Parameter73 { get; set; }

        public double Parameter74 { get; set; }

        public double Parameter75 { get; set; }

        public double Parameter76 { get; set; }

        public double Parameter77 { get; set; }

        public double Parameter78 { get; set; }

        public long LongParameter01 { get; set; }

        public long LongParameter02 { get; set; }

        public yLNV9of2spOXLUND1AI.PhaseSchedule Phases { get; set; }

        public int IntParameter04 { get; set; }

        public int IntParameter05 { get; set; }

        public int IntParameter06 { get; set; }

        public int IntParameter07 { get; set; }

        public int IntParameter08 { get; set; }

        public int IntParameter09 { get; set; }

        public int IntParameter10 { get; set; }

        public int IntParameter11 { get; set; }

        public ExerciseStyles.ExerciseStyle Style { get; set; }

        public Selection.CandidateList Candidates { get; set; }

        /// <summary>
        /// Returns ValueAStart when IsConstant is set or the main range counts as empty; otherwise
        /// it interpolates ValueAStart to ValueAEnd over RangeStart to RangeEnd with clamping on.
        /// </summary>
        public double GetValueA(double position)
        {
            // The || chain short-circuits left to right, so with IsConstant true the range is
            // never tested; for RangeStart 3 and RangeEnd 3, a pair AlmostEquals accepts, the flag
            // is set and InterpolateBounded never receives a zero-width range.
            bool flag = this.IsConstant || Units.UnitConversions.IsNearZero(this.RangeEnd) || Units.UnitConversions.AlmostEquals(this.RangeStart, this.RangeEnd);
            double result;
            if (flag)
            {
                result = this.ValueAStart;
            }
            else
            {
                // The final true is the clamp argument, fixed in the A to D getters; the E to H
                // and M to T getters let the caller choose it.
                result = Interpolators.Interpolator.InterpolateBounded(this.RangeStart, this.RangeEnd, this.ValueAStart, this.ValueAEnd, position, true);
            }
            return result;
        }

        /// <summary>
        /// Same rule as GetValueA, applied to the B pair; changing the empty-range test in one of A
        /// to D but not the others would make them disagree on the same range.
        /// </summary>
        public double GetValueB(double position)
        {
            bool flag = this.IsConstant || Units.UnitConversions.IsNearZero(this.RangeEnd) || Units.UnitConversions.AlmostEquals(this.RangeStart, this.RangeEnd);
            double result;
            if (flag)
            {
                result = this.ValueBStart;
            }
            else
            {
                result = Interpolators.Interpolator.InterpolateBounded(this.RangeStart, this.RangeEnd, this.ValueBStart, this.ValueBEnd, position, true);
            }
            return result;
        }

        /// <summary>
        /// Same rule as GetValueA, applied to the C pair.
        /// </summary>
        public double GetValueC(double position)
        {
            bool flag = this.IsConstant || Units.UnitConversions.IsNearZero(this.RangeEnd) || Units.UnitConversions.AlmostEquals(this.RangeStart, this.RangeEnd);
            double result;
            if (flag)
            {
                result = this.ValueCStart;
            }
            else
            {
                result = Interpolators.Interpolator.InterpolateBounded(this.RangeStart, this.RangeEnd, this.ValueCStart, this.ValueCEnd, position, true);
            }
            return result;
        }

        /// <summary>
        /// Same rule as GetValueA, applied to the D pair.
        /// </summary>
        public double GetValueD(double position)
        {
            bool flag = this.IsConstant || Units.UnitConversions.IsNearZero(this.RangeEnd) || Units.UnitConversions.AlmostEquals(this.RangeStart, this.RangeEnd);
            double result;
            if (flag)
            {
                result = this.ValueDStart;
            }
            else
            {
                result = Interpolators.Interpolator.InterpolateBounded(this.RangeStart, this.RangeEnd, this.ValueDStart, this.ValueDEnd, position, true);
            }
            return result;
        }

        /// <summary>
        /// Only IsConstant selects the fixed value here; a zero or degenerate range still reaches
        /// InterpolateBounded, so its handling rests on that method, unlike in A to D.
        /// </summary>
        public double GetValueE(double position, bool clamp)
        {
            bool flag = this.IsConstant;
            double result;
            if (flag)
            {
                result = this.ValueEStart;
            }
            else
            {
                // clamp comes straight from the caller, so the same position can give different
                // results depending on that flag.
                result = Interpolators.Interpolator.InterpolateBounded(this.RangeStart, this.RangeEnd, this.ValueEStart, this.ValueEEnd, position, clamp);
            }
            return result;
        }

        /// <summary>
        /// Same rule as GetValueE, applied to the F pair and the caller's clamp choice.
        /// </summary>
        public double GetValueF(double position, bool clamp)
        {
            bool flag = this.IsConstant;
            double result;
            if (flag)
            {
                result = this.ValueFStart;
            }
            else
            {
                result = Interpolators.Interpolator.InterpolateBounded(this.RangeStart, this.RangeEnd, this.ValueFStart, this.ValueFEnd, position, clamp);
            }
            return result;
        }

        /// <summary>
        /// Same rule as GetValueE, applied to the G pair.
        /// </summary>
        public double GetValueG(double position, bool clamp)
        {
            bool flag = this.IsConstant;
            double result;
            if (flag)
            {
                result = this.ValueGStart;
            }
            else
            {
                result = Interpolators.Interpolator.InterpolateBounded(this.RangeStart, this.RangeEnd, this.ValueGStart, this.ValueGEnd, position, clamp);
            }
            return result;
        }

        /// <summary>
        /// Same rule as GetValueE, applied to the H pair.
        /// </summary>
        public double GetValueH(double position, bool clamp)
        {
            bool flag = this.IsConstant;
            double result;
            if (flag)
            {
                result = this.ValueHStart;
            }
            else
            {
                result = Interpolators.Interpolator.InterpolateBounded(this.RangeStart, this.RangeEnd, this.ValueHStart, this.ValueHEnd, position, clamp);
            }
            return result;
        }

        public double GetValueI(double position, double altPosition)
        {
            bool flag = this.IsConstant;
            double result;
            if (flag)
            {
                // Example: IsConstant true, AltRangeStart 0, AltRangeEnd 10: AltRangeEnd is not
                // near zero, so the result is interpolated at altPosition; with an AltRangeEnd
                // that IsNearZero accepts, the method returns ValueIStart.
                bool flag2 = !Units.UnitConversions.IsNearZero(this.AltRangeEnd);
                if (flag2)
                {
                    result = Interpolators.Interpolator.InterpolateBounded(this.AltRangeStart, this.AltRangeEnd, this.ValueIStart, this.ValueIEnd, altPosition, true);
                }
                else
                {
                    result = this.ValueIStart;
                }
            }
            else
            {
                // Unlike GetValueA, the main-range path has no empty-range test; it always clamps.
                result = Interpolators.Interpolator.InterpolateBounded(this.RangeStart, this.RangeEnd, this.ValueIStart, this.ValueIEnd, position, true);
            }
            return result;
        }

        /// <summary>
        /// Same two-range rule as GetValueI, applied to the J pair.
        /// </summary>
        public double GetValueJ(double position, double altPosition)
        {
            bool flag = this.IsConstant;
            double result;
            if (flag)
            {
                bool flag2 = !Units.UnitConversions.IsNearZero(this.AltRangeEnd);
                if (flag2)
                {
                    result = Interpolators.Interpolator.InterpolateBounded(this.AltRangeStart, this.AltRangeEnd, this.ValueJStart, this.ValueJEnd, altPosition, true);
                }
                else
                {
                    result = this.ValueJStart;
                }
            }
            else
            {
                result = Interpolators.Interpolator.InterpolateBounded(this.RangeStart, this.RangeEnd, this.ValueJStart, this.ValueJEnd, position, true);
            }
            return result;
        }

        /// <summary>
        /// Same two-range rule as GetValueI, applied to the K pair.
        /// </summary>
        public double GetValueK(double position, double altPosition)
        {
            bool flag = this.IsConstant;
            double result;
            if (flag)
            {
                bool flag2 = !Units.UnitConversions.IsNearZero(this.AltRangeEnd);
                if (flag2)
                {
                    result = Interpolators.Interpolator.InterpolateBounded(this.AltRangeStart, this.AltRangeEnd, this.ValueKStart, this.ValueKEnd, altPosition, true);
                }
                else
                {
                    result = this.ValueKStart;
                }
            }
            else
            {
                result = Interpolators.Interpolator.InterpolateBounded(this.RangeStart, this.RangeEnd, this.ValueKStart, this.ValueKEnd, position, true);
            }
            return result;
        }

        /// <summary>
        /// Same two-range rule as GetValueI, applied to the L pair.
        /// </summary>
        public double GetValueL(double position, double altPosition)
        {
            bool flag = this.IsConstant;
            double result;
            if (flag)
            {
                bool flag2 = !Units.UnitConversions.IsNearZero(this.AltRangeEnd);
                if (flag2)
                {
                    result = Interpolators.Interpolator.InterpolateBounded(this.AltRangeStart, this.AltRangeEnd, this.ValueLStart, this.ValueLEnd, altPosition, true);
                }
                else
                {
                    result = this.ValueLStart;
                }
            }
            else
            {
                result = Interpolators.Interpolator.InterpolateBounded(this.RangeStart, this.RangeEnd, this.ValueLStart, this.ValueLEnd, position, true);
            }
            return result;
        }

        /// <summary>
        /// Returns IndexAStart when IsConstant is set; otherwise it calls InterpolateIndex over the
        /// main range. No clamp argument is passed, so any bounding of the index is left to
        /// InterpolateIndex.
        /// </summary>
        public int GetIndexA(double position)
        {
            bool flag = this.IsConstant;
            int result;
            if (flag)
            {
                result = this.IndexAStart;
            }
            else
            {
                result = Interpolators.Interpolator.InterpolateIndex(this.RangeStart, this.RangeEnd, this.IndexAStart, this.IndexAEnd, position);
            }
            return result;
        }

        /// <summary>
        /// Same rule as GetIndexA, applied to the IndexB pair.
        /// </summary>
        public int GetIndexB(double position)
        {
            bool flag = this.IsConstant;
            int result;
            if (flag)
            {
                result = this.IndexBStart;
            }
            else
            {
                result = Interpolators.Interpolator.InterpolateIndex(this.RangeStart, this.RangeEnd, this.IndexBStart, this.IndexBEnd, position);
            }
            return result;
        }

        /// <summary>
        /// Ignores IsConstant and position and returns the start of the IndexA pair, the same value
        /// GetIndexA gives when IsConstant is set.
        /// </summary>
        public int GetMinimumIndexCracked()
        {
            return this.IndexAStart;
        }

        /// <summary>
        /// Ignores IsConstant and position and returns the start of the IndexB pair.
        /// </summary>
        public int GetMinimumIndexNonCracked()
        {
            return this.IndexBStart;
        }

        /// <summary>
        /// Returns the end of the pair GetIndexA works over; nothing here checks it against
        /// IndexAStart, so it is not guaranteed to be the larger of the two.
        /// </summary>
        public int GetMaximumIndexCracked()
        {
            return this.IndexAEnd;
        }

        /// <summary>
        /// Returns the end of the pair GetIndexB works over, with no check against IndexBStart.
        /// </summary>
        public int GetMaximumIndexNonCracked()
        {
            return this.IndexBEnd;
        }

        /// <summary>
        /// Always interpolates the M pair over the main range with the caller's clamp choice, even
        /// when IsConstant is true or the range is empty; the N to T getters below follow the same
        /// rule.
        /// </summary>
        public double GetValueM(double position, bool clamp)
        {
            return Interpolators.Interpolator.InterpolateBounded(this.RangeStart, this.RangeEnd, this.ValueMStart, this.ValueMEnd, position, clamp);
        }

        /// <summary>
        /// Same rule as GetValueM, applied to the N pair.
        /// </summary>
        public double GetValueN(double position, bool clamp)
        {
            return Interpolators.Interpolator.InterpolateBounded(this.RangeStart, this.RangeEnd, this.ValueNStart, this.ValueNEnd, position, clamp);
        }

        /// <summary>
        /// Same rule as GetValueM, applied to the O pair.
        /// </summary>
        public double GetValueO(double position, bool clamp)
        {
            return Interpolators.Interpolator.InterpolateBounded(this.RangeStart, this.RangeEnd, this.ValueOStart, this.ValueOEnd, position, clamp);
        }

        /// <summary>
        /// Same rule as GetValueM, applied to the P pair.
        /// </summary>
        public double GetValueP(double position, bool clamp)
        {
            return Interpolators.Interpolator.InterpolateBounded(this.RangeStart, this.RangeEnd, this.ValuePStart, this.ValuePEnd, position, clamp);
        }

        public double GetValueQ(double position, bool clamp)
        {
            return Interpolators.Interpolator.InterpolateBounded(this.RangeStart, this.RangeEnd, this.ValueQStart, this.ValueQEnd, position, clamp);
        }

        public double GetValueR(double position, bool clamp)
        {
            return Interpolators.Interpolator.InterpolateBounded(this.RangeStart, this.RangeEnd, this.ValueRStart, this.ValueREnd, position, clamp);
        }

        public double GetValueS(double position, bool clamp)
        {
            return Interpolators.Interpolator.InterpolateBounded(this.RangeStart, this.RangeEnd, this.ValueSStart, this.ValueSEnd, position, clamp);
        }

        /// <summary>
        /// Same rule as GetValueM, applied to the T pair.
        /// </summary>
        public double GetValueT(double position, bool clamp)
        {
            return Interpolators.Interpolator.InterpolateBounded(this.RangeStart, this.RangeEnd, this.ValueTStart, this.ValueTEnd, position, clamp);
        }

        /// <summary>
        /// PoissonRatio, MinimumLength and Measure10 are public settable values that no method in
        /// this class reads.
        /// </summary>
        public double PoissonRatio { get; set; }

        public double MinimumLength { get; set; }

        public double Measure10 { get; set; }

        /// <summary>
        /// The anchor kind as the reports switch on it; both enums number the same three kinds.
        /// </summary>
        public Design2.DesignKinds.AnchorKind GetKind()
        {
            // The cast converts by underlying numeric value with no range check, so an Anchor
            // value outside the target enum's members comes back as that bare number rather than
            // being rejected. Reordering or renumbering either enum would silently remap the
            // kinds.
            return (Design2.DesignKinds.AnchorKind)this.Anchor;
        }
    }
}
