// Stand-in for SensorManager.SENSOR_DELAY_*.
namespace Android.Hardware
{
    public enum SensorDelay
    {
        Fastest = 0,
        Game = 1,
        Ui = 2,
        Normal = 3,
    }
}
