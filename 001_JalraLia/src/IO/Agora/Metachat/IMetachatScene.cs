/*
 * Binds a Java class with members such as enterScene, leaveScene and pushVideoFrameToDisplay to
 * .NET, so that managed code can call it and can also stand in for it. Each abstract member
 * carries a Register attribute that maps it to a Java method name, a JNI signature and a connector
 * method. Each connector lazily creates and caches a static delegate to an n_ callback. When Java
 * calls a managed subclass, that callback turns the JNI handles back into managed values and calls
 * the override. IMetachatSceneInvoker does the reverse: it wraps an existing Java object and
 * forwards every override to Java through the shared peer-member table.
 */
using Android.Runtime;
using IO.Agora.Metachat;
using Java.Interop;
using System;
using System.ComponentModel;
using System.Diagnostics;


namespace IO.Agora.Metachat
{
	/// <summary>
	/// Maps this type to the Java class io/agora/metachat/IMetachatScene. DoNotGenerateAcw tells
	/// the Android build to produce no Java callable wrapper for this binding type itself.
	/// </summary>
	[Register("io/agora/metachat/IMetachatScene", DoNotGenerateAcw = true)]
	public abstract class IMetachatScene : Java.Lang.Object
	{
		#region Methods

		/// <summary>
		/// The getter's Register attribute ties it to the Java getLocalUserAvatar method, whose
		/// signature takes no arguments and returns an ILocalUserAvatar object.
		/// </summary>
		public abstract ILocalUserAvatar LocalUserAvatar
		{
			[Register("getLocalUserAvatar", "()Lio/agora/metachat/ILocalUserAvatar;", "GetGetLocalUserAvatarHandler")]
			get;
		}

		/// <summary>
		/// Each Register attribute holds three strings: the Java method name, its JNI signature,
		/// and the name of the static connector below that supplies the native callback delegate.
		/// The connector name must match a method in this class exactly, or Java cannot reach a
		/// managed override of this member.
		/// </summary>
		[Register("addEventHandler", "(Lio/agora/metachat/IMetachatSceneEventHandler;)I", "GetAddEventHandler_Lio_agora_metachat_IMetachatSceneEventHandler_Handler")]
		public abstract int AddEventHandler(IMetachatSceneEventHandler eventHandler);

		/// <summary>
		/// In the JNI signature (Ljava/lang/String;Z)I, the method takes a String and a boolean (Z)
		/// and returns an int (I). Every scene operation here reports its outcome as that int.
		/// </summary>
		[Register("enableVideoDisplay", "(Ljava/lang/String;Z)I", "GetEnableVideoDisplay_Ljava_lang_String_ZHandler")]
		public abstract int EnableVideoDisplay(string displayId, bool enable);

		[Register("enableUserPositionNotification", "(Z)I", "GetEnableUserPositionNotification_ZHandler")]
		public abstract int EnableUserPositionNotification(bool enable);

		[Register("enterScene", "(Lio/agora/metachat/EnterSceneConfig;)I", "GetEnterScene_Lio_agora_metachat_EnterSceneConfig_Handler")]
		public abstract int EnterScene(EnterSceneConfig config);

		[Register("enumerateVideoDisplays", "()I", "GetEnumerateVideoDisplaysHandler")]
		public abstract int EnumerateVideoDisplays();

		[Register("leaveScene", "()I", "GetLeaveSceneHandler")]
		public abstract int LeaveScene();

		/// <summary>
		/// The two PushVideoFrameToDisplay overloads share one Java name. Only the second parameter
		/// in their JNI signatures tells them apart, so each needs its own connector and its own
		/// callback.
		/// </summary>
		[Register("pushVideoFrameToDisplay", "(Ljava/lang/String;Lio/agora/base/VideoFrame;)I", "GetPushVideoFrameToDisplay_Ljava_lang_String_Lio_agora_base_VideoFrame_Handler")]
		public abstract int PushVideoFrameToDisplay(string displayId, JalraLia.Xamarin.Android.Base.VideoFrame frame);

