/*
 * Holds tagged error records in a list and answers queries about them by severity from GetKind, by
 * tag bits from GetTag and by the number from GetCount. The predicates test or count across the
 * whole list, while the GetSingle methods pick out one record matching a tag and count
 * combination. Each query runs a fresh LINQ pass over the current contents, so results follow
 * every add or removal.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ErrorRecords;
using tdYdmeBxepcyUIFk84n;
using xCCkDnBjMbcApaqyEEX;

namespace ErrorFilters
{
    /// <summary>
    /// Inheriting List&lt;TaggedRecord&gt; lets callers add, remove and index records directly. On
    /// an empty collection every Any check is false, every count is zero and every GetSingle call
    /// returns the default.
    /// </summary>
    public class ErrorCollection : List<TaggedRecord>
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool HasCriticalErrors()
        {
            // Error and Fatal together form the critical set; Info and Warning records never make
            // this true.
            return this.Any(error => error.GetKind() == ErrorSeverity.Error || error.GetKind() == ErrorSeverity.Fatal);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public int CountCriticalErrors()
        {
            // Uses the same Error-or-Fatal test as HasCriticalErrors, so this is nonzero exactly
            // when that method returns true.
            return this.Count(error => error.GetKind() == ErrorSeverity.Error || error.GetKind() == ErrorSeverity.Fatal);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public int CountKindTwoErrors()
        {
            return this.Count(error => error.GetKind() == ErrorSeverity.Warning);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool HasErrorFlag(ErrorFlags errorType)
        {
            // A record matches when all of its tag bits lie within errorType. With errorType
            // Flag64|Flag2048, a record tagged Flag64 matches, but one tagged Flag64|Flag512 does
            // not, because Flag512 falls outside the mask.
            return this.Any(error => (error.GetTag() & errorType) == error.GetTag());
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool HasKindEightErrors()
        {
            return this.Any(error => error.GetKind() == ErrorSeverity.Fatal);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool HasKindOneOrTwoErrors()
        {
            return this.Any(error => error.GetKind() == ErrorSeverity.Info || error.GetKind() == ErrorSeverity.Warning);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public TaggedRecord GetSingleKindTwoError()
        {
            // Matches when Flag512 or Flag1024 is set and GetCount is 2. SingleOrDefault returns
            // the default when nothing matches and throws InvalidOperationException if two or more
            // records match. The next three methods differ only in the count they require.
            return this.SingleOrDefault(er => (er.GetTag() & (ErrorFlags.Flag512 | ErrorFlags.Flag1024)) > 0 && er.GetCount() == 2);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public TaggedRecord GetSingleKindZeroError()
        {
            return this.SingleOrDefault(er => (er.GetTag() & (ErrorFlags.Flag512 | ErrorFlags.Flag1024)) > 0 && er.GetCount() == 0);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public TaggedRecord GetSingleKindOneError()
        {
            return this.SingleOrDefault(er => (er.GetTag() & (ErrorFlags.Flag512 | ErrorFlags.Flag1024)) > 0 && er.GetCount() == 1);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public TaggedRecord GetSingleKindThreeError()
        {
            return this.SingleOrDefault(er => (er.GetTag() & (ErrorFlags.Flag512 | ErrorFlags.Flag1024)) > 0 && er.GetCount() == 3);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public TaggedRecord GetSingleFlag64Error()
        {
            // The tag must equal Flag64 exactly, so a record carrying Flag64 together with any
            // other bit is skipped.
            return this.SingleOrDefault(er => er.GetTag() == ErrorFlags.Flag64);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public TaggedRecord GetSingleFlag2048KindOneError()
        {
            // Needs an exact Flag2048 tag plus count 1; the following methods use counts 2, -1 and
            // -2 with the same single-match rule.
            return this.SingleOrDefault(er => er.GetTag() == ErrorFlags.Flag2048 && er.GetCount() == 1);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public TaggedRecord GetSingleFlag2048KindTwoError()
        {
            return this.SingleOrDefault(er => er.GetTag() == ErrorFlags.Flag2048 && er.GetCount() == 2);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public TaggedRecord GetSingleFlag2048NegativeOneError()
        {
            return this.SingleOrDefault(er => er.GetTag() == ErrorFlags.Flag2048 && er.GetCount() == -1);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public TaggedRecord GetSingleFlag2048NegativeTwoError()
        {
            return this.SingleOrDefault(er => er.GetTag() == ErrorFlags.Flag2048 && er.GetCount() == -2);
        }
    }
}
