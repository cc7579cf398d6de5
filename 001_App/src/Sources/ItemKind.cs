namespace Os0yo9uLlsrVZ1kmJQL
{
    public enum ItemKind
    {
        Toolbar = 0,
        Breadcrumb = 1,
    }
}
