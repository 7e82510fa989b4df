// Part of the stand-in for the phone (the Device): an action it cannot do on what is on the screen (no such view, no dialog…).
using System;

namespace Device
{
    public sealed class DeviceException : Exception
    {
        public DeviceException(string message) : base(message)
        {
        }
    }
}
