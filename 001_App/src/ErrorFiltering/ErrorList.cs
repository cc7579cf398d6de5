using System.Collections.Generic;
using System.Linq;
using ErrorModel;
using ErrorRecords;
using ErrorKinds;

namespace ErrorFiltering
{
    /// <summary>
    /// The findings of a rebar anchorage design. Error and Fatal records are critical; Info records
    /// are notes that do not count against a solution.
    /// </summary>
    public class ErrorList : List<MeasuredRecord>
    {
        public MeasuredRecord FindError(ErrorKind kind)
        {
            return this.FirstOrDefault(record => record.GetTag() == kind);
        }

        public bool HasCriticalErrors()
        {
            return this.Any(record => record.GetKind() == ErrorSeverity.Error || record.GetKind() == ErrorSeverity.Fatal);
        }

        /// <summary>True when a record other than a note is held.</summary>
        public bool HasAnyOfFlags()
        {
            return GetItemCount() > 0;
        }

        public bool HasItems()
        {
            return GetItemCount() > 0;
        }

        public int GetItemCount()
        {
            return this.Count(record => record.GetKind() != ErrorSeverity.Info);
        }

        public bool IsRecoverable()
        {
            return !this.Any(record => record.GetKind() == ErrorSeverity.Fatal);
        }

        public int GetCount()
        {
            return Count;
        }

        /// <summary>A critical finding cuts the solution: it can be neither edited nor printed.</summary>
        public bool IsCut()
        {
            return HasCriticalErrors();
        }

        public bool IsVisible()
        {
            return !HasCriticalErrors();
        }

        /// <summary>Warnings are shown on the outline.</summary>
        public bool Is3D()
        {
            return this.Any(record => record.GetKind() == ErrorSeverity.Warning);
        }
    }
}
