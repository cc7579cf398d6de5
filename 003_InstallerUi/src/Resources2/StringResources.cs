/*
 * Exposes four strings that the static constructor fills once from pf calls before any member of
 * the class is first used. The fields are readonly, so the values can't change after that.
 */
namespace Resources2
{
    internal static class StringResources
    {
        private static readonly string firstText;
        private static readonly string secondText;
        private static readonly string thirdText;
        private static readonly string fourthText;

        internal static string FirstText() => firstText;

        internal static string SecondText() => secondText;

        internal static string ThirdText() => thirdText;

        internal static string FourthText() => fourthText;

        /// <summary>
        /// If any of these calls throws, the type fails to initialize and every later accessor call
        /// throws TypeInitializationException.
        /// </summary>
        static StringResources()
        {
            firstText = ResourceStrings.ElQbpMdImef8iuncmlA.pf(37520);

            secondText = ResourceStrings.ElQbpMdImef8iuncmlA.pf(37542);
            
            thirdText = ResourceStrings.ElQbpMdImef8iuncmlA.pf(37566);
            
            fourthText = ResourceStrings.ElQbpMdImef8iuncmlA.pf(37600);
        }
    }
}
