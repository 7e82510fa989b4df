/*
 * Maps Java class names from fourteen io/agora packages to the names of managed binding types, so
 * the Android runtime can find the managed type for a Java class in those packages.
 * RegisterPackages gives TypeManager a list of package names and a matching array of converter
 * delegates. When a name in one of those packages needs a managed type, the runtime calls that
 * package's converter with the full slash-separated Java name. Each converter builds its own
 * static string table on first use and passes it to Lookup, which gets the managed name from
 * TypeManager and resolves it with Type.GetType. The converters are private, so RegisterPackages
 * is the only way any table can be reached.
 */
using System;
using Android.Runtime;

namespace Java.Interop {
	/// <summary>
	/// Every member is static; the class holds the per-package tables and the converters that read
	/// them, and is never instantiated by its own code.
	/// </summary>
	internal class __TypeRegistrations {

		/// <summary>
		/// Table for io/agora/base; it stays null until lookup_io_agora_base_package first runs,
		/// and every later lookup reuses the same array. Each field below works the same way for
		/// the package its name spells out.
		/// </summary>
		static string[] package_io_agora_base_mappings;
		/// <summary>
		/// Table for io/agora/base/internal/video; unlike most tables here, its managed names live
		/// in IO.Agora namespaces and join the Java outer and inner class into one flat name.
		/// </summary>
		static string[] package_io_agora_base_internal_video_mappings;
		static string[] package_io_agora_mediaplayer_mappings;
		static string[] package_io_agora_mediaplayer_data_mappings;
		/// <summary>
		/// Table for io/agora/mediaplayer/gl, which holds a single entry.
		/// </summary>
		static string[] package_io_agora_mediaplayer_gl_mappings;
		/// <summary>
		/// Table for io/agora/metachat; its managed names also sit under IO.Agora rather than
		/// JalraLia.Xamarin.Android.
		/// </summary>
		static string[] package_io_agora_metachat_mappings;
		/// <summary>
		/// Table for io/agora/rtc2 itself, the largest list; subpackages such as
		/// io/agora/rtc2/audio have fields of their own.
		/// </summary>
		static string[] package_io_agora_rtc2_mappings;
		static string[] package_io_agora_rtc2_audio_mappings;
		static string[] package_io_agora_rtc2_internal_mappings;
		static string[] package_io_agora_rtc2_live_mappings;
		static string[] package_io_agora_rtc2_proxy_mappings;
		static string[] package_io_agora_rtc2_video_mappings;
		/// <summary>
		/// Table for io/agora/rtm2, which holds a single entry mapped into IO.Agora.Rtm2.
		/// </summary>
		static string[] package_io_agora_rtm2_mappings;
		static string[] package_io_agora_spatialaudio_mappings;

		/// <summary>
		/// Registers the fourteen package names with the runtime, together with one converter per
		/// package. The two arrays are matched by position: the converter at index i serves the
		/// package at index i. Adding, removing or reordering a package means changing both arrays
		/// at the same index; otherwise names would be searched in another package's table and come
		/// back null.
		/// </summary>
		public static void RegisterPackages ()
		{
			// The package strings use the same slash form as the Java names in the tables. A
			// subpackage such as io/agora/rtc2/video is listed apart from io/agora/rtc2 because
			// each table holds only names whose directory part is exactly its own package.
			TypeManager.RegisterPackages (new string[] {
				"io/agora/base",
				"io/agora/base/internal/video",
				"io/agora/mediaplayer",
				"io/agora/mediaplayer/data",
				"io/agora/mediaplayer/gl",
				"io/agora/metachat",
				"io/agora/rtc2",
				"io/agora/rtc2/audio",
				"io/agora/rtc2/internal",
				"io/agora/rtc2/live",
				"io/agora/rtc2/proxy",
				"io/agora/rtc2/video",
				"io/agora/rtm2",
				"io/agora/spatialaudio"
			}, new Converter<string, Type> [] {
				new Converter <string, Type>(lookup_io_agora_base_package),
				new Converter <string, Type>(lookup_io_agora_base_internal_video_package),
				new Converter <string, Type>(lookup_io_agora_mediaplayer_package),
				new Converter <string, Type>(lookup_io_agora_mediaplayer_data_package),
				new Converter <string, Type>(lookup_io_agora_mediaplayer_gl_package),
				new Converter <string, Type>(lookup_io_agora_metachat_package),
				new Converter <string, Type>(lookup_io_agora_rtc2_package),
				new Converter <string, Type>(lookup_io_agora_rtc2_audio_package),
				new Converter <string, Type>(lookup_io_agora_rtc2_internal_package),
				new Converter <string, Type>(lookup_io_agora_rtc2_live_package),
				new Converter <string, Type>(lookup_io_agora_rtc2_proxy_package),
				new Converter <string, Type>(lookup_io_agora_rtc2_video_package),
				new Converter <string, Type>(lookup_io_agora_rtm2_package),
				new Converter <string, Type>(lookup_io_agora_spatialaudio_package),
			});
		}

		/// <summary>
		/// Shared by every converter: turns one Java name into a managed Type using the given
		/// table. It returns null in two cases: when the name has no entry, or when the managed
		/// name does not resolve.
		/// </summary>
		static Type Lookup (string[] mappings, string javaType)
		{
			// Each entry has the form "javaName:managedName". LookupTypeMapping searches the table
			// by the part before the colon and returns the part after it; for
			// "io/agora/rtc2/video/VideoCanvas" that is
			// "JalraLia.Xamarin.Android.Video.VideoCanvas". The search is a binary search, and the
			// tables are kept in ordinal order of their Java names, so a new entry must go in its
			// sorted place or it may not be found.
			string t = TypeManager.LookupTypeMapping (mappings, javaType);
			// A name from a registered package that has no entry in the table ends here with null,
			// not an exception.
			if (t == null)
				return null;
			// The managed names carry no assembly name, so Type.GetType searches only the calling
			// assembly and the core library. This overload returns null rather than throwing when
			// the name is not found there.
			return Type.GetType (t);
		}

