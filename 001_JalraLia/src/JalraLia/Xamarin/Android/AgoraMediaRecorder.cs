/*
 * Wraps a Java media recorder object so C# code can create it, attach an observer, start and stop
 * recording, and release it. Each managed instance holds a handle to a Java peer. Outgoing calls
 * pack their arguments into a stack-allocated JniArgumentValue array and dispatch by
 * name-and-signature string through the static _members table, which also supplies the class
 * handle and type properties. The static n_* methods handle calls in the other direction: they
 * find the managed peer for an incoming Java handle and forward to the virtual C# method, so a C#
 * override runs. The nested MediaRecorderConfiguration wraps the Java settings object that
 * StartRecording passes across.
 */
using Android.Runtime;
using JalraLia.Xamarin.Android.Internal;
using Java.Interop;
using System;
using static JalraLia.Xamarin.Android.AgoraMediaRecorder;

namespace JalraLia.Xamarin.Android
{
	// Metadata.xml XPath class reference: path="/api/package[@name='io.agora.rtc2']/class[@name='AgoraMediaRecorder']"
	[global::Android.Runtime.Register("io/agora/rtc2/AgoraMediaRecorder", DoNotGenerateAcw = true)]
	public partial class AgoraMediaRecorder : global::Java.Lang.Object
	{
		/// <summary>
		/// Handle of the Java class, taken from the same _members table that resolves every call
		/// and field below.
		/// </summary>
		internal static new IntPtr class_ref
		{
			get
			{
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Makes the Java.Lang.Object base resolve members through this class's table instead of
		/// the base class's table.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2111:UnrecognizedReflectionPattern", Justification = "_members.ManagedPeerType accesses is fine because Java.Interop.JniPeerMembers already " +
				"warns about unreflectable types higher up the hierarchy.  See Java.Interop.JniPeerMembers.JniPeerTypeManager.ManagedPeerType")]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers
		{
			get
			{
				return _members;
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType give the runtime the Java class and managed type at
		/// which this binding's member lookups stop. Both are read from _members, so they always
		/// refer to the same class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "This is a method type implementation requirement.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2111:UnrecognizedReflectionPattern", Justification = "_members.ManagedPeerType accesses is fine because Java.Interop.JniPeerMembers already " +
						"warns about unreflectable types higher up the hierarchy.  See Java.Interop.JniPeerMembers.JniPeerTypeManager.ManagedPeerType")]
		protected override IntPtr ThresholdClass
		{
			get
			{
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Compared against the runtime type of the instance to tell a plain wrapper from a managed
		/// subclass.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "This is a method type implementation requirement.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2111:UnrecognizedReflectionPattern", Justification = "_members.ManagedPeerType accesses is fine because Java.Interop.JniPeerMembers already " +
						"warns about unreflectable types higher up the hierarchy.  See Java.Interop.JniPeerMembers.JniPeerTypeManager.ManagedPeerType")]
		protected override global::System.Type ThresholdType
		{
			get
			{
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// One table per class, keyed by the JNI class name. Every method and field string used
		/// below is resolved against this class, so each must match the Java declaration exactly or
		/// the lookup fails when the call is made.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers("io/agora/rtc2/AgoraMediaRecorder", typeof(AgoraMediaRecorder));

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists. The transfer argument
		/// decides whether this wrapper takes ownership of the reference it is given.
		/// </summary>
		protected AgoraMediaRecorder(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        /// <summary>
        /// Builds a new Java recorder from the engine and stream info. A null argument is passed to
        /// Java as a null reference.
        /// </summary>
        [Register(".ctor", "(Lio/agora/rtc2/internal/RtcEngineImpl;Lio/agora/rtc2/RecorderStreamInfo;)V", "")]
        public unsafe AgoraMediaRecorder(global::JalraLia.Xamarin.Android.Internal.RtcEngineImpl? engine, global::JalraLia.Xamarin.Android.RecorderStreamInfo? info) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero Handle means a Java peer is already bound, for example when a Java
            // constructor call creates the managed object. In that case a second Java object must
            // not be built.
            if (Handle != IntPtr.Zero)
            {
                return;
            }
            try
            {
                // There is one slot per constructor parameter, in the order of the JNI signature.
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue((engine == null) ? IntPtr.Zero : engine.Handle);
                __args[1] = new JniArgumentValue((info == null) ? IntPtr.Zero : info.Handle);
                // StartCreateInstance allocates the Java object for the runtime type from
                // GetType(). SetHandle then binds the returned local reference to this wrapper,
                // and TransferLocalRef lets the wrapper take that reference over.
                // FinishCreateInstance runs the Java constructor with the same arguments. This
                // order is needed so the Java side can already find this wrapper while its
                // constructor runs.
                var __r = _members.InstanceMethods.StartCreateInstance("(Lio/agora/rtc2/internal/RtcEngineImpl;Lio/agora/rtc2/RecorderStreamInfo;)V", GetType(), __args);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("(Lio/agora/rtc2/internal/RtcEngineImpl;Lio/agora/rtc2/RecorderStreamInfo;)V", this, __args);
            }
            finally
            {
                // Only the raw handles of engine and info were copied into __args. KeepAlive keeps
                // both wrappers reachable until the JNI call returns, so a collection during the
                // call cannot finalize them and free their references.
                global::System.GC.KeepAlive(engine);
                global::System.GC.KeepAlive(info);
            }
        }

        /// <summary>
        /// The delegate is created on the first request and reused for every later Java-to-C# call
        /// of release.
        /// </summary>
        static Delegate? cb_release;
#pragma warning disable 0169
		/// <summary>
		/// Release's Register attribute names this method. The runtime calls it to get the native
		/// entry point when a managed subclass overrides release.
		/// </summary>
		static Delegate GetReleaseHandler()
		{
			if (cb_release == null)
				cb_release = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_V)n_Release);
			return cb_release;
		}

