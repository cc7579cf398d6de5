namespace MeasurementSettings
{
    public static class CadMeasurementKind
    {
        public enum ShearKeyType
        {
            Millimeter = 0,
            Centimeter = 1,
            Meter = 2,
            Kilometer = 3,
            None = 4,
            First = 5,
            WoodPlate = 6,
            Second = 7,
            Standard = 8,
            SteelPlate = 9,
            AlloyPlate = 10,
            PlasticPlate = 11,
            Third = 12,
            Fourth = 13,
        }
    }
}
