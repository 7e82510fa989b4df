/*
 * Wraps a Java object that implements the media player observer interface, so managed code can
 * hold it as an IMediaPlayerObserver and call each callback on it, and so Java can call back into
 * managed implementations. Each callback has two paths. In the Java-to-managed path, a static n_
 * method receives raw JNI handles, looks up the managed peer for native__this, converts the
 * arguments and forwards the call. In the managed-to-Java path, an instance method looks up and
 * caches a JNI method ID against class_ref, packs the arguments into JValues and calls
 * CallVoidMethod. class_ref is set in the constructor before any call and released in Dispose.
 */
using Android.Views;
using JalraLia.Xamarin.Android.MediaPlayer.Data;
using Java.Interop;
using System;
using JalraLia.Xamarin.Android.MediaPlayer;
using Android.Runtime;
using Android.Content;
using Android.OS;
using Android.Graphics;
using Android.Util;

namespace JalraLia.Xamarin.Android.MediaPlayer {
	[global::Android.Runtime.RegisterAttribute ("io/agora/mediaplayer/IMediaPlayerObserver", DoNotGenerateAcw=true)]
	internal class IMediaPlayerObserverInvoker : global::Java.Lang.Object, IMediaPlayerObserver {
		/// <summary>
		/// Global reference to the runtime class of the wrapped Java object, which can differ from
		/// the interface class. Every cached method ID below is looked up against it, so it must
		/// stay valid until Dispose clears it.
		/// </summary>
		IntPtr class_ref;

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// JNI class handle of the interface itself, taken from _members. Validate uses it to test
		/// incoming objects.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Maps a raw handle to its managed IMediaPlayerObserver. transfer says whether the wrapper
		/// takes over the caller's reference or leaves it with the caller.
		/// </summary>
		public static IMediaPlayerObserver? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IMediaPlayerObserver> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the constructor's base-initializer call, so a handle whose object does not
		/// implement the interface is rejected before any peer is set up. The thrown
		/// InvalidCastException names the object's actual Java class. Otherwise the same handle is
		/// returned unchanged, so it can be passed straight on to the base constructor.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException ("Unable to convert instance of type '" + JNIEnv.GetClassNameFromInstance (handle) + "' to type 'io.agora.mediaplayer.IMediaPlayerObserver'.");
			return handle;
		}

		/// <summary>
		/// Releases the global class reference before the base disposal. Zeroing the field
		/// afterwards makes a second Dispose skip the delete rather than free the same reference
		/// twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IMediaPlayerObserverInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is only valid for the current JNI
			// frame. It is promoted to a global reference before the local one is deleted, because
			// the reverse order would leave nothing to promote.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
		/// <summary>
		/// Static cache for the marshaling delegate. It is created on first request and then reused
		/// by every instance.
		/// </summary>
		static Delegate? cb_onAgoraCDNTokenWillExpire;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate that Java-side dispatch uses to reach n_OnAgoraCDNTokenWillExpire,
		/// wrapping it once and returning the cached copy on later calls.
		/// </summary>
		static Delegate GetOnAgoraCDNTokenWillExpireHandler ()
		{
			if (cb_onAgoraCDNTokenWillExpire == null)
				cb_onAgoraCDNTokenWillExpire = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnAgoraCDNTokenWillExpire);
			return cb_onAgoraCDNTokenWillExpire;
		}

		/// <summary>
		/// Entry point from Java. It resolves the managed peer for native__this without taking
		/// ownership of the reference (DoNotTransfer), then forwards the call. No arguments need
		/// conversion.
		/// </summary>
		static void n_OnAgoraCDNTokenWillExpire (IntPtr jnienv, IntPtr native__this)
		{
			global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.MediaPlayer.IMediaPlayerObserver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.OnAgoraCDNTokenWillExpire ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache of the JNI method ID. IntPtr.Zero means it has not been looked up
		/// yet, so the lookup happens only on the first call.
		/// </summary>
		IntPtr id_onAgoraCDNTokenWillExpire;
		public void OnAgoraCDNTokenWillExpire ()
		{
			// The signature "()V" means no parameters and a void return. A mismatch with the Java
			// method would make the lookup fail.
			if (id_onAgoraCDNTokenWillExpire == IntPtr.Zero)
				id_onAgoraCDNTokenWillExpire = JNIEnv.GetMethodID (class_ref, "onAgoraCDNTokenWillExpire", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onAgoraCDNTokenWillExpire);
		}

		static Delegate? cb_onAudioVolumeIndication_I;
#pragma warning disable 0169
		static Delegate GetOnAudioVolumeIndication_IHandler ()
		{
			if (cb_onAudioVolumeIndication_I == null)
				cb_onAudioVolumeIndication_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_OnAudioVolumeIndication_I);
			return cb_onAudioVolumeIndication_I;
		}

		/// <summary>
		/// A Java int arrives as a C# int, so the value is forwarded without conversion.
		/// </summary>
		static void n_OnAudioVolumeIndication_I (IntPtr jnienv, IntPtr native__this, int volume)
		{
			global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.MediaPlayer.IMediaPlayerObserver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.OnAudioVolumeIndication (volume);
		}
