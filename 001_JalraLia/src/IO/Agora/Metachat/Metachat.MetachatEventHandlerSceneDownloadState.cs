/*
 * Holds the integer codes for a scene resource's download state and binds them to the matching
 * Java nested class. The codes run from 0 to 3: idle, downloading, downloaded and failed. Because
 * they are compile-time constants, they are read without any JNI call.
 */
namespace IO.Agora.Metachat {

	/// <summary>
	///  The state of scene resource download.
	/// </summary>
	/// <remarks>
	/// The state of scene resource download.
	/// </remarks>
	[global::Android.Runtime.RegisterAttribute ("io/agora/metachat/IMetachatEventHandler$SceneDownloadState", DoNotGenerateAcw=true)]
	public class MetachatEventHandlerSceneDownloadState : global::Java.Lang.Object {
		/// <summary>
		/// Binds the Java nested class name to this managed type for peer lookup.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("io/agora/metachat/IMetachatEventHandler$SceneDownloadState", typeof (MetachatEventHandlerSceneDownloadState));

		/// <summary>
		/// Hides the base member and returns the nested class handle that ThresholdClass also
		/// reports.
		/// </summary>
		internal static new global::System.IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference, and transfer decides who owns it; the constants need
		/// no instance.
		/// </summary>
		protected MetachatEventHandlerSceneDownloadState (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}


		/// <summary>
		/// The scene is downloaded.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("METACHAT_SCENE_DOWNLOAD_STATE_DOWNLOADED")]
		public const int MetachatSceneDownloadStateDownloaded = (int) 2;

		/// <summary>
		/// The scene is in downloading.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("METACHAT_SCENE_DOWNLOAD_STATE_DOWNLOADING")]
		public const int MetachatSceneDownloadStateDownloading = (int) 1;

		/// <summary>
		/// The scene download failed.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("METACHAT_SCENE_DOWNLOAD_STATE_FAILED")]
		public const int MetachatSceneDownloadStateFailed = (int) 3;

		/// <summary>
		/// The scene is not downloaded yet.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("METACHAT_SCENE_DOWNLOAD_STATE_IDLE")]
		public const int MetachatSceneDownloadStateIdle = (int) 0;
	}
}
