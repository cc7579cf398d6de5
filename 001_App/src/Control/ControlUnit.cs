/*
 * Holds one unit's settings as Get/Set pairs. Most setters return early when the new value equals
 * the current one, comparing doubles with UnitConversions.AlmostEquals; otherwise they store it
 * and call QueueChange from BatchNotifier with a decoded name and ChangeKind.Modified. Some
 * setters cascade into other fields: SetStage derives limit, SetKind and SetVariant adjust each
 * other, and SetGrade turns a fixed stage into Custom when units change. The Initialize methods,
 * ApplyGain, AssignRate and RestoreFrom write fields directly with no per-field notification. Mode
 * chooses between the base and alternate value and rate, and the scaled values build on that
 * choice.
 */
using System;
using App.Base;
using Snapshots;
using Units;
using Units2;

namespace Control
{
    public class ControlUnit : BatchNotifier
    {
        /// <summary>
        /// Stage chooses how limit is filled in. Fixed grades overwrite it; Custom leaves whatever
        /// SetLimit or RestoreFrom put there.
        /// </summary>
        private DisplayModels.BrushStyle stage;
        /// <summary>
        /// Written by SetStage, SetLimit, SetGrade and RestoreFrom. Only SetLimit and SetStage
        /// queue a change for this field.
        /// </summary>
        private double limit;
        private double baseValue;
        /// <summary>
        /// Returned by GetEffectiveValue in place of baseValue whenever mode is not Uniform.
        /// </summary>
        private double alternateValue;
        private double maxValue;

        private BondCondition.BondPosition channel;
        private MountingModels.BondCondition profile;
        private int priority;
        private int index;
        private double rate;
        /// <summary>
        /// Counterpart of alternateValue for rate, picked by GetEffectiveRate when mode is not
        /// Uniform.
        /// </summary>
        private double alternateRate;
        private double delay;
        private double offset;
        private double threshold;
        private double span;
        private double weight;
        private double tolerance;

        /// <summary>
        /// Has no getter of its own and only feeds GetIsReady. Its internal setter queues no
        /// change.
        /// </summary>
        private bool primed;
        private bool armed;
        private bool enabled;
        private double gain;
        private BarLayouts.LayoutKind mode;
        private DeliveryModes.AnchorType kind;
        private StockStates.BendType variant;
        private string label;
        private double scale;
        private string notes;
        private PackageModels.LoadCaseKind source;
        /// <summary>
        /// The unit system last given to SetGrade. It is read only to skip a repeat call, so the
        /// stage conversion runs once per change of units.
        /// </summary>
        private UnitSystem grade;

        public DisplayModels.BrushStyle GetStage() => stage;

        public void SetStage(DisplayModels.BrushStyle value)
        {
            // Reselecting the current stage returns here, so a limit entered by hand under Custom
            // is not overwritten.
            if (stage == value) return;

            stage = value;
            // Grade420 and Grade500 write 420 and 500 directly. Grade40 and Grade60 convert 40000
            // and 60000 psi with PsiToKilopascal. Custom keeps the existing limit. For any other
            // value, stage has already been stored when the exception is thrown, and no change is
            // queued.
            switch (stage)
            {
                case DisplayModels.BrushStyle.Grade420:
                    limit = 420;
                    break;
                case DisplayModels.BrushStyle.Grade500:
                    limit = 500;
                    break;
                case DisplayModels.BrushStyle.Grade40:
                    limit = UnitConversions.PsiToKilopascal(40000, UnitSystem.CreateAlternateUnits());
                    break;
                case DisplayModels.BrushStyle.Grade60:
                    limit = UnitConversions.PsiToKilopascal(60000, UnitSystem.CreateAlternateUnits());
                    break;
                case DisplayModels.BrushStyle.Custom:
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }
            // One change is queued for the stage. The limit written above queues none of its own.
            QueueChange(Resources2.StringTable.DecodeString(514588), ActionFlags.ChangeKind.Modified);
        }

        public double GetLimit() => limit;

        public void SetLimit(double value)
        {
            // Values within AlmostEquals of the stored limit are treated as unchanged, so tiny
            // floating-point differences queue nothing.
            if (UnitConversions.AlmostEquals(limit, value)) return;

            limit = value;
            QueueChange(Resources2.StringTable.DecodeString(514622), ActionFlags.ChangeKind.Modified);
        }

        public double GetBaseValue() => baseValue;