#pragma warning restore 0169

		IntPtr id_onAudioVolumeIndication_I;
		/// <summary>
		/// Forwards the volume as the single int argument matching the "(I)V" signature.
		/// </summary>
		public unsafe void OnAudioVolumeIndication (int volume)
		{
			if (id_onAudioVolumeIndication_I == IntPtr.Zero)
				id_onAudioVolumeIndication_I = JNIEnv.GetMethodID (class_ref, "onAudioVolumeIndication", "(I)V");
			// The argument block is stack-allocated and lives only for this call, so no cleanup is
			// needed afterwards.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (volume);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onAudioVolumeIndication_I, __args);
		}

		static Delegate? cb_onMetaData_Lio_agora_mediaplayer_Constants_MediaPlayerMetadataType_arrayB;
#pragma warning disable 0169
		static Delegate GetOnMetaData_Lio_agora_mediaplayer_Constants_MediaPlayerMetadataType_arrayBHandler ()
		{
			if (cb_onMetaData_Lio_agora_mediaplayer_Constants_MediaPlayerMetadataType_arrayB == null)
				cb_onMetaData_Lio_agora_mediaplayer_Constants_MediaPlayerMetadataType_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnMetaData_Lio_agora_mediaplayer_Constants_MediaPlayerMetadataType_arrayB);
			return cb_onMetaData_Lio_agora_mediaplayer_Constants_MediaPlayerMetadataType_arrayB;
		}

		/// <summary>
		/// Converts both handles before calling the managed handler. The type handle becomes its
		/// managed peer, and the Java byte[] is copied into a new managed array.
		/// </summary>
		static void n_OnMetaData_Lio_agora_mediaplayer_Constants_MediaPlayerMetadataType_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_type, IntPtr native_data)
		{
			global::JalraLia.Xamarin.Android.MediaPlayer.IMediaPlayerObserver __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.MediaPlayer.IMediaPlayerObserver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::JalraLia.Xamarin.Android.MediaPlayer.Constants.MediaPlayerMetadataType? type = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.MediaPlayer.Constants.MediaPlayerMetadataType> (native_type, JniHandleOwnership.DoNotTransfer);
			// The managed array is a copy of the Java one, not a view onto it.
			byte[] data = (byte[]) JNIEnv.GetArray (native_data, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// After the handler returns, the managed bytes are written back into the Java array,
			// so changes the handler made to data are seen by the Java caller. When Java passed
			// null, data is null and the write-back is skipped.
			__this.OnMetaData (type!, data);
			if (data != null)
				JNIEnv.CopyArray (data, native_data);
		}
#pragma warning restore 0169

		IntPtr id_onMetaData_Lio_agora_mediaplayer_Constants_MediaPlayerMetadataType_arrayB;
		/// <summary>
		/// Copies data into a new Java array before the call and copies the Java array's contents
		/// back into data afterwards. Edits made on the Java side therefore appear in the caller's
		/// array. For example, a 4-byte array goes out as a Java byte[4], and whatever the Java
		/// method writes into it lands back in the same 4 elements.
		/// </summary>
		public unsafe void OnMetaData (global::JalraLia.Xamarin.Android.MediaPlayer.Constants.MediaPlayerMetadataType type, byte[] data)
		{
			if (id_onMetaData_Lio_agora_mediaplayer_Constants_MediaPlayerMetadataType_arrayB == IntPtr.Zero)
				id_onMetaData_Lio_agora_mediaplayer_Constants_MediaPlayerMetadataType_arrayB = JNIEnv.GetMethodID (class_ref, "onMetaData", "(Lio/agora/mediaplayer/Constants$MediaPlayerMetadataType;[B)V");
			IntPtr native_data = JNIEnv.NewArray (data);
			JValue* __args = stackalloc JValue [2];
			// A null type is passed to Java as a null reference (IntPtr.Zero) rather than
			// throwing.
			__args [0] = new JValue (type == null ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
			__args [1] = new JValue (native_data);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onMetaData_Lio_agora_mediaplayer_Constants_MediaPlayerMetadataType_arrayB, __args);
			// The copy-back and the release of the local array reference run only when data is
			// non-null.
			if (data != null) {
				JNIEnv.CopyArray (native_data, data);
				JNIEnv.DeleteLocalRef (native_data);
			}
		}

		static Delegate? cb_onPlayBufferUpdated_J;
#pragma warning disable 0169
		static Delegate GetOnPlayBufferUpdated_JHandler ()
		{
			if (cb_onPlayBufferUpdated_J == null)
				cb_onPlayBufferUpdated_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_OnPlayBufferUpdated_J);
			return cb_onPlayBufferUpdated_J;
		}

		/// <summary>
		/// A Java long (J) arrives as a C# long and is forwarded as is.
		/// </summary>
		static void n_OnPlayBufferUpdated_J (IntPtr jnienv, IntPtr native__this, long playCachedBuffer)
		{
			global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.MediaPlayer.IMediaPlayerObserver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.OnPlayBufferUpdated (playCachedBuffer);
		}
