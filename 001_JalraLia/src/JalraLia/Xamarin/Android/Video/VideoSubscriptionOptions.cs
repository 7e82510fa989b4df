/*
 * Wraps a Java video-subscription options object so managed code can create one and read or change
 * its stream type and its encoded-frame-only flag over JNI. Each managed property or method looks
 * up the matching Java method in the shared `_members` table by a "name.signature" key and invokes
 * it. The static `n_` methods run the other way: they are reached from Java through the delegates
 * that the `Get...Handler` methods build once and cache, find the managed peer for the Java
 * object, and call the virtual member, so a managed override answers. The nested
 * `REMOTE_VIDEO_STREAM_TYPE` class mirrors a Java enum, with its two constants and the `valueOf`
 * and `values` lookups.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace JalraLia.Xamarin.Android.Video {
	// Metadata.xml XPath class reference: path="/api/package[@name='io.agora.rtc2.video']/class[@name='VideoSubscriptionOptions']"
	[Register ("io/agora/rtc2/video/VideoSubscriptionOptions", DoNotGenerateAcw=true)]
	public class VideoSubscriptionOptions : Java.Lang.Object {
		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.agora.rtc2.video']/class[@name='VideoSubscriptionOptions']/constructor[@name='VideoSubscriptionOptions' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe VideoSubscriptionOptions () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java peer already exists for this managed object, so a
			// second Java instance must not be created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// `StartCreateInstance` allocates the Java object for the runtime type, and
				// `SetHandle` takes ownership of the returned local reference. Both happen before
				// `FinishCreateInstance` runs the Java constructor, so the managed object is
				// already bound to the Java object when that constructor runs.
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.agora.rtc2.video']/class[@name='VideoSubscriptionOptions']/constructor[@name='VideoSubscriptionOptions' and count(parameter)=2 and parameter[1][@type='io.agora.rtc2.video.VideoSubscriptionOptions.REMOTE_VIDEO_STREAM_TYPE'] and parameter[2][@type='boolean']]"
		[Register (".ctor", "(Lio/agora/rtc2/video/VideoSubscriptionOptions$REMOTE_VIDEO_STREAM_TYPE;Z)V", "")]
		public unsafe VideoSubscriptionOptions (JalraLia.Xamarin.Android.Video.VideoSubscriptionOptions.REMOTE_VIDEO_STREAM_TYPE streamType, bool encodedFrameOnly) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null `streamType` becomes a null Java reference (`IntPtr.Zero`) and does not
				// throw here. A non-null value passes the handle of the enum object it wraps.
				__args [0] = new JniArgumentValue ((streamType == null) ? IntPtr.Zero : ((Java.Lang.Object) streamType).Handle);
				__args [1] = new JniArgumentValue (encodedFrameOnly);
				// The signature must match the Java constructor exactly, enum object first and
				// then a boolean (`Z`). The same string is given to both the start and finish
				// calls.
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("(Lio/agora/rtc2/video/VideoSubscriptionOptions$REMOTE_VIDEO_STREAM_TYPE;Z)V", GetType (), __args);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lio/agora/rtc2/video/VideoSubscriptionOptions$REMOTE_VIDEO_STREAM_TYPE;Z)V", this, __args);
			} finally {
				// Keeps the managed enum wrapper reachable until the Java constructor has used its
				// handle, so collection cannot release that reference partway through the call.
				GC.KeepAlive (streamType);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to `isEncodedFrameOnly`. It stays null until
		/// `GetIsEncodedFrameOnlyHandler` first builds it.
		/// </summary>
		static Delegate cb_isEncodedFrameOnly;
#pragma warning disable 0169
		/// <summary>
		/// Builds the JNI-callable delegate on first request and returns the same instance
		/// afterwards.
		/// </summary>
		static Delegate GetIsEncodedFrameOnlyHandler ()
		{
			if (cb_isEncodedFrameOnly == null)
				cb_isEncodedFrameOnly = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsEncodedFrameOnly);
			return cb_isEncodedFrameOnly;
		}

		/// <summary>
		/// Entry point from Java. It resolves the managed peer for `native__this` without taking
		/// over the reference (`DoNotTransfer`) and reads the virtual property, so an override in a
		/// managed subclass supplies the value.
		/// </summary>
		static bool n_IsEncodedFrameOnly (IntPtr jnienv, IntPtr native__this)
		{
			JalraLia.Xamarin.Android.Video.VideoSubscriptionOptions __this = Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Video.VideoSubscriptionOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.EncodedFrameOnly;
		}
#pragma warning restore 0169

		static Delegate cb_setEncodedFrameOnly_Z;
#pragma warning disable 0169
		static Delegate GetSetEncodedFrameOnly_ZHandler ()
		{
			if (cb_setEncodedFrameOnly_Z == null)
				cb_setEncodedFrameOnly_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetEncodedFrameOnly_Z);
			return cb_setEncodedFrameOnly_Z;
		}

		/// <summary>
		/// Java-to-managed path for `setEncodedFrameOnly`. It finds the peer the same way and
		/// assigns through the virtual property setter.
		/// </summary>
		static void n_SetEncodedFrameOnly_Z (IntPtr jnienv, IntPtr native__this, bool encodedFrameOnly)
		{
			JalraLia.Xamarin.Android.Video.VideoSubscriptionOptions __this = Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Video.VideoSubscriptionOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.EncodedFrameOnly = encodedFrameOnly;
		}
#pragma warning restore 0169

		/// <summary>
		/// The virtual property pairs Java's `isEncodedFrameOnly` and `setEncodedFrameOnly`. Each
		/// `Register` attribute names the handler getter the runtime uses to route Java calls back
		/// to managed overrides.
		/// </summary>
		public virtual unsafe bool EncodedFrameOnly {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.video']/class[@name='VideoSubscriptionOptions']/method[@name='isEncodedFrameOnly' and count(parameter)=0]"
			[Register ("isEncodedFrameOnly", "()Z", "GetIsEncodedFrameOnlyHandler")]
			get {
				const string __id = "isEncodedFrameOnly.()Z";
				
				try {
					
					// A virtual invoke, so if the Java object is a subclass its own override of
					// `isEncodedFrameOnly` runs.
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
			[Register ("setEncodedFrameOnly", "(Z)V", "GetSetEncodedFrameOnly_ZHandler")]
			set {
				const string __id = "setEncodedFrameOnly.(Z)V";
				
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The managed bool travels as a Java boolean, matching the `(Z)V` signature.
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		static Delegate cb_getStreamType;
#pragma warning disable 0169
		static Delegate GetGetStreamTypeHandler ()
		{
			if (cb_getStreamType == null)
				cb_getStreamType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetStreamType);
			return cb_getStreamType;
		}

		/// <summary>
		/// Java callback for `getStreamType`. It returns the int from the managed `StreamType`
		/// property.
		/// </summary>
		static int n_GetStreamType (IntPtr jnienv, IntPtr native__this)
		{
			JalraLia.Xamarin.Android.Video.VideoSubscriptionOptions __this = Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Video.VideoSubscriptionOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.StreamType;
		}
#pragma warning restore 0169

		/// <summary>
		/// Reading gives the plain int from Java's `getStreamType`. Writing has no setter here; it
		/// goes through `SetStreamType` with an enum object, so the two directions use different
		/// types.
		/// </summary>
		public virtual unsafe int StreamType {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.video']/class[@name='VideoSubscriptionOptions']/method[@name='getStreamType' and count(parameter)=0]"
			[Register ("getStreamType", "()I", "GetGetStreamTypeHandler")]
			get {
				const string __id = "getStreamType.()I";
				
				try {
					
					// The result comes back as a 32-bit int from a virtual Java call, with no
					// conversion to the enum wrapper.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		static Delegate cb_setStreamType_Lio_agora_rtc2_video_VideoSubscriptionOptions_REMOTE_VIDEO_STREAM_TYPE_;
#pragma warning disable 0169
		static Delegate GetSetStreamType_Lio_agora_rtc2_video_VideoSubscriptionOptions_REMOTE_VIDEO_STREAM_TYPE_Handler ()
		{
			if (cb_setStreamType_Lio_agora_rtc2_video_VideoSubscriptionOptions_REMOTE_VIDEO_STREAM_TYPE_ == null)
				cb_setStreamType_Lio_agora_rtc2_video_VideoSubscriptionOptions_REMOTE_VIDEO_STREAM_TYPE_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetStreamType_Lio_agora_rtc2_video_VideoSubscriptionOptions_REMOTE_VIDEO_STREAM_TYPE_);
			return cb_setStreamType_Lio_agora_rtc2_video_VideoSubscriptionOptions_REMOTE_VIDEO_STREAM_TYPE_;
		}

		/// <summary>
		/// Java callback for `setStreamType`. It wraps both incoming handles as managed objects and
		/// forwards them to the virtual `SetStreamType`.
		/// </summary>
		static void n_SetStreamType_Lio_agora_rtc2_video_VideoSubscriptionOptions_REMOTE_VIDEO_STREAM_TYPE_ (IntPtr jnienv, IntPtr native__this, IntPtr native_streamType)
		{
			JalraLia.Xamarin.Android.Video.VideoSubscriptionOptions __this = Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Video.VideoSubscriptionOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			JalraLia.Xamarin.Android.Video.VideoSubscriptionOptions.REMOTE_VIDEO_STREAM_TYPE? streamType = Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Video.VideoSubscriptionOptions.REMOTE_VIDEO_STREAM_TYPE> (native_streamType, JniHandleOwnership.DoNotTransfer)!;
			__this.SetStreamType (streamType!);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.video']/class[@name='VideoSubscriptionOptions']/method[@name='setStreamType' and count(parameter)=1 and parameter[1][@type='io.agora.rtc2.video.VideoSubscriptionOptions.REMOTE_VIDEO_STREAM_TYPE']]"
		[Register ("setStreamType", "(Lio/agora/rtc2/video/VideoSubscriptionOptions$REMOTE_VIDEO_STREAM_TYPE;)V", "GetSetStreamType_Lio_agora_rtc2_video_VideoSubscriptionOptions_REMOTE_VIDEO_STREAM_TYPE_Handler")]
		public virtual unsafe void SetStreamType (JalraLia.Xamarin.Android.Video.VideoSubscriptionOptions.REMOTE_VIDEO_STREAM_TYPE streamType)
		{
			// The id key is the Java method name plus its JNI signature, which takes one enum
			// object and returns void.
			const string __id = "setStreamType.(Lio/agora/rtc2/video/VideoSubscriptionOptions$REMOTE_VIDEO_STREAM_TYPE;)V";
			
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// As in the constructor, null becomes a null Java reference rather than an error
				// on the managed side.
				__args [0] = new JniArgumentValue ((streamType == null) ? IntPtr.Zero : ((Java.Lang.Object) streamType).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Holds `streamType` alive until the Java call has returned.
				GC.KeepAlive (streamType);
			}
		}

		/// <summary>
		/// Per-class JNI lookup for the Java class `io/agora/rtc2/video/VideoSubscriptionOptions`.
		/// Every method id and constructor in this class is resolved through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/agora/rtc2/video/VideoSubscriptionOptions", typeof (VideoSubscriptionOptions));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers? JniPeerMembers {
			// Exposes the same lookup table to the runtime for this binding type.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// The JNI class handle of this binding, given to the runtime as the reference point
			// for the bound Java class.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// The managed type paired with that Java class.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when an existing Java object is wrapped. `transfer` says whether the wrapper takes
		/// over the reference it is given.
		/// </summary>
		protected VideoSubscriptionOptions (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// The raw JNI class handle, resolved through `_members`.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
		// Metadata.xml XPath class reference: path="/api/package[@name='io.agora.rtc2.video']/class[@name='VideoSubscriptionOptions.REMOTE_VIDEO_STREAM_TYPE']"
		[global::Android.Runtime.Register ("io/agora/rtc2/video/VideoSubscriptionOptions$REMOTE_VIDEO_STREAM_TYPE", DoNotGenerateAcw=true)]
		public sealed class REMOTE_VIDEO_STREAM_TYPE : global::Java.Lang.Enum {
			/// <summary>
			/// Each read fetches the Java static field again and wraps it. `TransferLocalRef` hands
			/// the local reference to the wrapper so it is released there.
			/// </summary>
			[Register ("REMOTE_VIDEO_STREAM_HIGH")]
			public static global::JalraLia.Xamarin.Android.Video.VideoSubscriptionOptions.REMOTE_VIDEO_STREAM_TYPE RemoteVideoStreamHigh => global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Video.VideoSubscriptionOptions.REMOTE_VIDEO_STREAM_TYPE> (_members.StaticFields.GetObjectValue ("REMOTE_VIDEO_STREAM_HIGH.Lio/agora/rtc2/video/VideoSubscriptionOptions$REMOTE_VIDEO_STREAM_TYPE;").Handle, JniHandleOwnership.TransferLocalRef)!;

			/// <summary>
			/// Same lookup as the high constant, for the low-stream field.
			/// </summary>
			[Register ("REMOTE_VIDEO_STREAM_LOW")]
			public static global::JalraLia.Xamarin.Android.Video.VideoSubscriptionOptions.REMOTE_VIDEO_STREAM_TYPE RemoteVideoStreamLow => global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Video.VideoSubscriptionOptions.REMOTE_VIDEO_STREAM_TYPE> (_members.StaticFields.GetObjectValue ("REMOTE_VIDEO_STREAM_LOW.Lio/agora/rtc2/video/VideoSubscriptionOptions$REMOTE_VIDEO_STREAM_TYPE;").Handle, JniHandleOwnership.TransferLocalRef)!;

			/// <summary>
			/// Class handle of the nested enum, taken from its own `_members`, not the outer
			/// class's.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers? JniPeerMembers {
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
			/// Internal, so managed code gets instances only through the constants, `ValueOf` or
			/// `Values`.
			/// </summary>
			internal REMOTE_VIDEO_STREAM_TYPE (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
			// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.video']/class[@name='VideoSubscriptionOptions.REMOTE_VIDEO_STREAM_TYPE']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lio/agora/rtc2/video/VideoSubscriptionOptions$REMOTE_VIDEO_STREAM_TYPE;", "")]
			public static unsafe global::JalraLia.Xamarin.Android.Video.VideoSubscriptionOptions.REMOTE_VIDEO_STREAM_TYPE? ValueOf (string? name)
			{
				// Converts `name` to a Java string local reference; the `finally` block deletes it
				// after the call.
				IntPtr native_name = JNIEnv.NewString (name);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_name);
					JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lio/agora/rtc2/video/VideoSubscriptionOptions$REMOTE_VIDEO_STREAM_TYPE;", __args);
					// Calls Java's static `valueOf`. A name that matches no constant makes the
					// Java side raise an exception instead of returning a value.
					return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Video.VideoSubscriptionOptions.REMOTE_VIDEO_STREAM_TYPE> (__result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Frees the Java string created for the argument whether or not `valueOf`
					// succeeded.
					JNIEnv.DeleteLocalRef (native_name);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.video']/class[@name='VideoSubscriptionOptions.REMOTE_VIDEO_STREAM_TYPE']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lio/agora/rtc2/video/VideoSubscriptionOptions$REMOTE_VIDEO_STREAM_TYPE;", "")]
			public static unsafe global::JalraLia.Xamarin.Android.Video.VideoSubscriptionOptions.REMOTE_VIDEO_STREAM_TYPE?[] Values ()
			{
				const string __id = "values.()[Lio/agora/rtc2/video/VideoSubscriptionOptions$REMOTE_VIDEO_STREAM_TYPE;";
				try {
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					// Converts the Java array returned by `values` into a managed array of enum
					// wrappers and takes over its local reference.
					return (global::JalraLia.Xamarin.Android.Video.VideoSubscriptionOptions.REMOTE_VIDEO_STREAM_TYPE?[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::JalraLia.Xamarin.Android.Video.VideoSubscriptionOptions.REMOTE_VIDEO_STREAM_TYPE));
				} finally {
				}
			}

			/// <summary>
			/// This lookup is for the nested enum class and hides the outer `_members` inside this
			/// class.
			/// </summary>
			private static readonly JniPeerMembers _members = new XAPeerMembers ("io/agora/rtc2/video/VideoSubscriptionOptions$REMOTE_VIDEO_STREAM_TYPE", typeof (REMOTE_VIDEO_STREAM_TYPE));
		}

	}
}
