/*
 * Wraps a Java scene-entry configuration holding a room name, a scene id, a TextureView and extra
 * custom bytes. The only public constructor takes no arguments, so callers fill the object through
 * the four M-prefixed properties, which write the Java fields directly by name and JNI signature.
 * RoomName, SceneId, SceneView and GetExtraCustomInfo read through the Java getters instead. Each
 * getter has a static n_ callback and a cached delegate, so Java calls on a managed subclass reach
 * the override. All lookups go through the shared _members table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Agora.Metachat {

	// Metadata.xml XPath class reference: path="/api/package[@name='io.agora.metachat']/class[@name='EnterSceneConfig']"
	[global::Android.Runtime.Register ("io/agora/metachat/EnterSceneConfig", DoNotGenerateAcw=true)]
	public partial class EnterSceneConfig : global::Java.Lang.Object {
		/// <summary>
		/// Java class handle from _members, hiding the inherited member of the same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get => _members.JniPeerType.PeerReference.Handle;
		}

		/// <summary>
		/// Direct field access with signature [B; the getter returns a JavaArray&lt;byte&gt; list,
		/// unlike the byte[] copy from GetExtraCustomInfo.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1908:Avoid type and member name conflicts", Justification = "Backing field for api field")]
		// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.metachat']/class[@name='EnterSceneConfig']/field[@name='mExtraCustomInfo']"
		[Register ("mExtraCustomInfo")]
		public unsafe global::System.Collections.Generic.IList<byte> MExtraCustomInfo {
			get {
				const string __id = "mExtraCustomInfo.[B";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return JavaArray<byte>.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "mExtraCustomInfo.[B";
				// The new Java array's local reference is freed after the store, since the field
				// now references it.
				var __dest = Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
			try {
				_members.InstanceFields.SetValue (__id, this, new JniObjectReference (__dest));
			} finally {
				JNIEnv.DeleteLocalRef (__dest);
			}
			}
		}

		/// <summary>
		/// String field read and written directly; GetString with TransferLocalRef frees the read
		/// reference after copying.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1908:Avoid type and member name conflicts", Justification = "Backing field for api field")]
		// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.metachat']/class[@name='EnterSceneConfig']/field[@name='mRoomName']"
		[Register ("mRoomName")]
		public unsafe string MRoomName {
			get {
				const string __id = "mRoomName.Ljava/lang/String;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "mRoomName.Ljava/lang/String;";
				// Local string reference deleted in finally once the field holds the value.
				var __dest = JNIEnv.NewString (value);
			try {
				_members.InstanceFields.SetValue (__id, this, new JniObjectReference (__dest));
			} finally {
				JNIEnv.DeleteLocalRef (__dest);
			}
			}
		}

		/// <summary>
		/// Long field, signature J; a primitive value, so there is no reference to release.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1908:Avoid type and member name conflicts", Justification = "Backing field for api field")]
		// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.metachat']/class[@name='EnterSceneConfig']/field[@name='mSceneId']"
		[Register ("mSceneId")]
		public unsafe long MSceneId {
			get {
				const string __id = "mSceneId.J";
				var __v = _members.InstanceFields.GetInt64Value (__id, this);
				return __v;
			}
			set {
				const string __id = "mSceneId.J";
				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Object field typed by its JNI class descriptor for android.view.TextureView.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1908:Avoid type and member name conflicts", Justification = "Backing field for api field")]
		// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.metachat']/class[@name='EnterSceneConfig']/field[@name='mSceneView']"
		[Register ("mSceneView")]
		public unsafe global::Android.Views.TextureView MSceneView {
			get {
				const string __id = "mSceneView.Landroid/view/TextureView;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// GetObject returns the managed peer of the Java view, reusing an existing wrapper
				// if one is registered, and takes over the local reference.
				return global::Java.Lang.Object.GetObject<global::Android.Views.TextureView> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "mSceneView.Landroid/view/TextureView;";
				// ToLocalJniHandle gives a fresh local reference to the view's Java object, which
				// is deleted once the field is set.
				var __dest = JNIEnv.ToLocalJniHandle (value);
			try {
				_members.InstanceFields.SetValue (__id, this, new JniObjectReference (__dest));
			} finally {
				JNIEnv.DeleteLocalRef (__dest);
			}
			}
		}

		/// <summary>
		/// Hands the base class this type's member table.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report the Java class handle and managed type bound
		/// here.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Wraps an existing Java instance; transfer governs ownership of the given reference.
		/// </summary>
		protected EnterSceneConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Pairs the JNI class name with this managed type and caches member IDs for all instances.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/agora/metachat/EnterSceneConfig", typeof (EnterSceneConfig));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.agora.metachat']/class[@name='EnterSceneConfig']/constructor[@name='EnterSceneConfig' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe EnterSceneConfig () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Stops if a Java object is already attached, so none is created twice.
			if (Handle != global::System.IntPtr.Zero)
				return;

			try {
				// GetType() lets a managed subclass create its own Java class; SetHandle precedes
				// FinishCreateInstance so the Java constructor runs on this wrapper's object.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached on first request by the handler named in RoomName's Register attribute.
		/// </summary>
		static Delegate? cb_getRoomName;
#pragma warning disable 0169
		static Delegate GetGetRoomNameHandler ()
		{
			if (cb_getRoomName == null)
				cb_getRoomName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetRoomName);
			return cb_getRoomName;
		}

		/// <summary>
		/// DoNotTransfer because native__this belongs to the Java caller; the managed RoomName is
		/// read so an override runs.
		/// </summary>
		static IntPtr n_GetRoomName (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<EnterSceneConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.RoomName);
		}
#pragma warning restore 0169

		/// <summary>
		/// Invokes Java getRoomName virtually and frees the returned local reference after copying
		/// the text.
		/// </summary>
		public virtual unsafe string RoomName {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.metachat']/class[@name='EnterSceneConfig']/method[@name='getRoomName' and count(parameter)=0]"
			[Register ("getRoomName", "()Ljava/lang/String;", "GetGetRoomNameHandler")]
			get {
				const string __id = "getRoomName.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Handler cache for getSceneId; _JniMarshal_PP_J matches the long return.
		/// </summary>
		static Delegate? cb_getSceneId;
#pragma warning disable 0169
		static Delegate GetGetSceneIdHandler ()
		{
			if (cb_getSceneId == null)
				cb_getSceneId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetSceneId);
			return cb_getSceneId;
		}

		/// <summary>
		/// The long crosses JNI as a value, so nothing needs freeing.
		/// </summary>
		static long n_GetSceneId (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<EnterSceneConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.SceneId;
		}
#pragma warning restore 0169

		/// <summary>
		/// Invokes Java getSceneId virtually.
		/// </summary>
		public virtual unsafe long SceneId {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.metachat']/class[@name='EnterSceneConfig']/method[@name='getSceneId' and count(parameter)=0]"
			[Register ("getSceneId", "()J", "GetGetSceneIdHandler")]
			get {
				const string __id = "getSceneId.()J";
				var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Handler cache for getSceneView, an object-returning getter.
		/// </summary>
		static Delegate? cb_getSceneView;
#pragma warning disable 0169
		static Delegate GetGetSceneViewHandler ()
		{
			if (cb_getSceneView == null)
				cb_getSceneView = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSceneView);
			return cb_getSceneView;
		}

		static IntPtr n_GetSceneView (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<EnterSceneConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed view is handed back to Java as a new local reference to its Java object.
			return JNIEnv.ToLocalJniHandle (__this.SceneView);
		}
#pragma warning restore 0169

		/// <summary>
		/// Invokes Java getSceneView virtually and maps the result to its managed peer.
		/// </summary>
		public virtual unsafe global::Android.Views.TextureView? SceneView {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.metachat']/class[@name='EnterSceneConfig']/method[@name='getSceneView' and count(parameter)=0]"
			[Register ("getSceneView", "()Landroid/view/TextureView;", "GetGetSceneViewHandler")]
			get {
				const string __id = "getSceneView.()Landroid/view/TextureView;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Android.Views.TextureView> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Handler cache for getExtraCustomInfo, created once and reused.
		/// </summary>
		static Delegate? cb_getExtraCustomInfo;
#pragma warning disable 0169
		static Delegate GetGetExtraCustomInfoHandler ()
		{
			if (cb_getExtraCustomInfo == null)
				cb_getExtraCustomInfo = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetExtraCustomInfo);
			return cb_getExtraCustomInfo;
		}

		static IntPtr n_GetExtraCustomInfo (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<EnterSceneConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the managed byte[] from the override into a new Java array for the Java
			// caller.
			return JNIEnv.NewArray (__this.GetExtraCustomInfo ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.metachat']/class[@name='EnterSceneConfig']/method[@name='getExtraCustomInfo' and count(parameter)=0]"
		[Register ("getExtraCustomInfo", "()[B", "GetGetExtraCustomInfoHandler")]
		public virtual unsafe byte[] GetExtraCustomInfo ()
		{
			// Calls Java getExtraCustomInfo and returns a new managed byte[] copy; changes to it
			// are not written back.
			const string __id = "getExtraCustomInfo.()[B";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

	}
}
