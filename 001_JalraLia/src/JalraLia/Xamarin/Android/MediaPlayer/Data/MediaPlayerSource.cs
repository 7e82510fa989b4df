/*
 * Wraps a Java media-player source data object so that managed code can read and write its
 * settings through JNI, and so that Java can call back into managed overrides. Each public
 * property or method looks up the Java method by a "name.signature" key in the shared static
 * _members table and invokes it on this object's Java handle. Each n_ method does the reverse for
 * Java subclasses: it finds the managed peer for the Java `this` and calls the virtual member.
 * Each Get…Handler lazily builds and caches that callback delegate. The default constructor
 * creates the Java object; the protected one wraps an existing reference.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace JalraLia.Xamarin.Android.MediaPlayer.Data {
	/// <summary>
	/// Binds this managed type to the named Java class; DoNotGenerateAcw=true tells the build not
	/// to generate a Java callable wrapper for this type itself, because the Java class already
	/// exists.
	/// </summary>
	[global::Android.Runtime.Register ("io/agora/mediaplayer/data/MediaPlayerSource", DoNotGenerateAcw=true)]
	public class MediaPlayerSource : global::Java.Lang.Object {
		/// <summary>
		/// Exposes the JNI class handle held by _members, so other bindings can reach the Java
		/// class without a second lookup.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returns the one static _members instance, so every instance shares the same cache of
			// class and method IDs.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// ThresholdClass and ThresholdType tell the runtime which Java class and managed type
			// mark this binding's own level, so it can tell a plain instance from a managed
			// subclass when dispatching calls.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			// When an instance's runtime type is a managed subclass of ThresholdType, the
			// InvokeVirtual… calls below invoke the Java method non-virtually; that way a base
			// call from an override reaches the Java implementation instead of looping back
			// through the n_ callback.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Built once per type from the JNI class name and the managed type; method IDs are
		/// resolved on first use of each "name.signature" key and then reused.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("io/agora/mediaplayer/data/MediaPlayerSource", typeof (MediaPlayerSource));

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists; transfer says whether
		/// this wrapper takes over the given reference or leaves it with the caller.
		/// </summary>
		protected MediaPlayerSource (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.agora.mediaplayer.data']/class[@name='MediaPlayerSource']/constructor[@name='MediaPlayerSource' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe MediaPlayerSource () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle here means the Java object already exists, because Java created it
			// and is activating this managed peer; creating another Java object would orphan one
			// of them.
			if (Handle != IntPtr.Zero)
				return;
			global::Java.Interop.JniObjectReference o;

			// GetType() is passed so a managed subclass gets an instance of its own Java type
			// rather than of the base class.
			o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The handle is attached before the Java constructor runs, so callbacks made during
			// construction can already find this managed peer; TransferLocalRef hands the local
			// reference over to the wrapper.
			SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java no-argument constructor ("()V") on the instance allocated above.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Cached delegate for the isAutoPlay callback; it stays null until the runtime first asks
		/// for the handler.
		/// </summary>
		static Delegate cb_isAutoPlay;
#pragma warning disable 0169
		/// <summary>
		/// Named as the third argument of the getter's Register attribute; the runtime calls it
		/// when it registers native methods for a Java subclass, and gets back a delegate that is
		/// created once and then reused.
		/// </summary>
		static Delegate GetIsAutoPlayHandler ()
		{
			// JNINativeWrapper.CreateDelegate wraps the static method so it can be registered as a
			// JNI native and called from Java.
			if (cb_isAutoPlay == null)
				cb_isAutoPlay = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsAutoPlay);
			return cb_isAutoPlay;
		}

		/// <summary>
		/// Runs when Java calls isAutoPlay on a subclass instance; the property read below is
		/// virtual, so a managed override supplies the answer.
		/// </summary>
		static bool n_IsAutoPlay (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the `this` reference belongs to the JNI call frame and must
			// not be released by the wrapper.
			var __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.MediaPlayer.Data.MediaPlayerSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.AutoPlay;
		}
#pragma warning restore 0169

		static Delegate cb_setAutoPlay_Z;
#pragma warning disable 0169
		static Delegate GetSetAutoPlay_ZHandler ()
		{
			if (cb_setAutoPlay_Z == null)
				cb_setAutoPlay_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetAutoPlay_Z);
			return cb_setAutoPlay_Z;
		}

		static void n_SetAutoPlay_Z (IntPtr jnienv, IntPtr native__this, bool autoPlay)
		{
			var __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.MediaPlayer.Data.MediaPlayerSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.AutoPlay = autoPlay;
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads and writes the Java boolean through isAutoPlay and setAutoPlay; the "Z" in each
		/// signature is the JNI boolean type.
		/// </summary>
		public virtual unsafe bool AutoPlay {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.mediaplayer.data']/class[@name='MediaPlayerSource']/method[@name='isAutoPlay' and count(parameter)=0]"
			[Register ("isAutoPlay", "()Z", "GetIsAutoPlayHandler")]
			get {
				// This key must match the Java method name and signature exactly, or the method
				// lookup fails at first use.
				const string __id = "isAutoPlay.()Z";
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.mediaplayer.data']/class[@name='MediaPlayerSource']/method[@name='setAutoPlay' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setAutoPlay", "(Z)V", "GetSetAutoPlay_ZHandler")]
			set {
				const string __id = "setAutoPlay.(Z)V";
				// One argument slot allocated on the stack, so no heap allocation is made per call
				// and nothing needs freeing afterwards.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Callback plumbing for EnableCache follows the same pattern as AutoPlay: a cached
		/// delegate, a lazy handler, and an n_ method that forwards to the virtual property.
		/// </summary>
		static Delegate cb_isEnableCache;
#pragma warning disable 0169
		static Delegate GetIsEnableCacheHandler ()
		{
			if (cb_isEnableCache == null)
				cb_isEnableCache = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsEnableCache);
			return cb_isEnableCache;
		}

		static bool n_IsEnableCache (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.MediaPlayer.Data.MediaPlayerSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.EnableCache;
		}
#pragma warning restore 0169

		static Delegate cb_setEnableCache_Z;
#pragma warning disable 0169
		static Delegate GetSetEnableCache_ZHandler ()
		{
			if (cb_setEnableCache_Z == null)
				cb_setEnableCache_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetEnableCache_Z);
			return cb_setEnableCache_Z;
		}

		static void n_SetEnableCache_Z (IntPtr jnienv, IntPtr native__this, bool enableCache)
		{
			var __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.MediaPlayer.Data.MediaPlayerSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.EnableCache = enableCache;
		}
#pragma warning restore 0169

		/// <summary>
		/// Boolean cache switch forwarded to the Java isEnableCache getter and setEnableCache
		/// setter.
		/// </summary>
		public virtual unsafe bool EnableCache {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.mediaplayer.data']/class[@name='MediaPlayerSource']/method[@name='isEnableCache' and count(parameter)=0]"
			[Register ("isEnableCache", "()Z", "GetIsEnableCacheHandler")]
			get {
				const string __id = "isEnableCache.()Z";
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.mediaplayer.data']/class[@name='MediaPlayerSource']/method[@name='setEnableCache' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setEnableCache", "(Z)V", "GetSetEnableCache_ZHandler")]
			set {
				const string __id = "setEnableCache.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate cb_getProvider;
#pragma warning disable 0169
		static Delegate GetGetProviderHandler ()
		{
			if (cb_getProvider == null)
				cb_getProvider = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetProvider);
			return cb_getProvider;
		}

		static IntPtr n_GetProvider (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.MediaPlayer.Data.MediaPlayerSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle returns a new local reference for Java to receive; a null Provider
			// becomes a zero handle, which Java sees as null.
			return JNIEnv.ToLocalJniHandle (__this.Provider);
		}
#pragma warning restore 0169

		static Delegate cb_setProvider_Lio_agora_mediaplayer_IMediaPlayerCustomDataProvider_;
#pragma warning disable 0169
		static Delegate GetSetProvider_Lio_agora_mediaplayer_IMediaPlayerCustomDataProvider_Handler ()
		{
			if (cb_setProvider_Lio_agora_mediaplayer_IMediaPlayerCustomDataProvider_ == null)
				cb_setProvider_Lio_agora_mediaplayer_IMediaPlayerCustomDataProvider_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetProvider_Lio_agora_mediaplayer_IMediaPlayerCustomDataProvider_);
			return cb_setProvider_Lio_agora_mediaplayer_IMediaPlayerCustomDataProvider_;
		}

		static void n_SetProvider_Lio_agora_mediaplayer_IMediaPlayerCustomDataProvider_ (IntPtr jnienv, IntPtr native__this, IntPtr native_provider)
		{
			var __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.MediaPlayer.Data.MediaPlayerSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the incoming Java provider without taking ownership; a null Java argument
			// gives a null managed value, since `!` only silences the compiler warning and
			// performs no check.
			var provider = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.MediaPlayer.IMediaPlayerCustomDataProvider> (native_provider, JniHandleOwnership.DoNotTransfer)!;
			__this.Provider = provider;
		}
#pragma warning restore 0169

		/// <summary>
		/// The provider travels as a Java object reference typed by the Java
		/// IMediaPlayerCustomDataProvider interface.
		/// </summary>
		public virtual unsafe JalraLia.Xamarin.Android.MediaPlayer.IMediaPlayerCustomDataProvider Provider {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.mediaplayer.data']/class[@name='MediaPlayerSource']/method[@name='getProvider' and count(parameter)=0]"
			[Register ("getProvider", "()Lio/agora/mediaplayer/IMediaPlayerCustomDataProvider;", "GetGetProviderHandler")]
			get {
				const string __id = "getProvider.()Lio/agora/mediaplayer/IMediaPlayerCustomDataProvider;";
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// TransferLocalRef gives the wrapper ownership of the returned local
					// reference, so it is released once the managed object holds it.
					return global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.MediaPlayer.IMediaPlayerCustomDataProvider> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.mediaplayer.data']/class[@name='MediaPlayerSource']/method[@name='setProvider' and count(parameter)=1 and parameter[1][@type='io.agora.mediaplayer.IMediaPlayerCustomDataProvider']]"
			[Register ("setProvider", "(Lio/agora/mediaplayer/IMediaPlayerCustomDataProvider;)V", "GetSetProvider_Lio_agora_mediaplayer_IMediaPlayerCustomDataProvider_Handler")]
			set {
				const string __id = "setProvider.(Lio/agora/mediaplayer/IMediaPlayerCustomDataProvider;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value is sent as a zero handle. A non-null value must derive from
					// Java.Lang.Object, or the cast throws InvalidCastException before the Java
					// call is made.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the managed provider reachable until the Java call has returned, so it
					// is not collected and its handle released while Java is still using it.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		static Delegate cb_getStartPos;
#pragma warning disable 0169
		static Delegate GetGetStartPosHandler ()
		{
			if (cb_getStartPos == null)
				cb_getStartPos = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetStartPos);
			return cb_getStartPos;
		}

		static long n_GetStartPos (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.MediaPlayer.Data.MediaPlayerSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.StartPos;
		}
#pragma warning restore 0169

		static Delegate cb_setStartPos_J;
#pragma warning disable 0169
		static Delegate GetSetStartPos_JHandler ()
		{
			if (cb_setStartPos_J == null)
				cb_setStartPos_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetStartPos_J);
			return cb_setStartPos_J;
		}

		static void n_SetStartPos_J (IntPtr jnienv, IntPtr native__this, long startPos)
		{
			var __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.MediaPlayer.Data.MediaPlayerSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.StartPos = startPos;
		}
#pragma warning restore 0169

		/// <summary>
		/// Start position is a Java long ("J"), mapped to a 64-bit C# long with no conversion or
		/// range check.
		/// </summary>
		public virtual unsafe long StartPos {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.mediaplayer.data']/class[@name='MediaPlayerSource']/method[@name='getStartPos' and count(parameter)=0]"
			[Register ("getStartPos", "()J", "GetGetStartPosHandler")]
			get {
				const string __id = "getStartPos.()J";
					// Returns the Java value unchanged; a value of 0 is passed through the same as
					// any other number.
					var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
					return __rm;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.mediaplayer.data']/class[@name='MediaPlayerSource']/method[@name='setStartPos' and count(parameter)=1 and parameter[1][@type='long']]"
			[Register ("setStartPos", "(J)V", "GetSetStartPos_JHandler")]
			set {
				const string __id = "setStartPos.(J)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate cb_getUri;
#pragma warning disable 0169
		static Delegate GetGetUriHandler ()
		{
			if (cb_getUri == null)
				cb_getUri = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUri);
			return cb_getUri;
		}

		static IntPtr n_GetUri (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.MediaPlayer.Data.MediaPlayerSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// NewString creates a new local Java string for the return value; a null Uri becomes a
			// zero handle.
			return JNIEnv.NewString (__this.Uri);
		}
#pragma warning restore 0169

		static Delegate cb_setUri_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetUri_Ljava_lang_String_Handler ()
		{
			if (cb_setUri_Ljava_lang_String_ == null)
				cb_setUri_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetUri_Ljava_lang_String_);
			return cb_setUri_Ljava_lang_String_;
		}

		static void n_SetUri_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_uri)
		{
			var __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.MediaPlayer.Data.MediaPlayerSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// DoNotTransfer because the argument reference belongs to the caller; a null Java
			// string yields a null managed string despite the `!`.
			var uri = JNIEnv.GetString (native_uri, JniHandleOwnership.DoNotTransfer)!;
			__this.Uri = uri;
		}
#pragma warning restore 0169

		/// <summary>
		/// Nullable because the Java getter may return null, which GetString passes through as
		/// null.
		/// </summary>
		public virtual unsafe string? Uri {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.mediaplayer.data']/class[@name='MediaPlayerSource']/method[@name='getUri' and count(parameter)=0]"
			[Register ("getUri", "()Ljava/lang/String;", "GetGetUriHandler")]
			get {
				const string __id = "getUri.()Ljava/lang/String;";
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// The returned string reference is converted to a managed string, then
					// released because of TransferLocalRef.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.mediaplayer.data']/class[@name='MediaPlayerSource']/method[@name='setUri' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setUri", "(Ljava/lang/String;)V", "GetSetUri_Ljava_lang_String_Handler")]
			set {
				const string __id = "setUri.(Ljava/lang/String;)V";
				// The setter owns this new local reference, so it must delete it itself; a null
				// value creates no Java string and is passed as zero.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Runs even if the Java call throws, so repeated sets do not leak entries in
					// the JNI local reference table.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate cb_getUrl;
#pragma warning disable 0169
		static Delegate GetGetUrlHandler ()
		{
			if (cb_getUrl == null)
				cb_getUrl = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUrl);
			return cb_getUrl;
		}

		static IntPtr n_GetUrl (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.MediaPlayer.Data.MediaPlayerSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Same conversion as for Uri: a new local Java string is returned, and null becomes a
			// zero handle.
			return JNIEnv.NewString (__this.Url);
		}
#pragma warning restore 0169

		static Delegate cb_setUrl_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetUrl_Ljava_lang_String_Handler ()
		{
			if (cb_setUrl_Ljava_lang_String_ == null)
				cb_setUrl_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetUrl_Ljava_lang_String_);
			return cb_setUrl_Ljava_lang_String_;
		}

		static void n_SetUrl_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_url)
		{
			var __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.MediaPlayer.Data.MediaPlayerSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The incoming string is copied into a managed string; the Java reference stays with
			// the caller.
			var url = JNIEnv.GetString (native_url, JniHandleOwnership.DoNotTransfer)!;
			__this.Url = url;
		}
#pragma warning restore 0169

		/// <summary>
		/// A separate Java field from Uri with its own getter and setter; the two are read and
		/// written independently here.
		/// </summary>
		public virtual unsafe string? Url {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.mediaplayer.data']/class[@name='MediaPlayerSource']/method[@name='getUrl' and count(parameter)=0]"
			[Register ("getUrl", "()Ljava/lang/String;", "GetGetUrlHandler")]
			get {
				const string __id = "getUrl.()Ljava/lang/String;";
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// TransferLocalRef releases the Java string reference once it has been copied
					// into the managed string.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.mediaplayer.data']/class[@name='MediaPlayerSource']/method[@name='setUrl' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setUrl", "(Ljava/lang/String;)V", "GetSetUrl_Ljava_lang_String_Handler")]
			set {
				const string __id = "setUrl.(Ljava/lang/String;)V";
				// Same ownership rule as the Uri setter: this local reference is created here and
				// deleted in the finally block.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate cb_enableAgoraSource_Z;
#pragma warning disable 0169
		static Delegate GetEnableAgoraSource_ZHandler ()
		{
			if (cb_enableAgoraSource_Z == null)
				cb_enableAgoraSource_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_EnableAgoraSource_Z);
			return cb_enableAgoraSource_Z;
		}

		/// <summary>
		/// Forwards a Java call to the virtual method, so a managed override receives the flag.
		/// </summary>
		static void n_EnableAgoraSource_Z (IntPtr jnienv, IntPtr native__this, bool isAgoraSource)
		{
			var __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.MediaPlayer.Data.MediaPlayerSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.EnableAgoraSource (isAgoraSource);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.mediaplayer.data']/class[@name='MediaPlayerSource']/method[@name='enableAgoraSource' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("enableAgoraSource", "(Z)V", "GetEnableAgoraSource_ZHandler")]
		public virtual unsafe void EnableAgoraSource (bool isAgoraSource)
		{
			// Forwards the flag to the Java method of the same name; nothing is returned, and
			// reading the flag back goes through the matching is… method, which returns a boxed
			// Boolean.
			const string __id = "enableAgoraSource.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (isAgoraSource);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate cb_enableLiveSource_Z;
#pragma warning disable 0169
		static Delegate GetEnableLiveSource_ZHandler ()
		{
			if (cb_enableLiveSource_Z == null)
				cb_enableLiveSource_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_EnableLiveSource_Z);
			return cb_enableLiveSource_Z;
		}

		/// <summary>
		/// Java-to-managed callback for the live-source switch; it has the same shape as the one
		/// above.
		/// </summary>
		static void n_EnableLiveSource_Z (IntPtr jnienv, IntPtr native__this, bool isLiveSource)
		{
			var __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.MediaPlayer.Data.MediaPlayerSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.EnableLiveSource (isLiveSource);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.mediaplayer.data']/class[@name='MediaPlayerSource']/method[@name='enableLiveSource' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("enableLiveSource", "(Z)V", "GetEnableLiveSource_ZHandler")]
		public virtual unsafe void EnableLiveSource (bool isLiveSource)
		{
			// Sends the boolean as the method's single argument and returns nothing.
			const string __id = "enableLiveSource.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (isLiveSource);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate cb_isAgoraSource;
#pragma warning disable 0169
		static Delegate GetIsAgoraSourceHandler ()
		{
			if (cb_isAgoraSource == null)
				cb_isAgoraSource = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_IsAgoraSource);
			return cb_isAgoraSource;
		}

		static IntPtr n_IsAgoraSource (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.MediaPlayer.Data.MediaPlayerSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The boxed result is returned as a new local reference; a null result becomes a zero
			// handle.
			return JNIEnv.ToLocalJniHandle (__this.IsAgoraSource ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.mediaplayer.data']/class[@name='MediaPlayerSource']/method[@name='isAgoraSource' and count(parameter)=0]"
		[Register ("isAgoraSource", "()Ljava/lang/Boolean;", "GetIsAgoraSourceHandler")]
		public virtual unsafe global::Java.Lang.Boolean? IsAgoraSource ()
		{
			// The Java method returns java.lang.Boolean rather than the primitive boolean, so the
			// result is an object reference instead of "Z".
			const string __id = "isAgoraSource.()Ljava/lang/Boolean;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// May return null when the Java side returns null, so callers must test for null
			// before unboxing to a bool.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_isLiveSource;
#pragma warning disable 0169
		static Delegate GetIsLiveSourceHandler ()
		{
			if (cb_isLiveSource == null)
				cb_isLiveSource = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_IsLiveSource);
			return cb_isLiveSource;
		}

		static IntPtr n_IsLiveSource (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.MediaPlayer.Data.MediaPlayerSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Like the callback above, this wraps the managed override's boxed result in a local
			// reference that Java receives.
			return JNIEnv.ToLocalJniHandle (__this.IsLiveSource ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.mediaplayer.data']/class[@name='MediaPlayerSource']/method[@name='isLiveSource' and count(parameter)=0]"
		[Register ("isLiveSource", "()Ljava/lang/Boolean;", "GetIsLiveSourceHandler")]
		public virtual unsafe global::Java.Lang.Boolean? IsLiveSource ()
		{
			const string __id = "isLiveSource.()Ljava/lang/Boolean;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// Returns a nullable boxed Boolean that takes ownership of the local reference; null
			// from Java stays null here.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

	}
}
