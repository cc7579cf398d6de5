/*
 * Solves the equilibrium of a plate held by a group of dowels under an axial force and two bending
 * moments. It searches for the neutral axis angle, the strain gradient and the compression depth
 * at which the axial force and both moments balance, then returns the dowel tension forces and the
 * compression resultant. AnalyzeDowelGroup picks an angle bracket and drives three nested static
 * solvers: SolveNeutralAxisAngle (angle), SolveStrainGradient (gradient) and SolveCompressionDepth
 * (depth). The solvers share one DesignState passed by reference, while geometry scratch values
 * such as the last perpendicular foot, the angle in radians and the gradient live in instance
 * fields. Compression comes from closed-form zone formulas for rectangular and corner-standing
 * square plates, and from strips for round ones.
 */
using System;
namespace Anchorage
{
	public class DowelGroupAnalysis
	{
		/// <summary>
		/// Neutral axis angle in radians, kept in step with DesignState.Alfa. Every caller sets it
		/// before running a solver, because the geometry in SolveCompressionDepth reads this field
		/// rather than Alfa.
		/// </summary>
		private double alphaRadians;
		/// <summary>
		/// Angle in degrees whose tangent becomes strainGradient. SolveNeutralAxisAngle resets it
		/// to 1e-7 on each pass, and SolveStrainGradient then iterates it.
		/// </summary>
		private double strainAngle;
		private double strainAngleRadians;
		/// <summary>
		/// Stress per unit distance from the neutral axis. Every point and dowel stress is computed
		/// as sign × distance × strainGradient, so with a positive gradient the compressed side is
		/// negative.
		/// </summary>
		private double strainGradient;
		private double normalAngle;
		private double lineAngle;
		/// <summary>
		/// Target strip width for CircularPlateCompression, picked from depth bands in
		/// SolveCompressionDepth so that deeper zones use coarser strips.
		/// </summary>
		private double integrationStep;
		private double currentX;
		/// <summary>
		/// End point of the first line in IntersectLines. It is kept between calls: mode 0
		/// recomputes it, and any other mode would reuse the value from the previous call.
		/// </summary>
		private double firstLineEndX;
		private double currentY;
		private double firstLineEndY;
		private double lineX;
		private double secondLineEndX;
		private double lineY;
		private double secondLineEndY;
		/// <summary>
		/// Foot of the perpendicular found by the last IntersectLines call. IsOnCompressionSide
		/// reads footX and footY, so both must come from the same point's projection.
		/// </summary>
		private double footX;
		private double footY;
		private int intersectMode;
		/// <summary>
		/// Set by CircularPlateCompression when the whole disc lies in compression.
		/// </summary>
		private bool circleFullyCompressed;
		/// <summary>
		/// Scratch side flag that SolveCompressionDepth fills through IsOnCompressionSide for each
		/// dowel before copying it into dowelCompressed.
		/// </summary>
		private bool isCompressed;
		/// <summary>
		/// Per-point and per-dowel compressed flags, sized four and nine by the constructor and
		/// cleared at the start of AnalyzeDowelGroup.
		/// </summary>
		private bool[] pointCompressed;
		private bool[] dowelCompressed;
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private double Square(double value)
		{
			return value * value;
		}
		/// <summary>
		/// Intersects two lines, each given by a point and a direction angle in radians, and writes
		/// the crossing into intersectX and intersectY. A second point is placed 50 units along
		/// each direction with the sine term subtracted, so an angle of π/2 points toward smaller
		/// y. Callers pass a normal (alpha + π/2) through the point of interest and the axis
		/// direction alpha through a point on the neutral axis, so the result is the foot of the
		/// perpendicular from that point. Parallel lines, including two vertical ones, yield
		/// -999999 for both outputs.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void IntersectLines(double x1, double y1, double x2, double y2, double angle1, double angle2, int mode, ref double intersectX, ref double intersectY)
		{
			// Only mode 0 recomputes the first line's end point; every call in this class passes
			// 0.
			if (mode == 0)
			{
				this.firstLineEndX = x1 + 50 * Math.Cos(angle1);
				this.firstLineEndY = y1 - 50 * Math.Sin(angle1);
			}
			this.secondLineEndX = x2 + 50 * Math.Cos(angle2);
			this.secondLineEndY = y2 - 50 * Math.Sin(angle2);
			// A line counts as vertical when its 50-unit run in x is below 5e-05, which is roughly
			// within 1e-6 radians of vertical. Two such lines never meet.
			if (Math.Abs(this.firstLineEndX - x1) < 5e-05 && Math.Abs(this.secondLineEndX - x2) < 5e-05)
			{
				intersectX = -999999;
				intersectY = -999999;
			}
			else
			{
				// When exactly one line is vertical, x is fixed by that line and y is read off the
				// other. Example: the first line through (0,0) at π/2 and the second through
				// (10,5) at 0 give slope 0, so the foot is (0,5).
				if (Math.Abs(this.firstLineEndX - x1) < 5e-05 || Math.Abs(this.secondLineEndX - x2) < 5e-05)
				{
					if (Math.Abs(this.firstLineEndX - x1) < 5e-05)
					{
						intersectX = x1;
						intersectY = y2 + (intersectX - x2) * (this.secondLineEndY - y2) / (this.secondLineEndX - x2);
					}
					if (Math.Abs(this.secondLineEndX - x2) < 5e-05)
					{
						intersectX = x2;
						intersectY = y1 + (intersectX - x1) * (this.firstLineEndY - y1) / (this.firstLineEndX - x1);
					}
				}
				else
				{
					// Both slopes come from the 50-unit end points. Slopes equal within 5e-05 are
					// treated as parallel and yield the sentinel.
					double slope1 = (this.firstLineEndY - y1) / (this.firstLineEndX - x1);
					double slope2 = (this.secondLineEndY - y2) / (this.secondLineEndX - x2);
					if (Math.Abs(slope1 - slope2) < 5e-05)
					{
						intersectX = -999999;
						intersectY = -999999;
					}
					else
					{
						// Solves y1 + s1(x − x1) = y2 + s2(x − x2) for x, then takes y from the
						// first line.
						intersectX = (y2 - y1 + slope1 * x1 - slope2 * x2) / (slope1 - slope2);
						intersectY = y1 + (intersectX - x1) * slope1;
					}
				}
			}
		}
		/// <summary>
		/// Returns the coordinates and 1-based index of the plate point at the greatest
		/// perpendicular distance from a line of direction alpha laid through a corner of a 100000
		/// × 100000 frame. The corner is chosen by the quadrant of alphaDegrees, so the line always
		/// lies on one fixed side of any plate inside the frame. SolveCompressionDepth then
		/// measures the compression depth from this point. Ties keep the earlier point. If no
		/// distance exceeds zero, the ref outputs keep their incoming values. alphaDegrees and
		/// alpha must describe the same angle.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void FindFarthestPoint(double alphaDegrees, double alpha, int pointCount, double[] xs, double[] ys, ref double farthestX, ref double farthestY, ref int farthestIndex)
		{
			double maxDistance = 0;
			int count = pointCount;
			for (int index = 1; index <= count; index++)
			{
				this.currentX = xs[index - 1];
				this.currentY = ys[index - 1];
				this.normalAngle = alpha + 1.5707963267948966;
				// Quadrant bands: [0,90] uses the origin, (90,180] uses (0,100000), (180,270] uses
				// (100000,100000), and anything else uses (100000,0). At 0°, for example, the line
				// is y = 0, so the point with the largest y is picked.
				if (alphaDegrees >= 0 && alphaDegrees <= 90)
				{
					this.lineX = 0;
					this.lineY = 0;
				}
				else if (alphaDegrees > 90 && alphaDegrees <= 180)
				{
					this.lineX = 0;
					this.lineY = 100000;
				}
				else if (alphaDegrees > 180 && alphaDegrees <= 270)
				{
					this.lineX = 100000;
					this.lineY = 100000;
				}
				else
				{
					this.lineX = 100000;
					this.lineY = 0;
				}
				this.lineAngle = alpha;
				this.intersectMode = 0;
				// Projects the point onto the reference line. The normal through the point and the
				// line meet at the foot stored in footX and footY.
				this.IntersectLines(this.currentX, this.currentY, this.lineX, this.lineY, this.normalAngle, this.lineAngle, this.intersectMode, ref this.footX, ref this.footY);
				double distance = Math.Sqrt(this.Square(this.currentX - this.footX) + this.Square(this.currentY - this.footY));
				// The comparison is strict, so the first of several equally distant points wins.
				if (distance > maxDistance)
				{
					maxDistance = distance;
					farthestIndex = index;
					farthestX = xs[index - 1];
					farthestY = ys[index - 1];
				}
			}
		}
		/// <summary>
		/// Decides whether (x, y) lies on the compressed side of the neutral axis by comparing it
		/// with the foot left in footX and footY by the IntersectLines call just made for the same
		/// point. Because point minus foot runs along the normal, the signs of its components
		/// reveal the side. At 0°, 90°, 180° and 270° (within 5e-05) one coordinate decides. In the
		/// open sectors both coordinates must agree. Points lying exactly on the axis count as
		/// compressed. Example at 45° with foot (30,40): the point (35,45) gives true, and (25,35)
		/// gives false.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void IsOnCompressionSide(double x, double y, double rayX, double rayY, double alphaDegrees, ref bool result)
		{
			result = false;
			// The sector rules match the sign tests in CircularPlateCornerStresses and the
			// quadrant choice in FindFarthestPoint. At 0°, points above the axis (larger y) are
			// the compressed ones.
			if (alphaDegrees < 5e-05)
			{
				if (y >= this.footY)
				{
					result = true;
				}
			}
			else if (alphaDegrees < 89.99995)
			{
				if (y >= this.footY && x >= this.footX)
				{
					result = true;
				}
			}
			else if (alphaDegrees < 90.00005)
			{
				if (x >= this.footX)
				{
					result = true;
				}
			}
			else if (alphaDegrees < 179.99995)
			{
				if (y <= this.footY && x >= this.footX)
				{
					result = true;
				}
			}
			else if (alphaDegrees < 180.00005)
			{
				if (y <= this.footY)
				{
					result = true;
				}
			}
			else if (alphaDegrees < 269.99995)
			{
				if (y <= this.footY && x <= this.footX)
				{
					result = true;
				}
			}
			else if (alphaDegrees < 270.00005)
			{
				if (x <= this.footX)
				{
					result = true;
				}
			}
			else if (y >= this.footY && x <= this.footX)
			{
				result = true;
			}
		}
		/// <summary>
		/// Integrates compressive stress over a round plate when the neutral axis lies depth away
		/// from the extreme fiber. It returns the force (negative in compression for a positive
		/// gradient) and the resultant position. The frame's origin is the bounding square's
		/// corner, so the centre is (radius, radius). Stress falls linearly from −depth × gradient
		/// at the extreme fiber to zero at the axis. The resultant lies on the line from the centre
		/// toward the extreme point, the same point SolveCompressionDepth computes for round
		/// plates, at the returned eccentricity.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void CircularPlateCompression(double diameter, double depth, double gradient, double alpha, double maxStressX, double maxStressY, double step, ref bool fullyCompressed, ref double force, ref double centroidX, ref double centroidY)
		{
			force = 0;
			centroidX = 0;
			centroidY = 0;
			double minStress;
			double radius = diameter / 2;
			// maxStress is the stress at the extreme fiber and minStress the stress at the
			// opposite edge, one diameter further on. Both follow the same linear law.
			double maxStress = -depth * gradient;
			minStress = -(depth - diameter) * gradient;
			double eccentricity = 0;
			double stripWidth;
			double chordStart, chordEnd, stripStart, stripEnd, stressEnd, stressStart;
			double stripForce, stripCentroid, direction;
			// minStress ≤ 0 means even the far edge is compressed (depth ≥ diameter for a positive
			// gradient), so closed forms apply: force is the disc area times the mean edge stress.
			// Example: D = 100, depth = 150, gradient 0.1 gives stresses −15 and −5, force
			// π·2500·(−10) ≈ −78540, and eccentricity −0.785398·6.25e6·0.1/(−78540) ≈ 6.25 toward
			// the extreme fiber.
			if (minStress <= 0)
			{
				fullyCompressed = true;
				force = 3.141592653589793 * this.Square(radius) * (maxStress + minStress) / 2;
				eccentricity = -0.785398 * Math.Pow(radius, 4) * gradient / force;
			}
			else
			{
				fullyCompressed = false;
				// Convert.ToInt32 rounds to the nearest integer, and the +1 guarantees at least
				// one strip. Example: depth 50 with step 0.5 gives 101 strips about 0.495 wide.
				int stripCount = System.Convert.ToInt32(depth / step) + 1;
				stripWidth = depth / stripCount;
				int lastStrip = stripCount;
				for (int strip = 1; strip <= lastStrip; strip += 1)
				{
					stripStart = (strip - 1) * stripWidth;
					stripEnd = stripStart + stripWidth;
					// The chord at distance s from the extreme fiber is 2√(D·s − s²), from the
					// circle equation. Strips stop at depth, which is below the diameter in this
					// branch for a positive gradient, so the root stays real.
					chordStart = 2 * Math.Sqrt(diameter * stripStart - this.Square(stripStart));
					chordEnd = 2 * Math.Sqrt(diameter * stripEnd - this.Square(stripEnd));
					// Edge stresses fall linearly from maxStress at s = 0 to zero at s = depth.
					stressStart = maxStress * (depth - stripStart) / depth;
					stressEnd = maxStress * (depth - stripEnd) / depth;
					// Strip force is the strip width times the mean chord times the mean stress, a
					// trapezoid rule in both directions.
					stripForce = stripWidth * ((chordStart + chordEnd) / 2) * (stressStart + stressEnd) / 2;
					force += stripForce;
					// This is the centroid of the strip's linear stress block, measured from the
					// extreme fiber and weighted by stress only. Example: the last strip has
					// stressEnd = 0, giving stripEnd − 2w/3, which equals stripStart + w/3, nearer
					// the higher stress.
					stripCentroid = stripEnd - stripWidth * (stressEnd + 2 * stressStart) / (3 * (stressEnd + stressStart));
					// The moment arm is radius − centroid, positive when the strip's resultant
					// lies between the extreme fiber and the centre. Dividing the summed moments
					// by the total force afterwards gives the eccentricity.
					eccentricity += stripForce * (radius - stripCentroid);
				}
				eccentricity /= force;
			}
			// Moves from the centre toward the extreme fiber along the normal, with y negated as
			// in IntersectLines. At alpha = 0 the extreme fiber is the top of the disc, so
			// centroidY = radius + eccentricity.
			direction = alpha + 1.5707963267948966;
			centroidX = radius - eccentricity * Math.Cos(direction);
			centroidY = radius + eccentricity * Math.Sin(direction);
		}
		/// <summary>
		/// Overwrites xs and ys with the bounding square's corners (0,D), (D,D), (D,0), (0,0) and
		/// fills stresses with the linear stress at each corner for the given angle and compression
		/// depth. All three arrays need at least four entries. AnalyzeDowelGroup passes its point
		/// arrays, which are the caller's pointX and pointY objects, so their first four entries
		/// become the square's corners. On axis directions the stresses come from −depth × gradient
		/// and the ratio 1 − D/depth. In open sectors each corner is projected onto the neutral
		/// axis.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void CircularPlateCornerStresses(double alphaDegrees, double depth, double gradient, double diameter, ref double[] stresses, ref double[] xs, ref double[] ys)
		{
			xs[0] = 0;
			xs[1] = diameter;
			xs[2] = diameter;
			xs[3] = 0;
			ys[0] = diameter;
			ys[1] = diameter;
			ys[2] = 0;
			ys[3] = 0;
			// If the extreme-fiber stress is positive, there is no compression and every corner
			// gets zero.
			if (-depth * gradient > 0)
			{
				stresses[0] = 0;
				stresses[1] = 0;
				stresses[2] = 0;
				stresses[3] = 0;
			}
			else
			{
				// At 0° or 360° the top corners carry the peak stress and the bottom ones the
				// reduced stress. Example: depth 150 and D 100 give −150g on top and −150g·(1 −
				// 100/150) = −50g at the bottom.
				if (Math.Abs(alphaDegrees - 0) < 5e-05 || Math.Abs(alphaDegrees - 360) < 5e-05)
				{
					stresses[0] = -depth * gradient;
					stresses[1] = stresses[0];
					stresses[2] = stresses[0] * (1 - diameter / depth);
					stresses[3] = stresses[2];
				}
				double distance;
				if (alphaDegrees >= 5e-05 && alphaDegrees <= 89.99995)
				{
					int count = 4;
					for (int corner = 1; corner <= count; corner++)
					{
						double cornerX = xs[corner - 1];
						double rayX;
						double cornerY = ys[corner - 1];
						double rayY;
						double rotation;
						int sign;
						// The point on the neutral axis is the centre moved by (radius − depth)
						// along the direction toward the extreme fiber. For 0 < α < 90 that
						// direction is (sin α, cos α), so the point lies depth inward from the
						// extreme fiber.
						this.normalAngle = (alphaDegrees + 90) * 3.141592653589793 / 180;
						rotation = (90 - alphaDegrees) * 3.141592653589793 / 180;
						rayX = 0.5 * diameter + (0.5 * diameter - depth) * Math.Cos(rotation);
						rayY = 0.5 * diameter + (0.5 * diameter - depth) * Math.Sin(rotation);
						this.lineAngle = alphaDegrees * 3.141592653589793 / 180;
						this.intersectMode = 0;
						this.IntersectLines(cornerX, cornerY, rayX, rayY, this.normalAngle, this.lineAngle, this.intersectMode, ref this.footX, ref this.footY);
						// The compressed-side test matches IsOnCompressionSide for this sector.
						// Compressed corners get a negative stress.
						if (cornerY >= this.footY && cornerX >= this.footX)
						{
							sign = -1;
						}
						else
						{
							sign = 1;
						}
						distance = Math.Sqrt(this.Square(cornerX - this.footX) + this.Square(cornerY - this.footY));
						stresses[corner - 1] = sign * distance * gradient;
					}
				}
				// At 90° the right-hand corners (x = D) carry the peak stress.
				if (Math.Abs(alphaDegrees - 90) < 5e-05)
				{
					stresses[1] = -depth * gradient;
					stresses[2] = stresses[1];
					stresses[0] = stresses[1] * (1 - diameter / depth);
					stresses[3] = stresses[0];
				}
				// In this sector the direction toward the extreme fiber is (sin α, cos α) with a
				// negative cosine. The y offset flips sign and compressed corners lie at or below
				// the foot.
				if (alphaDegrees >= 90.00005 && alphaDegrees <= 179.99995)
				{
					int count = 4;
					for (int corner = 1; corner <= count; corner++)
					{
						double cornerX = xs[corner - 1];
						double rayX;
						double cornerY = ys[corner - 1];
						double rayY;
						double rotation;
						int sign;
						this.normalAngle = (alphaDegrees + 90) * 3.141592653589793 / 180;
						rotation = (alphaDegrees - 90) * 3.141592653589793 / 180;
						rayX = 0.5 * diameter + (0.5 * diameter - depth) * Math.Cos(rotation);
						rayY = 0.5 * diameter - (0.5 * diameter - depth) * Math.Sin(rotation);
						this.lineAngle = alphaDegrees * 3.141592653589793 / 180;
						this.intersectMode = 0;
						this.IntersectLines(cornerX, cornerY, rayX, rayY, this.normalAngle, this.lineAngle, this.intersectMode, ref this.footX, ref this.footY);
						if (cornerY <= this.footY && cornerX >= this.footX)
						{
							sign = -1;
						}
						else
						{
							sign = 1;
						}
						distance = Math.Sqrt(this.Square(cornerX - this.footX) + this.Square(cornerY - this.footY));
						stresses[corner - 1] = sign * distance * gradient;
					}
				}
				// At 180° the bottom corners (y = 0) carry the peak stress.
				if (Math.Abs(alphaDegrees - 180) < 5e-05)
				{
					stresses[2] = -depth * gradient;
					stresses[0] = stresses[2] * (1 - diameter / depth);
					stresses[1] = stresses[0];
					stresses[3] = stresses[2];
				}
				// In this sector both components of the direction are negative, so the point on
				// the axis is taken toward the (0,0) corner.
				if (alphaDegrees >= 180.00005 && alphaDegrees <= 269.99995)
				{
					int count = 4;
					for (int corner = 1; corner <= count; corner++)
					{
						double cornerX = xs[corner - 1];
						double rayX;
						double cornerY = ys[corner - 1];
						double rayY;
						double rotation;
						int sign;
						this.normalAngle = (alphaDegrees + 90) * 3.141592653589793 / 180;
						rotation = (270 - alphaDegrees) * 3.141592653589793 / 180;
						rayX = 0.5 * diameter - (0.5 * diameter - depth) * Math.Cos(rotation);
						rayY = 0.5 * diameter - (0.5 * diameter - depth) * Math.Sin(rotation);
						this.lineAngle = alphaDegrees * 3.141592653589793 / 180;
						this.intersectMode = 0;
						this.IntersectLines(cornerX, cornerY, rayX, rayY, this.normalAngle, this.lineAngle, this.intersectMode, ref this.footX, ref this.footY);
						if (cornerY <= this.footY && cornerX <= this.footX)
						{
							sign = -1;
						}
						else
						{
							sign = 1;
						}
						distance = Math.Sqrt(this.Square(cornerX - this.footX) + this.Square(cornerY - this.footY));
						stresses[corner - 1] = sign * distance * gradient;
					}
				}
				// At 270° the left-hand corners (x = 0) carry the peak stress.
				if (Math.Abs(alphaDegrees - 270) < 5e-05)
				{
					stresses[0] = -depth * gradient;
					stresses[1] = stresses[0] * (1 - diameter / depth);
					stresses[2] = stresses[1];
					stresses[3] = stresses[0];
				}
				// In this sector the direction toward the extreme fiber is (−|sin α|, cos α).
				// Compressed corners lie at or above the foot and at or left of it.
				if (alphaDegrees >= 270.00005 && alphaDegrees <= 359.99995)
				{
					int count = 4;
					for (int corner = 1; corner <= count; corner++)
					{
						double cornerX = xs[corner - 1];
						double rayX;
						double cornerY = ys[corner - 1];
						double rayY;
						double rotation;
						int sign;
						this.normalAngle = (alphaDegrees + 90) * 3.141592653589793 / 180;
						rotation = (alphaDegrees - 270) * 3.141592653589793 / 180;
						rayX = 0.5 * diameter - (0.5 * diameter - depth) * Math.Cos(rotation);
						rayY = 0.5 * diameter + (0.5 * diameter - depth) * Math.Sin(rotation);
						this.lineAngle = alphaDegrees * 3.141592653589793 / 180;
						this.intersectMode = 0;
						this.IntersectLines(cornerX, cornerY, rayX, rayY, this.normalAngle, this.lineAngle, this.intersectMode, ref this.footX, ref this.footY);
						if (cornerY >= this.footY && cornerX <= this.footX)
						{
							sign = -1;
						}
						else
						{
							sign = 1;
						}
						distance = Math.Sqrt(this.Square(cornerX - this.footX) + this.Square(cornerY - this.footY));
						stresses[corner - 1] = sign * distance * gradient;
					}
				}
			}
		}
		/// <summary>
		/// Sets the linear stress at every plate point and every dowel for a neutral axis of angle
		/// alpha passing depth away from reference point maxPointIndex (1-based) along the normal.
		/// Each point is projected onto that axis. Its stress is the perpendicular distance times
		/// gradient: negative on the compressed side, positive otherwise. Its side flag goes into
		/// pointFlags or dowelFlags. compressed is a by-value parameter used as scratch, so the
		/// caller's variable does not change.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void ComputeStresses(bool compressed, double alphaDegrees, double alpha, double depth, double gradient, int pointCount, int maxPointIndex, int dowelCount, double[] pointXs, double[] pointYs, double[] dowelXs, double[] dowelYs, ref bool[] pointFlags, ref bool[] dowelFlags, ref double[] pointStresses, ref double[] dowelStresses)
		{
			double sign;
			int count = pointCount;
			for (int index = 1; index <= count; index += 1)
			{
				this.currentX = pointXs[index - 1];
				this.currentY = pointYs[index - 1];
				this.normalAngle = alpha + 1.5707963267948966;
				// The axis passes through reference + depth·(cos n, −sin n). Example at alpha = 0:
				// n = π/2, so the axis is the horizontal line depth below the reference point, and
				// the reference point itself gets −depth·gradient.
				this.lineX = pointXs[maxPointIndex - 1] + depth * Math.Cos(this.normalAngle);
				this.lineY = pointYs[maxPointIndex - 1] - depth * Math.Sin(this.normalAngle);
				this.lineAngle = alpha;
				this.intersectMode = 0;
				this.IntersectLines(this.currentX, this.currentY, this.lineX, this.lineY, this.normalAngle, this.lineAngle, this.intersectMode, ref this.footX, ref this.footY);
				this.IsOnCompressionSide(this.currentX, this.currentY, this.lineX, this.lineY, alphaDegrees, ref compressed);
				pointFlags[index - 1] = compressed;
				if (compressed)
				{
					sign = -1;
				}
				else
				{
					sign = 1;
				}
				double distance = Math.Sqrt(this.Square(this.currentX - this.footX) + this.Square(this.currentY - this.footY));
				pointStresses[index - 1] = sign * distance * gradient;
			}
			// Dowels reuse the same axis and sign rule, so their stresses are on the same linear
			// field as the plate points.
			count = dowelCount;
			for (int index = 1; index <= count; index += 1)
			{
				this.currentX = dowelXs[index - 1];
				this.currentY = dowelYs[index - 1];
				this.normalAngle = alpha + 1.5707963267948966;
				this.lineX = pointXs[maxPointIndex - 1] + depth * Math.Cos(this.normalAngle);
				this.lineY = pointYs[maxPointIndex - 1] - depth * Math.Sin(this.normalAngle);
				this.lineAngle = alpha;
				this.intersectMode = 0;
				this.IntersectLines(this.currentX, this.currentY, this.lineX, this.lineY, this.normalAngle, this.lineAngle, this.intersectMode, ref this.footX, ref this.footY);
				this.IsOnCompressionSide(this.currentX, this.currentY, this.lineX, this.lineY, alphaDegrees, ref compressed);
				dowelFlags[index - 1] = compressed;
				if (compressed)
				{
					sign = -1;
				}
				else
				{
					sign = 1;
				}
				double distance = Math.Sqrt(this.Square(this.currentX - this.footX) + this.Square(this.currentY - this.footY));
				dowelStresses[index - 1] = sign * distance * gradient;
			}
		}
		/// <summary>
		/// Integrates compressive stress over a rectangular plate, or over a square standing on its
		/// corner when rectangular is false. It returns the resultant force and its position.
		/// pointStress holds the four corner stresses. compressionDepth is the distance from the
		/// most compressed corner to the neutral axis. On axis directions the zone is a rectangle
		/// or triangle prism in closed form. In open sectors the corner sign pattern selects a zone
		/// formula that measures the resultant from the most compressed corner, and the result is
		/// then mirrored into plate coordinates. force is written in finally.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void PlateCompression(int maxPointIndex, double alphaDegrees, double alpha, double width, double height, double compressionDepth, double[] pointStress, bool rectangular, bool rhombus, ref double force, ref double resultX, ref double resultY)
		{
			// SectionState carries the inputs to the static zone formulas and collects their
			// outputs. Analyzer is only needed for Square.
			SectionState section = default(SectionState);
			section.CompressionForce = force;
			section.SigmaPunkt = pointStress;
			section.NrPunktMaxSigma = maxPointIndex;
			section.Analyzer = this;
			section.CompressionDepth = compressionDepth;
			try
			{
				section.CompressionForce = 0;
				resultX = 0;
				resultY = 0;
				double angle;
				if (rectangular)
				{
					section.SectionDepth = height;
					section.SectionWidth = width;
					// Axis directions use a 0.005° band here, wider than the 5e-05 band in the
					// geometry helpers.
					if (alphaDegrees < 0.005 || alphaDegrees > 359.995)
					{
						// A tensile corner 3 means the zone does not reach across, so the block is
						// a triangle prism over depth c. Example: width 200, c 60, σ0 −10 gives
						// force −60000 acting at height − 20.
						if (section.SigmaPunkt[3] > 0)
						{
							section.CompressionForce = width * section.CompressionDepth * section.SigmaPunkt[0] / 2;
							resultX = width / 2;
							resultY = height - section.CompressionDepth / 3;
						}
						else
						{
							// The whole plate is compressed, giving a trapezoid. Example: σ0 −10,
							// σ3 −2, height 100 gives a resultant at 100·(−22)/(−36) ≈ 61.1,
							// nearer the more compressed edge.
							section.CompressionForce = width * height * (section.SigmaPunkt[0] + section.SigmaPunkt[3]) / 2;
							resultX = width / 2;
							resultY = height * (section.SigmaPunkt[3] + 2 * section.SigmaPunkt[0]) / (3 * (section.SigmaPunkt[3] + section.SigmaPunkt[0]));
						}
					}
					else if (alphaDegrees >= 0.005 && alphaDegrees < 89.995)
					{
						// The angle is folded into the first quadrant so that one set of zone
						// formulas serves every sector.
						angle = alphaDegrees;
						section.SinAlpha = Math.Sin(angle * 3.141592653589793 / 180);
						section.CosAlpha = Math.Cos(angle * 3.141592653589793 / 180);
						section.TanAlpha = section.SinAlpha / section.CosAlpha;
						// −5e-324 is the negative double nearest zero, so "> −5e-324" holds for
						// zero and positive values. A corner counts as compressed only when its
						// stress is strictly negative. One compressed corner gives a triangle, two
						// along the width a width trapezoid, three a pentagon, two along the depth
						// a depth trapezoid, and four full compression. Unmatched patterns fall
						// back to the triangle.
						if (section.SigmaPunkt[0] > -5e-324 && section.SigmaPunkt[1] < 0 && section.SigmaPunkt[2] > -5e-324 && section.SigmaPunkt[3] > -5e-324)
						{
							DowelGroupAnalysis.TriangleZone(ref section);
						}
						else if (section.SigmaPunkt[0] < 0 && section.SigmaPunkt[1] < 0 && section.SigmaPunkt[2] > -5e-324 && section.SigmaPunkt[3] > -5e-324)
						{
							DowelGroupAnalysis.TrapezoidZoneWidth(ref section);
						}
						else if (section.SigmaPunkt[0] < 0 && section.SigmaPunkt[1] < 0 && section.SigmaPunkt[2] < 0 && section.SigmaPunkt[3] > -5e-324)
						{
							DowelGroupAnalysis.PentagonZone(ref section);
						}
						else if (section.SigmaPunkt[0] > -5e-324 && section.SigmaPunkt[1] < 0 && section.SigmaPunkt[2] < 0 && section.SigmaPunkt[3] > -5e-324)
						{
							DowelGroupAnalysis.TrapezoidZoneDepth(ref section);
						}
						else if (section.SigmaPunkt[0] < 0 && section.SigmaPunkt[1] < 0 && section.SigmaPunkt[2] < 0 && section.SigmaPunkt[3] < 0)
						{
							DowelGroupAnalysis.FullCompressionZone(ref section);
						}
						else
						{
							DowelGroupAnalysis.TriangleZone(ref section);
						}
						// In this sector the most compressed corner is at (width, height), so both
						// offsets from the zone formula are subtracted from there.
						resultX = width - section.ResultantX;
						resultY = height - section.ResultantY;
					}
					if (alphaDegrees >= 89.995 && alphaDegrees < 90.005)
					{
						// On the 90° direction a tensile corner 0 means the zone is a triangle
						// prism against the right-hand edge.
						if (section.SigmaPunkt[0] > 0)
						{
							section.CompressionForce = height * section.CompressionDepth * section.SigmaPunkt[1] / 2;
							resultX = width - section.CompressionDepth / 3;
							resultY = height / 2;
						}
						else
						{
							section.CompressionForce = width * height * (section.SigmaPunkt[1] + section.SigmaPunkt[0]) / 2;
							resultX = width * (section.SigmaPunkt[0] + 2 * section.SigmaPunkt[1]) / (3 * (section.SigmaPunkt[0] + section.SigmaPunkt[1]));
							resultY = height / 2;
						}
					}
					else if (alphaDegrees >= 90.005 && alphaDegrees < 179.995)
					{
						// In this sector the compressed corner is at (width, 0), so x is mirrored
						// and y is taken directly.
						angle = 180 - alphaDegrees;
						section.SinAlpha = Math.Sin(angle * 3.141592653589793 / 180);
						section.CosAlpha = Math.Cos(angle * 3.141592653589793 / 180);
						section.TanAlpha = section.SinAlpha / section.CosAlpha;
						if (section.SigmaPunkt[0] > -5e-324 && section.SigmaPunkt[1] > -5e-324 && section.SigmaPunkt[2] < 0 && section.SigmaPunkt[3] > -5e-324)
						{
							DowelGroupAnalysis.TriangleZone(ref section);
						}
						else if (section.SigmaPunkt[0] > -5e-324 && section.SigmaPunkt[1] > -5e-324 && section.SigmaPunkt[2] < 0 && section.SigmaPunkt[3] < 0)
						{
							DowelGroupAnalysis.TrapezoidZoneWidth(ref section);
						}
						else if (section.SigmaPunkt[0] > -5e-324 && section.SigmaPunkt[1] < 0 && section.SigmaPunkt[2] < 0 && section.SigmaPunkt[3] < 0)
						{
							DowelGroupAnalysis.PentagonZone(ref section);
						}
						else if (section.SigmaPunkt[0] > -5e-324 && section.SigmaPunkt[1] < 0 && section.SigmaPunkt[2] < 0 && section.SigmaPunkt[3] > -5e-324)
						{
							DowelGroupAnalysis.TrapezoidZoneDepth(ref section);
						}
						else if (section.SigmaPunkt[0] < 0 && section.SigmaPunkt[1] < 0 && section.SigmaPunkt[2] < 0 && section.SigmaPunkt[3] < 0)
						{
							DowelGroupAnalysis.FullCompressionZone(ref section);
						}
						else if (section.SigmaPunkt[0] < 0 && section.SigmaPunkt[1] > -5e-324 && section.SigmaPunkt[2] > -5e-324 && section.SigmaPunkt[3] < 0)
						{
							DowelGroupAnalysis.TrapezoidZoneDepth(ref section);
						}
						else
						{
							DowelGroupAnalysis.TriangleZone(ref section);
						}
						resultX = width - section.ResultantX;
						resultY = section.ResultantY;
					}
					if (alphaDegrees >= 179.995 && alphaDegrees < 180.005)
					{
						if (section.SigmaPunkt[1] > 0)
						{
							section.CompressionForce = width * section.CompressionDepth * section.SigmaPunkt[2] / 2;
							resultX = width / 2;
							resultY = section.CompressionDepth / 3;
						}
						else
						{
							section.CompressionForce = width * height * (section.SigmaPunkt[1] + section.SigmaPunkt[2]) / 2;
							resultX = width / 2;
							resultY = height * (section.SigmaPunkt[2] + 2 * section.SigmaPunkt[1]) / (3 * (section.SigmaPunkt[2] + section.SigmaPunkt[1]));
						}
					}
					else if (alphaDegrees >= 180.005 && alphaDegrees < 269.995)
					{
						// In this sector the compressed corner is the origin, so the offsets are
						// used as they stand.
						angle = alphaDegrees - 180;
						section.SinAlpha = Math.Sin(angle * 3.141592653589793 / 180);
						section.CosAlpha = Math.Cos(angle * 3.141592653589793 / 180);
						section.TanAlpha = section.SinAlpha / section.CosAlpha;
						if (section.SigmaPunkt[0] > -5e-324 && section.SigmaPunkt[1] > -5e-324 && section.SigmaPunkt[2] > -5e-324 && section.SigmaPunkt[3] < 0)
						{
							DowelGroupAnalysis.TriangleZone(ref section);
						}
						else if (section.SigmaPunkt[0] > -5e-324 && section.SigmaPunkt[1] > -5e-324 && section.SigmaPunkt[2] < 0 && section.SigmaPunkt[3] < 0)
						{
							DowelGroupAnalysis.TrapezoidZoneWidth(ref section);
						}
						else if (section.SigmaPunkt[0] < 0 && section.SigmaPunkt[1] > -5e-324 && section.SigmaPunkt[2] < 0 && section.SigmaPunkt[3] < 0)
						{
							DowelGroupAnalysis.PentagonZone(ref section);
						}
						else if (section.SigmaPunkt[0] < 0 && section.SigmaPunkt[1] > -5e-324 && section.SigmaPunkt[2] > -5e-324 && section.SigmaPunkt[3] < 0)
						{
							DowelGroupAnalysis.TrapezoidZoneDepth(ref section);
						}
						else if (section.SigmaPunkt[0] < 0 && section.SigmaPunkt[1] < 0 && section.SigmaPunkt[2] < 0 && section.SigmaPunkt[3] < 0)
						{
							DowelGroupAnalysis.FullCompressionZone(ref section);
						}
						else
						{
							DowelGroupAnalysis.TriangleZone(ref section);
						}
						resultX = section.ResultantX;
						resultY = section.ResultantY;
					}
					if (alphaDegrees >= 269.995 && alphaDegrees < 270.005)
					{
						if (section.SigmaPunkt[2] > 0)
						{
							section.CompressionForce = height * section.CompressionDepth * section.SigmaPunkt[3] / 2;
							resultX = section.CompressionDepth / 3;
							resultY = height / 2;
						}
						else
						{
							section.CompressionForce = width * height * (section.SigmaPunkt[2] + section.SigmaPunkt[3]) / 2;
							resultX = width * (section.SigmaPunkt[3] + 2 * section.SigmaPunkt[2]) / (3 * (section.SigmaPunkt[2] + section.SigmaPunkt[3]));
							resultY = height / 2;
						}
					}
					else if (alphaDegrees >= 270.005 && alphaDegrees < 359.995)
					{
						// In this sector the compressed corner is at (0, height), so only y is
						// mirrored.
						angle = 360 - alphaDegrees;
						section.SinAlpha = Math.Sin(angle * 3.141592653589793 / 180);
						section.CosAlpha = Math.Cos(angle * 3.141592653589793 / 180);
						section.TanAlpha = section.SinAlpha / section.CosAlpha;
						if (section.SigmaPunkt[0] < 0 && section.SigmaPunkt[1] > -5e-324 && section.SigmaPunkt[2] > -5e-324 && section.SigmaPunkt[3] > -5e-324)
						{
							DowelGroupAnalysis.TriangleZone(ref section);
						}
						else if (section.SigmaPunkt[0] < 0 && section.SigmaPunkt[1] < 0 && section.SigmaPunkt[2] > -5e-324 && section.SigmaPunkt[3] > -5e-324)
						{
							DowelGroupAnalysis.TrapezoidZoneWidth(ref section);
						}
						else if (section.SigmaPunkt[0] < 0 && section.SigmaPunkt[1] < 0 && section.SigmaPunkt[2] > -5e-324 && section.SigmaPunkt[3] < 0)
						{
							DowelGroupAnalysis.PentagonZone(ref section);
						}
						else if (section.SigmaPunkt[0] < 0 && section.SigmaPunkt[1] > -5e-324 && section.SigmaPunkt[2] > -5e-324 && section.SigmaPunkt[3] < 0)
						{
							DowelGroupAnalysis.TrapezoidZoneDepth(ref section);
						}
						else if (section.SigmaPunkt[0] < 0 && section.SigmaPunkt[1] < 0 && section.SigmaPunkt[2] < 0 && section.SigmaPunkt[3] < 0)
						{
							DowelGroupAnalysis.FullCompressionZone(ref section);
						}
						else
						{
							DowelGroupAnalysis.TriangleZone(ref section);
						}
						resultX = section.ResultantX;
						resultY = height - section.ResultantY;
					}
				}
				else
				{
					// The square standing on its corner is solved as an axis-aligned square. Both
					// dimensions are divided by 1.4142 and the angle is turned back by 45° with
					// wrap-around. The sector logic below repeats the rectangular case, with
					// corner indices shifted by one to follow the rotated vertices.
					height /= 1.4142;
					width /= 1.4142;
					section.SectionDepth = height;
					section.SectionWidth = width;
					alphaDegrees -= 45;
					if (alphaDegrees < 0)
					{
						alphaDegrees += 360;
					}
					if (alphaDegrees < 0.005 || alphaDegrees > 359.995)
					{
						if (section.SigmaPunkt[0] > 0)
						{
							section.CompressionForce = width * section.CompressionDepth * section.SigmaPunkt[1] / 2;
							resultX = width / 2;
							resultY = height - section.CompressionDepth / 3;
						}
						else
						{
							section.CompressionForce = width * height * (section.SigmaPunkt[0] + section.SigmaPunkt[1]) / 2;
							resultX = width / 2;
							resultY = height * (section.SigmaPunkt[0] + 2 * section.SigmaPunkt[1]) / (3 * (section.SigmaPunkt[0] + section.SigmaPunkt[1]));
						}
					}
					else if (alphaDegrees >= 0.005 && alphaDegrees < 89.995)
					{
						angle = alphaDegrees;
						section.SinAlpha = Math.Sin(angle * 3.141592653589793 / 180);
						section.CosAlpha = Math.Cos(angle * 3.141592653589793 / 180);
						section.TanAlpha = section.SinAlpha / section.CosAlpha;
						if (section.SigmaPunkt[0] > -5e-324 && section.SigmaPunkt[1] > -5e-324 && section.SigmaPunkt[2] < 0 && section.SigmaPunkt[3] > -5e-324)
						{
							DowelGroupAnalysis.TriangleZone(ref section);
						}
						else if (section.SigmaPunkt[0] > -5e-324 && section.SigmaPunkt[1] < 0 && section.SigmaPunkt[2] < 0 && section.SigmaPunkt[3] > -5e-324)
						{
							DowelGroupAnalysis.TrapezoidZoneWidth(ref section);
						}
						else if (section.SigmaPunkt[0] > -5e-324 && section.SigmaPunkt[1] < 0 && section.SigmaPunkt[2] < 0 && section.SigmaPunkt[3] < 0)
						{
							DowelGroupAnalysis.PentagonZone(ref section);
						}
						else if (section.SigmaPunkt[0] > -5e-324 && section.SigmaPunkt[1] > -5e-324 && section.SigmaPunkt[2] < 0 && section.SigmaPunkt[3] < 0)
						{
							DowelGroupAnalysis.TrapezoidZoneDepth(ref section);
						}
						else if (section.SigmaPunkt[0] < 0 && section.SigmaPunkt[1] < 0 && section.SigmaPunkt[2] < 0 && section.SigmaPunkt[3] < 0)
						{
							DowelGroupAnalysis.FullCompressionZone(ref section);
						}
						else
						{
							DowelGroupAnalysis.TriangleZone(ref section);
						}
						resultX = width - section.ResultantX;
						resultY = height - section.ResultantY;
					}
					if (alphaDegrees >= 89.995 && alphaDegrees < 90.005)
					{
						if (section.SigmaPunkt[1] > 0)
						{
							section.CompressionForce = height * section.CompressionDepth * section.SigmaPunkt[2] / 2;
							resultX = width - section.CompressionDepth / 3;
							resultY = height / 2;
						}
						else
						{
							section.CompressionForce = width * height * (section.SigmaPunkt[2] + section.SigmaPunkt[1]) / 2;
							resultX = width * (section.SigmaPunkt[1] + 2 * section.SigmaPunkt[2]) / (3 * (section.SigmaPunkt[1] + section.SigmaPunkt[2]));
							resultY = height / 2;
						}
					}
					else if (alphaDegrees >= 90.005 && alphaDegrees < 179.995)
					{
						angle = 180 - alphaDegrees;
						section.SinAlpha = Math.Sin(angle * 3.141592653589793 / 180);
						section.CosAlpha = Math.Cos(angle * 3.141592653589793 / 180);
						section.TanAlpha = section.SinAlpha / section.CosAlpha;
						if (section.SigmaPunkt[0] > -5e-324 && section.SigmaPunkt[1] > -5e-324 && section.SigmaPunkt[2] > -5e-324 && section.SigmaPunkt[3] < 0)
						{
							DowelGroupAnalysis.TriangleZone(ref section);
						}
						else if (section.SigmaPunkt[0] < 0 && section.SigmaPunkt[1] > -5e-324 && section.SigmaPunkt[2] > -5e-324 && section.SigmaPunkt[3] < 0)
						{
							DowelGroupAnalysis.TrapezoidZoneWidth(ref section);
						}
						else if (section.SigmaPunkt[0] < 0 && section.SigmaPunkt[1] > -5e-324 && section.SigmaPunkt[2] < 0 && section.SigmaPunkt[3] < 0)
						{
							DowelGroupAnalysis.PentagonZone(ref section);
						}
						else if (section.SigmaPunkt[0] > -5e-324 && section.SigmaPunkt[1] > -5e-324 && section.SigmaPunkt[2] < 0 && section.SigmaPunkt[3] < 0)
						{
							DowelGroupAnalysis.TrapezoidZoneDepth(ref section);
						}
						else if (section.SigmaPunkt[0] < 0 && section.SigmaPunkt[1] < 0 && section.SigmaPunkt[2] < 0 && section.SigmaPunkt[3] < 0)
						{
							DowelGroupAnalysis.FullCompressionZone(ref section);
						}
						else
						{
							DowelGroupAnalysis.TriangleZone(ref section);
						}
						resultX = width - section.ResultantX;
						resultY = section.ResultantY;
					}
					if (alphaDegrees >= 179.995 && alphaDegrees < 180.005)
					{
						if (section.SigmaPunkt[2] > 0)
						{
							section.CompressionForce = width * section.CompressionDepth * section.SigmaPunkt[3] / 2;
							resultX = width / 2;
							resultY = section.CompressionDepth / 3;
						}
						else
						{
							section.CompressionForce = width * height * (section.SigmaPunkt[2] + section.SigmaPunkt[3]) / 2;
							resultX = width / 2;
							resultY = height * (section.SigmaPunkt[3] + 2 * section.SigmaPunkt[2]) / (3 * (section.SigmaPunkt[3] + section.SigmaPunkt[2]));
						}
					}
					else if (alphaDegrees >= 180.005 && alphaDegrees < 269.995)
					{
						angle = alphaDegrees - 180;
						section.SinAlpha = Math.Sin(angle * 3.141592653589793 / 180);
						section.CosAlpha = Math.Cos(angle * 3.141592653589793 / 180);
						section.TanAlpha = section.SinAlpha / section.CosAlpha;
						if (section.SigmaPunkt[0] < 0 && section.SigmaPunkt[1] > -5e-324 && section.SigmaPunkt[2] > -5e-324 && section.SigmaPunkt[3] > -5e-324)
						{
							DowelGroupAnalysis.TriangleZone(ref section);
						}
						else if (section.SigmaPunkt[0] < 0 && section.SigmaPunkt[1] > -5e-324 && section.SigmaPunkt[2] > -5e-324 && section.SigmaPunkt[3] < 0)
						{
							DowelGroupAnalysis.TrapezoidZoneWidth(ref section);
						}
						else if (section.SigmaPunkt[0] < 0 && section.SigmaPunkt[1] < 0 && section.SigmaPunkt[2] > -5e-324 && section.SigmaPunkt[3] < 0)
						{
							DowelGroupAnalysis.PentagonZone(ref section);
						}
						else if (section.SigmaPunkt[0] < 0 && section.SigmaPunkt[1] < 0 && section.SigmaPunkt[2] > -5e-324 && section.SigmaPunkt[3] > -5e-324)
						{
							DowelGroupAnalysis.TrapezoidZoneDepth(ref section);
						}
						else if (section.SigmaPunkt[0] < 0 && section.SigmaPunkt[1] < 0 && section.SigmaPunkt[2] < 0 && section.SigmaPunkt[3] < 0)
						{
							DowelGroupAnalysis.FullCompressionZone(ref section);
						}
						else
						{
							DowelGroupAnalysis.TriangleZone(ref section);
						}
						resultX = section.ResultantX;
						resultY = section.ResultantY;
					}
					if (alphaDegrees >= 269.995 && alphaDegrees < 270.005)
					{
						if (section.SigmaPunkt[3] > 0)
						{
							section.CompressionForce = height * section.CompressionDepth * section.SigmaPunkt[0] / 2;
							resultX = section.CompressionDepth / 3;
							resultY = height / 2;
						}
						else
						{
							section.CompressionForce = width * height * (section.SigmaPunkt[3] + section.SigmaPunkt[0]) / 2;
							resultX = width * (section.SigmaPunkt[0] + 2 * section.SigmaPunkt[3]) / (3 * (section.SigmaPunkt[3] + section.SigmaPunkt[0]));
							resultY = height / 2;
						}
					}
					else if (alphaDegrees >= 270.005 && alphaDegrees < 359.995)
					{
						angle = 360 - alphaDegrees;
						section.SinAlpha = Math.Sin(angle * 3.141592653589793 / 180);
						section.CosAlpha = Math.Cos(angle * 3.141592653589793 / 180);
						section.TanAlpha = section.SinAlpha / section.CosAlpha;
						if (section.SigmaPunkt[0] > -5e-324 && section.SigmaPunkt[1] < 0 && section.SigmaPunkt[2] > -5e-324 && section.SigmaPunkt[3] > -5e-324)
						{
							DowelGroupAnalysis.TriangleZone(ref section);
						}
						else if (section.SigmaPunkt[0] > -5e-324 && section.SigmaPunkt[1] < 0 && section.SigmaPunkt[2] < 0 && section.SigmaPunkt[3] > -5e-324)
						{
							DowelGroupAnalysis.TrapezoidZoneWidth(ref section);
						}
						else if (section.SigmaPunkt[0] < 0 && section.SigmaPunkt[1] < 0 && section.SigmaPunkt[2] < 0 && section.SigmaPunkt[3] > -5e-324)
						{
							DowelGroupAnalysis.PentagonZone(ref section);
						}
						else if (section.SigmaPunkt[0] < 0 && section.SigmaPunkt[1] < 0 && section.SigmaPunkt[2] > -5e-324 && section.SigmaPunkt[3] > -5e-324)
						{
							DowelGroupAnalysis.TrapezoidZoneDepth(ref section);
						}
						else if (section.SigmaPunkt[0] < 0 && section.SigmaPunkt[1] < 0 && section.SigmaPunkt[2] < 0 && section.SigmaPunkt[3] < 0)
						{
							DowelGroupAnalysis.FullCompressionZone(ref section);
						}
						else
						{
							DowelGroupAnalysis.TriangleZone(ref section);
						}
						resultX = section.ResultantX;
						resultY = height - section.ResultantY;
					}
					// Dimensions and angle are restored so that the height/2 offset below uses the
					// full height.
					height *= 1.4142;
					width *= 1.4142;
					alphaDegrees += 45;
					if (alphaDegrees > 360)
					{
						alphaDegrees -= 360;
					}
					// Rotates the local resultant by 45° and lifts it by half the height, so local
					// (0,0) lands at (0, height/2). Example: local (10,10) becomes (14.14,
					// height/2).
					double rotatedX = resultX;
					double rotatedY = resultY;
					resultX = 0.7071 * (rotatedX + rotatedY);
					resultY = 0.7071 * (rotatedY - rotatedX) + height / 2;
				}
			}
			finally
			{
				// Runs even if a zone formula throws, so the ref force always receives the last
				// computed value.
				force = section.CompressionForce;
			}
		}
		/// <summary>
		/// Tests whether a set of coordinates is mirror-symmetric about center. It passes at once
		/// if all coordinates agree within 0.005, as in a single row. Otherwise every coordinate
		/// off center needs at least one partner at the same distance on a different coordinate
		/// with the same otherCoords value. Each ordered match counts once, and the test passes
		/// when matches reach the off-center count. Example: x = 50 and 150 with center 100 and
		/// equal y gives two matches for two off-center points. count must be at least one, because
		/// coords[0] is read.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void CheckSymmetry(int count, double center, double[] coords, double[] otherCoords, ref bool symmetric)
		{
			symmetric = true;
			int offCenter = 0;
			double first = coords[0];
			double second;
			int limit = count - 1;
			for (int i = 0; i <= limit; i += 1)
			{
				if (Math.Abs(coords[i] - first) > 0.005)
				{
					symmetric = false;
				}
				if (Math.Abs(coords[i] - center) > 0.005)
				{
					offCenter++;
				}
			}
			// The all-equal test failed, so symmetry is now judged by mirrored pairs instead.
			if (!symmetric)
			{
				symmetric = true;
				int mirrored = 0;
				limit = count - 1;
				for (int i = 0; i <= limit; i += 1)
				{
					int innerLimit = count - 1;
					for (int j = 0; j <= innerLimit; j += 1)
					{
						if (i != j && Math.Abs(coords[i] - center) > 0.005 && Math.Abs(coords[i] - coords[j]) > 0.005)
						{
							first = Math.Abs(coords[i] - center);
							second = Math.Abs(coords[j] - center);
							if (Math.Abs(first - second) < 0.005 && Math.Abs(otherCoords[i] - otherCoords[j]) < 0.005)
							{
								mirrored++;
							}
						}
					}
				}
				if (mirrored < offCenter)
				{
					symmetric = false;
				}
			}
		}
		/// <summary>
		/// Entry point. From plate geometry, dowel layout, elastic modulus, dowel area, an axial
		/// force and moments about the dowel centroid, it finds the neutral axis angle, strain
		/// gradient and compression depth that balance them. It writes back dowel forces, point and
		/// dowel stresses, compression force and position, peak compression stress, depth and
		/// angle. Arrays passed by ref are filled in place. Results are copied out in finally.
		/// iterationAborted turns true when the final residuals exceed their tolerances.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void AnalyzeDowelGroup(double plateDepth, double plateWidth, double elasticModulus, double dowelArea, double normalForce, double reserved1, double reserved2, int maxPointIndex, int pointCount, int reservedCount, int dowelCount, double[] pointX, double[] pointY, double[] dowelX, double[] dowelY, int[] reservedIndices1, int[] reservedIndices2, double dowelCentroidX, double dowelCentroidY, double plateCentroidX, double plateCentroidY, double momentX, double momentY, bool rectangularPlate, bool rhombusPlate, bool circularPlate, ref double[] pointStress, ref double[] dowelStress, ref double compressionForce, ref double compressionX, ref double compressionY, ref double maxCompressionStress, ref double compressionDepth, ref double neutralAxisAngle, ref double[] dowelForces, ref bool iterationAborted, ref bool dowelsSymmetricY, ref bool dowelsSymmetricX)
		{
			// DesignState copies scalar inputs and shares the caller's arrays by reference, so the
			// solvers write straight into pointStress, dowelStress and dowelForces.
			DesignState state = default(DesignState);
			state.CompressionDepth = compressionDepth;
			state.Analyzer = this;
			state.AnkerplatteKreis = circularPlate;
			state.PlateWidth = plateWidth;
			state.Alfa = neutralAxisAngle;
			state.AnzahlPunkte = pointCount;
			state.XPunkt = pointX;
			state.YPunkt = pointY;
			state.NrPunktMaxSigma = maxPointIndex;
			state.DowelCount = dowelCount;
			state.XDuebelOriginal = dowelX;
			state.YDuebelOriginal = dowelY;
			state.SigmaPunkt = pointStress;
			state.SigmaDuebel = dowelStress;
			state.CompressionForce = compressionForce;
			state.SummeDbEx = compressionX;
			state.SummeDbEy = compressionY;
			state.PlateDepth = plateDepth;
			state.Rechteckplatte = rectangularPlate;
			state.RauteQuadratisch = rhombusPlate;
			state.DowelForces = dowelForces;
			state.Eedeb = elasticModulus;
			state.DowelArea = dowelArea;
			state.NormalForce = normalForce;
			state.MySchwerpunktDuebel = momentY;
			state.YSchwerpunktDuebel = dowelCentroidY;
			state.MxSchwerpunktDuebel = momentX;
			state.XSchwerpunktDuebel = dowelCentroidX;
			state.Iteration_Abgebrochen = iterationAborted;
			try
			{
				int step;
				int firstIndex = 0;
				int lastIndex;
				double lastValidAngle = 0;
				double swap;
				double direction;
				bool plateSymmetricY = false;
				bool plateSymmetricX = false;
				state.BracketAngles = new double[3];
				state.SumMyAl = new double[3];
				bool found;
				bool exceedsTolerance;
				double[] sampleAngles = new double[20];
				double[] sampleMomentY = new double[20];
				double[] sampleMomentX = new double[20];
				// The resets cover four point flags, nine dowel flags and nine dowel forces, so
				// dowelForces needs at least nine entries whatever dowelCount is.
				int limit = 4;
				for (step = 1; step <= limit; step += 1)
				{
					this.pointCompressed[step - 1] = false;
				}
				limit = 9;
				for (step = 1; step <= limit; step += 1)
				{
					this.dowelCompressed[step - 1] = false;
				}
				limit = 9;
				for (step = 1; step <= limit; step += 1)
				{
					state.DowelForces[step - 1] = 0;
				}
				// Limits and tolerances: 30 depth steps and 50 steps for each moment loop.
				// Residual limits are 10 for force and 1000 for each moment, tightened by
				// FaktorDiff to 2 and 200 for the first 80 percent of steps.
				state.LowerAngle = 0;
				state.MaxAnzahlSchritteN = 30;
				state.MaxAnzahlSchritteMx = 50;
				state.MaxAnzahlSchritteMy = 50;
				state.FaktorDiff = 0.2;
				state.DifferenzN = 10;
				state.DifferenzMx = 1000;
				state.DifferenzMy = 1000;
				// Dowels are tested for symmetry about their own centroid lines. The X check
				// compares x coordinates with the x centroid and pairs dowels lying at the same y.
				this.CheckSymmetry(state.DowelCount, state.XSchwerpunktDuebel, state.XDuebelOriginal, state.YDuebelOriginal, ref dowelsSymmetricX);
				this.CheckSymmetry(state.DowelCount, state.YSchwerpunktDuebel, state.YDuebelOriginal, state.XDuebelOriginal, ref dowelsSymmetricY);
				if (state.AnkerplatteKreis)
				{
					plateSymmetricX = true;
					plateSymmetricY = true;
				}
				else
				{
					this.CheckSymmetry(state.AnzahlPunkte, plateCentroidX, state.XPunkt, state.YPunkt, ref plateSymmetricX);
					this.CheckSymmetry(state.AnzahlPunkte, plateCentroidY, state.YPunkt, state.XPunkt, ref plateSymmetricY);
				}
				// With VertauscheMomente the roles swap, so the inner strain loop always balances
				// the larger of the two moments and the outer angle loop the smaller.
				if (Math.Abs(state.MxSchwerpunktDuebel) < Math.Abs(state.MySchwerpunktDuebel))
				{
					state.VertauscheMomente = true;
				}
				else
				{
					state.VertauscheMomente = false;
				}
				// With both moments near zero the plate carries only the axial force. Tension is
				// shared equally, so 20 over four dowels gives 5 each. Compression is spread over
				// the plate area, which is half the product of the dimensions for the
				// corner-standing square and π·W·D/4 for the round plate.
				if ((Math.Abs(state.MxSchwerpunktDuebel) < 0.0005) && Math.Abs(state.MySchwerpunktDuebel) < 0.0005)
				{
					state.CompressionDepth = 0;
					state.CompressionForce = 0;
					state.SummeDbEx = 0;
					state.SummeDbEy = 0;
					limit = state.DowelCount;
					for (step = 1; step <= limit; step += 1)
					{
						if (state.NormalForce > 0)
						{
							state.DowelForces[step - 1] = state.NormalForce / state.DowelCount;
							maxCompressionStress = 0;
						}
						else
						{
							state.DowelForces[step - 1] = 0;
							if (state.Rechteckplatte)
							{
								maxCompressionStress = state.NormalForce / (state.PlateDepth * state.PlateWidth);
							}
							if (state.RauteQuadratisch)
							{
								maxCompressionStress = state.NormalForce / (state.PlateDepth * state.PlateWidth / 2);
							}
							if (state.AnkerplatteKreis)
							{
								maxCompressionStress = state.NormalForce / (3.141592653589793 * state.PlateWidth * state.PlateDepth / 4);
							}
						}
					}
				}
				else
				{
					// Only Mx acts. If dowels and plate are symmetric about the same horizontal
					// line, the axis angle is fixed at 90° or 270°. Otherwise three angles are
					// evaluated to bracket it.
					if ((Math.Abs(state.MySchwerpunktDuebel) < 5e-05) && state.MxSchwerpunktDuebel != 0)
					{
						if (dowelsSymmetricY && plateSymmetricY && Math.Abs(state.YSchwerpunktDuebel - plateCentroidY) < 0.05)
						{
							if (state.MxSchwerpunktDuebel < 0)
							{
								state.LowerAngle = 270;
								state.UpperAngle = 270;
							}
							else
							{
								state.LowerAngle = 90;
								state.UpperAngle = 90;
							}
						}
						else if (state.MxSchwerpunktDuebel < 0)
						{
							state.BracketAngles[0] = 180;
							state.BracketAngles[1] = 270;
							state.BracketAngles[2] = 0;
							DowelGroupAnalysis.BracketNeutralAxis(ref state);
						}
						else
						{
							state.BracketAngles[0] = 0;
							state.BracketAngles[1] = 90;
							state.BracketAngles[2] = 180;
							DowelGroupAnalysis.BracketNeutralAxis(ref state);
						}
					}

					// Only My acts, mirrored: a symmetric layout fixes 0° or 180°, and otherwise
					// the angle is bracketed.
					if ((Math.Abs(state.MxSchwerpunktDuebel) < 5e-05) && state.MySchwerpunktDuebel != 0)
					{
						if (dowelsSymmetricX && plateSymmetricX && Math.Abs(state.XSchwerpunktDuebel - plateCentroidX) < 0.05)
						{
							if (state.MySchwerpunktDuebel < 0)
							{
								state.LowerAngle = 0;
								state.UpperAngle = 0;
							}
							else
							{
								state.LowerAngle = 180;
								state.UpperAngle = 180;
							}
						}
						else if (state.MySchwerpunktDuebel < 0)
						{
							state.BracketAngles[0] = 270;
							state.BracketAngles[1] = 0;
							state.BracketAngles[2] = 90;
							DowelGroupAnalysis.BracketNeutralAxis(ref state);
						}
						else
						{
							state.BracketAngles[0] = 90;
							state.BracketAngles[1] = 180;
							state.BracketAngles[2] = 270;
							DowelGroupAnalysis.BracketNeutralAxis(ref state);
						}
					}
					// With both moments present, their signs fix a quadrant. These assignments
					// come after the single-moment cases and override any bracket they set.
					if (state.MxSchwerpunktDuebel > 0 && state.MySchwerpunktDuebel > 0)
					{
						state.LowerAngle = 90;
						state.UpperAngle = 180;
					}
					if (state.MxSchwerpunktDuebel > 0 && state.MySchwerpunktDuebel < 0)
					{
						state.LowerAngle = 0;
						state.UpperAngle = 90;
					}
					if (state.MxSchwerpunktDuebel < 0 && state.MySchwerpunktDuebel > 0)
					{
						state.LowerAngle = 180;
						state.UpperAngle = 270;
					}
					if (state.MxSchwerpunktDuebel < 0 && state.MySchwerpunktDuebel < 0)
					{
						state.LowerAngle = 270;
						state.UpperAngle = 360;
					}
					// Equal bounds mean a fixed angle, handled in the else branch. Otherwise the
					// bracket is searched.
					if (Math.Abs(state.LowerAngle - state.UpperAngle) > 5e-05)
					{
						limit = 20;
						for (step = 1; step <= limit; step += 1)
						{
							sampleAngles[step - 1] = 0;
							sampleMomentY[step - 1] = 0;
							sampleMomentX[step - 1] = 0;
						}
						// Ten evenly spaced samples with step (upper − lower)/9. Example: 90 to
						// 180 gives 90, 100, … 180. 360 is capped at 359.9999. KIteration 2 makes
						// each call a single evaluation at that angle, though it still runs the
						// full inner solves.
						limit = 10;
						for (step = 1; step <= limit; step += 1)
						{
							state.Alfa = state.LowerAngle + (step - 1) * (state.UpperAngle - state.LowerAngle) / 9;
							if (state.Alfa >= 360)
							{
								state.Alfa = 359.9999;
							}
							this.alphaRadians = state.Alfa * 0.017453292519943295;
							state.KAlfa = 1;
							state.Schleife_verlassen = false;
							state.KIteration = 2;
							DowelGroupAnalysis.SolveNeutralAxisAngle(ref state);
							sampleAngles[step - 1] = state.Alfa;
							sampleMomentY[step - 1] = state.SumMy;
							sampleMomentX[step - 1] = state.SumMx;
						}
						// Samples where the inner moment SumMx stayed above DifferenzMx did not
						// reach equilibrium. Next comes the contiguous run of samples that did; if
						// none or all are within tolerance, all ten are used.
						exceedsTolerance = false;
						limit = 10;
						for (step = 1; step <= limit; step += 1)
						{
							if (Math.Abs(sampleMomentX[step - 1]) > state.DifferenzMx)
							{
								exceedsTolerance = true;
							}
						}
						if (!exceedsTolerance)
						{
							firstIndex = 1;
							lastIndex = 10;
						}
						else
						{
							exceedsTolerance = true;
							limit = 10;
							for (step = 1; step <= limit; step += 1)
							{
								if (Math.Abs(sampleMomentX[step - 1]) < state.DifferenzMx)
								{
									exceedsTolerance = false;
								}
							}
							if (exceedsTolerance)
							{
								firstIndex = 1;
								lastIndex = 10;
							}
							else
							{
								// firstIndex is the first sample within tolerance. lastIndex then
								// extends while the following samples also stay within tolerance.
								step = 1;
								state.Schleife_verlassen = false;
								bool firstDone;
								do
								{
									if (Math.Abs(sampleMomentX[step - 1]) <= state.DifferenzMx)
									{
										firstIndex = step;
										state.Schleife_verlassen = true;
									}
									step++;
									firstDone = step <= 10 ? state.Schleife_verlassen : true;
								}
								while (!firstDone);
								step = firstIndex;
								state.Schleife_verlassen = false;
								bool lastDone;
								do
								{
									if (Math.Abs(sampleMomentX[step - 1]) > state.DifferenzMx)
									{
										lastIndex = step - 1;
										state.Schleife_verlassen = true;
									}
									else
									{
										lastIndex = step;
									}
									step++;
									lastDone = step <= 10 ? state.Schleife_verlassen : true;
								}
								while (!lastDone);
							}
						}
						// Scans adjacent samples in the run for a sign change of the outer
						// residual SumMy. The do-while checks at least one pair.
						state.Schleife_verlassen = false;
						step = firstIndex;
						bool bracketDone;
						do
						{
							if ((sampleMomentY[step - 1] < 0 && sampleMomentY[step + 1 - 1] > 0) || (sampleMomentY[step - 1] > 0 && sampleMomentY[step + 1 - 1] < 0))
							{
								state.LowerAngle = sampleAngles[step - 1];
								state.UpperAngle = sampleAngles[step + 1 - 1];
								state.Schleife_verlassen = true;
							}
							step++;
							bracketDone = step <= lastIndex - 1 ? state.Schleife_verlassen : true;
						}
						while (!bracketDone);
						// No sign change found: the search starts from the end sample whose
						// residual is nearer zero and walks away from the run. Example: a first
						// residual of −50 and a last of −20 start at the last angle with direction
						// +1.
						if (!state.Schleife_verlassen)
						{
							if (sampleMomentY[firstIndex - 1] < 0)
							{
								if (sampleMomentY[firstIndex - 1] < sampleMomentY[lastIndex - 1])
								{
									state.LowerAngle = sampleAngles[lastIndex - 1];
									direction = 1;
								}
								else
								{
									state.LowerAngle = sampleAngles[firstIndex - 1];
									direction = -1;
								}
							}
							else if (sampleMomentY[firstIndex - 1] > sampleMomentY[lastIndex - 1])
							{
								state.LowerAngle = sampleAngles[lastIndex - 1];
								direction = 1;
							}
							else
							{
								state.LowerAngle = sampleAngles[firstIndex - 1];
								direction = -1;
							}
							state.Alfa = state.LowerAngle;
							this.alphaRadians = state.Alfa * 0.017453292519943295;
							state.KAlfa = 1;
							state.KIteration = 2;
							// The residual at the starting angle becomes SumMy1, the reference for
							// detecting a sign change.
							DowelGroupAnalysis.SolveNeutralAxisAngle(ref state);
							state.SumMy1 = state.SumMy;
							step = 1;
							found = false;
							bool coarseDone;
							// Coarse search in 2° steps for up to 40°, wrapping into [0,360). A
							// sign change counts only if the strain loop converged (KSigb ≤ 50).
							// lastValidAngle records the last converged angle so that the fine
							// search restarts from there.
							do
							{
								state.Alfa = state.LowerAngle + direction * step * 2;
								if (state.Alfa < 0)
								{
									state.Alfa = state.Alfa + 360;
								}
								if (state.Alfa >= 360)
								{
									state.Alfa = state.Alfa - 360;
								}
								this.alphaRadians = state.Alfa * 0.017453292519943295;
								state.KAlfa = 1;
								state.Schleife_verlassen = false;
								state.KIteration = 2;
								DowelGroupAnalysis.SolveNeutralAxisAngle(ref state);
								if (((state.SumMy > 0 && state.SumMy1 < 0) || (state.SumMy < 0 && state.SumMy1 > 0)) && state.KSigb <= state.MaxAnzahlSchritteMy)
								{
									found = true;
									state.UpperAngle = state.Alfa;
									if (lastValidAngle < 5e-05)
									{
										lastValidAngle = state.LowerAngle;
									}
								}
								else
								{
									step++;
									if (state.KSigb <= state.MaxAnzahlSchritteMy)
									{
										lastValidAngle = state.Alfa;
									}
								}
								coarseDone = step <= 20 ? found : true;
							}
							while (!coarseDone);
							// Fine search in 0.1° steps from the last converged angle. The first
							// sign-change angle whose strain loop failed to converge is remembered
							// for the finest search.
							step = 1;
							found = false;
							double firstUnconvergedAngle = -1;
							bool fineDone;
							do
							{
								state.Alfa = lastValidAngle + direction * step * 0.1;
								if (state.Alfa < 0)
								{
									state.Alfa = state.Alfa + 360;
								}
								if (state.Alfa >= 360)
								{
									state.Alfa = state.Alfa - 360;
								}
								this.alphaRadians = state.Alfa * 0.017453292519943295;
								state.KAlfa = 1;
								state.Schleife_verlassen = false;
								state.KIteration = 2;
								DowelGroupAnalysis.SolveNeutralAxisAngle(ref state);
								if ((state.SumMy > 0 && state.SumMy1 < 0) || (state.SumMy < 0 && state.SumMy1 > 0))
								{
									if (state.KSigb <= state.MaxAnzahlSchritteMy)
									{
										found = true;
										state.UpperAngle = state.Alfa;
									}
									else if (firstUnconvergedAngle < 0)
									{
										firstUnconvergedAngle = state.Alfa;
									}
								}
								step++;
								fineDone = step <= 20 ? found : true;
							}
							while (!fineDone);
							// The bracket becomes one 0.1° step wide, ending at the found angle.
							state.LowerAngle = state.UpperAngle - direction * 0.1;
							// When no converged sign change appeared, the last 0.1° before the
							// unconverged one is searched in 0.005° steps, which cover that
							// interval in 20 steps.
							if (!found && firstUnconvergedAngle >= 0)
							{
								step = 1;
								state.LowerAngle = firstUnconvergedAngle - direction * 0.1;
								bool finestDone;
								do
								{
									state.Alfa = state.LowerAngle + direction * step * 0.005;
									if (state.Alfa < 0)
									{
										state.Alfa = state.Alfa + 360;
									}
									if (state.Alfa >= 360)
									{
										state.Alfa = state.Alfa - 360;
									}
									this.alphaRadians = state.Alfa * 0.017453292519943295;
									state.KAlfa = 1;
									state.Schleife_verlassen = false;
									state.KIteration = 2;
									DowelGroupAnalysis.SolveNeutralAxisAngle(ref state);
									if (((state.SumMy > 0 && state.SumMy1 < 0) || (state.SumMy < 0 && state.SumMy1 > 0)) && (state.KSigb <= state.MaxAnzahlSchritteMy))
									{
										found = true;
										state.UpperAngle = state.Alfa;
									}
									step++;
									finestDone = step <= 20 ? found : true;
								}
								while (!finestDone);
								if (found)
								{
									state.LowerAngle = state.UpperAngle - direction * 0.005;
								}
							}
						}
						// The final solve starts from the lower bound and jumps to the upper one,
						// so the bounds are put in increasing order.
						if (state.LowerAngle > state.UpperAngle)
						{
							swap = state.UpperAngle;
							state.UpperAngle = state.LowerAngle;
							state.LowerAngle = swap;
						}
						// KIteration 0 lets SolveNeutralAxisAngle iterate the angle fully by
						// secant and bisection inside the bracket.
						state.Alfa = state.LowerAngle;
						this.alphaRadians = state.Alfa * 0.017453292519943295;
						state.KAlfa = 1;
						state.Schleife_verlassen = false;
						state.KIteration = 0;
						DowelGroupAnalysis.SolveNeutralAxisAngle(ref state);
					}
					else
					{
						// Angle fixed by symmetry: KIteration 3 runs one strain and depth solve
						// and sets the outer residual to zero.
						state.Alfa = state.LowerAngle;
						this.alphaRadians = state.Alfa * 0.017453292519943295;
						state.KAlfa = 1;
						state.Schleife_verlassen = false;
						state.KIteration = 3;
						DowelGroupAnalysis.SolveNeutralAxisAngle(ref state);
					}
					// The final residuals are checked against the loose tolerances. Any excess
					// marks the run as aborted and leaves forces unscaled.
					if (!state.Iteration_Abgebrochen)
					{
						if (Math.Abs(state.SumN) > state.DifferenzN || Math.Abs(state.SumMx) > state.DifferenzMx || Math.Abs(state.SumMy) > state.DifferenzMy)
						{
							state.Iteration_Abgebrochen = true;
						}
						else
						{
							limit = state.DowelCount;
							for (step = 1; step <= limit; step += 1)
							{
								// Dividing by 1000 reverses the scaling applied to the normal
								// force in the residuals. Forces below 5e-05 are set to zero.
								state.DowelForces[step - 1] = state.DowelForces[step - 1] / 1000;
								if (state.DowelForces[step - 1] < 5e-05)
								{
									state.DowelForces[step - 1] = 0;
								}
							}
							state.CompressionForce = state.CompressionForce / 1000;
							// For a round plate the peak stress follows from depth and gradient.
							// The corner stresses, and the point arrays, are rebuilt for the
							// bounding square.
							if (state.AnkerplatteKreis)
							{
								maxCompressionStress = -state.CompressionDepth * this.strainGradient;
								this.CircularPlateCornerStresses(state.Alfa, state.CompressionDepth, this.strainGradient, state.PlateWidth, ref state.SigmaPunkt, ref state.XPunkt, ref state.YPunkt);
							}
							else
							{
								// For polygonal plates the peak is the stress at the extreme point
								// chosen by FindFarthestPoint.
								maxCompressionStress = state.SigmaPunkt[state.NrPunktMaxSigma - 1];
							}
						}
					}
				}
			}
			finally
			{
				// Copies results out even when an exception escapes the try block.
				compressionDepth = state.CompressionDepth;
				neutralAxisAngle = state.Alfa;
				pointStress = state.SigmaPunkt;
				dowelStress = state.SigmaDuebel;
				compressionForce = state.CompressionForce;
				compressionX = state.SummeDbEx;
				compressionY = state.SummeDbEy;
				dowelForces = state.DowelForces;
				iterationAborted = state.Iteration_Abgebrochen;
			}
		}
		/// <summary>
		/// The flag arrays are fixed at four plate points and nine dowels. Flag writes index them
		/// by point and dowel number, so those counts are the upper bounds.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public DowelGroupAnalysis()
		{
			this.pointCompressed = new bool[4];
			this.dowelCompressed = new bool[9];
		}
		/// <summary>
		/// The zone is a triangle cut from the compressed corner, with legs c/sinα and c/cosα.
		/// Force is the stress volume σ·c²/(6·sinα·cosα), acting a quarter of each leg from the
		/// corner. Example: α = 45° and c = 70.71 give legs of 100, force ≈ 1666.7σ and both
		/// offsets 25.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private static void TriangleZone(ref SectionState state)
		{
			state.CompressionForce = state.SigmaPunkt[state.NrPunktMaxSigma - 1] * state.Analyzer.Square(state.CompressionDepth) / (6 * state.SinAlpha * state.CosAlpha);
			state.ResultantX = state.CompressionDepth / (4 * state.SinAlpha);
			state.ResultantY = state.CompressionDepth / (4 * state.CosAlpha);
		}
		/// <summary>
		/// Closed form for a compression zone bounded by the full SectionWidth. At c = W·sinα the
		/// bracket reduces to W²·sinα and the force equals TriangleZone's, so the shapes join
		/// without a jump.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private static void TrapezoidZoneWidth(ref SectionState state)
		{
			state.CompressionForce = state.SigmaPunkt[state.NrPunktMaxSigma - 1] * (3 * state.SectionWidth * state.CompressionDepth - 3 * state.Analyzer.Square(state.SectionWidth) * state.SinAlpha + Math.Pow(state.SectionWidth, 3) * state.Analyzer.Square(state.SinAlpha) / state.CompressionDepth) / (6 * state.CosAlpha);
			state.ResultantX = (1.5 * state.SectionWidth * state.CompressionDepth - 2 * state.Analyzer.Square(state.SectionWidth) * state.SinAlpha + 0.75 * Math.Pow(state.SectionWidth, 3) * state.Analyzer.Square(state.SinAlpha) / state.CompressionDepth) / (3 * state.CompressionDepth - 3 * state.SectionWidth * state.SinAlpha + state.Analyzer.Square(state.SectionWidth) * state.Analyzer.Square(state.SinAlpha) / state.CompressionDepth);
			state.ResultantY = (state.Analyzer.Square(state.CompressionDepth) - 1.5 * state.SectionWidth * state.CompressionDepth * state.SinAlpha + state.Analyzer.Square(state.SectionWidth * state.SinAlpha) - 0.25 * Math.Pow(state.SectionWidth * state.SinAlpha, 3) / state.CompressionDepth) / (state.CosAlpha * (3 * state.CompressionDepth - 3 * state.SectionWidth * state.SinAlpha + state.Analyzer.Square(state.SectionWidth * state.SinAlpha) / state.CompressionDepth));
		}
		/// <summary>
		/// Pentagon zone: the full corner triangle term is combined with correction terms for the
		/// parts past the depth and width edges. Each area term is the matching force term times
		/// sinα·cosα, so both resultant denominators are 6·sinα·cosα·force/σ.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private static void PentagonZone(ref SectionState state)
		{
			double cornerTerm = state.Analyzer.Square(state.CompressionDepth) / (state.SinAlpha * state.CosAlpha);
			double depthTerm = (3 * state.Analyzer.Square(state.SectionDepth) * state.CosAlpha - 3 * state.SectionDepth * state.CompressionDepth - Math.Pow(state.SectionDepth, 3) * state.Analyzer.Square(state.CosAlpha) / state.CompressionDepth) / state.SinAlpha;
			double widthTerm = (3 * state.Analyzer.Square(state.SectionWidth) * state.SinAlpha - 3 * state.SectionWidth * state.CompressionDepth - Math.Pow(state.SectionWidth, 3) * state.Analyzer.Square(state.SinAlpha) / state.CompressionDepth) / state.CosAlpha;
			state.CompressionForce = state.SigmaPunkt[state.NrPunktMaxSigma - 1] * (-cornerTerm - depthTerm - widthTerm) / 6;
			double momentCorner = Math.Pow(state.CompressionDepth, 3) / (4 * state.SinAlpha);
			double momentDepth = (state.Analyzer.Square(state.CompressionDepth) - 3 * state.SectionDepth * state.CompressionDepth * state.CosAlpha + 3 * state.Analyzer.Square(state.SectionDepth * state.CosAlpha) - Math.Pow(state.SectionDepth * state.CosAlpha, 3) / state.CompressionDepth) * (state.CompressionDepth / (4 * state.SinAlpha) - state.SectionDepth / (4 * state.TanAlpha));
			double momentWidth = (state.Analyzer.Square(state.CompressionDepth) - 3 * state.SectionWidth * state.CompressionDepth * state.SinAlpha + 3 * state.Analyzer.Square(state.SectionWidth * state.SinAlpha) - Math.Pow(state.SectionWidth * state.SinAlpha, 3) / state.CompressionDepth) * (state.CompressionDepth / (4 * state.SinAlpha) + 0.75 * state.SectionWidth);
			double areaDepth = state.CosAlpha * (3 * state.Analyzer.Square(state.SectionDepth) * state.CosAlpha - 3 * state.SectionDepth * state.CompressionDepth - Math.Pow(state.SectionDepth, 3) * state.Analyzer.Square(state.CosAlpha) / state.CompressionDepth);
			double areaWidth = state.SinAlpha * (3 * state.Analyzer.Square(state.SectionWidth) * state.SinAlpha - 3 * state.SectionWidth * state.CompressionDepth - Math.Pow(state.SectionWidth, 3) * state.Analyzer.Square(state.SinAlpha) / state.CompressionDepth);
			state.ResultantX = (momentCorner - momentDepth - momentWidth) / (-state.Analyzer.Square(state.CompressionDepth) - areaDepth - areaWidth);
			momentCorner = Math.Pow(state.CompressionDepth, 3) / (4 * state.CosAlpha);
			momentDepth = (state.Analyzer.Square(state.CompressionDepth) - 3 * state.SectionDepth * state.CompressionDepth * state.CosAlpha + 3 * state.Analyzer.Square(state.SectionDepth * state.CosAlpha) - Math.Pow(state.SectionDepth * state.CosAlpha, 3) / state.CompressionDepth) * (state.CompressionDepth / (4 * state.CosAlpha) + 0.75 * state.SectionDepth);
			momentWidth = (state.Analyzer.Square(state.CompressionDepth) - 3 * state.SectionWidth * state.CompressionDepth * state.SinAlpha + 3 * state.Analyzer.Square(state.SectionWidth * state.SinAlpha) - Math.Pow(state.SectionWidth * state.SinAlpha, 3) / state.CompressionDepth) * (state.CompressionDepth / (4 * state.CosAlpha) - state.SectionWidth * state.TanAlpha / 4);
			state.ResultantY = (momentCorner - momentDepth - momentWidth) / (-state.Analyzer.Square(state.CompressionDepth) - areaDepth - areaWidth);
		}
		/// <summary>
		/// Mirror of TrapezoidZoneWidth with depth and cosine in place of width and sine. It
		/// matches TriangleZone at c = D·cosα.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private static void TrapezoidZoneDepth(ref SectionState state)
		{
			state.CompressionForce = state.SigmaPunkt[state.NrPunktMaxSigma - 1] * (3 * state.SectionDepth * state.CompressionDepth - 3 * state.Analyzer.Square(state.SectionDepth) * state.CosAlpha + Math.Pow(state.SectionDepth, 3) * state.Analyzer.Square(state.CosAlpha) / state.CompressionDepth) / (6 * state.SinAlpha);
			state.ResultantX = (state.Analyzer.Square(state.CompressionDepth) - 1.5 * state.SectionDepth * state.CompressionDepth * state.CosAlpha + state.Analyzer.Square(state.SectionDepth * state.CosAlpha) - 0.25 * Math.Pow(state.SectionDepth * state.CosAlpha, 3) / state.CompressionDepth) / (state.SinAlpha * (3 * state.CompressionDepth - 3 * state.SectionDepth * state.CosAlpha + state.Analyzer.Square(state.SectionDepth * state.CosAlpha) / state.CompressionDepth));
			state.ResultantY = (1.5 * state.SectionDepth * state.CompressionDepth - 2 * state.Analyzer.Square(state.SectionDepth) * state.CosAlpha + 0.75 * Math.Pow(state.SectionDepth, 3) * state.Analyzer.Square(state.CosAlpha) / state.CompressionDepth) / (3 * state.CompressionDepth - 3 * state.SectionDepth * state.CosAlpha + state.Analyzer.Square(state.SectionDepth * state.CosAlpha) / state.CompressionDepth);
		}
		/// <summary>
		/// All four corners are compressed. The stress is split into a linear part that reaches
		/// zero exactly at the far corner, solved as a pentagon with depth fullDepth, and a uniform
		/// block at the far corner's stress acting at the section centre. The two resultants are
		/// force-weighted.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private static void FullCompressionZone(ref SectionState state)
		{
			double cornerTerm;
			double depthTerm;
			double widthTerm;
			double triangleForce;
			double blockForce;
			double momentCorner;
			double momentDepth;
			double momentWidth;
			double areaDepth;
			double areaWidth;
			double fullDepth;
			// minStress simplifies to σmax·(c − fullDepth)/c, the linear stress at the far corner.
			// Example: c 300, fullDepth 200, σmax −12 give −4, leaving −8 for the triangular part.
			double minStress = state.SigmaPunkt[state.NrPunktMaxSigma - 1] * (state.CompressionDepth / state.SinAlpha - state.SectionDepth / state.TanAlpha - state.SectionWidth) * (state.CompressionDepth - state.SectionDepth * state.CosAlpha) / (state.CompressionDepth * (state.CompressionDepth / state.SinAlpha - state.SectionDepth / state.TanAlpha));
			// fullDepth is the distance from the most compressed corner to the opposite corner
			// along the normal.
			fullDepth = state.SectionDepth * state.CosAlpha + state.SectionWidth * state.SinAlpha;
			cornerTerm = state.Analyzer.Square(fullDepth) / (state.SinAlpha * state.CosAlpha);
			depthTerm = (3 * state.Analyzer.Square(state.SectionDepth) * state.CosAlpha - 3 * state.SectionDepth * fullDepth - Math.Pow(state.SectionDepth, 3) * state.Analyzer.Square(state.CosAlpha) / fullDepth) / state.SinAlpha;
			widthTerm = (3 * state.Analyzer.Square(state.SectionWidth) * state.SinAlpha - 3 * state.SectionWidth * fullDepth - Math.Pow(state.SectionWidth, 3) * state.Analyzer.Square(state.SinAlpha) / fullDepth) / state.CosAlpha;
			triangleForce = (state.SigmaPunkt[state.NrPunktMaxSigma - 1] - minStress) * (-cornerTerm - depthTerm - widthTerm) / 6;
			momentCorner = Math.Pow(fullDepth, 3) / (4 * state.SinAlpha);
			momentDepth = (state.Analyzer.Square(fullDepth) - 3 * state.SectionDepth * fullDepth * state.CosAlpha + 3 * state.Analyzer.Square(state.SectionDepth * state.CosAlpha) - Math.Pow(state.SectionDepth * state.CosAlpha, 3) / fullDepth) * (fullDepth / (4 * state.SinAlpha) - state.SectionDepth / (4 * state.TanAlpha));
			momentWidth = (state.Analyzer.Square(fullDepth) - 3 * state.SectionWidth * fullDepth * state.SinAlpha + 3 * state.Analyzer.Square(state.SectionWidth * state.SinAlpha) - Math.Pow(state.SectionWidth * state.SinAlpha, 3) / fullDepth) * (fullDepth / (4 * state.SinAlpha) + 0.75 * state.SectionWidth);
			areaDepth = state.CosAlpha * (3 * state.Analyzer.Square(state.SectionDepth) * state.CosAlpha - 3 * state.SectionDepth * fullDepth - Math.Pow(state.SectionDepth, 3) * state.Analyzer.Square(state.CosAlpha) / fullDepth);
			areaWidth = state.SinAlpha * (3 * state.Analyzer.Square(state.SectionWidth) * state.SinAlpha - 3 * state.SectionWidth * fullDepth - Math.Pow(state.SectionWidth, 3) * state.Analyzer.Square(state.SinAlpha) / fullDepth);
			state.ResultantX = (momentCorner - momentDepth - momentWidth) / (-state.Analyzer.Square(fullDepth) - areaDepth - areaWidth);
			momentCorner = Math.Pow(fullDepth, 3) / (4 * state.CosAlpha);
			momentDepth = (state.Analyzer.Square(fullDepth) - 3 * state.SectionDepth * fullDepth * state.CosAlpha + 3 * state.Analyzer.Square(state.SectionDepth * state.CosAlpha) - Math.Pow(state.SectionDepth * state.CosAlpha, 3) / fullDepth) * (fullDepth / (4 * state.CosAlpha) + 0.75 * state.SectionDepth);
			momentWidth = (state.Analyzer.Square(fullDepth) - 3 * state.SectionWidth * fullDepth * state.SinAlpha + 3 * state.Analyzer.Square(state.SectionWidth * state.SinAlpha) - Math.Pow(state.SectionWidth * state.SinAlpha, 3) / fullDepth) * (fullDepth / (4 * state.CosAlpha) - state.SectionWidth * state.TanAlpha / 4);
			state.ResultantY = (momentCorner - momentDepth - momentWidth) / (-state.Analyzer.Square(fullDepth) - areaDepth - areaWidth);
			blockForce = minStress * state.SectionDepth * state.SectionWidth;
			state.CompressionForce = triangleForce + blockForce;
			state.ResultantX = (state.ResultantX * triangleForce + 0.5 * state.SectionWidth * blockForce) / state.CompressionForce;
			state.ResultantY = (state.ResultantY * triangleForce + 0.5 * state.SectionDepth * blockForce) / state.CompressionForce;
		}
		/// <summary>
		/// Secant iteration on compression depth for axial equilibrium. The residual is the dowel
		/// tension forces plus the compression force minus 1000 × normal force. Depth starts at
		/// 100, and each pass recomputes stresses and forces at the current angle and gradient. It
		/// stops when the residual meets the tolerance or after 30 steps.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private static void SolveCompressionDepth(ref DesignState state)
		{
			state.CompressionDepth = 100;
			state.DepthIterationCount = 1;
			int index;
			double tolerance = state.DifferenzN;
			bool done;
			do
			{
				// Bands tie the circular strip width to depth: 0.2 up to depth 10, growing to 5
				// beyond 600.
				if (state.CompressionDepth <= 10)
				{
					state.Analyzer.integrationStep = 0.2;
				}
				else if (state.CompressionDepth <= 20)
				{
					state.Analyzer.integrationStep = 0.3;
				}
				else if (state.CompressionDepth <= 30)
				{
					state.Analyzer.integrationStep = 0.4;
				}
				else if (state.CompressionDepth <= 50)
				{
					state.Analyzer.integrationStep = 0.5;
				}
				else if (state.CompressionDepth <= 100)
				{
					state.Analyzer.integrationStep = 1;
				}
				else if (state.CompressionDepth <= 200)
				{
					state.Analyzer.integrationStep = 2;
				}
				else if (state.CompressionDepth <= 300)
				{
					state.Analyzer.integrationStep = 3;
				}
				else if (state.CompressionDepth <= 600)
				{
					state.Analyzer.integrationStep = 4;
				}
				else
				{
					state.Analyzer.integrationStep = 5;
				}
				// A depth reported near zero by IsNearZero becomes −0.1, which sends it into the
				// no-compression branch below.
				if (Units.UnitConversions.IsNearZero(state.CompressionDepth))
				{
					state.CompressionDepth = -0.1;
				}
				// For a round plate the extreme compressed fiber lies on the circle opposite the
				// normal direction. Example: at α = 0 it is (D/2, D), the top of the disc.
				if (state.AnkerplatteKreis)
				{
					state.XMaxDruckspannung = 0.5 * state.PlateWidth * (1 - Math.Cos(state.Analyzer.alphaRadians + 1.5707963267948966));
					state.YMaxDruckspannung = 0.5 * state.PlateWidth * (1 + Math.Sin(state.Analyzer.alphaRadians + 1.5707963267948966));
				}
				else
				{
					state.Analyzer.FindFarthestPoint(state.Alfa, state.Analyzer.alphaRadians, state.AnzahlPunkte, state.XPunkt, state.YPunkt, ref state.XMaxDruckspannung, ref state.YMaxDruckspannung, ref state.NrPunktMaxSigma);
					state.Analyzer.ComputeStresses(state.Analyzer.isCompressed, state.Alfa, state.Analyzer.alphaRadians, state.CompressionDepth, state.Analyzer.strainGradient, state.AnzahlPunkte, state.NrPunktMaxSigma, state.DowelCount, state.XPunkt, state.YPunkt, state.XDuebelOriginal, state.YDuebelOriginal, ref state.Analyzer.pointCompressed, ref state.Analyzer.dowelCompressed, ref state.SigmaPunkt, ref state.SigmaDuebel);
				}
				int count;
				// Zero or negative depth means no compression zone. Only dowel stresses are set,
				// from the axis lying depth away from the extreme point.
				if (state.CompressionDepth <= 0)
				{
					state.CompressionForce = 0;
					state.SummeDbEx = 0;
					state.SummeDbEy = 0;
					count = state.DowelCount;
					for (index = 1; index <= count; index += 1)
					{
						state.DowelStartX = state.XDuebelOriginal[index - 1];
						state.DowelStartY = state.YDuebelOriginal[index - 1];
						state.aWinkel1 = state.Analyzer.alphaRadians + 1.5707963267948966;
						state.RayEndX = state.XMaxDruckspannung + state.CompressionDepth * Math.Cos(state.aWinkel1);
						state.RayEndY = state.YMaxDruckspannung - state.CompressionDepth * Math.Sin(state.aWinkel1);
						state.aWinkel2 = state.Analyzer.alphaRadians;
						state.Analyzer.intersectMode = 0;
						state.Analyzer.IntersectLines(state.DowelStartX, state.DowelStartY, state.RayEndX, state.RayEndY, state.aWinkel1, state.aWinkel2, state.Analyzer.intersectMode, ref state.Analyzer.footX, ref state.Analyzer.footY);
						state.Analyzer.IsOnCompressionSide(state.DowelStartX, state.DowelStartY, state.RayEndX, state.RayEndY, state.Alfa, ref state.Analyzer.isCompressed);
						state.Analyzer.dowelCompressed[index - 1] = state.Analyzer.isCompressed;
						if (state.Analyzer.isCompressed)
						{
							state.Vorzeichen = -1;
						}
						else
						{
							state.Vorzeichen = 1;
						}
						state.SigmaDuebel[index - 1] = state.Vorzeichen * Math.Sqrt(state.Analyzer.Square(state.DowelStartX - state.Analyzer.footX) + state.Analyzer.Square(state.DowelStartY - state.Analyzer.footY)) * state.Analyzer.strainGradient;
					}
				}
				else if (state.AnkerplatteKreis)
				{
					// Round plate: integrate the disc by strips, then set dowel stresses with the
					// same projection rule as ComputeStresses.
					state.Analyzer.CircularPlateCompression(state.PlateWidth, state.CompressionDepth, state.Analyzer.strainGradient, state.Analyzer.alphaRadians, state.XMaxDruckspannung, state.YMaxDruckspannung, state.Analyzer.integrationStep, ref state.Analyzer.circleFullyCompressed, ref state.CompressionForce, ref state.SummeDbEx, ref state.SummeDbEy);
					count = state.DowelCount;
					for (index = 1; index <= count; index += 1)
					{
						state.Analyzer.currentX = state.XDuebelOriginal[index - 1];
						state.Analyzer.currentY = state.YDuebelOriginal[index - 1];
						state.Analyzer.normalAngle = state.Analyzer.alphaRadians + 1.5707963267948966;
						state.Analyzer.lineX = state.XMaxDruckspannung + state.CompressionDepth * Math.Cos(state.Analyzer.normalAngle);
						state.Analyzer.lineY = state.YMaxDruckspannung - state.CompressionDepth * Math.Sin(state.Analyzer.normalAngle);
						state.Analyzer.lineAngle = state.Analyzer.alphaRadians;
						state.Analyzer.intersectMode = 0;
						state.Analyzer.IntersectLines(state.Analyzer.currentX, state.Analyzer.currentY, state.Analyzer.lineX, state.Analyzer.lineY, state.Analyzer.normalAngle, state.Analyzer.lineAngle, state.Analyzer.intersectMode, ref state.Analyzer.footX, ref state.Analyzer.footY);
						state.Analyzer.IsOnCompressionSide(state.Analyzer.currentX, state.Analyzer.currentY, state.Analyzer.lineX, state.Analyzer.lineY, state.Alfa, ref state.Analyzer.isCompressed);
						state.Analyzer.dowelCompressed[index - 1] = state.Analyzer.isCompressed;
						if (state.Analyzer.isCompressed)
						{
							state.Vorzeichen = -1;
						}
						else
						{
							state.Vorzeichen = 1;
						}
						state.SigmaDuebel[index - 1] = state.Vorzeichen * Math.Sqrt(state.Analyzer.Square(state.Analyzer.currentX - state.Analyzer.footX) + state.Analyzer.Square(state.Analyzer.currentY - state.Analyzer.footY)) * state.Analyzer.strainGradient;
					}
				}
				else
				{
					// The argument order follows PlateCompression's parameters (width, height).
					state.Analyzer.PlateCompression(state.NrPunktMaxSigma, state.Alfa, state.Analyzer.alphaRadians, state.PlateDepth, state.PlateWidth, state.CompressionDepth, state.SigmaPunkt, state.Rechteckplatte, state.RauteQuadratisch, ref state.CompressionForce, ref state.SummeDbEx, ref state.SummeDbEy);
				}
				state.SumN = 0;
				count = state.DowelCount;
				for (index = 1; index <= count; index += 1)
				{
					// Compressed dowels carry no force. Tension dowels carry E × area × stress.
					if (state.SigmaDuebel[index - 1] < 0)
					{
						state.DowelForces[index - 1] = 0;
					}
					else
					{
						state.DowelForces[index - 1] = state.Eedeb * state.DowelArea * state.SigmaDuebel[index - 1];
					}
					state.SumN = state.SumN + state.DowelForces[index - 1];
				}
				state.SumN = state.SumN + state.CompressionForce - 1000 * state.NormalForce;
				// The tolerance is 2 for the first 24 steps and 10 after that.
				tolerance = !(state.DepthIterationCount > 0.8 * state.MaxAnzahlSchritteN) ? state.FaktorDiff * state.DifferenzN : state.DifferenzN;
				if (Math.Abs(state.SumN) > tolerance)
				{
					// The first miss stores the residual and retries at depth 1, giving the secant
					// method two points.
					if (state.DepthIterationCount == 1)
					{
						state.DepthIterationCount++;
						state.SumN1 = state.SumN;
						state.PreviousDepth = state.CompressionDepth;
						state.CompressionDepth = 1;
					}
					else
					{
						// Residuals equal within 1e-6 would zero the secant denominator, so the
						// current one is scaled by 0.98.
						if (Math.Abs(state.SumN1 - state.SumN) < 0.000001)
						{
							state.SumN = 0.98 * state.SumN;
						}
						// Secant step. Example: residual 500 at depth 100 and −400 at depth 1 give
						// 1 + 400·99/900 = 45.
						state.NewDepth = state.CompressionDepth - state.SumN * (state.PreviousDepth - state.CompressionDepth) / (state.SumN1 - state.SumN);
						state.PreviousDepth = state.CompressionDepth;
						state.SumN1 = state.SumN;
						state.CompressionDepth = state.NewDepth;
						state.DepthIterationCount = state.DepthIterationCount + 1;
					}
				}
				done = !(Math.Abs(state.SumN) <= tolerance) ? state.DepthIterationCount > state.MaxAnzahlSchritteN : true;
			}
			while (!done);
		}
		/// <summary>
		/// Iterates the strain angle (gradient = tan of it) until the inner moment residual SumMx
		/// balances, running SolveCompressionDepth at every step so the axial force stays in
		/// balance. It ends on tolerance, after 50 steps or on abort. KSigb is left one past the
		/// last step, and callers treat a value above 50 as failed convergence.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private static void SolveStrainGradient(ref DesignState state)
		{
			state.KSigb = 1;
			int index;
			double tolerance = state.DifferenzMx;
			bool done;
			do
			{
				DowelGroupAnalysis.SolveCompressionDepth(ref state);
				state.MomentXDowelSum = 0;
				int count = state.DowelCount;
				for (index = 1; index <= count; index += 1)
				{
					if (state.VertauscheMomente)
					{
						state.MomentXDowelSum = state.MomentXDowelSum + state.DowelForces[index - 1] * state.YDuebelOriginal[index - 1];
					}
					else
					{
						state.MomentXDowelSum = state.MomentXDowelSum + state.DowelForces[index - 1] * state.XDuebelOriginal[index - 1];
					}
				}
				// Moments are scaled by 1000000 and the normal force by 1000 to match the force
				// scale of the stresses. The swapped form balances the other moment using y
				// coordinates.
				if (state.VertauscheMomente)
				{
					state.SumMx = 1000000 * state.MySchwerpunktDuebel - state.CompressionForce * state.SummeDbEy - state.MomentXDowelSum + 1000 * state.NormalForce * state.YSchwerpunktDuebel;
				}
				else
				{
					state.SumMx = 1000000 * state.MxSchwerpunktDuebel + state.CompressionForce * state.SummeDbEx + state.MomentXDowelSum - 1000 * state.NormalForce * state.XSchwerpunktDuebel;
				}
				tolerance = !(state.KSigb > 0.8 * state.MaxAnzahlSchritteMx) ? state.FaktorDiff * state.DifferenzMx : state.DifferenzMx;
				if (Math.Abs(state.SumMx) > tolerance)
				{
					// Steps 1 and 2 store a residual with its angle and probe 89.9° and then
					// 22.5°, giving two widely spaced starting points.
					if (state.KSigb == 1)
					{
						state.SumMx1 = state.SumMx;
						state.Delta1 = state.Analyzer.strainAngle;
						state.Analyzer.strainAngle = 89.9;
						state.Analyzer.strainAngleRadians = state.Analyzer.strainAngle * 3.141592653589793 / 180;
						state.Analyzer.strainGradient = Math.Sin(state.Analyzer.strainAngleRadians) / Math.Cos(state.Analyzer.strainAngleRadians);
					}
					else if (state.KSigb == 2)
					{
						state.SumMx2 = state.SumMx;
						state.Delta2 = state.Analyzer.strainAngle;
						state.Analyzer.strainAngle = 22.5;
						state.Analyzer.strainAngleRadians = state.Analyzer.strainAngle * 3.141592653589793 / 180;
						state.Analyzer.strainGradient = Math.Sin(state.Analyzer.strainAngleRadians) / Math.Cos(state.Analyzer.strainAngleRadians);
					}
					else
					{
						// Three residuals of one sign mean no bracket. The latest pair replaces
						// the second point and the angle becomes Delta1 divided by the step count.
						if ((state.SumMx1 < 0 && state.SumMx2 < 0 && state.SumMx < 0) || (state.SumMx1 > 0 && state.SumMx2 > 0 && state.SumMx > 0))
						{
							state.SumMx2 = state.SumMx;
							state.Delta2 = state.Analyzer.strainAngle;
							state.Analyzer.strainAngle = state.Delta1 / state.KSigb;
						}
						else
						{
							// Otherwise the next angle comes from the stored pairs via
							// NextRootEstimate: Secant mode normally, Bisection every fifth step.
							Interpolators.Interpolator.InterpolationMode mode = Interpolators.Interpolator.InterpolationMode.Secant;
							if (state.KSigb % 5 == 0)
							{
								mode = Interpolators.Interpolator.InterpolationMode.Bisection;
							}
							state.Analyzer.strainAngle = Interpolators.Interpolator.NextRootEstimate(state.Analyzer.strainAngle, state.SumMx, mode, ref state.Delta1, ref state.SumMx1, ref state.Delta2, ref state.SumMx2);
						}
						state.Analyzer.strainAngleRadians = state.Analyzer.strainAngle * 3.141592653589793 / 180;
						state.Analyzer.strainGradient = Math.Sin(state.Analyzer.strainAngleRadians) / Math.Cos(state.Analyzer.strainAngleRadians);
					}
				}
				state.KSigb = state.KSigb + 1;
				done = Math.Abs(state.SumMx) <= tolerance || state.KSigb > state.MaxAnzahlSchritteMx || state.Iteration_Abgebrochen;
			}
			while (!done);
		}
		/// <summary>
		/// Outer loop over the neutral axis angle, balancing the smaller moment residual SumMy.
		/// Every pass resets the strain angle to 1e-7 and reruns SolveStrainGradient. KIteration
		/// selects the mode: 3 means one pass with SumMy forced to zero, 2 means one evaluation,
		/// and below 2 means a full bracketed iteration.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private static void SolveNeutralAxisAngle(ref DesignState state)
		{
			int index;
			double tolerance = state.DifferenzMy;
			bool done;
			do
			{
				state.Analyzer.strainAngle = 0.0000001;
				state.Analyzer.strainAngleRadians = state.Analyzer.strainAngle * 3.141592653589793 / 180;
				state.Analyzer.strainGradient = Math.Sin(state.Analyzer.strainAngleRadians) / Math.Cos(state.Analyzer.strainAngleRadians);
				DowelGroupAnalysis.SolveStrainGradient(ref state);
				if (state.KIteration == 3)
				{
					state.Schleife_verlassen = true;
					state.SumMy = 0;
				}
				else
				{
					state.DowelMomentYSum = 0;
					int count = state.DowelCount;
					for (index = 1; index <= count; index += 1)
					{
						if (state.VertauscheMomente)
						{
							state.DowelMomentYSum = state.DowelMomentYSum + state.DowelForces[index - 1] * state.XDuebelOriginal[index - 1];
						}
						else
						{
							state.DowelMomentYSum = state.DowelMomentYSum + state.DowelForces[index - 1] * state.YDuebelOriginal[index - 1];
						}
					}
					if (state.VertauscheMomente)
					{
						state.SumMy = 1000000 * state.MxSchwerpunktDuebel + state.CompressionForce * state.SummeDbEx + state.DowelMomentYSum - 1000 * state.NormalForce * state.XSchwerpunktDuebel;
					}
					else
					{
						state.SumMy = 1000000 * state.MySchwerpunktDuebel - state.CompressionForce * state.SummeDbEy - state.DowelMomentYSum + 1000 * state.NormalForce * state.YSchwerpunktDuebel;
					}

					// The tolerance is 200 for the first 40 steps and 1000 after that.
					tolerance = !(state.KAlfa > 0.8 * state.MaxAnzahlSchritteMy) ? state.FaktorDiff * state.DifferenzMy : state.DifferenzMy;
					if (Math.Abs(state.SumMy) > tolerance)
					{
						if (state.KIteration < 2)
						{
							// Step 1 stores the lower angle's residual and jumps to UpperAngle.
							if (state.KAlfa == 1)
							{
								state.Alfa1 = state.Alfa;
								state.SumMy1 = state.SumMy;
								state.Alfa = state.UpperAngle;
								state.Analyzer.alphaRadians = state.Alfa * 3.141592653589793 / 180;
								state.KAlfa = state.KAlfa + 1;
							}
							else if (state.KAlfa == 2)
							{
								state.Alfa2 = state.Alfa;
								state.SumMy2 = state.SumMy;
								// Step 2 tries the midpoint, wrapping past 360 when the first
								// angle is larger. Example: 350 and 10 give (350 + 10 + 360)/2 =
								// 360.
								if (Units.UnitConversions.AlmostEquals(state.Alfa1, state.Alfa2))
								{
									state.Alfa = state.Alfa1;
								}
								else if (state.Alfa1 < state.Alfa2)
								{
									state.Alfa = (state.Alfa1 + state.Alfa2) / 2;
								}
								else
								{
									state.Alfa = (state.Alfa1 + state.Alfa2 + 360) / 2;
								}
								state.Analyzer.alphaRadians = state.Alfa * 0.017453292519943295;
								state.KAlfa = state.KAlfa + 1;
							}
							else
							{
								Interpolators.Interpolator.InterpolationMode mode = Interpolators.Interpolator.InterpolationMode.Secant;
								if (state.KAlfa % 5 == 0)
								{
									mode = Interpolators.Interpolator.InterpolationMode.Bisection;
								}
								// Equal-signed end residuals mean the root is not bracketed. KAlfa
								// jumps to the limit to stop.
								if ((state.SumMy1 < 0 && state.SumMy2 < 0) || (state.SumMy1 > 0 && state.SumMy2 > 0))
								{
									state.KAlfa = state.MaxAnzahlSchritteMy;
								}
								else
								{
									state.Alfa = Interpolators.Interpolator.NextRootEstimate(state.Alfa, state.SumMy, mode, ref state.Alfa1, ref state.SumMy1, ref state.Alfa2, ref state.SumMy2);
								}
								state.Analyzer.alphaRadians = state.Alfa * 0.017453292519943295;
								state.KAlfa = state.KAlfa + 1;
							}
						}
						else
						{
							// In single-evaluation mode a residual above tolerance ends the loop,
							// and Schleife_verlassen reports it.
							state.Schleife_verlassen = true;
						}
					}
				}
				done = Math.Abs(state.SumMy) <= tolerance || state.KAlfa > state.MaxAnzahlSchritteMy || state.Schleife_verlassen || state.Iteration_Abgebrochen;
			}
			while (!done);
			// Running out of steps is reported through Schleife_verlassen.
			if (state.KAlfa > state.MaxAnzahlSchritteMy)
			{
				state.Schleife_verlassen = true;
			}
		}
		/// <summary>
		/// Evaluates the outer residual at three angles from BracketAngles and picks the adjacent
		/// pair whose residuals change sign, or ±10° around the middle angle. Each pass resets the
		/// bounds, so only the last pass, with all three residuals known, decides. The strain angle
		/// is not reset here, so each solve starts from the gradient left by the previous one.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private static void BracketNeutralAxis(ref DesignState state)
		{
			int angleIndex;
			int dowelIndex;
			bool valid;
			int angleCount = 3;
			for (angleIndex = 1; angleIndex <= angleCount; angleIndex += 1)
			{
				state.LowerAngle = -999999;
				state.UpperAngle = -999999;
				state.Alfa = state.BracketAngles[angleIndex - 1];
				state.Analyzer.alphaRadians = state.Alfa * 0.017453292519943295;
				DowelGroupAnalysis.SolveStrainGradient(ref state);
				state.DowelMomentYSum = 0;
				int dowelCount = state.DowelCount;
				for (dowelIndex = 1; dowelIndex <= dowelCount; dowelIndex += 1)
				{
					if (state.VertauscheMomente)
					{
						state.DowelMomentYSum = state.DowelMomentYSum + state.DowelForces[dowelIndex - 1] * state.XDuebelOriginal[dowelIndex - 1];
					}
					else
					{
						state.DowelMomentYSum = state.DowelMomentYSum + state.DowelForces[dowelIndex - 1] * state.YDuebelOriginal[dowelIndex - 1];
					}
				}
				if (state.VertauscheMomente)
				{
					state.SumMy = 1000000 * state.MxSchwerpunktDuebel + state.CompressionForce * state.SummeDbEx + state.DowelMomentYSum - 1000 * state.NormalForce * state.XSchwerpunktDuebel;
				}
				else
				{
					// This uses the same residual as SolveNeutralAxisAngle. Its sign result is
					// what picks the bracket.
					state.SumMy = 1000000 * state.MySchwerpunktDuebel - state.CompressionForce * state.SummeDbEy - state.DowelMomentYSum + 1000 * state.NormalForce * state.YSchwerpunktDuebel;
				}
				state.SumMyAl[angleIndex - 1] = state.SumMy;
				// A sign change between the first and middle angle, zeros included. The second
				// test below wins when both pairs qualify.
				if (!(state.SumMyAl[0] >= 0 && state.SumMyAl[1] <= 0) ? state.SumMyAl[0] < 0 && state.SumMyAl[1] > 0 : true)
				{
					state.LowerAngle = state.BracketAngles[0];
					state.UpperAngle = state.BracketAngles[1];
				}
				if (!(state.SumMyAl[2] >= 0 && state.SumMyAl[1] <= 0) ? state.SumMyAl[2] < 0 && state.SumMyAl[1] > 0 : true)
				{
					state.LowerAngle = state.BracketAngles[1];
					state.UpperAngle = state.BracketAngles[2];
				}
				valid = true;
				// An upper bound of 0 becomes 360 so a bracket such as 270 to 0 stays increasing:
				// 270 to 360.
				if (Units.UnitConversions.IsNearZero(state.UpperAngle))
				{
					state.UpperAngle = 360;
				}
				if (state.LowerAngle < -9998)
				{
					valid = false;
				}
				if (state.UpperAngle < -9998)
				{
					valid = false;
				}
				// No sign change found: 10° either side of the middle angle is used.
				if (!valid)
				{
					state.LowerAngle = state.BracketAngles[1] - 10;
					state.UpperAngle = state.BracketAngles[1] + 10;
				}
			}
		}
		/// <summary>
		/// Inputs and outputs of the rectangular zone formulas. ResultantX and ResultantY are
		/// measured from the most compressed corner along the plate edges.
		/// </summary>
		private struct SectionState
		{
			public double CompressionForce;
			public double[] SigmaPunkt;
			public int NrPunktMaxSigma;
			public DowelGroupAnalysis Analyzer;
			public double CompressionDepth;
			public double SinAlpha;
			public double CosAlpha;
			public double ResultantX;
			public double ResultantY;
			public double SectionWidth;
			public double SectionDepth;
			public double TanAlpha;
		}
		/// <summary>
		/// All iteration state shared by the nested solvers, passed by reference. Arrays alias the
		/// caller's arrays, and scalars are copied back by AnalyzeDowelGroup. LowerAngle and
		/// UpperAngle bracket the neutral axis angle. SumN, SumMx and SumMy are the residuals, with
		/// SumN1, SumMx1/2 and SumMy1/2 keeping earlier residuals for the secant steps.
		/// </summary>
		private struct DesignState
		{
			public double CompressionDepth;
			public int DepthIterationCount;
			public double DifferenzN;
			public DowelGroupAnalysis Analyzer;
			public bool AnkerplatteKreis;
			public double XMaxDruckspannung;
			public double PlateWidth;
			public double YMaxDruckspannung;
			public double Alfa;
			public int AnzahlPunkte;
			public double[] XPunkt;
			public double[] YPunkt;
			public int NrPunktMaxSigma;
			public int DowelCount;
			public double[] XDuebelOriginal;
			public double[] YDuebelOriginal;
			public double[] SigmaPunkt;
			public double[] SigmaDuebel;
			public double CompressionForce;
			public double SummeDbEx;
			public double SummeDbEy;
			public double DowelStartX;
			public double DowelStartY;
			public double aWinkel1;
			public double RayEndX;
			public double RayEndY;
			public double aWinkel2;
			public double Vorzeichen;
			public double PlateDepth;
			public bool Rechteckplatte;
			public bool RauteQuadratisch;
			public double SumN;
			public double[] DowelForces;
			public double Eedeb;
			public double DowelArea;
			public double NormalForce;
			public int MaxAnzahlSchritteN;
			public double FaktorDiff;
			public double SumN1;
			public double PreviousDepth;
			public double NewDepth;
			public int KSigb;
			public double DifferenzMx;
			public double MomentXDowelSum;
			public bool VertauscheMomente;
			public double SumMx;
			public double MySchwerpunktDuebel;
			public double YSchwerpunktDuebel;
			public double MxSchwerpunktDuebel;
			public double XSchwerpunktDuebel;
			public int MaxAnzahlSchritteMx;
			public double SumMx1;
			public double Delta1;
			public double SumMx2;
			public double Delta2;
			public bool Iteration_Abgebrochen;
			public double DifferenzMy;
			public int KIteration;
			public bool Schleife_verlassen;
			public double SumMy;
			public double DowelMomentYSum;
			public int KAlfa;
			public int MaxAnzahlSchritteMy;
			public double Alfa1;
			public double SumMy1;
			public double UpperAngle;
			public double Alfa2;
			public double SumMy2;
			public double LowerAngle;
			public double[] BracketAngles;
			public double[] SumMyAl;
		}
	}
}
