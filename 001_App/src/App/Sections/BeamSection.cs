/*
 * Holds a section's six base values, each paired with a second value: Length with LoadX, Height
 * with LoadY, Depth with Moment, OffsetX with Shear, OffsetY with Twist, and Rotation with Warp.
 * It also holds a flipped flag, a scale and a factor. Each setter skips a value equal to the
 * current one; otherwise it stores the value and queues a change through the inherited
 * QueueChange, tagged with a decoded key and the constructor's placement. The snapshot methods
 * combine each pair into SectionSnapshot objects that cannot be changed after construction. The
 * reset and negate methods run several setters between BeginUpdate and EndUpdate.
 */
using System;
using System.Runtime.CompilerServices;
using System.Collections.Generic;
using App.Base;

namespace App.Sections
{
	[Serializable]
	public class BeamSection : BatchNotifier
	{
		/// <summary>
		/// Set only by the constructor, through a private setter, and passed along with every
		/// queued change.
		/// </summary>
		private ActionFlags.ChangeKind placement;

		private double length;

		private double height;

		private double depth;

		private double offsetX;

		private double offsetY;

		private double rotation;

		private bool flipped;

		private double loadX;

		private double loadY;

		private double moment;

		private double shear;

		private double twist;

		private double warp;

		/// <summary>
		/// In non-flipped snapshots, scale weights the base value and factor weights the paired
		/// value. The constructor sets them to 1.35 and 1.5.
		/// </summary>
		private double scale;

