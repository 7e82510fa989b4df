/*
 * Binds a Java cache manager interface. Current values are read through getter-only properties:
 * the directory, the file count, the maximum count and the maximum size. Changes go through
 * methods that each return a Java int, for setting the limits and directory, removing all caches,
 * caches by URI or old caches, and turning automatic removal on or off. Every member is routed
 * through IMediaPlayerCacheManagerInvoker handlers in the same way as the player interface.
 */
using Android.Runtime;
using System;

namespace JalraLia.Xamarin.Android.MediaPlayer
{
    [Register("io/agora/mediaplayer/IMediaPlayerCacheManager", "", "JalraLia.Xamarin.Android.MediaPlayer.IMediaPlayerCacheManagerInvoker")]
    public interface IMediaPlayerCacheManager : IJavaObject, IDisposable, Java.Interop.IJavaPeerable
    {
        /// <summary>
        /// "()Ljava/lang/String;" returns a Java String that is marshalled to a managed string.
        /// SetCacheDir below takes the same type.
        /// </summary>
        string CacheDir
        {
            [Register("getCacheDir", "()Ljava/lang/String;", "GetGetCacheDirHandler:JalraLia.Xamarin.Android.MediaPlayer.IMediaPlayerCacheManagerInvoker, JalraLia.Xamarin.Android")]
            get;
        }
        int CacheFileCount
        {
            [Register("getCacheFileCount", "()I", "GetGetCacheFileCountHandler:JalraLia.Xamarin.Android.MediaPlayer.IMediaPlayerCacheManagerInvoker, JalraLia.Xamarin.Android")]
            get;
        }
        int MaxCacheFileCount
        {
            [Register("getMaxCacheFileCount", "()I", "GetGetMaxCacheFileCountHandler:JalraLia.Xamarin.Android.MediaPlayer.IMediaPlayerCacheManagerInvoker, JalraLia.Xamarin.Android")]
            get;
        }
        /// <summary>
        /// The size limit is a Java long (J), while the file-count limit is an int.
        /// SetMaxCacheFileSize accordingly takes a long.
        /// </summary>
        long MaxCacheFileSize
        {
            [Register("getMaxCacheFileSize", "()J", "GetGetMaxCacheFileSizeHandler:JalraLia.Xamarin.Android.MediaPlayer.IMediaPlayerCacheManagerInvoker, JalraLia.Xamarin.Android")]
            get;
        }
        [Register("enableAutoRemoveCache", "(Z)I", "GetEnableAutoRemoveCache_ZHandler:JalraLia.Xamarin.Android.MediaPlayer.IMediaPlayerCacheManagerInvoker, JalraLia.Xamarin.Android")]
        int EnableAutoRemoveCache(bool enable);
        [Register("removeAllCaches", "()I", "GetRemoveAllCachesHandler:JalraLia.Xamarin.Android.MediaPlayer.IMediaPlayerCacheManagerInvoker, JalraLia.Xamarin.Android")]
        int RemoveAllCaches();
        /// <summary>
        /// The URI is passed as a plain Java String, not as an Android Uri object.
        /// </summary>
        [Register("removeCacheByUri", "(Ljava/lang/String;)I", "GetRemoveCacheByUri_Ljava_lang_String_Handler:JalraLia.Xamarin.Android.MediaPlayer.IMediaPlayerCacheManagerInvoker, JalraLia.Xamarin.Android")]
        int RemoveCacheByUri(string uri);
        [Register("removeOldCache", "()I", "GetRemoveOldCacheHandler:JalraLia.Xamarin.Android.MediaPlayer.IMediaPlayerCacheManagerInvoker, JalraLia.Xamarin.Android")]
        int RemoveOldCache();
        [Register("setCacheDir", "(Ljava/lang/String;)I", "GetSetCacheDir_Ljava_lang_String_Handler:JalraLia.Xamarin.Android.MediaPlayer.IMediaPlayerCacheManagerInvoker, JalraLia.Xamarin.Android")]
        int SetCacheDir(string path);
        [Register("setMaxCacheFileCount", "(I)I", "GetSetMaxCacheFileCount_IHandler:JalraLia.Xamarin.Android.MediaPlayer.IMediaPlayerCacheManagerInvoker, JalraLia.Xamarin.Android")]
        int SetMaxCacheFileCount(int count);
        [Register("setMaxCacheFileSize", "(J)I", "GetSetMaxCacheFileSize_JHandler:JalraLia.Xamarin.Android.MediaPlayer.IMediaPlayerCacheManagerInvoker, JalraLia.Xamarin.Android")]
        int SetMaxCacheFileSize(long cacheSize);
    }
}
