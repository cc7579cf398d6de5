/*
 * Builds a chain of lazily created filter lists: an AnchorDesignBuilder view, then primary,
 * secondary and tertiary FilterCollections. Each getter creates its collection on first use,
 * subscribes to the upstream list's events and copies the upstream content once. From then on the
 * handlers recopy on every change. For example, a first GetTertiaryBinding call creates secondary,
 * primary and the view in turn.
 */
namespace eJFSG80yxjsoeQ9Ywpd
{
    using FilterableLists;
    using Filtering;
    using System;
    using AnchorDesignBuilders;
    using Reporting.Filtering;
    using Localization3;
    using Resources2;
    using System.Runtime.CompilerServices;

    public class FilterCascade
    {
        private AnchorDesignBuilder view;
        private FilterCollection primaryBinding;
        private FilterCollection secondaryBinding;
        private FilterCollection tertiaryBinding;
        /// <summary>
        /// Passed unchanged to the AnchorDesignBuilder constructor when GetView first runs.
        /// </summary>
        private string index;

        [MethodImpl(MethodImplOptions.NoInlining)]
        [SpecialName]
        public AnchorDesignBuilder GetView()
        {
            if (this.view == null)
            {
                this.view = new AnchorDesignBuilder(this.index);
            }
            return this.view;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [SpecialName]
        public FilterCollection GetPrimaryBinding()
        {
            if (this.primaryBinding == null)
            {
                this.primaryBinding = new FilterCollection();
                // The field is assigned before the subscription, so OnViewSelectionChanged never
                // meets a null primaryBinding.
                this.GetView().SelectionChanged += new EventHandler(this.OnViewSelectionChanged);
                this.primaryBinding.CopyFrom(this.GetView());
                // Runs after CopyFrom, so it sees the copied content. The path is the user data
                // folder joined with a file name taken from StringTable.
                this.primaryBinding.LoadActiveState(AppPaths.GetUserDataPath() + StringTable.DecodeString(1020592));
            }
            return this.primaryBinding;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [SpecialName]
        public FilterCollection GetSecondaryBinding()
        {
            if (this.secondaryBinding == null)
            {
                this.secondaryBinding = new FilterCollection();
                // Both ContentChanged and SelectionChanged on primary trigger a full recopy into
                // secondary.
                this.GetPrimaryBinding().ContentChanged += new EventHandler(this.OnPrimaryContentChanged);
                this.GetPrimaryBinding().SelectionChanged += new EventHandler(this.OnPrimarySelectionChanged);
                this.secondaryBinding.CopyFrom(this.GetPrimaryBinding());
            }
            return this.secondaryBinding;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public FilterCascade(string index)
        {
            this.index = index;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [SpecialName]
        public FilterCollection GetTertiaryBinding()
        {
            if (this.tertiaryBinding == null)
            {
                this.tertiaryBinding = new FilterCollection();
                this.GetSecondaryBinding().ContentChanged += new EventHandler(this.OnSecondaryContentChanged);
                this.GetSecondaryBinding().SelectionChanged += new EventHandler(this.OnSecondarySelectionChanged);
                this.tertiaryBinding.CopyFrom(this.GetSecondaryBinding());
            }
            return this.tertiaryBinding;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnViewSelectionChanged(object sender, EventArgs e)
        {
            // The cast throws InvalidCastException if the event is raised with a sender of another
            // type; the handlers below share this rule.
            this.primaryBinding.CopyFrom((FilterableList<FilterGroup>)sender);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnPrimaryContentChanged(object sender, EventArgs e)
        {
            this.secondaryBinding.CopyFrom((FilterableList<FilterGroup>)sender);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnPrimarySelectionChanged(object sender, EventArgs e)
        {
            this.secondaryBinding.CopyFrom((FilterableList<FilterGroup>)sender);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnSecondaryContentChanged(object sender, EventArgs e)
        {
            this.tertiaryBinding.CopyFrom((FilterableList<FilterGroup>)sender);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnSecondarySelectionChanged(object sender, EventArgs e)
        {
            this.tertiaryBinding.CopyFrom((FilterableList<FilterGroup>)sender);
        }
    }
}
