/*
 * Bundles a priority, a size, a title and an enabled flag with public getters and setters, so any
 * holder can change the values given to the constructor.
 */
namespace App.Inventory
{
    public class ItemOptions
    {
        int priority;
        int size;
        string title;
        bool enabled;

        public int GetPriority() { return priority; }
        public void SetPriority(int value) { priority = value; }

        public int GetSize() { return size; }
        public void SetSize(int value) { size = value; }

        /// <summary>
        /// Assigns each field through its public setter, the same path later updates use.
        /// </summary>
        public ItemOptions(int priority, int size, string title, bool enabled) { SetPriority(priority); SetSize(size); SetTitle(title); SetEnabled(enabled); }

        public string GetTitle() { return title; }
        public void SetTitle(string value) { title = value; }

        public bool GetEnabled() { return enabled; }
        public void SetEnabled(bool value) { enabled = value; }
    }
}