		/// <summary>
		/// Java calls this when it invokes release on an object that has a managed peer. It looks
		/// up the peer without taking ownership of the handle and calls the virtual Release, so an
		/// override runs.
		/// </summary>
		static void n_Release(IntPtr jnienv, IntPtr native__this)
		{
			Java.Lang.Object.GetObject<AgoraMediaRecorder?>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Release();
		}
#pragma warning restore 0169

#pragma warning disable 0649 // Warning: "This field is never assigned to, and will always have its default value 0"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2111:UnrecognizedReflectionPattern", Justification = "ACW for virtual methods is typically not trimmed as it is not possibly to discover "
				+ "unused virtual methods.")]
		[Register("release", "()V", "GetReleaseHandler")]
		public virtual unsafe void Release()
		{
			// The call is virtual with no argument array, so Java's override resolution decides
			// which release runs.
			_members.InstanceMethods.InvokeVirtualVoidMethod("release.()V", this, null);
		}

		/// <summary>
		/// Cached the same way as cb_release: built once on first request and then reused.
		/// </summary>
		static Delegate? cb_setMediaRecorderObserver_Lio_agora_rtc2_IMediaRecorderCallback_;
#pragma warning disable 0169
		static Delegate GetSetMediaRecorderObserver_Lio_agora_rtc2_IMediaRecorderCallback_Handler()
		{
			if (cb_setMediaRecorderObserver_Lio_agora_rtc2_IMediaRecorderCallback_ == null)
				cb_setMediaRecorderObserver_Lio_agora_rtc2_IMediaRecorderCallback_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_I)n_SetMediaRecorderObserver_Lio_agora_rtc2_IMediaRecorderCallback_);
			return cb_setMediaRecorderObserver_Lio_agora_rtc2_IMediaRecorderCallback_;
		}

		/// <summary>
		/// Handles setMediaRecorderObserver coming from Java. Both handles are mapped to managed
		/// wrappers, and a null callback handle becomes a null callback. The int result of the
		/// virtual C# method goes back to Java unchanged.
		/// </summary>
		static int n_SetMediaRecorderObserver_Lio_agora_rtc2_IMediaRecorderCallback_(IntPtr jnienv, IntPtr native__this, IntPtr native__callback)
		{
			var __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.AgoraMediaRecorder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var __callback = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.IMediaRecorderCallback>(native__callback, JniHandleOwnership.DoNotTransfer);
			var __ret = __this.SetMediaRecorderObserver(__callback);
			return __ret;
		}
