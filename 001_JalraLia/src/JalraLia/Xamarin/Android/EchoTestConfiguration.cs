/*
 * Wraps a Java configuration object so managed code can read and write its six public fields and
 * create it with zero, five or six constructor arguments. Every property reads or writes the Java
 * field through the static _members table, looked up by a "name.signature" string, so nothing is
 * cached on the managed side and each access crosses into Java. String and SurfaceView setters
 * make a temporary JNI local reference, store it in the field, then delete it in a finally block.
 * Getters take ownership of the returned local reference. Each constructor returns early if a
 * handle already exists, marshals its arguments, then calls StartCreateInstance, SetHandle and
 * FinishCreateInstance in that order.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace JalraLia.Xamarin.Android {
	[global::Android.Runtime.Register ("io/agora/rtc2/EchoTestConfiguration", DoNotGenerateAcw=true)]
	public partial class EchoTestConfiguration : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2']/class[@name='EchoTestConfiguration']/field[@name='channelId']"
		[Register ("channelId")]
		public string? ChannelId {
			get {
				// GetObjectValue hands back a local reference to the Java string; TransferLocalRef
				// lets GetString release that reference once it has copied the text into a managed
				// string.
				string? __ret = global::Android.Runtime.JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("channelId.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
				return __ret;
			}
			set {
				// NewString creates a Java string and returns a local reference that this setter
				// owns and must free.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					// Once the Java field is set, it holds its own reference to the string, so
					// dropping the local reference afterwards does not lose the value.
					_members.InstanceFields.SetValue ("channelId.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
					// Runs even if SetValue throws, so repeated sets never leak local references.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2']/class[@name='EchoTestConfiguration']/field[@name='enableAudio']"
		[Register ("enableAudio")]
		public bool EnableAudio {
			get {
				// "Z" is the JNI type code for boolean; every read asks the Java object, so a
				// change made on the Java side shows up here at once.
				return _members.InstanceFields.GetBooleanValue ("enableAudio.Z", this);
			}
			set {
				_members.InstanceFields.SetValue ("enableAudio.Z", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2']/class[@name='EchoTestConfiguration']/field[@name='enableVideo']"
		[Register ("enableVideo")]
		public bool EnableVideo {
			get {
				return _members.InstanceFields.GetBooleanValue ("enableVideo.Z", this);
			}
			set {
				_members.InstanceFields.SetValue ("enableVideo.Z", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2']/class[@name='EchoTestConfiguration']/field[@name='intervalInSeconds']"
		[Register ("intervalInSeconds")]
		public int IntervalInSeconds {
			get {
				// "I" is the JNI code for int; no range check is done here, and any int is written
				// to Java unchanged.
				return _members.InstanceFields.GetInt32Value ("intervalInSeconds.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("intervalInSeconds.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2']/class[@name='EchoTestConfiguration']/field[@name='token']"
		[Register ("token")]
		public string? Token {
			get {
				// Same marshalling as ChannelId: the local reference from the field read is handed
				// to GetString, which frees it.
				string? __ret = global::Android.Runtime.JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("token.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
				return __ret;
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("token.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2']/class[@name='EchoTestConfiguration']/field[@name='view']"
		[Register ("view")]
		public global::Android.Views.SurfaceView? View {
			get {
				// GetObject returns the managed wrapper for the Java SurfaceView and takes over
				// the local reference from the field read.
				return global::Java.Lang.Object.GetObject<global::Android.Views.SurfaceView> (_members.InstanceFields.GetObjectValue ("view.Landroid/view/SurfaceView;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// ToLocalJniHandle gives a fresh local reference to the view's Java object, which
				// the finally block below releases.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("view.Landroid/view/SurfaceView;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Handle of the Java class reference kept by _members, shared by every instance of this
		/// type.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base Java.Lang.Object this type's member table, so base-class calls resolve
		/// against this Java class.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Conforming to Managed naming guidelines")]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, lets the base class tell whether the instance is exactly
		/// this type or a managed subclass.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Conforming to Managed naming guidelines")]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Conforming to Managed naming guidelines")]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// Managed type recorded in _members, which is this class.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when an existing Java object is wrapped; transfer decides whether this wrapper
		/// takes over the given reference or only borrows it.
		/// </summary>
		protected EchoTestConfiguration (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// One table per class, created when the type initializes; every field access and
		/// constructor call above looks members up through it.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("io/agora/rtc2/EchoTestConfiguration", typeof (EchoTestConfiguration));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.agora.rtc2']/class[@name='EchoTestConfiguration']/constructor[@name='EchoTestConfiguration' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe EchoTestConfiguration () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The handle may already be set before this body runs, for example by a derived
			// constructor; returning here avoids creating a second Java object.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// StartCreateInstance produces the new Java object's reference, which SetHandle
			// adopts; FinishCreateInstance then completes construction with the same signature, so
			// the wrapper owns the reference before construction finishes.
			SetHandle (
					_members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null).Handle,
					JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.agora.rtc2']/class[@name='EchoTestConfiguration']/constructor[@name='EchoTestConfiguration' and count(parameter)=5 and parameter[1][@type='android.view.SurfaceView'] and parameter[2][@type='boolean'] and parameter[3][@type='boolean'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='java.lang.String']]"
		[Register (".ctor", "(Landroid/view/SurfaceView;ZZLjava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe EchoTestConfiguration (global::Android.Views.SurfaceView? view, bool enableAudio, bool enableVideo, string? token, string? channelId) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Both strings become local references before the try block, so the finally block can
			// release both whether or not construction succeeds.
			IntPtr native_token = global::Android.Runtime.JNIEnv.NewString (token);
			IntPtr native_channelId = global::Android.Runtime.JNIEnv.NewString (channelId);
			try {
				// Five slots filled in the order of the JNI signature: view, two booleans, token,
				// channelId.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				// A null view is passed as a zero handle, which Java receives as null.
				__args [0] = new JniArgumentValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
				__args [1] = new JniArgumentValue (enableAudio);
				__args [2] = new JniArgumentValue (enableVideo);
				__args [3] = new JniArgumentValue (native_token);
				__args [4] = new JniArgumentValue (native_channelId);
				// Same two-step creation as the parameterless constructor, with the argument array
				// passed to both calls.
				SetHandle (
						_members.InstanceMethods.StartCreateInstance ("(Landroid/view/SurfaceView;ZZLjava/lang/String;Ljava/lang/String;)V", this.GetType (), __args).Handle,
						JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/view/SurfaceView;ZZLjava/lang/String;Ljava/lang/String;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_token);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_channelId);
				// Keeps the view wrapper reachable until its raw handle has been used, so the
				// collector cannot finalize it while Java still reads the argument.
				GC.KeepAlive (view);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.agora.rtc2']/class[@name='EchoTestConfiguration']/constructor[@name='EchoTestConfiguration' and count(parameter)=6 and parameter[1][@type='android.view.SurfaceView'] and parameter[2][@type='boolean'] and parameter[3][@type='boolean'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='java.lang.String'] and parameter[6][@type='int']]"
		[Register (".ctor", "(Landroid/view/SurfaceView;ZZLjava/lang/String;Ljava/lang/String;I)V", "")]
		public unsafe EchoTestConfiguration (global::Android.Views.SurfaceView? view, bool enableAudio, bool enableVideo, string? token, string? channelId, int intervalInSeconds) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			IntPtr native_token = global::Android.Runtime.JNIEnv.NewString (token);
			IntPtr native_channelId = global::Android.Runtime.JNIEnv.NewString (channelId);
			try {
				// Six slots, matching the signature: the first five as in the five-argument
				// constructor, then intervalInSeconds as an int.
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
				__args [1] = new JniArgumentValue (enableAudio);
				__args [2] = new JniArgumentValue (enableVideo);
				__args [3] = new JniArgumentValue (native_token);
				__args [4] = new JniArgumentValue (native_channelId);
				// Passed through unchanged; any int value goes to Java as is.
				__args [5] = new JniArgumentValue (intervalInSeconds);
				SetHandle (
						_members.InstanceMethods.StartCreateInstance ("(Landroid/view/SurfaceView;ZZLjava/lang/String;Ljava/lang/String;I)V", this.GetType (), __args).Handle,
						JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/view/SurfaceView;ZZLjava/lang/String;Ljava/lang/String;I)V", this, __args);
			} finally {
				// Frees both string references after construction, on success or failure.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_token);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_channelId);
				GC.KeepAlive (view);
			}
		}
	}
}
