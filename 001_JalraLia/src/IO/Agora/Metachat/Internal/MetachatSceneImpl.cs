/*
 * Wraps a Java object of class io/agora/metachat/internal/MetachatSceneImpl so managed code can
 * drive it, and lets Java call back into managed overrides. Each public member resolves its Java
 * method through the shared static _members table by a "name.signature" key and invokes it
 * virtually on this instance, passing the Java int result back unchanged. Strings and byte arrays
 * become JNI local references that the finally blocks release, and object arguments go across as
 * raw handles that GC.KeepAlive protects until the call returns. In the other direction, each
 * Register attribute names a static getter that lazily builds and caches a delegate over an n_
 * method; that method maps the incoming handles to managed objects and calls the public member.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Agora.Metachat.Internal {
	[global::Android.Runtime.Register ("io/agora/metachat/internal/MetachatSceneImpl", DoNotGenerateAcw=true)]
	public class MetachatSceneImpl : global::IO.Agora.Metachat.IMetachatScene {
		/// <summary>
		/// Gives the JNI class handle held by _members, the same handle ThresholdClass reports, for
		/// code in the assembly that needs the class reference directly.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Hands the static _members to the base class, so the lookups it does for this
			// instance use the method IDs cached for this Java class.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Reports the Java class handle of this peer type; ThresholdType below gives the
			// matching managed type, and the base class reads both as this type's declared class.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// The managed type registered with _members, which is MetachatSceneImpl through the
			// typeof passed to its constructor.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference rather than creating a Java object; transfer tells the
		/// base constructor how to treat ownership of javaReference, for instance whether a local
		/// reference is taken over and released.
		/// </summary>
		protected MetachatSceneImpl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Caches the delegate over n_GetLocalUserAvatar; it stays null until the getter named in
		/// the Register attribute first asks for it.
		/// </summary>
		static Delegate? cb_getLocalUserAvatar;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate on first request and returns the cached one afterwards; the check
		/// and assignment take no lock.
		/// </summary>
		static Delegate GetGetLocalUserAvatarHandler ()
		{
			if (cb_getLocalUserAvatar == null)
				cb_getLocalUserAvatar = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLocalUserAvatar);
			return cb_getLocalUserAvatar;
		}

		/// <summary>
		/// Entry point for Java calls to getLocalUserAvatar. DoNotTransfer leaves the caller's
		/// reference to native__this untouched, and the property's result is turned into a local
		/// JNI handle, because a handle is what Java receives as the return value.
		/// </summary>
		static IntPtr n_GetLocalUserAvatar (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Agora.Metachat.Internal.MetachatSceneImpl __this = global::Java.Lang.Object.GetObject<global::IO.Agora.Metachat.Internal.MetachatSceneImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.LocalUserAvatar);
		}
#pragma warning restore 0169

		public override unsafe global::IO.Agora.Metachat.ILocalUserAvatar? LocalUserAvatar {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.metachat.internal']/class[@name='MetachatSceneImpl']/method[@name='getLocalUserAvatar' and count(parameter)=0]"
			[Register ("getLocalUserAvatar", "()Lio/agora/metachat/ILocalUserAvatar;", "GetGetLocalUserAvatarHandler")]
			get {
				// The key joins the Java method name with its JNI signature, here no parameters
				// and an ILocalUserAvatar result, so _members can find and cache the matching
				// method ID.
				const string __id = "getLocalUserAvatar.()Lio/agora/metachat/ILocalUserAvatar;";
		
				// Passing null for the arguments matches the empty parameter list in the
				// signature.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef hands the returned local reference to the wrapper, which then
				// owns and frees it; the nullable return type allows for a Java null result.
				return global::Java.Lang.Object.GetObject<global::IO.Agora.Metachat.ILocalUserAvatar> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for the addEventHandler callback, filled on first request in the same way
		/// as the avatar getter.
		/// </summary>
		static Delegate? cb_addEventHandler_Lio_agora_metachat_IMetachatSceneEventHandler_;
#pragma warning disable 0169
		static Delegate GetAddEventHandler_Lio_agora_metachat_IMetachatSceneEventHandler_Handler ()
		{
			if (cb_addEventHandler_Lio_agora_metachat_IMetachatSceneEventHandler_ == null)
				cb_addEventHandler_Lio_agora_metachat_IMetachatSceneEventHandler_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_AddEventHandler_Lio_agora_metachat_IMetachatSceneEventHandler_);
			return cb_addEventHandler_Lio_agora_metachat_IMetachatSceneEventHandler_;
		}

		/// <summary>
		/// Maps both handles to managed objects without taking over the references; a Java null
		/// handler arrives as a null eventHandler before the call is forwarded.
		/// </summary>
		static int n_AddEventHandler_Lio_agora_metachat_IMetachatSceneEventHandler_ (IntPtr jnienv, IntPtr native__this, IntPtr native_eventHandler)
		{
			global::IO.Agora.Metachat.Internal.MetachatSceneImpl __this = global::Java.Lang.Object.GetObject<global::IO.Agora.Metachat.Internal.MetachatSceneImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::IO.Agora.Metachat.IMetachatSceneEventHandler? eventHandler = global::Java.Lang.Object.GetObject<global::IO.Agora.Metachat.IMetachatSceneEventHandler> (native_eventHandler, JniHandleOwnership.DoNotTransfer);
			return __this.AddEventHandler (eventHandler);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.metachat.internal']/class[@name='MetachatSceneImpl']/method[@name='addEventHandler' and count(parameter)=1 and parameter[1][@type='io.agora.metachat.IMetachatSceneEventHandler']]"
		[Register ("addEventHandler", "(Lio/agora/metachat/IMetachatSceneEventHandler;)I", "GetAddEventHandler_Lio_agora_metachat_IMetachatSceneEventHandler_Handler")]
		public override unsafe int AddEventHandler (global::IO.Agora.Metachat.IMetachatSceneEventHandler? eventHandler)
		{
			// The try exists only so the finally block can keep eventHandler reachable while Java
			// runs.
			try {
				var __args = stackalloc JniArgumentValue [1];
				// A null handler becomes IntPtr.Zero, which Java sees as null; otherwise the cast
				// to Java.Lang.Object reads its handle, so an implementation that does not derive
				// from Java.Lang.Object throws InvalidCastException here.
				__args [0] = new JniArgumentValue ((eventHandler == null) ? IntPtr.Zero : ((global::Java.Lang.Object) eventHandler).Handle);
				const string __id = "addEventHandler.(Lio/agora/metachat/IMetachatSceneEventHandler;)I";
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// __args holds only the raw handle, so without this the managed wrapper could be
				// collected and its reference released before the Java call returns.
				GC.KeepAlive (eventHandler);
			}
		}

		static Delegate? cb_enableUserPositionNotification_Z;
#pragma warning disable 0169
		static Delegate GetEnableUserPositionNotification_ZHandler ()
		{
			if (cb_enableUserPositionNotification_Z == null)
				cb_enableUserPositionNotification_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_I) n_EnableUserPositionNotification_Z);
			return cb_enableUserPositionNotification_Z;
		}

		/// <summary>
		/// The jboolean reaches this method as a bool and needs no conversion before the override
		/// is called.
		/// </summary>
		static int n_EnableUserPositionNotification_Z (IntPtr jnienv, IntPtr native__this, bool enable)
		{
			global::IO.Agora.Metachat.Internal.MetachatSceneImpl __this = global::Java.Lang.Object.GetObject<global::IO.Agora.Metachat.Internal.MetachatSceneImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.EnableUserPositionNotification (enable);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.metachat.internal']/class[@name='MetachatSceneImpl']/method[@name='enableUserPositionNotification' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("enableUserPositionNotification", "(Z)I", "GetEnableUserPositionNotification_ZHandler")]
		public override unsafe int EnableUserPositionNotification (bool enable)
		{
			// A one-slot argument buffer on the stack; its length has to match the one parameter
			// in the "(Z)I" signature.
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (enable);
			const string __id = "enableUserPositionNotification.(Z)I";
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		}

		/// <summary>
		/// Delegate cache for the enableVideoDisplay callback, which takes a string and a boolean.
		/// </summary>
		static Delegate? cb_enableVideoDisplay_Ljava_lang_String_Z;
#pragma warning disable 0169
		static Delegate GetEnableVideoDisplay_Ljava_lang_String_ZHandler ()
		{
			if (cb_enableVideoDisplay_Ljava_lang_String_Z == null)
				cb_enableVideoDisplay_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_I) n_EnableVideoDisplay_Ljava_lang_String_Z);
			return cb_enableVideoDisplay_Ljava_lang_String_Z;
		}

		static int n_EnableVideoDisplay_Ljava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_displayId, bool enable)
		{
			global::IO.Agora.Metachat.Internal.MetachatSceneImpl __this = global::Java.Lang.Object.GetObject<global::IO.Agora.Metachat.Internal.MetachatSceneImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// GetString copies the Java string into a managed string, leaving the caller's
			// reference to native_displayId in place.
			string? displayId = JNIEnv.GetString (native_displayId, JniHandleOwnership.DoNotTransfer)!;
			return __this.EnableVideoDisplay (displayId, enable);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.metachat.internal']/class[@name='MetachatSceneImpl']/method[@name='enableVideoDisplay' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='boolean']]"
		[Register ("enableVideoDisplay", "(Ljava/lang/String;Z)I", "GetEnableVideoDisplay_Ljava_lang_String_ZHandler")]
		public override unsafe int EnableVideoDisplay (string? displayId, bool enable)
		{
			// Creates a Java string holding a copy of displayId as a local reference, which the
			// finally block below deletes.
			IntPtr native_displayId = JNIEnv.NewString (displayId);
			try {
				// Two slots, ordered as in "(Ljava/lang/String;Z)I": the string first, then the
				// flag.
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_displayId);
				__args [1] = new JniArgumentValue (enable);
				const string __id = "enableVideoDisplay.(Ljava/lang/String;Z)I";
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Runs whether or not the call throws; local references are limited per JNI frame,
				// so each one made per call is released here.
				JNIEnv.DeleteLocalRef (native_displayId);
			}
		}

		static Delegate? cb_enterScene_Lio_agora_metachat_EnterSceneConfig_;
#pragma warning disable 0169
		static Delegate GetEnterScene_Lio_agora_metachat_EnterSceneConfig_Handler ()
		{
			if (cb_enterScene_Lio_agora_metachat_EnterSceneConfig_ == null)
				cb_enterScene_Lio_agora_metachat_EnterSceneConfig_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_EnterScene_Lio_agora_metachat_EnterSceneConfig_);
			return cb_enterScene_Lio_agora_metachat_EnterSceneConfig_;
		}

		/// <summary>
		/// Resolves the scene and the config wrapper from their handles; a Java null config reaches
		/// EnterScene as null.
		/// </summary>
		static int n_EnterScene_Lio_agora_metachat_EnterSceneConfig_ (IntPtr jnienv, IntPtr native__this, IntPtr native_config)
		{
			global::IO.Agora.Metachat.Internal.MetachatSceneImpl __this = global::Java.Lang.Object.GetObject<global::IO.Agora.Metachat.Internal.MetachatSceneImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::IO.Agora.Metachat.EnterSceneConfig? config = global::Java.Lang.Object.GetObject<global::IO.Agora.Metachat.EnterSceneConfig> (native_config, JniHandleOwnership.DoNotTransfer);
			return __this.EnterScene (config);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.metachat.internal']/class[@name='MetachatSceneImpl']/method[@name='enterScene' and count(parameter)=1 and parameter[1][@type='io.agora.metachat.EnterSceneConfig']]"
		[Register ("enterScene", "(Lio/agora/metachat/EnterSceneConfig;)I", "GetEnterScene_Lio_agora_metachat_EnterSceneConfig_Handler")]
		public override unsafe int EnterScene (global::IO.Agora.Metachat.EnterSceneConfig? config)
		{
			try {
				var __args = stackalloc JniArgumentValue [1];
				// As in AddEventHandler, null maps to a Java null, and the config's own handle is
				// passed without being copied.
				__args [0] = new JniArgumentValue ((config == null) ? IntPtr.Zero : ((global::Java.Lang.Object) config).Handle);
				const string __id = "enterScene.(Lio/agora/metachat/EnterSceneConfig;)I";
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Keeps the config wrapper reachable until Java has finished with its handle.
				GC.KeepAlive (config);
			}
		}

		static Delegate? cb_enumerateVideoDisplays;
#pragma warning disable 0169
		static Delegate GetEnumerateVideoDisplaysHandler ()
		{
			if (cb_enumerateVideoDisplays == null)
				cb_enumerateVideoDisplays = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_EnumerateVideoDisplays);
			return cb_enumerateVideoDisplays;
		}

		/// <summary>
		/// A callback with no arguments, so only the instance needs resolving before
		/// EnumerateVideoDisplays runs.
		/// </summary>
		static int n_EnumerateVideoDisplays (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Agora.Metachat.Internal.MetachatSceneImpl __this = global::Java.Lang.Object.GetObject<global::IO.Agora.Metachat.Internal.MetachatSceneImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.EnumerateVideoDisplays ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.metachat.internal']/class[@name='MetachatSceneImpl']/method[@name='enumerateVideoDisplays' and count(parameter)=0]"
		[Register ("enumerateVideoDisplays", "()I", "GetEnumerateVideoDisplaysHandler")]
		public override unsafe int EnumerateVideoDisplays ()
		{
			// With no parameters there is no buffer, and null is passed as the argument pointer.
			const string __id = "enumerateVideoDisplays.()I";
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			return __rm;
		}

		static Delegate? cb_leaveScene;
#pragma warning disable 0169
		static Delegate GetLeaveSceneHandler ()
		{
			if (cb_leaveScene == null)
				cb_leaveScene = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_LeaveScene);
			return cb_leaveScene;
		}

		/// <summary>
		/// Forwards Java's call on leaveScene to the managed LeaveScene on the resolved instance.
		/// </summary>
		static int n_LeaveScene (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Agora.Metachat.Internal.MetachatSceneImpl __this = global::Java.Lang.Object.GetObject<global::IO.Agora.Metachat.Internal.MetachatSceneImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.LeaveScene ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.metachat.internal']/class[@name='MetachatSceneImpl']/method[@name='leaveScene' and count(parameter)=0]"
		[Register ("leaveScene", "()I", "GetLeaveSceneHandler")]
		public override unsafe int LeaveScene ()
		{
			// The key's "()I" part says no arguments and an int result, which is returned as Java
			// gave it.
			const string __id = "leaveScene.()I";
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			return __rm;
		}

		/// <summary>
		/// Delegate cache for the pushVideoFrameToDisplay overload that takes an
		/// io/agora/base/VideoFrame.
		/// </summary>
		static Delegate? cb_pushVideoFrameToDisplay_Ljava_lang_String_Lio_agora_base_VideoFrame_;
#pragma warning disable 0169
		static Delegate GetPushVideoFrameToDisplay_Ljava_lang_String_Lio_agora_base_VideoFrame_Handler ()
		{
			if (cb_pushVideoFrameToDisplay_Ljava_lang_String_Lio_agora_base_VideoFrame_ == null)
				cb_pushVideoFrameToDisplay_Ljava_lang_String_Lio_agora_base_VideoFrame_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_I) n_PushVideoFrameToDisplay_Ljava_lang_String_Lio_agora_base_VideoFrame_);
			return cb_pushVideoFrameToDisplay_Ljava_lang_String_Lio_agora_base_VideoFrame_;
		}

		/// <summary>
		/// Two methods share the Java name pushVideoFrameToDisplay, so each callback and cache
		/// field carries the parameter types in its name to keep the overloads apart.
		/// </summary>
		static int n_PushVideoFrameToDisplay_Ljava_lang_String_Lio_agora_base_VideoFrame_ (IntPtr jnienv, IntPtr native__this, IntPtr native_displayId, IntPtr native_frame)
		{
			global::IO.Agora.Metachat.Internal.MetachatSceneImpl __this = global::Java.Lang.Object.GetObject<global::IO.Agora.Metachat.Internal.MetachatSceneImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? displayId = JNIEnv.GetString (native_displayId, JniHandleOwnership.DoNotTransfer)!;
			// The frame handle is wrapped as the base VideoFrame type, which picks the matching
			// managed overload on the next line.
			global::JalraLia.Xamarin.Android.Base.VideoFrame? frame = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Base.VideoFrame> (native_frame, JniHandleOwnership.DoNotTransfer);
			return __this.PushVideoFrameToDisplay (displayId, frame);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.metachat.internal']/class[@name='MetachatSceneImpl']/method[@name='pushVideoFrameToDisplay' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='io.agora.base.VideoFrame']]"
		[Register ("pushVideoFrameToDisplay", "(Ljava/lang/String;Lio/agora/base/VideoFrame;)I", "GetPushVideoFrameToDisplay_Ljava_lang_String_Lio_agora_base_VideoFrame_Handler")]
		public override unsafe int PushVideoFrameToDisplay (string? displayId, global::JalraLia.Xamarin.Android.Base.VideoFrame? frame)
		{
			// A call passing a literal null frame does not compile, since it matches both C#
			// overloads; a typed null variable picks one.
			IntPtr native_displayId = JNIEnv.NewString (displayId);
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_displayId);
				// The frame goes across as its existing handle, or IntPtr.Zero when null, with no
				// copy made.
				__args [1] = new JniArgumentValue ((frame == null) ? IntPtr.Zero : ((global::Java.Lang.Object) frame).Handle);
				// The signature in this key, and not the C# overload, decides which Java method
				// runs; this one names io/agora/base/VideoFrame.
				const string __id = "pushVideoFrameToDisplay.(Ljava/lang/String;Lio/agora/base/VideoFrame;)I";
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// The string was created here and so is deleted here; the frame belongs to the
				// caller and is only kept alive.
				JNIEnv.DeleteLocalRef (native_displayId);
				GC.KeepAlive (frame);
			}
		}

		/// <summary>
		/// Delegate cache for the overload taking io/agora/rtc2/video/AgoraVideoFrame.
		/// </summary>
		static Delegate? cb_pushVideoFrameToDisplay_Ljava_lang_String_Lio_agora_rtc2_video_AgoraVideoFrame_;
#pragma warning disable 0169
		static Delegate GetPushVideoFrameToDisplay_Ljava_lang_String_Lio_agora_rtc2_video_AgoraVideoFrame_Handler ()
		{
			if (cb_pushVideoFrameToDisplay_Ljava_lang_String_Lio_agora_rtc2_video_AgoraVideoFrame_ == null)
				cb_pushVideoFrameToDisplay_Ljava_lang_String_Lio_agora_rtc2_video_AgoraVideoFrame_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_I) n_PushVideoFrameToDisplay_Ljava_lang_String_Lio_agora_rtc2_video_AgoraVideoFrame_);
			return cb_pushVideoFrameToDisplay_Ljava_lang_String_Lio_agora_rtc2_video_AgoraVideoFrame_;
		}

		static int n_PushVideoFrameToDisplay_Ljava_lang_String_Lio_agora_rtc2_video_AgoraVideoFrame_ (IntPtr jnienv, IntPtr native__this, IntPtr native_displayId, IntPtr native_frame)
		{
			global::IO.Agora.Metachat.Internal.MetachatSceneImpl __this = global::Java.Lang.Object.GetObject<global::IO.Agora.Metachat.Internal.MetachatSceneImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? displayId = JNIEnv.GetString (native_displayId, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the frame as AgoraVideoFrame, which routes the call to the second
			// PushVideoFrameToDisplay overload.
			global::JalraLia.Xamarin.Android.Video.AgoraVideoFrame? frame = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Video.AgoraVideoFrame> (native_frame, JniHandleOwnership.DoNotTransfer);
			return __this.PushVideoFrameToDisplay (displayId, frame);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.metachat.internal']/class[@name='MetachatSceneImpl']/method[@name='pushVideoFrameToDisplay' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='io.agora.rtc2.video.AgoraVideoFrame']]"
		[Register ("pushVideoFrameToDisplay", "(Ljava/lang/String;Lio/agora/rtc2/video/AgoraVideoFrame;)I", "GetPushVideoFrameToDisplay_Ljava_lang_String_Lio_agora_rtc2_video_AgoraVideoFrame_Handler")]
		public override unsafe int PushVideoFrameToDisplay (string? displayId, global::JalraLia.Xamarin.Android.Video.AgoraVideoFrame? frame)
		{
			IntPtr native_displayId = JNIEnv.NewString (displayId);
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_displayId);
				__args [1] = new JniArgumentValue ((frame == null) ? IntPtr.Zero : ((global::Java.Lang.Object) frame).Handle);
				// Naming AgoraVideoFrame in the signature selects the second Java overload, even
				// though the method name is the same.
				const string __id = "pushVideoFrameToDisplay.(Ljava/lang/String;Lio/agora/rtc2/video/AgoraVideoFrame;)I";
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_displayId);
				// Keeps the frame wrapper reachable until the Java call has used its handle, as in
				// the other overload.
				GC.KeepAlive (frame);
			}
		}

		/// <summary>
		/// Delegate cache for the release callback, which takes no arguments.
		/// </summary>
		static Delegate? cb_release;
#pragma warning disable 0169
		static Delegate GetReleaseHandler ()
		{
			if (cb_release == null)
				cb_release = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_Release);
			return cb_release;
		}

		/// <summary>
		/// Forwards Java's call to the managed Release on the resolved instance and returns its int
		/// unchanged.
		/// </summary>
		static int n_Release (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Agora.Metachat.Internal.MetachatSceneImpl __this = global::Java.Lang.Object.GetObject<global::IO.Agora.Metachat.Internal.MetachatSceneImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Release ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.metachat.internal']/class[@name='MetachatSceneImpl']/method[@name='release' and count(parameter)=0]"
		[Register ("release", "()I", "GetReleaseHandler")]
		public override unsafe int Release ()
		{
			// The managed wrapper is not disposed by this call; only the Java method runs.
			const string __id = "release.()I";
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			return __rm;
		}

		/// <summary>
		/// Delegate cache for the removeEventHandler callback, which takes a handler like
		/// addEventHandler.
		/// </summary>
		static Delegate? cb_removeEventHandler_Lio_agora_metachat_IMetachatSceneEventHandler_;
#pragma warning disable 0169
		static Delegate GetRemoveEventHandler_Lio_agora_metachat_IMetachatSceneEventHandler_Handler ()
		{
			if (cb_removeEventHandler_Lio_agora_metachat_IMetachatSceneEventHandler_ == null)
				cb_removeEventHandler_Lio_agora_metachat_IMetachatSceneEventHandler_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_RemoveEventHandler_Lio_agora_metachat_IMetachatSceneEventHandler_);
			return cb_removeEventHandler_Lio_agora_metachat_IMetachatSceneEventHandler_;
		}

		static int n_RemoveEventHandler_Lio_agora_metachat_IMetachatSceneEventHandler_ (IntPtr jnienv, IntPtr native__this, IntPtr native_eventHandler)
		{
			global::IO.Agora.Metachat.Internal.MetachatSceneImpl __this = global::Java.Lang.Object.GetObject<global::IO.Agora.Metachat.Internal.MetachatSceneImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A Java null handler arrives here as null, the same as in the add path.
			global::IO.Agora.Metachat.IMetachatSceneEventHandler? eventHandler = global::Java.Lang.Object.GetObject<global::IO.Agora.Metachat.IMetachatSceneEventHandler> (native_eventHandler, JniHandleOwnership.DoNotTransfer);
			return __this.RemoveEventHandler (eventHandler);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.metachat.internal']/class[@name='MetachatSceneImpl']/method[@name='removeEventHandler' and count(parameter)=1 and parameter[1][@type='io.agora.metachat.IMetachatSceneEventHandler']]"
		[Register ("removeEventHandler", "(Lio/agora/metachat/IMetachatSceneEventHandler;)I", "GetRemoveEventHandler_Lio_agora_metachat_IMetachatSceneEventHandler_Handler")]
		public override unsafe int RemoveEventHandler (global::IO.Agora.Metachat.IMetachatSceneEventHandler? eventHandler)
		{
			try {
				var __args = stackalloc JniArgumentValue [1];
				// The handler's existing handle goes across unchanged and is not copied.
				__args [0] = new JniArgumentValue ((eventHandler == null) ? IntPtr.Zero : ((global::Java.Lang.Object) eventHandler).Handle);
				const string __id = "removeEventHandler.(Lio/agora/metachat/IMetachatSceneEventHandler;)I";
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Keeps the handler wrapper reachable until Java has finished with its handle.
				GC.KeepAlive (eventHandler);
			}
		}

		/// <summary>
		/// Delegate cache for the sendMessageToScene callback, whose only parameter is a byte
		/// array.
		/// </summary>
		static Delegate? cb_sendMessageToScene_arrayB;
#pragma warning disable 0169
		static Delegate GetSendMessageToScene_arrayBHandler ()
		{
			if (cb_sendMessageToScene_arrayB == null)
				cb_sendMessageToScene_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_SendMessageToScene_arrayB);
			return cb_sendMessageToScene_arrayB;
		}

		static int n_SendMessageToScene_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_message)
		{
			global::IO.Agora.Metachat.Internal.MetachatSceneImpl __this = global::Java.Lang.Object.GetObject<global::IO.Agora.Metachat.Internal.MetachatSceneImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// GetArray copies the Java array into a new managed array, so the managed method works
			// on a copy and not on the Java memory.
			byte[]? message = (byte[]?) JNIEnv.GetArray (native_message, JniHandleOwnership.DoNotTransfer, typeof (byte));
			int __ret = __this.SendMessageToScene (message);
			// Copies the managed array back into the Java array, so changes the managed method
			// makes are visible to the Java caller; it is skipped when Java passed null.
			if (message != null)
				JNIEnv.CopyArray (message, native_message);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.metachat.internal']/class[@name='MetachatSceneImpl']/method[@name='sendMessageToScene' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("sendMessageToScene", "([B)I", "GetSendMessageToScene_arrayBHandler")]
		public override unsafe int SendMessageToScene (byte[]? message)
		{
			// NewArray copies message into a new Java byte array; a 4-byte message gives a
			// 4-element Java array holding the same values.
			IntPtr native_message = JNIEnv.NewArray (message);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_message);
				const string __id = "sendMessageToScene.([B)I";
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				if (message != null) {
					// Copies the Java array back into message after the call, so changes Java made
					// show up in the caller's array; for the 4-byte example all 4 bytes are
					// written back.
					JNIEnv.CopyArray (native_message, message);
					// The local reference is deleted only inside the null check, after the
					// copy-back, and neither step runs for a null message.
					JNIEnv.DeleteLocalRef (native_message);
				}
				// Keeps the managed array reachable until both copies are done.
				GC.KeepAlive (message);
			}
		}

		/// <summary>
		/// Delegate cache for the setSceneParameters callback, which takes a single string.
		/// </summary>
		static Delegate? cb_setSceneParameters_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetSceneParameters_Ljava_lang_String_Handler ()
		{
			if (cb_setSceneParameters_Ljava_lang_String_ == null)
				cb_setSceneParameters_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_SetSceneParameters_Ljava_lang_String_);
			return cb_setSceneParameters_Ljava_lang_String_;
		}

		static int n_SetSceneParameters_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_jsonParam)
		{
			global::IO.Agora.Metachat.Internal.MetachatSceneImpl __this = global::Java.Lang.Object.GetObject<global::IO.Agora.Metachat.Internal.MetachatSceneImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the Java string into a managed one before SetSceneParameters runs; the caller
			// keeps its reference.
			string? jsonParam = JNIEnv.GetString (native_jsonParam, JniHandleOwnership.DoNotTransfer)!;
			return __this.SetSceneParameters (jsonParam);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.metachat.internal']/class[@name='MetachatSceneImpl']/method[@name='setSceneParameters' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setSceneParameters", "(Ljava/lang/String;)I", "GetSetSceneParameters_Ljava_lang_String_Handler")]
		public override unsafe int SetSceneParameters (string? jsonParam)
		{
			// The text goes to Java as written; no parsing or checking of jsonParam happens on the
			// managed side.
			IntPtr native_jsonParam = JNIEnv.NewString (jsonParam);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_jsonParam);
				const string __id = "setSceneParameters.(Ljava/lang/String;)I";
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Frees the local string reference even if the Java call throws.
				JNIEnv.DeleteLocalRef (native_jsonParam);
			}
		}

		/// <summary>
		/// The single member table shared by every member above. It is built from the Java class
		/// path and the managed type, and caches the class reference and the method IDs looked up
		/// by each "name.signature" key; static initialization fills it before any member can use
		/// it.
		/// </summary>
		private static readonly JniPeerMembers _members = new XAPeerMembers ("io/agora/metachat/internal/MetachatSceneImpl", typeof (MetachatSceneImpl));
	}
}
