/*
 * Searches a list of shape groups in order, group by group, and returns the first shape that
 * matches by Equals or by Id(), or null when none does.
 */
using System;
using System.Collections.Generic;

namespace NestedCollections
{
    public abstract class ItemGroupList : List<Profiles.Options.ItemGroup>
    {
        public Profiles.Core.ShapeBase FindItem(Profiles.Core.ShapeBase item)
        {
            foreach (var group in this)
            {
                foreach (var d in group)
                {
                    if (d.Equals(item))
                    {
                        return d;
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// When an id appears in several groups, only the first one found is returned.
        /// </summary>
        public Profiles.Core.ShapeBase FindItemById(long id)
        {
            foreach (var group in this)
            {
                foreach (var d in group)
                {
                    if (d.Id() == id)
                    {
                        return d;
                    }
                }
            }

            return null;
        }
    }
}
