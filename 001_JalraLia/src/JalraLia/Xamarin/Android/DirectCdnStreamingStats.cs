/*
 * Wraps a Java object holding five int fields: videoWidth, videoHeight, fps, videoBitrate and
 * audioBitrate. Each property reads or writes its Java field directly over JNI through the shared
 * _members table. Because the values are primitive, no references need to be managed. Instances
 * come from three constructors: the parameterless one, the five-int one that passes all values to
 * a single Java constructor call, or the protected one that wraps an existing Java object.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace JalraLia.Xamarin.Android {
	// Metadata.xml XPath class reference: path="/api/package[@name='io.agora.rtc2']/class[@name='DirectCdnStreamingStats']"
	[global::Android.Runtime.Register ("io/agora/rtc2/DirectCdnStreamingStats", DoNotGenerateAcw=true)]
	public class DirectCdnStreamingStats : global::Java.Lang.Object {

		// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2']/class[@name='DirectCdnStreamingStats']/field[@name='audioBitrate']"
		[Register ("audioBitrate")]
		public int AudioBitrate {
			get {
				const string __id = "audioBitrate.I";
				try {
					return _members.InstanceFields.GetInt32Value (__id, this);
				} finally {
				}
			}
			// Writes straight into the Java field. No range check is made here, so zero, negative
			// or very large ints are stored as given.
			set {
				const string __id = "audioBitrate.I";
				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2']/class[@name='DirectCdnStreamingStats']/field[@name='fps']"
		[Register ("fps")]
		public int Fps {
			get {
				// Same int field access as AudioBitrate, against fps.
				const string __id = "fps.I";
				try {
					return _members.InstanceFields.GetInt32Value (__id, this);
				} finally {
				}
			}
			set {
				const string __id = "fps.I";
				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2']/class[@name='DirectCdnStreamingStats']/field[@name='videoBitrate']"
		[Register ("videoBitrate")]
		public int VideoBitrate {
			get {
				// Same int field access, against videoBitrate.
				const string __id = "videoBitrate.I";
				try {
					return _members.InstanceFields.GetInt32Value (__id, this);
				} finally {
				}
			}
			set {
				const string __id = "videoBitrate.I";
				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2']/class[@name='DirectCdnStreamingStats']/field[@name='videoHeight']"
		[Register ("videoHeight")]
		public int VideoHeight {
			get {
				// Same int field access, against videoHeight; it is independent of VideoWidth, so
				// changing one leaves the other as it was.
				const string __id = "videoHeight.I";
				try {
					return _members.InstanceFields.GetInt32Value (__id, this);
				} finally {
				}
			}
			set {
				const string __id = "videoHeight.I";
				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2']/class[@name='DirectCdnStreamingStats']/field[@name='videoWidth']"
		[Register ("videoWidth")]
		public int VideoWidth {
			get {
				// Same int field access, against videoWidth.
				const string __id = "videoWidth.I";
				try {
					return _members.InstanceFields.GetInt32Value (__id, this);
				} finally {
				}
			}
			set {
				const string __id = "videoWidth.I";
				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// JNI class handle for the wrapped Java class, owned by the shared member table.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Gives base Java.Lang.Object code this class's member table.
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
		/// Used by the runtime to wrap an existing Java stats object; transfer says who owns the
		/// given reference.
		/// </summary>
		protected DirectCdnStreamingStats (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Member table binding the Java class name to this type; the field ids and both
		/// constructor signatures are resolved through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/agora/rtc2/DirectCdnStreamingStats", typeof (DirectCdnStreamingStats));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.agora.rtc2']/class[@name='DirectCdnStreamingStats']/constructor[@name='DirectCdnStreamingStats' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe DirectCdnStreamingStats () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java side created and bound this object
			// first, so no second Java object is made.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {

				// The runtime type is passed so that a managed subclass gets its own Java type;
				// the handle is bound before creation finishes.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.agora.rtc2']/class[@name='DirectCdnStreamingStats']/constructor[@name='DirectCdnStreamingStats' and count(parameter)=5 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int']]"
		[Register (".ctor", "(IIIII)V", "")]
		public unsafe DirectCdnStreamingStats (int videoWidth, int videoHeight, int fps, int videoBitrate, int audioBitrate) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// The arguments go in the order videoWidth, videoHeight, fps, videoBitrate,
				// audioBitrate to match (IIIII)V. Every slot is an int, so a swapped order would
				// not be caught by the compiler. For example, new DirectCdnStreamingStats(1280,
				// 720, 30, 2000, 64) puts 1280 in slot 0 and 64 in slot 4.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (videoWidth);
				__args [1] = new JniArgumentValue (videoHeight);
				__args [2] = new JniArgumentValue (fps);
				__args [3] = new JniArgumentValue (videoBitrate);
				__args [4] = new JniArgumentValue (audioBitrate);
				var __r = _members.InstanceMethods.StartCreateInstance ("(IIIII)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// The same stack buffer is passed to both creation steps. It stays valid until
				// this constructor returns, which is after FinishCreateInstance.
				_members.InstanceMethods.FinishCreateInstance ("(IIIII)V", this, __args);
			} finally {
			}
		}

	}
}
