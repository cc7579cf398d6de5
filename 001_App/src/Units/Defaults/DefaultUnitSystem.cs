/*
 * A default unit system: unit suffixes with size markup, composite format strings that set the
 * decimals shown for each quantity, and Code 1. Code outside the assembly reaches it through
 * UnitSystem.CreateDefaultUnits. Because equality uses Code, every DefaultUnitSystem equals every
 * other.
 */
using System;
using Units2;

namespace Units.Defaults {
    [Serializable]
    internal class DefaultUnitSystem : UnitSystem {
        public DefaultUnitSystem() {
            // Code is the identity that UnitSystem.Equals and GetHashCode use. Any other subclass
            // given Code 1 would compare equal to this one.
            Code = 1;
        }
        public override string Force {
            get {
                // Each unit string starts with a space so it can be appended directly after a
                // number.
                return @"<size=9> kN</size>";
            }
        }
        public override string Moment {
            get {
                return @"<size=9> kNm</size>";
            }
        }
        public override string SettingTorque {
            get {
                return @"<size=9> Nm</size>";
            }
        }
        public override string PressureMPa {
            get {
                return @"<size=9> MPa</size>";
            }
        }
        public override string Length {
            get {
                return @"<size=9> mm</size>";
            }
        }
        public override string Area {
            get {
                // The sup tag renders the exponent of square millimetres.
                return @"<size=9> mm<sup size=6>2</sup></size>";
            }
        }
        public override string Pressure {
            get {
                return @"<size=9> mm</size><size=9>(H)</size>";
            }
        }
        public override string PrecisionForce {
            get {
                // A composite format for string.Format. 12.345 becomes "12.35", 12.5 becomes
                // "12.5", and 12 becomes "12".
                return "{0:0.##}";
            }
        }
        public override string PrecisionPressure {
            get {
                // Allows up to four decimals, so 0.123456 becomes "0.1235".
                return "{0:0.####}";
            }
        }
        public override string PrecisionYieldStress {
            get {
                return "{0:0.#}";
            }
        }
        public override string PrecisionMoment {
            get {
                return "{0:0.##}";
            }
        }
        public override string PrecisionSettingTorque {
            get {
                return "{0:0.##}";
            }
        }
        public override string PrecisionLength {
            get {
                return "{0:0.#}";
            }
        }
        public override string PrecisionLengthHef {
            get {
                // Delegates to PrecisionLength, so changing that format changes this one too.
                return PrecisionLength;
            }
        }
        public override string PrecisionThickness {
            get {
                return "{0:0.##}";
            }
        }
        public override string PrecisionDetailedThickness {
            get {
                return "{0:0.###}";
            }
        }
        public override string PrecisionArea {
            get {
                return "{0:0.#}";
            }
        }
        public override string PrecisionDetailedArea {
            get {
                return "{0:0.##}";
            }
        }
        public override string PrecisionPsi {
            get {
                return "{0:0.#}";
            }
        }
        public override int GetHashCode() {
            // Returns Code, the same as the base GetHashCode.
            return Code;
        }
        public override string Quantity {
            get {
                return "SI";
            }
        }
    }
}