		/// <summary>
		/// Example: "io/agora/base/VideoFrame$SourceType" maps to the managed name
		/// "JalraLia.Xamarin.Android.Base.VideoFrame/SourceType". Each '$' level on the Java side
		/// becomes a '/' level on the managed side.
		/// </summary>
		static Type lookup_io_agora_base_package (string klass)
		{
			// The first call builds the table and later calls skip this block. The check and the
			// assignment are not locked, so two threads arriving together may each build an equal
			// array; whichever assignment happens last is the one kept.
			if (package_io_agora_base_mappings == null) {
				package_io_agora_base_mappings = new string[] {
					"io/agora/base/AudioFrame:JalraLia.Xamarin.Android.Base.AudioFrame",
					"io/agora/base/FaceDetectionInfo:JalraLia.Xamarin.Android.Base.FaceDetectionInfo",
					"io/agora/base/JavaI420Buffer:JalraLia.Xamarin.Android.Base.JavaI420Buffer",
					"io/agora/base/NV12Buffer:JalraLia.Xamarin.Android.Base.NV12Buffer",
					"io/agora/base/NV21Buffer:JalraLia.Xamarin.Android.Base.NV21Buffer",
					"io/agora/base/TextureBuffer:JalraLia.Xamarin.Android.Base.TextureBuffer",
					"io/agora/base/TextureBufferHelper:JalraLia.Xamarin.Android.Base.TextureBufferHelper",
					"io/agora/base/VideoFrame:JalraLia.Xamarin.Android.Base.VideoFrame",
					"io/agora/base/VideoFrame$ColorSpace$Matrix:JalraLia.Xamarin.Android.Base.VideoFrame/ColorSpaceMatrix",
					"io/agora/base/VideoFrame$ColorSpace$Primary:JalraLia.Xamarin.Android.Base.VideoFrame/ColorSpacePrimary",
					"io/agora/base/VideoFrame$ColorSpace$Range:JalraLia.Xamarin.Android.Base.VideoFrame/ColorSpaceRange",
					"io/agora/base/VideoFrame$ColorSpace$Transfer:JalraLia.Xamarin.Android.Base.VideoFrame/ColorSpaceTransfer",
					"io/agora/base/VideoFrame$SourceType:JalraLia.Xamarin.Android.Base.VideoFrame/SourceType",
					"io/agora/base/VideoFrame$TextureBuffer$ContextType:JalraLia.Xamarin.Android.Base.VideoFrame/TextureBufferContextType",
					"io/agora/base/VideoFrame$TextureBuffer$Type:JalraLia.Xamarin.Android.Base.VideoFrame/TextureBufferType",
					"io/agora/base/VideoFrameMetaInfo:JalraLia.Xamarin.Android.Base.VideoFrameMetaInfo",
				};
			}
			// Sixteen entries. The two-level Java names join their inner levels:
			// VideoFrame$ColorSpace$Matrix becomes VideoFrame/ColorSpaceMatrix, with one '/' level
			// rather than two. The top-level io/agora/base/TextureBuffer and the nested
			// VideoFrame$TextureBuffer$Type are separate Java classes with separate entries.
			return Lookup (package_io_agora_base_mappings, klass);
		}

		/// <summary>
		/// The entries here are nested classes of VideoDecoder and VideoEncoder; neither outer
		/// class has an entry of its own, so a lookup of the outer class alone returns null.
		/// </summary>
		static Type lookup_io_agora_base_internal_video_package (string klass)
		{
			// VideoDecoder$Settings and VideoEncoder$Settings share an inner name but map to
			// different flat managed names, VideoDecoderSettings and VideoEncoderSettings, because
			// the outer class name is kept in front.
			if (package_io_agora_base_internal_video_mappings == null) {
				package_io_agora_base_internal_video_mappings = new string[] {
					"io/agora/base/internal/video/VideoDecoder$DecodeInfo:IO.Agora.Base.Internal.Video.VideoDecoderDecodeInfo",
					"io/agora/base/internal/video/VideoDecoder$Settings:IO.Agora.Base.Internal.Video.VideoDecoderSettings",
					"io/agora/base/internal/video/VideoEncoder$BitrateAllocation:IO.Agora.Base.Internal.Video.VideoEncoderBitrateAllocation",
					"io/agora/base/internal/video/VideoEncoder$EncodeInfo:IO.Agora.Base.Internal.Video.VideoEncoderEncodeInfo",
					"io/agora/base/internal/video/VideoEncoder$EncoderStyle:IO.Agora.Base.Internal.Video.VideoEncoderEncoderStyle",
					"io/agora/base/internal/video/VideoEncoder$ScalingSettings:IO.Agora.Base.Internal.Video.VideoEncoderScalingSettings",
					"io/agora/base/internal/video/VideoEncoder$Settings:IO.Agora.Base.Internal.Video.VideoEncoderSettings",
				};
			}
			// For "io/agora/base/internal/video/VideoEncoder$Settings", the name handed to
			// Type.GetType is "IO.Agora.Base.Internal.Video.VideoEncoderSettings".
			return Lookup (package_io_agora_base_internal_video_mappings, klass);
		}

		/// <summary>
		/// Maps the mediaplayer Constants class and its nested classes into the
		/// JalraLia.Xamarin.Android.MediaPlayer namespace. Because rtc2 also has a Java Constants
		/// class mapped to JalraLia.Xamarin.Android.Constants, the two never map to the same
		/// managed type.
		/// </summary>
		static Type lookup_io_agora_mediaplayer_package (string klass)
		{
			// Seven of the eight entries are nested in Constants. For example,
			// Constants$MediaPlayerState becomes Constants/MediaPlayerState, with '$' turned into
			// '/'.
			if (package_io_agora_mediaplayer_mappings == null) {
				package_io_agora_mediaplayer_mappings = new string[] {
					"io/agora/mediaplayer/Constants:JalraLia.Xamarin.Android.MediaPlayer.Constants",
					"io/agora/mediaplayer/Constants$AudioDualMonoMode:JalraLia.Xamarin.Android.MediaPlayer.Constants/AudioDualMonoMode",
					"io/agora/mediaplayer/Constants$MediaPlayerError:JalraLia.Xamarin.Android.MediaPlayer.Constants/MediaPlayerError",
					"io/agora/mediaplayer/Constants$MediaPlayerEvent:JalraLia.Xamarin.Android.MediaPlayer.Constants/MediaPlayerEvent",
					"io/agora/mediaplayer/Constants$MediaPlayerMetadataType:JalraLia.Xamarin.Android.MediaPlayer.Constants/MediaPlayerMetadataType",
					"io/agora/mediaplayer/Constants$MediaPlayerPreloadEvent:JalraLia.Xamarin.Android.MediaPlayer.Constants/MediaPlayerPreloadEvent",
					"io/agora/mediaplayer/Constants$MediaPlayerState:JalraLia.Xamarin.Android.MediaPlayer.Constants/MediaPlayerState",
					"io/agora/mediaplayer/Constants$MediaStreamType:JalraLia.Xamarin.Android.MediaPlayer.Constants/MediaStreamType",
				};
			}
			// An io/agora/mediaplayer name that is not in this list, such as one of its
			// subpackages, returns null here; subpackage names go to the data or gl converters
			// instead.
			return Lookup (package_io_agora_mediaplayer_mappings, klass);
		}

