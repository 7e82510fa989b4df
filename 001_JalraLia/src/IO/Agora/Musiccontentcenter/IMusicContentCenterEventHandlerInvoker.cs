/*
 * Lets managed code and Java share one event-handler interface for music content results, in both
 * directions. Outgoing calls marshal managed arguments into JNI values and invoke the matching
 * Java method on the wrapped object. Incoming calls arrive through the static n_ methods, which
 * find the managed implementation behind the Java object and forward converted arguments to it.
 * All instance state hangs off class_ref: the constructor creates it, each outgoing method looks
 * up its Java method ID on it once and caches it, and Dispose releases it. The static handler
 * delegates are also created once and reused.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Agora.Musiccontentcenter {
	/// <summary>
	/// Binds this type to the named Java interface; DoNotGenerateAcw means no Java callable wrapper
	/// is produced for it, because it only wraps existing Java objects.
	/// </summary>
	[global::Android.Runtime.Register("io/agora/musiccontentcenter/IMusicContentCenterEventHandler", DoNotGenerateAcw=true)]
	internal class IMusicContentCenterEventHandlerInvoker : global::Java.Lang.Object, global::IO.Agora.Musiccontentcenter.IMusicContentCenterEventHandler {
		/// <summary>
		/// Ties the JNI interface name to this managed type; java_class_ref and ThresholdType both
		/// read from it.
		/// </summary>
		private static readonly JniPeerMembers _members = new XAPeerMembers ("io/agora/musiccontentcenter/IMusicContentCenterEventHandler", typeof (IMusicContentCenterEventHandlerInvoker));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

		/// <summary>
		/// Handle of the interface class itself, not of the wrapped object's concrete class; only
		/// Validate uses it.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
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
		/// Global reference to the concrete Java class of the wrapped instance, created in the
		/// constructor and released in Dispose; every GetMethodID call below is made against it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed peer for a JNI handle; transfer decides whether ownership of that
		/// reference passes to the returned object.
		/// </summary>
		public static global::IO.Agora.Musiccontentcenter.IMusicContentCenterEventHandler GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::IO.Agora.Musiccontentcenter.IMusicContentCenterEventHandler> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor, so a handle whose object does not implement the
		/// interface throws InvalidCastException, naming its real Java class, before any peer is
		/// created.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
				          JNIEnv.GetClassNameFromInstance (handle), "io.agora.musiccontentcenter.IMusicContentCenterEventHandler"));
			return handle;
		}

		/// <summary>
		/// Zeroing class_ref after the delete makes a second Dispose skip DeleteGlobalRef instead
		/// of releasing the same reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}


		public IMusicContentCenterEventHandlerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference, which is only valid in the current JNI
			// frame; promoting it to a global keeps it usable for later calls, and the local one
			// is then freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}


		/// <summary>
		/// Cached delegate for Java-to-managed lyric callbacks, built on first request and reused
		/// for every later one.
		/// </summary>
		static Delegate cb_onLyricResult_Ljava_lang_String_Ljava_lang_String_I;
#pragma warning disable 0169
		static Delegate GetOnLyricResult_Ljava_lang_String_Ljava_lang_String_IHandler ()
		{
			if (cb_onLyricResult_Ljava_lang_String_Ljava_lang_String_I == null)
				cb_onLyricResult_Ljava_lang_String_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLI_V) n_OnLyricResult_Ljava_lang_String_Ljava_lang_String_I);
			return cb_onLyricResult_Ljava_lang_String_Ljava_lang_String_I;
		}

		/// <summary>
		/// Entry point for Java calls: DoNotTransfer is used throughout because Java still owns the
		/// this, string and array references passed in, so the managed side must not release them.
		/// </summary>
		static void n_OnLyricResult_Ljava_lang_String_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_requestId, IntPtr native_lyricUrl, int errorCode)
		{
			global::IO.Agora.Musiccontentcenter.IMusicContentCenterEventHandler __this = global::Java.Lang.Object.GetObject<global::IO.Agora.Musiccontentcenter.IMusicContentCenterEventHandler> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			string? requestId = Android.Runtime.JNIEnv.GetString (native_requestId, Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string? lyricUrl = Android.Runtime.JNIEnv.GetString (native_lyricUrl, Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.OnLyricResult (requestId!, lyricUrl!, errorCode);
		}
#pragma warning restore 0169

		IntPtr id_onLyricResult_Ljava_lang_String_Ljava_lang_String_I;
		/// <summary>
		/// Outgoing call: the method ID is looked up once per instance, then each string becomes a
		/// new Java local reference, both are passed with the int in a three-slot argument block,
		/// and both references are deleted after the call.
		/// </summary>
		public unsafe void OnLyricResult (string? requestId, string? lyricUrl, int errorCode)
		{
			if (id_onLyricResult_Ljava_lang_String_Ljava_lang_String_I == IntPtr.Zero)
				id_onLyricResult_Ljava_lang_String_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "onLyricResult", "(Ljava/lang/String;Ljava/lang/String;I)V");
			IntPtr native_requestId = JNIEnv.NewString (requestId);
			IntPtr native_lyricUrl = JNIEnv.NewString (lyricUrl);
			// Slot order must match the signature string: String, String, int, then void return.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_requestId);
			__args [1] = new JValue (native_lyricUrl);
			__args [2] = new JValue (errorCode);
			JNIEnv.CallVoidMethod (Handle, id_onLyricResult_Ljava_lang_String_Ljava_lang_String_I, __args);
			JNIEnv.DeleteLocalRef (native_requestId);
			JNIEnv.DeleteLocalRef (native_lyricUrl);
		}

		/// <summary>
		/// Cached delegate for Java-to-managed chart callbacks, built on first request.
		/// </summary>
		static Delegate cb_onMusicChartsResult_Ljava_lang_String_arrayLio_agora_musiccontentcenter_MusicChartInfo_I;
#pragma warning disable 0169
		static Delegate GetOnMusicChartsResult_Ljava_lang_String_arrayLio_agora_musiccontentcenter_MusicChartInfo_IHandler ()
		{
			if (cb_onMusicChartsResult_Ljava_lang_String_arrayLio_agora_musiccontentcenter_MusicChartInfo_I == null)
				cb_onMusicChartsResult_Ljava_lang_String_arrayLio_agora_musiccontentcenter_MusicChartInfo_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLI_V) n_OnMusicChartsResult_Ljava_lang_String_arrayLio_agora_musiccontentcenter_MusicChartInfo_I);
			return cb_onMusicChartsResult_Ljava_lang_String_arrayLio_agora_musiccontentcenter_MusicChartInfo_I;
		}

		/// <summary>
		/// Java array arguments are turned into a managed array before the handler runs.
		/// </summary>
		static void n_OnMusicChartsResult_Ljava_lang_String_arrayLio_agora_musiccontentcenter_MusicChartInfo_I (IntPtr jnienv, IntPtr native__this, IntPtr native_requestId, IntPtr native_list, int errorCode)
		{
			global::IO.Agora.Musiccontentcenter.IMusicContentCenterEventHandler __this = global::Java.Lang.Object.GetObject<global::IO.Agora.Musiccontentcenter.IMusicContentCenterEventHandler> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			string? requestId = Android.Runtime.JNIEnv.GetString (native_requestId, Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::IO.Agora.Musiccontentcenter.MusicChartInfo[]? list = (global::IO.Agora.Musiccontentcenter.MusicChartInfo[]?) Android.Runtime.JNIEnv.GetArray (native_list, Android.Runtime.JniHandleOwnership.DoNotTransfer, typeof (global::IO.Agora.Musiccontentcenter.MusicChartInfo));
			__this.OnMusicChartsResult (requestId!, list!, errorCode);
			// After the handler returns, its managed elements are written back into the Java array
			// so element replacements reach the Java caller; a null array has nothing to copy.
			if (list != null)
				Android.Runtime.JNIEnv.CopyArray (list!, native_list);
		}
#pragma warning restore 0169

		IntPtr id_onMusicChartsResult_Ljava_lang_String_arrayLio_agora_musiccontentcenter_MusicChartInfo_I;
		/// <summary>
		/// Outgoing chart call: the managed list is turned into a Java array, and after the call
		/// the Java contents are copied back into the managed list before that array's local
		/// reference is deleted.
		/// </summary>
		public unsafe void OnMusicChartsResult (string? requestId, global::IO.Agora.Musiccontentcenter.MusicChartInfo[]? list, int errorCode)
		{
			if (id_onMusicChartsResult_Ljava_lang_String_arrayLio_agora_musiccontentcenter_MusicChartInfo_I == IntPtr.Zero)
				id_onMusicChartsResult_Ljava_lang_String_arrayLio_agora_musiccontentcenter_MusicChartInfo_I = JNIEnv.GetMethodID (class_ref, "onMusicChartsResult", "(Ljava/lang/String;[Lio/agora/musiccontentcenter/MusicChartInfo;I)V");
			IntPtr native_requestId = JNIEnv.NewString (requestId);
			IntPtr native_list = JNIEnv.NewArray (list);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_requestId);
			__args [1] = new JValue (native_list);
			__args [2] = new JValue (errorCode);
			JNIEnv.CallVoidMethod (Handle, id_onMusicChartsResult_Ljava_lang_String_arrayLio_agora_musiccontentcenter_MusicChartInfo_I, __args);
			JNIEnv.DeleteLocalRef (native_requestId);
			if (list != null) {
				JNIEnv.CopyArray (native_list, list);
				JNIEnv.DeleteLocalRef (native_list);
			}
		}

		/// <summary>
		/// Cached delegate for Java-to-managed collection callbacks, built on first request.
		/// </summary>
		static Delegate cb_onMusicCollectionResult_Ljava_lang_String_IIIarrayLio_agora_musiccontentcenter_Music_I;
#pragma warning disable 0169
		static Delegate GetOnMusicCollectionResult_Ljava_lang_String_IIIarrayLio_agora_musiccontentcenter_Music_IHandler ()
		{
			if (cb_onMusicCollectionResult_Ljava_lang_String_IIIarrayLio_agora_musiccontentcenter_Music_I == null)
				cb_onMusicCollectionResult_Ljava_lang_String_IIIarrayLio_agora_musiccontentcenter_Music_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIIILI_V) n_OnMusicCollectionResult_Ljava_lang_String_IIIarrayLio_agora_musiccontentcenter_Music_I);
			return cb_onMusicCollectionResult_Ljava_lang_String_IIIarrayLio_agora_musiccontentcenter_Music_I;
		}

		/// <summary>
		/// page, pageSize and total arrive as plain ints and are forwarded unchanged; only
		/// requestId and the array need conversion, with the same copy-back as for chart results.
		/// </summary>
		static void n_OnMusicCollectionResult_Ljava_lang_String_IIIarrayLio_agora_musiccontentcenter_Music_I (IntPtr jnienv, IntPtr native__this, IntPtr native_requestId, int page, int pageSize, int total, IntPtr native_list, int errorCode)
		{
			global::IO.Agora.Musiccontentcenter.IMusicContentCenterEventHandler __this = global::Java.Lang.Object.GetObject<global::IO.Agora.Musiccontentcenter.IMusicContentCenterEventHandler> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			string? requestId = Android.Runtime.JNIEnv.GetString (native_requestId, Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::IO.Agora.Musiccontentcenter.Music[]? list = (global::IO.Agora.Musiccontentcenter.Music[]?) Android.Runtime.JNIEnv.GetArray (native_list, Android.Runtime.JniHandleOwnership.DoNotTransfer, typeof (global::IO.Agora.Musiccontentcenter.Music));
			__this.OnMusicCollectionResult (requestId!, page, pageSize, total, list!, errorCode);
			if (list != null)
				Android.Runtime.JNIEnv.CopyArray (list!, native_list);
		}
#pragma warning restore 0169

		IntPtr id_onMusicCollectionResult_Ljava_lang_String_IIIarrayLio_agora_musiccontentcenter_Music_I;
		/// <summary>
		/// Same marshalling pattern as OnMusicChartsResult, with three extra int arguments between
		/// the request id and the list.
		/// </summary>
		public unsafe void OnMusicCollectionResult (string? requestId, int page, int pageSize, int total, global::IO.Agora.Musiccontentcenter.Music[]? list, int errorCode)
		{
			if (id_onMusicCollectionResult_Ljava_lang_String_IIIarrayLio_agora_musiccontentcenter_Music_I == IntPtr.Zero)
				id_onMusicCollectionResult_Ljava_lang_String_IIIarrayLio_agora_musiccontentcenter_Music_I = JNIEnv.GetMethodID (class_ref, "onMusicCollectionResult", "(Ljava/lang/String;III[Lio/agora/musiccontentcenter/Music;I)V");
			IntPtr native_requestId = JNIEnv.NewString (requestId);
			IntPtr native_list = JNIEnv.NewArray (list);
			// Six slots in signature order: requestId, page, pageSize, total, list, errorCode,
			// matching "(Ljava/lang/String;III[...;I)V".
			JValue* __args = stackalloc JValue [6];
			__args [0] = new JValue (native_requestId);
			__args [1] = new JValue (page);
			__args [2] = new JValue (pageSize);
			__args [3] = new JValue (total);
			__args [4] = new JValue (native_list);
			__args [5] = new JValue (errorCode);
			JNIEnv.CallVoidMethod (Handle, id_onMusicCollectionResult_Ljava_lang_String_IIIarrayLio_agora_musiccontentcenter_Music_I, __args);
			JNIEnv.DeleteLocalRef (native_requestId);
			// Copy-back and release happen only for a non-null list, mirroring the incoming side.
			if (list != null) {
				JNIEnv.CopyArray (native_list, list);
				JNIEnv.DeleteLocalRef (native_list);
			}
		}

		/// <summary>
		/// Cached delegate for Java-to-managed preload callbacks, built on first request.
		/// </summary>
		static Delegate cb_onPreLoadEvent_JILjava_lang_String_II;
#pragma warning disable 0169
		static Delegate GetOnPreLoadEvent_JILjava_lang_String_IIHandler ()
		{
			if (cb_onPreLoadEvent_JILjava_lang_String_II == null)
				cb_onPreLoadEvent_JILjava_lang_String_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJILII_V) n_OnPreLoadEvent_JILjava_lang_String_II);
			return cb_onPreLoadEvent_JILjava_lang_String_II;
		}

		/// <summary>
		/// songCode arrives as a Java long and percent, status and errorCode as ints, so lyricUrl
		/// is the only argument needing conversion.
		/// </summary>
		static void n_OnPreLoadEvent_JILjava_lang_String_II (IntPtr jnienv, IntPtr native__this, long songCode, int percent, IntPtr native_lyricUrl, int status, int errorCode)
		{
			global::IO.Agora.Musiccontentcenter.IMusicContentCenterEventHandler __this = global::Java.Lang.Object.GetObject<global::IO.Agora.Musiccontentcenter.IMusicContentCenterEventHandler> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			string? lyricUrl = Android.Runtime.JNIEnv.GetString (native_lyricUrl, Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.OnPreLoadEvent (songCode, percent, lyricUrl!, status, errorCode);
		}
#pragma warning restore 0169

		IntPtr id_onPreLoadEvent_JILjava_lang_String_II;
		public unsafe void OnPreLoadEvent (long songCode, int percent, string? lyricUrl, int status, int errorCode)
		{
			if (id_onPreLoadEvent_JILjava_lang_String_II == IntPtr.Zero)
				id_onPreLoadEvent_JILjava_lang_String_II = JNIEnv.GetMethodID (class_ref, "onPreLoadEvent", "(JILjava/lang/String;II)V");
			IntPtr native_lyricUrl = JNIEnv.NewString (lyricUrl);
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (songCode);
			__args [1] = new JValue (percent);
			__args [2] = new JValue (native_lyricUrl);
			__args [3] = new JValue (status);
			__args [4] = new JValue (errorCode);
			JNIEnv.CallVoidMethod (Handle, id_onPreLoadEvent_JILjava_lang_String_II, __args);
			// The single string is the only local reference this call creates, so it is the only
			// one to delete.
			JNIEnv.DeleteLocalRef (native_lyricUrl);
		}
	}
}
