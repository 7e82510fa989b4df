/*
 * Wraps a Java zone object so managed code can read its spatial data through JNI. Every member
 * goes through the shared static _members table, which finds Java methods and fields by a name
 * plus a JNI signature, such as "getUpLength.()F". The scalar properties call virtual Java
 * getters. The four vector properties read and write Java float[] fields directly, while
 * GetForward, GetPosition, GetRight and GetUp call Java getters and copy the returned arrays. Each
 * cb_ field caches a delegate that its Get...Handler method builds on first request, so Java can
 * call back into the matching n_ function.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Diagnostics;

using Android.Runtime;

using Java.Interop;
using Java.Lang;

namespace JalraLia.Xamarin.Android.SpatialAudio
{
	/// <summary>
	/// DoNotGenerateAcw=true maps this type onto the existing Java class named here instead of
	/// producing a new Java wrapper class for it.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute("io/agora/spatialaudio/SpatialAudioZone", DoNotGenerateAcw=true)]
	public class SpatialAudioZone : global::Java.Lang.Object
	{
		/// <summary>
		/// This is the handle of the Java class that _members resolved, and ThresholdClass returns
		/// it.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// The runtime uses this to wrap a Java instance that already exists; transfer says whether
		/// the wrapper takes over javaReference or leaves it with the caller.
		/// </summary>
		protected  SpatialAudioZone (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// This is the one lookup table for this class, and every accessor below resolves its Java
		/// member through it by name and signature.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/agora/spatialaudio/SpatialAudioZone", typeof (SpatialAudioZone));

		[global::Android.Runtime.RegisterAttribute(".ctor", "()V", "")]
		public unsafe SpatialAudioZone () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java object is already attached to this instance, so no
			// second one is created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			global::Java.Interop.JniObjectReference o;
			// Passing the runtime type lets a managed subclass create its own Java counterpart.
			// Start and Finish must bracket SetHandle, so the handle is attached before the Java
			// ()V constructor completes.
			o = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			// TransferLocalRef makes this wrapper the owner of the local reference that creation
			// returned.
			SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		static Delegate cb_getAudioAttenuation;
		public virtual unsafe float AudioAttenuation {
			[global::Android.Runtime.RegisterAttribute("getAudioAttenuation", "()F", "GetGetAudioAttenuationHandler")]
			get {
				// Each read calls the Java getter again. Nothing is cached on the managed side.
				return _members.InstanceMethods.InvokeVirtualSingleMethod ("getAudioAttenuation.()F", this, null);
			}
		}

		/// <summary>
		/// The Register attribute above names this method as the connector. The delegate is built
		/// once, on first request, and then reused.
		/// </summary>
		static Delegate GetGetAudioAttenuationHandler ()
		{
			if (cb_getAudioAttenuation == null) {
				cb_getAudioAttenuation = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetAudioAttenuation);
			}

			return cb_getAudioAttenuation;
		}

		static float n_GetAudioAttenuation (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the incoming handle still belongs to the Java caller,
			// so the lookup must not release it.
			SpatialAudioZone __this = global::Java.Lang.Object.GetObject<SpatialAudioZone> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// This reads through the virtual property, so a managed override is the value Java
			// receives.
			return __this.AudioAttenuation;
		}

		static Delegate cb_getForwardLength;
		public virtual unsafe float ForwardLength {
			[global::Android.Runtime.RegisterAttribute("getForwardLength", "()F", "GetGetForwardLengthHandler")]
			get {
				// This is the same route as AudioAttenuation, for the Java getForwardLength
				// getter.
				return _members.InstanceMethods.InvokeVirtualSingleMethod ("getForwardLength.()F", this, null);
			}
		}

		static Delegate GetGetForwardLengthHandler ()
		{
			if (cb_getForwardLength == null) {
				cb_getForwardLength = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetForwardLength);
			}

			return cb_getForwardLength;
		}

		static float n_GetForwardLength (IntPtr jnienv, IntPtr native__this)
		{
			// This is the same lookup as in n_GetAudioAttenuation: find the managed peer without
			// taking ownership of the handle, then return its virtual property.
			SpatialAudioZone __this = global::Java.Lang.Object.GetObject<SpatialAudioZone> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ForwardLength;
		}

		static Delegate cb_getRightLength;
		public virtual unsafe float RightLength {
			[global::Android.Runtime.RegisterAttribute("getRightLength", "()F", "GetGetRightLengthHandler")]
			get {
				// This is a float getter with no arguments, like ForwardLength.
				return _members.InstanceMethods.InvokeVirtualSingleMethod ("getRightLength.()F", this, null);
			}
		}

		static Delegate GetGetRightLengthHandler ()
		{
			if (cb_getRightLength == null) {
				cb_getRightLength = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetRightLength);
			}

			return cb_getRightLength;
		}

		static float n_GetRightLength (IntPtr jnienv, IntPtr native__this)
		{
			SpatialAudioZone __this = global::Java.Lang.Object.GetObject<SpatialAudioZone> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.RightLength;
		}

		static Delegate cb_getUpLength;
		public virtual unsafe float UpLength {
			[global::Android.Runtime.RegisterAttribute("getUpLength", "()F", "GetGetUpLengthHandler")]
			get {
				// This is a float getter with no arguments, like ForwardLength.
				return _members.InstanceMethods.InvokeVirtualSingleMethod ("getUpLength.()F", this, null);
			}
		}

		static Delegate GetGetUpLengthHandler ()
		{
			if (cb_getUpLength == null) {
				cb_getUpLength = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetUpLength);
			}

			return cb_getUpLength;
		}

		static float n_GetUpLength (IntPtr jnienv, IntPtr native__this)
		{
			SpatialAudioZone __this = global::Java.Lang.Object.GetObject<SpatialAudioZone> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.UpLength;
		}

		[global::Android.Runtime.Register ("forward")]
		public IList<float> Forward {
			get {
				const string __id = "forward.[F";
				// This reads the Java field itself, not a getter. The returned list takes
				// ownership of the local reference to the Java float[].
				return JavaArray<float>.FromJniHandle (_members.InstanceFields.GetObjectValue(__id, this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "forward.[F";
				// ToLocalJniHandle builds a Java float[] from value. The finally block deletes
				// that local reference even if SetValue throws, and once the field is assigned it
				// holds its own reference to the array.
				IntPtr native_value = JavaArray<float>.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[global::Android.Runtime.Register ("position")]
		public IList<float> Position {
			get {
				const string __id = "position.[F";
				// This works the same way as Forward, but for the position field.
				return JavaArray<float>.FromJniHandle (_members.InstanceFields.GetObjectValue(__id, this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "position.[F";
				IntPtr native_value = JavaArray<float>.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[global::Android.Runtime.Register ("right")]
		public IList<float> Right {
			get {
				const string __id = "right.[F";
				// This works the same way as Forward, but for the right field.
				return JavaArray<float>.FromJniHandle (_members.InstanceFields.GetObjectValue(__id, this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "right.[F";
				IntPtr native_value = JavaArray<float>.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[global::Android.Runtime.Register ("up")]
		public IList<float> Up {
			get {
				const string __id = "up.[F";
				// This works the same way as Forward, but for the up field.
				return JavaArray<float>.FromJniHandle (_members.InstanceFields.GetObjectValue(__id, this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "up.[F";
				IntPtr native_value = JavaArray<float>.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate cb_getZoneSetId;
		public virtual unsafe int ZoneSetId {
			[global::Android.Runtime.RegisterAttribute("getZoneSetId", "()I", "GetGetZoneSetIdHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getZoneSetId.()I", this, null);
			}
		}

		static Delegate GetGetZoneSetIdHandler ()
		{
			// The handler uses the PP_I marshal delegate so that the callback returns an int.
			if (cb_getZoneSetId == null) {
				cb_getZoneSetId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetZoneSetId);
			}

			return cb_getZoneSetId;
		}

		static int n_GetZoneSetId (IntPtr jnienv, IntPtr native__this)
		{
			SpatialAudioZone __this = global::Java.Lang.Object.GetObject<SpatialAudioZone> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ZoneSetId;
		}

		static Delegate cb_getForward;
#pragma warning disable 0169
		static Delegate GetGetForwardHandler ()
		{
			if (cb_getForward == null) {
				cb_getForward = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetForward);
			}

			return cb_getForward;
		}

		static IntPtr n_GetForward (IntPtr jnienv, IntPtr native__this)
		{
			SpatialAudioZone __this = global::Java.Lang.Object.GetObject<SpatialAudioZone> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewArray copies the managed result into a new Java float[], and that array's handle
			// goes back to the Java caller.
			return JNIEnv.NewArray (__this.GetForward ());
		}
#pragma warning restore 0169

		[global::Android.Runtime.RegisterAttribute("getForward", "()[F", "GetGetForwardHandler")]
		public virtual unsafe float[] GetForward ()
		{
			const string __id = "getForward.()[F";
			// The argument buffer has zero length because getForward takes no parameters.
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [0];
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// GetArray copies the Java float[] into a new managed array and releases the local
			// reference. Unlike the Forward property, later edits to this result do not reach the
			// Java object.
			return (float[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (float));
		}

		static Delegate cb_getPosition;
#pragma warning disable 0169
		static Delegate GetGetPositionHandler ()
		{
			if (cb_getPosition == null) {
				cb_getPosition = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPosition);
			}

			return cb_getPosition;
		}

		static IntPtr n_GetPosition (IntPtr jnienv, IntPtr native__this)
		{
			SpatialAudioZone __this = global::Java.Lang.Object.GetObject<SpatialAudioZone> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed array returned by GetPosition is copied into a new Java array for the
			// Java caller.
			return JNIEnv.NewArray (__this.GetPosition ());
		}
#pragma warning restore 0169

		[global::Android.Runtime.RegisterAttribute("getPosition", "()[F", "GetGetPositionHandler")]
		public virtual unsafe float[] GetPosition ()
		{
			const string __id = "getPosition.()[F";
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [0];
			// This calls getPosition on the Java side. The array it returns is then copied into a
			// managed float[].
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return (float[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (float));
		}

		static Delegate cb_getRight;
#pragma warning disable 0169
		static Delegate GetGetRightHandler ()
		{
			if (cb_getRight == null) {
				cb_getRight = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetRight);
			}

			return cb_getRight;
		}

		static IntPtr n_GetRight (IntPtr jnienv, IntPtr native__this)
		{
			SpatialAudioZone __this = global::Java.Lang.Object.GetObject<SpatialAudioZone> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// This works the same way as n_GetForward, but goes through the virtual GetRight
			// method.
			return JNIEnv.NewArray (__this.GetRight ());
		}
#pragma warning restore 0169

		[global::Android.Runtime.RegisterAttribute("getRight", "()[F", "GetGetRightHandler")]
		public virtual unsafe float[] GetRight ()
		{
			const string __id = "getRight.()[F";
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [0];
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// This copies the array and releases the local reference, as GetForward does.
			return (float[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (float));
		}

		static Delegate cb_getUp;
#pragma warning disable 0169
		static Delegate GetGetUpHandler ()
		{
			if (cb_getUp == null) {
				cb_getUp = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetUp);
			}

			return cb_getUp;
		}

		static IntPtr n_GetUp (IntPtr jnienv, IntPtr native__this)
		{
			SpatialAudioZone __this = global::Java.Lang.Object.GetObject<SpatialAudioZone> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// This works the same way as n_GetForward, but goes through the virtual GetUp method.
			return JNIEnv.NewArray (__this.GetUp ());
		}
#pragma warning restore 0169

		[global::Android.Runtime.RegisterAttribute("getUp", "()[F", "GetGetUpHandler")]
		public virtual unsafe float[] GetUp ()
		{
			const string __id = "getUp.()[F";
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [0];
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// The result is a managed copy, so writing to it leaves the Java up data unchanged.
			// Use the Up property to write the field.
			return (float[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (float));
		}

	}
}
