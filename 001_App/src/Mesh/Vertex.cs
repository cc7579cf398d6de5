/*
 * Mesh node holding a 2D position, up to four adjacent quads, an index and per-vertex arrays of
 * three coefficients and three residuals. Quads register themselves through AttachQuad when they
 * are constructed, and HasMarkedQuad reads those links back to tell whether any neighbouring quad
 * is marked. The index starts at -1 and the active flag at false until other code sets them.
 */
using Profiles.Geometry;
using System;
using Quads;

namespace Mesh
{
    class Vertex
    {
        private Vector2 position;

        private Quad northWestQuad;

        private Quad northEastQuad;

        private Quad southEastQuad;

        private Quad southWestQuad;

        private int index;

        private bool isActive;

        /// <summary>
        /// Both arrays are created with length 3. The getters hand out the stored array itself, so
        /// a caller writing into it changes the vertex's state.
        /// </summary>
        private double[] coefficients;

        private double[] residuals;

        internal Vector2 GetPosition()
        {
            return position;
        }

        private void SetPosition(Vector2 value)
        {
            position = value;
        }

        internal double GetPositionX()
        {
            return GetPosition().GetX();
        }

        internal double GetPositionY()
        {
            return GetPosition().GetY();
        }

        internal Quad GetNorthWestQuad()
        {
            return northWestQuad;
        }

        private void SetNorthWestQuad(Quad value)
        {
            northWestQuad = value;
        }

        internal Quad GetNorthEastQuad()
        {
            return northEastQuad;
        }

        private void SetNorthEastQuad(Quad value)
        {
            northEastQuad = value;
        }

        internal Quad GetSouthEastQuad()
        {
            return southEastQuad;
        }

        private void SetSouthEastQuad(Quad value)
        {
            southEastQuad = value;
        }

        internal Quad GetSouthWestQuad()
        {
            return southWestQuad;
        }

        private void SetSouthWestQuad(Quad value)
        {
            southWestQuad = value;
        }

        internal int GetIndex()
        {
            return index;
        }

        internal void SetIndex(int value)
        {
            index = value;
        }

        /// <summary>
        /// Empty slots are skipped, so a vertex with no attached quads reports false.
        /// </summary>
        internal bool HasMarkedQuad()
        {
            if (GetNorthWestQuad() != null && GetNorthWestQuad().GetIsMarked())
            {
                return true;
            }
            if (GetNorthEastQuad() != null && GetNorthEastQuad().GetIsMarked())
            {
                return true;
            }
            if (GetSouthEastQuad() != null && GetSouthEastQuad().GetIsMarked())
            {
                return true;
            }
            if (GetSouthWestQuad() != null && GetSouthWestQuad().GetIsMarked())
            {
                return true;
            }
            return false;
        }

        internal bool GetIsActive()
        {
            return isActive;
        }

        internal void SetIsActive(bool value)
        {
            isActive = value;
        }

        internal double[] GetCoefficients()
        {
            return coefficients;
        }

        /// <summary>
        /// Replaces the stored reference; the new array's length is not checked against the three
        /// the constructor allocates.
        /// </summary>
        internal void SetCoefficients(double[] value)
        {
            coefficients = value;
        }

        internal double[] GetResiduals()
        {
            return residuals;
        }

        internal void SetResiduals(double[] value)
        {
            residuals = value;
        }

        internal Vertex(Vector2 position)
        {
            SetCoefficients(new double[3]);
            SetResiduals(new double[3]);
            SetPosition(position);
            SetIndex(-1);
            SetIsActive(false);
        }

        /// <summary>
        /// Slots fill in call order, not by geometry: the first quad attached lands in the
        /// north-west slot, then north-east, south-east and south-west, and a fifth call throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        internal void AttachQuad(Quad quad)
        {
            if (GetNorthWestQuad() == null)
            {
                SetNorthWestQuad(quad);
            }
            else if (GetNorthEastQuad() == null)
            {
                SetNorthEastQuad(quad);
            }
            else if (GetSouthEastQuad() == null)
            {
                SetSouthEastQuad(quad);
            }
            else
            {
                if (GetSouthWestQuad() != null)
                {
                    throw new ArgumentOutOfRangeException();
                }
                SetSouthWestQuad(quad);
            }
        }
    }
}
