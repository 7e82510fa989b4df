/*
 * Forwards engine setters and start calls from managed code to a Java object through JNI, with one
 * method for each Java overload. Each method finds its Java method by a name-plus-signature string
 * and packs its arguments into a stack buffer in signature order. It then makes a virtual call
 * through the shared _members.InstanceMethods accessor and returns the Java int unchanged. Wrapped
 * objects travel as their JNI handle or a null handle, while strings and int arrays are first
 * turned into temporary Java local references. A finally block frees those references and keeps
 * wrappers reachable until the call returns; methods taking only primitives or nothing need no
 * cleanup and have no try block.
 */
using System;

namespace JalraLia.Xamarin.Android {

    internal partial class RtcEngineInternalInvoker : RtcEngineInternal {
        /// <summary>
        /// The first two strings name the Java method and its JNI signature, here an int and an
        /// object reference in and an int out. The third names the handler the runtime uses when
        /// Java calls a managed override. All three have to stay in step with the Java declaration.
        /// </summary>
        [global::Android.Runtime.Register ("setRemoteVideoSubscriptionOptions", "(ILio/agora/rtc2/video/VideoSubscriptionOptions;)I", "GetSetRemoteVideoSubscriptionOptions_ILio_agora_rtc2_video_VideoSubscriptionOptions_Handler")]
        public override unsafe int SetRemoteVideoSubscriptionOptions (int uid, global::JalraLia.Xamarin.Android.Video.VideoSubscriptionOptions? options)
        {
            // The id is the Java name joined to the signature by a dot, and the accessor resolves
            // the Java method from this exact string. An edited name or signature must match the
            // Java declaration character for character, or resolution fails when the method is
            // first called.
            const string __id = "setRemoteVideoSubscriptionOptions.(ILio/agora/rtc2/video/VideoSubscriptionOptions;)I";
            // The try exists only so the finally can keep options reachable; no local references
            // are created here, so there is nothing to free.
            try {
                // stackalloc puts the argument slots on the stack, so a call makes no heap
                // allocation for them. The slot count must equal the number of parameters in the
                // signature, and slot order must follow it, with the int first.
                Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [2];
                __args [0] = new Java.Interop.JniArgumentValue (uid);
                // A null wrapper becomes a zero handle, which Java receives as null; otherwise the
                // wrapper's JNI handle is passed. The cast requires the argument to derive from
                // Java.Lang.Object.
                __args [1] = new Java.Interop.JniArgumentValue ((options == null) ? IntPtr.Zero : ((global::Java.Lang.Object) options).Handle);
                // The abstract invoke dispatches virtually on the Java object behind this, so
                // whichever Java implementation that object has runs. Its int result comes back
                // unchanged, and no result value is turned into an exception here.
                var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
                return __rm;
            } finally {
                // Once Handle has been read, nothing else uses options, so without KeepAlive the
                // wrapper could be collected or finalized while Java still uses its reference.
                // KeepAlive holds it until the call has returned, and because it sits in finally
                // this also applies when the call throws.
                GC.KeepAlive (options);
            }
        }

        /// <summary>
        /// Signature (IDD)I: an int and two doubles in, an int out.
        /// </summary>
        [global::Android.Runtime.Register ("setRemoteVoicePosition", "(IDD)I", "GetSetRemoteVoicePosition_IDDHandler")]
        public override unsafe int SetRemoteVoicePosition (int uid, double pan, double gain)
        {
            const string __id = "setRemoteVoicePosition.(IDD)I";
            // Only primitives are passed, so there is nothing to release or keep alive, and the
            // method has no try/finally.
            Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [3];
            __args [0] = new Java.Interop.JniArgumentValue (uid);
            // pan and gain are both 64-bit doubles, matching the two D entries. Because the two
            // slots share a type, swapping them would not fail and would silently swap their
            // meaning on the Java side.
            __args [1] = new Java.Interop.JniArgumentValue (pan);
            __args [2] = new Java.Interop.JniArgumentValue (gain);
            var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
            return __rm;
        }