#pragma warning restore 0169

		IntPtr id_onPlayBufferUpdated_J;
		/// <summary>
		/// Passes the 64-bit value as the single argument of the "(J)V" signature.
		/// </summary>
		public unsafe void OnPlayBufferUpdated (long playCachedBuffer)
		{
			if (id_onPlayBufferUpdated_J == IntPtr.Zero)
				id_onPlayBufferUpdated_J = JNIEnv.GetMethodID (class_ref, "onPlayBufferUpdated", "(J)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (playCachedBuffer);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onPlayBufferUpdated_J, __args);
		}

		static Delegate? cb_onPlayerEvent_Lio_agora_mediaplayer_Constants_MediaPlayerEvent_JLjava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnPlayerEvent_Lio_agora_mediaplayer_Constants_MediaPlayerEvent_JLjava_lang_String_Handler ()
		{
			if (cb_onPlayerEvent_Lio_agora_mediaplayer_Constants_MediaPlayerEvent_JLjava_lang_String_ == null)
				cb_onPlayerEvent_Lio_agora_mediaplayer_Constants_MediaPlayerEvent_JLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLJL_V) n_OnPlayerEvent_Lio_agora_mediaplayer_Constants_MediaPlayerEvent_JLjava_lang_String_);
			return cb_onPlayerEvent_Lio_agora_mediaplayer_Constants_MediaPlayerEvent_JLjava_lang_String_;
		}

		/// <summary>
		/// Converts three arguments in signature order: the event object to its managed peer,
		/// elapsedTime unchanged, and the Java string to a managed string.
		/// </summary>
		static void n_OnPlayerEvent_Lio_agora_mediaplayer_Constants_MediaPlayerEvent_JLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_eventCode, long elapsedTime, IntPtr native_message)
		{
			global::JalraLia.Xamarin.Android.MediaPlayer.IMediaPlayerObserver __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.MediaPlayer.IMediaPlayerObserver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::JalraLia.Xamarin.Android.MediaPlayer.Constants.MediaPlayerEvent? eventCode = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.MediaPlayer.Constants.MediaPlayerEvent> (native_eventCode, JniHandleOwnership.DoNotTransfer);
			// A null Java string yields null here. The ! that follows only silences the nullable
			// warning and performs no check.
			string? message = JNIEnv.GetString (native_message, JniHandleOwnership.DoNotTransfer);
			__this.OnPlayerEvent (eventCode!, elapsedTime, message!);
		}
