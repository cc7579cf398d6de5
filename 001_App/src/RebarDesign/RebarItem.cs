/*
 * RebarItem holds one rebar entry's settings: preview and detail images, flags for the drilling
 * rebar kinds it allows, cover distances, segment lengths and two nine-value tables read by
 * ConcreteETAG index. IsApplicable first checks the design's rebar kind against the matching allow
 * flag, then requires a temperature entry that reaches the design's short-time and long-time
 * values. CalculateRebarLength scans the guide entries that match the design's guide and rebar
 * kind, keeps the largest candidate length, falls back to 300 when none match, and rounds up with
 * a small tolerance. Clone copies every scalar and image setting into a fresh instance built from
 * the same id, label and sequence.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Runtime.CompilerServices;
using MelvaRa.DesignData;
using Records;
using Records2;
using RebarDesign2;
using SensorVectors;

namespace RebarDesign
{
    /// <summary>
    /// Derives from RecordBase, which receives the first two constructor arguments unchanged.
    /// </summary>
    public class RebarItem : RecordBase
    {
        /// <summary>
        /// Images are kept by reference; the setters store the given instance without copying or
        /// disposing the previous one.
        /// </summary>
        private Image previewImage;
        private Image detailImage;

        [SpecialName]
        public Image GetPreviewImage()
        {
            return previewImage;
        }

        [SpecialName]
        public void SetPreviewImage(Image image)
        {
            previewImage = image;
        }

        [SpecialName]
        public Image GetDetailImage()
        {
            return detailImage;
        }

        [SpecialName]
        public void SetDetailImage(Image image)
        {
            detailImage = image;
        }

        /// <summary>
        /// Set from the constructor's third argument and passed back to the constructor by Clone.
        /// </summary>
        private long sequence;

        [SpecialName]
        public long GetSequence()
        {
            return sequence;
        }

        [SpecialName]
        public void SetSequence(long value)
        {
            sequence = value;
        }

        /// <summary>
        /// Besides forwarding both first arguments to the base, it stores unitSystem as the id and
        /// the third argument as the sequence. It also starts with empty temperature and guide
        /// lists, and their setters are private, so callers fill the lists through the getters and
        /// never see null after construction.
        /// </summary>
        public RebarItem(long unitSystem, string fxFullPath, long idBridgeConcreteStandard)
            : base(unitSystem, fxFullPath)
        {
            SetId(unitSystem);
            SetSequence(idBridgeConcreteStandard);

            SetTemperatureEntries(new List<SensorVector>());
            SetGuideEntries(new List<ValueSnapshot>());
        }

        /// <summary>
        /// The clone is created through the constructor with Id(), Label() and GetSequence(), so
        /// its id, label and sequence match this item.
        /// </summary>
        public object Clone()
        {
            var clone = new RebarItem(Id(), Label(), GetSequence());
            clone.SetPreviewImage(this.GetPreviewImage());
            clone.SetDetailImage(this.GetDetailImage());
            clone.SetScale(this.GetScale());
            clone.SetIsActive(this.GetIsActive());
            clone.SetBaseLength(this.GetBaseLength());
            clone.SetLengthRatio(this.GetLengthRatio());
            clone.SetAllowsStraight(this.GetAllowsStraight());
            clone.SetAllowsHooked(this.GetAllowsHooked());
            clone.SetAllowsBent(this.GetAllowsBent());
            clone.SetAllowsLinked(this.GetAllowsLinked());
            clone.SetIsSymmetric(this.GetIsSymmetric());
            clone.SetIsBundled(this.GetIsBundled());
            clone.SetCoverTop(this.GetCoverTop());
            clone.SetCoverBottom(this.GetCoverBottom());
            clone.SetCoverLeft(this.GetCoverLeft());
            clone.SetCoverRight(this.GetCoverRight());
            // These assignments copy array references, so both items share one array.
            // SetConcreteValues and SetGuideValues replace the array rather than writing into it,
            // so the two items diverge after either is called.
            clone.concreteValues = this.concreteValues;
            clone.guideValues = this.guideValues;
            clone.SetStartLength(this.GetStartLength());
            clone.SetEndLength(this.GetEndLength());
            clone.SetMiddleLength(this.GetMiddleLength());
            return clone;
        }

        /// <summary>
        /// Plain value settings, each read and written only through its accessor pair and copied
        /// one by one in Clone.
        /// </summary>
        private bool isActive;
        private double scale;
        private double baseLength;
        private double lengthRatio;
        private bool allowsStraight;
        private bool allowsHooked;
        private bool allowsBent;
        private bool allowsLinked;
        private double coverTop;
        private double coverBottom;
        private double coverLeft;
        private double coverRight;
        private double startLength;
        private double endLength;
        private double middleLength;
        private bool isSymmetric;
        private bool isBundled;

        [SpecialName]
        public bool GetIsActive()
        {
            return isActive;
        }

        [SpecialName]
        public void SetIsActive(bool value)
        {
            isActive = value;
        }

        [SpecialName]
        public double GetScale()
        {
            return scale;
        }

        [SpecialName]
        public void SetScale(double value)
        {
            scale = value;
        }

        [SpecialName]
        public double GetBaseLength()
        {
            return baseLength;
        }

        [SpecialName]
        public void SetBaseLength(double value)
        {
            baseLength = value;
        }

        [SpecialName]
        public double GetLengthRatio()
        {
            return lengthRatio;
        }

        [SpecialName]
        public void SetLengthRatio(double value)
        {
            lengthRatio = value;
        }

        /// <summary>
        /// Returns the larger of the fixed base length and the ratio scaled by scale; for example
        /// base 100, ratio 12 and scale 10 give max(100, 120) = 120.
        /// </summary>
        [SpecialName]
        public double GetEffectiveBaseLength()
        {
            return Math.Max(GetBaseLength(), GetLengthRatio() * GetScale());
        }

        [SpecialName]
        public bool GetAllowsStraight()
        {
            return allowsStraight;
        }

        [SpecialName]
        public void SetAllowsStraight(bool value)
        {
            allowsStraight = value;
        }

        [SpecialName]
        public bool GetAllowsHooked()
        {
            return allowsHooked;
        }

        [SpecialName]
        public void SetAllowsHooked(bool value)
        {
            allowsHooked = value;
        }

        [SpecialName]
        public bool GetAllowsBent()
        {
            return allowsBent;
        }

        [SpecialName]
        public void SetAllowsBent(bool value)
        {
            allowsBent = value;
        }

        [SpecialName]
        public bool GetAllowsLinked()
        {
            return allowsLinked;
        }

        [SpecialName]
        public void SetAllowsLinked(bool value)
        {
            allowsLinked = value;
        }

        [SpecialName]
        public double GetCoverTop()
        {
            return coverTop;
        }

        [SpecialName]
        public void SetCoverTop(double value)
        {
            coverTop = value;
        }

        [SpecialName]
        public double GetCoverBottom()
        {
            return coverBottom;
        }

        [SpecialName]
        public void SetCoverBottom(double value)
        {
            coverBottom = value;
        }

        [SpecialName]
        public double GetCoverLeft()
        {
            return coverLeft;
        }

        [SpecialName]
        public void SetCoverLeft(double value)
        {
            coverLeft = value;
        }

        [SpecialName]
        public double GetCoverRight()
        {
            return coverRight;
        }

        [SpecialName]
        public void SetCoverRight(double value)
        {
            coverRight = value;
        }

        [SpecialName]
        public double GetStartLength()
        {
            return startLength;
        }

        [SpecialName]
        public void SetStartLength(double value)
        {
            startLength = value;
        }

        [SpecialName]
        public double GetEndLength()
        {
            return endLength;
        }

        [SpecialName]
        public void SetEndLength(double value)
        {
            endLength = value;
        }

        [SpecialName]
        public double GetMiddleLength()
        {
            return middleLength;
        }

        [SpecialName]
        public void SetMiddleLength(double value)
        {
            middleLength = value;
        }

        [SpecialName]
        public bool GetIsSymmetric()
        {
            return isSymmetric;
        }

        [SpecialName]
        public void SetIsSymmetric(bool value)
        {
            isSymmetric = value;
        }

        [SpecialName]
        public bool GetIsBundled()
        {
            return isBundled;
        }

        [SpecialName]
        public void SetIsBundled(bool value)
        {
            isBundled = value;
        }

        /// <summary>
        /// IsApplicable needs at least one entry here; with an empty list Any returns false, so
        /// every design is rejected once it passes the kind check.
        /// </summary>
        private IList<SensorVector> temperatureEntries;

        [SpecialName]
        public IList<SensorVector> GetTemperatureEntries()
        {
            return temperatureEntries;
        }

        [SpecialName]
        private void SetTemperatureEntries(IList<SensorVector> value)
        {
            temperatureEntries = value;
        }

        /// <summary>
        /// Read only by CalculateRebarLength, where each entry can add one candidate length.
        /// </summary>
        private IList<ValueSnapshot> guideEntries;

        [SpecialName]
        public IList<ValueSnapshot> GetGuideEntries()
        {
            return guideEntries;
        }

        [SpecialName]
        private void SetGuideEntries(IList<ValueSnapshot> value)
        {
            guideEntries = value;
        }

        /// <summary>
        /// Null until SetConcreteValues runs, so GetConcreteValue throws before that. The enum's
        /// integer value is the array index, and only values 0 to 8 fall inside the array.
        /// </summary>
        private double[] concreteValues;

        public double GetConcreteValue(ConcreteETAG concrete)
        {
            return concreteValues[(int)concrete];
        }

        /// <summary>
        /// Argument order fixes the index: value1 is read back with the ConcreteETAG member whose
        /// integer value is 0, and value9 with the one whose value is 8.
        /// </summary>
        public void SetConcreteValues(double value1, double value2, double value3, double value4, double value5, double value6, double value7, double value8, double value9)
        {
			concreteValues = new Double[]
				{
					value1,
					value2,
					value3,
					value4,
					value5,
					value6,
					value7,
					value8,
					value9
                };
        }

        /// <summary>
        /// Same layout and rules as concreteValues: null until SetGuideValues runs, then nine
        /// entries indexed by the ConcreteETAG integer value.
        /// </summary>
        private double[] guideValues;

        public double GetGuideValue(ConcreteETAG concrete)
        {
            return guideValues[(int)concrete];
        }

        public void SetGuideValues(double value1, double value2, double value3, double value4, double value5, double value6, double value7, double value8, double value9)
        {
			guideValues = new Double[]
				{
					value1,
					value2,
					value3,
					value4,
					value5,
					value6,
					value7,
					value8,
					value9
                };
        }

        /// <summary>
        /// Returns false as soon as the item does not allow the design's drilling rebar kind. Any
        /// kind value outside the four handled cases throws ArgumentOutOfRangeException instead of
        /// returning.
        /// </summary>
        public bool IsApplicable(IRebarDesign designDataRebar)
        {
            switch (designDataRebar.DrillingRebar)
            {
                case DrillingOptions.DrillingRebarKind.Straight:
                    if (!GetAllowsStraight())
                    {
                        return false;
                    }
                    break;
                case DrillingOptions.DrillingRebarKind.Bent:
                    if (!GetAllowsBent())
                    {
                        return false;
                    }
                    break;
                case DrillingOptions.DrillingRebarKind.Hooked:
                    if (!GetAllowsHooked())
                    {
                        return false;
                    }
                    break;
                case DrillingOptions.DrillingRebarKind.Linked:
                    if (!GetAllowsLinked())
                    {
                        return false;
                    }
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }
            // An entry qualifies when its MinTemperature is at least the design's short-time value
            // and its MaxTemperature is at least the long-time value. For example, with values 40
            // and 24, an entry with min 50 and max 80 qualifies, while an entry with min 30 does
            // not.
            return GetTemperatureEntries().Any((SensorVector f) => f.MinTemperature >= designDataRebar.TemperatureRangeRebar.ShortTimeValue && !(f.MaxTemperature < designDataRebar.TemperatureRangeRebar.LongTimeValue));
        }

        /// <summary>
        /// A null flag or null status on an entry acts as a wildcard, so that entry matches any
        /// guide or any rebar kind respectively.
        /// </summary>
        public double CalculateRebarLength(IRebarDesign design, double factor)
        {
            double num = 0;
            bool flag = false;
            foreach (ValueSnapshot current in GetGuideEntries())
            {
                if (current.GetFlag() == null || current.GetFlag().Value == design.DrillingGuide)
                {
                    if (current.GetStatus() == null || current.GetStatus().Value == design.DrillingRebar)
                    {
                        // The candidate is the larger of third + first × factor and second ×
                        // scale. With first 10, factor 8, third 20, second 12 and scale 10, the
                        // candidates are 100 and 120, so 120 is kept. Because num starts at 0,
                        // negative candidates never lower the result.
                        num = Math.Max(num, Math.Max(current.GetThirdMeasure() + current.GetFirstMeasure() * factor, current.GetSecondMeasure() * GetScale()));
                        flag = true;
                    }
                }
            }
            // When no guide entry matches the design, the length falls back to 300.
            if (!flag)
            {
                num = 300;
            }
            // Subtracting 5E-05 before Ceiling keeps values just above a whole number from
            // rounding up. For example, 120.00001 becomes 120 and 120 stays 120, while 120.3 still
            // becomes 121.
            return Math.Ceiling(num - 5E-05);
        }

        /// <summary>
        /// Returns the largest of the start, end and middle segment lengths.
        /// </summary>
        public double GetMaxSegmentLength(IRebarDesign design)
        {
            return Math.Max(GetStartLength(), Math.Max(GetEndLength(), GetMiddleLength()));
        }
    }
}