		private double factor;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public ActionFlags.ChangeKind Placement()
		{
			return placement;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void SetPlacement(ActionFlags.ChangeKind value)
		{
			placement = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public BeamSection(ActionFlags.ChangeKind type)
		{
			// The placement must be set first, because SetScale and SetFactor below already queue
			// changes that read Placement().
			SetPlacement(type);
			SetScale(1.35);
			SetFactor(1.5);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public double Length()
		{
			return length;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void SetLength(double value)
		{
			// A value within AlmostEquals of the current one is dropped and nothing is queued.
			// Every double setter except SetScale and SetFactor uses this guard.
			if (Units.UnitConversions.AlmostEquals(length, value))
			{
				return;
			}
			length = value;
			QueueChange(Resources2.StringTable.DecodeString(515876), Placement());
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public double Height()
		{
			return height;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void SetHeight(double value)
		{
			if (Units.UnitConversions.AlmostEquals(height, value))
			{
				return;
			}
			height = value;
			QueueChange(Resources2.StringTable.DecodeString(515884), Placement());
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public double Depth()
		{
			return depth;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void SetDepth(double value)
		{
			if (Units.UnitConversions.AlmostEquals(depth, value))
			{
				return;
			}
			depth = value;
			QueueChange(Resources2.StringTable.DecodeString(515894), Placement());
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public double OffsetX()
		{
			return offsetX;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void SetOffsetX(double value)
		{
			if (Units.UnitConversions.AlmostEquals(offsetX, value))
			{
				return;
			}
			offsetX = value;
			QueueChange(Resources2.StringTable.DecodeString(515904), Placement());
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public double OffsetY()
		{
			return offsetY;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void SetOffsetY(double value)
		{
			if (Units.UnitConversions.AlmostEquals(offsetY, value))
			{
				return;
			}
			offsetY = value;
			QueueChange(Resources2.StringTable.DecodeString(515914), Placement());
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public double Rotation()
		{
			return rotation;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void SetRotation(double value)
		{
			if (Units.UnitConversions.AlmostEquals(rotation, value))
			{
				return;
			}
			rotation = value;
			QueueChange(Resources2.StringTable.DecodeString(515924), Placement());
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool IsFlipped()
		{
			return flipped;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void SetFlipped(bool value)
		{
			// A plain equality check, so re-setting the same flag queues nothing.
			if (flipped == value)
			{
				return;
			}
			flipped = value;
			QueueChange(Resources2.StringTable.DecodeString(515934), Placement());
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public double LoadX()
		{
			return loadX;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void SetLoadX(double value)
		{
			if (Units.UnitConversions.AlmostEquals(loadX, value))
			{
				return;
			}
			loadX = value;
			QueueChange(Resources2.StringTable.DecodeString(515964), Placement());
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public double LoadY()
		{
			return loadY;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void SetLoadY(double value)
		{
			if (Units.UnitConversions.AlmostEquals(loadY, value))
			{
				return;
			}
			loadY = value;
			QueueChange(Resources2.StringTable.DecodeString(515972), Placement());
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public double Moment()
		{
			return moment;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void SetMoment(double value)
		{
			if (Units.UnitConversions.AlmostEquals(moment, value))
			{
				return;
			}
			moment = value;
			QueueChange(Resources2.StringTable.DecodeString(515982), Placement());
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public double Shear()
		{
			return shear;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void SetShear(double value)
		{
			if (Units.UnitConversions.AlmostEquals(shear, value))
			{
				return;
			}
			shear = value;
			QueueChange(Resources2.StringTable.DecodeString(515992), Placement());
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public double Twist()
		{
			return twist;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void SetTwist(double value)
		{
			if (Units.UnitConversions.AlmostEquals(twist, value))
			{
				return;
			}
			twist = value;
			QueueChange(Resources2.StringTable.DecodeString(516002), Placement());
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public double Warp()
		{
			return warp;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void SetWarp(double value)
		{
			if (Units.UnitConversions.AlmostEquals(warp, value))
			{
				return;
			}
			warp = value;
			QueueChange(Resources2.StringTable.DecodeString(516012), Placement());
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public double Scale()
		{
			return scale;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void SetScale(double value)
		{
			// Uses exact equality, unlike the AlmostEquals guard elsewhere. Since scale starts at
			// 0.0, the constructor's SetScale(1.35) always stores the value and queues a change.
			if (scale == value)
			{
				return;
			}
			scale = value;
			QueueChange(Resources2.StringTable.DecodeString(516022), Placement());
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public double Factor()
		{
			return factor;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void SetFactor(double value)
		{
			if (factor == value)
			{
				return;
			}
			factor = value;
			QueueChange(Resources2.StringTable.DecodeString(516038), Placement());
		}

		/// <summary>
		/// Calculates load factors in all load vectors.
		/// </summary>
		/// <param name="loadReversalX">From -100 to 100 percent. Use value less than 0 to apply or increase the load along the negative X axis.</param>
		/// <param name="loadReversalY">From -100 to 100 percent. Use value less than 0 to apply or increase the load along the negative Y axis.</param>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public IEnumerable<SectionSnapshot> EnumerateSnapshots(int loadReversalX, int loadReversalY)
		{
			// As an iterator, this body runs only when the result is enumerated, so it reads the
			// values and IsFlipped at that time, not at the call. A flipped section first yields
			// the raw values through the six-argument constructor, which leaves factor and moment
			// as NaN.
			if (IsFlipped())
			{
				yield return new SectionSnapshot(Length(), Height(), Depth(), OffsetX(), OffsetY(), Rotation());
				// Extra snapshots appear only if at least one reversal is positive and Height or
				// Depth is not near zero. With both reversals at 0 or below, only the raw snapshot
				// is yielded.
				if ((loadReversalX > 0 || loadReversalY > 0) && (!Units.UnitConversions.IsNearZero(Height()) || !Units.UnitConversions.IsNearZero(Depth())))
				{
					// The expression reduces to Height*(100-2r)/100. For r=25 it gives
					// 0.75H-0.25H=0.5H, for r=50 it gives 0, and for r=-10 it gives
					// 1.1H+0.1H=1.2H. The second snapshot varies Height, the third varies Depth,
					// and the fourth varies both.
					yield return new SectionSnapshot(Length(), Height() * (100 - loadReversalX) / 100.0 - Height() * loadReversalX / 100.0, Depth(), OffsetX(), OffsetY(), Rotation());
					yield return new SectionSnapshot(Length(), Height(), Depth() * (100 - loadReversalY) / 100.0 - Depth() * loadReversalY / 100.0, OffsetX(), OffsetY(), Rotation());
					yield return new SectionSnapshot(Length(), Height() * (100 - loadReversalX) / 100.0 - Height() * loadReversalX / 100.0, Depth() * (100 - loadReversalY) / 100.0 - Depth() * loadReversalY / 100.0, OffsetX(), OffsetY(), Rotation());
				}
				// Ends the sequence so a flipped section never reaches the weighted snapshots
				// below.
				yield break;
			}
			// The full combination is Scale*base + Factor*paired. For example, with Length 2,
			// LoadX 4 and the default weights, 1.35*2 + 1.5*4 = 8.7. Scale and Factor are passed
			// as the seventh and eighth arguments.
			yield return new SectionSnapshot(Scale() * Length() + Factor() * LoadX(), Scale() * Height() + Factor() * LoadY(), Scale() * Depth() + Factor() * Moment(), Scale() * OffsetX() + Factor() * Shear(), Scale() * OffsetY() + Factor() * Twist(), Scale() * Rotation() + Factor() * Warp(), Scale(), Factor());
			// Same combination with the base weight at 1.0. In the example it gives 2 + 6 = 8.
			yield return new SectionSnapshot(1.0 * Length() + Factor() * LoadX(), 1.0 * Height() + Factor() * LoadY(), 1.0 * Depth() + Factor() * Moment(), 1.0 * OffsetX() + Factor() * Shear(), 1.0 * OffsetY() + Factor() * Twist(), 1.0 * Rotation() + Factor() * Warp(), 1.0, Factor());
			// Same combination with the paired values weighted 0.0. In the example it gives 1.35*2
			// = 2.7.
			yield return new SectionSnapshot(Scale() * Length() + 0.0 * LoadX(), Scale() * Height() + 0.0 * LoadY(), Scale() * Depth() + 0.0 * Moment(), Scale() * OffsetX() + 0.0 * Shear(), Scale() * OffsetY() + 0.0 * Twist(), Scale() * Rotation() + 0.0 * Warp(), Scale(), 0.0);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public IEnumerable<SectionSnapshot> GetSnapshots()
		{
			// With both reversals at 0, a flipped section yields one snapshot and any other
			// section yields three.
			return EnumerateSnapshots(0, 0);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public SectionSnapshot ComputeSnapshot()
		{
			// Gives the same values as the first element of EnumerateSnapshots, without building
			// an iterator.
			if (IsFlipped())
			{
				return new SectionSnapshot(Length(), Height(), Depth(), OffsetX(), OffsetY(), Rotation());
			}
			return new SectionSnapshot(Scale() * Length() + Factor() * LoadX(), Scale() * Height() + Factor() * LoadY(), Scale() * Depth() + Factor() * Moment(), Scale() * OffsetX() + Factor() * Shear(), Scale() * OffsetY() + Factor() * Twist(), Scale() * Rotation() + Factor() * Warp(), Scale(), Factor());
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public SectionSnapshot ComputeNormalizedSnapshot()
		{
			if (IsFlipped())
			{
				// Divides every raw value by Scale. For example, Length 2.7 with Scale 1.35 gives
				// 2. A Scale of 0 gives infinities or NaN under IEEE division.
				return new SectionSnapshot(Length() / Scale(), Height() / Scale(), Depth() / Scale(), OffsetX() / Scale(), OffsetY() / Scale(), Rotation() / Scale(), 1.0, 1.0);
			}
			// Adds each pair with weight 1 and ignores Scale and Factor. Both weight arguments are
			// 1.0.
			return new SectionSnapshot(Length() + LoadX(), Height() + LoadY(), Depth() + Moment(), OffsetX() + Shear(), OffsetY() + Twist(), Rotation() + Warp(), 1.0, 1.0);
		}

		/// <summary>
		/// Clears all load factors.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void ResetAll()
		{
			// The finally block makes sure EndUpdate runs even if one of the setters throws.
			BeginUpdate();
			try
			{
				// Zeroes the twelve paired values. Scale, Factor, the flipped flag and the
				// placement are left unchanged.
				SetLength(0.0);
				SetLoadX(0.0);
				SetHeight(0.0);
				SetLoadY(0.0);
				SetDepth(0.0);
				SetMoment(0.0);
				SetOffsetX(0.0);
				SetShear(0.0);
				SetOffsetY(0.0);
				SetTwist(0.0);
				SetRotation(0.0);
				SetWarp(0.0);
			}
			finally
			{
				EndUpdate();
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void NegateLengthAndLoadX()
		{
			BeginUpdate();
			try
			{
				// Negating both members of a pair also negates their sum. For example, 2 + 4 = 6
				// becomes -2 + -4 = -6, so every Scale/Factor combination of that pair changes
				// sign.
				SetLength(-Length());
				SetLoadX(-LoadX());
			}
			finally
			{
				EndUpdate();
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void NegateHeightAndLoadY()
		{
			BeginUpdate();
			try
			{
				SetHeight(-Height());
				SetLoadY(-LoadY());
			}
			finally
			{
				EndUpdate();
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void NegateDepthAndMoment()
		{
			BeginUpdate();
			try
			{
				SetDepth(-Depth());
				SetMoment(-Moment());
			}
			finally
			{
				EndUpdate();
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void NegateRotationAndWarp()
		{
			BeginUpdate();
			try
			{
				SetRotation(-Rotation());
				SetWarp(-Warp());
			}
			finally
			{
				EndUpdate();
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void NegateOffsetXAndShear()
		{
			BeginUpdate();
			try
			{
				SetOffsetX(-OffsetX());
				SetShear(-Shear());
			}
			finally
			{
				EndUpdate();
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void NegateOffsetYAndTwist()
		{
			BeginUpdate();
			try
			{
				SetOffsetY(-OffsetY());
				SetTwist(-Twist());
			}
			finally
			{
				EndUpdate();
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool IsWithinLimits()
		{
			// A flipped section only needs Height and Depth near zero. Otherwise LoadY and Moment
			// must also be near zero. Length, LoadX, the offsets, Rotation and their paired values
			// are never checked.
			if (IsFlipped())
			{
				return Units.UnitConversions.IsNearZero(Height()) && Units.UnitConversions.IsNearZero(Depth());
			}
			return Units.UnitConversions.IsNearZero(Height()) && Units.UnitConversions.IsNearZero(Depth()) && Units.UnitConversions.IsNearZero(LoadY()) && Units.UnitConversions.IsNearZero(Moment());
		}

		/// <summary>
		/// Holds one set of six combined values plus a factor and a moment. All setters are
		/// private, so the values can only be set by a constructor.
		/// </summary>
		public class SectionSnapshot
		{
			private double length;

			private double height;

			private double depth;

			private double offsetX;

			private double offsetY;

			private double rotation;

			private double moment;

			private double factor;

			[MethodImpl(MethodImplOptions.NoInlining)]
			public double Length()
			{
				return length;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			private void SetLength(double value)
			{
				length = value;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public double Height()
			{
				return height;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			private void SetHeight(double value)
			{
				height = value;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public double Depth()
			{
				return depth;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			private void SetDepth(double value)
			{
				depth = value;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public double OffsetX()
			{
				return offsetX;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			private void SetOffsetX(double value)
			{
				offsetX = value;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public double OffsetY()
			{
				return offsetY;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			private void SetOffsetY(double value)
			{
				offsetY = value;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public double Rotation()
			{
				return rotation;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			private void SetRotation(double value)
			{
				rotation = value;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public double Moment()
			{
				return moment;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			private void SetMoment(double value)
			{
				moment = value;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public double Factor()
			{
				return factor;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			private void SetFactor(double value)
			{
				factor = value;
			}

			/// <summary>
			/// The seventh argument goes to factor and the eighth goes to moment.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			public SectionSnapshot(double length, double height, double depth, double offsetX, double offsetY, double rotation, double factor, double moment)
			{
				SetLength(length);
				SetHeight(height);
				SetDepth(depth);
				SetOffsetX(offsetX);
				SetOffsetY(offsetY);
				SetRotation(rotation);
				SetMoment(moment);
				SetFactor(factor);
			}

			/// <summary>
			/// Fills factor and moment with NaN. Callers can use double.IsNaN to tell a raw
			/// snapshot from a weighted one.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			public SectionSnapshot(double length, double height, double depth, double offsetX, double offsetY, double rotation)
				: this(length, height, depth, offsetX, offsetY, rotation, double.NaN, double.NaN)
			{
			}
		}

		/// <summary>
		/// The loads of the fire situation carry no partial factors: each pair is added with weight 1,
		/// as in ComputeNormalizedSnapshot.
		/// </summary>
		public IEnumerable<double> FireLoads()
		{
			// Evaluated lazily in this fixed order. The sums ignore IsFlipped, Scale and Factor,
			// so they match the non-flipped branch of ComputeNormalizedSnapshot even for a flipped
			// section.
			yield return Length() + LoadX();
			yield return Height() + LoadY();
			yield return Depth() + Moment();
			yield return OffsetX() + Shear();
			yield return OffsetY() + Twist();
			yield return Rotation() + Warp();
		}

		/// <summary>
		/// The refresh methods report the current value again, so that views redraw the force or
		/// moment from what the section holds.
		/// </summary>
		public void RefreshFirstForce()
		{
			// Queues a change without touching any field or passing through a setter's equality
			// guard, so it fires even when nothing changed. It reuses the key that SetLength
			// queues.
			QueueChange(Resources2.StringTable.DecodeString(515876), Placement());
		}

		public void RefreshSecondForce()
		{
			// Reuses the key that SetDepth queues.
			QueueChange(Resources2.StringTable.DecodeString(515894), Placement());
		}

		public void RefreshMoment()
		{
			// Reuses the key that SetOffsetX queues.
			QueueChange(Resources2.StringTable.DecodeString(515904), Placement());
		}
	}
}