#pragma warning restore 0169

		IntPtr id_onPlayerEvent_Lio_agora_mediaplayer_Constants_MediaPlayerEvent_JLjava_lang_String_;
		/// <summary>
		/// The message becomes a new local Java string for the duration of the call. The JValue
		/// order (event, long, string) must match the "(…;JLjava/lang/String;)V" signature exactly.
		/// </summary>
		public unsafe void OnPlayerEvent (global::JalraLia.Xamarin.Android.MediaPlayer.Constants.MediaPlayerEvent eventCode, long elapsedTime, string message)
		{
			if (id_onPlayerEvent_Lio_agora_mediaplayer_Constants_MediaPlayerEvent_JLjava_lang_String_ == IntPtr.Zero)
				id_onPlayerEvent_Lio_agora_mediaplayer_Constants_MediaPlayerEvent_JLjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onPlayerEvent", "(Lio/agora/mediaplayer/Constants$MediaPlayerEvent;JLjava/lang/String;)V");
			IntPtr native_message = JNIEnv.NewString (message);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (eventCode == null ? IntPtr.Zero : ((global::Java.Lang.Object) eventCode).Handle);
			__args [1] = new JValue (elapsedTime);
			__args [2] = new JValue (native_message);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onPlayerEvent_Lio_agora_mediaplayer_Constants_MediaPlayerEvent_JLjava_lang_String_, __args);
			// The local string reference is deleted only after CallVoidMethod returns, because
			// Java may still read it during the call. Deleting it keeps local references from
			// piling up across repeated calls.
			JNIEnv.DeleteLocalRef (native_message);
		}

		static Delegate? cb_onPlayerInfoUpdated_Lio_agora_mediaplayer_data_PlayerUpdatedInfo_;
#pragma warning disable 0169
		static Delegate GetOnPlayerInfoUpdated_Lio_agora_mediaplayer_data_PlayerUpdatedInfo_Handler ()
		{
			if (cb_onPlayerInfoUpdated_Lio_agora_mediaplayer_data_PlayerUpdatedInfo_ == null)
				cb_onPlayerInfoUpdated_Lio_agora_mediaplayer_data_PlayerUpdatedInfo_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnPlayerInfoUpdated_Lio_agora_mediaplayer_data_PlayerUpdatedInfo_);
			return cb_onPlayerInfoUpdated_Lio_agora_mediaplayer_data_PlayerUpdatedInfo_;
		}

		/// <summary>
		/// Resolves the info object to its managed peer. A null Java reference yields null, which
		/// is passed on as is.
		/// </summary>
		static void n_OnPlayerInfoUpdated_Lio_agora_mediaplayer_data_PlayerUpdatedInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_info)
		{
			global::JalraLia.Xamarin.Android.MediaPlayer.IMediaPlayerObserver __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.MediaPlayer.IMediaPlayerObserver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::JalraLia.Xamarin.Android.MediaPlayer.Data.PlayerUpdatedInfo? info = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.MediaPlayer.Data.PlayerUpdatedInfo> (native_info, JniHandleOwnership.DoNotTransfer);
			__this.OnPlayerInfoUpdated (info!);
		}
