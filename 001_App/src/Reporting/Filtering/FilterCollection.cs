/*
 * Keeps a three-level hierarchy of filter groups, fixing groups and fire-protected elements, and
 * layers state and cached queries over it. Active flags and group order are written to and read
 * back from a small XML file whose root holds an inactive-id list and an ordered id list. Counts,
 * schedule lists and flag tests are computed lazily into fields, and one handler, fired on both
 * selection and content changes, marks them all stale so the next call rebuilds them. Filter state
 * and new filters are pushed to each group inside a filter-update bracket. PopulateTree turns the
 * hierarchy into a DevExpress tree, and it needs a provider set through SetProvider for its text
 * lookups.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using DevExpress.XtraTreeList.Nodes;
using Analysis;
using AnchorFamilyKinds;
using Design2;
using Filtering;
using Filtering2;
using FilterableLists;
using FlagSets;
using Fixings;
using Schedules;
using Sources;
using Timing;
using Timing.Extremes;

namespace Reporting.Filtering
{
    /// <summary>
    /// Each item is a FilterGroup; each FilterGroup holds FixingGroups, which in turn hold
    /// FireProtectedElements, and most members below walk all three levels.
    /// </summary>
    public class FilterCollection : FilterableList<FilterGroup>
    {
        /// <summary>
        /// Cached element counts; null means stale, and the change handler resets both to null.
        /// </summary>
        private int? _ItemCount;
        private int? _AllItemCount;
        /// <summary>
        /// These three fields remember the last hit of LocateItem, so a repeated lookup of the same
        /// id skips the full scan.
        /// </summary>
        private FireProtectedElement _CurrentElement;
        private FixingGroup _CurrentGroup;
        private FilterGroup _CurrentFilterGroup;
        /// <summary>
        /// Supplies localized text for PopulateTree; set through SetProvider.
        /// </summary>
        private ResourceSource _Provider;
        /// <summary>
        /// Each IsCurrent flag says whether the matching ScheduleList still reflects the hierarchy;
        /// the lists are reused and cleared rather than replaced, so callers holding one see it
        /// refilled.
        /// </summary>
        private bool _ShortTimeValuesIsCurrent;
        private readonly ScheduleList _ShortTimeValues;
        private bool _LongTimeValuesIsCurrent;
        private readonly ScheduleList _LongTimeValues;
        private bool _UnityCheckValuesIsCurrent;
        private readonly ScheduleList _UnityCheckValues;
        /// <summary>
        /// Tri-state caches: null means not yet computed since the last change.
        /// </summary>
        private bool? _HasFlaggedItem;
        private bool? _HasVisibleItem;

        public FilterCollection()
        {
            _ShortTimeValues = new ScheduleList();
            _LongTimeValues = new ScheduleList();
            _UnityCheckValues = new ScheduleList();
            // Both events share one handler, so any selection or content change invalidates every
            // cache at once.
            this.SelectionChanged += FilterCollection_SelectionChanged;
            this.ContentChanged += FilterCollection_SelectionChanged;
        }

        public void LoadActiveState(string filePath)
        {
            // A missing file is not an error; the current active flags and order stay as they are.
            if (!System.IO.File.Exists(filePath))
            {
                return;
            }
            XmlDocument selectedCodeData = new XmlDocument();
            // With no resolver, loading does not fetch external entities or DTDs referenced by the
            // file.
            selectedCodeData.XmlResolver = null;
            selectedCodeData.Load(filePath);

            //then go through and deactivate all items with ids in the defined list
            foreach (XmlNode codeNode in selectedCodeData.ChildNodes[0]["inactiveCodeManagers"].ChildNodes)
            {
                // SingleOrDefault throws if two groups share an id, and Convert.ToInt64 throws on
                // text that is not a number; unknown ids are ignored.
                var selection = base.GetItems().SingleOrDefault(x => x.Id == Convert.ToInt64(codeNode.InnerText));
                if (selection != null)
                {
                    selection.Active = false;
                }
            }
            // Ids are collected in file order so SortByIds can restore the saved ordering, for
            // example ids 7, 3, 9 reorder the groups in that sequence.
            List<long> lockedCodeIds = new List<long>();
            foreach (XmlNode codeNode in selectedCodeData.ChildNodes[0]["lockedCodeManagerIds"].ChildNodes)
            {
                lockedCodeIds.Add(Convert.ToInt64(codeNode.InnerText));
            }

            SortByIds(lockedCodeIds);
            //if the active collection is empty activate the first of all items
            if (!this.Any())
            {
                base.GetItems().First().Active = true;
            }
        }

        public void SaveState(string filePath)
        {
            // Produces a root with two children, an inactive-id list and an ordered id list,
            // matching what LoadActiveState reads back.
            XmlDocument xmlDoc = new XmlDocument();

            //load the code to go in the save
            XmlElement activeCodes = xmlDoc.CreateElement("activeCodeMnaagers");

            //load the code to go in the save
            XmlElement inactiveCodes = xmlDoc.CreateElement("inactiveCodeManagers");

            foreach (FilterGroup item in base.GetItems()) //save all of the items in their current state
            {
                XmlElement det = xmlDoc.CreateElement("item");
                det.InnerText = item.Id.ToString();

                // Only inactive groups are recorded; on load, every group missing from this list
                // keeps whatever Active value it already had.
                if (!item.Active)
                {
                    inactiveCodes.AppendChild(det);
                }
            }

            activeCodes.AppendChild(inactiveCodes);

            XmlElement lockedCodes = xmlDoc.CreateElement("lockedCodeManagerIds");
            // Order comes from GetSortedItems, so the saved sequence is the one SortByIds restores
            // on load.
            foreach (FilterGroup item in GetSortedItems()) //save all of the items in their current order
            {
                XmlElement det = xmlDoc.CreateElement("item");
                det.InnerText = item.Id.ToString();

                lockedCodes.AppendChild(det);
            }

            activeCodes.AppendChild(lockedCodes);

            xmlDoc.AppendChild(activeCodes);

            //then save the document
            xmlDoc.Save(filePath);
        }

        /// <summary>
        /// Walks each level through its GetItems() list and caches the total until the next change
        /// event.
        /// </summary>
        public int ItemCount()
        {
            if (_ItemCount == null)
            {
                int temp = 0;
                foreach (FilterGroup item in base.GetItems())
                {
                    foreach (FixingGroup item2 in item.GetItems())
                    {
                        foreach (FireProtectedElement item3 in ((FilterableList<FireProtectedElement>)item2).GetItems())
                        {
                            temp++;
                        }
                    }
                }
                _ItemCount = temp;
            }
            return (int)_ItemCount;
        }

        /// <summary>
        /// Same count as ItemCount, but each level is walked through the list's own enumerator
        /// instead of GetItems(), so the two totals can differ.
        /// </summary>
        public int AllItemCount()
        {
            if (_AllItemCount == null)
            {
                int temp = 0;
                foreach (FilterGroup item in this)
                {
                    foreach (FixingGroup item2 in item)
                    {
                        foreach (FireProtectedElement item3 in item2)
                        {
                            temp++;
                        }
                    }
                }
                _AllItemCount = temp;
            }
            return (int)_AllItemCount;
        }

        public override bool FilterActive
        {
            get { return base.FilterActive; }
            // The update bracket wraps both the own flag and every group's flag, so the result is
            // applied as one filter change; finally ensures EndFilterUpdate runs even if a group
            // throws.
            set
            {
                BeginFilterUpdate();
                try
                {
                    base.FilterActive = value;
                    foreach (FilterGroup item in base.GetItems()) //need to send this to all the design codes..if not then active code changes won't propigate
                    {
                        item.FilterActive = value;
                    }
                }
                finally
                {
                    EndFilterUpdate();
                }
            }
        }

        //this will reset all of the basic items to recalc on their next request
        private void FilterCollection_SelectionChanged(object sender, EventArgs e)
        {
            _ItemCount = null;
            _AllItemCount = null;
            _ShortTimeValuesIsCurrent = false;
            _LongTimeValuesIsCurrent = false;
            _UnityCheckValuesIsCurrent = false;
            _HasFlaggedItem = null;
            _HasVisibleItem = null;
        }

        /// <summary>
        /// Thin wrapper over LocateItem that keeps only the element; null when no element has the
        /// id.
        /// </summary>
        public FireProtectedElement FindItem(long id)
        {
            FilterGroup filterGroup;
            FixingGroup fixingGroup;
            FireProtectedElement element;
            LocateItem(id, out filterGroup, out fixingGroup, out element);
            return element;
        }

        /// <summary>
        /// Returns the fixing group that owns the element with this id, not a group with this id.
        /// </summary>
        public FixingGroup FindGroup(long id)
        {
            FilterGroup filterGroup;
            FixingGroup fixingGroup;
            FireProtectedElement element;
            LocateItem(id, out filterGroup, out fixingGroup, out element);
            return fixingGroup;
        }

        public ResourceSource Provider()
        {
            return _Provider;
        }

        public void SetProvider(ResourceSource value)
        {
            // Setting the same instance again is a no-op, so the Changed handler is not attached
            // twice.
            if (ReferenceEquals(_Provider, value))
            {
                return;
            }
            _Provider = value;
            // A null provider is stored, which leaves PopulateTree without a text source.
            if (_Provider == null)
            {
                return;
            }
            _Provider.Changed += new ResourceSource.ChangedHandler(OnProviderChanged);
        }

        public void LocateItem(long id, out FilterGroup filterGroup, out FixingGroup fixingGroup, out FireProtectedElement element)
        {
            // The scan runs only when the cached element is missing or has another id; a hit
            // returns the cached triple without checking whether the hierarchy changed since.
            if (_CurrentElement == null || _CurrentElement.GetId() != id)
            {
                // Cleared before scanning, so an unfound id yields null for all three outputs and
                // clears the cache.
                _CurrentElement = null;
                _CurrentGroup = null;
                _CurrentFilterGroup = null;
                foreach (FilterGroup got in base.GetItems())
                {
                    foreach (FixingGroup gotGroup in got.GetItems())
                    {
                        foreach (FireProtectedElement gotElement in ((FilterableList<FireProtectedElement>)gotGroup).GetItems())
                        {
                            if (gotElement.GetId() == id)
                            {
                                _CurrentElement = gotElement;
                                _CurrentGroup = gotGroup;
                                _CurrentFilterGroup = got;
                                // The break leaves only the innermost loop; the checks after each
                                // loop carry the exit up to the outer levels.
                                break;
                            }
                        }
                        if (_CurrentElement != null)
                        {
                            break;
                        }
                    }
                    if (_CurrentElement != null)
                    {
                        break;
                    }
                }
            }
            filterGroup = _CurrentFilterGroup;
            fixingGroup = _CurrentGroup;
            element = _CurrentElement;
        }

        /// <summary>
        /// Get a collection of all used short time currently in design
        /// </summary>
        public ScheduleList ShortTimeValues()
        {
            // Rebuilt only after a change event; otherwise the same list instance is returned as
            // is.
            if (!_ShortTimeValuesIsCurrent)
            {
                _ShortTimeValues.Clear();

                foreach (FilterGroup item in this)
                {
                    foreach (FixingGroup item2 in item)
                    {
                        // Only fixing groups using the Connection design method contribute here;
                        // LongTimeValues takes the Base and Override methods instead.
                        if (item2.DesignMethod == DesignMethod2.Connection)
                        {
                            foreach (FireProtectedElement item3 in item2)
                            {
                                // Elements without a primary exposure are skipped, and AddMissing
                                // keeps each schedule once.
                                if (item3.GetPrimaryExposure() != null)
                                {
                                    _ShortTimeValues.AddMissing(item3.GetPrimaryExposure().Schedule);
                                }
                            }
                        }
                    }
                }
                //add the default value
                _ShortTimeValues.Sort();
                // After sorting, a copy of the last entry is appended; for sorted entries A then B
                // the list ends A, B, copy of B.
                var last = _ShortTimeValues.LastOrDefault();
                if (last != null)
                {
                    _ShortTimeValues.Add(new ColdLimitEntry(last.ShortTimeValue, last.LongTimeValue));
                }
                else //if this is the first then add in the default
                {
                    // An empty result still yields one entry, so callers always get at least one
                    // value.
                    _ShortTimeValues.Add(new ColdLimitEntry(120, 90));
                }
                _ShortTimeValuesIsCurrent = true;
            }
            return _ShortTimeValues;
        }

        /// <summary>
        /// Get a collection of all used long-time currently in design
        /// </summary>
        public ScheduleList LongTimeValues()
        {
            if (!_LongTimeValuesIsCurrent)
            {
                _LongTimeValues.Clear();

                foreach (FilterGroup item in this)
                {
                    foreach (FixingGroup item2 in item)
                    {
                        // Mirrors ShortTimeValues but collects from the Base and Override design
                        // methods, with the same trailing copy or default entry.
                        if (item2.DesignMethod == DesignMethod2.Base || item2.DesignMethod == DesignMethod2.Override)
                        {
                            foreach (FireProtectedElement item3 in item2)
                            {
                                if (item3.GetPrimaryExposure() != null)
                                {
                                    _LongTimeValues.AddMissing(item3.GetPrimaryExposure().Schedule);
                                }
                            }
                        }
                    }
                }
                //add the default value
                _LongTimeValues.Sort();
                var last = _LongTimeValues.LastOrDefault();
                if (last != null)
                {
                    _LongTimeValues.Add(new ColdLimitEntry(last.ShortTimeValue, last.LongTimeValue));
                }
                else //if this is the first then add in the default
                {
                    _LongTimeValues.Add(new ColdLimitEntry(120, 90));
                }
                _LongTimeValuesIsCurrent = true;
            }
            return _LongTimeValues;
        }

        /// <summary>
        /// Hides the base member of this name and returns the sorted, de-duplicated time thresholds
        /// of the secondary exposures.
        /// </summary>
        public new ScheduleList FilterCount()
        {
            if (!_UnityCheckValuesIsCurrent)
            {
                _UnityCheckValues.Clear();

                foreach (FilterGroup item in this)
                {
                    foreach (FixingGroup item2 in item)
                    {
                        foreach (FireProtectedElement item3 in item2)
                        {
                            // Both conditions must hold; an element with a curve but no secondary
                            // exposure adds nothing.
                            if (item3.HasExposureCurve() && item3.GetSecondaryExposure() != null)
                            {
                                _UnityCheckValues.AddMissing(item3.GetSecondaryExposure().TimeThresholds());
                            }
                        }
                    }
                }
                _UnityCheckValues.Sort();
                _UnityCheckValuesIsCurrent = true;
            }
            return _UnityCheckValues;
        }

        /// <summary>
        /// Cached true as soon as any element's section data reports GetPublic(); false only after
        /// a full scan finds none.
        /// </summary>
        public bool HasFlaggedItem()
        {
            if (!_HasFlaggedItem.HasValue)
            {
                // Set to false before scanning so a completed scan with no match caches a definite
                // answer.
                _HasFlaggedItem = false;
                foreach (FilterGroup filterGroup in base.GetItems())
                {
                    foreach (FixingGroup fixingGroup in filterGroup.GetItems())
                    {
                        foreach (FireProtectedElement element in ((FilterableList<FireProtectedElement>)fixingGroup).GetItems())
                        {
                            if (element.GetSectionData().GetPublic())
                            {
                                _HasFlaggedItem = true;
                                break;
                            }
                            // Each level repeats the test so one match ends all three loops.
                            if (_HasFlaggedItem.GetValueOrDefault(false))
                            {
                                break;
                            }
                        }
                        if (_HasFlaggedItem.GetValueOrDefault(false))
                        {
                            break;
                        }
                    }
                    if (_HasFlaggedItem.GetValueOrDefault(false))
                    {
                        break;
                    }
                }
            }

            return _HasFlaggedItem.Value;
        }

        /// <summary>
        /// Same scan as HasFlaggedItem, but testing GetShared() on the section data.
        /// </summary>
        public bool HasVisibleItem()
        {
            if (!_HasVisibleItem.HasValue)
            {
                _HasVisibleItem = false;
                foreach (FilterGroup filterGroup in base.GetItems())
                {
                    foreach (FixingGroup fixingGroup in filterGroup.GetItems())
                    {
                        foreach (FireProtectedElement element in ((FilterableList<FireProtectedElement>)fixingGroup).GetItems())
                        {
                            if (element.GetSectionData().GetShared())
                            {
                                _HasVisibleItem = true;
                                break;
                            }
                            if (_HasVisibleItem.GetValueOrDefault(false))
                            {
                                break;
                            }
                        }
                        if (_HasVisibleItem.GetValueOrDefault(false))
                        {
                            break;
                        }
                    }
                    if (_HasVisibleItem.GetValueOrDefault(false))
                    {
                        break;
                    }
                }
            }

            return _HasVisibleItem.Value;
        }

        private void OnProviderChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The filter goes to each group first and then to this list, all inside one update bracket
        /// so listeners see a single change.
        /// </summary>
        public override void AddFilter(IPermanentFilter filter)
        {
            BeginFilterUpdate();
            try
            {
                foreach (FilterGroup item in base.GetItems())
                {
                    item.AddFilter(filter);
                }
                base.AddFilter(filter);
            }
            finally
            {
                EndFilterUpdate();
            }
        }

        /// <summary>
        /// Populates a provided tree list with the currently active items
        /// </summary>
        /// <param name="imageCollection"></param>
        /// <param name="treeList"></param>
        public void PopulateTree(DevExpress.Utils.ImageCollection imageCollection, DevExpress.XtraTreeList.TreeList treeList)
        {
            // Unbound load suspends tree updates until EndUnboundLoad in finally, which runs even
            // if an unsupported anchor kind throws.
            treeList.BeginUnboundLoad();
            try
            {
                // The image list is cleared together with the nodes because each fixing-group node
                // refers to its image by its position in the list.
                treeList.Nodes.Clear();
                imageCollection.Clear();
                foreach (FilterGroup item in this)
                {
                    // Parent nodes are created lazily on the first element, so filter and fixing
                    // groups with no elements add no node.
                    TreeListNode fabCodeParentNode = null;
                    foreach (FixingGroup vertSupport in item)
                    {
                        TreeListNode vertSupportNode = null;
                        // One node per distinct SteelQuality within this fixing group; the cache
                        // is new for each fixing group, so the same quality under another group
                        // gets its own node.
                        var steelQualityNodeCache = new Dictionary<long, TreeListNode>();
                        foreach (FireProtectedElement itemDesigner in vertSupport)
                        {
                            //add the upper level if it hasn't been already
                            if (fabCodeParentNode == null)
                            {
                                fabCodeParentNode = treeList.AppendNode(new object[] { item.GetTag(), 0, -1, "", item.Id, 0, 0, 0, item }, null);
                            }
                            if (vertSupportNode == null)
                            {
                                // The image is added before the node so that Images.Count - 1 is
                                // the index of this group's icon.
                                imageCollection.AddImage(vertSupport.GetFileIcon()); //add this item's image
                                // The value returned by BeginFilterUpdate() chooses the caption:
                                // zero or less uses the group's own Caption, otherwise that value
                                // is looked up through Provider().GetText; " (V)" is appended when
                                // GetUseSchema() is true.
                                if (vertSupport.BeginFilterUpdate() <= 0)
                                {
                                    vertSupportNode = treeList.AppendNode(new object[] { vertSupport.Caption + (vertSupport.GetUseSchema() ? " (V)" : ""), 3, imageCollection.Images.Count - 1, "", item.Id, 0, 0, 0, vertSupport }, fabCodeParentNode);
                                }
                                else
                                {
                                    vertSupportNode = treeList.AppendNode(new object[] { Provider().GetText(vertSupport.BeginFilterUpdate()) + (vertSupport.GetUseSchema() ? " (V)" : ""), 3, imageCollection.Images.Count - 1, "", item.Id, 0, 0, 0, vertSupport }, fabCodeParentNode);
                                }
                            }

                            if (!steelQualityNodeCache.ContainsKey((long)itemDesigner.SteelQuality))
                            {
                                // The steel-quality node is labelled by the flag set's
                                // description, with text supplied by the provider, and carries the
                                // FlagSet as its last column.
                                var flagSet = new FlagSet(itemDesigner.SteelQuality);
                                steelQualityNodeCache.Add((long)itemDesigner.SteelQuality, treeList.AppendNode(new object[] { flagSet.Describe(Provider().GetText), flagSet.IsBit30Set() ? 12 : 12, -1, "", item.Id, 0, 0, 0, flagSet }, vertSupportNode));
                            }

                            int icon;
                            // Leaf icon depends on the anchor family and on whether HasApproval is
                            // exactly true; any anchor kind other than the four listed aborts the
                            // whole load with ArgumentOutOfRangeException.
                            switch (vertSupport.AnchorType)
                            {
                                case AnchorKind.Into_Slab_Frontal_Free_near_support:
                                case AnchorKind.Into_Slab_Frontal_Free_far_from_support:

                                    icon = (itemDesigner.HasApproval == true) ? 7 : 16;
                                    break;

                                case AnchorKind.Into_Girder_Flange_Free_near_support:
                                case AnchorKind.Into_Girder_Flange_Free_far:
                                    icon = (itemDesigner.HasApproval == true) ? 10 : 15;
                                    break;

                                default:
                                    throw new ArgumentOutOfRangeException();
                            }
                            //add the individual item
                            treeList.AppendNode(new object[] { itemDesigner.Caption, icon, -1, "", itemDesigner.HefSelected, 0, 0, 0, itemDesigner }, steelQualityNodeCache[(long)itemDesigner.SteelQuality]);
                        }
                    }
                }
            }
            finally
            {
                treeList.EndUnboundLoad();
            }
        }

        /// <summary>
        /// Applies the "Active" state to all of the items
        /// </summary>
        public new void GetItems()
        {
            // Raising the event inside the BeginUpdate/EndUpdate bracket keeps the whole change a
            // single update.
            BeginUpdate();
            try
            {
                foreach (FilterGroup item in items)
                {
                    item.Active = true;
                }
                RaiseContentChanged();
            }
            finally
            {
                EndUpdate();
            }
        }

        /// <summary>
        /// Sets the given item to be active, all others will be set as inactive
        /// </summary>
        public void ActivateOnly(FilterGroup currentGroup)
        {
            BeginUpdate();
            try
            {
                currentGroup.Active = true;
                foreach (FilterGroup item in items)
                {
                    if (!ReferenceEquals(currentGroup, item))
                    {
                        item.Active = false;
                    }
                }
                RaiseContentChanged();
            }
            finally
            {
                EndUpdate();
            }
        }

        /// <summary>
        /// Value holder whose setters are private, so all nine values are fixed by the constructor
        /// and can only be read afterwards.
        /// </summary>
        public class ItemRecord
        {
            private string _Caption;
            private int _Order;
            private int _Depth;
            private string _Subtitle;
            private double _Width;
            private double _Height;
            private double _Margin;
            private double _Padding;
            private object _Tag;

            public string Caption() => _Caption;

            private void SetCaption(string value) => _Caption = value;

            public int Order() => _Order;

            private void SetOrder(int value) => _Order = value;

            public int Depth() => _Depth;

            private void SetDepth(int value) => _Depth = value;

            public string Subtitle() => _Subtitle;

            private void SetSubtitle(string value) => _Subtitle = value;

            public double Width()
            {
                return _Width;
            }

            private void SetWidth(double value) => _Width = value;

            public double Height() => _Height;

            private void SetHeight(double value) => _Height = value;

            public double Margin() => _Margin;

            private void SetMargin(double value) => _Margin = value;

            public double Padding() => _Padding;

            private void SetPadding(double value) => _Padding = value;

            public object Tag() => _Tag;

            private void SetTag(object value) => _Tag = value;

            /// <summary>
            /// Arguments are stored as given, with no validation or defaults.
            /// </summary>
            public ItemRecord
            (
              string caption,
              int order,
              int depth,
              string subtitle,
              double width,
              double height,
              double margin,
              double padding,
              object tag
            )
            {
                SetCaption(caption);
                SetOrder(order);
                SetDepth(depth);
                SetSubtitle(subtitle);
                SetWidth(width);
                SetHeight(height);
                SetMargin(margin);
                SetPadding(padding);
                SetTag(tag);
            }
        }
    }
}
