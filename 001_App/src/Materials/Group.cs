/*
 * Buckets items under an integer Order key and a Priority used for sorting buckets, and gives each
 * bucket its own random string id.
 */
using Items;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Materials
{
    public class Group
    {
        private string id;
        private int order;
        private int priority;
        private List<Item> items;

        #region Properties

        public string Id { get { return id; } set { id = value; } }

        public int Order { get { return order; } set { order = value; } }

        public int Priority { get { return priority; } set { priority = value; } }

        public List<Item> Items { get { return items; } set { items = value; } }

        #endregion Properties

        #region Constructors ***********************************************************************

        /// <summary>
        /// A new group starts with Order -1 and an empty, non-null item list, so callers can add to
        /// Items immediately.
        /// </summary>
        public Group()
        {
            Id = CreateId();
            Order = -1;
            Priority = 0;
            Items = new List<Item>();
        }

        #endregion Constructors ********************************************************************

        /// <summary>
        /// Uses the same Base64 GUID scheme as the other CreateId methods; CopyFrom calls this one
        /// when ids are not kept.
        /// </summary>
        public string CreateId()
        {
            return Convert.ToBase64String(Guid.NewGuid().ToByteArray());
        }
    } // Class
} // Namespace
