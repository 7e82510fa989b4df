/*
 * Exposes several Java classes nested in the SDK's event handler to managed code as thin wrappers:
 * a set of integer error constants, the last-mile probe result with its per-direction reports, and
 * local audio and video statistics. The wrappers hold no managed copies of the data. Every
 * property get or set is a JNI field access on the wrapped Java object, found through a static
 * per-class member table built from the Java class name. Object-typed fields are converted between
 * JNI references and managed wrappers, and the local references involved are released after use.
 * An instance comes either from the runtime wrapping a Java object that already exists or from the
 * parameterless constructor, which creates a new Java object and binds it.
 */
using System;
using Android.Runtime;
using Java.Interop;


namespace JalraLia.Xamarin.Android {
	// The IRTCEngineEventHandler interface defines a set of callback functions triggered by the Agora SDK.
	[Register ("io/agora/rtc2/IRtcEngineEventHandler", DoNotGenerateAcw=true)]
	public abstract partial class IRtcEngineEventHandler : Java.Lang.Object, IAgoraEventHandler {
		/// <summary>
		/// Holds the error numbers as C# constants. Each Register attribute names the Java static
		/// field the constant mirrors, but the value is a literal compiled into every caller, so it
		/// is never read from Java at run time and a change here only reaches code rebuilt against
		/// it.
		/// </summary>
		[Register ("io/agora/rtc2/IRtcEngineEventHandler$ErrorCode", DoNotGenerateAcw=true)]
		public class ErrorCode : Java.Lang.Object {

			// The SDK returns this value when an error occurs internally
			[Register ("ERR_FAILED")]
			public const int ErrFailed = (int)1;

			// An invalid parameter is used in API invocation
			[Register ("ERR_INVALID_ARGUMENT")]
			public const int ErrInvalidArgument = (int)2;

			// The SDK instance is not initialized
			[Register ("ERR_NOT_READY")]
			public const int ErrNotReady = (int)3;

			// The SDK does not support this function
			[Register ("ERR_NOT_SUPPORTED")]
			public const int ErrNotSupported = (int)4;

			// The request is rejected
			[Register ("ERR_REFUSED")]
			public const int ErrRefused = (int)5;

			// The buffer size is too small to retrieve the object to be returned
			[Register ("ERR_BUFFER_TOO_SMALL")]
			public const int ErrBufferTooSmall = (int)6;

			// No SDK instance associated with the IRtcEngine object
			[Register ("ERR_NOT_INITIALIZED")]
			public const int ErrNotInitialized = (int)7;

			// The user does not have access to recording or playing device. 
			// Check if there is permission to access the microphone or recording device
			[Register ("ERR_NO_PERMISSION")]
			public const int ErrNoPermission = (int)9;

			// The SDK times out and does not return any result
			[Register ("ERR_TIMEDOUT")]
			public const int ErrTimedout = (int)10;

			// The request is cancelled
			[Register ("ERR_CANCELED")]
			public const int ErrCanceled = (int)11;

			// API calls are too frequent
			[Register ("ERR_TOO_OFTEN")]
			public const int ErrTooOften = (int)12;

			// Failed to bind socket
			[Register ("ERR_BIND_SOCKET")]
			public const int ErrBindSocket = (int)13;

			// The network is currently unavailable
			[Register ("ERR_NET_DOWN")]
			public const int ErrNetDown = (int)14;

			// No network buffers are available
			[Register ("ERR_NET_NOBUFS")]
			public const int ErrNetNobufs = (int)15;

			// Failed to join the channel
			[Register ("ERR_JOIN_CHANNEL_REJECTED")]
			public const int ErrJoinChannelRejected = (int)17;

			// Failed to leave the channel
			[Register ("ERR_LEAVE_CHANNEL_REJECTED")]
			public const int ErrLeaveChannelRejected = (int)18;

			// The resource is already in use
			[Register ("ERR_ALREADY_IN_USE")]
			public const int ErrAlreadyInUse = (int)19;

			// The request is abort
			[Register ("ERR_ABORTED")]
			public const int ErrAborted = (int)20;

			// Failed to initialize the network engine
			[Register ("ERR_INIT_NET_ENGINE")]
			public const int ErrInitNetEngine = (int)21;

