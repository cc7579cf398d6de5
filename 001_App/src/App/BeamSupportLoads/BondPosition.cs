namespace BondCondition
{
    /// <summary>A layer's bond position. The panel's combo offers Good and Poor, the stock report's switches name the same
    /// two SideA and SideB (texts in the same order). The designs' default Upper is the value the loader reads for a
    /// missing entry (1).</summary>
    public enum BondPosition
    {
        Good = 0,
        Poor = 1,
        Upper = Poor,
        SideA = Good,
        SideB = Poor,
    }
}