		[Register("pushVideoFrameToDisplay", "(Ljava/lang/String;Lio/agora/rtc2/video/AgoraVideoFrame;)I", "GetPushVideoFrameToDisplay_Ljava_lang_String_Lio_agora_rtc2_video_AgoraVideoFrame_Handler")]
		public abstract int PushVideoFrameToDisplay(string displayId, JalraLia.Xamarin.Android.Video.AgoraVideoFrame frame);

		[Register("release", "()I", "GetReleaseHandler")]
		public abstract int Release();

		[Register("removeEventHandler", "(Lio/agora/metachat/IMetachatSceneEventHandler;)I", "GetRemoveEventHandler_Lio_agora_metachat_IMetachatSceneEventHandler_Handler")]
		public abstract int RemoveEventHandler(IMetachatSceneEventHandler eventHandler);

		/// <summary>
		/// The signature [B is a Java byte array. Both directions of the bridge below copy its
		/// contents back after the call.
		/// </summary>
		[Register("sendMessageToScene", "([B)I", "GetSendMessageToScene_arrayBHandler")]
		public abstract int SendMessageToScene(byte[] message);

		[Register("setSceneParameters", "(Ljava/lang/String;)I", "GetSetSceneParameters_Ljava_lang_String_Handler")]
		public abstract int SetSceneParameters(string jsonParam);
		#endregion

		#region Fields
		/// <summary>
		/// Per-type table of JNI class and method lookups, keyed by the Java class name. The
		/// properties below and the constructor resolve everything through it.
		/// </summary>
		private static readonly JniPeerMembers _members = new XAPeerMembers("io/agora/metachat/IMetachatScene", typeof(IMetachatScene));

