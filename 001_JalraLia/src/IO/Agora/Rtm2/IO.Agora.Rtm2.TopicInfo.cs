/*
 * Binds the Java class io/agora/rtm2/TopicInfo, a topic name with lists of publisher user ids and
 * publisher metadata. The three properties read and write the Java fields directly through
 * _members.InstanceFields. Setting TopicName therefore changes the field without calling
 * setTopicName. The string constructor creates the Java object. SetTopicName calls the Java
 * setter, and n_SetTopicName routes Java calls to that setter into a managed override.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Agora.Rtm2 {

	// Metadata.xml XPath class reference: path="/api/package[@name='io.agora.rtm2']/class[@name='TopicInfo']"
	[Register ("io/agora/rtm2/TopicInfo", DoNotGenerateAcw=true)]
	public class TopicInfo : global::Java.Lang.Object {
		/// <summary>
		/// Shared peer-member table that every field access, the constructor and SetTopicName look
		/// up by name and signature.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/agora/rtm2/TopicInfo", typeof (TopicInfo));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java TopicInfo reference instead of creating one.
		/// </summary>
		protected TopicInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cached delegate for setTopicName, created on the first request.
		/// </summary>
		static Delegate? cb_setTopicName_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate once around n_SetTopicName, with the (env, this, object) returning
		/// void shape of _JniMarshal_PPL_V.
		/// </summary>
		static Delegate GetSetTopicName_Ljava_lang_String_Handler ()
		{
			if (cb_setTopicName_Ljava_lang_String_ == null)
				cb_setTopicName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetTopicName_Ljava_lang_String_);
			return cb_setTopicName_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point for Java calls to setTopicName on a managed subclass; it converts the name
		/// and calls the possibly overridden SetTopicName.
		/// </summary>
		static void n_SetTopicName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_topicName)
		{
			global::IO.Agora.Rtm2.TopicInfo __this = global::Java.Lang.Object.GetObject<global::IO.Agora.Rtm2.TopicInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? topicName = JNIEnv.GetString (native_topicName, JniHandleOwnership.DoNotTransfer)!;
			__this.SetTopicName (topicName!);
		}
#pragma warning restore 0169

		[Register ("publisherMetas")]
		public unsafe global::System.Collections.IList? PublisherMetas {
			get {
				const string __id = "publisherMetas.Ljava/util/ArrayList;";
				// Reads the Java ArrayList field, which returns a local reference.
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// FromJniHandle takes over that local reference and returns it as an IList.
				return global::Android.Runtime.JavaList.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "publisherMetas.Ljava/util/ArrayList;";
				// Turns the managed list into a Java list local reference. It is deleted after the
				// field is set, because the Java field keeps its own reference.
				IntPtr native_value = global::Android.Runtime.JavaList.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[Register ("publisherUserIds")]
		public unsafe global::System.Collections.IList? PublisherUserIds {
			get {
				const string __id = "publisherUserIds.Ljava/util/ArrayList;";
				// Read works the same way as PublisherMetas, on the publisherUserIds field.
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Android.Runtime.JavaList.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "publisherUserIds.Ljava/util/ArrayList;";
				// Assigns the field directly, with the temporary reference freed in the finally
				// block.
				IntPtr native_value = global::Android.Runtime.JavaList.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[Register ("topicName")]
		public unsafe string? TopicName {
			get {
				const string __id = "topicName.Ljava/lang/String;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// TransferLocalRef lets GetString free the field's local reference once it has
				// read the string.
				return JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "topicName.Ljava/lang/String;";
				// Converts the value to a temporary Java string, stores it in the field, then
				// frees the temporary reference.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.agora.rtm2']/class[@name='TopicInfo']/constructor[@name='TopicInfo' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe TopicInfo (string? topicName) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java peer is already attached, no second Java TopicInfo is created.
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_topicName = JNIEnv.NewString (topicName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_topicName);
				// Creates the Java object for the runtime type with the one-string constructor
				// signature; the handle is bound before FinishCreateInstance runs.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_topicName);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtm2']/class[@name='TopicInfo']/method[@name='setTopicName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setTopicName", "(Ljava/lang/String;)V", "GetSetTopicName_Ljava_lang_String_Handler")]
		public virtual unsafe void SetTopicName (string? topicName)
		{
			// The name is passed to Java as a temporary string reference that is freed after the
			// call.
			IntPtr native_topicName = JNIEnv.NewString (topicName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_topicName);
				// Calls setTopicName as a virtual method, by its name and signature key.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setTopicName.(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_topicName);
			}
		}

	}
}
