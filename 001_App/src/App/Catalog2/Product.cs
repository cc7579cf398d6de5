/*
 * Pairs an id with a name, both assigned only by the constructor through private setters, and
 * ToString yields the name.
 */
namespace App.Catalog2
{
    public class Product
    {
        int id;
        string name;

        public int GetId() { return id; }
        void SetId(int value) { id = value; }

        public string GetName() { return name; }
        void SetName(string value) { name = value; }

        public Product(int id, string name) { SetId(id); SetName(name); }

        public override string ToString() { return GetName(); }
    }
}
