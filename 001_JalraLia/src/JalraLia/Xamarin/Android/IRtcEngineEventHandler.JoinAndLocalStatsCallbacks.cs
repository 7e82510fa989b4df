/*
 * Connects Java callbacks on an event-handler class to overridable C# methods, with a similar trio
 * per event. Java calls a static n_ method, which finds the managed peer and turns raw JNI
 * arguments into strings or wrapper objects before calling the public virtual method. The
 * Get...Handler method named in each Register attribute creates the n_ delegate once and caches it
 * in a static cb_ field for the runtime to register. Calling one of the virtual methods without an
 * override, or through base, instead invokes the Java method named by its __id constant.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace JalraLia.Xamarin.Android {

	public abstract partial class IRtcEngineEventHandler {

		public partial class RtcStats {
			/// <summary>
			/// Used by the runtime to wrap the statistics Java hands to onLeaveChannel and onRtcStats.
			/// </summary>
			protected RtcStats (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}

#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate only on first use and then returns the cached one, so repeated
		/// registrations share one instance. The delegate type must match n_OnNetworkQuality_III's
		/// parameters: two pointers, then three ints, with no return value.
		/// </summary>
		static Delegate GetOnNetworkQuality_IIIHandler ()
		{
			if (cb_onNetworkQuality_III == null)
				cb_onNetworkQuality_III = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIII_V) n_OnNetworkQuality_III);
			return cb_onNetworkQuality_III;
		}

		static void n_OnNetworkQuality_III (IntPtr jnienv, IntPtr native__this, int uid, int txQuality, int rxQuality)
		{
			// DoNotTransfer is used because Java still owns the reference to this. The lookup
			// returns the managed peer, so a subclass override receives the call.
			var __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.IRtcEngineEventHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnNetworkQuality (uid, txQuality, rxQuality);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Entry point for the four-int callback. The values arrive and leave in the same order:
		/// uid, width, height, elapsed.
		/// </summary>
		static void n_OnFirstRemoteVideoFrame_IIII (IntPtr jnienv, IntPtr native__this, int uid, int width, int height, int elapsed)
		{
			var __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.IRtcEngineEventHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnFirstRemoteVideoFrame (uid, width, height, elapsed);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='IRtcEngineEventHandler']/method[@name='onFirstRemoteVideoFrame' and count(parameter)=4]"
		[Register ("onFirstRemoteVideoFrame", "(IIII)V", "GetOnFirstRemoteVideoFrame_IIIIHandler")]
		public virtual unsafe void OnFirstRemoteVideoFrame (int uid, int width, int height, int elapsed)
		{
			const string __id = "onFirstRemoteVideoFrame.(IIII)V";
			try {
				// The stack buffer holds one slot per parameter, in signature order. Nothing here
				// needs to be freed, so the finally block is empty.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (uid);
				__args [1] = new JniArgumentValue (width);
				__args [2] = new JniArgumentValue (height);
				__args [3] = new JniArgumentValue (elapsed);
				// Invokes the Java implementation. The peer members pick virtual or non-virtual
				// dispatch from this object's type, so an override that calls base reaches Java
				// rather than calling itself again.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for a callback with no arguments. The delegate type matches
		/// n_OnIntraRequestReceived's two pointer parameters.
		/// </summary>
		static Delegate GetOnIntraRequestReceivedHandler ()
		{
			if (cb_onIntraRequestReceived == null)
				cb_onIntraRequestReceived = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnIntraRequestReceived);
			return cb_onIntraRequestReceived;
		}

		static void n_OnIntraRequestReceived (IntPtr jnienv, IntPtr native__this)
		{
			// Only the peer lookup is needed here, since Java passes nothing beyond the
			// environment and the this pointer.
			var __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.IRtcEngineEventHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnIntraRequestReceived ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='IRtcEngineEventHandler']/method[@name='onIntraRequestReceived' and count(parameter)=0]"
		[Register ("onIntraRequestReceived", "()V", "GetOnIntraRequestReceivedHandler")]
		public virtual unsafe void OnIntraRequestReceived ()
		{
			const string __id = "onIntraRequestReceived.()V";
			try {
				// A null argument pointer is passed because the "()V" signature takes no
				// parameters.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Cached delegate whose type must line up with
		/// n_OnJoinChannelSuccess_Ljava_lang_String_II: one object reference for the channel, then
		/// two ints.
		/// </summary>
		static Delegate GetOnJoinChannelSuccess_Ljava_lang_String_IIHandler ()
		{
			if (cb_onJoinChannelSuccess_Ljava_lang_String_II == null)
				cb_onJoinChannelSuccess_Ljava_lang_String_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLII_V) n_OnJoinChannelSuccess_Ljava_lang_String_II);
			return cb_onJoinChannelSuccess_Ljava_lang_String_II;
		}

		static void n_OnJoinChannelSuccess_Ljava_lang_String_II (IntPtr jnienv, IntPtr native__this, IntPtr native_channel, int uid, int elapsed)
		{
			var __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.IRtcEngineEventHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java string into a managed string without taking over Java's reference. A
			// zero reference becomes null.
			var channel = JNIEnv.GetString (native_channel, JniHandleOwnership.DoNotTransfer);
			__this.OnJoinChannelSuccess (channel, uid, elapsed);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='IRtcEngineEventHandler']/method[@name='onJoinChannelSuccess' and count(parameter)=3]"
		[Register ("onJoinChannelSuccess", "(Ljava/lang/String;II)V", "GetOnJoinChannelSuccess_Ljava_lang_String_IIHandler")]
		public virtual unsafe void OnJoinChannelSuccess (string channel, int uid, int elapsed)
		{
			const string __id = "onJoinChannelSuccess.(Ljava/lang/String;II)V";
			// The Java string is created before try so that finally can release it whether or not
			// the call succeeds.
			IntPtr native_channel = JNIEnv.NewString (channel);

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_channel);
				__args [1] = new JniArgumentValue (uid);
				__args [2] = new JniArgumentValue (elapsed);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Deleting the local reference in finally covers the case where the Java call
				// throws, so repeated calls do not accumulate local references.
				JNIEnv.DeleteLocalRef (native_channel);
			}
		}

#pragma warning disable 0169
		static Delegate GetOnLastmileProbeResult_Lio_agora_rtc2_IRtcEngineEventHandler_LastmileProbeResult_Handler ()
		{
			// One-object callbacks, this one as well as OnLeaveChannel and OnLocalAudioStats,
			// share the same delegate type. Only the target n_ method differs.
			if (cb_onLastmileProbeResult_Lio_agora_rtc2_IRtcEngineEventHandler_LastmileProbeResult_ == null)
				cb_onLastmileProbeResult_Lio_agora_rtc2_IRtcEngineEventHandler_LastmileProbeResult_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnLastmileProbeResult_Lio_agora_rtc2_IRtcEngineEventHandler_LastmileProbeResult_);
			return cb_onLastmileProbeResult_Lio_agora_rtc2_IRtcEngineEventHandler_LastmileProbeResult_;
		}

		static void n_OnLastmileProbeResult_Lio_agora_rtc2_IRtcEngineEventHandler_LastmileProbeResult_ (IntPtr jnienv, IntPtr native__this, IntPtr native_result)
		{
			var __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.IRtcEngineEventHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Gets the managed probe-result wrapper for the reference Java passed in, without
			// taking ownership of it.
			var result = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.IRtcEngineEventHandler.LastmileProbeResult> (native_result, JniHandleOwnership.DoNotTransfer);
			__this.OnLastmileProbeResult (result);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='IRtcEngineEventHandler']/method[@name='onLastmileProbeResult' and count(parameter)=1]"
		[Register ("onLastmileProbeResult", "(Lio/agora/rtc2/IRtcEngineEventHandler$LastmileProbeResult;)V", "GetOnLastmileProbeResult_Lio_agora_rtc2_IRtcEngineEventHandler_LastmileProbeResult_Handler")]
		public virtual unsafe void OnLastmileProbeResult (global::JalraLia.Xamarin.Android.IRtcEngineEventHandler.LastmileProbeResult result)
		{
			const string __id = "onLastmileProbeResult.(Lio/agora/rtc2/IRtcEngineEventHandler$LastmileProbeResult;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null result goes to Java as a zero handle, which JNI reads as a null
				// reference.
				__args [0] = new JniArgumentValue ((result == null) ? IntPtr.Zero : ((global::Java.Lang.Object) result).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps result reachable until the Java call returns. Otherwise the wrapper could
				// be collected and its handle released while Java was still reading it.
				GC.KeepAlive (result);
			}
		}

#pragma warning disable 0169
		static Delegate GetOnLastmileQuality_IHandler ()
		{
			if (cb_onLastmileQuality_I == null)
				cb_onLastmileQuality_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_OnLastmileQuality_I);
			return cb_onLastmileQuality_I;
		}

		static void n_OnLastmileQuality_I (IntPtr jnienv, IntPtr native__this, int quality)
		{
			var __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.IRtcEngineEventHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The int quality value passes through to the override unchanged.
			__this.OnLastmileQuality (quality);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='IRtcEngineEventHandler']/method[@name='onLastmileQuality' and count(parameter)=1]"
		[Register ("onLastmileQuality", "(I)V", "GetOnLastmileQuality_IHandler")]
		public virtual unsafe void OnLastmileQuality (int quality)
		{
			const string __id = "onLastmileQuality.(I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (quality);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

#pragma warning disable 0169
		static Delegate GetOnLeaveChannel_Lio_agora_rtc2_IRtcEngineEventHandler_RtcStats_Handler ()
		{
			if (cb_onLeaveChannel_Lio_agora_rtc2_IRtcEngineEventHandler_RtcStats_ == null)
				cb_onLeaveChannel_Lio_agora_rtc2_IRtcEngineEventHandler_RtcStats_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnLeaveChannel_Lio_agora_rtc2_IRtcEngineEventHandler_RtcStats_);
			return cb_onLeaveChannel_Lio_agora_rtc2_IRtcEngineEventHandler_RtcStats_;
		}

		static void n_OnLeaveChannel_Lio_agora_rtc2_IRtcEngineEventHandler_RtcStats_ (IntPtr jnienv, IntPtr native__this, IntPtr native_stats)
		{
			var __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.IRtcEngineEventHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The wrapper is built as RtcStats through its handle constructor, declared near the
			// top of this file. DoNotTransfer leaves the reference owned by Java.
			var stats = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.IRtcEngineEventHandler.RtcStats> (native_stats, JniHandleOwnership.DoNotTransfer);
			__this.OnLeaveChannel (stats);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='IRtcEngineEventHandler']/method[@name='onLeaveChannel' and count(parameter)=1]"
		[Register ("onLeaveChannel", "(Lio/agora/rtc2/IRtcEngineEventHandler$RtcStats;)V", "GetOnLeaveChannel_Lio_agora_rtc2_IRtcEngineEventHandler_RtcStats_Handler")]
		public virtual unsafe void OnLeaveChannel (global::JalraLia.Xamarin.Android.IRtcEngineEventHandler.RtcStats stats)
		{
			const string __id = "onLeaveChannel.(Lio/agora/rtc2/IRtcEngineEventHandler$RtcStats;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null stats argument is sent as a zero handle, which Java receives as null.
				__args [0] = new JniArgumentValue ((stats == null) ? IntPtr.Zero : ((global::Java.Lang.Object) stats).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the stats wrapper and its handle alive until the Java method has returned.
				GC.KeepAlive (stats);
			}
		}

#pragma warning disable 0169
		static Delegate GetOnLicenseValidationFailure_IHandler ()
		{
			if (cb_onLicenseValidationFailure_I == null)
				cb_onLicenseValidationFailure_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_OnLicenseValidationFailure_I);
			return cb_onLicenseValidationFailure_I;
		}

		static void n_OnLicenseValidationFailure_I (IntPtr jnienv, IntPtr native__this, int error)
		{
			var __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.IRtcEngineEventHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The error code is forwarded as-is. This layer does not interpret it.
			__this.OnLicenseValidationFailure (error);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='IRtcEngineEventHandler']/method[@name='onLicenseValidationFailure' and count(parameter)=1]"
		[Register ("onLicenseValidationFailure", "(I)V", "GetOnLicenseValidationFailure_IHandler")]
		public virtual unsafe void OnLicenseValidationFailure (int error)
		{
			const string __id = "onLicenseValidationFailure.(I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (error);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

#pragma warning disable 0169
		static Delegate GetOnLocalAudioStats_Lio_agora_rtc2_IRtcEngineEventHandler_LocalAudioStats_Handler ()
		{
			if (cb_onLocalAudioStats_Lio_agora_rtc2_IRtcEngineEventHandler_LocalAudioStats_ == null)
				cb_onLocalAudioStats_Lio_agora_rtc2_IRtcEngineEventHandler_LocalAudioStats_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnLocalAudioStats_Lio_agora_rtc2_IRtcEngineEventHandler_LocalAudioStats_);
			return cb_onLocalAudioStats_Lio_agora_rtc2_IRtcEngineEventHandler_LocalAudioStats_;
		}

		static void n_OnLocalAudioStats_Lio_agora_rtc2_IRtcEngineEventHandler_LocalAudioStats_ (IntPtr jnienv, IntPtr native__this, IntPtr native_stats)
		{
			var __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.IRtcEngineEventHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The stats reference is wrapped as LocalAudioStats without ownership passing to the
			// wrapper.
			var stats = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.IRtcEngineEventHandler.LocalAudioStats> (native_stats, JniHandleOwnership.DoNotTransfer);
			__this.OnLocalAudioStats (stats);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='IRtcEngineEventHandler']/method[@name='onLocalAudioStats' and count(parameter)=1]"
		[Register ("onLocalAudioStats", "(Lio/agora/rtc2/IRtcEngineEventHandler$LocalAudioStats;)V", "GetOnLocalAudioStats_Lio_agora_rtc2_IRtcEngineEventHandler_LocalAudioStats_Handler")]
		public virtual unsafe void OnLocalAudioStats (global::JalraLia.Xamarin.Android.IRtcEngineEventHandler.LocalAudioStats stats)
		{
			const string __id = "onLocalAudioStats.(Lio/agora/rtc2/IRtcEngineEventHandler$LocalAudioStats;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((stats == null) ? IntPtr.Zero : ((global::Java.Lang.Object) stats).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// As in the other object-taking methods, stats stays reachable until Java has
				// finished with its handle.
				GC.KeepAlive (stats);
			}
		}

#pragma warning disable 0169
		static Delegate GetOnLocalPublishFallbackToAudioOnly_ZHandler ()
		{
			if (cb_onLocalPublishFallbackToAudioOnly_Z == null)
				cb_onLocalPublishFallbackToAudioOnly_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_OnLocalPublishFallbackToAudioOnly_Z);
			return cb_onLocalPublishFallbackToAudioOnly_Z;
		}

		/// <summary>
		/// The Java boolean arrives as a C# bool. The delegate type chosen in the getter above has
		/// to use the same mapping.
		/// </summary>
		static void n_OnLocalPublishFallbackToAudioOnly_Z (IntPtr jnienv, IntPtr native__this, bool isFallbackOrRecover)
		{
			var __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.IRtcEngineEventHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnLocalPublishFallbackToAudioOnly (isFallbackOrRecover);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='IRtcEngineEventHandler']/method[@name='onLocalPublishFallbackToAudioOnly' and count(parameter)=1]"
		[Register ("onLocalPublishFallbackToAudioOnly", "(Z)V", "GetOnLocalPublishFallbackToAudioOnly_ZHandler")]
		public virtual unsafe void OnLocalPublishFallbackToAudioOnly (bool isFallbackOrRecover)
		{
			const string __id = "onLocalPublishFallbackToAudioOnly.(Z)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// One bool slot corresponds to the single Z in the signature.
				__args [0] = new JniArgumentValue (isFallbackOrRecover);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

#pragma warning disable 0169
		static Delegate GetOnLocalUserRegistered_ILjava_lang_String_Handler ()
		{
			if (cb_onLocalUserRegistered_ILjava_lang_String_ == null)
				cb_onLocalUserRegistered_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_V) n_OnLocalUserRegistered_ILjava_lang_String_);
			return cb_onLocalUserRegistered_ILjava_lang_String_;
		}

		/// <summary>
		/// The int comes before the string here, the reverse of OnJoinChannelSuccess, and the
		/// delegate type in the getter follows this order.
		/// </summary>
		static void n_OnLocalUserRegistered_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int uid, IntPtr native_userAccount)
		{
			var __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.IRtcEngineEventHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var userAccount = JNIEnv.GetString (native_userAccount, JniHandleOwnership.DoNotTransfer);
			__this.OnLocalUserRegistered (uid, userAccount);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='IRtcEngineEventHandler']/method[@name='onLocalUserRegistered' and count(parameter)=2]"
		[Register ("onLocalUserRegistered", "(ILjava/lang/String;)V", "GetOnLocalUserRegistered_ILjava_lang_String_Handler")]
		public virtual unsafe void OnLocalUserRegistered (int uid, string userAccount)
		{
			const string __id = "onLocalUserRegistered.(ILjava/lang/String;)V";
			// This local Java string reference is owned by this method and released in the finally
			// block below.
			IntPtr native_userAccount = JNIEnv.NewString (userAccount);

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (uid);
				__args [1] = new JniArgumentValue (native_userAccount);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Runs even if the Java call throws, so the local string reference is always
				// released.
				JNIEnv.DeleteLocalRef (native_userAccount);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// The getter and n_ method are marked Obsolete because they refer to the deprecated
		/// OnLocalVideoStat. Doing so keeps those references from being flagged as uses of an
		/// obsolete member.
		/// </summary>
		[Obsolete]
		static Delegate GetOnLocalVideoStat_IIHandler ()
		{
			if (cb_onLocalVideoStat_II == null)
				cb_onLocalVideoStat_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_V) n_OnLocalVideoStat_II);
			return cb_onLocalVideoStat_II;
		}

		[Obsolete]
		static void n_OnLocalVideoStat_II (IntPtr jnienv, IntPtr native__this, int sentBitrate, int sentFrameRate)
		{
			var __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.IRtcEngineEventHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnLocalVideoStat (sentBitrate, sentFrameRate);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='IRtcEngineEventHandler']/method[@name='onLocalVideoStat' and count(parameter)=2]"
		[Obsolete ("deprecated")]
		[Register ("onLocalVideoStat", "(II)V", "GetOnLocalVideoStat_IIHandler")]
		public virtual unsafe void OnLocalVideoStat (int sentBitrate, int sentFrameRate)
		{
			const string __id = "onLocalVideoStat.(II)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (sentBitrate);
				__args [1] = new JniArgumentValue (sentFrameRate);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

#pragma warning disable 0169
		static Delegate GetOnLocalVideoStats_Lio_agora_rtc2_Constants_VideoSourceType_Lio_agora_rtc2_IRtcEngineEventHandler_LocalVideoStats_Handler ()
		{
			// This delegate takes two object references, which the n_ method turns into a video
			// source value and a stats wrapper.
			if (cb_onLocalVideoStats_Lio_agora_rtc2_Constants_VideoSourceType_Lio_agora_rtc2_IRtcEngineEventHandler_LocalVideoStats_ == null)
				cb_onLocalVideoStats_Lio_agora_rtc2_Constants_VideoSourceType_Lio_agora_rtc2_IRtcEngineEventHandler_LocalVideoStats_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnLocalVideoStats_Lio_agora_rtc2_Constants_VideoSourceType_Lio_agora_rtc2_IRtcEngineEventHandler_LocalVideoStats_);
			return cb_onLocalVideoStats_Lio_agora_rtc2_Constants_VideoSourceType_Lio_agora_rtc2_IRtcEngineEventHandler_LocalVideoStats_;
		}

		static void n_OnLocalVideoStats_Lio_agora_rtc2_Constants_VideoSourceType_Lio_agora_rtc2_IRtcEngineEventHandler_LocalVideoStats_ (IntPtr jnienv, IntPtr native__this, IntPtr native_source, IntPtr native_stats)
		{
			var __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.IRtcEngineEventHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The source reference becomes the VideoSourceType enum wrapper and stats becomes
			// LocalVideoStats. Both remain owned by Java.
			var source = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Constants.VideoSourceType> (native_source, JniHandleOwnership.DoNotTransfer);
			var stats = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.IRtcEngineEventHandler.LocalVideoStats> (native_stats, JniHandleOwnership.DoNotTransfer);
			__this.OnLocalVideoStats (source, stats);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='IRtcEngineEventHandler']/method[@name='onLocalVideoStats' and count(parameter)=2]"
		[Register ("onLocalVideoStats", "(Lio/agora/rtc2/Constants$VideoSourceType;Lio/agora/rtc2/IRtcEngineEventHandler$LocalVideoStats;)V", "GetOnLocalVideoStats_Lio_agora_rtc2_Constants_VideoSourceType_Lio_agora_rtc2_IRtcEngineEventHandler_LocalVideoStats_Handler")]
		public virtual unsafe void OnLocalVideoStats (global::JalraLia.Xamarin.Android.Constants.VideoSourceType source, global::JalraLia.Xamarin.Android.IRtcEngineEventHandler.LocalVideoStats stats)
		{
			const string __id = "onLocalVideoStats.(Lio/agora/rtc2/Constants$VideoSourceType;Lio/agora/rtc2/IRtcEngineEventHandler$LocalVideoStats;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Each argument is null-checked on its own, so Java may receive a null source, a
				// null stats, or both.
				__args [0] = new JniArgumentValue ((source == null) ? IntPtr.Zero : ((global::Java.Lang.Object) source).Handle);
				__args [1] = new JniArgumentValue ((stats == null) ? IntPtr.Zero : ((global::Java.Lang.Object) stats).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Both wrappers are kept alive until the Java call returns, so neither handle can
				// be released in the middle of the call.
				GC.KeepAlive (source);
				GC.KeepAlive (stats);
			}
		}

#pragma warning disable 0169
		static Delegate GetOnMediaEngineLoadSuccessHandler ()
		{
			if (cb_onMediaEngineLoadSuccess == null)
				cb_onMediaEngineLoadSuccess = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnMediaEngineLoadSuccess);
			return cb_onMediaEngineLoadSuccess;
		}

		static void n_OnMediaEngineLoadSuccess (IntPtr jnienv, IntPtr native__this)
		{
			// A no-argument callback: after resolving the peer, it calls the override directly.
			var __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.IRtcEngineEventHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnMediaEngineLoadSuccess ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='IRtcEngineEventHandler']/method[@name='onMediaEngineLoadSuccess' and count(parameter)=0]"
		[Register ("onMediaEngineLoadSuccess", "()V", "GetOnMediaEngineLoadSuccessHandler")]
		public virtual unsafe void OnMediaEngineLoadSuccess ()
		{
			const string __id = "onMediaEngineLoadSuccess.()V";
			try {
				// No arguments are needed, so a null pointer is passed for "()V".
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

#pragma warning disable 0169
		static Delegate GetOnMediaEngineStartCallSuccessHandler ()
		{
			// Lazily built, cached delegate for the second no-argument callback. It uses the same
			// delegate type as OnMediaEngineLoadSuccess.
			if (cb_onMediaEngineStartCallSuccess == null)
				cb_onMediaEngineStartCallSuccess = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnMediaEngineStartCallSuccess);
			return cb_onMediaEngineStartCallSuccess;
		}

		static void n_OnMediaEngineStartCallSuccess (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.IRtcEngineEventHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnMediaEngineStartCallSuccess ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='IRtcEngineEventHandler']/method[@name='onMediaEngineStartCallSuccess' and count(parameter)=0]"
		[Register ("onMediaEngineStartCallSuccess", "()V", "GetOnMediaEngineStartCallSuccessHandler")]
		public virtual unsafe void OnMediaEngineStartCallSuccess ()
		{
			const string __id = "onMediaEngineStartCallSuccess.()V";
			try {
				// Without an override, or when an override calls base, this calls the Java method
				// of the same name and signature.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}
	}
}
