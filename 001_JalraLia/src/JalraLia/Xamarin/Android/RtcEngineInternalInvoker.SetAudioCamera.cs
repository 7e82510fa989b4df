/*
 * Forwards each managed engine call in this part of the class to the Java method of the same name
 * on the wrapped Java object through JNI, and returns that method's int result unchanged. Every
 * method follows one path. It builds a stack-allocated JniArgumentValue array in the Java
 * parameter order and turns each argument into a JNI value. It then calls
 * _members.InstanceMethods.InvokeAbstractInt32Method with a "name.signature" key and this
 * instance. Java-peer arguments are passed as their Handle, or as IntPtr.Zero when null, and
 * GC.KeepAlive keeps them reachable until the call returns. String arguments become JNI local
 * references through JNIEnv.NewString, and a finally block releases them.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace JalraLia.Xamarin.Android
{
    internal partial class RtcEngineInternalInvoker : RtcEngineInternal
    {
        /// <summary>
        /// Register ties this override to the Java method setAudioMixingDualMonoMode and its JNI
        /// signature, which reads as one object of the nested Constants$AudioMixingDualMonoMode
        /// type in and a Java int (I) out; the third string names the connector handler for that
        /// Java method.
        /// </summary>
        [global::Android.Runtime.Register ("setAudioMixingDualMonoMode", "(Lio/agora/rtc2/Constants$AudioMixingDualMonoMode;)I", "GetSetAudioMixingDualMonoMode_Lio_agora_rtc2_Constants_AudioMixingDualMonoMode_Handler")]
        public override unsafe int SetAudioMixingDualMonoMode (global::JalraLia.Xamarin.Android.Constants.AudioMixingDualMonoMode? mode)
        {
            // The try/finally exists so GC.KeepAlive runs after the JNI call even when the call
            // throws; without it the managed wrapper could be finalized and its Java handle
            // released while the call is still using it.
            try {
                // stackalloc reserves the argument slots on the stack with no heap allocation; the
                // slot count must equal the number of parameters in the JNI signature, here one.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A null mode is sent as IntPtr.Zero, which Java receives as null; otherwise the
                // cast to Java.Lang.Object exposes the JNI handle of the Java object that mode
                // wraps.
                __args [0] = new JniArgumentValue ((mode == null) ? IntPtr.Zero : ((global::Java.Lang.Object) mode).Handle);
                // The key is the Java method name, a dot and the JNI signature; it must match the
                // Register attribute exactly or the method cannot be resolved.
                // InvokeAbstractInt32Method calls the method virtually on the Java instance behind
                // this and yields its int.
                var __rm = _members.InstanceMethods.InvokeAbstractInt32Method ("setAudioMixingDualMonoMode.(Lio/agora/rtc2/Constants$AudioMixingDualMonoMode;)I", this, __args);
                return __rm;
            } finally {
                // Keeps mode reachable up to this point, so the handle placed in slot 0 stays
                // valid for the whole call.
                global::System.GC.KeepAlive (mode);
            }
        }
        [global::Android.Runtime.Register ("setAudioMixingPitch", "(I)I", "GetSetAudioMixingPitch_IHandler")]
        public override unsafe int SetAudioMixingPitch (int pitch)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            // The int is stored directly in the slot; for example, pitch 3 reaches Java as the int
            // 3 with no conversion or range check here.
            __args [0] = new JniArgumentValue (pitch);
            var __rm = _members.InstanceMethods.InvokeAbstractInt32Method ("setAudioMixingPitch.(I)I", this, __args);
            return __rm;
        }
        /// <summary>
        /// SetAudioMixingPosition follows the same primitive-only path, and the int it returns is
        /// the Java result untouched, so callers interpret it.
        /// </summary>
        [global::Android.Runtime.Register ("setAudioMixingPosition", "(I)I", "GetSetAudioMixingPosition_IHandler")]
        public override unsafe int SetAudioMixingPosition (int pos)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (pos);
            var __rm = _members.InstanceMethods.InvokeAbstractInt32Method ("setAudioMixingPosition.(I)I", this, __args);
            return __rm;
        }
        /// <summary>
        /// Ljava/lang/String; marks a Java String parameter, so the managed string must be copied
        /// into a Java string before the call can be made.
        /// </summary>
        [global::Android.Runtime.Register ("setAudioOptionParams", "(Ljava/lang/String;)I", "GetSetAudioOptionParams_Ljava_lang_String_Handler")]
        public override unsafe int SetAudioOptionParams (string? @params)
        {
            // NewString creates a JNI local reference before the try, so the finally only runs
            // once there is a reference to delete.
            IntPtr native_params = global::Android.Runtime.JNIEnv.NewString (@params);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // The local reference itself is the argument value; Java receives its own String
                // object, not the managed string.
                __args [0] = new JniArgumentValue (native_params);
                var __rm = _members.InstanceMethods.InvokeAbstractInt32Method ("setAudioOptionParams.(Ljava/lang/String;)I", this, __args);
                return __rm;
            } finally {
                // JNI local references are limited per frame; deleting this one here, even after
                // an exception, stops repeated calls on a long-lived thread from filling the local
                // reference table.
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_params);
            }
        }
        /// <summary>
        /// This one-int overload's key, "setAudioProfile.(I)I", differs from the two-int overload's
        /// key only in the signature part, and that difference selects the right Java overload.
        /// </summary>
        [global::Android.Runtime.Register ("setAudioProfile", "(I)I", "GetSetAudioProfile_IHandler")]
        public override unsafe int SetAudioProfile (int profile)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (profile);
            var __rm = _members.InstanceMethods.InvokeAbstractInt32Method ("setAudioProfile.(I)I", this, __args);
            return __rm;
        }
        [global::Android.Runtime.Register ("setAudioProfile", "(II)I", "GetSetAudioProfile_IIHandler")]
        public override unsafe int SetAudioProfile (int profile, int scenario)
        {
            // JNI passes arguments by position. For example, profile 1 and scenario 2 land in
            // slots 0 and 1, and swapping the two assignments would send scenario as the profile.
            JniArgumentValue* __args = stackalloc JniArgumentValue [2];
            __args [0] = new JniArgumentValue (profile);
            __args [1] = new JniArgumentValue (scenario);
            var __rm = _members.InstanceMethods.InvokeAbstractInt32Method ("setAudioProfile.(II)I", this, __args);
            return __rm;
        }
        /// <summary>
        /// SetAudioScenario uses the single-int path, like SetAudioProfile(int).
        /// </summary>
        [global::Android.Runtime.Register ("setAudioScenario", "(I)I", "GetSetAudioScenario_IHandler")]
        public override unsafe int SetAudioScenario (int scenario)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (scenario);
            var __rm = _members.InstanceMethods.InvokeAbstractInt32Method ("setAudioScenario.(I)I", this, __args);
            return __rm;
        }
        /// <summary>
        /// Z is a Java boolean and the options object follows it; only the reference parameter
        /// needs the try/finally.
        /// </summary>
        [global::Android.Runtime.Register ("setBeautyEffectOptions", "(ZLio/agora/rtc2/video/BeautyOptions;)I", "GetSetBeautyEffectOptions_ZLio_agora_rtc2_video_BeautyOptions_Handler")]
        public override unsafe int SetBeautyEffectOptions (bool enabled, global::JalraLia.Xamarin.Android.Video.BeautyOptions? options)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                // The bool is copied into the slot as a JNI boolean and holds no reference that
                // needs releasing.
                __args [0] = new JniArgumentValue (enabled);
                // Null options becomes a Java null; whether Java accepts that is up to the Java
                // method.
                __args [1] = new JniArgumentValue ((options == null) ? IntPtr.Zero : ((global::Java.Lang.Object) options).Handle);
                var __rm = _members.InstanceMethods.InvokeAbstractInt32Method ("setBeautyEffectOptions.(ZLio/agora/rtc2/video/BeautyOptions;)I", this, __args);
                return __rm;
            } finally {
                // Only options needs KeepAlive, because enabled is a value already copied into its
                // slot.
                global::System.GC.KeepAlive (options);
            }
        }
        /// <summary>
        /// This overload adds a MediaSourceType object as a third argument, matching the third
        /// entry of the signature.
        /// </summary>
        [global::Android.Runtime.Register ("setBeautyEffectOptions", "(ZLio/agora/rtc2/video/BeautyOptions;Lio/agora/rtc2/Constants$MediaSourceType;)I", "GetSetBeautyEffectOptions_ZLio_agora_rtc2_video_BeautyOptions_Lio_agora_rtc2_Constants_MediaSourceType_Handler")]
        public override unsafe int SetBeautyEffectOptions (bool enabled, global::JalraLia.Xamarin.Android.Video.BeautyOptions? options, global::JalraLia.Xamarin.Android.Constants.MediaSourceType? sourceType)
        {
            try {
                // Three slots, filled in signature order: boolean, options, source type.
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue (enabled);
                __args [1] = new JniArgumentValue ((options == null) ? IntPtr.Zero : ((global::Java.Lang.Object) options).Handle);
                // sourceType follows the same null-to-IntPtr.Zero rule as options but separately,
                // so either one can be null without affecting the other.
                __args [2] = new JniArgumentValue ((sourceType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) sourceType).Handle);
                var __rm = _members.InstanceMethods.InvokeAbstractInt32Method ("setBeautyEffectOptions.(ZLio/agora/rtc2/video/BeautyOptions;Lio/agora/rtc2/Constants$MediaSourceType;)I", this, __args);
                return __rm;
            } finally {
                // Each reference argument placed in the array gets its own KeepAlive, so both
                // handles stay valid until the call has returned.
                global::System.GC.KeepAlive (options);
                global::System.GC.KeepAlive (sourceType);
            }
        }
        [global::Android.Runtime.Register ("setCameraAutoFocusFaceModeEnabled", "(Z)I", "GetSetCameraAutoFocusFaceModeEnabled_ZHandler")]
        public override unsafe int SetCameraAutoFocusFaceModeEnabled (bool enabled)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (enabled);
            var __rm = _members.InstanceMethods.InvokeAbstractInt32Method ("setCameraAutoFocusFaceModeEnabled.(Z)I", this, __args);
            return __rm;
        }
        /// <summary>
        /// Takes one reference argument of the Java CameraCapturerConfiguration type and uses the
        /// handle-plus-KeepAlive pattern of SetAudioMixingDualMonoMode.
        /// </summary>
        [global::Android.Runtime.Register ("setCameraCapturerConfiguration", "(Lio/agora/rtc2/video/CameraCapturerConfiguration;)I", "GetSetCameraCapturerConfiguration_Lio_agora_rtc2_video_CameraCapturerConfiguration_Handler")]
        public override unsafe int SetCameraCapturerConfiguration (global::JalraLia.Xamarin.Android.Video.CameraCapturerConfiguration? config)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // config is passed as its existing Java handle; nothing is converted or copied on
                // the managed side.
                __args [0] = new JniArgumentValue ((config == null) ? IntPtr.Zero : ((global::Java.Lang.Object) config).Handle);
                var __rm = _members.InstanceMethods.InvokeAbstractInt32Method ("setCameraCapturerConfiguration.(Lio/agora/rtc2/video/CameraCapturerConfiguration;)I", this, __args);
                return __rm;
            } finally {
                global::System.GC.KeepAlive (config);
            }
        }
        [global::Android.Runtime.Register ("setCameraExposurePosition", "(FF)I", "GetSetCameraExposurePosition_FFHandler")]
        public override unsafe int SetCameraExposurePosition (float positionXinView, float positionYinView)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue [2];
            __args [0] = new JniArgumentValue (positionXinView);
            __args [1] = new JniArgumentValue (positionYinView);
            var __rm = _members.InstanceMethods.InvokeAbstractInt32Method ("setCameraExposurePosition.(FF)I", this, __args);
            return __rm;
        }
        /// <summary>
        /// Same float-pair pattern: positionX goes in slot 0 and positionY in slot 1.
        /// </summary>
        [global::Android.Runtime.Register ("setCameraFocusPositionInPreview", "(FF)I", "GetSetCameraFocusPositionInPreview_FFHandler")]
        public override unsafe int SetCameraFocusPositionInPreview (float positionX, float positionY)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue [2];
            __args [0] = new JniArgumentValue (positionX);
            __args [1] = new JniArgumentValue (positionY);
            var __rm = _members.InstanceMethods.InvokeAbstractInt32Method ("setCameraFocusPositionInPreview.(FF)I", this, __args);
            return __rm;
        }
        /// <summary>
        /// SetCameraTorchOn passes a single boolean flag by value.
        /// </summary>
        [global::Android.Runtime.Register ("setCameraTorchOn", "(Z)I", "GetSetCameraTorchOn_ZHandler")]
        public override unsafe int SetCameraTorchOn (bool isOn)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (isOn);
            var __rm = _members.InstanceMethods.InvokeAbstractInt32Method ("setCameraTorchOn.(Z)I", this, __args);
            return __rm;
        }
        [global::Android.Runtime.Register ("setCameraZoomFactor", "(F)I", "GetSetCameraZoomFactor_FHandler")]
        public override unsafe int SetCameraZoomFactor (float factor)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (factor);
            var __rm = _members.InstanceMethods.InvokeAbstractInt32Method ("setCameraZoomFactor.(F)I", this, __args);
            return __rm;
        }
        /// <summary>
        /// SetChannelProfile uses the single-int path.
        /// </summary>
        [global::Android.Runtime.Register ("setChannelProfile", "(I)I", "GetSetChannelProfile_IHandler")]
        public override unsafe int SetChannelProfile (int profile)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (profile);
            var __rm = _members.InstanceMethods.InvokeAbstractInt32Method ("setChannelProfile.(I)I", this, __args);
            return __rm;
        }
        [global::Android.Runtime.Register ("setClientRole", "(I)I", "GetSetClientRole_IHandler")]
        public override unsafe int SetClientRole (int role)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (role);
            var __rm = _members.InstanceMethods.InvokeAbstractInt32Method ("setClientRole.(I)I", this, __args);
            return __rm;
        }
        [global::Android.Runtime.Register ("setClientRole", "(ILio/agora/rtc2/ClientRoleOptions;)I", "GetSetClientRole_ILio_agora_rtc2_ClientRoleOptions_Handler")]
        public override unsafe int SetClientRole (int role, global::JalraLia.Xamarin.Android.ClientRoleOptions? options)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (role);
                // options may be null at this layer and is then sent as a Java null.
                __args [1] = new JniArgumentValue ((options == null) ? IntPtr.Zero : ((global::Java.Lang.Object) options).Handle);
                var __rm = _members.InstanceMethods.InvokeAbstractInt32Method ("setClientRole.(ILio/agora/rtc2/ClientRoleOptions;)I", this, __args);
                return __rm;
            } finally {
                global::System.GC.KeepAlive (options);
            }
        }
        /// <summary>
        /// SetCloudProxy passes proxyType as a single Java int.
        /// </summary>
        [global::Android.Runtime.Register ("setCloudProxy", "(I)I", "GetSetCloudProxy_IHandler")]
        public override unsafe int SetCloudProxy (int proxyType)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (proxyType);
            var __rm = _members.InstanceMethods.InvokeAbstractInt32Method ("setCloudProxy.(I)I", this, __args);
            return __rm;
        }
        /// <summary>
        /// Same boolean-plus-options pattern as SetBeautyEffectOptions, here with a
        /// ColorEnhanceOptions object.
        /// </summary>
        [global::Android.Runtime.Register ("setColorEnhanceOptions", "(ZLio/agora/rtc2/video/ColorEnhanceOptions;)I", "GetSetColorEnhanceOptions_ZLio_agora_rtc2_video_ColorEnhanceOptions_Handler")]
        public override unsafe int SetColorEnhanceOptions (bool enabled, global::JalraLia.Xamarin.Android.Video.ColorEnhanceOptions? options)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (enabled);
                __args [1] = new JniArgumentValue ((options == null) ? IntPtr.Zero : ((global::Java.Lang.Object) options).Handle);
                var __rm = _members.InstanceMethods.InvokeAbstractInt32Method ("setColorEnhanceOptions.(ZLio/agora/rtc2/video/ColorEnhanceOptions;)I", this, __args);
                return __rm;
            } finally {
                global::System.GC.KeepAlive (options);
            }
        }
        /// <summary>
        /// This three-argument variant adds a MediaSourceType, and its finally keeps both reference
        /// arguments alive.
        /// </summary>
        [global::Android.Runtime.Register ("setColorEnhanceOptions", "(ZLio/agora/rtc2/video/ColorEnhanceOptions;Lio/agora/rtc2/Constants$MediaSourceType;)I", "GetSetColorEnhanceOptions_ZLio_agora_rtc2_video_ColorEnhanceOptions_Lio_agora_rtc2_Constants_MediaSourceType_Handler")]
        public override unsafe int SetColorEnhanceOptions (bool enabled, global::JalraLia.Xamarin.Android.Video.ColorEnhanceOptions? options, global::JalraLia.Xamarin.Android.Constants.MediaSourceType? sourceType)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue (enabled);
                __args [1] = new JniArgumentValue ((options == null) ? IntPtr.Zero : ((global::Java.Lang.Object) options).Handle);
                __args [2] = new JniArgumentValue ((sourceType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) sourceType).Handle);
                var __rm = _members.InstanceMethods.InvokeAbstractInt32Method ("setColorEnhanceOptions.(ZLio/agora/rtc2/video/ColorEnhanceOptions;Lio/agora/rtc2/Constants$MediaSourceType;)I", this, __args);
                return __rm;
            } finally {
                global::System.GC.KeepAlive (options);
                global::System.GC.KeepAlive (sourceType);
            }
        }
        /// <summary>
        /// SetDefaultAudioRoutetoSpeakerphone passes a single boolean by value.
        /// </summary>
        [global::Android.Runtime.Register ("setDefaultAudioRoutetoSpeakerphone", "(Z)I", "GetSetDefaultAudioRoutetoSpeakerphone_ZHandler")]
        public override unsafe int SetDefaultAudioRoutetoSpeakerphone (bool defaultToSpeaker)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (defaultToSpeaker);
            var __rm = _members.InstanceMethods.InvokeAbstractInt32Method ("setDefaultAudioRoutetoSpeakerphone.(Z)I", this, __args);
            return __rm;
        }
        /// <summary>
        /// Obsolete gives callers a compile-time warning, but the call still goes through to Java
        /// unchanged.
        /// </summary>
        [global::System.Obsolete (@"deprecated")]
        [global::Android.Runtime.Register ("setDefaultMuteAllRemoteAudioStreams", "(Z)I", "GetSetDefaultMuteAllRemoteAudioStreams_ZHandler")]
        public override unsafe int SetDefaultMuteAllRemoteAudioStreams (bool muted)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (muted);
            var __rm = _members.InstanceMethods.InvokeAbstractInt32Method ("setDefaultMuteAllRemoteAudioStreams.(Z)I", this, __args);
            return __rm;
        }
        /// <summary>
        /// Marked obsolete like the audio variant; it passes muted as a Java boolean.
        /// </summary>
        [global::System.Obsolete (@"deprecated")]
        [global::Android.Runtime.Register ("setDefaultMuteAllRemoteVideoStreams", "(Z)I", "GetSetDefaultMuteAllRemoteVideoStreams_ZHandler")]
        public override unsafe int SetDefaultMuteAllRemoteVideoStreams (bool muted)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (muted);
            var __rm = _members.InstanceMethods.InvokeAbstractInt32Method ("setDefaultMuteAllRemoteVideoStreams.(Z)I", this, __args);
            return __rm;
        }
        /// <summary>
        /// Passes profile as a single Java int and returns the Java result.
        /// </summary>
        [global::Android.Runtime.Register ("setDirectCdnStreamingAudioConfiguration", "(I)I", "GetSetDirectCdnStreamingAudioConfiguration_IHandler")]
        public override unsafe int SetDirectCdnStreamingAudioConfiguration (int profile)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (profile);
            var __rm = _members.InstanceMethods.InvokeAbstractInt32Method ("setDirectCdnStreamingAudioConfiguration.(I)I", this, __args);
            return __rm;
        }
        /// <summary>
        /// Passes one VideoEncoderConfiguration reference, or a Java null, and keeps it alive
        /// through the call.
        /// </summary>
        [global::Android.Runtime.Register ("setDirectCdnStreamingVideoConfiguration", "(Lio/agora/rtc2/video/VideoEncoderConfiguration;)I", "GetSetDirectCdnStreamingVideoConfiguration_Lio_agora_rtc2_video_VideoEncoderConfiguration_Handler")]
        public override unsafe int SetDirectCdnStreamingVideoConfiguration (global::JalraLia.Xamarin.Android.Video.VideoEncoderConfiguration? config)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((config == null) ? IntPtr.Zero : ((global::Java.Lang.Object) config).Handle);
                var __rm = _members.InstanceMethods.InvokeAbstractInt32Method ("setDirectCdnStreamingVideoConfiguration.(Lio/agora/rtc2/video/VideoEncoderConfiguration;)I", this, __args);
                return __rm;
            } finally {
                global::System.GC.KeepAlive (config);
            }
        }
        /// <summary>
        /// This SetDualStreamMode overload passes only the mode object; the next one adds a stream
        /// configuration.
        /// </summary>
        [global::Android.Runtime.Register ("setDualStreamMode", "(Lio/agora/rtc2/Constants$SimulcastStreamMode;)I", "GetSetDualStreamMode_Lio_agora_rtc2_Constants_SimulcastStreamMode_Handler")]
        public override unsafe int SetDualStreamMode (global::JalraLia.Xamarin.Android.Constants.SimulcastStreamMode? mode)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((mode == null) ? IntPtr.Zero : ((global::Java.Lang.Object) mode).Handle);
                var __rm = _members.InstanceMethods.InvokeAbstractInt32Method ("setDualStreamMode.(Lio/agora/rtc2/Constants$SimulcastStreamMode;)I", this, __args);
                return __rm;
            } finally {
                global::System.GC.KeepAlive (mode);
            }
        }
        /// <summary>
        /// mode and streamConfig each become a handle or IntPtr.Zero on their own, so either one
        /// may be null.
        /// </summary>
        [global::Android.Runtime.Register ("setDualStreamMode", "(Lio/agora/rtc2/Constants$SimulcastStreamMode;Lio/agora/rtc2/SimulcastStreamConfig;)I", "GetSetDualStreamMode_Lio_agora_rtc2_Constants_SimulcastStreamMode_Lio_agora_rtc2_SimulcastStreamConfig_Handler")]
        public override unsafe int SetDualStreamMode (global::JalraLia.Xamarin.Android.Constants.SimulcastStreamMode? mode, global::JalraLia.Xamarin.Android.SimulcastStreamConfig? streamConfig)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue ((mode == null) ? IntPtr.Zero : ((global::Java.Lang.Object) mode).Handle);
                __args [1] = new JniArgumentValue ((streamConfig == null) ? IntPtr.Zero : ((global::Java.Lang.Object) streamConfig).Handle);
                var __rm = _members.InstanceMethods.InvokeAbstractInt32Method ("setDualStreamMode.(Lio/agora/rtc2/Constants$SimulcastStreamMode;Lio/agora/rtc2/SimulcastStreamConfig;)I", this, __args);
                return __rm;
            } finally {
                global::System.GC.KeepAlive (mode);
                global::System.GC.KeepAlive (streamConfig);
            }
        }
        [global::Android.Runtime.Register ("setEarMonitoringAudioFrameParameters", "(IIII)I", "GetSetEarMonitoringAudioFrameParameters_IIIIHandler")]
        public override unsafe int SetEarMonitoringAudioFrameParameters (int sampleRate, int channel, int mode, int samplesPerCall)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue [4];
            __args [0] = new JniArgumentValue (sampleRate);
            __args [1] = new JniArgumentValue (channel);
            __args [2] = new JniArgumentValue (mode);
            __args [3] = new JniArgumentValue (samplesPerCall);
            var __rm = _members.InstanceMethods.InvokeAbstractInt32Method ("setEarMonitoringAudioFrameParameters.(IIII)I", this, __args);
            return __rm;
        }
        [global::Android.Runtime.Register ("setEffectPosition", "(II)I", "GetSetEffectPosition_IIHandler")]
        public override unsafe int SetEffectPosition (int soundId, int pos)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue [2];
            __args [0] = new JniArgumentValue (soundId);
            __args [1] = new JniArgumentValue (pos);
            var __rm = _members.InstanceMethods.InvokeAbstractInt32Method ("setEffectPosition.(II)I", this, __args);
            return __rm;
        }
        [global::Android.Runtime.Register ("setEffectsVolume", "(D)I", "GetSetEffectsVolume_DHandler")]
        public override unsafe int SetEffectsVolume (double volume)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (volume);
            var __rm = _members.InstanceMethods.InvokeAbstractInt32Method ("setEffectsVolume.(D)I", this, __args);
            return __rm;
        }
        /// <summary>
        /// SetEnableSpeakerphone passes a single boolean by value.
        /// </summary>
        [global::Android.Runtime.Register ("setEnableSpeakerphone", "(Z)I", "GetSetEnableSpeakerphone_ZHandler")]
        public override unsafe int SetEnableSpeakerphone (bool enabled)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (enabled);
            var __rm = _members.InstanceMethods.InvokeAbstractInt32Method ("setEnableSpeakerphone.(Z)I", this, __args);
            return __rm;
        }
        /// <summary>
        /// This obsolete method takes a string and uses the same NewString and DeleteLocalRef
        /// pattern as SetAudioOptionParams.
        /// </summary>
        [global::System.Obsolete (@"deprecated")]
        [global::Android.Runtime.Register ("setEncryptionMode", "(Ljava/lang/String;)I", "GetSetEncryptionMode_Ljava_lang_String_Handler")]
        public override unsafe int SetEncryptionMode (string? encryptionMode)
        {
            IntPtr native_encryptionMode = global::Android.Runtime.JNIEnv.NewString (encryptionMode);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_encryptionMode);
                var __rm = _members.InstanceMethods.InvokeAbstractInt32Method ("setEncryptionMode.(Ljava/lang/String;)I", this, __args);
                return __rm;
            } finally {
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_encryptionMode);
            }
        }
        [global::System.Obsolete (@"deprecated")]
        [global::Android.Runtime.Register ("setEncryptionSecret", "(Ljava/lang/String;)I", "GetSetEncryptionSecret_Ljava_lang_String_Handler")]
        public override unsafe int SetEncryptionSecret (string? secret)
        {
            // secret is copied into a new Java string held through a local reference; the managed
            // string is not changed.
            IntPtr native_secret = global::Android.Runtime.JNIEnv.NewString (secret);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_secret);
                var __rm = _members.InstanceMethods.InvokeAbstractInt32Method ("setEncryptionSecret.(Ljava/lang/String;)I", this, __args);
                return __rm;
            } finally {
                // Deleting the local reference releases only this method's handle; the Java String
                // itself lives on if Java kept a reference to it.
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_secret);
            }
        }
        /// <summary>
        /// The five-parameter overload takes the strings provider, extension, key and value, with
        /// an ExtensionInfo object as the third argument.
        /// </summary>
        [global::Android.Runtime.Register ("setExtensionProperty", "(Ljava/lang/String;Ljava/lang/String;Lio/agora/rtc2/ExtensionInfo;Ljava/lang/String;Ljava/lang/String;)I", "GetSetExtensionProperty_Ljava_lang_String_Ljava_lang_String_Lio_agora_rtc2_ExtensionInfo_Ljava_lang_String_Ljava_lang_String_Handler")]
        public override unsafe int SetExtensionProperty (string? provider, string? extension, global::JalraLia.Xamarin.Android.ExtensionInfo? extensionInfo, string? key, string? value)
        {
            // All four Java strings are created up front, one local reference each, so the finally
            // can release every one of them.
            IntPtr native_provider = global::Android.Runtime.JNIEnv.NewString (provider);
            IntPtr native_extension = global::Android.Runtime.JNIEnv.NewString (extension);
            IntPtr native_key = global::Android.Runtime.JNIEnv.NewString (key);
            IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [5];
                __args [0] = new JniArgumentValue (native_provider);
                __args [1] = new JniArgumentValue (native_extension);
                // extensionInfo sits in slot 2, between extension and key, because that is its
                // position in the JNI signature.
                __args [2] = new JniArgumentValue ((extensionInfo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) extensionInfo).Handle);
                __args [3] = new JniArgumentValue (native_key);
                __args [4] = new JniArgumentValue (native_value);
                var __rm = _members.InstanceMethods.InvokeAbstractInt32Method ("setExtensionProperty.(Ljava/lang/String;Ljava/lang/String;Lio/agora/rtc2/ExtensionInfo;Ljava/lang/String;Ljava/lang/String;)I", this, __args);
                return __rm;
            } finally {
                // The finally deletes the four local references and then calls KeepAlive on
                // extensionInfo, so that object stays reachable until after the cleanup.
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_provider);
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_extension);
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_key);
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
                global::System.GC.KeepAlive (extensionInfo);
            }
        }
        /// <summary>
        /// This four-string overload has no object arguments, so its finally only deletes local
        /// references and needs no KeepAlive.
        /// </summary>
        [global::Android.Runtime.Register ("setExtensionProperty", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)I", "GetSetExtensionProperty_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
        public override unsafe int SetExtensionProperty (string? provider, string? extension, string? key, string? value)
        {
            IntPtr native_provider = global::Android.Runtime.JNIEnv.NewString (provider);
            IntPtr native_extension = global::Android.Runtime.JNIEnv.NewString (extension);
            IntPtr native_key = global::Android.Runtime.JNIEnv.NewString (key);
            IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [4];
                __args [0] = new JniArgumentValue (native_provider);
                __args [1] = new JniArgumentValue (native_extension);
                __args [2] = new JniArgumentValue (native_key);
                __args [3] = new JniArgumentValue (native_value);
                var __rm = _members.InstanceMethods.InvokeAbstractInt32Method ("setExtensionProperty.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)I", this, __args);
                return __rm;
            } finally {
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_provider);
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_extension);
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_key);
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
            }
        }
        /// <summary>
        /// This overload takes four strings plus a MediaSourceType as the fifth argument, so its
        /// finally needs both kinds of cleanup.
        /// </summary>
        [global::Android.Runtime.Register ("setExtensionProperty", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lio/agora/rtc2/Constants$MediaSourceType;)I", "GetSetExtensionProperty_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lio_agora_rtc2_Constants_MediaSourceType_Handler")]
        public override unsafe int SetExtensionProperty (string? provider, string? extension, string? key, string? value, global::JalraLia.Xamarin.Android.Constants.MediaSourceType? sourceType)
        {
            IntPtr native_provider = global::Android.Runtime.JNIEnv.NewString (provider);
            IntPtr native_extension = global::Android.Runtime.JNIEnv.NewString (extension);
            IntPtr native_key = global::Android.Runtime.JNIEnv.NewString (key);
            IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [5];
                __args [0] = new JniArgumentValue (native_provider);
                __args [1] = new JniArgumentValue (native_extension);
                __args [2] = new JniArgumentValue (native_key);
                __args [3] = new JniArgumentValue (native_value);
                // sourceType goes last, in slot 4, matching the final entry of the signature, and
                // a null value becomes a Java null.
                __args [4] = new JniArgumentValue ((sourceType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) sourceType).Handle);
                var __rm = _members.InstanceMethods.InvokeAbstractInt32Method ("setExtensionProperty.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lio/agora/rtc2/Constants$MediaSourceType;)I", this, __args);
                return __rm;
            } finally {
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_provider);
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_extension);
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_key);
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
                // Keeps sourceType reachable until after the call and the string cleanup above.
                global::System.GC.KeepAlive (sourceType);
            }
        }
    }
}
