/*
 * Binds a broadcast receiver implemented in Java, so C# code can create it and a managed subclass
 * can override how it handles broadcasts. OnReceive works in two directions. Called from C#, it
 * forwards to the Java onReceive. When Java delivers a broadcast to an object whose managed class
 * overrides OnReceive, the n_ callback wraps the raw context and intent and runs that override.
 */
namespace JalraLia.Xamarin.Android.Internal
{
	/// <summary>
	/// <para>Volume change receiver </para>
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='VolumeChangeReceiver']"
	[global::Android.Runtime.Register ("io/agora/rtc2/internal/VolumeChangeReceiver", DoNotGenerateAcw=true)]
	public class VolumeChangeReceiver : global::Android.Content.BroadcastReceiver {
		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='VolumeChangeReceiver']/constructor[@name='VolumeChangeReceiver' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe VolumeChangeReceiver () : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation if the runtime already bound a Java instance before this body ran.
			if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
				return;

			// The handle is bound between the start and finish of creation, so callbacks made
			// during the Java constructor find this peer.
			global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Wraps an existing Java receiver; transfer sets ownership of the reference.
		/// </summary>
		protected VolumeChangeReceiver (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static global::System.Delegate? cb_onReceive_Landroid_content_Context_Landroid_content_Intent_;
		/// <summary>
		/// The delegate is created once and returned on each later request. OnReceive's Register
		/// attribute names this method.
		/// </summary>
		static global::System.Delegate GetOnReceive_Landroid_content_Context_Landroid_content_Intent_Handler ()
		{
			if (cb_onReceive_Landroid_content_Context_Landroid_content_Intent_ is null)
				cb_onReceive_Landroid_content_Context_Landroid_content_Intent_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnReceive_Landroid_content_Context_Landroid_content_Intent_);
			return cb_onReceive_Landroid_content_Context_Landroid_content_Intent_;
		}

		/// <summary>
		/// The context and intent references belong to the JNI call, so they are wrapped with
		/// DoNotTransfer and not freed here. Either may be a zero handle, which gives a null
		/// wrapper.
		/// </summary>
		static void n_OnReceive_Landroid_content_Context_Landroid_content_Intent_ (global::System.IntPtr jnienv, global::System.IntPtr native__this, global::System.IntPtr native_context, global::System.IntPtr native_intent)
		{
			global::JalraLia.Xamarin.Android.Internal.VolumeChangeReceiver __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Internal.VolumeChangeReceiver> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Context? context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Intent? intent = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (native_intent, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.OnReceive (context, intent);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='VolumeChangeReceiver']/method[@name='onReceive' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.content.Intent']]"
		[global::Android.Runtime.Register ("onReceive", "(Landroid/content/Context;Landroid/content/Intent;)V", "GetOnReceive_Landroid_content_Context_Landroid_content_Intent_Handler")]
		public override unsafe void OnReceive (global::Android.Content.Context? context, global::Android.Content.Intent? intent)
		{
			const string __id = "onReceive.(Landroid/content/Context;Landroid/content/Intent;)V";
			try {
				// The arguments follow the signature order, context then intent, and nulls become
				// zero handles.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (context == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (intent == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) intent).Handle);
				// For an exact VolumeChangeReceiver this runs the Java onReceive virtually. From a
				// managed subclass it is a nonvirtual call to this Java class, so base.OnReceive
				// reaches Java without looping back through the callback.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Both wrappers stay reachable until Java returns, since only their raw handles
				// were passed.
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (intent);
			}
		}

		/// <summary>
		/// Member cache for this Java class, shared by all instances.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("io/agora/rtc2/internal/VolumeChangeReceiver", typeof (VolumeChangeReceiver));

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

		/// <summary>
		/// Raw JNI class handle, hiding the member of the same name inherited from the base class.
		/// </summary>
		internal static new global::System.IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}
	}
}
