// Stand-in for Sensor.TYPE_*.
namespace Android.Hardware
{
    public enum SensorType
    {
        Accelerometer = 1,
        Proximity = 8,
    }
}
