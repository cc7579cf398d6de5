namespace Telemetry
{
    /// <summary>The fallback values of a fire-protected element when no exposure curve is set.</summary>
    public class SensorFrame
    {
        public double Frequency { get; set; }
        public double Power { get; set; }
        public double Humidity { get; set; }
        public double Voltage { get; set; }
    }
}
