namespace ay
{
    public enum DialogOutcome
    {
        Cancel = 0,
        OK = 1,
        Added = 2,
        Updated = 3,
        Cancelled = 4,
        InitNeu = 5,
        Changed = 6,
        None = 7,
        Element_Edited = 8,
        Element_Added = 9,
        Accepted = 10,
    }
}
