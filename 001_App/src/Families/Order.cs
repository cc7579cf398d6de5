/*
 * Keeps a named record whose items are bucketed into groups, one group per material key stored in
 * Group.Order. Both add methods go through the private lookup that finds or creates that bucket.
 * Removing the last item in a bucket also drops the bucket, and AddItemForMaterial reuses that
 * path to move an item between buckets while keeping its id. The two sort methods are separate
 * calls: one orders buckets by Priority, the other orders items inside each bucket by Item.Order.
 * CopyFrom rebuilds the whole tree from another order as new objects.
 */
using App.Inventory;
using Items;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using Materials;

namespace Families
{
    public class Order
    {
        private string name;
        private int status;
        private string reference;
        private string note;
        private DateTime? date;
        private string code;
        private int priority;
        private int sequence;
        private int limit;
        private int floor;
        private int ceiling;
        private string memo;
        /// <summary>
        /// AddItem and AddItemForMaterial create a group only when no group with the same Order
        /// exists, so those paths never make a second bucket for one material.
        /// </summary>
        private List<Group> groups;

        #region Properties

        public string Name { get { return name; } set { name = value; } }

        public int Status { get { return status; } set { status = value; } }

        public string Reference { get { return reference; } set { reference = value; } }

        public string Note { get { return note; } set { note = value; } }

        public DateTime? Date { get { return date; } set { date = value; } }

        public string Code { get { return code; } set { code = value; } }

        public int Priority { get { return priority; } set { priority = value; } }

        public int Sequence { get { return sequence; } set { sequence = value; } }

        public int Limit { get { return limit; } set { limit = value; } }

        public int Floor { get { return floor; } set { floor = value; } }

        public int Ceiling { get { return ceiling; } set { ceiling = value; } }

        public string Memo { get { return memo; } set { memo = value; } }

        public List<Group> Groups { get { return groups; } set { groups = value; } }

        #endregion Properties

        #region Constructors ***********************************************************************

        /// <summary>
        /// Name starts as a fresh random id rather than empty, so two new orders differ by Name;
        /// CopyFrom overwrites it only when keeping ids.
        /// </summary>
        public Order()
        {
            Name = CreateId();
            Status = -1;
            Reference = string.Empty;
            Note = string.Empty;
            Date = null;
            Code = string.Empty;
            Priority = 0;
            Sequence = -1;
            Limit = 50;
            Floor = -1;
            Ceiling = -1;
            Memo = string.Empty;
            Groups = new List<Group>();
        }

        #endregion Constructors ********************************************************************

        /// <summary>
        /// Sums item counts across all groups; returns 0 when there are no groups, and empty groups
        /// add nothing.
        /// </summary>
        public int CountItems()
        {
            int count = 0;
            foreach (Group group in Groups)
            {
                count += group.Items.Count;
            }
            return count;
        }

        /// <summary>
        /// Encodes the 16 bytes of a new GUID as Base64, giving a 24-character string ending in
        /// "==" that may contain '+' and '/'.
        /// </summary>
        public string CreateId()
        {
            return Convert.ToBase64String(Guid.NewGuid().ToByteArray());
        }

        /// <summary>
        /// Removes only the first group whose Id matches; an unknown id leaves the list unchanged.
        /// The break is needed because the foreach would throw InvalidOperationException on its
        /// next step after Groups was modified.
        /// </summary>
        public void RemoveGroup(string drawId)
        {
            foreach (Group group in Groups)
            {
                if (group.Id.Equals(drawId))
                {
                    Groups.Remove(group);
                    break;
                }
            }
        }

        /// <summary>
        /// Finds the group for materialId or creates one whose Priority is slotId. If the group
        /// already exists, slotId is ignored and its stored Priority is kept. Each call creates a
        /// new item with a fresh id and returns that id for later RemoveItem calls.
        /// </summary>
        public string AddItem(int materialId, int slotId, int drawId, string drawSize, string drawLength, bool drawThickness)
        {
            Group slotSize = GetSlotSize(materialId);
            if (slotSize == null)
            {
                Group slot = new Group();
                slot.Id = CreateId();
                slot.Order = materialId;
                slot.Priority = slotId;
                slotSize = slot;
                Groups.Add(slotSize);
            }
            // Arguments map positionally: drawId becomes Item.Order, drawSize the Label,
            // drawLength the Description and drawThickness IsEnabled.
            Item draw = new Item(CreateId(), drawId, drawSize, drawLength, drawThickness);
            slotSize.Items.Add(draw);
            return draw.Id;
        }

