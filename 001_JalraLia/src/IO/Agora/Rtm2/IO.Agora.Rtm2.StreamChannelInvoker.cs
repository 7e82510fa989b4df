/*
 * Concrete wrapper that lets managed code call into a Java StreamChannel object. Every abstract
 * member is overridden to invoke the matching Java method through _members.InstanceMethods, using
 * a "name.signature" key. The int result comes back unchanged. String arguments become temporary
 * Java local references that are deleted in finally blocks, and wrapper arguments are passed by
 * handle. GC.KeepAlive keeps each wrapper argument from being collected before the Java call
 * returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Agora.Rtm2 {
	[global::Android.Runtime.Register ("io/agora/rtm2/StreamChannel", DoNotGenerateAcw=true)]
	internal class StreamChannelInvoker : global::IO.Agora.Rtm2.StreamChannel {
		/// <summary>
		/// Keyed on the same Java class as StreamChannel but tied to the invoker type, so
		/// ThresholdType reports StreamChannelInvoker.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/agora/rtm2/StreamChannel", typeof (StreamChannelInvoker));

		/// <summary>
		/// Only constructor: wraps an existing Java reference, with transfer deciding ownership as
		/// in the base constructor.
		/// </summary>
		public StreamChannelInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public unsafe override string ChannelName {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtm2']/class[@name='StreamChannel']/method[@name='getChannelName' and count(parameter)=0]"
			[Register ("getChannelName", "()Ljava/lang/String;", "GetGetChannelNameHandler")]
			get {
				// The key joins the Java method name and its JNI signature, for example "leave"
				// plus "()I" gives "leave.()I".
				const string __id = "getChannelName.()Ljava/lang/String;";
				// The abstract-method call dispatches on the Java object's runtime class and
				// returns a local reference to the result string.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// TransferLocalRef lets GetString consume and free that local reference after
				// reading the characters.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtm2']/class[@name='StreamChannel']/method[@name='getSubscribedUserList' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='io.agora.rtm2.UserList']]"
		[Register ("getSubscribedUserList", "(Ljava/lang/String;Lio/agora/rtm2/UserList;)I", "GetGetSubscribedUserList_Ljava_lang_String_Lio_agora_rtm2_UserList_Handler")]
		public unsafe override int GetSubscribedUserList (string topicName, global::IO.Agora.Rtm2.UserList users)
		{
			const string __id = "getSubscribedUserList.(Ljava/lang/String;Lio/agora/rtm2/UserList;)I";
			// New local reference for the topic name; the finally block deletes it whether the
			// call returns or throws.
			IntPtr native_topicName = JNIEnv.NewString (topicName);
			try {
				// Two stack-allocated argument slots, filled in the Java parameter order.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_topicName);
				// A null users is sent as a null Java reference rather than rejected here.
				__args [1] = new JniArgumentValue ((users == null) ? IntPtr.Zero : users.Handle);
				int __ret = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_topicName);
				// Keeps users reachable until the Java call is done, so its handle stays valid for
				// the whole call.
				GC.KeepAlive (users);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtm2']/class[@name='StreamChannel']/method[@name='join' and count(parameter)=1 and parameter[1][@type='io.agora.rtm2.JoinChannelOptions']]"
		[Register ("join", "(Lio/agora/rtm2/JoinChannelOptions;)I", "GetJoin_Lio_agora_rtm2_JoinChannelOptions_Handler")]
		public unsafe override int Join (global::IO.Agora.Rtm2.JoinChannelOptions? options)
		{
			// Join takes only an object argument, so there is no string to free, just the
			// KeepAlive.
			const string __id = "join.(Lio/agora/rtm2/JoinChannelOptions;)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Null options are allowed here and go to Java as a null reference.
				__args [0] = new JniArgumentValue ((options == null) ? IntPtr.Zero : options.Handle);
				int __ret = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
				return __ret;
			} finally {
				GC.KeepAlive (options);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtm2']/class[@name='StreamChannel']/method[@name='joinTopic' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='io.agora.rtm2.JoinTopicOptions']]"
		[Register ("joinTopic", "(Ljava/lang/String;Lio/agora/rtm2/JoinTopicOptions;)I", "GetJoinTopic_Ljava_lang_String_Lio_agora_rtm2_JoinTopicOptions_Handler")]
		public unsafe override int JoinTopic (string topicName, global::IO.Agora.Rtm2.JoinTopicOptions options)
		{
			// Same pattern as GetSubscribedUserList, with JoinTopicOptions as the second argument.
			const string __id = "joinTopic.(Ljava/lang/String;Lio/agora/rtm2/JoinTopicOptions;)I";
			IntPtr native_topicName = JNIEnv.NewString (topicName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_topicName);
				__args [1] = new JniArgumentValue ((options == null) ? IntPtr.Zero : options.Handle);
				int __ret = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_topicName);
				GC.KeepAlive (options);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtm2']/class[@name='StreamChannel']/method[@name='leave' and count(parameter)=0]"
		[Register ("leave", "()I", "GetLeaveHandler")]
		public unsafe override int Leave ()
		{
			// No arguments, so the call passes null instead of an argument array.
			const string __id = "leave.()I";
			int __ret = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtm2']/class[@name='StreamChannel']/method[@name='leaveTopic' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("leaveTopic", "(Ljava/lang/String;)I", "GetLeaveTopic_Ljava_lang_String_Handler")]
		public unsafe override int LeaveTopic (string topicName)
		{
			// The topic name is the only argument and the only reference to free afterwards.
			const string __id = "leaveTopic.(Ljava/lang/String;)I";
			IntPtr native_topicName = JNIEnv.NewString (topicName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_topicName);
				int __ret = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_topicName);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtm2']/class[@name='StreamChannel']/method[@name='publishTopicMessage' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='byte[]']]"
		[Register ("publishTopicMessage", "(Ljava/lang/String;[B)I", "GetPublishTopicMessage_Ljava_lang_String_arrayBHandler")]
		public unsafe override int PublishTopicMessage (string topicName, byte[] message)
		{
			const string __id = "publishTopicMessage.(Ljava/lang/String;[B)I";
			IntPtr native_topicName = JNIEnv.NewString (topicName);
			// NewArray creates a Java byte array from the managed bytes for the call.
			IntPtr native_message = JNIEnv.NewArray (message);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_topicName);
				__args [1] = new JniArgumentValue (native_message);
				int __ret = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_topicName);
				// After the call the Java array's contents are copied back into message, so any
				// change Java made shows in the caller's array; the local array reference is freed
				// in the same branch.
				if (message != null) {
					JNIEnv.CopyArray (native_message, message);
					JNIEnv.DeleteLocalRef (native_message);
				}
				// Keeps the managed array alive until the copy-back and cleanup are finished.
				GC.KeepAlive (message);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtm2']/class[@name='StreamChannel']/method[@name='release' and count(parameter)=0]"
		[Register ("release", "()I", "GetReleaseHandler")]
		public unsafe override int Release ()
		{
			// Like Leave: no arguments, and the int comes back as returned by Java.
			const string __id = "release.()I";
			int __ret = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtm2']/class[@name='StreamChannel']/method[@name='subscribeTopic' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='io.agora.rtm2.TopicOptions']]"
		[Register ("subscribeTopic", "(Ljava/lang/String;Lio/agora/rtm2/TopicOptions;)I", "GetSubscribeTopic_Ljava_lang_String_Lio_agora_rtm2_TopicOptions_Handler")]
		public unsafe override int SubscribeTopic (string topicName, global::IO.Agora.Rtm2.TopicOptions options)
		{
			// The topic name is freed after the call; options is passed by handle, or as null.
			const string __id = "subscribeTopic.(Ljava/lang/String;Lio/agora/rtm2/TopicOptions;)I";
			IntPtr native_topicName = JNIEnv.NewString (topicName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_topicName);
				__args [1] = new JniArgumentValue ((options == null) ? IntPtr.Zero : options.Handle);
				int __ret = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_topicName);
				GC.KeepAlive (options);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtm2']/class[@name='StreamChannel']/method[@name='unsubscribeTopic' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='io.agora.rtm2.TopicOptions']]"
		[Register ("unsubscribeTopic", "(Ljava/lang/String;Lio/agora/rtm2/TopicOptions;)I", "GetUnsubscribeTopic_Ljava_lang_String_Lio_agora_rtm2_TopicOptions_Handler")]
		public unsafe override int UnsubscribeTopic (string topicName, global::IO.Agora.Rtm2.TopicOptions options)
		{
			// Same argument handling as SubscribeTopic, aimed at the unsubscribeTopic method.
			const string __id = "unsubscribeTopic.(Ljava/lang/String;Lio/agora/rtm2/TopicOptions;)I";
			IntPtr native_topicName = JNIEnv.NewString (topicName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_topicName);
				__args [1] = new JniArgumentValue ((options == null) ? IntPtr.Zero : options.Handle);
				int __ret = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_topicName);
				GC.KeepAlive (options);
			}
		}

	}
}
