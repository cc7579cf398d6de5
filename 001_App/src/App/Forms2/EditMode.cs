namespace EditModes
{
    public enum EditMode
    {
        Edit = 0,
        Add = 1,
        Copy = 2,
        ZoomIn = 3,
        ZoomOut = 4,
        NewItem = Add,
        NewEntry = Add,
        EditFamily = Edit,
        EditEntry = Edit,
        CopyFamily = Copy,
    }
}
