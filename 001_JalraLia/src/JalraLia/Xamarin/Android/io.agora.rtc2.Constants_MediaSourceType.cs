/*
 * Adds ten static properties to the MediaSourceType wrapper, one for each bound constant of the
 * Java enum nested in Constants. They cover audio playout and recording sources, custom, remote,
 * camera and screen video sources, a media player source and three image sources. Each getter uses
 * the type's shared _members table to read a Java static field by a 'FIELD_NAME.signature' id,
 * then wraps the local reference JNI returned with GetObject.
 */
using System;
using Android.Runtime;

namespace JalraLia.Xamarin.Android
{
	// Metadata.xml XPath class reference: io/agora/rtc2/Constants
	public partial class Constants
	{

		// Metadata.xml XPath class reference: io/agora/rtc2/Constants$MediaSourceType
	[global::Android.Runtime.Register ("io/agora/rtc2/Constants$MediaSourceType", DoNotGenerateAcw=true)]
	public sealed partial class MediaSourceType : global::Java.Lang.Enum {

		// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2']/class[@name='Constants.MediaSourceType']/field[@name='AUDIO_PLAYOUT_SOURCE']"
		[Register ("AUDIO_PLAYOUT_SOURCE")]
		public static global::JalraLia.Xamarin.Android.Constants.MediaSourceType AudioPlayoutSource {
			get {
				// Reads the AUDIO_PLAYOUT_SOURCE static field through JNI on every access, using
				// the field name plus its JNI type as the id. GetObject takes over the returned
				// local reference with TransferLocalRef, so this getter deletes nothing, and a
				// zero handle would come back as null.
				const string __id = "AUDIO_PLAYOUT_SOURCE.Lio/agora/rtc2/Constants$MediaSourceType;";
				try {
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Constants.MediaSourceType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2']/class[@name='Constants.MediaSourceType']/field[@name='AUDIO_RECORDING_SOURCE']"
		[Register ("AUDIO_RECORDING_SOURCE")]
		public static global::JalraLia.Xamarin.Android.Constants.MediaSourceType AudioRecordingSource {
			get {
				// Same pattern as AudioPlayoutSource, for the AUDIO_RECORDING_SOURCE field.
				const string __id = "AUDIO_RECORDING_SOURCE.Lio/agora/rtc2/Constants$MediaSourceType;";
				try {
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Constants.MediaSourceType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2']/class[@name='Constants.MediaSourceType']/field[@name='CUSTOM_VIDEO_SOURCE']"
		[Register ("CUSTOM_VIDEO_SOURCE")]
		public static global::JalraLia.Xamarin.Android.Constants.MediaSourceType CustomVideoSource {
			get {
				// Same pattern as AudioPlayoutSource, for the CUSTOM_VIDEO_SOURCE field.
				const string __id = "CUSTOM_VIDEO_SOURCE.Lio/agora/rtc2/Constants$MediaSourceType;";
				try {
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Constants.MediaSourceType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2']/class[@name='Constants.MediaSourceType']/field[@name='MEDIA_PLAYER_SOURCE']"
		[Register ("MEDIA_PLAYER_SOURCE")]
		public static global::JalraLia.Xamarin.Android.Constants.MediaSourceType MediaPlayerSource {
			get {
				// Same pattern as AudioPlayoutSource, for the MEDIA_PLAYER_SOURCE field.
				const string __id = "MEDIA_PLAYER_SOURCE.Lio/agora/rtc2/Constants$MediaSourceType;";
				try {
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Constants.MediaSourceType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2']/class[@name='Constants.MediaSourceType']/field[@name='PRIMARY_CAMERA_SOURCE']"
		[Register ("PRIMARY_CAMERA_SOURCE")]
		public static global::JalraLia.Xamarin.Android.Constants.MediaSourceType PrimaryCameraSource {
			get {
				// Same pattern as AudioPlayoutSource, for the PRIMARY_CAMERA_SOURCE field.
				const string __id = "PRIMARY_CAMERA_SOURCE.Lio/agora/rtc2/Constants$MediaSourceType;";
				try {
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Constants.MediaSourceType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2']/class[@name='Constants.MediaSourceType']/field[@name='PRIMARY_SCREEN_SOURCE']"
		[Register ("PRIMARY_SCREEN_SOURCE")]
		public static global::JalraLia.Xamarin.Android.Constants.MediaSourceType PrimaryScreenSource {
			get {
				// Same pattern as AudioPlayoutSource, for the PRIMARY_SCREEN_SOURCE field.
				const string __id = "PRIMARY_SCREEN_SOURCE.Lio/agora/rtc2/Constants$MediaSourceType;";
				try {
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Constants.MediaSourceType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2']/class[@name='Constants.MediaSourceType']/field[@name='REMOTE_VIDEO_SOURCE']"
		[Register ("REMOTE_VIDEO_SOURCE")]
		public static global::JalraLia.Xamarin.Android.Constants.MediaSourceType RemoteVideoSource {
			get {
				// Same pattern as AudioPlayoutSource, for the REMOTE_VIDEO_SOURCE field.
				const string __id = "REMOTE_VIDEO_SOURCE.Lio/agora/rtc2/Constants$MediaSourceType;";
				try {
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Constants.MediaSourceType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2']/class[@name='Constants.MediaSourceType']/field[@name='RTC_IMAGE_GIF_SOURCE']"
		[Register ("RTC_IMAGE_GIF_SOURCE")]
		public static global::JalraLia.Xamarin.Android.Constants.MediaSourceType RtcImageGifSource {
			get {
				// First of three image-source getters that differ only in the field they read,
				// here RTC_IMAGE_GIF_SOURCE. Each one makes its own JNI lookup per access.
				const string __id = "RTC_IMAGE_GIF_SOURCE.Lio/agora/rtc2/Constants$MediaSourceType;";
				try {
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Constants.MediaSourceType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2']/class[@name='Constants.MediaSourceType']/field[@name='RTC_IMAGE_JPEG_SOURCE']"
		[Register ("RTC_IMAGE_JPEG_SOURCE")]
		public static global::JalraLia.Xamarin.Android.Constants.MediaSourceType RtcImageJpegSource {
			get {
				// Same pattern as RtcImageGifSource, for the RTC_IMAGE_JPEG_SOURCE field.
				const string __id = "RTC_IMAGE_JPEG_SOURCE.Lio/agora/rtc2/Constants$MediaSourceType;";
				try {
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Constants.MediaSourceType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2']/class[@name='Constants.MediaSourceType']/field[@name='RTC_IMAGE_PNG_SOURCE']"
		[Register ("RTC_IMAGE_PNG_SOURCE")]
		public static global::JalraLia.Xamarin.Android.Constants.MediaSourceType RtcImagePngSource {
			get {
				// Same pattern as RtcImageGifSource, for the RTC_IMAGE_PNG_SOURCE field.
				const string __id = "RTC_IMAGE_PNG_SOURCE.Lio/agora/rtc2/Constants$MediaSourceType;";
				try {
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Constants.MediaSourceType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
	}
	}
}
