/*
 * Bridges a group of engine settings between C# and a Java object over JNI, in both directions.
 * Each public override turns strings, int arrays and wrapped Java objects into JNI handles and
 * packs everything into a stack-allocated argument array. It then calls the Java method of the
 * same name by its JNI signature and returns Java's int unchanged. Each Java method also has a
 * lazily cached delegate getter, named in the Register attribute, and a static n_ callback that
 * turns incoming handles back into managed values and calls the virtual public method, so Java
 * reaches any managed override. JNI references made for a call are deleted in finally blocks, and
 * managed objects passed by handle are kept alive until the Java call returns.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Android.OS;

#nullable enable

namespace JalraLia.Xamarin.Android.Internal
{
    public partial class RtcEngineImpl
    {
        /// <inheritdoc/>
        [Register("setExtensionProperty", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lio/agora/rtc2/Constants$MediaSourceType;)I", "GetSetExtensionProperty_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lio_agora_rtc2_Constants_MediaSourceType_Handler")]
        public override unsafe int SetExtensionProperty(string? provider, string? @extension, string? key, string? value, global::JalraLia.Xamarin.Android.Constants.MediaSourceType? sourceType)
        {
            // Each NewString creates a JNI local reference to a Java copy of the managed string;
            // the finally block below deletes all four once the Java call has ended.
            IntPtr native_provider = JNIEnv.NewString(provider);
            IntPtr native_extension = JNIEnv.NewString(@extension);
            IntPtr native_key = JNIEnv.NewString(key);
            IntPtr native_value = JNIEnv.NewString(value);
            try
            {
                // stackalloc keeps the five argument slots on the stack with no heap allocation,
                // so the pointer is valid only inside this method; slot order must follow the
                // parameter order of the JNI signature.
                JniArgumentValue* __args = stackalloc JniArgumentValue [5];
                __args [0] = new JniArgumentValue(native_provider);
                __args [1] = new JniArgumentValue(native_extension);
                __args [2] = new JniArgumentValue(native_key);
                __args [3] = new JniArgumentValue(native_value);
                // A null source type is sent as a zero handle, which Java receives as null;
                // otherwise the wrapper's Handle refers to the Java object it wraps.
                __args [4] = new JniArgumentValue(sourceType == null ? IntPtr.Zero : ((global::Java.Lang.Object) sourceType).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("setExtensionProperty.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lio/agora/rtc2/Constants$MediaSourceType;)I", this, __args);
                return __rm;
            }
            finally
            {
                // Deleting in finally releases the local references even when the Java call
                // throws, so repeated calls do not fill the thread's local reference table.
                JNIEnv.DeleteLocalRef(native_provider);
                JNIEnv.DeleteLocalRef(native_extension);
                JNIEnv.DeleteLocalRef(native_key);
                JNIEnv.DeleteLocalRef(native_value);
                // Keeps the managed wrapper reachable until the call has returned, so a collection
                // cannot release its Java handle while Java may still be using it.
                GC.KeepAlive(sourceType);
            }
        }

        #pragma warning disable 0169
        /// <summary>
        /// Returns the delegate that Java's native method for setExtensionProviderProperty is bound
        /// to, creating it on the first request and returning the same cached instance afterwards.
        /// </summary>
        static Delegate GetSetExtensionProviderProperty_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
        {
            // JNINativeWrapper.CreateDelegate wraps the static callback below so it can serve as
            // the entry point of a JNI native method.
            if (cb_setExtensionProviderProperty_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
                cb_setExtensionProviderProperty_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_I) n_SetExtensionProviderProperty_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
            return cb_setExtensionProviderProperty_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
        }

        /// <summary>
        /// Runs when Java invokes setExtensionProviderProperty on an object that has a managed
        /// peer; it converts each handle back to a managed value and calls the virtual public
        /// method, so a managed subclass override handles the call.
        /// </summary>
        static int n_SetExtensionProviderProperty_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_provider, IntPtr native_key, IntPtr native_value)
        {
            // DoNotTransfer leaves ownership of the incoming reference with JNI, so looking up the
            // managed peer neither deletes nor takes over the handle Java passed.
            var __this = global::Java.Lang.Object.GetObject<RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // GetString copies each Java string into a new managed string; with DoNotTransfer the
            // incoming references stay JNI's to release.
            var provider = JNIEnv.GetString (native_provider, JniHandleOwnership.DoNotTransfer);
            var key = JNIEnv.GetString (native_key, JniHandleOwnership.DoNotTransfer);
            var value = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer);
            // The int from the managed method becomes the native method's return value in Java,
            // without any change.
            var __ret = __this.SetExtensionProviderProperty (provider, key, value);
            return __ret;
        }
        #pragma warning restore 0169

        /// <inheritdoc/>
        [Register("setExtensionProviderProperty", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)I", "GetSetExtensionProviderProperty_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
        public override unsafe int SetExtensionProviderProperty(string? provider, string? key, string? value)
        {
            // Same sequence as SetExtensionProperty but with three strings and no object argument,
            // so the finally block only deletes the string references and has nothing to keep
            // alive.
            IntPtr native_provider = JNIEnv.NewString(provider);
            IntPtr native_key = JNIEnv.NewString(key);
            IntPtr native_value = JNIEnv.NewString(value);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue(native_provider);
                __args [1] = new JniArgumentValue(native_key);
                __args [2] = new JniArgumentValue(native_value);
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("setExtensionProviderProperty.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)I", this, __args);
                return __rm;
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_provider);
                JNIEnv.DeleteLocalRef(native_key);
                JNIEnv.DeleteLocalRef(native_value);
            }
        }

        #pragma warning disable 0169
        /// <summary>
        /// Cached delegate getter for setExternalAudioSink; the first request creates the wrapped
        /// delegate and later requests reuse it.
        /// </summary>
        static Delegate GetSetExternalAudioSink_ZIIHandler ()
        {
            if (cb_setExternalAudioSink_ZII == null)
                cb_setExternalAudioSink_ZII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZII_I) n_SetExternalAudioSink_ZII);
            return cb_setExternalAudioSink_ZII;
        }

        /// <summary>
        /// Booleans and ints arrive as plain values, so no handle conversion is needed before
        /// calling the managed method.
        /// </summary>
        static int n_SetExternalAudioSink_ZII(IntPtr jnienv, IntPtr native__this, bool enabled, int sampleRate, int channels)
        {
            var __this = global::Java.Lang.Object.GetObject<RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var __ret = __this.SetExternalAudioSink (enabled, sampleRate, channels);
            return __ret;
        }
        #pragma warning restore 0169

        /// <inheritdoc/>
        [Register("setExternalAudioSink", "(ZII)I", "GetSetExternalAudioSink_ZIIHandler")]
        public override unsafe int SetExternalAudioSink(bool enabled, int sampleRate, int channels)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue [3];
            __args [0] = new JniArgumentValue(enabled);
            __args [1] = new JniArgumentValue(sampleRate);
            __args [2] = new JniArgumentValue(channels);
            var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("setExternalAudioSink.(ZII)I", this, __args);
            return __rm;
        }

        #pragma warning disable 0169
        /// <summary>
        /// Getter for the three-argument setExternalAudioSource; its delegate and cache are
        /// separate from the five-argument overload's because the two JNI signatures differ.
        /// </summary>
        static Delegate GetSetExternalAudioSource_ZIIHandler ()
        {
            if (cb_setExternalAudioSource_ZII == null)
                cb_setExternalAudioSource_ZII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZII_I) n_SetExternalAudioSource_ZII);
            return cb_setExternalAudioSource_ZII;
        }

        /// <summary>
        /// Dispatches Java's three-argument call to the matching managed overload, leaving the
        /// five-argument one untouched.
        /// </summary>
        static int n_SetExternalAudioSource_ZII(IntPtr jnienv, IntPtr native__this, bool enabled, int sampleRate, int channels)
        {
            var __this = global::Java.Lang.Object.GetObject<RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var __ret = __this.SetExternalAudioSource (enabled, sampleRate, channels);
            return __ret;
        }
        #pragma warning restore 0169

        /// <inheritdoc/>
        [Register("setExternalAudioSource", "(ZII)I", "GetSetExternalAudioSource_ZIIHandler")]
        public override unsafe int SetExternalAudioSource(bool enabled, int sampleRate, int channels)
        {
            // Primitive-only call again: sampleRate and channels are passed as given, with no
            // range check on this side.
            JniArgumentValue* __args = stackalloc JniArgumentValue [3];
            __args [0] = new JniArgumentValue(enabled);
            __args [1] = new JniArgumentValue(sampleRate);
            __args [2] = new JniArgumentValue(channels);
            var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("setExternalAudioSource.(ZII)I", this, __args);
            return __rm;
        }

        #pragma warning disable 0169
        /// <summary>
        /// Getter for the five-argument setExternalAudioSource overload, following the same
        /// create-once-then-reuse pattern.
        /// </summary>
        static Delegate GetSetExternalAudioSource_ZIIZZHandler ()
        {
            if (cb_setExternalAudioSource_ZIIZZ == null)
                cb_setExternalAudioSource_ZIIZZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZIIZZ_I) n_SetExternalAudioSource_ZIIZZ);
            return cb_setExternalAudioSource_ZIIZZ;
        }

        /// <summary>
        /// Converts nothing but the this handle; the three booleans and two ints are passed through
        /// in Java's order.
        /// </summary>
        static int n_SetExternalAudioSource_ZIIZZ(IntPtr jnienv, IntPtr native__this, bool enabled, int sampleRate, int channels, bool localPlayback, bool publish)
        {
            var __this = global::Java.Lang.Object.GetObject<RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var __ret = __this.SetExternalAudioSource (enabled, sampleRate, channels, localPlayback, publish);
            return __ret;
        }
        #pragma warning restore 0169

        /// <inheritdoc/>
        [Register("setExternalAudioSource", "(ZIIZZ)I", "GetSetExternalAudioSource_ZIIZZHandler")]
        public override unsafe int SetExternalAudioSource(bool enabled, int sampleRate, int channels, bool localPlayback, bool publish)
        {
            // Slots follow (ZIIZZ): enabled, sampleRate and channels first, then the two booleans
            // localPlayback and publish in slots 3 and 4; swapping them would silently change
            // meaning, since both are Z.
            JniArgumentValue* __args = stackalloc JniArgumentValue [5];
            __args [0] = new JniArgumentValue(enabled);
            __args [1] = new JniArgumentValue(sampleRate);
            __args [2] = new JniArgumentValue(channels);
            __args [3] = new JniArgumentValue(localPlayback);
            __args [4] = new JniArgumentValue(publish);
            var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("setExternalAudioSource.(ZIIZZ)I", this, __args);
            return __rm;
        }

        #pragma warning disable 0169
        /// <summary>
        /// Getter for the setExternalVideoSource overload with three parameters.
        /// </summary>
        static Delegate GetSetExternalVideoSource_ZZLio_agora_rtc2_Constants_ExternalVideoSourceType_Handler ()
        {
            if (cb_setExternalVideoSource_ZZLio_agora_rtc2_Constants_ExternalVideoSourceType_ == null)
                cb_setExternalVideoSource_ZZLio_agora_rtc2_Constants_ExternalVideoSourceType_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZZL_I) n_SetExternalVideoSource_ZZLio_agora_rtc2_Constants_ExternalVideoSourceType_);
            return cb_setExternalVideoSource_ZZLio_agora_rtc2_Constants_ExternalVideoSourceType_;
        }

        /// <summary>
        /// Converts the source-type handle to its managed wrapper before calling the managed
        /// method; the two booleans need no conversion.
        /// </summary>
        static int n_SetExternalVideoSource_ZZLio_agora_rtc2_Constants_ExternalVideoSourceType_(IntPtr jnienv, IntPtr native__this, bool enable, bool useTexture, IntPtr native_sourceType)
        {
            var __this = global::Java.Lang.Object.GetObject<RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // If Java passes null, sourceType is null here despite the null-forgiving operator,
            // which only silences nullable warnings and adds no check.
            var sourceType = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Constants.ExternalVideoSourceType> (native_sourceType, JniHandleOwnership.DoNotTransfer)!;
            var __ret = __this.SetExternalVideoSource (enable, useTexture, sourceType);
            return __ret;
        }
        #pragma warning restore 0169

        /// <inheritdoc/>
        [Register("setExternalVideoSource", "(ZZLio/agora/rtc2/Constants$ExternalVideoSourceType;)I", "GetSetExternalVideoSource_ZZLio_agora_rtc2_Constants_ExternalVideoSourceType_Handler")]
        public override unsafe int SetExternalVideoSource(bool enable, bool useTexture, global::JalraLia.Xamarin.Android.Constants.ExternalVideoSourceType? sourceType)
        {
            // The try exists only for the KeepAlive in finally; no JNI references are created in
            // this method that would need deleting.
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue(enable);
                __args [1] = new JniArgumentValue(useTexture);
                // A null sourceType is sent as a zero handle so Java receives null.
                __args [2] = new JniArgumentValue(sourceType == null ? IntPtr.Zero : ((global::Java.Lang.Object) sourceType).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("setExternalVideoSource.(ZZLio/agora/rtc2/Constants$ExternalVideoSourceType;)I", this, __args);
                return __rm;
            }
            finally
            {
                // Keeps the source-type wrapper alive until Java has finished with its handle.
                GC.KeepAlive(sourceType);
            }
        }

        #pragma warning disable 0169
        /// <summary>
        /// Getter for the setExternalVideoSource overload that also takes encoded-track options.
        /// </summary>
        static Delegate GetSetExternalVideoSource_ZZLio_agora_rtc2_Constants_ExternalVideoSourceType_Lio_agora_rtc2_EncodedVideoTrackOptions_Handler ()
        {
            if (cb_setExternalVideoSource_ZZLio_agora_rtc2_Constants_ExternalVideoSourceType_Lio_agora_rtc2_EncodedVideoTrackOptions_ == null)
                cb_setExternalVideoSource_ZZLio_agora_rtc2_Constants_ExternalVideoSourceType_Lio_agora_rtc2_EncodedVideoTrackOptions_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZZLL_I) n_SetExternalVideoSource_ZZLio_agora_rtc2_Constants_ExternalVideoSourceType_Lio_agora_rtc2_EncodedVideoTrackOptions_);
            return cb_setExternalVideoSource_ZZLio_agora_rtc2_Constants_ExternalVideoSourceType_Lio_agora_rtc2_EncodedVideoTrackOptions_;
        }

        /// <summary>
        /// Converts both object handles to their managed wrappers, sourceType first and then
        /// encoded_opt, before calling the four-argument managed overload.
        /// </summary>
        static int n_SetExternalVideoSource_ZZLio_agora_rtc2_Constants_ExternalVideoSourceType_Lio_agora_rtc2_EncodedVideoTrackOptions_(IntPtr jnienv, IntPtr native__this, bool enable, bool useTexture, IntPtr native_sourceType, IntPtr native_encoded_opt)
        {
            var __this = global::Java.Lang.Object.GetObject<RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var sourceType = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Constants.ExternalVideoSourceType> (native_sourceType, JniHandleOwnership.DoNotTransfer)!;
            // As with sourceType, a null options handle yields a null encoded_opt, since the
            // null-forgiving operator performs no check.
            var encoded_opt = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.EncodedVideoTrackOptions> (native_encoded_opt, JniHandleOwnership.DoNotTransfer)!;
            var __ret = __this.SetExternalVideoSource (enable, useTexture, sourceType, encoded_opt);
            return __ret;
        }
        #pragma warning restore 0169

        /// <inheritdoc/>
        [Register("setExternalVideoSource", "(ZZLio/agora/rtc2/Constants$ExternalVideoSourceType;Lio/agora/rtc2/EncodedVideoTrackOptions;)I", "GetSetExternalVideoSource_ZZLio_agora_rtc2_Constants_ExternalVideoSourceType_Lio_agora_rtc2_EncodedVideoTrackOptions_Handler")]
        public override unsafe int SetExternalVideoSource(bool enable, bool useTexture, global::JalraLia.Xamarin.Android.Constants.ExternalVideoSourceType? sourceType, JalraLia.Xamarin.Android.EncodedVideoTrackOptions? encoded_opt)
        {
            // Same shape as the three-argument overload, with a fourth object slot for the
            // encoded-track options.
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue [4];
                __args [0] = new JniArgumentValue(enable);
                __args [1] = new JniArgumentValue(useTexture);
                __args [2] = new JniArgumentValue(sourceType == null ? IntPtr.Zero : ((global::Java.Lang.Object) sourceType).Handle);
                // Each object argument is mapped independently, so either can be null while the
                // other is passed.
                __args [3] = new JniArgumentValue(encoded_opt == null ? IntPtr.Zero : ((global::Java.Lang.Object) encoded_opt).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("setExternalVideoSource.(ZZLio/agora/rtc2/Constants$ExternalVideoSourceType;Lio/agora/rtc2/EncodedVideoTrackOptions;)I", this, __args);
                return __rm;
            }
            finally
            {
                // Both wrappers are kept alive in the finally block, because each contributed a
                // raw handle to the argument array.
                GC.KeepAlive(sourceType);
                GC.KeepAlive(encoded_opt);
            }
        }

        #pragma warning disable 0169
        /// <summary>
        /// Getter for setHeadphoneEQParameters, caching its delegate after the first creation.
        /// </summary>
        static Delegate GetSetHeadphoneEQParameters_IIHandler ()
        {
            if (cb_setHeadphoneEQParameters_II == null)
                cb_setHeadphoneEQParameters_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_I) n_SetHeadphoneEQParameters_II);
            return cb_setHeadphoneEQParameters_II;
        }

        /// <summary>
        /// Passes lowGain and highGain straight to the managed method in the order Java sent them.
        /// </summary>
        static int n_SetHeadphoneEQParameters_II(IntPtr jnienv, IntPtr native__this, int lowGain, int highGain)
        {
            var __this = global::Java.Lang.Object.GetObject<RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var __ret = __this.SetHeadphoneEQParameters (lowGain, highGain);
            return __ret;
        }
        #pragma warning restore 0169

        /// <inheritdoc/>
        [Register("setHeadphoneEQParameters", "(II)I", "GetSetHeadphoneEQParameters_IIHandler")]
        public override unsafe int SetHeadphoneEQParameters(int lowGain, int highGain)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue [2];
            __args [0] = new JniArgumentValue(lowGain);
            __args [1] = new JniArgumentValue(highGain);
            var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("setHeadphoneEQParameters.(II)I", this, __args);
            return __rm;
        }

        #pragma warning disable 0169
        /// <summary>
        /// Getter for setHeadphoneEQPreset, caching its delegate after the first creation.
        /// </summary>
        static Delegate GetSetHeadphoneEQPreset_IHandler ()
        {
            if (cb_setHeadphoneEQPreset_I == null)
                cb_setHeadphoneEQPreset_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_SetHeadphoneEQPreset_I);
            return cb_setHeadphoneEQPreset_I;
        }

        /// <summary>
        /// The preset arrives as a plain int and goes to the managed method unchanged.
        /// </summary>
        static int n_SetHeadphoneEQPreset_I(IntPtr jnienv, IntPtr native__this, int preset)
        {
            var __this = global::Java.Lang.Object.GetObject<RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var __ret = __this.SetHeadphoneEQPreset (preset);
            return __ret;
        }
        #pragma warning restore 0169

        /// <inheritdoc/>
        [Register("setHeadphoneEQPreset", "(I)I", "GetSetHeadphoneEQPreset_IHandler")]
        public override unsafe int SetHeadphoneEQPreset(int preset)
        {
            // One int slot matches (I)I; the returned int comes straight from Java.
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue(preset);
            var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("setHeadphoneEQPreset.(I)I", this, __args);
            return __rm;
        }

        #pragma warning disable 0169
        /// <summary>
        /// Getter for setHighPriorityUserList, whose Java signature takes an int array and an int.
        /// </summary>
        static Delegate GetSetHighPriorityUserList_arrayIIHandler ()
        {
            if (cb_setHighPriorityUserList_arrayII == null)
                cb_setHighPriorityUserList_arrayII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_I) n_SetHighPriorityUserList_arrayII);
            return cb_setHighPriorityUserList_arrayII;
        }

        /// <summary>
        /// Unlike the primitive callbacks, this one must move the array's contents in both
        /// directions around the managed call.
        /// </summary>
        static int n_SetHighPriorityUserList_arrayII(IntPtr jnienv, IntPtr native__this, IntPtr native_uidList, int option)
        {
            var __this = global::Java.Lang.Object.GetObject<RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // GetArray copies the Java int[] into a new managed array; the int[]? cast admits a
            // null result.
            var uidList = (int[]?) JNIEnv.GetArray(native_uidList, JniHandleOwnership.DoNotTransfer, typeof(int));
            var __ret = __this.SetHighPriorityUserList (uidList, option);
            // Changes the managed method makes to the array are copied back into the Java array;
            // for example, if an override sets uidList[0] from 5 to 7, Java's array also holds 7
            // afterwards.
            if (uidList != null)
                JNIEnv.CopyArray(uidList, native_uidList);
            return __ret;
        }
        #pragma warning restore 0169

        /// <inheritdoc/>
        [Register("setHighPriorityUserList", "([II)I", "GetSetHighPriorityUserList_arrayIIHandler")]
        public override unsafe int SetHighPriorityUserList(int[]? uidList, int option)
        {
            // NewArray copies uidList into a new Java int[] and returns a local reference to it.
            IntPtr native_uidList = JNIEnv.NewArray(uidList);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue(native_uidList);
                __args [1] = new JniArgumentValue(option);
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("setHighPriorityUserList.([II)I", this, __args);
                return __rm;
            }
            finally
            {
                // After the call, Java's array contents are copied back into uidList and then its
                // local reference is deleted. For example, {10, 20} stays {10, 20} unless the Java
                // method wrote into its copy. When uidList is null, neither step runs.
                if (uidList != null) {
                    JNIEnv.CopyArray(native_uidList, uidList);
                    JNIEnv.DeleteLocalRef(native_uidList);
                }
                // Keeps uidList reachable until the copy-back has finished.
                GC.KeepAlive(uidList);
            }
        }

        #pragma warning disable 0169
        /// <summary>
        /// Getter for setHighPriorityUserListEx, which adds a connection object to the array and
        /// int arguments.
        /// </summary>
        static Delegate GetSetHighPriorityUserListEx_arrayIILio_agora_rtc2_RtcConnection_Handler ()
        {
            if (cb_setHighPriorityUserListEx_arrayIILio_agora_rtc2_RtcConnection_ == null)
                cb_setHighPriorityUserListEx_arrayIILio_agora_rtc2_RtcConnection_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIL_I) n_SetHighPriorityUserListEx_arrayIILio_agora_rtc2_RtcConnection_);
            return cb_setHighPriorityUserListEx_arrayIILio_agora_rtc2_RtcConnection_;
        }

        /// <summary>
        /// Converts the array by copying and the connection handle by peer lookup, then calls the
        /// managed method.
        /// </summary>
        static int n_SetHighPriorityUserListEx_arrayIILio_agora_rtc2_RtcConnection_(IntPtr jnienv, IntPtr native__this, IntPtr native_uidList, int option, IntPtr native_connection)
        {
            var __this = global::Java.Lang.Object.GetObject<RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var uidList = (int[]?) JNIEnv.GetArray(native_uidList, JniHandleOwnership.DoNotTransfer, typeof(int));
            // A null connection handle gives a null connection here; the null-forgiving operator
            // adds no check.
            var connection = global::Java.Lang.Object.GetObject<RtcConnection> (native_connection, JniHandleOwnership.DoNotTransfer)!;
            var __ret = __this.SetHighPriorityUserListEx (uidList, option, connection);
            // The array is copied back to Java only when it was non-null.
            if (uidList != null)
                JNIEnv.CopyArray(uidList, native_uidList);
            return __ret;
        }
        #pragma warning restore 0169

        /// <inheritdoc/>
        [Register("setHighPriorityUserListEx", "([IILio/agora/rtc2/RtcConnection;)I", "GetSetHighPriorityUserListEx_arrayIILio_agora_rtc2_RtcConnection_Handler")]
        public override unsafe int SetHighPriorityUserListEx(int[]? uidList, int option, RtcConnection? connection)
        {
            // Same array handling as SetHighPriorityUserList, plus a connection passed by handle.
            IntPtr native_uidList = JNIEnv.NewArray(uidList);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue(native_uidList);
                __args [1] = new JniArgumentValue(option);
                // A null connection is sent as a zero handle, which Java receives as null.
                __args [2] = new JniArgumentValue(connection == null ? IntPtr.Zero : ((global::Java.Lang.Object) connection).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("setHighPriorityUserListEx.([IILio/agora/rtc2/RtcConnection;)I", this, __args);
                return __rm;
            }
            finally
            {
                // Copies Java's array contents back and then deletes the local reference; both
                // steps are skipped when uidList is null.
                if (uidList != null) {
                    JNIEnv.CopyArray(native_uidList, uidList);
                    JNIEnv.DeleteLocalRef(native_uidList);
                }
                GC.KeepAlive(uidList);
                // Keeps the connection wrapper alive until the call has finished, since only its
                // raw handle went to Java.
                GC.KeepAlive(connection);
            }
        }

        #pragma warning disable 0169
        /// <summary>
        /// Getter for setHighQualityAudioParameters, caching its delegate after the first creation.
        /// </summary>
        static Delegate GetSetHighQualityAudioParameters_ZZZHandler ()
        {
            if (cb_setHighQualityAudioParameters_ZZZ == null)
                cb_setHighQualityAudioParameters_ZZZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZZZ_I) n_SetHighQualityAudioParameters_ZZZ);
            return cb_setHighQualityAudioParameters_ZZZ;
        }

        /// <summary>
        /// The three booleans pass through in Java's order: fullband, stereo, fullBitrate.
        /// </summary>
        static int n_SetHighQualityAudioParameters_ZZZ(IntPtr jnienv, IntPtr native__this, bool fullband, bool stereo, bool fullBitrate)
        {
            var __this = global::Java.Lang.Object.GetObject<RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var __ret = __this.SetHighQualityAudioParameters (fullband, stereo, fullBitrate);
            return __ret;
        }
        #pragma warning restore 0169

        /// <inheritdoc/>
        [Register("setHighQualityAudioParameters", "(ZZZ)I", "GetSetHighQualityAudioParameters_ZZZHandler")]
        public override unsafe int SetHighQualityAudioParameters(bool fullband, bool stereo, bool fullBitrate)
        {
            // Three Z slots match (ZZZ)I; because all three are booleans, a swapped slot would go
            // unnoticed by the signature.
            JniArgumentValue* __args = stackalloc JniArgumentValue [3];
            __args [0] = new JniArgumentValue(fullband);
            __args [1] = new JniArgumentValue(stereo);
            __args [2] = new JniArgumentValue(fullBitrate);
            var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("setHighQualityAudioParameters.(ZZZ)I", this, __args);
            return __rm;
        }

        #pragma warning disable 0169
        /// <summary>
        /// Getter for setInEarMonitoringVolume, caching its delegate after the first creation.
        /// </summary>
        static Delegate GetSetInEarMonitoringVolume_IHandler ()
        {
            if (cb_setInEarMonitoringVolume_I == null)
                cb_setInEarMonitoringVolume_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_SetInEarMonitoringVolume_I);
            return cb_setInEarMonitoringVolume_I;
        }

        /// <summary>
        /// The volume int is forwarded unchanged to the managed method.
        /// </summary>
        static int n_SetInEarMonitoringVolume_I(IntPtr jnienv, IntPtr native__this, int volume)
        {
            var __this = global::Java.Lang.Object.GetObject<RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var __ret = __this.SetInEarMonitoringVolume (volume);
            return __ret;
        }
        #pragma warning restore 0169

        /// <inheritdoc/>
        [Register("setInEarMonitoringVolume", "(I)I", "GetSetInEarMonitoringVolume_IHandler")]
        public override unsafe int SetInEarMonitoringVolume(int volume)
        {
            // The volume reaches Java without any range check on this side; any limits are applied
            // by the Java method.
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue(volume);
            var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("setInEarMonitoringVolume.(I)I", this, __args);
            return __rm;
        }

        #pragma warning disable 0169
        /// <summary>
        /// Getter for setLocalAccessPoint, whose only argument is a configuration object.
        /// </summary>
        static Delegate GetSetLocalAccessPoint_Lio_agora_rtc2_proxy_LocalAccessPointConfiguration_Handler ()
        {
            if (cb_setLocalAccessPoint_Lio_agora_rtc2_proxy_LocalAccessPointConfiguration_ == null)
                cb_setLocalAccessPoint_Lio_agora_rtc2_proxy_LocalAccessPointConfiguration_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_SetLocalAccessPoint_Lio_agora_rtc2_proxy_LocalAccessPointConfiguration_);
            return cb_setLocalAccessPoint_Lio_agora_rtc2_proxy_LocalAccessPointConfiguration_;
        }

        /// <summary>
        /// Converts the configuration handle to its managed wrapper before dispatching.
        /// </summary>
        static int n_SetLocalAccessPoint_Lio_agora_rtc2_proxy_LocalAccessPointConfiguration_(IntPtr jnienv, IntPtr native__this, IntPtr native_config)
        {
            var __this = global::Java.Lang.Object.GetObject<RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // A null Java configuration arrives as a null config, because the null-forgiving
            // operator performs no check.
            var config = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Proxy.LocalAccessPointConfiguration> (native_config, JniHandleOwnership.DoNotTransfer)!;
            var __ret = __this.SetLocalAccessPoint (config);
            return __ret;
        }
        #pragma warning restore 0169

        /// <inheritdoc/>
        [Register("setLocalAccessPoint", "(Lio/agora/rtc2/proxy/LocalAccessPointConfiguration;)I", "GetSetLocalAccessPoint_Lio_agora_rtc2_proxy_LocalAccessPointConfiguration_Handler")]
        public override unsafe int SetLocalAccessPoint(JalraLia.Xamarin.Android.Proxy.LocalAccessPointConfiguration? config)
        {
            // The try exists so the configuration wrapper is kept alive whether the Java call
            // returns or throws.
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A null config is sent as a zero handle, so Java receives null.
                __args [0] = new JniArgumentValue(config == null ? IntPtr.Zero : ((global::Java.Lang.Object) config).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("setLocalAccessPoint.(Lio/agora/rtc2/proxy/LocalAccessPointConfiguration;)I", this, __args);
                return __rm;
            }
            finally
            {
                // Keeps config reachable until Java has finished with its handle.
                GC.KeepAlive(config);
            }
        }

        #pragma warning disable 0169
        /// <summary>
        /// Getter for setLocalPublishFallbackOption, caching its delegate after the first creation.
        /// </summary>
        static Delegate GetSetLocalPublishFallbackOption_IHandler ()
        {
            if (cb_setLocalPublishFallbackOption_I == null)
                cb_setLocalPublishFallbackOption_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_SetLocalPublishFallbackOption_I);
            return cb_setLocalPublishFallbackOption_I;
        }

        /// <summary>
        /// Forwards the option int unchanged to the managed method.
        /// </summary>
        static int n_SetLocalPublishFallbackOption_I(IntPtr jnienv, IntPtr native__this, int option)
        {
            var __this = global::Java.Lang.Object.GetObject<RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var __ret = __this.SetLocalPublishFallbackOption (option);
            return __ret;
        }
        #pragma warning restore 0169

        /// <inheritdoc/>
        [Register("setLocalPublishFallbackOption", "(I)I", "GetSetLocalPublishFallbackOption_IHandler")]
        public override unsafe int SetLocalPublishFallbackOption(int option)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue(option);
            var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("setLocalPublishFallbackOption.(I)I", this, __args);
            return __rm;
        }

        #pragma warning disable 0169
        /// <summary>
        /// This getter is marked Obsolete like the one-argument setLocalRenderMode it serves, so
        /// referring to that deprecated member here raises no obsolete-usage warning.
        /// </summary>
        [Obsolete]
        static Delegate GetSetLocalRenderMode_IHandler ()
        {
            if (cb_setLocalRenderMode_I == null)
                cb_setLocalRenderMode_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_SetLocalRenderMode_I);
            return cb_setLocalRenderMode_I;
        }

        /// <summary>
        /// Dispatches Java's call to the deprecated one-argument managed overload; being Obsolete
        /// itself, it can call it without a warning.
        /// </summary>
        [Obsolete]
        static int n_SetLocalRenderMode_I(IntPtr jnienv, IntPtr native__this, int renderMode)
        {
            var __this = global::Java.Lang.Object.GetObject<RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var __ret = __this.SetLocalRenderMode (renderMode);
            return __ret;
        }
        #pragma warning restore 0169

        /// <inheritdoc/>
        [Obsolete ("deprecated")]
        [Register("setLocalRenderMode", "(I)I", "GetSetLocalRenderMode_IHandler")]
        public override unsafe int SetLocalRenderMode(int renderMode)
        {
            // The one-argument setLocalRenderMode is looked up by (I)I, which keeps it distinct
            // from the two-int overload found through (II)I.
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue(renderMode);
            var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("setLocalRenderMode.(I)I", this, __args);
            return __rm;
        }

        #pragma warning disable 0169
        /// <summary>
        /// Getter for the two-int setLocalRenderMode overload, following the same
        /// create-once-then-reuse pattern; unlike the one-argument getter, it carries no Obsolete
        /// attribute.
        /// </summary>
        static Delegate GetSetLocalRenderMode_IIHandler ()
        {
            if (cb_setLocalRenderMode_II == null)
                cb_setLocalRenderMode_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_I) n_SetLocalRenderMode_II);
            return cb_setLocalRenderMode_II;
        }
        #pragma warning restore 0169
    }
}
