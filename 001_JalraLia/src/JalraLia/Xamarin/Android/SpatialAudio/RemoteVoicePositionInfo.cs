/*
 * Wraps a Java object that holds two float arrays, position and forward, exposed both as field
 * properties and through Java getter methods. The properties read and write the Java fields
 * directly by JNI field id, converting between Java float[] and IList<float>. GetPosition and
 * GetForward call the Java getters and copy each result into a new managed float array. The n_
 * callbacks let Java reach those getters on a managed subclass. The runtime gets the cached
 * delegate from the handler named in each Register attribute, and that delegate calls the managed
 * getter and returns its result as a new Java array.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace JalraLia.Xamarin.Android.SpatialAudio
{
	// Metadata.xml XPath class reference: path="/api/package[@name='io.agora.spatialaudio']/class[@name='RemoteVoicePositionInfo']"
	[global::Android.Runtime.Register ("io/agora/spatialaudio/RemoteVoicePositionInfo", DoNotGenerateAcw=true)]
	public class RemoteVoicePositionInfo : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.spatialaudio']/class[@name='RemoteVoicePositionInfo']/field[@name='forward']"
		[Register ("forward")]
		public System.Collections.Generic.IList<float> Forward {
			get {
				var __ret = _members.InstanceFields.GetObjectValue ("forward.[F", this);
				// The local reference from GetObjectValue is handed to the returned wrapper
				// through TransferLocalRef instead of being deleted here.
				return global::Android.Runtime.JavaArray<float>.FromJniHandle (__ret.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Turns the list into a new Java float[] that the field will then refer to. The
				// temporary local reference is deleted in finally, even if the write fails.
				IntPtr native_val = JavaArray<float>.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("forward.[F", this, new JniObjectReference (native_val));
				} finally {
					JNIEnv.DeleteLocalRef (native_val);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.spatialaudio']/class[@name='RemoteVoicePositionInfo']/field[@name='position']"
		[Register ("position")]
		public System.Collections.Generic.IList<float> Position {
			get {
				var __ret = _members.InstanceFields.GetObjectValue ("position.[F", this);
				return global::Android.Runtime.JavaArray<float>.FromJniHandle (__ret.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Same conversion as the Forward setter. The position field ends up pointing at a
				// new Java array built from value, not at the caller's list.
				IntPtr native_val = JavaArray<float>.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("position.[F", this, new JniObjectReference (native_val));
				} finally {
					JNIEnv.DeleteLocalRef (native_val);
				}
			}
		}

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected RemoteVoicePositionInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("io/agora/spatialaudio/RemoteVoicePositionInfo", typeof (RemoteVoicePositionInfo));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.agora.spatialaudio']/class[@name='RemoteVoicePositionInfo']/constructor"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe RemoteVoicePositionInfo () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means this peer is already bound, so the Java constructor must not
			// run a second time.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Creation is split so SetHandle attaches the new reference to this peer before
				// FinishCreateInstance completes the no-argument construction.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.spatialaudio']/class[@name='RemoteVoicePositionInfo']/method[@name='getForward' and count(parameter)=0]"
		[Register ("getForward", "()[F", "GetGetForwardHandler")]
		public virtual unsafe float[] GetForward ()
		{
			const string __id = "getForward.()[F";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// JNIEnv.GetArray copies the returned Java array into a fresh float[], so editing
				// the result does not write back to Java.
				return (float[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (float));
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.spatialaudio']/class[@name='RemoteVoicePositionInfo']/method[@name='getPosition' and count(parameter)=0]"
		[Register ("getPosition", "()[F", "GetGetPositionHandler")]
		public virtual unsafe float[] GetPosition ()
		{
			const string __id = "getPosition.()[F";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return (float[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (float));
			} finally {
			}
		}

		/// <summary>
		/// Holds the JNI callback delegate, built the first time it is requested and reused
		/// afterwards.
		/// </summary>
		private static Delegate? cb_getForward;
#pragma warning disable 0169
		/// <summary>
		/// This handler is found by the name given in GetForward's Register attribute, not by a
		/// direct call. That is why the unused-member warning is switched off around it.
		/// </summary>
		private static Delegate GetGetForwardHandler ()
		{
			if (cb_getForward == null)
				cb_getForward = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetForward);
			return cb_getForward;
		}

		private static IntPtr n_GetForward (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the Java reference belongs to the caller, so the peer
			// lookup must neither take it over nor delete it.
			var __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.SpatialAudio.RemoteVoicePositionInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Calling the virtual GetForward means a managed override is used when one exists. Its
			// float[] is returned to Java as a new array reference.
			return JNIEnv.NewArray (__this.GetForward ());
		}
#pragma warning restore 0169

		private static Delegate? cb_getPosition;
#pragma warning disable 0169
		private static Delegate GetGetPositionHandler ()
		{
			if (cb_getPosition == null)
				cb_getPosition = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPosition);
			return cb_getPosition;
		}

		private static IntPtr n_GetPosition (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.SpatialAudio.RemoteVoicePositionInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Same path as n_GetForward: find the peer, call the virtual GetPosition, and return
			// the values as a new Java array.
			return JNIEnv.NewArray (__this.GetPosition ());
		}
#pragma warning restore 0169
	}
}
