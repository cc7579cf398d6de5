/*
 * Keeps a list of (x, y) samples ordered by X and proposes the next x expected to produce a fixed
 * target y. AddPoint re-sorts the list after every insert, and both Estimate and SolveForX rely on
 * that when they read the first and last points as the X extremes. Estimate gives a rough guess.
 * SolveForX takes a secant step from the sample whose Y is nearest the target, blends slopes from
 * both sides when it can, and falls back to a midpoint when the step leaves the span of the points
 * it used. The target is fixed at construction.
 */
using Profiles.Geometry;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Interpolation
{
    class Interpolator
    {
        /// <summary>
        /// Y value the solvers aim for; only the constructor assigns it.
        /// </summary>
        private double targetValue;

        /// <summary>
        /// Public and mutable, so entries added directly rather than through AddPoint skip the sort
        /// that both solvers depend on.
        /// </summary>
        public List<Vector2> Points;

        public double GetTargetValue()
        {
            return targetValue;
        }

        private void SetTargetValue(double value)
        {
            targetValue = value;
        }

        public Interpolator(double targetValue)
        {
            SetTargetValue(targetValue);
            Points = new List<Vector2>();
        }

        public void AddPoint(double x, double y)
        {
            Points.Add(new Vector2(x, y));
            // A full re-sort on each insert keeps Points ascending by X; samples with equal X may
            // end up in either order.
            Points.Sort((Vector2 first, Vector2 second) => first.GetX().CompareTo(second.GetX()));
        }

        /// <summary>
        /// Rough guess that never interpolates: with no samples it doubles currentValue, and when
        /// the target lies outside the sampled Y range it scales the end sample's X by 0.25 or 4.
        /// </summary>
        public double Estimate(double currentValue)
        {
            if (Points.Count == 0)
            {
                return currentValue * 2.0;
            }
            if (Points.Count == 1)
            {
                return Points[0].GetX() * ((Points[0].GetY() < GetTargetValue()) ? 0.25 : 4.0);
            }
            if (Points[0].GetY() < GetTargetValue())
            {
                return Points[0].GetX() * 0.25;
            }
            if (Points[Points.Count - 1].GetY() > GetTargetValue())
            {
                return Points[Points.Count - 1].GetX() * 4.0;
            }
            // Otherwise it reflects currentValue about the X of the sample whose Y is nearest the
            // target, so current 3 and nearest X 2 give 4.
            int nearest = 0;
            double nearestDistance = Math.Abs(Points[nearest].GetY() - GetTargetValue());
            for (int i = 1; i < Points.Count; i++)
            {
                double distance = Math.Abs(Points[i].GetY() - GetTargetValue());
                if (distance < nearestDistance)
                {
                    nearest = i;
                    nearestDistance = distance;
                }
            }
            return 2.0 * currentValue - Points[nearest].GetX();
        }

        /// <summary>
        /// Needs at least one sample, and an empty list throws ArgumentNullException. With one
        /// sample, or a target outside the Y range at either end, it returns that end's X halved or
        /// doubled.
        /// </summary>
        public double SolveForX()
        {
            if (Points.Count == 0)
            {
                throw new ArgumentNullException();
            }
            if (Points.Count == 1)
            {
                return Points[0].GetX() * ((Points[0].GetY() < GetTargetValue()) ? 0.5 : 2.0);
            }
            if (Points[0].GetY() < GetTargetValue())
            {
                return Points[0].GetX() * 0.5;
            }
            if (Points[Points.Count - 1].GetY() > GetTargetValue())
            {
                return Points[Points.Count - 1].GetX() * 2.0;
            }
            // Strict less-than keeps the lowest index when two samples are equally close to the
            // target.
            int nearest = 0;
            double nearestDistance = Math.Abs(Points[nearest].GetY() - GetTargetValue());
            for (int i = 1; i < Points.Count; i++)
            {
                double distance = Math.Abs(Points[i].GetY() - GetTargetValue());
                if (distance < nearestDistance)
                {
                    nearest = i;
                    nearestDistance = distance;
                }
            }
            // An end sample pairs with its only neighbour. An interior sample takes the previous
            // index when its Y is below the target and the next index otherwise, and the sample on
            // the opposite side becomes secondNeighbor.
            int neighbor;
            int secondNeighbor = -1;
            if (nearest == Points.Count - 1)
            {
                neighbor = Points.Count - 2;
            }
            else if (nearest == 0)
            {
                neighbor = 1;
            }
            else if (Points[nearest].GetY() < GetTargetValue())
            {
                neighbor = nearest - 1;
                secondNeighbor = nearest + 1;
            }
            else
            {
                neighbor = nearest + 1;
                secondNeighbor = nearest - 1;
            }
            double slope = (Points[neighbor].GetY() - Points[nearest].GetY()) / (Points[neighbor].GetX() - Points[nearest].GetX());
            if (secondNeighbor >= 0)
            {
                double secondSlope;
                // secondSlope is the secant between secondNeighbor and nearest, on the side
                // opposite neighbor.
                if (secondNeighbor < nearest)
                {
                    secondSlope = (Points[Math.Min(nearest, neighbor)].GetY() - Points[secondNeighbor].GetY()) / (Points[Math.Min(nearest, neighbor)].GetX() - Points[secondNeighbor].GetX());
                }
                else
                {
                    secondSlope = (Points[secondNeighbor].GetY() - Points[Math.Max(nearest, neighbor)].GetY()) / (Points[secondNeighbor].GetX() - Points[Math.Max(nearest, neighbor)].GetX());
                }
                double neighborDistance = Math.Abs(Points[neighbor].GetY() - GetTargetValue());
                double secondNeighborDistance = Math.Abs(Points[secondNeighbor].GetY() - GetTargetValue());
                // Each slope is weighted by the other point's distance from the target, so the
                // nearer neighbour's slope counts more. Distances 1 and 3 give 0.75*slope +
                // 0.25*secondSlope.
                slope = secondNeighborDistance / (neighborDistance + secondNeighborDistance) * slope + neighborDistance / (neighborDistance + secondNeighborDistance) * secondSlope;
            }
            // Secant step from the nearest sample: nearest (2, 10), neighbor (3, 4) and target 7
            // give slope -6 and result 2 - 3 / -6 = 2.5, which lies inside [2, 3] and is kept.
            double result = Points[nearest].GetX() - (Points[nearest].GetY() - GetTargetValue()) / slope;
            // A step that lands outside the X span of the points used is replaced by the midpoint
            // between nearest and one flanking point.
            if (secondNeighbor < 0)
            {
                if (result < Math.Min(Points[nearest].GetX(), Points[neighbor].GetX()) || result > Math.Max(Points[nearest].GetX(), Points[neighbor].GetX()))
                {
                    result = (Points[nearest].GetX() + Points[neighbor].GetX()) / 2.0;
                }
            }
            else if (result < Math.Min(Math.Min(Points[nearest].GetX(), Points[neighbor].GetX()), Points[secondNeighbor].GetX()) || result > Math.Max(Math.Max(Points[nearest].GetX(), Points[neighbor].GetX()), Points[secondNeighbor].GetX()))
            {
                // When the target is above nearest's Y, the flanking point with the larger Y is
                // picked, otherwise the one with the smaller Y.
                double otherX;
                if (Points[secondNeighbor].GetY() > Points[neighbor].GetY())
                {
                    if (GetTargetValue() > Points[nearest].GetY())
                    {
                        otherX = Points[secondNeighbor].GetX();
                    }
                    else
                    {
                        otherX = Points[neighbor].GetX();
                    }
                }
                else if (GetTargetValue() > Points[nearest].GetY())
                {
                    otherX = Points[neighbor].GetX();
                }
                else
                {
                    otherX = Points[secondNeighbor].GetX();
                }
                result = (Points[nearest].GetX() + otherX) / 2.0;
            }
            return result;
        }
    }
}
