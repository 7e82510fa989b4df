/*
 * Wraps a Java options object whose five java.lang.Boolean publish flags can be reached in two
 * ways: properties that read and write the Java fields directly over JNI, and virtual methods that
 * call the Java getters. Every field and method lookup goes through the shared static _members
 * table. That table is keyed by "name.signature" strings, which must match the Java declarations
 * exactly. Each Java getter is paired with a lazily created delegate and a static n_ callback, so
 * calls arriving from Java reach the managed getter. A new instance gets its own Java object from
 * the parameterless constructor, while the protected constructor wraps a Java object that already
 * exists.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace JalraLia.Xamarin.Android {
	// Metadata.xml XPath class reference: path="/api/package[@name='io.agora.rtc2']/class[@name='DirectCdnStreamingMediaOptions']"
	[global::Android.Runtime.Register ("io/agora/rtc2/DirectCdnStreamingMediaOptions", DoNotGenerateAcw=true)]
	public class DirectCdnStreamingMediaOptions : global::Java.Lang.Object {

		// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2']/class[@name='DirectCdnStreamingMediaOptions']/field[@name='publishCameraTrack']"
		[Register ("publishCameraTrack")]
		public global::Java.Lang.Boolean PublishCameraTrack {
			// Reads the field as a Java object reference. The local reference it returns is handed
			// to GetObject with TransferLocalRef, so the wrapper takes ownership and the caller
			// has no JNI reference to release.
			get {
				// The id is the field name, a dot, then the JNI type descriptor. If either part
				// differs from the Java field, the lookup fails at run time, not at compile time.
				const string __id = "publishCameraTrack.Ljava/lang/Boolean;";
				try {
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean>(_members.InstanceFields.GetObjectValue (__id, this).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Storing a managed Boolean wrapper needs a JNI handle for it, so the setter creates a
			// temporary local reference, stores it into the field, then releases it.
			set {
				const string __id = "publishCameraTrack.Ljava/lang/Boolean;";

				// ToLocalJniHandle creates a new local reference that this setter owns and must
				// delete; a null value gives a zero handle, which stores null in the Java field.
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					// Deleted in finally so the local reference is freed even when SetValue
					// throws. Local reference slots are limited, so skipping this in repeated sets
					// could exhaust them.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2']/class[@name='DirectCdnStreamingMediaOptions']/field[@name='publishCustomAudioTrack']"
		[Register ("publishCustomAudioTrack")]
		public global::Java.Lang.Boolean PublishCustomAudioTrack {
			// Same read path as PublishCameraTrack, against the publishCustomAudioTrack field; the
			// Java field is read on every access and nothing is cached on the managed side.
			get {
				const string __id = "publishCustomAudioTrack.Ljava/lang/Boolean;";
				try {
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean>(_members.InstanceFields.GetObjectValue (__id, this).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Same create, store and release order as the camera flag setter; the delete must stay
			// after SetValue, or the handle would be gone before the store.
			set {
				const string __id = "publishCustomAudioTrack.Ljava/lang/Boolean;";

				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2']/class[@name='DirectCdnStreamingMediaOptions']/field[@name='publishCustomVideoTrack']"
		[Register ("publishCustomVideoTrack")]
		public global::Java.Lang.Boolean PublishCustomVideoTrack {
			// Reads the publishCustomVideoTrack field with the same ownership transfer as the
			// other flag getters.
			get {
				const string __id = "publishCustomVideoTrack.Ljava/lang/Boolean;";
				try {
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean>(_members.InstanceFields.GetObjectValue (__id, this).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// The descriptor here must stay identical to the getter's, since both address the same
			// Java field.
			set {
				const string __id = "publishCustomVideoTrack.Ljava/lang/Boolean;";

				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2']/class[@name='DirectCdnStreamingMediaOptions']/field[@name='publishMediaPlayerAudioTrack']"
		[Register ("publishMediaPlayerAudioTrack")]
		public global::Java.Lang.Boolean PublishMediaPlayerAudioTrack {
			// Field read of publishMediaPlayerAudioTrack; this bypasses any logic in the Java
			// isPublishMediaPlayerAudioTrack method.
			get {
				const string __id = "publishMediaPlayerAudioTrack.Ljava/lang/Boolean;";
				try {
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean>(_members.InstanceFields.GetObjectValue (__id, this).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			set {
				const string __id = "publishMediaPlayerAudioTrack.Ljava/lang/Boolean;";

				// Temporary local reference for the new value, released in the finally below.
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2']/class[@name='DirectCdnStreamingMediaOptions']/field[@name='publishMicrophoneTrack']"
		[Register ("publishMicrophoneTrack")]
		public global::Java.Lang.Boolean PublishMicrophoneTrack {
			// Field read of publishMicrophoneTrack, wrapped with the same TransferLocalRef
			// ownership rule.
			get {
				const string __id = "publishMicrophoneTrack.Ljava/lang/Boolean;";
				try {
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean>(_members.InstanceFields.GetObjectValue (__id, this).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			set {
				const string __id = "publishMicrophoneTrack.Ljava/lang/Boolean;";

				// Same temporary-reference pattern: create, store, then delete in finally.
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// JNI class handle for the wrapped Java class, taken from the shared member table; the
		/// table keeps ownership of it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Hands base Java.Lang.Object code this class's member table, so its lookups resolve
			// against the wrapped Java class.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// The runtime uses ThresholdClass and ThresholdType to match an instance's managed
			// type against this binding when choosing how to dispatch calls on its behalf.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists; transfer states whether
		/// this wrapper takes over the given reference.
		/// </summary>
		protected DirectCdnStreamingMediaOptions (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Static member table tying the Java class name to this managed type; it resolves the
		/// field and method ids that every accessor and constructor in this class uses.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/agora/rtc2/DirectCdnStreamingMediaOptions", typeof (DirectCdnStreamingMediaOptions));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.agora.rtc2']/class[@name='DirectCdnStreamingMediaOptions']/constructor[@name='DirectCdnStreamingMediaOptions' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe DirectCdnStreamingMediaOptions () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the Java side already created this object and bound it to
			// the managed peer before this body ran. Creating a second Java object here would
			// orphan that binding, so the constructor returns.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {

				// Passing the runtime type rather than this class lets a managed subclass get an
				// instance of its own Java type.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
				// The handle is attached to this object between starting and finishing creation,
				// so the managed peer is already bound when the Java ()V constructor completes.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cache for the delegate Java uses to call getCustomVideoTrackId on a managed peer; it is
		/// filled on first request and reused afterwards.
		/// </summary>
		static Delegate cb_getCustomVideoTrackId;
#pragma warning disable 0169
		/// <summary>
		/// Named by the third argument of the getter's Register attribute, which is how the runtime
		/// finds it when registering native methods; renaming it breaks that link.
		/// </summary>
		static Delegate GetGetCustomVideoTrackIdHandler ()
		{
			if (cb_getCustomVideoTrackId == null)
				cb_getCustomVideoTrackId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCustomVideoTrackId);
			return cb_getCustomVideoTrackId;
		}

		/// <summary>
		/// Entry point from Java. native__this is borrowed from the caller, hence DoNotTransfer,
		/// and the result becomes a new local reference returned to Java as the method's value.
		/// </summary>
		static IntPtr n_GetCustomVideoTrackId (IntPtr jnienv, IntPtr native__this)
		{
			global::JalraLia.Xamarin.Android.DirectCdnStreamingMediaOptions __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.DirectCdnStreamingMediaOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CustomVideoTrackId);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='DirectCdnStreamingMediaOptions']/method[@name='getCustomVideoTrackId' and count(parameter)=0]"
		public virtual unsafe global::Java.Lang.Integer CustomVideoTrackId {
			// Calls the Java getter with virtual dispatch, so a Java override decides the value.
			// Unlike the flag fields, there is no matching setter.
			[Register ("getCustomVideoTrackId", "()Ljava/lang/Integer;", "GetGetCustomVideoTrackIdHandler")]
			get {
				const string __id = "getCustomVideoTrackId.()Ljava/lang/Integer;";

				// The returned local reference is transferred to the wrapper by GetObject on the
				// next line.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for getPublishMediaPlayerId, filled lazily like cb_getCustomVideoTrackId.
		/// </summary>
		static Delegate cb_getPublishMediaPlayerId;
#pragma warning disable 0169
		static Delegate GetGetPublishMediaPlayerIdHandler ()
		{
			if (cb_getPublishMediaPlayerId == null)
				cb_getPublishMediaPlayerId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPublishMediaPlayerId);
			return cb_getPublishMediaPlayerId;
		}

		/// <summary>
		/// Borrows the Java this without taking ownership, then returns the managed getter's result
		/// to Java as a fresh local reference.
		/// </summary>
		static IntPtr n_GetPublishMediaPlayerId (IntPtr jnienv, IntPtr native__this)
		{
			global::JalraLia.Xamarin.Android.DirectCdnStreamingMediaOptions __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.DirectCdnStreamingMediaOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.PublishMediaPlayerId);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='DirectCdnStreamingMediaOptions']/method[@name='getPublishMediaPlayerId' and count(parameter)=0]"
		public virtual unsafe global::Java.Lang.Integer PublishMediaPlayerId {
			[Register ("getPublishMediaPlayerId", "()Ljava/lang/Integer;", "GetGetPublishMediaPlayerIdHandler")]
			get {
				// Invoked virtually through the shared member table; the value comes from the Java
				// method, not from a field.
				const string __id = "getPublishMediaPlayerId.()Ljava/lang/Integer;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for isPublishCameraTrack, created on first request.
		/// </summary>
		static Delegate cb_isPublishCameraTrack;
#pragma warning disable 0169
		static Delegate GetIsPublishCameraTrackHandler ()
		{
			if (cb_isPublishCameraTrack == null)
				cb_isPublishCameraTrack = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_IsPublishCameraTrack);
			return cb_isPublishCameraTrack;
		}

		/// <summary>
		/// Java-to-managed bridge: it looks up the managed peer and calls the virtual
		/// IsPublishCameraTrack method.
		/// </summary>
		static IntPtr n_IsPublishCameraTrack (IntPtr jnienv, IntPtr native__this)
		{
			global::JalraLia.Xamarin.Android.DirectCdnStreamingMediaOptions __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.DirectCdnStreamingMediaOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.IsPublishCameraTrack ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='DirectCdnStreamingMediaOptions']/method[@name='isPublishCameraTrack' and count(parameter)=0]"
		[Register ("isPublishCameraTrack", "()Ljava/lang/Boolean;", "GetIsPublishCameraTrackHandler")]
		public virtual unsafe global::Java.Lang.Boolean IsPublishCameraTrack ()
		{
			// Unlike the PublishCameraTrack property, which reads the field directly, this calls
			// the Java isPublishCameraTrack method, so any logic or override in that getter
			// applies.
			const string __id = "isPublishCameraTrack.()Ljava/lang/Boolean;";

			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate cache for isPublishCustomAudioTrack, filled lazily.
		/// </summary>
		static Delegate cb_isPublishCustomAudioTrack;
#pragma warning disable 0169
		static Delegate GetIsPublishCustomAudioTrackHandler ()
		{
			if (cb_isPublishCustomAudioTrack == null)
				cb_isPublishCustomAudioTrack = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_IsPublishCustomAudioTrack);
			return cb_isPublishCustomAudioTrack;
		}

		static IntPtr n_IsPublishCustomAudioTrack (IntPtr jnienv, IntPtr native__this)
		{
			global::JalraLia.Xamarin.Android.DirectCdnStreamingMediaOptions __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.DirectCdnStreamingMediaOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.IsPublishCustomAudioTrack ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='DirectCdnStreamingMediaOptions']/method[@name='isPublishCustomAudioTrack' and count(parameter)=0]"
		[Register ("isPublishCustomAudioTrack", "()Ljava/lang/Boolean;", "GetIsPublishCustomAudioTrackHandler")]
		public virtual unsafe global::Java.Lang.Boolean IsPublishCustomAudioTrack ()
		{
			// Calls the Java getter rather than reading publishCustomAudioTrack, so the result may
			// differ from PublishCustomAudioTrack if the getter adds logic.
			const string __id = "isPublishCustomAudioTrack.()Ljava/lang/Boolean;";

			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate cache for isPublishCustomVideoTrack, filled lazily.
		/// </summary>
		static Delegate cb_isPublishCustomVideoTrack;
#pragma warning disable 0169
		static Delegate GetIsPublishCustomVideoTrackHandler ()
		{
			if (cb_isPublishCustomVideoTrack == null)
				cb_isPublishCustomVideoTrack = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_IsPublishCustomVideoTrack);
			return cb_isPublishCustomVideoTrack;
		}

		static IntPtr n_IsPublishCustomVideoTrack (IntPtr jnienv, IntPtr native__this)
		{
			global::JalraLia.Xamarin.Android.DirectCdnStreamingMediaOptions __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.DirectCdnStreamingMediaOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.IsPublishCustomVideoTrack ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='DirectCdnStreamingMediaOptions']/method[@name='isPublishCustomVideoTrack' and count(parameter)=0]"
		[Register ("isPublishCustomVideoTrack", "()Ljava/lang/Boolean;", "GetIsPublishCustomVideoTrackHandler")]
		public virtual unsafe global::Java.Lang.Boolean IsPublishCustomVideoTrack ()
		{
			// Java getter call for the custom video flag; the returned reference is owned by the
			// wrapper afterwards.
			const string __id = "isPublishCustomVideoTrack.()Ljava/lang/Boolean;";

			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate cache for isPublishMediaPlayerAudioTrack, filled lazily.
		/// </summary>
		static Delegate cb_isPublishMediaPlayerAudioTrack;
#pragma warning disable 0169
		static Delegate GetIsPublishMediaPlayerAudioTrackHandler ()
		{
			if (cb_isPublishMediaPlayerAudioTrack == null)
				cb_isPublishMediaPlayerAudioTrack = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_IsPublishMediaPlayerAudioTrack);
			return cb_isPublishMediaPlayerAudioTrack;
		}

		static IntPtr n_IsPublishMediaPlayerAudioTrack (IntPtr jnienv, IntPtr native__this)
		{
			global::JalraLia.Xamarin.Android.DirectCdnStreamingMediaOptions __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.DirectCdnStreamingMediaOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.IsPublishMediaPlayerAudioTrack ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='DirectCdnStreamingMediaOptions']/method[@name='isPublishMediaPlayerAudioTrack' and count(parameter)=0]"
		[Register ("isPublishMediaPlayerAudioTrack", "()Ljava/lang/Boolean;", "GetIsPublishMediaPlayerAudioTrackHandler")]
		public virtual unsafe global::Java.Lang.Boolean IsPublishMediaPlayerAudioTrack ()
		{
			// Goes through the Java method, unlike the PublishMediaPlayerAudioTrack field
			// property.
			const string __id = "isPublishMediaPlayerAudioTrack.()Ljava/lang/Boolean;";

			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate cache for isPublishMicrophoneTrack, filled lazily.
		/// </summary>
		static Delegate cb_isPublishMicrophoneTrack;
#pragma warning disable 0169
		static Delegate GetIsPublishMicrophoneTrackHandler ()
		{
			if (cb_isPublishMicrophoneTrack == null)
				cb_isPublishMicrophoneTrack = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_IsPublishMicrophoneTrack);
			return cb_isPublishMicrophoneTrack;
		}

		static IntPtr n_IsPublishMicrophoneTrack (IntPtr jnienv, IntPtr native__this)
		{
			global::JalraLia.Xamarin.Android.DirectCdnStreamingMediaOptions __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.DirectCdnStreamingMediaOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.IsPublishMicrophoneTrack ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='DirectCdnStreamingMediaOptions']/method[@name='isPublishMicrophoneTrack' and count(parameter)=0]"
		[Register ("isPublishMicrophoneTrack", "()Ljava/lang/Boolean;", "GetIsPublishMicrophoneTrackHandler")]
		public virtual unsafe global::Java.Lang.Boolean IsPublishMicrophoneTrack ()
		{
			// Java getter call for the microphone flag, wrapped with TransferLocalRef like the
			// other getters.
			const string __id = "isPublishMicrophoneTrack.()Ljava/lang/Boolean;";

			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

	}
}
