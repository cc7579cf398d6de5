namespace DeliveryModes
{
    public enum AnchorType
    {
        Hooked = 0,
        Straight = 1,
        Automatic = 2,
        Fixed = 3,
        Post = 4,
        Hook = 5,
        Line = 6,
        Manual = 7,
        Clipped = 8,
        Standard = 9,
        Free = 10,
        Bonded = 11,
        Grid = 12,
    }
}