		/// <summary>
		/// Five top-level classes, each mapped one-to-one into the MediaPlayer.Data namespace with
		/// the same simple name.
		/// </summary>
		static Type lookup_io_agora_mediaplayer_data_package (string klass)
		{
			if (package_io_agora_mediaplayer_data_mappings == null) {
				package_io_agora_mediaplayer_data_mappings = new string[] {
					"io/agora/mediaplayer/data/CacheStatistics:JalraLia.Xamarin.Android.MediaPlayer.Data.CacheStatistics",
					"io/agora/mediaplayer/data/MediaPlayerSource:JalraLia.Xamarin.Android.MediaPlayer.Data.MediaPlayerSource",
					"io/agora/mediaplayer/data/MediaStreamInfo:JalraLia.Xamarin.Android.MediaPlayer.Data.MediaStreamInfo",
					"io/agora/mediaplayer/data/PlayerUpdatedInfo:JalraLia.Xamarin.Android.MediaPlayer.Data.PlayerUpdatedInfo",
					"io/agora/mediaplayer/data/SrcInfo:JalraLia.Xamarin.Android.MediaPlayer.Data.SrcInfo",
				};
			}
			// For example, "io/agora/mediaplayer/data/SrcInfo" yields
			// "JalraLia.Xamarin.Android.MediaPlayer.Data.SrcInfo" before resolution.
			return Lookup (package_io_agora_mediaplayer_data_mappings, klass);
		}

		/// <summary>
		/// Holds one entry, so any name other than io/agora/mediaplayer/gl/PlayerTextureHelper
		/// yields null.
		/// </summary>
		static Type lookup_io_agora_mediaplayer_gl_package (string klass)
		{
			if (package_io_agora_mediaplayer_gl_mappings == null) {
				package_io_agora_mediaplayer_gl_mappings = new string[] {
					"io/agora/mediaplayer/gl/PlayerTextureHelper:JalraLia.Xamarin.Android.MediaPlayer.GL.PlayerTextureHelper",
				};
			}
			return Lookup (package_io_agora_mediaplayer_gl_mappings, klass);
		}

		static Type lookup_io_agora_metachat_package (string klass)
		{
			if (package_io_agora_metachat_mappings == null) {
				package_io_agora_metachat_mappings = new string[] {
					"io/agora/metachat/IMetachatEventHandler$ConnectionChangedReason:IO.Agora.Metachat.MetachatEventHandlerConnectionChangedReason",
					"io/agora/metachat/IMetachatEventHandler$ConnectionState:IO.Agora.Metachat.MetachatEventHandlerConnectionState",
					"io/agora/metachat/IMetachatEventHandler$SceneDownloadState:IO.Agora.Metachat.MetachatEventHandlerSceneDownloadState",
				};
			}
			// For example, "io/agora/metachat/IMetachatEventHandler$ConnectionState" yields
			// "IO.Agora.Metachat.MetachatEventHandlerConnectionState".
			return Lookup (package_io_agora_metachat_mappings, klass);
		}

