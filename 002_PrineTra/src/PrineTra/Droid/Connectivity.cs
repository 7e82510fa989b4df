using Android.Content;
using Android.Net;
using Android.Telephony;
using Java.Net;
using System;
using System.Threading;

namespace PrineTra.Droid
{
    /// <summary>
    /// Static helpers that read the active network through ConnectivityManager; each call queries
    /// the system again and keeps no state.
    /// </summary>
    public static class Connectivity
    {
        public static NetworkInfo GetNetworkInfo(Context context)
        {
            var cm = (ConnectivityManager)context.GetSystemService(Context.ConnectivityService);
            // ActiveNetworkInfo is null when no network is active, so every caller checks for null
            // before reading it.
            return cm.ActiveNetworkInfo;
        }

        /// <summary>
        /// Checks if there is any connectivity to a network.
        /// </summary>
        /// <param name="context">Context passed from Activity</param>
        /// <returns>true if connection is available. otherwise false</returns>
        /// <remarks>You need to have 'ACCESS_NETWORK_STATE' permission on AndroidManifest.xml </remarks>
        public static bool IsConnected(Context context)
        {
            NetworkInfo netInfo = GetNetworkInfo(context);
            return netInfo != null && netInfo.IsConnected;
        }

        /// <summary>
        /// Checks if the device has Wifi Connection
        /// </summary>
        /// <param name="context">Context passed from activity</param>
        /// <returns>true if connected to wifi. otherwise false</returns>
        /// <remarks>You need to have 'ACCESS_NETWORK_STATE' permission on AndroidManifest.xml </remarks>
        public static bool IsConnectedWifi(Context context)
        {
            NetworkInfo netInfo = GetNetworkInfo(context);
            return netInfo != null && netInfo.IsConnected && netInfo.Type == ConnectivityType.Wifi;
        }

        /// <summary>
        /// Checks if the device has mobile Connection
        /// </summary>
        /// <param name="context">Context passed from activity</param>
        /// <returns>true if connected to mobile. otherwise false</returns>
        /// <remarks>You need to have 'ACCESS_NETWORK_STATE' permission on AndroidManifest.xml </remarks>

        public static bool IsConnectedMobile(Context context)
        {
            NetworkInfo netInfo = GetNetworkInfo(context);
            return netInfo != null && netInfo.IsConnected && netInfo.Type == ConnectivityType.Mobile;
        }

        /// <summary>
        /// Checks if the device has fast mobile Connection
        /// </summary>
        /// <param name="context">Context passed from activity</param>
        /// <returns>true if connected to mobile and connection fast. otherwise false</returns>
        /// <remarks>You need to have 'ACCESS_NETWORK_STATE' permission on AndroidManifest.xml </remarks>
        public static bool IsConnectedFast(Context context)
        {
            NetworkInfo netInfo = GetNetworkInfo(context);
            TelephonyManager tm = TelephonyManager.FromContext(context);
            // The mobile subtype comes from TelephonyManager rather than from netInfo, so it
            // reflects the radio's current network type even when the active connection is Wi-Fi.
            return netInfo != null && netInfo.IsConnected && IsConnectionFast(netInfo.Type, tm.NetworkType);
        }

        /// <summary>
        /// Checks the if the connection is fast based on the type/subtype
        /// </summary>
        /// <param name="type">Type of connection i.e. mobile, wifi, etc.</param>
        /// <param name="subType">Subtype of connection i.e. LTE, GSM, etc.</param>
        /// <returns>true if fast, otherwise false</returns>
        /// <remarks>You can get TYPE (connection type, e.g. mobile) and SubType (network type for mobile connection) for more info http://developer.android.com/reference/android/net/NetworkInfo.html</remarks>
        public static bool IsConnectionFast(ConnectivityType type, Android.Telephony.NetworkType subType)
        {
            // Wi-Fi always counts as fast, whatever the link speed; only mobile connections are
            // graded by subtype.
            if (type == ConnectivityType.Wifi)
                return true;
            else if (type == ConnectivityType.Mobile)
            {
                // Subtypes not listed below, including Unknown, fall to the default case and count
                // as slow, so a newer radio type returns false until it is added here.
                switch (subType)
                {
                    case Android.Telephony.NetworkType.OneXrtt: //      ~ 50-100 kbps ! Replaced by EVDO revision B (3G) in 2006.
                        return false;
                    case Android.Telephony.NetworkType.Cdma: //      ~ 14-64 kbps    // We really are on 2G :(
                        return false;
                    case Android.Telephony.NetworkType.Edge: //     ~ 50-100 kbps
                        return false;
                    case Android.Telephony.NetworkType.Evdo0: //     ~ 400-1000 kbps
                        return true;
                    case Android.Telephony.NetworkType.EvdoB: //     ~ 5 Mbps
                        return true;
                    case Android.Telephony.NetworkType.Gprs: //    ~ 100 kbps
                        return false;
                    case Android.Telephony.NetworkType.Hsdpa: //      ~ 2-14 Mbps // We're on 3G :) Vamos ver se conseguimos usar!
                        return true;
                    case Android.Telephony.NetworkType.Hspa: //      ~ 700-1700 kbps // We're on 3G :) Vamos ver se conseguimos usar!
                        return true;
                    case Android.Telephony.NetworkType.Hspap: //     ~ 10-20 Mbps // We're on 3G :) Vamos ver se conseguimos usar!
                        return true;
                    case Android.Telephony.NetworkType.Hsupa: //      ~ 1-23 Mbps //  We're on 3G :) Vamos ver se conseguimos usar!
                        return true;
                    case Android.Telephony.NetworkType.Iden: //      ~25 kbps            // We really are on 2G :(
                        return false;
                    case Android.Telephony.NetworkType.Lte: //     ~ 10+ Mbps // We're on 4G :) Oba! Vamos ver se conseguimos usar!
                        return true;
                    case Android.Telephony.NetworkType.Umts: //      ~ 400-7000 kbps  // We're on 3G :) Vamos ver se conseguimos usar!
                        return true;
                    case Android.Telephony.NetworkType.Ehrpd: //     ~ 1-2 Mbps // We're on 4G :) Oba! Vamos ver se conseguimos usar!
                        return true;
                    case Android.Telephony.NetworkType.Evdoa: //      ~ 600-1400 kbps  // We're on 3G :) Vamos ver se conseguimos usar!
                        return true;
                    case Android.Telephony.NetworkType.Unknown: //      ~ Unknown Connection!
                    default:
                        return false;
                }
            }
            else
                return false;
        }

        /// <summary>
        /// Runs the check on a worker thread and waits for it to finish before returning its
        /// result.
        /// </summary>
        public static bool IsHostReachable(string host)
        {
            // A null or empty host returns false without starting a thread.
            if (string.IsNullOrEmpty(host))
                return false;

            var result = true;

            var thread = new Thread(() =>
            {
                try
                {
                    var url = new URL("http://" + host);
                    var conn = url.OpenConnection();

                    // A ContentLength of -1 means the response has no known length, and that is
                    // treated as unreachable.
                    if (conn.ContentLength == -1)
                        result = false;
                }
                catch (UnknownHostException)
                {
                    result = false;
                }
                catch (Java.IO.IOException)
                {
                    result = false;
                }
            });

            thread.Start();
            thread.Join();

            return result;
        }
    }
}
