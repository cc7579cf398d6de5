namespace Seismic
{
    /// <summary>No seismic category, C1 and C2. Every report's switch lists the same three in its own words, the non-seismic
    /// one first with an empty suffix (Custom/DCM/DCH, A_B_C/D/E_F, Zone, PS0-PS2, Dissipative/NonDissipative with the second
    /// tested where the others test C2); the settings panel offers Other, B and C-F at indexes 0-2, B for C1 or C2 products and
    /// C-F for C2 ones. A is the category bending resets to, and any category but None turns bending off.</summary>
    public enum SeismicCategory
    {
        None = 0,
        A_B_C = None,
        E_F = C2,
        PS0 = None,
        C1 = 4,
        C2 = 5,
        Zone_2 = C2,
        PS2 = C2,
        D = C1,
        Category_CP = 9,
        Zone_1 = C1,
        PS1 = C1,
        NonDissipative = C2,
        Dissipative = C1,
        Custom = None,
        DCH = C2,
        Other = None,
        CategoryCToF = C2,
        CategoryB = C1,
        A = None,
        DCM = C1,
        NichtSeismisch = None,
        Nichtseismisches_Gebiet = None,
        NoSeismic = None,
        No = None,
        Categorie1 = C1,
        SeismicOne = C1,
        Seismisch = C1,
        CategoryC1_Test = C1,
        Categorie2 = C2,
        SeismicTwo = C2,
        AktivSeismisch = C2,
        CategoryC2_Test = C2,
    }
}
