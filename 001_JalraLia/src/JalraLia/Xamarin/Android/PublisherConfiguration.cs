/*
 * Wraps a Java configuration class and its nested Builder so that managed code can call them
 * through JNI. Each managed method looks up its Java method by a "name.signature" id through the
 * class's static member table. It passes arguments in a stack-allocated JniArgumentValue array and
 * wraps any returned Java reference in a managed object that takes ownership of it. The Builder
 * setters each return a Builder, so calls chain and end with Build, which yields the
 * configuration; ToJsonString and Validate then query that configuration. For each virtual method,
 * a static n_ callback, reached through a lazily cached delegate named in the Register attribute,
 * lets calls from Java land on managed overrides.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace JalraLia.Xamarin.Android
{
	// Metadata.xml XPath class reference: path="/api/package[@name='io.agora.rtc2']/class[@name='PublisherConfiguration']"
	[Register ("io/agora/rtc2/PublisherConfiguration", DoNotGenerateAcw=true)]
	public class PublisherConfiguration : global::Java.Lang.Object {
		/// <summary>
		/// Resolves the Java class and the method IDs named by each __id string, keyed by the JNI
		/// class name and this managed type. One static instance serves every
		/// PublisherConfiguration wrapper.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/agora/rtc2/PublisherConfiguration", typeof (PublisherConfiguration));

		/// <summary>
		/// Raw JNI handle of the Java class, read from the same cached peer type that the method
		/// lookups use.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Hands the base Java.Lang.Object this class's own member table, so calls made through the
		/// base resolve against this Java class rather than a parent's.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports to the base object the Java class handle this wrapper stands for. It comes from
		/// _members, so it stays consistent with the method lookups.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object, such as the one Build returns; transfer tells the base
		/// whether this wrapper takes over the reference or leaves it with the caller. The class
		/// declares no public constructor, so instances come from a Builder or from Java.
		/// </summary>
		protected PublisherConfiguration (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='io.agora.rtc2']/class[@name='PublisherConfiguration.Builder']"
		[Obsolete ("This class is obsoleted in this android platform")]
		[Register ("io/agora/rtc2/PublisherConfiguration$Builder", DoNotGenerateAcw=true)]
		public class Builder : global::Java.Lang.Object {
			/// <summary>
			/// Separate member table for the nested Builder class. It shadows the outer _members,
			/// so every lookup inside Builder resolves against the nested Java class instead of the
			/// outer one.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("io/agora/rtc2/PublisherConfiguration$Builder", typeof (Builder));

			internal static IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Same role as in the outer class, but returns the Builder's table so that base-class
			/// calls resolve against the nested Java class.
			/// </summary>
			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Java class handle and managed type for Builder, both taken from its own _members
			/// rather than the outer one.
			/// </summary>
			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps a Java Builder that already exists, for example the object each setter returns
			/// through GetObject.
			/// </summary>
			protected Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='io.agora.rtc2']/class[@name='PublisherConfiguration.Builder']/constructor[@name='PublisherConfiguration.Builder' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe Builder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// JNI signature of the Java no-argument constructor, returning void.
				const string __id = "()V";
				// If a handle is already set when the body runs, the Java object exists and is
				// bound to this wrapper, so the body stops instead of creating a second one.
				if (Handle != IntPtr.Zero)
					return;
				// Construction runs in three steps that must stay in this order. First the Java
				// object is created and a local reference is returned. SetHandle then binds that
				// reference to this wrapper and takes ownership of it. Finally,
				// FinishCreateInstance completes construction for the now-bound instance.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			}

			/// <summary>
			/// Creates the bridge delegate for bitRate on first request and returns the cached one
			/// afterwards. The Register attribute on BitRate names this method so the runtime can
			/// route Java calls into managed code.
			/// </summary>
			static Delegate GetBitRate_IHandler ()
			{
				if (cb_bitRate_I == null)
					cb_bitRate_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_BitRate_I);
				return cb_bitRate_I;
			}

			/// <summary>
			/// Entry point for Java calls to bitRate. It wraps native__this without taking
			/// ownership, since Java still owns that reference, and calls the virtual BitRate so a
			/// managed override runs. It then turns the returned Builder into a new local reference
			/// for Java.
			/// </summary>
			static IntPtr n_BitRate_I (IntPtr jnienv, IntPtr native__this, int bitrate)
			{
				return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.PublisherConfiguration.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).BitRate (bitrate));
			}

#pragma warning disable 0169
			/// <summary>
			/// Cache for the bitRate delegate; it is null until GetBitRate_IHandler is first
			/// called.
			/// </summary>
			static Delegate cb_bitRate_I;
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='PublisherConfiguration.Builder']/method[@name='bitRate' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("bitRate", "(I)Lio/agora/rtc2/PublisherConfiguration$Builder;", "GetBitRate_IHandler")]
			public virtual unsafe global::JalraLia.Xamarin.Android.PublisherConfiguration.Builder BitRate (int bitrate)
			{
				// Method id made of the Java name plus its JNI signature: one int argument,
				// returning a Builder.
				const string __id = "bitRate.(I)Lio/agora/rtc2/PublisherConfiguration$Builder;";
				// One slot per Java argument; the slot order must match the order in the
				// signature.
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (bitrate);
				// The virtual call lets a Java subclass's bitRate run. The result's local
				// reference goes to GetObject with TransferLocalRef, so the returned wrapper owns
				// it and nothing is left to free here. Because the result is a Builder, setter
				// calls chain.
				return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.PublisherConfiguration.Builder> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Lazily creates and caches the bridge delegate for build, following the same pattern
			/// as the other handlers.
			/// </summary>
			static Delegate GetBuildHandler ()
			{
				if (cb_build == null)
					cb_build = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Build);
				return cb_build;
			}

			/// <summary>
			/// Java-side entry for build: it wraps the caller's Builder without taking its
			/// reference and returns the built configuration as a new local reference.
			/// </summary>
			static IntPtr n_Build (IntPtr jnienv, IntPtr native__this)
			{
				return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.PublisherConfiguration.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Build ());
			}

#pragma warning disable 0169
			/// <summary>
			/// Cache for the build delegate; it is null until GetBuildHandler first runs.
			/// </summary>
			static Delegate cb_build;
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='PublisherConfiguration.Builder']/method[@name='build' and count(parameter)=0]"
			[Register ("build", "()Lio/agora/rtc2/PublisherConfiguration;", "GetBuildHandler")]
			public virtual unsafe global::JalraLia.Xamarin.Android.PublisherConfiguration Build ()
			{
				// The signature shows build returns the outer configuration type rather than a
				// Builder, so it ends a chain of setter calls. It takes no arguments, so null is
				// passed for the argument pointer.
				const string __id = "build.()Lio/agora/rtc2/PublisherConfiguration;";
				return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.PublisherConfiguration> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Lazily creates and caches the bridge delegate for defaultLayout, which takes one int
			/// besides the env and this pointers.
			/// </summary>
			static Delegate GetDefaultLayout_IHandler ()
			{
				if (cb_defaultLayout_I == null)
					cb_defaultLayout_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_DefaultLayout_I);
				return cb_defaultLayout_I;
			}

			/// <summary>
			/// Java-side entry for defaultLayout: it forwards the int unchanged to the virtual
			/// managed method and returns the resulting Builder as a new local reference.
			/// </summary>
			static IntPtr n_DefaultLayout_I (IntPtr jnienv, IntPtr native__this, int layoutStyle)
			{
				return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.PublisherConfiguration.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).DefaultLayout (layoutStyle));
			}

#pragma warning disable 0169
			static Delegate cb_defaultLayout_I;
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='PublisherConfiguration.Builder']/method[@name='defaultLayout' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("defaultLayout", "(I)Lio/agora/rtc2/PublisherConfiguration$Builder;", "GetDefaultLayout_IHandler")]
			public virtual unsafe global::JalraLia.Xamarin.Android.PublisherConfiguration.Builder DefaultLayout (int layoutStyle)
			{
				// In the (I) signature, the layout style travels as a plain JNI int; the managed
				// side checks no range before sending it.
				const string __id = "defaultLayout.(I)Lio/agora/rtc2/PublisherConfiguration$Builder;";
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (layoutStyle);
				return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.PublisherConfiguration.Builder> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			}

			static Delegate GetExtraInfo_Ljava_lang_String_Handler ()
			{
				if (cb_extraInfo_Ljava_lang_String_ == null)
					cb_extraInfo_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ExtraInfo_Ljava_lang_String_);
				return cb_extraInfo_Ljava_lang_String_;
			}

			/// <summary>
			/// Java-to-managed entry for extraInfo. The Java string is first copied into a managed
			/// string with DoNotTransfer, which leaves the caller's reference untouched, and only
			/// then does the virtual ExtraInfo run.
			/// </summary>
			static IntPtr n_ExtraInfo_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_optionalInfo)
			{
				global::JalraLia.Xamarin.Android.PublisherConfiguration.Builder __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.PublisherConfiguration.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string optionalInfo = JNIEnv.GetString (native_optionalInfo, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.ExtraInfo (optionalInfo));
			}

#pragma warning disable 0169
			/// <summary>
			/// Cache for the extraInfo delegate, filled on the first
			/// GetExtraInfo_Ljava_lang_String_Handler call.
			/// </summary>
			static Delegate cb_extraInfo_Ljava_lang_String_;
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='PublisherConfiguration.Builder']/method[@name='extraInfo' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("extraInfo", "(Ljava/lang/String;)Lio/agora/rtc2/PublisherConfiguration$Builder;", "GetExtraInfo_Ljava_lang_String_Handler")]
			public virtual unsafe global::JalraLia.Xamarin.Android.PublisherConfiguration.Builder ExtraInfo (string optionalInfo)
			{
				const string __id = "extraInfo.(Ljava/lang/String;)Lio/agora/rtc2/PublisherConfiguration$Builder;";
				// Copies the managed string into a new Java string whose local reference this
				// method owns until the finally block.
				IntPtr native_optionalInfo = JNIEnv.NewString (optionalInfo);
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_optionalInfo);
					return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.PublisherConfiguration.Builder> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Runs even when the Java call throws, so the temporary string reference never
					// outlives the call. By then the returned Builder has already taken its own
					// reference.
					JNIEnv.DeleteLocalRef (native_optionalInfo);
				}
			}

			/// <summary>
			/// Lazily creates and caches the bridge delegate for frameRate.
			/// </summary>
			static Delegate GetFrameRate_IHandler ()
			{
				if (cb_frameRate_I == null)
					cb_frameRate_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_FrameRate_I);
				return cb_frameRate_I;
			}

			/// <summary>
			/// Java-side entry for frameRate: it calls the virtual FrameRate on the wrapped Builder
			/// and hands the result back as a new local reference.
			/// </summary>
			static IntPtr n_FrameRate_I (IntPtr jnienv, IntPtr native__this, int framerate)
			{
				return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.PublisherConfiguration.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).FrameRate (framerate));
			}

#pragma warning disable 0169
			static Delegate cb_frameRate_I;
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='PublisherConfiguration.Builder']/method[@name='frameRate' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("frameRate", "(I)Lio/agora/rtc2/PublisherConfiguration$Builder;", "GetFrameRate_IHandler")]
			public virtual unsafe global::JalraLia.Xamarin.Android.PublisherConfiguration.Builder FrameRate (int framerate)
			{
				// frameRate takes a single int, which is passed as given with no conversion.
				const string __id = "frameRate.(I)Lio/agora/rtc2/PublisherConfiguration$Builder;";
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (framerate);
				return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.PublisherConfiguration.Builder> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// The delegate type has three parameters after the env and this pointers, matching the
			/// string and the two ints of injectStream.
			/// </summary>
			static Delegate GetInjectStream_Ljava_lang_String_IIHandler ()
			{
				if (cb_injectStream_Ljava_lang_String_II == null)
					cb_injectStream_Ljava_lang_String_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, int, IntPtr>) n_InjectStream_Ljava_lang_String_II);
				return cb_injectStream_Ljava_lang_String_II;
			}

			/// <summary>
			/// Only the url needs converting from a Java string; width and height arrive as plain
			/// ints.
			/// </summary>
			static IntPtr n_InjectStream_Ljava_lang_String_II (IntPtr jnienv, IntPtr native__this, IntPtr native_url, int width, int height)
			{
				global::JalraLia.Xamarin.Android.PublisherConfiguration.Builder __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.PublisherConfiguration.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string url = JNIEnv.GetString (native_url, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.InjectStream (url, width, height));
			}

#pragma warning disable 0169
			static Delegate cb_injectStream_Ljava_lang_String_II;
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='PublisherConfiguration.Builder']/method[@name='injectStream' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
			[Register ("injectStream", "(Ljava/lang/String;II)Lio/agora/rtc2/PublisherConfiguration$Builder;", "GetInjectStream_Ljava_lang_String_IIHandler")]
			public virtual unsafe global::JalraLia.Xamarin.Android.PublisherConfiguration.Builder InjectStream (string url, int width, int height)
			{
				const string __id = "injectStream.(Ljava/lang/String;II)Lio/agora/rtc2/PublisherConfiguration$Builder;";
				// Same temporary-string handling as ExtraInfo: the Java string is created here and
				// released in the finally block.
				IntPtr native_url = JNIEnv.NewString (url);
				try {
					// Three slots in signature order: url, width, height. Swapping width and
					// height would still compile but would send the values to the wrong Java
					// parameters.
					var __args = stackalloc JniArgumentValue [3];
					__args [0] = new JniArgumentValue (native_url);
					__args [1] = new JniArgumentValue (width);
					__args [2] = new JniArgumentValue (height);
					return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.PublisherConfiguration.Builder> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_url);
				}
			}

			/// <summary>
			/// Lazily creates and caches the bridge delegate for owner, whose delegate type
			/// declares the flag as a managed bool.
			/// </summary>
			static Delegate GetOwner_ZHandler ()
			{
				if (cb_owner_Z == null)
					cb_owner_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_Owner_Z);
				return cb_owner_Z;
			}

			/// <summary>
			/// Java-side entry for owner: it passes the flag to the virtual Owner and returns the
			/// resulting Builder as a new local reference.
			/// </summary>
			static IntPtr n_Owner_Z (IntPtr jnienv, IntPtr native__this, bool isRoomOwner)
			{
				return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.PublisherConfiguration.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Owner (isRoomOwner));
			}

#pragma warning disable 0169
			static Delegate cb_owner_Z;
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='PublisherConfiguration.Builder']/method[@name='owner' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("owner", "(Z)Lio/agora/rtc2/PublisherConfiguration$Builder;", "GetOwner_ZHandler")]
			public virtual unsafe global::JalraLia.Xamarin.Android.PublisherConfiguration.Builder Owner (bool isRoomOwner)
			{
				// Z is the JNI code for boolean, so isRoomOwner is sent as a Java boolean.
				const string __id = "owner.(Z)Lio/agora/rtc2/PublisherConfiguration$Builder;";
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (isRoomOwner);
				return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.PublisherConfiguration.Builder> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Lazily creates and caches the bridge delegate for publishUrl.
			/// </summary>
			static Delegate GetPublishUrl_Ljava_lang_String_Handler ()
			{
				if (cb_publishUrl_Ljava_lang_String_ == null)
					cb_publishUrl_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_PublishUrl_Ljava_lang_String_);
				return cb_publishUrl_Ljava_lang_String_;
			}

			/// <summary>
			/// Java-side entry for publishUrl: it copies the url into a managed string without
			/// releasing the caller's reference, then calls the virtual PublishUrl.
			/// </summary>
			static IntPtr n_PublishUrl_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_url)
			{
				global::JalraLia.Xamarin.Android.PublisherConfiguration.Builder __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.PublisherConfiguration.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string url = JNIEnv.GetString (native_url, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.PublishUrl (url));
			}

#pragma warning disable 0169
			static Delegate cb_publishUrl_Ljava_lang_String_;
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='PublisherConfiguration.Builder']/method[@name='publishUrl' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("publishUrl", "(Ljava/lang/String;)Lio/agora/rtc2/PublisherConfiguration$Builder;", "GetPublishUrl_Ljava_lang_String_Handler")]
			public virtual unsafe global::JalraLia.Xamarin.Android.PublisherConfiguration.Builder PublishUrl (string url)
			{
				const string __id = "publishUrl.(Ljava/lang/String;)Lio/agora/rtc2/PublisherConfiguration$Builder;";
				// Temporary Java string for url, owned here and freed in the finally block whether
				// or not the call throws.
				IntPtr native_url = JNIEnv.NewString (url);
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_url);
					return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.PublisherConfiguration.Builder> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_url);
				}
			}

			/// <summary>
			/// Lazily creates and caches the bridge delegate for rawStreamUrl.
			/// </summary>
			static Delegate GetRawStreamUrl_Ljava_lang_String_Handler ()
			{
				if (cb_rawStreamUrl_Ljava_lang_String_ == null)
					cb_rawStreamUrl_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_RawStreamUrl_Ljava_lang_String_);
				return cb_rawStreamUrl_Ljava_lang_String_;
			}

			/// <summary>
			/// Java-side entry for rawStreamUrl, converting the url the same way as the publishUrl
			/// entry.
			/// </summary>
			static IntPtr n_RawStreamUrl_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_url)
			{
				global::JalraLia.Xamarin.Android.PublisherConfiguration.Builder __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.PublisherConfiguration.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string url = JNIEnv.GetString (native_url, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.RawStreamUrl (url));
			}

#pragma warning disable 0169
			static Delegate cb_rawStreamUrl_Ljava_lang_String_;
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='PublisherConfiguration.Builder']/method[@name='rawStreamUrl' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("rawStreamUrl", "(Ljava/lang/String;)Lio/agora/rtc2/PublisherConfiguration$Builder;", "GetRawStreamUrl_Ljava_lang_String_Handler")]
			public virtual unsafe global::JalraLia.Xamarin.Android.PublisherConfiguration.Builder RawStreamUrl (string url)
			{
				const string __id = "rawStreamUrl.(Ljava/lang/String;)Lio/agora/rtc2/PublisherConfiguration$Builder;";
				// Temporary Java string for url, released in the finally block after the returned
				// Builder has taken its own reference.
				IntPtr native_url = JNIEnv.NewString (url);
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_url);
					return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.PublisherConfiguration.Builder> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_url);
				}
			}

			/// <summary>
			/// The delegate takes two ints after the env and this pointers, matching size(int,
			/// int).
			/// </summary>
			static Delegate GetSize_IIHandler ()
			{
				if (cb_size_II == null)
					cb_size_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, IntPtr>) n_Size_II);
				return cb_size_II;
			}

			/// <summary>
			/// Java-side entry for size: both ints are forwarded in the same order to the virtual
			/// Size.
			/// </summary>
			static IntPtr n_Size_II (IntPtr jnienv, IntPtr native__this, int width, int height)
			{
				return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.PublisherConfiguration.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Size (width, height));
			}

#pragma warning disable 0169
			static Delegate cb_size_II;
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='PublisherConfiguration.Builder']/method[@name='size' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
			[Register ("size", "(II)Lio/agora/rtc2/PublisherConfiguration$Builder;", "GetSize_IIHandler")]
			public virtual unsafe global::JalraLia.Xamarin.Android.PublisherConfiguration.Builder Size (int width, int height)
			{
				const string __id = "size.(II)Lio/agora/rtc2/PublisherConfiguration$Builder;";
				// Two slots, width first and height second, as in the II signature.
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (width);
				__args [1] = new JniArgumentValue (height);
				return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.PublisherConfiguration.Builder> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Lazily creates and caches the bridge delegate for streamLifeCycle.
			/// </summary>
			static Delegate GetStreamLifeCycle_IHandler ()
			{
				if (cb_streamLifeCycle_I == null)
					cb_streamLifeCycle_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_StreamLifeCycle_I);
				return cb_streamLifeCycle_I;
			}

			/// <summary>
			/// Java-side entry for streamLifeCycle: it forwards the int to the virtual managed
			/// method and returns the Builder as a new local reference.
			/// </summary>
			static IntPtr n_StreamLifeCycle_I (IntPtr jnienv, IntPtr native__this, int lifecycle)
			{
				return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.PublisherConfiguration.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).StreamLifeCycle (lifecycle));
			}

#pragma warning disable 0169
			static Delegate cb_streamLifeCycle_I;
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='PublisherConfiguration.Builder']/method[@name='streamLifeCycle' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("streamLifeCycle", "(I)Lio/agora/rtc2/PublisherConfiguration$Builder;", "GetStreamLifeCycle_IHandler")]
			public virtual unsafe global::JalraLia.Xamarin.Android.PublisherConfiguration.Builder StreamLifeCycle (int lifecycle)
			{
				// lifecycle is sent as a raw int; the managed side does not map it to named values
				// or check its range.
				const string __id = "streamLifeCycle.(I)Lio/agora/rtc2/PublisherConfiguration$Builder;";
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (lifecycle);
				return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.PublisherConfiguration.Builder> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			}

		}

		/// <summary>
		/// Cache for the toJsonString bridge delegate; it is null until GetToJsonStringHandler
		/// first runs.
		/// </summary>
		static Delegate cb_toJsonString;
#pragma warning disable 0169
		/// <summary>
		/// Lazily creates the bridge delegate for toJsonString on the outer configuration class and
		/// returns the cached one afterwards.
		/// </summary>
		static Delegate GetToJsonStringHandler ()
		{
			if (cb_toJsonString == null)
				cb_toJsonString = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ToJsonString);
			return cb_toJsonString;
		}

		/// <summary>
		/// Java-side entry for toJsonString. It calls the virtual managed method and turns the
		/// string it returns into a new Java string, whose local reference goes back to the caller.
		/// </summary>
		static IntPtr n_ToJsonString (IntPtr jnienv, IntPtr native__this)
		{
			global::JalraLia.Xamarin.Android.PublisherConfiguration __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.PublisherConfiguration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ToJsonString ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='PublisherConfiguration']/method[@name='toJsonString' and count(parameter)=0]"
		[Register ("toJsonString", "()Ljava/lang/String;", "GetToJsonStringHandler")]
		public virtual unsafe string ToJsonString ()
		{
			const string __id = "toJsonString.()Ljava/lang/String;";
			// The call returns a local reference to a Java string. GetString with TransferLocalRef
			// copies it into a managed string and releases that reference.
			return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cache for the validate bridge delegate, filled on the first GetValidateHandler call.
		/// </summary>
		static Delegate cb_validate;
#pragma warning disable 0169
		/// <summary>
		/// Lazily creates and caches the delegate that lets Java calls to validate reach the
		/// managed Validate.
		/// </summary>
		static Delegate GetValidateHandler ()
		{
			if (cb_validate == null)
				cb_validate = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_Validate);
			return cb_validate;
		}

		/// <summary>
		/// Boolean results need no reference handling: the managed bool from Validate is returned
		/// to Java directly.
		/// </summary>
		static bool n_Validate (IntPtr jnienv, IntPtr native__this)
		{
			global::JalraLia.Xamarin.Android.PublisherConfiguration __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.PublisherConfiguration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Validate ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='PublisherConfiguration']/method[@name='validate' and count(parameter)=0]"
		[Register ("validate", "()Z", "GetValidateHandler")]
		public virtual unsafe bool Validate ()
		{
			const string __id = "validate.()Z";
			// A boolean-returning call with no arguments, so null is passed and the result comes
			// back as a bool with no reference to release.
			return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
		}

	}
}
