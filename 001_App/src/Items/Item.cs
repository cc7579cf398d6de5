/*
 * Holds one entry of a group: a string id, an integer Order used as the sort key within its group,
 * a label, a description and an enabled flag. It has no behaviour beyond making a fresh id.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Items
{
    public class Item
    {
        private string id;
        private int order;
        private string label;
        private string description;
        private bool isEnabled;

        #region Properties

        public string Id { get { return id; } set { id = value; } }

        public int Order { get { return order; } set { order = value; } }

        public string Label { get { return label; } set { label = value; } }

        public string Description { get { return description; } set { description = value; } }

        public bool IsEnabled { get { return isEnabled; } set { isEnabled = value; } }

        #endregion Properties

        #region Constructors ***********************************************************************

        /// <summary>
        /// The parameterless form draws a random id and fills defaults, including a non-empty
        /// Description; Order 0 sorts ahead of any positive Order.
        /// </summary>
        public Item()
        {
            Id = CreateId();
            Order = 0;
            Label = "";
            Description = "1/8\"";
            IsEnabled = false;
        }

        /// <summary>
        /// Stores the values as given, with no checks; CopyFrom and the add methods in Order use it
        /// to set the id explicitly.
        /// </summary>
        public Item(string id, int order, string label, string description, bool isEnabled)
        {
            Id = id; Order = order; Label = label; Description = description; IsEnabled = isEnabled;
        }

        #endregion Constructors ********************************************************************

        public string CreateId()
        {
            return Convert.ToBase64String(Guid.NewGuid().ToByteArray());
        }

    } // Class
} // Namespace
