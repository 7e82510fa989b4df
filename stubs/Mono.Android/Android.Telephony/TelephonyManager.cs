// Stand-in for android.telephony.TelephonyManager on a Device with no mobile radio.
using System;
using Android.Content;
using Android.Runtime;

namespace Android.Telephony
{
    public partial class TelephonyManager : Java.Lang.Object
    {
        internal TelephonyManager()
        {
        }

        protected TelephonyManager(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public static TelephonyManager FromContext(Context context)
        {
            return (TelephonyManager)context.GetSystemService(Context.TelephonyService);
        }

        /// <summary>
        /// Always Unknown, unlike Android, which reports the current network.
        /// </summary>
        public NetworkType NetworkType => NetworkType.Unknown;
    }
}
