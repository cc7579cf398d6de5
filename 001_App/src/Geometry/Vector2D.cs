/*
 * An immutable 2D vector of doubles with tolerance-based equality, addition and subtraction, and
 * conversion to a Vector2 point. Its coordinates are set only by the constructor.
 */
using System;
using Profiles.Geometry;

namespace Geometry
{
	[Serializable]
	public class Vector2D
	{
		private double x;

		private double y;

		public double X()
		{
			return x;
		}

		private void SetX(double value)
		{
			x = value;
		}

		public double Y()
		{
			return y;
		}

		private void SetY(double value)
		{
			y = value;
		}

		public bool IsZero()
		{
			// A vector counts as zero only when both components are below 1E-12 in magnitude, so
			// (1E-13, 0) is zero but (1E-11, 0) is not.
			if (Math.Abs(X()) < 1E-12)
			{
				return Math.Abs(Y()) < 1E-12;
			}
			return false;
		}

		public static Vector2D Zero()
		{
			return new Vector2D(0.0, 0.0);
		}

		public Vector2D(double x, double y)
		{
			SetX(x);
			SetY(y);
		}

		public override string ToString()
		{
			return string.Format(Resources2.StringTable.DecodeString(517206), X(), Y());
		}

		public override bool Equals(object other)
		{
			if (other == null)
			{
				return false;
			}
			if ((object)this == other)
			{
				return true;
			}
			// Requires the exact type Vector2D, so an instance of a derived class is never equal
			// to a Vector2D.
			if (other.GetType() != typeof(Vector2D))
			{
				return false;
			}
			return IsEqualTo((Vector2D)other);
		}

		public bool IsEqualTo(Vector2D other)
		{
			if ((object)other == null)
			{
				return false;
			}
			if ((object)this == (object)other)
			{
				return true;
			}
			// Each component is compared with AlmostEquals, not with ==.
			if (Units.UnitConversions.AlmostEquals(other.X(), X()))
			{
				return Units.UnitConversions.AlmostEquals(other.Y(), Y());
			}
			return false;
		}

		public override int GetHashCode()
		{
			return X().GetHashCode() * 397 ^ Y().GetHashCode();
		}

		public static bool operator ==(Vector2D a, Vector2D b)
		{
			// object.Equals returns true when both are null and false when only one is null, and
			// otherwise calls Equals.
			return object.Equals(a, b);
		}

		public static bool operator !=(Vector2D a, Vector2D b)
		{
			return !object.Equals(a, b);
		}

		public static Vector2D operator +(Vector2D a, Vector2D b)
		{
			// A null operand throws NullReferenceException.
			return new Vector2D(a.X() + b.X(), a.Y() + b.Y());
		}

		public static Vector2D operator -(Vector2D a, Vector2D b)
		{
			return new Vector2D(a.X() - b.X(), a.Y() - b.Y());
		}

		public Vector2 ToPoint()
		{
			return new Vector2(X(), Y());
		}
	}
}
