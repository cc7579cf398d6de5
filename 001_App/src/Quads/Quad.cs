/*
 * Four-cornered mesh cell that links itself to its corner vertices, so each Vertex can find the
 * quads around it. Its index starts at -1 and it starts marked, which makes HasMarkedQuad true for
 * every corner until SetIsMarked(false) is called.
 */
using Mesh;

namespace Quads
{
    class Quad
    {
        private Vertex southWestVertex;

        private Vertex southEastVertex;

        private Vertex northEastVertex;

        private Vertex northWestVertex;

        private int index;

        private bool isMarked;

        internal Vertex GetSouthWestVertex()
        {
            return southWestVertex;
        }

        private void SetSouthWestVertex(Vertex value)
        {
            southWestVertex = value;
        }

        internal Vertex GetSouthEastVertex()
        {
            return southEastVertex;
        }

        private void SetSouthEastVertex(Vertex value)
        {
            southEastVertex = value;
        }

        internal Vertex GetNorthEastVertex()
        {
            return northEastVertex;
        }

        private void SetNorthEastVertex(Vertex value)
        {
            northEastVertex = value;
        }

        internal Vertex GetNorthWestVertex()
        {
            return northWestVertex;
        }

        private void SetNorthWestVertex(Vertex value)
        {
            northWestVertex = value;
        }

        internal int GetIndex()
        {
            return index;
        }

        internal void SetIndex(int value)
        {
            index = value;
        }

        internal bool GetIsMarked()
        {
            return isMarked;
        }

        internal void SetIsMarked(bool value)
        {
            isMarked = value;
        }

        /// <summary>
        /// Corners are given in south-west, south-east, north-east, north-west order, but each
        /// vertex files this quad in its next free slot rather than the slot matching that corner.
        /// If a corner already holds four quads, AttachQuad throws after the earlier corners have
        /// already linked this quad.
        /// </summary>
        internal Quad(Vertex southWest, Vertex southEast, Vertex northEast, Vertex northWest)
        {
            SetSouthWestVertex(southWest);
            SetSouthEastVertex(southEast);
            SetNorthEastVertex(northEast);
            SetNorthWestVertex(northWest);
            GetSouthWestVertex().AttachQuad(this);
            GetSouthEastVertex().AttachQuad(this);
            GetNorthEastVertex().AttachQuad(this);
            GetNorthWestVertex().AttachQuad(this);
            SetIndex(-1);
            SetIsMarked(true);
        }
    }
}
