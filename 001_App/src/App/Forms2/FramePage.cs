namespace App.Forms2
{
    /// <summary>The section the main form shows. ShowSection switches over None and the four sections by the page each
    /// selects (settings, content, details, viewer, about); the callers name those sections by their pages (Content,
    /// TabHaupt; Details, TabMaterialVolumen, Import; Viewer; About, Info), so those names are joined here.</summary>
    public enum FramePage
    {
        None = 0,
        Content = General,
        About = Edit,
        TabHaupt = General,
        Details = Machine,
        General = 5,
        TabMaterialVolumen = Machine,
        Viewer = Job,
        Import = Machine,
        Machine = 9,
        Job = 10,
        Edit = 11,
        Info = Edit,
    }
}