		static Type lookup_io_agora_rtc2_package (string klass)
		{
			// The ordinal order is visible here: "Constants$AUDIO_REVERB_TYPE" comes before
			// "Constants$AudioMixingDualMonoMode" because 'U' (0x55) sorts before 'u' (0x75).
			// Likewise, "IH265..." comes before "IRtc..." because 'H' sorts before 'R'.
			if (package_io_agora_rtc2_mappings == null) {
				package_io_agora_rtc2_mappings = new string[] {
					"io/agora/rtc2/AgoraMediaRecorder:JalraLia.Xamarin.Android.AgoraMediaRecorder",
					"io/agora/rtc2/AgoraMediaRecorder$MediaRecorderConfiguration:JalraLia.Xamarin.Android.AgoraMediaRecorder/MediaRecorderConfiguration",
					"io/agora/rtc2/ChannelMediaOptions:JalraLia.Xamarin.Android.ChannelMediaOptions",
					"io/agora/rtc2/ClientRoleOptions:JalraLia.Xamarin.Android.ClientRoleOptions",
					"io/agora/rtc2/Constants:JalraLia.Xamarin.Android.Constants",
					"io/agora/rtc2/Constants$AUDIO_EQUALIZATION_BAND_FREQUENCY:JalraLia.Xamarin.Android.Constants/AUDIO_EQUALIZATION_BAND_FREQUENCY",
					"io/agora/rtc2/Constants$AUDIO_REVERB_TYPE:JalraLia.Xamarin.Android.Constants/AUDIO_REVERB_TYPE",
					"io/agora/rtc2/Constants$AudioMixingDualMonoMode:JalraLia.Xamarin.Android.Constants/AudioMixingDualMonoMode",
					"io/agora/rtc2/Constants$AudioProfile:JalraLia.Xamarin.Android.Constants/AudioProfile",
					"io/agora/rtc2/Constants$AudioScenario:JalraLia.Xamarin.Android.Constants/AudioScenario",
					"io/agora/rtc2/Constants$AudioTrackType:JalraLia.Xamarin.Android.Constants/AudioTrackType",
					"io/agora/rtc2/Constants$BytesPerSample:JalraLia.Xamarin.Android.Constants/BytesPerSample",
					"io/agora/rtc2/Constants$ExternalVideoSourceType:JalraLia.Xamarin.Android.Constants/ExternalVideoSourceType",
					"io/agora/rtc2/Constants$LogLevel:JalraLia.Xamarin.Android.Constants/LogLevel",
					"io/agora/rtc2/Constants$MEDIA_TRACE_EVENT:JalraLia.Xamarin.Android.Constants/MEDIA_TRACE_EVENT",
					"io/agora/rtc2/Constants$MediaSourceType:JalraLia.Xamarin.Android.Constants/MediaSourceType",
					"io/agora/rtc2/Constants$MediaType:JalraLia.Xamarin.Android.Constants/MediaType",
					"io/agora/rtc2/Constants$ScreenScenarioType:JalraLia.Xamarin.Android.Constants/ScreenScenarioType",
					"io/agora/rtc2/Constants$SimulcastStreamMode:JalraLia.Xamarin.Android.Constants/SimulcastStreamMode",
					"io/agora/rtc2/Constants$ThreadPriorityType:JalraLia.Xamarin.Android.Constants/ThreadPriorityType",
					"io/agora/rtc2/Constants$VideoScenario:JalraLia.Xamarin.Android.Constants/VideoScenario",
					"io/agora/rtc2/Constants$VideoSourceType:JalraLia.Xamarin.Android.Constants/VideoSourceType",
					"io/agora/rtc2/DataStreamConfig:JalraLia.Xamarin.Android.DataStreamConfig",
					"io/agora/rtc2/DeviceInfo:JalraLia.Xamarin.Android.DeviceInfo",
					"io/agora/rtc2/DirectCdnStreamingError:JalraLia.Xamarin.Android.DirectCdnStreamingError",
					"io/agora/rtc2/DirectCdnStreamingMediaOptions:JalraLia.Xamarin.Android.DirectCdnStreamingMediaOptions",
					"io/agora/rtc2/DirectCdnStreamingState:JalraLia.Xamarin.Android.DirectCdnStreamingState",
					"io/agora/rtc2/DirectCdnStreamingStats:JalraLia.Xamarin.Android.DirectCdnStreamingStats",
					"io/agora/rtc2/EchoTestConfiguration:JalraLia.Xamarin.Android.EchoTestConfiguration",
					"io/agora/rtc2/EncodedVideoTrackOptions:JalraLia.Xamarin.Android.EncodedVideoTrackOptions",
					"io/agora/rtc2/ExtensionInfo:JalraLia.Xamarin.Android.ExtensionInfo",
					"io/agora/rtc2/IH265TranscoderObserver$H265TranscodeResult:JalraLia.Xamarin.Android.H265TranscoderObserverH265TranscodeResult",
					"io/agora/rtc2/IRtcEngineEventHandler:JalraLia.Xamarin.Android.IRtcEngineEventHandler",
					"io/agora/rtc2/IRtcEngineEventHandler$AgoraFacePositionInfo:JalraLia.Xamarin.Android.IRtcEngineEventHandler/AgoraFacePositionInfo",
					"io/agora/rtc2/IRtcEngineEventHandler$AudioVolumeInfo:JalraLia.Xamarin.Android.IRtcEngineEventHandler/AudioVolumeInfo",
					"io/agora/rtc2/IRtcEngineEventHandler$ClientRole:JalraLia.Xamarin.Android.IRtcEngineEventHandler/ClientRole",
					"io/agora/rtc2/IRtcEngineEventHandler$DownlinkNetworkInfo:JalraLia.Xamarin.Android.IRtcEngineEventHandler/DownlinkNetworkInfo",
					"io/agora/rtc2/IRtcEngineEventHandler$ErrorCode:JalraLia.Xamarin.Android.IRtcEngineEventHandler/ErrorCode",
					"io/agora/rtc2/IRtcEngineEventHandler$LastmileProbeResult:JalraLia.Xamarin.Android.IRtcEngineEventHandler/LastmileProbeResult",
					"io/agora/rtc2/IRtcEngineEventHandler$LastmileProbeResult$LastmileProbeOneWayResult:JalraLia.Xamarin.Android.IRtcEngineEventHandler/LastmileProbeResult/LastmileProbeOneWayResult",
					"io/agora/rtc2/IRtcEngineEventHandler$LocalAudioStats:JalraLia.Xamarin.Android.IRtcEngineEventHandler/LocalAudioStats",
					"io/agora/rtc2/IRtcEngineEventHandler$LocalVideoStats:JalraLia.Xamarin.Android.IRtcEngineEventHandler/LocalVideoStats",
					"io/agora/rtc2/IRtcEngineEventHandler$Quality:JalraLia.Xamarin.Android.IRtcEngineEventHandler/Quality",
					"io/agora/rtc2/IRtcEngineEventHandler$RemoteAudioStats:JalraLia.Xamarin.Android.IRtcEngineEventHandler/RemoteAudioStats",
					"io/agora/rtc2/IRtcEngineEventHandler$RemoteVideoStats:JalraLia.Xamarin.Android.IRtcEngineEventHandler/RemoteVideoStats",
					"io/agora/rtc2/IRtcEngineEventHandler$RtcStats:JalraLia.Xamarin.Android.IRtcEngineEventHandler/RtcStats",
					"io/agora/rtc2/IRtcEngineEventHandler$UplinkNetworkInfo:JalraLia.Xamarin.Android.IRtcEngineEventHandler/UplinkNetworkInfo",
					"io/agora/rtc2/IRtcEngineEventHandler$UserOfflineReason:JalraLia.Xamarin.Android.IRtcEngineEventHandler/UserOfflineReason",
					"io/agora/rtc2/IRtcEngineEventHandler$VideoProfile:JalraLia.Xamarin.Android.IRtcEngineEventHandler/VideoProfile",
					"io/agora/rtc2/IRtcEngineEventHandler$VideoRenderingTracingInfo:JalraLia.Xamarin.Android.IRtcEngineEventHandler/VideoRenderingTracingInfo",
					"io/agora/rtc2/IRtcEngineEventHandler$WarnCode:JalraLia.Xamarin.Android.IRtcEngineEventHandler/WarnCode",
					"io/agora/rtc2/IRtcEngineEventHandler$WlAccStats:JalraLia.Xamarin.Android.IRtcEngineEventHandler/WlAccStats",
					"io/agora/rtc2/LeaveChannelOptions:JalraLia.Xamarin.Android.LeaveChannelOptions",
					"io/agora/rtc2/LocalTranscoderConfiguration:JalraLia.Xamarin.Android.LocalTranscoderConfiguration",
					"io/agora/rtc2/LocalTranscoderConfiguration$TranscodingVideoStream:JalraLia.Xamarin.Android.LocalTranscoderConfiguration/TranscodingVideoStream",
					"io/agora/rtc2/PublisherConfiguration:JalraLia.Xamarin.Android.PublisherConfiguration",
					"io/agora/rtc2/PublisherConfiguration$Builder:JalraLia.Xamarin.Android.PublisherConfiguration/Builder",
					"io/agora/rtc2/PublisherParameters:JalraLia.Xamarin.Android.PublisherParameters",
					"io/agora/rtc2/RecorderInfo:JalraLia.Xamarin.Android.RecorderInfo",
					"io/agora/rtc2/RecorderStreamInfo:JalraLia.Xamarin.Android.RecorderStreamInfo",
					"io/agora/rtc2/RtcConnection:JalraLia.Xamarin.Android.RtcConnection",
					"io/agora/rtc2/RtcConnection$CONNECTION_STATE_TYPE:JalraLia.Xamarin.Android.RtcConnection/CONNECTION_STATE_TYPE",
					"io/agora/rtc2/RtcEngine:JalraLia.Xamarin.Android.RtcEngine",
					"io/agora/rtc2/RtcEngineConfig:JalraLia.Xamarin.Android.RtcEngineConfig",
					"io/agora/rtc2/RtcEngineConfig$AreaCode:JalraLia.Xamarin.Android.RtcEngineConfig/AreaCode",
					"io/agora/rtc2/RtcEngineConfig$LogConfig:JalraLia.Xamarin.Android.RtcEngineConfig/LogConfig",
					"io/agora/rtc2/RtcEngineEx:JalraLia.Xamarin.Android.RtcEngineEx",
					"io/agora/rtc2/RtcEngineInternal:JalraLia.Xamarin.Android.RtcEngineInternal",
					"io/agora/rtc2/ScreenCaptureParameters:JalraLia.Xamarin.Android.ScreenCaptureParameters",
					"io/agora/rtc2/ScreenCaptureParameters$AudioCaptureParameters:JalraLia.Xamarin.Android.ScreenCaptureParameters/AudioCaptureParameters",
					"io/agora/rtc2/ScreenCaptureParameters$VideoCaptureParameters:JalraLia.Xamarin.Android.ScreenCaptureParameters/VideoCaptureParameters",
					"io/agora/rtc2/SimulcastStreamConfig:JalraLia.Xamarin.Android.SimulcastStreamConfig",
					"io/agora/rtc2/SpatialAudioParams:JalraLia.Xamarin.Android.SpatialAudioParams",
					"io/agora/rtc2/UserInfo:JalraLia.Xamarin.Android.UserInfo",
				};
			}
			// For example, "io/agora/rtc2/RtcEngineConfig$LogConfig" yields
			// "JalraLia.Xamarin.Android.RtcEngineConfig/LogConfig" before resolution.
			return Lookup (package_io_agora_rtc2_mappings, klass);
		}

