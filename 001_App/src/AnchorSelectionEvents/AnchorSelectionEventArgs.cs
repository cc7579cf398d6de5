using System;
using AnchorSelection;

namespace AnchorSelectionEvents
{
    /// <summary>
    /// Event parameters for feedback from the anchor selection.
    /// </summary>
    public class AnchorSelectionEventArgs : EventArgs, IAnchorSelectionInfo
    {
        /// <summary>
        /// Anchor material.
        /// </summary>
        private string anchorMaterial;

        /// <summary>
        /// Size von.
        /// </summary>
        private string sizeVon;

        /// <summary>
        /// Size bis.
        /// </summary>
        private string sizeBis;

        /// <summary>
        /// Height from.
        /// </summary>
        private string heightFrom;

        /// <summary>
        /// Height to.
        /// </summary>
        private string heightTo;

        /// <summary>
        /// Material groups available.
        /// </summary>
        private int materialGroupsAvailable;

        /// <summary>
        /// Materials available.
        /// </summary>
        private int materialsAvailable;

        /// <summary>
        /// Material groups selected.
        /// </summary>
        private int materialGroupsSelected;

        /// <summary>
        /// Materials selected.
        /// </summary>
        private int materialsSelected;

        /// <summary>
        /// Material GVZ selected.
        /// </summary>
        private int materialGvzSelected;

        /// <summary>
        /// Material zinc flake coated selected.
        /// </summary>
        private int materialZincFlakeCoatedSelected;

        /// <summary>
        /// Material DVZ selected.
        /// </summary>
        private int materialDvzSelected;

        /// <summary>
        /// Material FVZ selected.
        /// </summary>
        private int materialFvzSelected;

        /// <summary>
        /// Material MVZ selected.
        /// </summary>
        private int materialMvzSelected;

        /// <summary>
        /// Material stainless selected.
        /// </summary>
        private int materialStainlessSelected;

        /// <summary>
        /// Material HCR selected.
        /// </summary>
        private int materialHcrSelected;

        /// <summary>
        /// Material rebar selected.
        /// </summary>
        private int materialRebarSelected;

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="info">The event parameters.</param>
        public AnchorSelectionEventArgs(IAnchorSelectionInfo info)
        {
            // Every value is copied once here, so the arguments are a snapshot. Later changes to
            // the source do not show in an instance already handed to listeners. A null info
            // throws at this first access, before any field is set.
            AnchorMaterial = info.AnchorMaterial;
            SizeVon = info.SizeVon;
            SizeBis = info.SizeBis;
            HeightFrom = info.HeightFrom;
            HeightTo = info.HeightTo;
            // The counts are copied as given, with no check that a selected count stays within the
            // available count.
            MaterialGroupsAvailable = info.MaterialGroupsAvailable;
            MaterialsAvailable = info.MaterialsAvailable;
            MaterialGroupsSelected = info.MaterialGroupsSelected;
            MaterialsSelected = info.MaterialsSelected;
            // The per-material counts are copied independently. Nothing here ties their sum to
            // MaterialsSelected.
            MaterialGvzSelected = info.MaterialGvzSelected;
            MaterialZincFlakeCoatedSelected = info.MaterialZincFlakeCoatedSelected;
            MaterialDvzSelected = info.MaterialDvzSelected;
            MaterialFvzSelected = info.MaterialFvzSelected;
            MaterialMvzSelected = info.MaterialMvzSelected;
            MaterialStainlessSelected = info.MaterialStainlessSelected;
            MaterialHcrSelected = info.MaterialHcrSelected;
            MaterialRebarSelected = info.MaterialRebarSelected;
        }

        /// <summary>
        /// Anchor material.
        /// </summary>
        public string AnchorMaterial
        {
            get => anchorMaterial;
            // The setter is private so that only the constructor fills the value. Listeners can
            // read the arguments but not alter what other listeners receive.
            private set => anchorMaterial = value;
        }

        /// <summary>
        /// Size von.
        /// </summary>
        public string SizeVon
        {
            get => sizeVon;
            // The lower and upper size bounds stay strings, so no ordering between them is checked
            // or enforced here.
            private set => sizeVon = value;
        }

        /// <summary>
        /// Size bis.
        /// </summary>
        public string SizeBis
        {
            get => sizeBis;
            private set => sizeBis = value;
        }

        /// <summary>
        /// Height from.
        /// </summary>
        public string HeightFrom
        {
            get => heightFrom;
            // The height bounds are kept as text, like the size bounds, and may be null or empty
            // if the source supplies that.
            private set => heightFrom = value;
        }

        /// <summary>
        /// Height to.
        /// </summary>
        public string HeightTo
        {
            get => heightTo;
            private set => heightTo = value;
        }

        /// <summary>
        /// Material groups available.
        /// </summary>
        public int MaterialGroupsAvailable
        {
            get => materialGroupsAvailable;
            private set => materialGroupsAvailable = value;
        }

        /// <summary>
        /// Materials available.
        /// </summary>
        public int MaterialsAvailable
        {
            get => materialsAvailable;
            private set => materialsAvailable = value;
        }

        /// <summary>
        /// Material groups selected.
        /// </summary>
        public int MaterialGroupsSelected
        {
            get => materialGroupsSelected;
            private set => materialGroupsSelected = value;
        }

        /// <summary>
        /// Materials selected.
        /// </summary>
        public int MaterialsSelected
        {
            get => materialsSelected;
            private set => materialsSelected = value;
        }

        /// <summary>
        /// Material GVZ selected.
        /// </summary>
        public int MaterialGvzSelected
        {
            get => materialGvzSelected;
            private set => materialGvzSelected = value;
        }

        /// <summary>
        /// Material zinc flake coated selected.
        /// </summary>
        public int MaterialZincFlakeCoatedSelected
        {
            get => materialZincFlakeCoatedSelected;
            private set => materialZincFlakeCoatedSelected = value;
        }

        /// <summary>
        /// Material DVZ selected.
        /// </summary>
        public int MaterialDvzSelected
        {
            get => materialDvzSelected;
            private set => materialDvzSelected = value;
        }

        /// <summary>
        /// Material FVZ selected.
        /// </summary>
        public int MaterialFvzSelected
        {
            get => materialFvzSelected;
            private set => materialFvzSelected = value;
        }

        /// <summary>
        /// Material MVZ selected.
        /// </summary>
        public int MaterialMvzSelected
        {
            get => materialMvzSelected;
            private set => materialMvzSelected = value;
        }

        /// <summary>
        /// Material stainless selected.
        /// </summary>
        public int MaterialStainlessSelected
        {
            get => materialStainlessSelected;
            private set => materialStainlessSelected = value;
        }

        /// <summary>
        /// Material HCR selected.
        /// </summary>
        public int MaterialHcrSelected
        {
            get => materialHcrSelected;
            private set => materialHcrSelected = value;
        }

        /// <summary>
        /// Material rebar selected.
        /// </summary>
        public int MaterialRebarSelected
        {
            get => materialRebarSelected;
            private set => materialRebarSelected = value;
        }
    }
}