			// The app uses too much system resources so that the SDK cannot allocate any resource
			[Register ("ERR_RESOURCE_LIMITED")]
			public const int ErrResourceLimited = (int)22;

			// VOS error code start from 101:
			[Register ("ERR_INVALID_APP_ID")]
			public const int ErrInvalidAppId = (int)101;

			// The channel name is invalid
			[Register ("ERR_INVALID_CHANNEL_NAME")]
			public const int ErrInvalidChannelName = (int)102;

			// No Server Resources Available, Please ReTry to join back.
			[Register ("ERR_NO_SERVER_RESOURCES")]
			public const int ErrNoServerResources = (int)103;

			// The token has expired
			[Register ("ERR_TOKEN_EXPIRED")]
			public const int ErrTokenExpired = (int)109;

			// The user is rejected since his token is invalid
			[Register ("ERR_INVALID_TOKEN")]
			public const int ErrInvalidToken = (int)110;

			// Current connection status is disconnected since joining the channel
			[Register ("ERR_CONNECTION_INTERRUPTED")]
			public const int ErrConnectionInterrupted = (int)111;

			// Current connection status is lost since joining the channel
			[Register ("ERR_CONNECTION_LOST")]
			public const int ErrConnectionLost = (int)112;

			// The user is rejected since he is not in the channel
			[Register ("ERR_NOT_IN_CHANNEL")]
			public const int ErrNotInChannel = (int)113;

			// The size of the data sent is over the limit, such as when trying to sending a stream message
			[Register ("ERR_SIZE_TOO_LARGE")]
			public const int ErrSizeTooLarge = (int)114;

			// The bitrate of the sent data is over the limit
			[Register ("ERR_BITRATE_LIMIT")]
			public const int ErrBitrateLimit = (int)115;

			// The number of data streams sent has reached the upper limit
			[Register ("ERR_TOO_MANY_DATA_STREAMS")]
			public const int ErrTooManyDataStreams = (int)116;

			// The sent data has not yet been publised and exceeds the timeout
			[Register ("ERR_STREAM_MESSAGE_TIMEOUT")]
			public const int ErrStreamMessageTimeout = (int)117;

			// The user is rejected by the server since he is not authorized to set his user role as broadcaster.
			[Register ("ERR_SET_CLIENT_ROLE_NOT_AUTHORIZED")]
			public const int ErrSetClientRoleNotAuthorized = (int)119;

			// Decryption failed
			[Register ("ERR_DECRYPTION_FAILED")]
			public const int ErrDecryptionFailed = (int)120;

			// The user ID, sent through joinChannelWithUserId, is set a negative value that is invalid.
			[Register ("ERR_INVALID_USER_ID")]
			public const int ErrInvalidUserId = (int)121;

			// Client is banned by the server
			[Register ("ERR_CLIENT_IS_BANNED_BY_SERVER")]
			public const int ErrClientIsBannedByServer = (int)123;

			// Cannot publish encrypted streams (encrypted streams are not supported)
			[Register ("ERR_ENCRYPTED_STREAM_NOT_ALLOWED_PUBLISH")]
			public const int ErrEncryptedStreamNotAllowedPublish = (int)130;

			//An invalid license credential is used when joining a channel or enabling audio recording.
			[Register ("ERR_LICENSE_CREDENTIAL_INVALID")]
			public const int ErrLicenseCredentialInvalid = (int)131;

			// An invalid user account is used in joinChannelWithUserAccount.
			[Register ("ERR_INVALID_USER_ACCOUNT")]
			public const int ErrInvalidUserAccount = (int)134;