		/// <summary>
		/// Raw JNI class reference taken from the peer-member table. The new modifier hides a
		/// member of the same name in the base class.
		/// </summary>
		internal static new IntPtr class_ref
		{
			get
			{
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns this type's own table so that base-class calls resolve against
		/// io/agora/metachat/IMetachatScene rather than java.lang.Object.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers
		{
			get
			{
				return _members;
			}
		}

		/// <summary>
		/// Java class handle that the binding runtime compares against an instance's actual class
		/// when it decides how to dispatch a call.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass
		{
			get
			{
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Managed counterpart of ThresholdClass: the .NET type registered in the peer-member
		/// table.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType
		{
			get
			{
				return _members.ManagedPeerType;
			}
		}
		#endregion
		#region Constructors
		/// <summary>
		/// Wraps a Java object that already exists. The transfer argument decides whether this
		/// wrapper takes over the given JNI reference or leaves it with the caller.
		/// </summary>
		protected IMetachatScene(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

		/// <summary>
		/// Builds a new Java peer through the class's no-argument constructor ()V. It starts with
		/// no handle and DoNotTransfer so the steps below can attach one.
		/// </summary>
		[Register(".ctor", "()V", "")]
		public unsafe IMetachatScene() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the Java side has already created and attached the peer, for
			// example during activation from Java. Running the steps below would then create a
			// second Java object.
			if (Handle != IntPtr.Zero)
				return;

			// Creates the Java object for the runtime type, which may be a subclass. The
			// constructor has not run yet at this point.
			var __o = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
			// TransferLocalRef makes this wrapper own the new local reference, so the handle stays
			// valid beyond the current JNI frame.
			SetHandle(__o.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java ()V constructor on the object that is now attached. It has to come
			// after SetHandle so the constructor can reach back into this managed instance.
			_members.InstanceMethods.FinishCreateInstance("()V", this, null);
		}

		/// <summary>
		/// Cached callback delegate. It is created once on first use and reused for every later
		/// registration.
		/// </summary>
		private static Delegate cb_getLocalUserAvatar;
		/// <summary>
		/// Java calls this when getLocalUserAvatar runs on an object backed by a managed subclass.
		/// native__this identifies that object.
		/// </summary>
		private static IntPtr n_GetLocalUserAvatar(IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the JNI caller still owns native__this. Taking it over
			// would free a reference that is not this code's to free.
			var __this = GetObject<IMetachatScene>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle hands Java a new local reference to the avatar's peer, which the
			// JNI frame releases when the call returns.
			return JNIEnv.ToLocalJniHandle(__this.LocalUserAvatar);
		}

		/// <summary>
		/// Connector named in the getter's Register attribute. It builds the delegate on the first
		/// call and returns the same instance after that.
		/// </summary>
		private static Delegate GetGetLocalUserAvatarHandler()
		{
			if (cb_getLocalUserAvatar == null)
				cb_getLocalUserAvatar = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetLocalUserAvatar);
			return cb_getLocalUserAvatar;
		}

		private static Delegate cb_addEventHandler_Lio_agora_metachat_IMetachatSceneEventHandler_;
		/// <summary>
		/// Converts both JNI handles to managed objects, then calls the managed AddEventHandler and
		/// passes its int result back to Java unchanged.
		/// </summary>
		private static int n_AddEventHandler_Lio_agora_metachat_IMetachatSceneEventHandler_(IntPtr jnienv, IntPtr native__this, IntPtr native_eventHandler)
		{
			var __this = GetObject<IMetachatScene>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The handler handle is borrowed from the Java caller, so it is wrapped without taking
			// ownership.
			var eventHandler = GetObject<IMetachatSceneEventHandler>(native_eventHandler, JniHandleOwnership.DoNotTransfer);
			var __ret = __this.AddEventHandler(eventHandler);
			return __ret;
		}

		private static Delegate GetAddEventHandler_Lio_agora_metachat_IMetachatSceneEventHandler_Handler()
		{
			if (cb_addEventHandler_Lio_agora_metachat_IMetachatSceneEventHandler_ == null)
				cb_addEventHandler_Lio_agora_metachat_IMetachatSceneEventHandler_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, int>)n_AddEventHandler_Lio_agora_metachat_IMetachatSceneEventHandler_);
			return cb_addEventHandler_Lio_agora_metachat_IMetachatSceneEventHandler_;
		}

		private static Delegate cb_enableVideoDisplay_Ljava_lang_String_Z;
		/// <summary>
		/// A JNI boolean arrives as a bool directly. Only the string needs converting.
		/// </summary>
		private static int n_EnableVideoDisplay_Ljava_lang_String_Z(IntPtr jnienv, IntPtr native__this, IntPtr native_displayId, bool enable)
		{
			var __this = GetObject<IMetachatScene>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java string into a managed string. The Java reference stays owned by the
			// caller.
			var displayId = JNIEnv.GetString(native_displayId, JniHandleOwnership.DoNotTransfer);
			var __ret = __this.EnableVideoDisplay(displayId, enable);
			return __ret;
		}

		private static Delegate GetEnableVideoDisplay_Ljava_lang_String_ZHandler()
		{
			if (cb_enableVideoDisplay_Ljava_lang_String_Z == null)
				cb_enableVideoDisplay_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, bool, int>)n_EnableVideoDisplay_Ljava_lang_String_Z);
			return cb_enableVideoDisplay_Ljava_lang_String_Z;
		}

		private static Delegate cb_enableUserPositionNotification_Z;
		/// <summary>
		/// Only a bool argument is involved, so the callback needs nothing beyond the instance
		/// lookup.
		/// </summary>
		private static int n_EnableUserPositionNotification_Z(IntPtr jnienv, IntPtr native__this, bool enable)
		{
			var __this = GetObject<IMetachatScene>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var __ret = __this.EnableUserPositionNotification(enable);
			return __ret;
		}

