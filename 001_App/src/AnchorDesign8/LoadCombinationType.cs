namespace XcADjcqXHWmUJDIZmga
{
    public enum LoadCombinationType
    {
        Design = 0,
    }
}
