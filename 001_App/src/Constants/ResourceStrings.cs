/*
 * Builds label strings; the last three append a suffix to the first label's value.
 */
namespace Constants
{
    public static class ResourceStrings
    {
        public static string FirstLabel() =>      "1.0";

        /// <summary>
        /// For example, this returns 1.0_Design.
        /// </summary>
        public static string SecondLabel() =>  $"{FirstLabel()}_Design";

        public static string ThirdLabel() => $"{FirstLabel()}_Table";

        public static string FourthLabel() => $"{FirstLabel()}_Shear";
    }
}
