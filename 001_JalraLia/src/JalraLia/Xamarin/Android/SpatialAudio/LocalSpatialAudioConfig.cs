/*
 * Wraps a Java configuration object whose only exposed state is its mRtcEngine field, read and
 * written directly through JNI field access. The shared _members table caches the class and field
 * ids. The public constructor creates a new Java instance, while the protected one wraps a handle
 * that already exists.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace JalraLia.Xamarin.Android.SpatialAudio
{
	// Metadata.xml XPath class reference: path="/api/package[@name='io.agora.spatialaudio']/class[@name='LocalSpatialAudioConfig']"
	[global::Android.Runtime.Register ("io/agora/spatialaudio/LocalSpatialAudioConfig", DoNotGenerateAcw=true)]
	public class LocalSpatialAudioConfig : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.spatialaudio']/class[@name='LocalSpatialAudioConfig']/field[@name='mRtcEngine']"
		[Register ("mRtcEngine")]
		public global::JalraLia.Xamarin.Android.RtcEngine MRtcEngine {
			get {
				var __ret = _members.InstanceFields.GetObjectValue ("mRtcEngine.Lio/agora/rtc2/RtcEngine;", this);
				// GetObjectValue returns a new local reference. TransferLocalRef lets the returned
				// peer take ownership of it, so it is not deleted here.
				return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngine> (__ret.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			set {
				// This makes a temporary local reference for the value. It is deleted in finally
				// whether or not the field write succeeds.
				IntPtr native_val = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("mRtcEngine.Lio/agora/rtc2/RtcEngine;", this, new JniObjectReference (native_val));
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

		protected LocalSpatialAudioConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("io/agora/spatialaudio/LocalSpatialAudioConfig", typeof (LocalSpatialAudioConfig));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.agora.spatialaudio']/class[@name='LocalSpatialAudioConfig']/constructor"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe LocalSpatialAudioConfig () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle here means this peer is already bound to a Java object, so no
			// second instance is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Creation is split in two so that SetHandle binds this peer to the new reference
				// before FinishCreateInstance completes the no-argument Java construction.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}
	}
}
