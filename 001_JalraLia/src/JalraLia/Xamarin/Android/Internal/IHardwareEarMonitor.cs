/*
 * Declares the Java hardware ear monitor contract as a managed interface: a support check,
 * initialize and destroy, enabling with an int result, and setting a volume.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace JalraLia.Xamarin.Android.Internal
{
    /// <summary>
    /// Java instances without a managed peer are wrapped in IHardwareEarMonitorInvoker, named as
    /// the third argument.
    /// </summary>
    [Register("io/agora/rtc2/internal/IHardwareEarMonitor", "", "JalraLia.Xamarin.Android.Internal.IHardwareEarMonitorInvoker")]
    public interface IHardwareEarMonitor : IJavaObject, IDisposable, IJavaPeerable
    {
        /// <summary>
        /// "()Z": a no-argument Java method returning boolean.
        /// </summary>
        bool IsHardwareEarMonitorSupported { [Register("isHardwareEarMonitorSupported", "()Z", "GetIsHardwareEarMonitorSupportedHandler:JalraLia.Xamarin.Android.Internal.IHardwareEarMonitorInvoker, JalraLia.Xamarin.Android")] get; }
        [Register("destroy", "()V", "GetDestroyHandler:JalraLia.Xamarin.Android.Internal.IHardwareEarMonitorInvoker, JalraLia.Xamarin.Android")]
        void Destroy();
        /// <summary>
        /// "(Z)I": takes a Java boolean and returns an int.
        /// </summary>
        [Register("enableHardwareEarMonitor", "(Z)I", "GetEnableHardwareEarMonitor_ZHandler:JalraLia.Xamarin.Android.Internal.IHardwareEarMonitorInvoker, JalraLia.Xamarin.Android")]
        int EnableHardwareEarMonitor(bool enable);
        [Register("initialize", "()V", "GetInitializeHandler:JalraLia.Xamarin.Android.Internal.IHardwareEarMonitorInvoker, JalraLia.Xamarin.Android")]
        void Initialize();
        /// <summary>
        /// "(I)I": takes vol as a Java int and returns an int.
        /// </summary>
        [Register("setHardwareEarMonitorVolume", "(I)I", "GetSetHardwareEarMonitorVolume_IHandler:JalraLia.Xamarin.Android.Internal.IHardwareEarMonitorInvoker, JalraLia.Xamarin.Android")]
        int SetHardwareEarMonitorVolume(int vol);
    }
}
