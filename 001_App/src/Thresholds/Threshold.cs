/*
 * Pairs a double threshold with a ThresholdSource tag that records where the value came from. The
 * constructor stores both through private setters, so only Threshold's own code can change them,
 * and GetThreshold and GetSource read them back.
 */
namespace Thresholds
{
    using System.Runtime.CompilerServices;

    public partial class Threshold
    {
        /// <summary>
        /// The explicit numbers fix each member's integer value. default(ThresholdSource) is
        /// Minimum (0), not the member named Default (4).
        /// </summary>
        public enum ThresholdSource
        {
            Minimum = 0,
            Selected = 1,
            Upper = 2,
            Lower = 3,
            Default = 4,
        }

        private double threshold;
        private Threshold.ThresholdSource source;

        [MethodImpl(MethodImplOptions.NoInlining)]
        [SpecialName]
        public double GetThreshold()
        {
            return this.threshold;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [SpecialName]
        private void SetThreshold(double value)
        {
            this.threshold = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [SpecialName]
        public Threshold.ThresholdSource GetSource()
        {
            return this.source;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [SpecialName]
        private void SetSource(Threshold.ThresholdSource value)
        {
            this.source = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public Threshold(double threshold, Threshold.ThresholdSource source)
        {
            this.SetThreshold(threshold);
            this.SetSource(source);
        }
    }
}
