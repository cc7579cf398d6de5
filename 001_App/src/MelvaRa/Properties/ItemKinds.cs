namespace MelvaRa.Properties
{
    public static class ItemKinds
    {
        public enum ItemKind
        {
            Default = 0,
            Toolbar = 1,
            Breadcrumb = 2,
            Grid = Toolbar,
            Rulers = Breadcrumb,
        }
    }
}
