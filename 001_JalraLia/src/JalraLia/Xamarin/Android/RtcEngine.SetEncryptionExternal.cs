/*
 * Connects Java-side calls on the engine's overridable methods to their managed C# counterparts.
 * Each Get…Handler method wraps the matching static n_ callback with
 * JNINativeWrapper.CreateDelegate the first time it runs, keeps that delegate in a static cb_
 * field, and returns the same instance on every later call. Each n_ callback receives the JNI
 * environment pointer and the Java instance handle. It looks up the managed RtcEngine peer for
 * that handle, turns every reference argument into a managed string, array or wrapper object,
 * calls the instance method and hands its int result back to Java. Primitive arguments such as
 * bool, int and double are forwarded as they arrive.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace JalraLia.Xamarin.Android
{
    public abstract partial class RtcEngine
    {

        /// <summary>
        /// The callback receives the JNI environment, the Java object handle and two ints.
        /// GetObject maps the handle to its managed RtcEngine peer. DoNotTransfer leaves the local
        /// reference owned by the JNI caller, so nothing here deletes it. The trailing ! only
        /// silences the nullable warning and adds no runtime check.
        /// </summary>
        private static int n_SetEffectPosition_II(IntPtr jnienv, IntPtr native__this, int soundId, int pos)
        {
            var __this = Java.Lang.Object.GetObject<RtcEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Passes soundId and pos on exactly as received, and the int that SetEffectPosition
            // returns becomes the Java method's return value without change.
            return __this.SetEffectPosition (soundId, pos);
        }

        /// <summary>
        /// The first call wraps n_SetEffectsVolume_D and stores it in cb_setEffectsVolume_D, and
        /// later calls return that cached delegate. Because the static field refers to it, the
        /// delegate stays reachable for as long as the type is loaded.
        /// </summary>
        static Delegate GetSetEffectsVolume_DHandler()
        {
            if (cb_setEffectsVolume_D == null)
                cb_setEffectsVolume_D = JNINativeWrapper.CreateDelegate((_JniMarshal_PPD_I)n_SetEffectsVolume_D);
            return cb_setEffectsVolume_D;
        }

        /// <summary>
        /// A Java double maps directly to a C# double, so volume needs no conversion: 50.0 sent
        /// from Java arrives here as 50.0.
        /// </summary>
        private static int n_SetEffectsVolume_D(IntPtr jnienv, IntPtr native__this, double volume)
        {
            var __this = Java.Lang.Object.GetObject<RtcEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.SetEffectsVolume (volume);
        }

        static Delegate GetSetEnableSpeakerphone_ZHandler()
        {
            if (cb_setEnableSpeakerphone_Z == null)
                cb_setEnableSpeakerphone_Z = JNINativeWrapper.CreateDelegate((_JniMarshal_PPZ_I)n_SetEnableSpeakerphone_Z);
            return cb_setEnableSpeakerphone_Z;
        }

        /// <summary>
        /// JNI booleans already arrive as C# bool, so enabled is forwarded without conversion.
        /// </summary>
        private static int n_SetEnableSpeakerphone_Z(IntPtr jnienv, IntPtr native__this, bool enabled)
        {
            var __this = Java.Lang.Object.GetObject<RtcEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.SetEnableSpeakerphone (enabled);
        }

        /// <summary>
        /// The Obsolete attribute makes the compiler warn wherever this handler is used. Creating
        /// and caching the delegate works the same way as for the non-obsolete handlers.
        /// </summary>
        [global::System.ObsoleteAttribute(@"deprecated")]
        static Delegate GetSetEncryptionMode_Ljava_lang_String_Handler()
        {
            if (cb_setEncryptionMode_Ljava_lang_String_ == null)
                cb_setEncryptionMode_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_I)n_SetEncryptionMode_Ljava_lang_String_);
            return cb_setEncryptionMode_Ljava_lang_String_;
        }

        [global::System.ObsoleteAttribute(@"deprecated")]
        private static int n_SetEncryptionMode_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_encryptionMode)
        {
            var __this = Java.Lang.Object.GetObject<RtcEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // JNIEnv.GetString reads the Java string behind native_encryptionMode into a managed
            // string. As with the instance handle, DoNotTransfer leaves the local reference with
            // the caller.
            var encryptionMode = JNIEnv.GetString (native_encryptionMode, JniHandleOwnership.DoNotTransfer)!;
            // The managed string is passed on with no further checks, and the int result returns
            // to Java.
            return __this.SetEncryptionMode (encryptionMode);
        }

        /// <summary>
        /// Uses the same one-reference _JniMarshal_PPL_I shape as the encryption-mode handler, but
        /// keeps a separate cache field, so the two registrations never share a delegate.
        /// </summary>
        [global::System.ObsoleteAttribute(@"deprecated")]
        static Delegate GetSetEncryptionSecret_Ljava_lang_String_Handler()
        {
            if (cb_setEncryptionSecret_Ljava_lang_String_ == null)
                cb_setEncryptionSecret_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_I)n_SetEncryptionSecret_Ljava_lang_String_);
            return cb_setEncryptionSecret_Ljava_lang_String_;
        }

        [global::System.ObsoleteAttribute(@"deprecated")]
        private static int n_SetEncryptionSecret_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_secret)
        {
            var __this = Java.Lang.Object.GetObject<RtcEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // secret is converted the same way as encryptionMode in the callback above before
            // being handed to SetEncryptionSecret.
            var secret = JNIEnv.GetString (native_secret, JniHandleOwnership.DoNotTransfer)!;
            return __this.SetEncryptionSecret (secret);
        }

        /// <summary>
        /// This is one of three SetExtensionProperty handlers. It registers the shape with five
        /// references, where an ExtensionInfo sits between extension and key, which is why
        /// _JniMarshal_PPLLLLL_I lists five L slots.
        /// </summary>
        static Delegate GetSetExtensionProperty_Ljava_lang_String_Ljava_lang_String_Lio_agora_rtc2_ExtensionInfo_Ljava_lang_String_Ljava_lang_String_Handler()
        {
            if (cb_setExtensionProperty_Ljava_lang_String_Ljava_lang_String_Lio_agora_rtc2_ExtensionInfo_Ljava_lang_String_Ljava_lang_String_ == null)
                cb_setExtensionProperty_Ljava_lang_String_Ljava_lang_String_Lio_agora_rtc2_ExtensionInfo_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLLLLL_I)n_SetExtensionProperty_Ljava_lang_String_Ljava_lang_String_Lio_agora_rtc2_ExtensionInfo_Ljava_lang_String_Ljava_lang_String_);
            return cb_setExtensionProperty_Ljava_lang_String_Ljava_lang_String_Lio_agora_rtc2_ExtensionInfo_Ljava_lang_String_Ljava_lang_String_;
        }

        /// <summary>
        /// The five IntPtr arguments are converted in the order of the Java signature: provider,
        /// extension, extensionInfo, key and value.
        /// </summary>
        private static int n_SetExtensionProperty_Ljava_lang_String_Ljava_lang_String_Lio_agora_rtc2_ExtensionInfo_Ljava_lang_String_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_provider, IntPtr native_extension, IntPtr native_extensionInfo, IntPtr native_key, IntPtr native_value)
        {
            var __this = Java.Lang.Object.GetObject<RtcEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var provider = JNIEnv.GetString (native_provider, JniHandleOwnership.DoNotTransfer)!;
            var extension = JNIEnv.GetString (native_extension, JniHandleOwnership.DoNotTransfer)!;
            // extensionInfo is a Java object rather than a string, so it goes through
            // GetObject<ExtensionInfo>, which yields its managed wrapper, instead of through
            // GetString.
            var extensionInfo = Java.Lang.Object.GetObject<ExtensionInfo> (native_extensionInfo, JniHandleOwnership.DoNotTransfer)!;
            var key = JNIEnv.GetString (native_key, JniHandleOwnership.DoNotTransfer)!;
            var value = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer)!;
            // Five arguments with an ExtensionInfo in third place make C# overload resolution
            // choose the SetExtensionProperty overload that takes that type.
            return __this.SetExtensionProperty (provider, extension, extensionInfo, key, value);
        }

        /// <summary>
        /// All three extension-property handlers share one method name, so the handler names and
        /// cb_ field names carry the full signature to keep each registration and cache separate.
        /// </summary>
        static Delegate GetSetExtensionProperty_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler()
        {
            if (cb_setExtensionProperty_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
                cb_setExtensionProperty_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLLLL_I)n_SetExtensionProperty_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
            return cb_setExtensionProperty_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
        }

        private static int n_SetExtensionProperty_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_provider, IntPtr native_extension, IntPtr native_key, IntPtr native_value)
        {
            var __this = Java.Lang.Object.GetObject<RtcEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var provider = JNIEnv.GetString (native_provider, JniHandleOwnership.DoNotTransfer)!;
            var extension = JNIEnv.GetString (native_extension, JniHandleOwnership.DoNotTransfer)!;
            var key = JNIEnv.GetString (native_key, JniHandleOwnership.DoNotTransfer)!;
            var value = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer)!;
            // Four string arguments bind this call to the four-parameter SetExtensionProperty
            // overload.
            return __this.SetExtensionProperty (provider, extension, key, value);
        }

        /// <summary>
        /// This shape has the same number of references as the ExtensionInfo variant and reuses
        /// _JniMarshal_PPLLLLL_I. The two differ only in the Java types of the third and fifth
        /// arguments, which the separate callbacks handle.
        /// </summary>
        static Delegate GetSetExtensionProperty_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lio_agora_rtc2_Constants_MediaSourceType_Handler()
        {
            if (cb_setExtensionProperty_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lio_agora_rtc2_Constants_MediaSourceType_ == null)
                cb_setExtensionProperty_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lio_agora_rtc2_Constants_MediaSourceType_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLLLLL_I)n_SetExtensionProperty_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lio_agora_rtc2_Constants_MediaSourceType_);
            return cb_setExtensionProperty_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lio_agora_rtc2_Constants_MediaSourceType_;
        }

        private static int n_SetExtensionProperty_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lio_agora_rtc2_Constants_MediaSourceType_(IntPtr jnienv, IntPtr native__this, IntPtr native_provider, IntPtr native_extension, IntPtr native_key, IntPtr native_value, IntPtr native_sourceType)
        {
            var __this = Java.Lang.Object.GetObject<RtcEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var provider = JNIEnv.GetString (native_provider, JniHandleOwnership.DoNotTransfer)!;
            var extension = JNIEnv.GetString (native_extension, JniHandleOwnership.DoNotTransfer)!;
            var key = JNIEnv.GetString (native_key, JniHandleOwnership.DoNotTransfer)!;
            var value = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer)!;
            // The source type arrives as an object reference and is mapped to its managed
            // Constants.MediaSourceType wrapper, not read as an int.
            var sourceType = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Constants.MediaSourceType> (native_sourceType, JniHandleOwnership.DoNotTransfer)!;
            // Four strings followed by a MediaSourceType select the overload that accepts a source
            // type.
            return __this.SetExtensionProperty (provider, extension, key, value, sourceType);
        }

        /// <summary>
        /// This is the provider-level variant: three strings and no extension name, hence the three
        /// L slots in _JniMarshal_PPLLL_I.
        /// </summary>
        static Delegate GetSetExtensionProviderProperty_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler()
        {
            if (cb_setExtensionProviderProperty_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
                cb_setExtensionProviderProperty_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLLL_I)n_SetExtensionProviderProperty_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
            return cb_setExtensionProviderProperty_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
        }

        private static int n_SetExtensionProviderProperty_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_provider, IntPtr native_key, IntPtr native_value)
        {
            var __this = Java.Lang.Object.GetObject<RtcEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var provider = JNIEnv.GetString (native_provider, JniHandleOwnership.DoNotTransfer)!;
            var key = JNIEnv.GetString (native_key, JniHandleOwnership.DoNotTransfer)!;
            var value = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer)!;
            // provider, key and value are forwarded in the same order in which they were
            // converted.
            return __this.SetExtensionProviderProperty (provider, key, value);
        }

        /// <summary>
        /// ZII describes a boolean followed by two ints, matching enabled, sampleRate and channels.
        /// </summary>
        static Delegate GetSetExternalAudioSink_ZIIHandler()
        {
            if (cb_setExternalAudioSink_ZII == null)
                cb_setExternalAudioSink_ZII = JNINativeWrapper.CreateDelegate((_JniMarshal_PPZII_I)n_SetExternalAudioSink_ZII);
            return cb_setExternalAudioSink_ZII;
        }

        /// <summary>
        /// Primitives pass straight through. A Java call with true, 48000 and 2 reaches
        /// SetExternalAudioSink as enabled = true, sampleRate = 48000 and channels = 2, with no
        /// range check in this wrapper.
        /// </summary>
        private static int n_SetExternalAudioSink_ZII(IntPtr jnienv, IntPtr native__this, bool enabled, int sampleRate, int channels)
        {
            var __this = Java.Lang.Object.GetObject<RtcEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.SetExternalAudioSink (enabled, sampleRate, channels);
        }

        /// <summary>
        /// Both SetExternalAudioSource handlers are obsolete. They differ by two trailing booleans,
        /// so each keeps its own cached delegate field and its own marshal type.
        /// </summary>
        [global::System.ObsoleteAttribute(@"deprecated")]
        static Delegate GetSetExternalAudioSource_ZIIHandler()
        {
            if (cb_setExternalAudioSource_ZII == null)
                cb_setExternalAudioSource_ZII = JNINativeWrapper.CreateDelegate((_JniMarshal_PPZII_I)n_SetExternalAudioSource_ZII);
            return cb_setExternalAudioSource_ZII;
        }

        [global::System.ObsoleteAttribute(@"deprecated")]
        private static int n_SetExternalAudioSource_ZII(IntPtr jnienv, IntPtr native__this, bool enabled, int sampleRate, int channels)
        {
            var __this = Java.Lang.Object.GetObject<RtcEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.SetExternalAudioSource (enabled, sampleRate, channels);
        }

        [global::System.ObsoleteAttribute(@"deprecated")]
        static Delegate GetSetExternalAudioSource_ZIIZZHandler()
        {
            if (cb_setExternalAudioSource_ZIIZZ == null)
                cb_setExternalAudioSource_ZIIZZ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPZIIZZ_I)n_SetExternalAudioSource_ZIIZZ);
            return cb_setExternalAudioSource_ZIIZZ;
        }

        /// <summary>
        /// The ZIIZZ variant adds localPlayback and publish after the three shared arguments.
        /// </summary>
        [global::System.ObsoleteAttribute(@"deprecated")]
        private static int n_SetExternalAudioSource_ZIIZZ(IntPtr jnienv, IntPtr native__this, bool enabled, int sampleRate, int channels, bool localPlayback, bool publish)
        {
            var __this = Java.Lang.Object.GetObject<RtcEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Arguments bind by position, so this order must match the Java signature. Swapping
            // two of the booleans would still compile but would pass the values to the wrong
            // parameters.
            return __this.SetExternalAudioSource (enabled, sampleRate, channels, localPlayback, publish);
        }

        /// <summary>
        /// ZZL means two booleans followed by one object reference, which here carries the external
        /// video source type.
        /// </summary>
        static Delegate GetSetExternalVideoSource_ZZLio_agora_rtc2_Constants_ExternalVideoSourceType_Handler()
        {
            if (cb_setExternalVideoSource_ZZLio_agora_rtc2_Constants_ExternalVideoSourceType_ == null)
                cb_setExternalVideoSource_ZZLio_agora_rtc2_Constants_ExternalVideoSourceType_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPZZL_I)n_SetExternalVideoSource_ZZLio_agora_rtc2_Constants_ExternalVideoSourceType_);
            return cb_setExternalVideoSource_ZZLio_agora_rtc2_Constants_ExternalVideoSourceType_;
        }

        private static int n_SetExternalVideoSource_ZZLio_agora_rtc2_Constants_ExternalVideoSourceType_(IntPtr jnienv, IntPtr native__this, bool enable, bool useTexture, IntPtr native_sourceType)
        {
            var __this = Java.Lang.Object.GetObject<RtcEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // sourceType is mapped to the managed Constants.ExternalVideoSourceType wrapper, while
            // enable and useTexture stay plain bools.
            var sourceType = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Constants.ExternalVideoSourceType> (native_sourceType, JniHandleOwnership.DoNotTransfer)!;
            return __this.SetExternalVideoSource (enable, useTexture, sourceType);
        }

        /// <summary>
        /// A fourth argument for the encoded-track options is added, hence the PPZZLL shape with
        /// two reference slots.
        /// </summary>
        static Delegate GetSetExternalVideoSource_ZZLio_agora_rtc2_Constants_ExternalVideoSourceType_Lio_agora_rtc2_EncodedVideoTrackOptions_Handler()
        {
            if (cb_setExternalVideoSource_ZZLio_agora_rtc2_Constants_ExternalVideoSourceType_Lio_agora_rtc2_EncodedVideoTrackOptions_ == null)
                cb_setExternalVideoSource_ZZLio_agora_rtc2_Constants_ExternalVideoSourceType_Lio_agora_rtc2_EncodedVideoTrackOptions_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPZZLL_I)n_SetExternalVideoSource_ZZLio_agora_rtc2_Constants_ExternalVideoSourceType_Lio_agora_rtc2_EncodedVideoTrackOptions_);
            return cb_setExternalVideoSource_ZZLio_agora_rtc2_Constants_ExternalVideoSourceType_Lio_agora_rtc2_EncodedVideoTrackOptions_;
        }

        private static int n_SetExternalVideoSource_ZZLio_agora_rtc2_Constants_ExternalVideoSourceType_Lio_agora_rtc2_EncodedVideoTrackOptions_(IntPtr jnienv, IntPtr native__this, bool enable, bool useTexture, IntPtr native_sourceType, IntPtr native_encodedOpt)
        {
            var __this = Java.Lang.Object.GetObject<RtcEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var sourceType = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Constants.ExternalVideoSourceType> (native_sourceType, JniHandleOwnership.DoNotTransfer)!;
            // encodedOpt is resolved separately from sourceType. Both use DoNotTransfer, so
            // neither local reference is released in this callback.
            var encodedOpt = Java.Lang.Object.GetObject<EncodedVideoTrackOptions> (native_encodedOpt, JniHandleOwnership.DoNotTransfer)!;
            return __this.SetExternalVideoSource (enable, useTexture, sourceType, encodedOpt);
        }

        static Delegate GetSetHeadphoneEQParameters_IIHandler()
        {
            if (cb_setHeadphoneEQParameters_II == null)
                cb_setHeadphoneEQParameters_II = JNINativeWrapper.CreateDelegate((_JniMarshal_PPII_I)n_SetHeadphoneEQParameters_II);
            return cb_setHeadphoneEQParameters_II;
        }

        /// <summary>
        /// lowGain and highGain are both ints and are forwarded in the order Java supplies them.
        /// Because both have the same type, a swapped order would not be caught at compile time.
        /// </summary>
        private static int n_SetHeadphoneEQParameters_II(IntPtr jnienv, IntPtr native__this, int lowGain, int highGain)
        {
            var __this = Java.Lang.Object.GetObject<RtcEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.SetHeadphoneEQParameters (lowGain, highGain);
        }

        static Delegate GetSetHeadphoneEQPreset_IHandler()
        {
            if (cb_setHeadphoneEQPreset_I == null)
                cb_setHeadphoneEQPreset_I = JNINativeWrapper.CreateDelegate((_JniMarshal_PPI_I)n_SetHeadphoneEQPreset_I);
            return cb_setHeadphoneEQPreset_I;
        }

        /// <summary>
        /// The preset int is forwarded unchanged; nothing here checks whether it falls in any
        /// particular range.
        /// </summary>
        private static int n_SetHeadphoneEQPreset_I(IntPtr jnienv, IntPtr native__this, int preset)
        {
            var __this = Java.Lang.Object.GetObject<RtcEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.SetHeadphoneEQPreset (preset);
        }

        /// <summary>
        /// The uid list travels as one reference, which is the L in _JniMarshal_PPLI_I, followed by
        /// the int option. This is the only callback in this file that marshals an array.
        /// </summary>
        static Delegate GetSetHighPriorityUserList_arrayIIHandler()
        {
            if (cb_setHighPriorityUserList_arrayII == null)
                cb_setHighPriorityUserList_arrayII = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLI_I)n_SetHighPriorityUserList_arrayII);
            return cb_setHighPriorityUserList_arrayII;
        }

        private static int n_SetHighPriorityUserList_arrayII(IntPtr jnienv, IntPtr native__this, IntPtr native_uidList, int option)
        {
            var __this = Java.Lang.Object.GetObject<RtcEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // JNIEnv.GetArray copies the Java int[] into a new managed int[]. The cast to int[]?
            // allows the conversion to yield null.
            var uidList = (int[]?) JNIEnv.GetArray (native_uidList, JniHandleOwnership.DoNotTransfer, typeof (int));
            // The result is held in __ret instead of being returned at once, because the array
            // still has to be written back after the call.
            var __ret = __this.SetHighPriorityUserList (uidList, option);
            // Copy-back runs only when an array was produced. If the managed method changed an
            // element, for example turning {7, 9} into {7, 0}, CopyArray writes {7, 0} into the
            // Java array so the Java caller sees the change.
            if (uidList != null) {
                JNIEnv.CopyArray (uidList, native_uidList);
            }
            return __ret;
        }

        /// <summary>
        /// ZZZ describes three booleans, received in the order fullband, stereo, fullBitrate.
        /// </summary>
        static Delegate GetSetHighQualityAudioParameters_ZZZHandler()
        {
            if (cb_setHighQualityAudioParameters_ZZZ == null)
                cb_setHighQualityAudioParameters_ZZZ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPZZZ_I)n_SetHighQualityAudioParameters_ZZZ);
            return cb_setHighQualityAudioParameters_ZZZ;
        }

        private static int n_SetHighQualityAudioParameters_ZZZ(IntPtr jnienv, IntPtr native__this, bool fullband, bool stereo, bool fullBitrate)
        {
            var __this = Java.Lang.Object.GetObject<RtcEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.SetHighQualityAudioParameters (fullband, stereo, fullBitrate);
        }

        static Delegate GetSetInEarMonitoringVolume_IHandler()
        {
            if (cb_setInEarMonitoringVolume_I == null)
                cb_setInEarMonitoringVolume_I = JNINativeWrapper.CreateDelegate((_JniMarshal_PPI_I)n_SetInEarMonitoringVolume_I);
            return cb_setInEarMonitoringVolume_I;
        }

        /// <summary>
        /// The volume int is forwarded unchanged, and the int result returns to Java.
        /// </summary>
        private static int n_SetInEarMonitoringVolume_I(IntPtr jnienv, IntPtr native__this, int volume)
        {
            var __this = Java.Lang.Object.GetObject<RtcEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.SetInEarMonitoringVolume (volume);
        }

        /// <summary>
        /// The configuration arrives as a single reference and is turned into the managed
        /// Proxy.LocalAccessPointConfiguration wrapper before the call.
        /// </summary>
        static Delegate GetSetLocalAccessPoint_Lio_agora_rtc2_proxy_LocalAccessPointConfiguration_Handler()
        {
            if (cb_setLocalAccessPoint_Lio_agora_rtc2_proxy_LocalAccessPointConfiguration_ == null)
                cb_setLocalAccessPoint_Lio_agora_rtc2_proxy_LocalAccessPointConfiguration_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_I)n_SetLocalAccessPoint_Lio_agora_rtc2_proxy_LocalAccessPointConfiguration_);
            return cb_setLocalAccessPoint_Lio_agora_rtc2_proxy_LocalAccessPointConfiguration_;
        }

        private static int n_SetLocalAccessPoint_Lio_agora_rtc2_proxy_LocalAccessPointConfiguration_(IntPtr jnienv, IntPtr native__this, IntPtr native_config)
        {
            var __this = Java.Lang.Object.GetObject<RtcEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var config = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Proxy.LocalAccessPointConfiguration> (native_config, JniHandleOwnership.DoNotTransfer)!;
            return __this.SetLocalAccessPoint (config);
        }

        static Delegate GetSetLocalPublishFallbackOption_IHandler()
        {
            if (cb_setLocalPublishFallbackOption_I == null)
                cb_setLocalPublishFallbackOption_I = JNINativeWrapper.CreateDelegate((_JniMarshal_PPI_I)n_SetLocalPublishFallbackOption_I);
            return cb_setLocalPublishFallbackOption_I;
        }

        /// <summary>
        /// option is a plain int in this callback, not a wrapper object, so no GetObject lookup is
        /// needed.
        /// </summary>
        private static int n_SetLocalPublishFallbackOption_I(IntPtr jnienv, IntPtr native__this, int option)
        {
            var __this = Java.Lang.Object.GetObject<RtcEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.SetLocalPublishFallbackOption (option);
        }

        /// <summary>
        /// This obsolete one-int SetLocalRenderMode has its own cache field, separate from
        /// cb_setLocalRenderMode_II below. Creating one registration never replaces the other.
        /// </summary>
        [global::System.ObsoleteAttribute(@"deprecated")]
        static Delegate GetSetLocalRenderMode_IHandler()
        {
            if (cb_setLocalRenderMode_I == null)
                cb_setLocalRenderMode_I = JNINativeWrapper.CreateDelegate((_JniMarshal_PPI_I)n_SetLocalRenderMode_I);
            return cb_setLocalRenderMode_I;
        }

        [global::System.ObsoleteAttribute(@"deprecated")]
        private static int n_SetLocalRenderMode_I(IntPtr jnienv, IntPtr native__this, int renderMode)
        {
            var __this = Java.Lang.Object.GetObject<RtcEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.SetLocalRenderMode (renderMode);
        }

        static Delegate GetSetLocalRenderMode_IIHandler()
        {
            if (cb_setLocalRenderMode_II == null)
                cb_setLocalRenderMode_II = JNINativeWrapper.CreateDelegate((_JniMarshal_PPII_I)n_SetLocalRenderMode_II);
            return cb_setLocalRenderMode_II;
        }

        /// <summary>
        /// renderMode and mirrorMode keep their Java order. Both are ints, so the compiler would
        /// not catch a swap.
        /// </summary>
        private static int n_SetLocalRenderMode_II(IntPtr jnienv, IntPtr native__this, int renderMode, int mirrorMode)
        {
            var __this = Java.Lang.Object.GetObject<RtcEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.SetLocalRenderMode (renderMode, mirrorMode);
        }

        [global::System.ObsoleteAttribute(@"deprecated")]
        static Delegate GetSetLocalVideoMirrorMode_IHandler()
        {
            if (cb_setLocalVideoMirrorMode_I == null)
                cb_setLocalVideoMirrorMode_I = JNINativeWrapper.CreateDelegate((_JniMarshal_PPI_I)n_SetLocalVideoMirrorMode_I);
            return cb_setLocalVideoMirrorMode_I;
        }

        /// <summary>
        /// The obsolete mirror-mode callback forwards mode unchanged to SetLocalVideoMirrorMode.
        /// </summary>
        [global::System.ObsoleteAttribute(@"deprecated")]
        private static int n_SetLocalVideoMirrorMode_I(IntPtr jnienv, IntPtr native__this, int mode)
        {
            var __this = Java.Lang.Object.GetObject<RtcEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.SetLocalVideoMirrorMode (mode);
        }

        /// <summary>
        /// PPLI means the band frequency comes as an object reference and the gain as a plain int.
        /// </summary>
        static Delegate GetSetLocalVoiceEqualization_Lio_agora_rtc2_Constants_AUDIO_EQUALIZATION_BAND_FREQUENCY_IHandler()
        {
            if (cb_setLocalVoiceEqualization_Lio_agora_rtc2_Constants_AUDIO_EQUALIZATION_BAND_FREQUENCY_I == null)
                cb_setLocalVoiceEqualization_Lio_agora_rtc2_Constants_AUDIO_EQUALIZATION_BAND_FREQUENCY_I = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLI_I)n_SetLocalVoiceEqualization_Lio_agora_rtc2_Constants_AUDIO_EQUALIZATION_BAND_FREQUENCY_I);
            return cb_setLocalVoiceEqualization_Lio_agora_rtc2_Constants_AUDIO_EQUALIZATION_BAND_FREQUENCY_I;
        }

        private static int n_SetLocalVoiceEqualization_Lio_agora_rtc2_Constants_AUDIO_EQUALIZATION_BAND_FREQUENCY_I(IntPtr jnienv, IntPtr native__this, IntPtr native_bandFrequency, int bandGain)
        {
            var __this = Java.Lang.Object.GetObject<RtcEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // bandFrequency becomes its managed Constants.AUDIO_EQUALIZATION_BAND_FREQUENCY
            // wrapper, while bandGain is passed as received.
            var bandFrequency = Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Constants.AUDIO_EQUALIZATION_BAND_FREQUENCY> (native_bandFrequency, JniHandleOwnership.DoNotTransfer)!;
            return __this.SetLocalVoiceEqualization (bandFrequency, bandGain);
        }

        static Delegate GetSetLocalVoiceFormant_DHandler()
        {
            if (cb_setLocalVoiceFormant_D == null)
                cb_setLocalVoiceFormant_D = JNINativeWrapper.CreateDelegate((_JniMarshal_PPD_I)n_SetLocalVoiceFormant_D);
            return cb_setLocalVoiceFormant_D;
        }

        /// <summary>
        /// formantRatio is a double and crosses without conversion: 0.5 arrives as 0.5.
        /// </summary>
        private static int n_SetLocalVoiceFormant_D(IntPtr jnienv, IntPtr native__this, double formantRatio)
        {
            var __this = Java.Lang.Object.GetObject<RtcEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.SetLocalVoiceFormant (formantRatio);
        }

        static Delegate GetSetLocalVoicePitch_DHandler()
        {
            if (cb_setLocalVoicePitch_D == null)
                cb_setLocalVoicePitch_D = JNINativeWrapper.CreateDelegate((_JniMarshal_PPD_I)n_SetLocalVoicePitch_D);
            return cb_setLocalVoicePitch_D;
        }

        /// <summary>
        /// pitch is forwarded as is, with no clamping or validation in this wrapper. For example,
        /// 1.0 reaches SetLocalVoicePitch as 1.0.
        /// </summary>
        private static int n_SetLocalVoicePitch_D(IntPtr jnienv, IntPtr native__this, double pitch)
        {
            var __this = Java.Lang.Object.GetObject<RtcEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.SetLocalVoicePitch (pitch);
        }

        static Delegate GetSetLocalVoiceReverb_Lio_agora_rtc2_Constants_AUDIO_REVERB_TYPE_IHandler()
        {
            if (cb_setLocalVoiceReverb_Lio_agora_rtc2_Constants_AUDIO_REVERB_TYPE_I == null)
                cb_setLocalVoiceReverb_Lio_agora_rtc2_Constants_AUDIO_REVERB_TYPE_I = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLI_I)n_SetLocalVoiceReverb_Lio_agora_rtc2_Constants_AUDIO_REVERB_TYPE_I);
            return cb_setLocalVoiceReverb_Lio_agora_rtc2_Constants_AUDIO_REVERB_TYPE_I;
        }

        /// <summary>
        /// reverbKey is an object reference and value a plain int, so only the key needs a
        /// GetObject lookup.
        /// </summary>
        private static int n_SetLocalVoiceReverb_Lio_agora_rtc2_Constants_AUDIO_REVERB_TYPE_I(IntPtr jnienv, IntPtr native__this, IntPtr native_reverbKey, int value)
        {
            var __this = Java.Lang.Object.GetObject<RtcEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The reverb type is mapped to its managed Constants.AUDIO_REVERB_TYPE wrapper before
            // SetLocalVoiceReverb is called.
            var reverbKey = Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Constants.AUDIO_REVERB_TYPE> (native_reverbKey, JniHandleOwnership.DoNotTransfer)!;
            return __this.SetLocalVoiceReverb (reverbKey, value);
        }

        static Delegate GetSetLogFile_Ljava_lang_String_Handler()
        {
            if (cb_setLogFile_Ljava_lang_String_ == null)
                cb_setLogFile_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_I)n_SetLogFile_Ljava_lang_String_);
            return cb_setLogFile_Ljava_lang_String_;
        }

        private static int n_SetLogFile_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_filePath)
        {
            var __this = Java.Lang.Object.GetObject<RtcEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The Java path string is copied into a managed string and passed on without any check
            // that it names an existing file.
            var filePath = JNIEnv.GetString (native_filePath, JniHandleOwnership.DoNotTransfer)!;
            return __this.SetLogFile (filePath);
        }

        /// <summary>
        /// J is the JNI letter for long, so _JniMarshal_PPJ_I describes a callback taking one
        /// 64-bit value and returning an int. Like every handler here, it creates the delegate once
        /// and then returns it from cb_setLogFileSize_J.
        /// </summary>
        static Delegate GetSetLogFileSize_JHandler()
        {
            if (cb_setLogFileSize_J == null)
                cb_setLogFileSize_J = JNINativeWrapper.CreateDelegate((_JniMarshal_PPJ_I)n_SetLogFileSize_J);
            return cb_setLogFileSize_J;
        }

    }
}