			// Failed to load media engine
			[Register ("ERR_LOAD_MEDIA_ENGINE")]
			public const int ErrLoadMediaEngine = (int)1001;
			/// <summary>
			/// The values from here through ErrVdmCameraNotAuthorized lie in the 1000s and at 1501.
			/// Each one must equal the Java field named in its attribute, because any managed
			/// comparison with a raw code from Java uses only these literals.
			/// </summary>
			[Register ("ERR_ADM_GENERAL_ERROR")]
			public const int ErrAdmGeneralError = (int)1005;
			[Register ("ERR_ADM_INIT_PLAYOUT")]
			public const int ErrAdmInitPlayout = (int)1008;
			[Register ("ERR_ADM_START_PLAYOUT")]
			public const int ErrAdmStartPlayout = (int)1009;
			[Register ("ERR_ADM_STOP_PLAYOUT")]
			public const int ErrAdmStopPlayout = (int)1010;
			[Register ("ERR_ADM_INIT_RECORDING")]
			public const int ErrAdmInitRecording = (int)1011;
			[Register ("ERR_ADM_START_RECORDING")]
			public const int ErrAdmStartRecording = (int)1012;
			[Register ("ERR_ADM_STOP_RECORDING")]
			public const int ErrAdmStopRecording = (int)1013;
			[Register ("ERR_VDM_CAMERA_NOT_AUTHORIZED")]
			public const int ErrVdmCameraNotAuthorized = (int)1501;
			/// <summary>
			/// Declarations are not in numeric order: 157 comes after 1501 and 0 comes last. Code
			/// that walks these constants must sort them by value rather than rely on the order
			/// they are declared in.
			/// </summary>
			[Register ("ERR_MODULE_NOT_FOUND")]
			public const int ErrModuleNotFound = (int)157;
			[Register ("ERR_OK")]
			public const int ErrOk = (int)0;

			/// <summary>
			/// Returns the raw JNI handle of the Java class, taken from the shared member table
			/// that holds it.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Gives the Java.Lang.Object base the member table for this exact class, so field
			/// access and instance creation resolve against the ErrorCode Java class.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Field, may be unused.")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Together with ThresholdType, tells the base class which Java class and which managed
			/// type this binding level stands for. Both come from the same member table, so they
			/// always describe the same pair.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Field, may be unused.")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Field, may be unused.")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Used when the runtime wraps a Java object that already exists. The transfer argument
			/// states whether this wrapper takes over the JNI reference or leaves it with the
			/// caller.
			/// </summary>
			protected ErrorCode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			[Register (".ctor", "()V", "")]
			public unsafe ErrorCode () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// JNI signature of the Java no-argument constructor. The same string goes to both
				// StartCreateInstance and FinishCreateInstance so that the two calls refer to one
				// constructor.
				const string ctorSignature = "()V";
				// A nonzero handle means a Java object was attached before this body ran, as when
				// the Java side creates the object first. Returning here avoids making a second
				// Java instance for the same managed peer.
				if (Handle != IntPtr.Zero)
					return;
				// Allocates the Java object for the runtime type given by GetType(), so a managed
				// subclass gets its own Java class. The Java constructor has not run at this
				// point.
				var created = _members.InstanceMethods.StartCreateInstance (ctorSignature, GetType (), null);
				// Binds the new object to this wrapper. TransferLocalRef lets the wrapper take
				// over the local reference it receives, so nothing else has to release it.
				SetHandle (created.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor on the object the wrapper now holds. It must come
				// after SetHandle, because before that the wrapper has no Java object to run it
				// on.
				_members.InstanceMethods.FinishCreateInstance (ctorSignature, this, null);
			}

			/// <summary>
			/// One table for the class, shared by all its instances. Its key is the JNI class name,
			/// with $ marking the nested class. Every accessor and constructor above relies on this
			/// name matching the Java class exactly.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("io/agora/rtc2/IRtcEngineEventHandler$ErrorCode", typeof (ErrorCode));
		}

		/// <summary>
		/// Wraps the probe result: two references to per-direction reports plus scalar fields, each
		/// read directly from the Java object on every access.
		/// </summary>
		[Register ("io/agora/rtc2/IRtcEngineEventHandler$LastmileProbeResult", DoNotGenerateAcw=true)]
		public class LastmileProbeResult : Java.Lang.Object {
			[Register ("downlinkReport")]
			public IRtcEngineEventHandler.LastmileProbeResult.LastmileProbeOneWayResult DownlinkReport {
				// The field key is the field name, a dot, and a JNI object descriptor naming the
				// nested report class. GetObjectValue yields a local reference to what the field
				// holds, and GetObject wraps it, taking that reference over through
				// TransferLocalRef.
				get { return GetObject<IRtcEngineEventHandler.LastmileProbeResult.LastmileProbeOneWayResult> (_members.InstanceFields.GetObjectValue ("downlinkReport.Lio/agora/rtc2/IRtcEngineEventHandler$LastmileProbeResult$LastmileProbeOneWayResult;", this).Handle, JniHandleOwnership.TransferLocalRef); }
				set {
					// Produces a JNI local reference for the managed wrapper, to be used only for
					// this write.
					global::System.IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
					try {
						// Stores the reference into the Java field. The Java object then keeps the
						// report alive on its own, independent of the local reference.
						_members.InstanceFields.SetValue ("downlinkReport.Lio/agora/rtc2/IRtcEngineEventHandler$LastmileProbeResult$LastmileProbeOneWayResult;", this, new JniObjectReference (local_value));
					} finally {
						// Deleting the local reference in finally releases it even if SetValue
						// throws. JNI local reference tables have a fixed size, so a leaked
						// reference on each write would add up on a long-lived thread.
						JNIEnv.DeleteLocalRef (local_value);
					}
				}
			}

