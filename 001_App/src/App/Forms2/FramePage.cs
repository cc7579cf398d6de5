namespace App.Forms2
{
    public enum FramePage
    {
        None = 0,
        Content = 4,
        About = 1,
        TabHaupt = 2,
        Details = 3,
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
