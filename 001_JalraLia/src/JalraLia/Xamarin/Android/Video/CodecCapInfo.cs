/*
 * Wraps a Java object that holds two int values, a codec type and a capability mask, and exposes
 * them both as direct field access and through Java setter methods. The CodecType and CodecCapMask
 * properties read and write the Java fields over JNI without running any Java method. SetCodecType
 * and SetCodecCapMask instead call Java methods, which may run further Java logic. Only the
 * two-argument constructor creates a new Java object; the protected one wraps a reference that
 * already exists.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace JalraLia.Xamarin.Android.Video
{
    // Metadata.xml XPath class reference: path="/api/package[@name='io.agora.rtc2.video']/class[@name='CodecCapInfo']"
    [global::Android.Runtime.RegisterAttribute("io/agora/rtc2/video/CodecCapInfo", DoNotGenerateAcw = true)]
	public class CodecCapInfo : global::Java.Lang.Object
    {
		/// <summary>
		/// Per-type JNI cache for this class; the string is the JNI class name.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/agora/rtc2/video/CodecCapInfo", typeof (CodecCapInfo));

		internal static new IntPtr 	class_ref
		{
			get => _members.JniPeerType.PeerReference.Handle;
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType => _members.ManagedPeerType;

		/// <summary>
		/// The runtime uses this to wrap a Java object that already exists.
		/// </summary>
		protected CodecCapInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2.video']/class[@name='CodecCapInfo']/field[@name='codecCapMask']"
		[global::Android.Runtime.Register ("codecCapMask")]
		public int CodecCapMask {
			get {
				return _members.InstanceFields.GetInt32Value ("codecCapMask.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("codecCapMask.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2.video']/class[@name='CodecCapInfo']/field[@name='codecType']"
		[global::Android.Runtime.Register ("codecType")]
		public int CodecType {
			get {
				// Same field access pattern, for the "codecType" int field.
				return _members.InstanceFields.GetInt32Value ("codecType.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("codecType.I", this, value);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.agora.rtc2.video']/class[@name='CodecCapInfo']/constructor[@name='CodecCapInfo' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register (".ctor", "(II)V", "")]
		public unsafe CodecCapInfo (int codecType, int codecCapMask) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already bound, no second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			// Signature "(II)V": two ints, passed in the codecType, codecCapMask order stored in
			// __args below.
			const string __id = "(II)V";				
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (codecType);
			__args [1] = new JniArgumentValue (codecCapMask);
			// GetType() makes a managed subclass construct its own Java wrapper class. The same
			// arguments go to FinishCreateInstance so that the matching Java constructor runs.
			var newHandle = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
			SetHandle (newHandle.Handle, JniHandleOwnership.TransferLocalRef);

			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}

		/// <summary>
		/// Cached callback delegate for SetCodecCapMask, built on first request.
		/// </summary>
		static Delegate? cb_SetCodecCapMask_I;
		static Delegate GetSetCodecCapMask_IHandler ()
		{
			if (cb_SetCodecCapMask_I == null)
				cb_SetCodecCapMask_I = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPI_V (n_SetCodecCapMask_I));
			return cb_SetCodecCapMask_I;
		}

		/// <summary>
		/// Java-side entry point. It finds the managed peer for the Java this and passes the int
		/// unchanged to the virtual SetCodecCapMask, so a managed override runs.
		/// </summary>
		static void n_SetCodecCapMask_I (IntPtr jnienv, IntPtr native__this, int codecCapMask)
		{
			global::Java.Lang.Object.GetObject<CodecCapInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.SetCodecCapMask (codecCapMask);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.video']/class[@name='CodecCapInfo']/method[@name='SetCodecCapMask' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("SetCodecCapMask", "(I)V", "GetSetCodecCapMask_IHandler")]
		public virtual unsafe void SetCodecCapMask (int codecCapMask)
		{
			// The Java method name starts with a capital S. The key must match it exactly, or the
			// lookup through _members cannot find the method.
			const string __id = "SetCodecCapMask.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (codecCapMask);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cached callback delegate for SetCodecType, built on first request.
		/// </summary>
		static Delegate? cb_SetCodecType_I;
		static Delegate GetSetCodecType_IHandler ()
		{
			if (cb_SetCodecType_I == null)
				cb_SetCodecType_I = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPI_V (n_SetCodecType_I));
			return cb_SetCodecType_I;
		}

		/// <summary>
		/// Java-side entry point that forwards the int to the virtual SetCodecType.
		/// </summary>
		static void n_SetCodecType_I (IntPtr jnienv, IntPtr native__this, int codecType)
		{
			global::Java.Lang.Object.GetObject<CodecCapInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.SetCodecType (codecType);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.video']/class[@name='CodecCapInfo']/method[@name='SetCodecType' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("SetCodecType", "(I)V", "GetSetCodecType_IHandler")]
		public virtual unsafe void SetCodecType (int codecType)
		{
			// Signature "(I)V": one int argument, void return.
			const string __id = "SetCodecType.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (codecType);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

	}
}
