namespace MelvaRa.Properties
{
    public static class ItemKinds
    {
        public enum ItemKind
        {
            Grid = 0,
            Rulers = 1,
            Default = 2,
        }
    }
}