#pragma warning restore 0169

		IntPtr id_onPlayerInfoUpdated_Lio_agora_mediaplayer_data_PlayerUpdatedInfo_;
		/// <summary>
		/// Passes the info handle, or a null reference when info is null, as the single object
		/// argument.
		/// </summary>
		public unsafe void OnPlayerInfoUpdated (global::JalraLia.Xamarin.Android.MediaPlayer.Data.PlayerUpdatedInfo info)
		{
			if (id_onPlayerInfoUpdated_Lio_agora_mediaplayer_data_PlayerUpdatedInfo_ == IntPtr.Zero)
				id_onPlayerInfoUpdated_Lio_agora_mediaplayer_data_PlayerUpdatedInfo_ = JNIEnv.GetMethodID (class_ref, "onPlayerInfoUpdated", "(Lio/agora/mediaplayer/data/PlayerUpdatedInfo;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (info == null ? IntPtr.Zero : ((global::Java.Lang.Object) info).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onPlayerInfoUpdated_Lio_agora_mediaplayer_data_PlayerUpdatedInfo_, __args);
		}

		static Delegate? cb_onPlayerSrcInfoChanged_Lio_agora_mediaplayer_data_SrcInfo_Lio_agora_mediaplayer_data_SrcInfo_;
#pragma warning disable 0169
		static Delegate GetOnPlayerSrcInfoChanged_Lio_agora_mediaplayer_data_SrcInfo_Lio_agora_mediaplayer_data_SrcInfo_Handler ()
		{
			if (cb_onPlayerSrcInfoChanged_Lio_agora_mediaplayer_data_SrcInfo_Lio_agora_mediaplayer_data_SrcInfo_ == null)
				cb_onPlayerSrcInfoChanged_Lio_agora_mediaplayer_data_SrcInfo_Lio_agora_mediaplayer_data_SrcInfo_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnPlayerSrcInfoChanged_Lio_agora_mediaplayer_data_SrcInfo_Lio_agora_mediaplayer_data_SrcInfo_);
			return cb_onPlayerSrcInfoChanged_Lio_agora_mediaplayer_data_SrcInfo_Lio_agora_mediaplayer_data_SrcInfo_;
		}

		/// <summary>
		/// from and to are converted separately and forwarded in that order. Swapping them would
		/// reverse the reported change.
		/// </summary>
		static void n_OnPlayerSrcInfoChanged_Lio_agora_mediaplayer_data_SrcInfo_Lio_agora_mediaplayer_data_SrcInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_from, IntPtr native_to)
		{
			global::JalraLia.Xamarin.Android.MediaPlayer.IMediaPlayerObserver __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.MediaPlayer.IMediaPlayerObserver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::JalraLia.Xamarin.Android.MediaPlayer.Data.SrcInfo? from = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.MediaPlayer.Data.SrcInfo> (native_from, JniHandleOwnership.DoNotTransfer);
			global::JalraLia.Xamarin.Android.MediaPlayer.Data.SrcInfo? to = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.MediaPlayer.Data.SrcInfo> (native_to, JniHandleOwnership.DoNotTransfer);
			__this.OnPlayerSrcInfoChanged (from!, to!);
		}
