/*
 * Holds shared fixed settings, conversion factors, numeric tolerances, status labels and display
 * symbols, and maps each listed gallery item kind to a numeric code through GetCodeValue. No
 * member keeps state: every field is a compile-time constant and the method is a plain switch, so
 * callers may use them in any order.
 */
using System;
using System.Runtime.CompilerServices;

namespace Codes {
    public static class StatusCodes
    {
        #region Public Constants

        /// <summary>
        /// As public consts, these values are copied into each assembly that reads them when it is
        /// built, so changing any constant here needs a rebuild of every dependent assembly; code
        /// guarded by these false flags runs only after editing them and rebuilding.
        /// </summary>
        public const bool LoggingEnabled = false;
        public const bool VerboseEnabled = false;
        public const int DisplayDigits = 9;
        public const int FullPercent = 100;
        public const int Precision = 4;
        /// <summary>
        /// Multiply degrees by this to get radians: for example 180 × (π / 180) gives π, and 90
        /// gives about 1.5708.
        /// </summary>
        public const double DegreesToRadians = Math.PI / 180;
        public const double LargeSentinel = 999999D;
        /// <summary>
        /// One tenth of MinorTolerance: 0.00005 against 0.0005.
        /// </summary>
        public const double Tolerance = 0.00005;
        /// <summary>
        /// Exactly 1 below LargeSentinel, 999998 against 999999.
        /// </summary>
        public const double NearLargeSentinel = 999998D;
        public const double MinorTolerance = 0.0005;
        /// <summary>
        /// Equals 1 plus the value of MinorTolerance, 0.0005.
        /// </summary>
        public const double ScaleFactor = 1.0005;
        public const double BaseMultiplier = 4;
        /// <summary>
        /// Absolute zero rounded to whole degrees, −273.15 °C to −273 and −459.67 °F to −460,
        /// stored as short.
        /// </summary>
        public const short AbsoluteZeroCelsius = -273;
        public const short AbsoluteZeroFahrenheit = -460;
        public const double PsiToKilopascal = 0.00689476;

        public const string StatusOk = "OK";
        public const string LoadErrorLabel = "ErrorLoad";
        public const string ErrorLabel = "Error";
        public const string WarningLabel = "Warning";

        /// <summary>
        /// These symbols are non-ASCII characters, so any text output that shows them needs a
        /// Unicode-capable encoding.
        /// </summary>
        public const string InfinitySymbol = "∞";
        public const string GreaterOrEqualSymbol = "≥";
        public const string BulletSymbol = "●";
        public const string PsiSymbol = "Ψ";
        public const string AlphaSymbol = "α";
        public const string DeltaSymbol = "δ";
        public const string GammaSymbol = "Ɣ";
        public const string DiamondSymbol = "♦";

        public const long PrimaryCode = 3298;
        public const long SecondaryCode = 3302;

        public const int FirstLimit = 836;
        public const int SecondLimit = 300;
        public const int ThirdLimit = 172;

        #endregion

        //=========================================================================================================================
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static long GetCodeValue( CodeKinds.GalleryItemCode kind) {
            // Each listed kind maps to its own fixed code, and no two cases share a value. The
            // codes do not follow case order: Focus gives 26 while Vec2, Add and Vec3 give 23, 24
            // and 25. Callers must therefore use this lookup rather than enum order or arithmetic.
            // Character's 5 is the only value below 15, and the rest lie between 15 and 52.
            // NoInlining keeps each lookup a real call that the JIT does not inline.
            switch (kind)
            {
                case CodeKinds.GalleryItemCode.Vec4:
                    return 15;


                case CodeKinds.GalleryItemCode.Character:
                    return 5;

                case CodeKinds.GalleryItemCode.Texture:
                    return 18;

                case CodeKinds.GalleryItemCode.StartTimer:
                    return 16;

                case CodeKinds.GalleryItemCode.StopTimer:
                    return 17;

                case CodeKinds.GalleryItemCode.ShadowMapping:
                    return 19;

                case CodeKinds.GalleryItemCode.MulMatrix:
                    return 20;

                case CodeKinds.GalleryItemCode.DotMul:
                    return 21;

                case CodeKinds.GalleryItemCode.Subtraction:
                    return 22;

                case CodeKinds.GalleryItemCode.Focus:
                    return 26;

                case CodeKinds.GalleryItemCode.Vec2:
                    return 23;

                case CodeKinds.GalleryItemCode.Add:
                    return 24;

                case CodeKinds.GalleryItemCode.Vec3:
                    return 25;

                case CodeKinds.GalleryItemCode.Dot:
                    return 27;

                case CodeKinds.GalleryItemCode.Dev:
                    return 28;

                case CodeKinds.GalleryItemCode.Negate:
                    return 29;

                case CodeKinds.GalleryItemCode.Wait:
                    return 30;

                case CodeKinds.GalleryItemCode.LessThan:
                    return 31;

                case CodeKinds.GalleryItemCode.Reset:
                    return 32;

                case CodeKinds.GalleryItemCode.Inc:
                    return 33;

                case CodeKinds.GalleryItemCode.Rand:
                    return 34;

                case CodeKinds.GalleryItemCode.Equal:
                    return 35;

                case CodeKinds.GalleryItemCode.GreaterThan:
                    return 36;

                case CodeKinds.GalleryItemCode.Curve:
                    return 37;

                case CodeKinds.GalleryItemCode.Torque:
                    return 38;

                case CodeKinds.GalleryItemCode.Temperature:
                    return 39;

                case CodeKinds.GalleryItemCode.Force:
                    return 40;

                case CodeKinds.GalleryItemCode.SetZero:
                    return 41;

                case CodeKinds.GalleryItemCode.Volume:
                    return 42;

                case CodeKinds.GalleryItemCode.TextureArray:
                    return 43;

                case CodeKinds.GalleryItemCode.Amplification:
                    return 44;

                case CodeKinds.GalleryItemCode.Vec1:
                    return 45;

                 case CodeKinds.GalleryItemCode.ProgressBar:
                    return 46;

                case CodeKinds.GalleryItemCode.CurveArray:
                    return 47;

                case CodeKinds.GalleryItemCode.ScaleMesh:
                    return 48;

                case CodeKinds.GalleryItemCode.Par:
                    return 49;

                case CodeKinds.GalleryItemCode.BoxMinMax:
                    return 50;

                case CodeKinds.GalleryItemCode.Parameter:
                    return 51;

                case CodeKinds.GalleryItemCode.Print:
                    return 52;
                // Any kind not listed, including integers cast to the enum that match no member,
                // yields -1. A negative result therefore marks an unmapped kind and must be
                // checked before the code is used.
                default:
                    return -1;
            }
        }
    } // public static class StatusCodes
} // namespace Codes
