namespace ModelTypes
{
    public static class ResultKind
    {
        /// <summary>A slot of a case's 14-slot result vector (Einzelergebnis): the calculators write the tension
        /// modes to 0-6, the shear modes to 7-10, the combined utilization to 11 (12 and 13 hold its type and factor).
        /// The tension and shear calculations' switches name the same eight modes in slot order (steel 0, cone 1,
        /// pull-out 3, splitting 4, adhesive pull-out 6, steel shear 7, edge 9, pry-out 10, by the partial factors and
        /// resistances each case divides by, as the calculators write those slots; the base class groups them by
        /// acting load); the report sections, the result table and the search arrays (LKO-LK6, LM1-LM4, LS) name
        /// the slot they look up by the mode they print. Those names are joined here. The main window's
        /// supplementary and blow-out modes and the failure texts' remaining names take the slots no calculation
        /// writes (2, 5, 8), in listing order. The case lookups (B3, B6, A, Default, Seismic, ...) keep their numbers.</summary>
        public enum ResultIndex
        {
            Pryout = PryOut,
            Pullout = PullOut,
            B3 = 2,
            B6 = 3,
            A = 4,
            Im = SteelTension,
            ImZ = ConcreteCone,
            AsO = PullOut,
            SU = CombinedPullOut,
            AsU = Splitting,
            SupA = SteelShear,
            SupU = ConcreteEdge,
            FPREd = PryOut,
            Nv = Combined,
            Slenderness = 14,
            Bending = 15,
            Concrete_Cone_Group = Splitting,
            Cone_Failure_bending = SteelShear,
            Steel_Strength_Single_group = ConcreteEdge,
            Default = 19,
            Current = 20,
            First = 21,
            Seismic = 22,
            EdgeDistance = 23,
            Pull_Out_Failure_single = SteelTension,
            Concrete_Cone_Family = ConcreteCone,
            Pull_Out_Failure_Group = PullOut,
            Pull_Out_Failure_AC_Single = CombinedPullOut,
            Pryout_Failure_Group = PryOut,
            SteelTension = 0,
            Splitting = 4,
            ConcreteCone = 1,
            SteelShear = 7,
            ConcreteEdge = 9,
            SteelTensionGroup = SupplementaryTension,
            SteelTensionSingle = SupplementaryShear,
            Blowout = BlowOut,
            PulloutGroup = CombinedPullOut,
            Combined = 11,
            SingleDowel = 39,
            LM3 = ConcreteEdge,
            LKO = SteelTension,
            LM1 = SteelShear,
            LK1 = ConcreteCone,
            LK3 = PullOut,
            LK2 = SupplementaryTension,
            LK5 = BlowOut,
            LK6 = CombinedPullOut,
            LK4 = Splitting,
            LM2 = SupplementaryShear,
            LM4 = PryOut,
            LS = Combined,
            PullOutAdhesive = CombinedPullOut,
            MaxTension = PullOut,
            ConcretePryout = PryOut,
            PullOut = 3,
            CombinedPullOut = 6,
            PryOut = 10,
            AnchorLoads = 56,
            Governing = 57,
            Dowels = 58,
            TensionMax = SteelTension,
            TensionSum = ConcreteCone,
            ShearMax = SteelShear,
            TensionSingle = PullOut,
            AdhesivePullout = CombinedPullOut,
            Steel = SteelTension,
            AdhesivePullOut = CombinedPullOut,
            Shear = ConcreteCone,
            Tension = SteelTension,
            ConcreteEdgeFailure = ConcreteEdge,
            ConcreteBreakout = Splitting,
            ConeFailure = ConcreteCone,
            SupplementaryTension = 2,
            CombinedPullout = CombinedPullOut,
            BlowOut = 5,
            SupplementaryShear = 8,
            ShearTotal = ConcreteEdge,
            ShearSingle = ConcreteEdge,
        }

        /// <summary>Einteiler and Mehrteiler are Compression and Tension: the dowel calculation sets them in the
        /// same branches (no dowel in tension, or some) where the parallel anchor calculation sets those two.</summary>
        public enum AnchorLoadType
        {
            Loaded = 0,
            Unloaded = 1,
            Tension = 2,
            Static = 3,
            Einteiler = Compression,
            Mehrteiler = Tension,
            Compression = 6,
        }
    }
}