        public void SetBaseValue(double value)
        {
            if (UnitConversions.AlmostEquals(baseValue, value)) return;

            baseValue = value;
            QueueChange(Resources2.StringTable.DecodeString(514650), ActionFlags.ChangeKind.Modified);
        }

        public double GetEffectiveValue()
        {
            // Only Uniform uses the base value. For example, with baseValue 16 and alternateValue
            // 25, Uniform returns 16 and every other mode returns 25.
            if (GetMode() != BarLayouts.LayoutKind.Uniform)
                return GetAlternateValue();
            return GetBaseValue();
        }

        public double GetAlternateValue() => alternateValue;

        public void SetAlternateValue(double value)
        {
            if (UnitConversions.AlmostEquals(alternateValue, value)) return;

            alternateValue = value;
            QueueChange(Resources2.StringTable.DecodeString(514676), ActionFlags.ChangeKind.Modified);
        }

        public double GetMaxValue() => maxValue;

        public void SetMaxValue(double value)
        {
            if (UnitConversions.AlmostEquals(maxValue, value)) return;

            maxValue = value;
            QueueChange(Resources2.StringTable.DecodeString(514714), ActionFlags.ChangeKind.Modified);
        }

        public BondCondition.BondPosition GetChannel() => channel;

        public void SetChannel(BondCondition.BondPosition value)
        {
            if (channel == value) return;

            channel = value;
            QueueChange(Resources2.StringTable.DecodeString(514752), ActionFlags.ChangeKind.Modified);
        }

        public MountingModels.BondCondition GetProfile() => profile;

        public void SetProfile(MountingModels.BondCondition value)
        {
            if (profile == value) return;

            profile = value;
            QueueChange(Resources2.StringTable.DecodeString(514770), ActionFlags.ChangeKind.Modified);
        }

        public int GetPriority() => priority;

        public void SetPriority(int value)
        {
            if (priority == value) return;

            priority = value;
            QueueChange(Resources2.StringTable.DecodeString(514796), ActionFlags.ChangeKind.Modified);
        }

        public int GetIndex() => index;

        public void SetIndex(int value)
        {
            if (index == value) return;

            index = value;
            QueueChange(Resources2.StringTable.DecodeString(514824), ActionFlags.ChangeKind.Modified);
        }

        public double GetRate() => rate;

        public void SetRate(double value)
        {
            if (UnitConversions.AlmostEquals(rate, value)) return;

            rate = value;
            QueueChange(Resources2.StringTable.DecodeString(514852), ActionFlags.ChangeKind.Modified);
        }

        public double GetEffectiveRate()
        {
            // Same choice as GetEffectiveValue: rate under Uniform, alternateRate under any other
            // mode.
            if (GetMode() != BarLayouts.LayoutKind.Uniform)
                return GetAlternateRate();
            return GetRate();
        }

        public double GetAlternateRate() => alternateRate;

        public void SetAlternateRate(double value)
        {
            if (UnitConversions.AlmostEquals(alternateRate, value)) return;

            alternateRate = value;
            QueueChange(Resources2.StringTable.DecodeString(514880), ActionFlags.ChangeKind.Modified);
        }

        public double GetDelay() => delay;

        public void SetDelay(double value)
        {
            if (UnitConversions.AlmostEquals(delay, value)) return;

            delay = value;
            QueueChange(Resources2.StringTable.DecodeString(514918), ActionFlags.ChangeKind.Modified);
        }

        public double GetThreshold() => threshold;

        public void SetThreshold(double value)
        {
            if (UnitConversions.AlmostEquals(threshold, value)) return;

            threshold = value;
            QueueChange(Resources2.StringTable.DecodeString(514956), ActionFlags.ChangeKind.Modified);
        }

        public double GetOffset() => offset;

        public void SetOffset(double value)
        {
            if (UnitConversions.AlmostEquals(offset, value)) return;

            offset = value;
            QueueChange(Resources2.StringTable.DecodeString(514994), ActionFlags.ChangeKind.Modified);
        }

        public double GetSpan() => span;

        public void SetSpan(double value)
        {
            if (UnitConversions.AlmostEquals(span, value)) return;

            span = value;
            QueueChange(Resources2.StringTable.DecodeString(515032), ActionFlags.ChangeKind.Modified);
        }

        public double GetWeight() => weight;

        public void SetWeight(double value)
        {
            if (UnitConversions.AlmostEquals(weight, value)) return;

            weight = value;
            QueueChange(Resources2.StringTable.DecodeString(515072), ActionFlags.ChangeKind.Modified);
        }