		private static Delegate GetEnableUserPositionNotification_ZHandler()
		{
			if (cb_enableUserPositionNotification_Z == null)
				cb_enableUserPositionNotification_Z = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, bool, int>)n_EnableUserPositionNotification_Z);
			return cb_enableUserPositionNotification_Z;
		}

		private static Delegate cb_enterScene_Lio_agora_metachat_EnterSceneConfig_;
		/// <summary>
		/// The config handle is wrapped as EnterSceneConfig without taking ownership. The managed
		/// override then receives that wrapper.
		/// </summary>
		private static int n_EnterScene_Lio_agora_metachat_EnterSceneConfig_(IntPtr jnienv, IntPtr native__this, IntPtr native_config)
		{
			var __this = GetObject<IMetachatScene>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var config = GetObject<EnterSceneConfig>(native_config, JniHandleOwnership.DoNotTransfer);
			var __ret = __this.EnterScene(config);
			return __ret;
		}

		private static Delegate GetEnterScene_Lio_agora_metachat_EnterSceneConfig_Handler()
		{
			if (cb_enterScene_Lio_agora_metachat_EnterSceneConfig_ == null)
				cb_enterScene_Lio_agora_metachat_EnterSceneConfig_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, int>)n_EnterScene_Lio_agora_metachat_EnterSceneConfig_);
			return cb_enterScene_Lio_agora_metachat_EnterSceneConfig_;
		}

		private static Delegate cb_enumerateVideoDisplays;
		/// <summary>
		/// Takes no arguments: it looks up the instance and returns the override's int.
		/// </summary>
		private static int n_EnumerateVideoDisplays(IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<IMetachatScene>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var __ret = __this.EnumerateVideoDisplays();
			return __ret;
		}

		private static Delegate GetEnumerateVideoDisplaysHandler()
		{
			if (cb_enumerateVideoDisplays == null)
				cb_enumerateVideoDisplays = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int>)n_EnumerateVideoDisplays);
			return cb_enumerateVideoDisplays;
		}

		private static Delegate cb_leaveScene;
		/// <summary>
		/// Same pattern as n_EnumerateVideoDisplays, for leaveScene.
		/// </summary>
		private static int n_LeaveScene(IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<IMetachatScene>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var __ret = __this.LeaveScene();
			return __ret;
		}

		private static Delegate GetLeaveSceneHandler()
		{
			if (cb_leaveScene == null)
				cb_leaveScene = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int>)n_LeaveScene);
			return cb_leaveScene;
		}

		private static Delegate cb_pushVideoFrameToDisplay_Ljava_lang_String_Lio_agora_base_VideoFrame_;
		/// <summary>
		/// Callback for the VideoFrame overload. It converts the display id string and wraps the
		/// frame handle, then calls the matching managed overload.
		/// </summary>
		private static int n_PushVideoFrameToDisplay_Ljava_lang_String_Lio_agora_base_VideoFrame_(IntPtr jnienv, IntPtr native__this, IntPtr native_displayId, IntPtr native_frame)
		{
			var __this = GetObject<IMetachatScene>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var displayId = JNIEnv.GetString(native_displayId, JniHandleOwnership.DoNotTransfer);
			var frame = GetObject<JalraLia.Xamarin.Android.Base.VideoFrame>(native_frame, JniHandleOwnership.DoNotTransfer);
			var __ret = __this.PushVideoFrameToDisplay(displayId, frame);
			return __ret;
		}

		private static Delegate GetPushVideoFrameToDisplay_Ljava_lang_String_Lio_agora_base_VideoFrame_Handler()
		{
			if (cb_pushVideoFrameToDisplay_Ljava_lang_String_Lio_agora_base_VideoFrame_ == null)
				cb_pushVideoFrameToDisplay_Ljava_lang_String_Lio_agora_base_VideoFrame_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr, int>)n_PushVideoFrameToDisplay_Ljava_lang_String_Lio_agora_base_VideoFrame_);
			return cb_pushVideoFrameToDisplay_Ljava_lang_String_Lio_agora_base_VideoFrame_;
		}

		private static Delegate cb_pushVideoFrameToDisplay_Ljava_lang_String_Lio_agora_rtc2_video_AgoraVideoFrame_;
		/// <summary>
		/// Callback for the AgoraVideoFrame overload. Because the wrapped frame has a different
		/// static type, the call binds to the other managed overload.
		/// </summary>
		private static int n_PushVideoFrameToDisplay_Ljava_lang_String_Lio_agora_rtc2_video_AgoraVideoFrame_(IntPtr jnienv, IntPtr native__this, IntPtr native_displayId, IntPtr native_frame)
		{
			var __this = GetObject<IMetachatScene>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var displayId = JNIEnv.GetString(native_displayId, JniHandleOwnership.DoNotTransfer);
			var frame = GetObject<JalraLia.Xamarin.Android.Video.AgoraVideoFrame>(native_frame, JniHandleOwnership.DoNotTransfer);
			var __ret = __this.PushVideoFrameToDisplay(displayId, frame);
			return __ret;
		}

		private static Delegate GetPushVideoFrameToDisplay_Ljava_lang_String_Lio_agora_rtc2_video_AgoraVideoFrame_Handler()
		{
			if (cb_pushVideoFrameToDisplay_Ljava_lang_String_Lio_agora_rtc2_video_AgoraVideoFrame_ == null)
				cb_pushVideoFrameToDisplay_Ljava_lang_String_Lio_agora_rtc2_video_AgoraVideoFrame_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr, int>)n_PushVideoFrameToDisplay_Ljava_lang_String_Lio_agora_rtc2_video_AgoraVideoFrame_);
			return cb_pushVideoFrameToDisplay_Ljava_lang_String_Lio_agora_rtc2_video_AgoraVideoFrame_;
		}

		private static Delegate cb_release;
		/// <summary>
		/// Forwards Java's release call to the managed override and returns its int.
		/// </summary>
		private static int n_Release(IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<IMetachatScene>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var __ret = __this.Release();
			return __ret;
		}

		private static Delegate GetReleaseHandler()
		{
			if (cb_release == null)
				cb_release = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int>)n_Release);
			return cb_release;
		}

		private static Delegate cb_removeEventHandler_Lio_agora_metachat_IMetachatSceneEventHandler_;
		/// <summary>
		/// Mirror of the add-handler callback, used for removeEventHandler.
		/// </summary>
		private static int n_RemoveEventHandler_Lio_agora_metachat_IMetachatSceneEventHandler_(IntPtr jnienv, IntPtr native__this, IntPtr native_eventHandler)
		{
			var __this = GetObject<IMetachatScene>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var eventHandler = GetObject<IMetachatSceneEventHandler>(native_eventHandler, JniHandleOwnership.DoNotTransfer);
			var __ret = __this.RemoveEventHandler(eventHandler);
			return __ret;
		}

		private static Delegate GetRemoveEventHandler_Lio_agora_metachat_IMetachatSceneEventHandler_Handler()
		{
			if (cb_removeEventHandler_Lio_agora_metachat_IMetachatSceneEventHandler_ == null)
				cb_removeEventHandler_Lio_agora_metachat_IMetachatSceneEventHandler_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, int>)n_RemoveEventHandler_Lio_agora_metachat_IMetachatSceneEventHandler_);
			return cb_removeEventHandler_Lio_agora_metachat_IMetachatSceneEventHandler_;
		}

		private static Delegate cb_sendMessageToScene_arrayB;
		/// <summary>
		/// Byte-array callback. The managed override works on a copy of the Java array, not on the
		/// Java array itself.
		/// </summary>
		private static int n_SendMessageToScene_arrayB(IntPtr jnienv, IntPtr native__this, IntPtr native_message)
		{
			var __this = GetObject<IMetachatScene>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetArray copies the Java byte array into a new managed byte[]. For example, a 4-byte
			// Java array becomes a separate 4-element managed array.
			var message = (byte[])JNIEnv.GetArray(native_message, JniHandleOwnership.DoNotTransfer, typeof(byte));
			var __ret = __this.SendMessageToScene(message);
			// Writes the managed array back into the Java array, so any bytes the override changed
			// are visible to the Java caller. This is skipped when no array came in.
			if (message != null)
				JNIEnv.CopyArray(message, native_message);
			return __ret;
		}

		private static Delegate GetSendMessageToScene_arrayBHandler()
		{
			if (cb_sendMessageToScene_arrayB == null)
				cb_sendMessageToScene_arrayB = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, int>)n_SendMessageToScene_arrayB);
			return cb_sendMessageToScene_arrayB;
		}

		private static Delegate cb_setSceneParameters_Ljava_lang_String_;
		/// <summary>
		/// Converts the JSON parameter string and passes it to the managed override.
		/// </summary>
		private static int n_SetSceneParameters_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_jsonParam)
		{
			var __this = GetObject<IMetachatScene>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var jsonParam = JNIEnv.GetString(native_jsonParam, JniHandleOwnership.DoNotTransfer);
			var __ret = __this.SetSceneParameters(jsonParam);
			return __ret;
		}

		private static Delegate GetSetSceneParameters_Ljava_lang_String_Handler()
		{
			if (cb_setSceneParameters_Ljava_lang_String_ == null)
				cb_setSceneParameters_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, int>)n_SetSceneParameters_Ljava_lang_String_);
			return cb_setSceneParameters_Ljava_lang_String_;
		}

		#endregion
	}
	/// <summary>
	/// Concrete wrapper used when a Java-side IMetachatScene object reaches managed code. Each
	/// abstract member becomes a JNI call into that Java object.
	/// </summary>
	[global::Android.Runtime.Register("io/agora/metachat/IMetachatScene", DoNotGenerateAcw = true)]
	internal class IMetachatSceneInvoker : IMetachatScene
	{
		/// <summary>
		/// This table is keyed to the invoker type, so ManagedPeerType reports
		/// IMetachatSceneInvoker while the Java class name stays the same.
		/// </summary>
		private static readonly JniPeerMembers _members = new XAPeerMembers("io/agora/metachat/IMetachatScene", typeof(IMetachatSceneInvoker));

		/// <summary>
		/// Adopts an existing Java handle. The transfer mode decides who releases it.
		/// </summary>
		public IMetachatSceneInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

		[EditorBrowsable(EditorBrowsableState.Never)]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers
		{
			get
			{
				return _members;
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType
		{
			get
			{
				return _members.ManagedPeerType;
			}
		}

		#region Methods

		/// <summary>
		/// Calls the Java getter and wraps the returned object as ILocalUserAvatar.
		/// </summary>
		public override unsafe global::IO.Agora.Metachat.ILocalUserAvatar LocalUserAvatar
		{
			[global::Android.Runtime.Register("getLocalUserAvatar", "()Lio/agora/metachat/ILocalUserAvatar;", "GetGetLocalUserAvatarHandler")]
			get
			{
				// The method key joins the name and the signature with a dot.
				// InvokeAbstractObjectMethod makes a virtual call, so a Java subclass's
				// implementation runs.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("getLocalUserAvatar.()Lio/agora/metachat/ILocalUserAvatar;", this, null);
				// TransferLocalRef lets the returned wrapper take over the local reference that
				// the JNI call produced.
				return global::Java.Lang.Object.GetObject<global::IO.Agora.Metachat.ILocalUserAvatar> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register("addEventHandler", "(Lio/agora/metachat/IMetachatSceneEventHandler;)I", "GetAddEventHandler_Lio_agora_metachat_IMetachatSceneEventHandler_Handler")]
		public override unsafe int AddEventHandler(global::IO.Agora.Metachat.IMetachatSceneEventHandler eventHandler)
		{
			// The finally block holds the handler alive until the Java call has returned.
			// Otherwise a collection could finalize it while Java still uses its handle.
			try {
				var __args = stackalloc JniArgumentValue[1];
				// A null handler is passed to Java as a null reference, IntPtr.Zero. Otherwise the
				// handler's own JNI handle is passed.
				__args [0] = new JniArgumentValue((eventHandler == null) ? IntPtr.Zero : ((global::Java.Lang.Object) eventHandler).Handle);
				return _members.InstanceMethods.InvokeAbstractInt32Method ("addEventHandler.(Lio/agora/metachat/IMetachatSceneEventHandler;)I", this, __args);
			} finally {
				global::System.GC.KeepAlive (eventHandler);
			}
		}

		[global::Android.Runtime.Register("enableVideoDisplay", "(Ljava/lang/String;Z)I", "GetEnableVideoDisplay_Ljava_lang_String_ZHandler")]
		public override unsafe int EnableVideoDisplay(string displayId, bool enable)
		{
			// Creates a Java string as a local reference. The finally block deletes it so repeated
			// calls do not fill the JNI local reference table.
			IntPtr native_displayId = JNIEnv.NewString (displayId);
			try {
				var __args = stackalloc JniArgumentValue[2];
				__args [0] = new JniArgumentValue (native_displayId);
				__args [1] = new JniArgumentValue (enable);
				// Arguments go in a stack-allocated array in declaration order: displayId first,
				// enable second.
				return _members.InstanceMethods.InvokeAbstractInt32Method ("enableVideoDisplay.(Ljava/lang/String;Z)I", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_displayId);
			}
		}

		[global::Android.Runtime.Register("enableUserPositionNotification", "(Z)I", "GetEnableUserPositionNotification_ZHandler")]
		public override unsafe int EnableUserPositionNotification(bool enable)
		{
			// A primitive bool needs no JNI reference, so there is nothing to release and no
			// try/finally.
			var __args = stackalloc JniArgumentValue[1];
			__args [0] = new JniArgumentValue (enable);
			return _members.InstanceMethods.InvokeAbstractInt32Method ("enableUserPositionNotification.(Z)I", this, __args);
		}

		[global::Android.Runtime.Register("enterScene", "(Lio/agora/metachat/EnterSceneConfig;)I", "GetEnterScene_Lio_agora_metachat_EnterSceneConfig_Handler")]
		public override unsafe int EnterScene(global::IO.Agora.Metachat.EnterSceneConfig config)
		{
			try {
				var __args = stackalloc JniArgumentValue[1];
				// The config travels to Java by handle only. KeepAlive in the finally block keeps
				// the managed wrapper from being collected during the call.
				__args [0] = new JniArgumentValue ((config == null) ? IntPtr.Zero : ((global::Java.Lang.Object) config).Handle);
				return _members.InstanceMethods.InvokeAbstractInt32Method ("enterScene.(Lio/agora/metachat/EnterSceneConfig;)I", this, __args);
			} finally {
				global::System.GC.KeepAlive (config);
			}
		}

		[global::Android.Runtime.Register("enumerateVideoDisplays", "()I", "GetEnumerateVideoDisplaysHandler")]
		public override unsafe int EnumerateVideoDisplays()
		{
			// A method with no arguments passes null instead of an argument array.
			return _members.InstanceMethods.InvokeAbstractInt32Method ("enumerateVideoDisplays.()I", this, null);
		}

		[global::Android.Runtime.Register("leaveScene", "()I", "GetLeaveSceneHandler")]
		public override unsafe int LeaveScene()
		{
			// Same no-argument call pattern, for leaveScene.
			return _members.InstanceMethods.InvokeAbstractInt32Method ("leaveScene.()I", this, null);
		}

		[global::Android.Runtime.Register("pushVideoFrameToDisplay", "(Ljava/lang/String;Lio/agora/base/VideoFrame;)I", "GetPushVideoFrameToDisplay_Ljava_lang_String_Lio_agora_base_VideoFrame_Handler")]
		public override unsafe int PushVideoFrameToDisplay(string displayId, global::JalraLia.Xamarin.Android.Base.VideoFrame frame)
		{
			// Converts the display id to a Java string and passes the frame's handle. The finally
			// block then frees the string reference and keeps the frame alive.
			IntPtr native_displayId = JNIEnv.NewString (displayId);
			try {
				var __args = stackalloc JniArgumentValue[2];
				__args [0] = new JniArgumentValue (native_displayId);
				__args [1] = new JniArgumentValue ((frame == null) ? IntPtr.Zero : ((global::Java.Lang.Object) frame).Handle);
				return _members.InstanceMethods.InvokeAbstractInt32Method ("pushVideoFrameToDisplay.(Ljava/lang/String;Lio/agora/base/VideoFrame;)I", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_displayId);
				global::System.GC.KeepAlive (frame);
			}
		}

		[global::Android.Runtime.Register("pushVideoFrameToDisplay", "(Ljava/lang/String;Lio/agora/rtc2/video/AgoraVideoFrame;)I", "GetPushVideoFrameToDisplay_Ljava_lang_String_Lio_agora_rtc2_video_AgoraVideoFrame_Handler")]
		public override unsafe int PushVideoFrameToDisplay(string displayId, global::JalraLia.Xamarin.Android.Video.AgoraVideoFrame frame)
		{
			// Same steps as the VideoFrame overload. Only the signature key differs, and that key
			// selects the Java overload.
			IntPtr native_displayId = JNIEnv.NewString (displayId);
			try {
				var __args = stackalloc JniArgumentValue[2];
				__args [0] = new JniArgumentValue (native_displayId);
				__args [1] = new JniArgumentValue ((frame == null) ? IntPtr.Zero : ((global::Java.Lang.Object) frame).Handle);
				return _members.InstanceMethods.InvokeAbstractInt32Method ("pushVideoFrameToDisplay.(Ljava/lang/String;Lio/agora/rtc2/video/AgoraVideoFrame;)I", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_displayId);
				global::System.GC.KeepAlive (frame);
			}
		}

		[global::Android.Runtime.Register("release", "()I", "GetReleaseHandler")]
		public override unsafe int Release()
		{
			// Calls the Java release method and returns its int as is.
			return _members.InstanceMethods.InvokeAbstractInt32Method ("release.()I", this, null);
		}

		[global::Android.Runtime.Register("removeEventHandler", "(Lio/agora/metachat/IMetachatSceneEventHandler;)I", "GetRemoveEventHandler_Lio_agora_metachat_IMetachatSceneEventHandler_Handler")]
		public override unsafe int RemoveEventHandler(global::IO.Agora.Metachat.IMetachatSceneEventHandler eventHandler)
		{
			// Mirror of AddEventHandler. It passes the same handler object's handle so the Java
			// side can match the one it added.
			try {
				var __args = stackalloc JniArgumentValue[1];
				__args [0] = new JniArgumentValue((eventHandler == null) ? IntPtr.Zero : ((global::Java.Lang.Object) eventHandler).Handle);
				return _members.InstanceMethods.InvokeAbstractInt32Method ("removeEventHandler.(Lio/agora/metachat/IMetachatSceneEventHandler;)I", this, __args);
			} finally {
				global::System.GC.KeepAlive (eventHandler);
			}
		}

		[global::Android.Runtime.Register("sendMessageToScene", "([B)I", "GetSendMessageToScene_arrayBHandler")]
		public override unsafe int SendMessageToScene(byte[] message)
		{
			// NewArray copies the managed bytes into a new Java byte array that is held as a local
			// reference.
			IntPtr native_message = JNIEnv.NewArray (message);
			try {
				var __args = stackalloc JniArgumentValue[1];
				__args [0] = new JniArgumentValue (native_message);
				return _members.InstanceMethods.InvokeAbstractInt32Method ("sendMessageToScene.([B)I", this, __args);
			} finally {
				// After the call, any changes Java made to the array are copied back into the
				// caller's byte[]. The local reference is then deleted, and both steps happen only
				// when an array was supplied.
				if (message != null) {
					JNIEnv.CopyArray (native_message, message);
					JNIEnv.DeleteLocalRef (native_message);
				}
				// Keeps the managed array reachable until the JNI call and the copy-back have
				// finished.
				global::System.GC.KeepAlive (message);
			}
		}

		[global::Android.Runtime.Register("setSceneParameters", "(Ljava/lang/String;)I", "GetSetSceneParameters_Ljava_lang_String_Handler")]
		public override unsafe int SetSceneParameters(string jsonParam)
		{
			// The JSON text is passed to Java as a new local string reference, which is deleted
			// once the call completes or throws.
			IntPtr native_jsonParam = JNIEnv.NewString (jsonParam);
			try {
				var __args = stackalloc JniArgumentValue[1];
				__args [0] = new JniArgumentValue (native_jsonParam);
				return _members.InstanceMethods.InvokeAbstractInt32Method ("setSceneParameters.(Ljava/lang/String;)I", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_jsonParam);
			}
		}
		#endregion
	}
}
