/*
 * Forwards each managed override of the engine API across JNI to the matching abstract Java method
 * on the wrapped peer, and returns the Java result unchanged. Each method packs its arguments into
 * a stack buffer of JniArgumentValue in the order of the JNI signature. It then calls through
 * _members.InstanceMethods with a "name.signature" key that must agree with its Register
 * attribute. Object arguments travel as their Handle, or IntPtr.Zero for null, and are kept alive
 * until the call returns. String arguments become Java local references that finally blocks
 * delete, and string results take over the returned local reference.
 */
using JalraLia.Xamarin.Android.Internal;
using JalraLia.Xamarin.Android.Video;
using Android.OS;
using Android.Runtime;
using Java.Interop;
using System;


namespace JalraLia.Xamarin.Android
{
    internal partial class RtcEngineExInvoker
    {
        /// <summary>
        /// The Register attribute ties this override to the Java method name and JNI signature, and
        /// names the handler getter the binding runtime uses for overrides. A signature of
        /// (Lio/agora/rtc2/AgoraMediaRecorder;)V means one object parameter and a void return,
        /// which is why InvokeAbstractVoidMethod is used below.
        /// </summary>
        [Register("destroyMediaRecorder", "(Lio/agora/rtc2/AgoraMediaRecorder;)V", "GetDestroyMediaRecorder_Lio_agora_rtc2_AgoraMediaRecorder_Handler")]
        public override unsafe void DestroyMediaRecorder(AgoraMediaRecorder mediaRecorder)
        {
            try
            {
                // stackalloc puts the argument buffer on this frame, so no heap allocation happens
                // and nothing needs freeing. Its length must equal the parameter count in the
                // signature, one slot here.
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                // A null recorder becomes IntPtr.Zero, which Java receives as null, so no
                // NullReferenceException comes from reading Handle.
                args[0] = new JniArgumentValue(mediaRecorder == null ? IntPtr.Zero : mediaRecorder.Handle);
                // The key is the Java name, a dot, then the exact JNI signature. The member table
                // resolves the method ID from it, so it must match the Register attribute
                // character for character or the lookup fails at call time.
                _members.InstanceMethods.InvokeAbstractVoidMethod("destroyMediaRecorder.(Lio/agora/rtc2/AgoraMediaRecorder;)V", this, args);
            }
            finally
            {
                // Once Handle has been read, nothing in this method refers to mediaRecorder any
                // more. Without KeepAlive the wrapper could be collected, and its Java reference
                // released, while Java is still using the raw handle.
                GC.KeepAlive(mediaRecorder);
            }
        }

        [Register("disableAudio", "()I", "GetDisableAudioHandler")]
        public override unsafe int DisableAudio() { return _members.InstanceMethods.InvokeAbstractInt32Method("disableAudio.()I", this, null); }

        [Register("disableAudioSpectrumMonitor", "()I", "GetDisableAudioSpectrumMonitorHandler")]
        public override unsafe int DisableAudioSpectrumMonitor() { return _members.InstanceMethods.InvokeAbstractInt32Method("disableAudioSpectrumMonitor.()I", this, null); }

        [Register("disableVideo", "()I", "GetDisableVideoHandler")]
        public override unsafe int DisableVideo() { return _members.InstanceMethods.InvokeAbstractInt32Method("disableVideo.()I", this, null); }

        [Register("enableAudio", "()I", "GetEnableAudioHandler")]
        public override unsafe int EnableAudio() { return _members.InstanceMethods.InvokeAbstractInt32Method("enableAudio.()I", this, null); }

        /// <summary>
        /// Obsolete only makes callers get a compiler warning. The call is still forwarded to Java
        /// exactly like the other members.
        /// </summary>
        [Obsolete("deprecated")]
        [Register("enableAudioQualityIndication", "(Z)I", "GetEnableAudioQualityIndication_ZHandler")]
        public override unsafe int EnableAudioQualityIndication(bool enabled)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            // The managed bool is marshalled as a JNI boolean, matching the Z in the signature
            // (Z)I.
            args[0] = new JniArgumentValue(enabled);
            return _members.InstanceMethods.InvokeAbstractInt32Method("enableAudioQualityIndication.(Z)I", this, args);
        }

