/*
 * Gives managed code access to per-frame custom metadata kept in a Java object and grouped by a
 * string tag. The read methods turn the tag into a Java string, call the Java method and free that
 * string in a finally block. Depending on the method, they return a SparseArray, a single
 * IMetaInfo at an index, or a count. The write method converts a managed IMetaInfo array into a
 * Java array and passes it in. Afterwards it copies the Java array's contents back into the
 * managed array.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace JalraLia.Xamarin.Android.Base
{
    /// <summary>
    /// Sealed and with no callback handlers, so every method here only calls from managed code into
    /// Java.
    /// </summary>
    [global::Android.Runtime.Register("io/agora/base/VideoFrameMetaInfo", DoNotGenerateAcw=true)]
    public sealed class VideoFrameMetaInfo : Java.Lang.Object
    {
        internal static new System.IntPtr class_ref {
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
        protected override System.IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Internal wrapping constructor; transfer decides whether this wrapper takes ownership of
        /// javaReference.
        /// </summary>
        internal VideoFrameMetaInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        [global::Android.Runtime.Register (".ctor", "()V", "")]
        public unsafe VideoFrameMetaInfo () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Skips creation if a handle is already bound to this instance.
            if (Handle != global::System.IntPtr.Zero)
                return;


                        var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
        }

        static readonly JniPeerMembers _members = new XAPeerMembers ("io/agora/base/VideoFrameMetaInfo", typeof (VideoFrameMetaInfo));
		
		
		
		
		[global::Android.Runtime.Register ("getCustomMetaInfo", "(Ljava/lang/String;)Landroid/util/SparseArray;", "")]
		public unsafe global::Android.Util.SparseArray GetCustomMetaInfo (string tag)
		{
			// The tag becomes a Java string whose local reference is released in finally, whether
			// the call returns or throws.
			IntPtr native_tag = JNIEnv.NewString (tag);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_tag);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("getCustomMetaInfo.(Ljava/lang/String;)Landroid/util/SparseArray;", this, __args);
				// The SparseArray wrapper takes ownership of the returned local reference.
				return global::Java.Lang.Object.GetObject<global::Android.Util.SparseArray> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_tag);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.base']/class[@name='VideoFrameMetaInfo']/method[@name='getCustomMetaInfoAt' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("getCustomMetaInfoAt", "(Ljava/lang/String;I)Lio/agora/base/IMetaInfo;", "")]
		public unsafe global::JalraLia.Xamarin.Android.Base.IMetaInfo GetCustomMetaInfoAt (string tag, int index)
		{
			IntPtr native_tag = JNIEnv.NewString (tag);
			try {
				// Two slots in signature order: the tag string first, then the int index.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_tag);
				__args [1] = new JniArgumentValue (index);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("getCustomMetaInfoAt.(Ljava/lang/String;I)Lio/agora/base/IMetaInfo;", this, __args);
				// Wrapped through GetObject as IMetaInfo, with the wrapper taking over the
				// returned local reference.
				return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Base.IMetaInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_tag);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.base']/class[@name='VideoFrameMetaInfo']/method[@name='getCustomMetaInfoSize' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("getCustomMetaInfoSize", "(Ljava/lang/String;)I", "")]
		public unsafe int GetCustomMetaInfoSize (string tag)
		{
			IntPtr native_tag = JNIEnv.NewString (tag);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_tag);
				// The int comes straight from Java; no tag or bounds checks are made in managed
				// code.
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method ("getCustomMetaInfoSize.(Ljava/lang/String;)I", this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_tag);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.base']/class[@name='VideoFrameMetaInfo']/method[@name='setCustomMetaInfo' and count(parameter)=1 and parameter[1][@type='io.agora.base.IMetaInfo[]']]"
		[global::Android.Runtime.Register ("setCustomMetaInfo", "([Lio/agora/base/IMetaInfo;)I", "")]
		public unsafe int SetCustomMetaInfo (global::JalraLia.Xamarin.Android.Base.IMetaInfo[] metas)
		{
			// Builds a separate Java array from the managed elements; Java works on this copy, not
			// on metas itself.
			IntPtr native_metas = JNIEnv.NewArray (metas);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_metas);
				// The int result is the Java method's return value, passed back as it is.
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method ("setCustomMetaInfo.([Lio/agora/base/IMetaInfo;)I", this, __args);
				return __rm;
			} finally {
				// After the call, the Java array's contents are copied back into metas, so any
				// element Java replaced is visible to the caller. The local array reference is
				// then released. Both steps run only when metas is not null.
				if (metas != null) {
					JNIEnv.CopyArray (native_metas, metas);
					JNIEnv.DeleteLocalRef (native_metas);
				}
		
				// Keeps metas and its elements reachable until after the copy-back, so their
				// handles stay valid for the whole Java call.
				global::System.GC.KeepAlive (metas);
			}
		}
		
	}
}
