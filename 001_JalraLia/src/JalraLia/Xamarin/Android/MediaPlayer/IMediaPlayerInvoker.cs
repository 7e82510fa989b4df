/*
 * Wraps a Java media player object reached through JNI so managed code can call it through
 * IMediaPlayer. It also supplies static JNI-shaped entry points that route calls from the Java
 * side back into a managed IMediaPlayer. The constructor checks the handle against the bound Java
 * interface and keeps a global reference to the object's concrete class. Method IDs are resolved
 * against that class on first use and cached per instance. Each Java method gets a static callback
 * delegate cache, a static n_ forwarder, and a public member that packs JValue arguments, calls
 * through JNIEnv and converts the result.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace JalraLia.Xamarin.Android.MediaPlayer {

	/// <summary>
	/// Maps this managed type to the Java interface named in the attribute; DoNotGenerateAcw means
	/// no Java callable wrapper class is emitted for it, so it can only wrap Java objects that
	/// already exist.
	/// </summary>
	[global::Android.Runtime.Register ("io/agora/mediaplayer/IMediaPlayer", DoNotGenerateAcw=true)]
	internal class IMediaPlayerInvoker : global::Java.Lang.Object, IMediaPlayer {

		/// <summary>
		/// Caches the JNI type information for the bound Java interface; it is shared by every
		/// instance and feeds java_class_ref, JniPeerMembers and ThresholdType.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/agora/mediaplayer/IMediaPlayer", typeof (IMediaPlayerInvoker));

		/// <summary>
		/// Handle of the interface's own class reference, not of any implementing class; Validate
		/// uses it for the instance-of check before class_ref exists.
		/// </summary>
		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the shared peer-member cache to the base Java.Lang.Object machinery so it resolves
		/// members against the bound interface type.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the concrete runtime class held in class_ref rather than the interface class, so
		/// the base type works with the class the wrapped object really has.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Reports the managed type recorded in _members as the threshold type, pairing with
		/// ThresholdClass for the base object's dispatch decisions.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's concrete Java class, set in the constructor and
		/// released in Dispose; every GetMethodID call in this class looks up against it, so it
		/// must be non-zero before any member is used.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Wraps a raw JNI handle as IMediaPlayer through the base GetObject lookup; transfer
		/// decides whether the wrapper takes over the handle or leaves it with the caller.
		/// </summary>
		public static new IMediaPlayer GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IMediaPlayer> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the constructor's base-initializer argument, so a handle of the wrong Java
		/// type is rejected before the base class takes ownership of it.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			// The message uses the runtime class name of the handle and the dotted Java name of
			// the interface, so a failed cast shows both sides.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "io.agora.mediaplayer.IMediaPlayer"));
			return handle;
		}

		/// <summary>
		/// Releases the per-instance class reference, then lets the base class release the object
		/// handle itself.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			// The zero check makes a second Dispose skip DeleteGlobalRef, so the same global
			// reference is never deleted twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			// Zeroing after deletion leaves class_ref in the not-held state, which is what the
			// check above tests on any repeated call.
			this.class_ref = IntPtr.Zero;
			// Base disposal runs last, so class_ref is already gone by the time the object handle
			// is released.
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate runs first through the base initializer, so by the time this body runs Handle
		/// refers to an object known to implement the interface.
		/// </summary>
		public IMediaPlayerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns the object's concrete class, which may be any implementation
			// of the interface, as a local reference valid only in the current JNI frame.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			// Promoting to a global reference lets class_ref outlive this call; the method IDs
			// cached later stay tied to this class for the object's lifetime.
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			// The local reference is no longer needed once the global copy exists; deleting it
			// keeps the JNI local reference table from filling.
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Static cache for the Java-to-managed callback delegate; it is created once and kept for
		/// the process lifetime, so a delegate handed to native code stays reachable.
		/// </summary>
		static Delegate cb_getAgoraCDNLineCount;
		/// <summary>
		/// Per-instance cache of the JNI method ID; IntPtr.Zero means not looked up yet. Because
		/// IDs come from class_ref, each wrapper instance resolves its own.
		/// </summary>
		IntPtr id_getAgoraCDNLineCount;

		/// <summary>
		/// Creates the delegate on first request and returns the same one afterwards;
		/// JNINativeWrapper.CreateDelegate wraps n_GetAgoraCDNLineCount so it can be handed to JNI
		/// as a callback.
		/// </summary>
		static Delegate GetGetAgoraCDNLineCountHandler ()
		{
			if (cb_getAgoraCDNLineCount == null)
				cb_getAgoraCDNLineCount = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_I (n_GetAgoraCDNLineCount));
			return cb_getAgoraCDNLineCount;
		}

		/// <summary>
		/// JNI-shaped entry point taking the environment pointer and the Java object handle; it
		/// finds the managed peer and forwards to its property, returning the int straight to the
		/// caller.
		/// </summary>
		static int n_GetAgoraCDNLineCount (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves the incoming handle owned by the JNI caller; the wrapper must
			// not delete a reference it was only lent.
			var __this = global::Java.Lang.Object.GetObject<IMediaPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.AgoraCDNLineCount;
		}

		/// <summary>
		/// Read-only int property backed by a Java getter with descriptor "()I", meaning no
		/// arguments and an int result.
		/// </summary>
		public unsafe int AgoraCDNLineCount {
			get {
				// The first read performs the lookup and later reads reuse the cached ID; if the
				// concrete class has no such method, GetMethodID fails here rather than at
				// construction.
				if (id_getAgoraCDNLineCount == IntPtr.Zero)
					id_getAgoraCDNLineCount = JNIEnv.GetMethodID (class_ref, "getAgoraCDNLineCount", "()I");
				// Calls the Java method on the wrapped object with no arguments; the int comes
				// back unchanged, with no range check or mapping in managed code.
				return JNIEnv.CallIntMethod (Handle, id_getAgoraCDNLineCount);
			}
		}

		/// <summary>
		/// Delegate cache for the current-index callback, following the same create-once pattern as
		/// the line-count callback above.
		/// </summary>
		static Delegate cb_getCurrentAgoraCDNIndex;
		IntPtr id_getCurrentAgoraCDNIndex;

		/// <summary>
		/// Returns the single wrapped delegate for n_GetCurrentAgoraCDNIndex, creating it on first
		/// call.
		/// </summary>
		static Delegate GetGetCurrentAgoraCDNIndexHandler ()
		{
			if (cb_getCurrentAgoraCDNIndex == null)
				cb_getCurrentAgoraCDNIndex = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_I (n_GetCurrentAgoraCDNIndex));
			return cb_getCurrentAgoraCDNIndex;
		}

		/// <summary>
		/// Forwards a Java-side call to the managed peer's current-index property; the int result
		/// passes through untouched.
		/// </summary>
		static int n_GetCurrentAgoraCDNIndex (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IMediaPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CurrentAgoraCDNIndex;
		}

		/// <summary>
		/// Int getter over the Java method with descriptor "()I"; nothing is cached apart from the
		/// method ID, so each read makes a fresh JNI call.
		/// </summary>
		public unsafe int CurrentAgoraCDNIndex {
			get {
				if (id_getCurrentAgoraCDNIndex == IntPtr.Zero)
					id_getCurrentAgoraCDNIndex = JNIEnv.GetMethodID (class_ref, "getCurrentAgoraCDNIndex", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getCurrentAgoraCDNIndex);
			}
		}

		/// <summary>
		/// Delegate cache for the duration callback; it uses a marshal delegate whose return is a
		/// Java long rather than an int.
		/// </summary>
		static Delegate cb_getDuration;
		IntPtr id_getDuration;

		/// <summary>
		/// Lazily wraps n_GetDuration and hands back the cached delegate on later calls.
		/// </summary>
		static Delegate GetGetDurationHandler ()
		{
			if (cb_getDuration == null)
				cb_getDuration = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_J (n_GetDuration));
			return cb_getDuration;
		}

		/// <summary>
		/// Returns the managed peer's Duration as a C# long, which matches the 64-bit Java long
		/// expected by the "()J" descriptor.
		/// </summary>
		static long n_GetDuration (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IMediaPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Duration;
		}

		/// <summary>
		/// The "()J" descriptor means the Java getter returns a long, so CallLongMethod is used;
		/// calling an int variant against this ID would not match the signature.
		/// </summary>
		public unsafe long Duration {
			get {
				if (id_getDuration == IntPtr.Zero)
					id_getDuration = JNIEnv.GetMethodID (class_ref, "getDuration", "()J");
				// The 64-bit value is returned as-is; no unit conversion is applied on the managed
				// side.
				return JNIEnv.CallLongMethod (Handle, id_getDuration);
			}
		}

		/// <summary>
		/// Delegate cache for the player-ID callback, using an int-returning marshal delegate like
		/// the other "()I" getters.
		/// </summary>
		static Delegate cb_getMediaPlayerId;
		IntPtr id_getMediaPlayerId;

		/// <summary>
		/// Wraps n_GetMediaPlayerId once and returns that instance thereafter.
		/// </summary>
		static Delegate GetGetMediaPlayerIdHandler ()
		{
			if (cb_getMediaPlayerId == null)
				cb_getMediaPlayerId = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_I (n_GetMediaPlayerId));
			return cb_getMediaPlayerId;
		}

		/// <summary>
		/// Looks up the managed IMediaPlayer behind the Java handle and returns its MediaPlayerId.
		/// </summary>
		static int n_GetMediaPlayerId (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IMediaPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MediaPlayerId;
		}

		/// <summary>
		/// Int getter mapped to the Java "()I" method; the ID is re-read through JNI on every
		/// access.
		/// </summary>
		public unsafe int MediaPlayerId {
			get {
				if (id_getMediaPlayerId == IntPtr.Zero)
					id_getMediaPlayerId = JNIEnv.GetMethodID (class_ref, "getMediaPlayerId", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getMediaPlayerId);
			}
		}

		/// <summary>
		/// Delegate cache for the mute-state callback; its marshal delegate returns a Java boolean.
		/// </summary>
		static Delegate cb_getMute;
		IntPtr id_getMute;

		/// <summary>
		/// Creates the boolean-returning delegate on first use and reuses it afterwards.
		/// </summary>
		static Delegate GetGetMuteHandler ()
		{
			if (cb_getMute == null)
				cb_getMute = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_Z (n_GetMute));
			return cb_getMute;
		}

		/// <summary>
		/// Forwards to the managed peer's Mute property; the bool is passed back to JNI as a Java
		/// boolean.
		/// </summary>
		static bool n_GetMute (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IMediaPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Mute;
		}

		/// <summary>
		/// Read-only flag backed by the Java "()Z" getter, where Z is the JNI code for boolean.
		/// Setting mute goes through InvokeMute, not this property.
		/// </summary>
		public unsafe bool Mute {
			get {
				if (id_getMute == IntPtr.Zero)
					id_getMute = JNIEnv.GetMethodID (class_ref, "getMute", "()Z");
				// CallBooleanMethod matches the Z return type in the cached method ID.
				return JNIEnv.CallBooleanMethod (Handle, id_getMute);
			}
		}

		/// <summary>
		/// Delegate cache for the play-position callback, long-returning like the duration
		/// callback.
		/// </summary>
		static Delegate cb_getPlayPosition;
		IntPtr id_getPlayPosition;

		/// <summary>
		/// Wraps n_GetPlayPosition on first request only.
		/// </summary>
		static Delegate GetGetPlayPositionHandler ()
		{
			if (cb_getPlayPosition == null)
				cb_getPlayPosition = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_J (n_GetPlayPosition));
			return cb_getPlayPosition;
		}

		/// <summary>
		/// Returns the managed peer's 64-bit PlayPosition to the JNI caller.
		/// </summary>
		static long n_GetPlayPosition (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IMediaPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PlayPosition;
		}

		/// <summary>
		/// Long getter over the Java "()J" method, read fresh through JNI on each access.
		/// </summary>
		public unsafe long PlayPosition {
			get {
				if (id_getPlayPosition == IntPtr.Zero)
					id_getPlayPosition = JNIEnv.GetMethodID (class_ref, "getPlayPosition", "()J");
				return JNIEnv.CallLongMethod (Handle, id_getPlayPosition);
			}
		}

		/// <summary>
		/// Delegate cache for the source-string callback; its marshal delegate returns an object
		/// reference because a Java String is an object.
		/// </summary>
		static Delegate cb_getPlaySrc;
		IntPtr id_getPlaySrc;

		/// <summary>
		/// Wraps n_GetPlaySrc on first request and returns the cached delegate.
		/// </summary>
		static Delegate GetGetPlaySrcHandler ()
		{
			if (cb_getPlaySrc == null)
				cb_getPlaySrc = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetPlaySrc));
			return cb_getPlaySrc;
		}

		/// <summary>
		/// Converts the managed string into a new Java string and returns its local reference, so
		/// the JNI caller receives a Java object rather than a managed string.
		/// </summary>
		static IntPtr n_GetPlaySrc (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IMediaPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.PlaySrc);
		}

		/// <summary>
		/// Nullable because the Java getter returns an object reference, which may be null.
		/// </summary>
		public unsafe string? PlaySrc {
			get {
				if (id_getPlaySrc == IntPtr.Zero)
					id_getPlaySrc = JNIEnv.GetMethodID (class_ref, "getPlaySrc", "()Ljava/lang/String;");
				// TransferLocalRef gives the returned local reference to GetString, which reads
				// the characters and releases it, so repeated reads do not pile up local
				// references.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getPlaySrc), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for the playout-volume callback with an int-returning marshal delegate.
		/// </summary>
		static Delegate cb_getPlayoutVolume;
		IntPtr id_getPlayoutVolume;

		/// <summary>
		/// Creates the playout-volume delegate once and hands out the same instance.
		/// </summary>
		static Delegate GetGetPlayoutVolumeHandler ()
		{
			if (cb_getPlayoutVolume == null)
				cb_getPlayoutVolume = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_I (n_GetPlayoutVolume));
			return cb_getPlayoutVolume;
		}

		/// <summary>
		/// Returns the managed peer's PlayoutVolume unchanged.
		/// </summary>
		static int n_GetPlayoutVolume (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IMediaPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PlayoutVolume;
		}

		/// <summary>
		/// Int getter mapped to "()I"; the matching setter-like call is AdjustPlayoutVolume, which
		/// returns its own int result.
		/// </summary>
		public unsafe int PlayoutVolume {
			get {
				if (id_getPlayoutVolume == IntPtr.Zero)
					id_getPlayoutVolume = JNIEnv.GetMethodID (class_ref, "getPlayoutVolume", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getPlayoutVolume);
			}
		}

		/// <summary>
		/// Delegate cache for the publish-signal-volume callback.
		/// </summary>
		static Delegate cb_getPublishSignalVolume;
		IntPtr id_getPublishSignalVolume;

		/// <summary>
		/// Wraps n_GetPublishSignalVolume lazily.
		/// </summary>
		static Delegate GetGetPublishSignalVolumeHandler ()
		{
			if (cb_getPublishSignalVolume == null)
				cb_getPublishSignalVolume = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_I (n_GetPublishSignalVolume));
			return cb_getPublishSignalVolume;
		}

		/// <summary>
		/// Forwards to the managed peer's PublishSignalVolume and returns its int.
		/// </summary>
		static int n_GetPublishSignalVolume (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IMediaPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PublishSignalVolume;
		}

		/// <summary>
		/// Int getter over the Java "()I" method, re-read through JNI on every access.
		/// </summary>
		public unsafe int PublishSignalVolume {
			get {
				if (id_getPublishSignalVolume == IntPtr.Zero)
					id_getPublishSignalVolume = JNIEnv.GetMethodID (class_ref, "getPublishSignalVolume", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getPublishSignalVolume);
			}
		}

		/// <summary>
		/// Delegate cache for the state callback; the object-returning marshal delegate carries a
		/// Java reference back.
		/// </summary>
		static Delegate cb_getState;
		IntPtr id_getState;

		/// <summary>
		/// Wraps n_GetState once and returns the cached delegate afterwards.
		/// </summary>
		static Delegate GetGetStateHandler ()
		{
			if (cb_getState == null)
				cb_getState = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetState));
			return cb_getState;
		}

		/// <summary>
		/// ToLocalJniHandle turns the managed state wrapper into a local JNI reference owned by the
		/// caller.
		/// </summary>
		static IntPtr n_GetState (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IMediaPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.State);
		}

		/// <summary>
		/// The descriptor names a nested Java class (the dollar sign marks nesting), so the result
		/// is a wrapped Java object, not a C# enum; the property is nullable.
		/// </summary>
		public unsafe global::JalraLia.Xamarin.Android.MediaPlayer.Constants.MediaPlayerState ?State {
			get {
				if (id_getState == IntPtr.Zero)
					id_getState = JNIEnv.GetMethodID (class_ref, "getState", "()Lio/agora/mediaplayer/Constants$MediaPlayerState;");
				// The local reference from CallObjectMethod is handed over to GetObject, which
				// builds or reuses the managed wrapper and takes care of releasing the reference.
				return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.MediaPlayer.Constants.MediaPlayerState> (JNIEnv.CallObjectMethod  (Handle, id_getState), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for the stream-count callback.
		/// </summary>
		static Delegate cb_getStreamCount;
		IntPtr id_getStreamCount;

		/// <summary>
		/// Creates the stream-count delegate on first call only.
		/// </summary>
		static Delegate GetGetStreamCountHandler ()
		{
			if (cb_getStreamCount == null)
				cb_getStreamCount = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_I (n_GetStreamCount));
			return cb_getStreamCount;
		}

		/// <summary>
		/// Returns the managed peer's StreamCount to the JNI caller.
		/// </summary>
		static int n_GetStreamCount (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IMediaPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.StreamCount;
		}

		/// <summary>
		/// Int getter over "()I". Combined with GetStreamInfo below, valid indices are whatever the
		/// Java side accepts; nothing here checks a range.
		/// </summary>
		public unsafe int StreamCount {
			get {
				if (id_getStreamCount == IntPtr.Zero)
					id_getStreamCount = JNIEnv.GetMethodID (class_ref, "getStreamCount", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getStreamCount);
			}
		}

		/// <summary>
		/// Delegate cache for the callback taking one int and returning an int, matching the "(I)I"
		/// descriptor.
		/// </summary>
		static Delegate cb_adjustPlayoutVolume_I;
		IntPtr id_adjustPlayoutVolume_I;

		/// <summary>
		/// Wraps n_AdjustPlayoutVolume_I on first request.
		/// </summary>
		static Delegate GetAdjustPlayoutVolume_IHandler ()
		{
			if (cb_adjustPlayoutVolume_I == null)
				cb_adjustPlayoutVolume_I = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPI_I (n_AdjustPlayoutVolume_I));
			return cb_adjustPlayoutVolume_I;
		}

		/// <summary>
		/// Receives the volume as a plain int from JNI and forwards it to the managed peer,
		/// returning its int result.
		/// </summary>
		static int n_AdjustPlayoutVolume_I (IntPtr jnienv, IntPtr native__this, int volume)
		{
			var __this = global::Java.Lang.Object.GetObject<IMediaPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.AdjustPlayoutVolume (volume);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.mediaplayer']/interface[@name='IMediaPlayer']/method[@name='adjustPlayoutVolume' and count(parameter)=1 and parameter[1][@type='int']]"
		public unsafe int AdjustPlayoutVolume (int volume)
		{
			// The _I suffix on the ID field keeps it apart from any other overload of the same
			// Java name; JNI picks overloads by full descriptor, here "(I)I".
			if (id_adjustPlayoutVolume_I == IntPtr.Zero)
				id_adjustPlayoutVolume_I = JNIEnv.GetMethodID (class_ref, "adjustPlayoutVolume", "(I)I");
			// Arguments go into a stack-allocated JValue block sized to the parameter count. It is
			// released on return, so nothing needs freeing after the call.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (volume);
			// The volume is passed without clamping; whatever range the Java method enforces
			// applies, and its int result is returned unchanged.
			return JNIEnv.CallIntMethod (Handle, id_adjustPlayoutVolume_I, __args);
		}

		/// <summary>
		/// Delegate cache for the publish-signal-volume adjuster callback, an "(I)I" callback like
		/// the playout one.
		/// </summary>
		static Delegate cb_adjustPublishSignalVolume_I;
		IntPtr id_adjustPublishSignalVolume_I;

		/// <summary>
		/// Wraps n_AdjustPublishSignalVolume_I lazily.
		/// </summary>
		static Delegate GetAdjustPublishSignalVolume_IHandler ()
		{
			if (cb_adjustPublishSignalVolume_I == null)
				cb_adjustPublishSignalVolume_I = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPI_I (n_AdjustPublishSignalVolume_I));
			return cb_adjustPublishSignalVolume_I;
		}

		/// <summary>
		/// Forwards the int volume to the managed peer and returns its result.
		/// </summary>
		static int n_AdjustPublishSignalVolume_I (IntPtr jnienv, IntPtr native__this, int volume)
		{
			var __this = global::Java.Lang.Object.GetObject<IMediaPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.AdjustPublishSignalVolume (volume);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.mediaplayer']/interface[@name='IMediaPlayer']/method[@name='adjustPublishSignalVolume' and count(parameter)=1 and parameter[1][@type='int']]"
		public unsafe int AdjustPublishSignalVolume (int volume)
		{
			// Resolves the "(I)I" adjuster on first call and caches the ID for this instance.
			if (id_adjustPublishSignalVolume_I == IntPtr.Zero)
				id_adjustPublishSignalVolume_I = JNIEnv.GetMethodID (class_ref, "adjustPublishSignalVolume", "(I)I");
			// One JValue slot holds the single int argument, in descriptor order.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (volume);
			// No clamping or validation happens on the managed side before the call.
			return JNIEnv.CallIntMethod (Handle, id_adjustPublishSignalVolume_I, __args);
		}

		/// <summary>
		/// Delegate cache for the destroy callback, a no-argument, int-returning callback.
		/// </summary>
		static Delegate cb_destroy;
		IntPtr id_destroy;

		/// <summary>
		/// Wraps n_Destroy once and reuses the delegate.
		/// </summary>
		static Delegate GetDestroyHandler ()
		{
			if (cb_destroy == null)
				cb_destroy = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_I (n_Destroy));
			return cb_destroy;
		}

		/// <summary>
		/// Forwards a Java-side destroy request to the managed peer's Destroy.
		/// </summary>
		static int n_Destroy (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IMediaPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Destroy ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.mediaplayer']/interface[@name='IMediaPlayer']/method[@name='destroy' and count(parameter)=0]"
		public unsafe int Destroy ()
		{
			// Destroy only calls the Java method; it does not dispose this wrapper, so class_ref
			// and the object handle stay held until Dispose runs.
			if (id_destroy == IntPtr.Zero)
				id_destroy = JNIEnv.GetMethodID (class_ref, "destroy", "()I");
			return JNIEnv.CallIntMethod (Handle, id_destroy);
		}

		/// <summary>
		/// Delegate cache for the boolean-argument callback; the Z in its name marks the Java
		/// boolean parameter.
		/// </summary>
		static Delegate cb_enableAutoSwitchAgoraCDN_Z;
		IntPtr id_enableAutoSwitchAgoraCDN_Z;

		/// <summary>
		/// Wraps n_EnableAutoSwitchAgoraCDN_Z on first request.
		/// </summary>
		static Delegate GetEnableAutoSwitchAgoraCDN_ZHandler ()
		{
			if (cb_enableAutoSwitchAgoraCDN_Z == null)
				cb_enableAutoSwitchAgoraCDN_Z = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPZ_I (n_EnableAutoSwitchAgoraCDN_Z));
			return cb_enableAutoSwitchAgoraCDN_Z;
		}

		/// <summary>
		/// JNI passes the boolean as a C# bool, which goes straight to the managed peer.
		/// </summary>
		static int n_EnableAutoSwitchAgoraCDN_Z (IntPtr jnienv, IntPtr native__this, bool enable)
		{
			var __this = global::Java.Lang.Object.GetObject<IMediaPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.EnableAutoSwitchAgoraCDN (enable);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.mediaplayer']/interface[@name='IMediaPlayer']/method[@name='enableAutoSwitchAgoraCDN' and count(parameter)=1 and parameter[1][@type='boolean']]"
		public unsafe int EnableAutoSwitchAgoraCDN (bool enable)
		{
			// The descriptor "(Z)I" means one boolean in and an int out.
			if (id_enableAutoSwitchAgoraCDN_Z == IntPtr.Zero)
				id_enableAutoSwitchAgoraCDN_Z = JNIEnv.GetMethodID (class_ref, "enableAutoSwitchAgoraCDN", "(Z)I");
			// The bool is stored in a JValue slot and reaches Java as a boolean.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (enable);
			return JNIEnv.CallIntMethod (Handle, id_enableAutoSwitchAgoraCDN_Z, __args);
		}

		/// <summary>
		/// Delegate cache for the index-to-object callback; its marshal delegate takes an int and
		/// returns an object reference.
		/// </summary>
		static Delegate cb_getStreamInfo_I;
		IntPtr id_getStreamInfo_I;

		/// <summary>
		/// Creates the stream-info delegate on first use.
		/// </summary>
		static Delegate GetGetStreamInfo_IHandler ()
		{
			if (cb_getStreamInfo_I == null)
				cb_getStreamInfo_I = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPI_L (n_GetStreamInfo_I));
			return cb_getStreamInfo_I;
		}

		/// <summary>
		/// Converts the managed MediaStreamInfo result into a local JNI reference for the caller.
		/// </summary>
		static IntPtr n_GetStreamInfo_I (IntPtr jnienv, IntPtr native__this, int index)
		{
			var __this = global::Java.Lang.Object.GetObject<IMediaPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetStreamInfo (index));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.mediaplayer']/interface[@name='IMediaPlayer']/method[@name='getStreamInfo' and count(parameter)=1 and parameter[1][@type='int']]"
		public unsafe global::JalraLia.Xamarin.Android.MediaPlayer.Data.MediaStreamInfo GetStreamInfo (int index)
		{
			// The descriptor "(I)L...;" takes an int index and returns a Java object of the data
			// class named in it.
			if (id_getStreamInfo_I == IntPtr.Zero)
				id_getStreamInfo_I = JNIEnv.GetMethodID (class_ref, "getStreamInfo", "(I)Lio/agora/mediaplayer/data/MediaStreamInfo;");
			// The index is passed through unchecked; comparing it against StreamCount is left to
			// the caller or the Java side.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (index);
			// The result's local reference is transferred to GetObject, which wraps it as
			// MediaStreamInfo; a null Java result yields a null wrapper.
			return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.MediaPlayer.Data.MediaStreamInfo> (JNIEnv.CallObjectMethod  (Handle, id_getStreamInfo_I, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate cache for the mute setter callback, which takes a boolean and returns an int.
		/// </summary>
		static Delegate cb_mute_Z;
		IntPtr id_mute_Z;

		/// <summary>
		/// The handler is named InvokeMute because a C# type cannot have both a Mute property and a
		/// Mute method.
		/// </summary>
		static Delegate GetInvokeMute_ZHandler ()
		{
			if (cb_mute_Z == null)
				cb_mute_Z = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPZ_I (n_InvokeMute_Z));
			return cb_mute_Z;
		}

		/// <summary>
		/// Forwards the muted flag to the managed peer's InvokeMute.
		/// </summary>
		static int n_InvokeMute_Z (IntPtr jnienv, IntPtr native__this, bool muted)
		{
			var __this = global::Java.Lang.Object.GetObject<IMediaPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.InvokeMute (muted);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.mediaplayer']/interface[@name='IMediaPlayer']/method[@name='mute' and count(parameter)=1 and parameter[1][@type='boolean']]"
		public unsafe int InvokeMute (bool muted)
		{
			// Looks up the Java method "mute" with "(Z)I", distinct from the "()Z" getter behind
			// the Mute property.
			if (id_mute_Z == IntPtr.Zero)
				id_mute_Z = JNIEnv.GetMethodID (class_ref, "mute", "(Z)I");
			// A single JValue holds the bool argument.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (muted);
			// Returns the Java method's int unchanged; the Mute property is not updated on the
			// managed side, since it always re-reads through JNI.
			return JNIEnv.CallIntMethod (Handle, id_mute_Z, __args);
		}

		/// <summary>
		/// Delegate cache for the Uri overload of open; its callback receives an object reference
		/// and a long.
		/// </summary>
		static Delegate cb_open_Landroid_net_Uri_J;
		IntPtr id_open_Landroid_net_Uri_J;

		/// <summary>
		/// Wraps n_Open_Landroid_net_Uri_J once and returns it afterwards.
		/// </summary>
		static Delegate GetOpen_Landroid_net_Uri_JHandler ()
		{
			if (cb_open_Landroid_net_Uri_J == null)
				cb_open_Landroid_net_Uri_J = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLJ_I (n_Open_Landroid_net_Uri_J));
			return cb_open_Landroid_net_Uri_J;
		}

		/// <summary>
		/// Wraps the incoming Uri handle without taking ownership, then dispatches to the Uri
		/// overload of Open on the managed peer.
		/// </summary>
		static int n_Open_Landroid_net_Uri_J (IntPtr jnienv, IntPtr native__this, IntPtr native_uri, long startPos)
		{
			var __this = global::Java.Lang.Object.GetObject<IMediaPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer again leaves the Uri reference with the JNI caller.
			var uri = global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (native_uri, JniHandleOwnership.DoNotTransfer);
			return __this.Open (uri, startPos);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.mediaplayer']/interface[@name='IMediaPlayer']/method[@name='open' and count(parameter)=2 and parameter[1][@type='android.net.Uri'] and parameter[2][@type='long']]"
		public unsafe int Open (global::Android.Net.Uri? uri, long startPos)
		{
			// Overloads share the Java name "open", so each keeps its own cached ID keyed by
			// descriptor; this one expects a Uri object and a long.
			if (id_open_Landroid_net_Uri_J == IntPtr.Zero)
				id_open_Landroid_net_Uri_J = JNIEnv.GetMethodID (class_ref, "open", "(Landroid/net/Uri;J)I");
			// Two slots are filled in descriptor order: the Uri first, then the start position.
			JValue* __args = stackalloc JValue [2];
			// A null Uri becomes IntPtr.Zero, the JNI null reference; otherwise the existing
			// handle is lent without creating a new reference, so nothing needs deleting
			// afterwards.
			__args [0] = new JValue (uri == null ? IntPtr.Zero : ((global::Java.Lang.Object) uri).Handle);
			__args [1] = new JValue (startPos);
			// The long start position travels as a 64-bit value; the int result is passed back
			// unchanged.
			return JNIEnv.CallIntMethod (Handle, id_open_Landroid_net_Uri_J, __args);
		}

		/// <summary>
		/// Delegate cache for the string overload of open; it uses the same object-plus-long
		/// marshal shape as the Uri overload.
		/// </summary>
		static Delegate cb_open_Ljava_lang_String_J;
		IntPtr id_open_Ljava_lang_String_J;

		/// <summary>
		/// Wraps n_Open_Ljava_lang_String_J lazily.
		/// </summary>
		static Delegate GetOpen_Ljava_lang_String_JHandler ()
		{
			if (cb_open_Ljava_lang_String_J == null)
				cb_open_Ljava_lang_String_J = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLJ_I (n_Open_Ljava_lang_String_J));
			return cb_open_Ljava_lang_String_J;
		}

		/// <summary>
		/// Reads the Java string into a managed string without taking its reference, then calls the
		/// string overload of Open.
		/// </summary>
		static int n_Open_Ljava_lang_String_J (IntPtr jnienv, IntPtr native__this, IntPtr native_url, long startPos)
		{
			var __this = global::Java.Lang.Object.GetObject<IMediaPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var url = JNIEnv.GetString (native_url, JniHandleOwnership.DoNotTransfer);
			return __this.Open (url, startPos);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.mediaplayer']/interface[@name='IMediaPlayer']/method[@name='open' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='long']]"
		public unsafe int Open (string? url, long startPos)
		{
			// The "(Ljava/lang/String;J)I" descriptor tells this overload apart from the Uri one.
			if (id_open_Ljava_lang_String_J == IntPtr.Zero)
				id_open_Ljava_lang_String_J = JNIEnv.GetMethodID (class_ref, "open", "(Ljava/lang/String;J)I");
			// NewString makes a fresh Java string as a local reference owned by this method,
			// unlike the lent handles used for object arguments.
			IntPtr native_url = JNIEnv.NewString (url);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_url);
			__args [1] = new JValue (startPos);
			// The result is held in a local variable so the temporary string can be deleted before
			// returning.
			int __ret = JNIEnv.CallIntMethod (Handle, id_open_Ljava_lang_String_J, __args);
			// Deleting the local reference after the call keeps repeated opens from using up local
			// reference slots.
			JNIEnv.DeleteLocalRef (native_url);
			return __ret;
		}

		/// <summary>
		/// Delegate cache for the CDN-source open callback, string plus long in and int out.
		/// </summary>
		static Delegate cb_openWithAgoraCDNSrc_Ljava_lang_String_J;
		IntPtr id_openWithAgoraCDNSrc_Ljava_lang_String_J;

		/// <summary>
		/// Wraps n_OpenWithAgoraCDNSrc_Ljava_lang_String_J on first request.
		/// </summary>
		static Delegate GetOpenWithAgoraCDNSrc_Ljava_lang_String_JHandler ()
		{
			if (cb_openWithAgoraCDNSrc_Ljava_lang_String_J == null)
				cb_openWithAgoraCDNSrc_Ljava_lang_String_J = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLJ_I (n_OpenWithAgoraCDNSrc_Ljava_lang_String_J));
			return cb_openWithAgoraCDNSrc_Ljava_lang_String_J;
		}

		/// <summary>
		/// Converts the source handle to a managed string and forwards it with the start position.
		/// </summary>
		static int n_OpenWithAgoraCDNSrc_Ljava_lang_String_J (IntPtr jnienv, IntPtr native__this, IntPtr native_src, long startPos)
		{
			var __this = global::Java.Lang.Object.GetObject<IMediaPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var src = JNIEnv.GetString (native_src, JniHandleOwnership.DoNotTransfer);
			return __this.OpenWithAgoraCDNSrc (src, startPos);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.mediaplayer']/interface[@name='IMediaPlayer']/method[@name='openWithAgoraCDNSrc' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='long']]"
		public unsafe int OpenWithAgoraCDNSrc (string? src, long startPos)
		{
			// Resolves the CDN-source open method by its string-and-long descriptor.
			if (id_openWithAgoraCDNSrc_Ljava_lang_String_J == IntPtr.Zero)
				id_openWithAgoraCDNSrc_Ljava_lang_String_J = JNIEnv.GetMethodID (class_ref, "openWithAgoraCDNSrc", "(Ljava/lang/String;J)I");
			// The source string becomes a local Java string that this method owns and must delete.
			IntPtr native_src = JNIEnv.NewString (src);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_src);
			__args [1] = new JValue (startPos);
			// The Java call sees the string while it is still live; it is released only after the
			// result is captured.
			int __ret = JNIEnv.CallIntMethod (Handle, id_openWithAgoraCDNSrc_Ljava_lang_String_J, __args);
			// Released here; the next line returns the captured result.
			JNIEnv.DeleteLocalRef (native_src);
			return __ret;
		}

		/// <summary>
		/// Delegate cache for the custom-source open callback; here the long comes before the
		/// object, unlike the other open variants.
		/// </summary>
		static Delegate cb_openWithCustomSource_JLio_agora_mediaplayer_IMediaPlayerCustomDataProvider_;
		IntPtr id_openWithCustomSource_JLio_agora_mediaplayer_IMediaPlayerCustomDataProvider_;

		/// <summary>
		/// Marked Obsolete, so referring to this handler raises a deprecation warning.
		/// </summary>
		[global::System.Obsolete]
		static Delegate GetOpenWithCustomSource_JLio_agora_mediaplayer_IMediaPlayerCustomDataProvider_Handler ()
		{
			// Wraps the custom-source callback once; its marshal delegate takes a long, then an
			// object reference.
			if (cb_openWithCustomSource_JLio_agora_mediaplayer_IMediaPlayerCustomDataProvider_ == null)
				cb_openWithCustomSource_JLio_agora_mediaplayer_IMediaPlayerCustomDataProvider_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPJL_I (n_OpenWithCustomSource_JLio_agora_mediaplayer_IMediaPlayerCustomDataProvider_));
			return cb_openWithCustomSource_JLio_agora_mediaplayer_IMediaPlayerCustomDataProvider_;
		}

		/// <summary>
		/// The forwarder is marked Obsolete too.
		/// </summary>
		[global::System.Obsolete]
		static int n_OpenWithCustomSource_JLio_agora_mediaplayer_IMediaPlayerCustomDataProvider_ (IntPtr jnienv, IntPtr native__this, long startPos, IntPtr native_provider)
		{
			// Resolves the managed player peer for the custom-source open call.
			var __this = global::Java.Lang.Object.GetObject<IMediaPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The provider handle is wrapped as IMediaPlayerCustomDataProvider without taking
			// ownership.
			var provider = global::Java.Lang.Object.GetObject<IMediaPlayerCustomDataProvider> (native_provider, JniHandleOwnership.DoNotTransfer);
			return __this.OpenWithCustomSource (startPos, provider);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.mediaplayer']/interface[@name='IMediaPlayer']/method[@name='openWithCustomSource' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='io.agora.mediaplayer.IMediaPlayerCustomDataProvider']]"
		public unsafe int OpenWithCustomSource (long startPos, IMediaPlayerCustomDataProvider? provider)
		{
			// The descriptor "(JL...;)I" puts the long first, so the JValue slots below must
			// follow that order.
			if (id_openWithCustomSource_JLio_agora_mediaplayer_IMediaPlayerCustomDataProvider_ == IntPtr.Zero)
				id_openWithCustomSource_JLio_agora_mediaplayer_IMediaPlayerCustomDataProvider_ = JNIEnv.GetMethodID (class_ref, "openWithCustomSource", "(JLio/agora/mediaplayer/IMediaPlayerCustomDataProvider;)I");
			JValue* __args = stackalloc JValue [2];
			// The start position fills slot 0 to match the J that leads the descriptor.
			__args [0] = new JValue (startPos);
			// The provider's existing handle is lent, or the JNI null reference is passed for
			// null.
			__args [1] = new JValue (provider == null ? IntPtr.Zero : ((global::Java.Lang.Object) provider).Handle);
			return JNIEnv.CallIntMethod (Handle, id_openWithCustomSource_JLio_agora_mediaplayer_IMediaPlayerCustomDataProvider_, __args);
		}

		/// <summary>
		/// Delegate cache for the media-source open callback, taking one object reference.
		/// </summary>
		static Delegate cb_openWithMediaSource_Lio_agora_mediaplayer_data_MediaPlayerSource_;
		IntPtr id_openWithMediaSource_Lio_agora_mediaplayer_data_MediaPlayerSource_;

		/// <summary>
		/// Wraps n_OpenWithMediaSource_Lio_agora_mediaplayer_data_MediaPlayerSource_ once.
		/// </summary>
		static Delegate GetOpenWithMediaSource_Lio_agora_mediaplayer_data_MediaPlayerSource_Handler ()
		{
			if (cb_openWithMediaSource_Lio_agora_mediaplayer_data_MediaPlayerSource_ == null)
				cb_openWithMediaSource_Lio_agora_mediaplayer_data_MediaPlayerSource_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_I (n_OpenWithMediaSource_Lio_agora_mediaplayer_data_MediaPlayerSource_));
			return cb_openWithMediaSource_Lio_agora_mediaplayer_data_MediaPlayerSource_;
		}

		/// <summary>
		/// Wraps the incoming source object as a MediaPlayerSource and forwards it.
		/// </summary>
		static int n_OpenWithMediaSource_Lio_agora_mediaplayer_data_MediaPlayerSource_ (IntPtr jnienv, IntPtr native__this, IntPtr native_source)
		{
			var __this = global::Java.Lang.Object.GetObject<IMediaPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var source = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.MediaPlayer.Data.MediaPlayerSource> (native_source, JniHandleOwnership.DoNotTransfer);
			return __this.OpenWithMediaSource (source);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.mediaplayer']/interface[@name='IMediaPlayer']/method[@name='openWithMediaSource' and count(parameter)=1 and parameter[1][@type='io.agora.mediaplayer.data.MediaPlayerSource']]"
		public unsafe int OpenWithMediaSource (global::JalraLia.Xamarin.Android.MediaPlayer.Data.MediaPlayerSource? source)
		{
			// Resolves the single-object overload whose parameter is the media-source data class.
			if (id_openWithMediaSource_Lio_agora_mediaplayer_data_MediaPlayerSource_ == IntPtr.Zero)
				id_openWithMediaSource_Lio_agora_mediaplayer_data_MediaPlayerSource_ = JNIEnv.GetMethodID (class_ref, "openWithMediaSource", "(Lio/agora/mediaplayer/data/MediaPlayerSource;)I");
			JValue* __args = stackalloc JValue [1];
			// A null source becomes IntPtr.Zero; any checking of the source's contents is left to
			// the Java side.
			__args [0] = new JValue (source == null ? IntPtr.Zero : ((global::Java.Lang.Object) source).Handle);
			return JNIEnv.CallIntMethod (Handle, id_openWithMediaSource_Lio_agora_mediaplayer_data_MediaPlayerSource_, __args);
		}

		/// <summary>
		/// Delegate cache for the pause callback, no arguments and an int result.
		/// </summary>
		static Delegate cb_pause;
		IntPtr id_pause;

		/// <summary>
		/// Wraps n_Pause on first request.
		/// </summary>
		static Delegate GetPauseHandler ()
		{
			if (cb_pause == null)
				cb_pause = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_I (n_Pause));
			return cb_pause;
		}

		/// <summary>
		/// Forwards a Java-side pause to the managed peer.
		/// </summary>
		static int n_Pause (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IMediaPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Pause ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.mediaplayer']/interface[@name='IMediaPlayer']/method[@name='pause' and count(parameter)=0]"
		public unsafe int Pause ()
		{
			// No-argument "()I" call, so no JValue block is needed.
			if (id_pause == IntPtr.Zero)
				id_pause = JNIEnv.GetMethodID (class_ref, "pause", "()I");
			return JNIEnv.CallIntMethod (Handle, id_pause);
		}

		/// <summary>
		/// Delegate cache for the play callback.
		/// </summary>
		static Delegate cb_play;
		IntPtr id_play;

		/// <summary>
		/// Creates the play delegate once.
		/// </summary>
		static Delegate GetPlayHandler ()
		{
			if (cb_play == null)
				cb_play = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_I (n_Play));
			return cb_play;
		}

		/// <summary>
		/// Forwards a Java-side play to the managed peer.
		/// </summary>
		static int n_Play (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IMediaPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Play ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.mediaplayer']/interface[@name='IMediaPlayer']/method[@name='play' and count(parameter)=0]"
		public unsafe int Play ()
		{
			// Resolves "play" with "()I"; this class does not check state before the call, so any
			// required order of open and play is up to the Java object.
			if (id_play == IntPtr.Zero)
				id_play = JNIEnv.GetMethodID (class_ref, "play", "()I");
			return JNIEnv.CallIntMethod (Handle, id_play);
		}

		/// <summary>
		/// Delegate cache for the preloaded-source play callback, one string in and an int out.
		/// </summary>
		static Delegate cb_playPreloadedSrc_Ljava_lang_String_;
		IntPtr id_playPreloadedSrc_Ljava_lang_String_;

		/// <summary>
		/// Wraps n_PlayPreloadedSrc_Ljava_lang_String_ lazily.
		/// </summary>
		static Delegate GetPlayPreloadedSrc_Ljava_lang_String_Handler ()
		{
			if (cb_playPreloadedSrc_Ljava_lang_String_ == null)
				cb_playPreloadedSrc_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_I (n_PlayPreloadedSrc_Ljava_lang_String_));
			return cb_playPreloadedSrc_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the source handle to a managed string and forwards it.
		/// </summary>
		static int n_PlayPreloadedSrc_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_src)
		{
			var __this = global::Java.Lang.Object.GetObject<IMediaPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var src = JNIEnv.GetString (native_src, JniHandleOwnership.DoNotTransfer);
			return __this.PlayPreloadedSrc (src);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.mediaplayer']/interface[@name='IMediaPlayer']/method[@name='playPreloadedSrc' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		public unsafe int PlayPreloadedSrc (string? src)
		{
			// Resolves the one-string method by its "(Ljava/lang/String;)I" descriptor.
			if (id_playPreloadedSrc_Ljava_lang_String_ == IntPtr.Zero)
				id_playPreloadedSrc_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "playPreloadedSrc", "(Ljava/lang/String;)I");
			// Temporary Java string owned by this call, released after the Java method returns.
			IntPtr native_src = JNIEnv.NewString (src);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_src);
			int __ret = JNIEnv.CallIntMethod (Handle, id_playPreloadedSrc_Ljava_lang_String_, __args);
			// Deleting the local reference after use keeps the local reference table from growing.
			JNIEnv.DeleteLocalRef (native_src);
			return __ret;
		}

		/// <summary>
		/// Delegate cache for the preload callback with a string and a long.
		/// </summary>
		static Delegate cb_preloadSrc_Ljava_lang_String_J;
		IntPtr id_preloadSrc_Ljava_lang_String_J;

		/// <summary>
		/// Wraps n_PreloadSrc_Ljava_lang_String_J on first request.
		/// </summary>
		static Delegate GetPreloadSrc_Ljava_lang_String_JHandler ()
		{
			if (cb_preloadSrc_Ljava_lang_String_J == null)
				cb_preloadSrc_Ljava_lang_String_J = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLJ_I (n_PreloadSrc_Ljava_lang_String_J));
			return cb_preloadSrc_Ljava_lang_String_J;
		}

		/// <summary>
		/// Forwards the source string and start position to the managed peer.
		/// </summary>
		static int n_PreloadSrc_Ljava_lang_String_J (IntPtr jnienv, IntPtr native__this, IntPtr native_src, long startPos)
		{
			var __this = global::Java.Lang.Object.GetObject<IMediaPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var src = JNIEnv.GetString (native_src, JniHandleOwnership.DoNotTransfer);
			return __this.PreloadSrc (src, startPos);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.mediaplayer']/interface[@name='IMediaPlayer']/method[@name='preloadSrc' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='long']]"
		public unsafe int PreloadSrc (string? src, long startPos)
		{
			// Same descriptor shape as the string overload of open, but a different Java method
			// name.
			if (id_preloadSrc_Ljava_lang_String_J == IntPtr.Zero)
				id_preloadSrc_Ljava_lang_String_J = JNIEnv.GetMethodID (class_ref, "preloadSrc", "(Ljava/lang/String;J)I");
			// The source becomes a local Java string for the duration of the call.
			IntPtr native_src = JNIEnv.NewString (src);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_src);
			__args [1] = new JValue (startPos);
			int __ret = JNIEnv.CallIntMethod (Handle, id_preloadSrc_Ljava_lang_String_J, __args);
			// Released once the int result is captured.
			JNIEnv.DeleteLocalRef (native_src);
			return __ret;
		}

		/// <summary>
		/// Delegate cache for the audio-frame observer registration, one object and one int.
		/// </summary>
		static Delegate cb_registerAudioFrameObserver_Lio_agora_mediaplayer_IMediaPlayerAudioFrameObserver_I;
		IntPtr id_registerAudioFrameObserver_Lio_agora_mediaplayer_IMediaPlayerAudioFrameObserver_I;

		/// <summary>
		/// Wraps the audio-frame observer callback once.
		/// </summary>
		static Delegate GetRegisterAudioFrameObserver_Lio_agora_mediaplayer_IMediaPlayerAudioFrameObserver_IHandler ()
		{
			if (cb_registerAudioFrameObserver_Lio_agora_mediaplayer_IMediaPlayerAudioFrameObserver_I == null)
				cb_registerAudioFrameObserver_Lio_agora_mediaplayer_IMediaPlayerAudioFrameObserver_I = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLI_I (n_RegisterAudioFrameObserver_Lio_agora_mediaplayer_IMediaPlayerAudioFrameObserver_I));
			return cb_registerAudioFrameObserver_Lio_agora_mediaplayer_IMediaPlayerAudioFrameObserver_I;
		}

		/// <summary>
		/// Wraps the observer handle as IMediaPlayerAudioFrameObserver without ownership and passes
		/// the mode through.
		/// </summary>
		static int n_RegisterAudioFrameObserver_Lio_agora_mediaplayer_IMediaPlayerAudioFrameObserver_I (IntPtr jnienv, IntPtr native__this, IntPtr native_audioFrameObserver, int mode)
		{
			var __this = global::Java.Lang.Object.GetObject<IMediaPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var audioFrameObserver = global::Java.Lang.Object.GetObject<IMediaPlayerAudioFrameObserver> (native_audioFrameObserver, JniHandleOwnership.DoNotTransfer);
			return __this.RegisterAudioFrameObserver (audioFrameObserver, mode);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.mediaplayer']/interface[@name='IMediaPlayer']/method[@name='registerAudioFrameObserver' and count(parameter)=2 and parameter[1][@type='io.agora.mediaplayer.IMediaPlayerAudioFrameObserver'] and parameter[2][@type='int']]"
		public unsafe int RegisterAudioFrameObserver (global::JalraLia.Xamarin.Android.MediaPlayer.IMediaPlayerAudioFrameObserver? audioFrameObserver, int mode)
		{
			// The descriptor puts the observer first and the int mode second.
			if (id_registerAudioFrameObserver_Lio_agora_mediaplayer_IMediaPlayerAudioFrameObserver_I == IntPtr.Zero)
				id_registerAudioFrameObserver_Lio_agora_mediaplayer_IMediaPlayerAudioFrameObserver_I = JNIEnv.GetMethodID (class_ref, "registerAudioFrameObserver", "(Lio/agora/mediaplayer/IMediaPlayerAudioFrameObserver;I)I");
			JValue* __args = stackalloc JValue [2];
			// The observer's handle is lent to Java; no new global reference is made here, so
			// keeping the managed observer alive is outside this method.
			__args [0] = new JValue (audioFrameObserver == null ? IntPtr.Zero : ((global::Java.Lang.Object) audioFrameObserver).Handle);
			// The mode value is passed without validation.
			__args [1] = new JValue (mode);
			return JNIEnv.CallIntMethod (Handle, id_registerAudioFrameObserver_Lio_agora_mediaplayer_IMediaPlayerAudioFrameObserver_I, __args);
		}

		/// <summary>
		/// Delegate cache for the spectrum observer registration callback.
		/// </summary>
		static Delegate cb_registerMediaPlayerAudioSpectrumObserver_Lio_agora_rtc2_audio_IAudioSpectrumObserver_I;
		IntPtr id_registerMediaPlayerAudioSpectrumObserver_Lio_agora_rtc2_audio_IAudioSpectrumObserver_I;

		/// <summary>
		/// Wraps the spectrum registration forwarder on first request.
		/// </summary>
		static Delegate GetRegisterMediaPlayerAudioSpectrumObserver_Lio_agora_rtc2_audio_IAudioSpectrumObserver_IHandler ()
		{
			if (cb_registerMediaPlayerAudioSpectrumObserver_Lio_agora_rtc2_audio_IAudioSpectrumObserver_I == null)
				cb_registerMediaPlayerAudioSpectrumObserver_Lio_agora_rtc2_audio_IAudioSpectrumObserver_I = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLI_I (n_RegisterMediaPlayerAudioSpectrumObserver_Lio_agora_rtc2_audio_IAudioSpectrumObserver_I));
			return cb_registerMediaPlayerAudioSpectrumObserver_Lio_agora_rtc2_audio_IAudioSpectrumObserver_I;
		}

		/// <summary>
		/// Wraps the observer as IAudioSpectrumObserver from the audio namespace and forwards it
		/// with the interval.
		/// </summary>
		static int n_RegisterMediaPlayerAudioSpectrumObserver_Lio_agora_rtc2_audio_IAudioSpectrumObserver_I (IntPtr jnienv, IntPtr native__this, IntPtr native_observer, int intervalInMS)
		{
			var __this = global::Java.Lang.Object.GetObject<IMediaPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var observer = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Audio.IAudioSpectrumObserver> (native_observer, JniHandleOwnership.DoNotTransfer);
			return __this.RegisterMediaPlayerAudioSpectrumObserver (observer, intervalInMS);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.mediaplayer']/interface[@name='IMediaPlayer']/method[@name='registerMediaPlayerAudioSpectrumObserver' and count(parameter)=2 and parameter[1][@type='io.agora.rtc2.audio.IAudioSpectrumObserver'] and parameter[2][@type='int']]"
		public unsafe int RegisterMediaPlayerAudioSpectrumObserver (global::JalraLia.Xamarin.Android.Audio.IAudioSpectrumObserver? observer, int intervalInMS)
		{
			// The observer type in the descriptor lives in a different Java package from the
			// player interface.
			if (id_registerMediaPlayerAudioSpectrumObserver_Lio_agora_rtc2_audio_IAudioSpectrumObserver_I == IntPtr.Zero)
				id_registerMediaPlayerAudioSpectrumObserver_Lio_agora_rtc2_audio_IAudioSpectrumObserver_I = JNIEnv.GetMethodID (class_ref, "registerMediaPlayerAudioSpectrumObserver", "(Lio/agora/rtc2/audio/IAudioSpectrumObserver;I)I");
			JValue* __args = stackalloc JValue [2];
			// The observer's existing handle, or the JNI null reference when null.
			__args [0] = new JValue (observer == null ? IntPtr.Zero : ((global::Java.Lang.Object) observer).Handle);
			// The interval goes through as an int in the unit its name gives; no minimum is
			// enforced here.
			__args [1] = new JValue (intervalInMS);
			return JNIEnv.CallIntMethod (Handle, id_registerMediaPlayerAudioSpectrumObserver_Lio_agora_rtc2_audio_IAudioSpectrumObserver_I, __args);
		}

		/// <summary>
		/// Delegate cache for player observer registration.
		/// </summary>
		static Delegate cb_registerPlayerObserver_Lio_agora_mediaplayer_IMediaPlayerObserver_;
		IntPtr id_registerPlayerObserver_Lio_agora_mediaplayer_IMediaPlayerObserver_;

		/// <summary>
		/// Wraps the registration forwarder once.
		/// </summary>
		static Delegate GetRegisterPlayerObserver_Lio_agora_mediaplayer_IMediaPlayerObserver_Handler ()
		{
			if (cb_registerPlayerObserver_Lio_agora_mediaplayer_IMediaPlayerObserver_ == null)
				cb_registerPlayerObserver_Lio_agora_mediaplayer_IMediaPlayerObserver_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_I (n_RegisterPlayerObserver_Lio_agora_mediaplayer_IMediaPlayerObserver_));
			return cb_registerPlayerObserver_Lio_agora_mediaplayer_IMediaPlayerObserver_;
		}

		/// <summary>
		/// Wraps the observer handle as IMediaPlayerObserver and forwards it.
		/// </summary>
		static int n_RegisterPlayerObserver_Lio_agora_mediaplayer_IMediaPlayerObserver_ (IntPtr jnienv, IntPtr native__this, IntPtr native_playerObserver)
		{
			var __this = global::Java.Lang.Object.GetObject<IMediaPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var playerObserver = global::Java.Lang.Object.GetObject<IMediaPlayerObserver> (native_playerObserver, JniHandleOwnership.DoNotTransfer);
			return __this.RegisterPlayerObserver (playerObserver);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.mediaplayer']/interface[@name='IMediaPlayer']/method[@name='registerPlayerObserver' and count(parameter)=1 and parameter[1][@type='io.agora.mediaplayer.IMediaPlayerObserver']]"
		public unsafe int RegisterPlayerObserver (global::JalraLia.Xamarin.Android.MediaPlayer.IMediaPlayerObserver? playerObserver)
		{
			// Resolves the registration method; UnRegisterPlayerObserver below takes the same
			// observer type.
			if (id_registerPlayerObserver_Lio_agora_mediaplayer_IMediaPlayerObserver_ == IntPtr.Zero)
				id_registerPlayerObserver_Lio_agora_mediaplayer_IMediaPlayerObserver_ = JNIEnv.GetMethodID (class_ref, "registerPlayerObserver", "(Lio/agora/mediaplayer/IMediaPlayerObserver;)I");
			JValue* __args = stackalloc JValue [1];
			// A null observer is passed as the JNI null reference instead of throwing.
			__args [0] = new JValue (playerObserver == null ? IntPtr.Zero : ((global::Java.Lang.Object) playerObserver).Handle);
			return JNIEnv.CallIntMethod (Handle, id_registerPlayerObserver_Lio_agora_mediaplayer_IMediaPlayerObserver_, __args);
		}

		/// <summary>
		/// Delegate cache for video-frame observer registration.
		/// </summary>
		static Delegate cb_registerVideoFrameObserver_Lio_agora_mediaplayer_IMediaPlayerVideoFrameObserver_;
		IntPtr id_registerVideoFrameObserver_Lio_agora_mediaplayer_IMediaPlayerVideoFrameObserver_;

		/// <summary>
		/// Wraps the video-frame registration forwarder lazily.
		/// </summary>
		static Delegate GetRegisterVideoFrameObserver_Lio_agora_mediaplayer_IMediaPlayerVideoFrameObserver_Handler ()
		{
			if (cb_registerVideoFrameObserver_Lio_agora_mediaplayer_IMediaPlayerVideoFrameObserver_ == null)
				cb_registerVideoFrameObserver_Lio_agora_mediaplayer_IMediaPlayerVideoFrameObserver_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_I (n_RegisterVideoFrameObserver_Lio_agora_mediaplayer_IMediaPlayerVideoFrameObserver_));
			return cb_registerVideoFrameObserver_Lio_agora_mediaplayer_IMediaPlayerVideoFrameObserver_;
		}

		/// <summary>
		/// Wraps the observer handle as IMediaPlayerVideoFrameObserver and forwards it.
		/// </summary>
		static int n_RegisterVideoFrameObserver_Lio_agora_mediaplayer_IMediaPlayerVideoFrameObserver_ (IntPtr jnienv, IntPtr native__this, IntPtr native_videoFrameObserver)
		{
			var __this = global::Java.Lang.Object.GetObject<IMediaPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var videoFrameObserver = global::Java.Lang.Object.GetObject<IMediaPlayerVideoFrameObserver> (native_videoFrameObserver, JniHandleOwnership.DoNotTransfer);
			return __this.RegisterVideoFrameObserver (videoFrameObserver);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.mediaplayer']/interface[@name='IMediaPlayer']/method[@name='registerVideoFrameObserver' and count(parameter)=1 and parameter[1][@type='io.agora.mediaplayer.IMediaPlayerVideoFrameObserver']]"
		public unsafe int RegisterVideoFrameObserver (global::JalraLia.Xamarin.Android.MediaPlayer.IMediaPlayerVideoFrameObserver? videoFrameObserver)
		{
			// Resolves the one-object registration method by descriptor.
			if (id_registerVideoFrameObserver_Lio_agora_mediaplayer_IMediaPlayerVideoFrameObserver_ == IntPtr.Zero)
				id_registerVideoFrameObserver_Lio_agora_mediaplayer_IMediaPlayerVideoFrameObserver_ = JNIEnv.GetMethodID (class_ref, "registerVideoFrameObserver", "(Lio/agora/mediaplayer/IMediaPlayerVideoFrameObserver;)I");
			JValue* __args = stackalloc JValue [1];
			// The observer's handle is lent to Java.
			__args [0] = new JValue (videoFrameObserver == null ? IntPtr.Zero : ((global::Java.Lang.Object) videoFrameObserver).Handle);
			return JNIEnv.CallIntMethod (Handle, id_registerVideoFrameObserver_Lio_agora_mediaplayer_IMediaPlayerVideoFrameObserver_, __args);
		}

		/// <summary>
		/// Delegate cache for the token-renewal callback, a string and a long.
		/// </summary>
		static Delegate cb_renewAgoraCDNSrcToken_Ljava_lang_String_J;
		IntPtr id_renewAgoraCDNSrcToken_Ljava_lang_String_J;

		/// <summary>
		/// Wraps the token-renewal forwarder on first request.
		/// </summary>
		static Delegate GetRenewAgoraCDNSrcToken_Ljava_lang_String_JHandler ()
		{
			if (cb_renewAgoraCDNSrcToken_Ljava_lang_String_J == null)
				cb_renewAgoraCDNSrcToken_Ljava_lang_String_J = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLJ_I (n_RenewAgoraCDNSrcToken_Ljava_lang_String_J));
			return cb_renewAgoraCDNSrcToken_Ljava_lang_String_J;
		}

		/// <summary>
		/// Converts the token handle to a managed string and forwards it with the long value.
		/// </summary>
		static int n_RenewAgoraCDNSrcToken_Ljava_lang_String_J (IntPtr jnienv, IntPtr native__this, IntPtr native_token, long ts)
		{
			var __this = global::Java.Lang.Object.GetObject<IMediaPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var token = JNIEnv.GetString (native_token, JniHandleOwnership.DoNotTransfer);
			return __this.RenewAgoraCDNSrcToken (token, ts);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.mediaplayer']/interface[@name='IMediaPlayer']/method[@name='renewAgoraCDNSrcToken' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='long']]"
		public unsafe int RenewAgoraCDNSrcToken (string? token, long ts)
		{
			// Resolves the string-and-long renewal method.
			if (id_renewAgoraCDNSrcToken_Ljava_lang_String_J == IntPtr.Zero)
				id_renewAgoraCDNSrcToken_Ljava_lang_String_J = JNIEnv.GetMethodID (class_ref, "renewAgoraCDNSrcToken", "(Ljava/lang/String;J)I");
			// The token is copied into a local Java string that this call owns.
			IntPtr native_token = JNIEnv.NewString (token);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_token);
			// The long goes into slot 1, after the token, matching the descriptor.
			__args [1] = new JValue (ts);
			int __ret = JNIEnv.CallIntMethod (Handle, id_renewAgoraCDNSrcToken_Ljava_lang_String_J, __args);
			// The temporary token string is released once the Java call has returned.
			JNIEnv.DeleteLocalRef (native_token);
			return __ret;
		}

		/// <summary>
		/// Delegate cache for the resume callback.
		/// </summary>
		static Delegate cb_resume;
		IntPtr id_resume;

		/// <summary>
		/// Wraps n_Resume on first request.
		/// </summary>
		static Delegate GetResumeHandler ()
		{
			if (cb_resume == null)
				cb_resume = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_I (n_Resume));
			return cb_resume;
		}

		/// <summary>
		/// Forwards a Java-side resume to the managed peer.
		/// </summary>
		static int n_Resume (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IMediaPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Resume ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.mediaplayer']/interface[@name='IMediaPlayer']/method[@name='resume' and count(parameter)=0]"
		public unsafe int Resume ()
		{
			// No-argument "()I" call like pause and play.
			if (id_resume == IntPtr.Zero)
				id_resume = JNIEnv.GetMethodID (class_ref, "resume", "()I");
			return JNIEnv.CallIntMethod (Handle, id_resume);
		}

		/// <summary>
		/// Delegate cache for the seek callback; its marshal delegate takes a single long.
		/// </summary>
		static Delegate cb_seek_J;
		IntPtr id_seek_J;

		/// <summary>
		/// Wraps n_Seek_J lazily.
		/// </summary>
		static Delegate GetSeek_JHandler ()
		{
			if (cb_seek_J == null)
				cb_seek_J = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPJ_I (n_Seek_J));
			return cb_seek_J;
		}

		/// <summary>
		/// Forwards the 64-bit target position to the managed peer.
		/// </summary>
		static int n_Seek_J (IntPtr jnienv, IntPtr native__this, long newPos)
		{
			var __this = global::Java.Lang.Object.GetObject<IMediaPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Seek (newPos);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.mediaplayer']/interface[@name='IMediaPlayer']/method[@name='seek' and count(parameter)=1 and parameter[1][@type='long']]"
		public unsafe int Seek (long newPos)
		{
			// The "(J)I" descriptor takes one long.
			if (id_seek_J == IntPtr.Zero)
				id_seek_J = JNIEnv.GetMethodID (class_ref, "seek", "(J)I");
			JValue* __args = stackalloc JValue [1];
			// The position is passed without bounds checking against Duration.
			__args [0] = new JValue (newPos);
			return JNIEnv.CallIntMethod (Handle, id_seek_J, __args);
		}

		/// <summary>
		/// Delegate cache for the audio-track selection callback.
		/// </summary>
		static Delegate cb_selectAudioTrack_I;
		IntPtr id_selectAudioTrack_I;

		/// <summary>
		/// Wraps n_SelectAudioTrack_I once.
		/// </summary>
		static Delegate GetSelectAudioTrack_IHandler ()
		{
			if (cb_selectAudioTrack_I == null)
				cb_selectAudioTrack_I = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPI_I (n_SelectAudioTrack_I));
			return cb_selectAudioTrack_I;
		}

		/// <summary>
		/// Forwards the track index to the managed peer.
		/// </summary>
		static int n_SelectAudioTrack_I (IntPtr jnienv, IntPtr native__this, int index)
		{
			var __this = global::Java.Lang.Object.GetObject<IMediaPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SelectAudioTrack (index);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.mediaplayer']/interface[@name='IMediaPlayer']/method[@name='selectAudioTrack' and count(parameter)=1 and parameter[1][@type='int']]"
		public unsafe int SelectAudioTrack (int index)
		{
			// Resolves the "(I)I" selection method.
			if (id_selectAudioTrack_I == IntPtr.Zero)
				id_selectAudioTrack_I = JNIEnv.GetMethodID (class_ref, "selectAudioTrack", "(I)I");
			JValue* __args = stackalloc JValue [1];
			// The index goes through unchecked.
			__args [0] = new JValue (index);
			return JNIEnv.CallIntMethod (Handle, id_selectAudioTrack_I, __args);
		}

		/// <summary>
		/// Delegate cache for internal subtitle selection.
		/// </summary>
		static Delegate cb_selectInternalSubtitle_I;
		IntPtr id_selectInternalSubtitle_I;

		/// <summary>
		/// Wraps the subtitle selection forwarder on first request.
		/// </summary>
		static Delegate GetSelectInternalSubtitle_IHandler ()
		{
			if (cb_selectInternalSubtitle_I == null)
				cb_selectInternalSubtitle_I = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPI_I (n_SelectInternalSubtitle_I));
			return cb_selectInternalSubtitle_I;
		}

		/// <summary>
		/// Forwards the subtitle index to the managed peer.
		/// </summary>
		static int n_SelectInternalSubtitle_I (IntPtr jnienv, IntPtr native__this, int index)
		{
			var __this = global::Java.Lang.Object.GetObject<IMediaPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SelectInternalSubtitle (index);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.mediaplayer']/interface[@name='IMediaPlayer']/method[@name='selectInternalSubtitle' and count(parameter)=1 and parameter[1][@type='int']]"
		public unsafe int SelectInternalSubtitle (int index)
		{
			// Resolves the "(I)I" subtitle method.
			if (id_selectInternalSubtitle_I == IntPtr.Zero)
				id_selectInternalSubtitle_I = JNIEnv.GetMethodID (class_ref, "selectInternalSubtitle", "(I)I");
			JValue* __args = stackalloc JValue [1];
			// The index is passed as a raw int.
			__args [0] = new JValue (index);
			return JNIEnv.CallIntMethod (Handle, id_selectInternalSubtitle_I, __args);
		}

		/// <summary>
		/// Delegate cache for the dual-mono mode callback.
		/// </summary>
		static Delegate cb_setAudioDualMonoMode_I;
		IntPtr id_setAudioDualMonoMode_I;

		/// <summary>
		/// Wraps n_SetAudioDualMonoMode_I lazily.
		/// </summary>
		static Delegate GetSetAudioDualMonoMode_IHandler ()
		{
			if (cb_setAudioDualMonoMode_I == null)
				cb_setAudioDualMonoMode_I = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPI_I (n_SetAudioDualMonoMode_I));
			return cb_setAudioDualMonoMode_I;
		}

		/// <summary>
		/// Forwards the mode int to the managed peer.
		/// </summary>
		static int n_SetAudioDualMonoMode_I (IntPtr jnienv, IntPtr native__this, int mode)
		{
			var __this = global::Java.Lang.Object.GetObject<IMediaPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SetAudioDualMonoMode (mode);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.mediaplayer']/interface[@name='IMediaPlayer']/method[@name='setAudioDualMonoMode' and count(parameter)=1 and parameter[1][@type='int']]"
		public unsafe int SetAudioDualMonoMode (int mode)
		{
			// Resolves the "(I)I" mode setter.
			if (id_setAudioDualMonoMode_I == IntPtr.Zero)
				id_setAudioDualMonoMode_I = JNIEnv.GetMethodID (class_ref, "setAudioDualMonoMode", "(I)I");
			JValue* __args = stackalloc JValue [1];
			// The mode is a plain int here; no enum or range check is applied before the call.
			__args [0] = new JValue (mode);
			return JNIEnv.CallIntMethod (Handle, id_setAudioDualMonoMode_I, __args);
		}

		/// <summary>
		/// Delegate cache for the pitch callback.
		/// </summary>
		static Delegate cb_setAudioPitch_I;
		IntPtr id_setAudioPitch_I;

		/// <summary>
		/// Wraps n_SetAudioPitch_I once.
		/// </summary>
		static Delegate GetSetAudioPitch_IHandler ()
		{
			if (cb_setAudioPitch_I == null)
				cb_setAudioPitch_I = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPI_I (n_SetAudioPitch_I));
			return cb_setAudioPitch_I;
		}

		/// <summary>
		/// Forwards the pitch value to the managed peer.
		/// </summary>
		static int n_SetAudioPitch_I (IntPtr jnienv, IntPtr native__this, int pitch)
		{
			var __this = global::Java.Lang.Object.GetObject<IMediaPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SetAudioPitch (pitch);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.mediaplayer']/interface[@name='IMediaPlayer']/method[@name='setAudioPitch' and count(parameter)=1 and parameter[1][@type='int']]"
		public unsafe int SetAudioPitch (int pitch)
		{
			// Resolves the "(I)I" pitch setter.
			if (id_setAudioPitch_I == IntPtr.Zero)
				id_setAudioPitch_I = JNIEnv.GetMethodID (class_ref, "setAudioPitch", "(I)I");
			JValue* __args = stackalloc JValue [1];
			// The pitch is passed unclamped.
			__args [0] = new JValue (pitch);
			return JNIEnv.CallIntMethod (Handle, id_setAudioPitch_I, __args);
		}

		/// <summary>
		/// Delegate cache for the external-subtitle callback with one string argument.
		/// </summary>
		static Delegate cb_setExternalSubtitle_Ljava_lang_String_;
		IntPtr id_setExternalSubtitle_Ljava_lang_String_;

		/// <summary>
		/// Wraps the external-subtitle forwarder on first request.
		/// </summary>
		static Delegate GetSetExternalSubtitle_Ljava_lang_String_Handler ()
		{
			if (cb_setExternalSubtitle_Ljava_lang_String_ == null)
				cb_setExternalSubtitle_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_I (n_SetExternalSubtitle_Ljava_lang_String_));
			return cb_setExternalSubtitle_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the URL handle to a managed string and forwards it.
		/// </summary>
		static int n_SetExternalSubtitle_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_url)
		{
			var __this = global::Java.Lang.Object.GetObject<IMediaPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var url = JNIEnv.GetString (native_url, JniHandleOwnership.DoNotTransfer);
			return __this.SetExternalSubtitle (url);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.mediaplayer']/interface[@name='IMediaPlayer']/method[@name='setExternalSubtitle' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		public unsafe int SetExternalSubtitle (string? url)
		{
			// Resolves the one-string subtitle method.
			if (id_setExternalSubtitle_Ljava_lang_String_ == IntPtr.Zero)
				id_setExternalSubtitle_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setExternalSubtitle", "(Ljava/lang/String;)I");
			// Local Java string for the URL, owned by this call.
			IntPtr native_url = JNIEnv.NewString (url);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_url);
			int __ret = JNIEnv.CallIntMethod (Handle, id_setExternalSubtitle_Ljava_lang_String_, __args);
			// Released after the call so repeated subtitle changes do not leak local references.
			JNIEnv.DeleteLocalRef (native_url);
			return __ret;
		}

		/// <summary>
		/// Delegate cache for the loop-count callback.
		/// </summary>
		static Delegate cb_setLoopCount_I;
		IntPtr id_setLoopCount_I;

		/// <summary>
		/// Wraps n_SetLoopCount_I lazily.
		/// </summary>
		static Delegate GetSetLoopCount_IHandler ()
		{
			if (cb_setLoopCount_I == null)
				cb_setLoopCount_I = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPI_I (n_SetLoopCount_I));
			return cb_setLoopCount_I;
		}

		/// <summary>
		/// Forwards the loop count to the managed peer.
		/// </summary>
		static int n_SetLoopCount_I (IntPtr jnienv, IntPtr native__this, int loopCount)
		{
			var __this = global::Java.Lang.Object.GetObject<IMediaPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SetLoopCount (loopCount);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.mediaplayer']/interface[@name='IMediaPlayer']/method[@name='setLoopCount' and count(parameter)=1 and parameter[1][@type='int']]"
		public unsafe int SetLoopCount (int loopCount)
		{
			// Resolves the "(I)I" loop-count setter.
			if (id_setLoopCount_I == IntPtr.Zero)
				id_setLoopCount_I = JNIEnv.GetMethodID (class_ref, "setLoopCount", "(I)I");
			JValue* __args = stackalloc JValue [1];
			// Passed as given; the meaning of zero or negative counts is up to the Java side.
			__args [0] = new JValue (loopCount);
			return JNIEnv.CallIntMethod (Handle, id_setLoopCount_I, __args);
		}

		/// <summary>
		/// Delegate cache for the playback-speed callback.
		/// </summary>
		static Delegate cb_setPlaybackSpeed_I;
		IntPtr id_setPlaybackSpeed_I;

		/// <summary>
		/// Wraps n_SetPlaybackSpeed_I once.
		/// </summary>
		static Delegate GetSetPlaybackSpeed_IHandler ()
		{
			if (cb_setPlaybackSpeed_I == null)
				cb_setPlaybackSpeed_I = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPI_I (n_SetPlaybackSpeed_I));
			return cb_setPlaybackSpeed_I;
		}

		/// <summary>
		/// Forwards the speed value to the managed peer.
		/// </summary>
		static int n_SetPlaybackSpeed_I (IntPtr jnienv, IntPtr native__this, int speed)
		{
			var __this = global::Java.Lang.Object.GetObject<IMediaPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SetPlaybackSpeed (speed);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.mediaplayer']/interface[@name='IMediaPlayer']/method[@name='setPlaybackSpeed' and count(parameter)=1 and parameter[1][@type='int']]"
		public unsafe int SetPlaybackSpeed (int speed)
		{
			// Resolves the "(I)I" speed setter; the speed is an int, not a floating-point factor.
			if (id_setPlaybackSpeed_I == IntPtr.Zero)
				id_setPlaybackSpeed_I = JNIEnv.GetMethodID (class_ref, "setPlaybackSpeed", "(I)I");
			JValue* __args = stackalloc JValue [1];
			// No range check is applied before the call.
			__args [0] = new JValue (speed);
			return JNIEnv.CallIntMethod (Handle, id_setPlaybackSpeed_I, __args);
		}

		/// <summary>
		/// Delegate cache for the string-key, int-value option callback.
		/// </summary>
		static Delegate cb_setPlayerOption_Ljava_lang_String_I;
		IntPtr id_setPlayerOption_Ljava_lang_String_I;

		/// <summary>
		/// Wraps the int option forwarder on first request.
		/// </summary>
		static Delegate GetSetPlayerOption_Ljava_lang_String_IHandler ()
		{
			if (cb_setPlayerOption_Ljava_lang_String_I == null)
				cb_setPlayerOption_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLI_I (n_SetPlayerOption_Ljava_lang_String_I));
			return cb_setPlayerOption_Ljava_lang_String_I;
		}

		/// <summary>
		/// Converts the key handle to a managed string and forwards it with the int value.
		/// </summary>
		static int n_SetPlayerOption_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_key, int value)
		{
			var __this = global::Java.Lang.Object.GetObject<IMediaPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var key = JNIEnv.GetString (native_key, JniHandleOwnership.DoNotTransfer);
			return __this.SetPlayerOption (key, value);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.mediaplayer']/interface[@name='IMediaPlayer']/method[@name='setPlayerOption' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
		public unsafe int SetPlayerOption (string? key, int value)
		{
			// Resolves "(Ljava/lang/String;I)I"; the string-valued variant below is a separate
			// Java method, not an overload.
			if (id_setPlayerOption_Ljava_lang_String_I == IntPtr.Zero)
				id_setPlayerOption_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "setPlayerOption", "(Ljava/lang/String;I)I");
			// The key becomes a local Java string owned by this call.
			IntPtr native_key = JNIEnv.NewString (key);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_key);
			__args [1] = new JValue (value);
			int __ret = JNIEnv.CallIntMethod (Handle, id_setPlayerOption_Ljava_lang_String_I, __args);
			// Released after the call; the int value needs no cleanup.
			JNIEnv.DeleteLocalRef (native_key);
			return __ret;
		}

		/// <summary>
		/// Delegate cache for the string-key, string-value option callback, with two object
		/// references in.
		/// </summary>
		static Delegate cb_setPlayerOptionString_Ljava_lang_String_Ljava_lang_String_;
		IntPtr id_setPlayerOptionString_Ljava_lang_String_Ljava_lang_String_;

		/// <summary>
		/// Wraps the string option forwarder lazily.
		/// </summary>
		static Delegate GetSetPlayerOptionString_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_setPlayerOptionString_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_setPlayerOptionString_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_I (n_SetPlayerOptionString_Ljava_lang_String_Ljava_lang_String_));
			return cb_setPlayerOptionString_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Reads both Java strings into managed strings without taking their references.
		/// </summary>
		static int n_SetPlayerOptionString_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_key, IntPtr native_value)
		{
			var __this = global::Java.Lang.Object.GetObject<IMediaPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var key = JNIEnv.GetString (native_key, JniHandleOwnership.DoNotTransfer);
			var value = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer);
			return __this.SetPlayerOptionString (key, value);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.mediaplayer']/interface[@name='IMediaPlayer']/method[@name='setPlayerOptionString' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		public unsafe int SetPlayerOptionString (string? key, string? value)
		{
			// Resolves the two-string option method.
			if (id_setPlayerOptionString_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_setPlayerOptionString_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setPlayerOptionString", "(Ljava/lang/String;Ljava/lang/String;)I");
			// Both key and value become separate local Java strings; two temporaries are live
			// during the call.
			IntPtr native_key = JNIEnv.NewString (key);
			IntPtr native_value = JNIEnv.NewString (value);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_key);
			__args [1] = new JValue (native_value);
			int __ret = JNIEnv.CallIntMethod (Handle, id_setPlayerOptionString_Ljava_lang_String_Ljava_lang_String_, __args);
			// Both temporaries are deleted, one per NewString above; adding a string argument
			// means adding a matching delete.
			JNIEnv.DeleteLocalRef (native_key);
			JNIEnv.DeleteLocalRef (native_value);
			return __ret;
		}

		/// <summary>
		/// Delegate cache for the render-mode callback.
		/// </summary>
		static Delegate cb_setRenderMode_I;
		IntPtr id_setRenderMode_I;

		/// <summary>
		/// Wraps n_SetRenderMode_I once.
		/// </summary>
		static Delegate GetSetRenderMode_IHandler ()
		{
			if (cb_setRenderMode_I == null)
				cb_setRenderMode_I = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPI_I (n_SetRenderMode_I));
			return cb_setRenderMode_I;
		}

		/// <summary>
		/// Forwards the mode int to the managed peer.
		/// </summary>
		static int n_SetRenderMode_I (IntPtr jnienv, IntPtr native__this, int mode)
		{
			var __this = global::Java.Lang.Object.GetObject<IMediaPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SetRenderMode (mode);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.mediaplayer']/interface[@name='IMediaPlayer']/method[@name='setRenderMode' and count(parameter)=1 and parameter[1][@type='int']]"
		public unsafe int SetRenderMode (int mode)
		{
			// Resolves the "(I)I" render-mode setter.
			if (id_setRenderMode_I == IntPtr.Zero)
				id_setRenderMode_I = JNIEnv.GetMethodID (class_ref, "setRenderMode", "(I)I");
			JValue* __args = stackalloc JValue [1];
			// The mode is passed as a raw int.
			__args [0] = new JValue (mode);
			return JNIEnv.CallIntMethod (Handle, id_setRenderMode_I, __args);
		}

		/// <summary>
		/// Delegate cache for the spatial-audio parameters callback, one object argument.
		/// </summary>
		static Delegate cb_setSpatialAudioParams_Lio_agora_rtc2_SpatialAudioParams_;
		IntPtr id_setSpatialAudioParams_Lio_agora_rtc2_SpatialAudioParams_;

		/// <summary>
		/// Wraps the spatial parameters forwarder on first request.
		/// </summary>
		static Delegate GetSetSpatialAudioParams_Lio_agora_rtc2_SpatialAudioParams_Handler ()
		{
			if (cb_setSpatialAudioParams_Lio_agora_rtc2_SpatialAudioParams_ == null)
				cb_setSpatialAudioParams_Lio_agora_rtc2_SpatialAudioParams_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_I (n_SetSpatialAudioParams_Lio_agora_rtc2_SpatialAudioParams_));
			return cb_setSpatialAudioParams_Lio_agora_rtc2_SpatialAudioParams_;
		}

		static int n_SetSpatialAudioParams_Lio_agora_rtc2_SpatialAudioParams_ (IntPtr jnienv, IntPtr native__this, IntPtr native__params)
		{
			var __this = global::Java.Lang.Object.GetObject<IMediaPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var @params = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.SpatialAudioParams> (native__params, JniHandleOwnership.DoNotTransfer);
			return __this.SetSpatialAudioParams (@params);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.mediaplayer']/interface[@name='IMediaPlayer']/method[@name='setSpatialAudioParams' and count(parameter)=1 and parameter[1][@type='io.agora.rtc2.SpatialAudioParams']]"
		public unsafe int SetSpatialAudioParams (global::JalraLia.Xamarin.Android.SpatialAudioParams? @params)
		{
			// Resolves the setter whose parameter class sits in a different Java package.
			if (id_setSpatialAudioParams_Lio_agora_rtc2_SpatialAudioParams_ == IntPtr.Zero)
				id_setSpatialAudioParams_Lio_agora_rtc2_SpatialAudioParams_ = JNIEnv.GetMethodID (class_ref, "setSpatialAudioParams", "(Lio/agora/rtc2/SpatialAudioParams;)I");
			JValue* __args = stackalloc JValue [1];
			// The parameters object's handle, or the JNI null reference.
			__args [0] = new JValue (@params == null ? IntPtr.Zero : ((global::Java.Lang.Object) @params).Handle);
			return JNIEnv.CallIntMethod (Handle, id_setSpatialAudioParams_Lio_agora_rtc2_SpatialAudioParams_, __args);
		}

		/// <summary>
		/// Delegate cache for the view-setting callback.
		/// </summary>
		static Delegate cb_setView_Landroid_view_View_;
		IntPtr id_setView_Landroid_view_View_;

		/// <summary>
		/// Wraps n_SetView_Landroid_view_View_ lazily.
		/// </summary>
		static Delegate GetSetView_Landroid_view_View_Handler ()
		{
			if (cb_setView_Landroid_view_View_ == null)
				cb_setView_Landroid_view_View_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_I (n_SetView_Landroid_view_View_));
			return cb_setView_Landroid_view_View_;
		}

		/// <summary>
		/// Wraps the incoming handle as an Android View without taking ownership and forwards it.
		/// </summary>
		static int n_SetView_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_videoView)
		{
			var __this = global::Java.Lang.Object.GetObject<IMediaPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var videoView = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_videoView, JniHandleOwnership.DoNotTransfer);
			return __this.SetView (videoView);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.mediaplayer']/interface[@name='IMediaPlayer']/method[@name='setView' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
		public unsafe int SetView (global::Android.Views.View? videoView)
		{
			// Resolves the method taking an android.view.View.
			if (id_setView_Landroid_view_View_ == IntPtr.Zero)
				id_setView_Landroid_view_View_ = JNIEnv.GetMethodID (class_ref, "setView", "(Landroid/view/View;)I");
			JValue* __args = stackalloc JValue [1];
			// A null view is sent as the JNI null reference; otherwise the view's handle is lent.
			__args [0] = new JValue (videoView == null ? IntPtr.Zero : ((global::Java.Lang.Object) videoView).Handle);
			return JNIEnv.CallIntMethod (Handle, id_setView_Landroid_view_View_, __args);
		}

		/// <summary>
		/// Delegate cache for the stop callback.
		/// </summary>
		static Delegate cb_stop;
		IntPtr id_stop;

		/// <summary>
		/// Wraps n_Stop once.
		/// </summary>
		static Delegate GetStopHandler ()
		{
			if (cb_stop == null)
				cb_stop = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_I (n_Stop));
			return cb_stop;
		}

		/// <summary>
		/// Forwards a Java-side stop to the managed peer.
		/// </summary>
		static int n_Stop (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IMediaPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Stop ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.mediaplayer']/interface[@name='IMediaPlayer']/method[@name='stop' and count(parameter)=0]"
		public unsafe int Stop ()
		{
			// No-argument "()I" call; unlike Dispose, it leaves the wrapper's references
			// untouched.
			if (id_stop == IntPtr.Zero)
				id_stop = JNIEnv.GetMethodID (class_ref, "stop", "()I");
			return JNIEnv.CallIntMethod (Handle, id_stop);
		}

		/// <summary>
		/// Delegate cache for switching the CDN line by index.
		/// </summary>
		static Delegate cb_switchAgoraCDNLineByIndex_I;
		IntPtr id_switchAgoraCDNLineByIndex_I;

		/// <summary>
		/// Wraps the line-switch forwarder on first request.
		/// </summary>
		static Delegate GetSwitchAgoraCDNLineByIndex_IHandler ()
		{
			if (cb_switchAgoraCDNLineByIndex_I == null)
				cb_switchAgoraCDNLineByIndex_I = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPI_I (n_SwitchAgoraCDNLineByIndex_I));
			return cb_switchAgoraCDNLineByIndex_I;
		}

		/// <summary>
		/// Forwards the line index to the managed peer.
		/// </summary>
		static int n_SwitchAgoraCDNLineByIndex_I (IntPtr jnienv, IntPtr native__this, int index)
		{
			var __this = global::Java.Lang.Object.GetObject<IMediaPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SwitchAgoraCDNLineByIndex (index);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.mediaplayer']/interface[@name='IMediaPlayer']/method[@name='switchAgoraCDNLineByIndex' and count(parameter)=1 and parameter[1][@type='int']]"
		public unsafe int SwitchAgoraCDNLineByIndex (int index)
		{
			// Resolves the "(I)I" line switch; the line count getter gives the count, but nothing
			// here compares the index with it.
			if (id_switchAgoraCDNLineByIndex_I == IntPtr.Zero)
				id_switchAgoraCDNLineByIndex_I = JNIEnv.GetMethodID (class_ref, "switchAgoraCDNLineByIndex", "(I)I");
			JValue* __args = stackalloc JValue [1];
			// The index is passed unchecked.
			__args [0] = new JValue (index);
			return JNIEnv.CallIntMethod (Handle, id_switchAgoraCDNLineByIndex_I, __args);
		}

		/// <summary>
		/// Delegate cache for the CDN source switch callback, a string and a boolean.
		/// </summary>
		static Delegate cb_switchAgoraCDNSrc_Ljava_lang_String_Z;
		IntPtr id_switchAgoraCDNSrc_Ljava_lang_String_Z;

		/// <summary>
		/// Wraps the CDN source switch forwarder lazily.
		/// </summary>
		static Delegate GetSwitchAgoraCDNSrc_Ljava_lang_String_ZHandler ()
		{
			if (cb_switchAgoraCDNSrc_Ljava_lang_String_Z == null)
				cb_switchAgoraCDNSrc_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLZ_I (n_SwitchAgoraCDNSrc_Ljava_lang_String_Z));
			return cb_switchAgoraCDNSrc_Ljava_lang_String_Z;
		}

		/// <summary>
		/// Converts the source string and forwards it with the syncPts flag.
		/// </summary>
		static int n_SwitchAgoraCDNSrc_Ljava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_src, bool syncPts)
		{
			var __this = global::Java.Lang.Object.GetObject<IMediaPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var src = JNIEnv.GetString (native_src, JniHandleOwnership.DoNotTransfer);
			return __this.SwitchAgoraCDNSrc (src, syncPts);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.mediaplayer']/interface[@name='IMediaPlayer']/method[@name='switchAgoraCDNSrc' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='boolean']]"
		public unsafe int SwitchAgoraCDNSrc (string? src, bool syncPts)
		{
			// Resolves "(Ljava/lang/String;Z)I".
			if (id_switchAgoraCDNSrc_Ljava_lang_String_Z == IntPtr.Zero)
				id_switchAgoraCDNSrc_Ljava_lang_String_Z = JNIEnv.GetMethodID (class_ref, "switchAgoraCDNSrc", "(Ljava/lang/String;Z)I");
			// The source becomes a local Java string owned by this call.
			IntPtr native_src = JNIEnv.NewString (src);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_src);
			// The boolean follows the string, matching the descriptor order.
			__args [1] = new JValue (syncPts);
			int __ret = JNIEnv.CallIntMethod (Handle, id_switchAgoraCDNSrc_Ljava_lang_String_Z, __args);
			// Released after the call returns.
			JNIEnv.DeleteLocalRef (native_src);
			return __ret;
		}

		/// <summary>
		/// Delegate cache for the plain source switch callback, with the same string-and-boolean
		/// shape as the CDN variant.
		/// </summary>
		static Delegate cb_switchSrc_Ljava_lang_String_Z;
		IntPtr id_switchSrc_Ljava_lang_String_Z;

		/// <summary>
		/// Wraps n_SwitchSrc_Ljava_lang_String_Z on first request.
		/// </summary>
		static Delegate GetSwitchSrc_Ljava_lang_String_ZHandler ()
		{
			if (cb_switchSrc_Ljava_lang_String_Z == null)
				cb_switchSrc_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLZ_I (n_SwitchSrc_Ljava_lang_String_Z));
			return cb_switchSrc_Ljava_lang_String_Z;
		}

		/// <summary>
		/// Forwards the source and flag to the managed peer.
		/// </summary>
		static int n_SwitchSrc_Ljava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_src, bool syncPts)
		{
			var __this = global::Java.Lang.Object.GetObject<IMediaPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var src = JNIEnv.GetString (native_src, JniHandleOwnership.DoNotTransfer);
			return __this.SwitchSrc (src, syncPts);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.mediaplayer']/interface[@name='IMediaPlayer']/method[@name='switchSrc' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='boolean']]"
		public unsafe int SwitchSrc (string? src, bool syncPts)
		{
			// A different Java method name from the CDN variant, but the same descriptor.
			if (id_switchSrc_Ljava_lang_String_Z == IntPtr.Zero)
				id_switchSrc_Ljava_lang_String_Z = JNIEnv.GetMethodID (class_ref, "switchSrc", "(Ljava/lang/String;Z)I");
			// Temporary Java string for the source.
			IntPtr native_src = JNIEnv.NewString (src);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_src);
			__args [1] = new JValue (syncPts);
			int __ret = JNIEnv.CallIntMethod (Handle, id_switchSrc_Ljava_lang_String_Z, __args);
			// Released once the result is captured.
			JNIEnv.DeleteLocalRef (native_src);
			return __ret;
		}

		/// <summary>
		/// Delegate cache for the screenshot callback, with one string argument.
		/// </summary>
		static Delegate cb_takeScreenshot_Ljava_lang_String_;
		IntPtr id_takeScreenshot_Ljava_lang_String_;

		/// <summary>
		/// Wraps the screenshot forwarder lazily.
		/// </summary>
		static Delegate GetTakeScreenshot_Ljava_lang_String_Handler ()
		{
			if (cb_takeScreenshot_Ljava_lang_String_ == null)
				cb_takeScreenshot_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_I (n_TakeScreenshot_Ljava_lang_String_));
			return cb_takeScreenshot_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the filename handle to a managed string and forwards it.
		/// </summary>
		static int n_TakeScreenshot_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_filename)
		{
			var __this = global::Java.Lang.Object.GetObject<IMediaPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var filename = JNIEnv.GetString (native_filename, JniHandleOwnership.DoNotTransfer);
			return __this.TakeScreenshot (filename);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.mediaplayer']/interface[@name='IMediaPlayer']/method[@name='takeScreenshot' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		public unsafe int TakeScreenshot (string? filename)
		{
			// Resolves the one-string screenshot method.
			if (id_takeScreenshot_Ljava_lang_String_ == IntPtr.Zero)
				id_takeScreenshot_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "takeScreenshot", "(Ljava/lang/String;)I");
			// The filename becomes a local Java string; the managed side does not check the path.
			IntPtr native_filename = JNIEnv.NewString (filename);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_filename);
			int __ret = JNIEnv.CallIntMethod (Handle, id_takeScreenshot_Ljava_lang_String_, __args);
			// Released after the Java call.
			JNIEnv.DeleteLocalRef (native_filename);
			return __ret;
		}

		/// <summary>
		/// Delegate cache for player observer removal.
		/// </summary>
		static Delegate cb_unRegisterPlayerObserver_Lio_agora_mediaplayer_IMediaPlayerObserver_;
		IntPtr id_unRegisterPlayerObserver_Lio_agora_mediaplayer_IMediaPlayerObserver_;

		/// <summary>
		/// Wraps the removal forwarder on first request.
		/// </summary>
		static Delegate GetUnRegisterPlayerObserver_Lio_agora_mediaplayer_IMediaPlayerObserver_Handler ()
		{
			if (cb_unRegisterPlayerObserver_Lio_agora_mediaplayer_IMediaPlayerObserver_ == null)
				cb_unRegisterPlayerObserver_Lio_agora_mediaplayer_IMediaPlayerObserver_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_I (n_UnRegisterPlayerObserver_Lio_agora_mediaplayer_IMediaPlayerObserver_));
			return cb_unRegisterPlayerObserver_Lio_agora_mediaplayer_IMediaPlayerObserver_;
		}

		/// <summary>
		/// Wraps the observer handle as IMediaPlayerObserver and forwards it for removal.
		/// </summary>
		static int n_UnRegisterPlayerObserver_Lio_agora_mediaplayer_IMediaPlayerObserver_ (IntPtr jnienv, IntPtr native__this, IntPtr native_playerObserver)
		{
			var __this = global::Java.Lang.Object.GetObject<IMediaPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var playerObserver = global::Java.Lang.Object.GetObject<IMediaPlayerObserver> (native_playerObserver, JniHandleOwnership.DoNotTransfer);
			return __this.UnRegisterPlayerObserver (playerObserver);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.mediaplayer']/interface[@name='IMediaPlayer']/method[@name='unRegisterPlayerObserver' and count(parameter)=1 and parameter[1][@type='io.agora.mediaplayer.IMediaPlayerObserver']]"
		public unsafe int UnRegisterPlayerObserver (global::JalraLia.Xamarin.Android.MediaPlayer.IMediaPlayerObserver? playerObserver)
		{
			// Resolves the removal method. Its lowercase-then-uppercase Java name differs from the
			// spectrum removal method further down, so the names must be matched exactly.
			if (id_unRegisterPlayerObserver_Lio_agora_mediaplayer_IMediaPlayerObserver_ == IntPtr.Zero)
				id_unRegisterPlayerObserver_Lio_agora_mediaplayer_IMediaPlayerObserver_ = JNIEnv.GetMethodID (class_ref, "unRegisterPlayerObserver", "(Lio/agora/mediaplayer/IMediaPlayerObserver;)I");
			JValue* __args = stackalloc JValue [1];
			// Removal receives the observer's current handle; which registration it matches is
			// decided by the Java side.
			__args [0] = new JValue (playerObserver == null ? IntPtr.Zero : ((global::Java.Lang.Object) playerObserver).Handle);
			return JNIEnv.CallIntMethod (Handle, id_unRegisterPlayerObserver_Lio_agora_mediaplayer_IMediaPlayerObserver_, __args);
		}

		/// <summary>
		/// Delegate cache for the unload callback with one string argument.
		/// </summary>
		static Delegate cb_unloadSrc_Ljava_lang_String_;
		IntPtr id_unloadSrc_Ljava_lang_String_;

		/// <summary>
		/// Wraps n_UnloadSrc_Ljava_lang_String_ lazily.
		/// </summary>
		static Delegate GetUnloadSrc_Ljava_lang_String_Handler ()
		{
			if (cb_unloadSrc_Ljava_lang_String_ == null)
				cb_unloadSrc_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_I (n_UnloadSrc_Ljava_lang_String_));
			return cb_unloadSrc_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the source handle to a managed string and forwards it.
		/// </summary>
		static int n_UnloadSrc_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_src)
		{
			var __this = global::Java.Lang.Object.GetObject<IMediaPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var src = JNIEnv.GetString (native_src, JniHandleOwnership.DoNotTransfer);
			return __this.UnloadSrc (src);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.mediaplayer']/interface[@name='IMediaPlayer']/method[@name='unloadSrc' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		public unsafe int UnloadSrc (string? src)
		{
			// Resolves the one-string unload method, the counterpart of PreloadSrc.
			if (id_unloadSrc_Ljava_lang_String_ == IntPtr.Zero)
				id_unloadSrc_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "unloadSrc", "(Ljava/lang/String;)I");
			// Temporary Java string for the source.
			IntPtr native_src = JNIEnv.NewString (src);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_src);
			int __ret = JNIEnv.CallIntMethod (Handle, id_unloadSrc_Ljava_lang_String_, __args);
			// Released after the Java call returns.
			JNIEnv.DeleteLocalRef (native_src);
			return __ret;
		}

		/// <summary>
		/// Delegate cache for spectrum observer removal.
		/// </summary>
		static Delegate cb_unregisterMediaPlayerAudioSpectrumObserver_Lio_agora_rtc2_audio_IAudioSpectrumObserver_;
		IntPtr id_unregisterMediaPlayerAudioSpectrumObserver_Lio_agora_rtc2_audio_IAudioSpectrumObserver_;

		/// <summary>
		/// Wraps the spectrum removal forwarder on first request.
		/// </summary>
		static Delegate GetUnregisterMediaPlayerAudioSpectrumObserver_Lio_agora_rtc2_audio_IAudioSpectrumObserver_Handler ()
		{
			if (cb_unregisterMediaPlayerAudioSpectrumObserver_Lio_agora_rtc2_audio_IAudioSpectrumObserver_ == null)
				cb_unregisterMediaPlayerAudioSpectrumObserver_Lio_agora_rtc2_audio_IAudioSpectrumObserver_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_I (n_UnregisterMediaPlayerAudioSpectrumObserver_Lio_agora_rtc2_audio_IAudioSpectrumObserver_));
			return cb_unregisterMediaPlayerAudioSpectrumObserver_Lio_agora_rtc2_audio_IAudioSpectrumObserver_;
		}

		/// <summary>
		/// Wraps the observer as IAudioSpectrumObserver and forwards it for removal.
		/// </summary>
		static int n_UnregisterMediaPlayerAudioSpectrumObserver_Lio_agora_rtc2_audio_IAudioSpectrumObserver_ (IntPtr jnienv, IntPtr native__this, IntPtr native_observer)
		{
			var __this = global::Java.Lang.Object.GetObject<IMediaPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var observer = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Audio.IAudioSpectrumObserver> (native_observer, JniHandleOwnership.DoNotTransfer);
			return __this.UnregisterMediaPlayerAudioSpectrumObserver (observer);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.mediaplayer']/interface[@name='IMediaPlayer']/method[@name='unregisterMediaPlayerAudioSpectrumObserver' and count(parameter)=1 and parameter[1][@type='io.agora.rtc2.audio.IAudioSpectrumObserver']]"
		public unsafe int UnregisterMediaPlayerAudioSpectrumObserver (global::JalraLia.Xamarin.Android.Audio.IAudioSpectrumObserver? observer)
		{
			// Here the Java name is spelled "unregister" in lowercase, unlike the player observer
			// removal; GetMethodID needs the exact spelling.
			if (id_unregisterMediaPlayerAudioSpectrumObserver_Lio_agora_rtc2_audio_IAudioSpectrumObserver_ == IntPtr.Zero)
				id_unregisterMediaPlayerAudioSpectrumObserver_Lio_agora_rtc2_audio_IAudioSpectrumObserver_ = JNIEnv.GetMethodID (class_ref, "unregisterMediaPlayerAudioSpectrumObserver", "(Lio/agora/rtc2/audio/IAudioSpectrumObserver;)I");
			JValue* __args = stackalloc JValue [1];
			// The observer's handle, or the JNI null reference, is passed to the Java removal
			// method.
			__args [0] = new JValue (observer == null ? IntPtr.Zero : ((global::Java.Lang.Object) observer).Handle);
			return JNIEnv.CallIntMethod (Handle, id_unregisterMediaPlayerAudioSpectrumObserver_Lio_agora_rtc2_audio_IAudioSpectrumObserver_, __args);
		}

	}
}
