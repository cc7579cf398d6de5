using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace Metrics
{
    /// <summary>
    /// The indices of the drawn entities of a rebar view, each under its name, so that the view
    /// can show or hide them later (-1 when never set), and the fixed entity groups and button
    /// tags of the view.
    /// </summary>
    public class CounterBlock
    {
        private readonly Dictionary<string, int> indices = new Dictionary<string, int>();

        private int Get([CallerMemberName] string name = "")
        {
            int value;
            return indices.TryGetValue(name.Substring(3), out value) ? value : -1;
        }

        private void Set(int value, [CallerMemberName] string name = "")
        {
            indices[name.Substring(3)] = value;
        }

        // Fixed, distinct numbers: the entity groups of the drawing and the tags of the action buttons.
        public int ExistingAddTag() { return 1; }
        public int ExistingRemoveTag() { return 2; }
        public int ExistingSmearTag() { return 3; }
        public int GetExistingPrimaryGroup() { return 4; }
        public int GetExistingSecondaryGroup() { return 5; }
        public int GetNewPrimaryGroup() { return 6; }
        public int GetNewSecondaryGroup() { return 7; }
        public int GetNormalLoadGroup() { return 8; }
        public int GetShearLoadGroup() { return 9; }
        public int NewAddTag() { return 11; }
        public int NewRemoveTag() { return 12; }
        public int NewSmearTag() { return 13; }
        public int RebarLineTag() { return 14; }
        public int RebarPointTag() { return 15; }
        public int RebarSmearTag() { return 16; }
        public int SupportAddTag() { return 17; }
        public int SupportRemoveTag() { return 18; }
        public int XdfhRy6igm() { return 19; }
        public int dHApDFRNc() { return 20; }
        public int gEhhULLKfP() { return 21; }
        public int oSjhm9ZvRO() { return 22; }
        public int pLqhwDmPkC() { return 23; }
        public int tIx3w9DVn() { return 24; }
        public int xt0hy4eU5v() { return 25; }

        public void SetAngleDimIndex(int value) { Set(value); }
        public void SetAxleSolidIndex(int value) { Set(value); }
        public int GetBatch() { return Get(); }
        public void SetBatch(int value) { Set(value); }
        public void SetBoltSolidIndex(int value) { Set(value); }
        public void SetBracketSolidIndex(int value) { Set(value); }
        public int GetBucket() { return Get(); }
        public void SetBucket(int value) { Set(value); }
        public int GetBudget() { return Get(); }
        public void SetBudget(int value) { Set(value); }
        public int GetBufferSize() { return Get(); }
        public void SetBufferSize(int value) { Set(value); }
        public void SetCapSolidIndex(int value) { Set(value); }
        public int GetCapacity() { return Get(); }
        public void SetCapacity(int value) { Set(value); }
        public void SetChamferDimIndex(int value) { Set(value); }
        public int GetChannel() { return Get(); }
        public void SetChannel(int value) { Set(value); }
        public int GetChunk() { return Get(); }
        public void SetChunk(int value) { Set(value); }
        public void SetClampSolidIndex(int value) { Set(value); }
        public void SetCoverSolidIndex(int value) { Set(value); }
        public int GetCycle() { return Get(); }
        public void SetCycle(int value) { Set(value); }
        public int GetDelay() { return Get(); }
        public void SetDelay(int value) { Set(value); }
        public int GetDepth() { return Get(); }
        public void SetDepth(int value) { Set(value); }
        public void SetDepthDimIndex(int value) { Set(value); }
        public int GetEpoch() { return Get(); }
        public void SetEpoch(int value) { Set(value); }
        public int GetFlags() { return Get(); }
        public void SetFlags(int value) { Set(value); }
        public void SetFlangeSolidIndex(int value) { Set(value); }
        public void SetFrameSolidIndex(int value) { Set(value); }
        public int GetGeneration() { return Get(); }
        public void SetGeneration(int value) { Set(value); }
        public void SetHeightDimIndex(int value) { Set(value); }
        public void SetHingeSolidIndex(int value) { Set(value); }
        public void SetHoleDimIndex(int value) { Set(value); }
        public int GetIndex() { return Get(); }
        public void SetIndex(int value) { Set(value); }
        public int GetInterval() { return Get(); }
        public void SetInterval(int value) { Set(value); }
        public void SetKnobSolidIndex(int value) { Set(value); }
        public int GetLane() { return Get(); }
        public void SetLane(int value) { Set(value); }
        public void SetLeaderLabelIndex(int value) { Set(value); }
        public int GetLevel() { return Get(); }
        public void SetLevel(int value) { Set(value); }
        public void SetLeverSolidIndex(int value) { Set(value); }
        public int GetLimit() { return Get(); }
        public void SetLimit(int value) { Set(value); }
        public void SetMainLeaderIndex(int value) { Set(value); }
        public int GetMargin() { return Get(); }
        public void SetMargin(int value) { Set(value); }
        public int GetMaxConnections() { return Get(); }
        public void SetMaxConnections(int value) { Set(value); }
        public int GetMode() { return Get(); }
        public void SetMode(int value) { Set(value); }
        public void SetNoteLeaderIndex(int value) { Set(value); }
        public void SetNutSolidIndex(int value) { Set(value); }
        public int GetOffset() { return Get(); }
        public void SetOffset(int value) { Set(value); }
        public void SetOffsetDimIndex(int value) { Set(value); }
        public int GetPadding() { return Get(); }
        public void SetPadding(int value) { Set(value); }
        public int GetPhase() { return Get(); }
        public void SetPhase(int value) { Set(value); }
        public void SetPinSolidIndex(int value) { Set(value); }
        public void SetPlateSolidIndex(int value) { Set(value); }
        public int GetPort() { return Get(); }
        public void SetPort(int value) { Set(value); }
        public int GetPriority() { return Get(); }
        public void SetPriority(int value) { Set(value); }
        public int GetQuota() { return Get(); }
        public void SetQuota(int value) { Set(value); }
        public void SetRailSolidIndex(int value) { Set(value); }
        public int GetRank() { return Get(); }
        public void SetRank(int value) { Set(value); }
        public int GetRatio() { return Get(); }
        public void SetRatio(int value) { Set(value); }
        public int GetRetries() { return Get(); }
        public void SetRetries(int value) { Set(value); }
        public int GetRevision() { return Get(); }
        public void SetRevision(int value) { Set(value); }
        public void SetRibSolidIndex(int value) { Set(value); }
        public int GetScore() { return Get(); }
        public void SetScore(int value) { Set(value); }
        public void SetSegment(int value) { Set(value); }
        public int GetSequence() { return Get(); }
        public void SetSequence(int value) { Set(value); }
        public int GetShard() { return Get(); }
        public void SetShard(int value) { Set(value); }
        public void SetShellSolidIndex(int value) { Set(value); }
        public void SetSleeveSolidIndex(int value) { Set(value); }
        public void SetSpacerSolidIndex(int value) { Set(value); }
        public void SetSpacingDimIndex(int value) { Set(value); }
        public void SetSpringSolidIndex(int value) { Set(value); }
        public int GetThreshold() { return Get(); }
        public void SetThreshold(int value) { Set(value); }
        public int GetTier() { return Get(); }
        public void SetTier(int value) { Set(value); }
        public int GetTimeout() { return Get(); }
        public void SetTimeout(int value) { Set(value); }
        public void SetTubeSolidIndex(int value) { Set(value); }
        public int GetWeight() { return Get(); }
        public void SetWeight(int value) { Set(value); }
        public void SetWheelSolidIndex(int value) { Set(value); }
        public void SetWidthDimIndex(int value) { Set(value); }
        public int GetWindow() { return Get(); }
        public void SetWindow(int value) { Set(value); }
        public int GetStride() { return Get(); }
    }
}
