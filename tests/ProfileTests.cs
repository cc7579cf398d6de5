using System;
using Xunit;

namespace Tests
{
    public class ProfileTests
    {
        // The profile builder makes a lip channel from a catalog row as width, height and flange
        // thickness; its flange faces fall at 14 % from the web to the tips.
        [Fact]
        public void LipChannelFlangeFaceHasTheFourteenPercentSlope()
        {
            Profiles.Geometry.Vector2[] contour, holes;
            new Profiles.LipChannel.LipChannelProfile("I", 100, 200, 10, 1, null).CalcContour(out contour, out holes);
            // The longest edge within the lower right quarter, above the bottom face, is the
            // straight part of the lower flange face between its two roundings.
            double longest = 0, slope = 0;
            for (int i = 0; i < contour.Length; i++)
            {
                var a = contour[i];
                var b = contour[(i + 1) % contour.Length];
                if (a.GetX() <= 0 || b.GetX() <= 0 || a.GetY() >= 0 || b.GetY() >= 0 || a.GetY() == -100 || b.GetY() == -100)
                    continue;
                double length = Math.Sqrt(Math.Pow(b.GetX() - a.GetX(), 2) + Math.Pow(b.GetY() - a.GetY(), 2));
                if (length > longest)
                {
                    longest = length;
                    slope = Math.Abs((b.GetY() - a.GetY()) / (b.GetX() - a.GetX()));
                }
            }
            Assert.Equal(0.14, slope, 6);
        }
    }
}
