namespace DeliveryModes
{
    public enum AnchorType
    {
        Hooked = 1,
        Straight = 2,
        Automatic = 3,
        Fixed = 4,
        Post = 5,
        Hook = 6,
        Line = 7,
        Manual = 8,
        Clipped = 9,
        Standard = 10,
        Free = 11,
        Bonded = 12,
        Grid = 13,
    }
}
