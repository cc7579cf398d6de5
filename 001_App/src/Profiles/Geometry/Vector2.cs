/*
 * Implements a serializable 2-D point with double coordinates. Equality treats coordinates as
 * equal within the UnitConversions tolerance, and == and != route through it. Arithmetic operators
 * return new instances. The class also converts to Vector2D and PointF and measures length and
 * distance to a line.
 */
using Geometry;
using System;
using System.Drawing;
using System.Runtime.CompilerServices;
using Units;
using Resources2;

namespace Profiles.Geometry
{
	[Serializable]
	public class Vector2
	{
		private double x;

		private double y;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public double GetX()
		{
			return x;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void SetX(double value)
		{
			x = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public double GetY()
		{
			return y;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void SetY(double value)
		{
			y = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool IsZero()
		{
			// Both coordinates must be within 1E-12 of zero.
			if (Math.Abs(GetX()) < 1E-12)
			{
				return Math.Abs(GetY()) < 1E-12;
			}
			return false;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static Vector2 Zero()
		{
			return new Vector2(0.0, 0.0);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public Vector2(double x, double y)
		{
			SetX(x);
			SetY(y);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override string ToString()
		{
			return string.Format(StringTable.DecodeString(516068), GetX(), GetY());
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override bool Equals(object other)
		{
			if ((object)other == null)
			{
				return false;
			}
			if ((object)this == other)
			{
				return true;
			}
			// Requires the exact runtime type, so an instance of a derived class never equals a
			// Vector2.
			if (other.GetType() != typeof(Vector2))
			{
				return false;
			}
			return IsEqualTo((Vector2)other);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool IsEqualTo(Vector2 other)
		{
			if ((object)other == null)
			{
				return false;
			}
			if ((object)this == (object)other)
			{
				return true;
			}
			if (UnitConversions.AlmostEquals(other.GetX(), GetX()))
			{
				return UnitConversions.AlmostEquals(other.GetY(), GetY());
			}
			return false;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override int GetHashCode()
		{
			return GetX().GetHashCode() * 397 ^ GetY().GetHashCode();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static bool operator ==(Vector2 left, Vector2 right)
		{
			// object.Equals handles nulls on either side before calling the overridden Equals.
			return object.Equals(left, right);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static bool operator !=(Vector2 left, Vector2 right)
		{
			return !object.Equals(left, right);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static Vector2 operator +(Vector2 left, Vector2 right)
		{
			return new Vector2(left.GetX() + right.GetX(), left.GetY() + right.GetY());
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static Vector2 operator -(Vector2 left, Vector2 right)
		{
			return new Vector2(left.GetX() - right.GetX(), left.GetY() - right.GetY());
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public Vector2D ToDoublePoint()
		{
			return new Vector2D(GetX(), GetY());
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public double Length()
		{
			return Math.Sqrt(GetX() * GetX() + GetY() * GetY());
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public PointF ToPointF()
		{
			// Narrows both coordinates to float, so precision is lost.
			return new PointF((float)GetX(), (float)GetY());
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public double DistanceToLine(Vector2 lineStart, Vector2 lineEnd)
		{
			// The line is written as dy*x + dx*y + cross = 0, and the result is the absolute
			// normalized value at this point; for example, a line from (0,0) to (2,0) and a point
			// (1,3) give |0 + 2*3 + 0| / 2 = 3.
			double dy = lineStart.GetY() - lineEnd.GetY();
			double dx = lineEnd.GetX() - lineStart.GetX();
			double cross = lineStart.GetX() * lineEnd.GetY() - lineEnd.GetX() * lineStart.GetY();
			return Math.Abs((dy * GetX() + dx * GetY() + cross) / Math.Sqrt(dy * dy + dx * dx));
		}
	}
}
