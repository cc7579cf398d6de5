namespace ijeP5Rh1mbHamg657gg
{
    /// <summary>Marks the parameter of a tag attribute; it carries nothing.</summary>
    [System.AttributeUsage(System.AttributeTargets.Parameter)]
    public sealed class YGnT7Qh99ly6bXG95BR : System.Attribute
    {
    }
}
