namespace DesignXmlFiles
{
    /// <summary>A member of the design (existing, new or support part) with the name the report gives it.</summary>
    internal sealed class MemberEntry<TMember, TIdent>
    {
        public MemberEntry(TMember bauteil, TIdent ident)
        {
            Bauteil = bauteil;
            Ident = ident;
        }

        public TMember Bauteil { get; private set; }

        public TIdent Ident { get; private set; }
    }

    /// <summary>A rebar layer of a member with the name the report gives it.</summary>
    internal sealed class LayerEntry<TLayer, TIdent>
    {
        public LayerEntry(TLayer lage, TIdent ident)
        {
            Lage = lage;
            Ident = ident;
        }

        public TLayer Lage { get; private set; }

        public TIdent Ident { get; private set; }
    }
}
