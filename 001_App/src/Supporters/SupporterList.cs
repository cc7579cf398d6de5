using System.Collections.Generic;

namespace Supporters
{
    /// <summary>A name with its id, as the settings file lists them.</summary>
    public class Supporter
    {
        private readonly string name;

        private readonly int id;

        public Supporter(string name, int id)
        {
            this.name = name;
            this.id = id;
        }

        public string GetName() { return name; }
        public int GetId() { return id; }
    }

    /// <summary>The supporters of the settings, in the order of the file.</summary>
    public class SupporterList : List<Supporter>
    {
    }
}
