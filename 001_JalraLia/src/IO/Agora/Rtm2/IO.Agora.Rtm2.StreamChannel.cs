/*
 * Binds the abstract Java class io/agora/rtm2/StreamChannel to managed code so C# can call its
 * channel and topic operations and can subclass it. Calls from C# land on the abstract members. A
 * C# subclass overrides them, and StreamChannelInvoker overrides them by calling into Java. Calls
 * from Java to a managed subclass go the other way. Each Register attribute names a static handler
 * that lazily builds and caches a delegate around an n_ method. That method turns the raw JNI
 * handles into managed values, calls the abstract member and hands its int or string result back
 * to Java.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Agora.Rtm2 {

	// Metadata.xml XPath class reference: path="/api/package[@name='io.agora.rtm2']/class[@name='StreamChannel']"
	[Register ("io/agora/rtm2/StreamChannel", DoNotGenerateAcw=true)]
	public abstract class StreamChannel : Java.Lang.Object {
		/// <summary>
		/// Peer-member table for this Java class, shared by every instance; the constructor and the
		/// overridden JniPeerMembers, ThresholdClass and ThresholdType members all read from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/agora/rtm2/StreamChannel", typeof (StreamChannel));

		/// <summary>
		/// JNI handle of the io/agora/rtm2/StreamChannel class itself, taken from the shared
		/// _members table.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Returning this class's own table makes the Java.Lang.Object base resolve methods and
		/// fields against io/agora/rtm2/StreamChannel, not a base Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Class handle for this level of the binding, from the same _members table as class_ref.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Paired with ThresholdClass: the managed type for this binding level, StreamChannel here
		/// and StreamChannelInvoker in the invoker.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer says whether the wrapper takes over that
		/// reference or leaves it with the caller.
		/// </summary>
		protected StreamChannel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.agora.rtm2']/class[@name='StreamChannel']/constructor[@name='StreamChannel' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe StreamChannel () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java peer is already attached when this runs, the constructor stops here so no
			// second Java object is created for the same managed instance.
			if (Handle != IntPtr.Zero)
				return;

			// Passing GetType() rather than typeof(StreamChannel) lets a managed subclass be
			// created with its own Java counterpart; the result is a local reference.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The wrapper takes ownership of that local reference, so nothing else may delete it.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs after SetHandle so the Java constructor call receives this with its handle
			// already bound.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Read-only. Java calls to getChannelName reach it through GetGetChannelNameHandler and
		/// n_GetChannelName.
		/// </summary>
		public abstract string ChannelName { [Register ("getChannelName", "()Ljava/lang/String;", "GetGetChannelNameHandler")] get; }

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtm2']/class[@name='StreamChannel']/method[@name='getSubscribedUserList' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='io.agora.rtm2.UserList']]"
		[Register ("getSubscribedUserList", "(Ljava/lang/String;Lio/agora/rtm2/UserList;)I", "GetGetSubscribedUserList_Ljava_lang_String_Lio_agora_rtm2_UserList_Handler")]
		public abstract int GetSubscribedUserList (string topicName, global::IO.Agora.Rtm2.UserList users);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtm2']/class[@name='StreamChannel']/method[@name='join' and count(parameter)=1 and parameter[1][@type='io.agora.rtm2.JoinChannelOptions']]"
		[Register ("join", "(Lio/agora/rtm2/JoinChannelOptions;)I", "GetJoin_Lio_agora_rtm2_JoinChannelOptions_Handler")]
		public abstract int Join (global::IO.Agora.Rtm2.JoinChannelOptions? options);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtm2']/class[@name='StreamChannel']/method[@name='joinTopic' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='io.agora.rtm2.JoinTopicOptions']]"
		[Register ("joinTopic", "(Ljava/lang/String;Lio/agora/rtm2/JoinTopicOptions;)I", "GetJoinTopic_Ljava_lang_String_Lio_agora_rtm2_JoinTopicOptions_Handler")]
		public abstract int JoinTopic (string topicName, global::IO.Agora.Rtm2.JoinTopicOptions options);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtm2']/class[@name='StreamChannel']/method[@name='leave' and count(parameter)=0]"
		[Register ("leave", "()I", "GetLeaveHandler")]
		public abstract int Leave ();

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtm2']/class[@name='StreamChannel']/method[@name='leaveTopic' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("leaveTopic", "(Ljava/lang/String;)I", "GetLeaveTopic_Ljava_lang_String_Handler")]
		public abstract int LeaveTopic (string topicName);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtm2']/class[@name='StreamChannel']/method[@name='publishTopicMessage' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='byte[]']]"
		[Register ("publishTopicMessage", "(Ljava/lang/String;[B)I", "GetPublishTopicMessage_Ljava_lang_String_arrayBHandler")]
		public abstract int PublishTopicMessage (string topicName, byte[] message);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtm2']/class[@name='StreamChannel']/method[@name='release' and count(parameter)=0]"
		[Register ("release", "()I", "GetReleaseHandler")]
		public abstract int Release ();

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtm2']/class[@name='StreamChannel']/method[@name='subscribeTopic' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='io.agora.rtm2.TopicOptions']]"
		[Register ("subscribeTopic", "(Ljava/lang/String;Lio/agora/rtm2/TopicOptions;)I", "GetSubscribeTopic_Ljava_lang_String_Lio_agora_rtm2_TopicOptions_Handler")]
		public abstract int SubscribeTopic (string topicName, global::IO.Agora.Rtm2.TopicOptions options);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtm2']/class[@name='StreamChannel']/method[@name='unsubscribeTopic' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='io.agora.rtm2.TopicOptions']]"
		[Register ("unsubscribeTopic", "(Ljava/lang/String;Lio/agora/rtm2/TopicOptions;)I", "GetUnsubscribeTopic_Ljava_lang_String_Lio_agora_rtm2_TopicOptions_Handler")]
		public abstract int UnsubscribeTopic (string topicName, global::IO.Agora.Rtm2.TopicOptions options);

		/// <summary>
		/// Cached delegate for getChannelName; null until GetGetChannelNameHandler first runs, then
		/// reused for every later request.
		/// </summary>
		static Delegate? cb_getChannelName;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate once with JNINativeWrapper.CreateDelegate and returns the cached
		/// copy after that; the cast to _JniMarshal_PP_L fixes the shape as (env, this) returning
		/// an object handle.
		/// </summary>
		static Delegate GetGetChannelNameHandler ()
		{
			if (cb_getChannelName == null)
				cb_getChannelName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetChannelName);
			return cb_getChannelName;
		}

		/// <summary>
		/// Entry point for Java calls to getChannelName on a managed subclass: finds the managed
		/// peer for native__this and returns its ChannelName as a Java string.
		/// </summary>
		static IntPtr n_GetChannelName (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the incoming reference still belongs to the JNI caller; the !
			// only silences the nullable warning and adds no runtime check.
			global::IO.Agora.Rtm2.StreamChannel __this = global::Java.Lang.Object.GetObject<global::IO.Agora.Rtm2.StreamChannel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// NewString makes a new Java string reference, which is handed back to Java as the
			// method's result.
			return JNIEnv.NewString (__this.ChannelName);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for getSubscribedUserList, filled on the first handler request.
		/// </summary>
		static Delegate? cb_getSubscribedUserList_Ljava_lang_String_Lio_agora_rtm2_UserList_;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy pattern as the getChannelName handler, but with the (env, this, object,
		/// object) returning int shape of _JniMarshal_PPLL_I.
		/// </summary>
		static Delegate GetGetSubscribedUserList_Ljava_lang_String_Lio_agora_rtm2_UserList_Handler ()
		{
			if (cb_getSubscribedUserList_Ljava_lang_String_Lio_agora_rtm2_UserList_ == null)
				cb_getSubscribedUserList_Ljava_lang_String_Lio_agora_rtm2_UserList_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_I) n_GetSubscribedUserList_Ljava_lang_String_Lio_agora_rtm2_UserList_);
			return cb_getSubscribedUserList_Ljava_lang_String_Lio_agora_rtm2_UserList_;
		}

		/// <summary>
		/// Converts the topic name and UserList handles to managed values and returns the
		/// override's int unchanged to Java.
		/// </summary>
		static int n_GetSubscribedUserList_Ljava_lang_String_Lio_agora_rtm2_UserList_ (IntPtr jnienv, IntPtr native__this, IntPtr native_topicName, IntPtr native_users)
		{
			global::IO.Agora.Rtm2.StreamChannel __this = global::Java.Lang.Object.GetObject<global::IO.Agora.Rtm2.StreamChannel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Java strings become managed string copies; the ! operators here and on the call only
			// silence nullable warnings, so no null check is made before the override runs.
			string? topicName = JNIEnv.GetString (native_topicName, JniHandleOwnership.DoNotTransfer)!;
			// The UserList reference is looked up without taking ownership, as the Java caller
			// still holds it.
			global::IO.Agora.Rtm2.UserList? users = global::Java.Lang.Object.GetObject<global::IO.Agora.Rtm2.UserList> (native_users, JniHandleOwnership.DoNotTransfer)!;
			int __ret = __this.GetSubscribedUserList (topicName!, users!);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for join, created on the first handler request.
		/// </summary>
		static Delegate? cb_join_Lio_agora_rtm2_JoinChannelOptions_;
#pragma warning disable 0169
		static Delegate GetJoin_Lio_agora_rtm2_JoinChannelOptions_Handler ()
		{
			if (cb_join_Lio_agora_rtm2_JoinChannelOptions_ == null)
				cb_join_Lio_agora_rtm2_JoinChannelOptions_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_Join_Lio_agora_rtm2_JoinChannelOptions_);
			return cb_join_Lio_agora_rtm2_JoinChannelOptions_;
		}

		/// <summary>
		/// Unlike the other object arguments, options has no ! because Join declares a nullable
		/// JoinChannelOptions parameter.
		/// </summary>
		static int n_Join_Lio_agora_rtm2_JoinChannelOptions_ (IntPtr jnienv, IntPtr native__this, IntPtr native_options)
		{
			global::IO.Agora.Rtm2.StreamChannel __this = global::Java.Lang.Object.GetObject<global::IO.Agora.Rtm2.StreamChannel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::IO.Agora.Rtm2.JoinChannelOptions? options = global::Java.Lang.Object.GetObject<global::IO.Agora.Rtm2.JoinChannelOptions> (native_options, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.Join (options);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for joinTopic.
		/// </summary>
		static Delegate? cb_joinTopic_Ljava_lang_String_Lio_agora_rtm2_JoinTopicOptions_;
#pragma warning disable 0169
		static Delegate GetJoinTopic_Ljava_lang_String_Lio_agora_rtm2_JoinTopicOptions_Handler ()
		{
			if (cb_joinTopic_Ljava_lang_String_Lio_agora_rtm2_JoinTopicOptions_ == null)
				cb_joinTopic_Ljava_lang_String_Lio_agora_rtm2_JoinTopicOptions_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_I) n_JoinTopic_Ljava_lang_String_Lio_agora_rtm2_JoinTopicOptions_);
			return cb_joinTopic_Ljava_lang_String_Lio_agora_rtm2_JoinTopicOptions_;
		}

		/// <summary>
		/// Converts the topic name and JoinTopicOptions from Java, calls JoinTopic on the managed
		/// peer, and passes its int result back.
		/// </summary>
		static int n_JoinTopic_Ljava_lang_String_Lio_agora_rtm2_JoinTopicOptions_ (IntPtr jnienv, IntPtr native__this, IntPtr native_topicName, IntPtr native_options)
		{
			global::IO.Agora.Rtm2.StreamChannel __this = global::Java.Lang.Object.GetObject<global::IO.Agora.Rtm2.StreamChannel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? topicName = JNIEnv.GetString (native_topicName, JniHandleOwnership.DoNotTransfer)!;
			global::IO.Agora.Rtm2.JoinTopicOptions? options = global::Java.Lang.Object.GetObject<global::IO.Agora.Rtm2.JoinTopicOptions> (native_options, JniHandleOwnership.DoNotTransfer)!;
			int __ret = __this.JoinTopic (topicName!, options!);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for leave.
		/// </summary>
		static Delegate? cb_leave;
#pragma warning disable 0169
		static Delegate GetLeaveHandler ()
		{
			if (cb_leave == null)
				cb_leave = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_Leave);
			return cb_leave;
		}

		/// <summary>
		/// The only thing to convert is the receiver, so the managed Leave result goes straight
		/// back to Java.
		/// </summary>
		static int n_Leave (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Agora.Rtm2.StreamChannel __this = global::Java.Lang.Object.GetObject<global::IO.Agora.Rtm2.StreamChannel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			int __ret = __this.Leave ();
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for leaveTopic.
		/// </summary>
		static Delegate? cb_leaveTopic_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetLeaveTopic_Ljava_lang_String_Handler ()
		{
			if (cb_leaveTopic_Ljava_lang_String_ == null)
				cb_leaveTopic_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_LeaveTopic_Ljava_lang_String_);
			return cb_leaveTopic_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the one string argument and forwards the int result of LeaveTopic.
		/// </summary>
		static int n_LeaveTopic_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_topicName)
		{
			global::IO.Agora.Rtm2.StreamChannel __this = global::Java.Lang.Object.GetObject<global::IO.Agora.Rtm2.StreamChannel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? topicName = JNIEnv.GetString (native_topicName, JniHandleOwnership.DoNotTransfer)!;
			int __ret = __this.LeaveTopic (topicName!);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for publishTopicMessage; its name ends in arrayB for the byte[]
		/// parameter.
		/// </summary>
		static Delegate? cb_publishTopicMessage_Ljava_lang_String_arrayB;
#pragma warning disable 0169
		static Delegate GetPublishTopicMessage_Ljava_lang_String_arrayBHandler ()
		{
			if (cb_publishTopicMessage_Ljava_lang_String_arrayB == null)
				cb_publishTopicMessage_Ljava_lang_String_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_I) n_PublishTopicMessage_Ljava_lang_String_arrayB);
			return cb_publishTopicMessage_Ljava_lang_String_arrayB;
		}

		/// <summary>
		/// The byte array is read into a managed byte[] before the call and written back after it.
		/// </summary>
		static int n_PublishTopicMessage_Ljava_lang_String_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_topicName, IntPtr native_message)
		{
			global::IO.Agora.Rtm2.StreamChannel __this = global::Java.Lang.Object.GetObject<global::IO.Agora.Rtm2.StreamChannel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? topicName = JNIEnv.GetString (native_topicName, JniHandleOwnership.DoNotTransfer)!;
			// GetArray builds a managed byte[] from the Java array's contents, so the override
			// works on managed memory.
			byte[]? message = (byte[]?) JNIEnv.GetArray (native_message, JniHandleOwnership.DoNotTransfer, typeof (byte));
			int __ret = __this.PublishTopicMessage (topicName!, message!);
			// Copying back makes changes by the override visible to the Java caller: if the
			// override sets message[0] to 5, element 0 of the Java array becomes 5. With no array
			// to read, the copy is skipped.
			if (message != null)
				JNIEnv.CopyArray (message, native_message);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for release.
		/// </summary>
		static Delegate? cb_release;
#pragma warning disable 0169
		static Delegate GetReleaseHandler ()
		{
			if (cb_release == null)
				cb_release = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_Release);
			return cb_release;
		}

		/// <summary>
		/// Forwards a Java release call to the managed Release and returns its int unchanged.
		/// </summary>
		static int n_Release (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Agora.Rtm2.StreamChannel __this = global::Java.Lang.Object.GetObject<global::IO.Agora.Rtm2.StreamChannel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			int __ret = __this.Release ();
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for subscribeTopic.
		/// </summary>
		static Delegate? cb_subscribeTopic_Ljava_lang_String_Lio_agora_rtm2_TopicOptions_;
#pragma warning disable 0169
		static Delegate GetSubscribeTopic_Ljava_lang_String_Lio_agora_rtm2_TopicOptions_Handler ()
		{
			if (cb_subscribeTopic_Ljava_lang_String_Lio_agora_rtm2_TopicOptions_ == null)
				cb_subscribeTopic_Ljava_lang_String_Lio_agora_rtm2_TopicOptions_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_I) n_SubscribeTopic_Ljava_lang_String_Lio_agora_rtm2_TopicOptions_);
			return cb_subscribeTopic_Ljava_lang_String_Lio_agora_rtm2_TopicOptions_;
		}

		/// <summary>
		/// Converts the topic name and TopicOptions references, then calls SubscribeTopic on the
		/// managed peer.
		/// </summary>
		static int n_SubscribeTopic_Ljava_lang_String_Lio_agora_rtm2_TopicOptions_ (IntPtr jnienv, IntPtr native__this, IntPtr native_topicName, IntPtr native_options)
		{
			global::IO.Agora.Rtm2.StreamChannel __this = global::Java.Lang.Object.GetObject<global::IO.Agora.Rtm2.StreamChannel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? topicName = JNIEnv.GetString (native_topicName, JniHandleOwnership.DoNotTransfer)!;
			global::IO.Agora.Rtm2.TopicOptions? options = global::Java.Lang.Object.GetObject<global::IO.Agora.Rtm2.TopicOptions> (native_options, JniHandleOwnership.DoNotTransfer)!;
			int __ret = __this.SubscribeTopic (topicName!, options!);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for unsubscribeTopic; the Java signature matches subscribeTopic.
		/// </summary>
		static Delegate? cb_unsubscribeTopic_Ljava_lang_String_Lio_agora_rtm2_TopicOptions_;
#pragma warning disable 0169
		static Delegate GetUnsubscribeTopic_Ljava_lang_String_Lio_agora_rtm2_TopicOptions_Handler ()
		{
			if (cb_unsubscribeTopic_Ljava_lang_String_Lio_agora_rtm2_TopicOptions_ == null)
				cb_unsubscribeTopic_Ljava_lang_String_Lio_agora_rtm2_TopicOptions_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_I) n_UnsubscribeTopic_Ljava_lang_String_Lio_agora_rtm2_TopicOptions_);
			return cb_unsubscribeTopic_Ljava_lang_String_Lio_agora_rtm2_TopicOptions_;
		}

		/// <summary>
		/// Mirrors n_SubscribeTopic but forwards to UnsubscribeTopic.
		/// </summary>
		static int n_UnsubscribeTopic_Ljava_lang_String_Lio_agora_rtm2_TopicOptions_ (IntPtr jnienv, IntPtr native__this, IntPtr native_topicName, IntPtr native_options)
		{
			global::IO.Agora.Rtm2.StreamChannel __this = global::Java.Lang.Object.GetObject<global::IO.Agora.Rtm2.StreamChannel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? topicName = JNIEnv.GetString (native_topicName, JniHandleOwnership.DoNotTransfer)!;
			global::IO.Agora.Rtm2.TopicOptions? options = global::Java.Lang.Object.GetObject<global::IO.Agora.Rtm2.TopicOptions> (native_options, JniHandleOwnership.DoNotTransfer)!;
			int __ret = __this.UnsubscribeTopic (topicName!, options!);
			return __ret;
		}
#pragma warning restore 0169
	}
}