#pragma warning restore 0169

		IntPtr id_onPlayerSrcInfoChanged_Lio_agora_mediaplayer_data_SrcInfo_Lio_agora_mediaplayer_data_SrcInfo_;
		/// <summary>
		/// from goes in slot 0 and to in slot 1, matching the two SrcInfo parameters of the
		/// signature. Either one may be null.
		/// </summary>
		public unsafe void OnPlayerSrcInfoChanged (global::JalraLia.Xamarin.Android.MediaPlayer.Data.SrcInfo from, global::JalraLia.Xamarin.Android.MediaPlayer.Data.SrcInfo to)
		{
			if (id_onPlayerSrcInfoChanged_Lio_agora_mediaplayer_data_SrcInfo_Lio_agora_mediaplayer_data_SrcInfo_ == IntPtr.Zero)
				id_onPlayerSrcInfoChanged_Lio_agora_mediaplayer_data_SrcInfo_Lio_agora_mediaplayer_data_SrcInfo_ = JNIEnv.GetMethodID (class_ref, "onPlayerSrcInfoChanged", "(Lio/agora/mediaplayer/data/SrcInfo;Lio/agora/mediaplayer/data/SrcInfo;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (from == null ? IntPtr.Zero : ((global::Java.Lang.Object) from).Handle);
			__args [1] = new JValue (to == null ? IntPtr.Zero : ((global::Java.Lang.Object) to).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onPlayerSrcInfoChanged_Lio_agora_mediaplayer_data_SrcInfo_Lio_agora_mediaplayer_data_SrcInfo_, __args);
		}

		static Delegate? cb_onPlayerStateChanged_Lio_agora_mediaplayer_Constants_MediaPlayerState_Lio_agora_mediaplayer_Constants_MediaPlayerError_;
#pragma warning disable 0169
		static Delegate GetOnPlayerStateChanged_Lio_agora_mediaplayer_Constants_MediaPlayerState_Lio_agora_mediaplayer_Constants_MediaPlayerError_Handler ()
		{
			if (cb_onPlayerStateChanged_Lio_agora_mediaplayer_Constants_MediaPlayerState_Lio_agora_mediaplayer_Constants_MediaPlayerError_ == null)
				cb_onPlayerStateChanged_Lio_agora_mediaplayer_Constants_MediaPlayerState_Lio_agora_mediaplayer_Constants_MediaPlayerError_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnPlayerStateChanged_Lio_agora_mediaplayer_Constants_MediaPlayerState_Lio_agora_mediaplayer_Constants_MediaPlayerError_);
			return cb_onPlayerStateChanged_Lio_agora_mediaplayer_Constants_MediaPlayerState_Lio_agora_mediaplayer_Constants_MediaPlayerError_;
		}

		/// <summary>
		/// Converts the state and error handles to their managed peers. Either can come back null
		/// if Java passed null.
		/// </summary>
		static void n_OnPlayerStateChanged_Lio_agora_mediaplayer_Constants_MediaPlayerState_Lio_agora_mediaplayer_Constants_MediaPlayerError_ (IntPtr jnienv, IntPtr native__this, IntPtr native_state, IntPtr native_error)
		{
			global::JalraLia.Xamarin.Android.MediaPlayer.IMediaPlayerObserver __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.MediaPlayer.IMediaPlayerObserver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::JalraLia.Xamarin.Android.MediaPlayer.Constants.MediaPlayerState? state = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.MediaPlayer.Constants.MediaPlayerState> (native_state, JniHandleOwnership.DoNotTransfer);
			global::JalraLia.Xamarin.Android.MediaPlayer.Constants.MediaPlayerError? error = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.MediaPlayer.Constants.MediaPlayerError> (native_error, JniHandleOwnership.DoNotTransfer);
			__this.OnPlayerStateChanged (state!, error!);
		}
#pragma warning restore 0169

		IntPtr id_onPlayerStateChanged_Lio_agora_mediaplayer_Constants_MediaPlayerState_Lio_agora_mediaplayer_Constants_MediaPlayerError_;
		/// <summary>
		/// state fills slot 0 and error fills slot 1, each sent as a null reference when it is
		/// null.
		/// </summary>
		public unsafe void OnPlayerStateChanged (global::JalraLia.Xamarin.Android.MediaPlayer.Constants.MediaPlayerState state, global::JalraLia.Xamarin.Android.MediaPlayer.Constants.MediaPlayerError error)
		{
			if (id_onPlayerStateChanged_Lio_agora_mediaplayer_Constants_MediaPlayerState_Lio_agora_mediaplayer_Constants_MediaPlayerError_ == IntPtr.Zero)
				id_onPlayerStateChanged_Lio_agora_mediaplayer_Constants_MediaPlayerState_Lio_agora_mediaplayer_Constants_MediaPlayerError_ = JNIEnv.GetMethodID (class_ref, "onPlayerStateChanged", "(Lio/agora/mediaplayer/Constants$MediaPlayerState;Lio/agora/mediaplayer/Constants$MediaPlayerError;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (state == null ? IntPtr.Zero : ((global::Java.Lang.Object) state).Handle);
			__args [1] = new JValue (error == null ? IntPtr.Zero : ((global::Java.Lang.Object) error).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onPlayerStateChanged_Lio_agora_mediaplayer_Constants_MediaPlayerState_Lio_agora_mediaplayer_Constants_MediaPlayerError_, __args);
		}

		static Delegate? cb_onPositionChanged_J;
#pragma warning disable 0169
		static Delegate GetOnPositionChanged_JHandler ()
		{
			if (cb_onPositionChanged_J == null)
				cb_onPositionChanged_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_OnPositionChanged_J);
			return cb_onPositionChanged_J;
		}

		/// <summary>
		/// The position arrives as a Java long and is forwarded unchanged.
		/// </summary>
		static void n_OnPositionChanged_J (IntPtr jnienv, IntPtr native__this, long position_ms)
		{
			global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.MediaPlayer.IMediaPlayerObserver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.OnPositionChanged (position_ms);
		}
