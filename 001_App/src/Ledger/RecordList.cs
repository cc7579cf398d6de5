/*
 * Holds a list of StockList entries along with an id, a name, a position and several descriptive
 * strings, and can make a copy of itself. The id and name are fixed by the constructor because
 * their setters are private, while the position and the other strings can be changed later. Clone
 * rebuilds the header through the constructor and the public setters, then appends a copy of each
 * entry taken from its CloneList, keeping the original order.
 */
using System.Collections.Generic;
using System.ServiceModel;
using System.Runtime.CompilerServices;

using Catalog;

namespace Ledger
{
    public class RecordList : List<StockList>
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public RecordList(long id, string name, long position)
        {
            this.SetId(id);
            this.SetName(name);
            this.SetPosition(position);
        }

        /// <summary>
        /// Returns object, so callers must cast the result back to RecordList. A null entry throws,
        /// and so does a CloneList result that is not a StockList, because of the cast; the partial
        /// copy is then never returned.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public object Clone()
        {
            RecordList clone = new RecordList(this.Id(), this.Name(), this.Position());
            clone.SetDescription(this.Description());
            clone.SetOwner(this.Owner());
            clone.SetCategory(this.Category());
            clone.SetSource(this.Source());
            clone.SetTag(this.Tag());
            clone.SetComment(this.Comment());
            clone.SetPath(this.Path());
            RecordList result = clone;
            // The copy starts empty because the constructor adds no entries, so this loop alone
            // fills it, in the same order as the source.
            foreach (var item in this)
            {
                result.Add((StockList)item.CloneList());
            }

            return result;
        }

        /// <summary>
        /// Written only through the private SetId from the constructor, so an instance keeps its id
        /// for life, and a Clone shares its source's id.
        /// </summary>
        private long id;

        [MethodImpl(MethodImplOptions.NoInlining)]
        [SpecialName]
        public long Id() { return id; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        [SpecialName]
        private void SetId(long value) { id = value; }

        /// <summary>
        /// Like id, the name is written only by the constructor through the private SetName.
        /// </summary>
        private string name;
        [MethodImpl(MethodImplOptions.NoInlining)]
        [SpecialName]
        public string Name() { return name; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        [SpecialName]
        private void SetName(string value) { name = value; }

        /// <summary>
        /// Unlike id and name, the position has a public setter, so it can be changed after
        /// construction; Clone copies its current value.
        /// </summary>
        private long position;
        [MethodImpl(MethodImplOptions.NoInlining)]
        [SpecialName]
        public long Position() { return position; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        [SpecialName]
        public void SetPosition(long value) { position = value; }

        /// <summary>
        /// This and the string fields below start null unless set, and Clone copies each one as it
        /// stands, null included.
        /// </summary>
        private string description;
        [MethodImpl(MethodImplOptions.NoInlining)]
        [SpecialName]
        public string Description() { return description; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        [SpecialName]
        public void SetDescription(string value) { description = value; }

        private string owner;
        [MethodImpl(MethodImplOptions.NoInlining)]
        [SpecialName]
        public string Owner() { return owner; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        [SpecialName]
        public void SetOwner(string value) { owner = value; }

        private string category;
        [MethodImpl(MethodImplOptions.NoInlining)]
        [SpecialName]
        public string Category() { return category; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        [SpecialName]
        public void SetCategory(string value) { category = value; }

        private string source;
        [MethodImpl(MethodImplOptions.NoInlining)]
        [SpecialName]
        public string Source() { return source; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        [SpecialName]
        public void SetSource(string value) { source = value; }

        private string tag;
        [MethodImpl(MethodImplOptions.NoInlining)]
        [SpecialName]
        public string Tag() { return tag; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        [SpecialName]
        public void SetTag(string value) { tag = value; }

        private string comment;
        [MethodImpl(MethodImplOptions.NoInlining)]
        [SpecialName]
        public string Comment() { return comment; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        [SpecialName]
        public void SetComment(string value) { comment = value; }

        private string path;
        [MethodImpl(MethodImplOptions.NoInlining)]
        [SpecialName]
        public string Path() { return path; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        [SpecialName]
        public void SetPath(string value) { path = value; }

    }
}
