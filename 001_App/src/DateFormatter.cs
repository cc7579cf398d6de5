namespace aSxQjO6RjkluKKYWwev;

[Exposed]
public static class DateFormatter
{
    [Exposed]
    public static string FormatDate(System.DateTime a)
    {
        // "hh" is the 12-hour clock with no AM/PM marker, so 14:05 and 02:05 both print as 02:05.
        return a.ToString("yyyy-MM-dd hh:mm");
    }

    [Exposed]
    public static string FormatDateAlt(System.DateTime a)
    {
        return a.ToString("yyyy-MM-dd");
    }

    [Exposed]
    public static string FormatTime(System.DateTime a)
    {
        // Same 12-hour "hh" as FormatDate; morning and afternoon times give identical text.
        return a.ToString("hh:mm");
    }
}
