// Stand-in for android.hardware.SensorEvent: a reading of a sensor.
using System.Collections.Generic;
using Android.Runtime;

namespace Android.Hardware
{
    public partial class SensorEvent : Java.Lang.Object
    {
        private SensorEvent()
        {
        }

        public Sensor Sensor { get; private set; }

        public IList<float> Values { get; private set; }
    }
}