			[Register ("rtt")]
			public int Rtt {
				get { return _members.InstanceFields.GetInt32Value ("rtt.I", this); }
				// Writes straight into the Java object. No managed value is cached, so the next
				// get returns what Java now holds.
				set { _members.InstanceFields.SetValue ("rtt.I", this, value); }
			}

			[Register ("state")]
			public short State {
				// S is the JNI code for a 16-bit short, so this property uses C# short rather than
				// int to match the Java field's width.
				get { return _members.InstanceFields.GetInt16Value ("state.S", this); }
				set { _members.InstanceFields.SetValue ("state.S", this, value); }
			}

			[Register ("uplinkReport")]
			public IRtcEngineEventHandler.LastmileProbeResult.LastmileProbeOneWayResult UplinkReport {
				// Same read path as DownlinkReport, against the uplinkReport field. Both reports
				// share the nested wrapper type.
				get { return GetObject<IRtcEngineEventHandler.LastmileProbeResult.LastmileProbeOneWayResult> (_members.InstanceFields.GetObjectValue ("uplinkReport.Lio/agora/rtc2/IRtcEngineEventHandler$LastmileProbeResult$LastmileProbeOneWayResult;", this).Handle, JniHandleOwnership.TransferLocalRef); }
				set {
					// A new local reference is made for each write, just as in the DownlinkReport
					// setter.
					global::System.IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
					try {
						_members.InstanceFields.SetValue ("uplinkReport.Lio/agora/rtc2/IRtcEngineEventHandler$LastmileProbeResult$LastmileProbeOneWayResult;", this, new JniObjectReference (local_value));
					} finally {
						// Released in finally for the same reason as in the DownlinkReport setter.
						JNIEnv.DeleteLocalRef (local_value);
					}
				}
			}

			/// <summary>
			/// Same role as ErrorCode.class_ref, here for the probe result class.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Points the base at this class's own member table, so field keys such as rtt.I are
			/// looked up on the probe result class.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Field, may be unused.")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Returns the same class handle as class_ref, through the same member table.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Field, may be unused.")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Field, may be unused.")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				// Returns the managed type recorded in this class's member table.
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java probe result, as when one arrives through a callback.
			/// </summary>
			protected LastmileProbeResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			[Register (".ctor", "()V", "")]
			public unsafe LastmileProbeResult () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				const string ctorSignature = "()V";
				// Skips creation when a handle is already attached, for the same reason as in
				// ErrorCode.
				if (Handle != IntPtr.Zero)
					return;
				// Start, bind, then finish: the same three steps as ErrorCode's constructor, in
				// the same required order.
				var created = _members.InstanceMethods.StartCreateInstance (ctorSignature, GetType (), null);
				SetHandle (created.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (ctorSignature, this, null);
			}

			/// <summary>
			/// Static field initializers run in declaration order. The nested type below keeps its
			/// own separate table for its own Java class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("io/agora/rtc2/IRtcEngineEventHandler$LastmileProbeResult", typeof (LastmileProbeResult));
			/// <summary>
			/// Nested one level deeper, so its JNI name carries two $ separators. The UplinkReport
			/// and DownlinkReport properties above return this type.
			/// </summary>
			[Register ("io/agora/rtc2/IRtcEngineEventHandler$LastmileProbeResult$LastmileProbeOneWayResult", DoNotGenerateAcw=true)]
			public class LastmileProbeOneWayResult : Java.Lang.Object {
				[Register ("availableBandwidth")]
				public int AvailableBandwidth {
					// Each get or set is one JNI call. Copying several values out once is cheaper
					// than reading them again and again.
					get { return _members.InstanceFields.GetInt32Value ("availableBandwidth.I", this); }
					set { _members.InstanceFields.SetValue ("availableBandwidth.I", this, value); }
				}

