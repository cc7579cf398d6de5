namespace DeliveryModes
{
    public enum AnchorType
    {
        Hooked = 1,
        Straight = 2,
        /// <summary>The settings panel's check boxes read Straight and write Automatic or Clipped when checked.</summary>
        Automatic = Straight,
        /// <summary>The optimiser keeps a Fixed layer's count and varies the Automatic ones: its Fixed is the other value.</summary>
        Fixed = Hooked,
        /// <summary>Kinds set just before a variant, which stores Standard; the chart reads Post back after the sweep.</summary>
        Post = Straight,
        Hook = Straight,
        Line = Straight,
        /// <summary>The unchecked boxes write Manual or Free, which the panel reads back as Hooked.</summary>
        Manual = Hooked,
        Clipped = Straight,
        Standard = Straight,
        Free = Hooked,
        Bonded = 12,
        Grid = 13,
    }
}