        /// <summary>
        /// The $ in the signature marks a nested Java type. The scenario is passed as an object
        /// reference rather than an int, so the wrapper's handle goes across.
        /// </summary>
        [global::Android.Runtime.Register ("setScreenCaptureScenario", "(Lio/agora/rtc2/Constants$ScreenScenarioType;)I", "GetSetScreenCaptureScenario_Lio_agora_rtc2_Constants_ScreenScenarioType_Handler")]
        public override unsafe int SetScreenCaptureScenario (global::JalraLia.Xamarin.Android.Constants.ScreenScenarioType? screenScenario)
        {
            const string __id = "setScreenCaptureScenario.(Lio/agora/rtc2/Constants$ScreenScenarioType;)I";
            try {
                Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
                // A null scenario is not rejected here; Java simply receives a null reference.
                __args [0] = new Java.Interop.JniArgumentValue ((screenScenario == null) ? IntPtr.Zero : ((global::Java.Lang.Object) screenScenario).Handle);
                var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
                return __rm;
            } finally {
                GC.KeepAlive (screenScenario);
            }
        }

        [global::Android.Runtime.Register ("setSubscribeAudioAllowlist", "([I)I", "GetSetSubscribeAudioAllowlist_arrayIHandler")]
        public override unsafe int SetSubscribeAudioAllowlist (int[]? uidList)
        {
            const string __id = "setSubscribeAudioAllowlist.([I)I";
            // NewArray copies the managed elements into a new Java int[] and returns a local
            // reference to it. For example, {1001, 1002} becomes a Java array of length 2 holding
            // the same two values. It is created before the try, so if creation throws, the
            // finally is skipped and there is no reference to delete.
            IntPtr native_uidList = global::Android.Runtime.JNIEnv.NewArray (uidList);
            try {
                Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
                // Java receives the copy through its local reference, not the managed array
                // itself.
                __args [0] = new Java.Interop.JniArgumentValue (native_uidList);
                var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
                return __rm;
            } finally {
                // When uidList is null there is no managed array to copy back into, so both the
                // copy-back and the delete are skipped.
                if (uidList != null) {
                    // CopyArray writes the Java array's current contents back into uidList, so any
                    // element Java changed during the call shows up in the caller's array. If Java
                    // leaves {1001, 1002} untouched, the managed array ends up with the same
                    // values.
                    global::Android.Runtime.JNIEnv.CopyArray (native_uidList, uidList);
                    // The local reference is freed at once, so repeated calls on one thread do not
                    // pile up entries in the JNI local reference table.
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_uidList);
                }
                GC.KeepAlive (uidList);
            }
        }

