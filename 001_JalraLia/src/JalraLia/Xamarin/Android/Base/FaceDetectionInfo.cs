/*
 * Wraps a Java face-detection record built from an id, a face rectangle and a depth, and exposes
 * those values along with a tag string. The class is sealed, so its getters have no callbacks into
 * managed code, and each one is a direct JNI call through the shared _members cache. Instances
 * also implement IMetaInfo.
 */
namespace JalraLia.Xamarin.Android.Base
{
	// Metadata.xml XPath class reference: path="/api/package[@name='io.agora.base']/class[@name='FaceDetectionInfo']"
	/// <java-name>
	/// io/agora/base/FaceDetectionInfo
	/// </java-name>
	[global::Android.Runtime.Register ("io/agora/base/FaceDetectionInfo", DoNotGenerateAcw=true)]
	public sealed class FaceDetectionInfo : global::Java.Lang.Object, global::JalraLia.Xamarin.Android.Base.IMetaInfo {
		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.agora.base']/class[@name='FaceDetectionInfo']/constructor[@name='FaceDetectionInfo' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='android.graphics.Rect'] and parameter[3][@type='double']]"
		[global::Android.Runtime.Register (".ctor", "(ILandroid/graphics/Rect;D)V", "")]
		public unsafe FaceDetectionInfo (int id, global::Android.Graphics.Rect? faceRect, double depth) : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the runtime bound a Java object before this body ran, so no
			// second one is created.
			if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
				return;

			try {
				// The arguments must match "(ILandroid/graphics/Rect;D)V": id as an int, faceRect
				// as an object, then depth as a double.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue (id);
				// A null rectangle is sent as a zero handle, which Java receives as null.
				__args [1] = new global::Java.Interop.JniArgumentValue (faceRect == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) faceRect).Handle);
				__args [2] = new global::Java.Interop.JniArgumentValue (depth);
				// The handle is bound between StartCreateInstance and FinishCreateInstance, and
				// TransferLocalRef lets the peer take over the new local reference.
				global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("(ILandroid/graphics/Rect;D)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(ILandroid/graphics/Rect;D)V", this, __args);
			} finally {
				// Keeps faceRect's wrapper alive until Java has finished using its raw handle.
				global::System.GC.KeepAlive (faceRect);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.base']/class[@name='FaceDetectionInfo']/method[@name='getDepth' and count(parameter)=0]"
		public unsafe double Depth {
			// The empty connector in Register means Java has no route into managed code for this
			// getter.
			[global::Android.Runtime.Register ("getDepth", "()D", "")]
			get {
				const string __id = "getDepth.()D";
				// InvokeAbstract* always dispatches virtually on the Java object. That is enough
				// because the sealed class allows no managed override.
				return _members.InstanceMethods.InvokeAbstractDoubleMethod (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.base']/class[@name='FaceDetectionInfo']/method[@name='getFaceRect' and count(parameter)=0]"
		public unsafe global::Android.Graphics.Rect? FaceRect {
			[global::Android.Runtime.Register ("getFaceRect", "()Landroid/graphics/Rect;", "")]
			get {
				const string __id = "getFaceRect.()Landroid/graphics/Rect;";
				// The rectangle wrapper takes over the returned local reference; a null result
				// gives null.
				global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Rect> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.base']/class[@name='FaceDetectionInfo']/method[@name='getId' and count(parameter)=0]"
		public unsafe int Id {
			[global::Android.Runtime.Register ("getId", "()I", "")]
			get {
				const string __id = "getId.()I";
				return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.base']/class[@name='FaceDetectionInfo']/method[@name='getTag' and count(parameter)=0]"
		public unsafe string? Tag {
			[global::Android.Runtime.Register ("getTag", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getTag.()Ljava/lang/String;";
				global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// GetString turns the returned Java string into a .NET string, and
				// TransferLocalRef releases the local reference afterwards.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Member cache for this Java class, shared by all instances.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("io/agora/base/FaceDetectionInfo", typeof (FaceDetectionInfo));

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

		internal static new global::System.IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Wraps an existing Java reference, for example one returned from Java; transfer decides
		/// who owns it.
		/// </summary>
		internal FaceDetectionInfo (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}
	}
}
