/*
 * Binds a Java canvas object that tells video rendering which Android view to draw into and how.
 * Its int, Rect and View properties each read or write the matching Java field over JNI on every
 * access, so the Java object holds the only copy of the state. Object-typed fields need extra
 * reference handling. The getters take ownership of the local reference that the field read
 * returns. The setters make a temporary local reference and free it once the field is stored. The
 * constructors build the Java object from a view and, optionally, a render mode and uid, and keep
 * the managed view alive until the JNI calls return.
 */
using System;
using Android.Runtime;
using Android.Views;
using Android.Graphics;
using Java.Interop;

namespace JalraLia.Xamarin.Android.Video
{
	[global::Android.Runtime.Register ("io/agora/rtc2/video/VideoCanvas", DoNotGenerateAcw=true)]
	public class VideoCanvas : global::Java.Lang.Object {
		[Register ("RENDER_MODE_ADAPTIVE")]
		public const int RenderModeAdaptive = 3;

		[Register ("RENDER_MODE_FIT")]
		public const int RenderModeFit = 2;

		[Register ("RENDER_MODE_HIDDEN")]
		public const int RenderModeHidden = 1;
		/// <summary>
		/// An alias with the same value, 1, as RenderModeHidden; it carries no Register attribute,
		/// so it is a C#-only name.
		/// </summary>
		public const int RENDER_MODE_HIDDEN = RenderModeHidden;

		[Register ("VIEW_SETUP_MODE_ADD")]
		public const int ViewSetupModeAdd = 1;

		[Register ("VIEW_SETUP_MODE_REMOVE")]
		public const int ViewSetupModeRemove = 2;

		[Register ("VIEW_SETUP_MODE_REPLACE")]
		public const int ViewSetupModeReplace = 0;

		[Register ("mediaPlayerId")]
		public int MediaPlayerId {
			get {
				return _members.InstanceFields.GetInt32Value ("mediaPlayerId.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("mediaPlayerId.I", this, value);
			}
		}

		[Register ("mirrorMode")]
		public int MirrorMode {
			get {
				return _members.InstanceFields.GetInt32Value ("mirrorMode.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("mirrorMode.I", this, value);
			}
		}

		[Register ("rect")]
		public global::Android.Graphics.Rect Rect {
			get {
				// GetObjectValue returns a local reference, and TransferLocalRef lets GetObject
				// take it over and release it, so repeated reads do not pile up local references.
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Rect> (_members.InstanceFields.GetObjectValue ("rect.Landroid/graphics/Rect;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// The local reference exists only to hand the value to SetValue, and the Java
				// field keeps its own reference; the finally block deletes the temporary reference
				// even if the set throws.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("rect.Landroid/graphics/Rect;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[Register ("renderMode")]
		public int RenderMode {
			get {
				return _members.InstanceFields.GetInt32Value ("renderMode.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("renderMode.I", this, value);
			}
		}

		[Register ("setupMode")]
		public int SetupMode {
			get {
				return _members.InstanceFields.GetInt32Value ("setupMode.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("setupMode.I", this, value);
			}
		}

		[Register ("sourceType")]
		public int SourceType {
			get {
				return _members.InstanceFields.GetInt32Value ("sourceType.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("sourceType.I", this, value);
			}
		}

		[Register ("uid")]
		public int Uid {
			get {
				return _members.InstanceFields.GetInt32Value ("uid.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("uid.I", this, value);
			}
		}

		[Register ("view")]
		public global::Android.Views.View View {
			get {
				// Returns the managed peer for the Java view stored in the field, taking over the
				// local reference in the same way as the Rect getter.
				return global::Java.Lang.Object.GetObject<global::Android.Views.View> (_members.InstanceFields.GetObjectValue ("view.Landroid/view/View;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Uses the same temporary reference pattern as the Rect setter: create the
				// reference, store it in the field, then delete it in finally.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("view.Landroid/view/View;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// JNI handle of the bound Java class, identical to ThresholdClass.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected VideoCanvas (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Static member table keyed by the Java class name; all field and constructor access above
		/// and below resolves through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/agora/rtc2/video/VideoCanvas", typeof (VideoCanvas));

		[global::Android.Runtime.Register (".ctor", "(Landroid/view/View;)V", "")]
		public unsafe VideoCanvas (global::Android.Views.View view) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null view goes to Java as IntPtr.Zero, a null reference, so Handle is never
				// read on null.
				__args [0] = new JniArgumentValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/view/View;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/view/View;)V", this, __args);
			} finally {
				// KeepAlive keeps the managed view reachable up to this point, so the handle
				// copied into the argument buffer stays valid through both JNI calls.
				global::System.GC.KeepAlive (view);
			}
		}

		[global::Android.Runtime.Register (".ctor", "(Landroid/view/View;II)V", "")]
		public unsafe VideoCanvas (global::Android.Views.View view, int renderMode, int uid) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The buffer is filled in descriptor order, view then renderMode then uid, to
				// match (Landroid/view/View;II)V.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
				__args [1] = new JniArgumentValue (renderMode);
				__args [2] = new JniArgumentValue (uid);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/view/View;II)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/view/View;II)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (view);
			}
		}
	}
}