        /// <summary>
        /// Same int-array marshaling as SetSubscribeAudioAllowlist; only the Java method name in
        /// the id differs.
        /// </summary>
        [global::Android.Runtime.Register ("setSubscribeAudioBlocklist", "([I)I", "GetSetSubscribeAudioBlocklist_arrayIHandler")]
        public override unsafe int SetSubscribeAudioBlocklist (int[]? uidList)
        {
            const string __id = "setSubscribeAudioBlocklist.([I)I";
            // As above, the Java copy is made outside the try, so the finally only ever runs once
            // the copy exists.
            IntPtr native_uidList = global::Android.Runtime.JNIEnv.NewArray (uidList);
            try {
                Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
                __args [0] = new Java.Interop.JniArgumentValue (native_uidList);
                var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
                return __rm;
            } finally {
                if (uidList != null) {
                    global::Android.Runtime.JNIEnv.CopyArray (native_uidList, uidList);
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_uidList);
                }
                GC.KeepAlive (uidList);
            }
        }

        [global::Android.Runtime.Register ("setSubscribeVideoAllowlist", "([I)I", "GetSetSubscribeVideoAllowlist_arrayIHandler")]
        public override unsafe int SetSubscribeVideoAllowlist (int[]? uidList)
        {
            const string __id = "setSubscribeVideoAllowlist.([I)I";
            // The copy-back in finally runs even when the Java call throws, so uidList still picks
            // up whatever Java left in the array.
            IntPtr native_uidList = global::Android.Runtime.JNIEnv.NewArray (uidList);
            try {
                Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
                __args [0] = new Java.Interop.JniArgumentValue (native_uidList);
                var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
                return __rm;
            } finally {
                if (uidList != null) {
                    global::Android.Runtime.JNIEnv.CopyArray (native_uidList, uidList);
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_uidList);
                }
                GC.KeepAlive (uidList);
            }
        }

        /// <summary>
        /// Last of the four list setters; any change to the array handling has to be repeated in
        /// all four.
        /// </summary>
        [global::Android.Runtime.Register ("setSubscribeVideoBlocklist", "([I)I", "GetSetSubscribeVideoBlocklist_arrayIHandler")]
        public override unsafe int SetSubscribeVideoBlocklist (int[]? uidList)
        {
            const string __id = "setSubscribeVideoBlocklist.([I)I";
            IntPtr native_uidList = global::Android.Runtime.JNIEnv.NewArray (uidList);
            try {
                Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
                __args [0] = new Java.Interop.JniArgumentValue (native_uidList);
                var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
                return __rm;
            } finally {
                if (uidList != null) {
                    global::Android.Runtime.JNIEnv.CopyArray (native_uidList, uidList);
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_uidList);
                }
                GC.KeepAlive (uidList);
            }
        }

        /// <summary>
        /// Z is a JNI boolean: enabled is passed as one, and the options object is passed as a
        /// handle.
        /// </summary>
        [global::Android.Runtime.Register ("setVideoDenoiserOptions", "(ZLio/agora/rtc2/video/VideoDenoiserOptions;)I", "GetSetVideoDenoiserOptions_ZLio_agora_rtc2_video_VideoDenoiserOptions_Handler")]
        public override unsafe int SetVideoDenoiserOptions (bool enabled, global::JalraLia.Xamarin.Android.Video.VideoDenoiserOptions? options)
        {
            const string __id = "setVideoDenoiserOptions.(ZLio/agora/rtc2/video/VideoDenoiserOptions;)I";
            try {
                Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [2];
                // The bool constructor of JniArgumentValue carries the flag as a JNI boolean,
                // which matches the Z in the signature.
                __args [0] = new Java.Interop.JniArgumentValue (enabled);
                __args [1] = new Java.Interop.JniArgumentValue ((options == null) ? IntPtr.Zero : ((global::Java.Lang.Object) options).Handle);
                var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
                return __rm;
            } finally {
                GC.KeepAlive (options);
            }
        }

        /// <summary>
        /// This overload adds a media source type. Java picks the target overload purely from the
        /// signature in the id, not from the managed parameter list.
        /// </summary>
        [global::Android.Runtime.Register ("setVideoDenoiserOptions", "(ZLio/agora/rtc2/video/VideoDenoiserOptions;Lio/agora/rtc2/Constants$MediaSourceType;)I", "GetSetVideoDenoiserOptions_ZLio_agora_rtc2_video_VideoDenoiserOptions_Lio_agora_rtc2_Constants_MediaSourceType_Handler")]
        public override unsafe int SetVideoDenoiserOptions (bool enabled, global::JalraLia.Xamarin.Android.Video.VideoDenoiserOptions? options, global::JalraLia.Xamarin.Android.Constants.MediaSourceType? sourceType)
        {
            const string __id = "setVideoDenoiserOptions.(ZLio/agora/rtc2/video/VideoDenoiserOptions;Lio/agora/rtc2/Constants$MediaSourceType;)I";
            try {
                Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [3];
                __args [0] = new Java.Interop.JniArgumentValue (enabled);
                __args [1] = new Java.Interop.JniArgumentValue ((options == null) ? IntPtr.Zero : ((global::Java.Lang.Object) options).Handle);
                // Each object argument is null-checked on its own, so any mix of null options and
                // null source type reaches Java as null references.
                __args [2] = new Java.Interop.JniArgumentValue ((sourceType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) sourceType).Handle);
                var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
                return __rm;
            } finally {
                // There is one KeepAlive for each wrapper whose handle went into the buffer.
                GC.KeepAlive (options);
                GC.KeepAlive (sourceType);
            }
        }

        /// <summary>
        /// One object argument, with the same null-to-zero conversion and keep-alive handling as
        /// the other configuration setters.
        /// </summary>
        [global::Android.Runtime.Register ("setVideoEncoderConfiguration", "(Lio/agora/rtc2/video/VideoEncoderConfiguration;)I", "GetSetVideoEncoderConfiguration_Lio_agora_rtc2_video_VideoEncoderConfiguration_Handler")]
        public override unsafe int SetVideoEncoderConfiguration (global::JalraLia.Xamarin.Android.Video.VideoEncoderConfiguration? config)
        {
            const string __id = "setVideoEncoderConfiguration.(Lio/agora/rtc2/video/VideoEncoderConfiguration;)I";
            try {
                Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
                // config's handle is read here and stays valid until the KeepAlive in the finally.
                __args [0] = new Java.Interop.JniArgumentValue ((config == null) ? IntPtr.Zero : ((global::Java.Lang.Object) config).Handle);
                var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
                return __rm;
            } finally {
                GC.KeepAlive (config);
            }
        }

        /// <summary>
        /// (IZ)I: an int profile and a boolean, filled into the slots in that order.
        /// </summary>
        [global::Android.Runtime.Register ("setVideoProfile", "(IZ)I", "GetSetVideoProfile_IZHandler")]
        public override unsafe int SetVideoProfile (int profile, bool swapWidthAndHeight)
        {
            const string __id = "setVideoProfile.(IZ)I";
            Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [2];
            __args [0] = new Java.Interop.JniArgumentValue (profile);
            __args [1] = new Java.Interop.JniArgumentValue (swapWidthAndHeight);
            var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
            return __rm;
        }

        /// <summary>
        /// (Z)I: a single boolean, so the buffer has one slot.
        /// </summary>
        [global::Android.Runtime.Register ("setVideoQualityParameters", "(Z)I", "GetSetVideoQualityParameters_ZHandler")]
        public override unsafe int SetVideoQualityParameters (bool preferFrameRateOverImageQuality)
        {
            const string __id = "setVideoQualityParameters.(Z)I";
            Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
            __args [0] = new Java.Interop.JniArgumentValue (preferFrameRateOverImageQuality);
            var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
            return __rm;
        }

        /// <summary>
        /// The scenario is again a nested Java type passed as an object reference.
        /// </summary>
        [global::Android.Runtime.Register ("setVideoScenario", "(Lio/agora/rtc2/Constants$VideoScenario;)I", "GetSetVideoScenario_Lio_agora_rtc2_Constants_VideoScenario_Handler")]
        public override unsafe int SetVideoScenario (global::JalraLia.Xamarin.Android.Constants.VideoScenario? scenarioType)
        {
            const string __id = "setVideoScenario.(Lio/agora/rtc2/Constants$VideoScenario;)I";
            try {
                Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
                // A null scenario reaches Java as a null reference.
                __args [0] = new Java.Interop.JniArgumentValue ((scenarioType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) scenarioType).Handle);
                var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
                return __rm;
            } finally {
                GC.KeepAlive (scenarioType);
            }
        }

        /// <summary>
        /// (III)I: three ints, passed in declaration order as preset, param1 and param2. All three
        /// share a type, so the order can only be checked against the Java declaration.
        /// </summary>
        [global::Android.Runtime.Register ("setVoiceBeautifierParameters", "(III)I", "GetSetVoiceBeautifierParameters_IIIHandler")]
        public override unsafe int SetVoiceBeautifierParameters (int preset, int param1, int param2)
        {
            const string __id = "setVoiceBeautifierParameters.(III)I";
            Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [3];
            __args [0] = new Java.Interop.JniArgumentValue (preset);
            __args [1] = new Java.Interop.JniArgumentValue (param1);
            __args [2] = new Java.Interop.JniArgumentValue (param2);
            var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
            return __rm;
        }

        /// <summary>
        /// (I)I: one int preset.
        /// </summary>
        [global::Android.Runtime.Register ("setVoiceBeautifierPreset", "(I)I", "GetSetVoiceBeautifierPreset_IHandler")]
        public override unsafe int SetVoiceBeautifierPreset (int preset)
        {
            const string __id = "setVoiceBeautifierPreset.(I)I";
            Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
            __args [0] = new Java.Interop.JniArgumentValue (preset);
            var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
            return __rm;
        }

        [global::Android.Runtime.Register ("setVoiceConversionParameters", "(III)I", "GetSetVoiceConversionParameters_IIIHandler")]
        public override unsafe int SetVoiceConversionParameters (int preset, int param1, int param2)
        {
            const string __id = "setVoiceConversionParameters.(III)I";
            // As with the beautifier parameters, a slot mix-up would not be caught, because every
            // slot is an int.
            Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [3];
            __args [0] = new Java.Interop.JniArgumentValue (preset);
            __args [1] = new Java.Interop.JniArgumentValue (param1);
            __args [2] = new Java.Interop.JniArgumentValue (param2);
            var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
            return __rm;
        }

        /// <summary>
        /// One-int counterpart of SetVoiceConversionParameters.
        /// </summary>
        [global::Android.Runtime.Register ("setVoiceConversionPreset", "(I)I", "GetSetVoiceConversionPreset_IHandler")]
        public override unsafe int SetVoiceConversionPreset (int preset)
        {
            const string __id = "setVoiceConversionPreset.(I)I";
            Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
            __args [0] = new Java.Interop.JniArgumentValue (preset);
            var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
            return __rm;
        }

        /// <summary>
        /// (ID)I: sound id as an int and volume as a double.
        /// </summary>
        [global::Android.Runtime.Register ("setVolumeOfEffect", "(ID)I", "GetSetVolumeOfEffect_IDHandler")]
        public override unsafe int SetVolumeOfEffect (int soundId, double volume)
        {
            const string __id = "setVolumeOfEffect.(ID)I";
            Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [2];
            __args [0] = new Java.Interop.JniArgumentValue (soundId);
            // volume goes across as a double to match D; passing an int constructor here would
            // break the match with the signature.
            __args [1] = new Java.Interop.JniArgumentValue (volume);
            var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
            return __rm;
        }

        /// <summary>
        /// setupLocalVideo and setupRemoteVideo share the canvas signature and differ only in the
        /// Java method name in the id.
        /// </summary>
        [global::Android.Runtime.Register ("setupLocalVideo", "(Lio/agora/rtc2/video/VideoCanvas;)I", "GetSetupLocalVideo_Lio_agora_rtc2_video_VideoCanvas_Handler")]
        public override unsafe int SetupLocalVideo (global::JalraLia.Xamarin.Android.Video.VideoCanvas? local)
        {
            const string __id = "setupLocalVideo.(Lio/agora/rtc2/video/VideoCanvas;)I";
            try {
                Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
                // A null canvas is passed through as a null reference rather than being rejected
                // here.
                __args [0] = new Java.Interop.JniArgumentValue ((local == null) ? IntPtr.Zero : ((global::Java.Lang.Object) local).Handle);
                var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
                return __rm;
            } finally {
                GC.KeepAlive (local);
            }
        }

        /// <summary>
        /// Remote counterpart of SetupLocalVideo, with identical marshaling.
        /// </summary>
        [global::Android.Runtime.Register ("setupRemoteVideo", "(Lio/agora/rtc2/video/VideoCanvas;)I", "GetSetupRemoteVideo_Lio_agora_rtc2_video_VideoCanvas_Handler")]
        public override unsafe int SetupRemoteVideo (global::JalraLia.Xamarin.Android.Video.VideoCanvas? remote)
        {
            const string __id = "setupRemoteVideo.(Lio/agora/rtc2/video/VideoCanvas;)I";
            try {
                Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
                __args [0] = new Java.Interop.JniArgumentValue ((remote == null) ? IntPtr.Zero : ((global::Java.Lang.Object) remote).Handle);
                var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
                return __rm;
            } finally {
                GC.KeepAlive (remote);
            }
        }

        /// <summary>
        /// (Ljava/lang/String;ZI)I: a Java string, a boolean and an int.
        /// </summary>
        [global::Android.Runtime.Register ("startAudioMixing", "(Ljava/lang/String;ZI)I", "GetStartAudioMixing_Ljava_lang_String_ZIHandler")]
        public override unsafe int StartAudioMixing (string? filePath, bool loopback, int cycle)
        {
            const string __id = "startAudioMixing.(Ljava/lang/String;ZI)I";
            // NewString creates a Java string holding the path's text and returns a local
            // reference. It is made before the try, so if it throws, the finally, which would have
            // nothing to delete yet, does not run.
            IntPtr native_filePath = global::Android.Runtime.JNIEnv.NewString (filePath);
            try {
                Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [3];
                // Java receives the Java string copy; the managed string itself is never handed
                // over, which is why it needs no KeepAlive.
                __args [0] = new Java.Interop.JniArgumentValue (native_filePath);
                __args [1] = new Java.Interop.JniArgumentValue (loopback);
                __args [2] = new Java.Interop.JniArgumentValue (cycle);
                var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
                return __rm;
            } finally {
                // The string's local reference is deleted after the call, whether the call
                // returned or threw.
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_filePath);
            }
        }

        [global::Android.Runtime.Register ("startAudioMixing", "(Ljava/lang/String;ZII)I", "GetStartAudioMixing_Ljava_lang_String_ZIIHandler")]
        public override unsafe int StartAudioMixing (string? filePath, bool loopback, int cycle, int startPos)
        {
            const string __id = "startAudioMixing.(Ljava/lang/String;ZII)I";
            IntPtr native_filePath = global::Android.Runtime.JNIEnv.NewString (filePath);
            try {
                Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [4];
                __args [0] = new Java.Interop.JniArgumentValue (native_filePath);
                __args [1] = new Java.Interop.JniArgumentValue (loopback);
                __args [2] = new Java.Interop.JniArgumentValue (cycle);
                // startPos fills a fourth slot, against three in the other StartAudioMixing
                // overload.
                __args [3] = new Java.Interop.JniArgumentValue (startPos);
                var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
                return __rm;
            } finally {
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_filePath);
            }
        }

        /// <summary>
        /// There are two startAudioRecording overloads, one taking a configuration object and one
        /// taking a path and quality. Each id names its own signature.
        /// </summary>
        [global::Android.Runtime.Register ("startAudioRecording", "(Lio/agora/rtc2/internal/AudioRecordingConfiguration;)I", "GetStartAudioRecording_Lio_agora_rtc2_internal_AudioRecordingConfiguration_Handler")]
        public override unsafe int StartAudioRecording (global::JalraLia.Xamarin.Android.Internal.AudioRecordingConfiguration? config)
        {
            const string __id = "startAudioRecording.(Lio/agora/rtc2/internal/AudioRecordingConfiguration;)I";
            try {
                Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
                // The configuration is passed as a handle and kept alive in the finally.
                __args [0] = new Java.Interop.JniArgumentValue ((config == null) ? IntPtr.Zero : ((global::Java.Lang.Object) config).Handle);
                var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
                return __rm;
            } finally {
                GC.KeepAlive (config);
            }
        }

        [global::Android.Runtime.Register ("startAudioRecording", "(Ljava/lang/String;I)I", "GetStartAudioRecording_Ljava_lang_String_IHandler")]
        public override unsafe int StartAudioRecording (string? filePath, int quality)
        {
            const string __id = "startAudioRecording.(Ljava/lang/String;I)I";
            // Same string handling as StartAudioMixing: create a local reference, pass it, delete
            // it in finally.
            IntPtr native_filePath = global::Android.Runtime.JNIEnv.NewString (filePath);
            try {
                Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [2];
                __args [0] = new Java.Interop.JniArgumentValue (native_filePath);
                __args [1] = new Java.Interop.JniArgumentValue (quality);
                var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
                return __rm;
            } finally {
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_filePath);
            }
        }

        /// <summary>
        /// Two object arguments, the source type and the capturer configuration, passed as handles
        /// in signature order.
        /// </summary>
        [global::Android.Runtime.Register ("startCameraCapture", "(Lio/agora/rtc2/Constants$VideoSourceType;Lio/agora/rtc2/video/CameraCapturerConfiguration;)I", "GetStartCameraCapture_Lio_agora_rtc2_Constants_VideoSourceType_Lio_agora_rtc2_video_CameraCapturerConfiguration_Handler")]
        public override unsafe int StartCameraCapture (global::JalraLia.Xamarin.Android.Constants.VideoSourceType? sourceType, global::JalraLia.Xamarin.Android.Video.CameraCapturerConfiguration? config)
        {
            const string __id = "startCameraCapture.(Lio/agora/rtc2/Constants$VideoSourceType;Lio/agora/rtc2/video/CameraCapturerConfiguration;)I";
            try {
                Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [2];
                // Each handle is null-checked separately, so either argument may reach Java as
                // null.
                __args [0] = new Java.Interop.JniArgumentValue ((sourceType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) sourceType).Handle);
                __args [1] = new Java.Interop.JniArgumentValue ((config == null) ? IntPtr.Zero : ((global::Java.Lang.Object) config).Handle);
                var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
                return __rm;
            } finally {
                // Both wrappers stay reachable until the call completes.
                GC.KeepAlive (sourceType);
                GC.KeepAlive (config);
            }
        }

        /// <summary>
        /// The method is marked obsolete, so managed callers get a compiler warning; it marshals
        /// exactly like StartOrUpdateChannelMediaRelay.
        /// </summary>
        [global::Android.Runtime.Register ("startChannelMediaRelay", "(Lio/agora/rtc2/video/ChannelMediaRelayConfiguration;)I", "GetStartChannelMediaRelay_Lio_agora_rtc2_video_ChannelMediaRelayConfiguration_Handler")]
        [global::System.Obsolete ("deprecated")]
        public override unsafe int StartChannelMediaRelay (global::JalraLia.Xamarin.Android.Video.ChannelMediaRelayConfiguration? channelMediaRelayConfiguration)
        {
            const string __id = "startChannelMediaRelay.(Lio/agora/rtc2/video/ChannelMediaRelayConfiguration;)I";
            try {
                Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
                __args [0] = new Java.Interop.JniArgumentValue ((channelMediaRelayConfiguration == null) ? IntPtr.Zero : ((global::Java.Lang.Object) channelMediaRelayConfiguration).Handle);
                var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
                return __rm;
            } finally {
                GC.KeepAlive (channelMediaRelayConfiguration);
            }
        }

        /// <summary>
        /// This call mixes all three argument kinds: an interface handle, a string local reference
        /// and an object handle.
        /// </summary>
        [global::Android.Runtime.Register ("startDirectCdnStreaming", "(Lio/agora/rtc2/IDirectCdnStreamingEventHandler;Ljava/lang/String;Lio/agora/rtc2/DirectCdnStreamingMediaOptions;)I", "GetStartDirectCdnStreaming_Lio_agora_rtc2_IDirectCdnStreamingEventHandler_Ljava_lang_String_Lio_agora_rtc2_DirectCdnStreamingMediaOptions_Handler")]
        public override unsafe int StartDirectCdnStreaming (global::JalraLia.Xamarin.Android.IDirectCdnStreamingEventHandler? eventHandler, string? publishUrl, global::JalraLia.Xamarin.Android.DirectCdnStreamingMediaOptions? options)
        {
            const string __id = "startDirectCdnStreaming.(Lio/agora/rtc2/IDirectCdnStreamingEventHandler;Ljava/lang/String;Lio/agora/rtc2/DirectCdnStreamingMediaOptions;)I";
            // The URL's Java string is created before the try, so any failure from here on still
            // reaches the finally that deletes it.
            IntPtr native_publishUrl = global::Android.Runtime.JNIEnv.NewString (publishUrl);
            try {
                Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [3];
                // The cast from the interface to Java.Lang.Object only succeeds for
                // implementations that derive from it. Any other implementation throws
                // InvalidCastException before the Java call, and the finally still deletes
                // native_publishUrl.
                __args [0] = new Java.Interop.JniArgumentValue ((eventHandler == null) ? IntPtr.Zero : ((global::Java.Lang.Object) eventHandler).Handle);
                __args [1] = new Java.Interop.JniArgumentValue (native_publishUrl);
                __args [2] = new Java.Interop.JniArgumentValue ((options == null) ? IntPtr.Zero : ((global::Java.Lang.Object) options).Handle);
                var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
                return __rm;
            } finally {
                // Cleanup covers both kinds of argument: the string's local reference is deleted,
                // and the two wrappers are kept alive.
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_publishUrl);
                GC.KeepAlive (eventHandler);
                GC.KeepAlive (options);
            }
        }

        /// <summary>
        /// With no arguments there is no buffer at all.
        /// </summary>
        [global::Android.Runtime.Register ("startEchoTest", "()I", "GetStartEchoTestHandler")]
        [global::System.Obsolete ("deprecated")]
        public override unsafe int StartEchoTest ()
        {
            const string __id = "startEchoTest.()I";
            // null is passed as the argument pointer, matching the empty () in the signature.
            var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
            return __rm;
        }

        /// <summary>
        /// Chosen by (I)I, this overload takes an interval in seconds and passes it as a plain int.
        /// </summary>
        [global::Android.Runtime.Register ("startEchoTest", "(I)I", "GetStartEchoTest_IHandler")]
        [global::System.Obsolete ("deprecated")]
        public override unsafe int StartEchoTest (int intervalInSeconds)
        {
            const string __id = "startEchoTest.(I)I";
            Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
            __args [0] = new Java.Interop.JniArgumentValue (intervalInSeconds);
            var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
            return __rm;
        }

        /// <summary>
        /// The three startEchoTest overloads share one Java name and differ only in signature. This
        /// one takes a configuration object and, unlike the other two, is not marked obsolete.
        /// </summary>
        [global::Android.Runtime.Register ("startEchoTest", "(Lio/agora/rtc2/EchoTestConfiguration;)I", "GetStartEchoTest_Lio_agora_rtc2_EchoTestConfiguration_Handler")]
        public override unsafe int StartEchoTest (global::JalraLia.Xamarin.Android.EchoTestConfiguration? config)
        {
            const string __id = "startEchoTest.(Lio/agora/rtc2/EchoTestConfiguration;)I";
            try {
                Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
                __args [0] = new Java.Interop.JniArgumentValue ((config == null) ? IntPtr.Zero : ((global::Java.Lang.Object) config).Handle);
                var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
                return __rm;
            } finally {
                GC.KeepAlive (config);
            }
        }

        /// <summary>
        /// Single configuration object, handled as a nullable handle with keep-alive.
        /// </summary>
        [global::Android.Runtime.Register ("startLastmileProbeTest", "(Lio/agora/rtc2/internal/LastmileProbeConfig;)I", "GetStartLastmileProbeTest_Lio_agora_rtc2_internal_LastmileProbeConfig_Handler")]
        public override unsafe int StartLastmileProbeTest (global::JalraLia.Xamarin.Android.Internal.LastmileProbeConfig? config)
        {
            const string __id = "startLastmileProbeTest.(Lio/agora/rtc2/internal/LastmileProbeConfig;)I";
            try {
                Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
                __args [0] = new Java.Interop.JniArgumentValue ((config == null) ? IntPtr.Zero : ((global::Java.Lang.Object) config).Handle);
                var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
                return __rm;
            } finally {
                GC.KeepAlive (config);
            }
        }

        /// <summary>
        /// Same one-object pattern; only the Java method name and parameter type differ.
        /// </summary>
        [global::Android.Runtime.Register ("startLocalVideoTranscoder", "(Lio/agora/rtc2/LocalTranscoderConfiguration;)I", "GetStartLocalVideoTranscoder_Lio_agora_rtc2_LocalTranscoderConfiguration_Handler")]
        public override unsafe int StartLocalVideoTranscoder (global::JalraLia.Xamarin.Android.LocalTranscoderConfiguration? config)
        {
            const string __id = "startLocalVideoTranscoder.(Lio/agora/rtc2/LocalTranscoderConfiguration;)I";
            try {
                Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
                __args [0] = new Java.Interop.JniArgumentValue ((config == null) ? IntPtr.Zero : ((global::Java.Lang.Object) config).Handle);
                var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
                return __rm;
            } finally {
                GC.KeepAlive (config);
            }
        }

        /// <summary>
        /// A call with no arguments, like the parameterless StartPreview below.
        /// </summary>
        [global::Android.Runtime.Register ("startMediaRenderingTracing", "()I", "GetStartMediaRenderingTracingHandler")]
        public override unsafe int StartMediaRenderingTracing ()
        {
            const string __id = "startMediaRenderingTracing.()I";
            var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
            return __rm;
        }

        /// <summary>
        /// Same signature shape as StartChannelMediaRelay; only the Java method name differs.
        /// </summary>
        [global::Android.Runtime.Register ("startOrUpdateChannelMediaRelay", "(Lio/agora/rtc2/video/ChannelMediaRelayConfiguration;)I", "GetStartOrUpdateChannelMediaRelay_Lio_agora_rtc2_video_ChannelMediaRelayConfiguration_Handler")]
        public override unsafe int StartOrUpdateChannelMediaRelay (global::JalraLia.Xamarin.Android.Video.ChannelMediaRelayConfiguration? channelMediaRelayConfiguration)
        {
            const string __id = "startOrUpdateChannelMediaRelay.(Lio/agora/rtc2/video/ChannelMediaRelayConfiguration;)I";
            try {
                Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
                __args [0] = new Java.Interop.JniArgumentValue ((channelMediaRelayConfiguration == null) ? IntPtr.Zero : ((global::Java.Lang.Object) channelMediaRelayConfiguration).Handle);
                var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
                return __rm;
            } finally {
                GC.KeepAlive (channelMediaRelayConfiguration);
            }
        }

        /// <summary>
        /// There are two StartPreview overloads: this one passes no arguments, and the next passes
        /// a source type.
        /// </summary>
        [global::Android.Runtime.Register ("startPreview", "()I", "GetStartPreviewHandler")]
        public override unsafe int StartPreview ()
        {
            const string __id = "startPreview.()I";
            var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
            return __rm;
        }

        /// <summary>
        /// The source type is passed as an object handle, and a null one reaches Java as null.
        /// </summary>
        [global::Android.Runtime.Register ("startPreview", "(Lio/agora/rtc2/Constants$VideoSourceType;)I", "GetStartPreview_Lio_agora_rtc2_Constants_VideoSourceType_Handler")]
        public override unsafe int StartPreview (global::JalraLia.Xamarin.Android.Constants.VideoSourceType? sourceType)
        {
            const string __id = "startPreview.(Lio/agora/rtc2/Constants$VideoSourceType;)I";
            try {
                Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
                __args [0] = new Java.Interop.JniArgumentValue ((sourceType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) sourceType).Handle);
                var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
                return __rm;
            } finally {
                GC.KeepAlive (sourceType);
            }
        }

        /// <summary>
        /// (I)I: one int interval.
        /// </summary>
        [global::Android.Runtime.Register ("startRecordingDeviceTest", "(I)I", "GetStartRecordingDeviceTest_IHandler")]
        public override unsafe int StartRecordingDeviceTest (int indicationInterval)
        {
            const string __id = "startRecordingDeviceTest.(I)I";
            Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
            __args [0] = new Java.Interop.JniArgumentValue (indicationInterval);
            // As everywhere in this class, the Java int result is returned without any check or
            // mapping.
            var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
            return __rm;
        }

    }
}
