/*
 * Connects a managed engine wrapper class to methods of a Java engine object over JNI, in both
 * directions. Each Java method has three members here. A static getter lazily builds and caches a
 * marshaling delegate. A static n_ callback is what Java invokes to reach the managed override. A
 * public override packs its arguments into a stack buffer and calls the Java method through
 * _members. Strings travel as JNI local references that this code creates and deletes in finally
 * blocks, while object arguments pass their existing handles and are kept reachable with
 * GC.KeepAlive until the Java call returns.
 */
using System;

using Android.Runtime;
using Java.Interop;

namespace JalraLia.Xamarin.Android.Internal {
	public partial class RtcEngineImpl : global::JalraLia.Xamarin.Android.RtcEngineInternal, global::JalraLia.Xamarin.Android.IAudioEffectManager {
#pragma warning disable 0169
		/// <summary>
		/// Returns the delegate that the runtime binds to the Java native method named in the
		/// Register attribute below. The first call creates it and stores it in the matching cb_
		/// field, and later calls return the stored instance.
		/// </summary>
		static Delegate GetGetConnectionStateEx_Lio_agora_rtc2_RtcConnection_Handler ()
		{
			if (cb_getConnectionStateEx_Lio_agora_rtc2_RtcConnection_ == null)
				cb_getConnectionStateEx_Lio_agora_rtc2_RtcConnection_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_I (n_GetConnectionStateEx_Lio_agora_rtc2_RtcConnection_));
			return cb_getConnectionStateEx_Lio_agora_rtc2_RtcConnection_;
		}

