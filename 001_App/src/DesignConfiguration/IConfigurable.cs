namespace DesignConfiguration
{
    /// <summary>The configurable side of a design. The design classes implement it; no caller reads through it.</summary>
    public interface IConfigurable
    {
    }
}