        [Register("enableAudioSpectrumMonitor", "(I)I", "GetEnableAudioSpectrumMonitor_IHandler")]
        public override unsafe int EnableAudioSpectrumMonitor(int intervalInMS)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            // intervalInMS is passed unchanged. No range check happens on this side, so any limits
            // are applied only by the Java implementation.
            args[0] = new JniArgumentValue(intervalInMS);
            return _members.InstanceMethods.InvokeAbstractInt32Method("enableAudioSpectrumMonitor.(I)I", this, args);
        }

        [Register("enableAudioVolumeIndication", "(IIZ)I", "GetEnableAudioVolumeIndication_IIZHandler")]
        public override unsafe int EnableAudioVolumeIndication(int interval, int smooth, bool reportVad)
        {
            // Three slots for the signature (IIZ)I. The order must stay interval, smooth,
            // reportVad, because swapping the two ints would still compile and would silently pass
            // each value into the other's slot.
            JniArgumentValue* args = stackalloc JniArgumentValue[3];
            args[0] = new JniArgumentValue(interval);
            args[1] = new JniArgumentValue(smooth);
            args[2] = new JniArgumentValue(reportVad);
            return _members.InstanceMethods.InvokeAbstractInt32Method("enableAudioVolumeIndication.(IIZ)I", this, args);
        }

        [Register("enableContentInspect", "(ZLio/agora/rtc2/video/ContentInspectConfig;)I", "GetEnableContentInspect_ZLio_agora_rtc2_video_ContentInspectConfig_Handler")]
        public override unsafe int EnableContentInspect(bool enabled, ContentInspectConfig config)
        {
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(enabled);
                // The config object travels as its Java handle, and null becomes a Java null. The
                // try/finally keeps config reachable until Java returns.
                args[1] = new JniArgumentValue(config == null ? IntPtr.Zero : config.Handle);
                return _members.InstanceMethods.InvokeAbstractInt32Method("enableContentInspect.(ZLio/agora/rtc2/video/ContentInspectConfig;)I", this, args);
            }
            finally
            {
                GC.KeepAlive(config);
            }
        }

        /// <summary>
        /// trackId and enabled fill the slots in signature order (IZ), the int first and the
        /// boolean second.
        /// </summary>
        [Register("enableCustomAudioLocalPlayback", "(IZ)I", "GetEnableCustomAudioLocalPlayback_IZHandler")]
        public override unsafe int EnableCustomAudioLocalPlayback(int trackId, bool enabled)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[2];
            args[0] = new JniArgumentValue(trackId);
            args[1] = new JniArgumentValue(enabled);
            return _members.InstanceMethods.InvokeAbstractInt32Method("enableCustomAudioLocalPlayback.(IZ)I", this, args);
        }

        [Obsolete("deprecated")]
        [Register("enableDualStreamMode", "(Z)I", "GetEnableDualStreamMode_ZHandler")]
        public override unsafe int EnableDualStreamMode(bool enabled)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(enabled);
            return _members.InstanceMethods.InvokeAbstractInt32Method("enableDualStreamMode.(Z)I", this, args);
        }

        /// <summary>
        /// This overload shares its Java name with the single-argument one above. Only the JNI
        /// signature in the key tells the two apart, so each key must carry its own full signature.
        /// </summary>
        [Obsolete("deprecated")]
        [Register("enableDualStreamMode", "(ZLio/agora/rtc2/SimulcastStreamConfig;)I", "GetEnableDualStreamMode_ZLio_agora_rtc2_SimulcastStreamConfig_Handler")]
        public override unsafe int EnableDualStreamMode(bool enabled, SimulcastStreamConfig streamConfig)
        {
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(enabled);
                // A null streamConfig is sent as Java null rather than rejected here.
                args[1] = new JniArgumentValue(streamConfig == null ? IntPtr.Zero : streamConfig.Handle);
                return _members.InstanceMethods.InvokeAbstractInt32Method("enableDualStreamMode.(ZLio/agora/rtc2/SimulcastStreamConfig;)I", this, args);
            }
            finally
            {
                GC.KeepAlive(streamConfig);
            }
        }

        [Register("enableEncryption", "(ZLio/agora/rtc2/internal/EncryptionConfig;)I", "GetEnableEncryption_ZLio_agora_rtc2_internal_EncryptionConfig_Handler")]
        public override unsafe int EnableEncryption(bool enabled, EncryptionConfig config)
        {
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(enabled);
                // Same pattern as the other object arguments: handle or Java null, with config
                // kept alive in finally.
                args[1] = new JniArgumentValue(config == null ? IntPtr.Zero : config.Handle);
                return _members.InstanceMethods.InvokeAbstractInt32Method("enableEncryption.(ZLio/agora/rtc2/internal/EncryptionConfig;)I", this, args);
            }
            finally
            {
                GC.KeepAlive(config);
            }
        }

        [Register("enableExtension", "(Ljava/lang/String;Ljava/lang/String;Z)I", "GetEnableExtension_Ljava_lang_String_Ljava_lang_String_ZHandler")]
        public override unsafe int EnableExtension(string provider, string @extension, bool enable)
        {
            // NewString creates Java local references before the try, and the finally releases
            // them whether or not the Java call throws. Local references otherwise build up until
            // the native frame returns, so repeated calls from one long-lived native frame could
            // fill the local reference table.
            IntPtr nativeProvider = JNIEnv.NewString(provider);
            IntPtr nativeExtension = JNIEnv.NewString(@extension);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[3];
                args[0] = new JniArgumentValue(nativeProvider);
                args[1] = new JniArgumentValue(nativeExtension);
                // The boolean comes after the two strings here, matching
                // (Ljava/lang/String;Ljava/lang/String;Z)I.
                args[2] = new JniArgumentValue(enable);
                return _members.InstanceMethods.InvokeAbstractInt32Method("enableExtension.(Ljava/lang/String;Ljava/lang/String;Z)I", this, args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeProvider);
                JNIEnv.DeleteLocalRef(nativeExtension);
            }
        }
        
        [Register("enableExtension", "(Ljava/lang/String;Ljava/lang/String;ZLio/agora/rtc2/Constants$MediaSourceType;)I", "GetEnableExtension_Ljava_lang_String_Ljava_lang_String_ZLio_agora_rtc2_Constants_MediaSourceType_Handler")]
        public override unsafe int EnableExtension(string provider, string @extension, bool enable, Constants.MediaSourceType sourceType)
        {
            // As in the three-argument overload, provider and extension are turned into Java
            // strings that the finally deletes.
            IntPtr nativeProvider = JNIEnv.NewString(provider);
            IntPtr nativeExtension = JNIEnv.NewString(@extension);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[4];
                args[0] = new JniArgumentValue(nativeProvider);
                args[1] = new JniArgumentValue(nativeExtension);
                args[2] = new JniArgumentValue(enable);
                // MediaSourceType is a Java object rather than an int, so it is passed by handle,
                // and a null sourceType reaches Java as null.
                args[3] = new JniArgumentValue(sourceType == null ? IntPtr.Zero : sourceType.Handle);
                return _members.InstanceMethods.InvokeAbstractInt32Method("enableExtension.(Ljava/lang/String;Ljava/lang/String;ZLio/agora/rtc2/Constants$MediaSourceType;)I", this, args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeProvider);
                JNIEnv.DeleteLocalRef(nativeExtension);
                // The string handles belong to this method and are deleted explicitly. sourceType
                // is a managed wrapper, so it only needs to stay reachable until the Java call has
                // finished with its handle.
                GC.KeepAlive(sourceType);
            }
        }
        /// <summary>
        /// In this overload the ExtensionInfo comes before the boolean. The argument order
        /// therefore differs from the MediaSourceType overload, where the extra object is last.
        /// </summary>
        [Register("enableExtension", "(Ljava/lang/String;Ljava/lang/String;Lio/agora/rtc2/ExtensionInfo;Z)I", "GetEnableExtension_Ljava_lang_String_Ljava_lang_String_Lio_agora_rtc2_ExtensionInfo_ZHandler")]
        public override unsafe int EnableExtension(string provider, string @extension, ExtensionInfo extensionInfo, bool enable)
        {
            IntPtr nativeProvider = JNIEnv.NewString(provider);
            IntPtr nativeExtension = JNIEnv.NewString(@extension);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[4];
                args[0] = new JniArgumentValue(nativeProvider);
                args[1] = new JniArgumentValue(nativeExtension);
                // The third slot holds the ExtensionInfo handle, or Java null, matching its
                // position in the signature.
                args[2] = new JniArgumentValue(extensionInfo == null ? IntPtr.Zero : extensionInfo.Handle);
                args[3] = new JniArgumentValue(enable);
                return _members.InstanceMethods.InvokeAbstractInt32Method("enableExtension.(Ljava/lang/String;Ljava/lang/String;Lio/agora/rtc2/ExtensionInfo;Z)I", this, args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeProvider);
                JNIEnv.DeleteLocalRef(nativeExtension);
                // Both local string references are released, and extensionInfo is kept alive so
                // its handle stays valid throughout the Java call.
                GC.KeepAlive(extensionInfo);
            }
        }

        [Register("enableExternalAudioSourceLocalPlayback", "(Z)I", "GetEnableExternalAudioSourceLocalPlayback_ZHandler")]
        public override unsafe int EnableExternalAudioSourceLocalPlayback(bool enabled)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(enabled);
            return _members.InstanceMethods.InvokeAbstractInt32Method("enableExternalAudioSourceLocalPlayback.(Z)I", this, args);
        }

        [Register("enableFaceDetection", "(Z)I", "GetEnableFaceDetection_ZHandler")]
        public override unsafe int EnableFaceDetection(bool enabled)
        {
            // One boolean slot, matching (Z)I. The int result is returned as Java produced it.
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(enabled);
            return _members.InstanceMethods.InvokeAbstractInt32Method("enableFaceDetection.(Z)I", this, args);
        }


        [Obsolete("deprecated")]
        [Register("enableHighPerfWifiMode", "(Z)Z", "GetEnableHighPerfWifiMode_ZHandler")]
        public override unsafe bool EnableHighPerfWifiMode(bool enable)
        {
            // Unlike the int-returning members, this one maps to a Java method returning boolean
            // (Z). It therefore goes through InvokeAbstractBooleanMethod and returns a managed
            // bool.
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(enable);
            return _members.InstanceMethods.InvokeAbstractBooleanMethod("enableHighPerfWifiMode.(Z)Z", this, args);
        }

        [Register("enableInEarMonitoring", "(Z)I", "GetEnableInEarMonitoring_ZHandler")]
        public override unsafe int EnableInEarMonitoring(bool enabled)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(enabled);
            return _members.InstanceMethods.InvokeAbstractInt32Method("enableInEarMonitoring.(Z)I", this, args);
        }

        [Register("enableInEarMonitoring", "(ZI)I", "GetEnableInEarMonitoring_ZIHandler")]
        public override unsafe int EnableInEarMonitoring(bool enabled, int includeAudioFilters)
        {
            // Two slots for (ZI)I. includeAudioFilters passes through unchanged as an int, with no
            // interpretation on this side.
            JniArgumentValue* args = stackalloc JniArgumentValue[2];
            args[0] = new JniArgumentValue(enabled);
            args[1] = new JniArgumentValue(includeAudioFilters);
            return _members.InstanceMethods.InvokeAbstractInt32Method("enableInEarMonitoring.(ZI)I", this, args);
        }

        [Register("enableInstantMediaRendering", "()I", "GetEnableInstantMediaRenderingHandler")]
        public override unsafe int EnableInstantMediaRendering() { return _members.InstanceMethods.InvokeAbstractInt32Method("enableInstantMediaRendering.()I", this, null); }

        [Register("enableLocalAudio", "(Z)I", "GetEnableLocalAudio_ZHandler")]
        public override unsafe int EnableLocalAudio(bool enabled)
        {
            // The enabled flag is the only argument and occupies slot 0.
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(enabled);
            return _members.InstanceMethods.InvokeAbstractInt32Method("enableLocalAudio.(Z)I", this, args);
        }

        [Register("enableLocalVideo", "(Z)I", "GetEnableLocalVideo_ZHandler")]
        public override unsafe int EnableLocalVideo(bool enabled)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(enabled);
            return _members.InstanceMethods.InvokeAbstractInt32Method("enableLocalVideo.(Z)I", this, args);
        }

        [Register("enableSoundPositionIndication", "(Z)I", "GetEnableSoundPositionIndication_ZHandler")]
        public override unsafe int EnableSoundPositionIndication(bool enabled)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(enabled);
            return _members.InstanceMethods.InvokeAbstractInt32Method("enableSoundPositionIndication.(Z)I", this, args);
        }

        [Register("enableSpatialAudio", "(Z)I", "GetEnableSpatialAudio_ZHandler")]
        public override unsafe int EnableSpatialAudio(bool enabled)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(enabled);
            return _members.InstanceMethods.InvokeAbstractInt32Method("enableSpatialAudio.(Z)I", this, args);
        }

        [Register("enableVideo", "()I", "GetEnableVideoHandler")]
        public override unsafe int EnableVideo() { return _members.InstanceMethods.InvokeAbstractInt32Method("enableVideo.()I", this, null); }

        [Register("enableVideoImageSource", "(ZLio/agora/rtc2/video/ImageTrackOptions;)I", "GetEnableVideoImageSource_ZLio_agora_rtc2_video_ImageTrackOptions_Handler")]
        public override unsafe int EnableVideoImageSource(bool enabled, ImageTrackOptions options)
        {
            try
            {
                // enabled and the options handle fill two slots in signature order, with a null
                // options object passed as Java null.
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(enabled);
                args[1] = new JniArgumentValue(options == null ? IntPtr.Zero : options.Handle);
                return _members.InstanceMethods.InvokeAbstractInt32Method("enableVideoImageSource.(ZLio/agora/rtc2/video/ImageTrackOptions;)I", this, args);
            }
            finally
            {
                GC.KeepAlive(options);
            }
        }

        [Register("enableVirtualBackground", "(ZLio/agora/rtc2/video/VirtualBackgroundSource;Lio/agora/rtc2/video/SegmentationProperty;)I", "GetEnableVirtualBackground_ZLio_agora_rtc2_video_VirtualBackgroundSource_Lio_agora_rtc2_video_SegmentationProperty_Handler")]
        public override unsafe int EnableVirtualBackground(bool enabled, VirtualBackgroundSource backgroundSource, SegmentationProperty segproperty)
        {
            try
            {
                // Three slots for enabled, backgroundSource and segproperty. Each object may be
                // null independently and becomes Java null on its own.
                JniArgumentValue* args = stackalloc JniArgumentValue[3];
                args[0] = new JniArgumentValue(enabled);
                args[1] = new JniArgumentValue(backgroundSource == null ? IntPtr.Zero : backgroundSource.Handle);
                args[2] = new JniArgumentValue(segproperty == null ? IntPtr.Zero : segproperty.Handle);
                return _members.InstanceMethods.InvokeAbstractInt32Method("enableVirtualBackground.(ZLio/agora/rtc2/video/VirtualBackgroundSource;Lio/agora/rtc2/video/SegmentationProperty;)I", this, args);
            }
            finally
            {
                // Each handle was read separately, so each wrapper needs its own KeepAlive. If one
                // were missing, that object alone could be collected mid-call.
                GC.KeepAlive(backgroundSource);
                GC.KeepAlive(segproperty);
            }
        }
        [Register("enableVirtualBackground", "(ZLio/agora/rtc2/video/VirtualBackgroundSource;Lio/agora/rtc2/video/SegmentationProperty;Lio/agora/rtc2/Constants$MediaSourceType;)I", "GetEnableVirtualBackground_ZLio_agora_rtc2_video_VirtualBackgroundSource_Lio_agora_rtc2_video_SegmentationProperty_Lio_agora_rtc2_Constants_MediaSourceType_Handler")]
        public override unsafe int EnableVirtualBackground(bool enabled, VirtualBackgroundSource backgroundSource, SegmentationProperty segproperty, Constants.MediaSourceType sourceType)
        {
            try
            {
                // Same as the three-argument overload plus a trailing MediaSourceType handle, four
                // slots in all. The key's signature must list the extra object last to find this
                // overload.
                JniArgumentValue* args = stackalloc JniArgumentValue[4];
                args[0] = new JniArgumentValue(enabled);
                args[1] = new JniArgumentValue(backgroundSource == null ? IntPtr.Zero : backgroundSource.Handle);
                args[2] = new JniArgumentValue(segproperty == null ? IntPtr.Zero : segproperty.Handle);
                args[3] = new JniArgumentValue(sourceType == null ? IntPtr.Zero : sourceType.Handle);
                return _members.InstanceMethods.InvokeAbstractInt32Method("enableVirtualBackground.(ZLio/agora/rtc2/video/VirtualBackgroundSource;Lio/agora/rtc2/video/SegmentationProperty;Lio/agora/rtc2/Constants$MediaSourceType;)I", this, args);
            }
            finally
            {
                // All three object wrappers stay reachable until after the Java call returns.
                GC.KeepAlive(backgroundSource);
                GC.KeepAlive(segproperty);
                GC.KeepAlive(sourceType);
            }
        }
        [Register("enableWebSdkInteroperability", "(Z)I", "GetEnableWebSdkInteroperability_ZHandler")]
        public override unsafe int EnableWebSdkInteroperability(bool enabled)
        {
            // Single boolean argument forwarded as Z, with the int result passed back.
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(enabled);
            return _members.InstanceMethods.InvokeAbstractInt32Method("enableWebSdkInteroperability.(Z)I", this, args);
        }

        [Register("enableWirelessAccelerate", "(Z)I", "GetEnableWirelessAccelerate_ZHandler")]
        public override unsafe int EnableWirelessAccelerate(bool enabled)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(enabled);
            return _members.InstanceMethods.InvokeAbstractInt32Method("enableWirelessAccelerate.(Z)I", this, args);
        }


        [Register("getEffectCurrentPosition", "(I)I", "GetGetEffectCurrentPosition_IHandler")]
        public override unsafe int GetEffectCurrentPosition(int soundId)
        {
            // soundId is passed unchanged as a JNI int. The result is the Java int, with no unit
            // conversion here.
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(soundId);
            return _members.InstanceMethods.InvokeAbstractInt32Method("getEffectCurrentPosition.(I)I", this, args);
        }

        [Register("getEffectDuration", "(Ljava/lang/String;)I", "GetGetEffectDuration_Ljava_lang_String_Handler")]
        public override unsafe int GetEffectDuration(string filePath)
        {
            // The file path becomes a Java local reference that the finally always deletes, even
            // if the Java call throws.
            IntPtr nativeFilePath = JNIEnv.NewString(filePath);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativeFilePath);
                return _members.InstanceMethods.InvokeAbstractInt32Method("getEffectDuration.(Ljava/lang/String;)I", this, args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeFilePath);
            }
        }

        [Register("getExtensionProperty", "(Ljava/lang/String;Ljava/lang/String;Lio/agora/rtc2/ExtensionInfo;Ljava/lang/String;)Ljava/lang/String;", "GetGetExtensionProperty_Ljava_lang_String_Ljava_lang_String_Lio_agora_rtc2_ExtensionInfo_Ljava_lang_String_Handler")]
        public override unsafe string GetExtensionProperty(string provider, string @extension, ExtensionInfo extensionInfo, string key)
        {
            IntPtr nativeProvider = JNIEnv.NewString(provider);
            IntPtr nativeExtension = JNIEnv.NewString(@extension);
            // Three strings are converted up front and each is released in the finally. Every
            // NewString here has a matching DeleteLocalRef.
            IntPtr nativeKey = JNIEnv.NewString(key);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[4];
                args[0] = new JniArgumentValue(nativeProvider);
                args[1] = new JniArgumentValue(nativeExtension);
                // The ExtensionInfo handle goes in the third slot, between the extension name and
                // the key, as the signature orders them.
                args[2] = new JniArgumentValue(extensionInfo == null ? IntPtr.Zero : extensionInfo.Handle);
                args[3] = new JniArgumentValue(nativeKey);
                // The Java method returns a String, so InvokeAbstractObjectMethod is used, and it
                // yields a reference the caller now owns.
                JniObjectReference result = _members.InstanceMethods.InvokeAbstractObjectMethod("getExtensionProperty.(Ljava/lang/String;Ljava/lang/String;Lio/agora/rtc2/ExtensionInfo;Ljava/lang/String;)Ljava/lang/String;", this, args);
                // TransferLocalRef makes GetString take ownership of the returned local reference
                // and release it after copying into a managed string. The finally therefore does
                // not delete result, and a Java null result maps to a managed null.
                return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeProvider);
                JNIEnv.DeleteLocalRef(nativeExtension);
                JNIEnv.DeleteLocalRef(nativeKey);
                // The three input strings are deleted here, while extensionInfo is only kept alive
                // because it is a managed wrapper rather than a local reference this method
                // created.
                GC.KeepAlive(extensionInfo);
            }
        }
        [Register("getExtensionProperty", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "GetGetExtensionProperty_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
        public override unsafe string GetExtensionProperty(string provider, string @extension, string key)
        {
            IntPtr nativeProvider = JNIEnv.NewString(provider);
            IntPtr nativeExtension = JNIEnv.NewString(@extension);
            IntPtr nativeKey = JNIEnv.NewString(key);
            try
            {
                // Three string slots in the order provider, extension, key. No ExtensionInfo or
                // source type is passed in this overload.
                JniArgumentValue* args = stackalloc JniArgumentValue[3];
                args[0] = new JniArgumentValue(nativeProvider);
                args[1] = new JniArgumentValue(nativeExtension);
                args[2] = new JniArgumentValue(nativeKey);
                JniObjectReference result = _members.InstanceMethods.InvokeAbstractObjectMethod("getExtensionProperty.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", this, args);
                // Ownership of the result reference passes to GetString, which frees it, so only
                // the three input references remain for the finally.
                return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeProvider);
                JNIEnv.DeleteLocalRef(nativeExtension);
                JNIEnv.DeleteLocalRef(nativeKey);
            }
        }
        [Register("getExtensionProperty", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lio/agora/rtc2/Constants$MediaSourceType;)Ljava/lang/String;", "GetGetExtensionProperty_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lio_agora_rtc2_Constants_MediaSourceType_Handler")]
        public override unsafe string GetExtensionProperty(string provider, string @extension, string key, Constants.MediaSourceType sourceType)
        {
            IntPtr nativeProvider = JNIEnv.NewString(provider);
            IntPtr nativeExtension = JNIEnv.NewString(@extension);
            IntPtr nativeKey = JNIEnv.NewString(key);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[4];
                args[0] = new JniArgumentValue(nativeProvider);
                args[1] = new JniArgumentValue(nativeExtension);
                args[2] = new JniArgumentValue(nativeKey);
                // The source type handle goes last, after the key, matching this overload's
                // signature. This differs from the ExtensionInfo overload, which puts its object
                // before the key.
                args[3] = new JniArgumentValue(sourceType == null ? IntPtr.Zero : sourceType.Handle);
                JniObjectReference result = _members.InstanceMethods.InvokeAbstractObjectMethod("getExtensionProperty.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lio/agora/rtc2/Constants$MediaSourceType;)Ljava/lang/String;", this, args);
                return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeProvider);
                JNIEnv.DeleteLocalRef(nativeExtension);
                JNIEnv.DeleteLocalRef(nativeKey);
                // sourceType is kept alive while its handle is in use, and the three created
                // string references are released.
                GC.KeepAlive(sourceType);
            }
        }
        [Register("getNativeMediaPlayer", "(I)J", "GetGetNativeMediaPlayer_IHandler")]
        public override unsafe long GetNativeMediaPlayer(int sourceId)
        {
            // sourceId fills the single int slot, matching (I)J.
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(sourceId);
            // The J return type means a Java long, read through InvokeAbstractInt64Method and
            // returned as a 64-bit managed value without any conversion.
            return _members.InstanceMethods.InvokeAbstractInt64Method("getNativeMediaPlayer.(I)J", this, args);
        }
    }
}
