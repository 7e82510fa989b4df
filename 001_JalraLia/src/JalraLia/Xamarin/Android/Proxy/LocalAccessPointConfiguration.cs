/*
 * Wraps a Java configuration class and its two nested Java classes as managed peers, so .NET code
 * can read and write their Java fields and call their Java getters through JNI. Each field-backed
 * property looks up its JNI field ID on first use and caches it in a static, then reads or writes
 * the field on the peer's Handle. Setters for object values create a local JNI reference and
 * delete it after the store. Each class keeps a static JniPeerMembers bound to its Java class
 * name, which the constructors use to create the Java object and the getters use to invoke Java
 * methods by signature. The n_ methods and their handler factories let Java calls reach managed
 * overrides of those getters.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace JalraLia.Xamarin.Android.Proxy {
	/// <summary>
	///  <para>The LocalAccessPointConfiguration class.</para>
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='io.agora.rtc2.proxy']/class[@name='LocalAccessPointConfiguration']"
	[global::Android.Runtime.Register ("io/agora/rtc2/proxy/LocalAccessPointConfiguration", DoNotGenerateAcw=true)]
	public class LocalAccessPointConfiguration : global::Java.Lang.Object {
		/// <summary>
		/// Cached JNI field ID for the int field "mode", shared by the getter and setter of every
		/// instance; it stays IntPtr.Zero until the first access looks it up.
		/// </summary>
		static IntPtr mode_I_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2.proxy']/class[@name='LocalAccessPointConfiguration']/field[@name='mode']"
		[Register ("mode")]
		public int Mode {
			get {
				// The "I" signature must match the Java field's int type, or the lookup fails
				// instead of returning an ID.
				if (mode_I_jfieldId == IntPtr.Zero)
					mode_I_jfieldId = JNIEnv.GetFieldID (_members.JniPeerType, "mode", "I");
				// Reads the Java field on every access, so nothing is cached on the managed side
				// and a change made from Java shows up on the next read.
				return JNIEnv.GetIntField (Handle, mode_I_jfieldId);
			}
			set {
				if (mode_I_jfieldId == IntPtr.Zero)
					mode_I_jfieldId = JNIEnv.GetFieldID (_members.JniPeerType, "mode", "I");
				try {
					// An int is written by value, so unlike the object setters below there is no
					// JNI reference to release.
					JNIEnv.SetField (Handle, mode_I_jfieldId, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Field ID for the Java ArrayList field "domainList", looked up once with the
		/// "Ljava/util/ArrayList;" signature.
		/// </summary>
		static IntPtr domainList_Ljava_util_ArrayList_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2.proxy']/class[@name='LocalAccessPointConfiguration']/field[@name='domainList']"
		[Register ("domainList")]
		public global::System.Collections.IList DomainList {
			get {
				if (domainList_Ljava_util_ArrayList_jfieldId == IntPtr.Zero)
					domainList_Ljava_util_ArrayList_jfieldId = JNIEnv.GetFieldID (_members.JniPeerType, "domainList", "Ljava/util/ArrayList;");
				// GetObjectField returns a new local reference, and TransferLocalRef hands
				// ownership of it to the JavaList wrapper that is returned.
				return global::Android.Runtime.JavaList.FromJniHandle (JNIEnv.GetObjectField (Handle, domainList_Ljava_util_ArrayList_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (domainList_Ljava_util_ArrayList_jfieldId == IntPtr.Zero)
					domainList_Ljava_util_ArrayList_jfieldId = JNIEnv.GetFieldID (_members.JniPeerType, "domainList", "Ljava/util/ArrayList;");
				// Turns the managed list into a local JNI reference to a Java list, which SetField
				// can store in the field.
				IntPtr native_value = global::Android.Runtime.JavaList.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, domainList_Ljava_util_ArrayList_jfieldId, native_value);
				} finally {
					// Deleted in finally so the local reference is released even if SetField
					// throws. Deleting it does not affect the stored value, because the field now
					// refers to the same Java object.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Field ID for the "ipList" ArrayList field, looked up and cached in the same way as the
		/// domain list's ID.
		/// </summary>
		static IntPtr ipList_Ljava_util_ArrayList_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2.proxy']/class[@name='LocalAccessPointConfiguration']/field[@name='ipList']"
		[Register ("ipList")]
		public global::System.Collections.IList IpList {
			get {
				if (ipList_Ljava_util_ArrayList_jfieldId == IntPtr.Zero)
					ipList_Ljava_util_ArrayList_jfieldId = JNIEnv.GetFieldID (_members.JniPeerType, "ipList", "Ljava/util/ArrayList;");
				// The local reference from GetObjectField is owned by the returned wrapper, as in
				// DomainList.
				return global::Android.Runtime.JavaList.FromJniHandle (JNIEnv.GetObjectField (Handle, ipList_Ljava_util_ArrayList_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (ipList_Ljava_util_ArrayList_jfieldId == IntPtr.Zero)
					ipList_Ljava_util_ArrayList_jfieldId = JNIEnv.GetFieldID (_members.JniPeerType, "ipList", "Ljava/util/ArrayList;");
				IntPtr native_value = global::Android.Runtime.JavaList.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, ipList_Ljava_util_ArrayList_jfieldId, native_value);
				} finally {
					// Releases the temporary local reference whether or not the store succeeded.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Field ID for "advancedConfig". The '$' in its signature is the JNI spelling of a nested
		/// Java class, so the signature must keep it.
		/// </summary>
		static IntPtr advancedConfig_Lio_agora_rtc2_proxy_LocalAccessPointConfiguration_AdvancedConfigInfo_;

		// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2.proxy']/class[@name='LocalAccessPointConfiguration']/field[@name='advancedConfig']"
		[Register ("advancedConfig")]
		public global::JalraLia.Xamarin.Android.Proxy.LocalAccessPointConfiguration.AdvancedConfigInfo AdvancedConfig {
			get {
				if (advancedConfig_Lio_agora_rtc2_proxy_LocalAccessPointConfiguration_AdvancedConfigInfo_ == IntPtr.Zero)
					advancedConfig_Lio_agora_rtc2_proxy_LocalAccessPointConfiguration_AdvancedConfigInfo_ = JNIEnv.GetFieldID (_members.JniPeerType, "advancedConfig", "Lio/agora/rtc2/proxy/LocalAccessPointConfiguration$AdvancedConfigInfo;");
				// GetObject takes ownership of the local reference from GetObjectField and returns
				// the managed AdvancedConfigInfo peer for that Java object.
				return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Proxy.LocalAccessPointConfiguration.AdvancedConfigInfo> (JNIEnv.GetObjectField (Handle, advancedConfig_Lio_agora_rtc2_proxy_LocalAccessPointConfiguration_AdvancedConfigInfo_), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (advancedConfig_Lio_agora_rtc2_proxy_LocalAccessPointConfiguration_AdvancedConfigInfo_ == IntPtr.Zero)
					advancedConfig_Lio_agora_rtc2_proxy_LocalAccessPointConfiguration_AdvancedConfigInfo_ = JNIEnv.GetFieldID (_members.JniPeerType, "advancedConfig", "Lio/agora/rtc2/proxy/LocalAccessPointConfiguration$AdvancedConfigInfo;");
				// JNIEnv.ToLocalJniHandle yields a new local reference to the value's Java object,
				// which is released in finally once the field holds the object.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, advancedConfig_Lio_agora_rtc2_proxy_LocalAccessPointConfiguration_AdvancedConfigInfo_, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Field ID for the Java String field "verifyDomainName".
		/// </summary>
		static IntPtr verifyDomainName_Ljava_lang_String_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2.proxy']/class[@name='LocalAccessPointConfiguration']/field[@name='verifyDomainName']"
		[Register ("verifyDomainName")]
		public string? VerifyDomainName {
			get {
				if (verifyDomainName_Ljava_lang_String_jfieldId == IntPtr.Zero)
					verifyDomainName_Ljava_lang_String_jfieldId = JNIEnv.GetFieldID (_members.JniPeerType, "verifyDomainName", "Ljava/lang/String;");
				// GetString copies the Java string's characters into a .NET string.
				// TransferLocalRef lets it release the local reference it was given.
				return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, verifyDomainName_Ljava_lang_String_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (verifyDomainName_Ljava_lang_String_jfieldId == IntPtr.Zero)
					verifyDomainName_Ljava_lang_String_jfieldId = JNIEnv.GetFieldID (_members.JniPeerType, "verifyDomainName", "Ljava/lang/String;");
				// NewString builds a Java string from value as a local reference. The finally
				// below deletes that reference after it has been stored.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, verifyDomainName_Ljava_lang_String_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// JNI class reference for this Java class, read from the shared _members rather than
		/// looked up again.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Binds this managed type to its Java class name. Every field ID lookup, constructor call
		/// and class reference in this class goes through this one static instance.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/agora/rtc2/proxy/LocalAccessPointConfiguration", typeof (LocalAccessPointConfiguration));

		/// <summary>
		/// Returns this class's own _members, so base Java.Lang.Object helpers work against this
		/// Java class and not a base one.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the base class which Java class and managed type
		/// this level of the hierarchy stands for.
		/// </summary>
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
		/// Wraps an existing Java object by handle. transfer says whether this peer takes over that
		/// reference or leaves it with the caller.
		/// </summary>
		protected LocalAccessPointConfiguration (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.agora.rtc2.proxy']/class[@name='LocalAccessPointConfiguration']/constructor[@name='LocalAccessPointConfiguration' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe LocalAccessPointConfiguration () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already set when the Java side created the object and is activating its
			// managed peer, so no second Java instance is made.
			if (Handle != IntPtr.Zero)
				return;

			global::Java.Interop.JniObjectReference reference;
			// Starts creating the Java object with the no-argument "()V" constructor. GetType() is
			// passed so that a managed subclass is created as its own Java type.
			reference = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The handle is attached to this peer before FinishCreateInstance, which takes the
			// peer itself as an argument to complete construction.
			SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		///  <para>The AdvancedConfigInfo class.</para>
		/// </summary>
		// Metadata.xml XPath class reference: path="/api/package[@name='io.agora.rtc2.proxy']/class[@name='LocalAccessPointConfiguration.AdvancedConfigInfo']"
		[global::Android.Runtime.Register ("io/agora/rtc2/proxy/LocalAccessPointConfiguration$AdvancedConfigInfo", DoNotGenerateAcw=true)]
		public class AdvancedConfigInfo : global::Java.Lang.Object {
			/// <summary>
			/// Field ID for "logUploadServer" in the nested class. It is looked up against
			/// AdvancedConfigInfo's own _members, not the outer class's.
			/// </summary>
			static IntPtr logUploadServer_Lio_agora_rtc2_proxy_LocalAccessPointConfiguration_LogUploadServerInfo_;

			// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2.proxy']/class[@name='LocalAccessPointConfiguration.AdvancedConfigInfo']/field[@name='logUploadServer']"
			[Register ("logUploadServer")]
			public global::JalraLia.Xamarin.Android.Proxy.LocalAccessPointConfiguration.LogUploadServerInfo LogUploadServer {
				get {
					if (logUploadServer_Lio_agora_rtc2_proxy_LocalAccessPointConfiguration_LogUploadServerInfo_ == IntPtr.Zero)
						logUploadServer_Lio_agora_rtc2_proxy_LocalAccessPointConfiguration_LogUploadServerInfo_ = JNIEnv.GetFieldID (_members.JniPeerType, "logUploadServer", "Lio/agora/rtc2/proxy/LocalAccessPointConfiguration$LogUploadServerInfo;");
					// Same ownership as the outer getters: the local reference passes to
					// GetObject, which returns the LogUploadServerInfo peer.
					return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Proxy.LocalAccessPointConfiguration.LogUploadServerInfo> (JNIEnv.GetObjectField (Handle, logUploadServer_Lio_agora_rtc2_proxy_LocalAccessPointConfiguration_LogUploadServerInfo_), JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (logUploadServer_Lio_agora_rtc2_proxy_LocalAccessPointConfiguration_LogUploadServerInfo_ == IntPtr.Zero)
						logUploadServer_Lio_agora_rtc2_proxy_LocalAccessPointConfiguration_LogUploadServerInfo_ = JNIEnv.GetFieldID (_members.JniPeerType, "logUploadServer", "Lio/agora/rtc2/proxy/LocalAccessPointConfiguration$LogUploadServerInfo;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						JNIEnv.SetField (Handle, logUploadServer_Lio_agora_rtc2_proxy_LocalAccessPointConfiguration_LogUploadServerInfo_, native_value);
					} finally {
						// Releases the temporary reference after the store, even on failure.
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Bound to the nested Java class, named with '$' as JNI requires.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("io/agora/rtc2/proxy/LocalAccessPointConfiguration$AdvancedConfigInfo", typeof (AdvancedConfigInfo));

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

			protected AdvancedConfigInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='io.agora.rtc2.proxy']/class[@name='LocalAccessPointConfiguration.AdvancedConfigInfo']/constructor[@name='LocalAccessPointConfiguration.AdvancedConfigInfo' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe AdvancedConfigInfo () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Same construction sequence as the outer class: skip it if Java already made the
				// object, otherwise start, attach the handle, then finish.
				if (Handle != IntPtr.Zero)
					return;

				global::Java.Interop.JniObjectReference reference;
				reference = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			/// <summary>
			/// Delegate for Java-to-managed calls of getLogUploadServerInfo. It is created once by
			/// the handler below and then reused.
			/// </summary>
			static Delegate? cb_getLogUploadServerInfo;
#pragma warning disable 0169
			/// <summary>
			/// Named as the connector in the Register attribute on LogUploadServerInfo, so the
			/// runtime uses it to route Java calls to a managed override of that getter.
			/// </summary>
			static Delegate GetGetLogUploadServerInfoHandler ()
			{
				if (cb_getLogUploadServerInfo == null)
					cb_getLogUploadServerInfo = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLogUploadServerInfo);
				return cb_getLogUploadServerInfo;
			}

			/// <summary>
			/// Called from Java with the JNI environment and the receiver. DoNotTransfer is used
			/// because the receiver reference belongs to the Java caller.
			/// </summary>
			static IntPtr n_GetLogUploadServerInfo (IntPtr jnienv, IntPtr native__this)
			{
				global::JalraLia.Xamarin.Android.Proxy.LocalAccessPointConfiguration.AdvancedConfigInfo __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Proxy.LocalAccessPointConfiguration.AdvancedConfigInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Returns a new local reference to the override's result, which then passes to the
				// Java caller.
				return JNIEnv.ToLocalJniHandle (__this.LogUploadServerInfo);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.proxy']/class[@name='LocalAccessPointConfiguration.AdvancedConfigInfo']/method[@name='getLogUploadServerInfo' and count(parameter)=0]"
			public virtual unsafe global::JalraLia.Xamarin.Android.Proxy.LocalAccessPointConfiguration.LogUploadServerInfo LogUploadServerInfo {
				// Ties this getter to the Java method's name and signature, and to the handler
				// used when a subclass overrides it.
				[Register ("getLogUploadServerInfo", "()Lio/agora/rtc2/proxy/LocalAccessPointConfiguration$LogUploadServerInfo;", "GetGetLogUploadServerInfoHandler")]
				get {
					// The key is "name.signature", which JniPeerMembers uses to look up and cache
					// the Java method ID.
					const string __id = "getLogUploadServerInfo.()Lio/agora/rtc2/proxy/LocalAccessPointConfiguration$LogUploadServerInfo;";
					try {
						// InvokeVirtualObjectMethod dispatches virtually on the Java side, so a
						// Java subclass's override is used. The returned local reference is owned
						// by GetObject.
						return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Proxy.LocalAccessPointConfiguration.LogUploadServerInfo> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}
		}
		/// <summary>
		///  <para>The LogUploadServerInfo class.</para>
		/// </summary>
		// Metadata.xml XPath class reference: path="/api/package[@name='io.agora.rtc2.proxy']/class[@name='LocalAccessPointConfiguration.LogUploadServerInfo']"
		[global::Android.Runtime.Register ("io/agora/rtc2/proxy/LocalAccessPointConfiguration$LogUploadServerInfo", DoNotGenerateAcw=true)]
		public class LogUploadServerInfo : global::Java.Lang.Object {

			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Bound to the nested Java class that holds the log upload server's domain, path, port
			/// and HTTPS flag.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("io/agora/rtc2/proxy/LocalAccessPointConfiguration$LogUploadServerInfo", typeof (LogUploadServerInfo));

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

			protected LogUploadServerInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='io.agora.rtc2.proxy']/class[@name='LocalAccessPointConfiguration.LogUploadServerInfo']/constructor[@name='LocalAccessPointConfiguration.LogUploadServerInfo' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe LogUploadServerInfo () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Same activation check as the other constructors.
				if (Handle != IntPtr.Zero)
					return;

				global::Java.Interop.JniObjectReference reference;
				reference = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='io.agora.rtc2.proxy']/class[@name='LocalAccessPointConfiguration.LogUploadServerInfo']/constructor[@name='LocalAccessPointConfiguration.LogUploadServerInfo' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int'] and parameter[4][@type='boolean']]"
			[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;IZ)V", "")]
			public unsafe LogUploadServerInfo (string? domain, string? path, int port, bool https) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// When Handle is already set by Java activation, the argument conversion below is
				// skipped entirely.
				if (Handle != IntPtr.Zero)
					return;

				// Both strings become Java local references before the call. They are released in
				// finally, so neither leaks if construction throws.
				IntPtr native_domain = JNIEnv.NewString (domain);
				IntPtr native_path = JNIEnv.NewString (path);
				try {
					// Four argument slots on the stack, in the order the Java signature expects:
					// domain, path, port, https. Reordering the slots without changing the
					// signature would pass values to the wrong parameters.
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [4];
					__args [0] = new global::Java.Interop.JniArgumentValue (native_domain);
					__args [1] = new global::Java.Interop.JniArgumentValue (native_path);
					// port and https go by value as JNI int and boolean, so they need no reference
					// cleanup.
					__args [2] = new global::Java.Interop.JniArgumentValue (port);
					__args [3] = new global::Java.Interop.JniArgumentValue (https);
					global::Java.Interop.JniObjectReference reference;
					// The same __args go to both StartCreateInstance and FinishCreateInstance,
					// since either step may run the Java constructor depending on the created
					// type.
					reference = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;IZ)V", GetType (), __args);
					SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;IZ)V", this, __args);
				} finally {
					// Frees the two string references once the Java constructor has run or failed.
					JNIEnv.DeleteLocalRef (native_domain);
					JNIEnv.DeleteLocalRef (native_path);
				}
			}

			/// <summary>
			/// Cached delegate for Java calls to getServerDomain, created on first request.
			/// </summary>
			static Delegate? cb_getServerDomain;
#pragma warning disable 0169
			static Delegate GetGetServerDomainHandler ()
			{
				if (cb_getServerDomain == null)
					cb_getServerDomain = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetServerDomain);
				return cb_getServerDomain;
			}

			/// <summary>
			/// Finds the managed peer for the Java receiver without taking ownership of its
			/// reference.
			/// </summary>
			static IntPtr n_GetServerDomain (IntPtr jnienv, IntPtr native__this)
			{
				global::JalraLia.Xamarin.Android.Proxy.LocalAccessPointConfiguration.LogUploadServerInfo __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Proxy.LocalAccessPointConfiguration.LogUploadServerInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Converts the override's string to a new Java string local reference for the Java
				// caller.
				return JNIEnv.NewString (__this.ServerDomain);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.proxy']/class[@name='LocalAccessPointConfiguration.LogUploadServerInfo']/method[@name='getServerDomain' and count(parameter)=0]"
			public virtual unsafe string? ServerDomain {
				[Register ("getServerDomain", "()Ljava/lang/String;", "GetGetServerDomainHandler")]
				get {
					const string __id = "getServerDomain.()Ljava/lang/String;";
					try {
						// Calls getServerDomain virtually in Java. GetString converts the result
						// and releases the local reference.
						return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			/// <summary>
			/// Cached delegate for getServerPath, built once like the other handlers.
			/// </summary>
			static Delegate? cb_getServerPath;
#pragma warning disable 0169
			static Delegate GetGetServerPathHandler ()
			{
				if (cb_getServerPath == null)
					cb_getServerPath = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetServerPath);
				return cb_getServerPath;
			}

			static IntPtr n_GetServerPath (IntPtr jnienv, IntPtr native__this)
			{
				global::JalraLia.Xamarin.Android.Proxy.LocalAccessPointConfiguration.LogUploadServerInfo __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Proxy.LocalAccessPointConfiguration.LogUploadServerInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Returns the override's path as a new Java string reference.
				return JNIEnv.NewString (__this.ServerPath);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.proxy']/class[@name='LocalAccessPointConfiguration.LogUploadServerInfo']/method[@name='getServerPath' and count(parameter)=0]"
			public virtual unsafe string? ServerPath {
				[Register ("getServerPath", "()Ljava/lang/String;", "GetGetServerPathHandler")]
				get {
					const string __id = "getServerPath.()Ljava/lang/String;";
					try {
						// Same string handling as ServerDomain, for the getServerPath method.
						return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			/// <summary>
			/// Cached delegate for getServerHttps. Its Func returns bool, matching the Java "()Z"
			/// return type.
			/// </summary>
			static Delegate? cb_getServerHttps;
#pragma warning disable 0169
			static Delegate GetGetServerHttpsHandler ()
			{
				if (cb_getServerHttps == null)
					cb_getServerHttps = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetServerHttps);
				return cb_getServerHttps;
			}

			static bool n_GetServerHttps (IntPtr jnienv, IntPtr native__this)
			{
				global::JalraLia.Xamarin.Android.Proxy.LocalAccessPointConfiguration.LogUploadServerInfo __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Proxy.LocalAccessPointConfiguration.LogUploadServerInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// A boolean is returned by value, so no reference is created for Java.
				return __this.ServerHttps;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.proxy']/class[@name='LocalAccessPointConfiguration.LogUploadServerInfo']/method[@name='getServerHttps' and count(parameter)=0]"
			public virtual unsafe bool ServerHttps {
				[Register ("getServerHttps", "()Z", "GetGetServerHttpsHandler")]
				get {
					const string __id = "getServerHttps.()Z";
					try {
						// Invokes the Java boolean getter virtually. No reference handling is
						// needed for the result.
						return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					} finally {
					}
				}
			}

			/// <summary>
			/// Cached delegate for getServerPort. Its int return matches the Java "()I" signature.
			/// </summary>
			static Delegate? cb_getServerPort;
#pragma warning disable 0169
			static Delegate GetGetServerPortHandler ()
			{
				if (cb_getServerPort == null)
					cb_getServerPort = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetServerPort);
				return cb_getServerPort;
			}

			static int n_GetServerPort (IntPtr jnienv, IntPtr native__this)
			{
				global::JalraLia.Xamarin.Android.Proxy.LocalAccessPointConfiguration.LogUploadServerInfo __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Proxy.LocalAccessPointConfiguration.LogUploadServerInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// An int is returned to Java by value.
				return __this.ServerPort;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.proxy']/class[@name='LocalAccessPointConfiguration.LogUploadServerInfo']/method[@name='getServerPort' and count(parameter)=0]"
			public virtual unsafe int ServerPort {
				[Register ("getServerPort", "()I", "GetGetServerPortHandler")]
				get {
					const string __id = "getServerPort.()I";
					try {
						// Invokes the Java int getter virtually and returns its value unchanged.
						return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					} finally {
					}
				}
			}
		}
	}
}
