// Stand-in for the readers of the texts that the program hides from a reader. It decodes nothing:
// every number gives string.Empty, so the code runs while the hidden texts stay hidden.
namespace Resources2
{
    public static class StringTable
    {
        public static string DecodeString(int id) => string.Empty;

        public static string Get(int id) => string.Empty;
    }
}

namespace ResourceStrings
{
    public static class StringTable
    {
        public static string Get(int id) => string.Empty;
    }

    public static class Lookup
    {
        public static string Get(int id) => string.Empty;

        public static string GetString(int id) => string.Empty;
    }

    public static class Provider
    {
        public static string GetString(int id) => string.Empty;
    }

    public static class ElQbpMdImef8iuncmlA
    {
        public static string pf(int id) => string.Empty;
    }
}
