namespace SensorVectors
{
    public enum Level
    {

    }
}
