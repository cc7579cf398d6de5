/*
 * Copies values from editor controls into the object that GetModel returns, with one event handler
 * per model property. Each handler passes its sender to EditorUtilities.GetEditValue and stores
 * the result on the model, mostly as text through ToString. The date handler unboxes a DateTime
 * instead, and the image handler reads photoEdit directly rather than the sender. The model is
 * fetched again on every event, and each handler writes a different property.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using System.Runtime.CompilerServices;
using EditorHelpers;

namespace PersonEditing
{
    public partial class PersonDetailsControl : XtraUserControl
    {
        /// <summary>
        /// NoInlining stops the JIT from inlining this handler, so it stays a separate method;
        /// every handler here carries the same attribute. The value is read from the sender a, so a
        /// must be the editor that raised the event, while b is ignored. If GetEditValue yields
        /// null, ToString throws NullReferenceException and Code keeps its old value.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        void OnAddItemRequested(object a, EventArgs b)
        { GetModel().Code = EditorUtilities.GetEditValue(a).ToString(); }
        /// <summary>
        /// The value is unboxed straight to DateTime without ToString. A null therefore throws
        /// NullReferenceException, and a boxed value of any other type throws InvalidCastException,
        /// both before ModifiedAt is assigned.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        void OnDateSelected(object a, EventArgs b)
        { GetModel().ModifiedAt = (DateTime)EditorUtilities.GetEditValue(a); }
        /// <summary>
        /// This and the string handlers after it follow the same pattern as OnAddItemRequested:
        /// they read the sender's edit value, convert it with ToString and assign it to one model
        /// property.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        void OnItemRenamed(object a, EventArgs b)
        { GetModel().Description = EditorUtilities.GetEditValue(a).ToString(); }
        [MethodImpl(MethodImplOptions.NoInlining)]
        void OnTagSubmitted(object a, EventArgs b)
        { GetModel().Source = EditorUtilities.GetEditValue(a).ToString(); }
        [MethodImpl(MethodImplOptions.NoInlining)]
        void OnRemoveRequested(object a, EventArgs b)
        { GetModel().Key = EditorUtilities.GetEditValue(a).ToString(); }
        [MethodImpl(MethodImplOptions.NoInlining)]
        void OnSearchChanged(object a, EventArgs b)
        { GetModel().Label = EditorUtilities.GetEditValue(a).ToString(); }
        [MethodImpl(MethodImplOptions.NoInlining)]
        void OnFilterApplied(object a, EventArgs b)
        { GetModel().Version = EditorUtilities.GetEditValue(a).ToString(); }
        [MethodImpl(MethodImplOptions.NoInlining)]
        void OnDetailEdited(object a, EventArgs b)
        { GetModel().Owner = EditorUtilities.GetEditValue(a).ToString(); }
        [MethodImpl(MethodImplOptions.NoInlining)]
        void OnSortChanged(object a, EventArgs b)
        { GetModel().Region = EditorUtilities.GetEditValue(a).ToString(); }
        [MethodImpl(MethodImplOptions.NoInlining)]
        void OnCategoryChosen(object a, EventArgs b)
        { GetModel().Group = EditorUtilities.GetEditValue(a).ToString(); }
        [MethodImpl(MethodImplOptions.NoInlining)]
        void OnNoteEdited(object a, EventArgs b)
        { GetModel().Tag = EditorUtilities.GetEditValue(a).ToString(); }
        [MethodImpl(MethodImplOptions.NoInlining)]
        void OnLabelCleared(object a, EventArgs b)
        { GetModel().Path = EditorUtilities.GetEditValue(a).ToString(); }
        [MethodImpl(MethodImplOptions.NoInlining)]
        void OnCommentAdded(object a, EventArgs b)
        { GetModel().Url = EditorUtilities.GetEditValue(a).ToString(); }
        [MethodImpl(MethodImplOptions.NoInlining)]
        void OnOwnerAssigned(object a, EventArgs b)
        { GetModel().Format = EditorUtilities.GetEditValue(a).ToString(); }
        [MethodImpl(MethodImplOptions.NoInlining)]
        void OnSolutionSelected(object a, EventArgs b)
        { GetModel().Color = EditorUtilities.GetEditValue(a).ToString(); }
        /// <summary>
        /// Ignores the sender and its edit value, so Picture becomes whatever photoEdit holds when
        /// the event fires, whichever control raised it. No ToString is applied, so a null image is
        /// stored as null rather than throwing.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        void OnImageChanged(object a, EventArgs b)
        { GetModel().Picture = photoEdit.Image; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        void OnSourceUpdated(object a, EventArgs b)
        { GetModel().Title = EditorUtilities.GetEditValue(a).ToString();}
        [MethodImpl(MethodImplOptions.NoInlining)]
        void OnTargetPicked(object a, EventArgs b)
        { GetModel().Subtitle = EditorUtilities.GetEditValue(a).ToString(); }
        [MethodImpl(MethodImplOptions.NoInlining)]
        void OnStatusChanged(object a, EventArgs b)
        { GetModel().Author = EditorUtilities.GetEditValue(a).ToString(); }
        [MethodImpl(MethodImplOptions.NoInlining)]
        void OnPriorityChanged(object a, EventArgs b)
        { GetModel().Publisher = EditorUtilities.GetEditValue(a).ToString(); }
        [MethodImpl(MethodImplOptions.NoInlining)]
        void OnReviewRequested(object a, EventArgs b)
        { GetModel().Edition = EditorUtilities.GetEditValue(a).ToString(); }
        [MethodImpl(MethodImplOptions.NoInlining)]
        void OnArchiveRequested(object a, EventArgs b)
        { GetModel().Isbn = EditorUtilities.GetEditValue(a).ToString(); }
        [MethodImpl(MethodImplOptions.NoInlining)]
        void OnShareRequested(object a, EventArgs b)
        { GetModel().Category = EditorUtilities.GetEditValue(a).ToString(); }
        [MethodImpl(MethodImplOptions.NoInlining)]
        void OnCopyRequested(object a, EventArgs b)
        { GetModel().Location = EditorUtilities.GetEditValue(a).ToString(); }
        [MethodImpl(MethodImplOptions.NoInlining)]
        void OnRestoreRequested(object a, EventArgs b)
        { GetModel().Reference = EditorUtilities.GetEditValue(a).ToString(); }

        /// <summary>
        /// The text stored here is whatever ToString gives. For a numeric or date value that is the
        /// culture-formatted string, so 1.5 may arrive as "1,5" under some cultures.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        void OnLinkAdded(object a, EventArgs b)
        { GetModel().Notes = EditorUtilities.GetEditValue(a).ToString(); }

        /// <summary>
        /// Comment is the last property these handlers set. Like the others, it is written on each
        /// event through the model that GetModel returns at that moment.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        void OnTagRemoved(object a, EventArgs b)
        { GetModel().Comment = EditorUtilities.GetEditValue(a).ToString(); }
    }
}
