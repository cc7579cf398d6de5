/*
 * Holds one report record's settings: a scale, a set of on/off flags, a CuringKind status, a
 * title, an optional start and end date, three dimensions, an ApplicationRange kind and a geometry
 * region. Each private field has a Get and Set method pair that reads it or overwrites it
 * directly, with no checks and no link between fields. No constructor is shown, so until set,
 * numbers read 0, flags false, the title, dates and region null, and the enums their zero value.
 */
using ConcreteGeometry;
using F9hJt7fLfU4d0iUDBMe;
using Nini.Config;
using System;
using System.Xml.Serialization;
using WbyuoTqa0tKM4YM3Kd4;
namespace Reporting.Models
{
    public class ReportRecord
    {
        /// <summary>
        /// Any double is accepted, including zero, negative values, NaN or infinity, since SetScale
        /// does no range check.
        /// </summary>
        private double scale;
        private bool enabled;
        private bool visible;
        private bool locked;
        private CuringKind status;
        private string title;
        /// <summary>
        /// Nullable so that a missing date can be told apart from a real one; null means unset.
        /// Nothing makes the end date come after the start date.
        /// </summary>
        private DateTime? startDate;
        private DateTime? endDate;
        /// <summary>
        /// The width, height and depth are stored separately, and nothing ties them to the region
        /// geometry below, so the caller must keep them consistent.
        /// </summary>
        private double width;
        private double height;
        private double depth;
        private bool printed;
        private bool archived;
        private bool shared;
        /// <summary>
        /// Named isPublic because public is a C# keyword, while its accessors are still GetPublic
        /// and SetPublic.
        /// </summary>
        private bool isPublic;
        private bool draft;
        private bool exported;
        private bool pinned;
        private bool hidden;
        private bool favorite;
        private bool selected;
        private ApplicationRange kind;
        /// <summary>
        /// The setter stores the reference it is given, so the caller and this record share one
        /// geometry object and later changes to it show through GetRegion.
        /// </summary>
        private IConcreteGeometry region;
        public double GetScale()
        {
            return this.scale;
        }
        public void SetScale(double a)
        {
            this.scale = a;
        }
        public bool GetEnabled()
        {
            return this.enabled;
        }
        public void SetEnabled(bool a)
        {
            this.enabled = a;
        }
        public bool GetVisible()
        {
            return this.visible;
        }
        public void SetVisible(bool a)
        {
            this.visible = a;
        }


        public bool GetLocked()
        {
            return this.locked;
        }
        public void SetLocked(bool a)
        {
            this.locked = a;
        }
        public CuringKind GetStatus()
        {
            return this.status;
        }
        public void SetStatus(CuringKind a)
        {
            this.status = a;
        }
        public string GetTitle()
        {
            return this.title;
        }
        /// <summary>
        /// A null or empty title is stored as given, so readers of GetTitle must handle both.
        /// </summary>
        public void SetTitle(string a)
        {
            this.title = a;
        }
        public DateTime? GetStartDate()
        {
            return this.startDate;
        }
        /// <summary>
        /// Passing null clears a date that was set before.
        /// </summary>
        public void SetStartDate(DateTime? value)
        {
            this.startDate = value;
        }
        public DateTime? GetEndDate()
        {
            return this.endDate;
        }
        public void SetEndDate(DateTime? value)
        {
            this.endDate = value;
        }
        public double GetWidth()
        {
            return this.width;
        }
        public void SetWidth(double a)
        {
            this.width = a;
        }
        public double GetHeight()
        {
            return this.height;
        }
        public void SetHeight(double a)
        {
            this.height = a;
        }
        public double GetDepth()
        {
            return this.depth;
        }
        public void SetDepth(double a)
        {
            this.depth = a;
        }
        public bool GetPrinted()
        {
            return this.printed;
        }
        public void SetPrinted(bool a)
        {
            this.printed = a;
        }
        public bool GetArchived()
        {
            return this.archived;
        }
        public void SetArchived(bool a)
        {
            this.archived = a;
        }


        public bool GetShared()
        {
            return this.shared;
        }
        public void SetShared(bool a)
        {
            this.shared = a;
        }
        public bool GetPublic()
        {
            return this.isPublic;
        }
        public void SetPublic(bool a)
        {
            this.isPublic = a;
        }
        public bool GetDraft()
        {
            return this.draft;
        }
        public void SetDraft(bool a)
        {
            this.draft = a;
        }
        public bool GetExported()
        {
            return this.exported;
        }
        public void SetExported(bool a)
        {
            this.exported = a;
        }

        public bool GetPinned()
        {
            return this.pinned;
        }
        public void SetPinned(bool a)
        {
            this.pinned = a;
        }
        public bool GetHidden()
        {
            return this.hidden;
        }
        public void SetHidden(bool a)
        {
            this.hidden = a;
        }
        public bool GetFavorite()
        {
            return this.favorite;
        }
        public void SetFavorite(bool a)
        {
            this.favorite = a;
        }
        public bool GetSelected()
        {
            return this.selected;
        }
        public void SetSelected(bool a)
        {
            this.selected = a;
        }

        public ApplicationRange GetKind()
        {
            return this.kind;
        }
        /// <summary>
        /// A C# enum variable can hold any integer cast to it, so values that match no named
        /// ApplicationRange member are also stored.
        /// </summary>
        public void SetKind(ApplicationRange a)
        {
            this.kind = a;
        }
        public IConcreteGeometry GetRegion()
        {
            return this.region;
        }
        /// <summary>
        /// Null is accepted and clears the region.
        /// </summary>
        public void SetRegion(IConcreteGeometry a)
        {
            this.region = a;
        }
    }
}
