namespace DialogOutcomes
{
    public enum DialogOutcome
    {
        None = 0,
        OK = 1,
        Added = 2,
        Cancel = None,
        Cancelled = None,
        InitNeu = None,
        Changed = OK,
        Accepted = OK,
        Updated = OK,
        Element_Edited = OK,
        Element_Added = Added,
    }
}
