/*
 * Wraps a Java object whose four public fields, one string, two ints and one MediaSourceType
 * object, managed code reads and writes directly, plus zero- and four-argument constructors. Each
 * property goes through the static _members table on every access, so values always come from the
 * Java object. Object-typed fields move through temporary JNI local references: getters take
 * ownership of the reference they receive, and setters free the one they create in a finally
 * block. Int fields pass straight through. Constructors return early if a handle already exists,
 * then call StartCreateInstance, SetHandle and FinishCreateInstance in order.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace JalraLia.Xamarin.Android {
	[global::Android.Runtime.Register ("io/agora/rtc2/ExtensionInfo", DoNotGenerateAcw=true)]
	public partial class ExtensionInfo : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2']/class[@name='ExtensionInfo']/field[@name='channelId']"
		[Register ("channelId")]
		public string? ChannelId {
			get {
				// The local reference from the field read goes to GetString, which frees it after
				// copying the text.
				string? __ret = global::Android.Runtime.JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("channelId.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
				return __ret;
			}
			set {
				// NewString returns a local reference that this setter owns; the finally block
				// below frees it.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					// The Java field keeps its own reference, so the local one can be dropped
					// afterwards.
					_members.InstanceFields.SetValue ("channelId.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2']/class[@name='ExtensionInfo']/field[@name='localUid']"
		[Register ("localUid")]
		public int LocalUid {
			get {
				// "I" is the JNI int code; no range check, any int value is stored as is.
				return _members.InstanceFields.GetInt32Value ("localUid.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("localUid.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2']/class[@name='ExtensionInfo']/field[@name='mediaSourceType']"
		[Register ("mediaSourceType")]
		public JalraLia.Xamarin.Android.Constants.MediaSourceType? MediaSourceType {
			get {
				// MediaSourceType is a Java object, not a C# enum, so GetObject wraps the field's
				// reference, taking ownership of that local reference.
				return global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Constants.MediaSourceType> (_members.InstanceFields.GetObjectValue ("mediaSourceType.Lio/agora/rtc2/Constants$MediaSourceType;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Makes a local reference to the value's Java object for the field write; it is
				// released in finally even if SetValue throws.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("mediaSourceType.Lio/agora/rtc2/Constants$MediaSourceType;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2']/class[@name='ExtensionInfo']/field[@name='remoteUid']"
		[Register ("remoteUid")]
		public int RemoteUid {
			get {
				return _members.InstanceFields.GetInt32Value ("remoteUid.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("remoteUid.I", this, value);
			}
		}

		internal static IntPtr class_ref {
			get {
				// Handle of the Java class reference kept by _members, shared by all instances.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Conforming to Managed naming guidelines")]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Gives the base class this type's member table.
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Conforming to Managed naming guidelines")]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// With ThresholdType, lets the base class tell this exact type apart from a managed
			// subclass.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Conforming to Managed naming guidelines")]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer says whether the wrapper takes over the given
		/// reference.
		/// </summary>
		protected ExtensionInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Single per-class table used by every field access and both constructors.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("io/agora/rtc2/ExtensionInfo", typeof (ExtensionInfo));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.agora.rtc2']/class[@name='ExtensionInfo']/constructor[@name='ExtensionInfo' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe ExtensionInfo () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when the handle is already set, so no second Java object is made.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Creation is split: StartCreateInstance yields the reference that SetHandle adopts,
			// then FinishCreateInstance completes it with the same signature.
			SetHandle (
					_members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null).Handle,
					JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.agora.rtc2']/class[@name='ExtensionInfo']/constructor[@name='ExtensionInfo' and count(parameter)=4 and parameter[1][@type='io.agora.rtc2.Constants.MediaSourceType'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='int']]"
		[Register (".ctor", "(Lio/agora/rtc2/Constants$MediaSourceType;ILjava/lang/String;I)V", "")]
		public unsafe ExtensionInfo (JalraLia.Xamarin.Android.Constants.MediaSourceType? mediaSourceType, int remoteUid, string? channelId, int localUid) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Created before the try block so that finally can always free it.
			IntPtr native_channelId = global::Android.Runtime.JNIEnv.NewString (channelId);
			try {
				// Four slots in signature order: source type object, remoteUid, channelId,
				// localUid.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				// A null source type is passed as a zero handle, which Java receives as null.
				__args [0] = new JniArgumentValue ((mediaSourceType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) mediaSourceType).Handle);
				__args [1] = new JniArgumentValue (remoteUid);
				__args [2] = new JniArgumentValue (native_channelId);
				__args [3] = new JniArgumentValue (localUid);
				// Same start, adopt, finish sequence as the parameterless constructor, with the
				// argument array passed to both calls.
				SetHandle (
						_members.InstanceMethods.StartCreateInstance ("(Lio/agora/rtc2/Constants$MediaSourceType;ILjava/lang/String;I)V", this.GetType (), __args).Handle,
						JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lio/agora/rtc2/Constants$MediaSourceType;ILjava/lang/String;I)V", this, __args);
			} finally {
				// Frees the string reference on success or failure.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_channelId);
				// Keeps the mediaSourceType wrapper reachable until Java has used its raw handle,
				// so the collector cannot finalize it during the call.
				GC.KeepAlive (mediaSourceType);
			}
		}
	}
}
