namespace EntryEditor
{
    public enum ReasonLP
    {
        Lpo = 0,
        Pnb = 1,
    }
}
