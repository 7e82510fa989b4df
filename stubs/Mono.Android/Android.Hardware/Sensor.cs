// Stand-in for android.hardware.Sensor: a sensor's type and range.
using System;
using Android.Runtime;

namespace Android.Hardware
{
    public sealed partial class Sensor : Java.Lang.Object
    {
        private Sensor()
        {
        }

        public SensorType Type { get; private set; }

        public float MaximumRange { get; private set; }
    }
}
