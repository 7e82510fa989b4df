/*
 * Bridges a group of Java instance setters, all returning int, between C# and Java over JNI in
 * both directions. C# callers use the public overrides. These pack the arguments into a stack
 * buffer of JniArgumentValue, pass object arguments as raw handles or IntPtr.Zero for null, and
 * invoke the Java method through the shared _members table using a name-plus-descriptor id. Java
 * callers arrive through the static n_ callbacks, which rebuild managed wrappers from JNI handles
 * and dispatch to the virtual C# method, so a managed override is reached. The Get…Handler methods
 * create those callbacks' delegates on first use and cache them in cb_ fields.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace JalraLia.Xamarin.Android.Internal;

public partial class RtcEngineImpl {
	/// <summary>
	/// The attribute ties this override to the Java method name and its JNI descriptor: "(Z…;)I"
	/// reads as a boolean, then one object of the named class, returning int. The third string
	/// names the static getter the binding runtime asks for the callback delegate.
	/// </summary>
	[Register ("setBeautyEffectOptions", "(ZLio/agora/rtc2/video/BeautyOptions;)I", "GetSetBeautyEffectOptions_ZLio_agora_rtc2_video_BeautyOptions_Handler")]
	public override unsafe int SetBeautyEffectOptions (bool enabled, JalraLia.Xamarin.Android.Video.BeautyOptions? options)
	{
		// The id is the Java name, a dot, then the descriptor. _members resolves it to a Java
		// method, so a mismatch in either half surfaces only when the call runs, not at compile
		// time.
		const string __id = "setBeautyEffectOptions.(ZLio/agora/rtc2/video/BeautyOptions;)I";
		try {
			// Two slots, one per Java parameter in descriptor order. stackalloc keeps the buffer
			// on the stack for this call only, so no array is allocated per invocation.
			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (enabled);
			// A null options becomes a null JNI reference. Otherwise the wrapped Java object's raw
			// handle is passed, and that handle stays valid only while the wrapper is alive.
			__args [1] = new JniArgumentValue ((options == null) ? IntPtr.Zero : ((global::Java.Lang.Object) options).Handle);
			// The Java method's int result is returned unchanged; this wrapper neither checks nor
			// translates it.
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		} finally {
			// This keeps the options wrapper reachable until the call returns, so the collector
			// cannot finalize it and release the handle passed above while Java still reads it.
			// Placing it in finally also covers the case where the call throws.
			global::System.GC.KeepAlive (options);
		}
	}

#pragma warning disable 0169
	/// <summary>
	/// This is the getter named by the three-argument overload's Register attribute. On the first
	/// request it builds the delegate and stores it in the cb_ field, and later requests reuse that
	/// instance. The _JniMarshal_PPZLL_I cast matches the callback below: env and instance
	/// pointers, a bool, two object handles, and an int result.
	/// </summary>
	static Delegate GetSetBeautyEffectOptions_ZLio_agora_rtc2_video_BeautyOptions_Lio_agora_rtc2_Constants_MediaSourceType_Handler ()
	{
		if (cb_setBeautyEffectOptions_ZLio_agora_rtc2_video_BeautyOptions_Lio_agora_rtc2_Constants_MediaSourceType_ is null)
			cb_setBeautyEffectOptions_ZLio_agora_rtc2_video_BeautyOptions_Lio_agora_rtc2_Constants_MediaSourceType_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZLL_I) n_SetBeautyEffectOptions_ZLio_agora_rtc2_video_BeautyOptions_Lio_agora_rtc2_Constants_MediaSourceType_);
		return cb_setBeautyEffectOptions_ZLio_agora_rtc2_video_BeautyOptions_Lio_agora_rtc2_Constants_MediaSourceType_;
	}

	/// <summary>
	/// Java invokes this through the cached delegate. It turns each raw handle back into its
	/// managed wrapper and calls the virtual three-argument overload, so a C# override receives the
	/// call and its int goes back to Java.
	/// </summary>
	static int n_SetBeautyEffectOptions_ZLio_agora_rtc2_video_BeautyOptions_Lio_agora_rtc2_Constants_MediaSourceType_ (IntPtr jnienv, IntPtr native__this, bool enabled, IntPtr native_options, IntPtr native_sourceType)
	{
		// DoNotTransfer leaves ownership of the incoming references with the JNI caller, so the
		// wrappers found here do not delete them. Only the instance lookup takes jnienv.
		var __this = Java.Lang.Object.GetObject<Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var options = Java.Lang.Object.GetObject<Video.BeautyOptions> (native_options, JniHandleOwnership.DoNotTransfer)!;
		// sourceType goes through the same lookup as options. The trailing ! only affects nullable
		// analysis; it performs no runtime check.
		var sourceType = Java.Lang.Object.GetObject<Constants.MediaSourceType> (native_sourceType, JniHandleOwnership.DoNotTransfer)!;
		int __ret = __this.SetBeautyEffectOptions (enabled, options, sourceType);
		return __ret;
	}
#pragma warning restore 0169

	/// <summary>
	/// The descriptor adds a third parameter of a nested Java class. The $ in
	/// Constants$MediaSourceType is the JNI spelling of nesting, which C# exposes as
	/// Constants.MediaSourceType.
	/// </summary>
	[Register ("setBeautyEffectOptions", "(ZLio/agora/rtc2/video/BeautyOptions;Lio/agora/rtc2/Constants$MediaSourceType;)I", "GetSetBeautyEffectOptions_ZLio_agora_rtc2_video_BeautyOptions_Lio_agora_rtc2_Constants_MediaSourceType_Handler")]
	public override unsafe int SetBeautyEffectOptions (bool enabled, JalraLia.Xamarin.Android.Video.BeautyOptions? options, JalraLia.Xamarin.Android.Constants.MediaSourceType? sourceType)
	{
		const string __id = "setBeautyEffectOptions.(ZLio/agora/rtc2/video/BeautyOptions;Lio/agora/rtc2/Constants$MediaSourceType;)I";
		try {
			// There are three slots in descriptor order: enabled, options, sourceType. For
			// example, with options null and sourceType set, slot 1 holds IntPtr.Zero and slot 2
			// holds the sourceType handle.
			var __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (enabled);
			__args [1] = new JniArgumentValue ((options == null) ? IntPtr.Zero : ((global::Java.Lang.Object) options).Handle);
			__args [2] = new JniArgumentValue ((sourceType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) sourceType).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		} finally {
			// Each object argument needs its own KeepAlive because each handle was read from a
			// separate wrapper. The primitive enabled needs none.
			global::System.GC.KeepAlive (options);
			global::System.GC.KeepAlive (sourceType);
		}
	}

#pragma warning disable 0169
	/// <summary>
	/// _JniMarshal_PPZ_I matches the callback below, which takes the two JNI pointers plus one bool
	/// and returns int.
	/// </summary>
	static Delegate GetSetCameraAutoFocusFaceModeEnabled_ZHandler ()
	{
		if (cb_setCameraAutoFocusFaceModeEnabled_Z is null)
			cb_setCameraAutoFocusFaceModeEnabled_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_I) n_SetCameraAutoFocusFaceModeEnabled_Z);
		return cb_setCameraAutoFocusFaceModeEnabled_Z;
	}

	/// <summary>
	/// With no object arguments, only the instance handle needs resolving; the bool is forwarded as
	/// is.
	/// </summary>
	static int n_SetCameraAutoFocusFaceModeEnabled_Z (IntPtr jnienv, IntPtr native__this, bool enabled)
	{
		var __this = Java.Lang.Object.GetObject<Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		int __ret = __this.SetCameraAutoFocusFaceModeEnabled (enabled);
		return __ret;
	}
#pragma warning restore 0169

	/// <summary>
	/// "(Z)I" reads as one boolean parameter returning int.
	/// </summary>
	[Register ("setCameraAutoFocusFaceModeEnabled", "(Z)I", "GetSetCameraAutoFocusFaceModeEnabled_ZHandler")]
	public override unsafe int SetCameraAutoFocusFaceModeEnabled (bool enabled)
	{
		const string __id = "setCameraAutoFocusFaceModeEnabled.(Z)I";
		// With no object arguments there is no handle to keep alive, which is why this method has
		// no try/finally, unlike the ones taking options.
		var __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (enabled);
		var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
		return __rm;
	}

#pragma warning disable 0169
	/// <summary>
	/// _JniMarshal_PPL_I describes one object handle after the JNI pointers, matching the callback
	/// below.
	/// </summary>
	static Delegate GetSetCameraCapturerConfiguration_Lio_agora_rtc2_video_CameraCapturerConfiguration_Handler ()
	{
		if (cb_setCameraCapturerConfiguration_Lio_agora_rtc2_video_CameraCapturerConfiguration_ is null)
			cb_setCameraCapturerConfiguration_Lio_agora_rtc2_video_CameraCapturerConfiguration_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_SetCameraCapturerConfiguration_Lio_agora_rtc2_video_CameraCapturerConfiguration_);
		return cb_setCameraCapturerConfiguration_Lio_agora_rtc2_video_CameraCapturerConfiguration_;
	}

	static int n_SetCameraCapturerConfiguration_Lio_agora_rtc2_video_CameraCapturerConfiguration_ (IntPtr jnienv, IntPtr native__this, IntPtr native_config)
	{
		var __this = Java.Lang.Object.GetObject<Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// The incoming config handle is wrapped as Video.CameraCapturerConfiguration without
		// taking ownership of the reference.
		var config = Java.Lang.Object.GetObject<Video.CameraCapturerConfiguration> (native_config, JniHandleOwnership.DoNotTransfer)!;
		int __ret = __this.SetCameraCapturerConfiguration (config);
		return __ret;
	}
#pragma warning restore 0169

	/// <summary>
	/// In the descriptor, L…; brackets a class name written with slashes in place of package dots.
	/// Here it is one such object in, int out.
	/// </summary>
	[Register ("setCameraCapturerConfiguration", "(Lio/agora/rtc2/video/CameraCapturerConfiguration;)I", "GetSetCameraCapturerConfiguration_Lio_agora_rtc2_video_CameraCapturerConfiguration_Handler")]
	public override unsafe int SetCameraCapturerConfiguration (JalraLia.Xamarin.Android.Video.CameraCapturerConfiguration? config)
	{
		const string __id = "setCameraCapturerConfiguration.(Lio/agora/rtc2/video/CameraCapturerConfiguration;)I";
		try {
			var __args = stackalloc JniArgumentValue [1];
			// A null config reaches Java as a null reference, because IntPtr.Zero is passed in its
			// place.
			__args [0] = new JniArgumentValue ((config == null) ? IntPtr.Zero : ((global::Java.Lang.Object) config).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		} finally {
			// This guards the config handle for the duration of the Java call, including when the
			// call throws.
			global::System.GC.KeepAlive (config);
		}
	}

#pragma warning disable 0169
	/// <summary>
	/// _JniMarshal_PPFF_I carries two floats after the JNI pointers, in the same order as the
	/// callback's parameters.
	/// </summary>
	static Delegate GetSetCameraExposurePosition_FFHandler ()
	{
		if (cb_setCameraExposurePosition_FF is null)
			cb_setCameraExposurePosition_FF = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPFF_I) n_SetCameraExposurePosition_FF);
		return cb_setCameraExposurePosition_FF;
	}

	/// <summary>
	/// Floats arrive as plain JNI floats and are forwarded without conversion or range checks.
	/// </summary>
	static int n_SetCameraExposurePosition_FF (IntPtr jnienv, IntPtr native__this, float positionXinView, float positionYinView)
	{
		var __this = Java.Lang.Object.GetObject<Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		int __ret = __this.SetCameraExposurePosition (positionXinView, positionYinView);
		return __ret;
	}
#pragma warning restore 0169

	/// <summary>
	/// "(FF)I" reads as two floats returning int. Order matters: the X value fills slot 0 and the Y
	/// value slot 1, so swapping them swaps the axes the Java method sees.
	/// </summary>
	[Register ("setCameraExposurePosition", "(FF)I", "GetSetCameraExposurePosition_FFHandler")]
	public override unsafe int SetCameraExposurePosition (float positionXinView, float positionYinView)
	{
		const string __id = "setCameraExposurePosition.(FF)I";
		var __args = stackalloc JniArgumentValue [2];
		__args [0] = new JniArgumentValue (positionXinView);
		__args [1] = new JniArgumentValue (positionYinView);
		var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
		return __rm;
	}

#pragma warning disable 0169
	/// <summary>
	/// Same float-pair delegate shape as the exposure handler, but cached in its own cb_ field
	/// because it targets a different callback.
	/// </summary>
	static Delegate GetSetCameraFocusPositionInPreview_FFHandler ()
	{
		if (cb_setCameraFocusPositionInPreview_FF is null)
			cb_setCameraFocusPositionInPreview_FF = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPFF_I) n_SetCameraFocusPositionInPreview_FF);
		return cb_setCameraFocusPositionInPreview_FF;
	}

	/// <summary>
	/// positionX and positionY are forwarded in the order Java passed them.
	/// </summary>
	static int n_SetCameraFocusPositionInPreview_FF (IntPtr jnienv, IntPtr native__this, float positionX, float positionY)
	{
		var __this = Java.Lang.Object.GetObject<Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		int __ret = __this.SetCameraFocusPositionInPreview (positionX, positionY);
		return __ret;
	}
#pragma warning restore 0169

	/// <summary>
	/// This override shares the "(FF)I" descriptor with the exposure setter, so only the method
	/// name in the id tells the two apart.
	/// </summary>
	[Register ("setCameraFocusPositionInPreview", "(FF)I", "GetSetCameraFocusPositionInPreview_FFHandler")]
	public override unsafe int SetCameraFocusPositionInPreview (float positionX, float positionY)
	{
		const string __id = "setCameraFocusPositionInPreview.(FF)I";
		var __args = stackalloc JniArgumentValue [2];
		__args [0] = new JniArgumentValue (positionX);
		__args [1] = new JniArgumentValue (positionY);
		var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
		return __rm;
	}

#pragma warning disable 0169
	/// <summary>
	/// The delegate is created once and cached, so repeated Java registrations of this method get
	/// the same instance.
	/// </summary>
	static Delegate GetSetCameraTorchOn_ZHandler ()
	{
		if (cb_setCameraTorchOn_Z is null)
			cb_setCameraTorchOn_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_I) n_SetCameraTorchOn_Z);
		return cb_setCameraTorchOn_Z;
	}

	/// <summary>
	/// isOn is passed through unchanged to the virtual method.
	/// </summary>
	static int n_SetCameraTorchOn_Z (IntPtr jnienv, IntPtr native__this, bool isOn)
	{
		var __this = Java.Lang.Object.GetObject<Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		int __ret = __this.SetCameraTorchOn (isOn);
		return __ret;
	}
#pragma warning restore 0169

	/// <summary>
	/// "(Z)I" means one boolean in, int out; the result is Java's return value as is.
	/// </summary>
	[Register ("setCameraTorchOn", "(Z)I", "GetSetCameraTorchOn_ZHandler")]
	public override unsafe int SetCameraTorchOn (bool isOn)
	{
		const string __id = "setCameraTorchOn.(Z)I";
		var __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (isOn);
		var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
		return __rm;
	}

#pragma warning disable 0169
	/// <summary>
	/// _JniMarshal_PPF_I carries a single float after the JNI pointers.
	/// </summary>
	static Delegate GetSetCameraZoomFactor_FHandler ()
	{
		if (cb_setCameraZoomFactor_F is null)
			cb_setCameraZoomFactor_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_I) n_SetCameraZoomFactor_F);
		return cb_setCameraZoomFactor_F;
	}

	static int n_SetCameraZoomFactor_F (IntPtr jnienv, IntPtr native__this, float factor)
	{
		// Resolves the managed peer of the Java instance so the call lands on that object's
		// override.
		var __this = Java.Lang.Object.GetObject<Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		int __ret = __this.SetCameraZoomFactor (factor);
		return __ret;
	}
#pragma warning restore 0169

	/// <summary>
	/// "(F)I" means one float in, int out. The factor is not clamped here; any float, including
	/// zero or negative, reaches Java unchanged.
	/// </summary>
	[Register ("setCameraZoomFactor", "(F)I", "GetSetCameraZoomFactor_FHandler")]
	public override unsafe int SetCameraZoomFactor (float factor)
	{
		const string __id = "setCameraZoomFactor.(F)I";
		var __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (factor);
		var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
		return __rm;
	}

#pragma warning disable 0169
	/// <summary>
	/// _JniMarshal_PPI_I carries a single int after the JNI pointers.
	/// </summary>
	static Delegate GetSetChannelProfile_IHandler ()
	{
		if (cb_setChannelProfile_I is null)
			cb_setChannelProfile_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_SetChannelProfile_I);
		return cb_setChannelProfile_I;
	}

	/// <summary>
	/// The int profile is forwarded unchanged; its meaning is defined by the Java side.
	/// </summary>
	static int n_SetChannelProfile_I (IntPtr jnienv, IntPtr native__this, int profile)
	{
		var __this = Java.Lang.Object.GetObject<Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		int __ret = __this.SetChannelProfile (profile);
		return __ret;
	}
#pragma warning restore 0169

	/// <summary>
	/// "(I)I" means one int in, int out.
	/// </summary>
	[Register ("setChannelProfile", "(I)I", "GetSetChannelProfile_IHandler")]
	public override unsafe int SetChannelProfile (int profile)
	{
		const string __id = "setChannelProfile.(I)I";
		var __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (profile);
		var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
		return __rm;
	}

#pragma warning disable 0169
	/// <summary>
	/// This getter and the one for the two-argument overload below both serve the Java name
	/// setClientRole. Each has its own descriptor, callback and cb_ field, and JNI distinguishes
	/// the overloads by descriptor.
	/// </summary>
	static Delegate GetSetClientRole_IHandler ()
	{
		if (cb_setClientRole_I is null)
			cb_setClientRole_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_SetClientRole_I);
		return cb_setClientRole_I;
	}

	static int n_SetClientRole_I (IntPtr jnienv, IntPtr native__this, int role)
	{
		// Looks up the managed peer for the Java instance before dispatching to the one-argument
		// overload.
		var __this = Java.Lang.Object.GetObject<Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		int __ret = __this.SetClientRole (role);
		return __ret;
	}
#pragma warning restore 0169

	/// <summary>
	/// The descriptor "(I)I" is what separates this overload from the one taking an options object.
	/// </summary>
	[Register ("setClientRole", "(I)I", "GetSetClientRole_IHandler")]
	public override unsafe int SetClientRole (int role)
	{
		const string __id = "setClientRole.(I)I";
		var __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (role);
		var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
		return __rm;
	}

#pragma warning disable 0169
	/// <summary>
	/// _JniMarshal_PPIL_I carries an int then one object handle, matching the callback's role and
	/// native_options parameters.
	/// </summary>
	static Delegate GetSetClientRole_ILio_agora_rtc2_ClientRoleOptions_Handler ()
	{
		if (cb_setClientRole_ILio_agora_rtc2_ClientRoleOptions_ is null)
			cb_setClientRole_ILio_agora_rtc2_ClientRoleOptions_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_I) n_SetClientRole_ILio_agora_rtc2_ClientRoleOptions_);
		return cb_setClientRole_ILio_agora_rtc2_ClientRoleOptions_;
	}

	static int n_SetClientRole_ILio_agora_rtc2_ClientRoleOptions_ (IntPtr jnienv, IntPtr native__this, int role, IntPtr native_options)
	{
		// The instance is resolved with jnienv; the options handle is resolved just below without
		// it.
		var __this = Java.Lang.Object.GetObject<Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// ClientRoleOptions is a class of io.agora.rtc2, not of the internal package.
		var options = Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.ClientRoleOptions> (native_options, JniHandleOwnership.DoNotTransfer)!;
		int __ret = __this.SetClientRole (role, options);
		return __ret;
	}
#pragma warning restore 0169

	/// <summary>
	/// The descriptor "(I…ClientRoleOptions;)I" reads as an int then one object, returning int.
	/// </summary>
	[Register ("setClientRole", "(ILio/agora/rtc2/ClientRoleOptions;)I", "GetSetClientRole_ILio_agora_rtc2_ClientRoleOptions_Handler")]
	public override unsafe int SetClientRole (int role, JalraLia.Xamarin.Android.ClientRoleOptions? options)
	{
		const string __id = "setClientRole.(ILio/agora/rtc2/ClientRoleOptions;)I";
		try {
			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (role);
			// A null options is sent as a null reference; otherwise the wrapper's handle is sent.
			__args [1] = new JniArgumentValue ((options == null) ? IntPtr.Zero : ((global::Java.Lang.Object) options).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		} finally {
			// This keeps the options wrapper alive until Java has finished with its handle.
			global::System.GC.KeepAlive (options);
		}
	}

#pragma warning disable 0169
	/// <summary>
	/// Same int-to-int delegate shape as the other single-int setters, cached in its own field.
	/// </summary>
	static Delegate GetSetCloudProxy_IHandler ()
	{
		if (cb_setCloudProxy_I is null)
			cb_setCloudProxy_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_SetCloudProxy_I);
		return cb_setCloudProxy_I;
	}

	static int n_SetCloudProxy_I (IntPtr jnienv, IntPtr native__this, int proxyType)
	{
		var __this = Java.Lang.Object.GetObject<Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// proxyType is passed through with no range check here.
		int __ret = __this.SetCloudProxy (proxyType);
		return __ret;
	}
#pragma warning restore 0169

	[Register ("setCloudProxy", "(I)I", "GetSetCloudProxy_IHandler")]
	public override unsafe int SetCloudProxy (int proxyType)
	{
		// The name plus "(I)I" form the lookup key for the Java method.
		const string __id = "setCloudProxy.(I)I";
		var __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (proxyType);
		var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
		return __rm;
	}

#pragma warning disable 0169
	static Delegate GetSetColorEnhanceOptions_ZLio_agora_rtc2_video_ColorEnhanceOptions_Handler ()
	{
		// _JniMarshal_PPZL_I carries a bool then one object handle, in the same order as the
		// callback.
		if (cb_setColorEnhanceOptions_ZLio_agora_rtc2_video_ColorEnhanceOptions_ is null)
			cb_setColorEnhanceOptions_ZLio_agora_rtc2_video_ColorEnhanceOptions_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZL_I) n_SetColorEnhanceOptions_ZLio_agora_rtc2_video_ColorEnhanceOptions_);
		return cb_setColorEnhanceOptions_ZLio_agora_rtc2_video_ColorEnhanceOptions_;
	}

	static int n_SetColorEnhanceOptions_ZLio_agora_rtc2_video_ColorEnhanceOptions_ (IntPtr jnienv, IntPtr native__this, bool enabled, IntPtr native_options)
	{
		var __this = Java.Lang.Object.GetObject<Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// The options handle is wrapped as Video.ColorEnhanceOptions; the JNI caller keeps
		// ownership of the reference.
		var options = Java.Lang.Object.GetObject<Video.ColorEnhanceOptions> (native_options, JniHandleOwnership.DoNotTransfer)!;
		int __ret = __this.SetColorEnhanceOptions (enabled, options);
		return __ret;
	}
#pragma warning restore 0169

	/// <summary>
	/// "(Z…ColorEnhanceOptions;)I" reads as a boolean and one object, returning int.
	/// </summary>
	[Register ("setColorEnhanceOptions", "(ZLio/agora/rtc2/video/ColorEnhanceOptions;)I", "GetSetColorEnhanceOptions_ZLio_agora_rtc2_video_ColorEnhanceOptions_Handler")]
	public override unsafe int SetColorEnhanceOptions (bool enabled, JalraLia.Xamarin.Android.Video.ColorEnhanceOptions? options)
	{
		const string __id = "setColorEnhanceOptions.(ZLio/agora/rtc2/video/ColorEnhanceOptions;)I";
		try {
			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (enabled);
			// A null options becomes IntPtr.Zero, so Java receives null.
			__args [1] = new JniArgumentValue ((options == null) ? IntPtr.Zero : ((global::Java.Lang.Object) options).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		} finally {
			// Held in finally, so the handle remains valid for the whole call even if it throws.
			global::System.GC.KeepAlive (options);
		}
	}

#pragma warning disable 0169
	static Delegate GetSetColorEnhanceOptions_ZLio_agora_rtc2_video_ColorEnhanceOptions_Lio_agora_rtc2_Constants_MediaSourceType_Handler ()
	{
		// This shares the _JniMarshal_PPZLL_I shape with the three-argument beauty handler, but is
		// bound to a different callback.
		if (cb_setColorEnhanceOptions_ZLio_agora_rtc2_video_ColorEnhanceOptions_Lio_agora_rtc2_Constants_MediaSourceType_ is null)
			cb_setColorEnhanceOptions_ZLio_agora_rtc2_video_ColorEnhanceOptions_Lio_agora_rtc2_Constants_MediaSourceType_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZLL_I) n_SetColorEnhanceOptions_ZLio_agora_rtc2_video_ColorEnhanceOptions_Lio_agora_rtc2_Constants_MediaSourceType_);
		return cb_setColorEnhanceOptions_ZLio_agora_rtc2_video_ColorEnhanceOptions_Lio_agora_rtc2_Constants_MediaSourceType_;
	}

	static int n_SetColorEnhanceOptions_ZLio_agora_rtc2_video_ColorEnhanceOptions_Lio_agora_rtc2_Constants_MediaSourceType_ (IntPtr jnienv, IntPtr native__this, bool enabled, IntPtr native_options, IntPtr native_sourceType)
	{
		var __this = Java.Lang.Object.GetObject<Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var options = Java.Lang.Object.GetObject<Video.ColorEnhanceOptions> (native_options, JniHandleOwnership.DoNotTransfer)!;
		// The source type is resolved the same way as in the beauty-effect callback before
		// dispatch.
		var sourceType = Java.Lang.Object.GetObject<Constants.MediaSourceType> (native_sourceType, JniHandleOwnership.DoNotTransfer)!;
		int __ret = __this.SetColorEnhanceOptions (enabled, options, sourceType);
		return __ret;
	}
#pragma warning restore 0169

	/// <summary>
	/// Adds the nested Constants$MediaSourceType parameter to the two-argument descriptor. It is a
	/// separate Java overload with its own id.
	/// </summary>
	[Register ("setColorEnhanceOptions", "(ZLio/agora/rtc2/video/ColorEnhanceOptions;Lio/agora/rtc2/Constants$MediaSourceType;)I", "GetSetColorEnhanceOptions_ZLio_agora_rtc2_video_ColorEnhanceOptions_Lio_agora_rtc2_Constants_MediaSourceType_Handler")]
	public override unsafe int SetColorEnhanceOptions (bool enabled, JalraLia.Xamarin.Android.Video.ColorEnhanceOptions? options, JalraLia.Xamarin.Android.Constants.MediaSourceType? sourceType)
	{
		const string __id = "setColorEnhanceOptions.(ZLio/agora/rtc2/video/ColorEnhanceOptions;Lio/agora/rtc2/Constants$MediaSourceType;)I";
		try {
			// The slot order enabled, options, sourceType must follow the descriptor, or Java
			// would read mismatched types.
			var __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (enabled);
			__args [1] = new JniArgumentValue ((options == null) ? IntPtr.Zero : ((global::Java.Lang.Object) options).Handle);
			__args [2] = new JniArgumentValue ((sourceType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) sourceType).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		} finally {
			// Both wrappers stay reachable until the call returns, since both handles were passed
			// to Java.
			global::System.GC.KeepAlive (options);
			global::System.GC.KeepAlive (sourceType);
		}
	}

#pragma warning disable 0169
	static Delegate GetSetDefaultAudioRoutetoSpeakerphone_ZHandler ()
	{
		// _JniMarshal_PPZ_I carries one bool after the JNI pointers.
		if (cb_setDefaultAudioRoutetoSpeakerphone_Z is null)
			cb_setDefaultAudioRoutetoSpeakerphone_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_I) n_SetDefaultAudioRoutetoSpeakerphone_Z);
		return cb_setDefaultAudioRoutetoSpeakerphone_Z;
	}

	static int n_SetDefaultAudioRoutetoSpeakerphone_Z (IntPtr jnienv, IntPtr native__this, bool defaultToSpeaker)
	{
		var __this = Java.Lang.Object.GetObject<Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// defaultToSpeaker is forwarded as received.
		int __ret = __this.SetDefaultAudioRoutetoSpeakerphone (defaultToSpeaker);
		return __ret;
	}
#pragma warning restore 0169

	[Register ("setDefaultAudioRoutetoSpeakerphone", "(Z)I", "GetSetDefaultAudioRoutetoSpeakerphone_ZHandler")]
	public override unsafe int SetDefaultAudioRoutetoSpeakerphone (bool defaultToSpeaker)
	{
		// "(Z)I" means one boolean in, int out.
		const string __id = "setDefaultAudioRoutetoSpeakerphone.(Z)I";
		var __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (defaultToSpeaker);
		var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
		return __rm;
	}

#pragma warning disable 0169
	static Delegate GetSetDefaultMuteAllRemoteAudioStreams_ZHandler ()
	{
		// The bool-to-int delegate is cached in its own field.
		if (cb_setDefaultMuteAllRemoteAudioStreams_Z is null)
			cb_setDefaultMuteAllRemoteAudioStreams_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_I) n_SetDefaultMuteAllRemoteAudioStreams_Z);
		return cb_setDefaultMuteAllRemoteAudioStreams_Z;
	}

	static int n_SetDefaultMuteAllRemoteAudioStreams_Z (IntPtr jnienv, IntPtr native__this, bool muted)
	{
		var __this = Java.Lang.Object.GetObject<Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// muted goes straight to the virtual method.
		int __ret = __this.SetDefaultMuteAllRemoteAudioStreams (muted);
		return __ret;
	}
#pragma warning restore 0169

	[Register ("setDefaultMuteAllRemoteAudioStreams", "(Z)I", "GetSetDefaultMuteAllRemoteAudioStreams_ZHandler")]
	public override unsafe int SetDefaultMuteAllRemoteAudioStreams (bool muted)
	{
		// The id pairs the Java name with "(Z)I" for the method lookup.
		const string __id = "setDefaultMuteAllRemoteAudioStreams.(Z)I";
		var __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (muted);
		var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
		return __rm;
	}

#pragma warning disable 0169
	static Delegate GetSetDefaultMuteAllRemoteVideoStreams_ZHandler ()
	{
		// Same bool shape as the audio variant, in a separate cached field.
		if (cb_setDefaultMuteAllRemoteVideoStreams_Z is null)
			cb_setDefaultMuteAllRemoteVideoStreams_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_I) n_SetDefaultMuteAllRemoteVideoStreams_Z);
		return cb_setDefaultMuteAllRemoteVideoStreams_Z;
	}

	static int n_SetDefaultMuteAllRemoteVideoStreams_Z (IntPtr jnienv, IntPtr native__this, bool muted)
	{
		var __this = Java.Lang.Object.GetObject<Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// The video counterpart forwards muted the same way.
		int __ret = __this.SetDefaultMuteAllRemoteVideoStreams (muted);
		return __ret;
	}
#pragma warning restore 0169

	[Register ("setDefaultMuteAllRemoteVideoStreams", "(Z)I", "GetSetDefaultMuteAllRemoteVideoStreams_ZHandler")]
	public override unsafe int SetDefaultMuteAllRemoteVideoStreams (bool muted)
	{
		// The id differs from the audio variant only in the method name; the descriptor "(Z)I" is
		// the same.
		const string __id = "setDefaultMuteAllRemoteVideoStreams.(Z)I";
		var __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (muted);
		var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
		return __rm;
	}

#pragma warning disable 0169
	static Delegate GetSetDirectCdnStreamingAudioConfiguration_IHandler ()
	{
		// The single-int delegate is created on first request and reused afterwards.
		if (cb_setDirectCdnStreamingAudioConfiguration_I is null)
			cb_setDirectCdnStreamingAudioConfiguration_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_SetDirectCdnStreamingAudioConfiguration_I);
		return cb_setDirectCdnStreamingAudioConfiguration_I;
	}

	static int n_SetDirectCdnStreamingAudioConfiguration_I (IntPtr jnienv, IntPtr native__this, int profile)
	{
		var __this = Java.Lang.Object.GetObject<Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// profile is forwarded without validation.
		int __ret = __this.SetDirectCdnStreamingAudioConfiguration (profile);
		return __ret;
	}
#pragma warning restore 0169

	[Register ("setDirectCdnStreamingAudioConfiguration", "(I)I", "GetSetDirectCdnStreamingAudioConfiguration_IHandler")]
	public override unsafe int SetDirectCdnStreamingAudioConfiguration (int profile)
	{
		// "(I)I" means one int in, int out.
		const string __id = "setDirectCdnStreamingAudioConfiguration.(I)I";
		var __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (profile);
		var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
		return __rm;
	}

#pragma warning disable 0169
	static Delegate GetSetDirectCdnStreamingVideoConfiguration_Lio_agora_rtc2_video_VideoEncoderConfiguration_Handler ()
	{
		// _JniMarshal_PPL_I carries one object handle, here for a video encoder configuration.
		if (cb_setDirectCdnStreamingVideoConfiguration_Lio_agora_rtc2_video_VideoEncoderConfiguration_ is null)
			cb_setDirectCdnStreamingVideoConfiguration_Lio_agora_rtc2_video_VideoEncoderConfiguration_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_SetDirectCdnStreamingVideoConfiguration_Lio_agora_rtc2_video_VideoEncoderConfiguration_);
		return cb_setDirectCdnStreamingVideoConfiguration_Lio_agora_rtc2_video_VideoEncoderConfiguration_;
	}
#pragma warning restore 0169
}
