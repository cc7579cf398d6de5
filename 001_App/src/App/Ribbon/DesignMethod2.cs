namespace Design2
{
    public enum DesignMethod2
    {
        /// <summary>The default design code (value 0): ResetAnchorplate sets Etag and the project loader reads a missing entry as 0.</summary>
        ETAG = 0,
        /// <summary>The report's TCR and TCREOTA are the main window's TR29 and TR32 (grouped in the same switches, in the same order).
        /// The three codes go by other names elsewhere: the catalogue's NormalDesign, Tension and TemperatureControlAndTrimming,
        /// the main window's Standard, Advanced and Extended (its ACI, Stahl_IS and CSA, by the stored index 0, 1, 2), and the
        /// pairs that the switches keep apart from the first code (Alternative with Extended or Simplified, Advanced with Simplified).
        /// Every other switch over a design method names the same three codes in its own words, first code first; those names are
        /// joined here in the order the switches list them.</summary>
        TCR = 1,
        TCREOTA = 3,
        Standard = ETAG,
        Simplified = TCREOTA,
        Advanced = TCR,
        Etag = ETAG,
        Eurocode = TCREOTA,
        TechnicalReport = TCR,
        Primary = ETAG,
        Secondary = TCR,
        First = ETAG,
        ACI_318_19 = ETAG,
        CSA_S16_14 = TCR,
        CEA_4007_19 = TCREOTA,
        Design = ETAG,
        Check = TCR,
        CheckExisting = TCREOTA,
        Tertiary = TCREOTA,
        NormalDesign = ETAG,
        Tension = TCR,
        TemperatureControlAndTrimming = TCREOTA,
        Default = ETAG,
        Alternative = TCR,
        Extended = TCREOTA,
        Second = TCR,
        Both = TCREOTA,
        Tr029 = TCR,
        En1992 = TCREOTA,
        ACI = ETAG,
        FIB = TCR,
        /// <summary>The three design codes the program offers (the main window's ETAG, TR29 and TR32).</summary>
        Method1 = ETAG,
        Method2 = TR29,
        Method3 = TR32,
        StandardFormSize = ETAG,
        CustomFormSize = TCR,
        FreeForm = TCREOTA,
        Connection = ETAG,
        Base = TCR,
        Override = TCREOTA,
        DauerlastnachweisNachgeregelt = TCR,
        Dauerlastnachweis = TCREOTA,
        DesignMethodA = ETAG,
        DesignMethodB = TCR,
        DesignMethodC = TCREOTA,
        ElasticCalculation = ETAG,
        PlasticCalculation = TCR,
        Kranmomentenermittlung = TCREOTA,
        Ec2 = TCR,
        Cip = TCREOTA,
        Rigid = ETAG,
        Elastic = TCR,
        Plastic = TCREOTA,
        Aci = ETAG,
        AISC_13 = TCR,
        TR29 = TCR,
        TR32 = TCREOTA,
        Stahl_IS = TCR,
        CSA = TCREOTA,
        LimitStress = ETAG,
        AnchorlightDesign = ETAG,
        DowelDesign = ETAG,
        ShearCheck = TCR,
        ShearCheckExtended = TCREOTA,
        ACI318 = ETAG,
        AS3600 = TCR,
        CSA23_3 = TCREOTA,
        Temperature = ETAG,
        FireClass = TCR,
        European = ETAG,
        American = TCR,
        Canadian = TCREOTA,
        Item2 = TCR,
        Item23 = TCREOTA,
        Schwedler = ETAG,
        IW = TCR,
        IWAlternative = TCREOTA,
        CEB_TR045 = 81,
    }

    public static class DesignKinds
    {
        public enum AnchorKind
        {
            ASD4 = 0,
            LRFD = 1,
            BOTH = 2,
        }
    }
}
