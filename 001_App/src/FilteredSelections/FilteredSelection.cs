using System;
using AnchorCatalog;
using Filtering2;
using SelectionSources;

namespace FilteredSelections
{
    /// <summary>
    /// Handler for easy filtering.
    /// </summary>
    public class FilteredSelection : IPermanentFilter, ISelectionSource
    {
        /// <summary>
        /// Whether the filter is persistent.
        /// </summary>
        private readonly bool permanent;

        /// <summary>
        /// The comparison function.
        /// </summary>
        private Func<IAnchorCatalogItem, bool> comparison;

        /// <summary>
        /// The number of updates.
        /// </summary>
        private int updateCount;

        /// <summary>
        ///  Determines whether an update is pending.
        /// </summary>
        private bool updatePending;

        /// <summary>
        /// Function to select items.
        /// </summary>
        public Func<IAnchorCatalogItem, bool> CmpFunction
        {
            get => comparison;
            set
            {
                // Delegate equality compares target and method, so assigning an equal delegate
                // raises no notice.
                if (comparison == value)
                {
                    return;
                }

                comparison = value;
                RaiseSelectionChanged();
            }
        }

        /// <summary>
        /// Gets whether the filter is persistent.
        /// </summary>
        public bool PermanentActive => permanent;

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="cmpFunction">The comparison function.</param>
        /// <param name="permanentActive">Whether the filter is persistent.</param>
        public FilteredSelection(Func<IAnchorCatalogItem, bool> cmpFunction, bool permanentActive)
        {
            permanent = permanentActive;
            // Goes through the property so the rule is set the same way as later changes. No
            // listener can be attached yet, so nothing is delivered here.
            CmpFunction = cmpFunction;
        }

        /// <summary>
        /// Event fired when the selection changed.
        /// </summary>
        public event EventHandler SelectionChanged;

        /// <summary>
        /// Raise selection changed event (outside of an update).
        /// </summary>
        public void RaiseSelectionChanged()
        {
            // Inside a batch the notice is only recorded, so many changes in one batch yield a
            // single notice at its end.
            if (updateCount > 0)
            {
                updatePending = true;

                return;
            }

            SelectionChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Begin a collection of updates.
        /// </summary>
        public void Activate()
        {
            // The pending flag is cleared only when the outermost batch opens. Nested openings
            // keep a change already recorded by an enclosing batch.
            if (updateCount == 0)
            {
                updatePending = false;
            }

            updateCount++;
        }

        /// <summary>
        /// End a collection of updates.
        /// </summary>
        public void Deactivate()
        {
            // Extra closing calls leave the count at zero instead of making it negative, so a
            // later opening still starts a fresh batch.
            if (updateCount > 0)
            {
                updateCount--;
            }

            // A notice is sent only when the outermost batch closes and something changed inside
            // it. Closing an inner batch, or a batch without changes, stays silent.
            if (!updatePending || updateCount != 0)
            {
                return;
            }

            // Cleared before raising so the flag is already false when listeners run. With the
            // count at zero the raise below goes straight to the event.
            updatePending = false;
            RaiseSelectionChanged();
        }

        /// <summary>
        /// A comparison function.
        /// </summary>
        /// <param name="item">A value.</param>
        /// <returns>Whether the value meets the conditions.</returns>
        public bool Matches(IAnchorCatalogItem item)
        {
            // CmpFunction must be set before this is called, as a null rule cannot be invoked.
            return CmpFunction(item);
        }
    }
}
