/*
 * Exposes a Java camera-capture class to C#, so managed code can call its methods and read and
 * write its fields, and so a managed subclass can implement or override those methods for Java
 * callers. Calls from C# go through the shared _members table. Field properties read or write the
 * Java instance field on every access. Virtual wrappers pack their arguments into a stack array
 * and invoke the Java method by name and JNI signature. Calls from Java come in through each
 * Register attribute, which names a static getter that builds one delegate and keeps it; that
 * delegate's n_ method turns raw JNI pointers back into managed wrappers and forwards to the C#
 * member. Abstract members have no Java call behind them, so a concrete subclass must supply them.
 * The nested weak-reference class follows the same pattern and ties its Java object to an
 * enclosing camera instance when it is built.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.Collections.Generic;
using Android.Graphics;
using Android.Views;

namespace JalraLia.Xamarin.Android.Video
{
	/// <summary>
	/// Binds this abstract type to the registered Java class. DoNotGenerateAcw means no Java
	/// wrapper class is emitted for this type itself, because the Java class already exists and
	/// only subclasses need wrappers.
	/// </summary>
	[Register("io/agora/rtc2/video/VideoCaptureCamera", DoNotGenerateAcw = true)]
	public abstract class VideoCaptureCamera : VideoCapture, IVideoCaptureCamera
	{
		/// <summary>
		/// These are C# constants holding the registered Java constants' values. They are copied
		/// into callers when built and are never read through JNI.
		/// </summary>
		[Register("CONTROL_VIDEO_STABILIZATION_MODE_OFF")]
		protected const int ControlVideoStabilizationModeOff = 0;

		[Register("CONTROL_VIDEO_STABILIZATION_MODE_ON")]
		protected const int ControlVideoStabilizationModeOn = 1;
		
		/// <summary>
		/// This is a plain constant like the two above: nothing here reads it from Java or uses it,
		/// so it changes only if edited here.
		/// </summary>
		[Register("MAX_CAMERA_TIME_MS")] 
		protected const int MaxCameraTimeMs = 2000;

		/// <summary>
		/// Each get and set crosses JNI to the Java field, and nothing is cached on the C# side.
		/// The key is the field name joined to its JNI type code, where Z means boolean; a wrong
		/// code makes the field lookup fail at run time.
		/// </summary>
		[Register("mCaptureToTexture")]
		protected bool MCaptureToTexture {
			get {
				return _members.InstanceFields.GetBooleanValue ("mCaptureToTexture.Z", this);
			}
			set {
				_members.InstanceFields.SetValue ("mCaptureToTexture.Z", this, value);
			}
		}

		/// <summary>
		/// Same direct field access as MCaptureToTexture. It reads the stored field, not the result
		/// of IsEnableAutoFaceFocus.
		/// </summary>
		[Register("mEnableAutoFaceFocus")]
		protected bool MEnableAutoFaceFocus {
			get {
				return _members.InstanceFields.GetBooleanValue ("mEnableAutoFaceFocus.Z", this);
			}
			set {
				_members.InstanceFields.SetValue ("mEnableAutoFaceFocus.Z", this, value);
			}
		}

		/// <summary>
		/// Direct access to the boolean field. IsEnableFaceDetection calls a Java method instead
		/// and can return a different value if that method is overridden.
		/// </summary>
		[Register("mEnableFaceDetection")]
		protected bool MEnableFaceDetection {
			get {
				return _members.InstanceFields.GetBooleanValue ("mEnableFaceDetection.Z", this);
			}
			set {
				_members.InstanceFields.SetValue ("mEnableFaceDetection.Z", this, value);
			}
		}

		[Register("mId")]
		protected int MId {
			get {
				return _members.InstanceFields.GetInt32Value ("mId.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("mId.I", this, value);
			}
		}

		/// <summary>
		/// Writes here change the Java field directly and skip any logic in the Java methods that
		/// normally update it.
		/// </summary>
		[Register("mIsFaceDetectionStarted")]
		protected bool MIsFaceDetectionStarted {
			get {
				return _members.InstanceFields.GetBooleanValue ("mIsFaceDetectionStarted.Z", this);
			}
			set {
				_members.InstanceFields.SetValue ("mIsFaceDetectionStarted.Z", this, value);
			}
		}

		/// <summary>
		/// This is an object-typed field, so references must be created and released around each
		/// access.
		/// </summary>
		[Register("mPerFrameFaceDetectionInfoQueue")]
		protected Java.Util.Concurrent.LinkedBlockingQueue MPerFrameFaceDetectionInfoQueue {
			get {
				const string __id = "mPerFrameFaceDetectionInfoQueue.Ljava/util/concurrent/LinkedBlockingQueue;";
				// GetObjectValue yields a local reference, and TransferLocalRef hands it to the
				// returned wrapper, which takes over releasing it. Without the transfer, every
				// read would leave a reference behind.
				return Java.Lang.Object.GetObject<Java.Util.Concurrent.LinkedBlockingQueue> (_members.InstanceFields.GetObjectValue (__id, this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "mPerFrameFaceDetectionInfoQueue.Ljava/util/concurrent/LinkedBlockingQueue;";
				// A fresh local reference is made only for this call.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new Java.Interop.JniObjectReference (native_value));
				} finally {
					// The local reference is deleted in finally, even if SetValue throws, so
					// repeated writes cannot fill the JNI local reference table.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// This is another int field, read and written in place like MId.
		/// </summary>
		[Register("mSkipControl")]
		protected int MSkipControl {
			get {
				return _members.InstanceFields.GetInt32Value ("mSkipControl.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("mSkipControl.I", this, value);
			}
		}

		/// <summary>
		/// The lookup table for this Java class. It resolves and caches field and method IDs by the
		/// name.signature keys used below, and every wrapper in this class reaches Java through it.
		/// </summary>
		private static readonly Java.Interop.JniPeerMembers _members = new XAPeerMembers ("io/agora/rtc2/video/VideoCaptureCamera", typeof (VideoCaptureCamera));

		/// <summary>
		/// The raw jclass handle, for code that needs the Java class object itself.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Points the base machinery at this class's table, so inherited calls resolve against the
		/// right Java class.
		/// </summary>
		public override Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the runtime which Java class and managed type this
		/// binding layer stands for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this to wrap an existing Java object; transfer says whether the new
		/// wrapper takes over the given reference. The class is abstract, so only subclasses call
		/// it.
		/// </summary>
		protected VideoCaptureCamera (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Created once and then kept in this static field, so the delegate stays reachable as long
		/// as Java may call through it.
		/// </summary>
		static Delegate cb_isEnableAutoFaceFocus;
		/// <summary>
		/// The Register attribute on IsEnableAutoFaceFocus names this getter. It is used when Java
		/// must reach a managed override of isEnableAutoFaceFocus.
		/// </summary>
		static Delegate GetIsEnableAutoFaceFocusHandler ()
		{
			if (cb_isEnableAutoFaceFocus == null)
				cb_isEnableAutoFaceFocus = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsEnableAutoFaceFocus);
			return cb_isEnableAutoFaceFocus;
		}

		/// <summary>
		/// This is the entry point from Java into C#. DoNotTransfer leaves the this reference owned
		/// by Java, and the pointer is mapped to its managed peer before the possibly overridden
		/// property is read.
		/// </summary>
		static bool n_IsEnableAutoFaceFocus (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<VideoCaptureCamera> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsEnableAutoFaceFocus;
		}

		public virtual unsafe bool IsEnableAutoFaceFocus {
			[Register ("isEnableAutoFaceFocus", "()Z", "GetIsEnableAutoFaceFocusHandler")]
			get {
				const string __id = "isEnableAutoFaceFocus.()Z";
				try {
					// No arguments, so null is passed. For an object whose type is exactly this
					// binding, InvokeVirtual makes a virtual Java call. For a managed subclass it
					// makes a nonvirtual call, so an override that calls base reaches the Java
					// body instead of looping back through n_IsEnableAutoFaceFocus.
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		static Delegate cb_isEnableFaceDetection;
		static Delegate GetIsEnableFaceDetectionHandler ()
		{
			if (cb_isEnableFaceDetection == null)
				cb_isEnableFaceDetection = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsEnableFaceDetection);
			return cb_isEnableFaceDetection;
		}

		static bool n_IsEnableFaceDetection (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<VideoCaptureCamera> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsEnableFaceDetection;
		}

		/// <summary>
		/// Same call pattern as IsEnableAutoFaceFocus: the value comes from calling the Java
		/// method, not from the MEnableFaceDetection property.
		/// </summary>
		public virtual unsafe bool IsEnableFaceDetection {
			[Register ("isEnableFaceDetection", "()Z", "GetIsEnableFaceDetectionHandler")]
			get {
				const string __id = "isEnableFaceDetection.()Z";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		static Delegate cb_isFaceDetectionStarted;
		static Delegate GetIsFaceDetectionStartedHandler ()
		{
			if (cb_isFaceDetectionStarted == null)
				cb_isFaceDetectionStarted = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsFaceDetectionStarted);
			return cb_isFaceDetectionStarted;
		}

		static bool n_IsFaceDetectionStarted (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<VideoCaptureCamera> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsFaceDetectionStarted;
		}

		/// <summary>
		/// This calls the Java isFaceDetectionStarted method rather than reading
		/// MIsFaceDetectionStarted directly.
		/// </summary>
		public virtual unsafe bool IsFaceDetectionStarted {
			[Register ("isFaceDetectionStarted", "()Z", "GetIsFaceDetectionStartedHandler")]
			get {
				const string __id = "isFaceDetectionStarted.()Z";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		static Delegate cb_attachPerFrameMetaInfos_Lio_agora_base_VideoFrame_;
		static Delegate GetAttachPerFrameMetaInfos_Lio_agora_base_VideoFrame_Handler ()
		{
			if (cb_attachPerFrameMetaInfos_Lio_agora_base_VideoFrame_ == null)
				cb_attachPerFrameMetaInfos_Lio_agora_base_VideoFrame_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AttachPerFrameMetaInfos_Lio_agora_base_VideoFrame_);
			return cb_attachPerFrameMetaInfos_Lio_agora_base_VideoFrame_;
		}

		/// <summary>
		/// Converts the incoming frame pointer to its managed wrapper with DoNotTransfer. The
		/// trailing ! only silences nullable warnings and adds no runtime check.
		/// </summary>
		static void n_AttachPerFrameMetaInfos_Lio_agora_base_VideoFrame_ (IntPtr jnienv, IntPtr native__this, IntPtr native_videoFrame)
		{
			var __this = Java.Lang.Object.GetObject<VideoCaptureCamera> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var videoFrame = Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Base.VideoFrame> (native_videoFrame, JniHandleOwnership.DoNotTransfer)!;
			__this.AttachPerFrameMetaInfos (videoFrame);
		}

		[Register ("attachPerFrameMetaInfos", "(Lio/agora/base/VideoFrame;)V", "GetAttachPerFrameMetaInfos_Lio_agora_base_VideoFrame_Handler")]
		protected virtual unsafe void AttachPerFrameMetaInfos (JalraLia.Xamarin.Android.Base.VideoFrame? videoFrame)
		{
			const string __id = "attachPerFrameMetaInfos.(Lio/agora/base/VideoFrame;)V";
			try {
				// Arguments live in a stack array with one slot per parameter, in the order of the
				// JNI signature.
				var __args = stackalloc JniArgumentValue [1];
				// A null frame is sent as a null Java reference.
				__args [0] = new JniArgumentValue ((videoFrame == null) ? IntPtr.Zero : ((Java.Lang.Object) videoFrame).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the frame's managed wrapper alive until the Java call returns, so its
				// handle cannot be released during the call.
				GC.KeepAlive (videoFrame);
			}
		}

		static Delegate cb_nativeNotifyCameraExposureAreaChanged_JIIII;
		static Delegate GetNativeNotifyCameraExposureAreaChanged_JIIIIHandler ()
		{
			if (cb_nativeNotifyCameraExposureAreaChanged_JIIII == null)
				cb_nativeNotifyCameraExposureAreaChanged_JIIII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJIIII_V) n_NativeNotifyCameraExposureAreaChanged_JIIII);
			return cb_nativeNotifyCameraExposureAreaChanged_JIIII;
		}

		static void n_NativeNotifyCameraExposureAreaChanged_JIIII (IntPtr jnienv, IntPtr native__this, long p0, int p1, int p2, int p3, int p4)
		{
			var __this = Java.Lang.Object.GetObject<VideoCaptureCamera> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.NativeNotifyCameraExposureAreaChanged (p0, p1, p2, p3, p4);
		}

		[Register ("nativeNotifyCameraExposureAreaChanged", "(JIIII)V", "GetNativeNotifyCameraExposureAreaChanged_JIIIIHandler")]
		protected virtual unsafe void NativeNotifyCameraExposureAreaChanged (long p0, int p1, int p2, int p3, int p4)
		{
			const string __id = "nativeNotifyCameraExposureAreaChanged.(JIIII)V";
			var __args = stackalloc JniArgumentValue [5];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			__args [2] = new JniArgumentValue (p2);
			__args [3] = new JniArgumentValue (p3);
			__args [4] = new JniArgumentValue (p4);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate cb_nativeNotifyCameraFocusAreaChanged_JIIII;
		static Delegate GetNativeNotifyCameraFocusAreaChanged_JIIIIHandler ()
		{
			if (cb_nativeNotifyCameraFocusAreaChanged_JIIII == null)
				cb_nativeNotifyCameraFocusAreaChanged_JIIII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJIIII_V) n_NativeNotifyCameraFocusAreaChanged_JIIII);
			return cb_nativeNotifyCameraFocusAreaChanged_JIIII;
		}

		static void n_NativeNotifyCameraFocusAreaChanged_JIIII (IntPtr jnienv, IntPtr native__this, long p0, int p1, int p2, int p3, int p4)
		{
			var __this = Java.Lang.Object.GetObject<VideoCaptureCamera> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.NativeNotifyCameraFocusAreaChanged (p0, p1, p2, p3, p4);
		}

		[Register ("nativeNotifyCameraFocusAreaChanged", "(JIIII)V", "GetNativeNotifyCameraFocusAreaChanged_JIIIIHandler")]
		protected virtual unsafe void NativeNotifyCameraFocusAreaChanged (long p0, int p1, int p2, int p3, int p4)
		{
			// Same packing as the exposure variant; only the Java method key differs.
			const string __id = "nativeNotifyCameraFocusAreaChanged.(JIIII)V";
			var __args = stackalloc JniArgumentValue [5];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			__args [2] = new JniArgumentValue (p2);
			__args [3] = new JniArgumentValue (p3);
			__args [4] = new JniArgumentValue (p4);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate cb_notifyCameraExposureAreaChanged_Landroid_graphics_Rect_;
		static Delegate GetNotifyCameraExposureAreaChanged_Landroid_graphics_Rect_Handler ()
		{
			if (cb_notifyCameraExposureAreaChanged_Landroid_graphics_Rect_ == null)
				cb_notifyCameraExposureAreaChanged_Landroid_graphics_Rect_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_NotifyCameraExposureAreaChanged_Landroid_graphics_Rect_);
			return cb_notifyCameraExposureAreaChanged_Landroid_graphics_Rect_;
		}

		/// <summary>
		/// The rect is rewrapped with DoNotTransfer, so Java keeps ownership of its reference.
		/// </summary>
		static void n_NotifyCameraExposureAreaChanged_Landroid_graphics_Rect_ (IntPtr jnienv, IntPtr native__this, IntPtr native_rect)
		{
			var __this = Java.Lang.Object.GetObject<VideoCaptureCamera> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var rect = Java.Lang.Object.GetObject<global::Android.Graphics.Rect> (native_rect, JniHandleOwnership.DoNotTransfer)!;
			__this.NotifyCameraExposureAreaChanged (rect);
		}

		[Register ("notifyCameraExposureAreaChanged", "(Landroid/graphics/Rect;)V", "GetNotifyCameraExposureAreaChanged_Landroid_graphics_Rect_Handler")]
		protected virtual unsafe void NotifyCameraExposureAreaChanged (global::Android.Graphics.Rect? rect)
		{
			const string __id = "notifyCameraExposureAreaChanged.(Landroid/graphics/Rect;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// A null rect becomes a null Java reference. The call does not check the rect's
				// bounds.
				__args [0] = new JniArgumentValue ((rect == null) ? IntPtr.Zero : ((Java.Lang.Object) rect).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (rect);
			}
		}

		static Delegate cb_notifyCameraFocusAreaChanged_Landroid_graphics_Rect_;
		static Delegate GetNotifyCameraFocusAreaChanged_Landroid_graphics_Rect_Handler ()
		{
			if (cb_notifyCameraFocusAreaChanged_Landroid_graphics_Rect_ == null)
				cb_notifyCameraFocusAreaChanged_Landroid_graphics_Rect_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_NotifyCameraFocusAreaChanged_Landroid_graphics_Rect_);
			return cb_notifyCameraFocusAreaChanged_Landroid_graphics_Rect_;
		}

		static void n_NotifyCameraFocusAreaChanged_Landroid_graphics_Rect_ (IntPtr jnienv, IntPtr native__this, IntPtr native_focusRect)
		{
			var __this = Java.Lang.Object.GetObject<VideoCaptureCamera> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var focusRect = Java.Lang.Object.GetObject<global::Android.Graphics.Rect> (native_focusRect, JniHandleOwnership.DoNotTransfer)!;
			__this.NotifyCameraFocusAreaChanged (focusRect);
		}

		[Register ("notifyCameraFocusAreaChanged", "(Landroid/graphics/Rect;)V", "GetNotifyCameraFocusAreaChanged_Landroid_graphics_Rect_Handler")]
		protected virtual unsafe void NotifyCameraFocusAreaChanged (global::Android.Graphics.Rect? focusRect)
		{
			const string __id = "notifyCameraFocusAreaChanged.(Landroid/graphics/Rect;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// Packed like NotifyCameraExposureAreaChanged, with a single object slot.
				__args [0] = new JniArgumentValue ((focusRect == null) ? IntPtr.Zero : ((Java.Lang.Object) focusRect).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (focusRect);
			}
		}

		static Delegate cb_notifyFaceDetection_IILjava_util_ArrayList_Ljava_util_ArrayList_;
#pragma warning disable 0169
		static Delegate GetNotifyFaceDetection_IILjava_util_ArrayList_Ljava_util_ArrayList_Handler ()
		{
			if (cb_notifyFaceDetection_IILjava_util_ArrayList_Ljava_util_ArrayList_ == null)
				cb_notifyFaceDetection_IILjava_util_ArrayList_Ljava_util_ArrayList_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIILL_V) n_NotifyFaceDetection_IILjava_util_ArrayList_Ljava_util_ArrayList_);
			return cb_notifyFaceDetection_IILjava_util_ArrayList_Ljava_util_ArrayList_;
		}

		static void n_NotifyFaceDetection_IILjava_util_ArrayList_Ljava_util_ArrayList_ (IntPtr jnienv, IntPtr native__this, int imageWidth, int imageHeight, IntPtr native_faceArray, IntPtr native_distanceArray)
		{
			var __this = Java.Lang.Object.GetObject<VideoCaptureCamera> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The incoming ArrayList handles are wrapped as JavaList with DoNotTransfer, leaving
			// ownership of both references with Java.
			var faceArray = global::Android.Runtime.JavaList<global::Android.Graphics.RectF>.FromJniHandle(native_faceArray, JniHandleOwnership.DoNotTransfer)!;
			var distanceArray = global::Android.Runtime.JavaList<Java.Lang.Double>.FromJniHandle(native_distanceArray, JniHandleOwnership.DoNotTransfer)!;
			__this.NotifyFaceDetection (imageWidth, imageHeight, faceArray, distanceArray);
		}
#pragma warning restore 0169

		[Register ("notifyFaceDetection", "(IILjava/util/ArrayList;Ljava/util/ArrayList;)V", "GetNotifyFaceDetection_IILjava_util_ArrayList_Ljava_util_ArrayList_Handler")]
		protected virtual unsafe void NotifyFaceDetection (int imageWidth, int imageHeight, IList<global::Android.Graphics.RectF>? faceArray, IList<Java.Lang.Double>? distanceArray)
		{
			const string __id = "notifyFaceDetection.(IILjava/util/ArrayList;Ljava/util/ArrayList;)V";
			// ToLocalJniHandle turns each IList into a local reference to a Java list. Both
			// references are released in the finally below.
			IntPtr native_faceArray = global::Android.Runtime.JavaList<global::Android.Graphics.RectF>.ToLocalJniHandle (faceArray);
			IntPtr native_distanceArray = global::Android.Runtime.JavaList<Java.Lang.Double>.ToLocalJniHandle (distanceArray);
			try {
				// Example: a 640 by 480 image with two faces fills the slots as 640, 480, then the
				// face list handle, then the distance list handle. The code does not check that
				// the two lists have the same length.
				var __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (imageWidth);
				__args [1] = new JniArgumentValue (imageHeight);
				__args [2] = new JniArgumentValue (native_faceArray);
				__args [3] = new JniArgumentValue (native_distanceArray);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Local references are deleted before KeepAlive. The managed lists must stay alive
				// only until the Java call has returned.
				JNIEnv.DeleteLocalRef (native_faceArray);
				JNIEnv.DeleteLocalRef (native_distanceArray);
				GC.KeepAlive (faceArray);
				GC.KeepAlive (distanceArray);
			}
		}

		static Delegate cb_setCameraProxyHandler;
		static Delegate GetSetCameraProxyHandlerHandler ()
		{
			if (cb_setCameraProxyHandler == null)
				cb_setCameraProxyHandler = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_SetCameraProxyHandler);
			return cb_setCameraProxyHandler;
		}

		static void n_SetCameraProxyHandler (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<VideoCaptureCamera> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetCameraProxyHandler ();
		}

		[Register ("setCameraProxyHandler", "()V", "GetSetCameraProxyHandlerHandler")]
		public virtual unsafe void SetCameraProxyHandler ()
		{
			// A no-argument void call. Any Java exception comes back through
			// InvokeVirtualVoidMethod, because the finally block does nothing.
			const string __id = "setCameraProxyHandler.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate cb_setPreviewInfo_Landroid_view_View_ZI;
		static Delegate GetSetPreviewInfo_Landroid_view_View_ZIHandler ()
		{
			if (cb_setPreviewInfo_Landroid_view_View_ZI == null)
				cb_setPreviewInfo_Landroid_view_View_ZI = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZI_V) n_SetPreviewInfo_Landroid_view_View_ZI);
			return cb_setPreviewInfo_Landroid_view_View_ZI;
		}

		static void n_SetPreviewInfo_Landroid_view_View_ZI (IntPtr jnienv, IntPtr native__this, IntPtr native_view, bool mirror, int renderMode)
		{
			var __this = Java.Lang.Object.GetObject<VideoCaptureCamera> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var view = Java.Lang.Object.GetObject<global::Android.Views.View> (native_view, JniHandleOwnership.DoNotTransfer)!;
			__this.SetPreviewInfo (view, mirror, renderMode);
		}

		[Register ("setPreviewInfo", "(Landroid/view/View;ZI)V", "GetSetPreviewInfo_Landroid_view_View_ZIHandler")]
		public virtual unsafe void SetPreviewInfo (global::Android.Views.View? view, bool mirror, int renderMode)
		{
			// Signature (Landroid/view/View;ZI)V: a View, then a boolean, then an int. For
			// example, SetPreviewInfo(v, true, 1) fills the slots with v's handle, true and 1. A
			// null view is passed as a null reference.
			const string __id = "setPreviewInfo.(Landroid/view/View;ZI)V";
			try {
				var __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((view == null) ? IntPtr.Zero : ((Java.Lang.Object) view).Handle);
				__args [1] = new JniArgumentValue (mirror);
				__args [2] = new JniArgumentValue (renderMode);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the view wrapper alive across the call.
				GC.KeepAlive (view);
			}
		}

		static Delegate cb_needFallback;
#pragma warning disable 0169
		static Delegate GetNeedFallbackHandler ()
		{
			if (cb_needFallback == null)
				cb_needFallback = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_NeedFallback);
			return cb_needFallback;
		}

		/// <summary>
		/// This is the only route by which Java reaches a subclass's NeedFallback.
		/// </summary>
		static bool n_NeedFallback (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<VideoCaptureCamera> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.NeedFallback ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Abstract, so C# never calls into Java for this method; the attribute exists only so Java
		/// can dispatch to the subclass override through GetNeedFallbackHandler.
		/// </summary>
		[Register ("needFallback", "()Z", "GetNeedFallbackHandler")]
		public abstract bool NeedFallback ();

		static Delegate cb_setAutoFaceFocus_Z;
#pragma warning disable 0169
		static Delegate GetSetAutoFaceFocus_ZHandler ()
		{
			if (cb_setAutoFaceFocus_Z == null)
				cb_setAutoFaceFocus_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_I) n_SetAutoFaceFocus_Z);
			return cb_setAutoFaceFocus_Z;
		}

		/// <summary>
		/// The Java boolean arrives as bool, and the subclass's int result goes back unchanged as
		/// the Java int return value.
		/// </summary>
		static int n_SetAutoFaceFocus_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			var __this = Java.Lang.Object.GetObject<VideoCaptureCamera> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.SetAutoFaceFocus (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Returns an int to Java; this class gives no meaning to particular values.
		/// </summary>
		[Register ("setAutoFaceFocus", "(Z)I", "GetSetAutoFaceFocus_ZHandler")]
		public abstract int SetAutoFaceFocus (bool p0);

		static Delegate cb_setExposure_FF;
#pragma warning disable 0169
		static Delegate GetSetExposure_FFHandler ()
		{
			if (cb_setExposure_FF == null)
				cb_setExposure_FF = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPFF_I) n_SetExposure_FF);
			return cb_setExposure_FF;
		}

		/// <summary>
		/// Two Java floats, matching (FF)I, are forwarded in the same order to the override.
		/// </summary>
		static int n_SetExposure_FF (IntPtr jnienv, IntPtr native__this, float p0, float p1)
		{
			var __this = Java.Lang.Object.GetObject<VideoCaptureCamera> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.SetExposure (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Subclasses receive the two float arguments exactly as Java sent them; nothing here
		/// range-checks them.
		/// </summary>
		[Register ("setExposure", "(FF)I", "GetSetExposure_FFHandler")]
		public abstract int SetExposure (float p0, float p1);

		static Delegate cb_setFaceDetection_Z;
#pragma warning disable 0169
		static Delegate GetSetFaceDetection_ZHandler ()
		{
			if (cb_setFaceDetection_Z == null)
				cb_setFaceDetection_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_I) n_SetFaceDetection_Z);
			return cb_setFaceDetection_Z;
		}

		static int n_SetFaceDetection_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			var __this = Java.Lang.Object.GetObject<VideoCaptureCamera> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.SetFaceDetection (p0);
		}
#pragma warning restore 0169

		[Register ("setFaceDetection", "(Z)I", "GetSetFaceDetection_ZHandler")]
		public abstract int SetFaceDetection (bool p0);

		static Delegate cb_setFocus_FF;
#pragma warning disable 0169
		static Delegate GetSetFocus_FFHandler ()
		{
			if (cb_setFocus_FF == null)
				cb_setFocus_FF = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPFF_I) n_SetFocus_FF);
			return cb_setFocus_FF;
		}

		static int n_SetFocus_FF (IntPtr jnienv, IntPtr native__this, float p0, float p1)
		{
			var __this = Java.Lang.Object.GetObject<VideoCaptureCamera> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.SetFocus (p0, p1);
		}
#pragma warning restore 0169

		[Register ("setFocus", "(FF)I", "GetSetFocus_FFHandler")]
		public abstract int SetFocus (float p0, float p1);

		static Delegate cb_setTorchMode_Z;
#pragma warning disable 0169
		static Delegate GetSetTorchMode_ZHandler ()
		{
			if (cb_setTorchMode_Z == null)
				cb_setTorchMode_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_I) n_SetTorchMode_Z);
			return cb_setTorchMode_Z;
		}

		static int n_SetTorchMode_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			var __this = Java.Lang.Object.GetObject<VideoCaptureCamera> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.SetTorchMode (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// A boolean in and an int out, like SetAutoFaceFocus.
		/// </summary>
		[Register ("setTorchMode", "(Z)I", "GetSetTorchMode_ZHandler")]
		public abstract int SetTorchMode (bool p0);

		static Delegate cb_setVideoStabilityMode_I;
#pragma warning disable 0169
		static Delegate GetSetVideoStabilityMode_IHandler ()
		{
			if (cb_setVideoStabilityMode_I == null)
				cb_setVideoStabilityMode_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_SetVideoStabilityMode_I);
			return cb_setVideoStabilityMode_I;
		}

		/// <summary>
		/// The int mode is passed through untouched. The stabilization constants above hold 0 and
		/// 1, but nothing here limits the value to them.
		/// </summary>
		static int n_SetVideoStabilityMode_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = Java.Lang.Object.GetObject<VideoCaptureCamera> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.SetVideoStabilityMode (p0);
		}
#pragma warning restore 0169

		[Register ("setVideoStabilityMode", "(I)I", "GetSetVideoStabilityMode_IHandler")]
		public abstract int SetVideoStabilityMode (int p0);

		static Delegate cb_setZoom_F;
#pragma warning disable 0169
		static Delegate GetSetZoom_FHandler ()
		{
			if (cb_setZoom_F == null)
				cb_setZoom_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_I) n_SetZoom_F);
			return cb_setZoom_F;
		}

		static int n_SetZoom_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			var __this = Java.Lang.Object.GetObject<VideoCaptureCamera> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.SetZoom (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Takes one float, matching (F)I. The code does not compare it to MaxZoom.
		/// </summary>
		[Register ("setZoom", "(F)I", "GetSetZoom_FHandler")]
		public abstract int SetZoom (float p0);

		static Delegate cb_isAutoFaceFocusSupported;
#pragma warning disable 0169
		static Delegate GetIsAutoFaceFocusSupportedHandler ()
		{
			if (cb_isAutoFaceFocusSupported == null)
				cb_isAutoFaceFocusSupported = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsAutoFaceFocusSupported);
			return cb_isAutoFaceFocusSupported;
		}

		static bool n_IsAutoFaceFocusSupported (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<VideoCaptureCamera> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsAutoFaceFocusSupported;
		}
#pragma warning restore 0169

		/// <summary>
		/// Java's isAutoFaceFocusSupported method appears here as a read-only property. The
		/// Register attribute sits on the getter because Java sees a method, not a field.
		/// </summary>
		public abstract bool IsAutoFaceFocusSupported {
			[Register ("isAutoFaceFocusSupported", "()Z", "GetIsAutoFaceFocusSupportedHandler")] get;
		}

		static Delegate cb_isExposureSupported;
#pragma warning disable 0169
		static Delegate GetIsExposureSupportedHandler ()
		{
			if (cb_isExposureSupported == null)
				cb_isExposureSupported = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsExposureSupported);
			return cb_isExposureSupported;
		}

		static bool n_IsExposureSupported (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<VideoCaptureCamera> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsExposureSupported;
		}
#pragma warning restore 0169

		/// <summary>
		/// Implemented only by subclasses; Java reaches the override through n_IsExposureSupported.
		/// </summary>
		public abstract bool IsExposureSupported {
			[Register ("isExposureSupported", "()Z", "GetIsExposureSupportedHandler")] get;
		}

		static Delegate cb_isFaceDetectSupported;
#pragma warning disable 0169
		static Delegate GetIsFaceDetectSupportedHandler ()
		{
			if (cb_isFaceDetectSupported == null)
				cb_isFaceDetectSupported = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsFaceDetectSupported);
			return cb_isFaceDetectSupported;
		}

		static bool n_IsFaceDetectSupported (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<VideoCaptureCamera> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsFaceDetectSupported;
		}
#pragma warning restore 0169

		/// <summary>
		/// The managed name drops "ion" relative to IsFaceDetectionStarted, but it maps to Java's
		/// isFaceDetectSupported as registered.
		/// </summary>
		public abstract bool IsFaceDetectSupported {
			[Register ("isFaceDetectSupported", "()Z", "GetIsFaceDetectSupportedHandler")] get;
		}

		static Delegate cb_isFocusSupported;
#pragma warning disable 0169
		static Delegate GetIsFocusSupportedHandler ()
		{
			if (cb_isFocusSupported == null)
				cb_isFocusSupported = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsFocusSupported);
			return cb_isFocusSupported;
		}

		static bool n_IsFocusSupported (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<VideoCaptureCamera> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsFocusSupported;
		}
#pragma warning restore 0169

		/// <summary>
		/// Another supported-feature query with no Java call of its own from C#.
		/// </summary>
		public abstract bool IsFocusSupported {
			[Register ("isFocusSupported", "()Z", "GetIsFocusSupportedHandler")] get;
		}

		static Delegate cb_isTorchSupported;
#pragma warning disable 0169
		static Delegate GetIsTorchSupportedHandler ()
		{
			if (cb_isTorchSupported == null)
				cb_isTorchSupported = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsTorchSupported);
			return cb_isTorchSupported;
		}

		static bool n_IsTorchSupported (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<VideoCaptureCamera> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsTorchSupported;
		}
#pragma warning restore 0169

		/// <summary>
		/// Implemented only by subclasses, like the other supported-feature properties.
		/// </summary>
		public abstract bool IsTorchSupported {
			[Register ("isTorchSupported", "()Z", "GetIsTorchSupportedHandler")] get;
		}

		static Delegate cb_isZoomSupported;
#pragma warning disable 0169
		static Delegate GetIsZoomSupportedHandler ()
		{
			if (cb_isZoomSupported == null)
				cb_isZoomSupported = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsZoomSupported);
			return cb_isZoomSupported;
		}

		static bool n_IsZoomSupported (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<VideoCaptureCamera> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsZoomSupported;
		}
#pragma warning restore 0169

		/// <summary>
		/// Implemented only by subclasses, like the other supported-feature properties.
		/// </summary>
		public abstract bool IsZoomSupported {
			[Register ("isZoomSupported", "()Z", "GetIsZoomSupportedHandler")] get;
		}

		static Delegate cb_getMaxZoom;
#pragma warning disable 0169
		static Delegate GetGetMaxZoomHandler ()
		{
			if (cb_getMaxZoom == null)
				cb_getMaxZoom = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetMaxZoom);
			return cb_getMaxZoom;
		}

		/// <summary>
		/// F is the JNI code for float, so the override's value is returned to Java as a float.
		/// </summary>
		static float n_GetMaxZoom (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<VideoCaptureCamera> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.MaxZoom;
		}
#pragma warning restore 0169

		/// <summary>
		/// Java's getMaxZoom method is exposed as the MaxZoom property.
		/// </summary>
		public abstract float MaxZoom {
			[Register ("getMaxZoom", "()F", "GetGetMaxZoomHandler")] get;
		}

		/// <summary>
		/// Binds the Java inner class. JavaTypeParameters records its single Java type parameter V,
		/// which C# does not see, so this wrapper is not generic.
		/// </summary>
		[Register ("io/agora/rtc2/video/VideoCaptureCamera$CaptureViewWeakRef", DoNotGenerateAcw=true)]
		[JavaTypeParameters (new string [] {"V"})]
		protected internal class CaptureViewWeakRef : Java.Lang.Ref.WeakReference {
			// The nested class has its own lookup table, so its method keys resolve against the
			// inner class and not the enclosing one.
			private static readonly Java.Interop.JniPeerMembers _members = new XAPeerMembers ("io/agora/rtc2/video/VideoCaptureCamera$CaptureViewWeakRef", typeof (VideoCaptureCamera.CaptureViewWeakRef));

			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			// Used when the runtime wraps an existing Java object of this class.
			protected CaptureViewWeakRef (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// The Java constructor of an inner class takes the enclosing instance first, which is
			// why __self comes before referent.
			[Register (".ctor", "(Lio/agora/rtc2/video/VideoCaptureCamera;Landroid/view/View;)V", "")]
			public unsafe CaptureViewWeakRef (VideoCaptureCamera __self, global::Android.Views.View? referent) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// The signature is built at run time from the JNI name of the runtime type's
				// declaring type, giving (L followed by that name, then ;Landroid/view/View;)V.
				string __id = "(L" + JNIEnv.GetJniName (GetType ().DeclaringType) + ";Landroid/view/View;)V";

				// If a Java object is already bound, for example when Java itself created this
				// instance, returning here keeps a second Java object from being made.
				if (((Java.Lang.Object) this).Handle != IntPtr.Zero)
					return;

				try {
					var __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue ((__self == null) ? IntPtr.Zero : ((Java.Lang.Object) __self).Handle);
					__args [1] = new JniArgumentValue ((referent == null) ? IntPtr.Zero : ((Java.Lang.Object) referent).Handle);
					// Creation is split into two steps. SetHandle binds the new reference to this
					// wrapper between StartCreateInstance and FinishCreateInstance, so any
					// callback made while the Java constructor runs already finds this managed
					// object.
					var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
					// TransferLocalRef gives the wrapper ownership of the local reference that
					// creation returned.
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
					// Keeps both argument wrappers alive until creation has finished.
					GC.KeepAlive (__self);
					GC.KeepAlive (referent);
				}
			}

			static Delegate cb_getHeight;
			static Delegate GetGetHeightHandler ()
			{
				if (cb_getHeight == null)
					cb_getHeight = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetHeight);
				return cb_getHeight;
			}

			// Like the outer class's handlers, this maps the Java pointer back to the managed peer
			// with DoNotTransfer and forwards to the possibly overridden Height.
			static int n_GetHeight (IntPtr jnienv, IntPtr native__this)
			{
				var __this = Java.Lang.Object.GetObject<VideoCaptureCamera.CaptureViewWeakRef> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return __this.Height;
			}

			public virtual unsafe int Height {
				[Register ("getHeight", "()I", "GetGetHeightHandler")]
				get {
					const string __id = "getHeight.()I";
					try {
						// Calls Java getHeight with no arguments. The result is whatever that
						// method returns; nothing here handles a referent that has been cleared.
						var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
						return __rm;
					} finally {
					}
				}
			}

			static Delegate cb_getWidth;
			static Delegate GetGetWidthHandler ()
			{
				if (cb_getWidth == null)
					cb_getWidth = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetWidth);
				return cb_getWidth;
			}

			// This mirrors n_GetHeight for getWidth.
			static int n_GetWidth (IntPtr jnienv, IntPtr native__this)
			{
				var __this = Java.Lang.Object.GetObject<VideoCaptureCamera.CaptureViewWeakRef> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return __this.Width;
			}

			public virtual unsafe int Width {
				[Register ("getWidth", "()I", "GetGetWidthHandler")]
				get {
					const string __id = "getWidth.()I";
					try {
						// The same int-returning call as Height, keyed on getWidth.
						var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
						return __rm;
					} finally {
					}
				}
			}
		}
	}
}