		/// <summary>
		/// Seven entries mapped into the JalraLia.Xamarin.Android.Audio namespace; only
		/// AdvancedAudioOptions has a nested class listed.
		/// </summary>
		static Type lookup_io_agora_rtc2_audio_package (string klass)
		{
			if (package_io_agora_rtc2_audio_mappings == null) {
				package_io_agora_rtc2_audio_mappings = new string[] {
					"io/agora/rtc2/audio/AdvancedAudioOptions:JalraLia.Xamarin.Android.Audio.AdvancedAudioOptions",
					"io/agora/rtc2/audio/AdvancedAudioOptions$AudioProcessingChannelsEnum:JalraLia.Xamarin.Android.Audio.AdvancedAudioOptions/AudioProcessingChannelsEnum",
					"io/agora/rtc2/audio/AgoraRhythmPlayerConfig:JalraLia.Xamarin.Android.Audio.AgoraRhythmPlayerConfig",
					"io/agora/rtc2/audio/AudioParams:JalraLia.Xamarin.Android.Audio.AudioParams",
					"io/agora/rtc2/audio/AudioSpectrumInfo:JalraLia.Xamarin.Android.Audio.AudioSpectrumInfo",
					"io/agora/rtc2/audio/AudioTrackConfig:JalraLia.Xamarin.Android.Audio.AudioTrackConfig",
					"io/agora/rtc2/audio/UserAudioSpectrumInfo:JalraLia.Xamarin.Android.Audio.UserAudioSpectrumInfo",
				};
			}
			// For example, "io/agora/rtc2/audio/AudioParams" yields
			// "JalraLia.Xamarin.Android.Audio.AudioParams".
			return Lookup (package_io_agora_rtc2_audio_mappings, klass);
		}