				[Register ("jitter")]
				public int Jitter {
					// Another 32-bit int field, read and written with the same key format.
					get { return _members.InstanceFields.GetInt32Value ("jitter.I", this); }
					set { _members.InstanceFields.SetValue ("jitter.I", this, value); }
				}

				[Register ("packetLossRate")]
				public int PacketLossRate {
					// Also stored as an int (code I), so this property passes Java's int value
					// through unchanged.
					get { return _members.InstanceFields.GetInt32Value ("packetLossRate.I", this); }
					set { _members.InstanceFields.SetValue ("packetLossRate.I", this, value); }
				}

				internal static IntPtr class_ref {
					get {
						// The class handle for the inner class, separate from the outer class's
						// handle.
						return _members.JniPeerType.PeerReference.Handle;
					}
				}

				[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Field, may be unused.")]
				[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
				[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
				public override global::Java.Interop.JniPeerMembers JniPeerMembers {
					// Uses the inner table, so the three fields above resolve on the inner Java
					// class rather than on LastmileProbeResult.
					get { return _members; }
				}

				[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Field, may be unused.")]
				[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
				[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
				protected override IntPtr ThresholdClass {
					// Same handle as class_ref, from the inner member table.
					get { return _members.JniPeerType.PeerReference.Handle; }
				}

				[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Field, may be unused.")]
				[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
				[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
				protected override global::System.Type ThresholdType {
					// The managed type for this inner wrapper.
					get { return _members.ManagedPeerType; }
				}

				/// <summary>
				/// Lets the runtime wrap a report object taken from a probe result field.
				/// </summary>
				protected LastmileProbeOneWayResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
				{
				}

				[Register (".ctor", "()V", "")]
				public unsafe LastmileProbeOneWayResult () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
				{
					const string ctorSignature = "()V";
					// Avoids creating a second Java object when one is already attached.
					if (Handle != IntPtr.Zero)
						return;
					// Creates the Java report object for the runtime type, binds it to this
					// wrapper, then runs its no-argument constructor.
					var created = _members.InstanceMethods.StartCreateInstance (ctorSignature, GetType (), null);
					SetHandle (created.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (ctorSignature, this, null);
				}

				/// <summary>
				/// The full JNI name here must match the class named in the object descriptors that
				/// the report properties use.
				/// </summary>
				static readonly JniPeerMembers _members = new XAPeerMembers ("io/agora/rtc2/IRtcEngineEventHandler$LastmileProbeResult$LastmileProbeOneWayResult", typeof (LastmileProbeOneWayResult));
			}
		}

		/// <summary>
		/// Wraps local audio statistics: six int fields, read and written directly on the Java
		/// object, so every get reflects the Java object's current value.
		/// </summary>
		[Register ("io/agora/rtc2/IRtcEngineEventHandler$LocalAudioStats", DoNotGenerateAcw=true)]
		public class LocalAudioStats : Java.Lang.Object {
			[Register ("audioDeviceDelay")]
			public int AudioDeviceDelay {
				// A 32-bit int field, accessed through the key name.I.
				get { return _members.InstanceFields.GetInt32Value ("audioDeviceDelay.I", this); }
				set { _members.InstanceFields.SetValue ("audioDeviceDelay.I", this, value); }
			}

			[Register ("internalCodec")]
			public int InternalCodec {
				// An int field like the others. The property passes Java's value through without
				// mapping it to any managed enum.
				get { return _members.InstanceFields.GetInt32Value ("internalCodec.I", this); }
				set { _members.InstanceFields.SetValue ("internalCodec.I", this, value); }
			}

			[Register ("numChannels")]
			public int NumChannels {
				// An int field read on each access, the same as the other statistics.
				get { return _members.InstanceFields.GetInt32Value ("numChannels.I", this); }
				set { _members.InstanceFields.SetValue ("numChannels.I", this, value); }
			}

			[Register ("sentBitrate")]
			public int SentBitrate {
				// Stored as a plain int in the Java object.
				get { return _members.InstanceFields.GetInt32Value ("sentBitrate.I", this); }
				set { _members.InstanceFields.SetValue ("sentBitrate.I", this, value); }
			}

			[Register ("sentSampleRate")]
			public int SentSampleRate {
				// Another int field with the same get/set path.
				get { return _members.InstanceFields.GetInt32Value ("sentSampleRate.I", this); }
				set { _members.InstanceFields.SetValue ("sentSampleRate.I", this, value); }
			}

			[Register ("txPacketLossRate")]
			public int TxPacketLossRate {
				// The last audio field. Like the others, a set changes the Java object at once.
				get { return _members.InstanceFields.GetInt32Value ("txPacketLossRate.I", this); }
				set { _members.InstanceFields.SetValue ("txPacketLossRate.I", this, value); }
			}

			internal static IntPtr class_ref {
				get {
					// Class handle for the audio statistics class, from its own member table.
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Field, may be unused.")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				// Directs all field keys in this class to the audio statistics Java class.
				get { return _members; }
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Field, may be unused.")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				// Same handle as class_ref.
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Field, may be unused.")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				// Managed type taken from this class's table.
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an audio statistics object that already exists on the Java side.
			/// </summary>
			protected LocalAudioStats (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			[Register (".ctor", "()V", "")]
			public unsafe LocalAudioStats () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				const string ctorSignature = "()V";
				// Returns early when a Java object is already attached, so no second instance is
				// made.
				if (Handle != IntPtr.Zero)
					return;
				// Create, bind, and construct, in the order shared by every wrapper here.
				var created = _members.InstanceMethods.StartCreateInstance (ctorSignature, GetType (), null);
				SetHandle (created.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (ctorSignature, this, null);
			}

			/// <summary>
			/// The key must match the Java class name exactly, with $ marking the nested class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("io/agora/rtc2/IRtcEngineEventHandler$LocalAudioStats", typeof (LocalAudioStats));
		}

		[Register ("io/agora/rtc2/IRtcEngineEventHandler$LocalVideoStats", DoNotGenerateAcw=true)]
		public partial class LocalVideoStats : Java.Lang.Object {
			/// <summary>
			/// Only scalar fields here: ints and one boolean. As in the other wrappers, nothing is
			/// cached on the managed side.
			/// </summary>
			[Register ("captureBrightnessLevel")]
			public int CaptureBrightnessLevel {
				get { return _members.InstanceFields.GetInt32Value ("captureBrightnessLevel.I", this); }
				set { _members.InstanceFields.SetValue ("captureBrightnessLevel.I", this, value); }
			}

			[Register ("captureFrameHeight")]
			public int CaptureFrameHeight {
				// Width and height are separate fields. Reading both takes two JNI calls, not one
				// snapshot.
				get { return _members.InstanceFields.GetInt32Value ("captureFrameHeight.I", this); }
				set { _members.InstanceFields.SetValue ("captureFrameHeight.I", this, value); }
			}

			[Register ("captureFrameRate")]
			public int CaptureFrameRate {
				// A 32-bit int field, read on each access.
				get { return _members.InstanceFields.GetInt32Value ("captureFrameRate.I", this); }
				set { _members.InstanceFields.SetValue ("captureFrameRate.I", this, value); }
			}

			[Register ("captureFrameWidth")]
			public int CaptureFrameWidth {
				get { return _members.InstanceFields.GetInt32Value ("captureFrameWidth.I", this); }
				set { _members.InstanceFields.SetValue ("captureFrameWidth.I", this, value); }
			}

			[Register ("codecType")]
			public int CodecType {
				// An int field, passed through as a raw number.
				get { return _members.InstanceFields.GetInt32Value ("codecType.I", this); }
				set { _members.InstanceFields.SetValue ("codecType.I", this, value); }
			}

			[Register ("dualStreamEnabled")]
			public bool DualStreamEnabled {
				// Z is the JNI code for a boolean field, so this property uses GetBooleanValue
				// instead of the int accessor.
				get { return _members.InstanceFields.GetBooleanValue ("dualStreamEnabled.Z", this); }
				set { _members.InstanceFields.SetValue ("dualStreamEnabled.Z", this, value); }
			}

			[Register ("encodedBitrate")]
			public int EncodedBitrate {
				// Each statistic is a separate field. Copy the values out once if several are
				// needed together.
				get { return _members.InstanceFields.GetInt32Value ("encodedBitrate.I", this); }
				set { _members.InstanceFields.SetValue ("encodedBitrate.I", this, value); }
			}

			[Register ("encodedFrameCount")]
			public int EncodedFrameCount {
				// Read as a 32-bit int with no wider type.
				get { return _members.InstanceFields.GetInt32Value ("encodedFrameCount.I", this); }
				set { _members.InstanceFields.SetValue ("encodedFrameCount.I", this, value); }
			}

			[Register ("encodedFrameHeight")]
			public int EncodedFrameHeight {
				// The encoded size fields are separate from the capture size fields above.
				get { return _members.InstanceFields.GetInt32Value ("encodedFrameHeight.I", this); }
				set { _members.InstanceFields.SetValue ("encodedFrameHeight.I", this, value); }
			}

			[Register ("encodedFrameWidth")]
			public int EncodedFrameWidth {
				get { return _members.InstanceFields.GetInt32Value ("encodedFrameWidth.I", this); }
				set { _members.InstanceFields.SetValue ("encodedFrameWidth.I", this, value); }
			}

			[Register ("encoderOutputFrameRate")]
			public int EncoderOutputFrameRate {
				// An int field with the same key format as the others.
				get { return _members.InstanceFields.GetInt32Value ("encoderOutputFrameRate.I", this); }
				set { _members.InstanceFields.SetValue ("encoderOutputFrameRate.I", this, value); }
			}

			[Register ("hwEncoderAccelerating")]
			public int HwEncoderAccelerating {
				// Although the name reads like a flag, the field is an int (code I), so any int
				// value passes through unchanged.
				get { return _members.InstanceFields.GetInt32Value ("hwEncoderAccelerating.I", this); }
				set { _members.InstanceFields.SetValue ("hwEncoderAccelerating.I", this, value); }
			}

			[Register ("qualityAdaptIndication")]
			public int QualityAdaptIndication {
				// An int field, passed through with no mapping.
				get { return _members.InstanceFields.GetInt32Value ("qualityAdaptIndication.I", this); }
				set { _members.InstanceFields.SetValue ("qualityAdaptIndication.I", this, value); }
			}

			/// <summary>
			/// The regulated capture sizes are fields of their own, apart from the CaptureFrame
			/// ones, and are read with one JNI call each.
			/// </summary>
			[Register ("regulatedCaptureFrameHeight")]
			public int RegulatedCaptureFrameHeight {
				get { return _members.InstanceFields.GetInt32Value ("regulatedCaptureFrameHeight.I", this); }
				set { _members.InstanceFields.SetValue ("regulatedCaptureFrameHeight.I", this, value); }
			}

			[Register ("regulatedCaptureFrameRate")]
			public int RegulatedCaptureFrameRate {
				// Same int access path as the other frame rate fields.
				get { return _members.InstanceFields.GetInt32Value ("regulatedCaptureFrameRate.I", this); }
				set { _members.InstanceFields.SetValue ("regulatedCaptureFrameRate.I", this, value); }
			}

			[Register ("regulatedCaptureFrameWidth")]
			public int RegulatedCaptureFrameWidth {
				get { return _members.InstanceFields.GetInt32Value ("regulatedCaptureFrameWidth.I", this); }
				set { _members.InstanceFields.SetValue ("regulatedCaptureFrameWidth.I", this, value); }
			}

			[Register ("rendererOutputFrameRate")]
			public int RendererOutputFrameRate {
				// An int field read directly from the Java object.
				get { return _members.InstanceFields.GetInt32Value ("rendererOutputFrameRate.I", this); }
				set { _members.InstanceFields.SetValue ("rendererOutputFrameRate.I", this, value); }
			}

			[Register ("sentBitrate")]
			public int SentBitrate {
				// Has the same Java field name as LocalAudioStats.SentBitrate, but is looked up on
				// the video class through its own table.
				get { return _members.InstanceFields.GetInt32Value ("sentBitrate.I", this); }
				set { _members.InstanceFields.SetValue ("sentBitrate.I", this, value); }
			}

			[Register ("sentFrameRate")]
			public int SentFrameRate {
				get { return _members.InstanceFields.GetInt32Value ("sentFrameRate.I", this); }
				// The last field. A write takes effect in the Java object immediately.
				set { _members.InstanceFields.SetValue ("sentFrameRate.I", this, value); }
			}
		}
	}
}
