/*
 * Connects managed C# code to a Java AudioRoutingController class and its four nested Java
 * interfaces through JNI, in both directions. Calls from C# into Java go through the outer class's
 * shared JniPeerMembers, keyed by a name-plus-signature string, or, inside each nested Invoker,
 * through a jmethodID that is looked up once on the invoker's own class_ref and then reused. Calls
 * from Java into C# are routed by the Register attributes: each names a static Get…Handler that
 * builds, once, a cached delegate around an n_… method, and that method finds the managed peer
 * with GetObject and forwards the converted arguments. An Invoker is built only for a Java object
 * that passes Validate, and it holds a JNI global reference to that object's class from
 * construction until Dispose(bool).
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace JalraLia.Xamarin.Android.Internal {
	partial class AudioRoutingController {
		/// <summary>
		/// Wraps a Java object that implements AudioDeviceChangedCallback when no managed
		/// implementation already owns it; IAudioDeviceChangedCallback's own Register attribute
		/// names this class as the type to build. DoNotGenerateAcw=true stops the build from
		/// emitting a Java callable wrapper for it, because the Java type it stands for already
		/// exists.
		/// </summary>
		[global::Android.Runtime.Register ("io/agora/rtc2/internal/AudioRoutingController$AudioDeviceChangedCallback", DoNotGenerateAcw=true)]
		internal class IAudioDeviceChangedCallbackInvoker : global::Java.Lang.Object, global::JalraLia.Xamarin.Android.Internal.AudioRoutingController.IAudioDeviceChangedCallback {
			/// <summary>
			/// _members is created once for the type and carries both the JNI class name and the
			/// managed invoker type; java_class_ref, JniPeerMembers and ThresholdType all read from
			/// this single object.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("io/agora/rtc2/internal/AudioRoutingController$AudioDeviceChangedCallback", typeof (global::JalraLia.Xamarin.Android.Internal.AudioRoutingController.IAudioDeviceChangedCallbackInvoker));

			/// <summary>
			/// java_class_ref is the class of the Java interface itself, and Validate tests against
			/// it; it is not the same handle as the instance field class_ref, which is the concrete
			/// class of the wrapped object.
			/// </summary>
			static IntPtr java_class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get {
					return _members;
				}
			}

			/// <summary>
			/// Reports the wrapped object's concrete Java class taken from class_ref, not the
			/// interface class; the value is IntPtr.Zero while the base constructor runs, because
			/// class_ref is set only in this class's constructor body, and again after
			/// Dispose(bool).
			/// </summary>
			protected override IntPtr ThresholdClass {
				get {
					return class_ref;
				}
			}

			protected override global::System.Type ThresholdType {
				get {
					return _members.ManagedPeerType;
				}
			}

			/// <summary>
			/// A JNI global reference owned by this instance, created in the constructor and
			/// deleted in Dispose(bool); every GetMethodID call below resolves against it, so it
			/// must stay valid for as long as the interface methods are called.
			/// </summary>
			IntPtr class_ref;
			
			/// <summary>
			/// Turns a raw JNI handle into the interface type, reusing an existing managed peer
			/// when one is registered for that Java object; transfer states whether the caller's
			/// reference is handed over or stays with the caller.
			/// </summary>
			public static JalraLia.Xamarin.Android.Internal.AudioRoutingController.IAudioDeviceChangedCallback GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Internal.AudioRoutingController.IAudioDeviceChangedCallback> (handle, transfer);
			}

			/// <summary>
			/// Runs as the argument of the base constructor call, so a handle whose Java object
			/// does not implement the interface is rejected before any peer is registered; the
			/// InvalidCastException text names the object's actual Java class next to the expected
			/// one.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.", 
							global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "io.agora.rtc2.internal.AudioRoutingController.AudioDeviceChangedCallback"));
				return handle;
			}

			/// <summary>
			/// Deletes the global class reference before the base releases the object handle;
			/// setting class_ref to IntPtr.Zero makes a second Dispose skip DeleteGlobalRef instead
			/// of deleting the same reference twice.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IAudioDeviceChangedCallbackInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference, which lasts only until the current
				// native frame returns; promoting it to a global reference lets class_ref outlive
				// this call, and the local one is deleted at once so that building many invokers
				// does not fill the local reference table.
				IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
				class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// The static cb_ fields hold one delegate per Java method, shared by all instances,
			/// while the id_ fields hold jmethodIDs per instance because each instance resolves
			/// them against its own class_ref.
			/// </summary>
			static Delegate cb_onAudioDeviceChanged_ZI;
			IntPtr id_onAudioDeviceChanged_ZI;
			static Delegate cb_onAudioDeviceEvent_I;
			IntPtr id_onAudioDeviceEvent_I;

			// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='AudioRoutingController.AudioDeviceChangedCallback']/method[@name='onAudioDeviceChanged' and count(parameter)=2 and parameter[1][@type='boolean'] and parameter[2][@type='int']]"
			public unsafe void OnAudioDeviceChanged (bool connect, int route)
			{
				// The method ID is resolved on the first call and reused afterwards; the global
				// reference in class_ref keeps the class loaded, so the cached ID stays valid. The
				// signature (ZI)V means a boolean and an int returning void, and it must match the
				// Java declaration exactly or the lookup fails.
				if (id_onAudioDeviceChanged_ZI == IntPtr.Zero)
					id_onAudioDeviceChanged_ZI = JNIEnv.GetMethodID (class_ref, "onAudioDeviceChanged", "(ZI)V");
				// Arguments go into a stack-allocated JValue array in Java parameter order, and
				// the array lives only for this call, which is enough because CallVoidMethod reads
				// it before returning. For OnAudioDeviceChanged(true, 2), slot 0 holds the boolean
				// true and slot 1 holds the int 2.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (connect);
				__args [1] = new JValue (route);
				JNIEnv.CallVoidMethod  (Handle, id_onAudioDeviceChanged_ZI, __args);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='AudioRoutingController.AudioDeviceChangedCallback']/method[@name='onAudioDeviceEvent' and count(parameter)=1 and parameter[1][@type='int']]"
			public unsafe void OnAudioDeviceEvent (int evt)
			{
				// Same resolve-once-then-call pattern as OnAudioDeviceChanged, with a one-slot
				// argument array and signature (I)V; evt is sent on as given, with no range check
				// on this side.
				if (id_onAudioDeviceEvent_I == IntPtr.Zero)
					id_onAudioDeviceEvent_I = JNIEnv.GetMethodID (class_ref, "onAudioDeviceEvent", "(I)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (evt);
				JNIEnv.CallVoidMethod  (Handle, id_onAudioDeviceEvent_I, __args);
			}

			/// <summary>
			/// The Register attribute on IAudioDeviceChangedCallback.OnAudioDeviceChanged names
			/// this getter, and the runtime asks it for a delegate when it registers native methods
			/// for a managed class that implements the interface. Keeping the delegate in a static
			/// field builds it only once and keeps it reachable for as long as Java can call it.
			/// </summary>
			private static Delegate GetOnAudioDeviceChanged_ZIHandler ()
			{
				if (cb_onAudioDeviceChanged_ZI == null)
					cb_onAudioDeviceChanged_ZI = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZI_V) n_OnAudioDeviceChanged_ZI);
				return cb_onAudioDeviceChanged_ZI;
			}

			private static void n_OnAudioDeviceChanged_ZI (IntPtr jnienv, IntPtr native__this, bool connect, int route)
			{
				// Entry point for calls from Java: native__this is looked up with DoNotTransfer
				// because the JNI call frame owns that reference, and the peer found is the
				// managed implementation, whose OnAudioDeviceChanged receives the bool and int
				// already converted by the delegate.
				global::JalraLia.Xamarin.Android.Internal.AudioRoutingController.IAudioDeviceChangedCallback __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Internal.AudioRoutingController.IAudioDeviceChangedCallback> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				__this.OnAudioDeviceChanged (connect, route);
			}

			/// <summary>
			/// Supplies the delegate for onAudioDeviceEvent under the same lazy, static caching as
			/// the handler above; the _JniMarshal_PPI_V shape matches two pointers, one int and a
			/// void return.
			/// </summary>
			private static Delegate GetOnAudioDeviceEvent_IHandler ()
			{
				if (cb_onAudioDeviceEvent_I == null)
					cb_onAudioDeviceEvent_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_OnAudioDeviceEvent_I);
				return cb_onAudioDeviceEvent_I;
			}

			private static void n_OnAudioDeviceEvent_I (IntPtr jnienv, IntPtr native__this, int evt)
			{
				// Forwards a Java onAudioDeviceEvent call to the managed implementation's
				// OnAudioDeviceEvent, with the int unchanged.
				global::JalraLia.Xamarin.Android.Internal.AudioRoutingController.IAudioDeviceChangedCallback __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Internal.AudioRoutingController.IAudioDeviceChangedCallback> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				__this.OnAudioDeviceEvent (evt);
			}

		}

		/// <summary>
		/// Uses the same wrapping scheme as the callback invoker, here for Java objects
		/// implementing AudioDeviceChangedSpecialMonitor; it adds a property getter, an object
		/// argument and two methods that return strings, and those need reference handling that the
		/// void methods above do not.
		/// </summary>
		[global::Android.Runtime.Register ("io/agora/rtc2/internal/AudioRoutingController$AudioDeviceChangedSpecialMonitor", DoNotGenerateAcw=true)]
		internal class IAudioDeviceChangedSpecialMonitorInvoker : global::Java.Lang.Object, global::JalraLia.Xamarin.Android.Internal.AudioRoutingController.IAudioDeviceChangedSpecialMonitor {
			static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("io/agora/rtc2/internal/AudioRoutingController$AudioDeviceChangedSpecialMonitor", typeof (global::JalraLia.Xamarin.Android.Internal.AudioRoutingController.IAudioDeviceChangedSpecialMonitorInvoker));

			static IntPtr java_class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get {
					return _members;
				}
			}

			protected override IntPtr ThresholdClass {
				get {
					return class_ref;
				}
			}

			protected override global::System.Type ThresholdType {
				get {
					return _members.ManagedPeerType;
				}
			}

			IntPtr class_ref;
			
			public static JalraLia.Xamarin.Android.Internal.AudioRoutingController.IAudioDeviceChangedSpecialMonitor GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Internal.AudioRoutingController.IAudioDeviceChangedSpecialMonitor> (handle, transfer);
			}

			static IntPtr Validate (IntPtr handle)
			{
				if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.", 
							global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "io.agora.rtc2.internal.AudioRoutingController.AudioDeviceChangedSpecialMonitor"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IAudioDeviceChangedSpecialMonitorInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
				class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Each id_ field pairs with a cb_ field of the same suffix; the cb_ field for
			/// AudioDeviceChangeCallback is declared further down, next to its handler getter,
			/// rather than here.
			/// </summary>
			static Delegate cb_GetUSBRouteType;
			IntPtr id_GetUSBRouteType;
			IntPtr id_AudioDeviceChangeCallback_ZLandroid_media_AudioDeviceInfo_;
			static Delegate cb_GetUSBDevicePID_I;
			IntPtr id_GetUSBDevicePID_I;
			static Delegate cb_GetUSBDeviceVID_I;
			IntPtr id_GetUSBDeviceVID_I;

			// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='AudioRoutingController.AudioDeviceChangedSpecialMonitor']/method[@name='GetUSBRouteType' and count(parameter)=0]"
			public unsafe int USBRouteType {
				get {
					if (id_GetUSBRouteType == IntPtr.Zero)
						id_GetUSBRouteType = JNIEnv.GetMethodID (class_ref, "GetUSBRouteType", "()I");
					return JNIEnv.CallIntMethod (Handle, id_GetUSBRouteType);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='AudioRoutingController.AudioDeviceChangedSpecialMonitor']/method[@name='AudioDeviceChangeCallback' and count(parameter)=2 and parameter[1][@type='boolean'] and parameter[2][@type='android.media.AudioDeviceInfo']]"
			public unsafe void AudioDeviceChangeCallback (bool isRecorder, global::Android.Media.AudioDeviceInfo audioDevice)
			{
				// The signature (ZLandroid/media/AudioDeviceInfo;)V takes a boolean and an
				// AudioDeviceInfo and returns void; the L…; form must carry the full
				// slash-separated Java class name.
				if (id_AudioDeviceChangeCallback_ZLandroid_media_AudioDeviceInfo_ == IntPtr.Zero)
					id_AudioDeviceChangeCallback_ZLandroid_media_AudioDeviceInfo_ = JNIEnv.GetMethodID (class_ref, "AudioDeviceChangeCallback", "(ZLandroid/media/AudioDeviceInfo;)V");
				// Slot 0 holds isRecorder and slot 1 holds the JValue built from audioDevice, that
				// is, its JNI object handle rather than the managed wrapper.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (isRecorder);
				__args [1] = new JValue (audioDevice);
				JNIEnv.CallVoidMethod  (Handle, id_AudioDeviceChangeCallback_ZLandroid_media_AudioDeviceInfo_, __args);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='AudioRoutingController.AudioDeviceChangedSpecialMonitor']/method[@name='GetUSBDevicePID' and count(parameter)=1 and parameter[1][@type='int']]"
			public unsafe string GetUSBDevicePID (int mic_or_spk)
			{
				// The signature (I)Ljava/lang/String; takes one int and returns a Java String
				// object rather than a primitive.
				if (id_GetUSBDevicePID_I == IntPtr.Zero)
					id_GetUSBDevicePID_I = JNIEnv.GetMethodID (class_ref, "GetUSBDevicePID", "(I)Ljava/lang/String;");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (mic_or_spk);
				// CallObjectMethod returns a new local reference to the Java String; GetString
				// with TransferLocalRef converts it to a .NET string and also takes ownership of
				// that reference, so repeated calls do not pile up local references.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_GetUSBDevicePID_I, __args), JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='AudioRoutingController.AudioDeviceChangedSpecialMonitor']/method[@name='GetUSBDeviceVID' and count(parameter)=1 and parameter[1][@type='int']]"
			public unsafe string GetUSBDeviceVID (int mic_or_spk)
			{
				// Identical in shape to GetUSBDevicePID apart from the Java method name;
				// mic_or_spk is forwarded without any check.
				if (id_GetUSBDeviceVID_I == IntPtr.Zero)
					id_GetUSBDeviceVID_I = JNIEnv.GetMethodID (class_ref, "GetUSBDeviceVID", "(I)Ljava/lang/String;");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (mic_or_spk);
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_GetUSBDeviceVID_I, __args), JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Supplies the delegate that Java's GetUSBRouteType reaches through the property's get
			/// accessor; _JniMarshal_PP_I has no arguments beyond the environment and object
			/// pointers, and returns int.
			/// </summary>
			private static Delegate GetGetUSBRouteTypeHandler ()
			{
				if (cb_GetUSBRouteType == null)
					cb_GetUSBRouteType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetUSBRouteType);
				return cb_GetUSBRouteType;
			}

			private static int n_GetUSBRouteType (IntPtr jnienv, IntPtr native__this)
			{
				global::JalraLia.Xamarin.Android.Internal.AudioRoutingController.IAudioDeviceChangedSpecialMonitor __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Internal.AudioRoutingController.IAudioDeviceChangedSpecialMonitor> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				// Returns the managed implementation's USBRouteType directly, because an int needs
				// no conversion on its way back to Java.
				return __this.USBRouteType;
			}

			/// <summary>
			/// Cached delegate for AudioDeviceChangeCallback, declared next to its getter; it is
			/// static, shared by all instances, and built once like the others.
			/// </summary>
			static Delegate cb_AudioDeviceChangeCallback_ZLandroid_media_AudioDeviceInfo_;
			private static Delegate GetAudioDeviceChangeCallback_ZLandroid_media_AudioDeviceInfo_Handler ()
			{
				if (cb_AudioDeviceChangeCallback_ZLandroid_media_AudioDeviceInfo_ == null)
					cb_AudioDeviceChangeCallback_ZLandroid_media_AudioDeviceInfo_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZL_V) n_AudioDeviceChangeCallback_ZLandroid_media_AudioDeviceInfo_);
				return cb_AudioDeviceChangeCallback_ZLandroid_media_AudioDeviceInfo_;
			}

			private static void n_AudioDeviceChangeCallback_ZLandroid_media_AudioDeviceInfo_ (IntPtr jnienv, IntPtr native__this, bool isRecorder, IntPtr native_audioDevice)
			{
				global::JalraLia.Xamarin.Android.Internal.AudioRoutingController.IAudioDeviceChangedSpecialMonitor __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Internal.AudioRoutingController.IAudioDeviceChangedSpecialMonitor> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				// The AudioDeviceInfo handle coming from Java is wrapped with DoNotTransfer
				// because JNI owns that local reference for the duration of the call; GetObject
				// reuses an existing wrapper for the same Java object when there is one.
				global::Android.Media.AudioDeviceInfo audioDevice = global::Java.Lang.Object.GetObject<global::Android.Media.AudioDeviceInfo> (native_audioDevice, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				__this.AudioDeviceChangeCallback (isRecorder, audioDevice);
			}

			private static Delegate GetGetUSBDevicePID_IHandler ()
			{
				if (cb_GetUSBDevicePID_I == null)
					cb_GetUSBDevicePID_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_GetUSBDevicePID_I);
				return cb_GetUSBDevicePID_I;
			}

			/// <summary>
			/// Java expects a jstring back from GetUSBDevicePID, so the handler returns an IntPtr
			/// rather than a managed string.
			/// </summary>
			private static IntPtr n_GetUSBDevicePID_I (IntPtr jnienv, IntPtr native__this, int mic_or_spk)
			{
				global::JalraLia.Xamarin.Android.Internal.AudioRoutingController.IAudioDeviceChangedSpecialMonitor __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Internal.AudioRoutingController.IAudioDeviceChangedSpecialMonitor> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				// NewString builds a JNI string from the managed result, and the reference it
				// returns is handed to Java as the method's return value.
				return JNIEnv.NewString (__this.GetUSBDevicePID (mic_or_spk));
			}

			private static Delegate GetGetUSBDeviceVID_IHandler ()
			{
				if (cb_GetUSBDeviceVID_I == null)
					cb_GetUSBDeviceVID_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_GetUSBDeviceVID_I);
				return cb_GetUSBDeviceVID_I;
			}

			/// <summary>
			/// Follows the same path as n_GetUSBDevicePID_I: the managed VID string is converted
			/// with NewString before it returns to Java.
			/// </summary>
			private static IntPtr n_GetUSBDeviceVID_I (IntPtr jnienv, IntPtr native__this, int mic_or_spk)
			{
				global::JalraLia.Xamarin.Android.Internal.AudioRoutingController.IAudioDeviceChangedSpecialMonitor __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Internal.AudioRoutingController.IAudioDeviceChangedSpecialMonitor> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString (__this.GetUSBDeviceVID (mic_or_spk));
			}

		}

		/// <summary>
		/// Wraps Java objects that implement AudioDeviceInventory; besides the lifecycle calls
		/// dispose and initialize and a route query, SetAudioDeviceChangeCallback is where an
		/// IAudioDeviceChangedCallback from the first interface is handed to the Java side.
		/// </summary>
		[global::Android.Runtime.Register ("io/agora/rtc2/internal/AudioRoutingController$AudioDeviceInventory", DoNotGenerateAcw=true)]
		internal class IAudioDeviceInventoryInvoker : global::Java.Lang.Object, global::JalraLia.Xamarin.Android.Internal.AudioRoutingController.IAudioDeviceInventory {
			static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("io/agora/rtc2/internal/AudioRoutingController$AudioDeviceInventory", typeof (global::JalraLia.Xamarin.Android.Internal.AudioRoutingController.IAudioDeviceInventoryInvoker));

			static IntPtr java_class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get {
					return _members;
				}
			}

			protected override IntPtr ThresholdClass {
				get {
					return class_ref;
				}
			}

			protected override global::System.Type ThresholdType {
				get {
					return _members.ManagedPeerType;
				}
			}

			IntPtr class_ref;
			
			public static JalraLia.Xamarin.Android.Internal.AudioRoutingController.IAudioDeviceInventory GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Internal.AudioRoutingController.IAudioDeviceInventory> (handle, transfer);
			}

			static IntPtr Validate (IntPtr handle)
			{
				if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.", 
							global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "io.agora.rtc2.internal.AudioRoutingController.AudioDeviceInventory"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IAudioDeviceInventoryInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
				class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Four cb_ and id_ pairs, one for each Java method of AudioDeviceInventory, named by
			/// Java method name plus an encoded parameter suffix.
			/// </summary>
			static Delegate cb_dispose;
			IntPtr id_dispose;
			static Delegate cb_initialize;
			IntPtr id_initialize;
			static Delegate cb_isDeviceAvaliable_I;
			IntPtr id_isDeviceAvaliable_I;
			static Delegate cb_setAudioDeviceChangeCallback_Lio_agora_rtc2_internal_AudioRoutingController_AudioDeviceChangedCallback_;
			IntPtr id_setAudioDeviceChangeCallback_Lio_agora_rtc2_internal_AudioRoutingController_AudioDeviceChangedCallback_;

			// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='AudioRoutingController.AudioDeviceInventory']/method[@name='dispose' and count(parameter)=0]"
			public unsafe void Dispose ()
			{
				// This parameterless Dispose calls the Java dispose() method on the wrapped
				// object; releasing the global reference in class_ref is a separate step, done
				// only by Dispose(bool).
				if (id_dispose == IntPtr.Zero)
					id_dispose = JNIEnv.GetMethodID (class_ref, "dispose", "()V");
				JNIEnv.CallVoidMethod  (Handle, id_dispose);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='AudioRoutingController.AudioDeviceInventory']/method[@name='initialize' and count(parameter)=0]"
			public unsafe void Initialize ()
			{
				// Calls Java initialize() with signature ()V, so nothing is returned; any required
				// order between initialize, dispose and the other calls is left to the Java
				// implementation.
				if (id_initialize == IntPtr.Zero)
					id_initialize = JNIEnv.GetMethodID (class_ref, "initialize", "()V");
				JNIEnv.CallVoidMethod  (Handle, id_initialize);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='AudioRoutingController.AudioDeviceInventory']/method[@name='isDeviceAvaliable' and count(parameter)=1 and parameter[1][@type='int']]"
			public unsafe bool IsDeviceAvaliable (int route)
			{
				// The signature (I)Z returns a Java boolean, which CallBooleanMethod hands back as
				// a .NET bool; route goes to Java as passed.
				if (id_isDeviceAvaliable_I == IntPtr.Zero)
					id_isDeviceAvaliable_I = JNIEnv.GetMethodID (class_ref, "isDeviceAvaliable", "(I)Z");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (route);
				return JNIEnv.CallBooleanMethod  (Handle, id_isDeviceAvaliable_I, __args);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='AudioRoutingController.AudioDeviceInventory']/method[@name='setAudioDeviceChangeCallback' and count(parameter)=1 and parameter[1][@type='io.agora.rtc2.internal.AudioRoutingController.AudioDeviceChangedCallback']]"
			public unsafe void SetAudioDeviceChangeCallback (JalraLia.Xamarin.Android.Internal.AudioRoutingController.IAudioDeviceChangedCallback cb)
			{
				// The Java parameter type is the nested callback interface, written with a $ in
				// the signature because it is an inner type of AudioRoutingController.
				if (id_setAudioDeviceChangeCallback_Lio_agora_rtc2_internal_AudioRoutingController_AudioDeviceChangedCallback_ == IntPtr.Zero)
					id_setAudioDeviceChangeCallback_Lio_agora_rtc2_internal_AudioRoutingController_AudioDeviceChangedCallback_ = JNIEnv.GetMethodID (class_ref, "setAudioDeviceChangeCallback", "(Lio/agora/rtc2/internal/AudioRoutingController$AudioDeviceChangedCallback;)V");
				JValue* __args = stackalloc JValue [1];
				// The JValue carries cb's JNI handle; when cb is a managed implementation, Java
				// receives that object's Java callable wrapper, and later Java calls on it come
				// back through n_OnAudioDeviceChanged_ZI and n_OnAudioDeviceEvent_I.
				__args [0] = new JValue (cb);
				JNIEnv.CallVoidMethod  (Handle, id_setAudioDeviceChangeCallback_Lio_agora_rtc2_internal_AudioRoutingController_AudioDeviceChangedCallback_, __args);
			}

			/// <summary>
			/// Delegate for Java's dispose(), used when a managed class implements
			/// IAudioDeviceInventory; Java calling dispose() on that object reaches the
			/// implementer's Dispose().
			/// </summary>
			private static Delegate GetDisposeHandler ()
			{
				if (cb_dispose == null)
					cb_dispose = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Dispose);
				return cb_dispose;
			}

			private static void n_Dispose (IntPtr jnienv, IntPtr native__this)
			{
				global::JalraLia.Xamarin.Android.Internal.AudioRoutingController.IAudioDeviceInventory __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Internal.AudioRoutingController.IAudioDeviceInventory> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				__this.Dispose ();
			}

			private static Delegate GetInitializeHandler ()
			{
				if (cb_initialize == null)
					cb_initialize = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Initialize);
				return cb_initialize;
			}

			/// <summary>
			/// Forwards a Java initialize() call to the managed implementation; the return is void,
			/// matching the interface's ()V registration.
			/// </summary>
			private static void n_Initialize (IntPtr jnienv, IntPtr native__this)
			{
				global::JalraLia.Xamarin.Android.Internal.AudioRoutingController.IAudioDeviceInventory __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Internal.AudioRoutingController.IAudioDeviceInventory> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				__this.Initialize ();
			}

			private static Delegate GetIsDeviceAvaliable_IHandler ()
			{
				if (cb_isDeviceAvaliable_I == null)
					cb_isDeviceAvaliable_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_Z) n_IsDeviceAvaliable_I);
				return cb_isDeviceAvaliable_I;
			}

			/// <summary>
			/// Returns the managed implementation's answer as a bool, which the delegate's
			/// _JniMarshal_PPI_Z shape sends back to Java as a boolean.
			/// </summary>
			private static bool n_IsDeviceAvaliable_I (IntPtr jnienv, IntPtr native__this, int route)
			{
				global::JalraLia.Xamarin.Android.Internal.AudioRoutingController.IAudioDeviceInventory __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Internal.AudioRoutingController.IAudioDeviceInventory> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				return __this.IsDeviceAvaliable (route);
			}

			private static Delegate GetSetAudioDeviceChangeCallback_Lio_agora_rtc2_internal_AudioRoutingController_AudioDeviceChangedCallback_Handler ()
			{
				if (cb_setAudioDeviceChangeCallback_Lio_agora_rtc2_internal_AudioRoutingController_AudioDeviceChangedCallback_ == null)
					cb_setAudioDeviceChangeCallback_Lio_agora_rtc2_internal_AudioRoutingController_AudioDeviceChangedCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetAudioDeviceChangeCallback_Lio_agora_rtc2_internal_AudioRoutingController_AudioDeviceChangedCallback_);
				return cb_setAudioDeviceChangeCallback_Lio_agora_rtc2_internal_AudioRoutingController_AudioDeviceChangedCallback_;
			}

			private static void n_SetAudioDeviceChangeCallback_Lio_agora_rtc2_internal_AudioRoutingController_AudioDeviceChangedCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_cb)
			{
				global::JalraLia.Xamarin.Android.Internal.AudioRoutingController.IAudioDeviceInventory __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Internal.AudioRoutingController.IAudioDeviceInventory> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				// cb arrives as a raw handle and is wrapped as IAudioDeviceChangedCallback; when
				// no managed peer exists for it, the runtime builds an
				// IAudioDeviceChangedCallbackInvoker, the type named in that interface's Register
				// attribute.
				global::JalraLia.Xamarin.Android.Internal.AudioRoutingController.IAudioDeviceChangedCallback cb = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Internal.AudioRoutingController.IAudioDeviceChangedCallback> (native_cb, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				__this.SetAudioDeviceChangeCallback (cb);
			}

		}

		/// <summary>
		/// Wraps Java objects that implement MockedBroadcaseter, a two-method interface for
		/// registering and unregistering a BroadcastReceiver; the static SetMockedBroadcaster on
		/// the outer class takes an instance of it.
		/// </summary>
		[global::Android.Runtime.Register ("io/agora/rtc2/internal/AudioRoutingController$MockedBroadcaseter", DoNotGenerateAcw=true)]
		internal class IMockedBroadcaseterInvoker : global::Java.Lang.Object, global::JalraLia.Xamarin.Android.Internal.AudioRoutingController.IMockedBroadcaseter {
			static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("io/agora/rtc2/internal/AudioRoutingController$MockedBroadcaseter", typeof (global::JalraLia.Xamarin.Android.Internal.AudioRoutingController.IMockedBroadcaseterInvoker));

			static IntPtr java_class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get {
					return _members;
				}
			}

			protected override IntPtr ThresholdClass {
				get {
					return class_ref;
				}
			}

			protected override global::System.Type ThresholdType {
				get {
					return _members.ManagedPeerType;
				}
			}

			IntPtr class_ref;
			
			public static JalraLia.Xamarin.Android.Internal.AudioRoutingController.IMockedBroadcaseter GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Internal.AudioRoutingController.IMockedBroadcaseter> (handle, transfer);
			}

			static IntPtr Validate (IntPtr handle)
			{
				if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.", 
							global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "io.agora.rtc2.internal.AudioRoutingController.MockedBroadcaseter"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IMockedBroadcaseterInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
				class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
			}

			static Delegate cb_registerReceiver_Landroid_content_BroadcastReceiver_Landroid_content_IntentFilter_;
			IntPtr id_registerReceiver_Landroid_content_BroadcastReceiver_Landroid_content_IntentFilter_;
			static Delegate cb_unRegisterReceiver_Landroid_content_BroadcastReceiver_;
			IntPtr id_unRegisterReceiver_Landroid_content_BroadcastReceiver_;

			// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='AudioRoutingController.MockedBroadcaseter']/method[@name='registerReceiver' and count(parameter)=2 and parameter[1][@type='android.content.BroadcastReceiver'] and parameter[2][@type='android.content.IntentFilter']]"
			public unsafe void RegisterReceiver (global::Android.Content.BroadcastReceiver receiver, global::Android.Content.IntentFilter filter)
			{
				// The signature lists both object parameters in order, BroadcastReceiver then
				// IntentFilter, and returns void; a mismatch with the Java declaration makes the
				// lookup fail.
				if (id_registerReceiver_Landroid_content_BroadcastReceiver_Landroid_content_IntentFilter_ == IntPtr.Zero)
					id_registerReceiver_Landroid_content_BroadcastReceiver_Landroid_content_IntentFilter_ = JNIEnv.GetMethodID (class_ref, "registerReceiver", "(Landroid/content/BroadcastReceiver;Landroid/content/IntentFilter;)V");
				// The two object arguments are placed as JNI handles, the receiver in slot 0 and
				// the filter in slot 1, matching the signature above.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (receiver);
				__args [1] = new JValue (filter);
				JNIEnv.CallVoidMethod  (Handle, id_registerReceiver_Landroid_content_BroadcastReceiver_Landroid_content_IntentFilter_, __args);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='AudioRoutingController.MockedBroadcaseter']/method[@name='unRegisterReceiver' and count(parameter)=1 and parameter[1][@type='android.content.BroadcastReceiver']]"
			public unsafe void UnRegisterReceiver (global::Android.Content.BroadcastReceiver receiver)
			{
				// Single-argument counterpart of RegisterReceiver; the Java method name is
				// unRegisterReceiver with a capital R, and the string here has to match it
				// exactly.
				if (id_unRegisterReceiver_Landroid_content_BroadcastReceiver_ == IntPtr.Zero)
					id_unRegisterReceiver_Landroid_content_BroadcastReceiver_ = JNIEnv.GetMethodID (class_ref, "unRegisterReceiver", "(Landroid/content/BroadcastReceiver;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (receiver);
				JNIEnv.CallVoidMethod  (Handle, id_unRegisterReceiver_Landroid_content_BroadcastReceiver_, __args);
			}

			private static Delegate GetRegisterReceiver_Landroid_content_BroadcastReceiver_Landroid_content_IntentFilter_Handler ()
			{
				if (cb_registerReceiver_Landroid_content_BroadcastReceiver_Landroid_content_IntentFilter_ == null)
					cb_registerReceiver_Landroid_content_BroadcastReceiver_Landroid_content_IntentFilter_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_RegisterReceiver_Landroid_content_BroadcastReceiver_Landroid_content_IntentFilter_);
				return cb_registerReceiver_Landroid_content_BroadcastReceiver_Landroid_content_IntentFilter_;
			}

			/// <summary>
			/// Each object argument from Java is wrapped with DoNotTransfer, because those local
			/// references belong to the JNI frame and are freed when the call returns.
			/// </summary>
			private static void n_RegisterReceiver_Landroid_content_BroadcastReceiver_Landroid_content_IntentFilter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_receiver, IntPtr native_filter)
			{
				global::JalraLia.Xamarin.Android.Internal.AudioRoutingController.IMockedBroadcaseter __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Internal.AudioRoutingController.IMockedBroadcaseter> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				global::Android.Content.BroadcastReceiver receiver = global::Java.Lang.Object.GetObject<global::Android.Content.BroadcastReceiver> (native_receiver, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				global::Android.Content.IntentFilter filter = global::Java.Lang.Object.GetObject<global::Android.Content.IntentFilter> (native_filter, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				__this.RegisterReceiver (receiver, filter);
			}

			private static Delegate GetUnRegisterReceiver_Landroid_content_BroadcastReceiver_Handler ()
			{
				if (cb_unRegisterReceiver_Landroid_content_BroadcastReceiver_ == null)
					cb_unRegisterReceiver_Landroid_content_BroadcastReceiver_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_UnRegisterReceiver_Landroid_content_BroadcastReceiver_);
				return cb_unRegisterReceiver_Landroid_content_BroadcastReceiver_;
			}

			/// <summary>
			/// Unwraps the single receiver handle and forwards it to the managed
			/// UnRegisterReceiver.
			/// </summary>
			private static void n_UnRegisterReceiver_Landroid_content_BroadcastReceiver_ (IntPtr jnienv, IntPtr native__this, IntPtr native_receiver)
			{
				global::JalraLia.Xamarin.Android.Internal.AudioRoutingController.IMockedBroadcaseter __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Internal.AudioRoutingController.IMockedBroadcaseter> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				global::Android.Content.BroadcastReceiver receiver = global::Java.Lang.Object.GetObject<global::Android.Content.BroadcastReceiver> (native_receiver, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				__this.UnRegisterReceiver (receiver);
			}

		}

		/// <summary>
		/// The third Register argument names the invoker class that the runtime builds when a Java
		/// object of this interface reaches managed code without a peer; each method's Register
		/// gives the Java name, the JNI signature and the handler getter written as Method:Type,
		/// Assembly.
		/// </summary>
		[global::Android.Runtime.Register ("io/agora/rtc2/internal/AudioRoutingController$AudioDeviceChangedCallback", "", "JalraLia.Xamarin.Android.Internal.AudioRoutingController/IAudioDeviceChangedCallbackInvoker")]
		public interface IAudioDeviceChangedCallback : IJavaObject, IJavaPeerable {
			/// <summary>
			/// A managed implementer receives this call from Java through
			/// GetOnAudioDeviceChanged_ZIHandler, with connect and route exactly as the Java caller
			/// passed them.
			/// </summary>
			[Register ("onAudioDeviceChanged", "(ZI)V", "GetOnAudioDeviceChanged_ZIHandler:JalraLia.Xamarin.Android.Internal.AudioRoutingController/IAudioDeviceChangedCallbackInvoker, JalraLia.Xamarin.Android")]
			void OnAudioDeviceChanged (bool connect, int route);

			[Register ("onAudioDeviceEvent", "(I)V", "GetOnAudioDeviceEvent_IHandler:JalraLia.Xamarin.Android.Internal.AudioRoutingController/IAudioDeviceChangedCallbackInvoker, JalraLia.Xamarin.Android")]
			void OnAudioDeviceEvent (int evt);
		}

		/// <summary>
		/// The four members below map Java methods whose names start with an uppercase letter; the
		/// Java getter GetUSBRouteType is surfaced as the USBRouteType property.
		/// </summary>
		[global::Android.Runtime.Register ("io/agora/rtc2/internal/AudioRoutingController$AudioDeviceChangedSpecialMonitor", "", "JalraLia.Xamarin.Android.Internal.AudioRoutingController/IAudioDeviceChangedSpecialMonitorInvoker")]
		public interface IAudioDeviceChangedSpecialMonitor : IJavaObject, IJavaPeerable {
			int USBRouteType {
				// The Register sits on the get accessor rather than on the property, because the
				// Java method maps to the getter; an implementer supplies the getter, and Java
				// reaches it through GetGetUSBRouteTypeHandler.
				[Register ("GetUSBRouteType", "()I", "GetGetUSBRouteTypeHandler:JalraLia.Xamarin.Android.Internal.AudioRoutingController/IAudioDeviceChangedSpecialMonitorInvoker, JalraLia.Xamarin.Android")]
				get;
			}

			[Register ("AudioDeviceChangeCallback", "(ZLandroid/media/AudioDeviceInfo;)V", "GetAudioDeviceChangeCallback_ZLandroid_media_AudioDeviceInfo_Handler:JalraLia.Xamarin.Android.Internal.AudioRoutingController/IAudioDeviceChangedSpecialMonitorInvoker, JalraLia.Xamarin.Android")]
			void AudioDeviceChangeCallback (bool isRecorder, global::Android.Media.AudioDeviceInfo audioDevice);

			/// <summary>
			/// An implementer returns a .NET string, which the handler turns into a new Java String
			/// for the caller.
			/// </summary>
			[Register ("GetUSBDevicePID", "(I)Ljava/lang/String;", "GetGetUSBDevicePID_IHandler:JalraLia.Xamarin.Android.Internal.AudioRoutingController/IAudioDeviceChangedSpecialMonitorInvoker, JalraLia.Xamarin.Android")]
			string GetUSBDevicePID (int mic_or_spk);

			[Register ("GetUSBDeviceVID", "(I)Ljava/lang/String;", "GetGetUSBDeviceVID_IHandler:JalraLia.Xamarin.Android.Internal.AudioRoutingController/IAudioDeviceChangedSpecialMonitorInvoker, JalraLia.Xamarin.Android")]
			string GetUSBDeviceVID (int mic_or_spk);
		}

		/// <summary>
		/// Java code calls these four methods on a managed implementation through the handlers
		/// named in each Register, all of them on IAudioDeviceInventoryInvoker.
		/// </summary>
		[global::Android.Runtime.Register ("io/agora/rtc2/internal/AudioRoutingController$AudioDeviceInventory", "", "JalraLia.Xamarin.Android.Internal.AudioRoutingController/IAudioDeviceInventoryInvoker")]
		public interface IAudioDeviceInventory : IJavaObject, IJavaPeerable {
			/// <summary>
			/// An implementer's Dispose() is what Java's dispose() reaches, through
			/// GetDisposeHandler.
			/// </summary>
			[Register ("dispose", "()V", "GetDisposeHandler:JalraLia.Xamarin.Android.Internal.AudioRoutingController/IAudioDeviceInventoryInvoker, JalraLia.Xamarin.Android")]
			void Dispose ();

			[Register ("initialize", "()V", "GetInitializeHandler:JalraLia.Xamarin.Android.Internal.AudioRoutingController/IAudioDeviceInventoryInvoker, JalraLia.Xamarin.Android")]
			void Initialize ();

			[Register ("isDeviceAvaliable", "(I)Z", "GetIsDeviceAvaliable_IHandler:JalraLia.Xamarin.Android.Internal.AudioRoutingController/IAudioDeviceInventoryInvoker, JalraLia.Xamarin.Android")]
			bool IsDeviceAvaliable (int route);

			/// <summary>
			/// The callback passed here arrives typed as IAudioDeviceChangedCallback, either an
			/// existing managed implementation or an invoker built for a Java object.
			/// </summary>
			[Register ("setAudioDeviceChangeCallback", "(Lio/agora/rtc2/internal/AudioRoutingController$AudioDeviceChangedCallback;)V", "GetSetAudioDeviceChangeCallback_Lio_agora_rtc2_internal_AudioRoutingController_AudioDeviceChangedCallback_Handler:JalraLia.Xamarin.Android.Internal.AudioRoutingController/IAudioDeviceInventoryInvoker, JalraLia.Xamarin.Android")]
			void SetAudioDeviceChangeCallback (global::JalraLia.Xamarin.Android.Internal.AudioRoutingController.IAudioDeviceChangedCallback cb);
		}

		/// <summary>
		/// An implementer of these two methods receives BroadcastReceiver and IntentFilter wrappers
		/// built from Java handles.
		/// </summary>
		[global::Android.Runtime.Register ("io/agora/rtc2/internal/AudioRoutingController$MockedBroadcaseter", "", "JalraLia.Xamarin.Android.Internal.AudioRoutingController/IMockedBroadcaseterInvoker")]
		public interface IMockedBroadcaseter : IJavaObject, IJavaPeerable {
			[Register ("registerReceiver", "(Landroid/content/BroadcastReceiver;Landroid/content/IntentFilter;)V", "GetRegisterReceiver_Landroid_content_BroadcastReceiver_Landroid_content_IntentFilter_Handler:JalraLia.Xamarin.Android.Internal.AudioRoutingController/IMockedBroadcaseterInvoker, JalraLia.Xamarin.Android")]
			void RegisterReceiver (global::Android.Content.BroadcastReceiver receiver, global::Android.Content.IntentFilter filter);

			[Register ("unRegisterReceiver", "(Landroid/content/BroadcastReceiver;)V", "GetUnRegisterReceiver_Landroid_content_BroadcastReceiver_Handler:JalraLia.Xamarin.Android.Internal.AudioRoutingController/IMockedBroadcaseterInvoker, JalraLia.Xamarin.Android")]
			void UnRegisterReceiver (global::Android.Content.BroadcastReceiver receiver);
		}

	}

	[global::Android.Runtime.Register ("io/agora/rtc2/internal/AudioRoutingController", DoNotGenerateAcw=true)]
	public partial class AudioRoutingController : global::Java.Lang.Object {

		/// <summary>
		/// Register ties each constant to its Java static field name; because these are C#
		/// compile-time consts, callers embed the number itself (4 here) and pick up a different
		/// value only when they are recompiled.
		/// </summary>
		[Register ("AUDIO_DEVICE_EVENT_FALLBACK_TO_A2DP")]
		public const int AudioDeviceEventFallbackToA2dp = 4;

		/// <summary>
		/// The constants appear in alphabetical order of their Java names, not by value; the CMD_
		/// group runs from 10 to 16 with no gaps: SET_DEFAULT_ROUTING 10, FORCE_TO_SPEAKER 11,
		/// MUTE_VIDEO_LOCAL 12, REMOTES 13, ALL 14, START_BT_SCO 15, FORCE_TO_A2DP 16.
		/// </summary>
		[Register ("CMD_FORCE_TO_A2DP")]
		public const int CmdForceToA2dp = 16;

		[Register ("CMD_FORCE_TO_SPEAKER")]
		public const int CmdForceToSpeaker = 11;

		[Register ("CMD_MUTE_VIDEO_ALL")]
		public const int CmdMuteVideoAll = 14;

		[Register ("CMD_MUTE_VIDEO_LOCAL")]
		public const int CmdMuteVideoLocal = 12;

		[Register ("CMD_MUTE_VIDEO_REMOTES")]
		public const int CmdMuteVideoRemotes = 13;

		[Register ("CMD_SET_DEFAULT_ROUTING")]
		public const int CmdSetDefaultRouting = 10;

		[Register ("CMD_START_BT_SCO")]
		public const int CmdStartBtSco = 15;

		/// <summary>
		/// DeviceEvtBtOff and Off are both 0, and DeviceEvtBtReconnect and On are both 1, so a bare
		/// int cannot tell which group it was taken from.
		/// </summary>
		[Register ("DEVICE_EVT_BT_OFF")]
		public const int DeviceEvtBtOff = 0;

		[Register ("DEVICE_EVT_BT_RECONNECT")]
		public const int DeviceEvtBtReconnect = 1;

		/// <summary>
		/// Every DEVICE_OUT and DEVICE_OUTPUT value has exactly one bit set and no two share a bit:
		/// 1, 2, 4, 8, 128, 256, 512, 1024, 16384 (1 &lt;&lt; 14), 8388608 (1 &lt;&lt; 23) and
		/// 67108864 (1 &lt;&lt; 26).
		/// </summary>
		[Register ("DEVICE_OUTPUT_OUT_IP")]
		public const int DeviceOutputOutIp = 8388608;

		[Register ("DEVICE_OUT_AUX_DIGITAL")]
		public const int DeviceOutAuxDigital = 1024;

		[Register ("DEVICE_OUT_BLUETOOTH_A2DP")]
		public const int DeviceOutBluetoothA2dp = 128;

		[Register ("DEVICE_OUT_BLUETOOTH_A2DP_HEADPHONES")]
		public const int DeviceOutBluetoothA2dpHeadphones = 256;

		[Register ("DEVICE_OUT_BLUETOOTH_A2DP_SPEAKER")]
		public const int DeviceOutBluetoothA2dpSpeaker = 512;

		[Register ("DEVICE_OUT_EARPIECE")]
		public const int DeviceOutEarpiece = 1;

		[Register ("DEVICE_OUT_SPEAKER")]
		public const int DeviceOutSpeaker = 2;

		[Register ("DEVICE_OUT_USB_DEVICE")]
		public const int DeviceOutUsbDevice = 16384;

		[Register ("DEVICE_OUT_USB_HEADSET")]
		public const int DeviceOutUsbHeadset = 67108864;

		[Register ("DEVICE_OUT_WIRED_HEADPHONE")]
		public const int DeviceOutWiredHeadphone = 8;

		[Register ("DEVICE_OUT_WIRED_HEADSET")]
		public const int DeviceOutWiredHeadset = 4;

		/// <summary>
		/// The EVT_ group takes 20, 21 and 22, above the CMD_ range that ends at 16, so no EVT_
		/// value equals any CMD_ value.
		/// </summary>
		[Register ("EVT_CHANNEL_PROFILE")]
		public const int EvtChannelProfile = 20;

		[Register ("EVT_ENGINE_ROLE_CHANGED")]
		public const int EvtEngineRoleChanged = 21;

		[Register ("EVT_PHONE_STATE_CHANGED")]
		public const int EvtPhoneStateChanged = 22;

		[Register ("OFF")]
		public const int Off = 0;

		[Register ("ON")]
		public const int On = 1;

		/// <summary>
		/// Unset is the only negative constant here, so it cannot equal any other value defined in
		/// this class.
		/// </summary>
		[Register ("UNSET")]
		public const int Unset = -1;

		/// <summary>
		/// Shared by all calls on the outer class: instance, static and constructor calls all go
		/// through this one JniPeerMembers, which resolves and caches method IDs by
		/// name-plus-signature string.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("io/agora/rtc2/internal/AudioRoutingController", typeof (global::JalraLia.Xamarin.Android.Internal.AudioRoutingController));

		/// <summary>
		/// Unlike the invokers' instance class_ref, this is the Java class handle held by _members,
		/// so the code here neither creates nor deletes it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// Returns the declared Java class itself, in contrast to the invokers, which report the
		/// concrete class of the wrapped object.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Used by the runtime to wrap a Java instance that already exists; transfer states who
		/// owns javaReference after the call.
		/// </summary>
		protected AudioRoutingController (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;J)V", "")]
		public unsafe AudioRoutingController (global::Android.Content.Context context, long handle) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already non-zero when the Java object was created first and this managed
			// peer is being attached to it; in that case the Java constructor must not run a
			// second time, so the method returns.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null context goes to Java as a null reference, and otherwise as its handle;
				// the long handle is sent as a JNI J argument, matching the
				// (Landroid/content/Context;J)V signature.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (handle);
				// StartCreateInstance receives GetType(), so a managed subclass gets an instance
				// of its own Java class; SetHandle adopts the local reference it returns, and
				// FinishCreateInstance then completes construction with the same arguments.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;J)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;J)V", this, __args);
			} finally {
				// Only context's raw handle was stored in __args, so KeepAlive keeps its managed
				// wrapper reachable until the Java constructor has returned.
				global::System.GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// The getter and the n_ method below are reached only by name, through the Register string
		/// on NativeHandle, and never from C# calls.
		/// </summary>
		static Delegate cb_getNativeHandle;
#pragma warning disable 0169
		static Delegate GetGetNativeHandleHandler ()
		{
			if (cb_getNativeHandle == null)
				cb_getNativeHandle = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetNativeHandle);
			return cb_getNativeHandle;
		}

		static long n_GetNativeHandle (IntPtr jnienv, IntPtr native__this)
		{
			// When Java calls getNativeHandle on an object whose peer is a managed subclass, this
			// runs that subclass's NativeHandle override and sends the long back to Java as J.
			return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Internal.AudioRoutingController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).NativeHandle;
		}
#pragma warning restore 0169

		public virtual unsafe long NativeHandle {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='AudioRoutingController']/method[@name='getNativeHandle' and count(parameter)=0]"
			[Register ("getNativeHandle", "()J", "GetGetNativeHandleHandler")]
			get {
				// InvokeVirtualInt64Method picks a virtual or a non-virtual JNI call depending on
				// whether this is exactly AudioRoutingController or a managed subclass, so a
				// subclass override that calls base reaches the Java implementation instead of
				// looping back into itself.
				return _members.InstanceMethods.InvokeVirtualInt64Method ("getNativeHandle.()J", this, null);
			}
		}

		static Delegate cb_checkVersion_I;
#pragma warning disable 0169
		static Delegate GetCheckVersion_IHandler ()
		{
			if (cb_checkVersion_I == null)
				cb_checkVersion_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_Z) n_CheckVersion_I);
			return cb_checkVersion_I;
		}

		/// <summary>
		/// Forwards Java's checkVersion(int) to a managed CheckVersion, which may be an override,
		/// and returns its bool as the Java boolean.
		/// </summary>
		static bool n_CheckVersion_I (IntPtr jnienv, IntPtr native__this, int version)
		{
			return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Internal.AudioRoutingController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).CheckVersion (version);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='AudioRoutingController']/method[@name='checkVersion' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("checkVersion", "(I)Z", "GetCheckVersion_IHandler")]
		public virtual unsafe bool CheckVersion (int version)
		{
			const string __id = "checkVersion.(I)Z";
			
			// version is the only argument and goes as a JNI int; the boolean result is returned
			// unchanged.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (version);
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			return __rm;
		}

		static Delegate cb_dispose;
#pragma warning disable 0169
		static Delegate GetDisposeHandler ()
		{
			if (cb_dispose == null)
				cb_dispose = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Dispose);
			return cb_dispose;
		}

		static void n_Dispose (IntPtr jnienv, IntPtr native__this)
		{
			// GetObject here is the one inherited from Java.Lang.Object, called through the
			// derived class name; it finds the managed peer in the same way as the calls above.
			global::JalraLia.Xamarin.Android.Internal.AudioRoutingController.GetObject<global::JalraLia.Xamarin.Android.Internal.AudioRoutingController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Dispose ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='AudioRoutingController']/method[@name='dispose' and count(parameter)=0]"
		[Register ("dispose", "()V", "GetDisposeHandler")]
		public virtual unsafe void Dispose ()
		{
			const string __id = "dispose.()V";
			
			// The try has an empty finally because there are no object arguments to keep alive;
			// only methods that pass object handles need GC.KeepAlive.
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate cb_getCurrentUsbAudioDevicePID_I;
#pragma warning disable 0169
		static Delegate GetGetCurrentUsbAudioDevicePID_IHandler ()
		{
			if (cb_getCurrentUsbAudioDevicePID_I == null)
				cb_getCurrentUsbAudioDevicePID_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_GetCurrentUsbAudioDevicePID_I);
			return cb_getCurrentUsbAudioDevicePID_I;
		}

		/// <summary>
		/// The managed PID string is converted with NewString, and that new reference becomes the
		/// jstring returned to Java.
		/// </summary>
		static IntPtr n_GetCurrentUsbAudioDevicePID_I (IntPtr jnienv, IntPtr native__this, int mic_or_spk)
		{
			return JNIEnv.NewString (global::JalraLia.Xamarin.Android.Internal.AudioRoutingController.GetObject<global::JalraLia.Xamarin.Android.Internal.AudioRoutingController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetCurrentUsbAudioDevicePID (mic_or_spk));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='AudioRoutingController']/method[@name='getCurrentUsbAudioDevicePID' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getCurrentUsbAudioDevicePID", "(I)Ljava/lang/String;", "GetGetCurrentUsbAudioDevicePID_IHandler")]
		public virtual unsafe string GetCurrentUsbAudioDevicePID (int mic_or_spk)
		{
			const string __id = "getCurrentUsbAudioDevicePID.(I)Ljava/lang/String;";
			
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (mic_or_spk);
			// InvokeVirtualObjectMethod returns a local reference to the Java String; GetString
			// with TransferLocalRef then converts it and takes over that reference.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_getCurrentUsbAudioDeviceVID_I;
#pragma warning disable 0169
		static Delegate GetGetCurrentUsbAudioDeviceVID_IHandler ()
		{
			if (cb_getCurrentUsbAudioDeviceVID_I == null)
				cb_getCurrentUsbAudioDeviceVID_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_GetCurrentUsbAudioDeviceVID_I);
			return cb_getCurrentUsbAudioDeviceVID_I;
		}

		/// <summary>
		/// Java-to-managed path for getCurrentUsbAudioDeviceVID, mirroring the PID handler above,
		/// with the same NewString conversion of the result.
		/// </summary>
		static IntPtr n_GetCurrentUsbAudioDeviceVID_I (IntPtr jnienv, IntPtr native__this, int mic_or_spk)
		{
			return JNIEnv.NewString (global::JalraLia.Xamarin.Android.Internal.AudioRoutingController.GetObject<global::JalraLia.Xamarin.Android.Internal.AudioRoutingController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetCurrentUsbAudioDeviceVID (mic_or_spk));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='AudioRoutingController']/method[@name='getCurrentUsbAudioDeviceVID' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getCurrentUsbAudioDeviceVID", "(I)Ljava/lang/String;", "GetGetCurrentUsbAudioDeviceVID_IHandler")]
		public virtual unsafe string GetCurrentUsbAudioDeviceVID (int mic_or_spk)
		{
			const string __id = "getCurrentUsbAudioDeviceVID.(I)Ljava/lang/String;";
			
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (mic_or_spk);
			// Same retrieval as GetCurrentUsbAudioDevicePID, with only the Java method name
			// different; mic_or_spk is passed through unchecked.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_initialize;
#pragma warning disable 0169
		static Delegate GetInitializeHandler ()
		{
			if (cb_initialize == null)
				cb_initialize = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_Initialize);
			return cb_initialize;
		}

		/// <summary>
		/// Returns the managed Initialize result as the Java int; the signature here is ()I, unlike
		/// the void initialize on AudioDeviceInventory.
		/// </summary>
		static int n_Initialize (IntPtr jnienv, IntPtr native__this)
		{
			return global::JalraLia.Xamarin.Android.Internal.AudioRoutingController.GetObject<global::JalraLia.Xamarin.Android.Internal.AudioRoutingController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Initialize ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='AudioRoutingController']/method[@name='initialize' and count(parameter)=0]"
		[Register ("initialize", "()I", "GetInitializeHandler")]
		public virtual unsafe int Initialize ()
		{
			const string __id = "initialize.()I";
			
			try {
				// The int comes straight from Java and is not interpreted here; callers decide
				// what each value means.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
		}

		static Delegate cb_queryCurrentAudioRouting;
#pragma warning disable 0169
		static Delegate GetQueryCurrentAudioRoutingHandler ()
		{
			if (cb_queryCurrentAudioRouting == null)
				cb_queryCurrentAudioRouting = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_QueryCurrentAudioRouting);
			return cb_queryCurrentAudioRouting;
		}

		/// <summary>
		/// Forwards Java's queryCurrentAudioRouting to a managed override, if there is one, and
		/// returns its int.
		/// </summary>
		static int n_QueryCurrentAudioRouting (IntPtr jnienv, IntPtr native__this)
		{
			return global::JalraLia.Xamarin.Android.Internal.AudioRoutingController.GetObject<global::JalraLia.Xamarin.Android.Internal.AudioRoutingController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).QueryCurrentAudioRouting ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='AudioRoutingController']/method[@name='queryCurrentAudioRouting' and count(parameter)=0]"
		[Register ("queryCurrentAudioRouting", "()I", "GetQueryCurrentAudioRoutingHandler")]
		public virtual unsafe int QueryCurrentAudioRouting ()
		{
			const string __id = "queryCurrentAudioRouting.()I";
			
			try {
				// Returns Java's current routing as a plain int; the call takes no arguments, so
				// there is nothing to pack.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
		}

		static Delegate cb_sendEvent_II;
#pragma warning disable 0169
		static Delegate GetSendEvent_IIHandler ()
		{
			if (cb_sendEvent_II == null)
				cb_sendEvent_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_V) n_SendEvent_II);
			return cb_sendEvent_II;
		}

		/// <summary>
		/// Both ints from Java are forwarded in order, e first and arg second, to the managed
		/// SendEvent.
		/// </summary>
		static void n_SendEvent_II (IntPtr jnienv, IntPtr native__this, int e, int arg)
		{
			global::JalraLia.Xamarin.Android.Internal.AudioRoutingController.GetObject<global::JalraLia.Xamarin.Android.Internal.AudioRoutingController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).SendEvent (e, arg);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='AudioRoutingController']/method[@name='sendEvent' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("sendEvent", "(II)V", "GetSendEvent_IIHandler")]
		public virtual unsafe void SendEvent (int e, int arg)
		{
			const string __id = "sendEvent.(II)V";
			
			// Two int slots in parameter order; for example SendEvent(11, 1) puts 11 in slot 0 and
			// 1 in slot 1 for the (II)V call.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (e);
			__args [1] = new JniArgumentValue (arg);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='AudioRoutingController']/method[@name='setAudioDeviceChangedSpecialMonitor' and count(parameter)=1 and parameter[1][@type='io.agora.rtc2.internal.AudioRoutingController.AudioDeviceChangedSpecialMonitor']]"
		[Register ("setAudioDeviceChangedSpecialMonitor", "(Lio/agora/rtc2/internal/AudioRoutingController$AudioDeviceChangedSpecialMonitor;)V", "")]
		public static unsafe void SetAudioDeviceChangedSpecialMonitor (global::JalraLia.Xamarin.Android.Internal.AudioRoutingController.IAudioDeviceChangedSpecialMonitor specialMonitor)
		{
			// Static Java methods have an empty connector in Register, so Java cannot route them
			// to managed overrides; they call the Java class directly through StaticMethods.
			const string __id = "setAudioDeviceChangedSpecialMonitor.(Lio/agora/rtc2/internal/AudioRoutingController$AudioDeviceChangedSpecialMonitor;)V";
			
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The cast to Java.Lang.Object takes the handle from the managed wrapper, so an
				// IAudioDeviceChangedSpecialMonitor implemented without deriving from
				// Java.Lang.Object makes this cast throw InvalidCastException.
				__args [0] = new JniArgumentValue ((specialMonitor == null) ? IntPtr.Zero : ((global::Java.Lang.Object) specialMonitor).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// Keeps specialMonitor's wrapper reachable until the static call returns, because
				// __args holds only its raw handle.
				global::System.GC.KeepAlive (specialMonitor);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='AudioRoutingController']/method[@name='setMockBlueToothEnable' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setMockBlueToothEnable", "(Z)V", "")]
		public static unsafe void SetMockBlueToothEnable (bool mockBlueToothEnable)
		{
			const string __id = "setMockBlueToothEnable.(Z)V";
			
			// A single boolean argument; since no object handle is passed, there is no try/finally
			// and no KeepAlive.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (mockBlueToothEnable);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='AudioRoutingController']/method[@name='setMockedAudioManager' and count(parameter)=1 and parameter[1][@type='android.media.AudioManager']]"
		[Register ("setMockedAudioManager", "(Landroid/media/AudioManager;)V", "")]
		public static unsafe void SetMockedAudioManager (global::Android.Media.AudioManager mockedAudioManager)
		{
			const string __id = "setMockedAudioManager.(Landroid/media/AudioManager;)V";
			
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null mockedAudioManager is sent as a null reference, and otherwise as its
				// handle; the finally block keeps the wrapper alive across the call.
				__args [0] = new JniArgumentValue ((mockedAudioManager == null) ? IntPtr.Zero : ((global::Java.Lang.Object) mockedAudioManager).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (mockedAudioManager);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='AudioRoutingController']/method[@name='setMockedBroadcaster' and count(parameter)=1 and parameter[1][@type='io.agora.rtc2.internal.AudioRoutingController.MockedBroadcaseter']]"
		[Register ("setMockedBroadcaster", "(Lio/agora/rtc2/internal/AudioRoutingController$MockedBroadcaseter;)V", "")]
		public static unsafe void SetMockedBroadcaster (global::JalraLia.Xamarin.Android.Internal.AudioRoutingController.IMockedBroadcaseter mockedBroadcaster)
		{
			const string __id = "setMockedBroadcaster.(Lio/agora/rtc2/internal/AudioRoutingController$MockedBroadcaseter;)V";
			
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The handle comes from the wrapper after a cast to Java.Lang.Object, which
				// succeeds only if the implementation derives from it, just as with
				// SetAudioDeviceChangedSpecialMonitor.
				__args [0] = new JniArgumentValue ((mockedBroadcaster == null) ? IntPtr.Zero : ((global::Java.Lang.Object) mockedBroadcaster).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (mockedBroadcaster);
			}
		}

		static Delegate cb_startMonitoring;
#pragma warning disable 0169
		static Delegate GetStartMonitoringHandler ()
		{
			if (cb_startMonitoring == null)
				cb_startMonitoring = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_StartMonitoring);
			return cb_startMonitoring;
		}

		/// <summary>
		/// Forwards Java's startMonitoring to a managed StartMonitoring, which may be an override,
		/// and returns its int.
		/// </summary>
		static int n_StartMonitoring (IntPtr jnienv, IntPtr native__this)
		{
			return global::JalraLia.Xamarin.Android.Internal.AudioRoutingController.GetObject<global::JalraLia.Xamarin.Android.Internal.AudioRoutingController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).StartMonitoring ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='AudioRoutingController']/method[@name='startMonitoring' and count(parameter)=0]"
		[Register ("startMonitoring", "()I", "GetStartMonitoringHandler")]
		public virtual unsafe int StartMonitoring ()
		{
			const string __id = "startMonitoring.()I";
			
			try {
				// StartMonitoring returns an int from Java, whereas StopMonitoring below returns
				// nothing; neither value is checked here.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
		}

		static Delegate cb_stopMonitoring;
#pragma warning disable 0169
		static Delegate GetStopMonitoringHandler ()
		{
			if (cb_stopMonitoring == null)
				cb_stopMonitoring = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_StopMonitoring);
			return cb_stopMonitoring;
		}

		/// <summary>
		/// Forwards Java's stopMonitoring to the managed StopMonitoring; the void return matches
		/// the ()V registration.
		/// </summary>
		static void n_StopMonitoring (IntPtr jnienv, IntPtr native__this)
		{
			global::JalraLia.Xamarin.Android.Internal.AudioRoutingController.GetObject<global::JalraLia.Xamarin.Android.Internal.AudioRoutingController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).StopMonitoring ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='AudioRoutingController']/method[@name='stopMonitoring' and count(parameter)=0]"
		[Register ("stopMonitoring", "()V", "GetStopMonitoringHandler")]
		public virtual unsafe void StopMonitoring ()
		{
			const string __id = "stopMonitoring.()V";
			
			try {
				// A virtual call with no arguments; as with Dispose and Initialize, the empty
				// finally holds no cleanup.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}
	}
}
