/*
 * Exposes the Java client implementation, a subclass of RtmClient, to .NET. Through it a client is
 * initialized with an RtmConfig, stream channels are created by name and removed, and the client
 * is released. Static calls load the native libraries, with or without a library path. Every
 * managed call reaches Java through the shared _members table by JNI signature. For each
 * overridable method, a static n_ callback behind a lazily cached handler delegate lets Java call
 * into a managed override. InitializeNativeLibs has no such handler because static methods cannot
 * be overridden.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Android.Runtime;
using Java.Interop;

namespace IO.Agora.Rtm2.Internal {
	// Metadata.xml XPath class reference: path="/api/package[@name='io.agora.rtm2.internal']/class[@name='RtmClientImpl']"
	[global::Android.Runtime.Register ("io/agora/rtm2/internal/RtmClientImpl", DoNotGenerateAcw=true)]
	public partial class RtmClientImpl : global::IO.Agora.Rtm2.RtmClient {

		/// <summary>
		/// JNI class handle for the implementation class, the same value ThresholdClass returns.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Wraps an existing Java client; transfer controls whether the wrapper owns javaReference.
		/// </summary>
		protected RtmClientImpl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Binds this type to its Java class. Lookups for the constructor, instance methods and
		/// static methods all go through this table.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("io/agora/rtm2/internal/RtmClientImpl", typeof (RtmClientImpl));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.agora.rtm2.internal']/class[@name='RtmClientImpl']/constructor[@name='RtmClientImpl' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe RtmClientImpl () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// An attached handle means the Java object already exists, so construction stops here.
			if (Handle != IntPtr.Zero)
				return;

			// Takes over the new Java object's local reference before the constructor body is
			// finished against this handle.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		static Delegate? cb_createStreamChannel_Ljava_lang_String_;

		static Delegate GetCreateStreamChannel_Ljava_lang_String_Handler ()
		{
			// Built on first use and cached, so every registration reuses the same delegate.
			if (cb_createStreamChannel_Ljava_lang_String_ == null)
				cb_createStreamChannel_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_CreateStreamChannel_Ljava_lang_String_);
			return cb_createStreamChannel_Ljava_lang_String_;
		}

		/// <summary>
		/// Runs when Java calls createStreamChannel on an object whose managed class overrides it.
		/// It converts the Java string into a managed one and returns the channel as a JNI handle.
		/// </summary>
		static IntPtr n_CreateStreamChannel_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_channelName)
		{
			global::IO.Agora.Rtm2.Internal.RtmClientImpl __this = global::Java.Lang.Object.GetObject<global::IO.Agora.Rtm2.Internal.RtmClientImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// DoNotTransfer leaves the Java string reference with the caller, so nothing is freed
			// here.
			string? channelName = global::Android.Runtime.JNIEnv.GetString (native_channelName, JniHandleOwnership.DoNotTransfer);
			global::IO.Agora.Rtm2.StreamChannel __ret = __this.CreateStreamChannel (channelName);
			// Java receives a new local reference to the returned channel's Java peer.
			return JNIEnv.ToLocalJniHandle (__ret);
		}

		static Delegate? cb_initialize_Lio_agora_rtm2_RtmConfig_;

		static Delegate GetInitialize_Lio_agora_rtm2_RtmConfig_Handler ()
		{
			// Cached after the first call so the handler delegate is created only once.
			if (cb_initialize_Lio_agora_rtm2_RtmConfig_ == null)
				cb_initialize_Lio_agora_rtm2_RtmConfig_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_Initialize_Lio_agora_rtm2_RtmConfig_);
			return cb_initialize_Lio_agora_rtm2_RtmConfig_;
		}

		/// <summary>
		/// Java-to-managed entry for initialize. It looks up the wrapper for the config object and
		/// passes Initialize's int result straight back to Java.
		/// </summary>
		static int n_Initialize_Lio_agora_rtm2_RtmConfig_ (IntPtr jnienv, IntPtr native__this, IntPtr native_config)
		{
			global::IO.Agora.Rtm2.Internal.RtmClientImpl __this = global::Java.Lang.Object.GetObject<global::IO.Agora.Rtm2.Internal.RtmClientImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// config may be null here; the nullable type lets a null Java reference through to
			// Initialize.
			global::IO.Agora.Rtm2.RtmConfig? config = global::Java.Lang.Object.GetObject<global::IO.Agora.Rtm2.RtmConfig> (native_config, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.Initialize (config);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtm2.internal']/class[@name='RtmClientImpl']/method[@name='createStreamChannel' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("createStreamChannel", "(Ljava/lang/String;)Lio/agora/rtm2/StreamChannel;", "GetCreateStreamChannel_Ljava_lang_String_Handler")]
		public override unsafe global::IO.Agora.Rtm2.StreamChannel CreateStreamChannel (string? channelName)
		{
			// Temporary Java string for channelName; the finally block deletes it whether the call
			// returns or throws.
			IntPtr native_channelName = JNIEnv.NewString (channelName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_channelName);
				// Virtual dispatch by signature, so a Java subclass override of
				// createStreamChannel runs.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("createStreamChannel.(Ljava/lang/String;)Lio/agora/rtm2/StreamChannel;", this, __args);
				// TransferLocalRef gives the returned local reference to the channel wrapper, so
				// it is not freed in this method.
				return global::Java.Lang.Object.GetObject<global::IO.Agora.Rtm2.StreamChannel> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_channelName);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtm2.internal']/class[@name='RtmClientImpl']/method[@name='initialize' and count(parameter)=1 and parameter[1][@type='io.agora.rtm2.RtmConfig']]"
		[global::Android.Runtime.Register ("initialize", "(Lio/agora/rtm2/RtmConfig;)I", "GetInitialize_Lio_agora_rtm2_RtmConfig_Handler")]
		public override unsafe int Initialize (global::IO.Agora.Rtm2.RtmConfig? config)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null config is sent to Java as a zero handle; otherwise the wrapper's Java
				// peer handle is passed.
				__args [0] = new JniArgumentValue ((config == null) ? IntPtr.Zero : ((global::Java.Lang.Object) config).Handle);
				// The int comes back from Java unchanged; this method gives it no meaning of its
				// own.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("initialize.(Lio/agora/rtm2/RtmConfig;)I", this, __args);
				return __rm;
			} finally {
				// Keeps config alive until Java has finished using its handle.
				GC.KeepAlive (config);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtm2.internal']/class[@name='RtmClientImpl']/method[@name='initializeNativeLibs' and count(parameter)=0]"
		[global::Android.Runtime.Register ("initializeNativeLibs", "()Z", "")]
		public static unsafe bool InitializeNativeLibs ()
		{
			// Static call with no arguments and no instance; the boolean comes straight from Java.
			var __rm = _members.StaticMethods.InvokeBooleanMethod ("initializeNativeLibs.()Z", null);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtm2.internal']/class[@name='RtmClientImpl']/method[@name='initializeNativeLibs' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("initializeNativeLibs", "(Ljava/lang/String;)Z", "")]
		public static unsafe bool InitializeNativeLibs (string? libPath)
		{
			// Converts libPath into a Java string local reference, which is freed in the finally
			// block.
			IntPtr native_libPath = JNIEnv.NewString (libPath);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_libPath);
				// Same static entry as the no-argument overload, but chosen by the signature that
				// takes the path string.
				var __rm = _members.StaticMethods.InvokeBooleanMethod ("initializeNativeLibs.(Ljava/lang/String;)Z", __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_libPath);
			}
		}

		static Delegate? cb_releaseClient;

		static Delegate GetReleaseClientHandler ()
		{
			// Delegate for the releaseClient callback, built lazily and then reused.
			if (cb_releaseClient == null)
				cb_releaseClient = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_ReleaseClient);
			return cb_releaseClient;
		}

		/// <summary>
		/// Java-to-managed entry for releaseClient; it calls the managed ReleaseClient and returns
		/// its int as is.
		/// </summary>
		static int n_ReleaseClient (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Agora.Rtm2.Internal.RtmClientImpl __this = global::Java.Lang.Object.GetObject<global::IO.Agora.Rtm2.Internal.RtmClientImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			int __ret = __this.ReleaseClient ();
			return __ret;
		}

		static Delegate? cb_removeChannel_Lio_agora_rtm2_internal_StreamChannelImpl_;

		static Delegate GetRemoveChannel_Lio_agora_rtm2_internal_StreamChannelImpl_Handler ()
		{
			// Cached on first request, like the other handler delegates in this class.
			if (cb_removeChannel_Lio_agora_rtm2_internal_StreamChannelImpl_ == null)
				cb_removeChannel_Lio_agora_rtm2_internal_StreamChannelImpl_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemoveChannel_Lio_agora_rtm2_internal_StreamChannelImpl_);
			return cb_removeChannel_Lio_agora_rtm2_internal_StreamChannelImpl_;
		}

		/// <summary>
		/// Runs when Java calls removeChannel on an object whose managed class overrides it; the
		/// channel argument may be null.
		/// </summary>
		static void n_RemoveChannel_Lio_agora_rtm2_internal_StreamChannelImpl_ (IntPtr jnienv, IntPtr native__this, IntPtr native_channel)
		{
			global::IO.Agora.Rtm2.Internal.RtmClientImpl __this = global::Java.Lang.Object.GetObject<global::IO.Agora.Rtm2.Internal.RtmClientImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::IO.Agora.Rtm2.Internal.StreamChannelImpl? channel = global::Java.Lang.Object.GetObject<global::IO.Agora.Rtm2.Internal.StreamChannelImpl> (native_channel, JniHandleOwnership.DoNotTransfer);
			__this.RemoveChannel (channel);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtm2.internal']/class[@name='RtmClientImpl']/method[@name='releaseClient' and count(parameter)=0]"
		[global::Android.Runtime.Register ("releaseClient", "()I", "GetReleaseClientHandler")]
		protected override unsafe int ReleaseClient ()
		{
			// Protected and takes no arguments; the int result is whatever the Java method
			// returns.
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("releaseClient.()I", this, null);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtm2.internal']/class[@name='RtmClientImpl']/method[@name='removeChannel' and count(parameter)=1 and parameter[1][@type='io.agora.rtm2.internal.StreamChannelImpl']]"
		[global::Android.Runtime.Register ("removeChannel", "(Lio/agora/rtm2/internal/StreamChannelImpl;)V", "GetRemoveChannel_Lio_agora_rtm2_internal_StreamChannelImpl_Handler")]
		public virtual unsafe void RemoveChannel (global::IO.Agora.Rtm2.Internal.StreamChannelImpl? channel)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null channel is passed as a zero handle, and otherwise the channel's Java peer
				// handle is passed.
				__args [0] = new JniArgumentValue ((channel == null) ? IntPtr.Zero : ((global::Java.Lang.Object) channel).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("removeChannel.(Lio/agora/rtm2/internal/StreamChannelImpl;)V", this, __args);
			} finally {
				// Keeps channel reachable for the whole Java call.
				GC.KeepAlive (channel);
			}
		}

	}
}
