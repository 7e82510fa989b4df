/*
 * Connects a Java object that implements the event-handler interface named in the Register
 * attribute with the managed IAgoraEventHandler interface, in both directions. For calls from
 * managed code to Java, each public On... method looks up a JNI method ID on the wrapped object's
 * runtime class (class_ref) the first time it runs and caches it. It then packs its arguments into
 * a stack-allocated JValue buffer, turning strings and arrays into temporary Java references, and
 * calls the Java method on Handle. For calls from Java, each static Get...Handler builds and
 * caches a native-callable delegate around an n_ method; that method finds the managed peer of the
 * Java receiver, converts the Java arguments to managed values and calls the matching interface
 * member. The constructor must validate the handle and take the global class reference before any
 * outbound call can work, and Dispose gives that reference back.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Text;
using Android.Runtime;

namespace JalraLia.Xamarin.Android
{
	/// <summary>
	/// Binds this type to the Java interface type name given here. DoNotGenerateAcw means no Java
	/// callable wrapper is produced for this class, so it can only wrap Java objects that already
	/// exist on the Java side and cannot be created from Java.
	/// </summary>
	[Register ("io/agora/rtc2/IAgoraEventHandler", DoNotGenerateAcw=true)]
	internal class IAgoraEventHandlerInvoker : Java.Lang.Object, IAgoraEventHandler {
		/// <summary>
		/// Global JNI reference to the runtime class of the wrapped Java object, created in the
		/// constructor. Every GetMethodID call below resolves against it, and ThresholdClass
		/// reports it. Dispose deletes it and resets it to zero, so it must stay valid for as long
		/// as any On... method can still be called on this instance.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed peer for a raw JNI handle, typed as the interface. The transfer
		/// argument tells the runtime whether it takes over the caller's reference or leaves it
		/// with the caller, so passing the wrong ownership either leaks the reference or frees one
		/// the caller still uses.
		/// </summary>
		public static IAgoraEventHandler GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IAgoraEventHandler> (handle, transfer);
		}
		/// <summary>
		/// Runs as the argument to the base constructor, so the check happens before the wrapper
		/// takes the handle. A Java object that does not implement the interface is rejected with
		/// an InvalidCastException naming its real Java class. Without this check the method
		/// lookups would fail later, at the first outbound call. On success the same handle is
		/// returned unchanged.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "io.agora.rtc2.IAgoraEventHandler"));
			return handle;
		}

		/// <summary>
		/// Releases the global class reference before the base class releases the object handle.
		/// Resetting class_ref to zero makes a second Dispose skip the delete, so the reference is
		/// freed at most once. Any On... method called after this would look up IDs on a zero class
		/// reference.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}


		/// <summary>
		/// JNI handle of the interface class itself, read from the peer metadata in _members.
		/// Validate uses it for the instance check. It is a different class from the one held in
		/// class_ref, which is the concrete runtime class of one particular wrapped object.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Hands the shared static peer metadata to the Java.Lang.Object base machinery. The two
		/// attributes hide the property from debugger views and editor completion, so it does not
		/// appear beside the handler API.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the wrapped object's runtime class (class_ref) to the base class as the class
		/// its member calls are bound against. It reads zero after Dispose.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		/// <summary>
		/// Reports the managed type stored in _members, which is IAgoraEventHandlerInvoker because
		/// that type is passed to the XAPeerMembers constructor at the end of the class.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}


		/// <summary>
		/// Stores the object handle with the ownership the caller gives, after Validate has
		/// accepted it. The body then fetches the object's class as a local reference, promotes it
		/// to a global reference and frees the local one. This must finish before any On... method
		/// runs, because every method-ID lookup reads class_ref.
		/// </summary>
		public IAgoraEventHandlerInvoker (IntPtr handle, JniHandleOwnership transfer) : 
				base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			// A local reference is valid only until the current native frame returns. class_ref
			// must therefore be global to be usable by later calls made from other frames or
			// threads.
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			// The global reference now keeps the class reachable, so the local one is deleted
			// right away rather than left to fill the frame's local reference table.
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cached JNI method ID for onAudioEffectFinished; it is zero until the first call. Each
		/// instance keeps its own cache because the ID comes from that instance's class_ref, and
		/// two wrapped objects may have different runtime classes.
		/// </summary>
		IntPtr id_onAudioEffectFinished_I;
		/// <summary>
		/// Calls the Java method with one int. The signature "(I)V" means one int parameter and a
		/// void return. The first call resolves the ID, and later calls skip the lookup. For
		/// example, OnAudioEffectFinished(7) puts 7 in the single JValue slot and invokes the Java
		/// method on Handle.
		/// </summary>
		public unsafe void OnAudioEffectFinished (int soundId)
		{
			if (id_onAudioEffectFinished_I == IntPtr.Zero)
				id_onAudioEffectFinished_I = JNIEnv.GetMethodID (class_ref, "onAudioEffectFinished", "(I)V");
			// stackalloc gives an argument buffer that lives only for this call, so it needs no
			// heap allocation and no pinning. Its length must match the number of parameters in
			// the signature, or JNI reads past the filled slots.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (soundId);
			JNIEnv.CallVoidMethod (Handle, id_onAudioEffectFinished_I, __args);
		}


		IntPtr id_onAudioMixingFinished;
		/// <summary>
		/// With no parameters, the signature is "()V" and the CallVoidMethod overload without an
		/// argument buffer is used, so the method needs neither unsafe code nor stackalloc.
		/// </summary>
		public void OnAudioMixingFinished ()
		{
			if (id_onAudioMixingFinished == IntPtr.Zero)
				id_onAudioMixingFinished = JNIEnv.GetMethodID (class_ref, "onAudioMixingFinished", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onAudioMixingFinished);
		}


		IntPtr id_onAudioMixingPositionChanged_J;
		/// <summary>
		/// The J in "(J)V" is a Java long, which matches the 64-bit C# long. JValue(long) fills the
		/// full 64-bit slot, so a position such as 5000000000 reaches Java without being cut to 32
		/// bits.
		/// </summary>
		public unsafe void OnAudioMixingPositionChanged (long position)
		{
			if (id_onAudioMixingPositionChanged_J == IntPtr.Zero)
				id_onAudioMixingPositionChanged_J = JNIEnv.GetMethodID (class_ref, "onAudioMixingPositionChanged", "(J)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (position);
			JNIEnv.CallVoidMethod (Handle, id_onAudioMixingPositionChanged_J, __args);
		}


		IntPtr id_onAudioMixingStateChanged_II;
		/// <summary>
		/// The two ints in "(II)V" go into slots 0 and 1 in parameter order. JNI matches arguments
		/// only by position, so swapping the slots would give Java reasonCode as state and state as
		/// reasonCode.
		/// </summary>
		public unsafe void OnAudioMixingStateChanged (int state, int reasonCode)
		{
			if (id_onAudioMixingStateChanged_II == IntPtr.Zero)
				id_onAudioMixingStateChanged_II = JNIEnv.GetMethodID (class_ref, "onAudioMixingStateChanged", "(II)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (state);
			__args [1] = new JValue (reasonCode);
			JNIEnv.CallVoidMethod (Handle, id_onAudioMixingStateChanged_II, __args);
		}


		IntPtr id_onAudioPublishStateChanged_Ljava_lang_String_III;
		/// <summary>
		/// The signature "(Ljava/lang/String;III)V" has four parameters, so four JValue slots are
		/// used: the Java string reference for channel, then oldState, newState and
		/// elapseSinceLastState. Only the string needs cleanup after the call.
		/// </summary>
		public unsafe void OnAudioPublishStateChanged (string channel, int oldState, int newState, int elapseSinceLastState)
		{
			if (id_onAudioPublishStateChanged_Ljava_lang_String_III == IntPtr.Zero)
				id_onAudioPublishStateChanged_Ljava_lang_String_III = JNIEnv.GetMethodID (class_ref, "onAudioPublishStateChanged", "(Ljava/lang/String;III)V");
			// NewString creates a new local reference to a Java copy of the managed text, so the
			// managed string is not shared with Java. Each call creates one, and the method
			// deletes it after the call.
			IntPtr native_channel = JNIEnv.NewString (channel);
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (native_channel);
			__args [1] = new JValue (oldState);
			__args [2] = new JValue (newState);
			__args [3] = new JValue (elapseSinceLastState);
			JNIEnv.CallVoidMethod (Handle, id_onAudioPublishStateChanged_Ljava_lang_String_III, __args);
			// The string is deleted only after CallVoidMethod returns, because Java may read it at
			// any point during the call. Deleting it earlier would hand Java a reference that is
			// no longer valid.
			JNIEnv.DeleteLocalRef (native_channel);
		}


		/// <summary>
		/// Has its own cached ID even though its signature equals that of other single-int methods,
		/// because JNI gives each method name its own ID.
		/// </summary>
		IntPtr id_onAudioRouteChanged_I;
		/// <summary>
		/// The routing value is passed through unchanged in the single int slot. The wrapper
		/// neither checks its range nor maps it to anything.
		/// </summary>
		public unsafe void OnAudioRouteChanged (int routing)
		{
			if (id_onAudioRouteChanged_I == IntPtr.Zero)
				id_onAudioRouteChanged_I = JNIEnv.GetMethodID (class_ref, "onAudioRouteChanged", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (routing);
			JNIEnv.CallVoidMethod (Handle, id_onAudioRouteChanged_I, __args);
		}


		IntPtr id_onAudioSubscribeStateChanged_Ljava_lang_String_IIII;
		/// <summary>
		/// Five parameters, so five slots. channel is the only reference and the only thing
		/// released afterward. With channel "c1", uid 42, states 1 and 2 and 300 elapsed, the slots
		/// hold the string reference, 42, 1, 2 and 300 in that order.
		/// </summary>
		public unsafe void OnAudioSubscribeStateChanged (string channel, int uid, int oldState, int newState, int elapseSinceLastState)
		{
			if (id_onAudioSubscribeStateChanged_Ljava_lang_String_IIII == IntPtr.Zero)
				id_onAudioSubscribeStateChanged_Ljava_lang_String_IIII = JNIEnv.GetMethodID (class_ref, "onAudioSubscribeStateChanged", "(Ljava/lang/String;IIII)V");
			IntPtr native_channel = JNIEnv.NewString (channel);
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (native_channel);
			__args [1] = new JValue (uid);
			__args [2] = new JValue (oldState);
			__args [3] = new JValue (newState);
			__args [4] = new JValue (elapseSinceLastState);
			JNIEnv.CallVoidMethod (Handle, id_onAudioSubscribeStateChanged_Ljava_lang_String_IIII, __args);
			JNIEnv.DeleteLocalRef (native_channel);
		}


		/// <summary>
		/// ID cache for onAudioVolumeIndication. Its JNI signature takes an array of
		/// AudioVolumeInfo objects followed by an int.
		/// </summary>
		IntPtr id_onAudioVolumeIndication_arrayLio_agora_rtc2_IRtcEngineEventHandler_AudioVolumeInfo_I;
		/// <summary>
		/// Converts speakers into a new Java array and passes it with totalVolume. After the call
		/// it copies the Java array's elements back into speakers, so any entries the Java method
		/// replaced are visible to the caller. The copy-back, and the release of the array's local
		/// reference, happen only when speakers is not null.
		/// </summary>
		public unsafe void OnAudioVolumeIndication (global::JalraLia.Xamarin.Android.IRtcEngineEventHandler.AudioVolumeInfo[] speakers, int totalVolume)
		{
			if (id_onAudioVolumeIndication_arrayLio_agora_rtc2_IRtcEngineEventHandler_AudioVolumeInfo_I == IntPtr.Zero)
				id_onAudioVolumeIndication_arrayLio_agora_rtc2_IRtcEngineEventHandler_AudioVolumeInfo_I = JNIEnv.GetMethodID (class_ref, "onAudioVolumeIndication", "([Lio/agora/rtc2/IRtcEngineEventHandler$AudioVolumeInfo;I)V");
			// NewArray builds a fresh Java array from the managed elements. A 3-element speakers
			// array gives a 3-element Java array holding the elements' Java objects.
			IntPtr native_speakers = JNIEnv.NewArray (speakers);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_speakers);
			__args [1] = new JValue (totalVolume);
			JNIEnv.CallVoidMethod (Handle, id_onAudioVolumeIndication_arrayLio_agora_rtc2_IRtcEngineEventHandler_AudioVolumeInfo_I, __args);
			if (speakers != null) {
				// CopyArray runs Java to managed here, overwriting each element of speakers with
				// the matching entry from the Java array as it stands after the call.
				JNIEnv.CopyArray (native_speakers, speakers);
				JNIEnv.DeleteLocalRef (native_speakers);
			}
		}


		IntPtr id_onCameraExposureAreaChanged_Landroid_graphics_Rect_;
		/// <summary>
		/// A managed Rect already wraps a Java object, so its existing handle is passed. No new
		/// reference is made and nothing needs releasing afterward. A null rect is sent as a null
		/// Java reference (IntPtr.Zero).
		/// </summary>
		public unsafe void OnCameraExposureAreaChanged (global::Android.Graphics.Rect rect)
		{
			if (id_onCameraExposureAreaChanged_Landroid_graphics_Rect_ == IntPtr.Zero)
				id_onCameraExposureAreaChanged_Landroid_graphics_Rect_ = JNIEnv.GetMethodID (class_ref, "onCameraExposureAreaChanged", "(Landroid/graphics/Rect;)V");
			JValue* __args = stackalloc JValue [1];
			// The cast to Java.Lang.Object reaches the Handle of the wrapped Java Rect instance.
			// The null test comes first, so a null rect never has its Handle read.
			__args [0] = new JValue (rect == null ? IntPtr.Zero : ((global::Java.Lang.Object) rect).Handle);
			JNIEnv.CallVoidMethod (Handle, id_onCameraExposureAreaChanged_Landroid_graphics_Rect_, __args);
		}


		IntPtr id_onCameraFocusAreaChanged_Landroid_graphics_Rect_;
		/// <summary>
		/// Converts its argument the same way as the exposure-area method, but binds to the
		/// onCameraFocusAreaChanged method through its own ID cache.
		/// </summary>
		public unsafe void OnCameraFocusAreaChanged (global::Android.Graphics.Rect rect)
		{
			if (id_onCameraFocusAreaChanged_Landroid_graphics_Rect_ == IntPtr.Zero)
				id_onCameraFocusAreaChanged_Landroid_graphics_Rect_ = JNIEnv.GetMethodID (class_ref, "onCameraFocusAreaChanged", "(Landroid/graphics/Rect;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (rect == null ? IntPtr.Zero : ((global::Java.Lang.Object) rect).Handle);
			JNIEnv.CallVoidMethod (Handle, id_onCameraFocusAreaChanged_Landroid_graphics_Rect_, __args);
		}


		IntPtr id_onCameraReady;
		/// <summary>
		/// Takes no arguments, so the cached ID and the object handle are all the call needs.
		/// </summary>
		public void OnCameraReady ()
		{
			if (id_onCameraReady == IntPtr.Zero)
				id_onCameraReady = JNIEnv.GetMethodID (class_ref, "onCameraReady", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onCameraReady);
		}


		IntPtr id_onChannelMediaRelayEvent_I;
		/// <summary>
		/// The int code goes through unchanged in one slot. The matching inbound handler pair
		/// further down carries [Obsolete]; this outbound method does not.
		/// </summary>
		public unsafe void OnChannelMediaRelayEvent (int code)
		{
			if (id_onChannelMediaRelayEvent_I == IntPtr.Zero)
				id_onChannelMediaRelayEvent_I = JNIEnv.GetMethodID (class_ref, "onChannelMediaRelayEvent", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (code);
			JNIEnv.CallVoidMethod (Handle, id_onChannelMediaRelayEvent_I, __args);
		}


		IntPtr id_onChannelMediaRelayStateChanged_II;
		/// <summary>
		/// state goes into slot 0 and code into slot 1, in the order of the two-int Java signature.
		/// </summary>
		public unsafe void OnChannelMediaRelayStateChanged (int state, int code)
		{
			if (id_onChannelMediaRelayStateChanged_II == IntPtr.Zero)
				id_onChannelMediaRelayStateChanged_II = JNIEnv.GetMethodID (class_ref, "onChannelMediaRelayStateChanged", "(II)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (state);
			__args [1] = new JValue (code);
			JNIEnv.CallVoidMethod (Handle, id_onChannelMediaRelayStateChanged_II, __args);
		}


		IntPtr id_onClientRoleChangeFailed_II;
		/// <summary>
		/// reason, then currentRole, in the order the Java method declares them. The ints are
		/// copied by value into the buffer.
		/// </summary>
		public unsafe void OnClientRoleChangeFailed (int reason, int currentRole)
		{
			if (id_onClientRoleChangeFailed_II == IntPtr.Zero)
				id_onClientRoleChangeFailed_II = JNIEnv.GetMethodID (class_ref, "onClientRoleChangeFailed", "(II)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (reason);
			__args [1] = new JValue (currentRole);
			JNIEnv.CallVoidMethod (Handle, id_onClientRoleChangeFailed_II, __args);
		}


		IntPtr id_onClientRoleChanged_IILio_agora_rtc2_ClientRoleOptions_;
		/// <summary>
		/// Mixes primitives and a reference. oldRole and newRole are copied by value, while
		/// newRoleOptions passes its existing Java handle, or IntPtr.Zero when null. No temporary
		/// reference is created, so nothing is deleted after the call.
		/// </summary>
		public unsafe void OnClientRoleChanged (int oldRole, int newRole, global::JalraLia.Xamarin.Android.ClientRoleOptions newRoleOptions)
		{
			if (id_onClientRoleChanged_IILio_agora_rtc2_ClientRoleOptions_ == IntPtr.Zero)
				id_onClientRoleChanged_IILio_agora_rtc2_ClientRoleOptions_ = JNIEnv.GetMethodID (class_ref, "onClientRoleChanged", "(IILio/agora/rtc2/ClientRoleOptions;)V");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (oldRole);
			__args [1] = new JValue (newRole);
			__args [2] = new JValue (newRoleOptions == null ? IntPtr.Zero : ((global::Java.Lang.Object) newRoleOptions).Handle);
			JNIEnv.CallVoidMethod (Handle, id_onClientRoleChanged_IILio_agora_rtc2_ClientRoleOptions_, __args);
		}


		IntPtr id_onConnectionBanned;
		/// <summary>
		/// Parameterless notification. The ID is resolved against class_ref on first use and reused
		/// afterward.
		/// </summary>
		public void OnConnectionBanned ()
		{
			if (id_onConnectionBanned == IntPtr.Zero)
				id_onConnectionBanned = JNIEnv.GetMethodID (class_ref, "onConnectionBanned", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onConnectionBanned);
		}


		IntPtr id_onConnectionInterrupted;
		/// <summary>
		/// Same parameterless pattern as the banned-connection method, with its own ID field for
		/// onConnectionInterrupted.
		/// </summary>
		public void OnConnectionInterrupted ()
		{
			if (id_onConnectionInterrupted == IntPtr.Zero)
				id_onConnectionInterrupted = JNIEnv.GetMethodID (class_ref, "onConnectionInterrupted", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onConnectionInterrupted);
		}


		IntPtr id_onConnectionLost;
		/// <summary>
		/// Looks up and caches the ID for onConnectionLost, then makes the call with no argument
		/// buffer.
		/// </summary>
		public void OnConnectionLost ()
		{
			if (id_onConnectionLost == IntPtr.Zero)
				id_onConnectionLost = JNIEnv.GetMethodID (class_ref, "onConnectionLost", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onConnectionLost);
		}


		IntPtr id_onConnectionStateChanged_II;
		/// <summary>
		/// Two ints, state then reason, matching "(II)V". Their values are not interpreted here.
		/// </summary>
		public unsafe void OnConnectionStateChanged (int state, int reason)
		{
			if (id_onConnectionStateChanged_II == IntPtr.Zero)
				id_onConnectionStateChanged_II = JNIEnv.GetMethodID (class_ref, "onConnectionStateChanged", "(II)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (state);
			__args [1] = new JValue (reason);
			JNIEnv.CallVoidMethod (Handle, id_onConnectionStateChanged_II, __args);
		}


		IntPtr id_onContentInspectResult_I;
		/// <summary>
		/// Forwards the single int result unchanged. A lookup failure would show up on the first
		/// call rather than when the object is constructed.
		/// </summary>
		public unsafe void OnContentInspectResult (int result)
		{
			if (id_onContentInspectResult_I == IntPtr.Zero)
				id_onContentInspectResult_I = JNIEnv.GetMethodID (class_ref, "onContentInspectResult", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (result);
			JNIEnv.CallVoidMethod (Handle, id_onContentInspectResult_I, __args);
		}


		IntPtr id_onDownlinkNetworkInfoUpdated_Lio_agora_rtc2_IRtcEngineEventHandler_DownlinkNetworkInfo_;
		/// <summary>
		/// info is a managed wrapper of a Java object, so its handle is passed directly, or a null
		/// reference when info is null.
		/// </summary>
		public unsafe void OnDownlinkNetworkInfoUpdated (global::JalraLia.Xamarin.Android.IRtcEngineEventHandler.DownlinkNetworkInfo info)
		{
			if (id_onDownlinkNetworkInfoUpdated_Lio_agora_rtc2_IRtcEngineEventHandler_DownlinkNetworkInfo_ == IntPtr.Zero)
				id_onDownlinkNetworkInfoUpdated_Lio_agora_rtc2_IRtcEngineEventHandler_DownlinkNetworkInfo_ = JNIEnv.GetMethodID (class_ref, "onDownlinkNetworkInfoUpdated", "(Lio/agora/rtc2/IRtcEngineEventHandler$DownlinkNetworkInfo;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (info == null ? IntPtr.Zero : ((global::Java.Lang.Object) info).Handle);
			JNIEnv.CallVoidMethod (Handle, id_onDownlinkNetworkInfoUpdated_Lio_agora_rtc2_IRtcEngineEventHandler_DownlinkNetworkInfo_, __args);
		}


		IntPtr id_onEncryptionError_I;
		/// <summary>
		/// The errorType int is copied into one slot. The method does nothing beyond the lookup and
		/// the call.
		/// </summary>
		public unsafe void OnEncryptionError (int errorType)
		{
			if (id_onEncryptionError_I == IntPtr.Zero)
				id_onEncryptionError_I = JNIEnv.GetMethodID (class_ref, "onEncryptionError", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (errorType);
			JNIEnv.CallVoidMethod (Handle, id_onEncryptionError_I, __args);
		}


		IntPtr id_onError_I;
		/// <summary>
		/// err is forwarded as a plain int. The wrapper raises no managed exception for any
		/// particular error value.
		/// </summary>
		public unsafe void OnError (int err)
		{
			if (id_onError_I == IntPtr.Zero)
				id_onError_I = JNIEnv.GetMethodID (class_ref, "onError", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (err);
			JNIEnv.CallVoidMethod (Handle, id_onError_I, __args);
		}


		IntPtr id_onFacePositionChanged_IIarrayLio_agora_rtc2_IRtcEngineEventHandler_AgoraFacePositionInfo_;
		/// <summary>
		/// Two ints followed by an array of AudioFacePositionInfo objects. The array goes into slot
		/// 2 after imageWidth and imageHeight. As in the volume-indication method, elements are
		/// copied back from the Java array afterward, only when faceRectArr is not null.
		/// </summary>
		public unsafe void OnFacePositionChanged (int imageWidth, int imageHeight, global::JalraLia.Xamarin.Android.IRtcEngineEventHandler.AgoraFacePositionInfo[] faceRectArr)
		{
			if (id_onFacePositionChanged_IIarrayLio_agora_rtc2_IRtcEngineEventHandler_AgoraFacePositionInfo_ == IntPtr.Zero)
				id_onFacePositionChanged_IIarrayLio_agora_rtc2_IRtcEngineEventHandler_AgoraFacePositionInfo_ = JNIEnv.GetMethodID (class_ref, "onFacePositionChanged", "(II[Lio/agora/rtc2/IRtcEngineEventHandler$AgoraFacePositionInfo;)V");
			IntPtr native_faceRectArr = JNIEnv.NewArray (faceRectArr);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (imageWidth);
			__args [1] = new JValue (imageHeight);
			__args [2] = new JValue (native_faceRectArr);
			JNIEnv.CallVoidMethod (Handle, id_onFacePositionChanged_IIarrayLio_agora_rtc2_IRtcEngineEventHandler_AgoraFacePositionInfo_, __args);
			if (faceRectArr != null) {
				// Copies the Java array's contents, as they stand after the call, back into
				// faceRectArr element by element, then releases the array's local reference.
				JNIEnv.CopyArray (native_faceRectArr, faceRectArr);
				JNIEnv.DeleteLocalRef (native_faceRectArr);
			}
		}


		IntPtr id_onFirstLocalAudioFramePublished_I;
		/// <summary>
		/// Single int elapsed, passed by value. The cached ID is per instance like the others.
		/// </summary>
		public unsafe void OnFirstLocalAudioFramePublished (int elapsed)
		{
			if (id_onFirstLocalAudioFramePublished_I == IntPtr.Zero)
				id_onFirstLocalAudioFramePublished_I = JNIEnv.GetMethodID (class_ref, "onFirstLocalAudioFramePublished", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (elapsed);
			JNIEnv.CallVoidMethod (Handle, id_onFirstLocalAudioFramePublished_I, __args);
		}


		IntPtr id_onFirstLocalVideoFrame_Lio_agora_rtc2_Constants_VideoSourceType_III;
		/// <summary>
		/// VideoSourceType is passed as a Java object reference, not an int. Its handle goes in
		/// slot 0, or IntPtr.Zero when source is null, followed by width, height and elapsed.
		/// </summary>
		public unsafe void OnFirstLocalVideoFrame (global::JalraLia.Xamarin.Android.Constants.VideoSourceType source, int width, int height, int elapsed)
		{
			if (id_onFirstLocalVideoFrame_Lio_agora_rtc2_Constants_VideoSourceType_III == IntPtr.Zero)
				id_onFirstLocalVideoFrame_Lio_agora_rtc2_Constants_VideoSourceType_III = JNIEnv.GetMethodID (class_ref, "onFirstLocalVideoFrame", "(Lio/agora/rtc2/Constants$VideoSourceType;III)V");
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (source == null ? IntPtr.Zero : ((global::Java.Lang.Object) source).Handle);
			__args [1] = new JValue (width);
			__args [2] = new JValue (height);
			__args [3] = new JValue (elapsed);
			JNIEnv.CallVoidMethod (Handle, id_onFirstLocalVideoFrame_Lio_agora_rtc2_Constants_VideoSourceType_III, __args);
		}


		IntPtr id_onFirstLocalVideoFramePublished_Lio_agora_rtc2_Constants_VideoSourceType_I;
		/// <summary>
		/// Same source-reference handling as the first-local-frame method, but with only elapsed
		/// after it, so the buffer has two slots.
		/// </summary>
		public unsafe void OnFirstLocalVideoFramePublished (global::JalraLia.Xamarin.Android.Constants.VideoSourceType source, int elapsed)
		{
			if (id_onFirstLocalVideoFramePublished_Lio_agora_rtc2_Constants_VideoSourceType_I == IntPtr.Zero)
				id_onFirstLocalVideoFramePublished_Lio_agora_rtc2_Constants_VideoSourceType_I = JNIEnv.GetMethodID (class_ref, "onFirstLocalVideoFramePublished", "(Lio/agora/rtc2/Constants$VideoSourceType;I)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (source == null ? IntPtr.Zero : ((global::Java.Lang.Object) source).Handle);
			__args [1] = new JValue (elapsed);
			JNIEnv.CallVoidMethod (Handle, id_onFirstLocalVideoFramePublished_Lio_agora_rtc2_Constants_VideoSourceType_I, __args);
		}


		IntPtr id_onFirstRemoteAudioDecoded_II;
		/// <summary>
		/// uid then elapsed, two ints, matching the Java parameter order.
		/// </summary>
		public unsafe void OnFirstRemoteAudioDecoded (int uid, int elapsed)
		{
			if (id_onFirstRemoteAudioDecoded_II == IntPtr.Zero)
				id_onFirstRemoteAudioDecoded_II = JNIEnv.GetMethodID (class_ref, "onFirstRemoteAudioDecoded", "(II)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (uid);
			__args [1] = new JValue (elapsed);
			JNIEnv.CallVoidMethod (Handle, id_onFirstRemoteAudioDecoded_II, __args);
		}


		IntPtr id_onFirstRemoteAudioFrame_II;
		/// <summary>
		/// Same two-int layout as the first-remote-decoded method, but bound to
		/// onFirstRemoteAudioFrame through a separate ID.
		/// </summary>
		public unsafe void OnFirstRemoteAudioFrame (int uid, int elapsed)
		{
			if (id_onFirstRemoteAudioFrame_II == IntPtr.Zero)
				id_onFirstRemoteAudioFrame_II = JNIEnv.GetMethodID (class_ref, "onFirstRemoteAudioFrame", "(II)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (uid);
			__args [1] = new JValue (elapsed);
			JNIEnv.CallVoidMethod (Handle, id_onFirstRemoteAudioFrame_II, __args);
		}


		IntPtr id_onIntraRequestReceived;
		/// <summary>
		/// Parameterless call. No argument buffer is built.
		/// </summary>
		public void OnIntraRequestReceived ()
		{
			if (id_onIntraRequestReceived == IntPtr.Zero)
				id_onIntraRequestReceived = JNIEnv.GetMethodID (class_ref, "onIntraRequestReceived", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onIntraRequestReceived);
		}


		IntPtr id_onLastmileProbeResult_Lio_agora_rtc2_IRtcEngineEventHandler_LastmileProbeResult_;
		/// <summary>
		/// Passes the probe result's existing Java handle, or a null reference when result is null.
		/// No cleanup is needed after the call.
		/// </summary>
		public unsafe void OnLastmileProbeResult (global::JalraLia.Xamarin.Android.IRtcEngineEventHandler.LastmileProbeResult result)
		{
			if (id_onLastmileProbeResult_Lio_agora_rtc2_IRtcEngineEventHandler_LastmileProbeResult_ == IntPtr.Zero)
				id_onLastmileProbeResult_Lio_agora_rtc2_IRtcEngineEventHandler_LastmileProbeResult_ = JNIEnv.GetMethodID (class_ref, "onLastmileProbeResult", "(Lio/agora/rtc2/IRtcEngineEventHandler$LastmileProbeResult;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (result == null ? IntPtr.Zero : ((global::Java.Lang.Object) result).Handle);
			JNIEnv.CallVoidMethod (Handle, id_onLastmileProbeResult_Lio_agora_rtc2_IRtcEngineEventHandler_LastmileProbeResult_, __args);
		}


		IntPtr id_onLastmileQuality_I;
		/// <summary>
		/// The quality int is forwarded unchanged in one slot.
		/// </summary>
		public unsafe void OnLastmileQuality (int quality)
		{
			if (id_onLastmileQuality_I == IntPtr.Zero)
				id_onLastmileQuality_I = JNIEnv.GetMethodID (class_ref, "onLastmileQuality", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (quality);
			JNIEnv.CallVoidMethod (Handle, id_onLastmileQuality_I, __args);
		}


		IntPtr id_onLeaveChannel_Lio_agora_rtc2_IRtcEngineEventHandler_RtcStats_;
		/// <summary>
		/// Passes the RtcStats wrapper's handle directly. The same stats type is also passed by
		/// OnRtcStats, through a different method ID.
		/// </summary>
		public unsafe void OnLeaveChannel (global::JalraLia.Xamarin.Android.IRtcEngineEventHandler.RtcStats stats)
		{
			if (id_onLeaveChannel_Lio_agora_rtc2_IRtcEngineEventHandler_RtcStats_ == IntPtr.Zero)
				id_onLeaveChannel_Lio_agora_rtc2_IRtcEngineEventHandler_RtcStats_ = JNIEnv.GetMethodID (class_ref, "onLeaveChannel", "(Lio/agora/rtc2/IRtcEngineEventHandler$RtcStats;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (stats == null ? IntPtr.Zero : ((global::Java.Lang.Object) stats).Handle);
			JNIEnv.CallVoidMethod (Handle, id_onLeaveChannel_Lio_agora_rtc2_IRtcEngineEventHandler_RtcStats_, __args);
		}


		IntPtr id_onLicenseValidationFailure_I;
		/// <summary>
		/// The error int is copied into one slot and the Java method is invoked on Handle.
		/// </summary>
		public unsafe void OnLicenseValidationFailure (int error)
		{
			if (id_onLicenseValidationFailure_I == IntPtr.Zero)
				id_onLicenseValidationFailure_I = JNIEnv.GetMethodID (class_ref, "onLicenseValidationFailure", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (error);
			JNIEnv.CallVoidMethod (Handle, id_onLicenseValidationFailure_I, __args);
		}


		IntPtr id_onLocalAudioStats_Lio_agora_rtc2_IRtcEngineEventHandler_LocalAudioStats_;
		/// <summary>
		/// The stats object travels by its existing Java handle. A null stats arrives in Java as
		/// null.
		/// </summary>
		public unsafe void OnLocalAudioStats (global::JalraLia.Xamarin.Android.IRtcEngineEventHandler.LocalAudioStats stats)
		{
			if (id_onLocalAudioStats_Lio_agora_rtc2_IRtcEngineEventHandler_LocalAudioStats_ == IntPtr.Zero)
				id_onLocalAudioStats_Lio_agora_rtc2_IRtcEngineEventHandler_LocalAudioStats_ = JNIEnv.GetMethodID (class_ref, "onLocalAudioStats", "(Lio/agora/rtc2/IRtcEngineEventHandler$LocalAudioStats;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (stats == null ? IntPtr.Zero : ((global::Java.Lang.Object) stats).Handle);
			JNIEnv.CallVoidMethod (Handle, id_onLocalAudioStats_Lio_agora_rtc2_IRtcEngineEventHandler_LocalAudioStats_, __args);
		}


		IntPtr id_onLocalPublishFallbackToAudioOnly_Z;
		/// <summary>
		/// The bool becomes a JNI boolean (the Z in "(Z)V"): true is sent as 1 and false as 0.
		/// </summary>
		public unsafe void OnLocalPublishFallbackToAudioOnly (bool isFallbackOrRecover)
		{
			if (id_onLocalPublishFallbackToAudioOnly_Z == IntPtr.Zero)
				id_onLocalPublishFallbackToAudioOnly_Z = JNIEnv.GetMethodID (class_ref, "onLocalPublishFallbackToAudioOnly", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (isFallbackOrRecover);
			JNIEnv.CallVoidMethod (Handle, id_onLocalPublishFallbackToAudioOnly_Z, __args);
		}


		IntPtr id_onLocalUserRegistered_ILjava_lang_String_;
		/// <summary>
		/// The int goes first and the string second, matching "(ILjava/lang/String;)V". The
		/// temporary string reference for userAccount is deleted once the call returns.
		/// </summary>
		public unsafe void OnLocalUserRegistered (int uid, string userAccount)
		{
			if (id_onLocalUserRegistered_ILjava_lang_String_ == IntPtr.Zero)
				id_onLocalUserRegistered_ILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onLocalUserRegistered", "(ILjava/lang/String;)V");
			IntPtr native_userAccount = JNIEnv.NewString (userAccount);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (uid);
			__args [1] = new JValue (native_userAccount);
			JNIEnv.CallVoidMethod (Handle, id_onLocalUserRegistered_ILjava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_userAccount);
		}


		IntPtr id_onLocalVideoStat_II;
		/// <summary>
		/// Two ints, sentBitrate then sentFrameRate. The inbound counterpart of this call carries
		/// [Obsolete].
		/// </summary>
		public unsafe void OnLocalVideoStat (int sentBitrate, int sentFrameRate)
		{
			if (id_onLocalVideoStat_II == IntPtr.Zero)
				id_onLocalVideoStat_II = JNIEnv.GetMethodID (class_ref, "onLocalVideoStat", "(II)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (sentBitrate);
			__args [1] = new JValue (sentFrameRate);
			JNIEnv.CallVoidMethod (Handle, id_onLocalVideoStat_II, __args);
		}


		IntPtr id_onLocalVideoStats_Lio_agora_rtc2_Constants_VideoSourceType_Lio_agora_rtc2_IRtcEngineEventHandler_LocalVideoStats_;
		/// <summary>
		/// Both arguments are Java object wrappers. Slot 0 holds the source handle and slot 1 the
		/// stats handle, each replaced by IntPtr.Zero when null.
		/// </summary>
		public unsafe void OnLocalVideoStats (global::JalraLia.Xamarin.Android.Constants.VideoSourceType source, global::JalraLia.Xamarin.Android.IRtcEngineEventHandler.LocalVideoStats stats)
		{
			if (id_onLocalVideoStats_Lio_agora_rtc2_Constants_VideoSourceType_Lio_agora_rtc2_IRtcEngineEventHandler_LocalVideoStats_ == IntPtr.Zero)
				id_onLocalVideoStats_Lio_agora_rtc2_Constants_VideoSourceType_Lio_agora_rtc2_IRtcEngineEventHandler_LocalVideoStats_ = JNIEnv.GetMethodID (class_ref, "onLocalVideoStats", "(Lio/agora/rtc2/Constants$VideoSourceType;Lio/agora/rtc2/IRtcEngineEventHandler$LocalVideoStats;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (source == null ? IntPtr.Zero : ((global::Java.Lang.Object) source).Handle);
			__args [1] = new JValue (stats == null ? IntPtr.Zero : ((global::Java.Lang.Object) stats).Handle);
			JNIEnv.CallVoidMethod (Handle, id_onLocalVideoStats_Lio_agora_rtc2_Constants_VideoSourceType_Lio_agora_rtc2_IRtcEngineEventHandler_LocalVideoStats_, __args);
		}


		IntPtr id_onMediaEngineLoadSuccess;
		/// <summary>
		/// Parameterless notification through a cached ID.
		/// </summary>
		public void OnMediaEngineLoadSuccess ()
		{
			if (id_onMediaEngineLoadSuccess == IntPtr.Zero)
				id_onMediaEngineLoadSuccess = JNIEnv.GetMethodID (class_ref, "onMediaEngineLoadSuccess", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onMediaEngineLoadSuccess);
		}


		IntPtr id_onMediaEngineStartCallSuccess;
		/// <summary>
		/// Same parameterless pattern, bound to onMediaEngineStartCallSuccess.
		/// </summary>
		public void OnMediaEngineStartCallSuccess ()
		{
			if (id_onMediaEngineStartCallSuccess == IntPtr.Zero)
				id_onMediaEngineStartCallSuccess = JNIEnv.GetMethodID (class_ref, "onMediaEngineStartCallSuccess", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onMediaEngineStartCallSuccess);
		}


		IntPtr id_onNetworkTypeChanged_I;
		/// <summary>
		/// The type int is passed unchanged.
		/// </summary>
		public unsafe void OnNetworkTypeChanged (int type)
		{
			if (id_onNetworkTypeChanged_I == IntPtr.Zero)
				id_onNetworkTypeChanged_I = JNIEnv.GetMethodID (class_ref, "onNetworkTypeChanged", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (type);
			JNIEnv.CallVoidMethod (Handle, id_onNetworkTypeChanged_I, __args);
		}


		IntPtr id_onPermissionError_I;
		/// <summary>
		/// The permission int is passed unchanged. The wrapper does no checking of its own.
		/// </summary>
		public unsafe void OnPermissionError (int permission)
		{
			if (id_onPermissionError_I == IntPtr.Zero)
				id_onPermissionError_I = JNIEnv.GetMethodID (class_ref, "onPermissionError", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (permission);
			JNIEnv.CallVoidMethod (Handle, id_onPermissionError_I, __args);
		}


		IntPtr id_onRemoteAudioStats_Lio_agora_rtc2_IRtcEngineEventHandler_RemoteAudioStats_;
		/// <summary>
		/// Passes the remote audio stats object by handle. Nothing is copied and nothing is
		/// released.
		/// </summary>
		public unsafe void OnRemoteAudioStats (global::JalraLia.Xamarin.Android.IRtcEngineEventHandler.RemoteAudioStats stats)
		{
			if (id_onRemoteAudioStats_Lio_agora_rtc2_IRtcEngineEventHandler_RemoteAudioStats_ == IntPtr.Zero)
				id_onRemoteAudioStats_Lio_agora_rtc2_IRtcEngineEventHandler_RemoteAudioStats_ = JNIEnv.GetMethodID (class_ref, "onRemoteAudioStats", "(Lio/agora/rtc2/IRtcEngineEventHandler$RemoteAudioStats;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (stats == null ? IntPtr.Zero : ((global::Java.Lang.Object) stats).Handle);
			JNIEnv.CallVoidMethod (Handle, id_onRemoteAudioStats_Lio_agora_rtc2_IRtcEngineEventHandler_RemoteAudioStats_, __args);
		}


		IntPtr id_onRemoteVideoStats_Lio_agora_rtc2_IRtcEngineEventHandler_RemoteVideoStats_;
		/// <summary>
		/// Same by-handle passing as the remote audio stats method, for a RemoteVideoStats object.
		/// </summary>
		public unsafe void OnRemoteVideoStats (global::JalraLia.Xamarin.Android.IRtcEngineEventHandler.RemoteVideoStats stats)
		{
			if (id_onRemoteVideoStats_Lio_agora_rtc2_IRtcEngineEventHandler_RemoteVideoStats_ == IntPtr.Zero)
				id_onRemoteVideoStats_Lio_agora_rtc2_IRtcEngineEventHandler_RemoteVideoStats_ = JNIEnv.GetMethodID (class_ref, "onRemoteVideoStats", "(Lio/agora/rtc2/IRtcEngineEventHandler$RemoteVideoStats;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (stats == null ? IntPtr.Zero : ((global::Java.Lang.Object) stats).Handle);
			JNIEnv.CallVoidMethod (Handle, id_onRemoteVideoStats_Lio_agora_rtc2_IRtcEngineEventHandler_RemoteVideoStats_, __args);
		}


		IntPtr id_onRequestToken;
		/// <summary>
		/// Parameterless call through its own cached ID.
		/// </summary>
		public void OnRequestToken ()
		{
			if (id_onRequestToken == IntPtr.Zero)
				id_onRequestToken = JNIEnv.GetMethodID (class_ref, "onRequestToken", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onRequestToken);
		}


		IntPtr id_onRtcStats_Lio_agora_rtc2_IRtcEngineEventHandler_RtcStats_;
		/// <summary>
		/// The stats object is passed by handle. It shares the RtcStats type with OnLeaveChannel
		/// but has its own method ID.
		/// </summary>
		public unsafe void OnRtcStats (global::JalraLia.Xamarin.Android.IRtcEngineEventHandler.RtcStats stats)
		{
			if (id_onRtcStats_Lio_agora_rtc2_IRtcEngineEventHandler_RtcStats_ == IntPtr.Zero)
				id_onRtcStats_Lio_agora_rtc2_IRtcEngineEventHandler_RtcStats_ = JNIEnv.GetMethodID (class_ref, "onRtcStats", "(Lio/agora/rtc2/IRtcEngineEventHandler$RtcStats;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (stats == null ? IntPtr.Zero : ((global::Java.Lang.Object) stats).Handle);
			JNIEnv.CallVoidMethod (Handle, id_onRtcStats_Lio_agora_rtc2_IRtcEngineEventHandler_RtcStats_, __args);
		}


		IntPtr id_onRtmpStreamingEvent_Ljava_lang_String_I;
		/// <summary>
		/// url becomes a temporary Java string in slot 0, and the int e goes in slot 1. The string
		/// reference is released after the call.
		/// </summary>
		public unsafe void OnRtmpStreamingEvent (string url, int e)
		{
			if (id_onRtmpStreamingEvent_Ljava_lang_String_I == IntPtr.Zero)
				id_onRtmpStreamingEvent_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "onRtmpStreamingEvent", "(Ljava/lang/String;I)V");
			IntPtr native_url = JNIEnv.NewString (url);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_url);
			__args [1] = new JValue (e);
			JNIEnv.CallVoidMethod (Handle, id_onRtmpStreamingEvent_Ljava_lang_String_I, __args);
			JNIEnv.DeleteLocalRef (native_url);
		}


		IntPtr id_onRtmpStreamingStateChanged_Ljava_lang_String_II;
		/// <summary>
		/// Three parameters: the url string, then state and errCode. Only the string is a temporary
		/// reference needing deletion.
		/// </summary>
		public unsafe void OnRtmpStreamingStateChanged (string url, int state, int errCode)
		{
			if (id_onRtmpStreamingStateChanged_Ljava_lang_String_II == IntPtr.Zero)
				id_onRtmpStreamingStateChanged_Ljava_lang_String_II = JNIEnv.GetMethodID (class_ref, "onRtmpStreamingStateChanged", "(Ljava/lang/String;II)V");
			IntPtr native_url = JNIEnv.NewString (url);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_url);
			__args [1] = new JValue (state);
			__args [2] = new JValue (errCode);
			JNIEnv.CallVoidMethod (Handle, id_onRtmpStreamingStateChanged_Ljava_lang_String_II, __args);
			JNIEnv.DeleteLocalRef (native_url);
		}


		IntPtr id_onSnapshotTaken_ILjava_lang_String_III;
		/// <summary>
		/// The string sits in the second slot, after uid, matching "(ILjava/lang/String;III)V". For
		/// uid 5 with a file path, 640 by 480 and error 0, the slots are 5, the path reference,
		/// 640, 480 and 0.
		/// </summary>
		public unsafe void OnSnapshotTaken (int uid, string filePath, int width, int height, int errCode)
		{
			if (id_onSnapshotTaken_ILjava_lang_String_III == IntPtr.Zero)
				id_onSnapshotTaken_ILjava_lang_String_III = JNIEnv.GetMethodID (class_ref, "onSnapshotTaken", "(ILjava/lang/String;III)V");
			IntPtr native_filePath = JNIEnv.NewString (filePath);
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (uid);
			__args [1] = new JValue (native_filePath);
			__args [2] = new JValue (width);
			__args [3] = new JValue (height);
			__args [4] = new JValue (errCode);
			JNIEnv.CallVoidMethod (Handle, id_onSnapshotTaken_ILjava_lang_String_III, __args);
			JNIEnv.DeleteLocalRef (native_filePath);
		}


		IntPtr id_onTokenPrivilegeWillExpire_Ljava_lang_String_;
		/// <summary>
		/// One string argument. A temporary Java copy of token is created for the call and deleted
		/// right after it.
		/// </summary>
		public unsafe void OnTokenPrivilegeWillExpire (string token)
		{
			if (id_onTokenPrivilegeWillExpire_Ljava_lang_String_ == IntPtr.Zero)
				id_onTokenPrivilegeWillExpire_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onTokenPrivilegeWillExpire", "(Ljava/lang/String;)V");
			IntPtr native_token = JNIEnv.NewString (token);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_token);
			JNIEnv.CallVoidMethod (Handle, id_onTokenPrivilegeWillExpire_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_token);
		}


		IntPtr id_onTranscodingUpdated;
		/// <summary>
		/// Parameterless call. There is no argument buffer and no cleanup.
		/// </summary>
		public void OnTranscodingUpdated ()
		{
			if (id_onTranscodingUpdated == IntPtr.Zero)
				id_onTranscodingUpdated = JNIEnv.GetMethodID (class_ref, "onTranscodingUpdated", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onTranscodingUpdated);
		}


		IntPtr id_onUplinkNetworkInfoUpdated_Lio_agora_rtc2_IRtcEngineEventHandler_UplinkNetworkInfo_;
		/// <summary>
		/// Passes the uplink info wrapper's handle, or a null reference when info is null.
		/// </summary>
		public unsafe void OnUplinkNetworkInfoUpdated (global::JalraLia.Xamarin.Android.IRtcEngineEventHandler.UplinkNetworkInfo info)
		{
			if (id_onUplinkNetworkInfoUpdated_Lio_agora_rtc2_IRtcEngineEventHandler_UplinkNetworkInfo_ == IntPtr.Zero)
				id_onUplinkNetworkInfoUpdated_Lio_agora_rtc2_IRtcEngineEventHandler_UplinkNetworkInfo_ = JNIEnv.GetMethodID (class_ref, "onUplinkNetworkInfoUpdated", "(Lio/agora/rtc2/IRtcEngineEventHandler$UplinkNetworkInfo;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (info == null ? IntPtr.Zero : ((global::Java.Lang.Object) info).Handle);
			JNIEnv.CallVoidMethod (Handle, id_onUplinkNetworkInfoUpdated_Lio_agora_rtc2_IRtcEngineEventHandler_UplinkNetworkInfo_, __args);
		}


		IntPtr id_onUploadLogResult_Ljava_lang_String_ZI;
		/// <summary>
		/// Three kinds of argument in one call: a temporary string for requestId, a JNI boolean for
		/// success (1 or 0) and an int reason. Only the string reference is deleted afterward.
		/// </summary>
		public unsafe void OnUploadLogResult (string requestId, bool success, int reason)
		{
			if (id_onUploadLogResult_Ljava_lang_String_ZI == IntPtr.Zero)
				id_onUploadLogResult_Ljava_lang_String_ZI = JNIEnv.GetMethodID (class_ref, "onUploadLogResult", "(Ljava/lang/String;ZI)V");
			IntPtr native_requestId = JNIEnv.NewString (requestId);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_requestId);
			__args [1] = new JValue (success);
			__args [2] = new JValue (reason);
			JNIEnv.CallVoidMethod (Handle, id_onUploadLogResult_Ljava_lang_String_ZI, __args);
			JNIEnv.DeleteLocalRef (native_requestId);
		}


		IntPtr id_onUserInfoUpdated_ILio_agora_rtc2_UserInfo_;
		/// <summary>
		/// uid is copied by value and info passes its Java handle. No temporary reference is
		/// created.
		/// </summary>
		public unsafe void OnUserInfoUpdated (int uid, global::JalraLia.Xamarin.Android.UserInfo info)
		{
			if (id_onUserInfoUpdated_ILio_agora_rtc2_UserInfo_ == IntPtr.Zero)
				id_onUserInfoUpdated_ILio_agora_rtc2_UserInfo_ = JNIEnv.GetMethodID (class_ref, "onUserInfoUpdated", "(ILio/agora/rtc2/UserInfo;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (uid);
			__args [1] = new JValue (info == null ? IntPtr.Zero : ((global::Java.Lang.Object) info).Handle);
			JNIEnv.CallVoidMethod (Handle, id_onUserInfoUpdated_ILio_agora_rtc2_UserInfo_, __args);
		}


		IntPtr id_onUserStateChanged_II;
		/// <summary>
		/// uid then state, two ints in declaration order.
		/// </summary>
		public unsafe void OnUserStateChanged (int uid, int state)
		{
			if (id_onUserStateChanged_II == IntPtr.Zero)
				id_onUserStateChanged_II = JNIEnv.GetMethodID (class_ref, "onUserStateChanged", "(II)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (uid);
			__args [1] = new JValue (state);
			JNIEnv.CallVoidMethod (Handle, id_onUserStateChanged_II, __args);
		}


		IntPtr id_onVideoPublishStateChanged_Lio_agora_rtc2_Constants_VideoSourceType_Ljava_lang_String_III;
		/// <summary>
		/// Five slots: the source reference, a temporary string for channel, and three ints. Only
		/// the channel reference is deleted afterward, because source is an existing wrapper whose
		/// handle is only borrowed.
		/// </summary>
		public unsafe void OnVideoPublishStateChanged (global::JalraLia.Xamarin.Android.Constants.VideoSourceType source, string channel, int oldState, int newState, int elapseSinceLastState)
		{
			if (id_onVideoPublishStateChanged_Lio_agora_rtc2_Constants_VideoSourceType_Ljava_lang_String_III == IntPtr.Zero)
				id_onVideoPublishStateChanged_Lio_agora_rtc2_Constants_VideoSourceType_Ljava_lang_String_III = JNIEnv.GetMethodID (class_ref, "onVideoPublishStateChanged", "(Lio/agora/rtc2/Constants$VideoSourceType;Ljava/lang/String;III)V");
			IntPtr native_channel = JNIEnv.NewString (channel);
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (source == null ? IntPtr.Zero : ((global::Java.Lang.Object) source).Handle);
			__args [1] = new JValue (native_channel);
			__args [2] = new JValue (oldState);
			__args [3] = new JValue (newState);
			__args [4] = new JValue (elapseSinceLastState);
			JNIEnv.CallVoidMethod (Handle, id_onVideoPublishStateChanged_Lio_agora_rtc2_Constants_VideoSourceType_Ljava_lang_String_III, __args);
			JNIEnv.DeleteLocalRef (native_channel);
		}


		IntPtr id_onVideoRenderingTracingResult_ILio_agora_rtc2_Constants_MEDIA_TRACE_EVENT_Lio_agora_rtc2_IRtcEngineEventHandler_VideoRenderingTracingInfo_;
		/// <summary>
		/// uid by value, then two object references: the trace event and the tracing info, each
		/// replaced by IntPtr.Zero when null. Nothing is allocated, so nothing is released.
		/// </summary>
		public unsafe void OnVideoRenderingTracingResult (int uid, global::JalraLia.Xamarin.Android.Constants.MEDIA_TRACE_EVENT currentEvent, global::JalraLia.Xamarin.Android.IRtcEngineEventHandler.VideoRenderingTracingInfo tracingInfo)
		{
			if (id_onVideoRenderingTracingResult_ILio_agora_rtc2_Constants_MEDIA_TRACE_EVENT_Lio_agora_rtc2_IRtcEngineEventHandler_VideoRenderingTracingInfo_ == IntPtr.Zero)
				id_onVideoRenderingTracingResult_ILio_agora_rtc2_Constants_MEDIA_TRACE_EVENT_Lio_agora_rtc2_IRtcEngineEventHandler_VideoRenderingTracingInfo_ = JNIEnv.GetMethodID (class_ref, "onVideoRenderingTracingResult", "(ILio/agora/rtc2/Constants$MEDIA_TRACE_EVENT;Lio/agora/rtc2/IRtcEngineEventHandler$VideoRenderingTracingInfo;)V");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (uid);
			__args [1] = new JValue (currentEvent == null ? IntPtr.Zero : ((global::Java.Lang.Object) currentEvent).Handle);
			__args [2] = new JValue (tracingInfo == null ? IntPtr.Zero : ((global::Java.Lang.Object) tracingInfo).Handle);
			JNIEnv.CallVoidMethod (Handle, id_onVideoRenderingTracingResult_ILio_agora_rtc2_Constants_MEDIA_TRACE_EVENT_Lio_agora_rtc2_IRtcEngineEventHandler_VideoRenderingTracingInfo_, __args);
		}


		IntPtr id_onVideoStopped;
		/// <summary>
		/// Parameterless call through its own cached ID.
		/// </summary>
		public void OnVideoStopped ()
		{
			if (id_onVideoStopped == IntPtr.Zero)
				id_onVideoStopped = JNIEnv.GetMethodID (class_ref, "onVideoStopped", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onVideoStopped);
		}


		IntPtr id_onVideoSubscribeStateChanged_Ljava_lang_String_IIII;
		/// <summary>
		/// Same five-slot layout as the audio subscribe method, bound to
		/// onVideoSubscribeStateChanged. The channel string is the only reference released.
		/// </summary>
		public unsafe void OnVideoSubscribeStateChanged (string channel, int uid, int oldState, int newState, int elapseSinceLastState)
		{
			if (id_onVideoSubscribeStateChanged_Ljava_lang_String_IIII == IntPtr.Zero)
				id_onVideoSubscribeStateChanged_Ljava_lang_String_IIII = JNIEnv.GetMethodID (class_ref, "onVideoSubscribeStateChanged", "(Ljava/lang/String;IIII)V");
			IntPtr native_channel = JNIEnv.NewString (channel);
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (native_channel);
			__args [1] = new JValue (uid);
			__args [2] = new JValue (oldState);
			__args [3] = new JValue (newState);
			__args [4] = new JValue (elapseSinceLastState);
			JNIEnv.CallVoidMethod (Handle, id_onVideoSubscribeStateChanged_Ljava_lang_String_IIII, __args);
			JNIEnv.DeleteLocalRef (native_channel);
		}


		IntPtr id_onWlAccMessage_IILjava_lang_String_;
		/// <summary>
		/// The two ints come first and the message string last, so the temporary reference goes in
		/// slot 2 and is deleted after the call.
		/// </summary>
		public unsafe void OnWlAccMessage (int reason, int action, string wlAccMsg)
		{
			if (id_onWlAccMessage_IILjava_lang_String_ == IntPtr.Zero)
				id_onWlAccMessage_IILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onWlAccMessage", "(IILjava/lang/String;)V");
			IntPtr native_wlAccMsg = JNIEnv.NewString (wlAccMsg);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (reason);
			__args [1] = new JValue (action);
			__args [2] = new JValue (native_wlAccMsg);
			JNIEnv.CallVoidMethod (Handle, id_onWlAccMessage_IILjava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_wlAccMsg);
		}


		IntPtr id_onWlAccStats_Lio_agora_rtc2_IRtcEngineEventHandler_WlAccStats_Lio_agora_rtc2_IRtcEngineEventHandler_WlAccStats_;
		/// <summary>
		/// Both parameters have the same type, so only their slot order tells them apart on the
		/// Java side. currentStats goes in slot 0 and averageStats in slot 1.
		/// </summary>
		public unsafe void OnWlAccStats (global::JalraLia.Xamarin.Android.IRtcEngineEventHandler.WlAccStats currentStats, global::JalraLia.Xamarin.Android.IRtcEngineEventHandler.WlAccStats averageStats)
		{
			if (id_onWlAccStats_Lio_agora_rtc2_IRtcEngineEventHandler_WlAccStats_Lio_agora_rtc2_IRtcEngineEventHandler_WlAccStats_ == IntPtr.Zero)
				id_onWlAccStats_Lio_agora_rtc2_IRtcEngineEventHandler_WlAccStats_Lio_agora_rtc2_IRtcEngineEventHandler_WlAccStats_ = JNIEnv.GetMethodID (class_ref, "onWlAccStats", "(Lio/agora/rtc2/IRtcEngineEventHandler$WlAccStats;Lio/agora/rtc2/IRtcEngineEventHandler$WlAccStats;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (currentStats == null ? IntPtr.Zero : ((global::Java.Lang.Object) currentStats).Handle);
			__args [1] = new JValue (averageStats == null ? IntPtr.Zero : ((global::Java.Lang.Object) averageStats).Handle);
			JNIEnv.CallVoidMethod (Handle, id_onWlAccStats_Lio_agora_rtc2_IRtcEngineEventHandler_WlAccStats_Lio_agora_rtc2_IRtcEngineEventHandler_WlAccStats_, __args);
		}


		#pragma warning disable 0169
		/// <summary>
		/// Cached native-callable delegate for the inbound onAudioEffectFinished call. It is static
		/// because it does not depend on any one object. Holding it in a field keeps the delegate
		/// alive while native code holds a pointer to it.
		/// </summary>
		static Delegate cb_onAudioEffectFinished_I;
		#pragma warning restore 0169

		/// <summary>
		/// Creates the delegate on the first request and returns the same instance afterward.
		/// JNINativeWrapper.CreateDelegate wraps n_OnAudioEffectFinished_I so that managed
		/// exceptions from the handler go through the runtime's exception handling rather than
		/// crossing straight into Java.
		/// </summary>
		static Delegate GetOnAudioEffectFinished_IHandler ()
		{
			if (cb_onAudioEffectFinished_I == null)
				cb_onAudioEffectFinished_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_OnAudioEffectFinished_I);
			return cb_onAudioEffectFinished_I;
		}

		/// <summary>
		/// Entry point Java reaches with the JNI environment, the receiving Java object and the int
		/// argument. It finds the managed peer for native__this with DoNotTransfer, because the JNI
		/// caller owns that reference, and forwards soundId to the interface method.
		/// </summary>
		static void n_OnAudioEffectFinished_I (IntPtr jnienv, IntPtr native__this, int soundId)
		{
			global::JalraLia.Xamarin.Android.IAgoraEventHandler __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.IAgoraEventHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnAudioEffectFinished (soundId);
		}

		#pragma warning disable 0169
		static Delegate cb_onAudioMixingFinished;
		#pragma warning restore 0169

		/// <summary>
		/// Returns the cached delegate for the parameterless inbound call, building it on first
		/// use. The Action type arguments list only the environment and receiver pointers.
		/// </summary>
		static Delegate GetOnAudioMixingFinishedHandler ()
		{
			if (cb_onAudioMixingFinished == null)
				cb_onAudioMixingFinished = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnAudioMixingFinished);
			return cb_onAudioMixingFinished;
		}

		/// <summary>
		/// Resolves the managed peer of the Java receiver and calls OnAudioMixingFinished on it.
		/// With no arguments, no conversion is needed.
		/// </summary>
		static void n_OnAudioMixingFinished (IntPtr jnienv, IntPtr native__this)
		{
			global::JalraLia.Xamarin.Android.IAgoraEventHandler __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.IAgoraEventHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnAudioMixingFinished ();
		}

		#pragma warning disable 0169
		static Delegate cb_onAudioMixingPositionChanged_J;
		#pragma warning restore 0169

		/// <summary>
		/// The delegate's third type argument is long, matching the Java long that arrives for the
		/// position.
		/// </summary>
		static Delegate GetOnAudioMixingPositionChanged_JHandler ()
		{
			if (cb_onAudioMixingPositionChanged_J == null)
				cb_onAudioMixingPositionChanged_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_OnAudioMixingPositionChanged_J);
			return cb_onAudioMixingPositionChanged_J;
		}

		/// <summary>
		/// The long position arrives already as a managed value and is forwarded as is. A value
		/// above the int range, such as 5000000000, keeps all 64 bits.
		/// </summary>
		static void n_OnAudioMixingPositionChanged_J (IntPtr jnienv, IntPtr native__this, long position)
		{
			global::JalraLia.Xamarin.Android.IAgoraEventHandler __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.IAgoraEventHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnAudioMixingPositionChanged (position);
		}

		#pragma warning disable 0169
		static Delegate cb_onAudioMixingStateChanged_II;
		#pragma warning restore 0169

		/// <summary>
		/// The Action type arguments must list the parameters of n_OnAudioMixingStateChanged_II in
		/// order, two pointers then two ints, or the cast fails.
		/// </summary>
		static Delegate GetOnAudioMixingStateChanged_IIHandler ()
		{
			if (cb_onAudioMixingStateChanged_II == null)
				cb_onAudioMixingStateChanged_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_OnAudioMixingStateChanged_II);
			return cb_onAudioMixingStateChanged_II;
		}

		/// <summary>
		/// Both ints are forwarded in the order Java supplied them.
		/// </summary>
		static void n_OnAudioMixingStateChanged_II (IntPtr jnienv, IntPtr native__this, int state, int reasonCode)
		{
			global::JalraLia.Xamarin.Android.IAgoraEventHandler __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.IAgoraEventHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnAudioMixingStateChanged (state, reasonCode);
		}

		#pragma warning disable 0169
		static Delegate cb_onAudioPublishStateChanged_Ljava_lang_String_III;
		#pragma warning restore 0169

		/// <summary>
		/// The Java string parameter arrives as a raw IntPtr, which is why the delegate type has
		/// three IntPtr arguments before the three ints.
		/// </summary>
		static Delegate GetOnAudioPublishStateChanged_Ljava_lang_String_IIIHandler ()
		{
			if (cb_onAudioPublishStateChanged_Ljava_lang_String_III == null)
				cb_onAudioPublishStateChanged_Ljava_lang_String_III = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int, int>) n_OnAudioPublishStateChanged_Ljava_lang_String_III);
			return cb_onAudioPublishStateChanged_Ljava_lang_String_III;
		}

		/// <summary>
		/// Turns the Java string reference into a managed string before calling the handler. With
		/// DoNotTransfer the reference is not deleted here, and it stays owned by the JNI frame of
		/// the caller.
		/// </summary>
		static void n_OnAudioPublishStateChanged_Ljava_lang_String_III (IntPtr jnienv, IntPtr native__this, IntPtr native_channel, int oldState, int newState, int elapseSinceLastState)
		{
			global::JalraLia.Xamarin.Android.IAgoraEventHandler __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.IAgoraEventHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string channel = JNIEnv.GetString (native_channel, JniHandleOwnership.DoNotTransfer);
			__this.OnAudioPublishStateChanged (channel, oldState, newState, elapseSinceLastState);
		}

		#pragma warning disable 0169
		static Delegate cb_onAudioRouteChanged_I;
		#pragma warning restore 0169

		/// <summary>
		/// Caches the delegate for the single-int route-change callback.
		/// </summary>
		static Delegate GetOnAudioRouteChanged_IHandler ()
		{
			if (cb_onAudioRouteChanged_I == null)
				cb_onAudioRouteChanged_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_OnAudioRouteChanged_I);
			return cb_onAudioRouteChanged_I;
		}

		/// <summary>
		/// Looks up the peer and forwards routing unchanged.
		/// </summary>
		static void n_OnAudioRouteChanged_I (IntPtr jnienv, IntPtr native__this, int routing)
		{
			global::JalraLia.Xamarin.Android.IAgoraEventHandler __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.IAgoraEventHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnAudioRouteChanged (routing);
		}

		#pragma warning disable 0169
		static Delegate cb_onAudioSubscribeStateChanged_Ljava_lang_String_IIII;
		#pragma warning restore 0169

		/// <summary>
		/// The delegate type has three pointers and four ints, matching the string plus the four
		/// int parameters of the subscribe-state callback.
		/// </summary>
		static Delegate GetOnAudioSubscribeStateChanged_Ljava_lang_String_IIIIHandler ()
		{
			if (cb_onAudioSubscribeStateChanged_Ljava_lang_String_IIII == null)
				cb_onAudioSubscribeStateChanged_Ljava_lang_String_IIII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int, int, int>) n_OnAudioSubscribeStateChanged_Ljava_lang_String_IIII);
			return cb_onAudioSubscribeStateChanged_Ljava_lang_String_IIII;
		}

		/// <summary>
		/// Copies channel into a managed string, then forwards it with uid, oldState, newState and
		/// elapseSinceLastState in Java's order.
		/// </summary>
		static void n_OnAudioSubscribeStateChanged_Ljava_lang_String_IIII (IntPtr jnienv, IntPtr native__this, IntPtr native_channel, int uid, int oldState, int newState, int elapseSinceLastState)
		{
			global::JalraLia.Xamarin.Android.IAgoraEventHandler __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.IAgoraEventHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string channel = JNIEnv.GetString (native_channel, JniHandleOwnership.DoNotTransfer);
			__this.OnAudioSubscribeStateChanged (channel, uid, oldState, newState, elapseSinceLastState);
		}

		#pragma warning disable 0169
		static Delegate cb_onAudioVolumeIndication_arrayLio_agora_rtc2_IRtcEngineEventHandler_AudioVolumeInfo_I;
		#pragma warning restore 0169

		/// <summary>
		/// The array parameter arrives as an IntPtr to a Java array, hence Action&lt;IntPtr,
		/// IntPtr, IntPtr, int&gt;.
		/// </summary>
		static Delegate GetOnAudioVolumeIndication_arrayLio_agora_rtc2_IRtcEngineEventHandler_AudioVolumeInfo_IHandler ()
		{
			if (cb_onAudioVolumeIndication_arrayLio_agora_rtc2_IRtcEngineEventHandler_AudioVolumeInfo_I == null)
				cb_onAudioVolumeIndication_arrayLio_agora_rtc2_IRtcEngineEventHandler_AudioVolumeInfo_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_OnAudioVolumeIndication_arrayLio_agora_rtc2_IRtcEngineEventHandler_AudioVolumeInfo_I);
			return cb_onAudioVolumeIndication_arrayLio_agora_rtc2_IRtcEngineEventHandler_AudioVolumeInfo_I;
		}

		/// <summary>
		/// Copies the Java array into a new managed AudioVolumeInfo array, calls the handler, then
		/// writes the managed elements back into the Java array. Any entries the handler replaced
		/// are then visible to the Java caller. The write-back is skipped when the managed array is
		/// null.
		/// </summary>
		static void n_OnAudioVolumeIndication_arrayLio_agora_rtc2_IRtcEngineEventHandler_AudioVolumeInfo_I (IntPtr jnienv, IntPtr native__this, IntPtr native_speakers, int totalVolume)
		{
			global::JalraLia.Xamarin.Android.IAgoraEventHandler __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.IAgoraEventHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::JalraLia.Xamarin.Android.IRtcEngineEventHandler.AudioVolumeInfo[] speakers = (global::JalraLia.Xamarin.Android.IRtcEngineEventHandler.AudioVolumeInfo[]) JNIEnv.GetArray (native_speakers, JniHandleOwnership.DoNotTransfer, typeof (global::JalraLia.Xamarin.Android.IRtcEngineEventHandler.AudioVolumeInfo));
			__this.OnAudioVolumeIndication (speakers, totalVolume);
			if (speakers != null)
				JNIEnv.CopyArray (speakers, native_speakers);
		}

		#pragma warning disable 0169
		static Delegate cb_onCameraExposureAreaChanged_Landroid_graphics_Rect_;
		#pragma warning restore 0169

		/// <summary>
		/// Caches the delegate for the exposure-area callback, whose Rect parameter arrives as an
		/// IntPtr.
		/// </summary>
		static Delegate GetOnCameraExposureAreaChanged_Landroid_graphics_Rect_Handler ()
		{
			if (cb_onCameraExposureAreaChanged_Landroid_graphics_Rect_ == null)
				cb_onCameraExposureAreaChanged_Landroid_graphics_Rect_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnCameraExposureAreaChanged_Landroid_graphics_Rect_);
			return cb_onCameraExposureAreaChanged_Landroid_graphics_Rect_;
		}

		/// <summary>
		/// Wraps the incoming Rect reference as a managed Android.Graphics.Rect with DoNotTransfer,
		/// so the caller's local reference is left as it is, then forwards it.
		/// </summary>
		static void n_OnCameraExposureAreaChanged_Landroid_graphics_Rect_ (IntPtr jnienv, IntPtr native__this, IntPtr native_rect)
		{
			global::JalraLia.Xamarin.Android.IAgoraEventHandler __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.IAgoraEventHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Rect rect = global::Java.Lang.Object.GetObject<global::Android.Graphics.Rect> (native_rect, JniHandleOwnership.DoNotTransfer);
			__this.OnCameraExposureAreaChanged (rect);
		}

		#pragma warning disable 0169
		static Delegate cb_onCameraFocusAreaChanged_Landroid_graphics_Rect_;
		#pragma warning restore 0169

		/// <summary>
		/// Same delegate shape as the exposure-area handler: three pointers, the last being the
		/// Rect.
		/// </summary>
		static Delegate GetOnCameraFocusAreaChanged_Landroid_graphics_Rect_Handler ()
		{
			if (cb_onCameraFocusAreaChanged_Landroid_graphics_Rect_ == null)
				cb_onCameraFocusAreaChanged_Landroid_graphics_Rect_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnCameraFocusAreaChanged_Landroid_graphics_Rect_);
			return cb_onCameraFocusAreaChanged_Landroid_graphics_Rect_;
		}

		/// <summary>
		/// Converts the Rect reference to its managed wrapper and calls OnCameraFocusAreaChanged.
		/// </summary>
		static void n_OnCameraFocusAreaChanged_Landroid_graphics_Rect_ (IntPtr jnienv, IntPtr native__this, IntPtr native_rect)
		{
			global::JalraLia.Xamarin.Android.IAgoraEventHandler __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.IAgoraEventHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Rect rect = global::Java.Lang.Object.GetObject<global::Android.Graphics.Rect> (native_rect, JniHandleOwnership.DoNotTransfer);
			__this.OnCameraFocusAreaChanged (rect);
		}

		#pragma warning disable 0169
		static Delegate cb_onCameraReady;
		#pragma warning restore 0169

		/// <summary>
		/// Builds the parameterless camera-ready delegate once and returns the cached instance
		/// thereafter.
		/// </summary>
		static Delegate GetOnCameraReadyHandler ()
		{
			if (cb_onCameraReady == null)
				cb_onCameraReady = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnCameraReady);
			return cb_onCameraReady;
		}

		/// <summary>
		/// Finds the managed peer and invokes OnCameraReady. There is nothing to convert.
		/// </summary>
		static void n_OnCameraReady (IntPtr jnienv, IntPtr native__this)
		{
			global::JalraLia.Xamarin.Android.IAgoraEventHandler __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.IAgoraEventHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnCameraReady ();
		}

		#pragma warning disable 0169
		static Delegate cb_onChannelMediaRelayEvent_I;
		#pragma warning restore 0169

		/// <summary>
		/// Carries [Obsolete], so any other code referencing this handler getter gets a build
		/// warning. The caching logic is the same as in the other getters.
		/// </summary>
		[Obsolete]
		static Delegate GetOnChannelMediaRelayEvent_IHandler ()
		{
			if (cb_onChannelMediaRelayEvent_I == null)
				cb_onChannelMediaRelayEvent_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_OnChannelMediaRelayEvent_I);
			return cb_onChannelMediaRelayEvent_I;
		}

		/// <summary>
		/// Also [Obsolete]. It forwards the int code to the interface method unchanged.
		/// </summary>
		[Obsolete]
		static void n_OnChannelMediaRelayEvent_I (IntPtr jnienv, IntPtr native__this, int code)
		{
			global::JalraLia.Xamarin.Android.IAgoraEventHandler __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.IAgoraEventHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnChannelMediaRelayEvent (code);
		}

		#pragma warning disable 0169
		static Delegate cb_onChannelMediaRelayStateChanged_II;
		#pragma warning restore 0169

		/// <summary>
		/// Caches the delegate for the two-int relay-state callback.
		/// </summary>
		static Delegate GetOnChannelMediaRelayStateChanged_IIHandler ()
		{
			if (cb_onChannelMediaRelayStateChanged_II == null)
				cb_onChannelMediaRelayStateChanged_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_OnChannelMediaRelayStateChanged_II);
			return cb_onChannelMediaRelayStateChanged_II;
		}

		/// <summary>
		/// Forwards state and code in Java's order after resolving the peer.
		/// </summary>
		static void n_OnChannelMediaRelayStateChanged_II (IntPtr jnienv, IntPtr native__this, int state, int code)
		{
			global::JalraLia.Xamarin.Android.IAgoraEventHandler __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.IAgoraEventHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnChannelMediaRelayStateChanged (state, code);
		}

		#pragma warning disable 0169
		static Delegate cb_onClientRoleChangeFailed_II;
		#pragma warning restore 0169

		/// <summary>
		/// Delegate shape of two pointers and two ints, for reason and currentRole.
		/// </summary>
		static Delegate GetOnClientRoleChangeFailed_IIHandler ()
		{
			if (cb_onClientRoleChangeFailed_II == null)
				cb_onClientRoleChangeFailed_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_OnClientRoleChangeFailed_II);
			return cb_onClientRoleChangeFailed_II;
		}

		/// <summary>
		/// Resolves the peer and passes reason and currentRole through.
		/// </summary>
		static void n_OnClientRoleChangeFailed_II (IntPtr jnienv, IntPtr native__this, int reason, int currentRole)
		{
			global::JalraLia.Xamarin.Android.IAgoraEventHandler __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.IAgoraEventHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnClientRoleChangeFailed (reason, currentRole);
		}

		#pragma warning disable 0169
		static Delegate cb_onClientRoleChanged_IILio_agora_rtc2_ClientRoleOptions_;
		#pragma warning restore 0169

		/// <summary>
		/// The ClientRoleOptions argument arrives last as an IntPtr, after the two role ints.
		/// </summary>
		static Delegate GetOnClientRoleChanged_IILio_agora_rtc2_ClientRoleOptions_Handler ()
		{
			if (cb_onClientRoleChanged_IILio_agora_rtc2_ClientRoleOptions_ == null)
				cb_onClientRoleChanged_IILio_agora_rtc2_ClientRoleOptions_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, IntPtr>) n_OnClientRoleChanged_IILio_agora_rtc2_ClientRoleOptions_);
			return cb_onClientRoleChanged_IILio_agora_rtc2_ClientRoleOptions_;
		}

		/// <summary>
		/// The two roles arrive as plain ints. The options reference is wrapped as a managed
		/// ClientRoleOptions without taking ownership before the three values are forwarded.
		/// </summary>
		static void n_OnClientRoleChanged_IILio_agora_rtc2_ClientRoleOptions_ (IntPtr jnienv, IntPtr native__this, int oldRole, int newRole, IntPtr native_newRoleOptions)
		{
			global::JalraLia.Xamarin.Android.IAgoraEventHandler __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.IAgoraEventHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::JalraLia.Xamarin.Android.ClientRoleOptions newRoleOptions = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.ClientRoleOptions> (native_newRoleOptions, JniHandleOwnership.DoNotTransfer);
			__this.OnClientRoleChanged (oldRole, newRole, newRoleOptions);
		}

		#pragma warning disable 0169
		static Delegate cb_onConnectionBanned;
		#pragma warning restore 0169

		/// <summary>
		/// Caches the delegate for the parameterless connection-banned callback.
		/// </summary>
		static Delegate GetOnConnectionBannedHandler ()
		{
			if (cb_onConnectionBanned == null)
				cb_onConnectionBanned = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnConnectionBanned);
			return cb_onConnectionBanned;
		}

		/// <summary>
		/// Looks up the peer and calls OnConnectionBanned.
		/// </summary>
		static void n_OnConnectionBanned (IntPtr jnienv, IntPtr native__this)
		{
			global::JalraLia.Xamarin.Android.IAgoraEventHandler __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.IAgoraEventHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnConnectionBanned ();
		}

		#pragma warning disable 0169
		static Delegate cb_onConnectionInterrupted;
		#pragma warning restore 0169

		/// <summary>
		/// Caches the delegate for the parameterless interruption callback.
		/// </summary>
		static Delegate GetOnConnectionInterruptedHandler ()
		{
			if (cb_onConnectionInterrupted == null)
				cb_onConnectionInterrupted = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnConnectionInterrupted);
			return cb_onConnectionInterrupted;
		}

		/// <summary>
		/// Resolves the receiver's managed peer and calls OnConnectionInterrupted.
		/// </summary>
		static void n_OnConnectionInterrupted (IntPtr jnienv, IntPtr native__this)
		{
			global::JalraLia.Xamarin.Android.IAgoraEventHandler __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.IAgoraEventHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnConnectionInterrupted ();
		}

		#pragma warning disable 0169
		static Delegate cb_onConnectionLost;
		#pragma warning restore 0169

		/// <summary>
		/// Caches the delegate for the parameterless connection-lost callback.
		/// </summary>
		static Delegate GetOnConnectionLostHandler ()
		{
			if (cb_onConnectionLost == null)
				cb_onConnectionLost = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnConnectionLost);
			return cb_onConnectionLost;
		}

		/// <summary>
		/// Resolves the peer and calls OnConnectionLost.
		/// </summary>
		static void n_OnConnectionLost (IntPtr jnienv, IntPtr native__this)
		{
			global::JalraLia.Xamarin.Android.IAgoraEventHandler __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.IAgoraEventHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnConnectionLost ();
		}

		#pragma warning disable 0169
		static Delegate cb_onConnectionStateChanged_II;
		#pragma warning restore 0169

		/// <summary>
		/// Delegate shape of two pointers and two ints for the connection state and reason.
		/// </summary>
		static Delegate GetOnConnectionStateChanged_IIHandler ()
		{
			if (cb_onConnectionStateChanged_II == null)
				cb_onConnectionStateChanged_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_OnConnectionStateChanged_II);
			return cb_onConnectionStateChanged_II;
		}

		/// <summary>
		/// Forwards state and reason unchanged.
		/// </summary>
		static void n_OnConnectionStateChanged_II (IntPtr jnienv, IntPtr native__this, int state, int reason)
		{
			global::JalraLia.Xamarin.Android.IAgoraEventHandler __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.IAgoraEventHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnConnectionStateChanged (state, reason);
		}

		#pragma warning disable 0169
		static Delegate cb_onContentInspectResult_I;
		#pragma warning restore 0169

		/// <summary>
		/// Caches the single-int delegate for content inspection results.
		/// </summary>
		static Delegate GetOnContentInspectResult_IHandler ()
		{
			if (cb_onContentInspectResult_I == null)
				cb_onContentInspectResult_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_OnContentInspectResult_I);
			return cb_onContentInspectResult_I;
		}

		/// <summary>
		/// Passes result straight to the handler after resolving the peer.
		/// </summary>
		static void n_OnContentInspectResult_I (IntPtr jnienv, IntPtr native__this, int result)
		{
			global::JalraLia.Xamarin.Android.IAgoraEventHandler __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.IAgoraEventHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnContentInspectResult (result);
		}

		#pragma warning disable 0169
		static Delegate cb_onDownlinkNetworkInfoUpdated_Lio_agora_rtc2_IRtcEngineEventHandler_DownlinkNetworkInfo_;
		#pragma warning restore 0169

		/// <summary>
		/// The downlink info object arrives as an IntPtr, the third delegate argument.
		/// </summary>
		static Delegate GetOnDownlinkNetworkInfoUpdated_Lio_agora_rtc2_IRtcEngineEventHandler_DownlinkNetworkInfo_Handler ()
		{
			if (cb_onDownlinkNetworkInfoUpdated_Lio_agora_rtc2_IRtcEngineEventHandler_DownlinkNetworkInfo_ == null)
				cb_onDownlinkNetworkInfoUpdated_Lio_agora_rtc2_IRtcEngineEventHandler_DownlinkNetworkInfo_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnDownlinkNetworkInfoUpdated_Lio_agora_rtc2_IRtcEngineEventHandler_DownlinkNetworkInfo_);
			return cb_onDownlinkNetworkInfoUpdated_Lio_agora_rtc2_IRtcEngineEventHandler_DownlinkNetworkInfo_;
		}

		/// <summary>
		/// Wraps the info reference as a managed DownlinkNetworkInfo, leaving ownership with the
		/// caller, and forwards it.
		/// </summary>
		static void n_OnDownlinkNetworkInfoUpdated_Lio_agora_rtc2_IRtcEngineEventHandler_DownlinkNetworkInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_info)
		{
			global::JalraLia.Xamarin.Android.IAgoraEventHandler __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.IAgoraEventHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::JalraLia.Xamarin.Android.IRtcEngineEventHandler.DownlinkNetworkInfo info = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.IRtcEngineEventHandler.DownlinkNetworkInfo> (native_info, JniHandleOwnership.DoNotTransfer);
			__this.OnDownlinkNetworkInfoUpdated (info);
		}

		#pragma warning disable 0169
		static Delegate cb_onEncryptionError_I;
		#pragma warning restore 0169

		/// <summary>
		/// Caches the single-int delegate for encryption errors.
		/// </summary>
		static Delegate GetOnEncryptionError_IHandler ()
		{
			if (cb_onEncryptionError_I == null)
				cb_onEncryptionError_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_OnEncryptionError_I);
			return cb_onEncryptionError_I;
		}

		/// <summary>
		/// Forwards errorType to the handler.
		/// </summary>
		static void n_OnEncryptionError_I (IntPtr jnienv, IntPtr native__this, int errorType)
		{
			global::JalraLia.Xamarin.Android.IAgoraEventHandler __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.IAgoraEventHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnEncryptionError (errorType);
		}

		#pragma warning disable 0169
		static Delegate cb_onError_I;
		#pragma warning restore 0169

		/// <summary>
		/// Caches the single-int delegate for the general error callback.
		/// </summary>
		static Delegate GetOnError_IHandler ()
		{
			if (cb_onError_I == null)
				cb_onError_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_OnError_I);
			return cb_onError_I;
		}

		/// <summary>
		/// Resolves the peer and forwards err. A handler exception surfaces through the wrapper
		/// created by CreateDelegate, not directly in Java.
		/// </summary>
		static void n_OnError_I (IntPtr jnienv, IntPtr native__this, int err)
		{
			global::JalraLia.Xamarin.Android.IAgoraEventHandler __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.IAgoraEventHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnError (err);
		}

		#pragma warning disable 0169
		static Delegate cb_onFacePositionChanged_IIarrayLio_agora_rtc2_IRtcEngineEventHandler_AgoraFacePositionInfo_;
		#pragma warning restore 0169

		/// <summary>
		/// The face array arrives last, after the two image dimensions, as an IntPtr.
		/// </summary>
		static Delegate GetOnFacePositionChanged_IIarrayLio_agora_rtc2_IRtcEngineEventHandler_AgoraFacePositionInfo_Handler ()
		{
			if (cb_onFacePositionChanged_IIarrayLio_agora_rtc2_IRtcEngineEventHandler_AgoraFacePositionInfo_ == null)
				cb_onFacePositionChanged_IIarrayLio_agora_rtc2_IRtcEngineEventHandler_AgoraFacePositionInfo_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, IntPtr>) n_OnFacePositionChanged_IIarrayLio_agora_rtc2_IRtcEngineEventHandler_AgoraFacePositionInfo_);
			return cb_onFacePositionChanged_IIarrayLio_agora_rtc2_IRtcEngineEventHandler_AgoraFacePositionInfo_;
		}

		/// <summary>
		/// Copies the Java face array into a managed array, calls the handler with the image size,
		/// then writes the managed elements back into the Java array when the array is not null.
		/// This lets handler changes reach the Java caller.
		/// </summary>
		static void n_OnFacePositionChanged_IIarrayLio_agora_rtc2_IRtcEngineEventHandler_AgoraFacePositionInfo_ (IntPtr jnienv, IntPtr native__this, int imageWidth, int imageHeight, IntPtr native_faceRectArr)
		{
			global::JalraLia.Xamarin.Android.IAgoraEventHandler __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.IAgoraEventHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::JalraLia.Xamarin.Android.IRtcEngineEventHandler.AgoraFacePositionInfo[] faceRectArr = (global::JalraLia.Xamarin.Android.IRtcEngineEventHandler.AgoraFacePositionInfo[]) JNIEnv.GetArray (native_faceRectArr, JniHandleOwnership.DoNotTransfer, typeof (global::JalraLia.Xamarin.Android.IRtcEngineEventHandler.AgoraFacePositionInfo));
			__this.OnFacePositionChanged (imageWidth, imageHeight, faceRectArr);
			if (faceRectArr != null)
				JNIEnv.CopyArray (faceRectArr, native_faceRectArr);
		}

		#pragma warning disable 0169
		static Delegate cb_onFirstLocalAudioFramePublished_I;
		#pragma warning restore 0169

		/// <summary>
		/// Caches the single-int delegate for the first published local audio frame.
		/// </summary>
		static Delegate GetOnFirstLocalAudioFramePublished_IHandler ()
		{
			if (cb_onFirstLocalAudioFramePublished_I == null)
				cb_onFirstLocalAudioFramePublished_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_OnFirstLocalAudioFramePublished_I);
			return cb_onFirstLocalAudioFramePublished_I;
		}

		/// <summary>
		/// Forwards elapsed unchanged.
		/// </summary>
		static void n_OnFirstLocalAudioFramePublished_I (IntPtr jnienv, IntPtr native__this, int elapsed)
		{
			global::JalraLia.Xamarin.Android.IAgoraEventHandler __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.IAgoraEventHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnFirstLocalAudioFramePublished (elapsed);
		}

		#pragma warning disable 0169
		static Delegate cb_onFirstLocalVideoFrame_Lio_agora_rtc2_Constants_VideoSourceType_III;
		#pragma warning restore 0169

		/// <summary>
		/// The video source type arrives as an object reference, so the delegate takes three
		/// pointers and then three ints.
		/// </summary>
		static Delegate GetOnFirstLocalVideoFrame_Lio_agora_rtc2_Constants_VideoSourceType_IIIHandler ()
		{
			if (cb_onFirstLocalVideoFrame_Lio_agora_rtc2_Constants_VideoSourceType_III == null)
				cb_onFirstLocalVideoFrame_Lio_agora_rtc2_Constants_VideoSourceType_III = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int, int>) n_OnFirstLocalVideoFrame_Lio_agora_rtc2_Constants_VideoSourceType_III);
			return cb_onFirstLocalVideoFrame_Lio_agora_rtc2_Constants_VideoSourceType_III;
		}

		/// <summary>
		/// Wraps the source reference as a managed VideoSourceType, then forwards it with width,
		/// height and elapsed.
		/// </summary>
		static void n_OnFirstLocalVideoFrame_Lio_agora_rtc2_Constants_VideoSourceType_III (IntPtr jnienv, IntPtr native__this, IntPtr native_source, int width, int height, int elapsed)
		{
			global::JalraLia.Xamarin.Android.IAgoraEventHandler __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.IAgoraEventHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::JalraLia.Xamarin.Android.Constants.VideoSourceType source = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Constants.VideoSourceType> (native_source, JniHandleOwnership.DoNotTransfer);
			__this.OnFirstLocalVideoFrame (source, width, height, elapsed);
		}

		#pragma warning disable 0169
		static Delegate cb_onFirstLocalVideoFramePublished_Lio_agora_rtc2_Constants_VideoSourceType_I;
		#pragma warning restore 0169

		/// <summary>
		/// Delegate shape of three pointers and one int: the source reference, then elapsed.
		/// </summary>
		static Delegate GetOnFirstLocalVideoFramePublished_Lio_agora_rtc2_Constants_VideoSourceType_IHandler ()
		{
			if (cb_onFirstLocalVideoFramePublished_Lio_agora_rtc2_Constants_VideoSourceType_I == null)
				cb_onFirstLocalVideoFramePublished_Lio_agora_rtc2_Constants_VideoSourceType_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_OnFirstLocalVideoFramePublished_Lio_agora_rtc2_Constants_VideoSourceType_I);
			return cb_onFirstLocalVideoFramePublished_Lio_agora_rtc2_Constants_VideoSourceType_I;
		}

		/// <summary>
		/// Converts the source reference to its managed wrapper and forwards it with elapsed.
		/// </summary>
		static void n_OnFirstLocalVideoFramePublished_Lio_agora_rtc2_Constants_VideoSourceType_I (IntPtr jnienv, IntPtr native__this, IntPtr native_source, int elapsed)
		{
			global::JalraLia.Xamarin.Android.IAgoraEventHandler __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.IAgoraEventHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::JalraLia.Xamarin.Android.Constants.VideoSourceType source = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Constants.VideoSourceType> (native_source, JniHandleOwnership.DoNotTransfer);
			__this.OnFirstLocalVideoFramePublished (source, elapsed);
		}

		#pragma warning disable 0169
		static Delegate cb_onFirstRemoteAudioDecoded_II;
		#pragma warning restore 0169

		/// <summary>
		/// Two-int delegate for the first decoded remote audio callback.
		/// </summary>
		static Delegate GetOnFirstRemoteAudioDecoded_IIHandler ()
		{
			if (cb_onFirstRemoteAudioDecoded_II == null)
				cb_onFirstRemoteAudioDecoded_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_OnFirstRemoteAudioDecoded_II);
			return cb_onFirstRemoteAudioDecoded_II;
		}

		/// <summary>
		/// Forwards uid and elapsed in order.
		/// </summary>
		static void n_OnFirstRemoteAudioDecoded_II (IntPtr jnienv, IntPtr native__this, int uid, int elapsed)
		{
			global::JalraLia.Xamarin.Android.IAgoraEventHandler __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.IAgoraEventHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnFirstRemoteAudioDecoded (uid, elapsed);
		}

		#pragma warning disable 0169
		static Delegate cb_onFirstRemoteAudioFrame_II;
		#pragma warning restore 0169

		/// <summary>
		/// Two-int delegate for the first remote audio frame callback.
		/// </summary>
		static Delegate GetOnFirstRemoteAudioFrame_IIHandler ()
		{
			if (cb_onFirstRemoteAudioFrame_II == null)
				cb_onFirstRemoteAudioFrame_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_OnFirstRemoteAudioFrame_II);
			return cb_onFirstRemoteAudioFrame_II;
		}

		/// <summary>
		/// Resolves the peer and forwards uid and elapsed.
		/// </summary>
		static void n_OnFirstRemoteAudioFrame_II (IntPtr jnienv, IntPtr native__this, int uid, int elapsed)
		{
			global::JalraLia.Xamarin.Android.IAgoraEventHandler __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.IAgoraEventHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnFirstRemoteAudioFrame (uid, elapsed);
		}

		#pragma warning disable 0169
		static Delegate cb_onIntraRequestReceived;
		#pragma warning restore 0169

		/// <summary>
		/// Caches the parameterless delegate for the intra request callback.
		/// </summary>
		static Delegate GetOnIntraRequestReceivedHandler ()
		{
			if (cb_onIntraRequestReceived == null)
				cb_onIntraRequestReceived = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnIntraRequestReceived);
			return cb_onIntraRequestReceived;
		}

		/// <summary>
		/// Calls OnIntraRequestReceived on the managed peer.
		/// </summary>
		static void n_OnIntraRequestReceived (IntPtr jnienv, IntPtr native__this)
		{
			global::JalraLia.Xamarin.Android.IAgoraEventHandler __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.IAgoraEventHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnIntraRequestReceived ();
		}

		#pragma warning disable 0169
		static Delegate cb_onLastmileProbeResult_Lio_agora_rtc2_IRtcEngineEventHandler_LastmileProbeResult_;
		#pragma warning restore 0169

		/// <summary>
		/// The probe result arrives as a single object reference.
		/// </summary>
		static Delegate GetOnLastmileProbeResult_Lio_agora_rtc2_IRtcEngineEventHandler_LastmileProbeResult_Handler ()
		{
			if (cb_onLastmileProbeResult_Lio_agora_rtc2_IRtcEngineEventHandler_LastmileProbeResult_ == null)
				cb_onLastmileProbeResult_Lio_agora_rtc2_IRtcEngineEventHandler_LastmileProbeResult_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnLastmileProbeResult_Lio_agora_rtc2_IRtcEngineEventHandler_LastmileProbeResult_);
			return cb_onLastmileProbeResult_Lio_agora_rtc2_IRtcEngineEventHandler_LastmileProbeResult_;
		}

		/// <summary>
		/// Wraps the probe result reference without taking ownership and passes it to the handler.
		/// </summary>
		static void n_OnLastmileProbeResult_Lio_agora_rtc2_IRtcEngineEventHandler_LastmileProbeResult_ (IntPtr jnienv, IntPtr native__this, IntPtr native_result)
		{
			global::JalraLia.Xamarin.Android.IAgoraEventHandler __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.IAgoraEventHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::JalraLia.Xamarin.Android.IRtcEngineEventHandler.LastmileProbeResult result = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.IRtcEngineEventHandler.LastmileProbeResult> (native_result, JniHandleOwnership.DoNotTransfer);
			__this.OnLastmileProbeResult (result);
		}

		#pragma warning disable 0169
		static Delegate cb_onLastmileQuality_I;
		#pragma warning restore 0169

		/// <summary>
		/// Caches the single-int delegate for last-mile quality.
		/// </summary>
		static Delegate GetOnLastmileQuality_IHandler ()
		{
			if (cb_onLastmileQuality_I == null)
				cb_onLastmileQuality_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_OnLastmileQuality_I);
			return cb_onLastmileQuality_I;
		}

		/// <summary>
		/// Forwards quality unchanged.
		/// </summary>
		static void n_OnLastmileQuality_I (IntPtr jnienv, IntPtr native__this, int quality)
		{
			global::JalraLia.Xamarin.Android.IAgoraEventHandler __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.IAgoraEventHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnLastmileQuality (quality);
		}

		#pragma warning disable 0169
		static Delegate cb_onLeaveChannel_Lio_agora_rtc2_IRtcEngineEventHandler_RtcStats_;
		#pragma warning restore 0169

		/// <summary>
		/// The RtcStats object arrives as an IntPtr, the third delegate argument.
		/// </summary>
		static Delegate GetOnLeaveChannel_Lio_agora_rtc2_IRtcEngineEventHandler_RtcStats_Handler ()
		{
			if (cb_onLeaveChannel_Lio_agora_rtc2_IRtcEngineEventHandler_RtcStats_ == null)
				cb_onLeaveChannel_Lio_agora_rtc2_IRtcEngineEventHandler_RtcStats_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnLeaveChannel_Lio_agora_rtc2_IRtcEngineEventHandler_RtcStats_);
			return cb_onLeaveChannel_Lio_agora_rtc2_IRtcEngineEventHandler_RtcStats_;
		}

		/// <summary>
		/// Wraps the stats reference as a managed RtcStats and calls OnLeaveChannel.
		/// </summary>
		static void n_OnLeaveChannel_Lio_agora_rtc2_IRtcEngineEventHandler_RtcStats_ (IntPtr jnienv, IntPtr native__this, IntPtr native_stats)
		{
			global::JalraLia.Xamarin.Android.IAgoraEventHandler __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.IAgoraEventHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::JalraLia.Xamarin.Android.IRtcEngineEventHandler.RtcStats stats = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.IRtcEngineEventHandler.RtcStats> (native_stats, JniHandleOwnership.DoNotTransfer);
			__this.OnLeaveChannel (stats);
		}

		#pragma warning disable 0169
		static Delegate cb_onLicenseValidationFailure_I;
		#pragma warning restore 0169

		/// <summary>
		/// Caches the single-int delegate for license validation failures.
		/// </summary>
		static Delegate GetOnLicenseValidationFailure_IHandler ()
		{
			if (cb_onLicenseValidationFailure_I == null)
				cb_onLicenseValidationFailure_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_OnLicenseValidationFailure_I);
			return cb_onLicenseValidationFailure_I;
		}

		/// <summary>
		/// Forwards the error int to the handler.
		/// </summary>
		static void n_OnLicenseValidationFailure_I (IntPtr jnienv, IntPtr native__this, int error)
		{
			global::JalraLia.Xamarin.Android.IAgoraEventHandler __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.IAgoraEventHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnLicenseValidationFailure (error);
		}

		#pragma warning disable 0169
		static Delegate cb_onLocalAudioStats_Lio_agora_rtc2_IRtcEngineEventHandler_LocalAudioStats_;
		#pragma warning restore 0169

		/// <summary>
		/// Single object-reference delegate for local audio stats.
		/// </summary>
		static Delegate GetOnLocalAudioStats_Lio_agora_rtc2_IRtcEngineEventHandler_LocalAudioStats_Handler ()
		{
			if (cb_onLocalAudioStats_Lio_agora_rtc2_IRtcEngineEventHandler_LocalAudioStats_ == null)
				cb_onLocalAudioStats_Lio_agora_rtc2_IRtcEngineEventHandler_LocalAudioStats_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnLocalAudioStats_Lio_agora_rtc2_IRtcEngineEventHandler_LocalAudioStats_);
			return cb_onLocalAudioStats_Lio_agora_rtc2_IRtcEngineEventHandler_LocalAudioStats_;
		}

		/// <summary>
		/// Converts the stats reference to its managed wrapper, with ownership left to the caller,
		/// and forwards it.
		/// </summary>
		static void n_OnLocalAudioStats_Lio_agora_rtc2_IRtcEngineEventHandler_LocalAudioStats_ (IntPtr jnienv, IntPtr native__this, IntPtr native_stats)
		{
			global::JalraLia.Xamarin.Android.IAgoraEventHandler __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.IAgoraEventHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::JalraLia.Xamarin.Android.IRtcEngineEventHandler.LocalAudioStats stats = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.IRtcEngineEventHandler.LocalAudioStats> (native_stats, JniHandleOwnership.DoNotTransfer);
			__this.OnLocalAudioStats (stats);
		}

		#pragma warning disable 0169
		static Delegate cb_onLocalPublishFallbackToAudioOnly_Z;
		#pragma warning restore 0169

		/// <summary>
		/// The delegate declares bool for the JNI boolean argument, so the value arrives already as
		/// true or false.
		/// </summary>
		static Delegate GetOnLocalPublishFallbackToAudioOnly_ZHandler ()
		{
			if (cb_onLocalPublishFallbackToAudioOnly_Z == null)
				cb_onLocalPublishFallbackToAudioOnly_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_OnLocalPublishFallbackToAudioOnly_Z);
			return cb_onLocalPublishFallbackToAudioOnly_Z;
		}

		/// <summary>
		/// Forwards isFallbackOrRecover as received. No conversion from the JNI boolean is done
		/// here.
		/// </summary>
		static void n_OnLocalPublishFallbackToAudioOnly_Z (IntPtr jnienv, IntPtr native__this, bool isFallbackOrRecover)
		{
			global::JalraLia.Xamarin.Android.IAgoraEventHandler __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.IAgoraEventHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnLocalPublishFallbackToAudioOnly (isFallbackOrRecover);
		}

		#pragma warning disable 0169
		static Delegate cb_onLocalUserRegistered_ILjava_lang_String_;
		#pragma warning restore 0169

		/// <summary>
		/// Delegate shape: two pointers, an int uid, then the string as an IntPtr.
		/// </summary>
		static Delegate GetOnLocalUserRegistered_ILjava_lang_String_Handler ()
		{
			if (cb_onLocalUserRegistered_ILjava_lang_String_ == null)
				cb_onLocalUserRegistered_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_OnLocalUserRegistered_ILjava_lang_String_);
			return cb_onLocalUserRegistered_ILjava_lang_String_;
		}

		/// <summary>
		/// Copies the user account string into managed memory, then forwards it with uid. The Java
		/// reference itself is not deleted here.
		/// </summary>
		static void n_OnLocalUserRegistered_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int uid, IntPtr native_userAccount)
		{
			global::JalraLia.Xamarin.Android.IAgoraEventHandler __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.IAgoraEventHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string userAccount = JNIEnv.GetString (native_userAccount, JniHandleOwnership.DoNotTransfer);
			__this.OnLocalUserRegistered (uid, userAccount);
		}

		#pragma warning disable 0169
		static Delegate cb_onLocalVideoStat_II;
		#pragma warning restore 0169

		/// <summary>
		/// Carries [Obsolete], like the relay-event getter. It caches the two-int delegate for
		/// local video stats.
		/// </summary>
		[Obsolete]
		static Delegate GetOnLocalVideoStat_IIHandler ()
		{
			if (cb_onLocalVideoStat_II == null)
				cb_onLocalVideoStat_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_OnLocalVideoStat_II);
			return cb_onLocalVideoStat_II;
		}

		/// <summary>
		/// Also [Obsolete]. It forwards sentBitrate and sentFrameRate.
		/// </summary>
		[Obsolete]
		static void n_OnLocalVideoStat_II (IntPtr jnienv, IntPtr native__this, int sentBitrate, int sentFrameRate)
		{
			global::JalraLia.Xamarin.Android.IAgoraEventHandler __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.IAgoraEventHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnLocalVideoStat (sentBitrate, sentFrameRate);
		}

		#pragma warning disable 0169
		static Delegate cb_onLocalVideoStats_Lio_agora_rtc2_Constants_VideoSourceType_Lio_agora_rtc2_IRtcEngineEventHandler_LocalVideoStats_;
		#pragma warning restore 0169

		/// <summary>
		/// Both arguments are references, so the delegate has four IntPtr parameters.
		/// </summary>
		static Delegate GetOnLocalVideoStats_Lio_agora_rtc2_Constants_VideoSourceType_Lio_agora_rtc2_IRtcEngineEventHandler_LocalVideoStats_Handler ()
		{
			if (cb_onLocalVideoStats_Lio_agora_rtc2_Constants_VideoSourceType_Lio_agora_rtc2_IRtcEngineEventHandler_LocalVideoStats_ == null)
				cb_onLocalVideoStats_Lio_agora_rtc2_Constants_VideoSourceType_Lio_agora_rtc2_IRtcEngineEventHandler_LocalVideoStats_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnLocalVideoStats_Lio_agora_rtc2_Constants_VideoSourceType_Lio_agora_rtc2_IRtcEngineEventHandler_LocalVideoStats_);
			return cb_onLocalVideoStats_Lio_agora_rtc2_Constants_VideoSourceType_Lio_agora_rtc2_IRtcEngineEventHandler_LocalVideoStats_;
		}

		/// <summary>
		/// Converts the source and the stats references to their managed wrappers, each with
		/// DoNotTransfer, and forwards both in Java's order.
		/// </summary>
		static void n_OnLocalVideoStats_Lio_agora_rtc2_Constants_VideoSourceType_Lio_agora_rtc2_IRtcEngineEventHandler_LocalVideoStats_ (IntPtr jnienv, IntPtr native__this, IntPtr native_source, IntPtr native_stats)
		{
			global::JalraLia.Xamarin.Android.IAgoraEventHandler __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.IAgoraEventHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::JalraLia.Xamarin.Android.Constants.VideoSourceType source = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Constants.VideoSourceType> (native_source, JniHandleOwnership.DoNotTransfer);
			global::JalraLia.Xamarin.Android.IRtcEngineEventHandler.LocalVideoStats stats = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.IRtcEngineEventHandler.LocalVideoStats> (native_stats, JniHandleOwnership.DoNotTransfer);
			__this.OnLocalVideoStats (source, stats);
		}

		#pragma warning disable 0169
		static Delegate cb_onMediaEngineLoadSuccess;
		#pragma warning restore 0169

		/// <summary>
		/// Caches the parameterless delegate for media engine load success.
		/// </summary>
		static Delegate GetOnMediaEngineLoadSuccessHandler ()
		{
			if (cb_onMediaEngineLoadSuccess == null)
				cb_onMediaEngineLoadSuccess = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnMediaEngineLoadSuccess);
			return cb_onMediaEngineLoadSuccess;
		}

		/// <summary>
		/// Calls OnMediaEngineLoadSuccess on the resolved peer.
		/// </summary>
		static void n_OnMediaEngineLoadSuccess (IntPtr jnienv, IntPtr native__this)
		{
			global::JalraLia.Xamarin.Android.IAgoraEventHandler __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.IAgoraEventHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnMediaEngineLoadSuccess ();
		}

		#pragma warning disable 0169
		static Delegate cb_onMediaEngineStartCallSuccess;
		#pragma warning restore 0169

		/// <summary>
		/// Caches the parameterless delegate for the start-call success callback.
		/// </summary>
		static Delegate GetOnMediaEngineStartCallSuccessHandler ()
		{
			if (cb_onMediaEngineStartCallSuccess == null)
				cb_onMediaEngineStartCallSuccess = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnMediaEngineStartCallSuccess);
			return cb_onMediaEngineStartCallSuccess;
		}

		/// <summary>
		/// Resolves the peer and invokes OnMediaEngineStartCallSuccess.
		/// </summary>
		static void n_OnMediaEngineStartCallSuccess (IntPtr jnienv, IntPtr native__this)
		{
			global::JalraLia.Xamarin.Android.IAgoraEventHandler __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.IAgoraEventHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnMediaEngineStartCallSuccess ();
		}

		#pragma warning disable 0169
		static Delegate cb_onNetworkTypeChanged_I;
		#pragma warning restore 0169

		/// <summary>
		/// Caches the single-int delegate for network type changes.
		/// </summary>
		static Delegate GetOnNetworkTypeChanged_IHandler ()
		{
			if (cb_onNetworkTypeChanged_I == null)
				cb_onNetworkTypeChanged_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_OnNetworkTypeChanged_I);
			return cb_onNetworkTypeChanged_I;
		}

		/// <summary>
		/// Forwards type unchanged.
		/// </summary>
		static void n_OnNetworkTypeChanged_I (IntPtr jnienv, IntPtr native__this, int type)
		{
			global::JalraLia.Xamarin.Android.IAgoraEventHandler __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.IAgoraEventHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnNetworkTypeChanged (type);
		}

		#pragma warning disable 0169
		static Delegate cb_onPermissionError_I;
		#pragma warning restore 0169

		/// <summary>
		/// Caches the single-int delegate for permission errors.
		/// </summary>
		static Delegate GetOnPermissionError_IHandler ()
		{
			if (cb_onPermissionError_I == null)
				cb_onPermissionError_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_OnPermissionError_I);
			return cb_onPermissionError_I;
		}

		/// <summary>
		/// Forwards permission unchanged.
		/// </summary>
		static void n_OnPermissionError_I (IntPtr jnienv, IntPtr native__this, int permission)
		{
			global::JalraLia.Xamarin.Android.IAgoraEventHandler __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.IAgoraEventHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnPermissionError (permission);
		}

		#pragma warning disable 0169
		static Delegate cb_onRemoteAudioStats_Lio_agora_rtc2_IRtcEngineEventHandler_RemoteAudioStats_;
		#pragma warning restore 0169

		/// <summary>
		/// Single-reference delegate for remote audio stats.
		/// </summary>
		static Delegate GetOnRemoteAudioStats_Lio_agora_rtc2_IRtcEngineEventHandler_RemoteAudioStats_Handler ()
		{
			if (cb_onRemoteAudioStats_Lio_agora_rtc2_IRtcEngineEventHandler_RemoteAudioStats_ == null)
				cb_onRemoteAudioStats_Lio_agora_rtc2_IRtcEngineEventHandler_RemoteAudioStats_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnRemoteAudioStats_Lio_agora_rtc2_IRtcEngineEventHandler_RemoteAudioStats_);
			return cb_onRemoteAudioStats_Lio_agora_rtc2_IRtcEngineEventHandler_RemoteAudioStats_;
		}

		/// <summary>
		/// Wraps the stats reference as a managed RemoteAudioStats and forwards it.
		/// </summary>
		static void n_OnRemoteAudioStats_Lio_agora_rtc2_IRtcEngineEventHandler_RemoteAudioStats_ (IntPtr jnienv, IntPtr native__this, IntPtr native_stats)
		{
			global::JalraLia.Xamarin.Android.IAgoraEventHandler __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.IAgoraEventHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::JalraLia.Xamarin.Android.IRtcEngineEventHandler.RemoteAudioStats stats = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.IRtcEngineEventHandler.RemoteAudioStats> (native_stats, JniHandleOwnership.DoNotTransfer);
			__this.OnRemoteAudioStats (stats);
		}

		#pragma warning disable 0169
		static Delegate cb_onRemoteVideoStats_Lio_agora_rtc2_IRtcEngineEventHandler_RemoteVideoStats_;
		#pragma warning restore 0169

		/// <summary>
		/// Single-reference delegate for remote video stats.
		/// </summary>
		static Delegate GetOnRemoteVideoStats_Lio_agora_rtc2_IRtcEngineEventHandler_RemoteVideoStats_Handler ()
		{
			if (cb_onRemoteVideoStats_Lio_agora_rtc2_IRtcEngineEventHandler_RemoteVideoStats_ == null)
				cb_onRemoteVideoStats_Lio_agora_rtc2_IRtcEngineEventHandler_RemoteVideoStats_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnRemoteVideoStats_Lio_agora_rtc2_IRtcEngineEventHandler_RemoteVideoStats_);
			return cb_onRemoteVideoStats_Lio_agora_rtc2_IRtcEngineEventHandler_RemoteVideoStats_;
		}

		/// <summary>
		/// Wraps the stats reference as a managed RemoteVideoStats and forwards it.
		/// </summary>
		static void n_OnRemoteVideoStats_Lio_agora_rtc2_IRtcEngineEventHandler_RemoteVideoStats_ (IntPtr jnienv, IntPtr native__this, IntPtr native_stats)
		{
			global::JalraLia.Xamarin.Android.IAgoraEventHandler __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.IAgoraEventHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::JalraLia.Xamarin.Android.IRtcEngineEventHandler.RemoteVideoStats stats = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.IRtcEngineEventHandler.RemoteVideoStats> (native_stats, JniHandleOwnership.DoNotTransfer);
			__this.OnRemoteVideoStats (stats);
		}

		#pragma warning disable 0169
		static Delegate cb_onRequestToken;
		#pragma warning restore 0169

		/// <summary>
		/// Caches the parameterless delegate for token requests.
		/// </summary>
		static Delegate GetOnRequestTokenHandler ()
		{
			if (cb_onRequestToken == null)
				cb_onRequestToken = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnRequestToken);
			return cb_onRequestToken;
		}

		/// <summary>
		/// Calls OnRequestToken on the managed peer.
		/// </summary>
		static void n_OnRequestToken (IntPtr jnienv, IntPtr native__this)
		{
			global::JalraLia.Xamarin.Android.IAgoraEventHandler __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.IAgoraEventHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnRequestToken ();
		}

		#pragma warning disable 0169
		static Delegate cb_onRtcStats_Lio_agora_rtc2_IRtcEngineEventHandler_RtcStats_;
		#pragma warning restore 0169

		/// <summary>
		/// Single-reference delegate carrying an RtcStats object.
		/// </summary>
		static Delegate GetOnRtcStats_Lio_agora_rtc2_IRtcEngineEventHandler_RtcStats_Handler ()
		{
			if (cb_onRtcStats_Lio_agora_rtc2_IRtcEngineEventHandler_RtcStats_ == null)
				cb_onRtcStats_Lio_agora_rtc2_IRtcEngineEventHandler_RtcStats_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnRtcStats_Lio_agora_rtc2_IRtcEngineEventHandler_RtcStats_);
			return cb_onRtcStats_Lio_agora_rtc2_IRtcEngineEventHandler_RtcStats_;
		}

		/// <summary>
		/// Converts the stats reference and calls OnRtcStats.
		/// </summary>
		static void n_OnRtcStats_Lio_agora_rtc2_IRtcEngineEventHandler_RtcStats_ (IntPtr jnienv, IntPtr native__this, IntPtr native_stats)
		{
			global::JalraLia.Xamarin.Android.IAgoraEventHandler __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.IAgoraEventHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::JalraLia.Xamarin.Android.IRtcEngineEventHandler.RtcStats stats = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.IRtcEngineEventHandler.RtcStats> (native_stats, JniHandleOwnership.DoNotTransfer);
			__this.OnRtcStats (stats);
		}

		#pragma warning disable 0169
		static Delegate cb_onRtmpStreamingEvent_Ljava_lang_String_I;
		#pragma warning restore 0169

		/// <summary>
		/// The url string arrives as an IntPtr ahead of the int event code.
		/// </summary>
		static Delegate GetOnRtmpStreamingEvent_Ljava_lang_String_IHandler ()
		{
			if (cb_onRtmpStreamingEvent_Ljava_lang_String_I == null)
				cb_onRtmpStreamingEvent_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_OnRtmpStreamingEvent_Ljava_lang_String_I);
			return cb_onRtmpStreamingEvent_Ljava_lang_String_I;
		}

		/// <summary>
		/// Copies url into a managed string and forwards it with e.
		/// </summary>
		static void n_OnRtmpStreamingEvent_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_url, int e)
		{
			global::JalraLia.Xamarin.Android.IAgoraEventHandler __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.IAgoraEventHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string url = JNIEnv.GetString (native_url, JniHandleOwnership.DoNotTransfer);
			__this.OnRtmpStreamingEvent (url, e);
		}

		#pragma warning disable 0169
		static Delegate cb_onRtmpStreamingStateChanged_Ljava_lang_String_II;
		#pragma warning restore 0169

		/// <summary>
		/// Delegate shape: three pointers (the last is the url), then state and errCode.
		/// </summary>
		static Delegate GetOnRtmpStreamingStateChanged_Ljava_lang_String_IIHandler ()
		{
			if (cb_onRtmpStreamingStateChanged_Ljava_lang_String_II == null)
				cb_onRtmpStreamingStateChanged_Ljava_lang_String_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int>) n_OnRtmpStreamingStateChanged_Ljava_lang_String_II);
			return cb_onRtmpStreamingStateChanged_Ljava_lang_String_II;
		}

		/// <summary>
		/// Converts url to a managed string, then forwards state and errCode after it.
		/// </summary>
		static void n_OnRtmpStreamingStateChanged_Ljava_lang_String_II (IntPtr jnienv, IntPtr native__this, IntPtr native_url, int state, int errCode)
		{
			global::JalraLia.Xamarin.Android.IAgoraEventHandler __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.IAgoraEventHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string url = JNIEnv.GetString (native_url, JniHandleOwnership.DoNotTransfer);
			__this.OnRtmpStreamingStateChanged (url, state, errCode);
		}

		#pragma warning disable 0169
		static Delegate cb_onSnapshotTaken_ILjava_lang_String_III;
		#pragma warning restore 0169

		/// <summary>
		/// The string is the fourth delegate argument, after the environment, the receiver and uid,
		/// matching its second position in the Java signature.
		/// </summary>
		static Delegate GetOnSnapshotTaken_ILjava_lang_String_IIIHandler ()
		{
			if (cb_onSnapshotTaken_ILjava_lang_String_III == null)
				cb_onSnapshotTaken_ILjava_lang_String_III = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr, int, int, int>) n_OnSnapshotTaken_ILjava_lang_String_III);
			return cb_onSnapshotTaken_ILjava_lang_String_III;
		}

		/// <summary>
		/// Copies filePath to a managed string and forwards uid, filePath, width, height and
		/// errCode in Java's order.
		/// </summary>
		static void n_OnSnapshotTaken_ILjava_lang_String_III (IntPtr jnienv, IntPtr native__this, int uid, IntPtr native_filePath, int width, int height, int errCode)
		{
			global::JalraLia.Xamarin.Android.IAgoraEventHandler __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.IAgoraEventHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string filePath = JNIEnv.GetString (native_filePath, JniHandleOwnership.DoNotTransfer);
			__this.OnSnapshotTaken (uid, filePath, width, height, errCode);
		}

		#pragma warning disable 0169
		static Delegate cb_onTokenPrivilegeWillExpire_Ljava_lang_String_;
		#pragma warning restore 0169

		/// <summary>
		/// Single string-reference delegate for the token-expiry callback.
		/// </summary>
		static Delegate GetOnTokenPrivilegeWillExpire_Ljava_lang_String_Handler ()
		{
			if (cb_onTokenPrivilegeWillExpire_Ljava_lang_String_ == null)
				cb_onTokenPrivilegeWillExpire_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnTokenPrivilegeWillExpire_Ljava_lang_String_);
			return cb_onTokenPrivilegeWillExpire_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the token reference to a managed string before calling the handler.
		/// </summary>
		static void n_OnTokenPrivilegeWillExpire_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_token)
		{
			global::JalraLia.Xamarin.Android.IAgoraEventHandler __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.IAgoraEventHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string token = JNIEnv.GetString (native_token, JniHandleOwnership.DoNotTransfer);
			__this.OnTokenPrivilegeWillExpire (token);
		}

		#pragma warning disable 0169
		static Delegate cb_onTranscodingUpdated;
		#pragma warning restore 0169

		/// <summary>
		/// Caches the parameterless delegate for transcoding updates.
		/// </summary>
		static Delegate GetOnTranscodingUpdatedHandler ()
		{
			if (cb_onTranscodingUpdated == null)
				cb_onTranscodingUpdated = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnTranscodingUpdated);
			return cb_onTranscodingUpdated;
		}

		/// <summary>
		/// Calls OnTranscodingUpdated on the resolved peer.
		/// </summary>
		static void n_OnTranscodingUpdated (IntPtr jnienv, IntPtr native__this)
		{
			global::JalraLia.Xamarin.Android.IAgoraEventHandler __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.IAgoraEventHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnTranscodingUpdated ();
		}

		#pragma warning disable 0169
		static Delegate cb_onUplinkNetworkInfoUpdated_Lio_agora_rtc2_IRtcEngineEventHandler_UplinkNetworkInfo_;
		#pragma warning restore 0169

		/// <summary>
		/// Single-reference delegate for uplink network info.
		/// </summary>
		static Delegate GetOnUplinkNetworkInfoUpdated_Lio_agora_rtc2_IRtcEngineEventHandler_UplinkNetworkInfo_Handler ()
		{
			if (cb_onUplinkNetworkInfoUpdated_Lio_agora_rtc2_IRtcEngineEventHandler_UplinkNetworkInfo_ == null)
				cb_onUplinkNetworkInfoUpdated_Lio_agora_rtc2_IRtcEngineEventHandler_UplinkNetworkInfo_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnUplinkNetworkInfoUpdated_Lio_agora_rtc2_IRtcEngineEventHandler_UplinkNetworkInfo_);
			return cb_onUplinkNetworkInfoUpdated_Lio_agora_rtc2_IRtcEngineEventHandler_UplinkNetworkInfo_;
		}

		/// <summary>
		/// Wraps the info reference as a managed UplinkNetworkInfo and forwards it.
		/// </summary>
		static void n_OnUplinkNetworkInfoUpdated_Lio_agora_rtc2_IRtcEngineEventHandler_UplinkNetworkInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_info)
		{
			global::JalraLia.Xamarin.Android.IAgoraEventHandler __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.IAgoraEventHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::JalraLia.Xamarin.Android.IRtcEngineEventHandler.UplinkNetworkInfo info = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.IRtcEngineEventHandler.UplinkNetworkInfo> (native_info, JniHandleOwnership.DoNotTransfer);
			__this.OnUplinkNetworkInfoUpdated (info);
		}

		#pragma warning disable 0169
		static Delegate cb_onUploadLogResult_Ljava_lang_String_ZI;
		#pragma warning restore 0169

		/// <summary>
		/// Delegate shape: pointers for the environment, receiver and request ID string, then bool
		/// and int.
		/// </summary>
		static Delegate GetOnUploadLogResult_Ljava_lang_String_ZIHandler ()
		{
			if (cb_onUploadLogResult_Ljava_lang_String_ZI == null)
				cb_onUploadLogResult_Ljava_lang_String_ZI = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool, int>) n_OnUploadLogResult_Ljava_lang_String_ZI);
			return cb_onUploadLogResult_Ljava_lang_String_ZI;
		}

		/// <summary>
		/// Copies requestId to a managed string and forwards it with success and reason.
		/// </summary>
		static void n_OnUploadLogResult_Ljava_lang_String_ZI (IntPtr jnienv, IntPtr native__this, IntPtr native_requestId, bool success, int reason)
		{
			global::JalraLia.Xamarin.Android.IAgoraEventHandler __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.IAgoraEventHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string requestId = JNIEnv.GetString (native_requestId, JniHandleOwnership.DoNotTransfer);
			__this.OnUploadLogResult (requestId, success, reason);
		}

		#pragma warning disable 0169
		static Delegate cb_onUserInfoUpdated_ILio_agora_rtc2_UserInfo_;
		#pragma warning restore 0169

		/// <summary>
		/// Delegate shape: two pointers, an int uid, then the UserInfo reference.
		/// </summary>
		static Delegate GetOnUserInfoUpdated_ILio_agora_rtc2_UserInfo_Handler ()
		{
			if (cb_onUserInfoUpdated_ILio_agora_rtc2_UserInfo_ == null)
				cb_onUserInfoUpdated_ILio_agora_rtc2_UserInfo_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_OnUserInfoUpdated_ILio_agora_rtc2_UserInfo_);
			return cb_onUserInfoUpdated_ILio_agora_rtc2_UserInfo_;
		}

		/// <summary>
		/// Wraps the UserInfo reference without taking ownership and forwards it with uid.
		/// </summary>
		static void n_OnUserInfoUpdated_ILio_agora_rtc2_UserInfo_ (IntPtr jnienv, IntPtr native__this, int uid, IntPtr native_info)
		{
			global::JalraLia.Xamarin.Android.IAgoraEventHandler __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.IAgoraEventHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::JalraLia.Xamarin.Android.UserInfo info = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.UserInfo> (native_info, JniHandleOwnership.DoNotTransfer);
			__this.OnUserInfoUpdated (uid, info);
		}

		#pragma warning disable 0169
		static Delegate cb_onUserStateChanged_II;
		#pragma warning restore 0169

		/// <summary>
		/// Two-int delegate for user state changes.
		/// </summary>
		static Delegate GetOnUserStateChanged_IIHandler ()
		{
			if (cb_onUserStateChanged_II == null)
				cb_onUserStateChanged_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_OnUserStateChanged_II);
			return cb_onUserStateChanged_II;
		}

		/// <summary>
		/// Forwards uid and state in order.
		/// </summary>
		static void n_OnUserStateChanged_II (IntPtr jnienv, IntPtr native__this, int uid, int state)
		{
			global::JalraLia.Xamarin.Android.IAgoraEventHandler __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.IAgoraEventHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnUserStateChanged (uid, state);
		}

		#pragma warning disable 0169
		static Delegate cb_onVideoPublishStateChanged_Lio_agora_rtc2_Constants_VideoSourceType_Ljava_lang_String_III;
		#pragma warning restore 0169

		/// <summary>
		/// Delegate shape: four pointers (environment, receiver, source, channel string), then
		/// three ints.
		/// </summary>
		static Delegate GetOnVideoPublishStateChanged_Lio_agora_rtc2_Constants_VideoSourceType_Ljava_lang_String_IIIHandler ()
		{
			if (cb_onVideoPublishStateChanged_Lio_agora_rtc2_Constants_VideoSourceType_Ljava_lang_String_III == null)
				cb_onVideoPublishStateChanged_Lio_agora_rtc2_Constants_VideoSourceType_Ljava_lang_String_III = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, int, int, int>) n_OnVideoPublishStateChanged_Lio_agora_rtc2_Constants_VideoSourceType_Ljava_lang_String_III);
			return cb_onVideoPublishStateChanged_Lio_agora_rtc2_Constants_VideoSourceType_Ljava_lang_String_III;
		}

		/// <summary>
		/// Converts the source reference to its managed wrapper and the channel reference to a
		/// managed string, then forwards all five values in Java's order.
		/// </summary>
		static void n_OnVideoPublishStateChanged_Lio_agora_rtc2_Constants_VideoSourceType_Ljava_lang_String_III (IntPtr jnienv, IntPtr native__this, IntPtr native_source, IntPtr native_channel, int oldState, int newState, int elapseSinceLastState)
		{
			global::JalraLia.Xamarin.Android.IAgoraEventHandler __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.IAgoraEventHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::JalraLia.Xamarin.Android.Constants.VideoSourceType source = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Constants.VideoSourceType> (native_source, JniHandleOwnership.DoNotTransfer);
			string channel = JNIEnv.GetString (native_channel, JniHandleOwnership.DoNotTransfer);
			__this.OnVideoPublishStateChanged (source, channel, oldState, newState, elapseSinceLastState);
		}

		#pragma warning disable 0169
		static Delegate cb_onVideoRenderingTracingResult_ILio_agora_rtc2_Constants_MEDIA_TRACE_EVENT_Lio_agora_rtc2_IRtcEngineEventHandler_VideoRenderingTracingInfo_;
		#pragma warning restore 0169

		/// <summary>
		/// Delegate shape: two pointers, an int uid, then the trace event and tracing info
		/// references.
		/// </summary>
		static Delegate GetOnVideoRenderingTracingResult_ILio_agora_rtc2_Constants_MEDIA_TRACE_EVENT_Lio_agora_rtc2_IRtcEngineEventHandler_VideoRenderingTracingInfo_Handler ()
		{
			if (cb_onVideoRenderingTracingResult_ILio_agora_rtc2_Constants_MEDIA_TRACE_EVENT_Lio_agora_rtc2_IRtcEngineEventHandler_VideoRenderingTracingInfo_ == null)
				cb_onVideoRenderingTracingResult_ILio_agora_rtc2_Constants_MEDIA_TRACE_EVENT_Lio_agora_rtc2_IRtcEngineEventHandler_VideoRenderingTracingInfo_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr, IntPtr>) n_OnVideoRenderingTracingResult_ILio_agora_rtc2_Constants_MEDIA_TRACE_EVENT_Lio_agora_rtc2_IRtcEngineEventHandler_VideoRenderingTracingInfo_);
			return cb_onVideoRenderingTracingResult_ILio_agora_rtc2_Constants_MEDIA_TRACE_EVENT_Lio_agora_rtc2_IRtcEngineEventHandler_VideoRenderingTracingInfo_;
		}

		/// <summary>
		/// Wraps both object references with DoNotTransfer and forwards them after uid.
		/// </summary>
		static void n_OnVideoRenderingTracingResult_ILio_agora_rtc2_Constants_MEDIA_TRACE_EVENT_Lio_agora_rtc2_IRtcEngineEventHandler_VideoRenderingTracingInfo_ (IntPtr jnienv, IntPtr native__this, int uid, IntPtr native_currentEvent, IntPtr native_tracingInfo)
		{
			global::JalraLia.Xamarin.Android.IAgoraEventHandler __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.IAgoraEventHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::JalraLia.Xamarin.Android.Constants.MEDIA_TRACE_EVENT currentEvent = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Constants.MEDIA_TRACE_EVENT> (native_currentEvent, JniHandleOwnership.DoNotTransfer);
			global::JalraLia.Xamarin.Android.IRtcEngineEventHandler.VideoRenderingTracingInfo tracingInfo = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.IRtcEngineEventHandler.VideoRenderingTracingInfo> (native_tracingInfo, JniHandleOwnership.DoNotTransfer);
			__this.OnVideoRenderingTracingResult (uid, currentEvent, tracingInfo);
		}

		#pragma warning disable 0169
		static Delegate cb_onVideoStopped;
		#pragma warning restore 0169

		/// <summary>
		/// Caches the parameterless delegate for the video-stopped callback.
		/// </summary>
		static Delegate GetOnVideoStoppedHandler ()
		{
			if (cb_onVideoStopped == null)
				cb_onVideoStopped = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnVideoStopped);
			return cb_onVideoStopped;
		}

		/// <summary>
		/// Calls OnVideoStopped on the resolved peer.
		/// </summary>
		static void n_OnVideoStopped (IntPtr jnienv, IntPtr native__this)
		{
			global::JalraLia.Xamarin.Android.IAgoraEventHandler __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.IAgoraEventHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnVideoStopped ();
		}

		#pragma warning disable 0169
		static Delegate cb_onVideoSubscribeStateChanged_Ljava_lang_String_IIII;
		#pragma warning restore 0169

		/// <summary>
		/// Same delegate shape as the audio subscribe handler: a string reference followed by four
		/// ints.
		/// </summary>
		static Delegate GetOnVideoSubscribeStateChanged_Ljava_lang_String_IIIIHandler ()
		{
			if (cb_onVideoSubscribeStateChanged_Ljava_lang_String_IIII == null)
				cb_onVideoSubscribeStateChanged_Ljava_lang_String_IIII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int, int, int>) n_OnVideoSubscribeStateChanged_Ljava_lang_String_IIII);
			return cb_onVideoSubscribeStateChanged_Ljava_lang_String_IIII;
		}

		/// <summary>
		/// Copies channel into a managed string and forwards it with the four int values.
		/// </summary>
		static void n_OnVideoSubscribeStateChanged_Ljava_lang_String_IIII (IntPtr jnienv, IntPtr native__this, IntPtr native_channel, int uid, int oldState, int newState, int elapseSinceLastState)
		{
			global::JalraLia.Xamarin.Android.IAgoraEventHandler __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.IAgoraEventHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string channel = JNIEnv.GetString (native_channel, JniHandleOwnership.DoNotTransfer);
			__this.OnVideoSubscribeStateChanged (channel, uid, oldState, newState, elapseSinceLastState);
		}

		#pragma warning disable 0169
		static Delegate cb_onWlAccMessage_IILjava_lang_String_;
		#pragma warning restore 0169

		/// <summary>
		/// The message string is the last delegate argument, after the reason and action ints.
		/// </summary>
		static Delegate GetOnWlAccMessage_IILjava_lang_String_Handler ()
		{
			if (cb_onWlAccMessage_IILjava_lang_String_ == null)
				cb_onWlAccMessage_IILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, IntPtr>) n_OnWlAccMessage_IILjava_lang_String_);
			return cb_onWlAccMessage_IILjava_lang_String_;
		}

		/// <summary>
		/// Converts the message reference to a managed string, then forwards reason, action and the
		/// message.
		/// </summary>
		static void n_OnWlAccMessage_IILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int reason, int action, IntPtr native_wlAccMsg)
		{
			global::JalraLia.Xamarin.Android.IAgoraEventHandler __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.IAgoraEventHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string wlAccMsg = JNIEnv.GetString (native_wlAccMsg, JniHandleOwnership.DoNotTransfer);
			__this.OnWlAccMessage (reason, action, wlAccMsg);
		}

		#pragma warning disable 0169
		static Delegate cb_onWlAccStats_Lio_agora_rtc2_IRtcEngineEventHandler_WlAccStats_Lio_agora_rtc2_IRtcEngineEventHandler_WlAccStats_;
		#pragma warning restore 0169

		/// <summary>
		/// Two references of the same stats type, so the delegate has four IntPtr parameters.
		/// </summary>
		static Delegate GetOnWlAccStats_Lio_agora_rtc2_IRtcEngineEventHandler_WlAccStats_Lio_agora_rtc2_IRtcEngineEventHandler_WlAccStats_Handler ()
		{
			if (cb_onWlAccStats_Lio_agora_rtc2_IRtcEngineEventHandler_WlAccStats_Lio_agora_rtc2_IRtcEngineEventHandler_WlAccStats_ == null)
				cb_onWlAccStats_Lio_agora_rtc2_IRtcEngineEventHandler_WlAccStats_Lio_agora_rtc2_IRtcEngineEventHandler_WlAccStats_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnWlAccStats_Lio_agora_rtc2_IRtcEngineEventHandler_WlAccStats_Lio_agora_rtc2_IRtcEngineEventHandler_WlAccStats_);
			return cb_onWlAccStats_Lio_agora_rtc2_IRtcEngineEventHandler_WlAccStats_Lio_agora_rtc2_IRtcEngineEventHandler_WlAccStats_;
		}

		/// <summary>
		/// Wraps currentStats and averageStats separately and forwards them in the order Java
		/// passed them. Swapping the two lines that build them would mix up current and average
		/// values.
		/// </summary>
		static void n_OnWlAccStats_Lio_agora_rtc2_IRtcEngineEventHandler_WlAccStats_Lio_agora_rtc2_IRtcEngineEventHandler_WlAccStats_ (IntPtr jnienv, IntPtr native__this, IntPtr native_currentStats, IntPtr native_averageStats)
		{
			global::JalraLia.Xamarin.Android.IAgoraEventHandler __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.IAgoraEventHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::JalraLia.Xamarin.Android.IRtcEngineEventHandler.WlAccStats currentStats = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.IRtcEngineEventHandler.WlAccStats> (native_currentStats, JniHandleOwnership.DoNotTransfer);
			global::JalraLia.Xamarin.Android.IRtcEngineEventHandler.WlAccStats averageStats = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.IRtcEngineEventHandler.WlAccStats> (native_averageStats, JniHandleOwnership.DoNotTransfer);
			__this.OnWlAccStats (currentStats, averageStats);
		}

		/// <summary>
		/// Static peer metadata naming the Java interface type and this invoker. java_class_ref,
		/// JniPeerMembers and ThresholdType all read from it. As a static readonly field it is set
		/// once, during type initialization, before any of those members can use it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("io/agora/rtc2/IAgoraEventHandler", typeof (IAgoraEventHandlerInvoker));
	}
}
