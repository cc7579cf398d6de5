namespace MelvaRa
{
    /// <summary>A range of a profile table. The profiles name it in a type alias only.</summary>
    public class Range
    {
    }
}
