// An action the Device cannot do on what is on the screen (no such view, no dialog…).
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
