using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace ModelViewer
{
    /// <summary>
    /// The indices of the drawn entities and labels of an anchor plate view, each under its slot,
    /// so that the view can show or hide them later. A slot that was never set holds -1 (none).
    /// The named indices of the load, moment and axis parts are kept in the numbered slots 41-79
    /// that the visibility code reads.
    /// </summary>
    public class SlotStore
    {
        private readonly Dictionary<string, int> slots = new Dictionary<string, int>();

        private int[] items = new int[0];

        private int Get([CallerMemberName] string name = "")
        {
            int value;
            return slots.TryGetValue(name.Substring(3), out value) ? value : -1;
        }

        private void Set(int value, [CallerMemberName] string name = "")
        {
            slots[name.Substring(3)] = value;
        }

        /// <summary>The label index of each anchor; the leader texts use the same array.</summary>
        public int[] GetItems() { return items; }
        public void SetItems(int[] value) { items = value; }
        public int[] GetLeaderTextIndices() { return items; }

        public void SetBoltIndex(int value) { Set(value, "SetSlot42"); }
        public void SetCenterMeshIndex(int value) { Set(value); }
        public void SetDimensionAIndex(int value) { Set(value); }
        public void SetDimensionBIndex(int value) { Set(value); }
        public void SetDimensionCIndex(int value) { Set(value); }
        public void SetDimensionDIndex(int value) { Set(value); }
        public void SetDimensionEIndex(int value) { Set(value); }
        public void SetDimensionFIndex(int value) { Set(value); }
        public void SetDimensionGIndex(int value) { Set(value); }
        public void SetDimensionHIndex(int value) { Set(value); }
        public void SetDimensionIIndex(int value) { Set(value); }
        public void SetDimensionJIndex(int value) { Set(value); }
        public void SetDimensionKIndex(int value) { Set(value); }
        public void SetDimensionLIndex(int value) { Set(value); }
        public void SetDimensionMIndex(int value) { Set(value); }
        public void SetDimensionNIndex(int value) { Set(value); }
        public void SetDimensionOIndex(int value) { Set(value); }
        public void SetDimensionPIndex(int value) { Set(value); }
        public void SetDimensionQIndex(int value) { Set(value); }
        public void SetDimensionRIndex(int value) { Set(value); }
        public void SetDimensionSIndex(int value) { Set(value); }
        public void SetDimensionTIndex(int value) { Set(value); }
        public void SetDimensionUIndex(int value) { Set(value); }
        public void SetDimensionVIndex(int value) { Set(value); }
        public void SetEdgeMeshDIndex(int value) { Set(value); }
        public void SetFooterIndex(int value) { Set(value, "SetSlot79"); }
        public void SetHatchIndex(int value) { Set(value, "SetSlot65"); }
        public void SetHoleAIndex(int value) { Set(value, "SetSlot68"); }
        public void SetHoleBIndex(int value) { Set(value, "SetSlot66"); }
        public void SetHoleCIndex(int value) { Set(value, "SetSlot67"); }
        public void SetHoleDIndex(int value) { Set(value, "SetSlot70"); }
        public void SetLeaderAIndex(int value) { Set(value); }
        public void SetLeaderBIndex(int value) { Set(value); }
        public void SetLeaderCIndex(int value) { Set(value); }
        public void SetLeaderDIndex(int value) { Set(value); }
        public void SetLeaderEIndex(int value) { Set(value); }
        public void SetLeaderFIndex(int value) { Set(value); }
        public void SetLeaderGIndex(int value) { Set(value); }
        public void SetLeaderHIndex(int value) { Set(value); }
        public void SetLeaderIIndex(int value) { Set(value); }
        public void SetLeaderJIndex(int value) { Set(value); }
        public void SetLeaderKIndex(int value) { Set(value); }
        public int GetLoadXArrowIndex() { return Get("GetSlot44"); }
        public void SetLoadXArrowIndex(int value) { Set(value, "SetSlot44"); }
        public int GetLoadXLabelIndex() { return Get("GetSlot56"); }
        public void SetLoadXLabelIndex(int value) { Set(value, "SetSlot56"); }
        public int GetLoadXLineIndex() { return Get("GetSlot50"); }
        public void SetLoadXLineIndex(int value) { Set(value, "SetSlot50"); }
        public int GetLoadYArrowIndex() { return Get("GetSlot45"); }
        public void SetLoadYArrowIndex(int value) { Set(value, "SetSlot45"); }
        public int GetLoadYLabelIndex() { return Get("GetSlot57"); }
        public void SetLoadYLabelIndex(int value) { Set(value, "SetSlot57"); }
        public int GetLoadYLineIndex() { return Get("GetSlot51"); }
        public void SetLoadYLineIndex(int value) { Set(value, "SetSlot51"); }
        public int GetLoadZArrowIndex() { return Get("GetSlot46"); }
        public void SetLoadZArrowIndex(int value) { Set(value, "SetSlot46"); }
        public int GetLoadZLabelIndex() { return Get("GetSlot58"); }
        public void SetLoadZLabelIndex(int value) { Set(value, "SetSlot58"); }
        public int GetLoadZLineIndex() { return Get("GetSlot52"); }
        public void SetLoadZLineIndex(int value) { Set(value, "SetSlot52"); }
        public int GetMomentXArrowIndex() { return Get("GetSlot47"); }
        public void SetMomentXArrowIndex(int value) { Set(value, "SetSlot47"); }
        public int GetMomentXLabelIndex() { return Get("GetSlot59"); }
        public void SetMomentXLabelIndex(int value) { Set(value, "SetSlot59"); }
        public int GetMomentXLineIndex() { return Get("GetSlot53"); }
        public void SetMomentXLineIndex(int value) { Set(value, "SetSlot53"); }
        public int GetMomentYArrowIndex() { return Get("GetSlot48"); }
        public void SetMomentYArrowIndex(int value) { Set(value, "SetSlot48"); }
        public int GetMomentYLabelIndex() { return Get("GetSlot60"); }
        public void SetMomentYLabelIndex(int value) { Set(value, "SetSlot60"); }
        public int GetMomentYLineIndex() { return Get("GetSlot54"); }
        public void SetMomentYLineIndex(int value) { Set(value, "SetSlot54"); }
        public int GetMomentZArrowIndex() { return Get("GetSlot49"); }
        public void SetMomentZArrowIndex(int value) { Set(value, "SetSlot49"); }
        public int GetMomentZLabelIndex() { return Get("GetSlot61"); }
        public void SetMomentZLabelIndex(int value) { Set(value, "SetSlot61"); }
        public int GetMomentZLineIndex() { return Get("GetSlot55"); }
        public void SetMomentZLineIndex(int value) { Set(value, "SetSlot55"); }
        public void SetNoteLeaderAIndex(int value) { Set(value); }
        public void SetNoteLeaderBIndex(int value) { Set(value); }
        public void SetNoteLeaderCIndex(int value) { Set(value); }
        public void SetNoteLeaderDIndex(int value) { Set(value); }
        public void SetNoteLeaderEIndex(int value) { Set(value); }
        public void SetNoteLeaderFIndex(int value) { Set(value); }
        public void SetNoteLeaderGIndex(int value) { Set(value); }
        public void SetNoteLeaderHIndex(int value) { Set(value); }
        public void SetNoteLeaderIIndex(int value) { Set(value); }
        public void SetNoteLeaderJIndex(int value) { Set(value); }
        public void SetNoteLeaderKIndex(int value) { Set(value); }
        public void SetNutIndex(int value) { Set(value, "SetSlot64"); }
        public void SetPlateIndex(int value) { Set(value, "SetSlot41"); }
        public void SetRodIndex(int value) { Set(value, "SetSlot62"); }
        public void SetShadowIndex(int value) { Set(value, "SetSlot63"); }
        public void SetSideNoteIndex(int value) { Set(value, "SetSlot78"); }
        public void SetSleeveIndex(int value) { Set(value, "SetSlot69"); }
        public void SetSlot01(int value) { Set(value); }
        public void SetSlot02(int value) { Set(value); }
        public void SetSlot03(int value) { Set(value); }
        public void SetSlot04(int value) { Set(value); }
        public void SetSlot05(int value) { Set(value); }
        public void SetSlot06(int value) { Set(value); }
        public void SetSlot07(int value) { Set(value); }
        public void SetSlot08(int value) { Set(value); }
        public void SetSlot09(int value) { Set(value); }
        public void SetSlot10(int value) { Set(value); }
        public void SetSlot11(int value) { Set(value); }
        public void SetSlot12(int value) { Set(value); }
        public void SetSlot13(int value) { Set(value); }
        public void SetSlot14(int value) { Set(value); }
        public void SetSlot15(int value) { Set(value); }
        public void SetSlot16(int value) { Set(value); }
        public void SetSlot17(int value) { Set(value); }
        public void SetSlot18(int value) { Set(value); }
        public void SetSlot19(int value) { Set(value); }
        public void SetSlot20(int value) { Set(value); }
        public void SetSlot21(int value) { Set(value); }
        public void SetSlot22(int value) { Set(value); }
        public void SetSlot23(int value) { Set(value); }
        public void SetSlot24(int value) { Set(value); }
        public void SetSlot25(int value) { Set(value); }
        public void SetSlot26(int value) { Set(value); }
        public void SetSlot27(int value) { Set(value); }
        public void SetSlot28(int value) { Set(value); }
        public void SetSlot29(int value) { Set(value); }
        public void SetSlot30(int value) { Set(value); }
        public void SetSlot31(int value) { Set(value); }
        public void SetSlot32(int value) { Set(value); }
        public void SetSlot33(int value) { Set(value); }
        public void SetSlot34(int value) { Set(value); }
        public void SetSlot35(int value) { Set(value); }
        public void SetSlot36(int value) { Set(value); }
        public void SetSlot37(int value) { Set(value); }
        public void SetSlot38(int value) { Set(value); }
        public void SetSlot39(int value) { Set(value); }
        public void SetSlot40(int value) { Set(value); }
        public int GetSlot41() { return Get(); }
        public void SetSlot41(int value) { Set(value); }
        public int GetSlot42() { return Get(); }
        public void SetSlot42(int value) { Set(value); }
        public int GetSlot43() { return Get(); }
        public void SetSlot43(int value) { Set(value); }
        public int GetSlot44() { return Get(); }
        public void SetSlot44(int value) { Set(value); }
        public int GetSlot45() { return Get(); }
        public void SetSlot45(int value) { Set(value); }
        public int GetSlot46() { return Get(); }
        public void SetSlot46(int value) { Set(value); }
        public int GetSlot47() { return Get(); }
        public void SetSlot47(int value) { Set(value); }
        public int GetSlot48() { return Get(); }
        public void SetSlot48(int value) { Set(value); }
        public int GetSlot49() { return Get(); }
        public void SetSlot49(int value) { Set(value); }
        public int GetSlot50() { return Get(); }
        public void SetSlot50(int value) { Set(value); }
        public int GetSlot51() { return Get(); }
        public void SetSlot51(int value) { Set(value); }
        public int GetSlot52() { return Get(); }
        public void SetSlot52(int value) { Set(value); }
        public int GetSlot53() { return Get(); }
        public void SetSlot53(int value) { Set(value); }
        public int GetSlot54() { return Get(); }
        public void SetSlot54(int value) { Set(value); }
        public int GetSlot55() { return Get(); }
        public void SetSlot55(int value) { Set(value); }
        public int GetSlot56() { return Get(); }
        public void SetSlot56(int value) { Set(value); }
        public int GetSlot57() { return Get(); }
        public void SetSlot57(int value) { Set(value); }
        public int GetSlot58() { return Get(); }
        public void SetSlot58(int value) { Set(value); }
        public int GetSlot59() { return Get(); }
        public void SetSlot59(int value) { Set(value); }
        public int GetSlot60() { return Get(); }
        public void SetSlot60(int value) { Set(value); }
        public int GetSlot61() { return Get(); }
        public void SetSlot61(int value) { Set(value); }
        public int GetSlot62() { return Get(); }
        public void SetSlot62(int value) { Set(value); }
        public int GetSlot63() { return Get(); }
        public void SetSlot63(int value) { Set(value); }
        public int GetSlot64() { return Get(); }
        public void SetSlot64(int value) { Set(value); }
        public int GetSlot65() { return Get(); }
        public void SetSlot65(int value) { Set(value); }
        public int GetSlot66() { return Get(); }
        public void SetSlot66(int value) { Set(value); }
        public int GetSlot67() { return Get(); }
        public void SetSlot67(int value) { Set(value); }
        public int GetSlot68() { return Get(); }
        public void SetSlot68(int value) { Set(value); }
        public int GetSlot69() { return Get(); }
        public void SetSlot69(int value) { Set(value); }
        public int GetSlot70() { return Get(); }
        public void SetSlot70(int value) { Set(value); }
        public void SetSlot71(int value) { Set(value); }
        public void SetSlot72(int value) { Set(value); }
        public void SetSlot73(int value) { Set(value); }
        public void SetSlot74(int value) { Set(value); }
        public int GetSlot75() { return Get(); }
        public void SetSlot75(int value) { Set(value); }
        public int GetSlot76() { return Get(); }
        public void SetSlot76(int value) { Set(value); }
        public int GetSlot77() { return Get(); }
        public void SetSlot77(int value) { Set(value); }
        public int GetSlot78() { return Get(); }
        public void SetSlot78(int value) { Set(value); }
        public int GetSlot79() { return Get(); }
        public void SetSlot79(int value) { Set(value); }
        public void SetSlot82(int value) { Set(value); }
        public void SetSlot83(int value) { Set(value); }
        public void SetSubtitleIndex(int value) { Set(value, "SetSlot76"); }
        public void SetTitleIndex(int value) { Set(value, "SetSlot77"); }
        public void SetTopNoteIndex(int value) { Set(value, "SetSlot75"); }
        public void SetWasherIndex(int value) { Set(value, "SetSlot43"); }

        /// <summary>The parts and part groups that the anchor plate view highlights.</summary>
        public int PartIndex1() { return Get("GetPartIndex1"); }
        public int PartIndex2() { return Get("GetPartIndex2"); }
        public int PartIndex3() { return Get("GetPartIndex3"); }
        public int PartIndex4() { return Get("GetPartIndex4"); }
        public int PartIndex5() { return Get("GetPartIndex5"); }
        public int PartIndex6() { return Get("GetPartIndex6"); }
        public int PartIndex7() { return Get("GetPartIndex7"); }
        public int PartIndex8() { return Get("GetPartIndex8"); }
        public int PartIndex9() { return Get("GetPartIndex9"); }
        public int PartIndex10() { return Get("GetPartIndex10"); }
        public int PartIndex11() { return Get("GetPartIndex11"); }
        public int PartIndex12() { return Get("GetPartIndex12"); }
        public int PartIndex13() { return Get("GetPartIndex13"); }
        public int PartIndex14() { return Get("GetPartIndex14"); }
        public int PartIndex15() { return Get("GetPartIndex15"); }
        public int PartIndex16() { return Get("GetPartIndex16"); }
        public int PartIndex17() { return Get("GetPartIndex17"); }
        public int PartIndex18() { return Get("GetPartIndex18"); }
        public int PartIndex19() { return Get("GetPartIndex19"); }
        public int PartIndex20() { return Get("GetPartIndex20"); }
        public int PartIndex21() { return Get("GetPartIndex21"); }
        public int PartIndex22() { return Get("GetPartIndex22"); }
        public int GroupIndex1() { return Get("GetGroupIndex1"); }
        public int GroupIndex2() { return Get("GetGroupIndex2"); }
        public int GroupIndex3() { return Get("GetGroupIndex3"); }
        public int GroupIndex4() { return Get("GetGroupIndex4"); }
        public int GroupIndex5() { return Get("GetGroupIndex5"); }
        public int GroupIndex6() { return Get("GetGroupIndex6"); }
        public int GroupPartnerIndex1() { return Get("GetGroupPartnerIndex1"); }
        public int GroupPartnerIndex2() { return Get("GetGroupPartnerIndex2"); }
        public int GroupPartnerIndex3() { return Get("GetGroupPartnerIndex3"); }
        public int GroupPartnerIndex4() { return Get("GetGroupPartnerIndex4"); }
        public int GroupPartnerIndex5() { return Get("GetGroupPartnerIndex5"); }
        public int GroupPartnerIndex6() { return Get("GetGroupPartnerIndex6"); }
    }
}
