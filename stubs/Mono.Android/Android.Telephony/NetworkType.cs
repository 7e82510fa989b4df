// Stand-in for TelephonyManager.NETWORK_TYPE_*.
namespace Android.Telephony
{
    /// <summary>
    /// Android defines later types past Hspap.
    /// </summary>
    public enum NetworkType
    {
        Unknown = 0,
        Gprs = 1,
        Edge = 2,
        Umts = 3,
        Cdma = 4,
        Evdo0 = 5,
        Evdoa = 6,
        OneXrtt = 7,
        Hsdpa = 8,
        Hsupa = 9,
        Hspa = 10,
        Iden = 11,
        EvdoB = 12,
        Lte = 13,
        Ehrpd = 14,
        Hspap = 15,
    }
}