        /// <summary>
        /// Sorts each group's items in place by Item.Order and leaves the order of the groups
        /// themselves to SortGroups. List.Sort is unstable, so items with equal Order may change
        /// places.
        /// </summary>
        public void SortItems()
        {
            foreach (Group slot in Groups)
            {
                if (slot.Items.Count > 1)
                {
                    slot.Items.Sort((x, y) => x.Order.CompareTo(y.Order));
                }
            }
        }

        /// <summary>
        /// Orders groups by Priority, which is the slotId given at creation or the catalogue value
        /// in AddItemForMaterial; equal priorities have no guaranteed order.
        /// </summary>
        public void SortGroups()
        {
            if (Groups.Count > 1)
            {
                Groups.Sort((x, y) => x.Priority.CompareTo(y.Priority));
            }
        }

        /// <summary>
        /// Linear search returning the first group whose Order equals materialId, or null when
        /// there is none; the add methods treat null as the cue to create a group.
        /// </summary>
        private Group GetSlotSize(int materialId)
        {
            foreach (Group group in Groups)
            {
                if (group.Order.Equals(materialId))
                {
                    return group;
                }
            }
            return null;
        }

        /// <summary>
        /// Removes the first item with the given id and leaves the inner loop at once, so the
        /// changed list is not enumerated further. If that was the group's last item, the group is
        /// removed and the method returns, which also keeps the outer foreach from continuing over
        /// a changed Groups. An unknown id changes nothing.
        /// </summary>
        public void RemoveItem(string drawUUID)
        {
            bool materialFound = false;
            foreach (Group group in Groups)
            {
                foreach (Item draw in group.Items)
                {
                    if (draw.Id.Equals(drawUUID))
                    {
                        materialFound = true;
                        group.Items.Remove(draw);
                        break;
                    }
                }
                if (materialFound && group.Items.Count == 0)
                {
                    Groups.Remove(group);
                    return;
                }
            }
        }

        /// <summary>
        /// Makes this order a deep copy of source. Scalar fields are copied, and the group list is
        /// cleared and refilled with new Group and Item objects, so later edits to groups or items
        /// in one order don't reach the other. With keepIds true, Name and every group and item id
        /// are reused. With false, Name keeps its current value and each group and item gets a new
        /// id.
        /// </summary>
        public void CopyFrom(Order source, bool keepIds)
        {
            if (keepIds)
            {
                Name = source.Name;
            }
            Reference = source.Reference;
            Status = source.Status;
            Note = source.Note;
            Date = source.Date;
            Code = source.Code;
            Priority = source.Priority;
            Sequence = source.Sequence;
            Limit = source.Limit;
            Floor = source.Floor;
            Ceiling = source.Ceiling;
            Memo = source.Memo;
            Groups.Clear();
            foreach (Group slot in source.Groups)
            {
                Group group = new Group();
                group.Id = keepIds ? slot.Id : slot.CreateId();
                group.Order = slot.Order;
                group.Priority = slot.Priority;

                foreach (Item draw in slot.Items)
                {
                    Item item = new Item(keepIds ? draw.Id : draw.CreateId(), draw.Order, draw.Label, draw.Description, draw.IsEnabled);
                    group.Items.Add(item);
                }
                Groups.Add(group);
            }
        }

        /// <summary>
        /// Moves an item, found by oldDrawUUID, into the group for materialId and keeps its id:
        /// RemoveItem runs first, then the item is recreated with the new data. Example: moving the
        /// only item of the group with Order 3 to material 3 removes that group, so a new group
        /// with a new Id is created and the item comes back with oldDrawUUID. If oldDrawUUID isn't
        /// found, nothing is removed but an item with that id is still added.
        /// </summary>
        internal string AddItemForMaterial(string oldDrawUUID, int materialId, int drawId, string drawSize, string drawLength, bool drawThickness)
        {
            int materialId1 = materialId;
            RemoveItem(oldDrawUUID);
            Group slot = GetSlotSize(materialId1);
            if (slot == null)
            {
                // A new group's Priority comes from the one cached catalogue record matched by
                // materialId. Single throws InvalidOperationException if no record or more than
                // one matches, and by then the old item has already been removed.
                int slotId = ItemCatalog.LookupTables.CachedRecords.Single(m => m.GetPriority().Equals(materialId1)).GetSize();
                Group group = new Group();
                group.Id = CreateId();
                group.Order = materialId1;
                group.Priority = slotId;
                slot = group;
                Groups.Add(slot);
            }
            Item draw = new Item(oldDrawUUID, drawId, drawSize, drawLength, drawThickness);
            slot.Items.Add(draw);
            return draw.Id;
        }

    } // Class
} // Namespace
