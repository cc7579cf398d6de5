namespace ActionFlags
{
    /// <summary>The rebar viewer forces its family refresh with Replace, which the handler runs only for Content: joined here.</summary>
    [System.Flags]
    public enum ChangeKind
    {
        Modified = 1 << 0,
        DataChanged = 1 << 1,
        Property = 1 << 2,
        Editor = 1 << 3,
        RebarCalculation = 1 << 4,
        Recalculate = 1 << 5,
        WidthChanged = 1 << 6,
        Value = 1 << 7,
        Calculation = 1 << 8,
        Redraw = 1 << 9,
        All = ~0,
        Reset = 1 << 10,
        ViewSettings = 1 << 11,
        Status = 1 << 12,
        ViewChanged = 1 << 13,
        ViewerOpened = 1 << 14,
        Unit = 1 << 15,
        Values = Value,
        None = 0,
        SelectionChanged = 1 << 16,
        SelectionConfirmed = 1 << 17,
        Content = 1 << 18,
        Language = 1 << 19,
        DesignValuesChanged = 1 << 20,
        Loaded = 1 << 21,
        ViewCreated = 1 << 22,
        Replace = Content,
    }
}
