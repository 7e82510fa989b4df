// Stand-in for android.hardware.SensorManager on a Device without sensors: there is no default sensor of
// any type, and registering a listener for none does nothing.
using System;
using Android.Runtime;

namespace Android.Hardware
{
    public partial class SensorManager : Java.Lang.Object
    {
        internal SensorManager()
        {
        }

        protected SensorManager(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public Sensor GetDefaultSensor(SensorType type)
        {
            return null;
        }

        public bool RegisterListener(ISensorEventListener listener, Sensor sensor, SensorDelay samplingPeriod)
        {
            return sensor != null;
        }

        public void UnregisterListener(ISensorEventListener listener)
        {
        }
    }
}
