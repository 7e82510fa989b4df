/*
 * Connects managed calls on the engine wrapper with Java methods of the same names, covering
 * texture feeding, video denoising, encoder configuration, video profile, quality and scenario,
 * voice beautifier and conversion, effect volume, and local and remote video setup. Each Java
 * method has two paths. On the managed-to-Java path, the public method packs its arguments into a
 * JNI argument array and invokes the Java method by name and signature through _members, returning
 * the Java int result. On the Java-to-managed path, a delegate cached in a static field wraps a
 * static n_ method, which finds the managed peer for the Java this and calls the virtual managed
 * method. Reference arguments cross as JNI handles, with null becoming a zero handle, and are kept
 * alive until the call returns; the float matrix is the only argument copied in both directions.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace JalraLia.Xamarin.Android.Internal {
	/// <summary>
	///   <para>Rtc engine service implement. </para>
	/// </summary>
	public partial class RtcEngineImpl : global::JalraLia.Xamarin.Android.RtcEngineInternal, global::JalraLia.Xamarin.Android.IAudioEffectManager {
		/// <summary>
		/// Holds the marshalling delegate for the Java-to-managed path of setTextureIdWithMatrix.
		/// It stays null until the handler getter is first asked for it, and is then reused for
		/// later requests.
		/// </summary>
		static Delegate cb_setTextureIdWithMatrix_ILjavax_microedition_khronos_egl_EGLContext_IIIJarrayF;
#pragma warning disable 0169
		/// <summary>
		/// This is the connector named in the Register attribute below. It wraps
		/// n_SetTextureIdWithMatrix in a delegate whose type fits that method's parameters: the
		/// environment pointer, the this handle, an int, a reference, three ints, a long and an
		/// array reference, with an int result.
		/// </summary>
		static Delegate GetSetTextureIdWithMatrix_ILjavax_microedition_khronos_egl_EGLContext_IIIJarrayFHandler ()
		{
			// The delegate is created lazily: it is built on the first request, and the cached one
			// is returned afterwards.
			if (cb_setTextureIdWithMatrix_ILjavax_microedition_khronos_egl_EGLContext_IIIJarrayF == null)
				cb_setTextureIdWithMatrix_ILjavax_microedition_khronos_egl_EGLContext_IIIJarrayF = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILIIIJL_I) n_SetTextureIdWithMatrix_ILjavax_microedition_khronos_egl_EGLContext_IIIJarrayF);
			// Returns the cached delegate, which keeps the wrapped n_ method referenced for as
			// long as the class is loaded.
			return cb_setTextureIdWithMatrix_ILjavax_microedition_khronos_egl_EGLContext_IIIJarrayF;
		}

		/// <summary>
		/// Runs when Java calls setTextureIdWithMatrix on an object backed by this class. It turns
		/// each raw JNI handle into a managed value and calls the virtual managed method, so an
		/// override in a managed subclass runs. It then returns that method's int to Java.
		/// </summary>
		static int n_SetTextureIdWithMatrix_ILjavax_microedition_khronos_egl_EGLContext_IIIJarrayF (IntPtr jnienv, IntPtr native__this, int id, IntPtr native_sharedContext, int format, int width, int height, long ts, IntPtr native_matrix)
		{
			// DoNotTransfer leaves the JNI reference owned by the Java caller, so the wrapper
			// created here does not delete it. The null-forgiving operator asserts that a managed
			// peer exists for the Java this.
			var __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A zero handle gives null here, which the managed method accepts because
			// sharedContext is nullable.
			var sharedContext = global::Java.Lang.Object.GetObject<global::Javax.Microedition.Khronos.Egl.EGLContext> (native_sharedContext, JniHandleOwnership.DoNotTransfer);
			// Reads the Java float[] into a new managed array. Without the copy-back below, any
			// change the managed method made to that array would never reach the Java caller.
			float[] matrix = (float[]) JNIEnv.GetArray (native_matrix, JniHandleOwnership.DoNotTransfer, typeof (float));
			// The managed method receives plain values and wrappers, not handles, so an override
			// never deals with JNI directly.
			int __ret = __this.SetTextureIdWithMatrix (id, sharedContext, format, width, height, ts, matrix);
			// Copying back writes any edits made by the managed method into the caller's Java
			// array. It is skipped when no managed array was obtained.
			if (matrix != null)
				JNIEnv.CopyArray (matrix, native_matrix);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		///   <para>Feeds video frame by SurfaceTexture, combined with the OpenGL Framework. </para>
		///   <para>You need to call this method within an OpenGL ES thread.</para>
		/// </summary>
		/// <returns>
		///   <para>int: 0, provided that the method call succeeds.
		/// <br /> &lt; 0, provided that the method call fails.</para>
		/// </returns>
		/// <param name="id"> ID of the texture.</param>
		/// <param name="sharedContext"> Sets the shared context that the texture belongs to.</param>
		/// <param name="format"> A #VideoFormat enum value that specifies the transformation of the video frames being fed to the MediaIO consumer. For details, see #VideoFormat.</param>
		/// <param name="width"> Width of the video frame.</param>
		/// <param name="height"> Height of the video frame.</param>
		/// <param name="ts"> Timestamp (ms) of the video frame.</param>
		/// <param name="matrix">Texture matrix.</param>
		///  <java-name>setTextureIdWithMatrix</java-name>
		[Register ("setTextureIdWithMatrix", "(ILjavax/microedition/khronos/egl/EGLContext;IIIJ[F)I", "GetSetTextureIdWithMatrix_ILjavax_microedition_khronos_egl_EGLContext_IIIJarrayFHandler")]
		public virtual unsafe int SetTextureIdWithMatrix (int id, global::Javax.Microedition.Khronos.Egl.EGLContext? sharedContext, int format, int width, int height, long ts, float[]? matrix)
		{
			// The id joins the Java method name and its JNI signature with a dot. The signature
			// reads as int, EGLContext, three ints, long and float array, returning int, and the
			// argument slots below must follow that order.
			const string __id = "setTextureIdWithMatrix.(ILjavax/microedition/khronos/egl/EGLContext;IIIJ[F)I";
			// Creates a Java float array holding a copy of matrix before the try block, so the
			// finally block can copy results back and release it.
			IntPtr native_matrix = JNIEnv.NewArray (matrix);
			try {
				// Reserves seven slots on the stack, one per Java parameter; stackalloc is why the
				// method is marked unsafe.
				JniArgumentValue* __args = stackalloc JniArgumentValue [7];
				__args [0] = new JniArgumentValue (id);
				// A null context is passed as a zero handle, which Java receives as null.
				// Otherwise the wrapper's existing handle is passed, and no new reference is
				// created.
				__args [1] = new JniArgumentValue (sharedContext == null ? IntPtr.Zero : ((global::Java.Lang.Object) sharedContext).Handle);
				__args [2] = new JniArgumentValue (format);
				__args [3] = new JniArgumentValue (width);
				__args [4] = new JniArgumentValue (height);
				// ts fills the single J (long) position of the signature.
				__args [5] = new JniArgumentValue (ts);
				// The last slot holds the Java array made from matrix, not the managed array
				// itself.
				__args [6] = new JniArgumentValue (native_matrix);
				// The Java method's int return value is passed back to the caller unchanged.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// This runs whether or not the Java call throws. Java-side changes to the array
				// are copied into matrix, so the caller sees them, and then the local reference is
				// released.
				if (matrix != null) {
					JNIEnv.CopyArray (native_matrix, matrix);
					// Deleting the local reference stops repeated calls on a long-lived thread
					// from filling the JNI local reference table.
					JNIEnv.DeleteLocalRef (native_matrix);
				}
				// Keeps the managed wrappers reachable until the Java call finishes, so their
				// finalization cannot release a handle the call is still using.
				GC.KeepAlive (sharedContext);
				GC.KeepAlive (matrix);
			}
		}

		/// <summary>
		/// Cached delegate for the two-argument setVideoDenoiserOptions overload. The field name
		/// carries the JNI signature, so the two overloads get separate caches.
		/// </summary>
		static Delegate cb_setVideoDenoiserOptions_ZLio_agora_rtc2_video_VideoDenoiserOptions_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the two-argument overload. Its delegate type fits two pointers, a boolean
		/// and a reference, with an int result.
		/// </summary>
		static Delegate GetSetVideoDenoiserOptions_ZLio_agora_rtc2_video_VideoDenoiserOptions_Handler ()
		{
			if (cb_setVideoDenoiserOptions_ZLio_agora_rtc2_video_VideoDenoiserOptions_ == null)
				cb_setVideoDenoiserOptions_ZLio_agora_rtc2_video_VideoDenoiserOptions_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZL_I) n_SetVideoDenoiserOptions_ZLio_agora_rtc2_video_VideoDenoiserOptions_);
			return cb_setVideoDenoiserOptions_ZLio_agora_rtc2_video_VideoDenoiserOptions_;
		}

		/// <summary>
		/// Java's boolean arrives already as a managed bool, so only the options handle needs a
		/// lookup for its managed wrapper.
		/// </summary>
		static int n_SetVideoDenoiserOptions_ZLio_agora_rtc2_video_VideoDenoiserOptions_ (IntPtr jnienv, IntPtr native__this, bool enabled, IntPtr native_options)
		{
			var __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var options = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Video.VideoDenoiserOptions> (native_options, JniHandleOwnership.DoNotTransfer);
			// The call goes through the virtual override, so a managed subclass's version receives
			// it.
			int __ret = __this.SetVideoDenoiserOptions (enabled, options);
			return __ret;
		}
#pragma warning restore 0169

		/// <java-name>setVideoDenoiserOptions</java-name>
		[Register ("setVideoDenoiserOptions", "(ZLio/agora/rtc2/video/VideoDenoiserOptions;)I", "GetSetVideoDenoiserOptions_ZLio_agora_rtc2_video_VideoDenoiserOptions_Handler")]
		public override unsafe int SetVideoDenoiserOptions (bool enabled, global::JalraLia.Xamarin.Android.Video.VideoDenoiserOptions? options)
		{
			// The signature reads as boolean and options object, returning int.
			const string __id = "setVideoDenoiserOptions.(ZLio/agora/rtc2/video/VideoDenoiserOptions;)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (enabled);
				// Null options become a zero handle, and the Java side then receives null.
				__args [1] = new JniArgumentValue (options == null ? IntPtr.Zero : ((global::Java.Lang.Object) options).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Only options needs keeping alive, because enabled is a value copied into its
				// slot.
				GC.KeepAlive (options);
			}
		}

		/// <summary>
		/// Separate cache for the three-argument overload, which also takes a media source type.
		/// </summary>
		static Delegate cb_setVideoDenoiserOptions_ZLio_agora_rtc2_video_VideoDenoiserOptions_Lio_agora_rtc2_Constants_MediaSourceType_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the three-argument overload. Its delegate type differs from the
		/// two-argument one by an extra reference parameter.
		/// </summary>
		static Delegate GetSetVideoDenoiserOptions_ZLio_agora_rtc2_video_VideoDenoiserOptions_Lio_agora_rtc2_Constants_MediaSourceType_Handler ()
		{
			if (cb_setVideoDenoiserOptions_ZLio_agora_rtc2_video_VideoDenoiserOptions_Lio_agora_rtc2_Constants_MediaSourceType_ == null)
				cb_setVideoDenoiserOptions_ZLio_agora_rtc2_video_VideoDenoiserOptions_Lio_agora_rtc2_Constants_MediaSourceType_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZLL_I) n_SetVideoDenoiserOptions_ZLio_agora_rtc2_video_VideoDenoiserOptions_Lio_agora_rtc2_Constants_MediaSourceType_);
			return cb_setVideoDenoiserOptions_ZLio_agora_rtc2_video_VideoDenoiserOptions_Lio_agora_rtc2_Constants_MediaSourceType_;
		}

		/// <summary>
		/// Resolves both reference arguments, options and sourceType, with DoNotTransfer. Either
		/// can come out null when Java passed null.
		/// </summary>
		static int n_SetVideoDenoiserOptions_ZLio_agora_rtc2_video_VideoDenoiserOptions_Lio_agora_rtc2_Constants_MediaSourceType_ (IntPtr jnienv, IntPtr native__this, bool enabled, IntPtr native_options, IntPtr native_sourceType)
		{
			var __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var options = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Video.VideoDenoiserOptions> (native_options, JniHandleOwnership.DoNotTransfer);
			var sourceType = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Constants.MediaSourceType> (native_sourceType, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.SetVideoDenoiserOptions (enabled, options, sourceType);
			return __ret;
		}
#pragma warning restore 0169

		/// <java-name>setVideoDenoiserOptions</java-name>
		[Register ("setVideoDenoiserOptions", "(ZLio/agora/rtc2/video/VideoDenoiserOptions;Lio/agora/rtc2/Constants$MediaSourceType;)I", "GetSetVideoDenoiserOptions_ZLio_agora_rtc2_video_VideoDenoiserOptions_Lio_agora_rtc2_Constants_MediaSourceType_Handler")]
		public override unsafe int SetVideoDenoiserOptions (bool enabled, global::JalraLia.Xamarin.Android.Video.VideoDenoiserOptions? options, global::JalraLia.Xamarin.Android.Constants.MediaSourceType? sourceType)
		{
			// The nested Java type Constants$MediaSourceType appears with a dollar sign in the
			// signature, while the managed side uses Constants.MediaSourceType.
			const string __id = "setVideoDenoiserOptions.(ZLio/agora/rtc2/video/VideoDenoiserOptions;Lio/agora/rtc2/Constants$MediaSourceType;)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (enabled);
				__args [1] = new JniArgumentValue (options == null ? IntPtr.Zero : ((global::Java.Lang.Object) options).Handle);
				// sourceType is a Java object rather than an int, so it is passed as a handle in
				// the same way as options.
				__args [2] = new JniArgumentValue (sourceType == null ? IntPtr.Zero : ((global::Java.Lang.Object) sourceType).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Both wrappers stay reachable until the call returns, as in the two-argument
				// overload.
				GC.KeepAlive (options);
				GC.KeepAlive (sourceType);
			}
		}

		/// <summary>
		/// Cache for the encoder configuration callback delegate, filled on the first request.
		/// </summary>
		static Delegate cb_setVideoEncoderConfiguration_Lio_agora_rtc2_video_VideoEncoderConfiguration_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for setVideoEncoderConfiguration. Its delegate type fits a single reference
		/// argument and an int result.
		/// </summary>
		static Delegate GetSetVideoEncoderConfiguration_Lio_agora_rtc2_video_VideoEncoderConfiguration_Handler ()
		{
			if (cb_setVideoEncoderConfiguration_Lio_agora_rtc2_video_VideoEncoderConfiguration_ == null)
				cb_setVideoEncoderConfiguration_Lio_agora_rtc2_video_VideoEncoderConfiguration_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_SetVideoEncoderConfiguration_Lio_agora_rtc2_video_VideoEncoderConfiguration_);
			return cb_setVideoEncoderConfiguration_Lio_agora_rtc2_video_VideoEncoderConfiguration_;
		}

		/// <summary>
		/// Forwards Java's call to SetVideoEncoderConfiguration with the config wrapper, which is
		/// null for a null Java argument.
		/// </summary>
		static int n_SetVideoEncoderConfiguration_Lio_agora_rtc2_video_VideoEncoderConfiguration_ (IntPtr jnienv, IntPtr native__this, IntPtr native_config)
		{
			var __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var config = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Video.VideoEncoderConfiguration> (native_config, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.SetVideoEncoderConfiguration (config);
			return __ret;
		}
#pragma warning restore 0169

		/// <java-name>setVideoEncoderConfiguration</java-name>
		[Register ("setVideoEncoderConfiguration", "(Lio/agora/rtc2/video/VideoEncoderConfiguration;)I", "GetSetVideoEncoderConfiguration_Lio_agora_rtc2_video_VideoEncoderConfiguration_Handler")]
		public override unsafe int SetVideoEncoderConfiguration (global::JalraLia.Xamarin.Android.Video.VideoEncoderConfiguration? config)
		{
			// The signature has one reference parameter, the encoder configuration, and an int
			// result.
			const string __id = "setVideoEncoderConfiguration.(Lio/agora/rtc2/video/VideoEncoderConfiguration;)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The only slot holds the config handle, which is zero when config is null.
				__args [0] = new JniArgumentValue (config == null ? IntPtr.Zero : ((global::Java.Lang.Object) config).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				GC.KeepAlive (config);
			}
		}

		/// <summary>
		/// Cache for the Ex variant, which adds a connection argument to the encoder configuration.
		/// </summary>
		static Delegate cb_setVideoEncoderConfigurationEx_Lio_agora_rtc2_video_VideoEncoderConfiguration_Lio_agora_rtc2_RtcConnection_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for setVideoEncoderConfigurationEx. It takes two reference parameters after
		/// the two leading pointers.
		/// </summary>
		static Delegate GetSetVideoEncoderConfigurationEx_Lio_agora_rtc2_video_VideoEncoderConfiguration_Lio_agora_rtc2_RtcConnection_Handler ()
		{
			if (cb_setVideoEncoderConfigurationEx_Lio_agora_rtc2_video_VideoEncoderConfiguration_Lio_agora_rtc2_RtcConnection_ == null)
				cb_setVideoEncoderConfigurationEx_Lio_agora_rtc2_video_VideoEncoderConfiguration_Lio_agora_rtc2_RtcConnection_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_I) n_SetVideoEncoderConfigurationEx_Lio_agora_rtc2_video_VideoEncoderConfiguration_Lio_agora_rtc2_RtcConnection_);
			return cb_setVideoEncoderConfigurationEx_Lio_agora_rtc2_video_VideoEncoderConfiguration_Lio_agora_rtc2_RtcConnection_;
		}

		/// <summary>
		/// Looks up the config and connection wrappers before forwarding. Each lookup is
		/// independent, so either can be null.
		/// </summary>
		static int n_SetVideoEncoderConfigurationEx_Lio_agora_rtc2_video_VideoEncoderConfiguration_Lio_agora_rtc2_RtcConnection_ (IntPtr jnienv, IntPtr native__this, IntPtr native_config, IntPtr native_connection)
		{
			var __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var config = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Video.VideoEncoderConfiguration> (native_config, JniHandleOwnership.DoNotTransfer);
			var connection = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.RtcConnection> (native_connection, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.SetVideoEncoderConfigurationEx (config, connection);
			return __ret;
		}
#pragma warning restore 0169

		/// <java-name>setVideoEncoderConfigurationEx</java-name>
		[Register ("setVideoEncoderConfigurationEx", "(Lio/agora/rtc2/video/VideoEncoderConfiguration;Lio/agora/rtc2/RtcConnection;)I", "GetSetVideoEncoderConfigurationEx_Lio_agora_rtc2_video_VideoEncoderConfiguration_Lio_agora_rtc2_RtcConnection_Handler")]
		public override unsafe int SetVideoEncoderConfigurationEx (global::JalraLia.Xamarin.Android.Video.VideoEncoderConfiguration? config, global::JalraLia.Xamarin.Android.RtcConnection? connection)
		{
			// config comes first and connection second, matching the order of the slots below.
			const string __id = "setVideoEncoderConfigurationEx.(Lio/agora/rtc2/video/VideoEncoderConfiguration;Lio/agora/rtc2/RtcConnection;)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (config == null ? IntPtr.Zero : ((global::Java.Lang.Object) config).Handle);
				__args [1] = new JniArgumentValue (connection == null ? IntPtr.Zero : ((global::Java.Lang.Object) connection).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Both arguments are kept alive because the Java call reads both handles.
				GC.KeepAlive (config);
				GC.KeepAlive (connection);
			}
		}

		/// <summary>
		/// Cache for setVideoProfile, whose parameters are only an int and a boolean.
		/// </summary>
		static Delegate cb_setVideoProfile_IZ;
#pragma warning disable 0169
		/// <summary>
		/// Connector for setVideoProfile. Its delegate type fits an int and a boolean after the two
		/// pointers.
		/// </summary>
		static Delegate GetSetVideoProfile_IZHandler ()
		{
			if (cb_setVideoProfile_IZ == null)
				cb_setVideoProfile_IZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIZ_I) n_SetVideoProfile_IZ);
			return cb_setVideoProfile_IZ;
		}

		/// <summary>
		/// Only the this handle needs a lookup, because profile and swapWidthAndHeight arrive as
		/// plain values.
		/// </summary>
		static int n_SetVideoProfile_IZ (IntPtr jnienv, IntPtr native__this, int profile, bool swapWidthAndHeight)
		{
			var __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			int __ret = __this.SetVideoProfile (profile, swapWidthAndHeight);
			return __ret;
		}
#pragma warning restore 0169

		/// <java-name>setVideoProfile</java-name>
		[Register ("setVideoProfile", "(IZ)I", "GetSetVideoProfile_IZHandler")]
		public override unsafe int SetVideoProfile (int profile, bool swapWidthAndHeight)
		{
			// "(IZ)I" means an int profile, a boolean swap flag and an int result.
			const string __id = "setVideoProfile.(IZ)I";
			// With only value arguments there is no try/finally, since nothing needs keeping alive
			// or releasing.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (profile);
			__args [1] = new JniArgumentValue (swapWidthAndHeight);
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		}

		/// <summary>
		/// Cache for setVideoQualityParameters, which takes a single boolean argument.
		/// </summary>
		static Delegate cb_setVideoQualityParameters_Z;
#pragma warning disable 0169
		static Delegate GetSetVideoQualityParameters_ZHandler ()
		{
			if (cb_setVideoQualityParameters_Z == null)
				cb_setVideoQualityParameters_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_I) n_SetVideoQualityParameters_Z);
			return cb_setVideoQualityParameters_Z;
		}

		/// <summary>
		/// Forwards the boolean straight to the managed method.
		/// </summary>
		static int n_SetVideoQualityParameters_Z (IntPtr jnienv, IntPtr native__this, bool preferFrameRateOverImageQuality)
		{
			var __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			int __ret = __this.SetVideoQualityParameters (preferFrameRateOverImageQuality);
			return __ret;
		}
#pragma warning restore 0169

		/// <java-name>setVideoQualityParameters</java-name>
		[Register ("setVideoQualityParameters", "(Z)I", "GetSetVideoQualityParameters_ZHandler")]
		public override unsafe int SetVideoQualityParameters (bool preferFrameRateOverImageQuality)
		{
			// "(Z)I" means one boolean and an int result.
			const string __id = "setVideoQualityParameters.(Z)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (preferFrameRateOverImageQuality);
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		}

		/// <summary>
		/// Cache for setVideoScenario. The scenario is a Java object, so the handler uses the
		/// single-reference delegate type.
		/// </summary>
		static Delegate cb_setVideoScenario_Lio_agora_rtc2_Constants_VideoScenario_;
#pragma warning disable 0169
		static Delegate GetSetVideoScenario_Lio_agora_rtc2_Constants_VideoScenario_Handler ()
		{
			if (cb_setVideoScenario_Lio_agora_rtc2_Constants_VideoScenario_ == null)
				cb_setVideoScenario_Lio_agora_rtc2_Constants_VideoScenario_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_SetVideoScenario_Lio_agora_rtc2_Constants_VideoScenario_);
			return cb_setVideoScenario_Lio_agora_rtc2_Constants_VideoScenario_;
		}

		/// <summary>
		/// Turns the scenario handle into its managed Constants.VideoScenario wrapper before
		/// forwarding.
		/// </summary>
		static int n_SetVideoScenario_Lio_agora_rtc2_Constants_VideoScenario_ (IntPtr jnienv, IntPtr native__this, IntPtr native_scenarioType)
		{
			var __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var scenarioType = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Constants.VideoScenario> (native_scenarioType, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.SetVideoScenario (scenarioType);
			return __ret;
		}
#pragma warning restore 0169

		/// <java-name>setVideoScenario</java-name>
		[Register ("setVideoScenario", "(Lio/agora/rtc2/Constants$VideoScenario;)I", "GetSetVideoScenario_Lio_agora_rtc2_Constants_VideoScenario_Handler")]
		public override unsafe int SetVideoScenario (global::JalraLia.Xamarin.Android.Constants.VideoScenario? scenarioType)
		{
			// The single argument is the nested Java type Constants$VideoScenario.
			const string __id = "setVideoScenario.(Lio/agora/rtc2/Constants$VideoScenario;)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null scenario is passed as a zero handle.
				__args [0] = new JniArgumentValue (scenarioType == null ? IntPtr.Zero : ((global::Java.Lang.Object) scenarioType).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Keeps the scenario wrapper reachable until the Java call has read its handle.
				GC.KeepAlive (scenarioType);
			}
		}

		/// <summary>
		/// Cache for setVoiceBeautifierParameters, which takes three ints.
		/// </summary>
		static Delegate cb_setVoiceBeautifierParameters_III;
#pragma warning disable 0169
		static Delegate GetSetVoiceBeautifierParameters_IIIHandler ()
		{
			if (cb_setVoiceBeautifierParameters_III == null)
				cb_setVoiceBeautifierParameters_III = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIII_I) n_SetVoiceBeautifierParameters_III);
			return cb_setVoiceBeautifierParameters_III;
		}

		/// <summary>
		/// All three ints are passed on unchanged, with no lookups besides the this handle.
		/// </summary>
		static int n_SetVoiceBeautifierParameters_III (IntPtr jnienv, IntPtr native__this, int preset, int param1, int param2)
		{
			var __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			int __ret = __this.SetVoiceBeautifierParameters (preset, param1, param2);
			return __ret;
		}
#pragma warning restore 0169

		/// <java-name>setVoiceBeautifierParameters</java-name>
		[Register ("setVoiceBeautifierParameters", "(III)I", "GetSetVoiceBeautifierParameters_IIIHandler")]
		public override unsafe int SetVoiceBeautifierParameters (int preset, int param1, int param2)
		{
			// "(III)I" means preset, param1 and param2, in that order. For example,
			// SetVoiceBeautifierParameters(1, 2, 3) fills slots 0, 1 and 2 with 1, 2 and 3.
			const string __id = "setVoiceBeautifierParameters.(III)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (preset);
			__args [1] = new JniArgumentValue (param1);
			__args [2] = new JniArgumentValue (param2);
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		}

		/// <summary>
		/// Cache for setVoiceBeautifierPreset, which takes a single int.
		/// </summary>
		static Delegate cb_setVoiceBeautifierPreset_I;
#pragma warning disable 0169
		static Delegate GetSetVoiceBeautifierPreset_IHandler ()
		{
			if (cb_setVoiceBeautifierPreset_I == null)
				cb_setVoiceBeautifierPreset_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_SetVoiceBeautifierPreset_I);
			return cb_setVoiceBeautifierPreset_I;
		}

		/// <summary>
		/// Forwards the preset int unchanged to the managed method.
		/// </summary>
		static int n_SetVoiceBeautifierPreset_I (IntPtr jnienv, IntPtr native__this, int preset)
		{
			var __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			int __ret = __this.SetVoiceBeautifierPreset (preset);
			return __ret;
		}
#pragma warning restore 0169

		/// <java-name>setVoiceBeautifierPreset</java-name>
		[Register ("setVoiceBeautifierPreset", "(I)I", "GetSetVoiceBeautifierPreset_IHandler")]
		public override unsafe int SetVoiceBeautifierPreset (int preset)
		{
			// "(I)I" means the preset is passed as a plain int.
			const string __id = "setVoiceBeautifierPreset.(I)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (preset);
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		}

		/// <summary>
		/// Cache for setVoiceConversionParameters. It has the same three-int shape as the
		/// beautifier parameters, so it uses the same delegate type with a different target.
		/// </summary>
		static Delegate cb_setVoiceConversionParameters_III;
#pragma warning disable 0169
		static Delegate GetSetVoiceConversionParameters_IIIHandler ()
		{
			if (cb_setVoiceConversionParameters_III == null)
				cb_setVoiceConversionParameters_III = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIII_I) n_SetVoiceConversionParameters_III);
			return cb_setVoiceConversionParameters_III;
		}

		static int n_SetVoiceConversionParameters_III (IntPtr jnienv, IntPtr native__this, int preset, int param1, int param2)
		{
			// Forwards preset, param1 and param2 in the order Java supplied them.
			var __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			int __ret = __this.SetVoiceConversionParameters (preset, param1, param2);
			return __ret;
		}
#pragma warning restore 0169

		/// <java-name>setVoiceConversionParameters</java-name>
		[Register ("setVoiceConversionParameters", "(III)I", "GetSetVoiceConversionParameters_IIIHandler")]
		public override unsafe int SetVoiceConversionParameters (int preset, int param1, int param2)
		{
			// Same argument layout as setVoiceBeautifierParameters; only the Java method name in
			// the id differs.
			const string __id = "setVoiceConversionParameters.(III)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (preset);
			__args [1] = new JniArgumentValue (param1);
			__args [2] = new JniArgumentValue (param2);
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		}

		/// <summary>
		/// Cache for setVoiceConversionPreset.
		/// </summary>
		static Delegate cb_setVoiceConversionPreset_I;
#pragma warning disable 0169
		static Delegate GetSetVoiceConversionPreset_IHandler ()
		{
			if (cb_setVoiceConversionPreset_I == null)
				cb_setVoiceConversionPreset_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_SetVoiceConversionPreset_I);
			return cb_setVoiceConversionPreset_I;
		}

		static int n_SetVoiceConversionPreset_I (IntPtr jnienv, IntPtr native__this, int preset)
		{
			var __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed override's int becomes the value Java's caller receives.
			int __ret = __this.SetVoiceConversionPreset (preset);
			return __ret;
		}
#pragma warning restore 0169

		/// <java-name>setVoiceConversionPreset</java-name>
		[Register ("setVoiceConversionPreset", "(I)I", "GetSetVoiceConversionPreset_IHandler")]
		public override unsafe int SetVoiceConversionPreset (int preset)
		{
			// Only the name distinguishes this id from the beautifier preset call; both use
			// "(I)I".
			const string __id = "setVoiceConversionPreset.(I)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (preset);
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		}

		/// <summary>
		/// Cache for setVolumeOfEffect. The D in its signature stands for a double in JNI.
		/// </summary>
		static Delegate cb_setVolumeOfEffect_ID;
#pragma warning disable 0169
		static Delegate GetSetVolumeOfEffect_IDHandler ()
		{
			if (cb_setVolumeOfEffect_ID == null)
				cb_setVolumeOfEffect_ID = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPID_I) n_SetVolumeOfEffect_ID);
			return cb_setVolumeOfEffect_ID;
		}

		/// <summary>
		/// soundId and volume arrive as int and double and are forwarded unchanged.
		/// </summary>
		static int n_SetVolumeOfEffect_ID (IntPtr jnienv, IntPtr native__this, int soundId, double volume)
		{
			var __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			int __ret = __this.SetVolumeOfEffect (soundId, volume);
			return __ret;
		}
#pragma warning restore 0169

		/// <java-name>setVolumeOfEffect</java-name>
		[Register ("setVolumeOfEffect", "(ID)I", "GetSetVolumeOfEffect_IDHandler")]
		public override unsafe int SetVolumeOfEffect (int soundId, double volume)
		{
			// "(ID)I" means an int soundId, a double volume and an int result. For example,
			// SetVolumeOfEffect(3, 50.0) puts 3 in slot 0 and 50.0 in slot 1.
			const string __id = "setVolumeOfEffect.(ID)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (soundId);
			__args [1] = new JniArgumentValue (volume);
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		}

		/// <summary>
		/// Cache for setupLocalVideo, which takes one canvas object.
		/// </summary>
		static Delegate cb_setupLocalVideo_Lio_agora_rtc2_video_VideoCanvas_;
#pragma warning disable 0169
		static Delegate GetSetupLocalVideo_Lio_agora_rtc2_video_VideoCanvas_Handler ()
		{
			if (cb_setupLocalVideo_Lio_agora_rtc2_video_VideoCanvas_ == null)
				cb_setupLocalVideo_Lio_agora_rtc2_video_VideoCanvas_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_SetupLocalVideo_Lio_agora_rtc2_video_VideoCanvas_);
			return cb_setupLocalVideo_Lio_agora_rtc2_video_VideoCanvas_;
		}

		/// <summary>
		/// Resolves the canvas handle to its managed VideoCanvas wrapper, or to null when Java
		/// passed null.
		/// </summary>
		static int n_SetupLocalVideo_Lio_agora_rtc2_video_VideoCanvas_ (IntPtr jnienv, IntPtr native__this, IntPtr native_local)
		{
			var __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var local = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Video.VideoCanvas> (native_local, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.SetupLocalVideo (local);
			return __ret;
		}
#pragma warning restore 0169

		/// <java-name>setupLocalVideo</java-name>
		[Register ("setupLocalVideo", "(Lio/agora/rtc2/video/VideoCanvas;)I", "GetSetupLocalVideo_Lio_agora_rtc2_video_VideoCanvas_Handler")]
		public override unsafe int SetupLocalVideo (global::JalraLia.Xamarin.Android.Video.VideoCanvas? local)
		{
			// One VideoCanvas reference parameter, with an int result.
			const string __id = "setupLocalVideo.(Lio/agora/rtc2/video/VideoCanvas;)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null canvas is passed as a zero handle.
				__args [0] = new JniArgumentValue (local == null ? IntPtr.Zero : ((global::Java.Lang.Object) local).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Keeps the local canvas wrapper reachable throughout the call.
				GC.KeepAlive (local);
			}
		}

		/// <summary>
		/// Cache for setupRemoteVideo, which has the same shape as setupLocalVideo.
		/// </summary>
		static Delegate cb_setupRemoteVideo_Lio_agora_rtc2_video_VideoCanvas_;
#pragma warning disable 0169
		static Delegate GetSetupRemoteVideo_Lio_agora_rtc2_video_VideoCanvas_Handler ()
		{
			if (cb_setupRemoteVideo_Lio_agora_rtc2_video_VideoCanvas_ == null)
				cb_setupRemoteVideo_Lio_agora_rtc2_video_VideoCanvas_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_SetupRemoteVideo_Lio_agora_rtc2_video_VideoCanvas_);
			return cb_setupRemoteVideo_Lio_agora_rtc2_video_VideoCanvas_;
		}

		/// <summary>
		/// Uses the same lookup as the local variant, but forwards to SetupRemoteVideo.
		/// </summary>
		static int n_SetupRemoteVideo_Lio_agora_rtc2_video_VideoCanvas_ (IntPtr jnienv, IntPtr native__this, IntPtr native_remote)
		{
			var __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var remote = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Video.VideoCanvas> (native_remote, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.SetupRemoteVideo (remote);
			return __ret;
		}
#pragma warning restore 0169

		/// <java-name>setupRemoteVideo</java-name>
		[Register ("setupRemoteVideo", "(Lio/agora/rtc2/video/VideoCanvas;)I", "GetSetupRemoteVideo_Lio_agora_rtc2_video_VideoCanvas_Handler")]
		public override unsafe int SetupRemoteVideo (global::JalraLia.Xamarin.Android.Video.VideoCanvas? remote)
		{
			// The signature matches setupLocalVideo's; only the Java method name differs.
			const string __id = "setupRemoteVideo.(Lio/agora/rtc2/video/VideoCanvas;)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (remote == null ? IntPtr.Zero : ((global::Java.Lang.Object) remote).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Keeps the remote canvas wrapper reachable until the Java call returns.
				GC.KeepAlive (remote);
			}
		}

		/// <summary>
		/// Cache for setupRemoteVideoEx, which takes a canvas and a connection.
		/// </summary>
		static Delegate cb_setupRemoteVideoEx_Lio_agora_rtc2_video_VideoCanvas_Lio_agora_rtc2_RtcConnection_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for setupRemoteVideoEx. Its delegate type fits two reference arguments after
		/// the environment and this pointers.
		/// </summary>
		static Delegate GetSetupRemoteVideoEx_Lio_agora_rtc2_video_VideoCanvas_Lio_agora_rtc2_RtcConnection_Handler ()
		{
			if (cb_setupRemoteVideoEx_Lio_agora_rtc2_video_VideoCanvas_Lio_agora_rtc2_RtcConnection_ == null)
				cb_setupRemoteVideoEx_Lio_agora_rtc2_video_VideoCanvas_Lio_agora_rtc2_RtcConnection_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_I) n_SetupRemoteVideoEx_Lio_agora_rtc2_video_VideoCanvas_Lio_agora_rtc2_RtcConnection_);
			return cb_setupRemoteVideoEx_Lio_agora_rtc2_video_VideoCanvas_Lio_agora_rtc2_RtcConnection_;
		}
#pragma warning restore 0169
	}
}
