/*
 * Wraps a Java configuration object from the bound library so that managed code can read its
 * source channel entry and its map of destination channel entries, and can add or remove
 * destinations by channel name. Each public member turns its arguments into JNI values, calls the
 * Java method through the shared _members cache, and turns the Java result back into a managed
 * peer. Each Java method also has a static n_ entry point, reached through a lazily built
 * delegate, so that a Java call on an instance of a managed subclass runs that subclass's
 * override.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace JalraLia.Xamarin.Android.Video
{
    /// <summary>
    /// Registered under the Java class name, so the runtime maps Java instances of that class to
    /// this type. DoNotGenerateAcw means no Java callable wrapper is emitted for this type itself.
    /// </summary>
    [global::Android.Runtime.RegisterAttribute("io/agora/rtc2/video/ChannelMediaRelayConfiguration", DoNotGenerateAcw = true)]
	public class ChannelMediaRelayConfiguration : global::Java.Lang.Object
	{
		/// <summary>
		/// Per-type cache of the JNI class reference and of method and field IDs, keyed by strings
		/// of the form "name.signature". Every member below resolves through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/agora/rtc2/video/ChannelMediaRelayConfiguration", typeof (ChannelMediaRelayConfiguration));

		/// <summary>
		/// JNI handle of the Java class; hides the base class's class_ref.
		/// </summary>
		internal static new IntPtr 	class_ref
		{
			get => _members.JniPeerType.PeerReference.Handle;
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

		/// <summary>
		/// ThresholdClass and ThresholdType both resolve through _members, so they name the same
		/// Java class and managed type as the rest of this binding.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType => _members.ManagedPeerType;

		/// <summary>
		/// The runtime calls this to wrap a Java object that already exists; transfer says whether
		/// the peer takes over the passed reference.
		/// </summary>
		protected ChannelMediaRelayConfiguration (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		/// <summary>
		/// Creates a new Java object with the no-argument constructor. The base call with
		/// IntPtr.Zero leaves the peer unbound so that the body can create the object.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe ChannelMediaRelayConfiguration () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If the peer already has a handle at this point, the body stops here so that no
			// second Java object is created for it.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";				
			// GetType() is passed so that a managed subclass gets an instance of its own Java
			// wrapper class rather than the bound class.
			var newHandle = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			// TransferLocalRef hands the local reference to the peer. This has to happen before
			// FinishCreateInstance runs the Java constructor on this peer.
			SetHandle (newHandle.Handle, JniHandleOwnership.TransferLocalRef);

			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Cached Java-to-managed callback delegate; it stays null until
		/// GetGetDestChannelMediaInfosHandler first runs.
		/// </summary>
		static Delegate? cb_getDestChannelMediaInfos;
		/// <summary>
		/// Named in the Register attribute on DestChannelMediaInfos; the runtime calls it when it
		/// registers native methods for a managed subclass that overrides the getter.
		/// </summary>
		static Delegate GetGetDestChannelMediaInfosHandler ()
		{
			// Lazy check with no lock: concurrent first calls may each build a delegate, and the
			// last assignment wins.
			if (cb_getDestChannelMediaInfos == null)
				cb_getDestChannelMediaInfos = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetDestChannelMediaInfos));
			return cb_getDestChannelMediaInfos;
		}

		/// <summary>
		/// Java-side entry point. It finds the managed peer for the Java this without taking over
		/// that reference, reads its DestChannelMediaInfos (which may be overridden), and returns
		/// the map to Java as a new local reference.
		/// </summary>
		static IntPtr n_GetDestChannelMediaInfos (IntPtr jnienv, IntPtr native__this)
		{
			return global::Android.Runtime.JavaDictionary<string, JalraLia.Xamarin.Android.Video.ChannelMediaInfo>.ToLocalJniHandle (global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Video.ChannelMediaRelayConfiguration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.DestChannelMediaInfos);
		}

		/// <summary>
		/// Each read calls the Java getter; nothing is cached on the managed side.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IDictionary<string, JalraLia.Xamarin.Android.Video.ChannelMediaInfo>? DestChannelMediaInfos {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.video']/class[@name='ChannelMediaRelayConfiguration']/method[@name='getDestChannelMediaInfos' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getDestChannelMediaInfos", "()Ljava/util/Map;", "GetGetDestChannelMediaInfosHandler")]
			get {
				const string __id = "getDestChannelMediaInfos.()Ljava/util/Map;";

				// Calls the method virtually for this exact type. For a managed subclass instance
				// it calls the Java method non-virtually, so that an override that calls base does
				// not loop back into itself.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The returned local reference is handed to the dictionary wrapper together with
				// its ownership.
				return global::Android.Runtime.JavaDictionary<string, JalraLia.Xamarin.Android.Video.ChannelMediaInfo>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached callback delegate for the source getter, built on first request.
		/// </summary>
		static Delegate? cb_getSrcChannelMediaInfo;
		static Delegate GetGetSrcChannelMediaInfoHandler ()
		{
			if (cb_getSrcChannelMediaInfo == null)
				cb_getSrcChannelMediaInfo = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetSrcChannelMediaInfo));
			return cb_getSrcChannelMediaInfo;
		}

		/// <summary>
		/// Java-side entry point. It reads the possibly overridden SrcChannelMediaInfo of the
		/// managed peer and returns it to Java as a local reference.
		/// </summary>
		static IntPtr n_GetSrcChannelMediaInfo (IntPtr jnienv, IntPtr native__this)
		{
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Video.ChannelMediaRelayConfiguration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.SrcChannelMediaInfo);
		}

		public virtual unsafe global::JalraLia.Xamarin.Android.Video.ChannelMediaInfo? SrcChannelMediaInfo {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.video']/class[@name='ChannelMediaRelayConfiguration']/method[@name='getSrcChannelMediaInfo' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getSrcChannelMediaInfo", "()Lio/agora/rtc2/video/ChannelMediaInfo;", "GetGetSrcChannelMediaInfoHandler")]
			get {
				const string __id = "getSrcChannelMediaInfo.()Lio/agora/rtc2/video/ChannelMediaInfo;";

				// Signature "()Lio/agora/rtc2/video/ChannelMediaInfo;": no arguments, returns one
				// object.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetObject reuses the managed peer already bound to that Java object or creates a
				// wrapper, and takes over the local reference.
				return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Video.ChannelMediaInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached callback delegate for removeDestChannelInfo, built on first request.
		/// </summary>
		static Delegate? cb_removeDestChannelInfo_Ljava_lang_String_;
		static Delegate GetRemoveDestChannelInfo_Ljava_lang_String_Handler ()
		{
			if (cb_removeDestChannelInfo_Ljava_lang_String_ == null)
				cb_removeDestChannelInfo_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_RemoveDestChannelInfo_Ljava_lang_String_));
			return cb_removeDestChannelInfo_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-side entry point for removeDestChannelInfo. It turns the Java string into a managed
		/// string without freeing Java's reference, then calls the virtual managed method.
		/// </summary>
		static void n_RemoveDestChannelInfo_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_channelName)
		{
			var __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Video.ChannelMediaRelayConfiguration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var channelName = global::Android.Runtime.JNIEnv.GetString (native_channelName, JniHandleOwnership.DoNotTransfer)!;
			__this.RemoveDestChannelInfo (channelName);
		}

		[global::Android.Runtime.Register ("removeDestChannelInfo", "(Ljava/lang/String;)V", "GetRemoveDestChannelInfo_Ljava_lang_String_Handler")]
		public virtual unsafe void RemoveDestChannelInfo (string? channelName)
		{
			// NewString creates a Java string as a local reference. The finally block deletes it,
			// so repeated calls do not fill the JNI local reference table.
			IntPtr native_channelName = JNIEnv.NewString (channelName);
			try {
				// A one-slot argument array on the stack, matching the single String parameter in
				// the signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_channelName);
				// Signature "(Ljava/lang/String;)V": one String argument, void return.
				const string __id = "removeDestChannelInfo.(Ljava/lang/String;)V";
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_channelName);
			}
		}

		static Delegate? cb_setDestChannelInfo_Ljava_lang_String_Lio_agora_rtc2_video_ChannelMediaInfo_;
		static Delegate GetSetDestChannelInfo_Ljava_lang_String_Lio_agora_rtc2_video_ChannelMediaInfo_Handler ()
		{
			if (cb_setDestChannelInfo_Ljava_lang_String_Lio_agora_rtc2_video_ChannelMediaInfo_ == null)
				cb_setDestChannelInfo_Ljava_lang_String_Lio_agora_rtc2_video_ChannelMediaInfo_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_V (n_SetDestChannelInfo_Ljava_lang_String_Lio_agora_rtc2_video_ChannelMediaInfo_));
			return cb_setDestChannelInfo_Ljava_lang_String_Lio_agora_rtc2_video_ChannelMediaInfo_;
		}

		/// <summary>
		/// Java-side entry point for setDestChannelInfo. It unwraps the string and the
		/// ChannelMediaInfo peer, neither of which takes ownership from Java, and forwards both to
		/// the virtual managed method.
		/// </summary>
		static void n_SetDestChannelInfo_Ljava_lang_String_Lio_agora_rtc2_video_ChannelMediaInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_channelName, IntPtr native_destInfo)
		{
			var __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Video.ChannelMediaRelayConfiguration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var channelName = global::Android.Runtime.JNIEnv.GetString (native_channelName, JniHandleOwnership.DoNotTransfer)!;
			var destInfo = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Video.ChannelMediaInfo> (native_destInfo, JniHandleOwnership.DoNotTransfer)!;
			__this.SetDestChannelInfo (channelName, destInfo);
		}

		[global::Android.Runtime.Register ("setDestChannelInfo", "(Ljava/lang/String;Lio/agora/rtc2/video/ChannelMediaInfo;)V", "GetSetDestChannelInfo_Ljava_lang_String_Lio_agora_rtc2_video_ChannelMediaInfo_Handler")]
		public virtual unsafe void SetDestChannelInfo (string? channelName, JalraLia.Xamarin.Android.Video.ChannelMediaInfo? destInfo)
		{
			IntPtr native_channelName = JNIEnv.NewString (channelName);
			try {
				// Two slots on the stack: the channel name string, then the info object, in
				// signature order.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_channelName);
				// A null destInfo goes to Java as a null reference. Otherwise the peer's own
				// handle is passed; this method does not delete it, because the peer owns that
				// handle.
				__args [1] = new JniArgumentValue (destInfo == null ? IntPtr.Zero : ((global::Java.Lang.Object) destInfo).Handle);
				const string __id = "setDestChannelInfo.(Ljava/lang/String;Lio/agora/rtc2/video/ChannelMediaInfo;)V";
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Only the string reference made above is deleted here.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_channelName);
				// Keeps destInfo reachable until the Java call returns, so garbage collection
				// cannot release its handle while Java is still using it.
				GC.KeepAlive (destInfo);
			}
		}

		static Delegate? cb_setSrcChannelInfo_Lio_agora_rtc2_video_ChannelMediaInfo_;
		static Delegate GetSetSrcChannelInfo_Lio_agora_rtc2_video_ChannelMediaInfo_Handler ()
		{
			if (cb_setSrcChannelInfo_Lio_agora_rtc2_video_ChannelMediaInfo_ == null)
				cb_setSrcChannelInfo_Lio_agora_rtc2_video_ChannelMediaInfo_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetSrcChannelInfo_Lio_agora_rtc2_video_ChannelMediaInfo_));
			return cb_setSrcChannelInfo_Lio_agora_rtc2_video_ChannelMediaInfo_;
		}

		/// <summary>
		/// Java-side entry point for setSrcChannelInfo. It unwraps the argument peer and calls the
		/// virtual managed method.
		/// </summary>
		static void n_SetSrcChannelInfo_Lio_agora_rtc2_video_ChannelMediaInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_srcInfo)
		{
			var __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Video.ChannelMediaRelayConfiguration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var srcInfo = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Video.ChannelMediaInfo> (native_srcInfo, JniHandleOwnership.DoNotTransfer)!;
			__this.SetSrcChannelInfo (srcInfo);
		}

		[global::Android.Runtime.Register ("setSrcChannelInfo", "(Lio/agora/rtc2/video/ChannelMediaInfo;)V", "GetSetSrcChannelInfo_Lio_agora_rtc2_video_ChannelMediaInfo_Handler")]
		public virtual unsafe void SetSrcChannelInfo (JalraLia.Xamarin.Android.Video.ChannelMediaInfo? srcInfo)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null srcInfo is sent as a null reference. No local reference is created here,
				// so the finally block has nothing to delete.
				__args [0] = new JniArgumentValue (srcInfo == null ? IntPtr.Zero : ((global::Java.Lang.Object) srcInfo).Handle);
				const string __id = "setSrcChannelInfo.(Lio/agora/rtc2/video/ChannelMediaInfo;)V";
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Holds srcInfo alive until the Java call has finished with its handle.
				GC.KeepAlive (srcInfo);
			}
		}

	}
}
