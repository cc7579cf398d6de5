namespace NumericMasks
{
    /// <summary>The decimal separators a number may be typed with, and the text of an empty cell.</summary>
    public static class DFConst
    {
        public const string D_COMMA = ",";

        public const string D_DOT = ".";

        public static class ValueToStringForCells
        {
            public const string Empty = "";
        }
    }
}
