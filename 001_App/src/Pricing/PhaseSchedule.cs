namespace yLNV9of2spOXLUND1AI
{
    public enum PhaseSchedule
    {

    }
}
