/*
 * Declares the managed side of a Java interface for playing short sound effects, so C# code can
 * call a Java object through it. Each member's Register attribute links it to a Java method by
 * name and JNI signature. It also names a handler getter on the invoker type that performs the
 * call. Single effects are addressed by an integer sound id, shared by the preload, play, pause,
 * resume, volume, stop and unload calls, while the all-effects calls take no id.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace JalraLia.Xamarin.Android
{
    /// <summary>
    /// The third argument names the invoker class the runtime uses to wrap a Java object returned
    /// as this interface, since an interface cannot be instantiated itself.
    /// </summary>
    [global::Android.Runtime.Register ("io/agora/rtc2/IAudioEffectManager", "", "JalraLia.Xamarin.Android.IAudioEffectManagerInvoker")]
    public interface IAudioEffectManager : IJavaObject, IDisposable, IJavaPeerable
    {

        /// <summary>
        /// Read-only here: the getter maps to getEffectsVolume with signature ()D, a Java double,
        /// and setting goes through SetEffectsVolume instead, which returns an int.
        /// </summary>
        double EffectsVolume {
            [Register ("getEffectsVolume", "()D", "GetGetEffectsVolumeHandler:JalraLia.Xamarin.Android.IAudioEffectManagerInvoker, JalraLia.Xamarin.Android")]
            get;
        }

        [Register ("pauseAllEffects", "()I", "GetPauseAllEffectsHandler:JalraLia.Xamarin.Android.IAudioEffectManagerInvoker, JalraLia.Xamarin.Android")]
        int PauseAllEffects ();

        [Register ("pauseEffect", "(I)I", "GetPauseEffect_IHandler:JalraLia.Xamarin.Android.IAudioEffectManagerInvoker, JalraLia.Xamarin.Android")]
        int PauseEffect (int soundId);

        [Register ("playEffect", "(ILjava/lang/String;IDDD)I", "GetPlayEffect_ILjava_lang_String_IDDDHandler:JalraLia.Xamarin.Android.IAudioEffectManagerInvoker, JalraLia.Xamarin.Android")]
        int PlayEffect (int soundId, string? filePath, int loop, double pitch, double pan, double gain);

        [Register ("playEffect", "(ILjava/lang/String;IDDDZ)I", "GetPlayEffect_ILjava_lang_String_IDDDZHandler:JalraLia.Xamarin.Android.IAudioEffectManagerInvoker, JalraLia.Xamarin.Android")]
        int PlayEffect (int soundId, string? filePath, int loopCount, double pitch, double pan, double gain, bool publish);

        [Register ("playEffect", "(ILjava/lang/String;IDDDZI)I", "GetPlayEffect_ILjava_lang_String_IDDDZIHandler:JalraLia.Xamarin.Android.IAudioEffectManagerInvoker, JalraLia.Xamarin.Android")]
        int PlayEffect (int soundId, string? filePath, int loopCount, double pitch, double pan, double gain, bool publish, int startPos);

        [Register ("preloadEffect", "(ILjava/lang/String;)I", "GetPreloadEffect_ILjava_lang_String_Handler:JalraLia.Xamarin.Android.IAudioEffectManagerInvoker, JalraLia.Xamarin.Android")]
        int PreloadEffect (int soundId, string? filePath);

        [Register ("preloadEffect", "(ILjava/lang/String;I)I", "GetPreloadEffect_ILjava_lang_String_IHandler:JalraLia.Xamarin.Android.IAudioEffectManagerInvoker, JalraLia.Xamarin.Android")]
        int PreloadEffect (int soundId, string? filePath, int startPos);

        [Register ("resumeAllEffects", "()I", "GetResumeAllEffectsHandler:JalraLia.Xamarin.Android.IAudioEffectManagerInvoker, JalraLia.Xamarin.Android")]
        int ResumeAllEffects ();

        [Register ("resumeEffect", "(I)I", "GetResumeEffect_IHandler:JalraLia.Xamarin.Android.IAudioEffectManagerInvoker, JalraLia.Xamarin.Android")]
        int ResumeEffect (int soundId);

        [Register ("setEffectsVolume", "(D)I", "GetSetEffectsVolume_DHandler:JalraLia.Xamarin.Android.IAudioEffectManagerInvoker, JalraLia.Xamarin.Android")]
        int SetEffectsVolume (double volume);

        [Register ("setVolumeOfEffect", "(ID)I", "GetSetVolumeOfEffect_IDHandler:JalraLia.Xamarin.Android.IAudioEffectManagerInvoker, JalraLia.Xamarin.Android")]
        int SetVolumeOfEffect (int soundId, double volume);

        [Register ("stopAllEffects", "()I", "GetStopAllEffectsHandler:JalraLia.Xamarin.Android.IAudioEffectManagerInvoker, JalraLia.Xamarin.Android")]
        int StopAllEffects ();

        [Register ("stopEffect", "(I)I", "GetStopEffect_IHandler:JalraLia.Xamarin.Android.IAudioEffectManagerInvoker, JalraLia.Xamarin.Android")]
        int StopEffect (int soundId);

        [Register ("unloadEffect", "(I)I", "GetUnloadEffect_IHandler:JalraLia.Xamarin.Android.IAudioEffectManagerInvoker, JalraLia.Xamarin.Android")]
        int UnloadEffect (int soundId);

    }
}
