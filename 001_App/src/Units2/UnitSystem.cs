/*
 * Abstract description of a unit system: unit label strings, a composite format string per
 * quantity, and a Quantity name. Two factories each return a new instance. Equality, hashing and
 * the == and != operators depend only on the protected Code, so instances of any subclasses with
 * the same Code count as the same system.
 */
using System;
using Measurements;
using Units.Defaults;

namespace Units2 {
    [Serializable]
    public abstract class UnitSystem : IEquatable<UnitSystem> {
        public static UnitSystem CreateAlternateUnits() {
            // Each call returns a new object. Compare results with == or Equals, which go by Code
            // rather than by reference.
            return new UnitLabels();
        }
        public static UnitSystem CreateDefaultUnits() {
            // Also returns a new DefaultUnitSystem on every call, so the ToCelsius callers in the
            // timing entries build one per read.
            return new DefaultUnitSystem();
        }
        public abstract string Force {
            get;
        }
        public abstract string Moment {
            get;
        }
        public abstract string SettingTorque {
            get;
        }
        public abstract string PressureMPa {
            get;
        }
        public abstract string Length {
            get;
        }
        public abstract string Area {
            get;
        }
        public abstract string Pressure {
            get;
        }
        public abstract string PrecisionForce {
            // The precision members return composite format strings for string.Format, such as
            // "{0:0.##}" in the default system.
            get;
        }
        public abstract string PrecisionPressure {
            get;
        }
        public abstract string PrecisionYieldStress {
            get;
        }
        public abstract string PrecisionMoment {
            get;
        }
        public abstract string PrecisionSettingTorque {
            get;
        }
        public abstract string PrecisionLength {
            get;
        }
        public abstract string PrecisionLengthHef {
            get;
        }
        public abstract string PrecisionThickness {
            get;
        }
        public abstract string PrecisionDetailedThickness {
            get;
        }
        public abstract string PrecisionArea {
            get;
        }
        public abstract string PrecisionDetailedArea {
            get;
        }
        public abstract string PrecisionPsi {
            get;
        }
        public abstract string Quantity {
            get;
        }

        /// <summary>
        /// Holds 0 unless a subclass constructor sets it. DefaultUnitSystem sets 1.
        /// </summary>
        protected int Code;
        public bool Equals(UnitSystem other) {
            if (other == null) {
                return false;
            }
            if (ReferenceEquals(this, other)) {
                return true;
            }
            // Only Code is compared, not the runtime type.
            return other.Code == this.Code;
        }
        public override bool Equals(object obj) {
            if (obj == null) {
                return false;
            }
            if (ReferenceEquals(this, obj)) {
                return true;
            }
            return obj is UnitSystem && Equals((UnitSystem)obj);
        }
        public override int GetHashCode() {
            return Code;
        }
        public static bool operator ==(UnitSystem a, UnitSystem b) {
            // The static object.Equals checks for null first and then calls the virtual Equals.
            // Two null operands compare equal.
            return Equals(a, b);
        }
        public static bool operator !=(UnitSystem a, UnitSystem b) {
            return !Equals(a, b);
        }
    }
}