        public double GetTolerance() => tolerance;

        public void SetTolerance(double value)
        {
            if (UnitConversions.AlmostEquals(tolerance, value)) return;

            tolerance = value;
            QueueChange(Resources2.StringTable.DecodeString(515108), ActionFlags.ChangeKind.Modified);
        }

        /// <summary>
        /// Both flags must be true. Primed changes only through the internal SetPrimed, which
        /// queues nothing, so readiness can flip without a notification.
        /// </summary>
        public bool GetIsReady() => primed && armed;

        internal void SetPrimed(bool value)
        {
            primed = value;
        }

        public bool GetArmed() => armed;

        public void SetArmed(bool value)
        {
            if (armed == value) return;

            armed = value;
            QueueChange(Resources2.StringTable.DecodeString(515146), ActionFlags.ChangeKind.Modified);
        }

        public bool GetEnabled() => enabled;

        public void SetEnabled(bool value)
        {
            if (enabled == value) return;

            enabled = value;
            QueueChange(Resources2.StringTable.DecodeString(515178), ActionFlags.ChangeKind.Modified);
        }

        public double GetGain() => gain;

        public void SetGain(double value)
        {
            if (UnitConversions.AlmostEquals(gain, value)) return;

            gain = value;
            QueueChange(Resources2.StringTable.DecodeString(515216), ActionFlags.ChangeKind.Modified);
        }

        public BarLayouts.LayoutKind GetMode() => mode;

        public void SetMode(BarLayouts.LayoutKind value)
        {
            if (mode == value) return;

            mode = value;
            QueueChange(Resources2.StringTable.DecodeString(515238), ActionFlags.ChangeKind.Modified);
        }

        public DeliveryModes.AnchorType GetKind() => kind;

        public void SetKind(DeliveryModes.AnchorType value)
        {
            if (kind == value) return;

            kind = value;
            // Standard leaves variant alone, and Manual resets it to Default. An unknown value
            // throws after kind has already been stored.
            switch (kind)
            {
                case DeliveryModes.AnchorType.Standard:
                    break;
                case DeliveryModes.AnchorType.Manual:
                    // Variant is written directly here, so no separate change is queued for it.
                    variant = StockStates.BendType.Default;
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }
            QueueChange(Resources2.StringTable.DecodeString(515260), ActionFlags.ChangeKind.Modified);
        }

        public StockStates.BendType GetVariant() => variant;

        public void SetVariant(StockStates.BendType value)
        {
            if (variant == value) return;

            variant = value;
            // Any new variant forces kind back to Standard, with no separate notification for
            // kind. After SetKind(Manual), SetVariant with a different variant ends with kind
            // Standard. Setting Default while variant is already Default returns early and leaves
            // kind at Manual.
            kind = DeliveryModes.AnchorType.Standard;
            QueueChange(Resources2.StringTable.DecodeString(515292), ActionFlags.ChangeKind.Modified);
        }

        public string GetLabel() => label;

        /// <summary>
        /// Stores the label every time, with no comparison and no queued change.
        /// </summary>
        public void SetLabel(string value) => label = value;

        public double GetScale() => scale;

        public void SetScale(double value)
        {
            // Compared with exact equality rather than AlmostEquals, so any difference in scale,
            // however small, queues a change.
            if (scale == value) return;

            scale = value;
            QueueChange(Resources2.StringTable.DecodeString(515338), ActionFlags.ChangeKind.Modified);
        }

        public string GetNotes() => notes;

        public void SetNotes(string value)
        {
            // Strings compare by value here. A changed note is stored but queues nothing.
            if (notes == value) return;

            notes = value;
        }

        public PackageModels.LoadCaseKind GetSource() => source;

        public void SetSource(PackageModels.LoadCaseKind value)
        {
            if (source == value) return;

            source = value;
            QueueChange(Resources2.StringTable.DecodeString(515356), ActionFlags.ChangeKind.Modified);
        }

