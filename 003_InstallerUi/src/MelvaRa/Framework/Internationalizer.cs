namespace MelvaRa.Framework
{
    /// <summary>
    /// The texts of message boxes and symbols by number; they stand in the program's string table.
    /// </summary>
    public static class Internationalizer
    {
        public static string GetStringMsgBox(int id)
        {
            return ResourceStrings.Lookup.GetString(id);
        }

        public static string GetStringSymbol(int id)
        {
            return ResourceStrings.Lookup.GetString(id);
        }
    }
}
