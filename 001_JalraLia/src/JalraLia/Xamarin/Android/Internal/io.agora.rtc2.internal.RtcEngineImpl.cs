/*
 * Binds a Java engine class so managed code can call its methods and Java can call back into
 * managed overrides. Each Java method has three parts: a public override that packs its arguments
 * into JNI values and invokes the Java method by name and signature; a static handler getter that
 * builds and caches a delegate once; and a static n_ callback that Java reaches through that
 * delegate. The callback turns raw handles back into managed strings and peers, then calls the
 * same virtual method, so a managed subclass override can run. Outgoing strings become JNI local
 * references that are freed in finally blocks, and object arguments are kept alive until the Java
 * call returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace JalraLia.Xamarin.Android.Internal {
	public partial class RtcEngineImpl : global::JalraLia.Xamarin.Android.RtcEngineInternal, global::JalraLia.Xamarin.Android.IAudioEffectManager {

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='RtcEngineImpl']/method[@name='joinChannelWithUserAccount' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[Register ("joinChannelWithUserAccount", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)I", "GetJoinChannelWithUserAccount_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
		public override unsafe int JoinChannelWithUserAccount (string? token, string? channelId, string? userAccount)
		{
			// The id joins the Java method name with its JNI signature, and the method lookup uses
			// it; it must match the Register attribute exactly, or the call fails when the method
			// is resolved.
			const string __id = "joinChannelWithUserAccount.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)I";
			// Each NewString copies the managed string into a new JNI local reference, which the
			// finally block below must release.
			IntPtr native_token = JNIEnv.NewString (token);
			IntPtr native_channelId = JNIEnv.NewString (channelId);
			IntPtr native_userAccount = JNIEnv.NewString (userAccount);
			try {
				// The stack buffer holds one slot per Java parameter, in signature order; it lives
				// only for this frame, which is enough because the Java call completes before the
				// method returns.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_token);
				__args [1] = new JniArgumentValue (native_channelId);
				__args [2] = new JniArgumentValue (native_userAccount);
				// Virtual invocation dispatches on the Java object's runtime class, so a Java-side
				// override runs if one exists; the int result is passed back unchanged.
				int __ret = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __ret;
			} finally {
				// Deleting in finally frees the local references even when the Java call throws;
				// otherwise they would pile up in the thread's limited local reference table until
				// control returns to Java.
				JNIEnv.DeleteLocalRef (native_token);
				JNIEnv.DeleteLocalRef (native_channelId);
				JNIEnv.DeleteLocalRef (native_userAccount);
			}
		}

		/// <summary>
		/// The first call creates the delegate and stores it in the static field, and later calls
		/// return that same instance; keeping it in a static field also keeps it from being
		/// collected while Java holds it.
		/// </summary>
		static Delegate GetJoinChannelWithUserAccount_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lio_agora_rtc2_ChannelMediaOptions_Handler ()
		{
			// The null check makes creation lazy, so no delegate is built for a method that Java
			// never calls back.
			if (cb_joinChannelWithUserAccount_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lio_agora_rtc2_ChannelMediaOptions_ == null)
				cb_joinChannelWithUserAccount_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lio_agora_rtc2_ChannelMediaOptions_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLL_I) n_JoinChannelWithUserAccount_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lio_agora_rtc2_ChannelMediaOptions_);
			return cb_joinChannelWithUserAccount_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lio_agora_rtc2_ChannelMediaOptions_;
		}

		/// <summary>
		/// Java calls this when the four-argument join is invoked on an object with a managed peer.
		/// It rebuilds managed values from the raw handles and forwards them to the virtual method,
		/// whose int result goes back to Java.
		/// </summary>
		static int n_JoinChannelWithUserAccount_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lio_agora_rtc2_ChannelMediaOptions_ (IntPtr jnienv, IntPtr native__this, IntPtr native_token, IntPtr native_channelId, IntPtr native_userAccount, IntPtr native_options)
		{
			// DoNotTransfer is used because the JNI caller still owns these handles; the lookup
			// returns the existing managed peer for the Java object or creates one.
			global::JalraLia.Xamarin.Android.Internal.RtcEngineImpl __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string? token = JNIEnv.GetString (native_token, JniHandleOwnership.DoNotTransfer);
			string? channelId = JNIEnv.GetString (native_channelId, JniHandleOwnership.DoNotTransfer);
			string? userAccount = JNIEnv.GetString (native_userAccount, JniHandleOwnership.DoNotTransfer);
			// A zero options handle comes back as null and is forwarded as null.
			ChannelMediaOptions? options = global::Java.Lang.Object.GetObject<ChannelMediaOptions> (native_options, JniHandleOwnership.DoNotTransfer);
			// Calling through the virtual method lets a managed subclass override handle the call;
			// without an override, the base implementation calls into Java again.
			int __ret = __this.JoinChannelWithUserAccount (token, channelId, userAccount, options);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='RtcEngineImpl']/method[@name='joinChannelWithUserAccount' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='io.agora.rtc2.ChannelMediaOptions']]"
		[Register ("joinChannelWithUserAccount", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lio/agora/rtc2/ChannelMediaOptions;)I", "GetJoinChannelWithUserAccount_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lio_agora_rtc2_ChannelMediaOptions_Handler")]
		public override unsafe int JoinChannelWithUserAccount (string? token, string? channelId, string? userAccount, ChannelMediaOptions? options)
		{
			// This signature adds the options object as a fourth parameter, so it resolves to a
			// different Java overload than the three-string form.
			const string __id = "joinChannelWithUserAccount.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lio/agora/rtc2/ChannelMediaOptions;)I";
			IntPtr native_token = JNIEnv.NewString (token);
			IntPtr native_channelId = JNIEnv.NewString (channelId);
			IntPtr native_userAccount = JNIEnv.NewString (userAccount);
			try {
				// Four slots are needed: three string references and then the options handle.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_token);
				__args [1] = new JniArgumentValue (native_channelId);
				__args [2] = new JniArgumentValue (native_userAccount);
				// A null options object is sent as a zero handle, which Java receives as null;
				// otherwise the peer's handle is passed, and it stays owned by that peer.
				__args [3] = new JniArgumentValue (options == null ? IntPtr.Zero : ((global::Java.Lang.Object) options).Handle);
				int __ret = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_token);
				JNIEnv.DeleteLocalRef (native_channelId);
				JNIEnv.DeleteLocalRef (native_userAccount);
				// KeepAlive stops the options peer from being finalized while Java is still using
				// its handle; the handle is not a local reference, so it is not deleted here.
				GC.KeepAlive (options);
			}
		}

		/// <summary>
		/// This caches the delegate for the five-argument variant, which adds an event handler
		/// object to the options overload.
		/// </summary>
		static Delegate GetJoinChannelWithUserAccountEx_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lio_agora_rtc2_ChannelMediaOptions_Lio_agora_rtc2_IRtcEngineEventHandler_Handler ()
		{
			if (cb_joinChannelWithUserAccountEx_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lio_agora_rtc2_ChannelMediaOptions_Lio_agora_rtc2_IRtcEngineEventHandler_ == null)
				cb_joinChannelWithUserAccountEx_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lio_agora_rtc2_ChannelMediaOptions_Lio_agora_rtc2_IRtcEngineEventHandler_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLLL_I) n_JoinChannelWithUserAccountEx_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lio_agora_rtc2_ChannelMediaOptions_Lio_agora_rtc2_IRtcEngineEventHandler_);
			return cb_joinChannelWithUserAccountEx_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lio_agora_rtc2_ChannelMediaOptions_Lio_agora_rtc2_IRtcEngineEventHandler_;
		}

		/// <summary>
		/// Java reaches this callback with five handles after the environment and this pointers;
		/// each is converted here, and nothing is released because ownership stays with the caller.
		/// </summary>
		static int n_JoinChannelWithUserAccountEx_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lio_agora_rtc2_ChannelMediaOptions_Lio_agora_rtc2_IRtcEngineEventHandler_ (IntPtr jnienv, IntPtr native__this, IntPtr native_token, IntPtr native_channelId, IntPtr native_userAccount, IntPtr native_options, IntPtr native_eventHandler)
		{
			global::JalraLia.Xamarin.Android.Internal.RtcEngineImpl __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string? token = JNIEnv.GetString (native_token, JniHandleOwnership.DoNotTransfer);
			string? channelId = JNIEnv.GetString (native_channelId, JniHandleOwnership.DoNotTransfer);
			string? userAccount = JNIEnv.GetString (native_userAccount, JniHandleOwnership.DoNotTransfer);
			ChannelMediaOptions? options = global::Java.Lang.Object.GetObject<ChannelMediaOptions> (native_options, JniHandleOwnership.DoNotTransfer);
			// The event handler is resolved as an interface type, so any Java object that
			// implements it can be wrapped; a zero handle gives null.
			IRtcEngineEventHandler? eventHandler = global::Java.Lang.Object.GetObject<IRtcEngineEventHandler> (native_eventHandler, JniHandleOwnership.DoNotTransfer);
			// The converted values go to the managed virtual method in the same order as the Java
			// parameters.
			int __ret = __this.JoinChannelWithUserAccountEx (token, channelId, userAccount, options, eventHandler);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='RtcEngineImpl']/method[@name='joinChannelWithUserAccountEx' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='io.agora.rtc2.ChannelMediaOptions'] and parameter[5][@type='io.agora.rtc2.IRtcEngineEventHandler']]"
		[Register ("joinChannelWithUserAccountEx", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lio/agora/rtc2/ChannelMediaOptions;Lio/agora/rtc2/IRtcEngineEventHandler;)I", "GetJoinChannelWithUserAccountEx_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lio_agora_rtc2_ChannelMediaOptions_Lio_agora_rtc2_IRtcEngineEventHandler_Handler")]
		public override unsafe int JoinChannelWithUserAccountEx (string? token, string? channelId, string? userAccount, ChannelMediaOptions? options, IRtcEngineEventHandler? eventHandler)
		{
			// This signature must stay in step with the Register attribute above; the five
			// parameter descriptors fix the overload.
			const string __id = "joinChannelWithUserAccountEx.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lio/agora/rtc2/ChannelMediaOptions;Lio/agora/rtc2/IRtcEngineEventHandler;)I";
			IntPtr native_token = JNIEnv.NewString (token);
			IntPtr native_channelId = JNIEnv.NewString (channelId);
			IntPtr native_userAccount = JNIEnv.NewString (userAccount);
			try {
				// The five slots follow the Java parameter order: token, channel id, user account,
				// options, then event handler.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (native_token);
				__args [1] = new JniArgumentValue (native_channelId);
				__args [2] = new JniArgumentValue (native_userAccount);
				// Options and event handler use the same null-to-zero rule, so either can be left
				// out independently.
				__args [3] = new JniArgumentValue (options == null ? IntPtr.Zero : ((global::Java.Lang.Object) options).Handle);
				// The cast to Java.Lang.Object reaches the Handle of the interface-typed peer.
				__args [4] = new JniArgumentValue (eventHandler == null ? IntPtr.Zero : ((global::Java.Lang.Object) eventHandler).Handle);
				int __ret = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_token);
				JNIEnv.DeleteLocalRef (native_channelId);
				JNIEnv.DeleteLocalRef (native_userAccount);
				// Both object arguments are kept reachable until after the call. The strings, in
				// contrast, are JNI local references and are deleted explicitly.
				GC.KeepAlive (options);
				GC.KeepAlive (eventHandler);
			}
		}

		/// <summary>
		/// This cached delegate serves the parameterless leave overload, which Java distinguishes
		/// by its signature.
		/// </summary>
		static Delegate GetLeaveChannelHandler ()
		{
			if (cb_leaveChannel == null)
				cb_leaveChannel = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_LeaveChannel);
			return cb_leaveChannel;
		}

		/// <summary>
		/// This callback takes only the environment and object pointers because the Java method has
		/// no parameters.
		/// </summary>
		static int n_LeaveChannel (IntPtr jnienv, IntPtr native__this)
		{
			global::JalraLia.Xamarin.Android.Internal.RtcEngineImpl __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The int status from the managed method is returned to Java without change.
			int __ret = __this.LeaveChannel ();
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='RtcEngineImpl']/method[@name='leaveChannel' and count(parameter)=0]"
		[Register ("leaveChannel", "()I", "GetLeaveChannelHandler")]
		public override unsafe int LeaveChannel ()
		{
			// The signature takes no arguments and returns an int.
			const string __id = "leaveChannel.()I";
			try {
				// A null argument pointer is passed because the Java method takes no parameters,
				// so no stack buffer is needed.
				int __ret = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __ret;
			} finally {
			}
		}

		/// <summary>
		/// This delegate is cached separately from the parameterless overload because the two Java
		/// signatures differ.
		/// </summary>
		static Delegate GetLeaveChannel_Lio_agora_rtc2_LeaveChannelOptions_Handler ()
		{
			if (cb_leaveChannel_Lio_agora_rtc2_LeaveChannelOptions_ == null)
				cb_leaveChannel_Lio_agora_rtc2_LeaveChannelOptions_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_LeaveChannel_Lio_agora_rtc2_LeaveChannelOptions_);
			return cb_leaveChannel_Lio_agora_rtc2_LeaveChannelOptions_;
		}

		/// <summary>
		/// The single handle is the options object, which is converted to its managed peer.
		/// </summary>
		static int n_LeaveChannel_Lio_agora_rtc2_LeaveChannelOptions_ (IntPtr jnienv, IntPtr native__this, IntPtr native_options)
		{
			global::JalraLia.Xamarin.Android.Internal.RtcEngineImpl __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A zero handle here yields null options, which are passed on as they are.
			LeaveChannelOptions? options = global::Java.Lang.Object.GetObject<LeaveChannelOptions> (native_options, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.LeaveChannel (options);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='RtcEngineImpl']/method[@name='leaveChannel' and count(parameter)=1 and parameter[1][@type='io.agora.rtc2.LeaveChannelOptions']]"
		[Register ("leaveChannel", "(Lio/agora/rtc2/LeaveChannelOptions;)I", "GetLeaveChannel_Lio_agora_rtc2_LeaveChannelOptions_Handler")]
		public override unsafe int LeaveChannel (LeaveChannelOptions? options)
		{
			// This id selects the one-argument leave overload.
			const string __id = "leaveChannel.(Lio/agora/rtc2/LeaveChannelOptions;)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null options value is sent to Java as null.
				__args [0] = new JniArgumentValue (options == null ? IntPtr.Zero : ((global::Java.Lang.Object) options).Handle);
				int __ret = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __ret;
			} finally {
				// Only the object peer needs protecting here; there are no string local references
				// to delete.
				GC.KeepAlive (options);
			}
		}

		/// <summary>
		/// This handler is for the connection-scoped leave that takes only a connection object.
		/// </summary>
		static Delegate GetLeaveChannelEx_Lio_agora_rtc2_RtcConnection_Handler ()
		{
			if (cb_leaveChannelEx_Lio_agora_rtc2_RtcConnection_ == null)
				cb_leaveChannelEx_Lio_agora_rtc2_RtcConnection_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_LeaveChannelEx_Lio_agora_rtc2_RtcConnection_);
			return cb_leaveChannelEx_Lio_agora_rtc2_RtcConnection_;
		}

		/// <summary>
		/// The connection handle arrives owned by Java and is only wrapped, never released here.
		/// </summary>
		static int n_LeaveChannelEx_Lio_agora_rtc2_RtcConnection_ (IntPtr jnienv, IntPtr native__this, IntPtr native_connection)
		{
			global::JalraLia.Xamarin.Android.Internal.RtcEngineImpl __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A zero connection handle becomes a null connection.
			RtcConnection? connection = global::Java.Lang.Object.GetObject<RtcConnection> (native_connection, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.LeaveChannelEx (connection);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='RtcEngineImpl']/method[@name='leaveChannelEx' and count(parameter)=1 and parameter[1][@type='io.agora.rtc2.RtcConnection']]"
		[Register ("leaveChannelEx", "(Lio/agora/rtc2/RtcConnection;)I", "GetLeaveChannelEx_Lio_agora_rtc2_RtcConnection_Handler")]
		public override unsafe int LeaveChannelEx (RtcConnection? connection)
		{
			// The signature takes a connection object and returns an int status.
			const string __id = "leaveChannelEx.(Lio/agora/rtc2/RtcConnection;)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null connection is sent as a zero handle, so the Java method decides what a
				// missing connection means.
				__args [0] = new JniArgumentValue (connection == null ? IntPtr.Zero : ((global::Java.Lang.Object) connection).Handle);
				int __ret = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __ret;
			} finally {
				// The connection peer stays reachable until the Java call has returned.
				GC.KeepAlive (connection);
			}
		}

		/// <summary>
		/// This caches the delegate for the connection-scoped leave that also takes options.
		/// </summary>
		static Delegate GetLeaveChannelEx_Lio_agora_rtc2_RtcConnection_Lio_agora_rtc2_LeaveChannelOptions_Handler ()
		{
			if (cb_leaveChannelEx_Lio_agora_rtc2_RtcConnection_Lio_agora_rtc2_LeaveChannelOptions_ == null)
				cb_leaveChannelEx_Lio_agora_rtc2_RtcConnection_Lio_agora_rtc2_LeaveChannelOptions_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_I) n_LeaveChannelEx_Lio_agora_rtc2_RtcConnection_Lio_agora_rtc2_LeaveChannelOptions_);
			return cb_leaveChannelEx_Lio_agora_rtc2_RtcConnection_Lio_agora_rtc2_LeaveChannelOptions_;
		}

		/// <summary>
		/// Two object handles, connection then options, follow the environment and object pointers.
		/// </summary>
		static int n_LeaveChannelEx_Lio_agora_rtc2_RtcConnection_Lio_agora_rtc2_LeaveChannelOptions_ (IntPtr jnienv, IntPtr native__this, IntPtr native_connection, IntPtr native_options)
		{
			global::JalraLia.Xamarin.Android.Internal.RtcEngineImpl __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			RtcConnection? connection = global::Java.Lang.Object.GetObject<RtcConnection> (native_connection, JniHandleOwnership.DoNotTransfer);
			LeaveChannelOptions? options = global::Java.Lang.Object.GetObject<LeaveChannelOptions> (native_options, JniHandleOwnership.DoNotTransfer);
			// Arguments are forwarded in Java parameter order to the two-argument override.
			int __ret = __this.LeaveChannelEx (connection, options);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='RtcEngineImpl']/method[@name='leaveChannelEx' and count(parameter)=2 and parameter[1][@type='io.agora.rtc2.RtcConnection'] and parameter[2][@type='io.agora.rtc2.LeaveChannelOptions']]"
		[Register ("leaveChannelEx", "(Lio/agora/rtc2/RtcConnection;Lio/agora/rtc2/LeaveChannelOptions;)I", "GetLeaveChannelEx_Lio_agora_rtc2_RtcConnection_Lio_agora_rtc2_LeaveChannelOptions_Handler")]
		public override unsafe int LeaveChannelEx (RtcConnection? connection, LeaveChannelOptions? options)
		{
			// The signature lists connection before options, and the argument slots below must
			// follow that order.
			const string __id = "leaveChannelEx.(Lio/agora/rtc2/RtcConnection;Lio/agora/rtc2/LeaveChannelOptions;)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Each object argument is handled on its own, so either may be null.
				__args [0] = new JniArgumentValue (connection == null ? IntPtr.Zero : ((global::Java.Lang.Object) connection).Handle);
				__args [1] = new JniArgumentValue (options == null ? IntPtr.Zero : ((global::Java.Lang.Object) options).Handle);
				int __ret = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __ret;
			} finally {
				// Both peers are kept alive because Java receives only their raw handles.
				GC.KeepAlive (connection);
				GC.KeepAlive (options);
			}
		}

		/// <summary>
		/// This caches the delegate for the single-string extension loading method.
		/// </summary>
		static Delegate GetLoadExtensionProvider_Ljava_lang_String_Handler ()
		{
			if (cb_loadExtensionProvider_Ljava_lang_String_ == null)
				cb_loadExtensionProvider_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_LoadExtensionProvider_Ljava_lang_String_);
			return cb_loadExtensionProvider_Ljava_lang_String_;
		}

		/// <summary>
		/// The path handle comes from Java, and the string conversion copies it without taking
		/// ownership.
		/// </summary>
		static int n_LoadExtensionProvider_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_path)
		{
			global::JalraLia.Xamarin.Android.Internal.RtcEngineImpl __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A zero path handle yields a null path string.
			string? path = JNIEnv.GetString (native_path, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.LoadExtensionProvider (path);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='RtcEngineImpl']/method[@name='loadExtensionProvider' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("loadExtensionProvider", "(Ljava/lang/String;)I", "GetLoadExtensionProvider_Ljava_lang_String_Handler")]
		public override unsafe int LoadExtensionProvider (string? path)
		{
			// The signature takes one string and returns an int status.
			const string __id = "loadExtensionProvider.(Ljava/lang/String;)I";
			// The path is copied into a JNI local reference before the call.
			IntPtr native_path = JNIEnv.NewString (path);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_path);
				int __ret = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __ret;
			} finally {
				// The local reference is released even if loading throws on the Java side.
				JNIEnv.DeleteLocalRef (native_path);
			}
		}

		/// <summary>
		/// This caches the delegate for the method that returns a string, so its delegate type
		/// returns a handle instead of an int.
		/// </summary>
		static Delegate GetMakeQualityReportUrl_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_IHandler ()
		{
			if (cb_makeQualityReportUrl_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_I == null)
				cb_makeQualityReportUrl_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLI_L) n_MakeQualityReportUrl_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_I);
			return cb_makeQualityReportUrl_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_I;
		}

		/// <summary>
		/// The int format travels as a plain value next to three string handles; only the strings
		/// need conversion.
		/// </summary>
		static IntPtr n_MakeQualityReportUrl_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_channelName, IntPtr native_listenerUid, IntPtr native_speakerUid, int format)
		{
			global::JalraLia.Xamarin.Android.Internal.RtcEngineImpl __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string? channelName = JNIEnv.GetString (native_channelName, JniHandleOwnership.DoNotTransfer);
			string? listenerUid = JNIEnv.GetString (native_listenerUid, JniHandleOwnership.DoNotTransfer);
			string? speakerUid = JNIEnv.GetString (native_speakerUid, JniHandleOwnership.DoNotTransfer);
			// The managed result becomes a new Java string, and that new reference is returned to
			// Java as the method's result.
			IntPtr __ret = JNIEnv.NewString (__this.MakeQualityReportUrl (channelName, listenerUid, speakerUid, format));
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='RtcEngineImpl']/method[@name='makeQualityReportUrl' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='int']]"
		[Register ("makeQualityReportUrl", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;I)Ljava/lang/String;", "GetMakeQualityReportUrl_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_IHandler")]
		public override unsafe string? MakeQualityReportUrl (string? channelName, string? listenerUid, string? speakerUid, int format)
		{
			// The return descriptor is a Java string, so the call below uses the object-returning
			// invoke instead of the int one.
			const string __id = "makeQualityReportUrl.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;I)Ljava/lang/String;";
			IntPtr native_channelName = JNIEnv.NewString (channelName);
			IntPtr native_listenerUid = JNIEnv.NewString (listenerUid);
			IntPtr native_speakerUid = JNIEnv.NewString (speakerUid);
			try {
				// Four slots are used: three strings, then the int format.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_channelName);
				__args [1] = new JniArgumentValue (native_listenerUid);
				__args [2] = new JniArgumentValue (native_speakerUid);
				// The format int is passed by value and needs no cleanup.
				__args [3] = new JniArgumentValue (format);
				// The object-returning invoke gives back a reference to the Java string result.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// TransferLocalRef hands ownership of the returned reference to the conversion,
				// which copies the text into a managed string and then releases the reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Only the three argument strings are freed here; the result reference was already
				// released during conversion.
				JNIEnv.DeleteLocalRef (native_channelName);
				JNIEnv.DeleteLocalRef (native_listenerUid);
				JNIEnv.DeleteLocalRef (native_speakerUid);
			}
		}

		/// <summary>
		/// This caches the delegate for the boolean-argument method that returns an int.
		/// </summary>
		static Delegate GetMonitorAudioRouteChange_ZHandler ()
		{
			if (cb_monitorAudioRouteChange_Z == null)
				cb_monitorAudioRouteChange_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_I) n_MonitorAudioRouteChange_Z);
			return cb_monitorAudioRouteChange_Z;
		}

		/// <summary>
		/// The Java boolean arrives already converted to a managed bool, so no handle lookup is
		/// needed apart from this.
		/// </summary>
		static int n_MonitorAudioRouteChange_Z (IntPtr jnienv, IntPtr native__this, bool isMonitoring)
		{
			global::JalraLia.Xamarin.Android.Internal.RtcEngineImpl __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed override's int status is returned directly.
			int __ret = __this.MonitorAudioRouteChange (isMonitoring);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='RtcEngineImpl']/method[@name='monitorAudioRouteChange' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("monitorAudioRouteChange", "(Z)I", "GetMonitorAudioRouteChange_ZHandler")]
		public override unsafe int MonitorAudioRouteChange (bool isMonitoring)
		{
			// The signature takes a single boolean and returns an int.
			const string __id = "monitorAudioRouteChange.(Z)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The bool is packed directly as a JNI boolean value.
				__args [0] = new JniArgumentValue (isMonitoring);
				int __ret = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __ret;
			} finally {
			}
		}

		/// <summary>
		/// The handler is marked obsolete along with the method it serves; its delegate type
		/// returns nothing because the Java method is void.
		/// </summary>
		[Obsolete]
		static Delegate GetMonitorBluetoothHeadsetEvent_ZHandler ()
		{
			if (cb_monitorBluetoothHeadsetEvent_Z == null)
				cb_monitorBluetoothHeadsetEvent_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_MonitorBluetoothHeadsetEvent_Z);
			return cb_monitorBluetoothHeadsetEvent_Z;
		}

		/// <summary>
		/// This callback returns nothing, so Java gets no status back from a managed override.
		/// </summary>
		[Obsolete]
		static void n_MonitorBluetoothHeadsetEvent_Z (IntPtr jnienv, IntPtr native__this, bool monitor)
		{
			global::JalraLia.Xamarin.Android.Internal.RtcEngineImpl __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The call is made only for its effect on the managed side.
			__this.MonitorBluetoothHeadsetEvent (monitor);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='RtcEngineImpl']/method[@name='monitorBluetoothHeadsetEvent' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Obsolete ("deprecated")]
		[Register ("monitorBluetoothHeadsetEvent", "(Z)V", "GetMonitorBluetoothHeadsetEvent_ZHandler")]
		public override unsafe void MonitorBluetoothHeadsetEvent (bool monitor)
		{
			// The V return descriptor means no result is read back from Java.
			const string __id = "monitorBluetoothHeadsetEvent.(Z)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (monitor);
				// The void invoke is used because the Java method returns nothing; any Java
				// exception still propagates through it.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// This is the obsolete void handler for the second monitor method, cached like the others.
		/// </summary>
		[Obsolete]
		static Delegate GetMonitorHeadsetEvent_ZHandler ()
		{
			if (cb_monitorHeadsetEvent_Z == null)
				cb_monitorHeadsetEvent_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_MonitorHeadsetEvent_Z);
			return cb_monitorHeadsetEvent_Z;
		}

		/// <summary>
		/// Like the callback above, this one converts only the object pointer and forwards the
		/// bool.
		/// </summary>
		[Obsolete]
		static void n_MonitorHeadsetEvent_Z (IntPtr jnienv, IntPtr native__this, bool monitor)
		{
			global::JalraLia.Xamarin.Android.Internal.RtcEngineImpl __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.MonitorHeadsetEvent (monitor);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='RtcEngineImpl']/method[@name='monitorHeadsetEvent' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Obsolete ("deprecated")]
		[Register ("monitorHeadsetEvent", "(Z)V", "GetMonitorHeadsetEvent_ZHandler")]
		public override unsafe void MonitorHeadsetEvent (bool monitor)
		{
			// This signature is also boolean-in, void-out, and the id must stay distinct from the
			// Bluetooth variant's.
			const string __id = "monitorHeadsetEvent.(Z)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (monitor);
				// No result is returned, and the empty finally has nothing to release.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// This caches the delegate for the mute-all call that takes one boolean and returns an
		/// int.
		/// </summary>
		static Delegate GetMuteAllRemoteAudioStreams_ZHandler ()
		{
			if (cb_muteAllRemoteAudioStreams_Z == null)
				cb_muteAllRemoteAudioStreams_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_I) n_MuteAllRemoteAudioStreams_Z);
			return cb_muteAllRemoteAudioStreams_Z;
		}

		/// <summary>
		/// Only the object pointer needs resolving; the mute flag is already a managed bool.
		/// </summary>
		static int n_MuteAllRemoteAudioStreams_Z (IntPtr jnienv, IntPtr native__this, bool muted)
		{
			global::JalraLia.Xamarin.Android.Internal.RtcEngineImpl __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.MuteAllRemoteAudioStreams (muted);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='RtcEngineImpl']/method[@name='muteAllRemoteAudioStreams' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("muteAllRemoteAudioStreams", "(Z)I", "GetMuteAllRemoteAudioStreams_ZHandler")]
		public override unsafe int MuteAllRemoteAudioStreams (bool muted)
		{
			// This overload takes only the flag and has no connection parameter.
			const string __id = "muteAllRemoteAudioStreams.(Z)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The flag fills the single argument slot.
				__args [0] = new JniArgumentValue (muted);
				int __ret = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __ret;
			} finally {
			}
		}

		/// <summary>
		/// This delegate serves the variant that adds a connection after the boolean.
		/// </summary>
		static Delegate GetMuteAllRemoteAudioStreamsEx_ZLio_agora_rtc2_RtcConnection_Handler ()
		{
			if (cb_muteAllRemoteAudioStreamsEx_ZLio_agora_rtc2_RtcConnection_ == null)
				cb_muteAllRemoteAudioStreamsEx_ZLio_agora_rtc2_RtcConnection_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZL_I) n_MuteAllRemoteAudioStreamsEx_ZLio_agora_rtc2_RtcConnection_);
			return cb_muteAllRemoteAudioStreamsEx_ZLio_agora_rtc2_RtcConnection_;
		}

		/// <summary>
		/// The bool comes first and the connection handle second, matching the Java parameter
		/// order.
		/// </summary>
		static int n_MuteAllRemoteAudioStreamsEx_ZLio_agora_rtc2_RtcConnection_ (IntPtr jnienv, IntPtr native__this, bool muted, IntPtr native_connection)
		{
			global::JalraLia.Xamarin.Android.Internal.RtcEngineImpl __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			RtcConnection? connection = global::Java.Lang.Object.GetObject<RtcConnection> (native_connection, JniHandleOwnership.DoNotTransfer);
			// A zero connection handle arrives as null and is passed on unchanged.
			int __ret = __this.MuteAllRemoteAudioStreamsEx (muted, connection);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='RtcEngineImpl']/method[@name='muteAllRemoteAudioStreamsEx' and count(parameter)=2 and parameter[1][@type='boolean'] and parameter[2][@type='io.agora.rtc2.RtcConnection']]"
		[Register ("muteAllRemoteAudioStreamsEx", "(ZLio/agora/rtc2/RtcConnection;)I", "GetMuteAllRemoteAudioStreamsEx_ZLio_agora_rtc2_RtcConnection_Handler")]
		public override unsafe int MuteAllRemoteAudioStreamsEx (bool muted, RtcConnection? connection)
		{
			// The signature places the boolean before the connection object, and the slots follow
			// the same order.
			const string __id = "muteAllRemoteAudioStreamsEx.(ZLio/agora/rtc2/RtcConnection;)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (muted);
				// A null connection becomes a zero handle, which Java receives as null.
				__args [1] = new JniArgumentValue (connection == null ? IntPtr.Zero : ((global::Java.Lang.Object) connection).Handle);
				int __ret = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __ret;
			} finally {
				// The connection peer is held until Java has finished with its handle.
				GC.KeepAlive (connection);
			}
		}

		/// <summary>
		/// This caches the delegate for muting all remote video by a single boolean.
		/// </summary>
		static Delegate GetMuteAllRemoteVideoStreams_ZHandler ()
		{
			if (cb_muteAllRemoteVideoStreams_Z == null)
				cb_muteAllRemoteVideoStreams_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_I) n_MuteAllRemoteVideoStreams_Z);
			return cb_muteAllRemoteVideoStreams_Z;
		}

		/// <summary>
		/// Java calls this callback for the video mute method; it resolves the peer and forwards
		/// the flag.
		/// </summary>
		static int n_MuteAllRemoteVideoStreams_Z (IntPtr jnienv, IntPtr native__this, bool muted)
		{
			global::JalraLia.Xamarin.Android.Internal.RtcEngineImpl __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The call is virtual, so a managed override can intercept the Java call; its int
			// status is returned to Java.
			int __ret = __this.MuteAllRemoteVideoStreams (muted);
			return __ret;
		}
	}
}