#pragma warning restore 0169

#pragma warning disable 0649 // Warning: "This field is never assigned to, and will always have its default value 0"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2111:UnrecognizedReflectionPattern", Justification = "ACW for virtual methods is typically not trimmed as it is not possibly to discover "
				+ "unused virtual methods.")]
		[Register("setMediaRecorderObserver", "(Lio/agora/rtc2/IMediaRecorderCallback;)I", "GetSetMediaRecorderObserver_Lio_agora_rtc2_IMediaRecorderCallback_Handler")]
		public virtual unsafe int SetMediaRecorderObserver(global::JalraLia.Xamarin.Android.IMediaRecorderCallback? callback)
		{
			try
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue[1];
				// The callback is an interface, so it is cast to Java.Lang.Object to reach its
				// Handle. A null callback is passed as a null Java reference.
				__args[0] = new JniArgumentValue(callback == null ? IntPtr.Zero : ((global::Java.Lang.Object)callback).Handle);
				// The Java method's int return is passed through as is; this code does not
				// interpret it.
				return _members.InstanceMethods.InvokeVirtualInt32Method("setMediaRecorderObserver.(Lio/agora/rtc2/IMediaRecorderCallback;)I", this, __args);
			}
			finally
			{
				// Only the callback's handle was copied, so the wrapper has to stay reachable
				// until the Java call has returned.
				global::System.GC.KeepAlive(callback);
			}
		}

		static Delegate? cb_startRecording_Lio_agora_rtc2_AgoraMediaRecorder_MediaRecorderConfiguration_;
#pragma warning disable 0169
		/// <summary>
		/// Runtime hook for overrides of startRecording. It builds its delegate only once.
		/// </summary>
		static Delegate GetStartRecording_Lio_agora_rtc2_AgoraMediaRecorder_MediaRecorderConfiguration_Handler()
		{
			if (cb_startRecording_Lio_agora_rtc2_AgoraMediaRecorder_MediaRecorderConfiguration_ == null)
				cb_startRecording_Lio_agora_rtc2_AgoraMediaRecorder_MediaRecorderConfiguration_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_I)n_StartRecording_Lio_agora_rtc2_AgoraMediaRecorder_MediaRecorderConfiguration_);
			return cb_startRecording_Lio_agora_rtc2_AgoraMediaRecorder_MediaRecorderConfiguration_;
		}

		/// <summary>
		/// Handles startRecording coming from Java. The config handle is wrapped without taking
		/// ownership, so the Java caller keeps its reference. The virtual StartRecording result is
		/// returned to Java.
		/// </summary>
		static int n_StartRecording_Lio_agora_rtc2_AgoraMediaRecorder_MediaRecorderConfiguration_(IntPtr jnienv, IntPtr native__this, IntPtr native_config)
		{
			var __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.AgoraMediaRecorder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var config = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.AgoraMediaRecorder.MediaRecorderConfiguration>(native_config, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.StartRecording(config);
			return __ret;
		}
#pragma warning restore 0169

#pragma warning disable 0649 // Warning: "This field is never assigned to, and will always have its default value 0"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2111:UnrecognizedReflectionPattern", Justification = "ACW for virtual methods is typically not trimmed as it is not possibly to discover "
				+ "unused virtual methods.")]
		[Register("startRecording", "(Lio/agora/rtc2/AgoraMediaRecorder$MediaRecorderConfiguration;)I", "GetStartRecording_Lio_agora_rtc2_AgoraMediaRecorder_MediaRecorderConfiguration_Handler")]
		public virtual unsafe int StartRecording(global::JalraLia.Xamarin.Android.AgoraMediaRecorder.MediaRecorderConfiguration? config)
		{
			try
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue[1];
				// A null config is sent as a null Java reference; nothing here checks for it.
				__args[0] = new JniArgumentValue((config == null) ? IntPtr.Zero : config.Handle);
				// The JNI signature writes the nested configuration class with '$', matching its
				// Java binary name.
				return _members.InstanceMethods.InvokeVirtualInt32Method("startRecording.(Lio/agora/rtc2/AgoraMediaRecorder$MediaRecorderConfiguration;)I", this, __args);
			}
			finally
			{
				// Keeps the configuration wrapper alive until the native call that uses its handle
				// has returned.
				global::System.GC.KeepAlive(config);
			}
		}

		static Delegate? cb_stopRecording;