		/// <summary>
		/// Holds only classes in io/agora/rtc2/internal. The managed names sit under
		/// JalraLia.Xamarin.Android.Internal, not the IO.Agora namespaces used by the base internal
		/// video list.
		/// </summary>
		static Type lookup_io_agora_rtc2_internal_package (string klass)
		{
			// Nested classes keep their outer class as a '/' level. For example,
			// CommonUtility$AndroidContextInfo becomes CommonUtility/AndroidContextInfo and
			// RtcEngineEvent$EvtType becomes RtcEngineEvent/EvtType.
			if (package_io_agora_rtc2_internal_mappings == null) {
				package_io_agora_rtc2_internal_mappings = new string[] {
					"io/agora/rtc2/internal/AgoraExtension:JalraLia.Xamarin.Android.Internal.AgoraExtension",
					"io/agora/rtc2/internal/AudioDeviceInventoryLowerThanM:JalraLia.Xamarin.Android.Internal.AudioDeviceInventoryLowerThanM",
					"io/agora/rtc2/internal/AudioDeviceInventoryMorHigher:JalraLia.Xamarin.Android.Internal.AudioDeviceInventoryMorHigher",
					"io/agora/rtc2/internal/AudioEncodedFrameObserverConfig:JalraLia.Xamarin.Android.Internal.AudioEncodedFrameObserverConfig",
					"io/agora/rtc2/internal/AudioFocusManager:JalraLia.Xamarin.Android.Internal.AudioFocusManager",
					"io/agora/rtc2/internal/AudioRecordingConfiguration:JalraLia.Xamarin.Android.Internal.AudioRecordingConfiguration",
					"io/agora/rtc2/internal/AudioRoutingController:JalraLia.Xamarin.Android.Internal.AudioRoutingController",
					"io/agora/rtc2/internal/CommonUtility:JalraLia.Xamarin.Android.Internal.CommonUtility",
					"io/agora/rtc2/internal/CommonUtility$AndroidContextInfo:JalraLia.Xamarin.Android.Internal.CommonUtility/AndroidContextInfo",
					"io/agora/rtc2/internal/CommonUtility$MediaNetworkInfo:JalraLia.Xamarin.Android.Internal.CommonUtility/MediaNetworkInfo",
					"io/agora/rtc2/internal/ConnectionChangeBroadcastReceiver:JalraLia.Xamarin.Android.Internal.ConnectionChangeBroadcastReceiver",
					"io/agora/rtc2/internal/DeviceUtils:JalraLia.Xamarin.Android.Internal.DeviceUtils",
					"io/agora/rtc2/internal/EncryptionConfig:JalraLia.Xamarin.Android.Internal.EncryptionConfig",
					"io/agora/rtc2/internal/EncryptionConfig$EncryptionMode:JalraLia.Xamarin.Android.Internal.EncryptionConfig/EncryptionMode",
					"io/agora/rtc2/internal/H265TranscoderImpl:JalraLia.Xamarin.Android.Internal.H265TranscoderImpl",
					"io/agora/rtc2/internal/HardwareEarMonitorController:JalraLia.Xamarin.Android.Internal.HardwareEarMonitorController",
					"io/agora/rtc2/internal/HuaweiHardwareEarMonitor:JalraLia.Xamarin.Android.Internal.HuaweiHardwareEarMonitor",
					"io/agora/rtc2/internal/LastmileProbeConfig:JalraLia.Xamarin.Android.Internal.LastmileProbeConfig",
					"io/agora/rtc2/internal/Logging:JalraLia.Xamarin.Android.Internal.Logging",
					"io/agora/rtc2/internal/MediaPlayerCacheManagerImpl:JalraLia.Xamarin.Android.Internal.MediaPlayerCacheManagerImpl",
					"io/agora/rtc2/internal/MediaPlayerImpl:JalraLia.Xamarin.Android.Internal.MediaPlayerImpl",
					"io/agora/rtc2/internal/PowerChangeReceiver:JalraLia.Xamarin.Android.Internal.PowerChangeReceiver",
					"io/agora/rtc2/internal/RtcEngineEvent:JalraLia.Xamarin.Android.Internal.RtcEngineEvent",
					"io/agora/rtc2/internal/RtcEngineEvent$EvtType:JalraLia.Xamarin.Android.Internal.RtcEngineEvent/EvtType",
					"io/agora/rtc2/internal/RtcEngineImpl:JalraLia.Xamarin.Android.Internal.RtcEngineImpl",
					"io/agora/rtc2/internal/SimpleMediaPlayerSource:JalraLia.Xamarin.Android.Internal.SimpleMediaPlayerSource",
					"io/agora/rtc2/internal/SimpleMediaPlayerSource$MediaStreamInfoWrapper:JalraLia.Xamarin.Android.Internal.SimpleMediaPlayerSource/MediaStreamInfoWrapper",
					"io/agora/rtc2/internal/SurfaceEglRendererHelper:JalraLia.Xamarin.Android.Internal.SurfaceEglRendererHelper",
					"io/agora/rtc2/internal/TextureConverter:JalraLia.Xamarin.Android.Internal.TextureConverter",
					"io/agora/rtc2/internal/VolumeChangeReceiver:JalraLia.Xamarin.Android.Internal.VolumeChangeReceiver",
				};
			}
			// Names from io/agora/rtc2 proper never reach this table, since the runtime picks the
			// converter by package.
			return Lookup (package_io_agora_rtc2_internal_mappings, klass);
		}

		/// <summary>
		/// LiveInjectStreamConfig and LiveTranscoding each have a nested AudioSampleRateType. The
		/// outer class kept in the managed name keeps the two apart as
		/// LiveInjectStreamConfig/AudioSampleRateType and LiveTranscoding/AudioSampleRateType.
		/// </summary>
		static Type lookup_io_agora_rtc2_live_package (string klass)
		{
			if (package_io_agora_rtc2_live_mappings == null) {
				package_io_agora_rtc2_live_mappings = new string[] {
					"io/agora/rtc2/live/LiveInjectStreamConfig:JalraLia.Xamarin.Android.Live.LiveInjectStreamConfig",
					"io/agora/rtc2/live/LiveInjectStreamConfig$AudioSampleRateType:JalraLia.Xamarin.Android.Live.LiveInjectStreamConfig/AudioSampleRateType",
					"io/agora/rtc2/live/LiveTranscoding:JalraLia.Xamarin.Android.Live.LiveTranscoding",
					"io/agora/rtc2/live/LiveTranscoding$AudioCodecProfileType:JalraLia.Xamarin.Android.Live.LiveTranscoding/AudioCodecProfileType",
					"io/agora/rtc2/live/LiveTranscoding$AudioSampleRateType:JalraLia.Xamarin.Android.Live.LiveTranscoding/AudioSampleRateType",
					"io/agora/rtc2/live/LiveTranscoding$TranscodingUser:JalraLia.Xamarin.Android.Live.LiveTranscoding/TranscodingUser",
					"io/agora/rtc2/live/LiveTranscoding$VideoCodecProfileType:JalraLia.Xamarin.Android.Live.LiveTranscoding/VideoCodecProfileType",
					"io/agora/rtc2/live/LiveTranscoding$VideoCodecType:JalraLia.Xamarin.Android.Live.LiveTranscoding/VideoCodecType",
				};
			}
			// Eight entries: two top-level classes and six nested ones, all in
			// JalraLia.Xamarin.Android.Live.
			return Lookup (package_io_agora_rtc2_live_mappings, klass);
		}

