/*
 * Exposes a Java broadcast receiver to managed code and lets calls flow both ways. A static
 * peer-member table resolves the Java class and its methods by JNI signature. The public
 * constructor creates the Java object from a CommonUtility wrapper. OnReceive sends managed calls
 * out to Java through InvokeVirtualVoidMethod. Java calls come back in through n_OnReceive, whose
 * delegate the runtime gets from the handler named in the method's Register attribute.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace JalraLia.Xamarin.Android.Internal
{
	// Metadata.xml XPath class reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='PowerChangeReceiver']"
	[global::Android.Runtime.Register ("io/agora/rtc2/internal/PowerChangeReceiver", DoNotGenerateAcw=true)]
	public class PowerChangeReceiver : global::Android.Content.BroadcastReceiver {
		/// <summary>
		/// Shared by every instance, this table resolves the class and methods from the JNI name
		/// and signature strings, so each string must match the Java declaration exactly or the
		/// lookup fails when the call is made.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/agora/rtc2/internal/PowerChangeReceiver", typeof (PowerChangeReceiver));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists, as when n_OnReceive asks
		/// GetObject for the receiver; transfer says whether the wrapper takes over the given
		/// reference.
		/// </summary>
		protected PowerChangeReceiver (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='PowerChangeReceiver']/constructor[@name='PowerChangeReceiver' and count(parameter)=1 and parameter[1][@type='io.agora.rtc2.internal.CommonUtility']]"
		[global::Android.Runtime.Register (".ctor", "(Lio/agora/rtc2/internal/CommonUtility;)V", "")]
		public unsafe PowerChangeReceiver (global::JalraLia.Xamarin.Android.Internal.CommonUtility cu) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already set when the Java side created this object first and the runtime
			// is activating its managed peer, so no second Java object is made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null CommonUtility becomes IntPtr.Zero, which JNI passes to the Java
				// constructor as null.
				__args [0] = new JniArgumentValue ((cu == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cu).Handle);
				// Passing GetType() rather than this class lets a managed subclass get an instance
				// of its own Java type instead of the base Java class.
				var __id = _members.InstanceMethods.StartCreateInstance ("(Lio/agora/rtc2/internal/CommonUtility;)V", GetType (), __args);
				// TransferLocalRef hands the returned local reference over to this wrapper, so
				// __id must not be used after this line.
				SetHandle (__id.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lio/agora/rtc2/internal/CommonUtility;)V", this, __args);
			} finally {
				// The argument buffer holds only cu's raw handle, which the GC cannot see, so cu
				// is kept reachable until the JNI calls return.
				GC.KeepAlive (cu);
			}
		}

		/// <summary>
		/// Kept in a static field so the delegate whose function pointer is handed to Java stays
		/// reachable; it is built on the first request.
		/// </summary>
		static Delegate? cb_onReceive_Landroid_content_Context_Landroid_content_Intent_;
#pragma warning disable 0169
		static Delegate GetOnReceive_Landroid_content_Context_Landroid_content_Intent_Handler ()
		{
			if (cb_onReceive_Landroid_content_Context_Landroid_content_Intent_ is null)
				cb_onReceive_Landroid_content_Context_Landroid_content_Intent_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnReceive_Landroid_content_Context_Landroid_content_Intent_);
			return cb_onReceive_Landroid_content_Context_Landroid_content_Intent_;
		}

		/// <summary>
		/// Entry point for Java calls into a managed subclass that overrides OnReceive. Each raw
		/// handle is wrapped with DoNotTransfer because the references belong to the JNI call, and
		/// the virtual call then reaches the override.
		/// </summary>
		static void n_OnReceive_Landroid_content_Context_Landroid_content_Intent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_intent)
		{
			var __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Internal.PowerChangeReceiver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer)!;
			var intent = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (native_intent, JniHandleOwnership.DoNotTransfer)!;
			__this.OnReceive (context, intent);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='PowerChangeReceiver']/method[@name='onReceive' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.content.Intent']]"
		[Register ("onReceive", "(Landroid/content/Context;Landroid/content/Intent;)V", "GetOnReceive_Landroid_content_Context_Landroid_content_Intent_Handler")]
		public override unsafe void OnReceive (global::Android.Content.Context? context, global::Android.Content.Intent? intent)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((intent == null) ? IntPtr.Zero : ((global::Java.Lang.Object) intent).Handle);
				// The key joins the Java method name and its JNI signature. When a managed
				// subclass calls base.OnReceive, the call goes to the Java method non-virtually,
				// so it does not loop back into the override through n_OnReceive.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onReceive.(Landroid/content/Context;Landroid/content/Intent;)V", this, __args);
			} finally {
				// Both wrappers stay reachable until the Java call returns, for the same reason as
				// cu in the constructor.
				GC.KeepAlive (context);
				GC.KeepAlive (intent);
			}
		}

	}
}
