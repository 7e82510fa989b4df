/*
 * Wraps a Java class as a managed peer: the parameterless constructor creates the Java object
 * through JNI, and AudienceLatencyLevel reads its int getter. The one static _members table
 * resolves the Java type, constructor and method IDs, and every instance shares it. The cached
 * handler delegate lets Java calls to the getter reach the managed property.
 */
#pragma warning disable 1591

using System;

namespace JalraLia.Xamarin.Android {
	[global::Android.Runtime.Register ("io/agora/rtc2/ClientRoleOptions", DoNotGenerateAcw=true)]
	public class ClientRoleOptions : global::Java.Lang.Object {



		/// <summary>
		/// Returns the JNI class handle resolved by _members.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Conditionally reachable via 'DynamicDependency'")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Conditionally reachable via 'DynamicDependency'")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Conditionally reachable via 'DynamicDependency'")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer decides whether this peer takes ownership of
		/// that handle.
		/// </summary>
		protected ClientRoleOptions (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe ClientRoleOptions () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means this peer is already bound to a Java object, so creating
			// another one here would orphan it.
			if (Handle != global::System.IntPtr.Zero)
				return;
			// Passing GetType() lets a managed subclass be created as its own peer type.
			global::Java.Interop.JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (o.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			// Runs only after SetHandle, because it invokes the Java constructor on this peer's
			// handle.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
		static Delegate? cb_getAudienceLatencyLevel;
		static Delegate GetGetAudienceLatencyLevelHandler ()
		{
			// Built on first request and cached, so later registrations reuse one delegate.
			return cb_getAudienceLatencyLevel ??= global::Android.Runtime.JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_I (n_GetAudienceLatencyLevel));
		}

		static int n_GetAudienceLatencyLevel (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the managed peer for the Java object without taking ownership of the
			// reference, then reads the property, so a managed override answers.
			return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.ClientRoleOptions> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!.AudienceLatencyLevel;
		}

		public virtual unsafe int AudienceLatencyLevel {
			[global::Android.Runtime.Register ("getAudienceLatencyLevel", "()I", "GetGetAudienceLatencyLevelHandler")]
			get {
				const string __id = "getAudienceLatencyLevel.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		/// <summary>
		/// Maps the Java class name to this managed type and caches its member lookups.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("io/agora/rtc2/ClientRoleOptions", typeof (ClientRoleOptions));
	}
}
#pragma warning restore 1591
