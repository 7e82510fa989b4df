/*
 * Lets Java code call into managed RtcEngine objects for a series of setter methods whose results
 * come back as int. Each Java method is served by two static members: a Get...Handler method that
 * builds a delegate once, caches it in a cb_ field and returns it, and an n_ method that the
 * delegate invokes. On a call from Java, the n_ method maps the receiver handle to its managed
 * RtcEngine peer, converts string and object arguments to managed values, and passes int, float
 * and bool arguments through. It then calls the same-named instance method and returns its int,
 * and overloads get separate handlers, fields and n_ methods.
 */
using System;
using Android.Runtime;
using Java.Lang;

namespace JalraLia.Xamarin.Android {

	[global::Android.Runtime.Register ("io/agora/rtc2/RtcEngine", DoNotGenerateAcw=true)]
	public abstract partial class RtcEngine : global::Java.Lang.Object {

#pragma warning disable 0169
		/// <summary>
		/// Returns the delegate for the Java method setAVSyncSource(String, int). Its type,
		/// _JniMarshal_PPLI_I, must match n_SetAVSyncSource_Ljava_lang_String_I exactly: two
		/// pointers (JNI environment and receiver), one object reference (L), one int (I) and an
		/// int result. The explicit cast from the method group fails to compile if the two drift
		/// apart.
		/// </summary>
		static Delegate GetSetAVSyncSource_Ljava_lang_String_IHandler ()
		{
			// The cb_ field is filled only on the first request, and later requests return the
			// same delegate. JNINativeWrapper.CreateDelegate wraps the marshal method so an
			// exception thrown by the managed override goes through the runtime's exception
			// handling instead of unwinding through the native JNI frame.
			if (cb_setAVSyncSource_Ljava_lang_String_I == null)
				cb_setAVSyncSource_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_I) n_SetAVSyncSource_Ljava_lang_String_I);
			// Holding the delegate in a static field keeps it reachable after this method returns,
			// so the same instance is reused for every later request.
			return cb_setAVSyncSource_Ljava_lang_String_I;
		}

		/// <summary>
		/// Parameters follow the JNI native-method layout: jnienv is the JNIEnv pointer,
		/// native__this is a reference to the Java receiver, and the Java arguments follow in
		/// declaration order. The String arrives as a reference handle and the int as a plain
		/// value.
		/// </summary>
		static int n_SetAVSyncSource_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_channelId, int uid)
		{
			// Looks up, or creates, the managed RtcEngine peer for the Java receiver.
			// DoNotTransfer leaves the reference owned by the JNI caller, so this method neither
			// deletes it nor keeps it past the call.
			global::JalraLia.Xamarin.Android.RtcEngine __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java string's characters into a .NET string, so channelId remains usable
			// without holding on to the JNI handle.
			string channelId = JNIEnv.GetString (native_channelId, JniHandleOwnership.DoNotTransfer);
			// The managed method's result goes back as the Java int return value with no mapping
			// or checking in between, so whatever the override returns reaches Java unchanged.
			int __ret = __this.SetAVSyncSource (channelId, uid);
			return __ret;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Handler for setAudioEffectParameters(int, int, int). _JniMarshal_PPIII_I carries the two
		/// JNI pointers plus three ints (III) and an int result.
		/// </summary>
		static Delegate GetSetAudioEffectParameters_IIIHandler ()
		{
			if (cb_setAudioEffectParameters_III == null)
				cb_setAudioEffectParameters_III = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIII_I) n_SetAudioEffectParameters_III);
			return cb_setAudioEffectParameters_III;
		}

		/// <summary>
		/// All three arguments are primitives, so only the receiver needs converting. preset,
		/// param1 and param2 reach the managed method as Java sent them, with no range checks at
		/// this layer.
		/// </summary>
		static int n_SetAudioEffectParameters_III (IntPtr jnienv, IntPtr native__this, int preset, int param1, int param2)
		{
			global::JalraLia.Xamarin.Android.RtcEngine __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.SetAudioEffectParameters (preset, param1, param2);
			return __ret;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Shares the one-int delegate type _JniMarshal_PPI_I with several other setters in this
		/// class. It keeps its own cb_ field, so each cached delegate still points at its own n_
		/// method.
		/// </summary>
		static Delegate GetSetAudioEffectPreset_IHandler ()
		{
			if (cb_setAudioEffectPreset_I == null)
				cb_setAudioEffectPreset_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_SetAudioEffectPreset_I);
			return cb_setAudioEffectPreset_I;
		}

		/// <summary>
		/// Example: a Java call setAudioEffectPreset(5) arrives here with preset = 5 and is
		/// forwarded as SetAudioEffectPreset(5), and the int the override returns is what Java
		/// sees.
		/// </summary>
		static int n_SetAudioEffectPreset_I (IntPtr jnienv, IntPtr native__this, int preset)
		{
			global::JalraLia.Xamarin.Android.RtcEngine __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.SetAudioEffectPreset (preset);
			return __ret;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// The Java parameter is an object, not a primitive, so the member name carries an L
		/// descriptor and the marshal type _JniMarshal_PPL_I takes an IntPtr rather than an int.
		/// </summary>
		static Delegate GetSetAudioMixingDualMonoMode_Lio_agora_rtc2_Constants_AudioMixingDualMonoMode_Handler ()
		{
			if (cb_setAudioMixingDualMonoMode_Lio_agora_rtc2_Constants_AudioMixingDualMonoMode_ == null)
				cb_setAudioMixingDualMonoMode_Lio_agora_rtc2_Constants_AudioMixingDualMonoMode_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_SetAudioMixingDualMonoMode_Lio_agora_rtc2_Constants_AudioMixingDualMonoMode_);
			return cb_setAudioMixingDualMonoMode_Lio_agora_rtc2_Constants_AudioMixingDualMonoMode_;
		}

		/// <summary>
		/// native_mode is a reference handle to the Java constant object; the conversion below
		/// turns it into the managed binding type before the call.
		/// </summary>
		static int n_SetAudioMixingDualMonoMode_Lio_agora_rtc2_Constants_AudioMixingDualMonoMode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_mode)
		{
			global::JalraLia.Xamarin.Android.RtcEngine __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// This GetObject overload takes no jnienv. It wraps the Java object in a
			// Constants.AudioMixingDualMonoMode peer, again without taking ownership of the
			// reference.
			global::JalraLia.Xamarin.Android.Constants.AudioMixingDualMonoMode mode = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Constants.AudioMixingDualMonoMode> (native_mode, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.SetAudioMixingDualMonoMode (mode);
			return __ret;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Handler for setAudioMixingPitch(int). It has the same one-int delegate shape as the
		/// preset handler, with a separate cache field.
		/// </summary>
		static Delegate GetSetAudioMixingPitch_IHandler ()
		{
			if (cb_setAudioMixingPitch_I == null)
				cb_setAudioMixingPitch_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_SetAudioMixingPitch_I);
			return cb_setAudioMixingPitch_I;
		}

		/// <summary>
		/// pitch passes through as a plain int; any limit on its range is left to the managed
		/// override.
		/// </summary>
		static int n_SetAudioMixingPitch_I (IntPtr jnienv, IntPtr native__this, int pitch)
		{
			global::JalraLia.Xamarin.Android.RtcEngine __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.SetAudioMixingPitch (pitch);
			return __ret;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetSetAudioMixingPosition_IHandler ()
		{
			if (cb_setAudioMixingPosition_I == null)
				cb_setAudioMixingPosition_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_SetAudioMixingPosition_I);
			return cb_setAudioMixingPosition_I;
		}

		/// <summary>
		/// pos is forwarded unchanged, so a negative or out-of-range value is not filtered here.
		/// </summary>
		static int n_SetAudioMixingPosition_I (IntPtr jnienv, IntPtr native__this, int pos)
		{
			global::JalraLia.Xamarin.Android.RtcEngine __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.SetAudioMixingPosition (pos);
			return __ret;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Handler for setAudioOptionParams(String). The string travels as an object reference,
		/// hence _JniMarshal_PPL_I, the same delegate type used for the single-object setters.
		/// </summary>
		static Delegate GetSetAudioOptionParams_Ljava_lang_String_Handler ()
		{
			if (cb_setAudioOptionParams_Ljava_lang_String_ == null)
				cb_setAudioOptionParams_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_SetAudioOptionParams_Ljava_lang_String_);
			return cb_setAudioOptionParams_Ljava_lang_String_;
		}

		/// <summary>
		/// Same receiver-then-string flow as n_SetAVSyncSource_Ljava_lang_String_I, without the
		/// trailing int.
		/// </summary>
		static int n_SetAudioOptionParams_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native__params)
		{
			global::JalraLia.Xamarin.Android.RtcEngine __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The local is named _params because params is a reserved word in C#. The converted
			// string is passed to SetAudioOptionParams without any parsing here.
			string _params = JNIEnv.GetString (native__params, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.SetAudioOptionParams (_params);
			return __ret;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetSetAudioProfile_IHandler ()
		{
			if (cb_setAudioProfile_I == null)
				cb_setAudioProfile_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_SetAudioProfile_I);
			return cb_setAudioProfile_I;
		}

		/// <summary>
		/// Forwards to the single-int SetAudioProfile overload, which C# overload resolution picks
		/// for one int argument.
		/// </summary>
		static int n_SetAudioProfile_I (IntPtr jnienv, IntPtr native__this, int profile)
		{
			global::JalraLia.Xamarin.Android.RtcEngine __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.SetAudioProfile (profile);
			return __ret;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Handler for setAudioProfile(int, int); _JniMarshal_PPII_I adds a second int to the
		/// one-argument shape.
		/// </summary>
		static Delegate GetSetAudioProfile_IIHandler ()
		{
			if (cb_setAudioProfile_II == null)
				cb_setAudioProfile_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_I) n_SetAudioProfile_II);
			return cb_setAudioProfile_II;
		}

		/// <summary>
		/// profile and scenario keep their Java order into the two-int SetAudioProfile overload.
		/// Swapping them here would silently put each value in the other's slot, since both are
		/// plain ints.
		/// </summary>
		static int n_SetAudioProfile_II (IntPtr jnienv, IntPtr native__this, int profile, int scenario)
		{
			global::JalraLia.Xamarin.Android.RtcEngine __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.SetAudioProfile (profile, scenario);
			return __ret;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Handler for setAudioScenario(int), cached in cb_setAudioScenario_I.
		/// </summary>
		static Delegate GetSetAudioScenario_IHandler ()
		{
			if (cb_setAudioScenario_I == null)
				cb_setAudioScenario_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_SetAudioScenario_I);
			return cb_setAudioScenario_I;
		}

		static int n_SetAudioScenario_I (IntPtr jnienv, IntPtr native__this, int scenario)
		{
			global::JalraLia.Xamarin.Android.RtcEngine __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.SetAudioScenario (scenario);
			return __ret;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Handler for setBeautyEffectOptions(boolean, BeautyOptions). Z is the JNI descriptor for
		/// boolean, so _JniMarshal_PPZL_I takes a bool followed by an object reference.
		/// </summary>
		static Delegate GetSetBeautyEffectOptions_ZLio_agora_rtc2_video_BeautyOptions_Handler ()
		{
			if (cb_setBeautyEffectOptions_ZLio_agora_rtc2_video_BeautyOptions_ == null)
				cb_setBeautyEffectOptions_ZLio_agora_rtc2_video_BeautyOptions_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZL_I) n_SetBeautyEffectOptions_ZLio_agora_rtc2_video_BeautyOptions_);
			return cb_setBeautyEffectOptions_ZLio_agora_rtc2_video_BeautyOptions_;
		}

		/// <summary>
		/// enabled needs no conversion; options is a handle to a Java BeautyOptions object and is
		/// wrapped on the next line.
		/// </summary>
		static int n_SetBeautyEffectOptions_ZLio_agora_rtc2_video_BeautyOptions_ (IntPtr jnienv, IntPtr native__this, bool enabled, IntPtr native_options)
		{
			global::JalraLia.Xamarin.Android.RtcEngine __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::JalraLia.Xamarin.Android.Video.BeautyOptions options = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Video.BeautyOptions> (native_options, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.SetBeautyEffectOptions (enabled, options);
			return __ret;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Handler for the three-argument overload that adds a MediaSourceType. Its cache field is
		/// distinct from the two-argument one, and _JniMarshal_PPZLL_I lists bool, object, object.
		/// </summary>
		static Delegate GetSetBeautyEffectOptions_ZLio_agora_rtc2_video_BeautyOptions_Lio_agora_rtc2_Constants_MediaSourceType_Handler ()
		{
			if (cb_setBeautyEffectOptions_ZLio_agora_rtc2_video_BeautyOptions_Lio_agora_rtc2_Constants_MediaSourceType_ == null)
				cb_setBeautyEffectOptions_ZLio_agora_rtc2_video_BeautyOptions_Lio_agora_rtc2_Constants_MediaSourceType_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZLL_I) n_SetBeautyEffectOptions_ZLio_agora_rtc2_video_BeautyOptions_Lio_agora_rtc2_Constants_MediaSourceType_);
			return cb_setBeautyEffectOptions_ZLio_agora_rtc2_video_BeautyOptions_Lio_agora_rtc2_Constants_MediaSourceType_;
		}

		/// <summary>
		/// Each reference argument is converted on its own line before the call, so both are
		/// managed objects by the time the override runs.
		/// </summary>
		static int n_SetBeautyEffectOptions_ZLio_agora_rtc2_video_BeautyOptions_Lio_agora_rtc2_Constants_MediaSourceType_ (IntPtr jnienv, IntPtr native__this, bool enabled, IntPtr native_options, IntPtr native_sourceType)
		{
			global::JalraLia.Xamarin.Android.RtcEngine __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::JalraLia.Xamarin.Android.Video.BeautyOptions options = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Video.BeautyOptions> (native_options, JniHandleOwnership.DoNotTransfer);
			// The source type is a Java constant object, converted the same way as the dual-mono
			// mode rather than read as an int.
			global::JalraLia.Xamarin.Android.Constants.MediaSourceType sourceType = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Constants.MediaSourceType> (native_sourceType, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.SetBeautyEffectOptions (enabled, options, sourceType);
			return __ret;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Handler for setCameraAutoFocusFaceModeEnabled(boolean), using the one-bool shape
		/// _JniMarshal_PPZ_I.
		/// </summary>
		static Delegate GetSetCameraAutoFocusFaceModeEnabled_ZHandler ()
		{
			if (cb_setCameraAutoFocusFaceModeEnabled_Z == null)
				cb_setCameraAutoFocusFaceModeEnabled_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_I) n_SetCameraAutoFocusFaceModeEnabled_Z);
			return cb_setCameraAutoFocusFaceModeEnabled_Z;
		}

		/// <summary>
		/// The JNI boolean is already marshaled to a C# bool by the delegate type, so enabled is
		/// used directly.
		/// </summary>
		static int n_SetCameraAutoFocusFaceModeEnabled_Z (IntPtr jnienv, IntPtr native__this, bool enabled)
		{
			global::JalraLia.Xamarin.Android.RtcEngine __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.SetCameraAutoFocusFaceModeEnabled (enabled);
			return __ret;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Handler for setCameraCapturerConfiguration(CameraCapturerConfiguration). It takes one
		/// object argument and uses the same delegate type as the single-string and single-constant
		/// setters.
		/// </summary>
		static Delegate GetSetCameraCapturerConfiguration_Lio_agora_rtc2_video_CameraCapturerConfiguration_Handler ()
		{
			if (cb_setCameraCapturerConfiguration_Lio_agora_rtc2_video_CameraCapturerConfiguration_ == null)
				cb_setCameraCapturerConfiguration_Lio_agora_rtc2_video_CameraCapturerConfiguration_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_SetCameraCapturerConfiguration_Lio_agora_rtc2_video_CameraCapturerConfiguration_);
			return cb_setCameraCapturerConfiguration_Lio_agora_rtc2_video_CameraCapturerConfiguration_;
		}

		static int n_SetCameraCapturerConfiguration_Lio_agora_rtc2_video_CameraCapturerConfiguration_ (IntPtr jnienv, IntPtr native__this, IntPtr native_config)
		{
			global::JalraLia.Xamarin.Android.RtcEngine __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Turns the Java configuration handle into a Video.CameraCapturerConfiguration peer
			// before the managed call.
			global::JalraLia.Xamarin.Android.Video.CameraCapturerConfiguration config = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Video.CameraCapturerConfiguration> (native_config, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.SetCameraCapturerConfiguration (config);
			return __ret;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Handler for setCameraExposurePosition(float, float). F is the JNI descriptor for float,
		/// giving _JniMarshal_PPFF_I.
		/// </summary>
		static Delegate GetSetCameraExposurePosition_FFHandler ()
		{
			if (cb_setCameraExposurePosition_FF == null)
				cb_setCameraExposurePosition_FF = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPFF_I) n_SetCameraExposurePosition_FF);
			return cb_setCameraExposurePosition_FF;
		}

		/// <summary>
		/// Both coordinates arrive as floats and are forwarded in the same x, y order, with no
		/// scaling or clamping here.
		/// </summary>
		static int n_SetCameraExposurePosition_FF (IntPtr jnienv, IntPtr native__this, float positionXinView, float positionYinView)
		{
			global::JalraLia.Xamarin.Android.RtcEngine __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.SetCameraExposurePosition (positionXinView, positionYinView);
			return __ret;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Handler for setCameraFocusPositionInPreview(float, float). It has the same two-float
		/// shape as the exposure handler, with its own cache field.
		/// </summary>
		static Delegate GetSetCameraFocusPositionInPreview_FFHandler ()
		{
			if (cb_setCameraFocusPositionInPreview_FF == null)
				cb_setCameraFocusPositionInPreview_FF = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPFF_I) n_SetCameraFocusPositionInPreview_FF);
			return cb_setCameraFocusPositionInPreview_FF;
		}

		static int n_SetCameraFocusPositionInPreview_FF (IntPtr jnienv, IntPtr native__this, float positionX, float positionY)
		{
			global::JalraLia.Xamarin.Android.RtcEngine __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.SetCameraFocusPositionInPreview (positionX, positionY);
			return __ret;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Handler for setCameraTorchOn(boolean).
		/// </summary>
		static Delegate GetSetCameraTorchOn_ZHandler ()
		{
			if (cb_setCameraTorchOn_Z == null)
				cb_setCameraTorchOn_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_I) n_SetCameraTorchOn_Z);
			return cb_setCameraTorchOn_Z;
		}

		/// <summary>
		/// isOn is forwarded as is, and the int returned by SetCameraTorchOn is the value Java
		/// receives.
		/// </summary>
		static int n_SetCameraTorchOn_Z (IntPtr jnienv, IntPtr native__this, bool isOn)
		{
			global::JalraLia.Xamarin.Android.RtcEngine __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.SetCameraTorchOn (isOn);
			return __ret;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Handler for setCameraZoomFactor(float), using the one-float shape _JniMarshal_PPF_I.
		/// </summary>
		static Delegate GetSetCameraZoomFactor_FHandler ()
		{
			if (cb_setCameraZoomFactor_F == null)
				cb_setCameraZoomFactor_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_I) n_SetCameraZoomFactor_F);
			return cb_setCameraZoomFactor_F;
		}

		/// <summary>
		/// factor is not validated here, so a zero or negative float is passed to the override
		/// unchanged.
		/// </summary>
		static int n_SetCameraZoomFactor_F (IntPtr jnienv, IntPtr native__this, float factor)
		{
			global::JalraLia.Xamarin.Android.RtcEngine __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.SetCameraZoomFactor (factor);
			return __ret;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Handler for setChannelProfile(int).
		/// </summary>
		static Delegate GetSetChannelProfile_IHandler ()
		{
			if (cb_setChannelProfile_I == null)
				cb_setChannelProfile_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_SetChannelProfile_I);
			return cb_setChannelProfile_I;
		}

		static int n_SetChannelProfile_I (IntPtr jnienv, IntPtr native__this, int profile)
		{
			global::JalraLia.Xamarin.Android.RtcEngine __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.SetChannelProfile (profile);
			return __ret;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Handler for the one-argument setClientRole(int); the overload taking ClientRoleOptions
		/// has its own handler below.
		/// </summary>
		static Delegate GetSetClientRole_IHandler ()
		{
			if (cb_setClientRole_I == null)
				cb_setClientRole_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_SetClientRole_I);
			return cb_setClientRole_I;
		}

		static int n_SetClientRole_I (IntPtr jnienv, IntPtr native__this, int role)
		{
			global::JalraLia.Xamarin.Android.RtcEngine __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.SetClientRole (role);
			return __ret;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Handler for setClientRole(int, ClientRoleOptions). _JniMarshal_PPIL_I orders the int
		/// before the object, matching the Java parameter order.
		/// </summary>
		static Delegate GetSetClientRole_ILio_agora_rtc2_ClientRoleOptions_Handler ()
		{
			if (cb_setClientRole_ILio_agora_rtc2_ClientRoleOptions_ == null)
				cb_setClientRole_ILio_agora_rtc2_ClientRoleOptions_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_I) n_SetClientRole_ILio_agora_rtc2_ClientRoleOptions_);
			return cb_setClientRole_ILio_agora_rtc2_ClientRoleOptions_;
		}

		static int n_SetClientRole_ILio_agora_rtc2_ClientRoleOptions_ (IntPtr jnienv, IntPtr native__this, int role, IntPtr native_options)
		{
			global::JalraLia.Xamarin.Android.RtcEngine __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the options handle to a managed ClientRoleOptions; the int role needs no
			// conversion.
			global::JalraLia.Xamarin.Android.ClientRoleOptions options = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.ClientRoleOptions> (native_options, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.SetClientRole (role, options);
			return __ret;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Handler for setCloudProxy(int).
		/// </summary>
		static Delegate GetSetCloudProxy_IHandler ()
		{
			if (cb_setCloudProxy_I == null)
				cb_setCloudProxy_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_SetCloudProxy_I);
			return cb_setCloudProxy_I;
		}

		/// <summary>
		/// proxyType passes through as an int; what its values mean is left to the managed
		/// override.
		/// </summary>
		static int n_SetCloudProxy_I (IntPtr jnienv, IntPtr native__this, int proxyType)
		{
			global::JalraLia.Xamarin.Android.RtcEngine __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.SetCloudProxy (proxyType);
			return __ret;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Handler for setColorEnhanceOptions(boolean, ColorEnhanceOptions), with the same
		/// bool-plus-object shape as the two-argument beauty handler.
		/// </summary>
		static Delegate GetSetColorEnhanceOptions_ZLio_agora_rtc2_video_ColorEnhanceOptions_Handler ()
		{
			if (cb_setColorEnhanceOptions_ZLio_agora_rtc2_video_ColorEnhanceOptions_ == null)
				cb_setColorEnhanceOptions_ZLio_agora_rtc2_video_ColorEnhanceOptions_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZL_I) n_SetColorEnhanceOptions_ZLio_agora_rtc2_video_ColorEnhanceOptions_);
			return cb_setColorEnhanceOptions_ZLio_agora_rtc2_video_ColorEnhanceOptions_;
		}

		static int n_SetColorEnhanceOptions_ZLio_agora_rtc2_video_ColorEnhanceOptions_ (IntPtr jnienv, IntPtr native__this, bool enabled, IntPtr native_options)
		{
			global::JalraLia.Xamarin.Android.RtcEngine __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::JalraLia.Xamarin.Android.Video.ColorEnhanceOptions options = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Video.ColorEnhanceOptions> (native_options, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.SetColorEnhanceOptions (enabled, options);
			return __ret;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Handler for the overload that also takes a MediaSourceType. It mirrors the
		/// three-argument beauty handler, with a separate cache field.
		/// </summary>
		static Delegate GetSetColorEnhanceOptions_ZLio_agora_rtc2_video_ColorEnhanceOptions_Lio_agora_rtc2_Constants_MediaSourceType_Handler ()
		{
			if (cb_setColorEnhanceOptions_ZLio_agora_rtc2_video_ColorEnhanceOptions_Lio_agora_rtc2_Constants_MediaSourceType_ == null)
				cb_setColorEnhanceOptions_ZLio_agora_rtc2_video_ColorEnhanceOptions_Lio_agora_rtc2_Constants_MediaSourceType_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZLL_I) n_SetColorEnhanceOptions_ZLio_agora_rtc2_video_ColorEnhanceOptions_Lio_agora_rtc2_Constants_MediaSourceType_);
			return cb_setColorEnhanceOptions_ZLio_agora_rtc2_video_ColorEnhanceOptions_Lio_agora_rtc2_Constants_MediaSourceType_;
		}

		/// <summary>
		/// Converts options and then sourceType, and only then calls the three-argument
		/// SetColorEnhanceOptions.
		/// </summary>
		static int n_SetColorEnhanceOptions_ZLio_agora_rtc2_video_ColorEnhanceOptions_Lio_agora_rtc2_Constants_MediaSourceType_ (IntPtr jnienv, IntPtr native__this, bool enabled, IntPtr native_options, IntPtr native_sourceType)
		{
			global::JalraLia.Xamarin.Android.RtcEngine __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::JalraLia.Xamarin.Android.Video.ColorEnhanceOptions options = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Video.ColorEnhanceOptions> (native_options, JniHandleOwnership.DoNotTransfer);
			global::JalraLia.Xamarin.Android.Constants.MediaSourceType sourceType = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Constants.MediaSourceType> (native_sourceType, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.SetColorEnhanceOptions (enabled, options, sourceType);
			return __ret;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Handler for setDefaultAudioRoutetoSpeakerphone(boolean).
		/// </summary>
		static Delegate GetSetDefaultAudioRoutetoSpeakerphone_ZHandler ()
		{
			if (cb_setDefaultAudioRoutetoSpeakerphone_Z == null)
				cb_setDefaultAudioRoutetoSpeakerphone_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_I) n_SetDefaultAudioRoutetoSpeakerphone_Z);
			return cb_setDefaultAudioRoutetoSpeakerphone_Z;
		}

		static int n_SetDefaultAudioRoutetoSpeakerphone_Z (IntPtr jnienv, IntPtr native__this, bool defaultToSpeaker)
		{
			global::JalraLia.Xamarin.Android.RtcEngine __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.SetDefaultAudioRoutetoSpeakerphone (defaultToSpeaker);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// The Obsolete attribute here and on the marshal method makes direct C# references to
		/// these members produce compiler warnings. Calls arriving through the cached delegate are
		/// unaffected.
		/// </summary>
		[global::System.Obsolete]
#pragma warning disable 0169
		static Delegate GetSetDefaultMuteAllRemoteAudioStreams_ZHandler ()
		{
			if (cb_setDefaultMuteAllRemoteAudioStreams_Z == null)
				cb_setDefaultMuteAllRemoteAudioStreams_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_I) n_SetDefaultMuteAllRemoteAudioStreams_Z);
			return cb_setDefaultMuteAllRemoteAudioStreams_Z;
		}

		/// <summary>
		/// Forwards muted to SetDefaultMuteAllRemoteAudioStreams; apart from the attribute, it
		/// follows the same pattern as the other bool setters.
		/// </summary>
		[global::System.Obsolete]
		static int n_SetDefaultMuteAllRemoteAudioStreams_Z (IntPtr jnienv, IntPtr native__this, bool muted)
		{
			global::JalraLia.Xamarin.Android.RtcEngine __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.SetDefaultMuteAllRemoteAudioStreams (muted);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Same obsolete pattern as the remote-audio handler, for
		/// setDefaultMuteAllRemoteVideoStreams(boolean).
		/// </summary>
		[global::System.Obsolete]
#pragma warning disable 0169
		static Delegate GetSetDefaultMuteAllRemoteVideoStreams_ZHandler ()
		{
			if (cb_setDefaultMuteAllRemoteVideoStreams_Z == null)
				cb_setDefaultMuteAllRemoteVideoStreams_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_I) n_SetDefaultMuteAllRemoteVideoStreams_Z);
			return cb_setDefaultMuteAllRemoteVideoStreams_Z;
		}

		[global::System.Obsolete]
		static int n_SetDefaultMuteAllRemoteVideoStreams_Z (IntPtr jnienv, IntPtr native__this, bool muted)
		{
			global::JalraLia.Xamarin.Android.RtcEngine __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.SetDefaultMuteAllRemoteVideoStreams (muted);
			return __ret;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Handler for setDirectCdnStreamingAudioConfiguration(int).
		/// </summary>
		static Delegate GetSetDirectCdnStreamingAudioConfiguration_IHandler ()
		{
			if (cb_setDirectCdnStreamingAudioConfiguration_I == null)
				cb_setDirectCdnStreamingAudioConfiguration_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_SetDirectCdnStreamingAudioConfiguration_I);
			return cb_setDirectCdnStreamingAudioConfiguration_I;
		}

		static int n_SetDirectCdnStreamingAudioConfiguration_I (IntPtr jnienv, IntPtr native__this, int profile)
		{
			global::JalraLia.Xamarin.Android.RtcEngine __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.SetDirectCdnStreamingAudioConfiguration (profile);
			return __ret;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Handler for setDirectCdnStreamingVideoConfiguration(VideoEncoderConfiguration), which
		/// takes one object argument.
		/// </summary>
		static Delegate GetSetDirectCdnStreamingVideoConfiguration_Lio_agora_rtc2_video_VideoEncoderConfiguration_Handler ()
		{
			if (cb_setDirectCdnStreamingVideoConfiguration_Lio_agora_rtc2_video_VideoEncoderConfiguration_ == null)
				cb_setDirectCdnStreamingVideoConfiguration_Lio_agora_rtc2_video_VideoEncoderConfiguration_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_SetDirectCdnStreamingVideoConfiguration_Lio_agora_rtc2_video_VideoEncoderConfiguration_);
			return cb_setDirectCdnStreamingVideoConfiguration_Lio_agora_rtc2_video_VideoEncoderConfiguration_;
		}

		static int n_SetDirectCdnStreamingVideoConfiguration_Lio_agora_rtc2_video_VideoEncoderConfiguration_ (IntPtr jnienv, IntPtr native__this, IntPtr native_config)
		{
			global::JalraLia.Xamarin.Android.RtcEngine __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the Java encoder configuration in a Video.VideoEncoderConfiguration peer for
			// the managed call.
			global::JalraLia.Xamarin.Android.Video.VideoEncoderConfiguration config = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Video.VideoEncoderConfiguration> (native_config, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.SetDirectCdnStreamingVideoConfiguration (config);
			return __ret;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Handler for the one-argument setDualStreamMode(SimulcastStreamMode).
		/// </summary>
		static Delegate GetSetDualStreamMode_Lio_agora_rtc2_Constants_SimulcastStreamMode_Handler ()
		{
			if (cb_setDualStreamMode_Lio_agora_rtc2_Constants_SimulcastStreamMode_ == null)
				cb_setDualStreamMode_Lio_agora_rtc2_Constants_SimulcastStreamMode_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_SetDualStreamMode_Lio_agora_rtc2_Constants_SimulcastStreamMode_);
			return cb_setDualStreamMode_Lio_agora_rtc2_Constants_SimulcastStreamMode_;
		}

		static int n_SetDualStreamMode_Lio_agora_rtc2_Constants_SimulcastStreamMode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_mode)
		{
			global::JalraLia.Xamarin.Android.RtcEngine __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::JalraLia.Xamarin.Android.Constants.SimulcastStreamMode mode = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Constants.SimulcastStreamMode> (native_mode, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.SetDualStreamMode (mode);
			return __ret;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Handler for setDualStreamMode(SimulcastStreamMode, SimulcastStreamConfig); two object
		/// arguments give _JniMarshal_PPLL_I.
		/// </summary>
		static Delegate GetSetDualStreamMode_Lio_agora_rtc2_Constants_SimulcastStreamMode_Lio_agora_rtc2_SimulcastStreamConfig_Handler ()
		{
			if (cb_setDualStreamMode_Lio_agora_rtc2_Constants_SimulcastStreamMode_Lio_agora_rtc2_SimulcastStreamConfig_ == null)
				cb_setDualStreamMode_Lio_agora_rtc2_Constants_SimulcastStreamMode_Lio_agora_rtc2_SimulcastStreamConfig_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_I) n_SetDualStreamMode_Lio_agora_rtc2_Constants_SimulcastStreamMode_Lio_agora_rtc2_SimulcastStreamConfig_);
			return cb_setDualStreamMode_Lio_agora_rtc2_Constants_SimulcastStreamMode_Lio_agora_rtc2_SimulcastStreamConfig_;
		}

		static int n_SetDualStreamMode_Lio_agora_rtc2_Constants_SimulcastStreamMode_Lio_agora_rtc2_SimulcastStreamConfig_ (IntPtr jnienv, IntPtr native__this, IntPtr native_mode, IntPtr native_streamConfig)
		{
			global::JalraLia.Xamarin.Android.RtcEngine __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Both handles are converted before the call, mode to Constants.SimulcastStreamMode
			// and then streamConfig to SimulcastStreamConfig, each without taking ownership.
			global::JalraLia.Xamarin.Android.Constants.SimulcastStreamMode mode = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Constants.SimulcastStreamMode> (native_mode, JniHandleOwnership.DoNotTransfer);
			global::JalraLia.Xamarin.Android.SimulcastStreamConfig streamConfig = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.SimulcastStreamConfig> (native_streamConfig, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.SetDualStreamMode (mode, streamConfig);
			return __ret;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Handler for setEarMonitoringAudioFrameParameters(int, int, int, int); four ints give
		/// _JniMarshal_PPIIII_I.
		/// </summary>
		static Delegate GetSetEarMonitoringAudioFrameParameters_IIIIHandler ()
		{
			if (cb_setEarMonitoringAudioFrameParameters_IIII == null)
				cb_setEarMonitoringAudioFrameParameters_IIII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIII_I) n_SetEarMonitoringAudioFrameParameters_IIII);
			return cb_setEarMonitoringAudioFrameParameters_IIII;
		}

		/// <summary>
		/// sampleRate, channel, mode and samplesPerCall are forwarded in Java order. For example, a
		/// call with (48000, 2, 0, 1024) reaches the override as exactly those four ints.
		/// </summary>
		static int n_SetEarMonitoringAudioFrameParameters_IIII (IntPtr jnienv, IntPtr native__this, int sampleRate, int channel, int mode, int samplesPerCall)
		{
			global::JalraLia.Xamarin.Android.RtcEngine __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.SetEarMonitoringAudioFrameParameters (sampleRate, channel, mode, samplesPerCall);
			return __ret;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Handler for setEffectPosition(int, int). It uses the same two-int shape,
		/// _JniMarshal_PPII_I, as the two-argument setAudioProfile handler and is cached in
		/// cb_setEffectPosition_II.
		/// </summary>
		static Delegate GetSetEffectPosition_IIHandler ()
		{
			if (cb_setEffectPosition_II == null)
				cb_setEffectPosition_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_I) n_SetEffectPosition_II);
			return cb_setEffectPosition_II;
		}
#pragma warning restore 0169
	}
}
