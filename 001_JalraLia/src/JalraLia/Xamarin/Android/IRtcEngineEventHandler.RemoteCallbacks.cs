using System;
using Android.Runtime;
using Java.Interop;

namespace JalraLia.Xamarin.Android {
	public abstract partial class IRtcEngineEventHandler : global::Java.Lang.Object, global::JalraLia.Xamarin.Android.IAgoraEventHandler {
		/// <summary>
		/// Binds this method to Java onNetworkQuality with JNI signature (III)V, meaning three ints
		/// and a void return; the third value names the connector used when a managed subclass
		/// overrides the method.
		/// </summary>
		[global::Android.Runtime.Register ("onNetworkQuality", "(III)V", "GetOnNetworkQuality_IIIHandler")]
		public virtual unsafe void OnNetworkQuality (int uid, int txQuality, int rxQuality)
		{
			// The key joins the Java name and JNI signature with a dot; it must match the Java
			// method exactly, or the method cannot be resolved when the call is made.
			const string __id = "onNetworkQuality.(III)V";
			try {
				// Holds one JniArgumentValue per parameter, in JNI signature order; the buffer is
				// stack memory, so it needs no freeing and lasts only for this call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (uid);
				__args [1] = new JniArgumentValue (txQuality);
				__args [2] = new JniArgumentValue (rxQuality);
				// When the runtime type is a managed subclass, Java.Interop makes a non-virtual
				// call to the Java method, so a base call from an override reaches Java and does
				// not re-enter the override.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}
		/// <summary>
		/// Connector named in the Register attribute for onNetworkTypeChanged; the runtime calls it
		/// to obtain the delegate that Java invokes for this callback.
		/// </summary>
		static Delegate GetOnNetworkTypeChanged_IHandler ()
		{
			// The delegate is built once and kept in a static field; that reference keeps it alive
			// as long as Java can still call it. The check and the assignment use no lock.
			if (cb_onNetworkTypeChanged_I == null)
				cb_onNetworkTypeChanged_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_OnNetworkTypeChanged_I);
			return cb_onNetworkTypeChanged_I;
		}
		/// <summary>
		/// Native entry point: jnienv and native__this are the JNI environment and the Java object
		/// receiving the event; the int arrives unchanged from Java.
		/// </summary>
		static void n_OnNetworkTypeChanged_I (IntPtr jnienv, IntPtr native__this, int type)
		{
			// GetObject finds or creates the managed peer for the Java object; DoNotTransfer
			// leaves the caller's reference untouched, and the null-forgiving operator assumes a
			// peer exists. The virtual call then dispatches to any override.
			global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.IRtcEngineEventHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.OnNetworkTypeChanged (type);
		}
		/// <summary>
		/// JNI signature (I)V means one int argument and no return value.
		/// </summary>
		[global::Android.Runtime.Register ("onNetworkTypeChanged", "(I)V", "GetOnNetworkTypeChanged_IHandler")]
		public virtual unsafe void OnNetworkTypeChanged (int type)
		{
			// Lookup key for onNetworkTypeChanged; it follows the same name-dot-signature form as
			// every other key in this file.
			const string __id = "onNetworkTypeChanged.(I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (type);
				// Without an override, this calls the Java implementation with the single type
				// value.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}
		/// <summary>
		/// Connector for onPermissionError; it has the same lazy, cached pattern as the other
		/// connectors.
		/// </summary>
		static Delegate GetOnPermissionError_IHandler ()
		{
			if (cb_onPermissionError_I == null)
				cb_onPermissionError_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_OnPermissionError_I);
			return cb_onPermissionError_I;
		}
		/// <summary>
		/// Java entry point for permission errors; the permission code is passed through with no
		/// conversion.
		/// </summary>
		static void n_OnPermissionError_I (IntPtr jnienv, IntPtr native__this, int permission)
		{
			// Resolves the peer without taking ownership of the handle, then forwards the code to
			// the overridable method.
			global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.IRtcEngineEventHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.OnPermissionError (permission);
		}
		[global::Android.Runtime.Register ("onPermissionError", "(I)V", "GetOnPermissionError_IHandler")]
		public virtual unsafe void OnPermissionError (int permission)
		{
			// The key must keep matching the Register signature (I)V; changing one without the
			// other breaks the lookup.
			const string __id = "onPermissionError.(I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (permission);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}
		/// <summary>
		/// Connector for onProxyConnected, whose signature mixes two Java strings and three ints.
		/// </summary>
		static Delegate GetOnProxyConnected_Ljava_lang_String_IILjava_lang_String_IHandler ()
		{
			if (cb_onProxyConnected_Ljava_lang_String_IILjava_lang_String_I == null)
				cb_onProxyConnected_Ljava_lang_String_IILjava_lang_String_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIILI_V) n_OnProxyConnected_Ljava_lang_String_IILjava_lang_String_I);
			return cb_onProxyConnected_Ljava_lang_String_IILjava_lang_String_I;
		}
		/// <summary>
		/// String parameters arrive as raw JNI references (native_channel, native_localProxyIp),
		/// while ints arrive directly; the argument order follows
		/// (Ljava/lang/String;IILjava/lang/String;I)V.
		/// </summary>
		static void n_OnProxyConnected_Ljava_lang_String_IILjava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_channel, int uid, int proxyType, IntPtr native_localProxyIp, int elapsed)
		{
			global::JalraLia.Xamarin.Android.IRtcEngineEventHandler __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.IRtcEngineEventHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// JNIEnv.GetString copies the Java string into a managed string; a zero handle gives
			// null, which is why both strings are typed nullable.
			string? channel = global::Android.Runtime.JNIEnv.GetString (native_channel, JniHandleOwnership.DoNotTransfer);
			string? localProxyIp = global::Android.Runtime.JNIEnv.GetString (native_localProxyIp, JniHandleOwnership.DoNotTransfer);
			__this.OnProxyConnected (channel, uid, proxyType, localProxyIp, elapsed);
		}
		/// <summary>
		/// In the JNI signature, an L...; entry names an object type, here java.lang.String.
		/// </summary>
		[global::Android.Runtime.Register ("onProxyConnected", "(Ljava/lang/String;IILjava/lang/String;I)V", "GetOnProxyConnected_Ljava_lang_String_IILjava_lang_String_IHandler")]
		public virtual unsafe void OnProxyConnected (string? channel, int uid, int proxyType, string? localProxyIp, int elapsed)
		{
			const string __id = "onProxyConnected.(Ljava/lang/String;IILjava/lang/String;I)V";
			// NewString creates a Java string as a JNI local reference; each one must be released,
			// which the finally block below does.
			IntPtr native_channel = global::Android.Runtime.JNIEnv.NewString (channel);
			// This second local reference is created before the try, so both are in place before
			// any cleanup in the finally can run.
			IntPtr native_localProxyIp = global::Android.Runtime.JNIEnv.NewString (localProxyIp);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				// The string handle, not the managed string, goes into the argument buffer, at the
				// position its signature slot requires.
				__args [0] = new JniArgumentValue (native_channel);
				__args [1] = new JniArgumentValue (uid);
				__args [2] = new JniArgumentValue (proxyType);
				__args [3] = new JniArgumentValue (native_localProxyIp);
				__args [4] = new JniArgumentValue (elapsed);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Deletes the local references even if the Java call throws; they would otherwise
				// stay in the thread's limited local reference table until control returns to
				// Java.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_channel);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_localProxyIp);
			}
		}
		/// <summary>
		/// Connector for onRejoinChannelSuccess with one string and two ints.
		/// </summary>
		static Delegate GetOnRejoinChannelSuccess_Ljava_lang_String_IIHandler ()
		{
			if (cb_onRejoinChannelSuccess_Ljava_lang_String_II == null)
				cb_onRejoinChannelSuccess_Ljava_lang_String_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLII_V) n_OnRejoinChannelSuccess_Ljava_lang_String_II);
			return cb_onRejoinChannelSuccess_Ljava_lang_String_II;
		}
		/// <summary>
		/// The channel string is copied into managed memory before dispatch, and the JNI reference
		/// it came from stays owned by the caller.
		/// </summary>
		static void n_OnRejoinChannelSuccess_Ljava_lang_String_II (IntPtr jnienv, IntPtr native__this, IntPtr native_channel, int uid, int elapsed)
		{
			global::JalraLia.Xamarin.Android.IRtcEngineEventHandler __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.IRtcEngineEventHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? channel = global::Android.Runtime.JNIEnv.GetString (native_channel, JniHandleOwnership.DoNotTransfer);
			// The override receives a managed string, which may be null, plus the uid and elapsed
			// values in signature order.
			__this.OnRejoinChannelSuccess (channel, uid, elapsed);
		}
		[global::Android.Runtime.Register ("onRejoinChannelSuccess", "(Ljava/lang/String;II)V", "GetOnRejoinChannelSuccess_Ljava_lang_String_IIHandler")]
		public virtual unsafe void OnRejoinChannelSuccess (string? channel, int uid, int elapsed)
		{
			const string __id = "onRejoinChannelSuccess.(Ljava/lang/String;II)V";
			// Local reference for the channel string; it is released in the finally block after
			// the call.
			IntPtr native_channel = global::Android.Runtime.JNIEnv.NewString (channel);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_channel);
				__args [1] = new JniArgumentValue (uid);
				__args [2] = new JniArgumentValue (elapsed);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Releasing the reference here means a failed call does not leave the handle
				// behind.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_channel);
			}
		}
		/// <summary>
		/// Connector for onRemoteAudioStateChanged, a four-int callback.
		/// </summary>
		static Delegate GetOnRemoteAudioStateChanged_IIIIHandler ()
		{
			if (cb_onRemoteAudioStateChanged_IIII == null)
				cb_onRemoteAudioStateChanged_IIII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIII_V) n_OnRemoteAudioStateChanged_IIII);
			return cb_onRemoteAudioStateChanged_IIII;
		}
		/// <summary>
		/// All four ints pass through unchanged; Java and C# ints are both 32-bit, so no conversion
		/// is needed.
		/// </summary>
		static void n_OnRemoteAudioStateChanged_IIII (IntPtr jnienv, IntPtr native__this, int uid, int state, int reason, int elapsed)
		{
			global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.IRtcEngineEventHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.OnRemoteAudioStateChanged (uid, state, reason, elapsed);
		}
		[global::Android.Runtime.Register ("onRemoteAudioStateChanged", "(IIII)V", "GetOnRemoteAudioStateChanged_IIIIHandler")]
		public virtual unsafe void OnRemoteAudioStateChanged (int uid, int state, int reason, int elapsed)
		{
			// Key for the four-int signature (IIII)V; the buffer below therefore holds exactly
			// four entries.
			const string __id = "onRemoteAudioStateChanged.(IIII)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (uid);
				__args [1] = new JniArgumentValue (state);
				__args [2] = new JniArgumentValue (reason);
				__args [3] = new JniArgumentValue (elapsed);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}
		/// <summary>
		/// Connector for onRemoteAudioStats, whose only argument is a Java statistics object.
		/// </summary>
		static Delegate GetOnRemoteAudioStats_Lio_agora_rtc2_IRtcEngineEventHandler_RemoteAudioStats_Handler ()
		{
			if (cb_onRemoteAudioStats_Lio_agora_rtc2_IRtcEngineEventHandler_RemoteAudioStats_ == null)
				cb_onRemoteAudioStats_Lio_agora_rtc2_IRtcEngineEventHandler_RemoteAudioStats_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnRemoteAudioStats_Lio_agora_rtc2_IRtcEngineEventHandler_RemoteAudioStats_);
			return cb_onRemoteAudioStats_Lio_agora_rtc2_IRtcEngineEventHandler_RemoteAudioStats_;
		}
		/// <summary>
		/// native_stats is a JNI reference to the Java statistics object and is wrapped in a
		/// managed peer before dispatch.
		/// </summary>
		static void n_OnRemoteAudioStats_Lio_agora_rtc2_IRtcEngineEventHandler_RemoteAudioStats_ (IntPtr jnienv, IntPtr native__this, IntPtr native_stats)
		{
			global::JalraLia.Xamarin.Android.IRtcEngineEventHandler __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.IRtcEngineEventHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// This GetObject overload takes no jnienv; a zero handle produces null, so the stats
			// passed to the override can be null.
			global::JalraLia.Xamarin.Android.IRtcEngineEventHandler.RemoteAudioStats? stats = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.IRtcEngineEventHandler.RemoteAudioStats> (native_stats, JniHandleOwnership.DoNotTransfer);
			__this.OnRemoteAudioStats (stats);
		}
		[global::Android.Runtime.Register ("onRemoteAudioStats", "(Lio/agora/rtc2/IRtcEngineEventHandler$RemoteAudioStats;)V", "GetOnRemoteAudioStats_Lio_agora_rtc2_IRtcEngineEventHandler_RemoteAudioStats_Handler")]
		public virtual unsafe void OnRemoteAudioStats (global::JalraLia.Xamarin.Android.IRtcEngineEventHandler.RemoteAudioStats? stats)
		{
			const string __id = "onRemoteAudioStats.(Lio/agora/rtc2/IRtcEngineEventHandler$RemoteAudioStats;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null stats object is sent as IntPtr.Zero, which Java sees as null; otherwise
				// the peer's Handle is passed.
				__args [0] = new JniArgumentValue (stats == null ? IntPtr.Zero : ((global::Java.Lang.Object) stats).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// GC.KeepAlive holds the stats peer reachable until the Java call has returned, so
				// its Handle cannot be invalidated mid-call by collection or finalization.
				GC.KeepAlive (stats);
			}
		}
		/// <summary>
		/// Connector for onRemoteAudioTransportStats, a four-int callback.
		/// </summary>
		static Delegate GetOnRemoteAudioTransportStats_IIIIHandler ()
		{
			if (cb_onRemoteAudioTransportStats_IIII == null)
				cb_onRemoteAudioTransportStats_IIII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIII_V) n_OnRemoteAudioTransportStats_IIII);
			return cb_onRemoteAudioTransportStats_IIII;
		}
		/// <summary>
		/// Forwards uid, delay, lost and rxKBitRate unchanged, in the order given by the JNI
		/// signature.
		/// </summary>
		static void n_OnRemoteAudioTransportStats_IIII (IntPtr jnienv, IntPtr native__this, int uid, int delay, int lost, int rxKBitRate)
		{
			global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.IRtcEngineEventHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.OnRemoteAudioTransportStats (uid, delay, lost, rxKBitRate);
		}
		[global::Android.Runtime.Register ("onRemoteAudioTransportStats", "(IIII)V", "GetOnRemoteAudioTransportStats_IIIIHandler")]
		public virtual unsafe void OnRemoteAudioTransportStats (int uid, int delay, int lost, int rxKBitRate)
		{
			// Each of the four values takes one slot in the argument buffer, in the order the
			// key's signature lists them.
			const string __id = "onRemoteAudioTransportStats.(IIII)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (uid);
				__args [1] = new JniArgumentValue (delay);
				__args [2] = new JniArgumentValue (lost);
				__args [3] = new JniArgumentValue (rxKBitRate);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}
		/// <summary>
		/// Connector for onRemoteSubscribeFallbackToAudioOnly; in its JNI signature Z denotes a
		/// Java boolean.
		/// </summary>
		static Delegate GetOnRemoteSubscribeFallbackToAudioOnly_IZHandler ()
		{
			if (cb_onRemoteSubscribeFallbackToAudioOnly_IZ == null)
				cb_onRemoteSubscribeFallbackToAudioOnly_IZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIZ_V) n_OnRemoteSubscribeFallbackToAudioOnly_IZ);
			return cb_onRemoteSubscribeFallbackToAudioOnly_IZ;
		}
		/// <summary>
		/// The Java boolean arrives already converted to a C# bool, so isFallbackOrRecover needs no
		/// further handling.
		/// </summary>
		static void n_OnRemoteSubscribeFallbackToAudioOnly_IZ (IntPtr jnienv, IntPtr native__this, int uid, bool isFallbackOrRecover)
		{
			global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.IRtcEngineEventHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.OnRemoteSubscribeFallbackToAudioOnly (uid, isFallbackOrRecover);
		}
		[global::Android.Runtime.Register ("onRemoteSubscribeFallbackToAudioOnly", "(IZ)V", "GetOnRemoteSubscribeFallbackToAudioOnly_IZHandler")]
		public virtual unsafe void OnRemoteSubscribeFallbackToAudioOnly (int uid, bool isFallbackOrRecover)
		{
			const string __id = "onRemoteSubscribeFallbackToAudioOnly.(IZ)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (uid);
				// The bool overload of JniArgumentValue stores the value as a JNI boolean,
				// matching the Z slot of the signature.
				__args [1] = new JniArgumentValue (isFallbackOrRecover);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}
		/// <summary>
		/// The connector, the entry point and the virtual method for onRemoteVideoStat are all
		/// marked Obsolete, so code that uses any of them gets a compiler warning.
		/// </summary>
		[Obsolete ("deprecated")]
		static Delegate GetOnRemoteVideoStat_IIIIHandler ()
		{
			if (cb_onRemoteVideoStat_IIII == null)
				cb_onRemoteVideoStat_IIII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIII_V) n_OnRemoteVideoStat_IIII);
			return cb_onRemoteVideoStat_IIII;
		}
		[Obsolete ("deprecated")]
		static void n_OnRemoteVideoStat_IIII (IntPtr jnienv, IntPtr native__this, int uid, int delay, int receivedBitrate, int receivedFrameRate)
		{
			global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.IRtcEngineEventHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.OnRemoteVideoStat (uid, delay, receivedBitrate, receivedFrameRate);
		}
		[Obsolete ("deprecated")]
		[global::Android.Runtime.Register ("onRemoteVideoStat", "(IIII)V", "GetOnRemoteVideoStat_IIIIHandler")]
		public virtual unsafe void OnRemoteVideoStat (int uid, int delay, int receivedBitrate, int receivedFrameRate)
		{
			// The key still has to match the Java method for the call to resolve, whether or not
			// the method is marked Obsolete.
			const string __id = "onRemoteVideoStat.(IIII)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (uid);
				__args [1] = new JniArgumentValue (delay);
				__args [2] = new JniArgumentValue (receivedBitrate);
				__args [3] = new JniArgumentValue (receivedFrameRate);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}
		/// <summary>
		/// Connector for onRemoteVideoStateChanged, which mirrors the audio state callback with
		/// four ints.
		/// </summary>
		static Delegate GetOnRemoteVideoStateChanged_IIIIHandler ()
		{
			if (cb_onRemoteVideoStateChanged_IIII == null)
				cb_onRemoteVideoStateChanged_IIII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIII_V) n_OnRemoteVideoStateChanged_IIII);
			return cb_onRemoteVideoStateChanged_IIII;
		}
		/// <summary>
		/// Passes uid, state, reason and elapsed straight to the overridable method.
		/// </summary>
		static void n_OnRemoteVideoStateChanged_IIII (IntPtr jnienv, IntPtr native__this, int uid, int state, int reason, int elapsed)
		{
			global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.IRtcEngineEventHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.OnRemoteVideoStateChanged (uid, state, reason, elapsed);
		}
		[global::Android.Runtime.Register ("onRemoteVideoStateChanged", "(IIII)V", "GetOnRemoteVideoStateChanged_IIIIHandler")]
		public virtual unsafe void OnRemoteVideoStateChanged (int uid, int state, int reason, int elapsed)
		{
			// Key for the four-int video state method; its argument slots follow the same order as
			// the audio variant.
			const string __id = "onRemoteVideoStateChanged.(IIII)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (uid);
				__args [1] = new JniArgumentValue (state);
				__args [2] = new JniArgumentValue (reason);
				__args [3] = new JniArgumentValue (elapsed);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}
		/// <summary>
		/// Connector for onRemoteVideoStats, whose argument is a Java statistics object.
		/// </summary>
		static Delegate GetOnRemoteVideoStats_Lio_agora_rtc2_IRtcEngineEventHandler_RemoteVideoStats_Handler ()
		{
			if (cb_onRemoteVideoStats_Lio_agora_rtc2_IRtcEngineEventHandler_RemoteVideoStats_ == null)
				cb_onRemoteVideoStats_Lio_agora_rtc2_IRtcEngineEventHandler_RemoteVideoStats_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnRemoteVideoStats_Lio_agora_rtc2_IRtcEngineEventHandler_RemoteVideoStats_);
			return cb_onRemoteVideoStats_Lio_agora_rtc2_IRtcEngineEventHandler_RemoteVideoStats_;
		}
		/// <summary>
		/// Wraps the video statistics reference in a managed peer before handing it to the
		/// override.
		/// </summary>
		static void n_OnRemoteVideoStats_Lio_agora_rtc2_IRtcEngineEventHandler_RemoteVideoStats_ (IntPtr jnienv, IntPtr native__this, IntPtr native_stats)
		{
			global::JalraLia.Xamarin.Android.IRtcEngineEventHandler __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.IRtcEngineEventHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// As with the audio statistics, a zero handle yields null instead of a peer.
			global::JalraLia.Xamarin.Android.IRtcEngineEventHandler.RemoteVideoStats? stats = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.IRtcEngineEventHandler.RemoteVideoStats> (native_stats, JniHandleOwnership.DoNotTransfer);
			__this.OnRemoteVideoStats (stats);
		}
		[global::Android.Runtime.Register ("onRemoteVideoStats", "(Lio/agora/rtc2/IRtcEngineEventHandler$RemoteVideoStats;)V", "GetOnRemoteVideoStats_Lio_agora_rtc2_IRtcEngineEventHandler_RemoteVideoStats_Handler")]
		public virtual unsafe void OnRemoteVideoStats (global::JalraLia.Xamarin.Android.IRtcEngineEventHandler.RemoteVideoStats? stats)
		{
			const string __id = "onRemoteVideoStats.(Lio/agora/rtc2/IRtcEngineEventHandler$RemoteVideoStats;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null argument is sent as a zero handle, and a non-null one as the handle of
				// the existing peer.
				__args [0] = new JniArgumentValue (stats == null ? IntPtr.Zero : ((global::Java.Lang.Object) stats).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the stats peer reachable for the whole Java call, just as in the audio
				// statistics method.
				GC.KeepAlive (stats);
			}
		}
		/// <summary>
		/// Connector for onRemoteVideoTransportStats, the four-int video counterpart of the audio
		/// transport callback.
		/// </summary>
		static Delegate GetOnRemoteVideoTransportStats_IIIIHandler ()
		{
			if (cb_onRemoteVideoTransportStats_IIII == null)
				cb_onRemoteVideoTransportStats_IIII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIII_V) n_OnRemoteVideoTransportStats_IIII);
			return cb_onRemoteVideoTransportStats_IIII;
		}
		/// <summary>
		/// Values pass through in signature order: uid, delay, lost, rxKBitRate.
		/// </summary>
		static void n_OnRemoteVideoTransportStats_IIII (IntPtr jnienv, IntPtr native__this, int uid, int delay, int lost, int rxKBitRate)
		{
			global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.IRtcEngineEventHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.OnRemoteVideoTransportStats (uid, delay, lost, rxKBitRate);
		}
		[global::Android.Runtime.Register ("onRemoteVideoTransportStats", "(IIII)V", "GetOnRemoteVideoTransportStats_IIIIHandler")]
		public virtual unsafe void OnRemoteVideoTransportStats (int uid, int delay, int lost, int rxKBitRate)
		{
			// Four buffer slots, one per int in (IIII)V.
			const string __id = "onRemoteVideoTransportStats.(IIII)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (uid);
				__args [1] = new JniArgumentValue (delay);
				__args [2] = new JniArgumentValue (lost);
				__args [3] = new JniArgumentValue (rxKBitRate);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}
		/// <summary>
		/// Connector for onRequestToken; the callback has no arguments beyond the JNI environment
		/// and the receiving object.
		/// </summary>
		static Delegate GetOnRequestTokenHandler ()
		{
			if (cb_onRequestToken == null)
				cb_onRequestToken = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnRequestToken);
			return cb_onRequestToken;
		}
		/// <summary>
		/// Only the environment and the receiving object arrive, so dispatch needs no argument
		/// conversion.
		/// </summary>
		static void n_OnRequestToken (IntPtr jnienv, IntPtr native__this)
		{
			global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.IRtcEngineEventHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.OnRequestToken ();
		}
		[global::Android.Runtime.Register ("onRequestToken", "()V", "GetOnRequestTokenHandler")]
		public virtual unsafe void OnRequestToken ()
		{
			const string __id = "onRequestToken.()V";
			try {
				// With signature ()V there are no arguments, so null is passed instead of an
				// argument buffer.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}
		/// <summary>
		/// Connector for onRhythmPlayerStateChanged with two ints.
		/// </summary>
		static Delegate GetOnRhythmPlayerStateChanged_IIHandler ()
		{
			if (cb_onRhythmPlayerStateChanged_II == null)
				cb_onRhythmPlayerStateChanged_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_V) n_OnRhythmPlayerStateChanged_II);
			return cb_onRhythmPlayerStateChanged_II;
		}
		/// <summary>
		/// Forwards state and errorCode in that order to the override.
		/// </summary>
		static void n_OnRhythmPlayerStateChanged_II (IntPtr jnienv, IntPtr native__this, int state, int errorCode)
		{
			global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.IRtcEngineEventHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.OnRhythmPlayerStateChanged (state, errorCode);
		}
		[global::Android.Runtime.Register ("onRhythmPlayerStateChanged", "(II)V", "GetOnRhythmPlayerStateChanged_IIHandler")]
		public virtual unsafe void OnRhythmPlayerStateChanged (int state, int errorCode)
		{
			// Key for the two-int signature (II)V.
			const string __id = "onRhythmPlayerStateChanged.(II)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (state);
				__args [1] = new JniArgumentValue (errorCode);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}
		/// <summary>
		/// Connector for onRtcStats, whose argument is a Java statistics object.
		/// </summary>
		static Delegate GetOnRtcStats_Lio_agora_rtc2_IRtcEngineEventHandler_RtcStats_Handler ()
		{
			if (cb_onRtcStats_Lio_agora_rtc2_IRtcEngineEventHandler_RtcStats_ == null)
				cb_onRtcStats_Lio_agora_rtc2_IRtcEngineEventHandler_RtcStats_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnRtcStats_Lio_agora_rtc2_IRtcEngineEventHandler_RtcStats_);
			return cb_onRtcStats_Lio_agora_rtc2_IRtcEngineEventHandler_RtcStats_;
		}
		/// <summary>
		/// Wraps the statistics reference in its managed peer, or null for a zero handle, then
		/// dispatches it.
		/// </summary>
		static void n_OnRtcStats_Lio_agora_rtc2_IRtcEngineEventHandler_RtcStats_ (IntPtr jnienv, IntPtr native__this, IntPtr native_stats)
		{
			global::JalraLia.Xamarin.Android.IRtcEngineEventHandler __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.IRtcEngineEventHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::JalraLia.Xamarin.Android.IRtcEngineEventHandler.RtcStats? stats = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.IRtcEngineEventHandler.RtcStats> (native_stats, JniHandleOwnership.DoNotTransfer);
			__this.OnRtcStats (stats);
		}
		[global::Android.Runtime.Register ("onRtcStats", "(Lio/agora/rtc2/IRtcEngineEventHandler$RtcStats;)V", "GetOnRtcStats_Lio_agora_rtc2_IRtcEngineEventHandler_RtcStats_Handler")]
		public virtual unsafe void OnRtcStats (global::JalraLia.Xamarin.Android.IRtcEngineEventHandler.RtcStats? stats)
		{
			const string __id = "onRtcStats.(Lio/agora/rtc2/IRtcEngineEventHandler$RtcStats;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Sends the peer's Handle, or zero when stats is null.
				__args [0] = new JniArgumentValue (stats == null ? IntPtr.Zero : ((global::Java.Lang.Object) stats).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps stats reachable until the Java method returns.
				GC.KeepAlive (stats);
			}
		}
		/// <summary>
		/// Connector for onRtmpStreamingEvent, with one string and one int.
		/// </summary>
		static Delegate GetOnRtmpStreamingEvent_Ljava_lang_String_IHandler ()
		{
			if (cb_onRtmpStreamingEvent_Ljava_lang_String_I == null)
				cb_onRtmpStreamingEvent_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_OnRtmpStreamingEvent_Ljava_lang_String_I);
			return cb_onRtmpStreamingEvent_Ljava_lang_String_I;
		}
		/// <summary>
		/// The url string is copied into managed memory and e is passed unchanged.
		/// </summary>
		static void n_OnRtmpStreamingEvent_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_url, int e)
		{
			global::JalraLia.Xamarin.Android.IRtcEngineEventHandler __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.IRtcEngineEventHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? url = global::Android.Runtime.JNIEnv.GetString (native_url, JniHandleOwnership.DoNotTransfer);
			__this.OnRtmpStreamingEvent (url, e);
		}
		[global::Android.Runtime.Register ("onRtmpStreamingEvent", "(Ljava/lang/String;I)V", "GetOnRtmpStreamingEvent_Ljava_lang_String_IHandler")]
		public virtual unsafe void OnRtmpStreamingEvent (string? url, int e)
		{
			const string __id = "onRtmpStreamingEvent.(Ljava/lang/String;I)V";
			// Local reference for url, released in the finally block below.
			IntPtr native_url = global::Android.Runtime.JNIEnv.NewString (url);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_url);
				__args [1] = new JniArgumentValue (e);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Always releases the url reference, whether the call succeeds or throws.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_url);
			}
		}
		/// <summary>
		/// Connector for onRtmpStreamingStateChanged, with one string and two ints.
		/// </summary>
		static Delegate GetOnRtmpStreamingStateChanged_Ljava_lang_String_IIHandler ()
		{
			if (cb_onRtmpStreamingStateChanged_Ljava_lang_String_II == null)
				cb_onRtmpStreamingStateChanged_Ljava_lang_String_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLII_V) n_OnRtmpStreamingStateChanged_Ljava_lang_String_II);
			return cb_onRtmpStreamingStateChanged_Ljava_lang_String_II;
		}
		/// <summary>
		/// Converts the url reference to a managed string and passes state and errCode unchanged.
		/// </summary>
		static void n_OnRtmpStreamingStateChanged_Ljava_lang_String_II (IntPtr jnienv, IntPtr native__this, IntPtr native_url, int state, int errCode)
		{
			global::JalraLia.Xamarin.Android.IRtcEngineEventHandler __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.IRtcEngineEventHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? url = global::Android.Runtime.JNIEnv.GetString (native_url, JniHandleOwnership.DoNotTransfer);
			__this.OnRtmpStreamingStateChanged (url, state, errCode);
		}
		[global::Android.Runtime.Register ("onRtmpStreamingStateChanged", "(Ljava/lang/String;II)V", "GetOnRtmpStreamingStateChanged_Ljava_lang_String_IIHandler")]
		public virtual unsafe void OnRtmpStreamingStateChanged (string? url, int state, int errCode)
		{
			const string __id = "onRtmpStreamingStateChanged.(Ljava/lang/String;II)V";
			// The url becomes a JNI local reference that occupies the first slot of the
			// three-entry buffer.
			IntPtr native_url = global::Android.Runtime.JNIEnv.NewString (url);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_url);
				__args [1] = new JniArgumentValue (state);
				__args [2] = new JniArgumentValue (errCode);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Deletes the url local reference after the call, including when the call throws.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_url);
			}
		}
	}
}
