/*
 * A mutable record of id, order, title and active flag, each with a public getter and setter; the
 * constructor sets all four. Catalog3 builds these from master data rows and marks each one
 * active.
 */
namespace App.Records
{
    public class RecordItem
    {
        public int Id() => id;
        public void SetId(int a) => id = a;
        private int id;

        public int Order() => order;
        public void SetOrder(int a) => order = a;
        private int order;

        public string Title() => title;
        public void SetTitle(string a) => title = a;
        private string title;

        public bool IsActive() => isActive;
        public void SetIsActive(bool a) => isActive = a;
        private bool isActive;


        public RecordItem(int id, int order, string title, bool isActive)
        {
            SetId(id);
            SetOrder(order);

            SetTitle(title);

            SetIsActive(isActive);
        }
    }
}
