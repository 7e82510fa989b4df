/*
 * Wraps a Java object that turns one video frame into another and can dispose of itself. Convert
 * and Dispose each work in two directions. The public method calls into Java through the shared
 * _members cache, while an n_ callback with a lazily cached delegate lets Java reach a managed
 * subclass that overrides it. The parameterless constructor creates a new Java object, and the
 * protected one wraps an existing reference.
 */
namespace JalraLia.Xamarin.Android.Internal
{
	// Metadata.xml XPath class reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='TextureConverter']"
	[global::Android.Runtime.Register ("io/agora/rtc2/internal/TextureConverter", DoNotGenerateAcw=true)]
	public class TextureConverter : global::Java.Lang.Object {
		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='TextureConverter']/constructor[@name='TextureConverter' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe TextureConverter () : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation if the runtime already bound a Java instance before this body ran.
			if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
				return;

			// There are no constructor arguments, so null is passed. The handle is bound before
			// FinishCreateInstance so that a managed subclass is reachable while the Java
			// constructor runs.
			global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		protected TextureConverter (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static global::System.Delegate? cb_convert_Lio_agora_base_VideoFrame_;
		/// <summary>
		/// The delegate is built once. Convert's Register attribute names this method so the
		/// runtime can hook a managed override.
		/// </summary>
		static global::System.Delegate GetConvert_Lio_agora_base_VideoFrame_Handler ()
		{
			if (cb_convert_Lio_agora_base_VideoFrame_ is null)
				cb_convert_Lio_agora_base_VideoFrame_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Convert_Lio_agora_base_VideoFrame_);
			return cb_convert_Lio_agora_base_VideoFrame_;
		}

		/// <summary>
		/// Runs when Java calls convert on an object whose managed class overrides Convert. Both
		/// incoming references are borrowed (DoNotTransfer), and the virtual Convert runs. Its
		/// result goes back as a new local reference for Java to own, or a zero handle for null.
		/// </summary>
		static global::System.IntPtr n_Convert_Lio_agora_base_VideoFrame_ (global::System.IntPtr jnienv, global::System.IntPtr native__this, global::System.IntPtr native_inputFrame)
		{
			global::JalraLia.Xamarin.Android.Internal.TextureConverter __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Internal.TextureConverter> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::JalraLia.Xamarin.Android.Base.VideoFrame? inputFrame = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Base.VideoFrame> (native_inputFrame, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::JalraLia.Xamarin.Android.Base.VideoFrame? __ret = __this.Convert (inputFrame);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__ret);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='TextureConverter']/method[@name='convert' and count(parameter)=1 and parameter[1][@type='io.agora.base.VideoFrame']]"
		[global::Android.Runtime.Register ("convert", "(Lio/agora/base/VideoFrame;)Lio/agora/base/VideoFrame;", "GetConvert_Lio_agora_base_VideoFrame_Handler")]
		public virtual unsafe global::JalraLia.Xamarin.Android.Base.VideoFrame? Convert (global::JalraLia.Xamarin.Android.Base.VideoFrame? inputFrame)
		{
			const string __id = "convert.(Lio/agora/base/VideoFrame;)Lio/agora/base/VideoFrame;";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A null frame is sent to Java as null.
				__args [0] = new global::Java.Interop.JniArgumentValue (inputFrame == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) inputFrame).Handle);
				// The call is virtual for an exact TextureConverter and nonvirtual for a managed
				// subclass, so base.Convert called from an override does not recurse through the
				// callback.
				global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The frame wrapper takes over the returned local reference; a null result gives
				// null.
				return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Base.VideoFrame> (__result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps inputFrame's wrapper alive until Java returns.
				global::System.GC.KeepAlive (inputFrame);
			}
		}

		static global::System.Delegate? cb_dispose;
		/// <summary>
		/// Cached delegate that lets Java's dispose reach a managed override.
		/// </summary>
		static global::System.Delegate GetDisposeHandler ()
		{
			if (cb_dispose is null)
				cb_dispose = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Dispose);
			return cb_dispose;
		}

		/// <summary>
		/// Finds the managed peer without taking the reference and runs its virtual Dispose.
		/// </summary>
		static void n_Dispose (global::System.IntPtr jnienv, global::System.IntPtr native__this)
		{
			global::JalraLia.Xamarin.Android.Internal.TextureConverter __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Internal.TextureConverter> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.Dispose ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='TextureConverter']/method[@name='dispose' and count(parameter)=0]"
		[global::Android.Runtime.Register ("dispose", "()V", "GetDisposeHandler")]
		public virtual unsafe void Dispose ()
		{
			// Only invokes the Java dispose method; the body does not release this wrapper's own
			// reference to the Java object.
			const string __id = "dispose.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Member cache for this Java class, shared by all instances.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("io/agora/rtc2/internal/TextureConverter", typeof (TextureConverter));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal static new global::System.IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}
	}
}