        /// <summary>
        /// Internal and silent. The stage and limit rewrites below queue no change.
        /// </summary>
        internal void SetGrade(UnitSystem value)
        {
            if (grade == value) return;

            grade = value;
            // Moving to default units turns Grade40 or Grade60 into Custom and keeps its converted
            // kPa limit. Any other units turn Grade420 or Grade500 into Custom with 420 or 500.
            // Other stages are left as they are. For example, Grade60 under default units becomes
            // Custom with limit PsiToKilopascal(60000, …).
            if (value == UnitSystem.CreateDefaultUnits())
            {
                switch (GetStage())
                {
                    case DisplayModels.BrushStyle.Grade40:
                        stage = DisplayModels.BrushStyle.Custom;
                        limit = UnitConversions.PsiToKilopascal(40000, UnitSystem.CreateAlternateUnits());
                        break;
                    case DisplayModels.BrushStyle.Grade60:
                        stage = DisplayModels.BrushStyle.Custom;
                        limit = UnitConversions.PsiToKilopascal(60000, UnitSystem.CreateAlternateUnits());
                        break;
                }
            }
            else
            {
                switch (GetStage())
                {
                    case DisplayModels.BrushStyle.Grade420:
                        stage = DisplayModels.BrushStyle.Custom;
                        limit = 420;
                        break;
                    case DisplayModels.BrushStyle.Grade500:
                        stage = DisplayModels.BrushStyle.Custom;
                        limit = 500;
                        break;
                }
            }
        }

        /// <summary>
        /// Unlike SetGain, this skips the equality check and queues no change.
        /// </summary>
        public void ApplyGain(double value) => gain = value;

        /// <summary>
        /// Span is set equal to offset, so MaxFaceDistance returns offset right after this call. No
        /// change is queued.
        /// </summary>
        public void InitializeTiming(int priority, int index, double offset)
        {
            this.priority = priority;
            this.index = index;
            this.offset = offset;
            span = offset;
        }

        /// <summary>
        /// Sets span on its own instead of copying offset, and leaves index as it was.
        /// </summary>
        public void InitializeRates(int priority, double rate, double offset, double span)
        {
            this.priority = priority;
            this.rate = rate;
            this.offset = offset;
            this.span = span;
        }

        /// <summary>
        /// Writes rate silently, unlike SetRate, which checks for equality and notifies.
        /// </summary>
        public void AssignRate(double rate)
        {
            this.rate = rate;
        }

        /// <summary>
        /// Ends in the same field values as InitializeTiming. The different assignment order has no
        /// effect.
        /// </summary>
        public void InitializeSchedule(int priority, int index, double offset)
        {
            this.priority = priority;
            this.offset = offset;
            span = offset;
            this.index = index;
        }

        /// <summary>
        /// Writes both fields without the checks or notifications of SetPriority and SetIndex.
        /// </summary>
        public void SetPriorityAndIndex(int priority, int index)
        {
            this.priority = priority;
            this.index = index;
        }

        /// <summary>
        /// Assigns fields directly, bypassing the setters' cascades. Stage and limit are taken as
        /// stored together, and neither SetStage's limit recomputation nor SetKind's variant reset
        /// runs.
        /// </summary>
        public void RestoreFrom(SeriesState state, string changeName)
        {
            baseValue = state.GetBaseValue();
            kind = state.GetAnchorType();
            variant = state.GetBendType();

            armed = state.GetArmed();
            stage = state.GetBrushStyle();
            limit = state.GetLimit();
            mode = state.GetLayoutKind();

            rate = state.GetRate();
            priority = state.GetIndex();
            channel = state.GetBondPosition();

            enabled = state.GetEnabled();
            gain = state.GetGain();

            profile = state.GetBondCondition();
            threshold = state.GetThreshold();
            offset = state.GetOffset();
            span = state.GetSpan();
            weight = state.GetWeight();
            tolerance = state.GetTolerance();

            // A single change is queued under the caller's name. An empty name restores with no
            // notification.
            if (changeName != string.Empty)
                QueueChange(changeName, ActionFlags.ChangeKind.Modified);
        }

        /// <summary>The larger of the two face distances that bound the arrangement.</summary>
        public double MaxFaceDistance() => Math.Max(offset, span);

        /// <summary>Every variant but straight bars is laid staggered.</summary>
        public bool IsStaggered() => variant != StockStates.BendType.Straight;

        /// <summary>
        /// Half of GetScaledValue. For example, an effective value of 25 gives 25 × 7 = 175, so
        /// this returns 87.5.
        /// </summary>
        public double GetHalfScaledValue()
        {
            return .5 * GetScaledValue();
        }

        public double GetScaledValue()
        {
            // The multiplier is 7 when the effective value is 20 or more and 4 below that. The
            // boundary 20 takes 7, giving 140, while 16 gives 64. Mode is read on both
            // GetEffectiveValue calls.
            return GetEffectiveValue() * (GetEffectiveValue() >= 20 ? 7 : 4);
        }
    }
}