		/// <summary>
		/// Runs when Java calls getConnectionStateEx on an object backed by this managed type. It
		/// turns the raw JNI handles into managed wrappers and dispatches to the managed virtual
		/// GetConnectionStateEx, so a managed subclass override runs. The int result goes back to
		/// Java unchanged.
		/// </summary>
		static int n_GetConnectionStateEx_Lio_agora_rtc2_RtcConnection_ (IntPtr jnienv, IntPtr native__this, IntPtr native_connection)
		{
			// DoNotTransfer leaves the JNI local reference owned by the Java caller, which frees
			// it when the native call returns, so the wrapper must not delete it.
			global::JalraLia.Xamarin.Android.Internal.RtcEngineImpl? __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reuses or creates the managed wrapper for the incoming Java connection object
			// without taking ownership of its JNI reference.
			global::JalraLia.Xamarin.Android.RtcConnection? connection = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcConnection> (native_connection, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.GetConnectionStateEx (connection);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Register ties together the Java method name, its JNI descriptor and the getter above.
		/// The descriptor declares one object parameter and, after the closing parenthesis, an int
		/// result.
		/// </summary>
		[Register ("getConnectionStateEx", "(Lio/agora/rtc2/RtcConnection;)I", "GetGetConnectionStateEx_Lio_agora_rtc2_RtcConnection_Handler")]
		public unsafe override int GetConnectionStateEx (global::JalraLia.Xamarin.Android.RtcConnection? connection)
		{
			// The try exists only so the finally can keep connection reachable. No local reference
			// is created here, because the wrapper's own Handle is passed.
			try {
				// stackalloc sizes the argument buffer to the Java parameter count, one here, on
				// the stack. The call therefore allocates nothing on the managed heap, and the
				// buffer is released when the method returns.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null connection is sent as IntPtr.Zero, which JNI receives as a Java null.
				// Otherwise the wrapper's existing handle is passed as it is.
				__args [0] = new JniArgumentValue ((connection == null) ? IntPtr.Zero : ((global::Java.Lang.Object) connection).Handle);
				// The member key is the Java name, a dot, then the JNI descriptor. That exact text
				// selects which Java method is looked up and invoked.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("getConnectionStateEx.(Lio/agora/rtc2/RtcConnection;)I", this, __args);
				return __rm;
			} finally {
				// Keeps the connection wrapper reachable until the Java call finishes. Without it
				// the collector could finalize the wrapper mid-call and release the handle Java is
				// still using.
				GC.KeepAlive (connection);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Uses the same lazy cache as the other getters. _JniMarshal_PPI_I fits
		/// n_GetEffectCurrentPosition_I, whose only argument after the two pointers is an int and
		/// whose result is an int.
		/// </summary>
		static Delegate GetGetEffectCurrentPosition_IHandler ()
		{
			if (cb_getEffectCurrentPosition_I == null)
				cb_getEffectCurrentPosition_I = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPI_I (n_GetEffectCurrentPosition_I));
			return cb_getEffectCurrentPosition_I;
		}

		/// <summary>
		/// The int argument arrives by value, so only the this handle needs wrapping before the
		/// call into the managed override.
		/// </summary>
		static int n_GetEffectCurrentPosition_I (IntPtr jnienv, IntPtr native__this, int soundId)
		{
			global::JalraLia.Xamarin.Android.Internal.RtcEngineImpl? __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			int __ret = __this.GetEffectCurrentPosition (soundId);
			return __ret;
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("getEffectCurrentPosition", "(I)I", "GetGetEffectCurrentPosition_IHandler")]
		public unsafe override int GetEffectCurrentPosition (int soundId)
		{
			// There is no try/finally here. An int is copied into the buffer and no JNI reference
			// is created or borrowed, so nothing needs releasing or keeping alive.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (soundId);
			// Example: for soundId 3 the buffer holds the single value 3, and the Java int result
			// is returned unchanged.
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("getEffectCurrentPosition.(I)I", this, __args);
			return __rm;
		}

#pragma warning disable 0169
		/// <summary>
		/// Getter for the getEffectDuration callback. The PPL_I shape matches
		/// getConnectionStateEx's, but here the L argument is a Java string rather than a
		/// connection object.
		/// </summary>
		static Delegate GetGetEffectDuration_Ljava_lang_String_Handler ()
		{
			if (cb_getEffectDuration_Ljava_lang_String_ == null)
				cb_getEffectDuration_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_I (n_GetEffectDuration_Ljava_lang_String_));
			return cb_getEffectDuration_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the Java string to a managed string before calling the override. The int result
		/// goes back unchanged.
		/// </summary>
		static int n_GetEffectDuration_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_filePath)
		{
			global::JalraLia.Xamarin.Android.Internal.RtcEngineImpl? __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// GetString copies the characters into a new managed string. DoNotTransfer leaves the
			// Java string reference with the caller.
			string? filePath = JNIEnv.GetString (native_filePath, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.GetEffectDuration (filePath);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// The descriptor declares one java.lang.String parameter and an int result.
		/// </summary>
		[global::Android.Runtime.Register ("getEffectDuration", "(Ljava/lang/String;)I", "GetGetEffectDuration_Ljava_lang_String_Handler")]
		public unsafe override int GetEffectDuration (string? filePath)
		{
			// A managed string has no JNI handle, so NewString makes a Java string and returns a
			// local reference that this method owns and must delete.
			IntPtr native_filePath = JNIEnv.NewString (filePath);
			// The try begins after NewString, so the finally only runs once the reference exists.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_filePath);
				// The Java method only borrows the local reference created above; ownership stays
				// with this method.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("getEffectDuration.(Ljava/lang/String;)I", this, __args);
				return __rm;
			} finally {
				// Deleting the local reference here, even when the call throws, keeps repeated
				// calls from filling the thread's JNI local reference table.
				JNIEnv.DeleteLocalRef (native_filePath);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Getter for the four-argument getExtensionProperty overload. PPLLLL_L means four object
		/// arguments and an object result, which the callback returns as a raw IntPtr.
		/// </summary>
		static Delegate GetGetExtensionProperty_Ljava_lang_String_Ljava_lang_String_Lio_agora_rtc2_ExtensionInfo_Ljava_lang_String_Handler ()
		{
			if (cb_getExtensionProperty_Ljava_lang_String_Ljava_lang_String_Lio_agora_rtc2_ExtensionInfo_Ljava_lang_String_ == null)
				cb_getExtensionProperty_Ljava_lang_String_Ljava_lang_String_Lio_agora_rtc2_ExtensionInfo_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLLLL_L (n_GetExtensionProperty_Ljava_lang_String_Ljava_lang_String_Lio_agora_rtc2_ExtensionInfo_Ljava_lang_String_));
			return cb_getExtensionProperty_Ljava_lang_String_Ljava_lang_String_Lio_agora_rtc2_ExtensionInfo_Ljava_lang_String_;
		}

		/// <summary>
		/// Wraps all four incoming handles (three strings and one extension info object), then
		/// calls the managed four-argument overload.
		/// </summary>
		static IntPtr n_GetExtensionProperty_Ljava_lang_String_Ljava_lang_String_Lio_agora_rtc2_ExtensionInfo_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_provider, IntPtr native_extension, IntPtr native_extensionInfo, IntPtr native_key)
		{
			global::JalraLia.Xamarin.Android.Internal.RtcEngineImpl? __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? provider = JNIEnv.GetString (native_provider, JniHandleOwnership.DoNotTransfer);
			string? @extension = JNIEnv.GetString (native_extension, JniHandleOwnership.DoNotTransfer);
			// Unlike its three neighbours, this handle becomes a managed wrapper object rather
			// than a copied string.
			global::JalraLia.Xamarin.Android.ExtensionInfo? extensionInfo = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.ExtensionInfo> (native_extensionInfo, JniHandleOwnership.DoNotTransfer);
			string? key = JNIEnv.GetString (native_key, JniHandleOwnership.DoNotTransfer);
			string? __ret = __this.GetExtensionProperty (provider, @extension, extensionInfo, key);
			// NewString makes a new local reference that Java receives as the return value. It is
			// not deleted here, because returning it from the native method hands it to the JNI
			// caller.
			return JNIEnv.NewString (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Three overloads share the Java name getExtensionProperty. Only the descriptor, in
		/// Register and in the member key, tells them apart, so each override must carry its own
		/// descriptor text.
		/// </summary>
		[global::Android.Runtime.Register ("getExtensionProperty", "(Ljava/lang/String;Ljava/lang/String;Lio/agora/rtc2/ExtensionInfo;Ljava/lang/String;)Ljava/lang/String;", "GetGetExtensionProperty_Ljava_lang_String_Ljava_lang_String_Lio_agora_rtc2_ExtensionInfo_Ljava_lang_String_Handler")]
		public unsafe override string? GetExtensionProperty (string? provider, string? @extension, global::JalraLia.Xamarin.Android.ExtensionInfo? extensionInfo, string? key)
		{
			// All three local references are made before the try, and the finally deletes all
			// three.
			IntPtr native_provider = JNIEnv.NewString (provider);
			IntPtr native_extension = JNIEnv.NewString (@extension);
			IntPtr native_key = JNIEnv.NewString (key);
			try {
				// The four slots follow Java parameter order: provider, extension, extensionInfo,
				// key. JNI reads arguments by position, so this order must match the descriptor.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_provider);
				__args [1] = new JniArgumentValue (native_extension);
				// Example: with a null extensionInfo, slot 2 holds IntPtr.Zero and Java sees null
				// there. Slots 0, 1 and 3 still hold the string references.
				__args [2] = new JniArgumentValue ((extensionInfo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) extensionInfo).Handle);
				__args [3] = new JniArgumentValue (native_key);
				// InvokeVirtualObjectMethod returns a JniObjectReference to the Java string
				// result.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getExtensionProperty.(Ljava/lang/String;Ljava/lang/String;Lio/agora/rtc2/ExtensionInfo;Ljava/lang/String;)Ljava/lang/String;", this, __args);
				// TransferLocalRef hands the returned local reference to GetString, which reads
				// the characters and releases the reference, so no later delete is needed for it.
				var __retString = JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				return __retString;
			} finally {
				// These deletes cover only the references made by NewString. The result reference
				// has already been consumed by GetString.
				JNIEnv.DeleteLocalRef (native_provider);
				JNIEnv.DeleteLocalRef (native_extension);
				JNIEnv.DeleteLocalRef (native_key);
				// The extensionInfo wrapper is kept alive last, since its handle was passed
				// directly rather than through a new reference.
				GC.KeepAlive (extensionInfo);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Getter for the three-string getExtensionProperty overload. PPLLL_L means three object
		/// arguments and an object result.
		/// </summary>
		static Delegate GetGetExtensionProperty_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_getExtensionProperty_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_getExtensionProperty_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLLL_L (n_GetExtensionProperty_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_));
			return cb_getExtensionProperty_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Works like the four-argument callback, but without the extension info object.
		/// </summary>
		static IntPtr n_GetExtensionProperty_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_provider, IntPtr native_extension, IntPtr native_key)
		{
			global::JalraLia.Xamarin.Android.Internal.RtcEngineImpl? __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? provider = JNIEnv.GetString (native_provider, JniHandleOwnership.DoNotTransfer);
			string? @extension = JNIEnv.GetString (native_extension, JniHandleOwnership.DoNotTransfer);
			string? key = JNIEnv.GetString (native_key, JniHandleOwnership.DoNotTransfer);
			string? __ret = __this.GetExtensionProperty (provider, @extension, key);
			// The managed result becomes a new Java string, and its local reference is the native
			// method's return value.
			return JNIEnv.NewString (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// The descriptor declares three string parameters and a string result. This keeps the
		/// overload distinct from the other two with the same Java name.
		/// </summary>
		[global::Android.Runtime.Register ("getExtensionProperty", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "GetGetExtensionProperty_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
		public unsafe override string? GetExtensionProperty (string? provider, string? @extension, string? key)
		{
			IntPtr native_provider = JNIEnv.NewString (provider);
			IntPtr native_extension = JNIEnv.NewString (@extension);
			IntPtr native_key = JNIEnv.NewString (key);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_provider);
				__args [1] = new JniArgumentValue (native_extension);
				__args [2] = new JniArgumentValue (native_key);
				// The member key repeats the full descriptor. A descriptor that matched no Java
				// method would fail when the method ID is looked up.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getExtensionProperty.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", this, __args);
				// Follows the same ownership rule as the four-argument overload: GetString takes
				// and releases the returned reference.
				var __retString = JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				return __retString;
			} finally {
				JNIEnv.DeleteLocalRef (native_provider);
				JNIEnv.DeleteLocalRef (native_extension);
				JNIEnv.DeleteLocalRef (native_key);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Getter for the overload that adds a media source type. It has four object arguments like
		/// the extension info overload, so the same delegate type serves a different Java
		/// signature.
		/// </summary>
		static Delegate GetGetExtensionProperty_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lio_agora_rtc2_Constants_MediaSourceType_Handler ()
		{
			if (cb_getExtensionProperty_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lio_agora_rtc2_Constants_MediaSourceType_ == null)
				cb_getExtensionProperty_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lio_agora_rtc2_Constants_MediaSourceType_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLLLL_L (n_GetExtensionProperty_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lio_agora_rtc2_Constants_MediaSourceType_));
			return cb_getExtensionProperty_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lio_agora_rtc2_Constants_MediaSourceType_;
		}

		/// <summary>
		/// The source type arrives as an object handle, not an int, so it is wrapped like any other
		/// Java object after the three strings are copied.
		/// </summary>
		static IntPtr n_GetExtensionProperty_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lio_agora_rtc2_Constants_MediaSourceType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_provider, IntPtr native_extension, IntPtr native_key, IntPtr native_sourceType)
		{
			global::JalraLia.Xamarin.Android.Internal.RtcEngineImpl? __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? provider = JNIEnv.GetString (native_provider, JniHandleOwnership.DoNotTransfer);
			string? @extension = JNIEnv.GetString (native_extension, JniHandleOwnership.DoNotTransfer);
			string? key = JNIEnv.GetString (native_key, JniHandleOwnership.DoNotTransfer);
			// Wrapped with DoNotTransfer like the other incoming handles, so the Java caller keeps
			// ownership.
			global::JalraLia.Xamarin.Android.Constants.MediaSourceType? sourceType = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Constants.MediaSourceType> (native_sourceType, JniHandleOwnership.DoNotTransfer);
			string? __ret = __this.GetExtensionProperty (provider, @extension, key, sourceType);
			return JNIEnv.NewString (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// In the descriptor, the $ in Constants$MediaSourceType marks MediaSourceType as a class
		/// nested inside Constants.
		/// </summary>
		[global::Android.Runtime.Register ("getExtensionProperty", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lio/agora/rtc2/Constants$MediaSourceType;)Ljava/lang/String;", "GetGetExtensionProperty_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lio_agora_rtc2_Constants_MediaSourceType_Handler")]
		public unsafe override string? GetExtensionProperty (string? provider, string? @extension, string? key, global::JalraLia.Xamarin.Android.Constants.MediaSourceType? sourceType)
		{
			IntPtr native_provider = JNIEnv.NewString (provider);
			IntPtr native_extension = JNIEnv.NewString (@extension);
			IntPtr native_key = JNIEnv.NewString (key);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_provider);
				__args [1] = new JniArgumentValue (native_extension);
				__args [2] = new JniArgumentValue (native_key);
				// Here the object goes in the last slot, after the key, whereas the extension info
				// overload puts its object in slot 2. Each argument sits where its own descriptor
				// places it.
				__args [3] = new JniArgumentValue ((sourceType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) sourceType).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getExtensionProperty.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lio/agora/rtc2/Constants$MediaSourceType;)Ljava/lang/String;", this, __args);
				var __retString = JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				return __retString;
			} finally {
				JNIEnv.DeleteLocalRef (native_provider);
				JNIEnv.DeleteLocalRef (native_extension);
				JNIEnv.DeleteLocalRef (native_key);
				// Only sourceType needs KeepAlive, since the three strings were freed by the
				// deletes above.
				GC.KeepAlive (sourceType);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Getter for getNativeMediaPlayer. PPI_J matches one int argument and a long result, J
		/// being the JNI code for long.
		/// </summary>
		static Delegate GetGetNativeMediaPlayer_IHandler ()
		{
			if (cb_getNativeMediaPlayer_I == null)
				cb_getNativeMediaPlayer_I = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPI_J (n_GetNativeMediaPlayer_I));
			return cb_getNativeMediaPlayer_I;
		}

		/// <summary>
		/// Returns the managed override's 64-bit result to Java as a jlong.
		/// </summary>
		static long n_GetNativeMediaPlayer_I (IntPtr jnienv, IntPtr native__this, int sourceId)
		{
			global::JalraLia.Xamarin.Android.Internal.RtcEngineImpl? __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			long __ret = __this.GetNativeMediaPlayer (sourceId);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// The descriptor (I)J reads as one int parameter and a long result.
		/// </summary>
		[global::Android.Runtime.Register ("getNativeMediaPlayer", "(I)J", "GetGetNativeMediaPlayer_IHandler")]
		public unsafe override long GetNativeMediaPlayer (int sourceId)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (sourceId);
			// InvokeVirtualInt64Method matches the J return code in the key, so the full 64-bit
			// value comes back.
			var __rm = _members.InstanceMethods.InvokeVirtualInt64Method ("getNativeMediaPlayer.(I)J", this, __args);
			return __rm;
		}

#pragma warning disable 0169
		/// <summary>
		/// Getter for the two-string getParameter callback. PPLL_L means two object arguments and
		/// an object result.
		/// </summary>
		static Delegate GetGetParameter_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_getParameter_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_getParameter_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_L (n_GetParameter_Ljava_lang_String_Ljava_lang_String_));
			return cb_getParameter_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Both Java strings are copied into managed strings before the override runs, and the
		/// result is handed back as a new Java string.
		/// </summary>
		static IntPtr n_GetParameter_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_parameter, IntPtr native_args)
		{
			global::JalraLia.Xamarin.Android.Internal.RtcEngineImpl? __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? parameter = JNIEnv.GetString (native_parameter, JniHandleOwnership.DoNotTransfer);
			string? args = JNIEnv.GetString (native_args, JniHandleOwnership.DoNotTransfer);
			string? __ret = __this.GetParameter (parameter, args);
			// As in the other string-returning callbacks, ownership of this reference passes to
			// Java with the return.
			return JNIEnv.NewString (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// The descriptor declares two string parameters and a string result.
		/// </summary>
		[global::Android.Runtime.Register ("getParameter", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "GetGetParameter_Ljava_lang_String_Ljava_lang_String_Handler")]
		public unsafe override string? GetParameter (string? parameter, string? args)
		{
			// Each managed string gets its own local reference, and the finally below deletes
			// both.
			IntPtr native_parameter = JNIEnv.NewString (parameter);
			IntPtr native_args = JNIEnv.NewString (args);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_parameter);
				__args [1] = new JniArgumentValue (native_args);
				// Slot 0 carries parameter and slot 1 carries args, matching the descriptor order.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getParameter.(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", this, __args);
				var __retString = JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				return __retString;
			} finally {
				JNIEnv.DeleteLocalRef (native_parameter);
				JNIEnv.DeleteLocalRef (native_args);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Getter for getParameters. PPL_L means one object argument and an object result.
		/// </summary>
		static Delegate GetGetParameters_Ljava_lang_String_Handler ()
		{
			if (cb_getParameters_Ljava_lang_String_ == null)
				cb_getParameters_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_GetParameters_Ljava_lang_String_));
			return cb_getParameters_Ljava_lang_String_;
		}

		/// <summary>
		/// Single-string counterpart of the getParameter callback, with a string result.
		/// </summary>
		static IntPtr n_GetParameters_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_parameters)
		{
			global::JalraLia.Xamarin.Android.Internal.RtcEngineImpl? __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? parameters = JNIEnv.GetString (native_parameters, JniHandleOwnership.DoNotTransfer);
			string? __ret = __this.GetParameters (parameters);
			return JNIEnv.NewString (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// The descriptor declares one string in and one string out.
		/// </summary>
		[global::Android.Runtime.Register ("getParameters", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetParameters_Ljava_lang_String_Handler")]
		public unsafe override string? GetParameters (string? parameters)
		{
			// Follows the same single-reference pattern as GetEffectDuration, except that the
			// result is a Java string read through TransferLocalRef.
			IntPtr native_parameters = JNIEnv.NewString (parameters);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_parameters);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getParameters.(Ljava/lang/String;)Ljava/lang/String;", this, __args);
				var __retString = JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				return __retString;
			} finally {
				JNIEnv.DeleteLocalRef (native_parameters);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Getter for getUserInfoByUid. PPIL_I means an int and an object argument, with an int
		/// result.
		/// </summary>
		static Delegate GetGetUserInfoByUid_ILio_agora_rtc2_UserInfo_Handler ()
		{
			if (cb_getUserInfoByUid_ILio_agora_rtc2_UserInfo_ == null)
				cb_getUserInfoByUid_ILio_agora_rtc2_UserInfo_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPIL_I (n_GetUserInfoByUid_ILio_agora_rtc2_UserInfo_));
			return cb_getUserInfoByUid_ILio_agora_rtc2_UserInfo_;
		}

		/// <summary>
		/// uid arrives as a plain int, so only the user info handle is wrapped.
		/// </summary>
		static int n_GetUserInfoByUid_ILio_agora_rtc2_UserInfo_ (IntPtr jnienv, IntPtr native__this, int uid, IntPtr native_userInfo)
		{
			global::JalraLia.Xamarin.Android.Internal.RtcEngineImpl? __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::JalraLia.Xamarin.Android.UserInfo? userInfo = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.UserInfo> (native_userInfo, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.GetUserInfoByUid (uid, userInfo);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// The descriptor declares an int, then a user info object, and an int result.
		/// </summary>
		[Register ("getUserInfoByUid", "(ILio/agora/rtc2/UserInfo;)I", "GetGetUserInfoByUid_ILio_agora_rtc2_UserInfo_Handler")]
		public unsafe override int GetUserInfoByUid (int uid, global::JalraLia.Xamarin.Android.UserInfo? userInfo)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (uid);
				// The Java method receives the very object this wrapper refers to, by its handle,
				// so anything it reads or sets on that object is seen through the same wrapper.
				__args [1] = new JniArgumentValue ((userInfo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) userInfo).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("getUserInfoByUid.(ILio/agora/rtc2/UserInfo;)I", this, __args);
				return __rm;
			} finally {
				GC.KeepAlive (userInfo);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Getter for getUserInfoByUidEx. PPILL_I means an int and two objects, with an int result.
		/// </summary>
		static Delegate GetGetUserInfoByUidEx_ILio_agora_rtc2_UserInfo_Lio_agora_rtc2_RtcConnection_Handler ()
		{
			if (cb_getUserInfoByUidEx_ILio_agora_rtc2_UserInfo_Lio_agora_rtc2_RtcConnection_ == null)
				cb_getUserInfoByUidEx_ILio_agora_rtc2_UserInfo_Lio_agora_rtc2_RtcConnection_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPILL_I (n_GetUserInfoByUidEx_ILio_agora_rtc2_UserInfo_Lio_agora_rtc2_RtcConnection_));
			return cb_getUserInfoByUidEx_ILio_agora_rtc2_UserInfo_Lio_agora_rtc2_RtcConnection_;
		}

		/// <summary>
		/// Adds a connection argument to the GetUserInfoByUid callback. Both objects are wrapped
		/// without taking ownership.
		/// </summary>
		static int n_GetUserInfoByUidEx_ILio_agora_rtc2_UserInfo_Lio_agora_rtc2_RtcConnection_ (IntPtr jnienv, IntPtr native__this, int uid, IntPtr native_userInfo, IntPtr native_connection)
		{
			global::JalraLia.Xamarin.Android.Internal.RtcEngineImpl? __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::JalraLia.Xamarin.Android.UserInfo? userInfo = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.UserInfo> (native_userInfo, JniHandleOwnership.DoNotTransfer);
			global::JalraLia.Xamarin.Android.RtcConnection? connection = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcConnection> (native_connection, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.GetUserInfoByUidEx (uid, userInfo, connection);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// The descriptor declares an int, a user info object and a connection object, with an int
		/// result.
		/// </summary>
		[Register ("getUserInfoByUidEx", "(ILio/agora/rtc2/UserInfo;Lio/agora/rtc2/RtcConnection;)I", "GetGetUserInfoByUidEx_ILio_agora_rtc2_UserInfo_Lio_agora_rtc2_RtcConnection_Handler")]
		public unsafe override int GetUserInfoByUidEx (int uid, global::JalraLia.Xamarin.Android.UserInfo? userInfo, global::JalraLia.Xamarin.Android.RtcConnection? connection)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (uid);
				__args [1] = new JniArgumentValue ((userInfo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) userInfo).Handle);
				// Each object becomes IntPtr.Zero on its own when null. Example: a set userInfo
				// with a null connection gives the slots uid, userInfo's handle, IntPtr.Zero.
				__args [2] = new JniArgumentValue ((connection == null) ? IntPtr.Zero : ((global::Java.Lang.Object) connection).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("getUserInfoByUidEx.(ILio/agora/rtc2/UserInfo;Lio/agora/rtc2/RtcConnection;)I", this, __args);
				return __rm;
			} finally {
				// Both KeepAlive calls sit in the finally, so each wrapper stays reachable until
				// after the Java call, even if it throws.
				GC.KeepAlive (userInfo);
				GC.KeepAlive (connection);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Getter for getUserInfoByUserAccount. PPLL_I means two object arguments (a string and a
		/// user info object) with an int result.
		/// </summary>
		static Delegate GetGetUserInfoByUserAccount_Ljava_lang_String_Lio_agora_rtc2_UserInfo_Handler ()
		{
			if (cb_getUserInfoByUserAccount_Ljava_lang_String_Lio_agora_rtc2_UserInfo_ == null)
				cb_getUserInfoByUserAccount_Ljava_lang_String_Lio_agora_rtc2_UserInfo_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_I (n_GetUserInfoByUserAccount_Ljava_lang_String_Lio_agora_rtc2_UserInfo_));
			return cb_getUserInfoByUserAccount_Ljava_lang_String_Lio_agora_rtc2_UserInfo_;
		}

		/// <summary>
		/// The account string is copied and the user info handle is wrapped before the managed
		/// override is called.
		/// </summary>
		static int n_GetUserInfoByUserAccount_Ljava_lang_String_Lio_agora_rtc2_UserInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_userAccount, IntPtr native_userInfo)
		{
			global::JalraLia.Xamarin.Android.Internal.RtcEngineImpl? __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? userAccount = JNIEnv.GetString (native_userAccount, JniHandleOwnership.DoNotTransfer);
			global::JalraLia.Xamarin.Android.UserInfo? userInfo = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.UserInfo> (native_userInfo, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.GetUserInfoByUserAccount (userAccount, userInfo);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// The descriptor declares a string and a user info object, with an int result.
		/// </summary>
		[global::Android.Runtime.Register ("getUserInfoByUserAccount", "(Ljava/lang/String;Lio/agora/rtc2/UserInfo;)I", "GetGetUserInfoByUserAccount_Ljava_lang_String_Lio_agora_rtc2_UserInfo_Handler")]
		public unsafe override int GetUserInfoByUserAccount (string? userAccount, global::JalraLia.Xamarin.Android.UserInfo? userInfo)
		{
			IntPtr native_userAccount = JNIEnv.NewString (userAccount);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_userAccount);
				// This call mixes both ownership patterns: slot 0 holds a reference this method
				// created, and slot 1 holds a handle borrowed from the wrapper.
				__args [1] = new JniArgumentValue ((userInfo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) userInfo).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("getUserInfoByUserAccount.(Ljava/lang/String;Lio/agora/rtc2/UserInfo;)I", this, __args);
				return __rm;
			} finally {
				// The account reference is deleted because this method created it. userInfo is
				// only kept alive, since its handle belongs to its wrapper.
				JNIEnv.DeleteLocalRef (native_userAccount);
				GC.KeepAlive (userInfo);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Getter for getUserInfoByUserAccountEx. PPLLL_I means three object arguments with an int
		/// result.
		/// </summary>
		static Delegate GetGetUserInfoByUserAccountEx_Ljava_lang_String_Lio_agora_rtc2_UserInfo_Lio_agora_rtc2_RtcConnection_Handler ()
		{
			if (cb_getUserInfoByUserAccountEx_Ljava_lang_String_Lio_agora_rtc2_UserInfo_Lio_agora_rtc2_RtcConnection_ == null)
				cb_getUserInfoByUserAccountEx_Ljava_lang_String_Lio_agora_rtc2_UserInfo_Lio_agora_rtc2_RtcConnection_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLLL_I (n_GetUserInfoByUserAccountEx_Ljava_lang_String_Lio_agora_rtc2_UserInfo_Lio_agora_rtc2_RtcConnection_));
			return cb_getUserInfoByUserAccountEx_Ljava_lang_String_Lio_agora_rtc2_UserInfo_Lio_agora_rtc2_RtcConnection_;
		}

		/// <summary>
		/// Wraps the incoming string, user info and connection handles, all with DoNotTransfer, and
		/// then calls the managed override.
		/// </summary>
		static int n_GetUserInfoByUserAccountEx_Ljava_lang_String_Lio_agora_rtc2_UserInfo_Lio_agora_rtc2_RtcConnection_ (IntPtr jnienv, IntPtr native__this, IntPtr native_userAccount, IntPtr native_userInfo, IntPtr native_connection)
		{
			global::JalraLia.Xamarin.Android.Internal.RtcEngineImpl? __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? userAccount = JNIEnv.GetString (native_userAccount, JniHandleOwnership.DoNotTransfer);
			global::JalraLia.Xamarin.Android.UserInfo? userInfo = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.UserInfo> (native_userInfo, JniHandleOwnership.DoNotTransfer);
			global::JalraLia.Xamarin.Android.RtcConnection? connection = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcConnection> (native_connection, JniHandleOwnership.DoNotTransfer);
			// The managed int result is returned to Java unchanged.
			int __ret = __this.GetUserInfoByUserAccountEx (userAccount, userInfo, connection);
			return __ret;
		}
#pragma warning restore 0169
	}
}
