/*
 * Wraps the Java class io/agora/rtc2/live/LiveTranscoding and its nested Java types so C# code can
 * build and change a transcoding configuration object that lives in the JVM. No configuration
 * state is kept on the managed side. Field-style properties read and write the Java object's
 * public fields through JNI on every access, and the other members call the Java getters, setters
 * and add/remove methods. Each wrapper type holds one static JniPeerMembers table, keyed by its
 * JNI class name, and looks up fields and methods in it by "name.signature" strings. Every virtual
 * member is paired with a cached connector delegate and an n_ callback, so Java code can reach
 * overrides written in a managed subclass. The nested enum wrappers expose Java enum constants,
 * and TranscodingUser wraps the per-user record that AddUser, SetUsers and Users exchange with the
 * Java object.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace JalraLia.Xamarin.Android.Live
{
	// Metadata.xml XPath class reference: path="/api/package[@name='io.agora.rtc2.live']/class[@name='LiveTranscoding']"
	[global::Android.Runtime.Register("io/agora/rtc2/live/LiveTranscoding", DoNotGenerateAcw=true)]
	public class LiveTranscoding : global::Java.Lang.Object
	{
		// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2.live']/class[@name='LiveTranscoding']/field[@name='audioBitrate']"
		[Register ("audioBitrate")]
		public int AudioBitrate {
			get {
				return _members.InstanceFields.GetInt32Value ("audioBitrate.I", this);
			}
			set {
				// Writes straight into the Java field with no range check on this side. Zero,
				// negative or very large ints are stored exactly as given, and any validation
				// happens only in Java code that later reads the field.
				_members.InstanceFields.SetValue ("audioBitrate.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2.live']/class[@name='LiveTranscoding']/field[@name='audioChannels']"
		[Register ("audioChannels")]
		public int AudioChannels {
			get {
				// Same direct int field read as AudioBitrate. Because the wrapper holds no copy, a
				// value that Java code writes into audioChannels is visible here on the next read.
				return _members.InstanceFields.GetInt32Value ("audioChannels.I", this);
			}
			set {
				// Any int is stored unchecked. The descriptor suffix .I must match the Java
				// field's declared type, or the field lookup fails at run time with a Java
				// NoSuchFieldError.
				_members.InstanceFields.SetValue ("audioChannels.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2.live']/class[@name='LiveTranscoding']/field[@name='audioCodecProfile']"
		[Register ("audioCodecProfile")]
		public global::JalraLia.Xamarin.Android.Live.LiveTranscoding.AudioCodecProfileType AudioCodecProfile {
			get {
				// Reads the enum reference held in the Java field. The text after the dot is the
				// full JNI descriptor of the nested Java enum, with $ joining outer and nested
				// class names. TransferLocalRef lets GetObject take over and release the local
				// reference returned by the field read, and an empty field comes back as null.
				return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Live.LiveTranscoding.AudioCodecProfileType> (_members.InstanceFields.GetObjectValue ("audioCodecProfile.Lio/agora/rtc2/live/LiveTranscoding$AudioCodecProfileType;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// The field write needs a raw JNI reference rather than the managed wrapper, so a
				// new local reference to the wrapper's Java object is made first.
				var __id = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("audioCodecProfile.Lio/agora/rtc2/live/LiveTranscoding$AudioCodecProfileType;", this, new JniObjectReference (__id));
				} finally {
					// JNI local references use a limited per-thread table, so the temporary
					// reference is deleted in finally even if the write throws. The Java field
					// keeps its own reference to the enum constant after this.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__id);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2.live']/class[@name='LiveTranscoding']/field[@name='audioSampleRate']"
		[Register ("audioSampleRate")]
		public global::JalraLia.Xamarin.Android.Live.LiveTranscoding.AudioSampleRateType AudioSampleRate {
			get {
				// Same pattern as AudioCodecProfile, typed to the nested AudioSampleRateType enum.
				// A getter and setter whose descriptors differ would read and write different Java
				// fields, so the two strings must stay identical.
				return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Live.LiveTranscoding.AudioSampleRateType> (_members.InstanceFields.GetObjectValue ("audioSampleRate.Lio/agora/rtc2/live/LiveTranscoding$AudioSampleRateType;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				var __id = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("audioSampleRate.Lio/agora/rtc2/live/LiveTranscoding$AudioSampleRateType;", this, new JniObjectReference (__id));
				} finally {
					// Releases the temporary local reference whether or not the field write
					// succeeded, as in the AudioCodecProfile setter.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__id);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2.live']/class[@name='LiveTranscoding']/field[@name='height']"
		[Register ("height")]
		public int Height {
			get {
				// Plain int field on the Java object. This Height is separate from
				// TranscodingUser.Height, which reads the same field name on a different Java
				// class through a different member table.
				return _members.InstanceFields.GetInt32Value ("height.I", this);
			}
			set {
				// Stored unchecked. Width and Height are independent fields, so the wrapper keeps
				// no relation such as aspect ratio between them.
				_members.InstanceFields.SetValue ("height.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2.live']/class[@name='LiveTranscoding']/field[@name='lowLatency']"
		[Register ("lowLatency"), global::System.Obsolete (@"deprecated")]
		public bool LowLatency {
			get {
				// "lowLatency.Z" uses Z, the JNI descriptor for a Java boolean, so the boolean
				// accessor is the one that matches this field.
				return _members.InstanceFields.GetBooleanValue ("lowLatency.Z", this);
			}
			set {
				// The Obsolete attribute only makes the compiler warn callers. The write still
				// reaches the Java field the same way as any other setter.
				_members.InstanceFields.SetValue ("lowLatency.Z", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2.live']/class[@name='LiveTranscoding']/field[@name='metadata']"
		[Register ("metadata"), global::System.Obsolete (@"deprecated")]
		public string Metadata {
			get {
				// GetString builds a .NET string from the Java string in the field and, with
				// TransferLocalRef, frees the local reference that the field read returned. A Java
				// null comes back as a C# null.
				return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("metadata.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// NewString creates a Java string holding the managed text and returns it as a
				// local reference that the field write can store.
				var __id = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("metadata.Ljava/lang/String;", this, new JniObjectReference (__id));
				} finally {
					// Once stored, the Java field holds its own reference to the string. Dropping
					// the local one in finally keeps repeated assignments, for example in a loop
					// inside a Java callback, from filling the local reference table.
					JNIEnv.DeleteLocalRef (__id);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2.live']/class[@name='LiveTranscoding']/field[@name='userConfigExtraInfo']"
		[Register ("userConfigExtraInfo")]
		public string UserConfigExtraInfo {
			get {
				// Same string read as Metadata, on the userConfigExtraInfo field, and it is not
				// marked obsolete. Each read produces a new .NET string from the current Java
				// value.
				return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("userConfigExtraInfo.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// The managed text becomes a new Java string whose local reference is released in
				// the finally below, after the field holds it.
				var __id = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("userConfigExtraInfo.Ljava/lang/String;", this, new JniObjectReference (__id));
				} finally {
					JNIEnv.DeleteLocalRef (__id);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2.live']/class[@name='LiveTranscoding']/field[@name='videoBitrate']"
		[Register ("videoBitrate")]
		public int VideoBitrate {
			get {
				// Plain int field read through JNI on each access, with no caching in the wrapper.
				return _members.InstanceFields.GetInt32Value ("videoBitrate.I", this);
			}
			set {
				// Written unchecked, like every int field setter in this class.
				_members.InstanceFields.SetValue ("videoBitrate.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2.live']/class[@name='LiveTranscoding']/field[@name='videoCodecProfile']"
		[Register ("videoCodecProfile")]
		public global::JalraLia.Xamarin.Android.Live.LiveTranscoding.VideoCodecProfileType VideoCodecProfile {
			get {
				// Enum field read in the same way as AudioCodecProfile, using the
				// VideoCodecProfileType descriptor. An empty Java field gives null.
				return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Live.LiveTranscoding.VideoCodecProfileType> (_members.InstanceFields.GetObjectValue ("videoCodecProfile.Lio/agora/rtc2/live/LiveTranscoding$VideoCodecProfileType;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// A local reference to the enum's Java object is made for the field write and
				// deleted in the finally below.
				var __id = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("videoCodecProfile.Lio/agora/rtc2/live/LiveTranscoding$VideoCodecProfileType;", this, new JniObjectReference (__id));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__id);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2.live']/class[@name='LiveTranscoding']/field[@name='videoFramerate']"
		[Register ("videoFramerate")]
		public int VideoFramerate {
			get {
				// Int field read straight from the Java object on each access.
				return _members.InstanceFields.GetInt32Value ("videoFramerate.I", this);
			}
			set {
				// Stored exactly as given, zero or negative included, with no check on this side.
				_members.InstanceFields.SetValue ("videoFramerate.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2.live']/class[@name='LiveTranscoding']/field[@name='videoGop']"
		[Register ("videoGop")]
		public int VideoGop {
			get {
				// Int field read from the Java object's videoGop field.
				return _members.InstanceFields.GetInt32Value ("videoGop.I", this);
			}
			set {
				// Written directly into the Java field. Any limits on the value apply only on the
				// Java side.
				_members.InstanceFields.SetValue ("videoGop.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2.live']/class[@name='LiveTranscoding']/field[@name='width']"
		[Register ("width")]
		public int Width {
			get {
				// Int field read. The wrapper's Width and Height are two separate JNI field
				// accesses.
				return _members.InstanceFields.GetInt32Value ("width.I", this);
			}
			set {
				// Stored unchecked into the Java width field.
				_members.InstanceFields.SetValue ("width.I", this, value);
			}
		}

		/// <summary>
		/// Per-type JNI lookup table shared by every member of this class. The class name locates
		/// the Java class, and the managed type lets the runtime tell whether an instance is
		/// exactly LiveTranscoding or a managed subclass. Each "name.signature" string used by a
		/// field or method call is resolved through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/agora/rtc2/live/LiveTranscoding", typeof (LiveTranscoding));

		internal static new IntPtr class_ref {
			get {
				// Returns the JNI class handle that the shared member table resolved for
				// io/agora/rtc2/live/LiveTranscoding.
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
		protected override IntPtr ThresholdClass {
			// Together with ThresholdType, marks where this wrapper's part of the Java class
			// hierarchy ends. Base-class code uses the pair when it decides whether a Java call
			// made through this wrapper should be dispatched virtually or not.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// The managed type recorded in the lookup table. An instance whose runtime type is a
			// subclass differs from this value, and that difference is what identifies a managed
			// subclass.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Activation constructor. The runtime uses it to wrap a Java object that already exists,
		/// such as one returned from a Java method, without creating a new one. The transfer flag
		/// says whether the wrapper takes ownership of the given reference.
		/// </summary>
		protected LiveTranscoding (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.agora.rtc2.live']/class[@name='LiveTranscoding']/constructor[@name='LiveTranscoding' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe LiveTranscoding () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle here means the Java object already exists, for example because
			// Java code built it and is activating its managed peer. Creating a second Java
			// instance in that case would leave two objects for one wrapper, so the constructor
			// returns.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// "()V" is the JNI signature of a constructor taking no arguments and returning void.
			const string __id = "()V";

			// Passing the runtime type means a managed subclass is created as its own Java
			// counterpart, not as a plain LiveTranscoding.
			var __o = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// The wrapper takes ownership of the new reference here, before construction is
			// finished, so it is already bound to its Java object when the final step runs.
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			// Completes construction through the member table. StartCreateInstance, SetHandle and
			// FinishCreateInstance form one sequence and must stay in this order.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Caches the delegate that the getAdvancedFeatures connector hands out. Registration
		/// reaches the connector by the name written in the Register attribute on the
		/// AdvancedFeatures getter, so renaming either side breaks the link.
		/// </summary>
		static Delegate cb_getAdvancedFeatures;
#pragma warning disable 0169
		static Delegate GetGetAdvancedFeaturesHandler ()
		{
			// Built lazily on first request and reused afterwards. JNINativeWrapper wraps the
			// static callback so it can be called from Java as a native method implementation.
			if (cb_getAdvancedFeatures == null)
				cb_getAdvancedFeatures = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAdvancedFeatures);
			return cb_getAdvancedFeatures;
		}

		/// <summary>
		/// Called from Java when a managed subclass backs the Java object. DoNotTransfer is used
		/// because the this reference belongs to the JNI caller's frame. The call then goes through
		/// the virtual property, so the subclass's override is the code that runs.
		/// </summary>
		static IntPtr n_GetAdvancedFeatures (IntPtr jnienv, IntPtr native__this)
		{
			global::JalraLia.Xamarin.Android.Live.LiveTranscoding __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Live.LiveTranscoding> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed dictionary into a Java Map and returns a local reference to it.
			// JNI hands that reference to the Java caller as the return value.
			return global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Boolean>.ToLocalJniHandle (__this.AdvancedFeatures);
		}
#pragma warning restore 0169

		public virtual unsafe global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Boolean> AdvancedFeatures {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.live']/class[@name='LiveTranscoding']/method[@name='getAdvancedFeatures' and count(parameter)=0]"
			[Register ("getAdvancedFeatures", "()Ljava/util/Map;", "GetGetAdvancedFeaturesHandler")]
			get {
				// Calls Java getAdvancedFeatures and wraps the returned java/util/Map as a
				// string-to-Boolean dictionary. TransferLocalRef lets the wrapper take over the
				// local reference from the call. There is no setter here, and entries are changed
				// through SetAdvancedFeatures.
				return global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Boolean>.FromJniHandle (_members.InstanceMethods.InvokeVirtualObjectMethod ("getAdvancedFeatures.()Ljava/util/Map;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for the getBackgroundColor connector, filled on first use as described
		/// for cb_getAdvancedFeatures.
		/// </summary>
		static Delegate cb_getBackgroundColor;
#pragma warning disable 0169
		static Delegate GetGetBackgroundColorHandler ()
		{
			// Created once and reused, so repeated registrations do not allocate new wrappers.
			if (cb_getBackgroundColor == null)
				cb_getBackgroundColor = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetBackgroundColor);
			return cb_getBackgroundColor;
		}

		/// <summary>
		/// Java-to-managed entry for getBackgroundColor. It returns whatever the managed
		/// BackgroundColor getter produces, including a subclass override.
		/// </summary>
		static int n_GetBackgroundColor (IntPtr jnienv, IntPtr native__this)
		{
			global::JalraLia.Xamarin.Android.Live.LiveTranscoding __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Live.LiveTranscoding> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.BackgroundColor;
		}
#pragma warning restore 0169

		static Delegate cb_setBackgroundColor_I;
#pragma warning disable 0169
		static Delegate GetSetBackgroundColor_IHandler ()
		{
			// Delegate cache for the one-int setBackgroundColor overload. The _I suffix keeps it
			// apart from the three-int overload's cache, cb_setBackgroundColor_III.
			if (cb_setBackgroundColor_I == null)
				cb_setBackgroundColor_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetBackgroundColor_I);
			return cb_setBackgroundColor_I;
		}

		static void n_SetBackgroundColor_I (IntPtr jnienv, IntPtr native__this, int color)
		{
			global::JalraLia.Xamarin.Android.Live.LiveTranscoding __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Live.LiveTranscoding> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Routes a Java setBackgroundColor(int) call into the managed setter, so an override
			// in a managed subclass runs.
			__this.BackgroundColor = color;
		}
#pragma warning restore 0169

		public virtual unsafe int BackgroundColor {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.live']/class[@name='LiveTranscoding']/method[@name='getBackgroundColor' and count(parameter)=0]"
			[Register ("getBackgroundColor", "()I", "GetGetBackgroundColorHandler")]
			get {
				// InvokeVirtual* calls Java virtually when the instance's runtime type is exactly
				// this wrapper type. For a managed subclass it makes a non-virtual call on this
				// Java class instead, so an override that calls base.BackgroundColor does not loop
				// back into itself through Java.
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getBackgroundColor.()I", this, null);
			}
			[Register ("setBackgroundColor", "(I)V", "GetSetBackgroundColor_IHandler")]
			set {
				// stackalloc places the JNI argument array on the stack with no heap allocation.
				// Its length must equal the parameter count in the signature, here one for "(I)V".
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				// Selects the setBackgroundColor(int) overload by its full signature. The
				// three-int overload is a different Java method and is reached through
				// SetBackgroundColor below.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setBackgroundColor.(I)V", this, __args);
			}
		}

		/// <summary>
		/// Delegate cache for the getBackgroundImageList connector.
		/// </summary>
		static Delegate cb_getBackgroundImageList;
#pragma warning disable 0169
		static Delegate GetGetBackgroundImageListHandler ()
		{
			if (cb_getBackgroundImageList == null)
				cb_getBackgroundImageList = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetBackgroundImageList);
			return cb_getBackgroundImageList;
		}

		static IntPtr n_GetBackgroundImageList (IntPtr jnienv, IntPtr native__this)
		{
			global::JalraLia.Xamarin.Android.Live.LiveTranscoding __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Live.LiveTranscoding> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Turns the managed list from the getter back into a Java list reference and returns
			// it to the Java caller.
			return global::Android.Runtime.JavaList<global::JalraLia.Xamarin.Android.Video.AgoraImage>.ToLocalJniHandle (__this.BackgroundImageList);
		}
#pragma warning restore 0169

		public virtual unsafe global::System.Collections.Generic.IList<global::JalraLia.Xamarin.Android.Video.AgoraImage> BackgroundImageList {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.live']/class[@name='LiveTranscoding']/method[@name='getBackgroundImageList' and count(parameter)=0]"
			[Register ("getBackgroundImageList", "()Ljava/util/ArrayList;", "GetGetBackgroundImageListHandler")]
			get {
				// The Java method is declared to return java/util/ArrayList. Its local reference
				// is wrapped as an IList of AgoraImage wrappers through JavaList, with ownership
				// of the reference passed to the wrapper.
				return global::Android.Runtime.JavaList<global::JalraLia.Xamarin.Android.Video.AgoraImage>.FromJniHandle (_members.InstanceMethods.InvokeVirtualObjectMethod ("getBackgroundImageList.()Ljava/util/ArrayList;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getBlue;
#pragma warning disable 0169
		/// <summary>
		/// The connector and callback carry Obsolete too, because the compiler does not warn about
		/// using an obsolete member, here Blue, from inside a member that is itself obsolete.
		/// </summary>
		[global::System.Obsolete]
		static Delegate GetGetBlueHandler ()
		{
			if (cb_getBlue == null)
				cb_getBlue = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetBlue);
			// Returns the cached delegate, created at most once per cache field in the usual
			// single-threaded case.
			return cb_getBlue;
		}

		[global::System.Obsolete]
		static int n_GetBlue (IntPtr jnienv, IntPtr native__this)
		{
			global::JalraLia.Xamarin.Android.Live.LiveTranscoding __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Live.LiveTranscoding> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards a Java getBlue call to the managed Blue property, which may be overridden
			// in a subclass.
			return __this.Blue;
		}
#pragma warning restore 0169

		static Delegate cb_setBlue_I;
#pragma warning disable 0169
		[global::System.Obsolete]
		static Delegate GetSetBlue_IHandler ()
		{
			if (cb_setBlue_I == null)
				cb_setBlue_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetBlue_I);
			// Delegate cache for the setBlue connector, filled on first request.
			return cb_setBlue_I;
		}

		[global::System.Obsolete]
		static void n_SetBlue_I (IntPtr jnienv, IntPtr native__this, int blue)
		{
			global::JalraLia.Xamarin.Android.Live.LiveTranscoding __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Live.LiveTranscoding> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards a Java setBlue call to the managed setter.
			__this.Blue = blue;
		}
#pragma warning restore 0169

		[global::System.Obsolete (@"deprecated")]
		public virtual unsafe int Blue {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.live']/class[@name='LiveTranscoding']/method[@name='getBlue' and count(parameter)=0]"
			[Register ("getBlue", "()I", "GetGetBlueHandler")]
			get {
				// Calls the Java getBlue method rather than reading a field, so any logic in that
				// Java method applies.
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getBlue.()I", this, null);
			}
			[Register ("setBlue", "(I)V", "GetSetBlue_IHandler")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				// One-slot argument array for "(I)V". The int is passed unchanged and Java decides
				// how to use it.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setBlue.(I)V", this, __args);
			}
		}

		static Delegate cb_getGreen;
#pragma warning disable 0169
		[global::System.Obsolete]
		static Delegate GetGetGreenHandler ()
		{
			if (cb_getGreen == null)
				cb_getGreen = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetGreen);
			// Delegate cache for getGreen, built lazily like the other connectors.
			return cb_getGreen;
		}

		[global::System.Obsolete]
		static int n_GetGreen (IntPtr jnienv, IntPtr native__this)
		{
			global::JalraLia.Xamarin.Android.Live.LiveTranscoding __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Live.LiveTranscoding> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Java-to-managed entry for getGreen, dispatching through the virtual Green property.
			return __this.Green;
		}
#pragma warning restore 0169

		static Delegate cb_setGreen_I;
#pragma warning disable 0169
		[global::System.Obsolete]
		static Delegate GetSetGreen_IHandler ()
		{
			if (cb_setGreen_I == null)
				cb_setGreen_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetGreen_I);
			// Delegate cache for setGreen.
			return cb_setGreen_I;
		}

		[global::System.Obsolete]
		static void n_SetGreen_I (IntPtr jnienv, IntPtr native__this, int green)
		{
			global::JalraLia.Xamarin.Android.Live.LiveTranscoding __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Live.LiveTranscoding> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards the Java int argument to the managed Green setter.
			__this.Green = green;
		}
#pragma warning restore 0169

		[global::System.Obsolete (@"deprecated")]
		public virtual unsafe int Green {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.live']/class[@name='LiveTranscoding']/method[@name='getGreen' and count(parameter)=0]"
			[Register ("getGreen", "()I", "GetGetGreenHandler")]
			get {
				// Calls Java getGreen with the same virtual or non-virtual dispatch rule as
				// BackgroundColor.
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getGreen.()I", this, null);
			}
			[Register ("setGreen", "(I)V", "GetSetGreen_IHandler")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				// Passes the value as the single int argument of setGreen.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setGreen.(I)V", this, __args);
			}
		}

		static Delegate cb_getRed;
#pragma warning disable 0169
		[global::System.Obsolete]
		static Delegate GetGetRedHandler ()
		{
			if (cb_getRed == null)
				cb_getRed = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetRed);
			// Delegate cache for getRed.
			return cb_getRed;
		}

		[global::System.Obsolete]
		static int n_GetRed (IntPtr jnienv, IntPtr native__this)
		{
			global::JalraLia.Xamarin.Android.Live.LiveTranscoding __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Live.LiveTranscoding> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Java-to-managed entry for getRed.
			return __this.Red;
		}
#pragma warning restore 0169

		static Delegate cb_setRed_I;
#pragma warning disable 0169
		[global::System.Obsolete]
		static Delegate GetSetRed_IHandler ()
		{
			if (cb_setRed_I == null)
				cb_setRed_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetRed_I);
			// Delegate cache for setRed.
			return cb_setRed_I;
		}

		[global::System.Obsolete]
		static void n_SetRed_I (IntPtr jnienv, IntPtr native__this, int red)
		{
			global::JalraLia.Xamarin.Android.Live.LiveTranscoding __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Live.LiveTranscoding> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards the Java int argument to the managed Red setter.
			__this.Red = red;
		}
#pragma warning restore 0169

		[global::System.Obsolete (@"deprecated")]
		public virtual unsafe int Red {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.live']/class[@name='LiveTranscoding']/method[@name='getRed' and count(parameter)=0]"
			[Register ("getRed", "()I", "GetGetRedHandler")]
			get {
				// Calls Java getRed and returns its int result.
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getRed.()I", this, null);
			}
			[Register ("setRed", "(I)V", "GetSetRed_IHandler")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				// Passes the value as the single int argument of setRed.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setRed.(I)V", this, __args);
			}
		}

		static Delegate cb_getUserCount;
#pragma warning disable 0169
		static Delegate GetGetUserCountHandler ()
		{
			if (cb_getUserCount == null)
				cb_getUserCount = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetUserCount);
			// Delegate cache for getUserCount.
			return cb_getUserCount;
		}

		static int n_GetUserCount (IntPtr jnienv, IntPtr native__this)
		{
			global::JalraLia.Xamarin.Android.Live.LiveTranscoding __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Live.LiveTranscoding> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Java-to-managed entry for getUserCount, so a subclass override of UserCount is what
			// Java sees.
			return __this.UserCount;
		}
#pragma warning restore 0169

		public virtual unsafe int UserCount {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.live']/class[@name='LiveTranscoding']/method[@name='getUserCount' and count(parameter)=0]"
			[Register ("getUserCount", "()I", "GetGetUserCountHandler")]
			get {
				// Calls Java getUserCount each time. The count is worked out on the Java side
				// rather than from the managed Users list.
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getUserCount.()I", this, null);
			}
		}

		public unsafe global::System.Collections.Generic.IList<global::JalraLia.Xamarin.Android.Live.LiveTranscoding.TranscodingUser> Users {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.live']/class[@name='LiveTranscoding']/method[@name='getUsers' and count(parameter)=0]"
			[Register ("getUsers", "()Ljava/util/ArrayList;", "")]
			get {
				// Unlike the other getters, this one is not virtual and uses
				// InvokeNonvirtualObjectMethod, so it always runs LiveTranscoding's own getUsers
				// even when a subclass overrides it in Java. The ArrayList reference is wrapped as
				// an IList of TranscodingUser.
				return global::Android.Runtime.JavaList<global::JalraLia.Xamarin.Android.Live.LiveTranscoding.TranscodingUser>.FromJniHandle (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getUsers.()Ljava/util/ArrayList;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setUsers", "(Ljava/util/ArrayList;)V", "GetSetUsers_Ljava_util_ArrayList_Handler")]
			set {
				// Converts the managed list into a Java list reference to pass as the single
				// argument.
				var native_users = global::Android.Runtime.JavaList<global::JalraLia.Xamarin.Android.Live.LiveTranscoding.TranscodingUser>.ToLocalJniHandle (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_users);
					// Reaches the setUsers(ArrayList) overload by its signature. SetUsers below
					// reaches the separate setUsers(Map) overload, so the two ways of assigning
					// users call different Java methods.
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setUsers.(Ljava/util/ArrayList;)V", this, __args);
				} finally {
					// The list reference is released and the managed list kept alive only after
					// the call returns, even when it throws.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_users);
					// Keeps the managed list reachable until Java has finished with the reference
					// made from it.
					GC.KeepAlive (value);
				}
			}
		}

		static Delegate cb_getWatermarkList;
#pragma warning disable 0169
		static Delegate GetGetWatermarkListHandler ()
		{
			if (cb_getWatermarkList == null)
				cb_getWatermarkList = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetWatermarkList);
			// Delegate cache for getWatermarkList.
			return cb_getWatermarkList;
		}

		static IntPtr n_GetWatermarkList (IntPtr jnienv, IntPtr native__this)
		{
			global::JalraLia.Xamarin.Android.Live.LiveTranscoding __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Live.LiveTranscoding> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the watermark list into a Java list reference returned to the Java caller.
			return global::Android.Runtime.JavaList<global::JalraLia.Xamarin.Android.Video.AgoraImage>.ToLocalJniHandle (__this.WatermarkList);
		}
#pragma warning restore 0169

		public virtual unsafe global::System.Collections.Generic.IList<global::JalraLia.Xamarin.Android.Video.AgoraImage> WatermarkList {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.live']/class[@name='LiveTranscoding']/method[@name='getWatermarkList' and count(parameter)=0]"
			[Register ("getWatermarkList", "()Ljava/util/ArrayList;", "GetGetWatermarkListHandler")]
			get {
				// Calls Java getWatermarkList and wraps the returned ArrayList. Watermarks are
				// changed through AddWatermark and RemoveWatermark, not through a setter.
				return global::Android.Runtime.JavaList<global::JalraLia.Xamarin.Android.Video.AgoraImage>.FromJniHandle (_members.InstanceMethods.InvokeVirtualObjectMethod ("getWatermarkList.()Ljava/util/ArrayList;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_addBackgroundImage_Lio_agora_rtc2_video_AgoraImage_;
#pragma warning disable 0169
		static Delegate GetAddBackgroundImage_Lio_agora_rtc2_video_AgoraImage_Handler ()
		{
			if (cb_addBackgroundImage_Lio_agora_rtc2_video_AgoraImage_ == null)
				cb_addBackgroundImage_Lio_agora_rtc2_video_AgoraImage_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddBackgroundImage_Lio_agora_rtc2_video_AgoraImage_);
			// Delegate cache for the addBackgroundImage connector, named after the full Java
			// signature so overloads cannot collide.
			return cb_addBackgroundImage_Lio_agora_rtc2_video_AgoraImage_;
		}

		static void n_AddBackgroundImage_Lio_agora_rtc2_video_AgoraImage_ (IntPtr jnienv, IntPtr native__this, IntPtr native_backgroundImage)
		{
			global::JalraLia.Xamarin.Android.Live.LiveTranscoding __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Live.LiveTranscoding> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the Java argument without taking ownership, because the reference belongs to
			// the caller's JNI frame. A null Java argument becomes a null wrapper.
			global::JalraLia.Xamarin.Android.Video.AgoraImage backgroundImage = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Video.AgoraImage> (native_backgroundImage, JniHandleOwnership.DoNotTransfer);
			__this.AddBackgroundImage (backgroundImage);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.live']/class[@name='LiveTranscoding']/method[@name='addBackgroundImage' and count(parameter)=1 and parameter[1]['io.agora.rtc2.video.AgoraImage']]"
		[Register ("addBackgroundImage", "(Lio/agora/rtc2/video/AgoraImage;)V", "GetAddBackgroundImage_Lio_agora_rtc2_video_AgoraImage_Handler")]
		public virtual unsafe void AddBackgroundImage (global::JalraLia.Xamarin.Android.Video.AgoraImage backgroundImage)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null image is sent as a zero handle, which Java receives as null. Any handling
				// of null is left to the Java method.
				__args [0] = new JniArgumentValue ((backgroundImage == null) ? IntPtr.Zero : ((global::Java.Lang.Object) backgroundImage).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("addBackgroundImage.(Lio/agora/rtc2/video/AgoraImage;)V", this, __args);
			} finally {
				// Keeps the wrapper reachable until after the call, so the GC cannot collect it
				// and release its Java object while Java is still using the raw handle taken from
				// it.
				GC.KeepAlive (backgroundImage);
			}
		}

		static Delegate cb_addUser_Lio_agora_rtc2_live_LiveTranscoding_TranscodingUser_;
#pragma warning disable 0169
		static Delegate GetAddUser_Lio_agora_rtc2_live_LiveTranscoding_TranscodingUser_Handler ()
		{
			if (cb_addUser_Lio_agora_rtc2_live_LiveTranscoding_TranscodingUser_ == null)
				cb_addUser_Lio_agora_rtc2_live_LiveTranscoding_TranscodingUser_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_AddUser_Lio_agora_rtc2_live_LiveTranscoding_TranscodingUser_);
			// Delegate cache for the addUser connector.
			return cb_addUser_Lio_agora_rtc2_live_LiveTranscoding_TranscodingUser_;
		}

		static int n_AddUser_Lio_agora_rtc2_live_LiveTranscoding_TranscodingUser_ (IntPtr jnienv, IntPtr native__this, IntPtr native_user)
		{
			global::JalraLia.Xamarin.Android.Live.LiveTranscoding __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Live.LiveTranscoding> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the Java TranscodingUser argument so the managed AddUser, possibly overridden,
			// receives a typed object.
			global::JalraLia.Xamarin.Android.Live.LiveTranscoding.TranscodingUser user = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Live.LiveTranscoding.TranscodingUser> (native_user, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.AddUser (user);
			// The int from the managed AddUser goes back to Java unchanged.
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.live']/class[@name='LiveTranscoding']/method[@name='addUser' and count(parameter)=1 and parameter[1]['io.agora.rtc2.live.LiveTranscoding.TranscodingUser']]"
		[Register ("addUser", "(Lio/agora/rtc2/live/LiveTranscoding$TranscodingUser;)I", "GetAddUser_Lio_agora_rtc2_live_LiveTranscoding_TranscodingUser_Handler")]
		public virtual unsafe int AddUser (global::JalraLia.Xamarin.Android.Live.LiveTranscoding.TranscodingUser user)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null user is passed as a zero handle, and a non-null one as its existing Java
				// handle, with no new reference made.
				__args [0] = new JniArgumentValue ((user == null) ? IntPtr.Zero : ((global::Java.Lang.Object) user).Handle);
				// Returns the int that Java addUser gives back, untranslated. Its meaning is
				// defined by the Java method.
				return _members.InstanceMethods.InvokeVirtualInt32Method ("addUser.(Lio/agora/rtc2/live/LiveTranscoding$TranscodingUser;)I", this, __args);
			} finally {
				GC.KeepAlive (user);
			}
		}

		static Delegate cb_addWatermark_Lio_agora_rtc2_video_AgoraImage_;
#pragma warning disable 0169
		static Delegate GetAddWatermark_Lio_agora_rtc2_video_AgoraImage_Handler ()
		{
			if (cb_addWatermark_Lio_agora_rtc2_video_AgoraImage_ == null)
				cb_addWatermark_Lio_agora_rtc2_video_AgoraImage_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddWatermark_Lio_agora_rtc2_video_AgoraImage_);
			// Delegate cache for the addWatermark connector.
			return cb_addWatermark_Lio_agora_rtc2_video_AgoraImage_;
		}

		static void n_AddWatermark_Lio_agora_rtc2_video_AgoraImage_ (IntPtr jnienv, IntPtr native__this, IntPtr native_watermark)
		{
			global::JalraLia.Xamarin.Android.Live.LiveTranscoding __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Live.LiveTranscoding> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the incoming Java watermark without taking ownership of the caller's
			// reference.
			global::JalraLia.Xamarin.Android.Video.AgoraImage watermark = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Video.AgoraImage> (native_watermark, JniHandleOwnership.DoNotTransfer);
			__this.AddWatermark (watermark);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.live']/class[@name='LiveTranscoding']/method[@name='addWatermark' and count(parameter)=1 and parameter[1]['io.agora.rtc2.video.AgoraImage']]"
		[Register ("addWatermark", "(Lio/agora/rtc2/video/AgoraImage;)V", "GetAddWatermark_Lio_agora_rtc2_video_AgoraImage_Handler")]
		public virtual unsafe void AddWatermark (global::JalraLia.Xamarin.Android.Video.AgoraImage watermark)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null watermark is passed as Java null through a zero handle.
				__args [0] = new JniArgumentValue ((watermark == null) ? IntPtr.Zero : ((global::Java.Lang.Object) watermark).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("addWatermark.(Lio/agora/rtc2/video/AgoraImage;)V", this, __args);
			} finally {
				// Keeps the watermark wrapper reachable until Java has returned.
				GC.KeepAlive (watermark);
			}
		}

		static Delegate cb_removeBackgroundImage_Lio_agora_rtc2_video_AgoraImage_;
#pragma warning disable 0169
		static Delegate GetRemoveBackgroundImage_Lio_agora_rtc2_video_AgoraImage_Handler ()
		{
			if (cb_removeBackgroundImage_Lio_agora_rtc2_video_AgoraImage_ == null)
				cb_removeBackgroundImage_Lio_agora_rtc2_video_AgoraImage_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_RemoveBackgroundImage_Lio_agora_rtc2_video_AgoraImage_);
			// Delegate cache for the removeBackgroundImage connector, whose Java method returns a
			// boolean.
			return cb_removeBackgroundImage_Lio_agora_rtc2_video_AgoraImage_;
		}

		static bool n_RemoveBackgroundImage_Lio_agora_rtc2_video_AgoraImage_ (IntPtr jnienv, IntPtr native__this, IntPtr native_backgroundImage)
		{
			global::JalraLia.Xamarin.Android.Live.LiveTranscoding __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Live.LiveTranscoding> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::JalraLia.Xamarin.Android.Video.AgoraImage backgroundImage = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Video.AgoraImage> (native_backgroundImage, JniHandleOwnership.DoNotTransfer);
			// Passes the managed result back to Java as its boolean return value.
			bool __ret = __this.RemoveBackgroundImage (backgroundImage);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.live']/class[@name='LiveTranscoding']/method[@name='removeBackgroundImage' and count(parameter)=1 and parameter[1]['io.agora.rtc2.video.AgoraImage']]"
		[Register ("removeBackgroundImage", "(Lio/agora/rtc2/video/AgoraImage;)Z", "GetRemoveBackgroundImage_Lio_agora_rtc2_video_AgoraImage_Handler")]
		public virtual unsafe bool RemoveBackgroundImage (global::JalraLia.Xamarin.Android.Video.AgoraImage backgroundImage)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((backgroundImage == null) ? IntPtr.Zero : ((global::Java.Lang.Object) backgroundImage).Handle);
				// Returns the Java method's boolean as is. Which images count as equal for removal
				// is decided in Java.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("removeBackgroundImage.(Lio/agora/rtc2/video/AgoraImage;)Z", this, __args);
			} finally {
				GC.KeepAlive (backgroundImage);
			}
		}

		static Delegate cb_removeUser_I;
#pragma warning disable 0169
		static Delegate GetRemoveUser_IHandler ()
		{
			if (cb_removeUser_I == null)
				cb_removeUser_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_RemoveUser_I);
			// Delegate cache for removeUser(int).
			return cb_removeUser_I;
		}

		static int n_RemoveUser_I (IntPtr jnienv, IntPtr native__this, int uid)
		{
			global::JalraLia.Xamarin.Android.Live.LiveTranscoding __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Live.LiveTranscoding> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards the uid from Java to the managed RemoveUser and returns its int.
			int __ret = __this.RemoveUser (uid);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.live']/class[@name='LiveTranscoding']/method[@name='removeUser' and count(parameter)=1 and parameter[1]['java.lang.Integer']]"
		[Register ("removeUser", "(I)I", "GetRemoveUser_IHandler")]
		public virtual unsafe int RemoveUser (int uid)
		{
			// This method only takes a primitive int, so no reference is created and no finally or
			// KeepAlive is needed.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (uid);
			// Calls Java removeUser with signature "(I)I", meaning one int in and one int out, and
			// passes the result through.
			return _members.InstanceMethods.InvokeVirtualInt32Method ("removeUser.(I)I", this, __args);
		}

		static Delegate cb_removeWatermark_Lio_agora_rtc2_video_AgoraImage_;
#pragma warning disable 0169
		static Delegate GetRemoveWatermark_Lio_agora_rtc2_video_AgoraImage_Handler ()
		{
			if (cb_removeWatermark_Lio_agora_rtc2_video_AgoraImage_ == null)
				cb_removeWatermark_Lio_agora_rtc2_video_AgoraImage_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_RemoveWatermark_Lio_agora_rtc2_video_AgoraImage_);
			// Delegate cache for the removeWatermark connector.
			return cb_removeWatermark_Lio_agora_rtc2_video_AgoraImage_;
		}

		static bool n_RemoveWatermark_Lio_agora_rtc2_video_AgoraImage_ (IntPtr jnienv, IntPtr native__this, IntPtr native_watermark)
		{
			global::JalraLia.Xamarin.Android.Live.LiveTranscoding __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Live.LiveTranscoding> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::JalraLia.Xamarin.Android.Video.AgoraImage watermark = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Video.AgoraImage> (native_watermark, JniHandleOwnership.DoNotTransfer);
			// Returns the managed boolean result to the Java caller.
			bool __ret = __this.RemoveWatermark (watermark);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.live']/class[@name='LiveTranscoding']/method[@name='removeWatermark' and count(parameter)=1 and parameter[1]['io.agora.rtc2.video.AgoraImage']]"
		[Register ("removeWatermark", "(Lio/agora/rtc2/video/AgoraImage;)Z", "GetRemoveWatermark_Lio_agora_rtc2_video_AgoraImage_Handler")]
		public virtual unsafe bool RemoveWatermark (global::JalraLia.Xamarin.Android.Video.AgoraImage watermark)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null watermark reaches Java as null.
				__args [0] = new JniArgumentValue ((watermark == null) ? IntPtr.Zero : ((global::Java.Lang.Object) watermark).Handle);
				// The boolean comes straight from Java removeWatermark.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("removeWatermark.(Lio/agora/rtc2/video/AgoraImage;)Z", this, __args);
			} finally {
				GC.KeepAlive (watermark);
			}
		}

		static Delegate cb_setAdvancedFeatures_Ljava_lang_String_Ljava_lang_Boolean_;
#pragma warning disable 0169
		static Delegate GetSetAdvancedFeatures_Ljava_lang_String_Ljava_lang_Boolean_Handler ()
		{
			if (cb_setAdvancedFeatures_Ljava_lang_String_Ljava_lang_Boolean_ == null)
				cb_setAdvancedFeatures_Ljava_lang_String_Ljava_lang_Boolean_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_SetAdvancedFeatures_Ljava_lang_String_Ljava_lang_Boolean_);
			// Delegate cache for setAdvancedFeatures, whose Java method takes a String and a boxed
			// Boolean.
			return cb_setAdvancedFeatures_Ljava_lang_String_Ljava_lang_Boolean_;
		}

		static void n_SetAdvancedFeatures_Ljava_lang_String_Ljava_lang_Boolean_ (IntPtr jnienv, IntPtr native__this, IntPtr native_featureName, IntPtr native_opened)
		{
			global::JalraLia.Xamarin.Android.Live.LiveTranscoding __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Live.LiveTranscoding> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Builds a .NET string from the Java argument without freeing it, because the
			// reference belongs to the caller.
			string featureName = JNIEnv.GetString (native_featureName, JniHandleOwnership.DoNotTransfer);
			// The flag stays a boxed Java Boolean, so a Java null reaches the managed method as
			// null instead of being forced to false.
			global::Java.Lang.Boolean opened = global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (native_opened, JniHandleOwnership.DoNotTransfer);
			__this.SetAdvancedFeatures (featureName, opened);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.live']/class[@name='LiveTranscoding']/method[@name='setAdvancedFeatures' and count(parameter)=2 and parameter[1]['java.lang.String'] and parameter[2]['java.lang.Boolean']]"
		[Register ("setAdvancedFeatures", "(Ljava/lang/String;Ljava/lang/Boolean;)V", "GetSetAdvancedFeatures_Ljava_lang_String_Ljava_lang_Boolean_Handler")]
		public virtual unsafe void SetAdvancedFeatures (string featureName, global::Java.Lang.Boolean opened)
		{
			// The Java string is created before the try block, so the finally below only runs once
			// there is a reference to delete.
			IntPtr native_featureName = JNIEnv.NewString (featureName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_featureName);
				// Java.Lang.Boolean is used instead of bool so callers can pass null, which is
				// sent as a zero handle.
				__args [1] = new JniArgumentValue ((opened == null) ? IntPtr.Zero : ((global::Java.Lang.Object) opened).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setAdvancedFeatures.(Ljava/lang/String;Ljava/lang/Boolean;)V", this, __args);
			} finally {
				// The temporary Java string is freed and the Boolean wrapper kept alive until the
				// call has returned, in both the success and the failure path.
				JNIEnv.DeleteLocalRef (native_featureName);
				GC.KeepAlive (opened);
			}
		}

		static Delegate cb_setBackgroundColor_III;
#pragma warning disable 0169
		static Delegate GetSetBackgroundColor_IIIHandler ()
		{
			if (cb_setBackgroundColor_III == null)
				cb_setBackgroundColor_III = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIII_V) n_SetBackgroundColor_III);
			// Delegate cache for the three-int setBackgroundColor overload, kept apart from the
			// one-int overload's cache.
			return cb_setBackgroundColor_III;
		}

		static void n_SetBackgroundColor_III (IntPtr jnienv, IntPtr native__this, int red, int green, int blue)
		{
			global::JalraLia.Xamarin.Android.Live.LiveTranscoding __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Live.LiveTranscoding> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards the three Java int arguments, in the same order, to the managed
			// SetBackgroundColor.
			__this.SetBackgroundColor (red, green, blue);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.live']/class[@name='LiveTranscoding']/method[@name='setBackgroundColor' and count(parameter)=3 and parameter[1]['int'] and parameter[2]['int'] and parameter[3]['int']]"
		[Register ("setBackgroundColor", "(III)V", "GetSetBackgroundColor_IIIHandler")]
		public virtual unsafe void SetBackgroundColor (int red, int green, int blue)
		{
			// Three slots for "(III)V". Slot order is parameter order, so SetBackgroundColor(10,
			// 20, 30) puts 10 in slot 0, 20 in slot 1 and 30 in slot 2, and swapping them would
			// change which Java parameter each value reaches.
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (red);
			__args [1] = new JniArgumentValue (green);
			__args [2] = new JniArgumentValue (blue);
			// Calls the (III)V overload by its full signature, separate from the single-int setter
			// that the BackgroundColor property uses.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setBackgroundColor.(III)V", this, __args);
		}

		static Delegate cb_setUsers_Ljava_util_Map_;
#pragma warning disable 0169
		static Delegate GetSetUsers_Ljava_util_Map_Handler ()
		{
			if (cb_setUsers_Ljava_util_Map_ == null)
				cb_setUsers_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetUsers_Ljava_util_Map_);
			// Delegate cache for the setUsers(Map) connector.
			return cb_setUsers_Ljava_util_Map_;
		}

		static void n_SetUsers_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_users)
		{
			global::JalraLia.Xamarin.Android.Live.LiveTranscoding __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Live.LiveTranscoding> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the Java Map argument as a dictionary keyed by boxed Java Integer, without
			// taking the caller's reference.
			global::System.Collections.Generic.IDictionary<global::Java.Lang.Integer, global::JalraLia.Xamarin.Android.Live.LiveTranscoding.TranscodingUser> users = global::Android.Runtime.JavaDictionary<global::Java.Lang.Integer, global::JalraLia.Xamarin.Android.Live.LiveTranscoding.TranscodingUser>.FromJniHandle (native_users, JniHandleOwnership.DoNotTransfer);
			__this.SetUsers (users);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.live']/class[@name='LiveTranscoding']/method[@name='setUsers' and count(parameter)=1 and parameter[1]['java.util.Map']]"
		[Register ("setUsers", "(Ljava/util/Map;)V", "GetSetUsers_Ljava_util_Map_Handler")]
		public virtual unsafe void SetUsers (global::System.Collections.Generic.IDictionary<global::Java.Lang.Integer, global::JalraLia.Xamarin.Android.Live.LiveTranscoding.TranscodingUser> users)
		{
			// Converts the managed dictionary to a java/util/Map local reference for the Map
			// overload of setUsers.
			IntPtr native_users = global::Android.Runtime.JavaDictionary<global::Java.Lang.Integer, global::JalraLia.Xamarin.Android.Live.LiveTranscoding.TranscodingUser>.ToLocalJniHandle (users);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_users);
				// Reaches setUsers(Map) by signature, not the ArrayList overload that the Users
				// setter calls.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setUsers.(Ljava/util/Map;)V", this, __args);
			} finally {
				// The Map reference is released and the dictionary kept alive after the call,
				// whether or not it throws.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_users);
				GC.KeepAlive (users);
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='io.agora.rtc2.live']/class[@name='LiveTranscoding.AudioCodecProfileType']"
		[Register ("io/agora/rtc2/live/LiveTranscoding$AudioCodecProfileType", DoNotGenerateAcw=true)]
		public sealed class AudioCodecProfileType : global::Java.Lang.Enum
		{

			// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2.live']/class[@name='LiveTranscoding.AudioCodecProfileType']/field[@name='HE_AAC']"
			[Register ("HE_AAC")]
			public static global::JalraLia.Xamarin.Android.Live.LiveTranscoding.AudioCodecProfileType HeAac {
				get {
					// Each call reads the Java enum's static field through JNI and wraps the
					// constant it holds. The Register name HE_AAC is also the name ValueOf
					// expects, not the C# name HeAac.
					return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Live.LiveTranscoding.AudioCodecProfileType> (_members.StaticFields.GetObjectValue ("HE_AAC.Lio/agora/rtc2/live/LiveTranscoding$AudioCodecProfileType;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2.live']/class[@name='LiveTranscoding.AudioCodecProfileType']/field[@name='HE_AAC_V2']"
			[Register ("HE_AAC_V2")]
			public static global::JalraLia.Xamarin.Android.Live.LiveTranscoding.AudioCodecProfileType HeAacV2 {
				get {
					// Static field read of the HE_AAC_V2 constant, with ownership of the local
					// reference passed to the wrapper.
					return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Live.LiveTranscoding.AudioCodecProfileType> (_members.StaticFields.GetObjectValue ("HE_AAC_V2.Lio/agora/rtc2/live/LiveTranscoding$AudioCodecProfileType;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2.live']/class[@name='LiveTranscoding.AudioCodecProfileType']/field[@name='LC_AAC']"
			[Register ("LC_AAC")]
			public static global::JalraLia.Xamarin.Android.Live.LiveTranscoding.AudioCodecProfileType LcAac {
				get {
					// Static field read of the LC_AAC constant.
					return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Live.LiveTranscoding.AudioCodecProfileType> (_members.StaticFields.GetObjectValue ("LC_AAC.Lio/agora/rtc2/live/LiveTranscoding$AudioCodecProfileType;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Separate lookup table for the nested Java enum class. Its static fields and methods
			/// are resolved here, not through LiveTranscoding's table.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("io/agora/rtc2/live/LiveTranscoding$AudioCodecProfileType", typeof (AudioCodecProfileType));

			internal static new IntPtr class_ref {
				get {
					// JNI class handle of the nested enum class, taken from this type's own table.
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				// Points base-class helpers at the nested enum's lookup table.
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				// Threshold JNI class for this sealed enum wrapper.
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				// Threshold managed type. The class is sealed, so an instance's runtime type
				// always equals it.
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Internal activation constructor. Callers obtain constants through the static
			/// properties, Values or ValueOf, and the runtime uses this constructor to wrap the
			/// Java object it receives.
			/// </summary>
			internal AudioCodecProfileType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.live']/class[@name='LiveTranscoding.AudioCodecProfileType']/method[@name='getValue' and count(parameter)=1 and parameter[1]['io.agora.rtc2.live.LiveTranscoding.AudioCodecProfileType']]"
			[Register ("getValue", "(Lio/agora/rtc2/live/LiveTranscoding$AudioCodecProfileType;)I", "")]
			public static unsafe int GetValue (global::JalraLia.Xamarin.Android.Live.LiveTranscoding.AudioCodecProfileType type)
			{
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null type is passed to the static Java getValue as Java null, and the
					// outcome is up to that method.
					__args [0] = new JniArgumentValue ((type == null) ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
					// Static call, so there is no virtual dispatch. The int returned is whatever
					// Java getValue maps the constant to.
					return _members.StaticMethods.InvokeInt32Method ("getValue.(Lio/agora/rtc2/live/LiveTranscoding$AudioCodecProfileType;)I", __args);
				} finally {
					GC.KeepAlive (type);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.live']/class[@name='LiveTranscoding.AudioCodecProfileType']/method[@name='valueOf' and count(parameter)=1 and parameter[1]['java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lio/agora/rtc2/live/LiveTranscoding$AudioCodecProfileType;", "")]
			public static unsafe global::JalraLia.Xamarin.Android.Live.LiveTranscoding.AudioCodecProfileType ValueOf (string name)
			{
				// The constant name becomes a Java string first, because Java valueOf takes a
				// java.lang.String.
				IntPtr native_name = JNIEnv.NewString (name);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_name);
					// Java's enum valueOf matches the declared constant name exactly. For example,
					// "LC_AAC" succeeds while "LcAac" or "lc_aac" fails with a Java
					// IllegalArgumentException, and a null name with NullPointerException.
					var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lio/agora/rtc2/live/LiveTranscoding$AudioCodecProfileType;", __args);
					// Takes over the returned local reference while wrapping it as the typed enum
					// constant.
					return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Live.LiveTranscoding.AudioCodecProfileType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Frees the temporary name string even when valueOf throws.
					JNIEnv.DeleteLocalRef (native_name);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.live']/class[@name='LiveTranscoding.AudioCodecProfileType']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lio/agora/rtc2/live/LiveTranscoding$AudioCodecProfileType;", "")]
			public static unsafe global::JalraLia.Xamarin.Android.Live.LiveTranscoding.AudioCodecProfileType[] Values ()
			{
				// Java values() returns the constants in declaration order. GetArray turns that
				// Java array into a managed array of wrappers and frees the local reference, and
				// the cast gives it the element type.
				return (global::JalraLia.Xamarin.Android.Live.LiveTranscoding.AudioCodecProfileType[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lio/agora/rtc2/live/LiveTranscoding$AudioCodecProfileType;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::JalraLia.Xamarin.Android.Live.LiveTranscoding.AudioCodecProfileType));
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='io.agora.rtc2.live']/class[@name='LiveTranscoding.AudioSampleRateType']"
		[Register ("io/agora/rtc2/live/LiveTranscoding$AudioSampleRateType", DoNotGenerateAcw=true)]
		public sealed class AudioSampleRateType : global::Java.Lang.Enum
		{

			// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2.live']/class[@name='LiveTranscoding.AudioSampleRateType']/field[@name='TYPE_32000']"
			[Register ("TYPE_32000")]
			public static global::JalraLia.Xamarin.Android.Live.LiveTranscoding.AudioSampleRateType Type32000 {
				get {
					// Reads the TYPE_32000 constant from the Java enum's static field. ValueOf
					// expects that exact name, not the C# name Type32000.
					return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Live.LiveTranscoding.AudioSampleRateType> (_members.StaticFields.GetObjectValue ("TYPE_32000.Lio/agora/rtc2/live/LiveTranscoding$AudioSampleRateType;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2.live']/class[@name='LiveTranscoding.AudioSampleRateType']/field[@name='TYPE_44100']"
			[Register ("TYPE_44100")]
			public static global::JalraLia.Xamarin.Android.Live.LiveTranscoding.AudioSampleRateType Type44100 {
				get {
					// Static field read of the TYPE_44100 constant.
					return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Live.LiveTranscoding.AudioSampleRateType> (_members.StaticFields.GetObjectValue ("TYPE_44100.Lio/agora/rtc2/live/LiveTranscoding$AudioSampleRateType;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2.live']/class[@name='LiveTranscoding.AudioSampleRateType']/field[@name='TYPE_48000']"
			[Register ("TYPE_48000")]
			public static global::JalraLia.Xamarin.Android.Live.LiveTranscoding.AudioSampleRateType Type48000 {
				get {
					// Static field read of the TYPE_48000 constant.
					return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Live.LiveTranscoding.AudioSampleRateType> (_members.StaticFields.GetObjectValue ("TYPE_48000.Lio/agora/rtc2/live/LiveTranscoding$AudioSampleRateType;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Lookup table for the nested AudioSampleRateType Java enum.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("io/agora/rtc2/live/LiveTranscoding$AudioSampleRateType", typeof (AudioSampleRateType));

			internal static new IntPtr class_ref {
				get {
					// JNI class handle for the sample-rate enum class.
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				// Member table handed to base-class helpers for this enum type.
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				// Threshold JNI class of the sealed sample-rate wrapper.
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				// Threshold managed type, matching the sealed runtime type.
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Only the runtime and this assembly can wrap Java constants of this enum.
			/// </summary>
			internal AudioSampleRateType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.live']/class[@name='LiveTranscoding.AudioSampleRateType']/method[@name='getValue' and count(parameter)=1 and parameter[1]['io.agora.rtc2.live.LiveTranscoding.AudioSampleRateType']]"
			[Register ("getValue", "(Lio/agora/rtc2/live/LiveTranscoding$AudioSampleRateType;)I", "")]
			public static unsafe int GetValue (global::JalraLia.Xamarin.Android.Live.LiveTranscoding.AudioSampleRateType type)
			{
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null type is sent as Java null to the static getValue.
					__args [0] = new JniArgumentValue ((type == null) ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
					// Returns the int that Java getValue gives for the constant.
					return _members.StaticMethods.InvokeInt32Method ("getValue.(Lio/agora/rtc2/live/LiveTranscoding$AudioSampleRateType;)I", __args);
				} finally {
					GC.KeepAlive (type);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.live']/class[@name='LiveTranscoding.AudioSampleRateType']/method[@name='valueOf' and count(parameter)=1 and parameter[1]['java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lio/agora/rtc2/live/LiveTranscoding$AudioSampleRateType;", "")]
			public static unsafe global::JalraLia.Xamarin.Android.Live.LiveTranscoding.AudioSampleRateType ValueOf (string name)
			{
				// The managed name is turned into a Java string for valueOf.
				IntPtr native_name = JNIEnv.NewString (name);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_name);
					// Exact-name lookup, so "TYPE_44100" matches and anything else makes Java
					// throw.
					var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lio/agora/rtc2/live/LiveTranscoding$AudioSampleRateType;", __args);
					// Wraps the resulting constant, taking over the returned reference.
					return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Live.LiveTranscoding.AudioSampleRateType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// The temporary name string is freed on every path.
					JNIEnv.DeleteLocalRef (native_name);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.live']/class[@name='LiveTranscoding.AudioSampleRateType']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lio/agora/rtc2/live/LiveTranscoding$AudioSampleRateType;", "")]
			public static unsafe global::JalraLia.Xamarin.Android.Live.LiveTranscoding.AudioSampleRateType[] Values ()
			{
				// Managed array of all sample-rate constants in Java declaration order.
				return (global::JalraLia.Xamarin.Android.Live.LiveTranscoding.AudioSampleRateType[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lio/agora/rtc2/live/LiveTranscoding$AudioSampleRateType;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::JalraLia.Xamarin.Android.Live.LiveTranscoding.AudioSampleRateType));
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='io.agora.rtc2.live']/class[@name='LiveTranscoding.TranscodingUser']"
		[global::Android.Runtime.Register ("io/agora/rtc2/live/LiveTranscoding$TranscodingUser", DoNotGenerateAcw=true)]
		public class TranscodingUser : global::Java.Lang.Object
		{
			// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2.live']/class[@name='LiveTranscoding.TranscodingUser']/field[@name='alpha']"
			[Register ("alpha")]
			public float Alpha {
				get {
					// "alpha.F" uses F, the JNI descriptor for a Java float, so the
					// single-precision accessor is used. The value is read straight from this
					// user's Java object.
					return _members.InstanceFields.GetSingleValue ("alpha.F", this);
				}
				set {
					// Stored as given, with no range clamping here.
					_members.InstanceFields.SetValue ("alpha.F", this, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2.live']/class[@name='LiveTranscoding.TranscodingUser']/field[@name='audioChannel']"
			[Register ("audioChannel")]
			public int AudioChannel {
				get {
					// Int field on the Java user record, read on each access.
					return _members.InstanceFields.GetInt32Value ("audioChannel.I", this);
				}
				set {
					// Written directly into the Java field.
					_members.InstanceFields.SetValue ("audioChannel.I", this, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2.live']/class[@name='LiveTranscoding.TranscodingUser']/field[@name='height']"
			[Register ("height")]
			public int Height {
				get {
					// Reads this user's height field, separate from the LiveTranscoding Height
					// field because a different class's member table is used.
					return _members.InstanceFields.GetInt32Value ("height.I", this);
				}
				set {
					// Stored unchecked.
					_members.InstanceFields.SetValue ("height.I", this, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2.live']/class[@name='LiveTranscoding.TranscodingUser']/field[@name='uid']"
			[Register ("uid")]
			public int Uid {
				get {
					// The int uid read from the Java record. RemoveUser takes an int uid of the
					// same Java type.
					return _members.InstanceFields.GetInt32Value ("uid.I", this);
				}
				set {
					// Writes the uid unchecked. Whether duplicates are allowed is up to the Java
					// side.
					_members.InstanceFields.SetValue ("uid.I", this, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2.live']/class[@name='LiveTranscoding.TranscodingUser']/field[@name='userId']"
			[Register ("userId")]
			public string UserId {
				get {
					// Builds a .NET string from the Java userId field and frees the read's local
					// reference, so an empty field yields null.
					return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("userId.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					// Creates a Java string from the managed text for storing in the field.
					var __id = JNIEnv.NewString (value);
					try {
						_members.InstanceFields.SetValue ("userId.Ljava/lang/String;", this, new JniObjectReference (__id));
					} finally {
						// The field holds its own reference, so the temporary one is freed on
						// every path.
						JNIEnv.DeleteLocalRef (__id);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2.live']/class[@name='LiveTranscoding.TranscodingUser']/field[@name='width']"
			[Register ("width")]
			public int Width {
				get {
					// Int field read of the user's width.
					return _members.InstanceFields.GetInt32Value ("width.I", this);
				}
				set {
					// Written into the Java width field as given.
					_members.InstanceFields.SetValue ("width.I", this, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2.live']/class[@name='LiveTranscoding.TranscodingUser']/field[@name='x']"
			[Register ("x")]
			public int X {
				get {
					// Int field read of x on the Java record.
					return _members.InstanceFields.GetInt32Value ("x.I", this);
				}
				set {
					// Stored unchecked, negative values included.
					_members.InstanceFields.SetValue ("x.I", this, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2.live']/class[@name='LiveTranscoding.TranscodingUser']/field[@name='y']"
			[Register ("y")]
			public int Y {
				get {
					// Int field read of y on the Java record.
					return _members.InstanceFields.GetInt32Value ("y.I", this);
				}
				set {
					// Stored unchecked, like x.
					_members.InstanceFields.SetValue ("y.I", this, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2.live']/class[@name='LiveTranscoding.TranscodingUser']/field[@name='zOrder']"
			[Register ("zOrder")]
			public int ZOrder {
				get {
					// Int field read of zOrder.
					return _members.InstanceFields.GetInt32Value ("zOrder.I", this);
				}
				set {
					// Written as given. Any ordering among users is interpreted only in Java.
					_members.InstanceFields.SetValue ("zOrder.I", this, value);
				}
			}

			/// <summary>
			/// Lookup table for the nested Java class; every field property above resolves through
			/// it.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("io/agora/rtc2/live/LiveTranscoding$TranscodingUser", typeof (TranscodingUser));

			internal static new IntPtr class_ref {
				get {
					// JNI class handle for the nested user class.
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				// Gives base-class helpers this nested class's member table.
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				// Threshold JNI class for the user wrapper. This class is not sealed, so
				// subclasses can differ from it.
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				// Threshold managed type, compared with the runtime type to tell a managed
				// subclass apart.
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Activation constructor used when Java hands back an existing user object, for
			/// example from the Users list.
			/// </summary>
			protected TranscodingUser (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='io.agora.rtc2.live']/class[@name='LiveTranscoding.TranscodingUser']/constructor[@name='LiveTranscoding.TranscodingUser' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe TranscodingUser () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips creation when a Java object is already attached, as happens when Java
				// constructs the object and activates this peer.
				if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
					return;

				// JNI signature of the no-argument constructor.
				const string __id = "()V";

				// Uses the runtime type, so a managed subclass of TranscodingUser is created as
				// its own Java counterpart.
				var __o = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				// Binds this wrapper to the new reference before construction is completed.
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes construction. The three steps must keep the order shown, as in the
				// LiveTranscoding constructor.
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='io.agora.rtc2.live']/class[@name='LiveTranscoding.VideoCodecProfileType']"
		[Register ("io/agora/rtc2/live/LiveTranscoding$VideoCodecProfileType", DoNotGenerateAcw=true)]
		public sealed class VideoCodecProfileType : global::Java.Lang.Enum
		{

			// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2.live']/class[@name='LiveTranscoding.VideoCodecProfileType']/field[@name='BASELINE']"
			[Register ("BASELINE")]
			public static global::JalraLia.Xamarin.Android.Live.LiveTranscoding.VideoCodecProfileType Baseline {
				get {
					// Reads the BASELINE constant of the nested video profile enum from its static
					// field.
					return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Live.LiveTranscoding.VideoCodecProfileType> (_members.StaticFields.GetObjectValue ("BASELINE.Lio/agora/rtc2/live/LiveTranscoding$VideoCodecProfileType;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2.live']/class[@name='LiveTranscoding.VideoCodecProfileType']/field[@name='HIGH']"
			[Register ("HIGH")]
			public static global::JalraLia.Xamarin.Android.Live.LiveTranscoding.VideoCodecProfileType High {
				get {
					// Reads the HIGH constant. ValueOf expects "HIGH", not "High".
					return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Live.LiveTranscoding.VideoCodecProfileType> (_members.StaticFields.GetObjectValue ("HIGH.Lio/agora/rtc2/live/LiveTranscoding$VideoCodecProfileType;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2.live']/class[@name='LiveTranscoding.VideoCodecProfileType']/field[@name='MAIN']"
			[Register ("MAIN")]
			public static global::JalraLia.Xamarin.Android.Live.LiveTranscoding.VideoCodecProfileType Main {
				get {
					// Reads the MAIN constant from the Java enum's static field.
					return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Live.LiveTranscoding.VideoCodecProfileType> (_members.StaticFields.GetObjectValue ("MAIN.Lio/agora/rtc2/live/LiveTranscoding$VideoCodecProfileType;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Lookup table for the nested VideoCodecProfileType Java enum.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("io/agora/rtc2/live/LiveTranscoding$VideoCodecProfileType", typeof (VideoCodecProfileType));

			internal static new IntPtr class_ref {
				get {
					// JNI class handle for the video profile enum class.
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				// Member table handed to base-class helpers for this enum.
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				// Threshold JNI class of this sealed wrapper.
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				// Threshold managed type, equal to the sealed runtime type.
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Internal constructor, so instances come only from Java through the static accessors.
			/// </summary>
			internal VideoCodecProfileType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.live']/class[@name='LiveTranscoding.VideoCodecProfileType']/method[@name='getValue' and count(parameter)=1 and parameter[1]['io.agora.rtc2.live.LiveTranscoding.VideoCodecProfileType']]"
			[Register ("getValue", "(Lio/agora/rtc2/live/LiveTranscoding$VideoCodecProfileType;)I", "")]
			public static unsafe int GetValue (global::JalraLia.Xamarin.Android.Live.LiveTranscoding.VideoCodecProfileType type)
			{
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null type reaches Java getValue as null.
					__args [0] = new JniArgumentValue ((type == null) ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
					// Returns the int from the static Java getValue call unchanged.
					return _members.StaticMethods.InvokeInt32Method ("getValue.(Lio/agora/rtc2/live/LiveTranscoding$VideoCodecProfileType;)I", __args);
				} finally {
					GC.KeepAlive (type);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.live']/class[@name='LiveTranscoding.VideoCodecProfileType']/method[@name='valueOf' and count(parameter)=1 and parameter[1]['java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lio/agora/rtc2/live/LiveTranscoding$VideoCodecProfileType;", "")]
			public static unsafe global::JalraLia.Xamarin.Android.Live.LiveTranscoding.VideoCodecProfileType ValueOf (string name)
			{
				// Converts the lookup name to a Java string for valueOf.
				IntPtr native_name = JNIEnv.NewString (name);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_name);
					// Java matches the declared name exactly, for example "MAIN", and throws for
					// an unknown name.
					var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lio/agora/rtc2/live/LiveTranscoding$VideoCodecProfileType;", __args);
					// Wraps the returned constant and takes over its local reference.
					return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Live.LiveTranscoding.VideoCodecProfileType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Frees the temporary name string whether or not valueOf succeeded.
					JNIEnv.DeleteLocalRef (native_name);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.live']/class[@name='LiveTranscoding.VideoCodecProfileType']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lio/agora/rtc2/live/LiveTranscoding$VideoCodecProfileType;", "")]
			public static unsafe global::JalraLia.Xamarin.Android.Live.LiveTranscoding.VideoCodecProfileType[] Values ()
			{
				// All video profile constants, in the order Java declares them.
				return (global::JalraLia.Xamarin.Android.Live.LiveTranscoding.VideoCodecProfileType[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lio/agora/rtc2/live/LiveTranscoding$VideoCodecProfileType;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::JalraLia.Xamarin.Android.Live.LiveTranscoding.VideoCodecProfileType));
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='io.agora.rtc2.live']/class[@name='LiveTranscoding.VideoCodecType']"
		[Register ("io/agora/rtc2/live/LiveTranscoding$VideoCodecType", DoNotGenerateAcw=true)]
		public sealed class VideoCodecType : global::Java.Lang.Enum
		{

			// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2.live']/class[@name='LiveTranscoding.VideoCodecType']/field[@name='H264']"
			[Register ("H264")]
			public static global::JalraLia.Xamarin.Android.Live.LiveTranscoding.VideoCodecType H264 {
				get {
					// Reads the H264 constant from the Java enum's static field. The C# and Java
					// names are the same here, so ValueOf("H264") finds it.
					return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Live.LiveTranscoding.VideoCodecType> (_members.StaticFields.GetObjectValue ("H264.Lio/agora/rtc2/live/LiveTranscoding$VideoCodecType;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2.live']/class[@name='LiveTranscoding.VideoCodecType']/field[@name='H265']"
			[Register ("H265")]
			public static global::JalraLia.Xamarin.Android.Live.LiveTranscoding.VideoCodecType H265 {
				get {
					// Reads the H265 constant from its static field.
					return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Live.LiveTranscoding.VideoCodecType> (_members.StaticFields.GetObjectValue ("H265.Lio/agora/rtc2/live/LiveTranscoding$VideoCodecType;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Lookup table for the nested VideoCodecType Java enum, separate from
			/// LiveTranscoding's own table.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("io/agora/rtc2/live/LiveTranscoding$VideoCodecType", typeof (VideoCodecType));

			internal static new IntPtr class_ref {
				get {
					// JNI class handle of the codec type enum class.
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				// Member table handed to base-class helpers for this enum.
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				// Threshold JNI class of this sealed wrapper.
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				// Threshold managed type, the same as the sealed runtime type.
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Internal constructor, so callers get constants only through H264, H265, Values or
			/// ValueOf.
			/// </summary>
			internal VideoCodecType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.live']/class[@name='LiveTranscoding.VideoCodecType']/method[@name='getValue' and count(parameter)=1 and parameter[1]['io.agora.rtc2.live.LiveTranscoding.VideoCodecType']]"
			[Register ("getValue", "(Lio/agora/rtc2/live/LiveTranscoding$VideoCodecType;)I", "")]
			public static unsafe int GetValue (global::JalraLia.Xamarin.Android.Live.LiveTranscoding.VideoCodecType type)
			{
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null type is sent as Java null to getValue.
					__args [0] = new JniArgumentValue ((type == null) ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
					// Returns the int that Java getValue produces for the constant.
					return _members.StaticMethods.InvokeInt32Method ("getValue.(Lio/agora/rtc2/live/LiveTranscoding$VideoCodecType;)I", __args);
				} finally {
					GC.KeepAlive (type);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.live']/class[@name='LiveTranscoding.VideoCodecType']/method[@name='valueOf' and count(parameter)=1 and parameter[1]['java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lio/agora/rtc2/live/LiveTranscoding$VideoCodecType;", "")]
			public static unsafe global::JalraLia.Xamarin.Android.Live.LiveTranscoding.VideoCodecType ValueOf (string name)
			{
				// Builds the Java string argument for valueOf.
				IntPtr native_name = JNIEnv.NewString (name);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_name);
					// Exact-name lookup on the Java enum. A name other than "H264" or "H265" makes
					// Java throw.
					var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lio/agora/rtc2/live/LiveTranscoding$VideoCodecType;", __args);
					// Wraps the resulting constant, with ownership of the returned reference
					// passed to the wrapper.
					return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Live.LiveTranscoding.VideoCodecType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// The temporary name string is freed on every path.
					JNIEnv.DeleteLocalRef (native_name);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.live']/class[@name='LiveTranscoding.VideoCodecType']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lio/agora/rtc2/live/LiveTranscoding$VideoCodecType;", "")]
			public static unsafe global::JalraLia.Xamarin.Android.Live.LiveTranscoding.VideoCodecType[] Values ()
			{
				// Managed array of both codec type constants, in Java declaration order, with the
				// Java array reference freed after conversion.
				return (global::JalraLia.Xamarin.Android.Live.LiveTranscoding.VideoCodecType[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lio/agora/rtc2/live/LiveTranscoding$VideoCodecType;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::JalraLia.Xamarin.Android.Live.LiveTranscoding.VideoCodecType));
			}
		}
	}
}