#pragma warning restore 0169

		IntPtr id_onPositionChanged_J;
		/// <summary>
		/// Sends position_ms as the single long argument of "(J)V".
		/// </summary>
		public unsafe void OnPositionChanged (long position_ms)
		{
			if (id_onPositionChanged_J == IntPtr.Zero)
				id_onPositionChanged_J = JNIEnv.GetMethodID (class_ref, "onPositionChanged", "(J)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (position_ms);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onPositionChanged_J, __args);
		}

		static Delegate? cb_onPreloadEvent_Ljava_lang_String_Lio_agora_mediaplayer_Constants_MediaPlayerPreloadEvent_;
#pragma warning disable 0169
		static Delegate GetOnPreloadEvent_Ljava_lang_String_Lio_agora_mediaplayer_Constants_MediaPlayerPreloadEvent_Handler ()
		{
			if (cb_onPreloadEvent_Ljava_lang_String_Lio_agora_mediaplayer_Constants_MediaPlayerPreloadEvent_ == null)
				cb_onPreloadEvent_Ljava_lang_String_Lio_agora_mediaplayer_Constants_MediaPlayerPreloadEvent_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnPreloadEvent_Ljava_lang_String_Lio_agora_mediaplayer_Constants_MediaPlayerPreloadEvent_);
			return cb_onPreloadEvent_Ljava_lang_String_Lio_agora_mediaplayer_Constants_MediaPlayerPreloadEvent_;
		}

		/// <summary>
		/// Unlike the other two-argument callbacks, the string comes first here: src is converted
		/// to a managed string and e to its managed peer.
		/// </summary>
		static void n_OnPreloadEvent_Ljava_lang_String_Lio_agora_mediaplayer_Constants_MediaPlayerPreloadEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_src, IntPtr native_e)
		{
			global::JalraLia.Xamarin.Android.MediaPlayer.IMediaPlayerObserver __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.MediaPlayer.IMediaPlayerObserver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? src = JNIEnv.GetString (native_src, JniHandleOwnership.DoNotTransfer);
			global::JalraLia.Xamarin.Android.MediaPlayer.Constants.MediaPlayerPreloadEvent? e = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.MediaPlayer.Constants.MediaPlayerPreloadEvent> (native_e, JniHandleOwnership.DoNotTransfer);
			__this.OnPreloadEvent (src!, e!);
		}
#pragma warning restore 0169

		IntPtr id_onPreloadEvent_Ljava_lang_String_Lio_agora_mediaplayer_Constants_MediaPlayerPreloadEvent_;
		/// <summary>
		/// src becomes a local Java string placed in slot 0, ahead of the event in slot 1, as the
		/// signature requires. The string reference is deleted after the call returns.
		/// </summary>
		public unsafe void OnPreloadEvent (string src, global::JalraLia.Xamarin.Android.MediaPlayer.Constants.MediaPlayerPreloadEvent e)
		{
			if (id_onPreloadEvent_Ljava_lang_String_Lio_agora_mediaplayer_Constants_MediaPlayerPreloadEvent_ == IntPtr.Zero)
				id_onPreloadEvent_Ljava_lang_String_Lio_agora_mediaplayer_Constants_MediaPlayerPreloadEvent_ = JNIEnv.GetMethodID (class_ref, "onPreloadEvent", "(Ljava/lang/String;Lio/agora/mediaplayer/Constants$MediaPlayerPreloadEvent;)V");
			IntPtr native_src = JNIEnv.NewString (src);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_src);
			__args [1] = new JValue (e == null ? IntPtr.Zero : ((global::Java.Lang.Object) e).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onPreloadEvent_Ljava_lang_String_Lio_agora_mediaplayer_Constants_MediaPlayerPreloadEvent_, __args);
			JNIEnv.DeleteLocalRef (native_src);
		}

		/// <summary>
		/// Shared member table keyed by the interface's JNI name and this invoker type.
		/// java_class_ref, JniPeerMembers and ThresholdType all read from it, so every instance
		/// uses the same type metadata.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/agora/mediaplayer/IMediaPlayerObserver", typeof (IMediaPlayerObserverInvoker));
	}

}
