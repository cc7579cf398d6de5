/*
 * A list of shapes tagged with a settable group id.
 */
using System.Collections.Generic;

namespace Profiles.Options
{
    public abstract class ItemGroup : List<Profiles.Core.ShapeBase>
    {
        public long GroupId { get; set; }
    }
}
