namespace cx
{
    public enum EditMode
    {
        Edit = 0,
        Add = 1,
        ZoomIn = 2,
        ZoomOut = 3,
        NewItem = 4,
        EditFamily = 5,
        CopyFamily = 6,
        NewEntry = 7,
        EditEntry = 8,
        Copy = 9,
    }
}
