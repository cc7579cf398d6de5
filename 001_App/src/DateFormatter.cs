namespace aSxQjO6RjkluKKYWwev;

[Exposed]
public static class DateFormatter
{
    [Exposed]
    public static string FormatDate(System.DateTime a)
    {
        // "HH" is the 24-hour clock, so 14:05 and 02:05 print differently.
        return a.ToString("yyyy-MM-dd HH:mm");
    }

    [Exposed]
    public static string FormatDateAlt(System.DateTime a)
    {
        return a.ToString("yyyy-MM-dd");
    }

    [Exposed]
    public static string FormatTime(System.DateTime a)
    {
        // Same 24-hour "HH" as FormatDate; morning and afternoon times give distinct text.
        return a.ToString("HH:mm");
    }
}
