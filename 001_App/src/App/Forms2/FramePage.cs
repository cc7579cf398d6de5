namespace App.Forms2
{
    public enum FramePage
    {
        Content = 0,
        About = 1,
        TabHaupt = 2,
        Details = 3,
        None = 4,
        General = 5,
        TabMaterialVolumen = 6,
        Viewer = 7,
        Import = 8,
        Machine = 9,
        Job = 10,
        Edit = 11,
        Info = 12,
    }
}
