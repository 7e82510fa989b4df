/*
 * Wraps the Java StreamChannelImpl class in both directions. Managed calls to each override
 * convert the arguments, call the Java virtual method, and return its int result. Each static n_
 * callback carries a Java call on a managed subclass back into .NET: it finds the managed peer
 * from the Java this-handle, converts the arguments without taking ownership, calls the virtual
 * member, and returns its int. Each Get...Handler method builds the delegate for one callback on
 * first request and caches it in a static cb_ field. The Register attribute on each member names
 * that handler as its third argument.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace IO.Agora.Rtm2.Internal {
	
	
	// Metadata.xml XPath class reference: path="/api/package[@name='io.agora.rtm2.internal']/class[@name='StreamChannelImpl']"
	[global::Android.Runtime.Register("io/agora/rtm2/internal/StreamChannelImpl", DoNotGenerateAcw=true)]
	public class StreamChannelImpl : global::IO.Agora.Rtm2.StreamChannel {
		/// <summary>
		/// Holds the Java class reference and method lookups for this class. Every instance shares
		/// it, and so do the calls made in both directions.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/agora/rtm2/internal/StreamChannelImpl", typeof (StreamChannelImpl));

		/// <summary>
		/// Returns this class's JNI class handle. `new` hides the class_ref of the base
		/// StreamChannel.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// No other constructor is declared here, so an instance always wraps an existing Java
		/// reference, with ownership given by transfer.
		/// </summary>
		protected StreamChannelImpl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// One cached delegate per overridable Java method. Each is null until its Get...Handler is
		/// first called, and the same delegate is returned after that.
		/// </summary>
		static Delegate cb_getChannelName;
		static Delegate cb_getSubscribedUserList_Ljava_lang_String_Lio_agora_rtm2_UserList_;
		static Delegate cb_join_Lio_agora_rtm2_JoinChannelOptions_;
		static Delegate cb_joinTopic_Ljava_lang_String_Lio_agora_rtm2_JoinTopicOptions_;
		static Delegate cb_leave;
		static Delegate cb_leaveTopic_Ljava_lang_String_;
		static Delegate cb_publishTopicMessage_Ljava_lang_String_arrayB;
		static Delegate cb_release;
		static Delegate cb_subscribeTopic_Ljava_lang_String_Lio_agora_rtm2_TopicOptions_;
		static Delegate cb_unsubscribeTopic_Ljava_lang_String_Lio_agora_rtm2_TopicOptions_;
		static Delegate GetGetChannelNameHandler ()
		{
			// The cast to _JniMarshal_PP_L fixes the native shape of the callback: environment and
			// this pointers in, one object reference out.
			if (cb_getChannelName == null)
				cb_getChannelName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetChannelName);
			return cb_getChannelName;
		}

		static IntPtr n_GetChannelName (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the this-reference belongs to the calling Java frame.
			// The ChannelName result is turned into a new Java string for the caller.
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<IO.Agora.Rtm2.Internal.StreamChannelImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ChannelName);
		}

		public override unsafe string? ChannelName {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtm2.internal']/class[@name='StreamChannelImpl']/method[@name='getChannelName' and count(parameter)=0]"
			[Register ("getChannelName", "()Ljava/lang/String;", "GetGetChannelNameHandler")]
			get {
				// Calls the Java getter virtually. GetString takes ownership of the returned local
				// reference and gives back a managed string.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getChannelName.()Ljava/lang/String;", this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

#pragma warning disable 0169
		static Delegate GetGetSubscribedUserList_Ljava_lang_String_Lio_agora_rtm2_UserList_Handler ()
		{
			if (cb_getSubscribedUserList_Ljava_lang_String_Lio_agora_rtm2_UserList_ == null)
				cb_getSubscribedUserList_Ljava_lang_String_Lio_agora_rtm2_UserList_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_I) n_GetSubscribedUserList_Ljava_lang_String_Lio_agora_rtm2_UserList_);
			return cb_getSubscribedUserList_Ljava_lang_String_Lio_agora_rtm2_UserList_;
		}

		static int n_GetSubscribedUserList_Ljava_lang_String_Lio_agora_rtm2_UserList_ (IntPtr jnienv, IntPtr native__this, IntPtr native_topicName, IntPtr native_users)
		{
			global::IO.Agora.Rtm2.Internal.StreamChannelImpl __this = global::Java.Lang.Object.GetObject<IO.Agora.Rtm2.Internal.StreamChannelImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Both arguments are wrapped with DoNotTransfer, so the Java caller keeps ownership of
			// the references it passed in.
			string topicName = JNIEnv.GetString (native_topicName, JniHandleOwnership.DoNotTransfer);
			IO.Agora.Rtm2.UserList users = global::Java.Lang.Object.GetObject<IO.Agora.Rtm2.UserList> (native_users, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual GetSubscribedUserList. If a managed subclass overrides it, Java's
			// call reaches that override.
			int __ret = __this.GetSubscribedUserList (topicName, users);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtm2.internal']/class[@name='StreamChannelImpl']/method[@name='getSubscribedUserList' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='io.agora.rtm2.UserList']]"
		[Register ("getSubscribedUserList", "(Ljava/lang/String;Lio/agora/rtm2/UserList;)I", "GetGetSubscribedUserList_Ljava_lang_String_Lio_agora_rtm2_UserList_Handler")]
		public override unsafe int GetSubscribedUserList (string? topicName, global::IO.Agora.Rtm2.UserList? users)
		{
			// A local Java string for the topic name. It is freed in finally whether or not the
			// Java call succeeds.
			IntPtr native_topicName = JNIEnv.NewString (topicName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_topicName);
				// A null users list is passed as IntPtr.Zero. The finally block keeps the users
				// peer alive until the Java call has returned.
				__args [1] = new JniArgumentValue (users == null ? IntPtr.Zero : ((global::Java.Lang.Object) users).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("getSubscribedUserList.(Ljava/lang/String;Lio/agora/rtm2/UserList;)I", this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_topicName);
				global::System.GC.KeepAlive (users);
			}
		}

#pragma warning disable 0169
		static Delegate GetJoin_Lio_agora_rtm2_JoinChannelOptions_Handler ()
		{
			if (cb_join_Lio_agora_rtm2_JoinChannelOptions_ == null)
				cb_join_Lio_agora_rtm2_JoinChannelOptions_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_Join_Lio_agora_rtm2_JoinChannelOptions_);
			return cb_join_Lio_agora_rtm2_JoinChannelOptions_;
		}

		static int n_Join_Lio_agora_rtm2_JoinChannelOptions_ (IntPtr jnienv, IntPtr native__this, IntPtr native_options)
		{
			global::IO.Agora.Rtm2.Internal.StreamChannelImpl __this = global::Java.Lang.Object.GetObject<IO.Agora.Rtm2.Internal.StreamChannelImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The options peer is looked up without taking ownership. A null reference from Java
			// gives null here, which the nullable type allows.
			global::IO.Agora.Rtm2.JoinChannelOptions? options = global::Java.Lang.Object.GetObject<IO.Agora.Rtm2.JoinChannelOptions> (native_options, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.Join (options);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtm2.internal']/class[@name='StreamChannelImpl']/method[@name='join' and count(parameter)=1 and parameter[1][@type='io.agora.rtm2.JoinChannelOptions']]"
		[Register ("join", "(Lio/agora/rtm2/JoinChannelOptions;)I", "GetJoin_Lio_agora_rtm2_JoinChannelOptions_Handler")]
		public override unsafe int Join (global::IO.Agora.Rtm2.JoinChannelOptions? options)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null options object is sent as IntPtr.Zero. KeepAlive in finally keeps the
				// peer's handle valid during the call.
				__args [0] = new JniArgumentValue (options == null ? IntPtr.Zero : ((global::Java.Lang.Object) options).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("join.(Lio/agora/rtm2/JoinChannelOptions;)I", this, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (options);
			}
		}

#pragma warning disable 0169
		static Delegate GetJoinTopic_Ljava_lang_String_Lio_agora_rtm2_JoinTopicOptions_Handler ()
		{
			if (cb_joinTopic_Ljava_lang_String_Lio_agora_rtm2_JoinTopicOptions_ == null)
				cb_joinTopic_Ljava_lang_String_Lio_agora_rtm2_JoinTopicOptions_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_I) n_JoinTopic_Ljava_lang_String_Lio_agora_rtm2_JoinTopicOptions_);
			return cb_joinTopic_Ljava_lang_String_Lio_agora_rtm2_JoinTopicOptions_;
		}

		static int n_JoinTopic_Ljava_lang_String_Lio_agora_rtm2_JoinTopicOptions_ (IntPtr jnienv, IntPtr native__this, IntPtr native_topicName, IntPtr native_options)
		{
			// Maps the Java this-reference, topic name and options to managed values, then calls
			// the virtual JoinTopic.
			global::IO.Agora.Rtm2.Internal.StreamChannelImpl __this = global::Java.Lang.Object.GetObject<IO.Agora.Rtm2.Internal.StreamChannelImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string topicName = JNIEnv.GetString (native_topicName, JniHandleOwnership.DoNotTransfer);
			IO.Agora.Rtm2.JoinTopicOptions options = global::Java.Lang.Object.GetObject<IO.Agora.Rtm2.JoinTopicOptions> (native_options, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.JoinTopic (topicName, options);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtm2.internal']/class[@name='StreamChannelImpl']/method[@name='joinTopic' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='io.agora.rtm2.JoinTopicOptions']]"
		[Register ("joinTopic", "(Ljava/lang/String;Lio/agora/rtm2/JoinTopicOptions;)I", "GetJoinTopic_Ljava_lang_String_Lio_agora_rtm2_JoinTopicOptions_Handler")]
		public override unsafe int JoinTopic (string? topicName, global::IO.Agora.Rtm2.JoinTopicOptions? options)
		{
			// The topic string is freed in finally and the options peer is kept alive there,
			// following the same order as GetSubscribedUserList.
			IntPtr native_topicName = JNIEnv.NewString (topicName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_topicName);
				__args [1] = new JniArgumentValue (options == null ? IntPtr.Zero : ((global::Java.Lang.Object) options).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("joinTopic.(Ljava/lang/String;Lio/agora/rtm2/JoinTopicOptions;)I", this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_topicName);
				global::System.GC.KeepAlive (options);
			}
		}

#pragma warning disable 0169
		static Delegate GetLeaveHandler ()
		{
			if (cb_leave == null)
				cb_leave = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_Leave);
			return cb_leave;
		}

		static int n_Leave (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the managed peer for the Java object and forwards the call to its Leave,
			// returning the int unchanged.
			global::IO.Agora.Rtm2.Internal.StreamChannelImpl __this = global::Java.Lang.Object.GetObject<IO.Agora.Rtm2.Internal.StreamChannelImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.Leave ();
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtm2.internal']/class[@name='StreamChannelImpl']/method[@name='leave' and count(parameter)=0]"
		[Register ("leave", "()I", "GetLeaveHandler")]
		public override unsafe int Leave ()
		{
			// Takes no arguments, so a null argument pointer is passed and Java's int is returned
			// as is.
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("leave.()I", this, null);
			return __rm;
		}

#pragma warning disable 0169
		static Delegate GetLeaveTopic_Ljava_lang_String_Handler ()
		{
			if (cb_leaveTopic_Ljava_lang_String_ == null)
				cb_leaveTopic_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_LeaveTopic_Ljava_lang_String_);
			return cb_leaveTopic_Ljava_lang_String_;
		}

		static int n_LeaveTopic_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_topicName)
		{
			global::IO.Agora.Rtm2.Internal.StreamChannelImpl __this = global::Java.Lang.Object.GetObject<IO.Agora.Rtm2.Internal.StreamChannelImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the Java topic string to a managed string, leaving the Java reference to
			// its caller.
			string topicName = JNIEnv.GetString (native_topicName, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.LeaveTopic (topicName);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtm2.internal']/class[@name='StreamChannelImpl']/method[@name='leaveTopic' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("leaveTopic", "(Ljava/lang/String;)I", "GetLeaveTopic_Ljava_lang_String_Handler")]
		public override unsafe int LeaveTopic (string? topicName)
		{
			// The only argument is the topic string. It is created before the try and freed in
			// finally.
			IntPtr native_topicName = JNIEnv.NewString (topicName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_topicName);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("leaveTopic.(Ljava/lang/String;)I", this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_topicName);
			}
		}

#pragma warning disable 0169
		static Delegate GetPublishTopicMessage_Ljava_lang_String_arrayBHandler ()
		{
			if (cb_publishTopicMessage_Ljava_lang_String_arrayB == null)
				cb_publishTopicMessage_Ljava_lang_String_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_I) n_PublishTopicMessage_Ljava_lang_String_arrayB);
			return cb_publishTopicMessage_Ljava_lang_String_arrayB;
		}

		static int n_PublishTopicMessage_Ljava_lang_String_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_topicName, IntPtr native_message)
		{
			global::IO.Agora.Rtm2.Internal.StreamChannelImpl __this = global::Java.Lang.Object.GetObject<IO.Agora.Rtm2.Internal.StreamChannelImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string topicName = JNIEnv.GetString (native_topicName, JniHandleOwnership.DoNotTransfer);
			// GetArray copies the Java byte array into a new managed array.
			byte[] message = (byte[]) JNIEnv.GetArray (native_message, JniHandleOwnership.DoNotTransfer, typeof (byte));
			int __ret = __this.PublishTopicMessage (topicName, message);
			// The managed array is copied back into the Java array after the override runs, so
			// bytes the override changed in place are seen by the Java caller. A null array skips
			// the copy-back.
			if (message != null)
				JNIEnv.CopyArray (message, native_message);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtm2.internal']/class[@name='StreamChannelImpl']/method[@name='publishTopicMessage' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='byte[\']']]"
		[Register ("publishTopicMessage", "(Ljava/lang/String;[B)I", "GetPublishTopicMessage_Ljava_lang_String_arrayBHandler")]
		public override unsafe int PublishTopicMessage (string? topicName, byte[]? message)
		{
			// NewString and NewArray each create a Java local reference before the try block.
			// NewArray also copies message's bytes into the new Java array.
			IntPtr native_topicName = JNIEnv.NewString (topicName);
			IntPtr native_message = JNIEnv.NewArray (message);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_topicName);
				__args [1] = new JniArgumentValue (native_message);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("publishTopicMessage.(Ljava/lang/String;[B)I", this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_topicName);
				// Copying the Java array back into message happens in finally, so it happens even
				// if the Java call throws. For example, if message is {1, 2, 3} and Java writes 9
				// at index 0, the caller sees {9, 2, 3}. The copy and the DeleteLocalRef run only
				// when message is non-null.
				if (message != null) {
					JNIEnv.CopyArray (native_message, message);
					JNIEnv.DeleteLocalRef (native_message);
				}
				// Keeps the managed message array reachable until the copy-back above is done.
				global::System.GC.KeepAlive (message);
			}
		}

#pragma warning disable 0169
		static Delegate GetReleaseHandler ()
		{
			if (cb_release == null)
				cb_release = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_Release);
			return cb_release;
		}

		static int n_Release (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Agora.Rtm2.Internal.StreamChannelImpl __this = global::Java.Lang.Object.GetObject<IO.Agora.Rtm2.Internal.StreamChannelImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards to the managed Release and returns its int unchanged.
			int __ret = __this.Release ();
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtm2.internal']/class[@name='StreamChannelImpl']/method[@name='release' and count(parameter)=0]"
		[Register ("release", "()I", "GetReleaseHandler")]
		public override unsafe int Release ()
		{
			// Unlike EglCore.Release, this Java release returns an int, which is passed straight
			// back.
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("release.()I", this, null);
			return __rm;
		}

#pragma warning disable 0169
		static Delegate GetSubscribeTopic_Ljava_lang_String_Lio_agora_rtm2_TopicOptions_Handler ()
		{
			if (cb_subscribeTopic_Ljava_lang_String_Lio_agora_rtm2_TopicOptions_ == null)
				cb_subscribeTopic_Ljava_lang_String_Lio_agora_rtm2_TopicOptions_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_I) n_SubscribeTopic_Ljava_lang_String_Lio_agora_rtm2_TopicOptions_);
			return cb_subscribeTopic_Ljava_lang_String_Lio_agora_rtm2_TopicOptions_;
		}

		static int n_SubscribeTopic_Ljava_lang_String_Lio_agora_rtm2_TopicOptions_ (IntPtr jnienv, IntPtr native__this, IntPtr native_topicName, IntPtr native_options)
		{
			global::IO.Agora.Rtm2.Internal.StreamChannelImpl __this = global::Java.Lang.Object.GetObject<IO.Agora.Rtm2.Internal.StreamChannelImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The topic name and options are wrapped without ownership, then handed to the virtual
			// SubscribeTopic.
			string topicName = JNIEnv.GetString (native_topicName, JniHandleOwnership.DoNotTransfer);
			IO.Agora.Rtm2.TopicOptions options = global::Java.Lang.Object.GetObject<IO.Agora.Rtm2.TopicOptions> (native_options, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.SubscribeTopic (topicName, options);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtm2.internal']/class[@name='StreamChannelImpl']/method[@name='subscribeTopic' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='io.agora.rtm2.TopicOptions']]"
		[Register ("subscribeTopic", "(Ljava/lang/String;Lio/agora/rtm2/TopicOptions;)I", "GetSubscribeTopic_Ljava_lang_String_Lio_agora_rtm2_TopicOptions_Handler")]
		public override unsafe int SubscribeTopic (string? topicName, global::IO.Agora.Rtm2.TopicOptions? options)
		{
			IntPtr native_topicName = JNIEnv.NewString (topicName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_topicName);
				// A null options object becomes IntPtr.Zero. The topic string is freed and the
				// options peer kept alive in finally.
				__args [1] = new JniArgumentValue (options == null ? IntPtr.Zero : ((global::Java.Lang.Object) options).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("subscribeTopic.(Ljava/lang/String;Lio/agora/rtm2/TopicOptions;)I", this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_topicName);
				global::System.GC.KeepAlive (options);
			}
		}

#pragma warning disable 0169
		static Delegate GetUnsubscribeTopic_Ljava_lang_String_Lio_agora_rtm2_TopicOptions_Handler ()
		{
			if (cb_unsubscribeTopic_Ljava_lang_String_Lio_agora_rtm2_TopicOptions_ == null)
				cb_unsubscribeTopic_Ljava_lang_String_Lio_agora_rtm2_TopicOptions_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_I) n_UnsubscribeTopic_Ljava_lang_String_Lio_agora_rtm2_TopicOptions_);
			return cb_unsubscribeTopic_Ljava_lang_String_Lio_agora_rtm2_TopicOptions_;
		}

		static int n_UnsubscribeTopic_Ljava_lang_String_Lio_agora_rtm2_TopicOptions_ (IntPtr jnienv, IntPtr native__this, IntPtr native_topicName, IntPtr native_options)
		{
			global::IO.Agora.Rtm2.Internal.StreamChannelImpl __this = global::Java.Lang.Object.GetObject<IO.Agora.Rtm2.Internal.StreamChannelImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts arguments the same way as the subscribe callback, but forwards to
			// UnsubscribeTopic.
			string topicName = JNIEnv.GetString (native_topicName, JniHandleOwnership.DoNotTransfer);
			IO.Agora.Rtm2.TopicOptions options = global::Java.Lang.Object.GetObject<IO.Agora.Rtm2.TopicOptions> (native_options, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.UnsubscribeTopic (topicName, options);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtm2.internal']/class[@name='StreamChannelImpl']/method[@name='unsubscribeTopic' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='io.agora.rtm2.TopicOptions']]"
		[Register ("unsubscribeTopic", "(Ljava/lang/String;Lio/agora/rtm2/TopicOptions;)I", "GetUnsubscribeTopic_Ljava_lang_String_Lio_agora_rtm2_TopicOptions_Handler")]
		public override unsafe int UnsubscribeTopic (string? topicName, global::IO.Agora.Rtm2.TopicOptions? options)
		{
			IntPtr native_topicName = JNIEnv.NewString (topicName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_topicName);
				// Uses the same argument order as SubscribeTopic, topic then options, with the
				// same null mapping and cleanup in finally.
				__args [1] = new JniArgumentValue (options == null ? IntPtr.Zero : ((global::Java.Lang.Object) options).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("unsubscribeTopic.(Ljava/lang/String;Lio/agora/rtm2/TopicOptions;)I", this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_topicName);
				global::System.GC.KeepAlive (options);
			}
		}

	}
}
