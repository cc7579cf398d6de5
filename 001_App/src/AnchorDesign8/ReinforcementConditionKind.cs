namespace VgSnAbqd6ecuYMN0ufQ
{
    public enum ReinforcementConditionKind
    {

    }
}
