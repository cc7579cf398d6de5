namespace MeasurementSettings
{
    public static class CadMeasurementKind
    {
        /// <summary>The viewer's four display states. The main window names them First to Fourth (its state buttons) and
        /// SteelPlate to WoodPlate (its combo, in the same order), the drawing's dimension switches Millimeter to Kilometer
        /// (in the order the first of each pair lists them); those names are joined here. The reset writes Standard, the
        /// settings' default is 1: the same state.</summary>
        public enum ShearKeyType
        {
            None = 0,
            Millimeter = 4,
            Centimeter = 1,
            Meter = 2,
            Kilometer = 3,
            First = Millimeter,
            WoodPlate = Kilometer,
            Second = Centimeter,
            Standard = Centimeter,
            SteelPlate = Millimeter,
            AlloyPlate = Centimeter,
            PlasticPlate = Meter,
            Third = Meter,
            Fourth = Kilometer,
        }
    }
}