		/// <summary>
		/// Three entries: LocalAccessPointConfiguration and two of its nested classes, mapped into
		/// the Proxy namespace.
		/// </summary>
		static Type lookup_io_agora_rtc2_proxy_package (string klass)
		{
			if (package_io_agora_rtc2_proxy_mappings == null) {
				package_io_agora_rtc2_proxy_mappings = new string[] {
					"io/agora/rtc2/proxy/LocalAccessPointConfiguration:JalraLia.Xamarin.Android.Proxy.LocalAccessPointConfiguration",
					"io/agora/rtc2/proxy/LocalAccessPointConfiguration$AdvancedConfigInfo:JalraLia.Xamarin.Android.Proxy.LocalAccessPointConfiguration/AdvancedConfigInfo",
					"io/agora/rtc2/proxy/LocalAccessPointConfiguration$LogUploadServerInfo:JalraLia.Xamarin.Android.Proxy.LocalAccessPointConfiguration/LogUploadServerInfo",
				};
			}
			// For example, "io/agora/rtc2/proxy/LocalAccessPointConfiguration$LogUploadServerInfo"
			// yields
			// "JalraLia.Xamarin.Android.Proxy.LocalAccessPointConfiguration/LogUploadServerInfo".
			return Lookup (package_io_agora_rtc2_proxy_mappings, klass);
		}

		/// <summary>
		/// Maps the video package into JalraLia.Xamarin.Android.Video, with nested classes under
		/// their outer type after a '/'.
		/// </summary>
		static Type lookup_io_agora_rtc2_video_package (string klass)
		{
			if (package_io_agora_rtc2_video_mappings == null) {
				// Ordering example: "VideoCaptureCamera$CaptureViewWeakRef" sits before
				// "VideoCaptureCamera1" because '$' (0x24) sorts before '1' (0x31). Likewise
				// "VideoFrame$..." in the base table sits before "VideoFrameMetaInfo" because '$'
				// sorts before 'M'.
				package_io_agora_rtc2_video_mappings = new string[] {
					"io/agora/rtc2/video/AgoraImage:JalraLia.Xamarin.Android.Video.AgoraImage",
					"io/agora/rtc2/video/AgoraVideoFrame:JalraLia.Xamarin.Android.Video.AgoraVideoFrame",
					"io/agora/rtc2/video/BeautyOptions:JalraLia.Xamarin.Android.Video.BeautyOptions",
					"io/agora/rtc2/video/CameraCapturerConfiguration:JalraLia.Xamarin.Android.Video.CameraCapturerConfiguration",
					"io/agora/rtc2/video/CameraCapturerConfiguration$CAMERA_DIRECTION:JalraLia.Xamarin.Android.Video.CameraCapturerConfiguration/CAMERA_DIRECTION",
					"io/agora/rtc2/video/CameraCapturerConfiguration$CaptureFormat:JalraLia.Xamarin.Android.Video.CameraCapturerConfiguration/CaptureFormat",
					"io/agora/rtc2/video/ChannelMediaInfo:JalraLia.Xamarin.Android.Video.ChannelMediaInfo",
					"io/agora/rtc2/video/ChannelMediaRelayConfiguration:JalraLia.Xamarin.Android.Video.ChannelMediaRelayConfiguration",
					"io/agora/rtc2/video/CodecCapInfo:JalraLia.Xamarin.Android.Video.CodecCapInfo",
					"io/agora/rtc2/video/ColorEnhanceOptions:JalraLia.Xamarin.Android.Video.ColorEnhanceOptions",
					"io/agora/rtc2/video/ContentInspectConfig:JalraLia.Xamarin.Android.Video.ContentInspectConfig",
					"io/agora/rtc2/video/ContentInspectConfig$ContentInspectModule:JalraLia.Xamarin.Android.Video.ContentInspectConfig/ContentInspectModule",
					"io/agora/rtc2/video/CoordinatesTransform:JalraLia.Xamarin.Android.Video.CoordinatesTransform",
					"io/agora/rtc2/video/EncodedVideoFrameInfo:JalraLia.Xamarin.Android.Video.EncodedVideoFrameInfo",
					"io/agora/rtc2/video/ImageTrackOptions:JalraLia.Xamarin.Android.Video.ImageTrackOptions",
					"io/agora/rtc2/video/LowLightEnhanceOptions:JalraLia.Xamarin.Android.Video.LowLightEnhanceOptions",
					"io/agora/rtc2/video/SegmentationProperty:JalraLia.Xamarin.Android.Video.SegmentationProperty",
					"io/agora/rtc2/video/VideoCanvas:JalraLia.Xamarin.Android.Video.VideoCanvas",
					"io/agora/rtc2/video/VideoCapture:JalraLia.Xamarin.Android.Video.VideoCapture",
					"io/agora/rtc2/video/VideoCaptureCamera:JalraLia.Xamarin.Android.Video.VideoCaptureCamera",
					"io/agora/rtc2/video/VideoCaptureCamera$CaptureViewWeakRef:JalraLia.Xamarin.Android.Video.VideoCaptureCamera/CaptureViewWeakRef",
					"io/agora/rtc2/video/VideoCaptureCamera1:JalraLia.Xamarin.Android.Video.VideoCaptureCamera1",
					"io/agora/rtc2/video/VideoCaptureCamera2:JalraLia.Xamarin.Android.Video.VideoCaptureCamera2",
					"io/agora/rtc2/video/VideoCaptureCameraFallbackWrapper:JalraLia.Xamarin.Android.Video.VideoCaptureCameraFallbackWrapper",
					"io/agora/rtc2/video/VideoCaptureScreen:JalraLia.Xamarin.Android.Video.VideoCaptureScreen",
					"io/agora/rtc2/video/VideoCompositingLayout:JalraLia.Xamarin.Android.Video.VideoCompositingLayout",
					"io/agora/rtc2/video/VideoCompositingLayout$Builder:JalraLia.Xamarin.Android.Video.VideoCompositingLayout/Builder",
					"io/agora/rtc2/video/VideoCompositingLayout$Canvas:JalraLia.Xamarin.Android.Video.VideoCompositingLayout/Canvas",
					"io/agora/rtc2/video/VideoCompositingLayout$Region:JalraLia.Xamarin.Android.Video.VideoCompositingLayout/Region",
					"io/agora/rtc2/video/VideoDenoiserOptions:JalraLia.Xamarin.Android.Video.VideoDenoiserOptions",
					"io/agora/rtc2/video/VideoEncoderConfiguration:JalraLia.Xamarin.Android.Video.VideoEncoderConfiguration",
					"io/agora/rtc2/video/VideoEncoderConfiguration$AdvanceOptions:JalraLia.Xamarin.Android.Video.VideoEncoderConfiguration/AdvanceOptions",
					"io/agora/rtc2/video/VideoEncoderConfiguration$CODEC_CAP_MASK:JalraLia.Xamarin.Android.Video.VideoEncoderConfiguration/CODEC_CAP_MASK",
					"io/agora/rtc2/video/VideoEncoderConfiguration$COMPRESSION_PREFERENCE:JalraLia.Xamarin.Android.Video.VideoEncoderConfiguration/COMPRESSION_PREFERENCE",
					"io/agora/rtc2/video/VideoEncoderConfiguration$DEGRADATION_PREFERENCE:JalraLia.Xamarin.Android.Video.VideoEncoderConfiguration/DEGRADATION_PREFERENCE",
					"io/agora/rtc2/video/VideoEncoderConfiguration$ENCODING_PREFERENCE:JalraLia.Xamarin.Android.Video.VideoEncoderConfiguration/ENCODING_PREFERENCE",
					"io/agora/rtc2/video/VideoEncoderConfiguration$FRAME_RATE:JalraLia.Xamarin.Android.Video.VideoEncoderConfiguration/FRAME_RATE",
					"io/agora/rtc2/video/VideoEncoderConfiguration$MIRROR_MODE_TYPE:JalraLia.Xamarin.Android.Video.VideoEncoderConfiguration/MIRROR_MODE_TYPE",
					"io/agora/rtc2/video/VideoEncoderConfiguration$ORIENTATION_MODE:JalraLia.Xamarin.Android.Video.VideoEncoderConfiguration/ORIENTATION_MODE",
					"io/agora/rtc2/video/VideoEncoderConfiguration$VideoDimensions:JalraLia.Xamarin.Android.Video.VideoEncoderConfiguration/VideoDimensions",
					"io/agora/rtc2/video/VideoSubscriptionOptions:JalraLia.Xamarin.Android.Video.VideoSubscriptionOptions",
					"io/agora/rtc2/video/VideoSubscriptionOptions$REMOTE_VIDEO_STREAM_TYPE:JalraLia.Xamarin.Android.Video.VideoSubscriptionOptions/REMOTE_VIDEO_STREAM_TYPE",
					"io/agora/rtc2/video/VirtualBackgroundSource:JalraLia.Xamarin.Android.Video.VirtualBackgroundSource",
					"io/agora/rtc2/video/WatermarkOptions:JalraLia.Xamarin.Android.Video.WatermarkOptions",
					"io/agora/rtc2/video/WatermarkOptions$Rectangle:JalraLia.Xamarin.Android.Video.WatermarkOptions/Rectangle",
				};
			}
			// For example, "io/agora/rtc2/video/VideoEncoderConfiguration$FRAME_RATE" yields
			// "JalraLia.Xamarin.Android.Video.VideoEncoderConfiguration/FRAME_RATE".
			return Lookup (package_io_agora_rtc2_video_mappings, klass);
		}

