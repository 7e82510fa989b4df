// Stand-in for SensorManager.SENSOR_STATUS_*.
namespace Android.Hardware
{
    public enum SensorStatus
    {
        Unreliable = 0,
        AccuracyLow = 1,
        AccuracyMedium = 2,
        AccuracyHigh = 3,
    }
}
