/*
 * Exposes a Java broadcast receiver class to .NET as a managed peer, so C# code can create it and
 * route its onReceive calls across JNI in both directions. The static _members table maps the Java
 * class name to this managed type, and every property, the constructor and OnReceive use it to
 * find JNI class and method IDs. Managed calls to OnReceive invoke the Java method virtually. Java
 * calls come back in through the delegate from the handler getter named in the Register attribute,
 * which turns the raw handles into managed objects and dispatches to OnReceive on the wrapper.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace JalraLia.Xamarin.Android.Internal
{
	// Metadata.xml XPath class reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='ConnectionChangeBroadcastReceiver']"
	[global::Android.Runtime.Register ("io/agora/rtc2/internal/ConnectionChangeBroadcastReceiver", DoNotGenerateAcw=true)]
	public class ConnectionChangeBroadcastReceiver : global::Android.Content.BroadcastReceiver {
		/// <summary>
		/// Returns the JNI class handle held by _members; the new modifier hides the base
		/// receiver's class_ref so code using this type resolves this Java class rather than the
		/// parent one.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Handing out _members lets the shared Java.Lang.Object machinery resolve fields and
		/// methods against this Java class instead of the base receiver class.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "Required to satisfy Android.Runtime.ValueManipulation.CreatePeer(ref JniObjectReference reference, JniPeerMembers members)")]
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return _members; }
		}

		// This method is called for all wrapper types when a new wrapper must be created around an existing peer reference
		// (for example, for a Java object returned from a method. It is not user-callable.
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "Required to satisfy Android.Runtime.ValueManipulation.CreatePeer(ref JniObjectReference reference, JniPeerMembers members)")]
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "Required to satisfy Android.Runtime.ValueManipulation.CreatePeer(ref JniObjectReference reference, JniPeerMembers members)")]
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			// Comes from the same _members table as ThresholdClass, so the Java class and the
			// managed type reported here always describe the same pair.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists instead of creating one; transfer says whether
		/// this wrapper takes over the given reference or leaves it with the caller.
		/// </summary>
		protected ConnectionChangeBroadcastReceiver (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached marshalling delegate, null until the handler getter first runs and then reused
		/// for every later request.
		/// </summary>
		static Delegate? cb_onReceive_Landroid_content_Context_Landroid_content_Intent_;

		/// <summary>
		/// Named as the connector in the Register attribute on OnReceive; it builds the delegate
		/// around n_OnReceive on first use and returns the cached one afterwards.
		/// </summary>
		static Delegate GetOnReceive_Landroid_content_Context_Landroid_content_Intent_Handler ()
		{
			if (cb_onReceive_Landroid_content_Context_Landroid_content_Intent_ is null)
				cb_onReceive_Landroid_content_Context_Landroid_content_Intent_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnReceive_Landroid_content_Context_Landroid_content_Intent_);
			return cb_onReceive_Landroid_content_Context_Landroid_content_Intent_;
		}

		/// <summary>
		/// Entry point when Java calls onReceive. The three handles are wrapped with DoNotTransfer,
		/// so the JNI references stay owned by the caller. The call then goes through the virtual
		/// OnReceive, so an override in a managed subclass receives it.
		/// </summary>
		static void n_OnReceive_Landroid_content_Context_Landroid_content_Intent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_intent)
		{
			var __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Internal.ConnectionChangeBroadcastReceiver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer)!;
			var intent = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (native_intent, JniHandleOwnership.DoNotTransfer)!;
			// The null-forgiving operators only silence nullability warnings; a null Java context
			// or intent still reaches OnReceive as null.
			__this.OnReceive (context!, intent!);
		}

		/// <summary>
		/// Binds the Java class name to this managed type; each JNI lookup in this class goes
		/// through this one table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/agora/rtc2/internal/ConnectionChangeBroadcastReceiver", typeof (ConnectionChangeBroadcastReceiver));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='ConnectionChangeBroadcastReceiver']/constructor[@name='ConnectionChangeBroadcastReceiver' and count(parameter)=1 and parameter[1][@type='CommonUtility']]"
		[Register (".ctor", "(Lio/agora/rtc2/internal/CommonUtility;)V", "")]
		public unsafe ConnectionChangeBroadcastReceiver (global::JalraLia.Xamarin.Android.Internal.CommonUtility? cu) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already bound to this peer, so the
			// constructor returns early instead of creating a second one.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// One stack slot for the single argument; a null cu is passed to Java as a null
				// reference.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((cu == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cu).Handle);
				// The object is created in two steps with SetHandle between them, so the wrapper
				// already holds the new reference before FinishCreateInstance completes
				// construction. TransferLocalRef makes the wrapper take over and release the local
				// reference.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lio/agora/rtc2/internal/CommonUtility;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lio/agora/rtc2/internal/CommonUtility;)V", this, __args);
			} finally {
				// Keeps cu reachable until construction is done, since only its raw handle was
				// placed in the argument slot.
				global::System.GC.KeepAlive (cu);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='ConnectionChangeBroadcastReceiver']/method[@name='onReceive' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.content.Intent']]"
		[Register ("onReceive", "(Landroid/content/Context;Landroid/content/Intent;)V", "GetOnReceive_Landroid_content_Context_Landroid_content_Intent_Handler")]
		public override unsafe void OnReceive (global::Android.Content.Context? context, global::Android.Content.Intent? intent)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((intent == null) ? IntPtr.Zero : ((global::Java.Lang.Object) intent).Handle);
				// Invokes onReceive virtually by name and JNI signature, so a Java subclass's own
				// implementation runs. A managed override calling base.OnReceive reaches the Java
				// implementation this way.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onReceive.(Landroid/content/Context;Landroid/content/Intent;)V", this, __args);
			} finally {
				// Both arguments went to Java only as raw handles, so they are kept reachable
				// until the call returns.
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (intent);
			}
		}

	}
}
