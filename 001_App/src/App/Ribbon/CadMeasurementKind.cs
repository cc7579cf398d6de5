namespace MeasurementSettings
{
    public static class CadMeasurementKind
    {
        public enum ShearKeyType
        {
            None = 0,
            Millimeter = 4,
            Centimeter = 1,
            Meter = 2,
            Kilometer = 3,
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
