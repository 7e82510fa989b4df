// Stand-in for android.hardware.SensorEventListener.
using Android.Runtime;

namespace Android.Hardware
{
    public partial interface ISensorEventListener : IJavaObject
    {
        void OnAccuracyChanged(Sensor sensor, [GeneratedEnum] SensorStatus accuracy);

        void OnSensorChanged(SensorEvent e);
    }
}