		/// <summary>
		/// Holds one nested class of IRtmEventHandler, written as a flat IO.Agora.Rtm2 name without
		/// the leading I, the same pattern as the metachat table.
		/// </summary>
		static Type lookup_io_agora_rtm2_package (string klass)
		{
			if (package_io_agora_rtm2_mappings == null) {
				package_io_agora_rtm2_mappings = new string[] {
					"io/agora/rtm2/IRtmEventHandler$RtmConnectionState:IO.Agora.Rtm2.RtmEventHandlerRtmConnectionState",
				};
			}
			// Any other io/agora/rtm2 name, including IRtmEventHandler itself, has no entry and
			// yields null.
			return Lookup (package_io_agora_rtm2_mappings, klass);
		}

		/// <summary>
		/// Five top-level entries mapped into JalraLia.Xamarin.Android.SpatialAudio. Here the
		/// interface names keep their leading I, unlike the IO.Agora-mapped tables.
		/// </summary>
		static Type lookup_io_agora_spatialaudio_package (string klass)
		{
			if (package_io_agora_spatialaudio_mappings == null) {
				package_io_agora_spatialaudio_mappings = new string[] {
					"io/agora/spatialaudio/IBaseSpatialAudioEngine:JalraLia.Xamarin.Android.SpatialAudio.IBaseSpatialAudioEngine",
					"io/agora/spatialaudio/ILocalSpatialAudioEngine:JalraLia.Xamarin.Android.SpatialAudio.ILocalSpatialAudioEngine",
					"io/agora/spatialaudio/LocalSpatialAudioConfig:JalraLia.Xamarin.Android.SpatialAudio.LocalSpatialAudioConfig",
					"io/agora/spatialaudio/RemoteVoicePositionInfo:JalraLia.Xamarin.Android.SpatialAudio.RemoteVoicePositionInfo",
					"io/agora/spatialaudio/SpatialAudioZone:JalraLia.Xamarin.Android.SpatialAudio.SpatialAudioZone",
				};
			}
			// For example, "io/agora/spatialaudio/SpatialAudioZone" yields
			// "JalraLia.Xamarin.Android.SpatialAudio.SpatialAudioZone"; like every converter, this
			// returns whatever Lookup gives, including null.
			return Lookup (package_io_agora_spatialaudio_mappings, klass);
		}
	}
}
