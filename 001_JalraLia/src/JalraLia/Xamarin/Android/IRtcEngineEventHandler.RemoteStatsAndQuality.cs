/*
 * Exposes four Java statistics classes nested in a Java event-handler class, plus a class of
 * quality constants, as managed peer types. Each field property reads or writes one Java instance
 * field through JNI on every access, so the managed object keeps no copy of the values and always
 * reflects the Java object's current state. Each class keeps a static JniPeerMembers table keyed
 * by its Java class name and managed type. Its overrides hand that table, the Java class handle
 * and the managed type to the Java.Lang.Object base. The protected constructors wrap an existing
 * Java object, while the public ones create a new Java instance in a fixed start, set-handle,
 * finish order.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace JalraLia.Xamarin.Android
{
	public abstract partial class IRtcEngineEventHandler : Java.Lang.Object, IAgoraEventHandler
	{
		[Register("io/agora/rtc2/IRtcEngineEventHandler$RemoteAudioStats", DoNotGenerateAcw = true)]
		public partial class RemoteAudioStats : Java.Lang.Object
		{
			/// <summary>
			/// Shared by every instance and built once per type, this table resolves the Java class
			/// from its JNI name and ties it to the managed type. Every field accessor and both
			/// constructors go through it, so the class name must match the Java class exactly or
			/// lookups fail at run time.
			/// </summary>
			private static readonly JniPeerMembers _members = new XAPeerMembers("io/agora/rtc2/IRtcEngineEventHandler$RemoteAudioStats", typeof(IRtcEngineEventHandler.RemoteAudioStats));

			/// <summary>
			/// The Register name is the Java field name. The string passed to the accessor adds a
			/// JNI type descriptor after the dot: "I" for int, "J" for long, "D" for double.
			/// </summary>
			[Register("audioLossRate")]
			public int AudioLossRate
			{
				// The read makes a JNI field-get call on this object's Java handle each time; a
				// misspelled field name or a wrong descriptor surfaces only at run time, when the
				// field lookup fails.
				get { return _members.InstanceFields.GetInt32Value("audioLossRate.I", this); }
				// The write goes straight into the Java object's field, so Java code that later
				// reads the same object sees the new value. Java int and C# int are both 32-bit
				// signed, so values round-trip unchanged.
				set { _members.InstanceFields.SetValue("audioLossRate.I", this, value); }
			}
			[Register("frozenRate")]
			public int FrozenRate
			{
				get { return _members.InstanceFields.GetInt32Value("frozenRate.I", this); }
				set { _members.InstanceFields.SetValue("frozenRate.I", this, value); }
			}
			[Register("frozenRateByCustomPlcCount")]
			public int FrozenRateByCustomPlcCount
			{
				get { return _members.InstanceFields.GetInt32Value("frozenRateByCustomPlcCount.I", this); }
				set { _members.InstanceFields.SetValue("frozenRateByCustomPlcCount.I", this, value); }
			}
			[Register("jitterBufferDelay")]
			public int JitterBufferDelay
			{
				get { return _members.InstanceFields.GetInt32Value("jitterBufferDelay.I", this); }
				set { _members.InstanceFields.SetValue("jitterBufferDelay.I", this, value); }
			}
			[Register("mosValue")]
			public int MosValue
			{
				get { return _members.InstanceFields.GetInt32Value("mosValue.I", this); }
				set { _members.InstanceFields.SetValue("mosValue.I", this, value); }
			}
			[Register("networkTransportDelay")]
			public int NetworkTransportDelay
			{
				get { return _members.InstanceFields.GetInt32Value("networkTransportDelay.I", this); }
				set { _members.InstanceFields.SetValue("networkTransportDelay.I", this, value); }
			}
			[Register("numChannels")]
			public int NumChannels
			{
				get { return _members.InstanceFields.GetInt32Value("numChannels.I", this); }
				set { _members.InstanceFields.SetValue("numChannels.I", this, value); }
			}
			[Register("plcCount")]
			public int PlcCount
			{
				get { return _members.InstanceFields.GetInt32Value("plcCount.I", this); }
				set { _members.InstanceFields.SetValue("plcCount.I", this, value); }
			}
			/// <summary>
			/// This field is a Java long, so the property is C# long and the descriptor is "J"
			/// rather than "I".
			/// </summary>
			[Register("publishDuration")]
			public long PublishDuration
			{
				// GetInt64Value must pair with the "J" descriptor. Reading a long field with
				// GetInt32Value and "I" would name a field signature that does not exist on the
				// Java class.
				get { return _members.InstanceFields.GetInt64Value("publishDuration.J", this); }
				set { _members.InstanceFields.SetValue("publishDuration.J", this, value); }
			}
			[Register("qoeQuality")]
			public int QoeQuality
			{
				get { return _members.InstanceFields.GetInt32Value("qoeQuality.I", this); }
				set { _members.InstanceFields.SetValue("qoeQuality.I", this, value); }
			}
			[Register("quality")]
			public int Quality
			{
				get { return _members.InstanceFields.GetInt32Value("quality.I", this); }
				set { _members.InstanceFields.SetValue("quality.I", this, value); }
			}
			[Register("qualityChangedReason")]
			public int QualityChangedReason
			{
				get { return _members.InstanceFields.GetInt32Value("qualityChangedReason.I", this); }
				set { _members.InstanceFields.SetValue("qualityChangedReason.I", this, value); }
			}
			[Register("receivedBitrate")]
			public int ReceivedBitrate
			{
				get { return _members.InstanceFields.GetInt32Value("receivedBitrate.I", this); }
				set { _members.InstanceFields.SetValue("receivedBitrate.I", this, value); }
			}
			[Register("receivedSampleRate")]
			public int ReceivedSampleRate
			{
				get { return _members.InstanceFields.GetInt32Value("receivedSampleRate.I", this); }
				set { _members.InstanceFields.SetValue("receivedSampleRate.I", this, value); }
			}
			[Register("rxAudioBytes")]
			public int RxAudioBytes
			{
				get { return _members.InstanceFields.GetInt32Value("rxAudioBytes.I", this); }
				set { _members.InstanceFields.SetValue("rxAudioBytes.I", this, value); }
			}
			/// <summary>
			/// TotalActiveTime is long while TotalFrozenTime below is int; each property's C# type
			/// follows the Java field's declared type, not any relation between the two values.
			/// </summary>
			[Register("totalActiveTime")]
			public long TotalActiveTime
			{
				get { return _members.InstanceFields.GetInt64Value("totalActiveTime.J", this); }
				set { _members.InstanceFields.SetValue("totalActiveTime.J", this, value); }
			}
			[Register("totalFrozenTime")]
			public int TotalFrozenTime
			{
				get { return _members.InstanceFields.GetInt32Value("totalFrozenTime.I", this); }
				set { _members.InstanceFields.SetValue("totalFrozenTime.I", this, value); }
			}
			[Register("uid")]
			public int Uid
			{
				get { return _members.InstanceFields.GetInt32Value("uid.I", this); }
				set { _members.InstanceFields.SetValue("uid.I", this, value); }
			}

			/// <summary>
			/// Returns the JNI handle of the Java class held by _members, for internal code that
			/// needs the class reference itself rather than an instance.
			/// </summary>
			internal static IntPtr class_ref
			{
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Gives the Java.Lang.Object base this type's member table, so base-class JNI calls
			/// resolve against this Java class.
			/// </summary>
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public override JniPeerMembers JniPeerMembers
			{
				get { return _members; }
			}

			/// <summary>
			/// Reports the Java class handle of this bound type to the base runtime, which uses it
			/// together with ThresholdType when dispatching calls.
			/// </summary>
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass
			{
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// The managed type registered with _members; paired with ThresholdClass so the base
			/// can tell this bound type apart from managed subclasses.
			/// </summary>
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			protected override Type ThresholdType
			{
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Used when the runtime wraps a Java object that already exists; transfer says whether
			/// this wrapper takes over the passed reference or leaves its owner in charge of it.
			/// </summary>
			protected RemoteAudioStats(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
			{
			}

			/// <summary>
			/// The base is called with a zero handle and DoNotTransfer, so no Java object exists
			/// yet when this body starts.
			/// </summary>
			[Register(".ctor", "()V", "")]
			public unsafe RemoteAudioStats() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A handle can already be set by the time this body runs, for example when the
				// peer is being activated from the Java side; creating a second Java instance then
				// would orphan the first.
				if (Handle != IntPtr.Zero)
					return;
				// StartCreateInstance gets a Java instance for GetType(), so a managed subclass is
				// created as its own Java class rather than this base class; "()V" is the JNI
				// signature of the no-argument constructor.
				JniObjectReference reference = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
				// TransferLocalRef hands the local reference from StartCreateInstance to this
				// object, which then owns it; it has to happen before the finish call so the
				// managed peer is bound to its Java object first.
				SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes creation by running the no-argument Java constructor on the instance
				// whose handle was just set; skipping it would leave the Java side unconstructed.
				_members.InstanceMethods.FinishCreateInstance("()V", this, null);
			}
		}

		public partial class LocalVideoStats : Java.Lang.Object
		{
			/// <summary>
			/// Keyed by this nested Java class name, so each field lookup below runs against
			/// LocalVideoStats and never against the other statistics classes.
			/// </summary>
			private static readonly JniPeerMembers _members = new XAPeerMembers("io/agora/rtc2/IRtcEngineEventHandler$LocalVideoStats", typeof(IRtcEngineEventHandler.LocalVideoStats));

			/// <summary>
			/// Same field pattern as the audio statistics: one int Java field per property, read
			/// and written on every access with the "I" descriptor.
			/// </summary>
			[Register("targetBitrate")]
			public int TargetBitrate
			{
				get { return _members.InstanceFields.GetInt32Value("targetBitrate.I", this); }
				set { _members.InstanceFields.SetValue("targetBitrate.I", this, value); }
			}
			[Register("targetFrameRate")]
			public int TargetFrameRate
			{
				get { return _members.InstanceFields.GetInt32Value("targetFrameRate.I", this); }
				set { _members.InstanceFields.SetValue("targetFrameRate.I", this, value); }
			}
			[Register("txPacketLossRate")]
			public int TxPacketLossRate
			{
				get { return _members.InstanceFields.GetInt32Value("txPacketLossRate.I", this); }
				set { _members.InstanceFields.SetValue("txPacketLossRate.I", this, value); }
			}
			[Register("uid")]
			public int Uid
			{
				get { return _members.InstanceFields.GetInt32Value("uid.I", this); }
				set { _members.InstanceFields.SetValue("uid.I", this, value); }
			}

			/// <summary>
			/// Same class-handle lookup as in RemoteAudioStats, but taken from this type's own
			/// members table.
			/// </summary>
			internal static IntPtr class_ref
			{
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public override JniPeerMembers JniPeerMembers
			{
				get { return _members; }
			}

			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass
			{
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			protected override Type ThresholdType
			{
				get { return _members.ManagedPeerType; }
			}

			protected LocalVideoStats(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
			{
			}

			[Register(".ctor", "()V", "")]
			public unsafe LocalVideoStats() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;
				JniObjectReference reference = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
				SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance("()V", this, null);
			}
		}

		[Register("io/agora/rtc2/IRtcEngineEventHandler$RemoteVideoStats", DoNotGenerateAcw = true)]
		public partial class RemoteVideoStats : Java.Lang.Object
		{
			/// <summary>
			/// Member table for the remote video statistics class; its field lookups share names
			/// such as uid and frozenRate with the audio class but resolve against a different Java
			/// class.
			/// </summary>
			private static readonly JniPeerMembers _members = new XAPeerMembers("io/agora/rtc2/IRtcEngineEventHandler$RemoteVideoStats", typeof(IRtcEngineEventHandler.RemoteVideoStats));

			/// <summary>
			/// Each property maps one Java int field; only PublishDuration and TotalActiveTime
			/// below are long.
			/// </summary>
			[Register("avSyncTimeMs")]
			public int AvSyncTimeMs
			{
				get { return _members.InstanceFields.GetInt32Value("avSyncTimeMs.I", this); }
				set { _members.InstanceFields.SetValue("avSyncTimeMs.I", this, value); }
			}
			[Register("decoderOutputFrameRate")]
			public int DecoderOutputFrameRate
			{
				get { return _members.InstanceFields.GetInt32Value("decoderOutputFrameRate.I", this); }
				set { _members.InstanceFields.SetValue("decoderOutputFrameRate.I", this, value); }
			}
			[Register("delay")]
			public int Delay
			{
				get { return _members.InstanceFields.GetInt32Value("delay.I", this); }
				set { _members.InstanceFields.SetValue("delay.I", this, value); }
			}
			[Register("e2eDelay")]
			public int E2eDelay
			{
				get { return _members.InstanceFields.GetInt32Value("e2eDelay.I", this); }
				set { _members.InstanceFields.SetValue("e2eDelay.I", this, value); }
			}
			[Register("frameLossRate")]
			public int FrameLossRate
			{
				get { return _members.InstanceFields.GetInt32Value("frameLossRate.I", this); }
				set { _members.InstanceFields.SetValue("frameLossRate.I", this, value); }
			}
			[Register("frozenRate")]
			public int FrozenRate
			{
				get { return _members.InstanceFields.GetInt32Value("frozenRate.I", this); }
				set { _members.InstanceFields.SetValue("frozenRate.I", this, value); }
			}
			[Register("height")]
			public int Height
			{
				get { return _members.InstanceFields.GetInt32Value("height.I", this); }
				set { _members.InstanceFields.SetValue("height.I", this, value); }
			}
			[Register("mosValue")]
			public int MosValue
			{
				get { return _members.InstanceFields.GetInt32Value("mosValue.I", this); }
				set { _members.InstanceFields.SetValue("mosValue.I", this, value); }
			}
			[Register("packetLossRate")]
			public int PacketLossRate
			{
				get { return _members.InstanceFields.GetInt32Value("packetLossRate.I", this); }
				set { _members.InstanceFields.SetValue("packetLossRate.I", this, value); }
			}
			/// <summary>
			/// Read with GetInt64Value and the "J" descriptor because the Java field is a long.
			/// </summary>
			[Register("publishDuration")]
			public long PublishDuration
			{
				get { return _members.InstanceFields.GetInt64Value("publishDuration.J", this); }
				set { _members.InstanceFields.SetValue("publishDuration.J", this, value); }
			}
			[Register("receivedBitrate")]
			public int ReceivedBitrate
			{
				get { return _members.InstanceFields.GetInt32Value("receivedBitrate.I", this); }
				set { _members.InstanceFields.SetValue("receivedBitrate.I", this, value); }
			}
			[Register("rendererOutputFrameRate")]
			public int RendererOutputFrameRate
			{
				get { return _members.InstanceFields.GetInt32Value("rendererOutputFrameRate.I", this); }
				set { _members.InstanceFields.SetValue("rendererOutputFrameRate.I", this, value); }
			}
			[Register("rxStreamType")]
			public int RxStreamType
			{
				get { return _members.InstanceFields.GetInt32Value("rxStreamType.I", this); }
				set { _members.InstanceFields.SetValue("rxStreamType.I", this, value); }
			}
			[Register("rxVideoBytes")]
			public int RxVideoBytes
			{
				get { return _members.InstanceFields.GetInt32Value("rxVideoBytes.I", this); }
				set { _members.InstanceFields.SetValue("rxVideoBytes.I", this, value); }
			}
			/// <summary>
			/// Like PublishDuration, a long field read and written with the "J" descriptor;
			/// changing the C# type to int would break the field lookup.
			/// </summary>
			[Register("totalActiveTime")]
			public long TotalActiveTime
			{
				get { return _members.InstanceFields.GetInt64Value("totalActiveTime.J", this); }
				set { _members.InstanceFields.SetValue("totalActiveTime.J", this, value); }
			}
			[Register("totalFrozenTime")]
			public int TotalFrozenTime
			{
				get { return _members.InstanceFields.GetInt32Value("totalFrozenTime.I", this); }
				set { _members.InstanceFields.SetValue("totalFrozenTime.I", this, value); }
			}
			[Register("uid")]
			public int Uid
			{
				get { return _members.InstanceFields.GetInt32Value("uid.I", this); }
				set { _members.InstanceFields.SetValue("uid.I", this, value); }
			}
			[Register("width")]
			public int Width
			{
				get { return _members.InstanceFields.GetInt32Value("width.I", this); }
				set { _members.InstanceFields.SetValue("width.I", this, value); }
			}

			internal static IntPtr class_ref
			{
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public override JniPeerMembers JniPeerMembers
			{
				get { return _members; }
			}

			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass
			{
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			protected override Type ThresholdType
			{
				get { return _members.ManagedPeerType; }
			}

			protected RemoteVideoStats(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
			{
			}

			[Register(".ctor", "()V", "")]
			public unsafe RemoteVideoStats() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;
				JniObjectReference reference = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
				SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance("()V", this, null);
			}
		}

		[Register("io/agora/rtc2/IRtcEngineEventHandler$RtcStats", DoNotGenerateAcw = true)]
		public partial class RtcStats : Java.Lang.Object
		{
			/// <summary>
			/// RtcStats properties resolve through the same _members field-access pattern as the
			/// other classes; each call reads the live Java field.
			/// </summary>
			[Register("connectTimeMs")]
			public int ConnectTimeMs
			{
				get { return _members.InstanceFields.GetInt32Value("connectTimeMs.I", this); }
				set { _members.InstanceFields.SetValue("connectTimeMs.I", this, value); }
			}
			/// <summary>
			/// CPU usage is held as a Java double, so these properties use GetDoubleValue with the
			/// "D" descriptor.
			/// </summary>
			[Register("cpuAppUsage")]
			public double CpuAppUsage
			{
				// Returns the stored double unchanged; nothing here scales it or checks its range.
				get { return _members.InstanceFields.GetDoubleValue("cpuAppUsage.D", this); }
				set { _members.InstanceFields.SetValue("cpuAppUsage.D", this, value); }
			}
			[Register("cpuTotalUsage")]
			public double CpuTotalUsage
			{
				get { return _members.InstanceFields.GetDoubleValue("cpuTotalUsage.D", this); }
				set { _members.InstanceFields.SetValue("cpuTotalUsage.D", this, value); }
			}
			[Register("gatewayRtt")]
			public int GatewayRtt
			{
				get { return _members.InstanceFields.GetInt32Value("gatewayRtt.I", this); }
				set { _members.InstanceFields.SetValue("gatewayRtt.I", this, value); }
			}
			[Register("lastmileDelay")]
			public int LastmileDelay
			{
				get { return _members.InstanceFields.GetInt32Value("lastmileDelay.I", this); }
				set { _members.InstanceFields.SetValue("lastmileDelay.I", this, value); }
			}
			/// <summary>
			/// This field is an int, unlike the memory ratio fields below, which are doubles; the
			/// descriptor letter must follow each field's Java type.
			/// </summary>
			[Register("memoryAppUsageInKbytes")]
			public int MemoryAppUsageInKbytes
			{
				get { return _members.InstanceFields.GetInt32Value("memoryAppUsageInKbytes.I", this); }
				set { _members.InstanceFields.SetValue("memoryAppUsageInKbytes.I", this, value); }
			}
			/// <summary>
			/// A double field, read with GetDoubleValue and the "D" descriptor.
			/// </summary>
			[Register("memoryAppUsageRatio")]
			public double MemoryAppUsageRatio
			{
				get { return _members.InstanceFields.GetDoubleValue("memoryAppUsageRatio.D", this); }
				set { _members.InstanceFields.SetValue("memoryAppUsageRatio.D", this, value); }
			}
			[Register("memoryTotalUsageRatio")]
			public double MemoryTotalUsageRatio
			{
				get { return _members.InstanceFields.GetDoubleValue("memoryTotalUsageRatio.D", this); }
				set { _members.InstanceFields.SetValue("memoryTotalUsageRatio.D", this, value); }
			}
			[Register("rxAudioBytes")]
			public int RxAudioBytes
			{
				get { return _members.InstanceFields.GetInt32Value("rxAudioBytes.I", this); }
				set { _members.InstanceFields.SetValue("rxAudioBytes.I", this, value); }
			}
			[Register("rxAudioKBitRate")]
			public int RxAudioKBitRate
			{
				get { return _members.InstanceFields.GetInt32Value("rxAudioKBitRate.I", this); }
				set { _members.InstanceFields.SetValue("rxAudioKBitRate.I", this, value); }
			}
			[Register("rxBytes")]
			public int RxBytes
			{
				get { return _members.InstanceFields.GetInt32Value("rxBytes.I", this); }
				set { _members.InstanceFields.SetValue("rxBytes.I", this, value); }
			}
			[Register("rxKBitRate")]
			public int RxKBitRate
			{
				get { return _members.InstanceFields.GetInt32Value("rxKBitRate.I", this); }
				set { _members.InstanceFields.SetValue("rxKBitRate.I", this, value); }
			}
			[Register("rxPacketLossRate")]
			public int RxPacketLossRate
			{
				get { return _members.InstanceFields.GetInt32Value("rxPacketLossRate.I", this); }
				set { _members.InstanceFields.SetValue("rxPacketLossRate.I", this, value); }
			}
			[Register("rxVideoBytes")]
			public int RxVideoBytes
			{
				get { return _members.InstanceFields.GetInt32Value("rxVideoBytes.I", this); }
				set { _members.InstanceFields.SetValue("rxVideoBytes.I", this, value); }
			}
		}

		[Register("io/agora/rtc2/IRtcEngineEventHandler$Quality", DoNotGenerateAcw = true)]
		[Obsolete("This class is obsoleted in this android platform")]
		public partial class Quality : Java.Lang.Object
		{
			/// <summary>
			/// This member table serves only the class-handle and constructor plumbing below,
			/// because the quality values are compile-time constants that need no JNI access.
			/// </summary>
			private static readonly JniPeerMembers _members = new XAPeerMembers("io/agora/rtc2/IRtcEngineEventHandler$Quality", typeof(IRtcEngineEventHandler.Quality));

			/// <summary>
			/// Each constant mirrors a Java static int field under the name in Register. As C#
			/// const values they are compiled into calling code, so reading them makes no JNI call.
			/// </summary>
			[Register("BAD")]
			public const int Bad = 4;
			[Register("DOWN")]
			public const int Down = 6;
			[Register("EXCELLENT")]
			public const int Excellent = 1;
			[Register("GOOD")]
			public const int Good = 2;
			[Register("POOR")]
			public const int Poor = 3;
			/// <summary>
			/// Values run from Unknown = 0 through Excellent = 1 up to Down = 6. Code that ranks
			/// them by number relies on this ordering staying the same as the Java side.
			/// </summary>
			[Register("UNKNOWN")]
			public const int Unknown = 0;
			[Register("VBAD")]
			public const int Vbad = 5;

			/// <summary>
			/// Quality is marked Obsolete, so any C# use of this type, including these members,
			/// raises a compiler warning.
			/// </summary>
			internal static IntPtr class_ref
			{
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public override JniPeerMembers JniPeerMembers
			{
				get { return _members; }
			}

			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass
			{
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			protected override Type ThresholdType
			{
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java Quality object, with transfer deciding who owns the passed
			/// reference.
			/// </summary>
			protected Quality(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
			{
			}

			[Register(".ctor", "()V", "")]
			public unsafe Quality() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;
				JniObjectReference reference = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
				SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance("()V", this, null);
			}
		}
	}
}