#pragma warning disable 0169
		/// <summary>
		/// Runtime hook for overrides of stopRecording. It uses the same lazy, cached delegate
		/// pattern.
		/// </summary>
		static Delegate GetStopRecordingHandler()
		{
			if (cb_stopRecording == null)
				cb_stopRecording = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_I)n_StopRecording);
			return cb_stopRecording;
		}

		/// <summary>
		/// Handles stopRecording coming from Java: it finds the managed peer, calls the virtual
		/// StopRecording and returns its int.
		/// </summary>
		static int n_StopRecording(IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.AgoraMediaRecorder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			int __ret = __this.StopRecording();
			return __ret;
		}
#pragma warning restore 0169

#pragma warning disable 0649 // Warning: "This field is never assigned to, and will always have its default value 0"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2111:UnrecognizedReflectionPattern", Justification = "ACW for virtual methods is typically not trimmed as it is not possibly to discover "
				+ "unused virtual methods.")]
		[Register("stopRecording", "()I", "GetStopRecordingHandler")]
		public virtual unsafe int StopRecording()
		{
			// Makes a virtual call with no arguments and returns the Java int result directly.
			return _members.InstanceMethods.InvokeVirtualInt32Method("stopRecording.()I", this, null);
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='io.agora.rtc2']/class[@name='AgoraMediaRecorder']/field[@name='CONTAINER_MP4']"
		[Register("CONTAINER_MP4")]
		public const int ContainerMp4 = (int)1;

		// Metadata.xml XPath class reference: path="/api/package[@name='io.agora.rtc2']/class[@name='AgoraMediaRecorder']/field[@name='RECORDER_ERROR_CONFIG_CHANGED']"
		[Register("RECORDER_ERROR_CONFIG_CHANGED")]
		public const int RecorderErrorConfigChanged = (int)4;

		// Metadata.xml XPath class reference: path="/api/package[@name='io.agora.rtc2']/class[@name='AgoraMediaRecorder']/field[@name='RECORDER_ERROR_NONE']"
		[Register("RECORDER_ERROR_NONE")]
		public const int RecorderErrorNone = (int)0;

		// Metadata.xml XPath class reference: path="/api/package[@name='io.agora.rtc2']/class[@name='AgoraMediaRecorder']/field[@name='RECORDER_ERROR_NO_STREAM']"
		[Register("RECORDER_ERROR_NO_STREAM")]
		public const int RecorderErrorNoStream = (int)2;

		// Metadata.xml XPath class reference: path="/api/package[@name='io.agora.rtc2']/class[@name='AgoraMediaRecorder']/field[@name='RECORDER_ERROR_OVER_MAX_DURATION']"
		[Register("RECORDER_ERROR_OVER_MAX_DURATION")]
		public const int RecorderErrorOverMaxDuration = (int)3;

		// Metadata.xml XPath class reference: path="/api/package[@name='io.agora.rtc2']/class[@name='AgoraMediaRecorder']/field[@name='RECORDER_ERROR_WRITE_FAILED']"
		[Register("RECORDER_ERROR_WRITE_FAILED")]
		public const int RecorderErrorWriteFailed = (int)1;

		// Metadata.xml XPath class reference: path="/api/package[@name='io.agora.rtc2']/class[@name='AgoraMediaRecorder']/field[@name='RECORDER_STATE_ERROR']"
		[Register("RECORDER_STATE_ERROR")]
		public const int RecorderStateError = (int)-1;

		// Metadata.xml XPath class reference: path="/api/package[@name='io.agora.rtc2']/class[@name='AgoraMediaRecorder']/field[@name='RECORDER_STATE_START']"
		[Register("RECORDER_STATE_START")]
		public const int RecorderStateStart = (int)2;

		// Metadata.xml XPath class reference: path="/api/package[@name='io.agora.rtc2']/class[@name='AgoraMediaRecorder']/field[@name='RECORDER_STATE_STOP']"
		[Register("RECORDER_STATE_STOP")]
		public const int RecorderStateStop = (int)3;

		// Metadata.xml XPath class reference: path="/api/package[@name='io.agora.rtc2']/class[@name='AgoraMediaRecorder']/field[@name='STREAM_TYPE_AUDIO']"
		[Register("STREAM_TYPE_AUDIO")]
		public const int StreamTypeAudio = (int)1;

		// Metadata.xml XPath class reference: path="/api/package[@name='io.agora.rtc2']/class[@name='AgoraMediaRecorder']/field[@name='STREAM_TYPE_BOTH']"
		[Register("STREAM_TYPE_BOTH")]
		public const int StreamTypeBoth = (int)3;

		// Metadata.xml XPath class reference: path="/api/package[@name='io.agora.rtc2']/class[@name='AgoraMediaRecorder']/field[@name='STREAM_TYPE_VIDEO']"
		[Register("STREAM_TYPE_VIDEO")]
		public const int StreamTypeVideo = (int)2;

		// Metadata.xml XPath class reference: path="/api/package[@name='io.agora.rtc2']/class[@name='AgoraMediaRecorder.MediaRecorderConfiguration']"
		[Register("io/agora/rtc2/AgoraMediaRecorder$MediaRecorderConfiguration", DoNotGenerateAcw = true)]
		public partial class MediaRecorderConfiguration : global::Java.Lang.Object
		{
			// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2']/class[@name='AgoraMediaRecorder.MediaRecorderConfiguration']/field[@name='containerFormat']"
			[Register("containerFormat")]
			public int ContainerFormat
			{
				// Each get and set goes across JNI to the Java field itself, so a value written in
				// Java is seen at once. "containerFormat.I" names the field and its JNI type, int.
				get
				{
					const string __id = "containerFormat.I";
					return _members.InstanceFields.GetInt32Value(__id, this);
				}

				set
				{
					const string __id = "containerFormat.I";

					_members.InstanceFields.SetValue(__id, this, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2']/class[@name='AgoraMediaRecorder.MediaRecorderConfiguration']/field[@name='maxDurationMs']"
			[Register("maxDurationMs")]
			public int MaxDurationMs
			{
				// Reads the Java int field on every access; nothing is cached on the C# side.
				get
				{
					const string __id = "maxDurationMs.I";
					return _members.InstanceFields.GetInt32Value(__id, this);
				}

				// Stores any int as given; this setter does no range check.
				set
				{
					const string __id = "maxDurationMs.I";

					_members.InstanceFields.SetValue(__id, this, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2']/class[@name='AgoraMediaRecorder.MediaRecorderConfiguration']/field[@name='recorderInfoUpdateInterval']"
			[Register("recorderInfoUpdateInterval")]
			public int RecorderInfoUpdateInterval
			{
				// Same direct-field pattern: the value lives only in the Java object.
				get
				{
					const string __id = "recorderInfoUpdateInterval.I";
					return _members.InstanceFields.GetInt32Value(__id, this);
				}

				set
				{
					const string __id = "recorderInfoUpdateInterval.I";

					_members.InstanceFields.SetValue(__id, this, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2']/class[@name='AgoraMediaRecorder.MediaRecorderConfiguration']/field[@name='storagePath']"
			[Register("storagePath")]
			public string? StoragePath
			{
				// GetObjectValue returns a new local reference. Passing it with TransferLocalRef
				// lets GetString delete that reference after converting it. A null Java field
				// comes back as null.
				get
				{
					const string __id = "storagePath.Ljava/lang/String;";
					return JNIEnv.GetString(_members.InstanceFields.GetObjectValue(__id, this).Handle, JniHandleOwnership.TransferLocalRef);
				}

				set
				{
					// Creates a Java string from value; a null value gives a zero handle, so the
					// field is set to null. The local reference is deleted in finally, once the
					// Java field holds the string, whether or not SetValue throws.
					IntPtr native_value = JNIEnv.NewString(value);
					const string __id = "storagePath.Ljava/lang/String;";
					try
					{
						_members.InstanceFields.SetValue(__id, this, new JniObjectReference(native_value));
					}
					finally
					{
						JNIEnv.DeleteLocalRef(native_value);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2']/class[@name='AgoraMediaRecorder.MediaRecorderConfiguration']/field[@name='streamType']"
			[Register("streamType")]
			public int StreamType
			{
				// The int is passed to the Java field without checking it against the StreamType
				// constants.
				get
				{
					const string __id = "streamType.I";
					return _members.InstanceFields.GetInt32Value(__id, this);
				}

				set
				{
					const string __id = "streamType.I";

					_members.InstanceFields.SetValue(__id, this, value);
				}
			}

			/// <summary>
			/// The Java class handle for the nested class, resolved through its own _members table
			/// and not the outer class's table.
			/// </summary>
			internal static new IntPtr class_ref
			{
				get
				{
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Points the base class at the nested class's member table, so field lookups resolve
			/// against the configuration class.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2111:UnrecognizedReflectionPattern", Justification = "_members.ManagedPeerType accesses is fine because Java.Interop.JniPeerMembers already " +
						"warns about unreflectable types higher up the hierarchy.  See Java.Interop.JniPeerMembers.JniPeerTypeManager.ManagedPeerType")]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers
			{
				get
				{
					return _members;
				}
			}

			/// <summary>
			/// The stopping point for lookups in the nested class, taken from the same table as
			/// JniPeerMembers.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "This is a method type implementation requirement.")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2111:UnrecognizedReflectionPattern", Justification = "_members.ManagedPeerType accesses is fine because Java.Interop.JniPeerMembers already " +
								"warns about unreflectable types higher up the hierarchy.  See Java.Interop.JniPeerMembers.JniPeerTypeManager.ManagedPeerType")]
			protected override IntPtr ThresholdClass
			{
				get
				{
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Paired with ThresholdClass for the nested class, as in the outer class.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "This is a method type implementation requirement.")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2111:UnrecognizedReflectionPattern", Justification = "_members.ManagedPeerType accesses is fine because Java.Interop.JniPeerMembers already " +
								"warns about unreflectable types higher up the hierarchy.  See Java.Interop.JniPeerMembers.JniPeerTypeManager.ManagedPeerType")]
			protected override global::System.Type ThresholdType
			{
				get
				{
					return _members.ManagedPeerType;
				}
			}

			/// <summary>
			/// The key uses the '$' binary name of the nested Java class, and every field id above
			/// is resolved against it.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers("io/agora/rtc2/AgoraMediaRecorder$MediaRecorderConfiguration", typeof(MediaRecorderConfiguration));

			/// <summary>
			/// Wraps a configuration object that already exists in Java, such as the one
			/// n_StartRecording receives.
			/// </summary>
			protected MediaRecorderConfiguration(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

			/// <summary>
			/// Builds the Java configuration with all five fields in one call, in the order of the
			/// signature: path, then four ints.
			/// </summary>
			[Register(".ctor", "(Ljava/lang/String;IIII)V", "")]
			public unsafe MediaRecorderConfiguration(string? storagePath, int containerFormat, int streamType, int maxDurationMs, int recorderInfoUpdateInterval) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips building a second Java object when a peer is already bound.
				if (Handle != IntPtr.Zero)
				{
					return;
				}
				// The path is turned into a Java string before the try block so that finally can
				// delete its local reference. A null path gives a zero handle, which Java receives
				// as null.
				IntPtr native_storagePath = JNIEnv.NewString(storagePath);
				try
				{
					JniArgumentValue* __args = stackalloc JniArgumentValue[5];
					__args[0] = new JniArgumentValue(native_storagePath);
					__args[1] = new JniArgumentValue(containerFormat);
					__args[2] = new JniArgumentValue(streamType);
					__args[3] = new JniArgumentValue(maxDurationMs);
					__args[4] = new JniArgumentValue(recorderInfoUpdateInterval);
					// Follows the same allocate, bind, construct order as the outer constructor,
					// so the wrapper is bound before the Java constructor runs.
					var __r = _members.InstanceMethods.StartCreateInstance("(Ljava/lang/String;IIII)V", GetType(), __args);
					SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance("(Ljava/lang/String;IIII)V", this, __args);
				}
				finally
				{
					// Deletes only the temporary string reference. The new Java object keeps its
					// own reference to the path.
					JNIEnv.DeleteLocalRef(native_storagePath);
				}
			}
		}
	}
}
