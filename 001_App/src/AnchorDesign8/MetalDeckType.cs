namespace ERaiXrq9qAs1PpfdwEx
{
    public enum MetalDeckType
    {
        Type1 = 0,
    }
}
