namespace aSxQjO6RjkluKKYWwev;

/// <summary>Marks a member that other parts call by name, so that it keeps its name.</summary>
[System.AttributeUsage(System.AttributeTargets.All)]
public sealed class ExposedAttribute : System.Attribute
{
}
