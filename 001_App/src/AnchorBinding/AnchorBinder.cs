/*
 * Keeps a product record's anchor pointing at an element that is present in a filter collection.
 * Assigning Gallery or Anchor moves the event subscriptions from the old object to the new one.
 * When the collection's content or selection changes, the handler walks groups, fixing groups and
 * elements in order. If it finds the record's anchor id it stops; otherwise it falls back to the
 * first element it met. Nothing happens until both objects are set.
 */
using System;
using System.Runtime.CompilerServices;
using Analysis;
using ChangeEvents;
using Filtering;
using Fixings;
using NamedModels;
using Records3;
using Reporting.Filtering;

namespace AnchorBinding
{
    public class AnchorBinder
    {
        FilterCollection viewModel;
        ProductRecord anchor;

        public FilterCollection Gallery
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return viewModel;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if (viewModel == value)
                {
                    return;
                }
                if (viewModel != null)
                {
                    // Detach from the outgoing collection so its later events no longer reach this
                    // binder.
                    viewModel.ContentChanged -= Viewmodel_handler;
                    viewModel.SelectionChanged -= Viewmodel_handler;
                }
                viewModel = value;
                if (viewModel != null)
                {
                    // Content and selection changes both lead to the same recheck of the anchor.
                    viewModel.ContentChanged += Viewmodel_handler;
                    viewModel.SelectionChanged += Viewmodel_handler;
                }
            }
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Viewmodel_handler(object sender, EventArgs e)
        {
            // The cast is unguarded because this handler is only attached to FilterCollection
            // events.
            var x = (FilterCollection)sender;

            // With no anchor record bound there is nothing to keep in step.
            if (Anchor == null)
                return;

            // Holds the first element met in traversal order, which becomes the fallback anchor.
            NamedItem partGeometry = null;

            foreach (FilterGroup componentGeometry in x)
            {
                foreach (FixingGroup folderGeometry in componentGeometry)
                {
                    foreach (FireProtectedElement part in folderGeometry)
                    {
                        if (partGeometry == null)
                            partGeometry = part;

                        // Anchor is known to be set here, since the handler returns early
                        // without one.
                        if (Anchor.AnchorId == part.GetId())
                            return;
                    }
                }
            }

            // This is reached only when no element matched. For an empty collection the anchor is
            // left untouched. Example: elements with ids 7 and 9 and an anchor id of 4 make
            // element 7 the anchor.
            if (partGeometry != null)
                Anchor.Anchor = partGeometry;
        }

        public ProductRecord Anchor
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return anchor;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if (anchor == value)
                {
                    return;
                }
                if (anchor != null)
                {
                    // Unhook the previous record before replacing it, in the same way the Gallery
                    // setter does.
                    anchor.PropertyChanged -= Anchor_PropertyChanged;
                }
                anchor = value;
                if (anchor != null)
                {
                    anchor.PropertyChanged += Anchor_PropertyChanged;
                }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Anchor_PropertyChanged(object sender, ChangeEventArgs e)
        {
        }
    }
}
