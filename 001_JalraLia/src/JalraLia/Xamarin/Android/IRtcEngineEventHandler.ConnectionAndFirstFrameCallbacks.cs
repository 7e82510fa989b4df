/*
 * Connects Java event callbacks to overridable C# methods on IRtcEngineEventHandler. The callbacks
 * cover media relay events, client role changes, connection state and errors, content inspection,
 * face positions, and the first local and remote audio and video frames. Each event has three
 * cooperating parts: a static Get...Handler that builds and caches the delegate named by the
 * Register attribute, a static n_ method that Java reaches through that delegate and that looks up
 * the managed peer and forwards the call, and the public virtual method itself. A subclass
 * override therefore receives calls that start in Java, while the base body of each virtual method
 * sends the call to the Java method with the same name and signature through _members. Object and
 * array arguments cross as JNI handles without transferring ownership, and managed wrappers are
 * kept reachable until each outgoing Java call returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace JalraLia.Xamarin.Android {
	public abstract partial class IRtcEngineEventHandler : Java.Lang.Object, IAgoraEventHandler {
#pragma warning disable 0169
		/// <summary>
		/// Marking this connector and n_OnChannelMediaRelayEvent_I as Obsolete lets them refer to
		/// the obsolete OnChannelMediaRelayEvent without obsolete-member warnings, because the
		/// compiler does not report those warnings inside members that are themselves obsolete.
		/// </summary>
		[Obsolete]
		static Delegate GetOnChannelMediaRelayEvent_IHandler ()
		{
			// The delegate is created on the first request and stored in
			// cb_onChannelMediaRelayEvent_I, so every later request returns that same instance.
			// Holding it in a static field also keeps it reachable while native code may still
			// call through it. The cast fixes the delegate type to match
			// n_OnChannelMediaRelayEvent_I's parameters: two IntPtr values and one int, with no
			// return value.
			if (cb_onChannelMediaRelayEvent_I == null)
				cb_onChannelMediaRelayEvent_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_OnChannelMediaRelayEvent_I);
			return cb_onChannelMediaRelayEvent_I;
		}

		/// <summary>
		/// Java calls into this method with the JNI environment pointer and a handle to the Java
		/// object that received the event. code already arrives as a C# int, so it needs no
		/// conversion.
		/// </summary>
		[Obsolete]
		static void n_OnChannelMediaRelayEvent_I (IntPtr jnienv, IntPtr native__this, int code)
		{
			// GetObject finds or creates the managed peer for native__this. DoNotTransfer leaves
			// the handle owned by the caller, so this method must not delete it. The trailing !
			// only silences nullable analysis and adds no runtime check.
			var __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.IRtcEngineEventHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The call is virtual, so a subclass override runs here. Without an override, the base
			// body sends the event on to the Java method.
			__this.OnChannelMediaRelayEvent (code);
		}
#pragma warning restore 0169

		/// <summary>
		/// Register binds this method to the Java method onChannelMediaRelayEvent with signature
		/// (I)V, meaning one int and a void return. It also names
		/// GetOnChannelMediaRelayEvent_IHandler as the connector that supplies the callback
		/// delegate.
		/// </summary>
		[Obsolete("deprecated")]
		[Register ("onChannelMediaRelayEvent", "(I)V", "GetOnChannelMediaRelayEvent_IHandler")]
		public virtual unsafe void OnChannelMediaRelayEvent (int code)
		{
			// __id is the Java method name and its JNI signature joined by a dot. _members uses it
			// as the lookup key, so it must name the same method as the Register attribute. A
			// signature the Java class does not declare makes the lookup fail.
			const string __id = "onChannelMediaRelayEvent.(I)V";
			// There is one JniArgumentValue slot per Java parameter. stackalloc puts the block on
			// the stack, which is why the method is unsafe. The block disappears when the method
			// returns, so nothing has to be freed.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (code);
			// The method ID for __id is resolved and then called on this object's Java peer with
			// the argument block.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// This connector for onChannelMediaRelayStateChanged uses the same build-once-and-cache
		/// pattern, with a delegate whose shape carries two int arguments.
		/// </summary>
		static Delegate GetOnChannelMediaRelayStateChanged_IIHandler ()
		{
			if (cb_onChannelMediaRelayStateChanged_II == null)
				cb_onChannelMediaRelayStateChanged_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_V) n_OnChannelMediaRelayStateChanged_II);
			return cb_onChannelMediaRelayStateChanged_II;
		}

		/// <summary>
		/// Java supplies state and then code, and both are forwarded unchanged in that order.
		/// </summary>
		static void n_OnChannelMediaRelayStateChanged_II (IntPtr jnienv, IntPtr native__this, int state, int code)
		{
			var __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.IRtcEngineEventHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnChannelMediaRelayStateChanged (state, code);
		}
#pragma warning restore 0169

		[Register ("onChannelMediaRelayStateChanged", "(II)V", "GetOnChannelMediaRelayStateChanged_IIHandler")]
		public virtual unsafe void OnChannelMediaRelayStateChanged (int state, int code)
		{
			const string __id = "onChannelMediaRelayStateChanged.(II)V";
			// The (II)V signature needs two slots. state goes to index 0 and code to index 1,
			// following the Java parameter order; swapping them would deliver each value in the
			// other's place.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (state);
			__args [1] = new JniArgumentValue (code);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

#pragma warning disable 0169
		static Delegate GetOnClientRoleChangeFailed_IIHandler ()
		{
			if (cb_onClientRoleChangeFailed_II == null)
				cb_onClientRoleChangeFailed_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_V) n_OnClientRoleChangeFailed_II);
			return cb_onClientRoleChangeFailed_II;
		}

		/// <summary>
		/// reason and currentRole are plain ints, passed straight through from Java to the virtual
		/// method.
		/// </summary>
		static void n_OnClientRoleChangeFailed_II (IntPtr jnienv, IntPtr native__this, int reason, int currentRole)
		{
			var __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.IRtcEngineEventHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnClientRoleChangeFailed (reason, currentRole);
		}
#pragma warning restore 0169

		[Register ("onClientRoleChangeFailed", "(II)V", "GetOnClientRoleChangeFailed_IIHandler")]
		public virtual unsafe void OnClientRoleChangeFailed (int reason, int currentRole)
		{
			const string __id = "onClientRoleChangeFailed.(II)V";
			// Slot 0 holds reason and slot 1 holds currentRole, matching the order of the two ints
			// in (II)V.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (reason);
			__args [1] = new JniArgumentValue (currentRole);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// This connector's delegate shape has two ints followed by an object handle, matching
		/// n_OnClientRoleChanged_IILio_agora_rtc2_ClientRoleOptions_.
		/// </summary>
		static Delegate GetOnClientRoleChanged_IILio_agora_rtc2_ClientRoleOptions_Handler ()
		{
			if (cb_onClientRoleChanged_IILio_agora_rtc2_ClientRoleOptions_ == null)
				cb_onClientRoleChanged_IILio_agora_rtc2_ClientRoleOptions_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIL_V) n_OnClientRoleChanged_IILio_agora_rtc2_ClientRoleOptions_);
			return cb_onClientRoleChanged_IILio_agora_rtc2_ClientRoleOptions_;
		}

		static void n_OnClientRoleChanged_IILio_agora_rtc2_ClientRoleOptions_ (IntPtr jnienv, IntPtr native__this, int oldRole, int newRole, IntPtr native_newRoleOptions)
		{
			var __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.IRtcEngineEventHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The third argument is an object handle, so it is also wrapped through GetObject;
			// unlike the __this lookup, this call takes no jnienv. A null Java argument arrives as
			// a zero handle, which makes newRoleOptions null, and the ! on the next line does not
			// stop that null from reaching the override.
			var newRoleOptions = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.ClientRoleOptions> (native_newRoleOptions, JniHandleOwnership.DoNotTransfer);
			__this.OnClientRoleChanged (oldRole, newRole, newRoleOptions!);
		}
#pragma warning restore 0169

		[Register ("onClientRoleChanged", "(IILio/agora/rtc2/ClientRoleOptions;)V", "GetOnClientRoleChanged_IILio_agora_rtc2_ClientRoleOptions_Handler")]
		public virtual unsafe void OnClientRoleChanged (int oldRole, int newRole, JalraLia.Xamarin.Android.ClientRoleOptions newRoleOptions)
		{
			const string __id = "onClientRoleChanged.(IILio/agora/rtc2/ClientRoleOptions;)V";
			// The try/finally makes GC.KeepAlive run even if the Java call throws.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (oldRole);
				__args [1] = new JniArgumentValue (newRole);
				// A null newRoleOptions is sent as a zero handle, which Java sees as null;
				// otherwise the wrapper's Handle is passed. Only the raw handle sits in the
				// argument block, so nothing else keeps the wrapper reachable during the call.
				__args [2] = new JniArgumentValue ((newRoleOptions == null) ? IntPtr.Zero : ((global::Java.Lang.Object) newRoleOptions).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// KeepAlive keeps newRoleOptions reachable until after the invocation. Without it,
				// the collector could reclaim the wrapper while Java is still using its handle.
				global::System.GC.KeepAlive (newRoleOptions);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// The Java signature of onConnectionBanned, ()V, takes no arguments, so this delegate
		/// carries only the environment and object pointers.
		/// </summary>
		static Delegate GetOnConnectionBannedHandler ()
		{
			if (cb_onConnectionBanned == null)
				cb_onConnectionBanned = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnConnectionBanned);
			return cb_onConnectionBanned;
		}

		static void n_OnConnectionBanned (IntPtr jnienv, IntPtr native__this)
		{
			// Only the peer lookup happens before forwarding, because there are no arguments to
			// convert.
			var __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.IRtcEngineEventHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnConnectionBanned ();
		}
#pragma warning restore 0169

		[Register ("onConnectionBanned", "()V", "GetOnConnectionBannedHandler")]
		public virtual unsafe void OnConnectionBanned ()
		{
			const string __id = "onConnectionBanned.()V";
			// With no parameters there is no argument block, and null is passed in its place.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

#pragma warning disable 0169
		static Delegate GetOnConnectionInterruptedHandler ()
		{
			// This is the same cached-delegate pattern, for the argument-free
			// onConnectionInterrupted callback.
			if (cb_onConnectionInterrupted == null)
				cb_onConnectionInterrupted = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnConnectionInterrupted);
			return cb_onConnectionInterrupted;
		}

		static void n_OnConnectionInterrupted (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.IRtcEngineEventHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnConnectionInterrupted ();
		}
#pragma warning restore 0169

		[Register ("onConnectionInterrupted", "()V", "GetOnConnectionInterruptedHandler")]
		public virtual unsafe void OnConnectionInterrupted ()
		{
			const string __id = "onConnectionInterrupted.()V";
			// The base body invokes the Java method with no arguments; null stands in for the
			// argument block.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

#pragma warning disable 0169
		static Delegate GetOnConnectionLostHandler ()
		{
			// This connector for onConnectionLost also takes no arguments beyond the two pointers.
			if (cb_onConnectionLost == null)
				cb_onConnectionLost = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnConnectionLost);
			return cb_onConnectionLost;
		}

		static void n_OnConnectionLost (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.IRtcEngineEventHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnConnectionLost ();
		}
#pragma warning restore 0169

		[Register ("onConnectionLost", "()V", "GetOnConnectionLostHandler")]
		public virtual unsafe void OnConnectionLost ()
		{
			const string __id = "onConnectionLost.()V";
			// As with the other ()V events, no argument block is allocated here.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

#pragma warning disable 0169
		static Delegate GetOnConnectionStateChanged_IIHandler ()
		{
			if (cb_onConnectionStateChanged_II == null)
				cb_onConnectionStateChanged_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_V) n_OnConnectionStateChanged_II);
			return cb_onConnectionStateChanged_II;
		}

		static void n_OnConnectionStateChanged_II (IntPtr jnienv, IntPtr native__this, int state, int reason)
		{
			// state and reason pass through as Java sent them; this layer does not interpret or
			// range-check them.
			var __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.IRtcEngineEventHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnConnectionStateChanged (state, reason);
		}
#pragma warning restore 0169

		[Register ("onConnectionStateChanged", "(II)V", "GetOnConnectionStateChanged_IIHandler")]
		public virtual unsafe void OnConnectionStateChanged (int state, int reason)
		{
			const string __id = "onConnectionStateChanged.(II)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// state fills slot 0 and reason fills slot 1, the order given by (II)V.
			__args [0] = new JniArgumentValue (state);
			__args [1] = new JniArgumentValue (reason);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

#pragma warning disable 0169
		static Delegate GetOnContentInspectResult_IHandler ()
		{
			// This connector covers onContentInspectResult, whose single int is forwarded as
			// result.
			if (cb_onContentInspectResult_I == null)
				cb_onContentInspectResult_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_OnContentInspectResult_I);
			return cb_onContentInspectResult_I;
		}

		static void n_OnContentInspectResult_I (IntPtr jnienv, IntPtr native__this, int result)
		{
			var __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.IRtcEngineEventHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnContentInspectResult (result);
		}
#pragma warning restore 0169

		[Register ("onContentInspectResult", "(I)V", "GetOnContentInspectResult_IHandler")]
		public virtual unsafe void OnContentInspectResult (int result)
		{
			const string __id = "onContentInspectResult.(I)V";
			// A single int needs a one-slot block.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (result);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

#pragma warning disable 0169
		static Delegate GetOnDownlinkNetworkInfoUpdated_Lio_agora_rtc2_IRtcEngineEventHandler_DownlinkNetworkInfo_Handler ()
		{
			// This delegate is shaped for one object handle after the two pointers, matching the
			// DownlinkNetworkInfo parameter.
			if (cb_onDownlinkNetworkInfoUpdated_Lio_agora_rtc2_IRtcEngineEventHandler_DownlinkNetworkInfo_ == null)
				cb_onDownlinkNetworkInfoUpdated_Lio_agora_rtc2_IRtcEngineEventHandler_DownlinkNetworkInfo_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnDownlinkNetworkInfoUpdated_Lio_agora_rtc2_IRtcEngineEventHandler_DownlinkNetworkInfo_);
			return cb_onDownlinkNetworkInfoUpdated_Lio_agora_rtc2_IRtcEngineEventHandler_DownlinkNetworkInfo_;
		}

		static void n_OnDownlinkNetworkInfoUpdated_Lio_agora_rtc2_IRtcEngineEventHandler_DownlinkNetworkInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_info)
		{
			var __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.IRtcEngineEventHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// DownlinkNetworkInfo is a nested type of IRtcEngineEventHandler and is wrapped from
			// its handle like any other Java object. A zero handle yields null, which is passed on
			// despite the !.
			var info = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.IRtcEngineEventHandler.DownlinkNetworkInfo> (native_info, JniHandleOwnership.DoNotTransfer);
			__this.OnDownlinkNetworkInfoUpdated (info!);
		}
#pragma warning restore 0169

		[Register ("onDownlinkNetworkInfoUpdated", "(Lio/agora/rtc2/IRtcEngineEventHandler$DownlinkNetworkInfo;)V", "GetOnDownlinkNetworkInfoUpdated_Lio_agora_rtc2_IRtcEngineEventHandler_DownlinkNetworkInfo_Handler")]
		public virtual unsafe void OnDownlinkNetworkInfoUpdated (JalraLia.Xamarin.Android.IRtcEngineEventHandler.DownlinkNetworkInfo info)
		{
			const string __id = "onDownlinkNetworkInfoUpdated.(Lio/agora/rtc2/IRtcEngineEventHandler$DownlinkNetworkInfo;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// info becomes its Java handle, or a zero handle when it is null.
				__args [0] = new JniArgumentValue ((info == null) ? IntPtr.Zero : ((global::Java.Lang.Object) info).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// KeepAlive holds info reachable until the Java call has returned, for the same
				// reason as in OnClientRoleChanged.
				global::System.GC.KeepAlive (info);
			}
		}

#pragma warning disable 0169
		static Delegate GetOnEncryptionError_IHandler ()
		{
			// This connector covers onEncryptionError, forwarding one int named errorType.
			if (cb_onEncryptionError_I == null)
				cb_onEncryptionError_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_OnEncryptionError_I);
			return cb_onEncryptionError_I;
		}

		static void n_OnEncryptionError_I (IntPtr jnienv, IntPtr native__this, int errorType)
		{
			var __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.IRtcEngineEventHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnEncryptionError (errorType);
		}
#pragma warning restore 0169

		[Register ("onEncryptionError", "(I)V", "GetOnEncryptionError_IHandler")]
		public virtual unsafe void OnEncryptionError (int errorType)
		{
			const string __id = "onEncryptionError.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// errorType is the only argument, so it occupies slot 0.
			__args [0] = new JniArgumentValue (errorType);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

#pragma warning disable 0169
		static Delegate GetOnError_IHandler ()
		{
			// This connector covers onError, whose single int err is forwarded as is.
			if (cb_onError_I == null)
				cb_onError_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_OnError_I);
			return cb_onError_I;
		}

		static void n_OnError_I (IntPtr jnienv, IntPtr native__this, int err)
		{
			var __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.IRtcEngineEventHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnError (err);
		}
#pragma warning restore 0169

		[Register ("onError", "(I)V", "GetOnError_IHandler")]
		public virtual unsafe void OnError (int err)
		{
			const string __id = "onError.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// err is copied into the single slot before the virtual Java call.
			__args [0] = new JniArgumentValue (err);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

#pragma warning disable 0169
		static Delegate GetOnFacePositionChanged_IIarrayLio_agora_rtc2_IRtcEngineEventHandler_AgoraFacePositionInfo_Handler ()
		{
			// The delegate carries two ints and one handle; the handle here refers to a Java array
			// rather than a single object.
			if (cb_onFacePositionChanged_IIarrayLio_agora_rtc2_IRtcEngineEventHandler_AgoraFacePositionInfo_ == null)
				cb_onFacePositionChanged_IIarrayLio_agora_rtc2_IRtcEngineEventHandler_AgoraFacePositionInfo_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIL_V) n_OnFacePositionChanged_IIarrayLio_agora_rtc2_IRtcEngineEventHandler_AgoraFacePositionInfo_);
			return cb_onFacePositionChanged_IIarrayLio_agora_rtc2_IRtcEngineEventHandler_AgoraFacePositionInfo_;
		}

		static void n_OnFacePositionChanged_IIarrayLio_agora_rtc2_IRtcEngineEventHandler_AgoraFacePositionInfo_ (IntPtr jnienv, IntPtr native__this, int imageWidth, int imageHeight, IntPtr native_faceRectArr)
		{
			var __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.IRtcEngineEventHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// GetArray builds a managed array of AgoraFacePositionInfo wrappers from the Java
			// array handle. The cast allows null because a zero handle yields null, and the ! on
			// the next line still lets that null reach the override.
			var faceRectArr = (JalraLia.Xamarin.Android.IRtcEngineEventHandler.AgoraFacePositionInfo[]?) JNIEnv.GetArray (native_faceRectArr, JniHandleOwnership.DoNotTransfer, typeof (JalraLia.Xamarin.Android.IRtcEngineEventHandler.AgoraFacePositionInfo));
			__this.OnFacePositionChanged (imageWidth, imageHeight, faceRectArr!);
			// After the override returns, anything it stored into the managed array is copied back
			// into the Java array so the Java caller sees it. This step is skipped when the array
			// was null.
			if (faceRectArr != null) {
				JNIEnv.CopyArray (faceRectArr, native_faceRectArr);
			}
		}
#pragma warning restore 0169

		[Register ("onFacePositionChanged", "(II[Lio/agora/rtc2/IRtcEngineEventHandler$AgoraFacePositionInfo;)V", "GetOnFacePositionChanged_IIarrayLio_agora_rtc2_IRtcEngineEventHandler_AgoraFacePositionInfo_Handler")]
		public virtual unsafe void OnFacePositionChanged (int imageWidth, int imageHeight, JalraLia.Xamarin.Android.IRtcEngineEventHandler.AgoraFacePositionInfo[] faceRectArr)
		{
			const string __id = "onFacePositionChanged.(II[Lio/agora/rtc2/IRtcEngineEventHandler$AgoraFacePositionInfo;)V";
			// NewArray creates a local reference to a fresh Java array filled from the elements of
			// faceRectArr.
			IntPtr native_faceRectArr = JNIEnv.NewArray (faceRectArr);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (imageWidth);
				__args [1] = new JniArgumentValue (imageHeight);
				// Slot 2 holds the new Java array's handle, not faceRectArr itself, after
				// imageWidth in slot 0 and imageHeight in slot 1.
				__args [2] = new JniArgumentValue (native_faceRectArr);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Here the copy runs opposite to n_OnFacePositionChanged: what the Java method
				// left in the array is copied into faceRectArr, and then the local reference from
				// NewArray is deleted. Both steps sit inside the null check, so they happen only
				// for a non-null array.
				if (faceRectArr != null) {
					JNIEnv.CopyArray (native_faceRectArr, faceRectArr);
					JNIEnv.DeleteLocalRef (native_faceRectArr);
				}
				// KeepAlive keeps faceRectArr and its element wrappers reachable until the
				// copy-back above has finished.
				global::System.GC.KeepAlive (faceRectArr);
			}
		}

#pragma warning disable 0169
		static Delegate GetOnFirstLocalAudioFramePublished_IHandler ()
		{
			// This connector covers onFirstLocalAudioFramePublished, forwarding one int named
			// elapsed.
			if (cb_onFirstLocalAudioFramePublished_I == null)
				cb_onFirstLocalAudioFramePublished_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_OnFirstLocalAudioFramePublished_I);
			return cb_onFirstLocalAudioFramePublished_I;
		}

		static void n_OnFirstLocalAudioFramePublished_I (IntPtr jnienv, IntPtr native__this, int elapsed)
		{
			var __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.IRtcEngineEventHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnFirstLocalAudioFramePublished (elapsed);
		}
#pragma warning restore 0169

		[Register ("onFirstLocalAudioFramePublished", "(I)V", "GetOnFirstLocalAudioFramePublished_IHandler")]
		public virtual unsafe void OnFirstLocalAudioFramePublished (int elapsed)
		{
			const string __id = "onFirstLocalAudioFramePublished.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// elapsed is the only argument and goes into slot 0.
			__args [0] = new JniArgumentValue (elapsed);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

#pragma warning disable 0169
		static Delegate GetOnFirstLocalVideoFrame_Lio_agora_rtc2_Constants_VideoSourceType_IIIHandler ()
		{
			// This delegate is shaped for an object handle followed by three ints: source, width,
			// height and elapsed.
			if (cb_onFirstLocalVideoFrame_Lio_agora_rtc2_Constants_VideoSourceType_III == null)
				cb_onFirstLocalVideoFrame_Lio_agora_rtc2_Constants_VideoSourceType_III = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIII_V) n_OnFirstLocalVideoFrame_Lio_agora_rtc2_Constants_VideoSourceType_III);
			return cb_onFirstLocalVideoFrame_Lio_agora_rtc2_Constants_VideoSourceType_III;
		}

		static void n_OnFirstLocalVideoFrame_Lio_agora_rtc2_Constants_VideoSourceType_III (IntPtr jnienv, IntPtr native__this, IntPtr native_source, int width, int height, int elapsed)
		{
			var __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.IRtcEngineEventHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// source is a Constants.VideoSourceType wrapper obtained from its handle. A null Java
			// value would still pass through as null despite the !.
			var source = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Constants.VideoSourceType> (native_source, JniHandleOwnership.DoNotTransfer)!;
			__this.OnFirstLocalVideoFrame (source, width, height, elapsed);
		}
#pragma warning restore 0169

		[Register ("onFirstLocalVideoFrame", "(Lio/agora/rtc2/Constants$VideoSourceType;III)V", "GetOnFirstLocalVideoFrame_Lio_agora_rtc2_Constants_VideoSourceType_IIIHandler")]
		public virtual unsafe void OnFirstLocalVideoFrame (JalraLia.Xamarin.Android.Constants.VideoSourceType source, int width, int height, int elapsed)
		{
			const string __id = "onFirstLocalVideoFrame.(Lio/agora/rtc2/Constants$VideoSourceType;III)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				// Slot 0 holds source's handle, or zero for null; width, height and elapsed follow
				// in slots 1 to 3, mirroring (Lio/agora/rtc2/Constants$VideoSourceType;III)V.
				__args [0] = new JniArgumentValue ((source == null) ? IntPtr.Zero : ((global::Java.Lang.Object) source).Handle);
				__args [1] = new JniArgumentValue (width);
				__args [2] = new JniArgumentValue (height);
				__args [3] = new JniArgumentValue (elapsed);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Only source needs KeepAlive, because the three ints are copied by value into the
				// block.
				global::System.GC.KeepAlive (source);
			}
		}

#pragma warning disable 0169
		static Delegate GetOnFirstLocalVideoFramePublished_Lio_agora_rtc2_Constants_VideoSourceType_IHandler ()
		{
			// This connector is for onFirstLocalVideoFramePublished, with one object handle and
			// one int.
			if (cb_onFirstLocalVideoFramePublished_Lio_agora_rtc2_Constants_VideoSourceType_I == null)
				cb_onFirstLocalVideoFramePublished_Lio_agora_rtc2_Constants_VideoSourceType_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_OnFirstLocalVideoFramePublished_Lio_agora_rtc2_Constants_VideoSourceType_I);
			return cb_onFirstLocalVideoFramePublished_Lio_agora_rtc2_Constants_VideoSourceType_I;
		}

		static void n_OnFirstLocalVideoFramePublished_Lio_agora_rtc2_Constants_VideoSourceType_I (IntPtr jnienv, IntPtr native__this, IntPtr native_source, int elapsed)
		{
			var __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.IRtcEngineEventHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The source handle is wrapped the same way as in
			// n_OnFirstLocalVideoFrame_Lio_agora_rtc2_Constants_VideoSourceType_III before being
			// forwarded with elapsed.
			var source = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Constants.VideoSourceType> (native_source, JniHandleOwnership.DoNotTransfer)!;
			__this.OnFirstLocalVideoFramePublished (source, elapsed);
		}
#pragma warning restore 0169

		[Register ("onFirstLocalVideoFramePublished", "(Lio/agora/rtc2/Constants$VideoSourceType;I)V", "GetOnFirstLocalVideoFramePublished_Lio_agora_rtc2_Constants_VideoSourceType_IHandler")]
		public virtual unsafe void OnFirstLocalVideoFramePublished (JalraLia.Xamarin.Android.Constants.VideoSourceType source, int elapsed)
		{
			const string __id = "onFirstLocalVideoFramePublished.(Lio/agora/rtc2/Constants$VideoSourceType;I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// source goes into slot 0 as a handle, or zero for null, and elapsed into slot 1.
				__args [0] = new JniArgumentValue ((source == null) ? IntPtr.Zero : ((global::Java.Lang.Object) source).Handle);
				__args [1] = new JniArgumentValue (elapsed);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (source);
			}
		}

#pragma warning disable 0169
		static Delegate GetOnFirstRemoteAudioDecoded_IIHandler ()
		{
			// This connector is for onFirstRemoteAudioDecoded, carrying uid and elapsed as two
			// ints.
			if (cb_onFirstRemoteAudioDecoded_II == null)
				cb_onFirstRemoteAudioDecoded_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_V) n_OnFirstRemoteAudioDecoded_II);
			return cb_onFirstRemoteAudioDecoded_II;
		}

		static void n_OnFirstRemoteAudioDecoded_II (IntPtr jnienv, IntPtr native__this, int uid, int elapsed)
		{
			var __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.IRtcEngineEventHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnFirstRemoteAudioDecoded (uid, elapsed);
		}
#pragma warning restore 0169

		[Register ("onFirstRemoteAudioDecoded", "(II)V", "GetOnFirstRemoteAudioDecoded_IIHandler")]
		public virtual unsafe void OnFirstRemoteAudioDecoded (int uid, int elapsed)
		{
			const string __id = "onFirstRemoteAudioDecoded.(II)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// uid fills slot 0 and elapsed fills slot 1, in the order of the (II)V signature.
			__args [0] = new JniArgumentValue (uid);
			__args [1] = new JniArgumentValue (elapsed);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

#pragma warning disable 0169
		static Delegate GetOnFirstRemoteAudioFrame_IIHandler ()
		{
			// This connector is for onFirstRemoteAudioFrame, with the same two-int shape as
			// onFirstRemoteAudioDecoded.
			if (cb_onFirstRemoteAudioFrame_II == null)
				cb_onFirstRemoteAudioFrame_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_V) n_OnFirstRemoteAudioFrame_II);
			return cb_onFirstRemoteAudioFrame_II;
		}

		static void n_OnFirstRemoteAudioFrame_II (IntPtr jnienv, IntPtr native__this, int uid, int elapsed)
		{
			var __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.IRtcEngineEventHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnFirstRemoteAudioFrame (uid, elapsed);
		}
#pragma warning restore 0169

		[Register ("onFirstRemoteAudioFrame", "(II)V", "GetOnFirstRemoteAudioFrame_IIHandler")]
		public virtual unsafe void OnFirstRemoteAudioFrame (int uid, int elapsed)
		{
			const string __id = "onFirstRemoteAudioFrame.(II)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// uid comes first and elapsed second, as in the Java signature.
			__args [0] = new JniArgumentValue (uid);
			__args [1] = new JniArgumentValue (elapsed);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Obsolete on this connector and on n_OnFirstRemoteVideoDecoded_IIII keeps their
		/// references to the obsolete OnFirstRemoteVideoDecoded free of obsolete-member warnings.
		/// </summary>
		[Obsolete]
		static Delegate GetOnFirstRemoteVideoDecoded_IIIIHandler ()
		{
			if (cb_onFirstRemoteVideoDecoded_IIII == null)
				cb_onFirstRemoteVideoDecoded_IIII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIII_V) n_OnFirstRemoteVideoDecoded_IIII);
			return cb_onFirstRemoteVideoDecoded_IIII;
		}

		[Obsolete]
		static void n_OnFirstRemoteVideoDecoded_IIII (IntPtr jnienv, IntPtr native__this, int uid, int width, int height, int elapsed)
		{
			// All four values are ints, so only the peer lookup precedes forwarding uid, width,
			// height and elapsed.
			var __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.IRtcEngineEventHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnFirstRemoteVideoDecoded (uid, width, height, elapsed);
		}
#pragma warning restore 0169

		[Obsolete("deprecated")]
		[Register ("onFirstRemoteVideoDecoded", "(IIII)V", "GetOnFirstRemoteVideoDecoded_IIIIHandler")]
		public virtual unsafe void OnFirstRemoteVideoDecoded (int uid, int width, int height, int elapsed)
		{
			const string __id = "onFirstRemoteVideoDecoded.(IIII)V";
			// Four slots are filled in signature order: uid in 0, width in 1, height in 2 and
			// elapsed in 3.
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue (uid);
			__args [1] = new JniArgumentValue (width);
			__args [2] = new JniArgumentValue (height);
			__args [3] = new JniArgumentValue (elapsed);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// This connector is for onFirstRemoteVideoFrame. It is built once like the others, with a
		/// delegate taking four ints after the two pointers.
		/// </summary>
		static Delegate GetOnFirstRemoteVideoFrame_IIIIHandler ()
		{
			if (cb_onFirstRemoteVideoFrame_IIII == null)
				cb_onFirstRemoteVideoFrame_IIII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIII_V) n_OnFirstRemoteVideoFrame_IIII);
			return cb_onFirstRemoteVideoFrame_IIII;
		}
#pragma warning restore 0169
	}
}
